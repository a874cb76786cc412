using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace Accelerator.Client.Common
{
    /// <summary>
    /// Validates the text at a property path of its owner (a view data model), such as
    /// "ActiveRole.Data.Name": a blank text gives the blank severity, a text must match each
    /// predicate and pass the validator attributes of the property it is read from.
    /// </summary>
    public class AccStringValidation : AccValidation
    {
        private readonly object _owner;
        private readonly string _path;
        private readonly ValidateSeverity _blankSeverity;
        private readonly string _blankMessage;
        private readonly AccValidationPredicate[] _predicates;

        /// <param name="owner">The object the path starts from.</param>
        /// <param name="path">Property names separated by dots.</param>
        /// <param name="fieldID">The field's key, as a server validation failure names it.</param>
        /// <param name="fieldName">The field's label.</param>
        /// <param name="blankSeverity">What a blank text gives: None where the field may stay blank.</param>
        /// <param name="blankMessage">The message for a blank text; empty for the standard one naming the field.</param>
        public AccStringValidation(object owner, string path, string fieldID, string fieldName, ValidateSeverity blankSeverity, string blankMessage, params AccValidationPredicate[] predicates)
            : base(fieldID, fieldName)
        {
            _owner = owner;
            _path = path;
            _blankSeverity = blankSeverity;
            _blankMessage = blankMessage;
            _predicates = predicates ?? new AccValidationPredicate[0];
        }

        public override void Validate(bool checkValue)
        {
            base.Validate(checkValue);
            if (!checkValue)
            {
                return;
            }

            PropertyInfo property;
            object value = GetValue(out property);
            string text = GetText(value);

            if (text.Trim().Length == 0)
            {
                if (_blankSeverity != ValidateSeverity.None)
                {
                    Severity = _blankSeverity;
                    Description = GetBlankMessage();
                }
                return;
            }

            foreach (AccValidationPredicate predicate in _predicates)
            {
                if (!predicate.IsMatch(text))
                {
                    Severity = ValidateSeverity.Error;
                    Description = predicate.Message;
                    return;
                }
            }

            if (property != null)
            {
                foreach (ValidatorAttribute attribute in property.GetCustomAttributes(typeof(ValidatorAttribute), true))
                {
                    foreach (ValidationResult result in attribute.CreateValidator().Validate(value))
                    {
                        Severity = ValidateSeverity.Error;
                        Description = result.Message;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// The value at the path, and the property it is read from; null where a step is missing.
        /// </summary>
        private object GetValue(out PropertyInfo property)
        {
            property = null;
            object current = _owner;
            foreach (string name in _path.Split('.'))
            {
                if (current == null)
                {
                    return null;
                }
                property = current.GetType().GetProperty(name);
                if (property == null)
                {
                    return null;
                }
                current = property.GetValue(current, null);
            }
            return current;
        }

        private static string GetText(object value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            ICollection collection = value as ICollection;
            if (collection != null)
            {
                return collection.Count == 0 ? string.Empty : collection.Count.ToString(CultureInfo.CurrentCulture);
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        private string GetBlankMessage()
        {
            if (!string.IsNullOrEmpty(_blankMessage))
            {
                return _blankMessage;
            }
            string kind = _blankSeverity == ValidateSeverity.Error ? "Error" : "Warning";
            if (string.IsNullOrEmpty(FieldName))
            {
                return CRes.Get("FieldUnnamedBlank" + kind);
            }
            return string.Format(CultureInfo.CurrentCulture, CRes.Get("FieldNamedBlank" + kind), FieldName);
        }
    }
}
