/*
 * Quick search modes 1 to 3, with Unspecified at 0 as the default.
 */
namespace ALRIDEX.Accelerator.Interfaces
{
    public enum EQuickSearchType
    {
        Unspecified = 0,
        AnyOf = 1,
        AllOf = 2,
        Boolean = 3
    }
}
