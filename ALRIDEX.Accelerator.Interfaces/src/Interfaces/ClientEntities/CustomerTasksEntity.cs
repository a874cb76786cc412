/*
 * Holds a customer task's ID, name and integer status, and notifies subscribers through
 * PropertyChanged whenever a setter runs, including when the value is unchanged.
 */
namespace ALRIDEX.Accelerator.Interfaces.ClientEntities
{
    using System;
    using System.ComponentModel;

    [Serializable()]
    public class CustomerTasksEntity : INotifyPropertyChanged
    {
        private int _taskID;
        /// <summary>
        /// Unlike the string fields in the sibling entities, the name has no initializer and is
        /// null until assigned.
        /// </summary>
        private string _taskName;
        private int _taskStatus;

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

        public int TaskStatus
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

        /// <summary>
        /// Excluded from serialization so attached handlers do not travel with the entity.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
