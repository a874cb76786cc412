/*
 * Policy actions run 520 to 523; default 0 matches no member.
 */
namespace ALRIDEX.Accelerator.Common
{
    public enum PolicyAction
    {
        NotSpecified = 520,
        NoAction = 521,
        Exclude = 522,
        Include = 523
    }
}
