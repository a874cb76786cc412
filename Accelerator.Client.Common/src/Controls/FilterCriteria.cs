using System.ComponentModel;
using System.Globalization;

namespace Accelerator.Client.Common.Controls
{
    /// <summary>
    /// Base of the list filters: a free filter text, a parsed (trimmed, lower case) copy of it that
    /// the Matches methods of the derived criteria read, and the FilterState that the filter
    /// command of a view toggles on (NoFilterApplied: apply if not empty; FilterAppliedOrCleared:
    /// clear; FilteredThenModified: apply again).
    /// </summary>
    public class FilterCriteria : INotifyPropertyChanged
    {
        #region Private Members

        private string _filterText = string.Empty;
        private FilterStateEnum _filterState = FilterStateEnum.NoFilterApplied;

        #endregion

        /// <summary>
        /// The filter text as last parsed, trimmed and in lower case.
        /// </summary>
        protected string _parsedfilterText = string.Empty;

        public event PropertyChangedEventHandler PropertyChanged;

        #region Public Properties

        public string FilterText
        {
            get { return _filterText; }
            set
            {
                _filterText = value;
                MarkFilterChanged();
                NotifyPropertyChanged("FilterText");
            }
        }

        public FilterStateEnum FilterState
        {
            get { return _filterState; }
            set
            {
                _filterState = value;
                NotifyPropertyChanged("FilterState");
            }
        }

        /// <summary>
        /// True when there is no filter text (blanks only count as none).
        /// </summary>
        public virtual bool IsEmpty
        {
            get { return _filterText == null || _filterText.Trim().Length == 0; }
        }

        #endregion

        #region Public Functions

        /// <summary>
        /// Takes a snapshot of the criteria for matching.
        /// </summary>
        public virtual void Parse()
        {
            _parsedfilterText = (_filterText ?? string.Empty).Trim().ToLower(CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Takes the given text as the filter text, then parses.
        /// </summary>
        public void Parse(string filterText)
        {
            FilterText = filterText;
            Parse();
        }

        /// <summary>
        /// Copies the filter text of another criteria, then parses.
        /// </summary>
        public virtual void Parse(FilterCriteria filter)
        {
            if (filter != null)
            {
                FilterText = filter.FilterText;
            }
            Parse();
        }

        /// <summary>
        /// Empties the filter text and its parsed copy; the filter is then no longer applied.
        /// </summary>
        public virtual void Clear()
        {
            FilterText = string.Empty;
            Parse();
            FilterState = FilterStateEnum.NoFilterApplied;
        }

        #endregion

        #region Protected Functions

        /// <summary>
        /// An applied filter whose criteria change is marked as modified, so the next filter
        /// command applies it again rather than clearing it.
        /// </summary>
        protected void MarkFilterChanged()
        {
            if (_filterState == FilterStateEnum.FilterAppliedOrCleared)
            {
                FilterState = FilterStateEnum.FilteredThenModified;
            }
        }

        protected void NotifyPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
