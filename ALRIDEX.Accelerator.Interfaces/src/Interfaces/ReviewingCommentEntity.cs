using System;
using System.Runtime.Serialization;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// Holds reviewing comment data for a viewed document.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ReviewingCommentEntity : ICloneable
    {
        /// <summary>
        /// This record raises no change notices and defines no equality, so comparisons fall back
        /// to reference identity.
        /// </summary>
        [DataMember]
		private int caseID;

        [DataMember]
        private string shortComment;

        [DataMember]
        private int cannedCommentID;

        [DataMember]
        private string custCommentID;

        [DataMember]
        private string fullComment;


        /// <summary>
        /// Constructor.
        /// </summary>
        public ReviewingCommentEntity( int caseID,
                                       string shortComment,
                                       int cannedCommentID,
                                       string custCommentID,
                                       string fullComment )
        {
            this.caseID = caseID;
            this.shortComment = shortComment;
            this.cannedCommentID = cannedCommentID;
            this.custCommentID = custCommentID;
            this.fullComment = fullComment;
        }


        /// <summary>
		/// The ID of the Case this review comment belongs to.
		/// </summary>
		public int CaseID
		{
			get  { return caseID; }
			set  { caseID = value; }
		}

        /// <summary>
        /// The Short Comment for the current review comment.
        /// </summary>
        public string ShortComment
        {
            get  { return shortComment; }
            set  { shortComment = value; }
        }

        /// <summary>
        /// The unique identifier for the Canned Comment from which this comment came.
        /// </summary>
        public int CannedCommentID
        {
            get  { return cannedCommentID; }
            set  { cannedCommentID = value; }
        }

        /// <summary>
        /// The unique identifier for the Customized Canned Comment from which this comment came.
        /// </summary>
        public string CustCommentID
        {
            get  { return custCommentID; }
            set  { custCommentID = value; }
        }

        /// <summary>
        /// The Long Comment for the current review comment.
        /// </summary>
        public string FullComment
        {
            get  { return fullComment; }
            set  { fullComment = value; }
        }

        #region ICloneable Members

        /// <summary>
        /// Clones the object.
        /// </summary>
        /// <returns>The cloned object.</returns>
        public object Clone()
        {
            // The copy is built through the constructor, so it gets its own fields; the strings
            // themselves are shared, which is harmless because strings are immutable.
            ReviewingCommentEntity commentToReturn = new ReviewingCommentEntity( this.CaseID,
                                                                                this.ShortComment,
                                                                                this.CannedCommentID,
                                                                                this.CustCommentID,
                                                                                this.FullComment );
            
            return commentToReturn;
        }

        #endregion
    }
}
