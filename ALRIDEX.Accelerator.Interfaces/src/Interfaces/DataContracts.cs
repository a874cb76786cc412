/*
 * Defines serializable data types carried through a WCF service contract: an admin preferences
 * holder with a collection of recently accessed cases, a department settings entity, and a case
 * permissions entity. The department entity holds review percentages, clean-sample caps, sampling
 * switches and attribute defaults. The permissions entity is a set of flags that are fixed at
 * construction. Both entities put DataMember on private fields, so the data contract serializer
 * reads and writes the fields directly and skips the property setters and their change
 * notifications. Both compare equality by ID alone and clone shallowly, leaving the clone with no
 * PropertyChanged subscribers.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using ALRIDEX.Accelerator.Case;
using System.ServiceModel;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace ALRIDEX.Accelerator.Interfaces {
    /// <summary>
    /// The ServiceKnownType attributes register each entity type with the contract's operations, so
    /// the serializer can resolve them when they arrive where a more general declared type is
    /// expected.
    /// </summary>
    [Serializable]
    [ServiceContract(
        Namespace = "http://vendor.example/enterprisevault/accelerators")]
    [ServiceKnownType(typeof(DepartmentDetailsEntity))]
    [ServiceKnownType(typeof(CaseEntity))]
    [ServiceKnownType(typeof(VaultEntity))]
    [ServiceKnownType(typeof(DepartmentMonitoringEntity))]
    [ServiceKnownType(typeof(CasePermissionsEntity))]
    [ServiceKnownType(typeof(EmployeeHistoryEntity))]
    [ServiceKnownType(typeof(CaseAttributesEntity))]
    public class AdminPreferences : NotifyPropertyChanged {

        /// <summary>
        /// The collection is created with 50 as its constructor argument; what that number limits
        /// is decided by the collection type itself.
        /// </summary>
        private ALRIDEX.Accelerator.Interfaces.UserPreferences.CaseAccessCollection m_lastAccessedCases = new ALRIDEX.Accelerator.Interfaces.UserPreferences.CaseAccessCollection(50);
        public ALRIDEX.Accelerator.Interfaces.UserPreferences.CaseAccessCollection LastAccessedCases {
            get { return m_lastAccessedCases; }
            // This setter raises the notification on every assignment, even when the same instance
            // is assigned again. SendPropertyChanged is inherited from the NotifyPropertyChanged
            // base.
            set { m_lastAccessedCases = value; SendPropertyChanged("LastAccessedCases"); }
        }

    }

    #region DepartmentDetails

    /// <summary>
    /// Department settings sent to and from the service and bound to views through
    /// INotifyPropertyChanged. Most setters raise a notification only when the value actually
    /// changes.
    /// </summary>
    [Serializable]
    [DataContract]
    public class DepartmentDetailsEntity : INotifyPropertyChanged, IEquatable<DepartmentDetailsEntity>, System.ICloneable {

        /// <summary>
        /// The field initializers below only run when the class is built with its constructor. The
        /// data contract serializer creates instances without running constructors or initializers,
        /// so a member missing from the payload comes back as false or 0, not as the default shown
        /// here.
        /// </summary>
        [DataMember] private int _id;
        [DataMember] private bool _canContainDepartment = true;
        [DataMember] private bool _canContainMonitored = true;
        [DataMember] private bool _hasMonitoredEmployees;
        [DataMember] private bool _hasChildDepartments;
        [DataMember] private bool _searchSamplePercentageLocked = false;
        /// <summary>
        /// The search sample percentage starts at 100, while every per-channel review percentage
        /// below starts at 2.
        /// </summary>
        [DataMember] private float _searchSamplePercentage = 100.0f;
        [DataMember] private float _percentageReviewBloomberg = 2;
        [DataMember] private float _percentageReviewExchExtIn = 2;
        [DataMember] private float _percentageReviewExchExtOut = 2;
        [DataMember] private float _percentageReviewExchInternal = 2;
        [DataMember] private float _percentageReviewFaxExtIn = 2;
        [DataMember] private float _percentageReviewFaxExtOut = 2;
        [DataMember] private float _percentageReviewFaxInternal = 2;
        [DataMember] private float _percentageReviewIM = 2;
        [DataMember] private float _percentageReviewLotusExtIn = 2;
        [DataMember] private float _percentageReviewLotusExtOut = 2;
        [DataMember] private float _percentageReviewLotusInternal = 2;
        [DataMember] private float _percentageSampleReview = 2;
        /// <summary>
        /// All clean-sample caps start at 0 for a new instance.
        /// </summary>
        [DataMember] private int _cleanSampleCap = 0;
        [DataMember] private int _cleanSampleCapBloomberg = 0;
        [DataMember] private int _cleanSampleCapExchange = 0;
        [DataMember] private int _cleanSampleCapFax = 0;
        [DataMember] private int _cleanSampleCapIM = 0;
        [DataMember] private int _cleanSampleCapLotus = 0;
        [DataMember] private bool _isStatisticalSamplingMode = false;

        /// <summary>
        /// The three attribute defaults start at -1 rather than 0.
        /// </summary>
        [DataMember] private int _attrib_1_DefaultValue = -1;
        [DataMember] private int _attrib_2_DefaultValue = -1;
        [DataMember] private int _attrib_3_DefaultValue = -1;

        /// <summary>
        /// Both capping switches start off.
        /// </summary>
        [DataMember] private bool _capByMessageType = false;
        [DataMember] private bool _capTotalMessages = false;

        [DataMember] private AttributeDS _attributesDS;

        /// <summary>
        /// ID is set through the property, which raises PropertyChanged. No handler can be attached
        /// yet, so nothing is notified.
        /// </summary>
        public DepartmentDetailsEntity() {
            ID = -1;
        }

        [NotNullValidator]
		public int ID {
			get { return _id; }
			// Unlike the other setters, ID raises PropertyChanged even when the value is
			// unchanged.
			set { _id = value; OnPropertyChanged("ID"); }
		}
        
        public bool  CanContainDepartment {
			get { return _canContainDepartment; }
			set
			{
				// Comparing before assigning suppresses redundant notifications, so a handler that
				// writes the value back does not cause repeated events. The other setters follow
				// the same pattern, except ID.
				if (_canContainDepartment != value)
				{
					_canContainDepartment = value;
                    OnPropertyChanged("CanContainDepartment");
                }
            }
        }

        public bool CanContainMonitored {
            get { return _canContainMonitored; }
            set {
                if (_canContainMonitored != value) {
                    _canContainMonitored = value;
                    OnPropertyChanged("CanContainMonitored");
                }
            }
        }

        public bool HasMonitoredEmployees {
            get { return _hasMonitoredEmployees; }
            set {
                if (_hasMonitoredEmployees != value) {
                    _hasMonitoredEmployees = value;
                    OnPropertyChanged("HasMonitoredEmployees");
                }
            }
        }

        public bool HasChildDepartments {
            get { return _hasChildDepartments; }
            set {
                if (_hasChildDepartments != value) {
                    _hasChildDepartments = value;
                    OnPropertyChanged("HasChildDepartments");
                }
            }
        }

        public bool SearchSamplePercentageLocked {
            get { return _searchSamplePercentageLocked; }
            set {
                if (_searchSamplePercentageLocked != value)
                {
                    _searchSamplePercentageLocked = value;
                    OnPropertyChanged("SearchSamplePercentageLocked");
                }
            }
        }

        public float SearchSamplePercentage {
			get { return _searchSamplePercentage; }
			set
			{
				// Float comparison is exact. Assigning 99.9999f over 100.0f counts as a change and
				// raises the event.
				if (_searchSamplePercentage != value)
				{
					_searchSamplePercentage = value;
					OnPropertyChanged("SearchSamplePercentage");
				}
			}
		}
		public float PercentageReviewBloomberg {
            get { return _percentageReviewBloomberg; }
            set
            {
                if (_percentageReviewBloomberg != value)
                {
                    _percentageReviewBloomberg = value;
                    OnPropertyChanged("PercentageReviewBloomberg");
                }
            }
        }
        public float PercentageReviewExchExtIn { 
			get { return _percentageReviewExchExtIn; }
			set
			{
				if (_percentageReviewExchExtIn != value)
				{
					_percentageReviewExchExtIn = value;
					OnPropertyChanged("PercentageReviewExchExtIn");
				}
			}
		}
		public float PercentageReviewExchExtOut { 
			get { return _percentageReviewExchExtOut; }
			set
			{
				if (_percentageReviewExchExtOut != value)
				{
					_percentageReviewExchExtOut = value;
					OnPropertyChanged("PercentageReviewExchExtOut");
				}
			}
		}
		public float PercentageReviewExchInternal { 
			get { return _percentageReviewExchInternal; }
			set
			{
				if (_percentageReviewExchInternal != value)
				{
					_percentageReviewExchInternal = value;
					OnPropertyChanged("PercentageReviewExchInternal");
				}
			}
		}
		public float PercentageReviewFaxExtIn { 
			get { return _percentageReviewFaxExtIn; }
			set
			{
				if (_percentageReviewFaxExtIn != value)
				{
					_percentageReviewFaxExtIn = value;
					OnPropertyChanged("PercentageReviewFaxExtIn");
				}
			}
		}
		public float PercentageReviewFaxExtOut { 
			get { return _percentageReviewFaxExtOut; }
			set
			{
				if (_percentageReviewFaxExtOut != value)
				{
					_percentageReviewFaxExtOut = value;
					OnPropertyChanged("PercentageReviewFaxExtOut");
				}
			}
		}
		public float PercentageReviewFaxInternal { 
			get { return _percentageReviewFaxInternal; }
			set
			{
				if (_percentageReviewFaxInternal != value)
				{
					_percentageReviewFaxInternal = value;
					OnPropertyChanged("PercentageReviewFaxInternal");
				}
			}
		}
	
		public float PercentageReviewIM { 
			get { return _percentageReviewIM; }
			set
			{
				if (_percentageReviewIM != value)
				{
					_percentageReviewIM = value;
					OnPropertyChanged("PercentageReviewIM");
				}
			}
		}
		public float PercentageReviewLotusExtIn { 
			get { return _percentageReviewLotusExtIn; }
			set
			{
				if (_percentageReviewLotusExtIn != value)
				{
					_percentageReviewLotusExtIn = value;
					OnPropertyChanged("PercentageReviewLotusExtIn");
				}
			}
		}
		public float PercentageReviewLotusExtOut { 
			get { return _percentageReviewLotusExtOut; }
			set
			{
				if (_percentageReviewLotusExtOut != value)
				{
					_percentageReviewLotusExtOut = value;
					OnPropertyChanged("PercentageReviewLotusExtOut");
				}
			}
		}
		public float PercentageReviewLotusInternal { 
			get { return _percentageReviewLotusInternal; }
			set
			{
				if (_percentageReviewLotusInternal != value)
				{
					_percentageReviewLotusInternal = value;
					OnPropertyChanged("PercentageReviewLotusInternal");
				}
			}
		}
		public float PercentageSampleReview { 
			get { return _percentageSampleReview; }
			set
			{
				if (_percentageSampleReview != value)
				{
					_percentageSampleReview = value;
					OnPropertyChanged("PercentageSampleReview");
				}
			}
		}
        /// <summary>
        /// This is an int, unlike the float percentages, so caps are whole counts.
        /// </summary>
        public int CleanSampleCap { 
			get { return _cleanSampleCap; }
			set
			{
				if (_cleanSampleCap != value)
				{
					_cleanSampleCap = value;
					OnPropertyChanged("CleanSampleCap");
				}
			}
		}
        public int CleanSampleCapBloomberg { 
			get { return _cleanSampleCapBloomberg; }
			set
			{
				if (_cleanSampleCapBloomberg != value)
				{
					_cleanSampleCapBloomberg = value;
					OnPropertyChanged("CleanSampleCapBloomberg");
				}
			}
		}
        public int CleanSampleCapExchange { 
			get { return _cleanSampleCapExchange; }
			set
			{
				if (_cleanSampleCapExchange != value)
				{
					_cleanSampleCapExchange = value;
					OnPropertyChanged("CleanSampleCapExchange");
				}
			}
		}
        public int CleanSampleCapFax { 
			get { return _cleanSampleCapFax; }
			set
			{
				if (_cleanSampleCapFax != value)
				{
					_cleanSampleCapFax = value;
					OnPropertyChanged("CleanSampleCapFax");
				}
			}
		}
        public int CleanSampleCapIM { 
			get { return _cleanSampleCapIM; }
			set
			{
				if (_cleanSampleCapIM != value)
				{
					_cleanSampleCapIM = value;
					OnPropertyChanged("CleanSampleCapIM");
				}
			}
		}
        public int CleanSampleCapLotus { 
			get { return _cleanSampleCapLotus; }
			set
			{
				if (_cleanSampleCapLotus != value)
				{
					_cleanSampleCapLotus = value;
					OnPropertyChanged("CleanSampleCapLotus");
				}
			}
		}

		public bool IsStatisticalSamplingMode
		{
			get { return _isStatisticalSamplingMode; }
			set
			{
				if (_isStatisticalSamplingMode != value)
				{
					_isStatisticalSamplingMode = value;
					OnPropertyChanged("IsStatisticalSamplingMode");
				}
			}
		}

		public int Attrib_1_DefaultValue
		{
			get { return _attrib_1_DefaultValue; }
			set
			{
				if (_attrib_1_DefaultValue != value)
				{
					_attrib_1_DefaultValue = value;
					OnPropertyChanged("Attrib_1_DefaultValue");
				}
			}
		}

		public int Attrib_2_DefaultValue
		{
			get { return _attrib_2_DefaultValue; }
			set
			{
				if (_attrib_2_DefaultValue != value)
				{
					_attrib_2_DefaultValue = value;
					OnPropertyChanged("Attrib_2_DefaultValue");
				}
			}
		}

		public int Attrib_3_DefaultValue
		{
			get { return _attrib_3_DefaultValue; }
			set
			{
				if (_attrib_3_DefaultValue != value)
				{
					_attrib_3_DefaultValue = value;
					OnPropertyChanged("Attrib_3_DefaultValue");
				}
			}
		}

      public bool CapByMessageType
      {
         get { return _capByMessageType; }
         set
         {
            if (_capByMessageType != value)
            {
               _capByMessageType = value;
               OnPropertyChanged("CapByMessageType");
            }
         }
      }

      public bool CapTotalMessages
      {
         get { return _capTotalMessages; }
         set
         {
            if (_capTotalMessages != value)
            {
               _capTotalMessages = value;
               OnPropertyChanged("CapTotalMessages");
            }
         }
      }

      /// <summary>
      /// AttributeDS is a reference held as-is. Assigning the same object again raises nothing, and
      /// changes made inside that object raise nothing here.
      /// </summary>
      public AttributeDS AttributesDS
      {
         get { return _attributesDS; }
         set
         {
            if ( _attributesDS != value)
            {
               _attributesDS = value;
               OnPropertyChanged("AttributesDS");
            }
         }
      }

      /// <summary>
      /// The attribute targets the compiler-generated delegate field behind the event. Serializable
      /// formatters then skip the subscribers, which may be view objects that are not serializable.
      /// </summary>
      [field: NonSerialized]
      public event PropertyChangedEventHandler PropertyChanged;

      /// <summary>
      /// Raises the event only when at least one handler is attached. It is virtual, so a subclass
      /// can extend notification.
      /// </summary>
      protected virtual void OnPropertyChanged(string propertyName)
      {
         if (null != PropertyChanged)
         {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
         }
      }

		/// <summary>
		/// Equality uses only ID. Two instances with different settings but the same ID compare
		/// equal, and two freshly constructed instances (both -1) do too. other must not be null,
		/// because its ID is read directly.
		/// </summary>
		public bool Equals(DepartmentDetailsEntity other) { return ID == other.ID; }

        /// <summary>
        /// MemberwiseClone makes a shallow copy. The clone shares the same AttributeDS instance. It
        /// also copies the PropertyChanged delegate, which is cleared so handlers attached to the
        /// original are not called when the clone changes.
        /// </summary>
        public object Clone() { DepartmentDetailsEntity copy = (DepartmentDetailsEntity)this.MemberwiseClone(); copy.PropertyChanged = null; return copy; }
    }

    #endregion

    #region CasePermissions

    /// <summary>
    /// A set of case permission flags. Apart from ID and IsMyFolder, every flag is read-only and is
    /// filled only by the full constructor or by deserialization into the fields.
    /// </summary>
    [Serializable]
    [DataContract]
    public class CasePermissionsEntity : INotifyPropertyChanged, IEquatable<CasePermissionsEntity>, System.ICloneable {

		[DataMember] private int _id;
		[DataMember] private bool _hasMonitoredEmployee;
		[DataMember] private bool _canGrantUsersAccess;
		[DataMember] private bool _canAddMonitoredEmployees;
		[DataMember] private bool _canManageException;
		[DataMember] private bool _canContainDepartments;
		[DataMember] private bool _canContainMonitored;
		[DataMember] private bool _isException;
        [DataMember] private bool _canViewMonitoredEmployeesInCase;
        [DataMember] private bool _isUnreviewed;
        [DataMember] private bool _isUnsupervised;
        [DataMember] private bool _isClosed;
        [DataMember] private bool _isMyFolder;
        [DataMember] private bool _canManageExceptionsInParentDept;
        [DataMember] private bool _canReviewInDept;

		/// <summary>
		/// Leaves every flag false and marks ID as -1.
		/// </summary>
		public CasePermissionsEntity() {
			ID = -1;
		}

        [NotNullValidator]
		public int ID
		{
			get { return _id; }
			// Assigns directly with no PropertyChanged notification. IsMyFolder behaves the same
			// way.
			set { _id = value; }
		}
        /// <summary>
        /// The properties from here through IsClosed have getters only. To change a flag, build a
        /// new instance with the full constructor.
        /// </summary>
        public bool CanReviewInDept
        {
            get { return _canReviewInDept;  }
        }
		
		public bool HasMonitoredEmployee
		{
			get { return _hasMonitoredEmployee; }
		}
		
		public bool CanGrantUsersAccess
		{
			get { return _canGrantUsersAccess; }
		}

		public bool CanAddMonitoredEmployees
        {
			get { return _canAddMonitoredEmployees; }
		}
		
		public bool CanManageException
        {
			get { return _canManageException; }
		}
		
		public bool CanContainDepartments
        {
			get { return _canContainDepartments; }
		}
		
		public bool CanContainMonitored
        {
			get { return _canContainMonitored; }
		}
		
		public bool IsException
        {
			get { return _isException; }
		}

        public bool CanViewMonitoredEmployeesInCase {
            get { return _canViewMonitoredEmployeesInCase; }
        }

        public bool IsUnreviewed {
            get { return _isUnreviewed; }
        }

        public bool IsUnsupervised {
            get { return _isUnsupervised; }
        }

        public bool CanManageExceptionsInParentDept {
            get { return _canManageExceptionsInParentDept; }
        }

        public bool IsClosed {
            get { return _isClosed; }
        }

        /// <summary>
        /// The full constructor does not take this flag, so it stays false until it is assigned
        /// here after construction.
        /// </summary>
        public bool IsMyFolder {
            get { return _isMyFolder; }
            set { _isMyFolder = value; }
        }

        /// <summary>
        /// The parameters are positional bools whose order differs from the field order:
        /// canReviewInDept comes before canManageExceptionsInParentDept, although the fields are
        /// declared the other way round. Swapping two arguments compiles silently. For example,
        /// passing (…, isClosed: true, false, true) gives canReviewInDept false and
        /// canManageExceptionsInParentDept true.
        /// </summary>
        public CasePermissionsEntity(int ID, bool hasMonitoredEmployee, bool canGrantUsersAccess, bool canAddMonitoredEmployees,
                                      bool canManageException, bool canContainDepartments,
                                      bool canContainMonitored, bool isException, bool canViewMonitoredEmployeesInCase, bool isUnreviewed,
                                      bool isUnsupervised, bool isClosed, bool canReviewInDept, bool canManageExceptionsInParentDept)
        {
            // The parameter named ID shadows the property, so the value is written to the field.
            // Writing to the field also avoids the ID setter.
            _id = ID;
            _hasMonitoredEmployee = hasMonitoredEmployee;
            _canGrantUsersAccess = canGrantUsersAccess;
            _canAddMonitoredEmployees = canAddMonitoredEmployees;
            _canManageException = canManageException;
            _canContainDepartments = canContainDepartments;
            _canContainMonitored = canContainMonitored;

            _isException = isException;
            _canViewMonitoredEmployeesInCase = canViewMonitoredEmployeesInCase;
            _isUnreviewed = isUnreviewed;
            _isUnsupervised = isUnsupervised;
            _isClosed = isClosed;
            _canReviewInDept = canReviewInDept;
            _canManageExceptionsInParentDept = canManageExceptionsInParentDept;
        }

        /// <summary>
        /// As in the department entity, subscribers are kept out of the serialized form.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (null != PropertyChanged)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

		/// <summary>
		/// Equality uses only ID, ignoring every flag. Two permission sets with the same ID but
		/// different rights compare equal. other must not be null.
		/// </summary>
		public bool Equals(CasePermissionsEntity other) { return ID == other.ID; }

        /// <summary>
        /// A shallow copy, without any PropertyChanged subscribers attached to the original.
        /// </summary>
        public object Clone() { CasePermissionsEntity copy = (CasePermissionsEntity)this.MemberwiseClone(); copy.PropertyChanged = null; return copy; }
    }

    #endregion

}
