/*
 * Holds one selected user's display name, LDAP server and username as a bindable, serializable
 * value. Each setter stores the value and then raises PropertyChanged. Equality looks only at
 * username and server, and a clone starts with no subscribers.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// Binary serialization skips the handler field because it is NonSerialized. Data contract
    /// serialization writes only the three DataMember string fields.
    /// </summary>
    [Serializable, DataContract]
    public class SelectedDominoUserEntity : INotifyPropertyChanged, IEquatable<SelectedDominoUserEntity>, ICloneable
    {
        [NonSerialized]
        private PropertyChangedEventHandler _PropertyChanged;

        [DataMember]
        private string _DisplayName = string.Empty;
        [DataMember]
        private string _LDAPServer = string.Empty;
        [DataMember]
        private string _Username = string.Empty;

        public SelectedDominoUserEntity()
        {
            // nop
        }

        public string DisplayName
        {
            get { return _DisplayName; }
            // Notification fires on every assignment, even when the new value equals the old one.
            set
            {
                _DisplayName = value;
                NotifyPropertyChanged("DisplayName");
            }
        }

        public string LDAPServer
        {
            get { return _LDAPServer; }
            set
            {
                _LDAPServer = value;
                NotifyPropertyChanged("LDAPServer");
            }
        }

        public string Username
        {
            get { return _Username; }
            set
            {
                _Username = value;
                NotifyPropertyChanged("Username");
            }
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Synchronized locks the instance while a handler is added or removed, so concurrent
        /// subscriptions do not lose each other.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _PropertyChanged += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _PropertyChanged -= value; }
        }

        /// <summary>
        /// The property name lets bound listeners refresh just that property. With no subscribers
        /// nothing happens.
        /// </summary>
        private void NotifyPropertyChanged(string info)
        {
            if (_PropertyChanged != null)
            {
                _PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        #endregion

        #region IEquatable<SelectedDominoUserEntity> Members
        /// <summary>
        /// Uses ordinal string equality and ignores DisplayName. For example, "Ann" and "Anne" with
        /// the same username and server compare equal.
        /// </summary>
        public bool Equals(SelectedDominoUserEntity other)
        {
            return this.Username == other.Username && this.LDAPServer == other.LDAPServer;
        }
        #endregion

        #region ICloneable Members
        public object Clone()
        {
            // MemberwiseClone is shallow and also copies the handler field, which is cleared so the
            // copy starts with no subscribers.
            SelectedDominoUserEntity copy = (SelectedDominoUserEntity)this.MemberwiseClone();
            copy._PropertyChanged = null;
            return copy;
        }
        #endregion
    }
}
