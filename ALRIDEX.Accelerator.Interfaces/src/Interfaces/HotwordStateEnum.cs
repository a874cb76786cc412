/*
 * Uses the same 0 to 3 edit-state values as DepartmentAttributeValueStateEnum.
 */
namespace ALRIDEX.Accelerator.Interfaces
{
    public enum HotwordStateEnum
    {
        Unmodified = 0,
        Modified = 1,
        Added = 2,
        Removed = 3
    }
}
