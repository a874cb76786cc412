/*
 * Carries one search's listing data as a serializable object: status and extended status, owner,
 * case, hit count, progress, schedule runs and index volume counts. Most setters store a field and
 * then call SendPropertyChanged with the property's name. A few members are worked out on read:
 * the status and the type as integers, and a runs caption built from the schedule run count.
 * Equality rests on ID alone. Dispose only writes a trace line carrying the ID.
 */
using System;
using System.Runtime.Serialization;
using ALRIDEX.Accelerator.Case;
using ALRIDEX.Accelerator.Common;

namespace ALRIDEX.Accelerator.Interfaces
{
    [Serializable]
    [DataContract]
    public class BrowseableSearchEntity : NameIDEntity<int>, ICloneable, IEquatable<BrowseableSearchEntity>, IDisposable
    {
        /// <summary>
        /// These two fields have no DataMember, so DataContract serialization leaves the expansion
        /// state and the tool tip out. Binary serialization under [Serializable] still carries
        /// them, because they are not marked NonSerialized.
        /// </summary>
        private bool myIsExpanded;
        private string mySearchToolTip;

        /// <summary>
        /// Each DataMember field is serialized under its own field name, so renaming one changes
        /// the serialized form that other parties must match.
        /// </summary>
        [DataMember] private int myGroupID;
        [DataMember] private int myParentSearchID;
        /// <summary>
        /// Nullable, so null can stand for no run date. myCreateDate is not nullable and holds
        /// DateTime.MinValue until it is set.
        /// </summary>
        [DataMember] private DateTime? myRunDate;
        [DataMember] private DateTime myCreateDate;
        [DataMember] private SearchStatus mySearchStatus;
        [DataMember] private SearchExtendedStatus mySearchExtendedStatus;
        [DataMember] private string myStatusName;
        [DataMember] private string mySearchOwner;
        [DataMember] private string myCaseName;
        [DataMember] private int myCaseID;
        [DataMember] private int myHits;
        [DataMember] private string myTypeName;
        /// <summary>
        /// Nullable like myRunDate, so a search can carry no duration at all rather than a zero
        /// TimeSpan.
        /// </summary>
        [DataMember] private TimeSpan? myDuration;
        [DataMember] private int myScheduleRuns;
        [DataMember] private int myPercentProgress;
        [DataMember] private SearchType mySearchType;
        [DataMember] private bool myIsSelected;
        [DataMember] private int mySampleResultsSize;
        [DataMember] private EnabledState myEnabled_State;
        [DataMember] private FolderType myFolderType;
        [DataMember] private bool myIsRunsBlockVisible;
        [DataMember] private int myIndexVolumesTotal;
        [DataMember] private int myIndexVolumesSearched;


        /// <summary>
        /// NotApplicable is the first member and so has the value 0. A new instance, or one
        /// deserialized without this field, reads as NotApplicable until Enabled_State is set.
        /// </summary>
        public enum EnabledState
        {
            NotApplicable,
            Yes,
            No
        }


        public bool IsExpanded
        {
            get { return myIsExpanded; }
            set
            {
                myIsExpanded = value;
                SendPropertyChanged("IsExpanded");
            }
        }

        public string SearchToolTip
        {
            get { return mySearchToolTip; }
            set
            {
                mySearchToolTip = value;
                SendPropertyChanged("SearchToolTip");
            }
        }

        public int GroupID
        {
            get { return myGroupID; }
            set
            {
                myGroupID = value;
                SendPropertyChanged("GroupID");
            }
        }

        public int ParentSearchID
        {
            get { return myParentSearchID; }
            // Unlike most setters in this class, this one stores the value without calling
            // SendPropertyChanged, so listeners get no notice of a changed parent ID.
            set { myParentSearchID = value; }
        }

        public DateTime? RunDate
        {
            get { return myRunDate; }
            set
            {
                myRunDate = value;
                SendPropertyChanged("RunDate");
            }
        }

        /// <summary>
        /// Gets/Sets the DateTime the search was created
        /// </summary>
        public DateTime CreateDate
        {
            get { return myCreateDate; }
            set
            {
                myCreateDate = value;
                SendPropertyChanged("CreateDate");
            }
        }

        /// <summary>
        /// Gets/Sets status value associated with the extended status value
        /// </summary>
        public SearchStatus SearchStatus
        {
            get { return mySearchStatus; }
            set
            {
                mySearchStatus = value;
                SendPropertyChanged("SearchStatus");
            }
        }

        /// <summary>
        /// Gets/Sets the extended status of the search
        /// </summary>
        public SearchExtendedStatus ExtendedStatus
        {
            get { return mySearchExtendedStatus; }
            set
            {
                mySearchExtendedStatus = value;
                SendPropertyChanged("ExtendedStatus");
            }
        }

