/*
 * Holds a department's monitoring parameters: eleven PercentageReview* floats, a
 * PercentageSampleReview float and six CleanSampleCap* ints, keyed by ID. Every percentage and cap
 * setter raises PropertyChanged only when the value changes, while the ID setter raises on each
 * assignment. For IEquatable, equality is by ID with a special rule for the unsaved ID -1. Clone
 * returns a shallow copy without listeners, which under that rule equals its original only once an
 * ID other than -1 has been set.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace ALRIDEX.Accelerator.Interfaces
{
    [Serializable]
    [DataContract()]
    public class DepartmentMonitoringEntity : INotifyPropertyChanged, IEquatable<DepartmentMonitoringEntity>, ICloneable
    {
        /// <summary>
        /// Fields carry DataMember, so DataContractSerializer writes and restores them directly and
        /// bypasses the setters; a restored object raises no PropertyChanged.
        /// </summary>
        [DataMember()]
        int _id;
        /// <summary>
        /// Each percentage field starts at 2 through its initializer. New objects get that value,
        /// but data-contract deserialization does not run initializers, so a percentage missing
        /// from the payload comes back as 0, not 2.
        /// </summary>
        [DataMember()]
        float _percentageReviewBloomberg = 2;
        [DataMember()]
        float _percentageReviewExchExtIn = 2;
        [DataMember()]
        float _percentageReviewExchExtOut = 2;
        [DataMember()]
        float _percentageReviewExchInternal = 2;
        [DataMember()]
        float _percentageReviewFaxExtIn = 2;
        [DataMember()]
        float _percentageReviewFaxExtOut = 2;
        [DataMember()]
        float _percentageReviewFaxInternal = 2;
        [DataMember()]
        float _percentageReviewIM = 2;
        [DataMember()]
        float _percentageReviewLotusExtIn = 2;
        [DataMember()]
        float _percentageReviewLotusExtOut = 2;
        [DataMember()]
        float _percentageReviewLotusInternal = 2;
        [DataMember()]
        float _percentageSampleReview = 2;
        /// <summary>
        /// The caps have no initializer and start at 0, and the constructor leaves them there.
        /// </summary>
        [DataMember()]
        int _cleanSampleCap;
        [DataMember()]
        int _cleanSampleCapBloomberg;
        [DataMember()]
        int _cleanSampleCapExchange;
        [DataMember()]
        int _cleanSampleCapFax;
        [DataMember()]
        int _cleanSampleCapIM;
        [DataMember()]
        int _cleanSampleCapLotus;

        /// <summary>
        /// Only ID is set here. It moves from the field's default 0 to -1, which the Equals rule
        /// treats as unsaved. The percentages already hold 2, because initializers run before this
        /// body.
        /// </summary>
        public DepartmentMonitoringEntity()
        {
            ID = -1;
        }

        [NotNullValidator()]
        public int ID
        {
            get
            {
                return this._id; 
            }
            // This setter has no change check, so assigning the current ID again still raises
            // PropertyChanged, unlike every other setter in this class.
            set
            {
                this._id = value;
                OnPropertyChanged("ID");
            }
        }

        public float PercentageReviewBloomberg
        {
            get
            {
                return _percentageReviewBloomberg;
            }
            // Float != means assigning 2.0f over 2 raises nothing. NaN never equals itself,
            // though, so assigning NaN raises the event every time, even when NaN is already
            // stored. The setter accepts any float, including negatives and values above 100.
            set
            {
                if (_percentageReviewBloomberg != value)
                {
                    _percentageReviewBloomberg = value;
                    OnPropertyChanged("PercentageReviewBloomberg");
                }
            }
        }

        public float PercentageReviewExchExtIn
        {
            get
            {
                return _percentageReviewExchExtIn;
            }
            set
            {
                if (_percentageReviewExchExtIn != value)
                {
                    _percentageReviewExchExtIn = value;
                    OnPropertyChanged("PercentageReviewExchExtIn");
                }
            }
        }

        public float PercentageReviewExchExtOut
        {
            get
            {
                return _percentageReviewExchExtOut;
            }
            set
            {
                if (_percentageReviewExchExtOut != value)
                {
                    _percentageReviewExchExtOut = value;
                    OnPropertyChanged("PercentageReviewExchExtOut");
                }
            }
        }

        public float PercentageReviewExchInternal
        {
            get
            {
                return _percentageReviewExchInternal;
            }
            set
            {
                if (_percentageReviewExchInternal != value)
                {
                    _percentageReviewExchInternal = value;
                    OnPropertyChanged("PercentageReviewExchInternal");
                }
            }
        }

        public float PercentageReviewFaxExtIn
        {
            get
            {
                return _percentageReviewFaxExtIn;
            }
            set
            {
                if (_percentageReviewFaxExtIn != value)
                {
                    _percentageReviewFaxExtIn = value;
                    OnPropertyChanged("PercentageReviewFaxExtIn");
                }
            }
        }

        public float PercentageReviewFaxExtOut
        {
            get
            {
                return _percentageReviewFaxExtOut;
            }
            set
            {
                if (_percentageReviewFaxExtOut != value)
                {
                    _percentageReviewFaxExtOut = value;
                    OnPropertyChanged("PercentageReviewFaxExtOut");
                }
            }
        }

        public float PercentageReviewFaxInternal
        {
            get
            {
                return _percentageReviewFaxInternal;
            }
            set
            {
                if (_percentageReviewFaxInternal != value)
                {
                    _percentageReviewFaxInternal = value;
                    OnPropertyChanged("PercentageReviewFaxInternal");
                }
            }
        }

        public float PercentageReviewIM
        {
            get
            {
                return _percentageReviewIM;
            }
            set
            {
                if (_percentageReviewIM != value)
                {
                    _percentageReviewIM = value;
                    OnPropertyChanged("PercentageReviewIM");
                }
            }
        }

        public float PercentageReviewLotusExtIn
        {
            get
            {
                return _percentageReviewLotusExtIn;
            }
            set
            {
                if (_percentageReviewLotusExtIn != value)
                {
                    _percentageReviewLotusExtIn = value;
                    OnPropertyChanged("PercentageReviewLotusExtIn");
                }
            }
        }

        public float PercentageReviewLotusExtOut
        {
            get
            {
                return _percentageReviewLotusExtOut;
            }
            set
            {
                if (_percentageReviewLotusExtOut != value)
                {
                    _percentageReviewLotusExtOut = value;
                    OnPropertyChanged("PercentageReviewLotusExtOut");
                }
            }
        }

        public float PercentageReviewLotusInternal
        {
            get
            {
                return _percentageReviewLotusInternal;
            }
            set
            {
                if (_percentageReviewLotusInternal != value)
                {
                    _percentageReviewLotusInternal = value;
                    OnPropertyChanged("PercentageReviewLotusInternal");
                }
            }
        }

        /// <summary>
        /// PercentageSampleReview has the same default of 2 and the same change check as the eleven
        /// PercentageReview* properties, but is stored separately from them.
        /// </summary>
        public float PercentageSampleReview
        {
            get
            {
                return _percentageSampleReview;
            }
            set
            {
                if (_percentageSampleReview != value)
                {
                    _percentageSampleReview = value;
                    OnPropertyChanged("PercentageSampleReview");
                }
            }
        }

        /// <summary>
        /// CleanSampleCap is kept independent of the five named caps; this class never sums or
        /// compares them.
        /// </summary>
        public int CleanSampleCap
        {
            get
            {
                return _cleanSampleCap;
            }
            // Caps accept any int, including negatives, and the equality check keeps repeated
            // assignments of the same cap silent.
            set
            {
                if (_cleanSampleCap != value)
                {
                    _cleanSampleCap = value;
                    OnPropertyChanged("CleanSampleCap");
                }
            }
        }

        public int CleanSampleCapBloomberg
        {
            get
            {
                return _cleanSampleCapBloomberg;
            }
            set
            {
                if (_cleanSampleCapBloomberg != value)
                {
                    _cleanSampleCapBloomberg = value;
                    OnPropertyChanged("CleanSampleCapBloomberg");
                }
            }
        }

        public int CleanSampleCapExchange
        {
            get
            {
                return _cleanSampleCapExchange;
            }
            set
            {
                if (_cleanSampleCapExchange != value)
                {
                    _cleanSampleCapExchange = value;
                    OnPropertyChanged("CleanSampleCapExchange");
                }
            }
        }
        public int CleanSampleCapFax
        {
            get
            {
                return _cleanSampleCapFax;
            }
            set
            {
                if (_cleanSampleCapFax != value)
                {
                    _cleanSampleCapFax = value;
                    OnPropertyChanged("CleanSampleCapFax");
                }
            }
        }
        public int CleanSampleCapIM
        {
            get
            {
                return _cleanSampleCapIM;
            }
            set
            {
                if (_cleanSampleCapIM != value)
                {
                    _cleanSampleCapIM = value;
                    OnPropertyChanged("CleanSampleCapIM");
                }
            }
        }
        public int CleanSampleCapLotus
        {
            get
            {
                return _cleanSampleCapLotus;
            }
            set
            {
                if (_cleanSampleCapLotus != value)
                {
                    _cleanSampleCapLotus = value;
                    OnPropertyChanged("CleanSampleCapLotus");
                }
            }
        }

        /// <summary>
        /// NonSerialized on the backing field keeps the subscribers' delegate out of binary
        /// serialization. Without DataMember the event is also outside the data contract.
        /// </summary>
        [field: NonSerialized]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Every setter here routes through this protected virtual method, so a subclass that
        /// overrides it sees every notification.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Equality depends on ID alone, so two entities with different percentages or caps but the
        /// same ID compare equal. Every unsaved entity has ID -1, so an unsaved entity equals only
        /// itself. Passing null throws. Object.Equals and GetHashCode are not overridden, so
        /// hash-based collections still use reference identity.
        /// </summary>
        public bool Equals(DepartmentMonitoringEntity other)
        {
            // IDs 7 and 7 give true because 7 is not -1. IDs -1 and -1 on distinct objects give
            // false because the second test falls back to this == other, which is a reference
            // check since the class defines no == operator. So a clone of an unsaved entity does
            // not equal its original, while a clone of a saved one does.
            return this.ID == other.ID && (this.ID != -1 || this == other);
        }

        /// <summary>
        /// Makes a shallow copy, so the copy shares the original's field values. The copy starts
        /// with no PropertyChanged subscribers.
        /// </summary>
        public object Clone()
        {
            // MemberwiseClone copies every float and int by value, so later changes to the copy
            // never reach the original. Clearing the event on the copy keeps the original's
            // handlers from firing for it.
            DepartmentMonitoringEntity copy = (DepartmentMonitoringEntity)this.MemberwiseClone();
            copy.PropertyChanged = null;
            return copy;
        }
    }
}
