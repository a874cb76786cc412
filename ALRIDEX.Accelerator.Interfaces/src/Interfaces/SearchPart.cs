using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// One part of a search: the terms to look for and the fields to look in. DisplayTerms is
    /// the text as typed while it still holds the terms, else the terms separated by spaces.
    /// </summary>
    [Serializable]
    [DataContract]
    public class SearchPart : INotifyPropertyChanged
    {
        [DataMember] private FieldsToSearch myFields;
        [DataMember] private List<string> myTerms = new List<string>();
        private string mySearchPartJoinText;
        private string myDisplayTerms;

        public SearchPart()
        {
        }

        public SearchPart(FieldsToSearch fieldsToSearch)
        {
            myFields = fieldsToSearch;
        }

        public FieldsToSearch Fields
        {
            get { return myFields; }
            set { myFields = value; SendPropertyChanged("Fields"); }
        }

        public List<string> Terms
        {
            get { return myTerms; }
            set { myTerms = value ?? new List<string>(); SendPropertyChanged("Terms"); SendPropertyChanged("DisplayTerms"); }
        }

        public string DisplayTerms
        {
            get { return myDisplayTerms != null && SplitTerms(myDisplayTerms).SequenceEqual(myTerms) ? myDisplayTerms : string.Join(" ", myTerms.ToArray()); }
            set
            {
                myDisplayTerms = value;
                myTerms = SplitTerms(value);
                SendPropertyChanged("Terms");
                SendPropertyChanged("DisplayTerms");
            }
        }

        private static List<string> SplitTerms(string text)
        {
            return new List<string>((text ?? string.Empty).Split(new char[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));
        }

        /// <summary>
        /// True when the part holds no terms.
        /// </summary>
        public bool Empty
        {
            get { return myTerms.Count == 0; }
        }

        /// <summary>
        /// The word shown between this part and the next one, such as "And"; for display only.
        /// </summary>
        public string SearchPartJoinText
        {
            get { return mySearchPartJoinText; }
            set { mySearchPartJoinText = value; SendPropertyChanged("SearchPartJoinText"); }
        }

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        public void SendPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
