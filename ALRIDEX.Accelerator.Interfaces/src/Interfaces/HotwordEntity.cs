/*
 * Represents one hotword as a bindable object whose setters store a field and then raise
 * PropertyChanged under the property's name. Clone gives a detached copy, which
 * HotwordCategoryEntity.Clone takes for each hotword when it copies a category.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// One hotword. State tells the server how it was edited; IsSelected is the client's pick in
    /// the hotword dialogs and does not travel.
    /// </summary>
    [DataContract]
    [Serializable]
    public class HotwordEntity : INotifyPropertyChanged, ICloneable
    {
        [DataMember] private int _ID = -1;
        [DataMember] private string _name = string.Empty;
        /// <summary>
        /// Left unset, State holds the enum value numbered 0.
        /// </summary>
        [DataMember] private HotwordStateEnum _state;
        [NonSerialized] private bool _isSelected;

        public int ID { get { return _ID; } set { _ID = value; NotifyPropertyChanged("ID"); } }
        public string Name { get { return _name; } set { _name = value; NotifyPropertyChanged("Name"); } }
        public HotwordStateEnum State { get { return _state; } set { _state = value; NotifyPropertyChanged("State"); } }
        public bool IsSelected { get { return _isSelected; } set { _isSelected = value; NotifyPropertyChanged("IsSelected"); } }

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        public object Clone()
        {
            HotwordEntity copy = (HotwordEntity)this.MemberwiseClone();
            // MemberwiseClone copies the event's delegate too, so clearing it keeps the copy's
            // changes from reaching the original's listeners; IsSelected is copied as it stands.
            copy.PropertyChanged = null;
            return copy;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
