/*
 * Holds the editable state of one rule condition as bindable properties: the chosen attribute,
 * operator and value, the free-text input, the condition operand, the stemming choice, the date
 * range, the edit mode and UI flags. Each setter stores its field and then raises PropertyChanged
 * with the property name. Setting InputValue also sets TrimmedInputValue, which derives a
 * comma-separated copy from InputValue, and reading CustomAttribute adds the custom prefix to its
 * stored text. ConditionStemmingOption pairs a display text with a flag, and Operand pairs a
 * display name with an internal name. Clone on RuleConditionEntity and Operand gives shallow
 * copies cut off from subscribers, and equality for both is by reference.
 */
using System;
using System.ComponentModel;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Messages;

namespace Accelerator.Client.Common
{
    public class RuleConditionEntity : INotifyPropertyChanged, IEquatable<RuleConditionEntity>, ICloneable
    {
        public event PropertyChangedEventHandler PropertyChanged;
        const string BLANKVALUE_TEMPLATE = "BlankValueTemplate";
        const string CUSTOM_PREFIX = "Custom.{0}";
        /// <summary>
        /// Default Constructor .
        /// </summary>
        public RuleConditionEntity()
            : base()
        {
        }
        /// <summary>
        /// Calls default constructor and Initializes the class members.
        /// </summary>
        /// <param name="ruleattributeEntity"></param>
        public RuleConditionEntity(RuleAttributeEntity ruleattributeEntity)
            : this()
        {
            // Assigns the field directly, so no PropertyChanged is raised here; no handler can be
            // attached before construction ends anyway.
            this.selectedAttribute = ruleattributeEntity;
        }

        /// <summary>
        /// Get or set properties
        /// </summary>
        RuleAttributeEntity selectedAttribute;
        public RuleAttributeEntity SelectedAttribute
        {
            get
            {
                return this.selectedAttribute;
            }
            set
            {
                this.selectedAttribute = value;
                this.OnPropertyChanged("SelectedAttribute");
            }
        }

        string customAttribute = string.Empty;
        public string CustomAttribute
        {
            get
            {
                //Append Custom -- if not already
                if (customAttribute != string.Empty && !customAttribute.Contains(AcceleratorInterfacesResource.CustomAttribute_PrefixText))
                {
                    // The getter rewrites the stored field itself and raises no PropertyChanged.
                    // The check is Contains, not a start match, so text that already holds the
                    // prefix text anywhere is left as is, and an empty value stays empty. Example:
                    // with prefix text P, a stored "Dept" is returned and kept as "P.Dept", and
                    // later reads return "P.Dept" unchanged.
                    customAttribute = AcceleratorInterfacesResource.CustomAttribute_PrefixText + "." + customAttribute;
                }
                return this.customAttribute;
            }
            set
            {
                // Stores the raw text; the prefix is only added on a later read.
                this.customAttribute = value;
                this.OnPropertyChanged("CustomAttribute");
            }
        }

        /// <summary>
        /// Get or set properties
        /// </summary>
        OperatorEntity selectedOperator;
        public OperatorEntity SelectedOperator
        {
            get
            {
                return this.selectedOperator;
            }
            set
            {
                this.selectedOperator = value;
                this.OnPropertyChanged("SelectedOperator");
            }
        }

        /// <summary>
        /// Get or set properties
        /// </summary>
        ValueEntity selectedValue;
        public ValueEntity SelectedValue
        {
            get
            {
                return this.selectedValue;
            }
            set
            {
                this.selectedValue = value;
                this.OnPropertyChanged("SelectedValue");
            }
        }

        /// <summary>
        /// Get or set properties
        /// </summary>
        string inputValue = string.Empty;
        public string InputValue
        {
            get
            {
                return this.inputValue;
            }
            set
            {
                this.inputValue = value;
                // This must come after inputValue is stored, because the TrimmedInputValue setter
                // reads InputValue; the TrimmedInputValue notification therefore fires before the
                // InputValue one.
                TrimmedInputValue = inputValue;
                this.OnPropertyChanged("InputValue");
            }
        }


        string trimmedInputValue;
        public string TrimmedInputValue
        {
            get
            {
                return this.trimmedInputValue;
            }
            set
            {
                // The assigned value is kept only until the branch below replaces it, since both
                // branches derive the result from InputValue; assigning TrimmedInputValue directly
                // just recomputes it. InputValue has to be non-null here because Contains is
                // called on it.
                this.trimmedInputValue = value;
                //delimit date values with a comma as user inputs them with line breaks
                if (InputValue.Contains(Environment.NewLine))
                {
                    // Only the exact Environment.NewLine sequence is replaced. Example: "a", a
                    // NewLine, then "b" becomes "a,b"; a single-line value is copied unchanged.
                    trimmedInputValue = InputValue.Replace(Environment.NewLine, ",");
                }
                else
                {
                    trimmedInputValue = InputValue;
                }
                this.OnPropertyChanged("TrimmedInputValue");
            }
        }


        /// <summary>
        /// Get or set properties
        /// </summary>
        Operand selectedCondition;
        public Operand SelectedCondition
        {
            get
            {
                return this.selectedCondition;
            }
            set
            {
                this.selectedCondition = value;
                this.OnPropertyChanged("SelectedCondition");
            }
        }

        /// <summary>
        /// Get or set properties
        /// </summary>
        ConditionStemmingOption stemmingOption;
        public ConditionStemmingOption StemmingOption
        {
            get
            {
                return this.stemmingOption;
            }
            set
            {
                this.stemmingOption = value;
                this.OnPropertyChanged("StemmingOption");
            }
        }

