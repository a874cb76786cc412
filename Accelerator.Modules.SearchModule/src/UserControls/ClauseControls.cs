using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;
using System.Data;
using ALRIDEX.Accelerator.Search;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using CustomAttributeRow = ALRIDEX.Accelerator.Search.CustomAttributeDS.CustomAttributeRow;

namespace Accelerator.Modules.SearchModule.UserControls
{
    #region Visibility converters

    /// <summary>
    /// Converter for controlling the visibility of the view templates in the CustomSearchAttributes photo user control
    /// </summary>
    [ValueConversion(typeof(DataRowView), typeof(Visibility))]
    public class SearchAttributeControlVisibilityConverter : IValueConverter
    {
        /// <summary>
        /// By giving the data source and the attribute type we can find out what type of attribute it is and what the value should be
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The binding has no Path, so value is the whole attribute row, not a single field.
            DataRowView dataRowView = value as DataRowView;

            CustomAttributeRow customSearchAttributesRow = null;
            if (dataRowView != null)
            {
                customSearchAttributesRow = dataRowView.Row as CustomAttributeRow;
            }

            // The parameter names the control asking about visibility; the switch below decides
            // whether this attribute's Type and DataType match it.
            string attributeAppearance = parameter as String;

            // Any other target type, a non-row value or a missing parameter falls through to
            // Collapsed.
            if (customSearchAttributesRow != null && attributeAppearance != null && 
                targetType == typeof(Visibility))
            {
                bool visible = false;
                switch (attributeAppearance)
                {
                    // A date attribute is stored with SingleLineTextBox appearance, so DateRange,
                    // NumberRange and SingleLineTextBox are told apart only by DataType.
                    case "DateRange":
                        visible = customSearchAttributesRow.Type == (int)SearchCustomAttributeType.SingleLineText &&
                            customSearchAttributesRow.DataType == (int)SearchCustomAttributeDataType.Date;
                        break;
                    case "NumberRange":
                        visible = customSearchAttributesRow.Type == (int)SearchCustomAttributeType.SingleLineText &&
                            customSearchAttributesRow.DataType == (int)SearchCustomAttributeDataType.Number;
                        break;
                    case "SingleLineTextBox":
                        visible = customSearchAttributesRow.Type == (int)SearchCustomAttributeType.SingleLineText &&
                            customSearchAttributesRow.DataType == (int)SearchCustomAttributeDataType.String;
                        break;
                    // Multi-line, check box, radio button, list and drop-down cases test only
                    // Type, whatever the DataType.
                    case "MultiLineTextBox":
                        visible = customSearchAttributesRow.Type == (int)SearchCustomAttributeType.MultiLineText;
                        break;
                    case "CheckBoxes":
                        visible = customSearchAttributesRow.Type == (int)SearchCustomAttributeType.Checkbox;
                        break;
                    case "RadioButtons":
                        visible = customSearchAttributesRow.Type == (int)SearchCustomAttributeType.RadioButton;
                        break;
                    case "ListBox":
                        visible = customSearchAttributesRow.Type == (int)SearchCustomAttributeType.ListBox;
                        break;
                    case "DropDownListBox":
                        visible = customSearchAttributesRow.Type == (int)SearchCustomAttributeType.DropDownListBox;
                        break;
                    default:
                        // An unknown parameter name leaves visible false, so its control stays
                        // collapsed.
                        break;
                }

                if (visible)
                {
                    return Visibility.Visible;
                }
            }

            return Visibility.Collapsed;
        }

        /// <summary>
        /// You cannot convert backwards (from a property page control, back to the database)
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
    #endregion

    #region Value converters

    /// <summary>
    /// Convert between DateTime and particular formatted date and time string
    /// </summary>
    [ValueConversion(typeof(DataRowView), typeof(DateTime))]
    public class SearchAttributeDateRangeConverter : IValueConverter
    {
        /// <summary>
        /// The last row converted is cached so ConvertBack can read its DefaultValue. One instance
        /// is shared by every templated item, so it holds whichever row was converted most
        /// recently.
        /// </summary>
        private CustomAttributeRow m_attr; 

        /// <summary>
        /// Convert data source value to DateTime for display
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            DataRowView dataRowView = value as DataRowView;
            if (dataRowView != null)
            {
                // A non-row value keeps the row cached from the previous call instead of clearing
                // it.
                m_attr = dataRowView.Row as CustomAttributeRow;
            }

            string witch = parameter as string;

            // The target must be DateTime?, which is DatePicker.SelectedDate; only date attributes
            // give a value.
            if (m_attr == null || witch == null ||
                targetType != typeof(Nullable<DateTime>) || 
                m_attr.DataType != (int)SearchCustomAttributeDataType.Date)
            {
                return null;
            }

