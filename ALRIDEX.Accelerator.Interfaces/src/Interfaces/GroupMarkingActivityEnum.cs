/*
 * None is 0 and so the default; Add is 1 and Remove is 2.
 */
namespace ALRIDEX.Accelerator.Interfaces
{
    public enum GroupMarkingActivityEnum
    {
        None = 0,
        Add = 1,
        Remove = 2
    }
}
