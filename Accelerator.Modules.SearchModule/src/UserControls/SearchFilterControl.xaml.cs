namespace Accelerator.Modules.SearchModule.UserControls
{
    using System;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;

    using ALRIDEX.Accelerator.Common;
    using ALRIDEX.Accelerator.Interfaces;


    using Accelerator.Client.Common.Controls;
    using Accelerator.Modules.SearchModule.Views;

    /// <summary>
    /// Interaction logic for SearchFilterControl.xaml
    /// </summary>
    public partial class SearchFilterControl : AccView
    {
        public SearchFilterControl()
        {
            // The failure is traced and then rethrown, so the caller still sees it.
            try
            {
                InitializeComponent();
            }
            catch (Exception exc)
            {
                ATrace.WriteLine(exc);
                throw;
            }
        }

        /// <summary>
        /// A picked date is the filter's own range: the middle tier sends FromDate and ToDate
        /// as they are only when no relative date is set.
        /// </summary>
        private void drc_SourceUpdated(object sender, DataTransferEventArgs e)
        {
            ((SearchBrowseViewDataModel)DataContext).ServerFilterCriteria.FilterDateRelativeType = SearchDateRelativeType.NotSpecified;
        }
    }

    /// <summary>
    /// This class contains the filter property for search name. This class is for the use of filter in DateRangeControl.
    /// </summary>
    public class SearchFilterCriteria : FilterCriteria, INotifyPropertyChanged
    {
        private string _searchName = String.Empty;
        public string searchName
        {
            get
            {
                return _searchName;
            }
            set
            {
                _searchName = value;
                NotifyPropertyChanged("searchName");
            }
        }

        DateTime? _startDate = null;
        public DateTime? StartDate
        {
            get
            {
                return _startDate;
            }
            set
            {
                _startDate = value;
                NotifyPropertyChanged("StartDate");
            }
        }

        DateTime? _endDate = null;
        public DateTime? EndDate
        {
            get
            {
                return _endDate;
            }
            set
            {
                _endDate = value;
                NotifyPropertyChanged("EndDate");
            }
        }

        public override bool IsEmpty
        {
            get
            {
                //To ensure the filter is always applied even if the user hasn't entered the filter text.
                return false;
            }
        }

        /// <summary>
        /// Only the name is copied from the other criteria; StartDate and EndDate keep their
        /// current values. Criteria of any other type are ignored.
        /// </summary>
        public override void Parse(FilterCriteria filter)
        {
            SearchFilterCriteria filterCriteria = filter as SearchFilterCriteria;
            if (filterCriteria != null)
            {
                this.searchName = filterCriteria.searchName;
            }
        }

        /// <summary>
        /// Clears only the name; the date range is left as set.
        /// </summary>
        public override void Clear()
        {
            searchName = String.Empty;
        }

        /// <summary>
        /// Gets an indication whether the given value matches the filter conditions
        /// </summary>
        /// <param name="itemName">The value to test</param>
        /// <returns>True if the value matches the filter conditions</returns>
        public bool Matches(string itemName)
        {
            // An empty item name or an empty filter matches everything. Otherwise this is a
            // case-insensitive substring test, e.g. "Quarterly Report" matches "REP".
            bool isMatching = true;

            if (!String.IsNullOrEmpty(itemName) && !String.IsNullOrEmpty(searchName))
            {
                isMatching = itemName.ToLower().Contains(searchName.ToLower());
            }

            return isMatching;
        }

        /// <summary>
        /// Gets an indication whether the given value matches the filter conditions
        /// </summary>
        /// <param name="itemDate">The value to test</param>
        /// <returns>True if the value matches the filter conditions</returns>
        public bool Matches(DateTime itemDate)
        {
            // Both bounds are inclusive, so a date equal to StartDate or EndDate matches. How a
            // null bound compares is left to CurrentTimeZoneConversion.Compare.
            bool isMatching = (CurrentTimeZoneConversion.Compare(itemDate, StartDate) >= 0 &&
                CurrentTimeZoneConversion.Compare(itemDate, EndDate) <= 0);

            return isMatching;
        }

    }
        
}
