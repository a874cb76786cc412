using System.ComponentModel;

namespace Accelerator.Client.Common
{
    /// <summary>
    /// The validation state of one input field: its severity and message, shown by the field's
    /// marker while the validation is relevant. A plain validation is set by its presenter;
    /// <see cref="AccStringValidation"/> checks a bound value itself.
    /// </summary>
    public class AccValidation : INotifyPropertyChanged
    {
        private readonly string _fieldID;
        private readonly string _defaultDescription;
        private string _fieldName;
        private ValidateSeverity _severity;
        private string _description;
        private bool _relevant = true;

        /// <param name="fieldID">The field's key, as a server validation failure names it (such as "tblRoles.RoleName").</param>
        /// <param name="fieldName">The field's label, as the view shows it.</param>
        public AccValidation(string fieldID, string fieldName)
            : this(fieldID, fieldName, ValidateSeverity.None, string.Empty)
        {
        }

        public AccValidation(string fieldID, string fieldName, ValidateSeverity severity, string description)
        {
            _fieldID = fieldID;
            _fieldName = fieldName;
            _severity = severity;
            _description = description;
            _defaultDescription = description;
        }

        public string FieldID
        {
            get { return _fieldID; }
        }

        public string FieldName
        {
            get { return _fieldName; }
            set { _fieldName = value; SendPropertyChanged("FieldName"); }
        }

        public ValidateSeverity Severity
        {
            get { return _severity; }
            set { _severity = value; SendPropertyChanged("Severity"); }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; SendPropertyChanged("Description"); }
        }

        /// <summary>
        /// Whether the field takes part in validation now; an irrelevant validation neither shows
        /// nor counts as an error.
        /// </summary>
        public bool Relevant
        {
            get { return _relevant; }
            set { _relevant = value; SendPropertyChanged("Relevant"); }
        }

        /// <summary>
        /// Clears the state, so that the presenter's own checks start afresh; with checkValue
        /// a validation that checks a value sets the state from it.
        /// </summary>
        public virtual void Validate(bool checkValue)
        {
            Severity = ValidateSeverity.None;
            Description = _defaultDescription;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void SendPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
