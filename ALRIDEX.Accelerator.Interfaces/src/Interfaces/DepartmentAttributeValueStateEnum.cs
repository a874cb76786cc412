/*
 * Edit states 0 to 3; Unmodified is 0 and so the default.
 */
namespace ALRIDEX.Accelerator.Interfaces
{
    public enum DepartmentAttributeValueStateEnum
    {
        Unmodified = 0,
        Modified = 1,
        Added = 2,
        Removed = 3
    }
}
