/*
 * Shortcut actions numbered 1 to 5; default 0 matches no member.
 */
namespace ALRIDEX.Accelerator.Application
{
    public enum ShortCutKeyType
    {
        PreviousCompliance = 1,
        NextCompliance = 2,
        PreviousDiscovery = 3,
        NextDiscovery = 4,
        ExtraMarksDiscovery = 5,
    }
}
