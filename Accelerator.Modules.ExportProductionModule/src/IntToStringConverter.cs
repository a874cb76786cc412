/*
 * Converts integers to text for WPF bindings. Values below 1 display as the converter parameter
 * text, or blank when there is none. Text converts back to an int, with -1 standing for blank,
 * placeholder or unparseable input.
 */
using System;
using System.Windows.Data;
using System.Text;
using ALRIDEX.Accelerator.Common;

namespace Accelerator.Modules.ExportProductionModule {
    public class IntToStringConverter : IValueConverter {
        #region IValueConverter Members

        /// <summary>
        /// Example: 0 with parameter "None" yields "None", and 5 yields "5". The cast on value
        /// throws if the source is not a boxed int, because nothing here catches it.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture) {
            string conv = "";
            if (parameter != null) {
                conv = (string)parameter;
            }
            int iVal = (int)value;
            if (iVal < 1) {
                return conv;
            } else {
                return value.ToString();
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture) {
            try {
                string conv = "";
                if (parameter != null) {
                    conv = (string)parameter;
                }
                string sVal = (string)value;
                // Matching the placeholder also gives -1, so a source of 0 shown as the
                // placeholder comes back as -1, not 0.
                if (sVal == string.Empty || sVal == conv) {
                    return -1;
                } else {
                    try {
                        // FormKD folds compatibility characters, so full-width "１２" becomes "12"
                        // and parses to 12.
                        if (!value.ToString().IsNormalized(NormalizationForm.FormKD)) {
                            return int.Parse(value.ToString().Normalize(NormalizationForm.FormKD));
                        } else {
                            return int.Parse(value.ToString());
                        }
                    } catch (Exception exc) {
                        ATrace.WriteLine(this, exc);
                        return -1;
                    }
                }
            } catch {
                return -1;
            }
        }

        #endregion
    }
}
