/*
 * Turns a resource key into the VisualBrush registered under it, found through the application's
 * main window resources; ConvertBack always yields an empty string.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows;
using System.Windows.Controls;

namespace Accelerator.Client.Common.Converters
{
    #region StringToVisualBrushConverter

    [ValueConversion(typeof(string), typeof(VisualBrush))]
    public class StringToVisualBrushConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // TryFindResource returns null for a missing key, and the "as" cast gives null for a
            // resource that is not a VisualBrush, so the binding gets null in both cases.
            return Accelerator.Client.Common.Application.AccApplication.Current.MainWindow.TryFindResource(value) as VisualBrush;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return string.Empty;
        }
    }
    #endregion //StringToVisualBrushConverter
}
