/*
 * Fills in the review home page from the view model's HomePageData whenever it reports a property
 * change, and routes the page's buttons to review commands or preference changes.
 * ConfigureHomePage first hides every summary, label and reviewer panel. It then shows those that
 * fit the current escalation mode, the counts (where -1 means no count) and the user's permissions
 * for the case and proxy. The subscription is made in the Loaded handler, not in the constructor.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Security;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Interaction logic for ReviewHomePage.xaml
    /// </summary>
    public partial class ReviewHomePage : ReviewUserControlBase
    {
        public ReviewHomePage()
        {
            InitializeComponent();

            Loaded += ReviewHomePage_Loaded;
        }

        void ReviewHomePage_Loaded(object sender, RoutedEventArgs e)
        {
            // The handler ignores which property changed and rebuilds the whole page every time.
            ViewModel.HomePageData.PropertyChanged += HomePageData_PropertyChanged;
        }

        void HomePageData_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            ConfigureHomePage();
        }

        void ConfigureHomePage()
        {
            ReviewHomePageData homePageData = this.ViewModel.HomePageData;
            // Hiding everything first means each call starts from a blank layout, so nothing shown
            // for an earlier mode or count lingers. Hidden keeps each element's layout space.
            UnreviewedItemsSummary.Visibility = Visibility.Hidden;
            EscalatedItemsSummary.Visibility = Visibility.Hidden;
            NoUnreviewedItemsLabel.Visibility = Visibility.Hidden;
            NoEscalatedItemsLabel.Visibility = Visibility.Hidden;

            EscalationReviewerPanel.Visibility = Visibility.Hidden;
            StandardReviewerPanel.Visibility = Visibility.Hidden;

            this.LockedItemsLabel.Visibility = Visibility.Hidden;

            // In standard review, an UnreviewedCount of 12 shows the formatted summary with 12,
            // while -1 shows the no-items label instead. The escalation reviewer panel appears
            // only if the user may review escalations for this case and proxy.
            if (ViewModel.EscalationMode == ALRIDEX.Accelerator.Interfaces.Review.ReviewEscalationMode.StandardReview)
            {
                int iUnreviewedItems = homePageData.UnreviewedCount;
                if (iUnreviewedItems != -1)
                {
                    // Text: {0} Unreviewed Items
                    UnreviewedItemsSummary.Content = String.Format(RRes.Get("Review_HomePage_UnreviewedItemsSummary"), iUnreviewedItems);
                    UnreviewedItemsSummary.Visibility = Visibility.Visible;
                }
                else
                {
                    NoUnreviewedItemsLabel.Visibility = Visibility.Visible;
                }

                bool bCanReviewEscalations = PermissionsBase.CanReviewEscalations(homePageData.CaseID, homePageData.ProxyID);
                if (bCanReviewEscalations)
                {
                    EscalationReviewerPanel.Visibility = Visibility.Visible;
                }
            }

            // This branch mirrors the standard one: the escalated count or its no-items label,
            // plus the standard reviewer panel when the user may review messages. A mode matching
            // neither branch leaves all of these hidden.
            if (ViewModel.EscalationMode == ALRIDEX.Accelerator.Interfaces.Review.ReviewEscalationMode.EscalationReview)
            {
                if (homePageData.EscalatedCount != -1)
                {
                    // Text: {0} Escalated Items
                    EscalatedItemsSummary.Content = String.Format(RRes.Get("Review_HomePage_EscalatedItemsSummary"), homePageData.EscalatedCount);

                    EscalatedItemsSummary.Visibility = Visibility.Visible;
                }
                else
                {
                    NoEscalatedItemsLabel.Visibility = Visibility.Visible;
                }

                bool bCanReviewMessages = PermissionsBase.CanReviewMessages(homePageData.CaseID, homePageData.ProxyID);
                if (bCanReviewMessages)
                {
                    StandardReviewerPanel.Visibility = Visibility.Visible;
                }
            }

            if (ViewModel.IsAnalyticsEnabledForCase)
            {
                // Only the text is set here; this method never changes the summary's visibility,
                // and with analytics off the text is left as it was.
                IngestionSummary.Text = string.Format(RRes.Get("Review_HomePage_IngestionSummary"), homePageData.TotalItemsSuccessfullyIngested, homePageData.TotalItemsForAnalysis);
            }

            // A count of zero or less leaves the label hidden from the reset above.
            if (homePageData.LockedCount > 0)
            {
                // Format: x items are locked because they are being reviewed by other users.
                LockedItemsLabel.Text = String.Format(RRes.Get("Review_HomePage_LockedItemsFormat"), homePageData.LockedCount);
                LockedItemsLabel.Visibility = Visibility.Visible;
            }
        }

        private void NextTipButton_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.HomePageData.NextTip();
        }

        private void UnreviewedItems_Click(object sender, RoutedEventArgs e)
        {
            // Clicking on the total unreviewed items should switch to standard unreviewed filter
            ViewModel.ReviewPreferences.EscalationMode = ALRIDEX.Accelerator.Interfaces.Review.ReviewEscalationMode.StandardReview;
            // The mode and the "allUnreviewed" filter view are set before ApplyFilter is raised,
            // so the filter runs with both.
            ViewModel.SelectedFilterView = ViewModel.FilterViews.GetFilterView("allUnreviewed");
            RaiseReviewEvent(Command.ApplyFilter);
        }

        private void EscalatedItems_Click(object sender, RoutedEventArgs e)
        {
            RaiseReviewEvent(Command.LoadEscalatedItemsForEscalationReview);
        }

        private void SwitchToEscalationReview_Click(object sender, RoutedEventArgs e)
        {
            // Only the preference is changed; unlike the unreviewed-items click, no review command
            // is raised.
            ViewModel.ReviewPreferences.EscalationMode = ALRIDEX.Accelerator.Interfaces.Review.ReviewEscalationMode.EscalationReview;
        }

        private void SwitchToStandardReview_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.ReviewPreferences.EscalationMode = ALRIDEX.Accelerator.Interfaces.Review.ReviewEscalationMode.StandardReview;
        }
        private void ReviewHelpButton_Click(object sender, RoutedEventArgs e)
        {
            // Opens the "UC_Review" help topic, passing the running application's customer type.
            Accelerator.Client.Common.HelpUtils.LaunchHelp("UC_Review", Common.Application.AccApplication.Current.AppContext.CustomerType);
        }

        private void ReviewHomePageRefreshButton_Click(object sender, RoutedEventArgs e)
        {
            // The refresh is requested as a SoftRefresh review event rather than carried out here.
            RaiseReviewEvent(Command.SoftRefresh);
        }
    }
}
