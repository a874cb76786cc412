using System;
using System.Windows.Data;
using ALRIDEX.Accelerator.LegalHold;

namespace Accelerator.Modules.CaseAdministrationModule
{
  /// <summary>
  /// Shows a case's legal hold state as a check box: checked when holds are enabled; checking or
  /// unchecking gives Enabled or Disabled back.
  /// </summary>
  [ValueConversion(typeof(LegalHoldState), typeof(bool))]
  public class HoldStateConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      return value is LegalHoldState && (LegalHoldState)value == LegalHoldState.Enabled;
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      return true.Equals(value) ? LegalHoldState.Enabled : LegalHoldState.Disabled;
    }
  }
}
