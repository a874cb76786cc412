/*
 * None is -1; search kinds are 111 and 114 to 116, skipping 112 and 113.
 */
namespace ALRIDEX.Accelerator.Interfaces
{
    public enum ApplicationSearchType
    {
        None = -1,
        Standard = 111,
        Inherited = 114,
        StandardV5 = 115,
        InheritedStopped = 116
    }
}
