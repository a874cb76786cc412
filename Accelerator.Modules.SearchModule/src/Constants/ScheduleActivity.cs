/*
 * Lists three schedule activities: browsing schedules, editing one, or creating a new one.
 */
namespace Accelerator.Modules.SearchModule.Constants
{
    public enum ScheduleActivity
    {
        BrowseSchedules,
        EditSchedule,
        CreateNewSchedule
    }
}
