/*
 * Turns a boolean binding value into a localized status string for display. The enabled and
 * disabled texts are looked up once for each converter instance, when it is constructed.
 * Converting the text back to a boolean is not supported.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using ALRIDEX.Accelerator.Messages;

namespace Accelerator.Modules.RuleBuilder
{
    public class BooleanToStatusConverter : IValueConverter
    {
        private string ENABLED_STRING = MyRes.Get("Status_Enabled");
        private string DISABLED_STRING = MyRes.Get("Status_Disabled");

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The unboxing cast throws if the bound value is null or is not a bool.
            bool enabled = (bool)value;
            string retValue = DISABLED_STRING;
            
            if (enabled)
            {
                retValue = ENABLED_STRING;
            }
            else
            {
                retValue = DISABLED_STRING;
            }

            return retValue;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