            bool repeatable = false;
            object defaultNull = null;
            object defaultMax = null;
            // The default value holds both ends of the range; defaultNull is the lower bound and
            // defaultMax the upper.
            CustomAttributeValidator.ParseAttributeValue((int)SearchCustomAttributeDataType.Date, m_attr.DefaultValue, 
                                                              ref repeatable, ref defaultNull, ref defaultMax);

            switch (witch)
            {
                case "From":
                    // A missing lower bound shows as the SQL minimum date, so the picker always
                    // has a value.
                    DateTime fromDate = defaultNull == null ? CurrentTimeZoneConversion.SQLMinDate : (DateTime)defaultNull;
                    return fromDate;
                case "To":
                    DateTime toDate = defaultMax == null ? CurrentTimeZoneConversion.SQLMaxDate : (DateTime)defaultMax;
                    return toDate;
            }

            return null;
        }

        /// <summary>
        /// Convert between a DateTime to the appropriate storage format string
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Uses the row cached by the last Convert, which may belong to another attribute when
            // several date rows share this converter.
            if (!(value is Nullable<DateTime>) || 
                m_attr == null || m_attr.DataType != (int)SearchCustomAttributeDataType.Date)
            {
                return null;
            }

            string witch = parameter as string;
            if (witch == null || targetType != typeof(string))
            {
                return null;
            }

            bool repeatable = false;
            object defaultNull = null;
            object defaultMax = null;
            CustomAttributeValidator.ParseAttributeValue((int)SearchCustomAttributeDataType.Date, m_attr.DefaultValue, 
                                                         ref repeatable, ref defaultNull, ref defaultMax);

            // Both bounds start from the stored default; only the edited end is replaced below.
            DateTime lowerBound = defaultNull == null ? CurrentTimeZoneConversion.SQLMinDate : (DateTime)defaultNull;
            DateTime upperBound = defaultMax == null ? CurrentTimeZoneConversion.SQLMaxDate : (DateTime)defaultMax;

            Nullable<DateTime> date = (Nullable<DateTime>)value;
            switch (witch)
            {
                case "From":
                    // A cleared picker gives null, which widens that end back to the SQL limit
                    // instead of storing an empty bound.
                    lowerBound = date.HasValue ? date.Value : CurrentTimeZoneConversion.SQLMinDate;
                    break;
                case "To":
                    upperBound = date.HasValue ? date.Value : CurrentTimeZoneConversion.SQLMaxDate;
                    break;
            }

            // Stores the range as two quoted dates joined by a colon, each formatted with
            // DateStorageFormat, which is the same form ParseAttributeValue reads.
            return string.Format("\"{0}\":\"{1}\"", lowerBound.ToString(CustomAttributeValidator.DateStorageFormat),
                                                    upperBound.ToString(CustomAttributeValidator.DateStorageFormat));
        }
    }

    /// <summary>
    /// Converts between string and the default value
    /// </summary>
    [ValueConversion(typeof(string), typeof(string))]
    public class DefaultValueSingleLineStringConverter : IValueConverter
    {   
        /// <summary>
        /// Convert string value to string for storage into the database
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (!(value is string) || targetType != typeof(string))
            {
                return null;
            }

            string attributeValue = (string)value;

            // First, look for an empty string in quotes (ie. ""), and change it to an empty string
            if (CustomAttributeValidator.IsEmptyInQuotes(attributeValue))
            {
                // A default of quoted nothing is shown as an empty box, not as two quote
                // characters.
                return "";
            }

            // Return as is
            return attributeValue;
        }

        /// <summary>
        /// Returns the value unchanged
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value;
        }
    }

    /// <summary>
    /// Converts between string and the default value
    /// </summary>
    [ValueConversion(typeof(string), typeof(string))]
    public class DefaultValueMultiLineStringConverter : IValueConverter
    {
        /// <summary>
        /// Convert the string value into a multiline string for display in the multiline textbox
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (!(value is string) || targetType != typeof(string))
            {
                return null;
            }

            string attributeValue = (string)value;

            // First, look for an empty string in quotes (ie. ""), and change it to an empty string
            if (CustomAttributeValidator.IsEmptyInQuotes(attributeValue))
            {
                return "";
            }

            // Break the valueData up into its multiline items
            string[] multilineItems = CommaSeparatedList.GetListItems(attributeValue, true);

            // And return a new string with each item on a new line. Remember to add the carriage return
            // for the multiline textbox!
            string multilineItemsDisplay = "";
            foreach(string item in multilineItems)
            {
                // Each item, the last one included, ends with CRLF, so the text always ends with a
                // line break.
                multilineItemsDisplay = multilineItemsDisplay + item + "\r\n";
            }

            return multilineItemsDisplay;
        }

        /// <summary>
        /// Returns the value unchanged
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value;
        }
    }

    #endregion
}
