/*
 * Holds the state that the reviewing comments view binds to and the presenter reads and writes:
 * the loaded list, the active comment, the selected item, the current activity and the command
 * set. Most setters raise a change notification under the property's own name so bindings refresh,
 * but UndoEntity's setter raises none. The constructor registers two string validations on the
 * active comment's texts in one collection. The presenter runs that collection before saving and
 * checks ContainsErrors.
 */
using Accelerator.Client.Common;
using ALRIDEX.Accelerator.Interfaces;
using Accelerator.Client.Common.Application;
using System.Collections.ObjectModel;
using ALRIDEX.Accelerator.Messages;
using ALRIDEX.Accelerator.Common;


namespace Accelerator.Modules.ReviewingCommentsModule.Views
{
	/// <summary>
	/// Each member's ToString() is the key a command is registered and looked up under, so renaming
	/// a member changes that key on both sides.
	/// </summary>
	public enum ReviewingCommentsViewCommandNames
	{
		ReviewingCommentsView_CreateComment,
		ReviewingCommentsView_DeleteComment,
		ReviewingCommentsView_SaveEditComment,
		ReviewingCommentsView_CancelEditComment
	}

    /// <summary>
    /// ViewComments is the first member and so the default, meaning a new data model starts in view
    /// mode.
    /// </summary>
    public enum ReviewingCommentsViewActivity
    {
        ViewComments,
        EditComments,
        CreateComments
    }
	public class ReviewingCommentsViewDataModel : AccViewDataModel
	{
		private ReviewingCommentsViewCommands _viewCommands;

        private ReviewingCommentsViewActivity _currentActivity;

        /// <summary>
        /// The list starts with an empty collection so the presenter can Clear and Add without a
        /// null check; the active comment starts with no entity.
        /// </summary>
        private AccDataField<ObservableCollection<ReviewingCommentEntity>> _reviewingComments = new AccDataField<ObservableCollection<ReviewingCommentEntity>>(new ObservableCollection<ReviewingCommentEntity>());
        private AccDataField<ReviewingCommentEntity> _activeReviewingComment = new AccDataField<ReviewingCommentEntity>();
        
        /// <summary>
        /// Snapshot that cancel restores from by cloning; only set to null in the presenter when
        /// the list loads empty.
        /// </summary>
        private ReviewingCommentEntity _undoEntity;
        private ReviewingCommentEntity _selectedItem;

        public ReviewingCommentsViewDataModel()
        {
            Validators = new AccValidationCollection();
            
            // Both paths point into ActiveReviewingComment.Data, so replacing that entity changes
            // what is validated. The short text uses severity None with no message, and only the
            // full text uses Error with the empty-full-comment message.
            Valid_ShortText = new AccStringValidation(this, "ActiveReviewingComment.Data.ShortComment", "shortComment", MyRes.Get("Validation_ShortText"),
                ValidateSeverity.None, string.Empty);
            Valid_FullText = new AccStringValidation(this, "ActiveReviewingComment.Data.FullComment", "fullComment", MyRes.Get("Validation_FullText"),
                ValidateSeverity.Error, MyRes.Get("Presenter_FullComment_Empty"));

            Validators.Add(Valid_ShortText);
            Validators.Add(Valid_FullText);
        }

		public ReviewingCommentsViewCommands ViewCommands
		{
			get
			{
				return _viewCommands;
			}
			set
			{
				_viewCommands = value;
				SendPropertyChanged("ViewCommands");
			}
		}

        public AccDataField<ObservableCollection<ReviewingCommentEntity>> ReviewingComments
        {
            get
            {
                return _reviewingComments;
            }
            set
            {
                _reviewingComments = value;
                SendPropertyChanged("ReviewingComments");
            }
        }

        public AccDataField<ReviewingCommentEntity> ActiveReviewingComment
        {
            get
            {
                return _activeReviewingComment;
            }
            set
            {
                _activeReviewingComment = value;
                SendPropertyChanged("ActiveReviewingComment");
            }
        }
        
        public ReviewingCommentsViewActivity CurrentActivity
        {
            get
            {
                return _currentActivity;
            }
            set
            {
                _currentActivity = value;
                SendPropertyChanged("CurrentActivity");
            }
        }

        /// <summary>
        /// No change notification here, unlike the other settable properties.
        /// </summary>
        public ReviewingCommentEntity UndoEntity
        {
            get { return _undoEntity; }
            set { _undoEntity = value; }
        }

        public ReviewingCommentEntity SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                _selectedItem = value;
                SendPropertyChanged("SelectedItem");
            }
        }

        public AccStringValidation Valid_ShortText
        {
            get; private set;
        }

        public AccStringValidation Valid_FullText
        {
            get; private set;
        }

        /// <summary>
        /// Shared by both validations; the presenter calls Validate, ContainsErrors and
        /// HandleServerException on it.
        /// </summary>
        public AccValidationCollection Validators
        {
            get; private set;
        }
    }
}