        /// <summary>
        /// Get or set properties
        /// </summary>
        bool isEditable;
        public bool IsEditable
        {
            get
            {
                return this.isEditable;
            }
            set
            {
                this.isEditable = value;
                this.OnPropertyChanged("IsEditable");
            }
        }


        /// <summary>
        /// Get or set properties
        /// </summary>
        bool showCondition;
        public bool ShowCondition
        {
            get
            {
                return this.showCondition;
            }
            set
            {
                this.showCondition = value;
                this.OnPropertyChanged("ShowCondition");
            }
        }

        /// <summary>
        /// Get or set properties
        /// </summary>
        bool isValid;
        public bool IsValid
        {
            get
            {
                return this.isValid;
            }
            set
            {
                this.isValid = value;
                this.OnPropertyChanged("IsValid");
            }
        }

        private DateTime? startDate = null;

        public DateTime? StartDate
        {
            get
            {
                return startDate;
            }
            set
            {
                startDate = value;
                OnPropertyChanged("StartDate");
            }
        }

        private DateTime? endDate = null;

        public DateTime? EndDate
        {
            get
            {
                return endDate;
            }
            set
            {
                endDate = value;
                OnPropertyChanged("EndDate");
            }
        }

        /// <summary>
        /// MaxDate and MinDate are taken from CurrentTimeZoneConversion when the object is created
        /// and have no setter, so they never change and never raise PropertyChanged.
        /// </summary>
        private DateTime? maxDate = CurrentTimeZoneConversion.SQLMaxDate;
        public DateTime? MaxDate
        {
            get
            {
                return maxDate;
            }
        }

        private DateTime? minDate = CurrentTimeZoneConversion.SQLMinDate;
        public DateTime? MinDate
        {
            get
            {
                return minDate;
            }
        }

        /// <summary>
        /// Get or set properties
        /// </summary>
        Modes ruleConditionMode;
        public Modes RuleConditionMode
        {
            get
            {
                return this.ruleConditionMode;
            }
            set
            {
                this.ruleConditionMode = value;
                this.OnPropertyChanged("RuleConditionMode");
            }
        }


        /// <summary>
        /// Starts empty; this class only stores and announces it and formats nothing with it.
        /// </summary>
        string currentCultureDateTimeFormat = string.Empty;
        public string CurrentCultureDateTimeFormat
        {
            get
            {
                return currentCultureDateTimeFormat;
            }
            set
            {
                currentCultureDateTimeFormat = value;
                OnPropertyChanged("CurrentCultureDateTimeFormat");
            }
        }

        /// <summary>
        /// Raises the event only when at least one handler is attached; being virtual, a derived
        /// class can override how notification is sent.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Shallow copy. Referenced entities such as SelectedAttribute and SelectedValue are shared
        /// with the original. The PropertyChanged delegate is cleared, so the original's
        /// subscribers do not hear changes made on the clone.
        /// </summary>
        public object Clone()
        {
            RuleConditionEntity copy = (RuleConditionEntity)this.MemberwiseClone();
            copy.PropertyChanged = null;
            return copy;
        }

        /// <summary>
        /// Reference identity only: a copy from Clone holds the same values but is not Equal to its
        /// source, and null is never Equal.
        /// </summary>
        public bool Equals(RuleConditionEntity other)
        {
            return ReferenceEquals(this, other);
        }

        /// <summary>
        /// The numbers are given explicitly, 0 to 3, so each member keeps its value if members are
        /// reordered.
        /// </summary>
        public enum Modes
        {
            Insert = 0,
            Update = 1,
            ReadOnly = 2,
            Incomplete = 3
        }

    }


    /// <summary>
    /// Plain holder with no PropertyChanged, so changing its properties on an instance already
    /// assigned to RuleConditionEntity.StemmingOption notifies no one; only assigning a new
    /// instance raises StemmingOption.
    /// </summary>
    public class ConditionStemmingOption
    {
        bool isStemmingOn;
        string stemmingOptionDisplayName = string.Empty;

        public ConditionStemmingOption(string stemmingText, bool stemmingOption)
        {
            this.stemmingOptionDisplayName = stemmingText;
            this.isStemmingOn = stemmingOption;
        }
        public string StemmingOptionDisplayName
        {
            get
            {
                return this.stemmingOptionDisplayName;
            }
            set
            {
                this.stemmingOptionDisplayName = value;
            }
        }
        public bool IsStemmingOn
        {
            get
            {
                return this.isStemmingOn;
            }
            set
            {
                this.isStemmingOn = value;
            }
        }
    }

    /// <summary>
    /// Both names start as empty strings and each setter raises PropertyChanged with its property
    /// name.
    /// </summary>
    public class Operand : INotifyPropertyChanged, IEquatable<Operand>, ICloneable
    {
        string internalName = string.Empty;
        public string DisplayName
        {
            get
            {
                return this.displayName;
            }
            set
            {
                this.displayName = value;
                this.OnPropertyChanged("DisplayName");
            }
        }

        public string InternalName
        {
            get
            {
                return this.internalName;
            }
            set
            {
                this.internalName = value;
                this.OnPropertyChanged("InternalName");
            }
        }

        string displayName = string.Empty;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// MemberwiseClone also copies the event's delegate field, so without clearing it the
        /// original's handlers would receive the copy's changes, with the copy as sender.
        /// </summary>
        public object Clone()
        {
            Operand copy = (Operand)this.MemberwiseClone();
            copy.PropertyChanged = null;
            return copy;
        }

        public bool Equals(Operand other)
        {
            return ReferenceEquals(this, other);
        }
    }

}
