/*
 * Extends NewProduction with an ID, status, item counts, info, creation date and type.
 */
using System;
using System.Xml.Serialization;

namespace ALRIDEX.Accelerator.WebService
{
    [Serializable()]
    public class Production : NewProduction
    {
        public int ID;
        public ProductionStatus Status;
        public int NumItemsToProduce;
        public int NumItemsProduced;
        public String Info;
        public DateTime CreateDate;
        public ProductionType Type;

        /// <summary>
        /// Sets ID and the inherited CaseID to -1 and status to ToBeCreated.
        /// </summary>
        public Production()
        {
            ID = -1;
            CaseID = -1;
            Status = ProductionStatus.ToBeCreated;
        }
    }
}
