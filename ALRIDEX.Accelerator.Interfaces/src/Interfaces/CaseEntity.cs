/*
 * Holds one case or folder record as a WCF data contract that also notifies bound views of
 * changes. The record covers exception-folder, legal-hold, export and analytics values. Every
 * value lives in a private field marked DataMember, so serialization reads and writes the fields
 * directly and bypasses the setters and their notifications. Most setters compare the new value
 * with the stored one and raise PropertyChanged only when it differs; some assign silently and
 * some notify on every assignment, as noted at each. Equality looks at ID alone, and Clone returns
 * a shallow copy with no subscribers that still equals its source.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using ALRIDEX.Accelerator.Common;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using ALRIDEX.Accelerator.Messages;
using ALRIDEX.Accelerator.Case;
using ALRIDEX.Accelerator.LegalHold;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// The data contract serializer creates instances without running the constructor or the field
    /// initializers below. A deserialized entity therefore holds only what the message carries,
    /// with type defaults for any members it omits. The initial values here apply only to instances
    /// built with new.
    /// </summary>
    [Serializable]
    [DataContract]
    public class CaseEntity : AccEntity, INotifyPropertyChanged, IEquatable<CaseEntity>, ICloneable, IPickable
    {
        /// <summary>
        /// _id is the only value Equals compares; the constructor sets it to -1 instead of leaving
        /// the default 0.
        /// </summary>
        [DataMember] private Int32 _id;
        [DataMember] private string _principalLogin = string.Empty;

        //Used for Exception folders. _parentId stores the ID of the root folder
        [DataMember] private Int32 _parentId = -1;

        /// <summary>
        /// _parentExceptionID also starts at -1 on a new entity; nothing in this class links it to
        /// _parentId or to IsException.
        /// </summary>
        [DataMember] private Int32 _parentExceptionID = -1;
        [DataMember] private string _parentName = string.Empty;

        [DataMember] private string _exceptionDisplayName = string.Empty;

        [DataMember] private string _name = string.Empty;


        /// <summary>
        /// No initializer, so CreateDate reads DateTime.MinValue until it is set.
        /// </summary>
        [DataMember] private DateTime _createDate;

        /// <summary>
        /// NotNullValidator on a field is checked only when Enterprise Library validation runs over
        /// the entity, not on assignment. The string.Empty start passes it, while a later
        /// assignment of null would fail it.
        /// </summary>
        [NotNullValidator] [DataMember] private string _caseOwner = string.Empty;

        [DataMember]
        [NotNullValidator]
        private string _caseOwnerFullDisplayName = string.Empty;

        [DataMember] private string _customerGUID = string.Empty;

        /// <summary>
        /// A new entity starts at the CaseStatus value 0.
        /// </summary>
        [DataMember] private CaseStatus _caseStatus;

        [DataMember] private bool _isException = false;

        [DataMember] private string _analyticsStatus = string.Empty;

        [DataMember] private string _analyticsStatusText = string.Empty;

        /// <summary>
        /// AnalyticsStatusID, AnalyticsStatus and AnalyticsStatusText are stored separately, and no
        /// setter here updates the others, so callers set each one that applies.
        /// </summary>
        [DataMember] private JobStatus _analyticsStatusID;

        [DataMember] private bool _IsAnalyticsStatusTextSet;

        /// <summary>
        /// _vaultStores is the one reference-type field that starts null, so code reading
        /// VaultStores on a new entity must handle null.
        /// </summary>
        [DataMember] private CaseVaultStoreDS _vaultStores = null;

        [DataMember] private bool _isUnLinkedFolder = false;

        [DataMember] private bool _vaultSelectionEnable = false;

        /// <summary>
        /// _canContainDepartment, _hasPermission and _loadArchivesComplete are the only boolean
        /// fields that start true; every other flag starts false.
        /// </summary>
        [DataMember] private bool _canContainDepartment = true;

        [DataMember] private bool _isUnreviewed = false;

        [DataMember] private bool _isUnsupervised = false;

        [DataMember] private Int32 _employeeExceptionID;

        [DataMember] private Int32 _employeeExceptionPrincipalID;

        [DataMember] private bool _hasPermission = true;

        [DataMember] private bool _loadArchivesComplete = true;

        /// <summary>
        /// HoldState and HoldStateName are independent fields, and neither setter derives one from
        /// the other.
        /// </summary>
        [DataMember] private LegalHoldState _holdState;

        [DataMember] private string _holdStateName = string.Empty;

        [DataMember] private string _holdStatusName = string.Empty;

        /// <summary>
        /// Carried over WCF like HoldStatusName, so both arrive in agreement.
        /// </summary>
        [DataMember] private LegalHoldCaseStatus _holdStatus;

        /// <summary>
        /// The count fields accept any Int32, negatives included. Nothing here checks that the
        /// on-hold, error, not-found and remaining counts add up to TotalNumItems.
        /// </summary>
        [DataMember] private Int32 _totalNumItems;

        [DataMember] private Int32 _holdItemsOnHold;

        [DataMember] private Int32 _holdNumErrors;

        [DataMember] private Int32 _holdNumNotFound;

        [DataMember] private Int32 _holdRemainingItems;

        [DataMember] private string _holdInfo = string.Empty;

        [DataMember] private bool _disableCapping = false;

        [DataMember] private bool _capMessages = false;

        [DataMember] private bool _bypassMonitoring = false;

        [NotNullValidator]
        [DataMember]
        private string _holdReason = string.Empty;

        /// <summary>
        /// Both department objects start as fresh empty instances, so DeptEntity and
        /// DeptCasePermissions are non-null on a new entity unless a caller assigns null.
        /// </summary>
        [DataMember] private DepartmentDetailsEntity _deptEntity = new DepartmentDetailsEntity();

        [DataMember] private CasePermissionsEntity _deptCasePermissions = new CasePermissionsEntity();

        [DataMember] private FolderIconType _folderIcon;

        [DataMember] private bool _isDelegateFolder;

        [DataMember] private Int32 _exportSeqNum;

        /// <summary>
        /// Defaults to 6 on a constructed instance, while a deserialized one takes whatever value
        /// the message carries.
        /// </summary>
        [DataMember] private int _exportSeqNumSize = 6;

        [DataMember] private string _exportBatchName = string.Empty;

        [DataMember] private string _sample = string.Empty;

        [DataMember] private string _exportDirectory = string.Empty;
        [DataMember] private FolderType _folderType;

        [DataMember] private string _lastActivePeriod = string.Empty;

        /// <summary>
        /// _startDate and _endDate use null to mean no date set.
        /// </summary>
        [DataMember] private Nullable<DateTime> _startDate = null;

        [DataMember] private Nullable<DateTime> _endDate = null;

        [DataMember] private string _exceptionStatus = string.Empty;

        /// <summary>
        /// ExceptionStatusID and the text in _exceptionStatus are set separately; assigning one
        /// leaves the other unchanged.
        /// </summary>
        [DataMember] private ExceptionStatusEnum _exceptionStatusID;

        [DataMember] private bool _hasMonitoredEmployees;

        public CaseEntity()
        {
            // Setting ID through the property raises PropertyChanged, but no handler can be
            // attached yet, so the only effect is _id = -1. As a result, two freshly built
            // entities compare equal under Equals.
            ID = -1;
        }

        #region Public Properties

        [NotNullValidator]
        public Int32 ID
        {
            get { return _id; }
            // Unlike most setters here, this one has no equality check, so every assignment
            // notifies, even when the same ID is written again.
            set
            {
                _id = value;
                OnPropertyChanged("ID");
            }
        }

        public string PrincipalLogin
        {
            get { return _principalLogin; }
            set
            {
                // String != compares ordinally by value, so only a real text change raises the
                // event; "abc" to "ABC" counts as a change.
                if (_principalLogin != value)
                {
                    _principalLogin = value;
                    OnPropertyChanged("PrincipalLogin");
                }
            }
        }

        //For Child exceptions only.
        public Int32 ParentID
        {
            get { return _parentId; }
            set
            {
                if (_parentId != value)
                {
                    _parentId = value;
                    OnPropertyChanged("ParentID");
                }
            }
        }

        public Int32 ParentExceptionID
        {
            get { return _parentExceptionID; }
            set
            {
                if (_parentExceptionID != value)
                {
                    _parentExceptionID = value;
                    OnPropertyChanged("ParentExceptionID");
                }
            }
        }

        public string ParentName
        {
            get { return _parentName; }
            set
            {
                if (_parentName != value)
                {
                    _parentName = value;
                    OnPropertyChanged("ParentName");
                }
            }
        }

        public string ExceptionDisplayName
        {
            get { return _exceptionDisplayName; }
            set
            {
                if (_exceptionDisplayName != value)
                {
                    _exceptionDisplayName = value;
                    OnPropertyChanged("ExceptionDisplayName");
                }
            }
        }

        /// <summary>
        /// The pattern accepts any text, the empty string included, that contains none of / : * ? '
        /// \ &lt; &gt; |. For example, "Q3 review" passes and "Q3/review" fails with the resource
        /// message. Null is caught by the separate NotNullValidator. Neither check runs in the
        /// setter, only when the entity is validated.
        /// </summary>
        [RegexValidator(@"^[^\/:*?'\\<>|]*$", MessageTemplateResourceName = "CaseEntity_Name_Error_Invalid",
            MessageTemplateResourceType = typeof (AcceleratorInterfacesResource))]
        [NotNullValidatorAttribute]
        public string Name
        {
            get { return _name; }
            set
            {
                if (value != _name)
                {
                    _name = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        public DateTime CreateDate
        {
            get { return _createDate; }

            set
            {
                // DateTime != compares ticks only and ignores Kind, so assigning the same instant
                // with a different Kind raises nothing.
                if (_createDate != value)
                {
                    _createDate = value;
                    OnPropertyChanged("CreateDate");
                }
            }
        }

        public CaseStatus CaseStatus
        {
            get { return _caseStatus; }

            set
            {
                if (_caseStatus != value)
                {
                    _caseStatus = value;
                    OnPropertyChanged("CaseStatus");
                }
            }
        }

        /// <summary>
        /// This is required for specific APIs. Owner login can be retrieved via 'VaultStores' property
        /// </summary>
        public string CaseOwner
        {
            get { return _caseOwner; }
            set
            {
                if (_caseOwner != value)
                {
                    _caseOwner = value;
                    OnPropertyChanged("CaseOwner");
                }
            }
        }

        /// <summary>
        /// This will contain the case owner's complete display name in the format: "<login> <firstname> <lastname>'
        /// </summary>
        public string CaseOwnerFullDisplayName
        {
            get { return _caseOwnerFullDisplayName; }
            set
            {
                if (_caseOwnerFullDisplayName != value)
                {
                    _caseOwnerFullDisplayName = value;
                    OnPropertyChanged("CaseOwnerFullDisplayName");
                }
            }
        }


        public string CustomerGUID
        {
            get { return _customerGUID; }
            set
            {
                if (_customerGUID != value)
                {
                    _customerGUID = value;
                    OnPropertyChanged("CustomerGUID");
                }
            }
        }

        public bool IsException
        {
            get { return _isException; }
            set
            {
                // Assigns without raising PropertyChanged, so bound views are not told when
                // IsException changes.
                if (_isException != value)
                    _isException = value;
            }
        }

        public JobStatus AnalyticsStatusID
        {
            get { return _analyticsStatusID; }
            set
            {
                if (_analyticsStatusID != value)
                {
                    _analyticsStatusID = value;
                    OnPropertyChanged("AnalyticsStatusID");
                }
            }
        }

        public string AnalyticsStatus
        {
            get { return _analyticsStatus; }
            set
            {
                if (_analyticsStatus != value)
                {
                    _analyticsStatus = value;
                    OnPropertyChanged("AnalyticsStatus");
                }
            }
        }

        public string AnalyticsStatusText
        {
            get { return _analyticsStatusText; }
            set
            {
                if (_analyticsStatusText != value)
                {
                    _analyticsStatusText = value;
                    OnPropertyChanged("AnalyticsStatusText");
                }
            }
        }

        /// <summary>
        /// This flag is kept apart from AnalyticsStatusText: setting the text does not touch it, so
        /// callers keep the two in step.
        /// </summary>
        public bool IsAnalyticsStatusTextSet
        {
            get { return _IsAnalyticsStatusTextSet; }

            set
            {
                if (_IsAnalyticsStatusTextSet != value)
                {
                    _IsAnalyticsStatusTextSet = value;
                    OnPropertyChanged("IsAnalyticsStatusTextSet");
                }
            }
        }

        public CaseVaultStoreDS VaultStores
        {
            get { return _vaultStores; }
            set
            {
                // Assigning the instance already held raises nothing, and changes made inside that
                // object are not reported through this class.
                if (_vaultStores != value)
                {
                    _vaultStores = value;
                    OnPropertyChanged("VaultStores");
                }
            }
        }

        public bool IsUnLinkedFolder
        {
            get { return _isUnLinkedFolder; }
            set
            {
                if (_isUnLinkedFolder != value)
                {
                    _isUnLinkedFolder = value;
                    OnPropertyChanged("IsUnLinkedFolder");
                }
            }
        }

        public bool VaultSelectionEnable
        {
            get { return _vaultSelectionEnable; }
            set
            {
                if (_vaultSelectionEnable != value)
                {
                    _vaultSelectionEnable = value;
                    OnPropertyChanged("VaultSelectionEnable");
                }
            }
        }

        public bool CanContainDepartment
        {
            get { return _canContainDepartment; }
            set
            {
                if (_canContainDepartment != value)
                {
                    _canContainDepartment = value;
                    OnPropertyChanged("CanContainDepartment");
                }
            }
        }

        /// <summary>
        /// This is applicable to only Exception folders. 
        /// If this property is ->false(set in InitializeProperties when isunreviewed not in ConfigStore)append nothing or(unreviewed) string to ExceptionDisplayName and save ExceptionDisplayName to Folder
        /// False - Filter murados by Case Start date
        /// True - Filter murado by Archive date               
        /// </summary>
        public bool IsUnreviewed
        {
            get { return _isUnreviewed; }
            // IsUnreviewed, IsUnsupervised, EmployeeExceptionID, EmployeeExceptionPrincipalID and
            // HasPermission all use plain setters that raise no PropertyChanged.
            set { _isUnreviewed = value; }
        }

        /// <summary>
        /// False -do nothing 
        /// True - special processing required to show all employee messages
        /// based in enddate & if(withhoutsupervision)if(lastreviewperiod!=masteractiveperiod)
        /// </summary>
        public bool IsUnsupervised
        {
            get { return _isUnsupervised; }
            set { _isUnsupervised = value; }
        }

        /// <summary>
        /// False - insert/update to MDAEmployeeException
        /// True -  insert/update to MDAEmployeeExceptionPrincipal       
        /// </summary>
        public bool IsGroup
        {
            // There is no setter and no backing field, so every CaseEntity reports false.
            get { return false; }
        }

        /// <summary>
        ///  Id pointing to MDAEmployeeException table
        /// </summary>
        public Int32 EmployeeExceptionID
        {
            get { return _employeeExceptionID; }
            set { _employeeExceptionID = value; }
        }

        /// <summary>
        ///  Id pointing to MDAEmployeeExceptionPrincipal table
        /// </summary>
        public Int32 EmployeeExceptionPrincipalID
        {
            get { return _employeeExceptionPrincipalID; }
            set { _employeeExceptionPrincipalID = value; }
        }

        public bool HasPermission
        {
            get { return _hasPermission; }
            set { _hasPermission = value; }
        }

        public bool LoadArchivesComplete
        {
            get { return _loadArchivesComplete; }
            set
            {
                if (_loadArchivesComplete != value)
                {
                    _loadArchivesComplete = value;
                }
                // The notification sits outside the change check, so every assignment raises
                // PropertyChanged for LoadArchivesComplete, even when the value stays the same.
                OnPropertyChanged("LoadArchivesComplete");
            }
        }

        public LegalHoldState HoldState
        {
            get { return _holdState; }
            set
            {
                if (_holdState != value)
                {
                    _holdState = value;
                    OnPropertyChanged("HoldState");
                }
            }
        }

        public string HoldStateName
        {
            get { return _holdStateName; }
            set
            {
                if (_holdStateName != value)
                {
                    _holdStateName = value;
                    OnPropertyChanged("HoldStateName");
                }
            }
        }

        public string HoldStatusName
        {
            get { return _holdStatusName; }
            set
            {
                if (_holdStatusName != value)
                {
                    _holdStatusName = value;
                    OnPropertyChanged("HoldStatus");
                }
            }
        }

        public LegalHoldCaseStatus HoldStatus
        {
            get { return _holdStatus; }
            set
            {
                if (_holdStatus != value)
                {
                    _holdStatus = value;
                    OnPropertyChanged("HoldStatus");
                }
            }
        }

        public Int32 TotalNumItems
        {
            get { return _totalNumItems; }
            set
            {
                if (_totalNumItems != value)
                {
                    _totalNumItems = value;
                    OnPropertyChanged("TotalNumItems");
                }
            }
        }

        public Int32 HoldItemsOnHold
        {
            get { return _holdItemsOnHold; }
            set
            {
                if (_holdItemsOnHold != value)
                {
                    _holdItemsOnHold = value;
                    OnPropertyChanged("HoldItemsOnHold");
                }
            }
        }

        public Int32 HoldNumErrors
        {
            get { return _holdNumErrors; }
            set
            {
                if (_holdNumErrors != value)
                {
                    _holdNumErrors = value;
                }
                // As with LoadArchivesComplete, each assignment notifies, including one that
                // writes the current count again.
                OnPropertyChanged("HoldNumErrors");
            }
        }

        public Int32 HoldNumNotFound
        {
            get { return _holdNumNotFound; }
            set
            {
                if (_holdNumNotFound != value)
                {
                    _holdNumNotFound = value;
                    OnPropertyChanged("HoldNumNotFound");
                }
            }
        }

        public Int32 HoldRemainingItems
        {
            get { return _holdRemainingItems; }
            set
            {
                if (_holdRemainingItems != value)
                {
                    _holdRemainingItems = value;
                    OnPropertyChanged("HoldRemainingItems");
                }
            }
        }

        public string HoldInfo
        {
            get { return _holdInfo; }
            set
            {
                if (_holdInfo != value)
                {
                    _holdInfo = value;
                    OnPropertyChanged("HoldInfo");
                }
            }
        }

        public string HoldReason
        {
            get { return _holdReason; }
            set
            {
                if (_holdReason != value)
                {
                    _holdReason = value;
                    OnPropertyChanged("HoldReason");
                }
            }
        }

        /// <summary>
        /// Nothing ties DisableCapping to CapMessages; both can be true or false at the same time.
        /// </summary>
        public bool DisableCapping
        {
            get { return _disableCapping; }
            set
            {
                if (_disableCapping != value)
                {
                    _disableCapping = value;
                    OnPropertyChanged("DisableCapping");
                }
            }
        }

        public bool CapMessages
        {
            get { return _capMessages; }
            set
            {
                if (_capMessages != value)
                {
                    _capMessages = value;
                    OnPropertyChanged("CapMessages");
                }
            }
        }

        public bool BypassMonitoring
        {
            get { return _bypassMonitoring; }
            set
            {
                if (_bypassMonitoring != value)
                {
                    _bypassMonitoring = value;
                    OnPropertyChanged("BypassMonitoring");
                }
            }
        }

        public FolderIconType FolderIcon
        {
            get { return _folderIcon; }
            set
            {
                if (_folderIcon != value)
                {
                    _folderIcon = value;
                    OnPropertyChanged("FolderIcon");
                }
            }
        }

        public bool IsDelegateFolder
        {
            get
            {
                return _isDelegateFolder;
            }
            set
            {
                // Stores the flag without raising PropertyChanged.
                if (_isDelegateFolder != value)
                {
                    _isDelegateFolder = value;
                }
            }
        }

        public DepartmentDetailsEntity DeptEntity
        {
            get { return _deptEntity; }
            set
            {
                // Reassigning the same department object raises nothing, and edits made inside
                // DeptEntity are not reported through this class.
                if (_deptEntity != value)
                {
                    _deptEntity = value;
                    OnPropertyChanged("DeptEntity");
                }
            }
        }

        public CasePermissionsEntity DeptCasePermissions
        {
            get { return _deptCasePermissions; }
            set
            {
                if (_deptCasePermissions != value)
                {
                    _deptCasePermissions = value;
                    OnPropertyChanged("DeptCasePermissions");
                }
            }
        }

        public Int32 ExportSeqNum
        {
            get { return _exportSeqNum; }
            set
            {
                if (_exportSeqNum != value)
                {
                    _exportSeqNum = value;
                    OnPropertyChanged("ExportSeqNum");
                }
            }
        }

        /// <summary>
        /// There is no range check, so zero or negative sizes are stored as given.
        /// </summary>
        public Int32 ExportSeqNumSize
        {
            get { return _exportSeqNumSize; }
            set
            {
                if (_exportSeqNumSize != value)
                {
                    _exportSeqNumSize = value;
                    OnPropertyChanged("ExportSeqNumSize");
                }
            }
        }

        public string ExportBatchName
        {
            get { return _exportBatchName; }
            set
            {
                if (_exportBatchName != value)
                {
                    _exportBatchName = value;
                    OnPropertyChanged("ExportBatchName");
                }
            }
        }

        public string Sample
        {
            get { return _sample; }
            set
            {
                if (_sample != value)
                {
                    _sample = value;
                    OnPropertyChanged("Sample");
                }
            }
        }

        public string ExportDirectory
        {
            get { return _exportDirectory; }
            set
            {
                if (_exportDirectory != value)
                {
                    _exportDirectory = value;
                    OnPropertyChanged("ExportDirectory");
                }
            }
        }

        public FolderType FolderType
        {
            get { return _folderType; }
            set
            {
                if (_folderType != value)
                {
                    _folderType = value;
                    OnPropertyChanged("FolderType");
                }
            }
        }

        public string LastActivePeriod
        {
            get { return _lastActivePeriod; }
            // LastActivePeriod, StartDate and EndDate assign directly and raise no
            // PropertyChanged.
            set { _lastActivePeriod = value; }
        }

        public Nullable<DateTime> StartDate
        {
            get { return _startDate; }
            // Nothing checks that StartDate precedes EndDate, and either may be null on its own.
            set { _startDate = value; }
        }

        public Nullable<DateTime> EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }

        public string ExceptionStatus
        {
            get { return _exceptionStatus; }
            set
            {
                if (_exceptionStatus != value)
                {
                    _exceptionStatus = value;
                    OnPropertyChanged("ExceptionStatus");
                }
            }
        }

        public ExceptionStatusEnum ExceptionStatusID
        {
            get { return _exceptionStatusID; }
            set
            {
                if (_exceptionStatusID != value)
                {
                    _exceptionStatusID = value;
                    OnPropertyChanged("ExceptionStatusID");
                }
            }
        }

        public bool HasMonitoredEmployees
        {
            get { return _hasMonitoredEmployees; }
            set
            {
                if (_hasMonitoredEmployees != value)
                {
                    _hasMonitoredEmployees = value;
                    OnPropertyChanged("HasMonitoredEmployees");
                }
            }
        }

        #endregion

        #region INotifyPropertyChanged Members

        /// <summary>
        /// The field: target marks the event's backing delegate as non-serialized, so binary
        /// serialization does not try to carry subscribers. The event is not a DataMember either,
        /// so a deserialized entity starts with no handlers.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no subscribers it does nothing; otherwise it passes this entity as sender along
        /// with the name the setter supplies. Being virtual, it lets a subclass react to every
        /// notifying setter.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region IEquatable<CaseEntity> Members

        public bool Equals(CaseEntity other)
        {
            // Only ID is compared, so two entities with different names but the same ID are equal,
            // as are all entities still holding the constructor's -1.
            return ID == other.ID;
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// The clone is shallow. VaultStores, DeptEntity and DeptCasePermissions are shared with
        /// the original, so editing them through the clone changes both. The clone starts with no
        /// event subscribers.
        /// </summary>
        public object Clone()
        {
            CaseEntity copy = (CaseEntity)this.MemberwiseClone();
            // Without this line the copy's setters would call the original's handlers, passing the
            // copy as sender.
            copy.PropertyChanged = null;
            return copy;
        }

        #endregion
    }
}
