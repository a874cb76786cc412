/*
 * Describes one task row with its ID, type, name, textual status, department, item count, case ID
 * and numeric status codes. Each property except CaseID raises PropertyChanged after storing its
 * value, so a CaseID change reaches no listener. A status string and a status ID are both kept,
 * and nothing in the class keeps them consistent with each other. The event is excluded from
 * serialization, so handlers do not travel with the entity.
 */
namespace ALRIDEX.Accelerator.Interfaces.ClientEntities
{
    using System;
    using System.ComponentModel;

    [Serializable()]
    public class TasksEntity : INotifyPropertyChanged
    {
        private int _taskID;
        /// <summary>
        /// TaskType holds the enum's zero value until set.
        /// </summary>
        private TaskSummaryType _taskType;
        private string _taskName = string.Empty;
        private string _taskStatus = string.Empty;
        private string _department = string.Empty;
        /// <summary>
        /// TaskStatusID starts at -1 while ExtendedStatus and NumItems start at 0, so a fresh
        /// entity reports -1 for its status ID until one is assigned.
        /// </summary>
        private int _taskStatusID = -1;
        private int _extendedStatus;
        private int _numItems;

        public TasksEntity()
        {
        }
        public int TaskID
        {
            get
            {
                return _taskID;
            }
            set
            {
                _taskID = value;
                OnPropertyChanged("TaskID"); 
            }
        }

        public TaskSummaryType TaskType
        {
            get
            {
                return _taskType;
            }
            set
            {
                _taskType = value;
                OnPropertyChanged("TaskType");
            }
        }

        public string TaskName
        {
            get
            {
                return _taskName;
            }
            set
            {
                _taskName = value;
                OnPropertyChanged("TaskName"); 
            }
        }

        public string TaskStatus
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
                  
        public string Department
        {
            get
            {
                return _department;
            }
            set
            {
                _department = value;
                OnPropertyChanged("Department"); 
            }
        }

        public int NumItems
        {
            get
            {
                return _numItems;
            }
            set
            {
                _numItems = value;
                OnPropertyChanged("NumItems"); 
            }
        }

        /// <summary>
        /// An auto-property with no setter logic, so no PropertyChanged is raised when it changes.
        /// </summary>
        public int CaseID { get; set; }

        public int TaskStatusID
        {
            get
            {
                return _taskStatusID;
            }
            set
            {
                _taskStatusID = value;
                OnPropertyChanged("TaskStatusID"); 
            }
        }

        public int ExtendedStatus
        {
            get
            {
                return _extendedStatus;
            }
            set
            {
                _extendedStatus = value;
                OnPropertyChanged("ExtendedStatus");
            }
        }
        
        /// <summary>
        /// Field-targeted NonSerialized keeps the subscriber list out of serialized data.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached; each call sends a new
        /// PropertyChangedEventArgs carrying the given name.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
}
