using System;
using System.Globalization;
using Accelerator.Client.Common.Controls;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Modules.ReportingModule.UserControls
{
    /// <summary>
    /// Filter of the report list: the filter text is matched against the report name, and an
    /// optional status and creation date range narrow it further.
    /// </summary>
    public class ReportsFilterCriteria : FilterCriteria
    {
        private ReportStatusEnum? _status;
        private DateTime? _fromDate;
        private DateTime? _toDate;

        /// <summary>
        /// The status a report must have; null for any.
        /// </summary>
        public ReportStatusEnum? Status
        {
            get { return _status; }
            set { _status = value; MarkFilterChanged(); NotifyPropertyChanged("Status"); }
        }

        /// <summary>
        /// The earliest creation date; null for no lower bound.
        /// </summary>
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set { _fromDate = value; MarkFilterChanged(); NotifyPropertyChanged("FromDate"); }
        }

        /// <summary>
        /// The latest creation date; null for no upper bound.
        /// </summary>
        public DateTime? ToDate
        {
            get { return _toDate; }
            set { _toDate = value; MarkFilterChanged(); NotifyPropertyChanged("ToDate"); }
        }

        public override bool IsEmpty
        {
            get { return base.IsEmpty && _status == null && _fromDate == null && _toDate == null; }
        }

        public override void Clear()
        {
            Status = null;
            FromDate = null;
            ToDate = null;
            base.Clear();
        }

        /// <summary>
        /// True when the name holds the filter text, in any case; an empty filter text matches
        /// every name.
        /// </summary>
        public bool Matches(string name)
        {
            string text = (FilterText ?? string.Empty).Trim();
            return text.Length == 0 ||
                   (name ?? string.Empty).ToLower(CultureInfo.CurrentCulture).Contains(text.ToLower(CultureInfo.CurrentCulture));
        }

        public bool Matches(ReportStatusEnum status)
        {
            return _status == null || _status.Value == status;
        }

        /// <summary>
        /// Both bounds are inclusive. The range is picked in whole days, so a report made at any
        /// time of the last day is in.
        /// </summary>
        public bool Matches(DateTime creationDate)
        {
            return (_fromDate == null || creationDate >= _fromDate.Value) &&
                   (_toDate == null || creationDate < _toDate.Value.Date.AddDays(1));
        }
    }
}
