/*
 * Code-behind for the reviewing-statuses summary screen. It creates a ReviewingStatusesPresenter
 * and uses that presenter's data model as its DataContext. It copies a list selection into the
 * active entity by cloning it. It reports unsaved changes while the model is in Edit, with a
 * message chosen by the active status's type.
 */
using System.Windows;
using System.Windows.Controls;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Controls;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Modules.ConfigurationModule.Views.ReviewingStatuses
{
    public partial class ReviewingStatusesSummaryView : AccView
    {
        #region properties

        public ReviewingStatusesDataModel ReviewingStatusesVDM
        {
            get { return DataContext as ReviewingStatusesDataModel; }
        }

        #endregion


        /// <summary>
        /// DataContext is set from the presenter, so ReviewingStatusesVDM returns that presenter's
        /// model.
        /// </summary>
        public ReviewingStatusesSummaryView()
        {
            this.InitializeComponent();
            ReviewingStatusesPresenter presenter = new ReviewingStatusesPresenter();

            if (presenter != null)
            {
                Presenter = presenter;
                Presenter.CommandBindingElement = this;
                Presenter.CommonDialogView = this;
                DataContext = presenter.ReviewingStatusesVDM;
            }
        }

        /// <summary>
        /// The result is true only in Edit. In that case ActiveReviewingStatus.Data must be
        /// non-null, because its StatusType and Name are read.
        /// </summary>
        protected override bool HasUnsavedChanges(UnsavedChangesArgs args)
        {
            bool hasChanges = false;
            if (ReviewingStatusesVDM != null)
            {
                hasChanges = (ReviewingStatusesVDM.CurrentActivity == ReviewingStatusesActivity.Edit);
                if (hasChanges)
                {
                    // Each known status type picks its own resource text and formats the status
                    // name into it. A type not listed leaves UnsavedItemDisplayName unchanged.
                    switch (ReviewingStatusesVDM.ActiveReviewingStatus.Data.StatusType)
                    {
                        case ReviewingStatusEnum.Mark:
                            args.UnsavedItemDisplayName = string.Format(
                                MyRes.Get("View_ReviewingStatusesMarkUnsavedChanges_Text"),
                                ReviewingStatusesVDM.ActiveReviewingStatus.Data.Name);
                            break;
                        case ReviewingStatusEnum.ShortcutKey:
                            args.UnsavedItemDisplayName = string.Format(
                                MyRes.Get("View_ReviewingStatusesShortcutKeyUnsavedChanges_Text"),
                                ReviewingStatusesVDM.ActiveReviewingStatus.Data.Name);
                            break;
                        case ReviewingStatusEnum.Appraisal:
                            args.UnsavedItemDisplayName = string.Format(
                                MyRes.Get("View_ReviewingStatusesAppraisalStatusUnsavedChanges_Text"),
                                ReviewingStatusesVDM.ActiveReviewingStatus.Data.Name);
                            break;
                        case ReviewingStatusEnum.Escalation:
                            args.UnsavedItemDisplayName = string.Format(
                                MyRes.Get("View_ReviewingStatusesEscalationStatusUnsavedChanges_Text"),
                                ReviewingStatusesVDM.ActiveReviewingStatus.Data.Name);
                            break;
                    }

                    // Tells the caller that the pending edit is not tied to the active object
                    // changing.
                    args.IsLostIfActiveObjectChanges = false;
                }
            }

            return hasChanges;
        }

        /// <summary>
        /// Nothing happens when the selection is cleared; otherwise SelectedReviewingStatus.Data
        /// must already be non-null.
        /// </summary>
        private void ReviewingStatusesListSelChanged(object sender, RoutedEventArgs e)
        {
            if (ReviewingStatusesListView.SelectedItem != null)
            {
                // Replacing the active entity makes the presenter subscribe to the new entity and
                // validate it. The editor gets what Clone() returns rather than the list item
                // itself.
                ReviewingStatusesVDM.ActiveReviewingStatus.Data = (ALRIDEX.Accelerator.Interfaces.ReviewingStatusEntity)ReviewingStatusesVDM.SelectedReviewingStatus.Data.Clone();
            }
        }
    }
}
