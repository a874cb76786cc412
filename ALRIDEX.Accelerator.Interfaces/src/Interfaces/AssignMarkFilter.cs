/*
 * All is -1, so Unmarked (0) is the default value.
 */
namespace ALRIDEX.Accelerator.Interfaces
{
    public enum AssignMarkFilter
    {
        All = -1,
        Unmarked = 0,
        Marked = 1
    }
}
