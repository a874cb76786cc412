namespace ALRIDEX.Accelerator.Configuration
{
    public enum CustomerType
    {
        /// <summary>
        /// Undefined is 0; the real customer types run from 50 to 53. The types that only the
        /// address manager checks for follow from 54.
        /// </summary>
        Undefined = 0,
        Compliance = 50,
        Discovery = 51,
        System = 52,
        CustodianManager = 53,
        Cyvotra = 54,
        Global = 55,
        Supervision = 56,
        WallStreetDispute = 57,
        /// <summary>
        /// Customer types that only the application server code checks for; no customer of this
        /// product has them.
        /// </summary>
        Archiving = 58,
        PST_MIGRATOR = 59,
        Ralvoto = 60
    }
}
