/*
 * Holds filter criteria for a review list as plain settable properties, with no logic or checks.
 * Most ID fields start at -1, MarkingID and MarkStatusID start at 0, and the three name strings
 * start empty. The capture dates start null, and EscalationID starts at EscalationStatus.Unset.
 */
using System;
using ALRIDEX.Accelerator.Case;
using ALRIDEX.Accelerator.Items;
using ALRIDEX.Accelerator.Interfaces.Review;

namespace Accelerator.Client.Common
{
    /// <remarks>
    /// This only exists because of GetStandardListReviewsResult
    /// </remarks>
    public class ReviewFilter
    {
        #region Private

        /// <summary>
        /// The -1 starting values differ from the 0 that MarkingID and MarkStatusID get by default,
        /// so these ID fields cannot be assumed to share one starting value.
        /// </summary>
        private int             _objectID = -1;
        /// <summary>
        /// Not initialised, so it holds its enum's default value, numerically 0.
        /// </summary>
        private FolderType      _objectType;
        private int             _markingID;
        /// <summary>
        /// The only enum field given an explicit starting value.
        /// </summary>
        private EscalationStatus _escalationID = EscalationStatus.Unset;
        private int             _reviewerID = -1;
        private string          _reviewerName = String.Empty;
        /// <summary>
        /// Nullable, so either capture bound can be left absent; both start null.
        /// </summary>
        private DateTime?       _captureFromDate;
        private DateTime?       _captureToDate;
        private int             _escalationOwnerID = -1;
        /// <summary>
        /// Not initialised, so like ObjectType it starts at its enum's numeric 0.
        /// </summary>
        private ReviewEscalationMode _escalationMode;
        private int _escalatedByID = -1;
        private string _escalatedByName = String.Empty;
        private string _escalationOwnerName = String.Empty;
        private int _searchID = -1;
        private int _onBehalfOfID = -1;

        #endregion

        #region Public Properties

        /// <summary>
        /// None of the setters check their input, so negative IDs or any string, including null,
        /// are stored as given.
        /// </summary>
        public int ObjectID
        {
            get { return _objectID; }
            set { _objectID = value; }
        }

        public FolderType ObjectType
        {
            get { return _objectType; }
            set { _objectType = value; }
        }

        public int MarkingID
        {
            get { return _markingID; }
            set { _markingID = value; }
        }

        public EscalationStatus EscalationID
        {
            get { return _escalationID; }
            set { _escalationID = value; }
        }

        public int ReviewerID
        {
            get { return _reviewerID; }
            set { _reviewerID = value; }
        }

        public string ReviewerName
        {
            get { return _reviewerName; }
            set { _reviewerName = value; }
        }

        /// <summary>
        /// Nothing checks that CaptureFromDate is not later than CaptureToDate.
        /// </summary>
        public DateTime? CaptureFromDate
        {
            get { return _captureFromDate; }
            set { _captureFromDate = value; }
        }

        public DateTime? CaptureToDate
        {
            get { return _captureToDate; }
            set { _captureToDate = value; }
        }

        public int EscalationOwnerID
        {
            get { return _escalationOwnerID; }
            set { _escalationOwnerID = value; }
        }

        public ReviewEscalationMode EscalationMode
        {
            get { return _escalationMode; }
            set { _escalationMode = value; }
        }

        public int EscalatedByID
        {
            get { return _escalatedByID; }
            set { _escalatedByID = value; }
        }

        /// <summary>
        /// Name of the user who Escalated Review
        /// </summary>
        public string EscalatedByName
        {
            get { return _escalatedByName; }
            set { _escalatedByName = value; }
        }

        /// <summary>
        /// Name of the user for whom review is escalated or assigned.
        /// </summary>
        public string EscalationOwnerName
        {
            get { return _escalationOwnerName; }
            set { _escalationOwnerName = value; }
        }

        /// <summary>
        /// An auto-property, so it starts at 0 rather than -1.
        /// </summary>
        public int MarkStatusID { get; set; }

        public int SearchID
        {
            get { return _searchID; }
            set { _searchID = value; }
        }

        /// <summary>
        /// A private auto-property backs SearchName, so it defaults to null rather than
        /// String.Empty like the other names.
        /// </summary>
        private string _searchName { get; set; }

        /// <summary>
        /// Reads null until set, unlike the other names, which start as String.Empty.
        /// </summary>
        public string SearchName
        {
            get { return _searchName; }
            set { _searchName = value; }
        }

        public int OnBehalfOfID
        {
            get { return _onBehalfOfID; }
            set { _onBehalfOfID = value; }
        }

        #endregion
    }
}
