/*
 * Value converters for the custom attribute search bindings. Two of them turn an enum value into
 * the decimal string of its number and parse such strings back, using a default member (String or
 * All) for null input or any parse failure. The third is one-way and decides whether the input
 * control named by the binding parameter is visible for a given data type.
 */
namespace Accelerator.Modules.SearchModule.UserControls
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;

    using ALRIDEX.Accelerator.Interfaces;
    using Accelerator.Modules.SearchModule.Views;
    using Accelerator.Client.Common.Controls;

    using ALRIDEX.Accelerator.Common;
    using ALRIDEX.Accelerator.Messages;

    /// <summary>
    /// Converter between a custom attribute data type and its numeric string
    /// </summary>
    [ValueConversion(typeof(string), typeof(SearchCustomAttributeDataType))]
    public class DataTypeTagToEnumConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null value gives the String member's number; any other value must be a boxed
            // SearchCustomAttributeDataType for the cast below.
            string strCAType = ((int)SearchCustomAttributeDataType.String).ToString();

            if (value != null)
            {
                SearchCustomAttributeDataType customAttriType = (SearchCustomAttributeDataType)value;

                strCAType = ((int)customAttriType).ToString();
            }

            return strCAType;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A non-string value becomes null here, which Enum.Parse rejects, so it falls back to
            // String.
            string strCAType = value as string;
            SearchCustomAttributeDataType customAttriType = SearchCustomAttributeDataType.String;

            try
            {
                // Enum.Parse also accepts member names, and a numeric string matching no member
                // still parses to that number as the enum value.
                customAttriType = (SearchCustomAttributeDataType)Enum.Parse(typeof(SearchCustomAttributeDataType), strCAType);
            }
            catch
            {
                // Any failure, including null or empty input, gives String rather than an error in
                // the binding.
                customAttriType = SearchCustomAttributeDataType.String;
            }
            return customAttriType;
        }
    }

    /// <summary>
    /// Converter between a combine operator and its numeric string
    /// </summary>
    [ValueConversion(typeof(string), typeof(SearchTermMemberCombineOperator))]
    public class OperatorTagToEnumConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null value gives the All member's number; otherwise the value must be a boxed
            // SearchTermMemberCombineOperator.
            string strCAType = ((int)SearchTermMemberCombineOperator.All).ToString();

            if (value != null)
            {
                SearchTermMemberCombineOperator customAttriType = (SearchTermMemberCombineOperator)value;

                strCAType = ((int)customAttriType).ToString();
            }

            return strCAType;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string strCAType = value as string;
            SearchTermMemberCombineOperator customAttriType = SearchTermMemberCombineOperator.All;

            try
            {
                // Same parsing rules as DataTypeTagToEnumConverter: names or numbers are accepted,
                // and any exception falls back to All.
                customAttriType = (SearchTermMemberCombineOperator)Enum.Parse(typeof(SearchTermMemberCombineOperator), strCAType);
            }
            catch
            {
                customAttriType = SearchTermMemberCombineOperator.All;
            }
            return customAttriType;
        }
    }

    /// <summary>
    /// Converts a custom attribute data type into the visibility of the input control named by the parameter
    /// </summary>
    [ValueConversion(typeof(SearchCustomAttributeDataType), typeof(Visibility))]
    public class FreeFormSearchAttributeControlVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            string propertyName = parameter as string;
            // A null value or a non-string parameter hides the control.
            if (value == null || propertyName == null) return Visibility.Collapsed;
            SearchCustomAttributeDataType customAttributeDataType = (SearchCustomAttributeDataType)value;

            bool isVisible = false; 

            // SingleLineTextBox and Operator show only for String, DateRange only for Date,
            // NumberRange only for Number, and unknown names follow the String rule. For example,
            // Date with parameter Operator gives Collapsed.
            switch (propertyName)
            {
                case "SingleLineTextBox":
                case "Operator":
                    isVisible = (customAttributeDataType == SearchCustomAttributeDataType.String);
                    break;
                case "DateRange":
                    isVisible = (customAttributeDataType == SearchCustomAttributeDataType.Date);
                    break;
                case "NumberRange":
                    isVisible = (customAttributeDataType == SearchCustomAttributeDataType.Number);
                    break;
                default:
                    isVisible = (customAttributeDataType == SearchCustomAttributeDataType.String);
                    break;
            }

            return isVisible ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            // Visibility is never written back to the data type, so this converter only suits
            // one-way bindings.
            throw new NotSupportedException();
        }
    }

}
