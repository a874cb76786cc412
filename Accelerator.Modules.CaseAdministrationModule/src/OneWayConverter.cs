/*
 * Abstract base for binding converters used in one direction only: subclasses supply Convert,
 * while ConvertBack returns null.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Accelerator.Modules.CaseAdministrationModule
{
  public abstract class OneWayConverter : IValueConverter
  {
    public abstract object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture);
    
    /// <summary>
    /// Ignores every argument.
    /// </summary>
    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      return null;
    }
  }
}
