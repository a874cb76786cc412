namespace ALRIDEX.Accelerator.Interfaces {
   using System;
   using System.Collections.Generic;
   using System.ComponentModel;
   using System.Runtime.Serialization;
   using System.ServiceModel;

   /// <summary>
   /// Data contract for one group. Equality rests on TargetGroupID alone, and unlike the employee
   /// entity it keeps no *Set flags for its member list.
   /// </summary>
   [Serializable()]
   [DataContract]
   public class EmployeeGroupDetailedEntity : EmployeeAndGroupDetailedBaseEntity,
                                              INotifyPropertyChanged,
                                              IEquatable<EmployeeGroupDetailedEntity>,
                                              ICloneable {

      // Attributes

      [NonSerialized]
      private PropertyChangedEventHandler _PropertyChanged = null;

      #region Attributes
      [DataMember]
      private bool _Sync = false;

      [DataMember]
      private bool _SyncRecursive = false;

      [DataMember]
      private string _Description = string.Empty;

      [DataMember]
      private string _GroupName = string.Empty;

      /// <summary>
      /// The collection of all members that are both {Parent or non-Parent, and direct or indirect}
      /// Use Sync to determine if this group should be synchronized.  If it shouldn't be, then
      /// do not consider the Members data to be valid.
      /// </summary>
      [DataMember]
      private List<EmployeeAndGroupBasicEntity> _Members = new List<EmployeeAndGroupBasicEntity>();

      /// <summary>
      /// The LDAP Query used to search the Base for all objects that can be included in
      /// this group.
      /// </summary>
      [DataMember]
      private string _SyncBase_LDAPQuery = string.Empty;

      [DataMember]
      private string _SyncBase_DominoLDAPQuery = string.Empty;

      /// <summary>
      /// The date of the last synchronization.
      /// </summary>
      [DataMember]
      private DateTime _SyncDate = new DateTime();

      /// <summary>
      /// The last synchronization error.
      /// </summary>
      [DataMember]
      private string _SyncError = string.Empty;

      /// <summary>
      /// The LDAP Query used to synchronize with an ActiveDirectory group.
      /// </summary>
      [DataMember]
      private string _SyncPath_LDAPQuery = string.Empty;

      /// <summary>
      /// The OU used to synchronize with an ActiveDirectory group.
      /// </summary>
      [DataMember]
      private string _SyncPath_LDAPContainer = string.Empty;

      /// <summary>
      /// The NT (pre 2000) Group used to synchronize with an ActiveDirectory group.
      /// </summary>
      [DataMember]
      private string _SyncPath_NTGroup = string.Empty;

      [DataMember]
      private string _SyncPath_DominoLDAPQuery = string.Empty;

      [DataMember]
      private string _SyncPath_DominoGroup = string.Empty;

      /// <summary>
      /// The type of query that defines this grouping (predefined [built-in] group, NT Group,
      /// LDAP OU, LDAP Query, Auto).
      /// </summary>
      [DataMember]
      private ADQueryEnum _SyncType = ADQueryEnum.LDAPQuery;

      /// <summary>
      /// The target ID of the group.
      /// </summary>
      [DataMember]
      private int _TargetGroupID = -1;

      #endregion

      /// <summary>
      /// Creates a detailed employee group entity.
      /// </summary>
      public EmployeeGroupDetailedEntity() {
      }

      #region Properties

      /// <summary>
      /// Gets or sets the description.
      /// </summary>
      /// <value>
      /// The description.
      /// </value>
      public string Description {
         get {
            return _Description;
         }

         set {
            if (InterfaceUtil.SetString(ref _Description, value, true)) {
               NotifyPropertyChanged("Description");
            }
         }
      }

      /// <summary>
      /// Gets or sets the name of the group.
      /// </summary>
      /// <value>
      /// The name of the group.
      /// </value>
      public string GroupName {
         get {
            return _GroupName;
         }

         set {
            if (InterfaceUtil.SetString(ref _GroupName, value, true)) {
               NotifyPropertyChanged("GroupName");
            }
         }
      }

      /// <summary>
      /// Gets or sets the members of the group
      /// </summary>
      /// <value>
      /// The members.
      /// </value>
      public IList<EmployeeAndGroupBasicEntity> Members {
         get {
            return _Members;
         }

         set {
            // Replaces the contents but keeps the same list instance. A null value leaves the list
            // empty.
            List<EmployeeAndGroupBasicEntity> items = value != null ? new List<EmployeeAndGroupBasicEntity>(value) : null;
            _Members.Clear();
            if (items != null) {
               _Members.AddRange(items);
            }

            NotifyPropertyChanged("Members");
            // Raised as well because Members_UnchangedOrAdded is derived from Members and has no
            // setter of its own to announce the change.
            NotifyPropertyChanged("Members_UnchangedOrAdded");
         }
      }

      /// <summary>
      /// Gets the unchanged members and those that were added.
      /// </summary>
      /// <value>
      /// The unchanged members.
      /// </value>
      public IList<EmployeeAndGroupBasicEntity> Members_UnchangedOrAdded {
         get {
            // A new list is built on every read, so adding to or removing from the result does not
            // change Members. For example, with three members of which one is marked Removed, the
            // result holds two.
            List<EmployeeAndGroupBasicEntity> tmp = new List<EmployeeAndGroupBasicEntity>();

            foreach (EmployeeAndGroupBasicEntity entity in _Members) {
               if (entity.AddedRemovedState != AddRemoveState.Removed) {
                  tmp.Add(entity);
               }
            }

            return tmp;
         }
      }

      /// <summary>
      /// Gets or sets the sync.
      /// </summary>
      /// <value>
      /// The sync.
      /// </value>
      public bool Sync {
         get {
            return _Sync;
         }

         set {
            if (_Sync != value) {
               _Sync = value;
               NotifyPropertyChanged("Sync");
            }
         }
      }

      /// <summary>
      /// Gets or sets the sync base_ LDAP query.
      /// </summary>
      /// <value>
      /// The sync base_ LDAP query.
      /// </value>
      public string SyncBase_LDAPQuery {
         get {
            return _SyncBase_LDAPQuery;
         }

         set {
            if (InterfaceUtil.SetString(ref _SyncBase_LDAPQuery, value, true)) {
               NotifyPropertyChanged("SyncBase_LDAPQuery");
            }
         }
      }

      /// <summary>
      /// Gets or sets the sync base_ domino LDAP query.
      /// </summary>
      /// <value>
      /// The sync base_ domino LDAP query.
      /// </value>
      public string SyncBase_DominoLDAPQuery {
         get {
            return _SyncBase_DominoLDAPQuery;
         }

         set {
            if (InterfaceUtil.SetString(ref _SyncBase_DominoLDAPQuery, value, true)) {
               NotifyPropertyChanged("SyncBase_DominoLDAPQuery");
            }
         }
      }

      /// <summary>
      /// Gets or sets the sync date.
      /// </summary>
      /// <value>
      /// The sync date.
      /// </value>
      public DateTime SyncDate {
         get {
            return _SyncDate;
         }

         set {
            if (_SyncDate != value) {
               _SyncDate = value;
               NotifyPropertyChanged("SyncDate");
            }
         }
      }

      /// <summary>
      /// Gets or sets the sync error.
      /// </summary>
      /// <value>
      /// The sync error.
      /// </value>
      public string SyncError {
         get {
            return _SyncError;
         }

         set {
            // Compared with plain inequality, not SetString, so a null value is stored as it is.
            if (_SyncError != value) {
               _SyncError = value;
               NotifyPropertyChanged("SyncError");
            }
         }
      }

      /// <summary>
      /// Gets or sets the sync path_ LDAP query.
      /// </summary>
      /// <value>
      /// The sync path_ LDAP query.
      /// </value>
      public string SyncPath_LDAPQuery {
         get {
            return _SyncPath_LDAPQuery;
         }

         set {
            if (InterfaceUtil.SetString(ref _SyncPath_LDAPQuery, value, true)) {
               NotifyPropertyChanged("SyncPath_LDAPQuery");
            }
         }
      }

      /// <summary>
      /// Gets or sets the sync path_ LDAP container.
      /// </summary>
      /// <value>
      /// The sync path_ LDAP container.
      /// </value>
      public string SyncPath_LDAPContainer {
         get {
            return _SyncPath_LDAPContainer;
         }

         set {
            if (InterfaceUtil.SetString(ref _SyncPath_LDAPContainer, value, true)) {
               NotifyPropertyChanged("SyncPath_LDAPContainer");
            }
         }
      }

      /// <summary>
      /// Gets or sets the sync path_ NT group.
      /// </summary>
      /// <value>
      /// The sync path_ NT group.
      /// </value>
      public string SyncPath_NTGroup {
         get {
            return _SyncPath_NTGroup;
         }

         set {
            if (InterfaceUtil.SetString(ref _SyncPath_NTGroup, value, true)) {
               NotifyPropertyChanged("SyncPath_NTGroup");
            }
         }
      }

      /// <summary>
      /// Gets or sets the sync path_ domino LDAP query.
      /// </summary>
      /// <value>
      /// The sync path_ domino LDAP query.
      /// </value>
      public string SyncPath_DominoLDAPQuery {
         get {
            return _SyncPath_DominoLDAPQuery;
         }

         set {
            if (InterfaceUtil.SetString(ref _SyncPath_DominoLDAPQuery, value, true)) {
               NotifyPropertyChanged("SyncPath_DominoLDAPQuery");
            }
         }
      }

      /// <summary>
      /// Gets or sets the sync path_ domino group.
      /// </summary>
      /// <value>
      /// The sync path_ domino group.
      /// </value>
      public string SyncPath_DominoGroup {
         get {
            return _SyncPath_DominoGroup;
         }

         set {
            if (InterfaceUtil.SetString(ref _SyncPath_DominoGroup, value, true)) {
               NotifyPropertyChanged("SyncPath_DominoGroup");
            }
         }
      }

      /// <summary>
      /// Gets or sets a value indicating whether [sync recursive].
      /// </summary>
      /// <value>
      /// <c>true</c> if [sync recursive]; otherwise, <c>false</c>.
      /// </value>
      public bool SyncRecursive {
         get {
            return _SyncRecursive;
         }

         set {
            if (_SyncRecursive != value) {
               _SyncRecursive = value;
               NotifyPropertyChanged("SyncRecursive");
            }
         }
      }

      /// <summary>
      /// Gets or sets the type of the sync.
      /// </summary>
      /// <value>
      /// The type of the sync.
      /// </value>
      public ADQueryEnum SyncType {
         get {
            return _SyncType;
         }

         set {
            if (_SyncType != value) {
               _SyncType = value;
               NotifyPropertyChanged("SyncType");
            }
         }
      }

      /// <summary>
      /// Gets or sets the target group ID.
      /// </summary>
      /// <value>
      /// The target group ID.
      /// </value>
      public int TargetGroupID {
         get {
            return _TargetGroupID;
         }

         set {
            if (_TargetGroupID != value) {
               _TargetGroupID = value;
               NotifyPropertyChanged("TargetGroupID");
            }
         }
      }

      /// <summary>
      /// PropertyChanged Implementation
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
      public bool Equals(EmployeeGroupDetailedEntity other) {
         if (other == null) {
            return false;
         }

         // Only TargetGroupID is compared. GetHashCode is not overridden here.
         return TargetGroupID == other.TargetGroupID;
      }

      /// <summary>
      /// Clones the object.
      /// </summary>
      /// <returns></returns>
      public object Clone() {
         // Shallow copy. The clone shares the Members list instance and its subscribers with the
         // original.
         return this.MemberwiseClone();
      }
   }
}
