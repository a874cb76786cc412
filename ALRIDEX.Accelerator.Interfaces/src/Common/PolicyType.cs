/*
 * Policy kinds run 500 to 502; default 0 matches no member.
 */
namespace ALRIDEX.Accelerator.Common
{
    public enum PolicyType
    {
        Inclusion = 500,
        Exclusion = 501,
        Category = 502
    }
}
