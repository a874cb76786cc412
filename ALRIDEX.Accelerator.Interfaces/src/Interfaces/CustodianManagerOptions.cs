/*
 * Carries options set once through the constructor and read back through getter-only properties:
 * an optional date range, two address options, a distribution list flag and a case id.
 */
using System;
using System.Runtime.Serialization;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// Custodian Manager options.
    /// </summary>
    [Serializable]
    [DataContract]
    public class CustodianManagerOptions
    {
        /// <summary>
        /// Arguments are stored as given with no checks, so either date may be null and startDate
        /// is not required to precede endDate.
        /// </summary>
        public CustodianManagerOptions(DateTime? startDate, DateTime? endDate, CustodianManagerAddressOption reciepientInfo, CustodianManagerAddressOption groupReciepientInfo, bool expandDL, int caseId)
        {
            this.startDate = startDate;
            this.endDate = endDate;
            this.reciepientInfo = reciepientInfo;
            this.groupReciepientInfo = groupReciepientInfo;
            this.expandDL = expandDL;
            this.caseId = caseId;
        }

        /// <summary>
        /// Data contract deserialization writes these fields directly and does not run the
        /// constructor.
        /// </summary>
        [DataMember]
        CustodianManagerAddressOption reciepientInfo;

        [DataMember]
        CustodianManagerAddressOption groupReciepientInfo;

        [DataMember]
        bool expandDL;

        [DataMember]
        DateTime? startDate;

        [DataMember]
        DateTime? endDate;

        [DataMember]
        int caseId;
       

        public CustodianManagerAddressOption ReciepientInfo
        {
            get { return reciepientInfo; }
        }

        public CustodianManagerAddressOption GroupReciepientInfo
        {
            get { return groupReciepientInfo; }
        }

        /// <summary>
        /// Public name for the expandDL value passed to the constructor.
        /// </summary>
        public bool ExpandDistributionList
        {
            get { return expandDL; }
        }

        public DateTime? StartDate
        {
            get { return this.startDate; }
        }

        public DateTime? EndDate
        {
            get { return this.endDate; }
        }

        public int CaseId
        {
            get { return this.caseId; }
        }

    }
}
