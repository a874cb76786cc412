/*
 * Identifies an item by a pair of vault and saveset ID strings.
 */
using System;
using System.Xml.Serialization;

namespace ALRIDEX.Accelerator.WebService
{
    [Serializable()]
    public class EVItemID
    {
        public string VaultID;
        public string SavesetID;
    }
}
