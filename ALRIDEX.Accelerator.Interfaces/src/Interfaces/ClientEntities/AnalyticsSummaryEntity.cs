/*
 * Holds one summary row of counts and status for a case, and each property setter raises
 * PropertyChanged so bound views can refresh. Every setter stores its value and then notifies
 * under a hard-coded name without checking whether the value changed, so assigning the same value
 * still raises the event. The class is serializable, but its event field is excluded, so handlers
 * are dropped when an instance is serialized.
 */
namespace ALRIDEX.Accelerator.Interfaces.ClientEntities
{
    using System;
    using System.ComponentModel;

    [Serializable()]
    public class AnalyticsSummaryEntity : INotifyPropertyChanged
    {
        private int _caseID;
        private string _caseName = string.Empty;
        private long _numCompleted;
        private long _numFailed;
        /// <summary>
        /// Status text and case name start as empty strings rather than null, so readers can use
        /// them without a null check until a caller assigns null.
        /// </summary>
        private string _statusText = string.Empty;
        private long _total;
        /// <summary>
        /// A new summary reports NotStarted until a caller sets TaskStatus.
        /// </summary>
        private TransactionStatus _taskStatus = TransactionStatus.NotStarted;
        private ObjectType _objectType;

        public AnalyticsSummaryEntity()
        {
        }

        public int CaseID
        {
            get
            {
                return _caseID;
            }
            set
            {
                _caseID = value;
                // The string must match the property name exactly; a binding listening for
                // "CaseID" misses the change if the property is renamed and this literal is not.
                OnPropertyChanged("CaseID");
            }
        }

        public string CaseName
        {
            get 
            {
                return _caseName;
            }
            set
            {
                _caseName = value;
                OnPropertyChanged("CaseName");
            }
        }
        
        public long NumCompleted
        {
            get
            {
                return _numCompleted;
            }
            set
            {
                _numCompleted = value;
                OnPropertyChanged("NumCompleted");
            }
        }

        public long NumFailed
        {
            get
            {
                return _numFailed;
            }
            set
            {
                _numFailed = value;
                OnPropertyChanged("NumFailed");
            }
        }

        public string StatusText
        {
            get
            {
                return _statusText;
            }
            set
            {
                _statusText = value;
                OnPropertyChanged("StatusText");
            }
        }

        public long Total
        {
            get
            {
                return _total;
            }
            set
            {
                _total = value;
                OnPropertyChanged("Total");
            }
        }

        public TransactionStatus TaskStatus
        {
            get
            {
                return _taskStatus;
            }
            set
            {
                _taskStatus = value;
                OnPropertyChanged("TaskStatus");
            }
        }

        public ObjectType ObjectType
        {
            get 
            { 
                return _objectType; 
            }
            set 
            { 
                _objectType = value;
                OnPropertyChanged("ObjectType");
            }
        }

        /// <summary>
        /// The field: target puts NonSerialized on the generated delegate field, so subscribers are
        /// not written out with the entity and a deserialized copy starts with no handlers.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged only when at least one handler is attached; with none subscribed
        /// the setter just stores the value.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
