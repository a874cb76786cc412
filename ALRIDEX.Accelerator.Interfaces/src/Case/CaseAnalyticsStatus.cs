/*
 * Analytics states for a case, numbered 200 to 203; no zero member.
 */
namespace ALRIDEX.Accelerator.Case
{
    public enum CaseAnalyticsStatus
    {
        Initialized = 200,
        Processing = 201,
        Paused = 202,
        Closed = 203
    }
}
