namespace ALRIDEX.Accelerator.Interfaces
{
	#region Using Directives
	using System;
	using System.ComponentModel;
	using System.Runtime.Serialization;
#endregion
	/// <summary>
	/// Both attributes apply: [Serializable] drives binary/SOAP formatters, [DataContract] drives
	/// WCF, so a new field needs [DataMember] and must serialize under both.
	/// </summary>
	[Serializable, DataContract]
	public class MarkingCaseRoleEntity : INotifyPropertyChanged, IEquatable<MarkingCaseRoleEntity>, ICloneable
	{
		#region Class Member Declarations
		[DataMember] private int _ID;
		[DataMember] private string _name;
		[DataMember] private bool _isActive;
		#endregion

		#region Class Properties
		/// <summary>Gets or sets the ID field.</summary>
		public int ID
		{
			get { return this._ID; }
			set
			{
				this._ID = value;
				this.NotifyPropertyChanged("ID");
			}
		}
		/// <summary>Gets or sets the Name field.</summary>
		public string Name
		{
			get { return this._name; }
			set
			{
				this._name = value;
				this.NotifyPropertyChanged("Name");
			}
		}
		/// <summary>Gets or sets the IsActive field.</summary>
		public bool IsActive
		{
			get { return this._isActive; }
			set
			{
				this._isActive = value;
				this.NotifyPropertyChanged("IsActive");
			}
		}
		#endregion
		#region INotifyPropertyChanged Members

		/// <summary>
		/// The event's backing field is skipped by formatters, so handlers are not serialized along
		/// with the entity and a deserialized copy starts with none.
		/// </summary>
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		#endregion

		private void NotifyPropertyChanged(System.String info)
		{
			// Reads the delegate twice; a handler removed on another thread between the check and
			// the call can make this throw.
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(info));
		}

		#region IEquatable Members

		/// <summary>
		/// Identity is ID alone, so two roles differing only in Name or IsActive compare equal. A
		/// null argument throws NullReferenceException.
		/// </summary>
		public bool Equals(MarkingCaseRoleEntity other)
		{
			return this.ID == other.ID;
		}

		#endregion
			
		#region ICloneable Members

		public object Clone()
		{
			// Shallow copy: the string is shared but immutable, and PropertyChanged subscribers
			// are cleared rather than copied along with the fields.
			MarkingCaseRoleEntity copy = (MarkingCaseRoleEntity)MemberwiseClone();
			copy.PropertyChanged = null;
			return copy;
		}

		#endregion
	}
}
