/*
 * Holds one permission's identifiers, name, description and its grant and deny switches, as a data
 * contract that raises PropertyChanged on every property assignment. The On and DenyOn setters
 * keep the two switches from both being true. Equals and Clone let callers compare or copy an
 * entry, and RoleEntity compares and deep-copies its permission list through them.
 */
namespace ALRIDEX.Accelerator.Interfaces
{
   using System;
   using System.ComponentModel;
   using System.Runtime.Serialization;

   [Serializable()]
   [DataContract]
   public class PermissionEntity : INotifyPropertyChanged, IEquatable<PermissionEntity>, ICloneable
   {
      [DataMember]
      private int _permissionID;
      [DataMember]
      private int _permissionDenyID;
      [DataMember]
      private string _name;
      [DataMember]
      private string _description;
      [DataMember]
      private bool _on;
      [DataMember]
      private bool _DenyOn;
      [DataMember]
      private bool _ShowDeny;
      [DataMember]
      private bool _revokable;

      /// <summary>
      /// Kept out of binary serialization and not a data member, so a deserialized entity starts
      /// with no subscribers.
      /// </summary>
      [NonSerialized]
      private PropertyChangedEventHandler _PropertyChanged = null;
      
      /// <summary>
      /// Values go through the setters, so each raises PropertyChanged, though no handler can be
      /// attached yet. ShowDeny is not set here and keeps its default of false, while Revokable
      /// starts true.
      /// </summary>
      public PermissionEntity()
      {
         this.PermissionID = -1;
         this.PermissionDenyID = -1;
         this.Name = string.Empty;
         this.Description = string.Empty;
         this.On = false;
         this.DenyOn = false;
         this.Revokable = true;
      }

      public int PermissionID
      {
         get { return _permissionID; }
         // These setters have no equality check, so assigning the current value still raises
         // PropertyChanged.
         set { _permissionID = value; this.NotifyPropertyChanged("PermissionID"); }
      }

      public int PermissionDenyID
      {
         get { return _permissionDenyID; }
         set { _permissionDenyID = value; this.NotifyPropertyChanged("PermissionDenyID"); }
      }

      public string Name
      {
         get { return _name; }
         set { _name = value; this.NotifyPropertyChanged("Name"); }
      }

      public string Description
      {
         get { return _description; }
         set { _description = value; this.NotifyPropertyChanged("Description"); }
      }

      /// <summary>
      /// This is a stubbed property that will be removed at a later date...do not use.
      /// </summary>
      public int Group
      {
         // Always returns 1 and has no setter or field behind it.
         get { return 1; }
      }

      public bool On
      {
         get { return _on; }
         set 
         { 
            _on = value; 
            this.NotifyPropertyChanged("On"); 
            // Grant and deny are exclusive. With DenyOn true, setting On to true clears DenyOn and
            // raises a second event, so subscribers see On and then DenyOn. Setting On to false
            // leaves DenyOn alone.
            if (_on && _DenyOn)
            {
               _DenyOn = false;
               NotifyPropertyChanged("DenyOn");
            }
         }
      }

      public bool DenyOn
      {
         get { return _DenyOn; }
         set 
         { 
            _DenyOn = value;
            NotifyPropertyChanged("DenyOn");
            // This mirrors the On setter: turning deny on clears a grant that was on, and raises
            // On after DenyOn.
            if (_DenyOn && _on)
            {
               _on = false; 
               NotifyPropertyChanged("On"); 
            }
         }
      }

      public bool ShowDeny
      {
         get { return _ShowDeny; }
         set { _ShowDeny = value; NotifyPropertyChanged("ShowDeny"); }
      }

      public bool Revokable
      {
         get { return _revokable; }
         set { _revokable = value; this.NotifyPropertyChanged("Revokable"); }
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

      public bool Equals(PermissionEntity other)
      {
         if (other == null) {
            return false;
         }

         // ShowDeny and Group take no part in equality, so two entries that differ only in
         // ShowDeny count as equal.
         return (PermissionID == other.PermissionID
                 && PermissionDenyID == other.PermissionDenyID
                 && this.Name == other.Name
                 && Description == other.Description
                 && On == other.On
                 && DenyOn == other.DenyOn
                 && Revokable == other.Revokable);
      }

      public object Clone()
      {
         // This is a shallow copy that copies every field, including the handler field, so the
         // copy starts with the same PropertyChanged subscribers as the original.
         return this.MemberwiseClone();
      }
   }
}
