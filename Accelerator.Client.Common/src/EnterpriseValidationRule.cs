using System;
using System.Windows.Controls;
using System.ComponentModel;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration;
using System.Text;
using System.Globalization;

namespace Accelerator.Client.Common
{
	/// <summary>
	/// EnterpriseValidationRule is a WPF <see cref="System.Windows.Controls.ValidationRule"/> that
	/// utilizes the Validation Application Block functionality present in 
	/// Enterprise Library to validate WPF bound values.
	/// </summary>
	public class EnterpriseValidationRule : ValidationRule, IValidationIntegrationProxy
	{
		private Validator _validator;
		protected Object value;

		/// <summary>
		/// Gets or sets the validator to use for validating the ValidationRule.
		/// </summary>
		public Validator DataValidator
		{
			get { return _validator; }
			set { _validator = value; }
		}

		/// <summary>
		/// The value is stored first because the integration proxy reads it back through
		/// GetRawValue during validation.
		/// </summary>
		public override System.Windows.Controls.ValidationResult Validate(Object value, System.Globalization.CultureInfo cultureInfo)
		{
			this.value = value;

			ValidationResults results = new ValidationResults();
			// An explicitly set DataValidator takes precedence over the configured type, property
			// and rule set.
			if (DataValidator != null)
			{
				results = DataValidator.Validate(value);
			}
			else
			{
				Validator integrationValidator = Accelerator_NewValidationIntegrationHelper_ExpectingFailure();
				if (integrationValidator != null)
				{
					results = integrationValidator.Validate(this);
				}
				else
				{
					// No validator could be resolved, so the value is treated as valid rather than
					// blocking input.
					return new System.Windows.Controls.ValidationResult(true, null);
				}
			}

			string errorString = FormatErrorMessage(results);

			return new System.Windows.Controls.ValidationResult(results.IsValid, errorString);
		}

		/// <summary>
		/// There's an undocumented behavior of WPF ValidationRules with Explicit binding paths, in that
		/// the property name can be left blank. 
		/// 
		/// If it's not blank then we should try creating a NewValidationIntegrationHelper, which should call Ok.
		/// 
		/// If it is blank: We should Still Validate Because Validation must still fire, and we need to throw the 
		/// InvalidOperationException back to the user if the rule name references a Rule and not a Rule Set.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private Validator Accelerator_NewValidationIntegrationHelper_ExpectingFailure()
		{
			Validator integrationValidator = null;

			try
			{
				ValidationIntegrationHelper helper = new ValidationIntegrationHelper(this);
				integrationValidator = helper.GetValidator();
			}
			catch (System.InvalidOperationException)
			{
				//Hiding the InvalidOperationException only if a property name is given and the property doesn't exist
				//Throws if a Ruleset doesn't exist too! That is expected.
				if (String.IsNullOrEmpty(PropertyName) || ((IValidationIntegrationProxy)this).ValidatedType.GetProperty(PropertyName) != null)
					throw;
			}

			return integrationValidator;
		}

		#region "Helpers"

		/// <summary>
		/// Produces one bulleted line per failure, separated by new lines; returns an empty string
		/// when results are valid.
		/// </summary>
		internal static string FormatErrorMessage(ValidationResults results)
		{
			var messages = new StringBuilder();

			if (!results.IsValid)
			{
				// Despite its name this flag becomes true after the first message and adds a
				// separator before every later one.
				var isFirst = false;

				foreach (Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResult result in results)
				{
					if (isFirst)
					{
						messages.Append(Environment.NewLine);
					}
					else
					{
						isFirst = true;
					}

					// Word Bullet
					messages.Append('•');
					messages.Append(' ');

					messages.Append(result.Message);
				}
			}

			return messages.ToString();
		}

		internal bool GetValue(out object value, out string valueAccessFailureMessage)
		{
			var integrationHelper = new ValidationIntegrationHelper(this);
			return integrationHelper.GetValue(out value, out valueAccessFailureMessage);
		}
		#endregion
		#region "Properties"
		private string sourceTypeName;
		private string propertyName;

		/// <summary>
		/// Gets or sets the type name.
		/// </summary>
		/// <value>The type name.</value>
		public string SourceTypeName
		{
			get { return sourceTypeName; }
			set { sourceTypeName = value; }
		}

		/// <summary>
		/// Gets or sets the name of the validated property.
		/// </summary>
		/// <value>The name of the validated property.</value>
		public string PropertyName
		{
			get { return propertyName; }
			set { propertyName = value; }
		}

