/*
 * Output formats 0 to 3; XML is 0 and so the default.
 */
namespace ALRIDEX.Accelerator.Interfaces
{
    public enum EFormat
    {
        XML = 0,
        Native = 1,
        HTML = 2,
        AnalyticsContent = 3
    }
}
