using ALRIDEX.Accelerator.Interfaces;
using System.Windows.Controls;
using Accelerator.Client.Common.Controls;

namespace Accelerator.Modules.ReviewingCommentsModule.Views
{
    /// <summary>
    /// Interaction logic for ReviewingCommentsSummaryView.xaml
    /// </summary>
    public partial class ReviewingCommentsSummaryView : AccView
    {
        ReviewingCommentsPresenter _typedPresenter = new ReviewingCommentsPresenter();

        public ReviewingCommentsSummaryView()
        {
            InitializeComponent();

            // Assign our presenter for use by base class
            Presenter = _typedPresenter;
            Presenter.CommandBindingElement = this;
            Presenter.CommonDialogView = this;

            // The details view shares this presenter instance, so its key presses notify the same
            // presenter the list drives.
            ReviewingCommentsDetails.TypedPresenter = _typedPresenter;
        }

        protected override void View_Loaded(object sender, System.Windows.RoutedEventArgs args)
        {
            base.View_Loaded(sender, args);

            // Other setup
            DataContext = _typedPresenter.ReviewingCommentsVDM;
        }

        private void ReviewingCommentsListView_SelectionChanged(object sender, SelectionChangedEventArgs args)
        {
            // Edits go to a clone, and the selected list item itself becomes the undo copy.
            ReviewingCommentEntity rce = ReviewingCommentsListView.SelectedItem as ReviewingCommentEntity;

            // Null when the selection is cleared or the item is another type; the active comment
            // and undo copy then keep their previous values.
            if (rce != null)
            {
                // Client object
                _typedPresenter.ReviewingCommentsVDM.ActiveReviewingComment.Data = rce.Clone() as ReviewingCommentEntity;

                // Store a copy of the reviewing comment for use it we cancel the edit
                _typedPresenter.ReviewingCommentsVDM.UndoEntity = rce;
            }
        }

        /// <summary>
        /// Only edit and create activities count as unsaved; with no VDM the result is false and
        /// args stay unchanged.
        /// </summary>
        protected override bool HasUnsavedChanges(UnsavedChangesArgs args)
        {
            bool unsavedChanges = false;

            if (_typedPresenter.ReviewingCommentsVDM != null )
            {
                unsavedChanges = (_typedPresenter.ReviewingCommentsVDM.CurrentActivity == ReviewingCommentsViewActivity.EditComments) ||
                                 (_typedPresenter.ReviewingCommentsVDM.CurrentActivity == ReviewingCommentsViewActivity.CreateComments);
               
                // Set the flag to false, which effectively causes no prompt, as the user may simply want to change selection in a list.
                // The user is given no opportunity to save their work, so we have to unilaterally decide what do with the unsaved data!
                args.IsLostIfActiveObjectChanges = false;
            }

            return unsavedChanges;
        }

    }
}
