/*
 * Defines change-notifying entities that carry an ID and a name, and a schedule entity that adds
 * recurrence settings on top of them. Every property setter stores its value and then calls
 * SendPropertyChanged, which raises PropertyChanged only when a handler is attached, even if the
 * new value equals the old one. Event argument objects are cached per property name in a static
 * dictionary. That dictionary is shared by every NameIDEntity with the same ID type, so
 * ScheduleEntity and any other NameIDEntity<int> reuse the same instances. The handler field is
 * excluded from serialization, and ScheduleEntity clones are built through the constructor, so
 * copies start with no subscribers.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ALRIDEX.Accelerator.Common;
using System.Runtime.Serialization;

namespace ALRIDEX.Accelerator.Interfaces
{
    [DataContract]
   [Serializable]
    public class NameIDEntity<IDType> : INotifyPropertyChanged
    {
        #region fields

        /// <summary>
        /// Format pattern that takes the property name and then the type's full name;
        /// VerifyProperty fills it.
        /// </summary>
        private const string ERROR_MSG = "{0} is not a public property of {1}";


        /// <summary>
        /// DataMember sits on the private field, so data contract serialization reads and writes
        /// the field directly, bypassing the ID setter and its notification.
        /// </summary>
        [DataMember]
        private IDType myID;

        [DataMember]
        private string myName;

        #endregion

        #region properties

        public IDType ID
        {
            get { return myID; }
            set
            {
                myID = value;
                SendPropertyChanged("ID");
            }
        }

        public string Name
        {
            get { return myName; }
            set
            {
                myName = value;
                SendPropertyChanged("Name");
            }
        }

        #endregion


        #region INotify
        /// <summary>
        /// Not a DataMember and excluded from binary serialization, so a deserialized entity has no
        /// subscribers until handlers are attached again.
        /// </summary>
        [NonSerialized]
        private PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Static per closed generic type: NameIDEntity&lt;int&gt; and NameIDEntity&lt;string&gt;
        /// each get their own dictionary. Entries are only ever added, one per distinct property
        /// name, and never removed.
        /// </summary>
        private static readonly Dictionary<string, PropertyChangedEventArgs> eventArgCache;

        static NameIDEntity()
        {
            NameIDEntity<IDType>.eventArgCache = new Dictionary<string, PropertyChangedEventArgs>();
        }

        #endregion



        #region Constructors

        /// <summary>
        /// Assigns the fields directly instead of using the setters; a new instance cannot have
        /// subscribers yet, so skipping the notification loses nothing. A null name is stored as
        /// given.
        /// </summary>
        public NameIDEntity(IDType id, string name)
        {
            myID = id;
            myName = name;
        }

        /// <summary>
        /// ID keeps default(IDType), which is 0 for int or null for a reference type, while Name
        /// starts as an empty string rather than null.
        /// </summary>
        public NameIDEntity()
        {
            myName = "";
        }

        #endregion

        /// <summary>
        /// The Synchronized accessors lock on the instance, so concurrent subscribe and unsubscribe
        /// calls cannot overwrite each other's combined delegate.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this._propertyChanged += value;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this._propertyChanged -= value;
            }
        }

        #region methods
        /// <summary>
        /// Public and virtual, so callers and subclasses can announce names that have no setter, as
        /// ScheduleEntity does for its derived read-only properties. With no subscribers it returns
        /// before reaching the cache, so a null or empty name only throws when a handler is
        /// attached.
        /// </summary>
        public virtual void SendPropertyChanged(string propertyName)
        {

            if (this._propertyChanged != null)
            {
                PropertyChangedEventArgs e = GetEventArgs(propertyName);
                this._propertyChanged(this, e);
            }
        }

        /// <summary>
        /// Returns one shared PropertyChangedEventArgs per name: the first call for "Name" creates
        /// and stores an instance, and every later call for "Name" gets that same object. The check
        /// and the add run under a lock on the closed type, so two threads cannot both add the same
        /// key, which would make Dictionary.Add throw.
        /// </summary>
        private static PropertyChangedEventArgs GetEventArgs(string propertyName)
        {
            if (string.IsNullOrEmpty(propertyName))
            {
                throw new ArgumentException("propertyName cannot be null or empty");
            }

            PropertyChangedEventArgs e;

            lock (typeof(NameIDEntity<IDType>))
            {
                bool previouslyCached = NameIDEntity<IDType>.eventArgCache.ContainsKey(propertyName);
                if (!previouslyCached)
                {
                    NameIDEntity<IDType>.eventArgCache.Add(propertyName, new PropertyChangedEventArgs(propertyName));
                }

                e = NameIDEntity<IDType>.eventArgCache[propertyName];
            }

            return e;
        }

        /// <summary>
        /// Warns the developer if this object does not have
        /// a public property with the specified name.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG")]
        private void VerifyProperty(string propertyName)
        {
            // The Conditional attribute removes calls to this method from builds compiled without
            // DEBUG. GetProperty matches public properties only, so a field name such as myID
            // finds nothing.
            Type type = this.GetType();
            System.Reflection.PropertyInfo property = type.GetProperty(propertyName);
            if (property == null)
            {
                string.Format(ERROR_MSG, propertyName, type.FullName);
            }
        }
        #endregion

    }

    /// <summary>
    /// Schedule settings layered on an int ID and a name; construction runs the base parameterless
    /// constructor first, which briefly sets Name to an empty string.
    /// </summary>
    [Serializable]
    public class ScheduleEntity : NameIDEntity<int>, ICloneable, IEquatable<ScheduleEntity>
    {
        #region Constructors

        /// <summary>
        /// ID and Name go through their setters, but the fresh object has no subscribers, so
        /// SendPropertyChanged returns without raising anything; the remaining values go straight
        /// into fields.
        /// </summary>
        public ScheduleEntity(int scheduleID, string name, string description, bool isEnabled, DateTime startDate, DateTime? endDate, ScheduleFreqType freqType , int recurrenceFactor, int interval, ScheduleRelativeInterval relativeInterval, ScheduleFreqSubDayType freqSubDayType, int subDayInterval, bool isScheduleStillUsed)
        {
            ID = scheduleID;
            Name = name;
            _description = description;
            _isEnabled = isEnabled;
            _startDate = startDate;
            _endDate = endDate;
            _freqType = freqType;
            _recurrenceFactor = recurrenceFactor;
            _interval = interval;
            _relativeInterval = relativeInterval;
            _freqSubDayType = freqSubDayType;
            _subDayInterval = subDayInterval;
            _isScheduleStillUsed = isScheduleStillUsed;
        }


        #endregion

        #region fields

        private ScheduleFreqType _freqType;
        private ScheduleRelativeInterval _relativeInterval;
        private int _interval;
        private string _description;
        private bool _isEnabled;
        private DateTime _startDate;
        /// <summary>
        /// Nullable, so a schedule can be created with no end date, and EndDate then returns null.
        /// </summary>
        private DateTime? _endDate;
        private int _recurrenceFactor;
        private ScheduleFreqSubDayType _freqSubDayType;
        private int _subDayInterval;
        private bool _isScheduleStillUsed;

        #endregion

        #region properties

        // HACK: The implementation of the 'set' for FreqType has been changed to
        // _always_ send the change update event - the reason for this was that
        // when we are updating an existing EDT Schedule in the UI, we don't do
        // any validation for that schedule, unless we change the FreqType property -
        // the side-effect of this was that we could attempt to save out a Schedule
        // without having an IsDirty flag set on the BindingSource (so the save
        // did not occur), but that was OK, because the FreqType property wasn't
        // actually ever changed.  Now, we always pump these events.
        public ScheduleFreqType FreqType
        {
            get { return _freqType; }
            set
            {
                _freqType = value;
                SendPropertyChanged("FreqType");
            }
        }

        public ScheduleRelativeInterval RelativeInterval
        {
            get { return _relativeInterval; }
            set
            {
                _relativeInterval = value;
                SendPropertyChanged("RelativeInterval");
            }
        }

        /// <summary>
        /// Setting Interval also announces FreqIntervalWeekDay and FreqRelativeMonthly. Both are
        /// read from Interval and have no setter of their own, so without these calls a bound
        /// control showing either would keep a stale value.
        /// </summary>
        public int Interval
        {
            get { return _interval; }
            set
            {
                _interval = value;
                SendPropertyChanged("Interval");
                SendPropertyChanged("FreqIntervalWeekDay");
                SendPropertyChanged("FreqRelativeMonthly");
            }
        }

        public ScheduleFreqIntervalWeekDay FreqIntervalWeekDay
        {
            // The cast does no range check, so an Interval that matches no member still yields an
            // unnamed enum value.
            get { return (ScheduleFreqIntervalWeekDay)Interval; }
        }
        public ScheduleFreqIntervalMonthlyRelative FreqRelativeMonthly
        {
            // Reads the same Interval number as a monthly-relative enum; both views always return
            // a value whatever the frequency type is.
            get { return (ScheduleFreqIntervalMonthlyRelative)Interval; }
        }

        public string Description
        {
            get { return _description; }
            set
            {
                _description = value;
                SendPropertyChanged("Description");
            }
        }

        public bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                _isEnabled = value;
                SendPropertyChanged("IsEnabled");
            }
        }
        
        public DateTime StartDate
        {
            get { return _startDate; }
            set
            {
                _startDate = value;
                SendPropertyChanged("StartDate");
            }
        }
        
        public DateTime? EndDate
        {
            get { return _endDate; }
            set
            {
                _endDate = value;
                SendPropertyChanged("EndDate");
            }
        }

        public int RecurrenceFactor
        {
            get { return _recurrenceFactor; }
            set
            {
                _recurrenceFactor = value;
                SendPropertyChanged("RecurrenceFactor");
            }
        }

        public ScheduleFreqSubDayType FreqSubDayType
        {
            get { return _freqSubDayType; }
            set
            {
                _freqSubDayType = value;
                SendPropertyChanged("FreqSubDayType");
            }
        }

        public int SubDayInterval
        {
            get { return _subDayInterval; }
            set
            {
                _subDayInterval = value;
                SendPropertyChanged("SubDayInterval");
            }
        }

        public bool IsScheduleStillUsed
        {
            get { return _isScheduleStillUsed; }
            set
            {
                _isScheduleStillUsed = value;
                SendPropertyChanged("IsScheduleStillUsed");
            }
        }

        #endregion

        #region methods

        public object Clone()
        {
            // Builds the copy through the full constructor rather than MemberwiseClone, so it gets
            // its own, empty handler field; strings are immutable and DateTime? is a value type,
            // so no mutable state is shared.
            ScheduleEntity clonedSchedEntity = 
                new ScheduleEntity(
                        this.ID,
                        this.Name,
                        this.Description,
                        this.IsEnabled,
                        this.StartDate,
                        this.EndDate,
                        this.FreqType,
                        this.RecurrenceFactor,
                        this.Interval,
                        this.RelativeInterval,
                        this.FreqSubDayType,
                        this.SubDayInterval,
                        this.IsScheduleStillUsed);
 
            return clonedSchedEntity;
        }

        public bool Equals(ScheduleEntity other)
        {
            if (other == null)
            {
                return false;
            }

            // Identity is the ID alone: two schedules with ID 5 but different names or dates
            // compare equal, and a null argument returns false.
            return (this.ID == other.ID);
        }
        #endregion
    }
}
