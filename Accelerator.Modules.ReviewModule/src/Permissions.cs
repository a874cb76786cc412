using System;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// This is a derived class of the CasePermissions that adds property changed notification
    /// </summary>
    public class CasePermissions : NotifyPropertyChanged
    {
        /// <summary>
        /// The fields are protected so derived classes can set values without raising
        /// notifications. Setting a field directly skips PropertyChanged.
        /// </summary>
        protected Boolean m_canComment;
        protected Boolean m_canAddFreeformComment;
        protected Boolean m_canAddCannedComment;
        protected Boolean m_canCommit;
        protected Boolean m_canCopy;
        protected Boolean m_canDelete;
        protected Boolean m_canApplyBulkReviewActions;
        protected Boolean m_canMark;
        protected Boolean m_canTag;
        protected Boolean m_canEscalate;
        protected Boolean m_canAssign;
        protected Boolean m_canClose;
        protected Boolean m_canAppraise;
        protected Boolean m_canReview;
        protected Boolean m_canReviewEscalations;
        protected Boolean m_canCreateFolder;
        protected Boolean m_canAccept;

        /// <summary>
        /// ToString override to produce a debug string.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // This lists the property values for tracing.
            return Diag.GetPropVals(this);
        }

        /// <summary>
        /// This indicates whether a user has the correct permisions to execute
        /// any type of comment.
        /// </summary>
        public virtual Boolean CanComment
        {
            // Every setter raises PropertyChanged even when the value has not changed. The string
            // passed must match the property name exactly, or bound controls will not refresh.
            get
            {
                return m_canComment;
            }
            // Unlike ItemActions, CanComment here is stored on its own and is not derived from the
            // freeform and canned flags. Setting those two does not notify CanComment.
            set
            {
                m_canComment = value;
                SendPropertyChanged("CanComment");
            }
        }
        /// <summary>
        /// Indicates whether a user has the correct permissions to execute a FreeFormComment.
        /// </summary>
        public virtual Boolean CanAddFreeformComment
        {
            get
            {
                return m_canAddFreeformComment;
            }
            set
            {
                m_canAddFreeformComment = value;
                SendPropertyChanged("CanAddFreeformComment");
            }
        }
        /// <summary>
        /// Indicates whether a user has the correct permissions to execute a CannedComment.
        /// </summary>
        public virtual Boolean CanAddCannedComment
        {
            get
            {
                return m_canAddCannedComment;
            }
            set
            {
                m_canAddCannedComment = value;
                SendPropertyChanged("CanAddCannedComment");
            }
        }
        /// <summary>
        /// Indicates whether a user has the correct permissions to execute a CommitResult.
        /// </summary>
        public virtual Boolean CanCommit
        {
            get
            {
                return m_canCommit;
            }
            set
            {
                m_canCommit = value;
                SendPropertyChanged("CanCommit");
            }
        }
        /// <summary>
        /// Indicates whether a user has the correct permissions to execute a DeleteResult.
        /// </summary>
        public virtual Boolean CanDelete
        {
            get
            {
                return m_canDelete;
            }
            set
            {
                m_canDelete = value;
                SendPropertyChanged("CanDelete");
            }
        }
        /// <summary>
        /// Indicates whether a user has the correct permissions to execute a CopyResult.
        /// </summary>
        public virtual Boolean CanCopy
        {
            get
            {
                return m_canCopy;
            }
            set
            {
                m_canCopy = value;
                SendPropertyChanged("CanCopy");
            }
        }
        /// <summary>
        /// Indicates whether a user has the correct permissions to execute a MarkResult.
        /// </summary>
        public virtual Boolean CanMark
        {
            get
            {
                return m_canMark;
            }
            set
            {
                m_canMark = value;
                SendPropertyChanged("CanMark");
            }
        }

        /// <summary>
        /// Indicates whether a user has the correct permissions to
        /// execute bulk review actions
        /// </summary>
        public virtual Boolean CanApplyBulkReviewActions
        {
            // Bulk review actions are separate from the single-item flags, so a user can have one
            // without the other.
            get
            {
                return m_canApplyBulkReviewActions;
            }
            set
            {
                m_canApplyBulkReviewActions = value;
                SendPropertyChanged("CanApplyBulkReviewActions");
            }
        }

        /// <summary>
        /// Indicates whether a user has the correct permissions to execute a ApplyTags.
        /// </summary>
        public virtual Boolean CanTag
        {
            get
            {
                return m_canTag;
            }
            set
            {
                m_canTag = value;
                SendPropertyChanged("CanTag");
            }
        }
        /// <summary>
        /// Indicates whether a user has the correct permissions to execute an EscalateResult.
        /// </summary>
        public virtual Boolean CanEscalate
        {
            get
            {
                return m_canEscalate;
            }
            set
            {
                m_canEscalate = value;
                SendPropertyChanged("CanEscalate");
            }
        }
        /// <summary>
        /// Indicates whether a user has the correct permissions to execute an AssignItem.
        /// </summary>
        public virtual Boolean CanAssign
        {
            get
            {
                return m_canAssign;
            }
            set
            {
                m_canAssign = value;
                SendPropertyChanged("CanAssign");
            }
        }
        /// <summary>
        /// Indicates whether a user has the correct permissions to execute an CloseResult.
        /// </summary>
        public virtual Boolean CanClose
        {
            get
            {
                return m_canClose;
            }
            set
            {
                m_canClose = value;
                SendPropertyChanged("CanClose");
            }
        }
        /// <summary>
        /// Indicates whether a user has the correct permissions to execute an AppraiseResult.
        /// </summary>
        public virtual Boolean CanAppraise
        {
            get
            {
                return m_canAppraise;
            }
            set
            {
                m_canAppraise = value;
                SendPropertyChanged("CanAppraise");
            }
        }
        /// <summary>
        /// Indicates whether a user has the correct permissions to execute ReviewItem.
        /// </summary>
        public virtual Boolean CanReview
        {
            get
            {
                return m_canReview;
            }
            set
            {
                m_canReview = value;
                SendPropertyChanged("CanReview");
            }
        }
        /// <summary>
        /// Indicates whether a user has the correct permissions to execute ReviewEscalatedItem.
        /// </summary>
        public virtual Boolean CanReviewEscalations
        {
            get
            {
                return m_canReviewEscalations;
            }
            set
            {
                m_canReviewEscalations = value;
                SendPropertyChanged("CanReviewEscalations");
            }
        }

        /// <summary>
        /// Indicates whether a user has the correct permissions to execute
        /// folder creation.
        /// </summary>
        public virtual Boolean CanCreateFolder
        {
            get
            {
                return m_canCreateFolder;
            }
            set
            {
                m_canCreateFolder = value;
                SendPropertyChanged("CanCreateFolder");
            }
        }


        /// <summary>
        /// Indicates whether a user has the correct permissions to execute
        /// Accept
        /// </summary>
        public virtual Boolean CanAccept
        {
            // All properties are virtual, so a derived class can compute a permission instead of
            // storing it. An override that skips the base setter must raise the notification
            // itself.
            get
            {
                return m_canAccept;
            }
            set
            {
                m_canAccept = value;
                SendPropertyChanged("CanAccept");
            }

        }
    }

    /// <summary>
    /// Permissions for an individual ReviewItem.  This is something which 
    /// derives, partially, from the Case permissions.
    /// </summary>
    public class ItemActions : NotifyPropertyChanged
    {
        /// <summary>
        /// Per-item flags, which unlike CasePermissions cannot be overridden. Here CanComment is
        /// derived from the other flags rather than stored.
        /// </summary>
        private Boolean m_canAddFreeformComment;
        private Boolean m_canAddCannedComment;
        private Boolean m_canCommit;
        private Boolean m_canMark;
        private Boolean m_canTag;
        private Boolean m_canEscalate;
        private Boolean m_canAssign;
        private Boolean m_canClose;
        private Boolean m_canAppraise;
        private Boolean m_canCopy;
        private Boolean m_canDelete;
        private Boolean m_canAccept;

        /// <summary>
        /// Returns the instance property name and values
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // This lists the property values for tracing.
            return Diag.GetPropVals(this);
        }


        /// <summary>
        /// Indicates whether a user has the correct permissions to execute 
        /// a FreeFormComment.
        /// </summary>
        public Boolean CanAddFreeformComment
        {
            get
            {
                return m_canAddFreeformComment;
            }
            set
            {
                m_canAddFreeformComment = value;
                SendPropertyChanged("CanAddFreeformComment");
                // CanComment has no setter. It depends on this flag, so its change notice is
                // raised here as well.
                SendPropertyChanged("CanComment");
            }
        }
        /// <summary>
        /// Indicates whether a user has the correct permisions to execute 
        /// a CannedComment.
        /// </summary>
        public Boolean CanAddCannedComment
        {
            get
            {
                return m_canAddCannedComment;
            }
            set
            {
                m_canAddCannedComment = value;
                SendPropertyChanged("CanAddCannedComment");
                // This is the same as for the freeform flag: any change to either comment flag
                // must announce CanComment too.
                SendPropertyChanged("CanComment");
            }
        }
        /// <summary>
        /// Indicates whether a user has the correct permissions to execute 
        /// any form of comment.
        /// </summary>
        public Boolean CanComment
        {
            get
            {
                // True when either kind of comment is allowed. For example, canned true and
                // freeform false gives true.
                return CanAddCannedComment || CanAddFreeformComment;
            }
        }
        /// <summary>
        /// Indicates whether a user has the correct permissions to execute
        /// CommitResult.
        /// </summary>
        public Boolean CanCommit
        {
            get
            {
                return m_canCommit;
            }
            // Setters notify on every assignment, even when the value is the same.
            set
            {
                m_canCommit = value;
                SendPropertyChanged("CanCommit");
            }
        }
        /// <summary>
        /// Indicates whether a user has the correct permissions to execute 
        /// MarkResult.
        /// </summary>
        public Boolean CanMark
        {
            get
            {
                return m_canMark;
            }
            set
            {
                m_canMark = value;
                SendPropertyChanged("CanMark");
            }
        }
        /// <summary>
        /// Indicates whether a user has the correct permissions to
        /// execute a tag as a single action.
        /// </summary>
        public Boolean CanTag
        {
            get
            {
                return m_canTag;
            }
            set
            {
                // CanTag here covers tagging as a single action on this item. Bulk tagging is
                // governed by the case's CanApplyBulkReviewActions.
                m_canTag = value;
                SendPropertyChanged("CanTag");
            }
        }
        /// <summary>
        /// Indicates whether a user has the correct permissions to execute
        /// EscalateResult.
        /// </summary>
        public Boolean CanEscalate
        {
            get
            {
                return m_canEscalate;
            }
            set
            {
                m_canEscalate = value;
                SendPropertyChanged("CanEscalate");
            }
        }
        /// <summary>
        /// Indicates whether a user has the correct permissions to execute
        /// AssignResult.
        /// </summary>
        public Boolean CanAssign
        {
            get
            {
                return m_canAssign;
            }
            set
            {
                m_canAssign = value;
                SendPropertyChanged("CanAssign");
            }
        }
        /// <summary>
        /// Indicates whether a user has the correct permissions to execute
        /// CloseResult.
        /// </summary>
        public Boolean CanClose
        {
            get
            {
                return m_canClose;
            }
            set
            {
                m_canClose = value;
                SendPropertyChanged("CanClose");
            }
        }
        /// <summary>
        /// Indicates whether a user has the correct permissions to execute
        /// AppraiseResult.
        /// </summary>
        public Boolean CanAppraise
        {
            get
            {
                return m_canAppraise;
            }
            set
            {
                m_canAppraise = value;
                SendPropertyChanged("CanAppraise");
            }
        }
        /// <summary>
        /// Indicates whether a user has the correct permissions to execute
        /// CopyResult.
        /// </summary>
        public Boolean CanCopy
        {
            get
            {
                return m_canCopy;
            }
            set
            {
                m_canCopy = value;
                SendPropertyChanged("CanCopy");
            }
        }
        /// <summary>
        /// Indicates whether a user has the correct permissions to execute
        /// DeleteResult.
        /// </summary>
        public Boolean CanDelete
        {
            get
            {
                return m_canDelete;
            }
            set
            {
                m_canDelete = value;
                SendPropertyChanged("CanDelete");
            }
        }
        /// <summary>
        /// Indicates whether a user has the correct permissions to
        /// execute an Accept.
        /// </summary>
        public Boolean CanAccept
        {
            get
            {
                return m_canAccept;
            }
            set
            {
                m_canAccept = value;
                SendPropertyChanged("CanAccept");
            }
        }
    }
}
