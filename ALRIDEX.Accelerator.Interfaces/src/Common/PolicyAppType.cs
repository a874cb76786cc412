namespace ALRIDEX.Accelerator.Common
{
    public enum PolicyAppType
    {
        /// <summary>
        /// Range 510 to 512 lies between PolicyType (500s) and PolicyAction (520s).
        /// </summary>
        System = 510,
        Unknown = 511,
        Accelerator = 512,
        /// <summary>
        /// Policies named in a message's X-header or in an item's index XML, and the whole list.
        /// </summary>
        XHeader = 513,
        IndexXML = 514,
        AllApplications = 515
    }
}
