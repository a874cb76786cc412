/*
 * Removed is 0, so a default value reads as Removed, not Unchanged.
 */
namespace ALRIDEX.Accelerator.Interfaces
{
    public enum AddRemoveState
    {
        Removed = 0,
        Unchanged = 1,
        Added = 2
    }
}
