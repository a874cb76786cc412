namespace ALRIDEX.Accelerator.Configuration
{
    public enum CustomerType
    {
        /// <summary>
        /// Undefined is 0; the real customer types run from 50 to 53.
        /// </summary>
        Undefined = 0,
        Compliance = 50,
        Discovery = 51,
        System = 52,
        CustodianManager = 53
    }
}
