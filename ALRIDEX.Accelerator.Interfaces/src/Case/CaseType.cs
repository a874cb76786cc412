namespace ALRIDEX.Accelerator.Case
{
    public enum CaseType
    {
        /// <summary>
        /// Undefined is 0; system and user case types interleave within 100 to 106. The address
        /// manager's own case types follow from 107.
        /// </summary>
        Undefined = 0,
        SystemDiscoveryCase = 100,
        Discovery = 101,
        Compliance = 102,
        SystemComplianceCase = 103,
        SystemLiteDiscoveryCase = 104,
        LiteDiscovery = 105,
        SystemCustodianManagerCase = 106,
        CaseReview = 107,
        DemoCase = 108,
        EmailUpdates = 109,
        TargetGroup = 110,
        BrokerTargetGroup = 111
    }
}
