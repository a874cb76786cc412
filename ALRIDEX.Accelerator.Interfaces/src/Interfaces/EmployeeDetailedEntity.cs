namespace ALRIDEX.Accelerator.Interfaces {
   using System;
   using System.Collections.Generic;
   using System.ComponentModel;
   using System.Runtime.Serialization;

   using ALRIDEX.Accelerator.Messages;

   /// <summary>
   /// Data contract for one employee, carrying identity, dates, sync settings for both directories
   /// and membership lists. Equality rests on TargetID alone, so two instances with different names
   /// or memberships still compare equal when their TargetID matches.
   /// </summary>
   [Serializable()]
   [DataContract]
   public class EmployeeDetailedEntity : EmployeeAndGroupDetailedBaseEntity,
                                         INotifyPropertyChanged,
                                         IEquatable<EmployeeDetailedEntity>,
                                         ICloneable {

      // Attributes

      [NonSerialized]
      private PropertyChangedEventHandler _PropertyChanged = null;

      #region Datamembers

      /// <summary>
      /// AD Synchronization Flag.  If set to true, the entity can be synchronized with AD, and
      /// the AD information properties are valid.
      /// </summary>
      [DataMember]
      private bool _ADSync = false;

      [DataMember]
      private bool _Deactivated = false;

      /// <summary>
      /// Each *Set flag records that the matching list was assigned through its setter, which lets
      /// an empty list be told apart from a list that was never supplied. Adding or removing items
      /// through the getter does not set the flag.
      /// </summary>
      [DataMember]
      private bool _DeptHistorySet = false;

      [DataMember]
      private bool _DeptMembershipSet = false;

      /// <summary>
      /// Domino Synchronization Flag.  If set to true, the entity can be synchronized with Domino, and
      /// the Domino information properties are valid.
      /// </summary>
      [DataMember]
      private bool _DominoSync = false;

      [DataMember]
      private bool _GroupMembershipSet = false;

      [DataMember]
      private bool _PermissionHistorySet = false;

      [DataMember]
      private bool _Suspended = false;

      [DataMember]
      private string _Addresses = string.Empty;

      /// <summary>
      /// LDAP Path for the user information.
      /// </summary>
      [DataMember]
      private string _ADLDAPPath = string.Empty;
      
      /// <summary>
      /// Date of last AD synchronization.
      /// </summary>
      [DataMember]
      private DateTime _ADSyncDate = new DateTime();

      /// <summary>
      /// Users last AD synchronization error.
      /// </summary>
      [DataMember]
      private string _ADSyncError = string.Empty;

      [DataMember]
      private string _Department = string.Empty;

      [DataMember]
      private List<EmployeeHistoricMemberOfDeptEntity> _DeptHistory = new List<EmployeeHistoricMemberOfDeptEntity>();

      [DataMember]
      private List<EmployeeMemberOfDeptEntity> _DeptMembership = new List<EmployeeMemberOfDeptEntity>();

      /// <summary>
      /// This can be used to override Windows display name.
      /// </summary>
      [DataMember]
      private string _DisplayName = string.Empty;

      /// <summary>
      /// LDAP Path for the user information.
      /// </summary>
      [DataMember]
      private string _DominoLDAPPath = string.Empty;

      /// <summary>
      /// The Domino server that is the LDAP server to query.
      /// </summary>
      [DataMember]
      private string _DominoLDAPServer = string.Empty;

      /// <summary>
      /// Date of last Domino synchronization.
      /// </summary>
      [DataMember]
      private DateTime _DominoSyncDate = new DateTime();

      /// <summary>
      /// Users last Domino synchronization error.
      /// </summary>
      [DataMember]
      private string _DominoSyncError = string.Empty;

      /// <summary>
      /// The user/group common name or user id (as in John Q Public/Contoso or JPublic).
      /// </summary>
      [DataMember]
      private string _DominoUserID = string.Empty;

      /// <summary>
      /// Holds the employee number. It is separate from TargetID, which is the value Equals
      /// compares.
      /// </summary>
      [DataMember]
      private string _EmployeeID = string.Empty;

      /// <summary>
      /// The default DateTime (year 1 at midnight) stands in for "no date" here and in the other
      /// date fields, because DateTime cannot be null.
      /// </summary>
      [DataMember]
      private DateTime _EndDate = new DateTime();

      [DataMember]
      private string _FirstName = string.Empty;

      [DataMember]
      private List<EmployeeMemberOfGroupEntity> _GroupMembership = new List<EmployeeMemberOfGroupEntity>();

      [DataMember]
      private string _Initials = string.Empty;

      [DataMember]
      private string _LastName = string.Empty;

      [DataMember]
      private List<HistoricPermissionEntity> _PermissionHistory = new List<HistoricPermissionEntity>();

      /// <summary>
      /// Normally the SID for the user.
      /// </summary>
      [DataMember]
      private string _PrincipalLogin = string.Empty;

      [DataMember]
      private DateTime _StartDate = new DateTime();

      /// <summary>
      /// -1 means no target has been assigned yet. Every new instance starts with -1, so all
      /// unassigned instances compare equal to each other.
      /// </summary>
      [DataMember]
      private int _TargetID = -1;

      [DataMember]
      private string _Title = string.Empty;

      #endregion

      /// <summary>
      /// Creates a detailed employee entity.
      /// </summary>
      public EmployeeDetailedEntity() {}

      #region Properties

      /// <summary>
      /// Gets or sets the addresses.
      /// </summary>
      /// <value>
      /// The addresses.
      /// </value>
      public string Addresses {
         get {
            return _Addresses;
         }

         set {
            // SetString reports whether the stored value changed, so the event is raised only on a
            // real change. The other string setters follow the same pattern.
            if (InterfaceUtil.SetString(ref _Addresses, value, true)) {
               NotifyPropertyChanged("Addresses");
            }
         }
      }

      /// <summary>
      /// Gets or sets the AD LDAP path.
      /// </summary>
      /// <value>
      /// The AD LDAP path.
      /// </value>
      public string ADLDAPPath {
         get {
            return _ADLDAPPath;
         }

         set {
            if (InterfaceUtil.SetString(ref _ADLDAPPath, value, true)) {
               NotifyPropertyChanged("ADLDAPPath");
            }
         }
      }

      /// <summary>
      /// Gets or sets the AD sync.
      /// </summary>
      /// <value>
      /// The AD sync.
      /// </value>
      public bool ADSync {
         get {
            return _ADSync;
         }

         set {
            if (_ADSync != value) {
               _ADSync = value;
               NotifyPropertyChanged("ADSync");
            }
         }
      }

      /// <summary>
      /// Gets or sets the AD sync date.
      /// </summary>
      /// <value>
      /// The AD sync date.
      /// </value>
      public DateTime ADSyncDate {
         get {
            return _ADSyncDate;
         }

         set {
            if (_ADSyncDate != value) {
               _ADSyncDate = value;
               NotifyPropertyChanged("ADSyncDate");
            }
         }
      }

      /// <summary>
      /// Gets or sets the AD sync error.
      /// </summary>
      /// <value>
      /// The AD sync error.
      /// </value>
      public string ADSyncError {
         get {
            return _ADSyncError;
         }

         set {
            // Plain inequality is used here instead of SetString, so a null value is stored as
            // null and is not passed through the helper. DominoSyncError behaves the same way.
            if (_ADSyncError != value) {
               _ADSyncError = value;
               NotifyPropertyChanged("ADSyncError");
            }
         }
      }

      /// <summary>
      /// Gets or sets the deactivated.
      /// </summary>
      /// <value>
      /// The deactivated.
      /// </value>
      public bool Deactivated {
         get {
            return _Deactivated;
         }

         set {
            if (_Deactivated != value) {
               _Deactivated = value;
               NotifyPropertyChanged("Deactivated");
            }
         }
      }

      /// <summary>
      /// Gets or sets the department.
      /// </summary>
      /// <value>
      /// The department.
      /// </value>
      public string Department {
         get {
            return _Department;
         }

         set {
            if (InterfaceUtil.SetString(ref _Department, value, true)) {
               NotifyPropertyChanged("Department");
            }
         }
      }

      /// <summary>
      /// Gets or sets the dept history.
      /// </summary>
      /// <value>
      /// The dept history.
      /// </value>
      public IList<EmployeeHistoricMemberOfDeptEntity> DeptHistory {
         // Returns the live backing list and no copy, so callers can change it directly. Such
         // changes raise no event and leave DeptHistorySet unchanged.
         get {
            return _DeptHistory;
         }

         set {
            // The setter copies the items into the existing list and keeps the same instance, so
            // references taken earlier from the getter still see the new contents. A null value
            // leaves the list empty but still marks it as set.
            var items = value != null ? new List<EmployeeHistoricMemberOfDeptEntity>(value) : null;
            _DeptHistory.Clear();
            if (items != null) {
               _DeptHistory.AddRange(items);
            }

            // The flag is set on every assignment, including one with null or an empty list. The
            // flag is raised before the list event, so a listener on the list already sees the
            // flag as true.
            DeptHistorySet = true;
            NotifyPropertyChanged("DeptHistory");
         }
      }

      /// <summary>
      /// Gets a value indicating whether [dept history set].
      /// </summary>
      /// <value>
      ///   <c>true</c> if [dept history set]; otherwise, <c>false</c>.
      /// </value>
      public bool DeptHistorySet {
         get {
            return _DeptHistorySet;
         }

         // Private setter. The flag can only become true through the list setter, and nothing
         // shown clears it again.
         private set {
            if (_DeptHistorySet != value) {
               _DeptHistorySet = value;
               NotifyPropertyChanged("DeptHistorySet");
            }
         }
      }

      /// <summary>
      /// Gets or sets the dept membership.
      /// </summary>
      /// <value>
      /// The dept membership.
      /// </value>
      public IList<EmployeeMemberOfDeptEntity> DeptMembership {
         get {
            return _DeptMembership;
         }

         set {
            var items = value != null ? new List<EmployeeMemberOfDeptEntity>(value) : null;
            _DeptMembership.Clear();
            if (items != null) {
               _DeptMembership.AddRange(items);
            }

            DeptMembershipSet = true;
            NotifyPropertyChanged("DeptMembership");
         }
      }

      /// <summary>
      /// Gets a value indicating whether [dept membership set].
      /// </summary>
      /// <value>
      ///   <c>true</c> if [dept membership set]; otherwise, <c>false</c>.
      /// </value>
      public bool DeptMembershipSet {
         get {
            return _DeptMembershipSet;
         }

         private set {
            if (_DeptMembershipSet != value) {
               _DeptMembershipSet = value;
               NotifyPropertyChanged("DeptMembershipSet");
            }
         }
      }

      /// <summary>
      /// Gets or sets the display name.
      /// </summary>
      /// <value>
      /// The display name.
      /// </value>
      public string DisplayName {
         get {
            return _DisplayName;
         }

         set {
            if (InterfaceUtil.SetString(ref _DisplayName, value, true)) {
               NotifyPropertyChanged("DisplayName");
            }
         }
      }

      /// <summary>
      /// Gets or sets the domino LDAP path.
      /// </summary>
      /// <value>
      /// The domino LDAP path.
      /// </value>
      public string DominoLDAPPath {
         get {
            return _DominoLDAPPath;
         }

         set {
            if (InterfaceUtil.SetString(ref _DominoLDAPPath, value, true)) {
               NotifyPropertyChanged("DominoLDAPPath");
            }
         }
      }

      /// <summary>
      /// Gets or sets the domino LDAP server.
      /// </summary>
      /// <value>
      /// The domino LDAP server.
      /// </value>
      public string DominoLDAPServer {
         get {
            return _DominoLDAPServer;
         }

         set {
            if (InterfaceUtil.SetString(ref _DominoLDAPServer, value, true)) {
               NotifyPropertyChanged("DominoLDAPServer");
            }
         }
      }

      /// <summary>
      /// Gets or sets the domino sync.
      /// </summary>
      /// <value>
      /// The domino sync.
      /// </value>
      public bool DominoSync {
         get {
            return _DominoSync;
         }

         set {
            if (_DominoSync != value) {
               _DominoSync = value;
               NotifyPropertyChanged("DominoSync");
            }
         }
      }

      /// <summary>
      /// Gets or sets the domino sync date.
      /// </summary>
      /// <value>
      /// The domino sync date.
      /// </value>
      public DateTime DominoSyncDate {
         get {
            return _DominoSyncDate;
         }

         set {
            if (_DominoSyncDate != value) {
               _DominoSyncDate = value;
               NotifyPropertyChanged("DominoSyncDate");
            }
         }
      }

      /// <summary>
      /// Gets or sets the domino sync error.
      /// </summary>
      /// <value>
      /// The domino sync error.
      /// </value>
      public string DominoSyncError {
         get {
            return _DominoSyncError;
         }

         set {
            if (_DominoSyncError != value) {
               _DominoSyncError = value;
               NotifyPropertyChanged("DominoSyncError");
            }
         }
      }

      /// <summary>
      /// Gets or sets the domino user ID.
      /// </summary>
      /// <value>
      /// The domino user ID.
      /// </value>
      public string DominoUserID {
         get {
            return _DominoUserID;
         }

         set {
            if (InterfaceUtil.SetString(ref _DominoUserID, value, true)) {
               NotifyPropertyChanged("DominoUserID");

               // Clearing the Domino user ID also turns off Domino sync, because sync needs an ID.
               // The condition reads the property after it has been stored.
               if (string.IsNullOrEmpty(DominoUserID)) {
                  DominoSync = false;
               }
            }
         }
      }

      /// <summary>
      /// Gets or sets the employee ID.
      /// </summary>
      /// <value>
      /// The employee ID.
      /// </value>
      public string EmployeeID {
         get {
            return _EmployeeID;
         }

         set {
            if (InterfaceUtil.SetString(ref _EmployeeID, value, true)) {
               NotifyPropertyChanged("EmployeeID");
            }
         }
      }

      /// <summary>
      /// Gets or sets the end date.
      /// </summary>
      /// <value>
      /// The end date.
      /// </value>
      public DateTime EndDate {
         get {
            return _EndDate;
         }

         set {
            if (_EndDate != value) {
               _EndDate = value;
               NotifyPropertyChanged("EndDate");
            }
         }
      }

      /// <summary>
      /// Gets or sets the first name.
      /// </summary>
      /// <value>
      /// The first name.
      /// </value>
      public string FirstName {
         get {
            return _FirstName;
         }

         set {
            if (InterfaceUtil.SetString(ref _FirstName, value, true)) {
               NotifyPropertyChanged("FirstName");
            }
         }
      }

      /// <summary>
      /// Gets or sets the group membership.
      /// </summary>
      /// <value>
      /// The group membership.
      /// </value>
      public IList<EmployeeMemberOfGroupEntity> GroupMembership {
         get {
            return _GroupMembership;
         }

         set {
            var items = value != null ? new List<EmployeeMemberOfGroupEntity>(value) : null;
            _GroupMembership.Clear();
            if (items != null) {
               _GroupMembership.AddRange(items);
            }

            GroupMembershipSet = true;
            NotifyPropertyChanged("GroupMembership");
         }
      }

      /// <summary>
      /// Gets a value indicating whether [group membership set].
      /// </summary>
      /// <value>
      ///   <c>true</c> if [group membership set]; otherwise, <c>false</c>.
      /// </value>
      public bool GroupMembershipSet {
         get {
            return _GroupMembershipSet;
         }

         private set {
            if (_GroupMembershipSet != value) {
               _GroupMembershipSet = value;
               NotifyPropertyChanged("GroupMembershipSet");
            }
         }
      }

      /// <summary>
      /// Gets or sets the initials.
      /// </summary>
      /// <value>
      /// The initials.
      /// </value>
      public string Initials {
         get {
            return _Initials;
         }

         set {
            if (InterfaceUtil.SetString(ref _Initials, value, true)) {
               NotifyPropertyChanged("Initials");
            }
         }
      }

      /// <summary>
      /// Gets or sets the last name.
      /// </summary>
      /// <value>
      /// The last name.
      /// </value>
      public string LastName {
         get {
            return _LastName;
         }

         set {
            if (InterfaceUtil.SetString(ref _LastName, value, true)) {
               NotifyPropertyChanged("LastName");
            }
         }
      }

      /// <summary>
      /// Gets or sets the permission history.
      /// </summary>
      /// <value>
      /// The permission history.
      /// </value>
      public IList<HistoricPermissionEntity> PermissionHistory {
         get {
            return _PermissionHistory;
         }

         set {
            var items = value != null ? new List<HistoricPermissionEntity>(value) : null;
            _PermissionHistory.Clear();
            if (items != null) {
               _PermissionHistory.AddRange(items);
            }

            PermissionHistorySet = true;
            NotifyPropertyChanged("PermissionHistory");
         }
      }

      /// <summary>
      /// Gets a value indicating whether [permission history set].
      /// </summary>
      /// <value>
      ///   <c>true</c> if [permission history set]; otherwise, <c>false</c>.
      /// </value>
      public bool PermissionHistorySet {
         get {
            return _PermissionHistorySet;
         }

         private set {
            if (_PermissionHistorySet != value) {
               _PermissionHistorySet = value;
               NotifyPropertyChanged("PermissionHistorySet");
            }
         }
      }

      /// <summary>
      /// Gets or sets the login.
      /// </summary>
      /// <value>
      /// The login.
      /// </value>
      public string PrincipalLogin {
         get {
            return _PrincipalLogin;
         }

         set {
            if (InterfaceUtil.SetString(ref _PrincipalLogin, value, true)) {
               NotifyPropertyChanged("PrincipalLogin");

               // Clearing PrincipalLogin also turns off AD sync, so a record with no login is
               // never marked for AD synchronization. The order of events is PrincipalLogin first,
               // then ADSync.
               if (string.IsNullOrEmpty(PrincipalLogin)) {
                  ADSync = false;
               }
            }
         }
      }

      /// <summary>
      /// Gets or sets the start date.
      /// </summary>
      /// <value>
      /// The start date.
      /// </value>
      public DateTime StartDate {
         get {
            return _StartDate;
         }

         set {
            if (_StartDate != value) {
               _StartDate = value;
               NotifyPropertyChanged("StartDate");
            }
         }
      }

      /// <summary>
      /// Gets or sets the suspended.
      /// </summary>
      /// <value>
      /// The suspended.
      /// </value>
      public bool Suspended {
         get {
            return _Suspended;
         }

         set {
            if (_Suspended != value) {
               _Suspended = value;
               NotifyPropertyChanged("Suspended");
            }
         }
      }

      /// <summary>
      /// Gets or sets the target ID.
      /// </summary>
      /// <value>
      /// The target ID.
      /// </value>
      public int TargetID {
         get {
            return _TargetID;
         }

         set {
            if (_TargetID != value) {
               _TargetID = value;
               NotifyPropertyChanged("TargetID");
            }
         }
      }

      /// <summary>
      /// Gets or sets the title.
      /// </summary>
      /// <value>
      /// The title.
      /// </value>
      public string Title {
         get {
            return _Title;
         }

         set {
            if (InterfaceUtil.SetString(ref _Title, value, true)) {
               NotifyPropertyChanged("Title");
            }
         }
      }

      /// <summary>
      /// PropertyChanged Implementation.
      /// </summary>
      public event PropertyChangedEventHandler PropertyChanged {
         add {
            _PropertyChanged += value;
         }

         remove {
            _PropertyChanged -= value;
         }
      }

      /// <summary>
      /// Notifies the property changed.
      /// </summary>
      /// <param name="info">The info.</param>
      private void NotifyPropertyChanged(String info) {
         // Checks for subscribers before invoking, because the handler is null when nobody is
         // subscribed and again after deserialization.
         if (_PropertyChanged != null) {
            _PropertyChanged(this, new PropertyChangedEventArgs(info));
         }
      }

      #endregion // Properties

      // Methods

      /// <summary>
      /// Equalses the specified other.
      /// </summary>
      /// <param name="other">The other.</param>
      /// <returns></returns>
      public bool Equals(EmployeeDetailedEntity other) {
         // Only TargetID is compared, as described on the class. GetHashCode is based on TargetID
         // as well.
         if (other == null) {
            return false;
         }

         return TargetID == other.TargetID;
      }

      /// <summary>
      /// Determines whether the specified object is equal to this instance.
      /// </summary>
      /// <param name="obj">The object.</param>
      /// <returns></returns>
      public override bool Equals(object obj) {
         return Equals(obj as EmployeeDetailedEntity);
      }

      /// <summary>
      /// Returns a hash code based on TargetID.
      /// </summary>
      /// <returns></returns>
      public override int GetHashCode() {
         return TargetID.GetHashCode();
      }

      /// <summary>
      /// Clones the object.
      /// </summary>
      /// <returns></returns>
      public object Clone() {
         // The clone gets lists of its own, holding the same items, and starts with no
         // subscribers, so changing a list on one is not seen on the other.
         EmployeeDetailedEntity copy = (EmployeeDetailedEntity)this.MemberwiseClone();
         copy._PropertyChanged = null;
         copy._DeptHistory = new List<EmployeeHistoricMemberOfDeptEntity>(_DeptHistory);
         copy._DeptMembership = new List<EmployeeMemberOfDeptEntity>(_DeptMembership);
         copy._GroupMembership = new List<EmployeeMemberOfGroupEntity>(_GroupMembership);
         copy._PermissionHistory = new List<HistoricPermissionEntity>(_PermissionHistory);
         return copy;
      }
   }
}
