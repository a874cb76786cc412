/*
 * Holds the settings the server uses to filter its list of searches, passed as a data contract
 * whose members are the private fields, so deserialization sets the fields directly and raises no
 * PropertyChanged. Each property setter stores its value unchecked and then notifies listeners
 * under the property's own name; no member reads another.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// The filter the server applies when it lists searches: which search kinds and states to
    /// include, the date range and the cap on the number returned. A new filter includes
    /// everything and has no date filter.
    /// </summary>
    [DataContract]
    [Serializable]
    public class SearchServerFilterCriteria : INotifyPropertyChanged
    {
        /// <summary>
        /// Starts false while every include and type flag starts true.
        /// </summary>
        [DataMember] private bool myIsFilterActive;
        /// <summary>
        /// The include and type flags start true, but DataContractSerializer runs no field
        /// initializers, so one missing from an incoming payload arrives false rather than true.
        /// </summary>
        [DataMember] private bool myIncludeInReview = true;
        [DataMember] private bool myIncludePending = true;
        [DataMember] private bool myIncludeNoHits = true;
        [DataMember] private bool myIncludeFailed = true;
        [DataMember] private bool myTypeSample = true;
        [DataMember] private bool myTypeSampleRun = true;
        [DataMember] private bool myTypeScheduleRun = true;
        /// <summary>
        /// A payload that omits it also arrives as 0.
        /// </summary>
        [DataMember] private int myCapSize;
        /// <summary>
        /// DontFilter together with the widest DateTime range gives a new filter no date bound; the
        /// setters do not check that FromDate precedes ToDate.
        /// </summary>
        [DataMember] private SearchDateRelativeType myFilterDateRelativeType = SearchDateRelativeType.DontFilter;
        [DataMember] private DateTime myFromDate = DateTime.MinValue;
        [DataMember] private DateTime myToDate = DateTime.MaxValue;

        public bool IsFilterActive { get { return myIsFilterActive; } set { myIsFilterActive = value; SendPropertyChanged("IsFilterActive"); } }
        public bool IncludeInReview { get { return myIncludeInReview; } set { myIncludeInReview = value; SendPropertyChanged("IncludeInReview"); } }
        public bool IncludePending { get { return myIncludePending; } set { myIncludePending = value; SendPropertyChanged("IncludePending"); } }
        public bool IncludeNoHits { get { return myIncludeNoHits; } set { myIncludeNoHits = value; SendPropertyChanged("IncludeNoHits"); } }
        public bool IncludeFailed { get { return myIncludeFailed; } set { myIncludeFailed = value; SendPropertyChanged("IncludeFailed"); } }
        public bool TypeSample { get { return myTypeSample; } set { myTypeSample = value; SendPropertyChanged("TypeSample"); } }
        public bool TypeSampleRun { get { return myTypeSampleRun; } set { myTypeSampleRun = value; SendPropertyChanged("TypeSampleRun"); } }
        public bool TypeScheduleRun { get { return myTypeScheduleRun; } set { myTypeScheduleRun = value; SendPropertyChanged("TypeScheduleRun"); } }

        /// <summary>
        /// The most searches to return; 0 means no cap.
        /// </summary>
        public int CapSize { get { return myCapSize; } set { myCapSize = value; SendPropertyChanged("CapSize"); } }

        public SearchDateRelativeType FilterDateRelativeType { get { return myFilterDateRelativeType; } set { myFilterDateRelativeType = value; SendPropertyChanged("FilterDateRelativeType"); } }
        public DateTime FromDate { get { return myFromDate; } set { myFromDate = value; SendPropertyChanged("FromDate"); } }
        public DateTime ToDate { get { return myToDate; } set { myToDate = value; SendPropertyChanged("ToDate"); } }

        /// <summary>
        /// Kept out of both binary and data-contract serialization, so a received filter starts
        /// with no listeners.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises nothing when no handler is attached, and raises on every assignment even if the
        /// value did not change.
        /// </summary>
        private void SendPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