        /// <summary>
        /// Returns SearchStatus as an integer
        /// </summary>
        public int SearchStatusAsInt
        {
            // The enum is cast to its underlying number on every read. This property raises no
            // notice of its own, so code watching it has to react to the "SearchStatus" notice and
            // read it again.
            get { return (int) mySearchStatus; }
        }

        public string StatusName
        {
            get { return myStatusName; }
            set
            {
                myStatusName = value;
                SendPropertyChanged("StatusName");
            }
        }

        public string SearchOwner
        {
            get { return mySearchOwner; }
            set
            {
                mySearchOwner = value;
                SendPropertyChanged("SearchOwner");
            }
        }

        public string CaseName
        {
            get { return myCaseName; }
            set
            {
                myCaseName = value;
                SendPropertyChanged("CaseName");
            }
        }

        public FolderType FolderType
        {
            get { return myFolderType; }
            set
            {
                myFolderType = value;
                SendPropertyChanged("FolderType");
            }
        }

        public int CaseID
        {
            get { return myCaseID; }
            set
            {
                myCaseID = value;
                SendPropertyChanged("CaseID");
            }
        }

        public int Hits
        {
            get { return myHits; }
            set
            {
                myHits = value;
                SendPropertyChanged("Hits");
            }
        }

        public int PercentProgress
        {
            get { return myPercentProgress; }
            set
            {
                myPercentProgress = value;
                SendPropertyChanged("PercentProgress");
            }
        }

        public SearchType SearchType
        {
            get { return mySearchType; }
            set
            {
                mySearchType = value;
                SendPropertyChanged("SearchType");
            }
        }

        public int SearchTypeAsInt
        {
            // The enum is cast to its underlying number, the same as SearchStatusAsInt. It changes
            // only through the SearchType setter, whose notice names "SearchType" rather than this
            // property.
            get { return (int) mySearchType; }
        }

        public string TypeName
        {
            get { return myTypeName; }
            set
            {
                myTypeName = value;
                SendPropertyChanged("TypeName");
            }
        }

        public TimeSpan? Duration
        {
            get { return myDuration; }
            set
            {
                myDuration = value;
                SendPropertyChanged("Duration");
            }
        }

        public int ScheduleRuns
        {
            get { return myScheduleRuns; }
            set
            {
                myScheduleRuns = value;
                SendPropertyChanged("ScheduleRuns");
            }
        }

        public string RunsText
        {
            get
            {
                // The caption comes from the run count. For example, ScheduleRuns = 3 gives "3
                // runs", while 0 or any negative count falls through to "Has not yet run".
                if (myScheduleRuns > 0)
                {
                    return String.Format("{0} runs", myScheduleRuns);
                }
                return "Has not yet run";
            }
        }

        public bool IsRunsBlockVisible
        {
            get { return myIsRunsBlockVisible; }
            set
            {
                // This setter stores the flag without calling SendPropertyChanged, so a change is
                // not announced to listeners.
                myIsRunsBlockVisible = value;
            }
        }

        public bool IsSelected
        {
            get { return myIsSelected; }
            set
            {
                myIsSelected = value;
                SendPropertyChanged("IsSelected");
            }
        }

        public EnabledState Enabled_State
        {
            get { return myEnabled_State; }
            set
            {
                myEnabled_State = value;
                SendPropertyChanged("Enabled_State");
            }
        }

        public int SampleResultsSize
        {
            get { return mySampleResultsSize; }
            set
            {
                mySampleResultsSize = value;
                SendPropertyChanged("SampleResultsSize");
            }
        }

        public int IndexVolumesTotal
        {
            get { return myIndexVolumesTotal; }
            set
            {
                myIndexVolumesTotal = value;
                SendPropertyChanged("IndexVolumesTotal");
            }
        }

        public int IndexVolumesSearched
        {
            get { return myIndexVolumesSearched; }
            set
            {
                myIndexVolumesSearched = value;
                SendPropertyChanged("IndexVolumesSearched");
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            // Writes a low-level trace line with the ID and does nothing else. No fields are
            // cleared and nothing is released, so the object stays usable after Dispose.
            ATrace.WriteLine(this, ATraceLevel.Low, "{0}", ID);
        }

        #endregion

        #region ICloneable Members

        public object Clone()
        {
            throw new Exception(
                "The method or operation is not implemented.");
        }

        #endregion

        #region IEquatable<BrowseableSearchEntity> Members

        public bool Equals(BrowseableSearchEntity other)
        {
            // A null argument gives false instead of throwing.
            if (other == null) return false;

            // Only ID counts. Two entities with ID 5 but different names, statuses or hit counts
            // compare equal.
            return other.ID == ID;
        }

        #endregion
    }
}
