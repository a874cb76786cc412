/*
 * One-way binding converter that turns a CaseEntity into its display name through
 * CaseDisplayUtils, giving the "parent: name" form for exception cases; any other value, including
 * null, converts to null.
 */
using System;
using System.Windows.Data;
using Accelerator.Modules.CaseAdministrationModule.Views;

namespace Accelerator.Modules.CaseAdministrationModule
{
  [ValueConversion(typeof(ALRIDEX.Accelerator.Interfaces.CaseEntity), typeof(String))]
  public class CaseNameConverter : OneWayConverter
  {
    public override object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      ALRIDEX.Accelerator.Interfaces.CaseEntity ce = value as ALRIDEX.Accelerator.Interfaces.CaseEntity;

      if (null == ce)
      {
        return null;
      }

      return CaseDisplayUtils.GetCaseDisplayName(ce); 
    }
  }
}
