namespace ALRIDEX.Accelerator.Case
{
    public enum CaseType
    {
        /// <summary>
        /// Undefined is 0; system and user case types interleave within 100 to 106.
        /// </summary>
        Undefined = 0,
        SystemDiscoveryCase = 100,
        Discovery = 101,
        Compliance = 102,
        SystemComplianceCase = 103,
        SystemLiteDiscoveryCase = 104,
        LiteDiscovery = 105,
        SystemCustodianManagerCase = 106
    }
}
