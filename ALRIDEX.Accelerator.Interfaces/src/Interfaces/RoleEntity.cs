/*
 * Describes a role as a data contract: its identifiers, name, description, scope and type, plus an
 * optional observable collection of PermissionEntity items. Name and Description carry Enterprise
 * Library validation attributes, which are checked when a validator is run over the entity rather
 * than by the setters. Every property assignment raises PropertyChanged. Equals compares the
 * scalar fields and then the permission lists item by item, and Clone deep-copies the list by
 * cloning each permission.
 */
namespace ALRIDEX.Accelerator.Interfaces
{
   using System;
   using System.Collections.ObjectModel;
   using System.ComponentModel;
   using System.Runtime.Serialization;

   using ALRIDEX.Accelerator.Messages;

   using Microsoft.Practices.EnterpriseLibrary.Validation;
   using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

   [Serializable()]
   [DataContract] 
   public class RoleEntity : INotifyPropertyChanged, IEquatable<RoleEntity>, ICloneable
   {
      [DataMember]
      private int _ID;
      [DataMember]
      private string _name;
      [DataMember]
      private string _description;
      [DataMember]
      private int _caseID;
      [DataMember]
      private RoleScopeEnum _scopeID;
      [DataMember]
      private string _scopeName;
      [DataMember]
      private RoleTypeEnum _typeID;
      [DataMember]
      private string _typeName;
      [DataMember]
      private ObservableCollection<PermissionEntity> _permissions;

      /// <summary>
      /// Excluded from binary serialization and not a data member, so serialized copies arrive
      /// without subscribers.
      /// </summary>
      [NonSerialized]
      private PropertyChangedEventHandler _PropertyChanged = null;
      
      /// <summary>
      /// Permissions starts null rather than empty, and HasDenyPermissions, Equals and Clone each
      /// check for null before touching the list.
      /// </summary>
      public RoleEntity()
      {
         this.ID = -1;
         this.Name = string.Empty;
         this.Description = string.Empty;
         this.CaseID = -1;
         this.ScopeID = RoleScopeEnum.Case;
         this.ScopeName = string.Empty;
         this.TypeID = RoleTypeEnum.UserType;
         this.TypeName = string.Empty;
         this.Permissions = null;
      }

      /// <summary>
      /// Returns true if the role has any deny permissions, false otherwise.
      /// This is mainly a convenience function for hiding the Deny button.
      /// </summary>
      public bool HasDenyPermissions
      {
         get
         {
            // Returns at the first permission whose ShowDeny is true, and a null or empty list
            // gives false. For example, three permissions with ShowDeny false, true, false stop
            // the loop at the second one and return true.
            if (this.Permissions != null)
            {
               foreach (PermissionEntity permission in this.Permissions)
               {
                  if (permission.ShowDeny)
                  {
                     return true;
                  }
               }
            }

            return false;
         }
      }

      public int ID
      {
         get { return _ID; }
         set { _ID = value; this.NotifyPropertyChanged("ID"); }
      }

      /// <summary>
      /// Name must be non-null, 1 to 50 characters long, and contain none of the characters in the
      /// regex's bracketed set. Each of these failures reports the same resource message.
      /// </summary>
      [NotNullValidator()]
      [StringLengthValidator(1, 50, MessageTemplateResourceName = "RoleEntity_Name_Error_Invalid", MessageTemplateResourceType = typeof(AcceleratorInterfacesResource))]
      [RegexValidator(@"^[^\\&*:.<>?/|""@;$=+]*$", MessageTemplateResourceName = "RoleEntity_Name_Error_Invalid", MessageTemplateResourceType = typeof(AcceleratorInterfacesResource))]
      public string Name
      {
         get { return _name; }
         // The setter stores any value, including null or a string that fails the validators
         // above, and always raises PropertyChanged.
         set { _name = value; this.NotifyPropertyChanged("Name"); }
      }

