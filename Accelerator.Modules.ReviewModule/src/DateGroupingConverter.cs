using System;
using System.Windows.Data;
using ALRIDEX.Accelerator.Interfaces.Review;
using System.Globalization;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Converter used to group dates in the review view grouping
    /// </summary>
    public class DateGroupingConverter : IValueConverter
    {
        private DateGroupType m_groupByType = DateGroupType.None;

        /// <summary>
        /// The grouping granularity is fixed per instance, so a change of grouping needs a new
        /// converter.
        /// </summary>
        public DateGroupingConverter(DateGroupType groupByType)
        {
            m_groupByType = groupByType;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // the date is stored as utc, however relative dates are calculated assuming that the date passed in
            // is in local time. See ActiveFilterViewModel.AddRelativeDate
            DateTime dt = (DateTime)value;
            // Conversion to local time must happen before truncation; otherwise an item near
            // midnight UTC would land in the wrong day or month.
            dt = DateUtils.ToLocal(dt);
            DateTime returnValue = dt;
            if (m_groupByType == DateGroupType.Day)
            {
                // Truncating to midnight gives every item of one local day the same key, so they
                // share one group.
                returnValue = new DateTime(dt.Year, dt.Month, dt.Day, 0, 0, 0, DateTimeKind.Local);
            }
            else if (m_groupByType == DateGroupType.Month)
            {
                // For example, a local time of 17 March 14:05 becomes 1 March 00:00, the key for
                // the whole month.
                returnValue = new DateTime(dt.Year, dt.Month, 1, 0, 0, 0, DateTimeKind.Local);
            }
            return returnValue;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Grouping keys are never converted back.
            return null;
        }
    }
}
