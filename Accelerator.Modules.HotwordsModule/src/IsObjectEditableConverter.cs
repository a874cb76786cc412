/*
 * Value converter that gives true for the Edit and Create activities and false otherwise. A null
 * value, a View value or a value that is not a HotwordsActivity all give false. It only works one
 * way.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Accelerator.Modules.HotwordsModule.Views.Hotwords;

namespace Accelerator.Modules.HotwordsModule
{
    public class IsObjectEditableConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is HotwordsActivity)
            {
                switch ((HotwordsActivity) (value ?? HotwordsActivity.View))
                {
                    case HotwordsActivity.Edit:
                    case HotwordsActivity.Create:
                        return true;
                }
            }

            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Converting back always throws, so any binding that uses this converter must be
            // one-way.
            throw new NotSupportedException();
        }

        #endregion
    }
}
