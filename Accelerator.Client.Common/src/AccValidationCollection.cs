using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Globalization;
using ALRIDEX.Accelerator.Common;

namespace Accelerator.Client.Common
{
    /// <summary>
    /// The validations of one form: validated together before a save, and marked from a
    /// validation failure that the server reports for their fields.
    /// </summary>
    public class AccValidationCollection : ObservableCollection<AccValidation>
    {
        /// <summary>
        /// Validates every validation (see <see cref="AccValidation.Validate"/>).
        /// </summary>
        public void Validate(bool checkValues)
        {
            foreach (AccValidation validation in this)
            {
                validation.Validate(checkValues);
            }
        }

        /// <summary>
        /// True when a relevant validation has an error.
        /// </summary>
        public bool ContainsErrors
        {
            get
            {
                foreach (AccValidation validation in this)
                {
                    if (validation.Relevant && validation.Severity == ValidateSeverity.Error)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Where the exception (or one it wraps) is a server validation failure naming fields of
        /// this collection, marks those fields with the message, its placeholders filled in, and
        /// returns true; false otherwise.
        /// </summary>
        public bool HandleServerException(Exception exception, string message)
        {
            AccServerValidationFailedException failure = null;
            for (Exception e = exception; e != null && failure == null; e = e.InnerException)
            {
                failure = e as AccServerValidationFailedException;
            }
            if (failure == null)
            {
                return false;
            }

            string fieldIDs = failure.Data[AccServerValidationFailedException.DataKeys.FieldIDs] as string;
            if (string.IsNullOrEmpty(fieldIDs))
            {
                return false;
            }

            ArrayList placeholders = failure.Data[AccServerValidationFailedException.DataKeys.Placeholders] as ArrayList;
            string text = placeholders == null ? message : string.Format(CultureInfo.CurrentCulture, message, placeholders.ToArray());

            bool handled = false;
            foreach (string fieldID in fieldIDs.Split(','))
            {
                foreach (AccValidation validation in this)
                {
                    if (string.Equals(validation.FieldID, fieldID.Trim(), StringComparison.OrdinalIgnoreCase))
                    {
                        validation.Relevant = true;
                        validation.Severity = ValidateSeverity.Error;
                        validation.Description = text;
                        handled = true;
                    }
                }
            }
            return handled;
        }
    }
}
