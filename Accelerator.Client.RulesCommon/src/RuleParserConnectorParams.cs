namespace Accelerator.Client.RulesCommon
{
    using ALRIDEX.Accelerator.Common;
    using ALRIDEX.Accelerator.Interfaces;
    using System.Collections.ObjectModel;

    /// <summary>
    /// Represents the input parameter to the Parser Connector
    /// </summary>
    public class RuleParserConnectorParams
    {
        #region Fields

        /// <summary>
        /// string for the current culture
        /// </summary>
        private string currentCulture = "en-US";

        /// <summary>
        /// string for a time zone
        /// </summary>
        private string timzeZone = "";

        /// <summary>
        /// Observable Collection of AttributeEntity
        /// </summary>
        private ObservableCollection<RuleAttributeEntity> attributes;

        /// <summary>
        /// integer caseId
        /// </summary>
        private int caseID;

        /// <summary>
        /// tring for rule definance language
        /// </summary>
        private string strRdl;

        /// <summary>
        /// Custodian option
        /// </summary>
        private int custodianOption;

        /// <summary>
        /// Custodian Group option
        /// </summary>
        private int custodianGroupOption;

        /// <summary>
        /// Boolean for Expand Distribution value
        /// </summary>
        private bool expandDlOption;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets caseID
        /// </summary>
        public int CaseID
        {
            // Sent to the service as the case id for custodian options; only the string-based
            // GetSQLfromRDL rejects negative values.
            get { return this.caseID; }
            set { this.caseID = value; }
        }

        /// <summary>
        /// Gets or sets RDL
        /// </summary>
        public string RDL
        {
            get { return this.strRdl; }
            set { this.strRdl = value; }
        }

        /// <summary>
        /// Gets or sets the current culture
        /// </summary>
        public string CurrentCulture
        {
            get { return this.currentCulture; }
            set { this.currentCulture = value; }
        }

        /// <summary>
        /// Gets or sets the current timezone
        /// </summary>
        public string TimzeZone
        {
            get { return this.timzeZone; }
            set { this.timzeZone = value; }
        }

        /// <summary>
        /// Gets or sets CustodianOption
        /// </summary>
        public int CustodianOption
        {
            get { return custodianOption; }
            set { custodianOption = value; }
        }

        /// <summary>
        /// Gets or sets GroupCustodianOption
        /// </summary>
        public int GroupCustodianOption
        {
            get { return custodianGroupOption; }
            set { custodianGroupOption = value; }
        }

        /// <summary>
        /// Gets or sets ExpandDlOption
        /// </summary>
        public bool ExpandDlOption
        {
            get { return expandDlOption; }
            set { expandDlOption = value; }
        }

        /// <summary>
        /// Gets or sets Attributes
        /// </summary>
        public ObservableCollection<RuleAttributeEntity> Attributes
        {
            get { return attributes; }
            set { attributes = value; }
        }
        #endregion
    }
}
