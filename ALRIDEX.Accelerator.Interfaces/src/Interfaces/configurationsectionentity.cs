/*
 * Holds a configuration section's ID and Name and raises PropertyChanged after every assignment,
 * even one that repeats the current value. For IEquatable, equality uses ID alone, and Clone
 * copies both fields but none of the listeners.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace ALRIDEX.Accelerator.Interfaces
{
    [Serializable]
    [DataContract]
    public class ConfigurationSectionEntity : INotifyPropertyChanged, IEquatable<ConfigurationSectionEntity>, ICloneable
    {
        [DataMember]
        private int _ID;
        [DataMember]
        private string _name;

        /// <summary>
        /// ID starts at -1 and Name at an empty string, so two unsaved sections compare equal by ID
        /// until one of them is given another ID.
        /// </summary>
        public ConfigurationSectionEntity()
            : base()
        {
            this.ID = -1;
            this.Name = string.Empty;
        }
        
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                this._ID = value;
                this.NotifyPropertyChanged("ID");
            }
        }

        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
                this.NotifyPropertyChanged("Name");
            }
        }

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        #region IEquatable<ConfigurationSectionEntity> Members

        /// <summary>
        /// Name is ignored: two sections with ID 4 but different names compare equal. A null
        /// argument throws NullReferenceException.
        /// </summary>
        public bool Equals(ConfigurationSectionEntity other)
        {
            return this.ID == other.ID;
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// Makes a shallow copy that does not share the event subscribers.
        /// </summary>
        public object Clone()
        {
            ConfigurationSectionEntity copy = (ConfigurationSectionEntity)this.MemberwiseClone();
            copy.PropertyChanged = null;
            return copy;
        }

        #endregion
    }
}