		/// <summary>
		/// Gets or sets the name of the ruleset.
		/// </summary>
		/// <value>The name of the ruleset.</value>
		[DefaultValue("")]
		public string RulesetName
		{
			get
			{
				// A null rule set name is exposed as an empty string.
				if (rulesetName == null)
				{
					return string.Empty;
				}
				else
				{
					return rulesetName;
				}
			}

			set
			{
				rulesetName = value;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether to use configuration information
		/// </summary>
		/// <value>The specification source.</value>
		[DefaultValue(ValidationSpecificationSource.Configuration)]
		public ValidationSpecificationSource SpecificationSource
		{
			get { return specificationSource; }
			set { specificationSource = value; }
		}
		ValidationSpecificationSource specificationSource = ValidationSpecificationSource.Configuration;
		#endregion
		#region IValidationIntegrationProxy Members
		/// <summary>
		/// Occurs when [value convert].
		/// </summary>
		public event EventHandler<ValueConvertEventArgs> ValueConvert;
		string rulesetName = null;
		#endregion

		#region IValidationIntegrationProxy Members
		object IValidationIntegrationProxy.GetRawValue()
		{
			return value;
		}
		
		MemberValueAccessBuilder IValidationIntegrationProxy.GetMemberValueAccessBuilder()
		{
			return new PropertyMappedValidatorValueAccessBuilder();
		}
		
		void IValidationIntegrationProxy.PerformCustomValueConversion(ValueConvertEventArgs e)
		{
			if (ValueConvert != null)
			{
				ValueConvert(this, e);
			}
		}

		bool IValidationIntegrationProxy.ProvidesCustomValueConversion
		{
			get { return ValueConvert != null; }
		}

		string IValidationIntegrationProxy.Ruleset
		{
			get { return RulesetName; }
		}

		ValidationSpecificationSource IValidationIntegrationProxy.SpecificationSource
		{
			get { return SpecificationSource; }
		}

		string IValidationIntegrationProxy.ValidatedPropertyName
		{
			get { return PropertyName; }
		}

		System.Type IValidationIntegrationProxy.ValidatedType
		{
			get
			{
				// Throws when SourceTypeName is unset or cannot be resolved; callers in the helper
				// above depend on this exception.
				if (String.IsNullOrEmpty(sourceTypeName))
				{
					throw new InvalidOperationException("The source type name cannot be null.");
				}

				// Type.GetType with a plain name finds only types in the calling assembly or
				// mscorlib unless an assembly-qualified name is given.
				Type type = Type.GetType(SourceTypeName, false, false);

				if (type == null)
				{
					throw new InvalidOperationException(
						string.Format(CultureInfo.CurrentUICulture,
							"The source type could not be found for name \"{0}\".", 
							new object[]
                              {
                                  this.sourceTypeName
                              }
						  )
					);
				}
				
				return type;
			}
		}
		#endregion
	}

	#region "Helper Code"
	/// <summary>
	/// Only property access is supported; field and method members throw NotSupportedException.
	/// </summary>
	internal class PropertyMappedValidatorValueAccessBuilder : MemberValueAccessBuilder
	{
		protected override ValueAccess DoGetFieldValueAccess(System.Reflection.FieldInfo fieldInfo)
		{
			throw new System.NotSupportedException();
		}

		protected override ValueAccess DoGetMethodValueAccess(System.Reflection.MethodInfo methodInfo)
		{
			throw new System.NotSupportedException();
		}

		protected override ValueAccess DoGetPropertyValueAccess(System.Reflection.PropertyInfo propertyInfo)
		{
			return new PropertyMappedValidatorValueAccess(propertyInfo.Name);
		}
	}

	internal class PropertyMappedValidatorValueAccess : ValueAccess
	{
		private string propertyName;

		public PropertyMappedValidatorValueAccess(string propertyName)
		{
			this.propertyName = propertyName;
		}

		/// <summary>
		/// Returns the rule's value only when the requested property matches the rule's
		/// PropertyName; otherwise reports a mapping failure.
		/// </summary>
		public override bool GetValue(object source, out object value, out string valueAccessFailureMessage)
		{
			value = null;
			valueAccessFailureMessage = null;

			EnterpriseValidationRule validationRule = source as EnterpriseValidationRule;
			// The source is expected to be an EnterpriseValidationRule; any other source makes
			// validationRule null here.
			if (propertyName.Equals(validationRule.PropertyName))
			{
				return validationRule.GetValue(out value, out valueAccessFailureMessage);
			}
			else
			{
				valueAccessFailureMessage = string.Format(CultureInfo.CurrentUICulture, "The property name \"{0}\" is not mapped to validators in the naming context.", new object[] { this.propertyName });
				return false;
			}
		}

		public override string Key
		{
			get { return propertyName; }
		}
	}
	#endregion
}
