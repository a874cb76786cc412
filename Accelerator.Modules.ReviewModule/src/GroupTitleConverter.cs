/*
 * Builds the header text for one group in the review list from two inputs: the grouping definition
 * and that group's key. Dates become month or day text, defined integer PolicyAction keys become
 * their names, and an empty Author key becomes a resource string. Every other key uses its own
 * ToString.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

using ALRIDEX.Accelerator.Interfaces.Review;
using ALRIDEX.Accelerator.Common;
using System.CodeDom.Compiler;

namespace Accelerator.Client.Review
{
    public class GroupTitleConverter : IMultiValueConverter
    {

        public object Convert(object[] values, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Any other input shape, including a null key, gives a null title instead of throwing.
            if ((values == null) || (values.Length != 2) || !(values[0] is ALRIDEX.Accelerator.Interfaces.Review.GroupBy) || (values[1] == null))
            {
                return null;
            }
            ALRIDEX.Accelerator.Interfaces.Review.GroupBy gb = (ALRIDEX.Accelerator.Interfaces.Review.GroupBy)values[0];
            // special handling for date based grouping
            if ((gb.DateGroupType != ALRIDEX.Accelerator.Interfaces.Review.DateGroupType.None) && (values[1] is DateTime))
            {
                DateTime dt = (DateTime)values[1];
                // Without a provider, ToString uses the current thread culture rather than the
                // culture argument. A date group type other than Month or Day falls through to the
                // catch-all.
                if (gb.DateGroupType == ALRIDEX.Accelerator.Interfaces.Review.DateGroupType.Month)
                {
                    // month
                    return dt.ToString("y");
                }
                else if (gb.DateGroupType == ALRIDEX.Accelerator.Interfaces.Review.DateGroupType.Day)
                {
                    // day
                    return dt.ToString("d");
                }
            }
            else if(gb.Column == "PolicyAction" && values[1] is int)
            {
                // Convert the PolicyAction value into a string
                int enumValue = (int)values[1];
                // An undefined value falls through and shows as its number, for example 99 gives
                // "99".
                if (Enum.IsDefined(typeof(PolicyAction), enumValue))
                {
                    return PolicyActionHelper.GetPolicyActionString((PolicyAction)enumValue);
                }
            }
            else if(gb.Column == "Author" && values[1] is string)
            {
                // check for the group being the empty string and if so return "(blank)"
                string author = (string)values[1];
                // A null key already returned above, so only the empty string reaches this check.
                if (string.IsNullOrEmpty(author))
                    return RRes.Get("Review_BlankAuthor");
            }
            // Catch all
            return values[1].ToString();
        }

        public object[] ConvertBack(object value, System.Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new System.NotSupportedException();
        }
    }
}
