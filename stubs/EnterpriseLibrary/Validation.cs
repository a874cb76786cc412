// Stand-in for the Enterprise Library (Validation block): only the members this project calls.
// Validators check a value and report each failure as a ValidationResult; validator attributes
// on a property give the validators that the integration helper runs for it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Text.RegularExpressions;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration;

namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    public class ValidationResult
    {
        public ValidationResult(string message, object target, string key, string tag, Validator validator)
        {
            Message = message;
            Target = target;
            Key = key;
            Tag = tag;
            Validator = validator;
        }

        public string Message { get; private set; }
        public object Target { get; private set; }
        public string Key { get; private set; }
        public string Tag { get; private set; }
        public Validator Validator { get; private set; }
    }

    public class ValidationResults : IEnumerable<ValidationResult>
    {
        private readonly List<ValidationResult> results = new List<ValidationResult>();

        public bool IsValid { get { return results.Count == 0; } }
        public int Count { get { return results.Count; } }

        public void AddResult(ValidationResult validationResult)
        {
            results.Add(validationResult);
        }

        public IEnumerator<ValidationResult> GetEnumerator() { return results.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return results.GetEnumerator(); }
    }

    public abstract class Validator
    {
        protected Validator(string messageTemplate, string tag)
        {
            MessageTemplate = messageTemplate;
            Tag = tag;
        }

        /// <summary>
        /// The failure message; {0} is the value, {1} the key, {2} the tag.
        /// </summary>
        public string MessageTemplate { get; set; }
        public string Tag { get; set; }

        public ValidationResults Validate(object target)
        {
            ValidationResults results = new ValidationResults();
            DoValidate(target, target, null, results);
            return results;
        }

        public abstract void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults);

        protected void LogValidationResult(ValidationResults validationResults, object objectToValidate, object target, string key)
        {
            string message = string.Format(CultureInfo.CurrentCulture, MessageTemplate, objectToValidate, key, Tag);
            validationResults.AddResult(new ValidationResult(message, target, key, Tag, this));
        }
    }

    [Flags]
    public enum ValidationSpecificationSource
    {
        Attributes = 1,
        Configuration = 2,
        Both = Attributes | Configuration
    }

    /// <summary>
    /// Reads the value of one member from an object.
    /// </summary>
    public abstract class ValueAccess
    {
        public abstract bool GetValue(object source, out object value, out string valueAccessFailureMessage);
        public abstract string Key { get; }
    }

    public abstract class MemberValueAccessBuilder
    {
        public ValueAccess GetPropertyValueAccess(PropertyInfo propertyInfo)
        {
            return DoGetPropertyValueAccess(propertyInfo);
        }

        protected abstract ValueAccess DoGetFieldValueAccess(FieldInfo fieldInfo);
        protected abstract ValueAccess DoGetMethodValueAccess(MethodInfo methodInfo);
        protected abstract ValueAccess DoGetPropertyValueAccess(PropertyInfo propertyInfo);
    }

    /// <summary>
    /// Base of the validator attributes: the message comes from MessageTemplate, or from the
    /// resource MessageTemplateResourceName of the strongly typed resource class MessageTemplateResourceType.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Method | AttributeTargets.Parameter,
        AllowMultiple = true, Inherited = false)]
    public abstract class ValidatorAttribute : Attribute
    {
        public string MessageTemplate { get; set; }
        public string MessageTemplateResourceName { get; set; }
        public Type MessageTemplateResourceType { get; set; }
        public string Tag { get; set; }

        public Validator CreateValidator()
        {
            Validator validator = DoCreateValidator();
            string template = GetMessageTemplate();
            if (template != null)
                validator.MessageTemplate = template;
            validator.Tag = Tag;
            return validator;
        }

        protected abstract Validator DoCreateValidator();

        private string GetMessageTemplate()
        {
            if (MessageTemplate != null)
                return MessageTemplate;
            if (MessageTemplateResourceName == null || MessageTemplateResourceType == null)
                return null;
            PropertyInfo property = MessageTemplateResourceType.GetProperty("ResourceManager",
                BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            ResourceManager resources = property != null
                ? (ResourceManager)property.GetValue(null, null)
                : new ResourceManager(MessageTemplateResourceType);
            return resources.GetString(MessageTemplateResourceName);
        }
    }

    /// <summary>
    /// Runs validators on every value; valid when all are.
    /// </summary>
    internal class AndCompositeValidator : Validator
    {
        private readonly List<Validator> validators;

        public AndCompositeValidator(IEnumerable<Validator> validators) : base(null, null)
        {
            this.validators = new List<Validator>(validators);
        }

        public override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            foreach (Validator validator in validators)
                validator.DoValidate(objectToValidate, currentTarget, key, validationResults);
        }
    }

    /// <summary>
    /// Reads a member through a ValueAccess and validates its value.
    /// </summary>
    internal class ValueAccessValidator : Validator
    {
        private readonly ValueAccess valueAccess;
        private readonly Validator valueValidator;

        public ValueAccessValidator(ValueAccess valueAccess, Validator valueValidator) : base(null, null)
        {
            this.valueAccess = valueAccess;
            this.valueValidator = valueValidator;
        }

        public override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            object value;
            string failureMessage;
            if (valueAccess.GetValue(objectToValidate, out value, out failureMessage))
                valueValidator.DoValidate(value, objectToValidate, valueAccess.Key, validationResults);
            else
                validationResults.AddResult(new ValidationResult(failureMessage, objectToValidate, valueAccess.Key, null, this));
        }
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    public class NotNullValidator : Validator
    {
        public NotNullValidator() : this("The value cannot be null.") { }
        public NotNullValidator(string messageTemplate) : base(messageTemplate, null) { }

        public override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            if (objectToValidate == null)
                LogValidationResult(validationResults, objectToValidate, currentTarget, key);
        }
    }

    /// <summary>
    /// Valid when the value's text matches the pattern; null is not valid.
    /// </summary>
    public class RegexValidator : Validator
    {
        private readonly Regex regex;

        public RegexValidator(string pattern) : this(pattern, "The value \"{0}\" does not match the pattern.") { }

        public RegexValidator(string pattern, string messageTemplate) : base(messageTemplate, null)
        {
            regex = new Regex(pattern);
        }

        public override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            if (objectToValidate == null || !regex.IsMatch(objectToValidate.ToString()))
                LogValidationResult(validationResults, objectToValidate, currentTarget, key);
        }
    }

    /// <summary>
    /// Valid when the text's length is within the bounds, both included; null is not valid.
    /// </summary>
    public class StringLengthValidator : Validator
    {
        private readonly int lowerBound;
        private readonly int upperBound;

        public StringLengthValidator(int lowerBound, int upperBound)
            : this(lowerBound, upperBound, "The length of the value must fall within the range.") { }

        public StringLengthValidator(int lowerBound, int upperBound, string messageTemplate) : base(messageTemplate, null)
        {
            this.lowerBound = lowerBound;
            this.upperBound = upperBound;
        }

        public override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            string text = objectToValidate as string;
            if (text == null || text.Length < lowerBound || text.Length > upperBound)
                LogValidationResult(validationResults, objectToValidate, currentTarget, key);
        }
    }

    public sealed class NotNullValidatorAttribute : ValidatorAttribute
    {
        protected override Validator DoCreateValidator()
        {
            return new NotNullValidator();
        }
    }

    public sealed class RegexValidatorAttribute : ValidatorAttribute
    {
        private readonly string pattern;

        public RegexValidatorAttribute(string pattern)
        {
            this.pattern = pattern;
        }

        protected override Validator DoCreateValidator()
        {
            return new RegexValidator(pattern);
        }
    }

    public sealed class StringLengthValidatorAttribute : ValidatorAttribute
    {
        private readonly int lowerBound;
        private readonly int upperBound;

        public StringLengthValidatorAttribute(int lowerBound, int upperBound)
        {
            this.lowerBound = lowerBound;
            this.upperBound = upperBound;
        }

        protected override Validator DoCreateValidator()
        {
            return new StringLengthValidator(lowerBound, upperBound);
        }
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Integration
{
    /// <summary>
    /// What an integration (such as a UI validation rule) hands the helper: the value, the type
    /// and property whose validators apply, and how the value is converted to the property's type.
    /// </summary>
    public interface IValidationIntegrationProxy
    {
        object GetRawValue();
        MemberValueAccessBuilder GetMemberValueAccessBuilder();
        void PerformCustomValueConversion(ValueConvertEventArgs e);
        bool ProvidesCustomValueConversion { get; }
        string Ruleset { get; }
        ValidationSpecificationSource SpecificationSource { get; }
        string ValidatedPropertyName { get; }
        Type ValidatedType { get; }
    }

    public class ValueConvertEventArgs : EventArgs
    {
        public ValueConvertEventArgs(object valueToConvert, Type targetType, object valueSource, string sourcePropertyName)
        {
            ValueToConvert = valueToConvert;
            TargetType = targetType;
            ValueSource = valueSource;
            SourcePropertyName = sourcePropertyName;
            ConvertedValue = valueToConvert;
        }

        public object ValueToConvert { get; private set; }
        public Type TargetType { get; private set; }
        public object ValueSource { get; private set; }
        public string SourcePropertyName { get; private set; }
        public object ConvertedValue { get; set; }
        public string ConversionErrorMessage { get; set; }
    }

    public class ValidationIntegrationHelper
    {
        private readonly IValidationIntegrationProxy proxy;
        private readonly PropertyInfo property;

        /// <exception cref="InvalidOperationException">The property to validate is not named, or the type has no such property.</exception>
        public ValidationIntegrationHelper(IValidationIntegrationProxy proxy)
        {
            this.proxy = proxy;
            string propertyName = proxy.ValidatedPropertyName;
            if (string.IsNullOrEmpty(propertyName))
                throw new InvalidOperationException("The name of the property to validate is not set.");
            Type type = proxy.ValidatedType;
            property = type.GetProperty(propertyName);
            if (property == null)
                throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture,
                    "The type \"{0}\" has no property \"{1}\".", type.FullName, propertyName));
        }

        /// <summary>
        /// The validator of the proxy's value: the property's validator attributes (all in the
        /// default rule set) where the specification source takes attributes. Validation rules are
        /// not read from configuration.
        /// </summary>
        public Validator GetValidator()
        {
            List<Validator> validators = new List<Validator>();
            // Validator attributes in this stub have no Ruleset property, so a named rule set
            // yields no attribute validators at all. The real block keeps the attributes whose
            // Ruleset matches the proxy's rule set.
            if ((proxy.SpecificationSource & ValidationSpecificationSource.Attributes) != 0 && string.IsNullOrEmpty(proxy.Ruleset))
            {
                foreach (ValidatorAttribute attribute in property.GetCustomAttributes(typeof(ValidatorAttribute), false))
                    validators.Add(attribute.CreateValidator());
            }
            ValueAccess valueAccess = proxy.GetMemberValueAccessBuilder().GetPropertyValueAccess(property);
            return new ValueAccessValidator(valueAccess, new AndCompositeValidator(validators));
        }

        /// <summary>
        /// The proxy's raw value converted to the property's type, by the proxy's own conversion
        /// where it has one, else by the type's converter.
        /// </summary>
        public bool GetValue(out object value, out string valueAccessFailureMessage)
        {
            object raw = proxy.GetRawValue();
            valueAccessFailureMessage = null;
            if (proxy.ProvidesCustomValueConversion)
            {
                ValueConvertEventArgs e = new ValueConvertEventArgs(raw, property.PropertyType, proxy, property.Name);
                proxy.PerformCustomValueConversion(e);
                value = e.ConvertedValue;
                valueAccessFailureMessage = e.ConversionErrorMessage;
                return valueAccessFailureMessage == null;
            }
            if (raw == null || property.PropertyType.IsInstanceOfType(raw))
            {
                value = raw;
                return true;
            }
            try
            {
                value = TypeDescriptor.GetConverter(property.PropertyType).ConvertFrom(null, CultureInfo.CurrentCulture, raw);
                return true;
            }
            catch (Exception ex)
            {
                value = null;
                valueAccessFailureMessage = string.Format(CultureInfo.CurrentCulture,
                    "The value \"{0}\" could not be converted to {1}: {2}", raw, property.PropertyType.Name, ex.Message);
                return false;
            }
        }
    }
}
