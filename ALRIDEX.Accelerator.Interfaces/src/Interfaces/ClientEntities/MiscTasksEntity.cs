/*
 * Describes a miscellaneous task with an ID, name, completed and failed counts, a description and
 * an icon, and notifies listeners through PropertyChanged. Every setter except Icon raises the
 * event, so the icon can change without notification.
 */
namespace ALRIDEX.Accelerator.Interfaces.ClientEntities
{
    using System;
    using System.ComponentModel;
    
    [Serializable()]
    public class MiscTasksEntity : INotifyPropertyChanged
    {
        private int _taskID;
        private string _taskName = string.Empty;
        private int _numCompleted;
        private int _numFailed;
        /// <summary>
        /// Text fields begin as empty strings, so they are not null until a caller assigns null.
        /// </summary>
        private string _description = string.Empty;

        public MiscTasksEntity()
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

        public int NumCompleted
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

        public int NumFailed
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

        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
                OnPropertyChanged("Description");
            }

        }
        /// <summary>
        /// An auto-property with no OnPropertyChanged call, so assigning it raises no notification;
        /// its value is null until set.
        /// </summary>
        public string Icon { get; set; }
        

        /// <summary>
        /// Not serialized, so subscribers are dropped from any serialized copy.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when no handler is attached.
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
