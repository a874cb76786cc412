/*
 * Describes one row of a department review summary: an ID, type and name, item counts by review
 * state, progress figures and flags that control expanding and linking the row. The properties
 * from ID through ReviewerID only store their values, while the remaining properties also raise
 * PropertyChanged, so only changes to that later group reach listeners through this event.
 * DepartmentReviewSummaryCollection finds rows by ID, ObjectType and, for User rows, ReviewerID,
 * so those fields decide whether a row is found. Instances are serializable and lose their event
 * handlers when serialized.
 */
namespace ALRIDEX.Accelerator.Interfaces.ClientEntities
{
    using System;
    using System.ComponentModel;
    using ALRIDEX.Accelerator.Case;

    [Serializable()]
    public class DepartmentReviewSummaryEntity : INotifyPropertyChanged
    {
        private int _id;
        private int _totalItems;
        private int _unReviewed;
        private int _pending;
        private int _reviewed;
        private int _questioned;
        private int _escalated;
        private int _produced;
        /// <summary>
        /// The entity stores only this count; the number of days it is measured against is not kept
        /// here.
        /// </summary>
        private int _itemsGreaterThanXDays;
        private double _percentComplete;
        private ObjectType _objectType;
        /// <summary>
        /// FindByType in DepartmentReviewSummaryCollection compares this instead of ID when it
        /// looks up a User row.
        /// </summary>
        private int _reviewerID;
        private bool _isExpanded;
        private bool _isHyperlinkEnabled;
        private bool _isExpandable;
        private bool _canReviewInDepartment;
        private bool _canReviewEscalationsInDepartment;
        /// <summary>
        /// Name starts empty rather than null.
        /// </summary>
        private string _Name = string.Empty;
        /// <summary>
        /// Rows default to FolderType.NotFolder, so only rows that set this explicitly report a
        /// folder type.
        /// </summary>
        private FolderType _folderType = FolderType.NotFolder;
        /// <summary>
        /// LastActivity reads DateTime.MinValue until a caller sets it.
        /// </summary>
        private DateTime _lastActivity = DateTime.MinValue;

        public DepartmentReviewSummaryEntity()
        {
        }
        /// <summary>
        /// Setting ID raises no PropertyChanged. The collection's lookups depend on this value, so
        /// changing it on a row already in a DepartmentReviewSummaryCollection changes which calls
        /// find that row.
        /// </summary>
        public int ID
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        public FolderType FolderType
        {
            get
            {
                return _folderType;
            }
            set
            {
                _folderType = value;
            }
        }

        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }

        /// <summary>
        /// Like the other values up to ReviewerID, this setter does not notify. Nothing here checks
        /// that the state counts add up to TotalItems or that PercentComplete agrees with them.
        /// </summary>
        public int TotalItems
        {
            get
            {
                return _totalItems;
            }
            set
            {
                _totalItems = value;
            }
        }

        public int UnReviewed
        {
            get
            {
                return _unReviewed;
            }
            set
            {
                _unReviewed = value;
            }
        }

        public int Pending
        {
            get
            {
                return _pending;
            }
            set
            {
                _pending = value;
            }
        }

        public int Reviewed
        {
            get
            {
                return _reviewed;
            }
            set
            {
                _reviewed = value;
            }
        }

        public int Questioned
        {
            get
            {
                return _questioned;
            }
            set
            {
                _questioned = value;
            }
        }

        public int Escalated
        {
            get
            {
                return _escalated;
            }
            set
            {
                _escalated = value;
            }
        }

        public int Produced
        {
            get
            {
                return _produced;
            }
            set
            {
                _produced = value;
            }
        }

        public int ReviewerID
        {
            get
            {
                return _reviewerID;
            }
            set
            {
                _reviewerID = value;
            }
        }

        public int ItemsGreaterThanXDays
        {
            get
            {
                return _itemsGreaterThanXDays;
            }
            set
            {
                _itemsGreaterThanXDays = value;
                // From this property on, every setter notifies, even when the new value equals the
                // old.
                OnPropertyChanged("ItemsGreaterThanXDays");
            }
        }

        public DateTime LastActivity
        {
            get
            {
                return _lastActivity;
            }
            set
            {
                _lastActivity = value;
                OnPropertyChanged("LastActivity");
            }
        }

        public double PercentComplete
        {
            get
            {
                return _percentComplete;
            }
            set
            {
                _percentComplete = value;
                OnPropertyChanged("PercentComplete");
            }
        }
        /// <summary>
        /// Changing ObjectType changes which type-based lookups in
        /// DepartmentReviewSummaryCollection find the row, and GetEntity(int) stops returning it
        /// once it is set to User.
        /// </summary>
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

        public bool IsHyperlinkEnabled
        {
            get
            {
                return _isHyperlinkEnabled;
            }
            set
            {
                _isHyperlinkEnabled = value;
                OnPropertyChanged("IsHyperlinkEnabled");
            }
        }
 
        public bool IsExpandable
        {
            get
            {
                return _isExpandable;
            }
            set
            {
                _isExpandable = value;
                OnPropertyChanged("IsExpandable");
            }
        }

		public bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }
            set
            {
                _isExpanded = value;
                OnPropertyChanged("IsExpanded");
            }
        }

        public bool CanReviewInDepartment
        {
            get
            {
                return _canReviewInDepartment;
            }
            set
            {
                _canReviewInDepartment = value;
                OnPropertyChanged("CanReviewInDepartment");
            }
        }

        public bool CanReviewEscalationsInDepartment
        {
            get
            {
                return _canReviewEscalationsInDepartment;
            }
            set
            {
                _canReviewEscalationsInDepartment = value;
                OnPropertyChanged("CanReviewEscalationsInDepartment");
            }
        }

        /// <summary>
        /// Handlers are kept out of serialization, so a copy starts with no subscribers.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Skips the call when nobody has subscribed.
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
