/*
 * Keeps a WPF date-range control's two nullable dates and its quoted range string in step, in both
 * directions. Setting DateRangeString parses it into FromDate and ToDate. Setting either date
 * rebuilds the string from both dates, converted to UTC. A per-instance flag is raised while one
 * side writes the other, so the change callbacks it triggers return at once instead of looping
 * back. Every writer lowers the flag again in a finally block.
 */
using System.Windows;
using System.Windows.Controls;
using System;
using ALRIDEX.Accelerator.Common;

namespace Accelerator.Modules.SearchModule.UserControls
{
    /// <summary>
    /// Interaction logic for CustomSearchAttributesDateRange.xaml
    /// </summary>
    public partial class CustomSearchAttributesDateRange : UserControl
    {
        #region DependencyProperty Definitions 
        /// <summary>
        /// The date properties and the range string each register a change callback, which is how
        /// an edit on either side reaches the other.
        /// </summary>
        public static readonly DependencyProperty FromDateProperty = DependencyProperty.Register("FromDate", typeof(DateTime?), typeof(CustomSearchAttributesDateRange),
                    new PropertyMetadata(
                    new PropertyChangedCallback(OnFromDateChanged)
                    ));

        public static readonly DependencyProperty ToDateProperty = DependencyProperty.Register("ToDate", typeof(DateTime?), typeof(CustomSearchAttributesDateRange),
                    new PropertyMetadata(
                    new PropertyChangedCallback(OnToDateChanged)
                    ));

        public static readonly DependencyProperty DateRangeStringProperty = DependencyProperty.Register("DateRangeString", typeof(string), typeof(CustomSearchAttributesDateRange),
                                        new PropertyMetadata(
                                        new PropertyChangedCallback(OnDateRangeStringChanged)
                                        ));
        #endregion

        #region Constructors 
        public CustomSearchAttributesDateRange()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties 
        public DateTime? FromDate
        {
            get
            {
                return (DateTime?)GetValue(FromDateProperty);
            }
            set
            {
                SetValue(FromDateProperty, value);
            }
        }
        public DateTime? ToDate
        {
            get
            {
                return (DateTime?)GetValue(ToDateProperty);
            }
            set
            {
                SetValue(ToDateProperty, value);
            }
        }

        public string DateRangeString
        {
            get
            {
                return (string)GetValue(DateRangeStringProperty);
            }
            set
            {
                SetValue(DateRangeStringProperty, value);
            }
        }
        #endregion

        #region DependencyProperty Change Handlers 

        /// <summary>
        /// Turns a new range string into the two dates and suppresses the date callbacks while they
        /// are written, so the string is not rebuilt from the values it just produced.
        /// </summary>
        private static void OnDateRangeStringChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CustomSearchAttributesDateRange therContent = (CustomSearchAttributesDateRange)d;
            if (therContent.IgnorePropertyChanges)
                return;

            try
            {
                therContent.BeginIgnorePropertyChanges();

                bool recordFound = false;
                object dateFromObj = null;
                object dateToObj = null;
                string dateRange = (string)e.NewValue;

                // A null, empty or empty-in-quotes string skips parsing. Both objects stay null,
                // so both dates are cleared below.
                if (!String.IsNullOrEmpty(dateRange) && !CustomAttributeValidator.IsEmptyInQuotes(dateRange))
                    CustomAttributeValidator.ParseAttributeValue((int)ALRIDEX.Accelerator.Interfaces.SearchCustomAttributeDataType.Date, dateRange, ref recordFound, ref dateFromObj, ref dateToObj);
                
                if (dateFromObj == null && dateToObj == null)
                {
                    therContent.FromDate = null;
                    therContent.ToDate = null;
                    return;
                }

                // If only one bound was parsed, that value is used for both dates. For example, a
                // string yielding only a from-date sets FromDate and ToDate to the same day.
                therContent.FromDate = (dateFromObj == null) ? (DateTime)dateToObj : (DateTime)dateFromObj;
                therContent.ToDate = (dateToObj == null) ? (DateTime)dateFromObj : (DateTime)dateToObj;

                // Sentinel minimum and maximum dates become null, so an open end shows as blank.
                // This mirrors how UpdateDateRangeString stands in SQLMinDate and SQLMaxDate for a
                // missing date.
                if (therContent.FromDate != null && CurrentTimeZoneConversion.IsMinDate((DateTime)therContent.FromDate))
                    therContent.FromDate = null;
                if (therContent.ToDate != null && CurrentTimeZoneConversion.IsMaxDate((DateTime)therContent.ToDate))
                    therContent.ToDate = null;
            }
            finally
            {
                // Runs on every exit, including the early return and any exception from parsing or
                // the casts, so the control never stays deaf to later changes.
                therContent.EndIgnorePropertyChanges();
            }
        }

        /// <summary>
        /// Ignored while the range string handler is writing the dates. Otherwise it rebuilds the
        /// string.
        /// </summary>
        private static void OnFromDateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CustomSearchAttributesDateRange therContent = (CustomSearchAttributesDateRange)d;
            if (therContent.IgnorePropertyChanges)
                return;

            therContent.UpdateDateRangeString();
        }

        private static void OnToDateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CustomSearchAttributesDateRange therContent = (CustomSearchAttributesDateRange)d;
            if (therContent.IgnorePropertyChanges)
                return;

            therContent.UpdateDateRangeString();
        }
        #endregion

        #region Update Functions 

        /// <summary>
        /// Rebuilds DateRangeString from the current dates, with the flag up so
        /// OnDateRangeStringChanged does not parse the result back.
        /// </summary>
        private void UpdateDateRangeString()
        {
            try
            {
                BeginIgnorePropertyChanges();

                if (FromDate == null && ToDate == null)
                {
                    // With no dates, the string becomes a pair of quotes with nothing between
                    // them, not null or empty.
                    DateRangeString = "\"\"";
                    return;
                }

                // A missing end is replaced by the SQL minimum or maximum date, so a one-sided
                // range still formats as a full pair.
                DateTime fromLocalTime = (FromDate == null) ? CurrentTimeZoneConversion.SQLMinDate : ((DateTime)FromDate);
                DateTime toLocalTime = (ToDate == null) ? CurrentTimeZoneConversion.SQLMaxDate : ((DateTime)ToDate);

                DateTime fromUTCTime = CurrentTimeZoneConversion.ToUniversalTime(fromLocalTime); 
                DateTime toUTCTime = CurrentTimeZoneConversion.ToUniversalTime(toLocalTime);

                // The result has the form "from":"to", each UTC value written in
                // CustomAttributeValidator.DateStorageFormat.
                DateRangeString = String.Format("\"{0}\":\"{1}\"", fromUTCTime.ToString(CustomAttributeValidator.DateStorageFormat), toUTCTime.ToString(CustomAttributeValidator.DateStorageFormat));  
            }
            finally
            {
                EndIgnorePropertyChanges();
            }
        }
        #endregion 

        #region IgnorePropertyChanges Support Fields and Functions 

        /// <summary>
        /// This is a plain flag, not a counter. If suppression ever nested, the first
        /// EndIgnorePropertyChanges would lift it for the outer writer too.
        /// </summary>
        private bool m_bIgnorePropertyChanges = false;

        private void BeginIgnorePropertyChanges()
        {
            m_bIgnorePropertyChanges = true;
        }

        private void EndIgnorePropertyChanges()
        { 
            m_bIgnorePropertyChanges = false; 
        }

        private bool IgnorePropertyChanges { get {return m_bIgnorePropertyChanges; } }
        #endregion
    }
}