      /// <summary>
      /// Description may be empty but not longer than 250 characters, and must not contain a
      /// backslash, an angle bracket or a forward slash.
      /// </summary>
      [RegexValidator(@"^[^\\<>/]*$", MessageTemplateResourceName = "RoleEntity_Description_Error_Invalid", MessageTemplateResourceType = typeof(AcceleratorInterfacesResource))]
      [StringLengthValidator(0, 250, MessageTemplateResourceName = "RoleEntity_Description_Error_Invalid", MessageTemplateResourceType = typeof(AcceleratorInterfacesResource))]
      public string Description
      {
         get { return _description; }
         set { _description = value; this.NotifyPropertyChanged("Description"); }
      }

      public int CaseID
      {
         get { return _caseID; }
         set { _caseID = value; this.NotifyPropertyChanged("CaseID"); }
      }

      public RoleScopeEnum ScopeID
      {
         get { return _scopeID; }
         set { _scopeID = value; this.NotifyPropertyChanged("ScopeID"); }
      }

      public string ScopeName
      {
         get { return _scopeName; }
         set { _scopeName = value; this.NotifyPropertyChanged("ScopeName"); }
      }

      public RoleTypeEnum TypeID
      {
         get { return _typeID; }
         set { _typeID = value; this.NotifyPropertyChanged("TypeID"); }
      }

      public string TypeName
      {
         get { return _typeName; }
         set { _typeName = value; this.NotifyPropertyChanged("TypeName"); }
      }

      public ObservableCollection<PermissionEntity> Permissions
      {
         get { return _permissions; }
         // Only replacing the collection raises PropertyChanged here. Adding or removing items is
         // reported by the collection's own CollectionChanged event, and edits to one permission
         // by that permission's PropertyChanged.
         set { _permissions = value; NotifyPropertyChanged("Permissions"); }
      }

      /// <summary>
      /// PropertyChanged Implementation
      /// </summary>
      public event PropertyChangedEventHandler PropertyChanged
      {
         add
         {
            _PropertyChanged += value;
         }
         
         remove
         {
            _PropertyChanged -= value;
         }
      }

      private void NotifyPropertyChanged(String info)
      {
         if (_PropertyChanged != null)
         {
            _PropertyChanged(this, new PropertyChangedEventArgs(info));
         }
      }

      #region IEquatable<RoleEntity> Members

      public bool Equals(RoleEntity other)
      {
         if (other == null) { return false; }

         bool fResult = false;

         // If exactly one side is null the roles are unequal. When both are null, the result rests
         // on the scalar fields alone.
         if (this.Permissions == null && other.Permissions != null
            || this.Permissions != null && other.Permissions == null)
         {
               return false;
         }

         fResult =   this.ID == other.ID
                  && this.CaseID == other.CaseID
                  && this.Name == other.Name
                  && this.Description == other.Description
                  && this.ScopeID == other.ScopeID
                  && this.ScopeName == other.ScopeName
                  && this.TypeID == other.TypeID
                  && this.TypeName == other.TypeName;

         if (fResult == false) { return false; }

         if (this.Permissions != null && other.Permissions != null)
         {

            if (this.Permissions.Count != other.Permissions.Count)
            {
               return false;
            }

            // Items are compared pairwise by position, so the same permissions in a different
            // order make the roles unequal. Each pair uses PermissionEntity.Equals, which ignores
            // ShowDeny.
            for (int iPos = 0; iPos < this.Permissions.Count; iPos++)
            {
               if (this.Permissions[iPos].Equals(other.Permissions[iPos]) == false)
               {
                  return false;
               }
            }
         }

         return true;
      }

      #endregion

      #region ICloneable Members

      public object Clone()
      {
         RoleEntity cloned = (RoleEntity)this.MemberwiseClone();

         // A null list stays null in the copy. Otherwise the copy gets a new collection of cloned
         // permissions, so toggling a permission on the clone leaves the original's permission
         // untouched.
         if (this.Permissions != null)
         {
            // Assigning through the property raises a Permissions change on the clone, whose
            // handler field MemberwiseClone copied from the original.
            cloned.Permissions = new ObservableCollection<PermissionEntity>();

            foreach (PermissionEntity permission in this.Permissions)
            {
               cloned.Permissions.Add((PermissionEntity)permission.Clone());
            }
         }

         return cloned; 
      }

      #endregion
   }
}
