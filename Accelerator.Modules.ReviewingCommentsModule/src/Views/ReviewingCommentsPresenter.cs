/*
 * Drives the reviewing comments screen: a list of canned comments plus one active comment shown in
 * an editor. Four commands are registered here, and their enablers all read the data model's
 * CurrentActivity. Create, or a text change while viewing, moves CurrentActivity from ViewComments
 * to CreateComments or EditComments and disables the list. Save and cancel return it to
 * ViewComments. Every change goes through ReviewingCommentsService, and PopulateDataModel then
 * reloads the whole list from the service and reselects an item by its ID.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Common;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Interface;
using Accelerator.Client.Common.Application;
using Accelerator.Client.MiddleTierAccess;


namespace Accelerator.Modules.ReviewingCommentsModule.Views
{
	public class ReviewingCommentsPresenter : AccPresenter
	{
		/// <summary>
		/// Category passed to CommonDialogView.ShowDialog for the delete confirmation.
		/// </summary>
		private const string _deleteCommentCategory =    "AccCustomDialog_ReviewingComments_DeleteComment";	

		private ReviewingCommentsViewDataModel _reviewingCommentsVDM;
		
		#region Overrides
		public override void OnViewReady(object sender)
		{
			base.OnViewReady(sender);
            // Passing 0 makes PopulateDataModel select the first loaded comment.
            PopulateDataModel(0);
		}

		protected override void InitialiseCommands()
		{
			// Each command is registered under its enum member's string, the same key
			// ReviewingCommentsViewCommands uses to fetch it back.
			CommandDefinitions.AddCommand(ReviewingCommentsViewCommandNames.ReviewingCommentsView_CreateComment.ToString(),
				MyRes.Get("Command_CreateComment_Text"),
				typeof(ReviewingCommentsPresenter),
				null,
				OnCreateComment,
				CreateCommentEnabler);

			CommandDefinitions.AddCommand(ReviewingCommentsViewCommandNames.ReviewingCommentsView_DeleteComment.ToString(),
				MyRes.Get("Command_DeleteComment_Text"),
				typeof(ReviewingCommentsPresenter),
				null,
				OnDeleteComment,
				DeleteCommentEnabler);

			CommandDefinitions.AddCommand(ReviewingCommentsViewCommandNames.ReviewingCommentsView_SaveEditComment.ToString(),
				MyRes.Get("Command_SaveComment_Text"),
				typeof(ReviewingCommentsPresenter),
				null,
				OnSaveEditComment,
				SaveEditCommentEnabler);

			CommandDefinitions.AddCommand(ReviewingCommentsViewCommandNames.ReviewingCommentsView_CancelEditComment.ToString(),
				MyRes.Get("Command_CancelComment_Text"),
				typeof(ReviewingCommentsPresenter),
				null,
				OnCancelEditComment,
				CancelEditCommentEnabler);

			base.InitialiseCommands();
		}

		protected override void InitialiseViewDataModel()
		{
			ReviewingCommentsVDM = new ReviewingCommentsViewDataModel();
			// Wraps the same CommandDefinitions filled in InitialiseCommands so the view can bind
			// to the registered commands.
			ReviewingCommentsVDM.ViewCommands = new ReviewingCommentsViewCommands (CommandDefinitions);
		}

		public ReviewingCommentsViewDataModel ReviewingCommentsVDM
		{
			get { return _reviewingCommentsVDM; }
			set { _reviewingCommentsVDM = value; }
		}
		#endregion

		#region Event Handlers
		private void OnCreateComment(object sender, ExecutedRoutedEventArgs args)
		{           
			// The list is locked so another comment can't be picked mid-creation; save or cancel
			// unlocks it.
			ReviewingCommentsVDM.ReviewingComments.Enabled = false;
            ReviewingCommentsVDM.CurrentActivity = ReviewingCommentsViewActivity.CreateComments;
            // Blank entity with -1 IDs and empty texts; on save, CreateReviewComment returns the
            // real ID.
            ReviewingCommentEntity commentEntityCreate = new ReviewingCommentEntity(-1, string.Empty, -1, string.Empty, string.Empty);
            ReviewingCommentsVDM.ActiveReviewingComment.Data = commentEntityCreate;
            ReviewingCommentsVDM.ActiveReviewingComment.Enabled = true;
            ReviewingCommentsVDM.Validators.Validate(false);            
		}

		private void CreateCommentEnabler(object sender, CanExecuteRoutedEventArgs args)
		{
            // New comments can only be started when nothing is being created or edited.
            args.CanExecute = ReviewingCommentsVDM.CurrentActivity == ReviewingCommentsViewActivity.ViewComments;
		}

        private void OnDeleteComment(object sender, ExecutedRoutedEventArgs args)
		{
            // The parameter is expected to be the view's selected items; any other type gives null
            // and the handler does nothing.
            ObservableCollection<object> selectedItems = args.Parameter as ObservableCollection<object>;

            if(selectedItems != null && selectedItems.Count > 0)
            {
                string message = string.Empty;

                // One item uses its ShortComment in the prompt; several use the count, e.g. 3
                // selected gives the multiple-comment text formatted with 3.
                if (selectedItems.Count == 1)
                {
                    ReviewingCommentEntity commentEntity = selectedItems[0] as ReviewingCommentEntity;
                    if (commentEntity != null)
                    {
                        message = string.Format(MyRes.Get("Presenter_DeleteSingleComment_Confirmation"), commentEntity.ShortComment);
                    }
                }
                else
                {
                    message = string.Format(MyRes.Get("Presenter_DeleteMultipleComment_Confirmation"), selectedItems.Count);
                }

                // Any answer other than Affirmative returns before anything is deleted.
                if (CommonDialogView.ShowDialog(MyRes.Get("Presenter_DeleteComment_Caption"), message, string.Empty, _deleteCommentCategory,
                    false, MyRes.Get("Command_DeleteComment_Text"), MyRes.Get("Button_Cancel_Content")) != AccCustomDialogResult.Affirmative)
                {
                    //do nothing
                    return;
                }

                // One service call per selected entity, keyed by CannedCommentID; items that
                // aren't ReviewingCommentEntity are skipped. With no catch here, an exception from
                // the service stops the loop and skips the reload.
                foreach (object selectedItem in selectedItems)
                {
                    ReviewingCommentEntity commentEntity = selectedItem as ReviewingCommentEntity;

                    if (commentEntity != null)
                    {
                        ReviewingCommentsService.DeleteReviewComment(commentEntity.CannedCommentID);
                    }
                }

                PopulateDataModel(0);
            }            
		}

		private void DeleteCommentEnabler(object sender, CanExecuteRoutedEventArgs args)
		{
            // Delete needs view mode and at least one selected item.
            bool _canExecute = ReviewingCommentsVDM.CurrentActivity == ReviewingCommentsViewActivity.ViewComments;

            ObservableCollection<object> selectedItems = args.Parameter as ObservableCollection<object>;

            if (selectedItems == null || selectedItems.Count == 0)
            {
                _canExecute = false;
            }

            args.CanExecute = _canExecute;
		}

		private void OnSaveEditComment(object sender, ExecutedRoutedEventArgs args)
		{
            // Validate(true) runs before ContainsErrors is read, so the check reflects the current
            // texts.
            ReviewingCommentsVDM.Validators.Validate(true);
            
            if (ReviewingCommentsVDM.Validators.ContainsErrors == false)
            {
                ReviewingCommentEntity commentEntity = ReviewingCommentsVDM.ActiveReviewingComment.Data;
                
                // Caps the full text at 1024 characters, e.g. 1500 characters keep only the first
                // 1024.
                if (commentEntity.FullComment.Length > 1024)
                {
                    commentEntity.FullComment = commentEntity.FullComment.Substring(0, 1024);
                }

                // An empty short text is taken from the start of the full text, at most 100
                // characters: a 40-character full text is copied whole, a 300-character one gives
                // its first 100. A short text longer than 100 is cut to 100.
                if(string.IsNullOrEmpty(commentEntity.ShortComment))
                {
                    int shortStringLength = commentEntity.FullComment.Length > 100 ? 100 : commentEntity.FullComment.Length;                    
                    commentEntity.ShortComment = commentEntity.FullComment.Substring(0, shortStringLength);
                }
                else if (commentEntity.ShortComment.Length > 100)
                {
                    commentEntity.ShortComment = commentEntity.ShortComment.Substring(0, 100);
                }
                
				// Stays -1 unless a branch below sets it; as it isn't 0, PopulateDataModel then
				// won't fall back to the first item.
				int commentIDToSelect = -1; 
                try
                {
                    if (ReviewingCommentsVDM.CurrentActivity == ReviewingCommentsViewActivity.CreateComments)
                    {
                        // The new ID is kept so the created comment is selected after the reload.
                        commentIDToSelect = ReviewingCommentsService.CreateReviewComment(commentEntity);
                    }

                    if (ReviewingCommentsVDM.CurrentActivity == ReviewingCommentsViewActivity.EditComments)
                    {
                        ReviewingCommentsService.UpdateReviewComment(commentEntity);
                        commentIDToSelect = commentEntity.CannedCommentID;
                    }

                    // The reload comes before returning to view mode, so the list is refreshed by
                    // the time it is unlocked.
                    PopulateDataModel(commentIDToSelect);
                    ReviewingCommentsVDM.ReviewingComments.Enabled = true;
                    ReviewingCommentsVDM.CurrentActivity = ReviewingCommentsViewActivity.ViewComments;
                }
                catch (AccServerValidationFailedException ex)
                {
                    string localisedMessage = MyRes.Get(ex.Message);

                    if (! ReviewingCommentsVDM.Validators.HandleServerException(ex, localisedMessage))
                    {
                        HandleException(ex);
                    }
                }

                                          
            }			
		}

		private void SaveEditCommentEnabler(object sender, CanExecuteRoutedEventArgs args)
		{

            // Save and cancel exist only while creating or editing.
            args.CanExecute = ReviewingCommentsVDM.CurrentActivity == ReviewingCommentsViewActivity.EditComments ||
                ReviewingCommentsVDM.CurrentActivity == ReviewingCommentsViewActivity.CreateComments;
		}

		private void OnCancelEditComment(object sender, ExecutedRoutedEventArgs args)
		{
            ReviewingCommentsVDM.ReviewingComments.Enabled = true;
            ReviewingCommentsVDM.CurrentActivity = ReviewingCommentsViewActivity.ViewComments;

            // Restores a clone rather than UndoEntity itself, so later edits to the active comment
            // leave the undo copy untouched. With no undo copy, the editor is cleared.
            if (ReviewingCommentsVDM.UndoEntity == null)
            {
                ReviewingCommentsVDM.ActiveReviewingComment.Data = null;
            }
            else
            {
                ReviewingCommentsVDM.ActiveReviewingComment.Data =  ReviewingCommentsVDM.UndoEntity.Clone() as ReviewingCommentEntity;                
            }
            ReviewingCommentsVDM.Validators.Validate(false);
		}

		private void CancelEditCommentEnabler(object sender, CanExecuteRoutedEventArgs args)
		{
            args.CanExecute = ReviewingCommentsVDM.CurrentActivity == ReviewingCommentsViewActivity.EditComments ||
                ReviewingCommentsVDM.CurrentActivity == ReviewingCommentsViewActivity.CreateComments;
		}

        /// <summary>
        /// Clears and refills the list from the service. A loaded comment whose CannedCommentID
        /// equals commentIDToSelect becomes SelectedItem: with IDs 3, 7, 9 and 7 requested, item 7
        /// is selected. If no ID matches and the argument isn't 0, SelectedItem keeps its previous
        /// value.
        /// </summary>
        private void PopulateDataModel(int commentIDToSelect)
        {
            ReviewingCommentsVDM.ReviewingComments.Data.Clear();
            foreach (ReviewingCommentEntity commentEntity in ReviewingCommentsService.GetReviewingComments())
            {
                ReviewingCommentsVDM.ReviewingComments.Data.Add(commentEntity);
                if (commentEntity.CannedCommentID == commentIDToSelect)
                {
                    ReviewingCommentsVDM.SelectedItem = commentEntity;
                }
            }

            // Empty list: the editor shows a disabled blank entity and there is nothing to undo
            // to.
            if (ReviewingCommentsVDM.ReviewingComments.Data.Count == 0)
            {
                ReviewingCommentEntity commentEntity = new ReviewingCommentEntity(-1, string.Empty, -1, string.Empty, string.Empty);
                ReviewingCommentsVDM.ActiveReviewingComment.Data = commentEntity;
                ReviewingCommentsVDM.ActiveReviewingComment.Enabled = false;
                ReviewingCommentsVDM.UndoEntity = null;
            }
            else
            {
                ReviewingCommentsVDM.ActiveReviewingComment.Enabled = true;
                // 0 means select the first row, overriding any match found in the loop.
                if (commentIDToSelect == 0)
                {
                    ReviewingCommentsVDM.SelectedItem = ReviewingCommentsVDM.ReviewingComments.Data[0];
                }
            }
        }

        /// <summary>
        /// Public hook for text changes. The first change while viewing switches to edit mode and
        /// locks the list; during create or edit it does nothing.
        /// </summary>
        public void NotifyTextChanged()
        {
            if (ReviewingCommentsVDM.CurrentActivity == ReviewingCommentsViewActivity.ViewComments)
            {
                ReviewingCommentsVDM.CurrentActivity = ReviewingCommentsViewActivity.EditComments;
                ReviewingCommentsVDM.ReviewingComments.Enabled = false;
            }
        }
		#endregion
    }
}
