using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// A hotword category (hotword set) with its hotwords. IsSelected is the client's pick in the
    /// hotword dialogs and does not travel.
    /// </summary>
    [DataContract]
    [Serializable]
    public class HotwordCategoryEntity : INotifyPropertyChanged, ICloneable
    {
        [DataMember] private int _ID = -1;
        [DataMember] private string _name = string.Empty;
        [DataMember] private string _description = string.Empty;
        [DataMember] private ObservableCollection<HotwordEntity> _hotwords = new ObservableCollection<HotwordEntity>();
        [NonSerialized] private bool _isSelected;

        /// <summary>
        /// -1 until the category has been saved; int.MinValue
        /// (HotwordsCategoryType.AllHotwordsCategory) is the category of the unassigned hotwords.
        /// </summary>
        public int ID { get { return _ID; } set { _ID = value; NotifyPropertyChanged("ID"); } }
        public string Name { get { return _name; } set { _name = value; NotifyPropertyChanged("Name"); } }
        public string Description { get { return _description; } set { _description = value; NotifyPropertyChanged("Description"); } }
        public ObservableCollection<HotwordEntity> Hotwords { get { return _hotwords; } set { _hotwords = value; NotifyPropertyChanged("Hotwords"); } }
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

        /// <summary>
        /// Copies the hotwords too, so edits to the copy leave the original's hotwords alone.
        /// </summary>
        public object Clone()
        {
            HotwordCategoryEntity copy = (HotwordCategoryEntity)this.MemberwiseClone();
            copy.PropertyChanged = null;
            copy._hotwords = new ObservableCollection<HotwordEntity>();
            if (_hotwords != null)
            {
                foreach (HotwordEntity hotword in _hotwords)
                {
                    copy._hotwords.Add((HotwordEntity)hotword.Clone());
                }
            }
            return copy;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
