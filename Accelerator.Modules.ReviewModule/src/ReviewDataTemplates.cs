/*
 * Value converters for the review UI's bindings. They pick a tree icon path for a case node, show
 * an element only when two bound values are equal, resolve a default-font marker to the system
 * message font, enforce a minimum size, and map a flag to a dock side. All of them are one-way.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using System.Globalization;
using ALRIDEX.Accelerator.Interfaces;


namespace Accelerator.Client.Review
{
    #region Converters

    public class CaseIconConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType,
            object parameter, CultureInfo culture)
        {
            // Expects exactly a CaseEntity followed by an expanded flag; anything else yields no
            // icon.
            if (values == null || values.Length < 2 || !(values[0] is CaseEntity) || !(values[1] is bool))
                return null;

            var caseEntity = (CaseEntity)values[0];
            var expanded = (bool)values[1];

            // Order matters: exception cases win over the departments case, which wins over
            // folders. Only the remaining cases depend on the expanded flag.
            if (caseEntity.IsException)
                return "icons/icn_ExceptionReviewer_16.png";
            else if (caseEntity.ID == CaseConstants.DepartmentsCaseID)
                return "Icons/icn_AllDepartments_16.png";
            else if (caseEntity.FolderType == ALRIDEX.Accelerator.Case.FolderType.Folder)
            {
                if (!caseEntity.IsUnLinkedFolder)
                    return "Icons/icn_Folders_rollovr_16.png";
                return "Icons/icn_UnlinkdFoldr_16.png";
            }
            else if (!expanded)
                return "icons/icn_Department_16.png";
            else
                return "icons/icn_CaseOpen_16.png";
        }

        // No need to implement converting back on a one-way binding
        public object[] ConvertBack(object value, Type[] targetTypes,
            object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    public class VisibleIfEqualConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType,
            object parameter, CultureInfo culture)
        {
            // Two null values count as unequal, so the element stays collapsed until both bindings
            // have values.
            if (values.Length == 2 && values[0] != null && values[1] != null && values[0].Equals(values[1]))
                return Visibility.Visible;
            else
                return Visibility.Collapsed;
        }

        public object[] ConvertBack(object value, Type[] targetTypes,
            object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }


    [ValueConversion(typeof(string), typeof(string))]
    public class DefaultFontConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType,
            object parameter, CultureInfo culture)
        {
            if (!(value is string))
                return null;

            string fontType = (string)value;
            // The marker is matched without regard to case and is replaced by the system message
            // font's family name; any other string passes through unchanged.
            if (string.Compare(fontType, "[[[Default]]]", StringComparison.InvariantCultureIgnoreCase) == 0)
                return SystemFonts.MessageFontFamily.Source;

            return fontType;
        }
    }

    /// <summary>
    /// A converter that ensures that the value passed is always at least as big as the converter parameter
    /// </summary>
    [ValueConversion(typeof(double), typeof(double))]
    public class MinimumDoubleConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType,
            object parameter, CultureInfo culture)
        {
            if (!(value is double))
                return value;

            double dblValue;
            // The parameter is parsed with invariant culture. Example: value 12 with parameter
            // "20" gives 20; with an unparseable parameter the value is returned unchanged.
            if (double.TryParse(parameter.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out dblValue))
                return Math.Max((double)value, dblValue);

            return value;
        }
    }


    [ValueConversion(typeof(bool), typeof(Dock))]
    public class BoolToDockTopConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType,
            object parameter, CultureInfo culture)
        {
            if (!(value is bool))
                return value;

            // True docks at the top and false at the bottom; a non-bool value is passed through
            // unchanged above.
            return (bool)value ? Dock.Top : Dock.Bottom;
        }

    }

    #endregion
}
