/*
 * Bundles every criterion of one search into a single object that is serialized between client and
 * server and bound to the UI. Only the private fields carry DataMember, so the contract uses the
 * field names and deserialization fills the fields directly, raising no PropertyChanged. Each
 * public property is a plain pass-through: its setter stores the value with no checks and then
 * raises PropertyChanged with a name equal to the property's own. Each property touches only its
 * own field, so no value here is derived from another.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using ALRIDEX.Accelerator.AddressManager;
using ALRIDEX.Accelerator.Case;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Search;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// A search's criteria as the client and the server exchange them: what to search for
    /// (SearchParts, custom attributes, retention categories), whose mail (departments and
    /// employees as sources and targets), which message kinds, dates, sizes and sampling.
    /// </summary>
    [DataContract]
    [Serializable]
    public class SearchTransportEntity : INotifyPropertyChanged
    {
        /// <summary>
        /// Field initializers give a new object its defaults, but DataContractSerializer creates
        /// objects without running them, so a member absent from an incoming payload ends as the
        /// CLR default instead: 0, null or false, not -1, an empty list or true.
        /// </summary>
        [DataMember] private int myID = 0;
        [DataMember] private string myName = string.Empty;
        /// <summary>
        /// CaseID and DestCaseID are kept separately and both start at 0; nothing here ties one to
        /// the other.
        /// </summary>
        [DataMember] private int myCaseID = 0;
        [DataMember] private int myDestCaseID = 0;
        [DataMember] private int mySearchTemplateID = 0;
        /// <summary>
        /// Starts at -1 while the other IDs above start at 0.
        /// </summary>
        [DataMember] private int myScheduleID = -1;
        /// <summary>
        /// A new search is AdHoc unless the sender sets another type.
        /// </summary>
        [DataMember] private SearchType mySearchType = SearchType.AdHoc;
        [DataMember] private FolderType myFolderType;
        /// <summary>
        /// Left unset, FolderType and ApplicationSearchType hold the enum value numbered 0, as do
        /// the other enum fields without an initializer.
        /// </summary>
        [DataMember] private ApplicationSearchType myApplicationSearchType;
        /// <summary>
        /// Both lists start empty rather than null, but the setters store whatever they receive,
        /// null included, unlike SearchPart.Terms, which swaps null for an empty list.
        /// </summary>
        [DataMember] private List<NameIDEntity<int>> myApplicationSearchCases = new List<NameIDEntity<int>>();
        [DataMember] private List<SearchPart> mySearchParts = new List<SearchPart>();
        /// <summary>
        /// Each of the four data sets starts as its own new instance, so the source and target
        /// sides do not share one by default.
        /// </summary>
        [DataMember] private Case_BaseDS myCasesSource = new Case_BaseDS();
        [DataMember] private Target_TargetInCaseDS myEmployeesSource = new Target_TargetInCaseDS();
        [DataMember] private Case_BaseDS myCasesTarget = new Case_BaseDS();
        [DataMember] private Target_TargetInCaseDS myEmployeesTarget = new Target_TargetInCaseDS();
        [DataMember] private SourceTargetDirectionType mySourceTargetDirection;
        /// <summary>
        /// Unlike the data sets above, the custom attributes and retention categories start null,
        /// so code reading them sees null until one is assigned.
        /// </summary>
        [DataMember] private CustomAttributeDS myCustomAttributeSet;
        [DataMember] private RetentionCategoryOnOffDS myRetentionCategories;
        [DataMember] private SearchDateType myDateType;
        [DataMember] private SearchDateRelativeType myDateRelativeType;
        [DataMember] private DateAttributeType myDateIndexAttribute;
        /// <summary>
        /// All four DateTime fields start at default(DateTime), which is DateTime.MinValue, and
        /// nothing here checks that FromDate comes before ToDate.
        /// </summary>
        [DataMember] private DateTime myFromDate;
        [DataMember] private DateTime myToDate;
        [DataMember] private DateTime mySinceLastRunStartDate;
        [DataMember] private DateTime myScheduleEnd;
        /// <summary>
        /// Null until set; this class does not resolve or validate the name.
        /// </summary>
        [DataMember] private string myTimeZoneStandardName;
        [DataMember] private bool myUseHistoricalDatesForCM;
        /// <summary>
        /// Sizes and attachment counts travel as text, starting empty, and are not parsed here, so
        /// a non-numeric value is passed on unchanged.
        /// </summary>
        [DataMember] private string mySizeMin = string.Empty;
        [DataMember] private string mySizeMax = string.Empty;
        [DataMember] private string myAttachmentNumMin = string.Empty;
        [DataMember] private string myAttachmentNumMax = string.Empty;
        /// <summary>
        /// Starts null, unlike the four text bounds above, which start empty.
        /// </summary>
        [DataMember] private string myAttachments;
        /// <summary>
        /// Every source and direction flag starts true, so a new object has all ten switched on
        /// until one is cleared.
        /// </summary>
        [DataMember] private bool myIncludeExchange = true;
        [DataMember] private bool myIncludeLotus = true;
        [DataMember] private bool myIncludeSMTP = true;
        [DataMember] private bool myIncludeInstantMessaging = true;
        [DataMember] private bool myIncludeBloomberg = true;
        [DataMember] private bool myIncludeFax = true;
        [DataMember] private bool myIncludeFSA = true;
        [DataMember] private bool myIncludeInternal = true;
        [DataMember] private bool myIncludeExternalInbound = true;
        [DataMember] private bool myIncludeExternalOutbound = true;
        [DataMember] private SearchPolicyType mySearchPolicyTypeValue;
        [DataMember] private string myPolicyName;
        [DataMember] private PolicyType myPolicyType;
        /// <summary>
        /// Starts at 0; as a float it can hold a fraction, and no range is enforced here.
        /// </summary>
        [DataMember] private float mySampleSize;
        /// <summary>
        /// Starts at -1, and MinimumNumberRecipient at 0; neither setter checks the range.
        /// </summary>
        [DataMember] private int mySampleCap = -1;
        [DataMember] private int myMinimumNumberRecipient = 0;
        [DataMember] private bool myAutoAccept;

        public int ID { get { return myID; } set { myID = value; SendPropertyChanged("ID"); } }
        /// <summary>
        /// Name starts as an empty string, so a new object holds no null here until null is
        /// assigned.
        /// </summary>
        public string Name { get { return myName; } set { myName = value; SendPropertyChanged("Name"); } }
        public int CaseID { get { return myCaseID; } set { myCaseID = value; SendPropertyChanged("CaseID"); } }
        public int DestCaseID { get { return myDestCaseID; } set { myDestCaseID = value; SendPropertyChanged("DestCaseID"); } }
        public int SearchTemplateID { get { return mySearchTemplateID; } set { mySearchTemplateID = value; SendPropertyChanged("SearchTemplateID"); } }
        public int ScheduleID { get { return myScheduleID; } set { myScheduleID = value; SendPropertyChanged("ScheduleID"); } }
        /// <summary>
        /// Search_Type and Retention_Categories raise PropertyChanged with their underscored names,
        /// because the name passed has to match the property name exactly for a binding to refresh.
        /// </summary>
        public SearchType Search_Type { get { return mySearchType; } set { mySearchType = value; SendPropertyChanged("Search_Type"); } }
        public FolderType FolderType { get { return myFolderType; } set { myFolderType = value; SendPropertyChanged("FolderType"); } }
        public ApplicationSearchType ApplicationSearchType { get { return myApplicationSearchType; } set { myApplicationSearchType = value; SendPropertyChanged("ApplicationSearchType"); } }
        public List<NameIDEntity<int>> ApplicationSearchCases { get { return myApplicationSearchCases; } set { myApplicationSearchCases = value; SendPropertyChanged("ApplicationSearchCases"); } }
        /// <summary>
        /// Adding to or removing from the list raises nothing; only assigning a new list through
        /// this setter notifies bindings, and the same holds for ApplicationSearchCases.
        /// </summary>
        public List<SearchPart> SearchParts { get { return mySearchParts; } set { mySearchParts = value; SendPropertyChanged("SearchParts"); } }
        /// <summary>
        /// Like the lists, changes made inside an assigned data set raise nothing from this class;
        /// only replacing it through the setter does.
        /// </summary>
        public Case_BaseDS CasesSource { get { return myCasesSource; } set { myCasesSource = value; SendPropertyChanged("CasesSource"); } }
        public Target_TargetInCaseDS EmployeesSource { get { return myEmployeesSource; } set { myEmployeesSource = value; SendPropertyChanged("EmployeesSource"); } }
        public Case_BaseDS CasesTarget { get { return myCasesTarget; } set { myCasesTarget = value; SendPropertyChanged("CasesTarget"); } }
        public Target_TargetInCaseDS EmployeesTarget { get { return myEmployeesTarget; } set { myEmployeesTarget = value; SendPropertyChanged("EmployeesTarget"); } }
        public SourceTargetDirectionType SourceTargetDirection { get { return mySourceTargetDirection; } set { mySourceTargetDirection = value; SendPropertyChanged("SourceTargetDirection"); } }
        public CustomAttributeDS CustomAttributeSet { get { return myCustomAttributeSet; } set { myCustomAttributeSet = value; SendPropertyChanged("CustomAttributeSet"); } }
        public RetentionCategoryOnOffDS Retention_Categories { get { return myRetentionCategories; } set { myRetentionCategories = value; SendPropertyChanged("Retention_Categories"); } }
        public SearchDateType DateType { get { return myDateType; } set { myDateType = value; SendPropertyChanged("DateType"); } }
        public SearchDateRelativeType DateRelativeType { get { return myDateRelativeType; } set { myDateRelativeType = value; SendPropertyChanged("DateRelativeType"); } }
        public DateAttributeType DateIndexAttribute { get { return myDateIndexAttribute; } set { myDateIndexAttribute = value; SendPropertyChanged("DateIndexAttribute"); } }
        public DateTime FromDate { get { return myFromDate; } set { myFromDate = value; SendPropertyChanged("FromDate"); } }
        public DateTime ToDate { get { return myToDate; } set { myToDate = value; SendPropertyChanged("ToDate"); } }
        public DateTime SinceLastRunStartDate { get { return mySinceLastRunStartDate; } set { mySinceLastRunStartDate = value; SendPropertyChanged("SinceLastRunStartDate"); } }
        public DateTime ScheduleEnd { get { return myScheduleEnd; } set { myScheduleEnd = value; SendPropertyChanged("ScheduleEnd"); } }
        public string TimeZoneStandardName { get { return myTimeZoneStandardName; } set { myTimeZoneStandardName = value; SendPropertyChanged("TimeZoneStandardName"); } }
        public bool UseHistoricalDatesForCM { get { return myUseHistoricalDatesForCM; } set { myUseHistoricalDatesForCM = value; SendPropertyChanged("UseHistoricalDatesForCM"); } }
        public string SizeMin { get { return mySizeMin; } set { mySizeMin = value; SendPropertyChanged("SizeMin"); } }
        public string SizeMax { get { return mySizeMax; } set { mySizeMax = value; SendPropertyChanged("SizeMax"); } }
        public string AttachmentNumMin { get { return myAttachmentNumMin; } set { myAttachmentNumMin = value; SendPropertyChanged("AttachmentNumMin"); } }
        public string AttachmentNumMax { get { return myAttachmentNumMax; } set { myAttachmentNumMax = value; SendPropertyChanged("AttachmentNumMax"); } }
        public string Attachments { get { return myAttachments; } set { myAttachments = value; SendPropertyChanged("Attachments"); } }
        public bool IncludeExchange { get { return myIncludeExchange; } set { myIncludeExchange = value; SendPropertyChanged("IncludeExchange"); } }
        public bool IncludeLotus { get { return myIncludeLotus; } set { myIncludeLotus = value; SendPropertyChanged("IncludeLotus"); } }
        public bool IncludeSMTP { get { return myIncludeSMTP; } set { myIncludeSMTP = value; SendPropertyChanged("IncludeSMTP"); } }
        public bool IncludeInstantMessaging { get { return myIncludeInstantMessaging; } set { myIncludeInstantMessaging = value; SendPropertyChanged("IncludeInstantMessaging"); } }
        public bool IncludeBloomberg { get { return myIncludeBloomberg; } set { myIncludeBloomberg = value; SendPropertyChanged("IncludeBloomberg"); } }
        public bool IncludeFax { get { return myIncludeFax; } set { myIncludeFax = value; SendPropertyChanged("IncludeFax"); } }
        public bool IncludeFSA { get { return myIncludeFSA; } set { myIncludeFSA = value; SendPropertyChanged("IncludeFSA"); } }
        public bool IncludeInternal { get { return myIncludeInternal; } set { myIncludeInternal = value; SendPropertyChanged("IncludeInternal"); } }
        public bool IncludeExternalInbound { get { return myIncludeExternalInbound; } set { myIncludeExternalInbound = value; SendPropertyChanged("IncludeExternalInbound"); } }
        public bool IncludeExternalOutbound { get { return myIncludeExternalOutbound; } set { myIncludeExternalOutbound = value; SendPropertyChanged("IncludeExternalOutbound"); } }
        public SearchPolicyType SearchPolicyTypeValue { get { return mySearchPolicyTypeValue; } set { mySearchPolicyTypeValue = value; SendPropertyChanged("SearchPolicyTypeValue"); } }
        public string PolicyName { get { return myPolicyName; } set { myPolicyName = value; SendPropertyChanged("PolicyName"); } }
        public PolicyType PolicyType { get { return myPolicyType; } set { myPolicyType = value; SendPropertyChanged("PolicyType"); } }
        public float SampleSize { get { return mySampleSize; } set { mySampleSize = value; SendPropertyChanged("SampleSize"); } }
        public int SampleCap { get { return mySampleCap; } set { mySampleCap = value; SendPropertyChanged("SampleCap"); } }
        public int MinimumNumberRecipient { get { return myMinimumNumberRecipient; } set { myMinimumNumberRecipient = value; SendPropertyChanged("MinimumNumberRecipient"); } }
        public bool AutoAccept { get { return myAutoAccept; } set { myAutoAccept = value; SendPropertyChanged("AutoAccept"); } }

        /// <summary>
        /// Field-level NonSerialized keeps subscribers out of binary serialization, and having no
        /// DataMember keeps them out of the data contract; a deserialized copy starts with no
        /// listeners.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when no handler is attached; otherwise invokes every handler with this
        /// object as sender.
        /// </summary>
        private void SendPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
