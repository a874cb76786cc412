/*
 * Declares integer-coded enums for address kinds, monitoring status and target roles.
 */
namespace ALRIDEX.Accelerator.AddressManager
{
    public enum AddressType
    {
        SMTP = 1,
        IM = 2,
        Bloomberg = 3,
        Lotus = 4,
        DisplayName = 5
    }

    public enum MonitoredStatus
    {
        Monitored = 120,
        NotMonitored = 121
    }

    public enum TargetType
    {
        MonitoredEmployee = 131,
        ComplianceUser = 132,
        /// <summary>
        /// Both takes 130, numbered below its two single roles.
        /// </summary>
        Both = 130
    }
}
