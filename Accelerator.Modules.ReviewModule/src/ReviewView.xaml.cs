/*
 * Acts as the main review screen. Facet display calls go straight to FilterPanel, and alerts add
 * two messages to those shown by the base class. Review events from child controls named
 * ViewFullScreen or ShowConversationView are handled here; every other name is passed to
 * ViewCommand subscribers under a wait cursor. Key presses go first to the focus accelerator
 * helper, then F11 toggles full screen, and any other key is raised as a KeyPress review event.
 * Only one conversation view window is kept, and it is reused until it unloads.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;

using Accelerator.Client.Common;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Common.Application;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// The main reveiw view
    /// </summary>
    public partial class ReviewView : ReviewViewBase, IReviewView
    {
        #region Construction
        //------------------------------------------------------------------------
        /// <summary>
        /// Default ctor
        /// </summary>
        public ReviewView()
        {
            InitializeComponent();

            // Must set this or designer doesn't work
            DataContext = null;
            
            // The presenter gets this view and review mode, and is held in a field for as long as
            // the view lives.
            m_itemReviewControlPresenter = new ReviewPresenter(this, ReviewMode.Review);
            this.KeyDown += new KeyEventHandler(ReviewView_KeyDown);
            // Listening for the routed review event on this control catches events bubbling up
            // from any child control, so they all arrive in ReviewView_Review.
            this.AddHandler(ReviewUserControlBase.AcceleratorReviewEvent, new ReviewRoutedEventHandler(ReviewView_Review));
        }

        #endregion
        #region Interface implementation properties
        //------------------------------------------------------------------------
        /// <summary>
        /// Initialistion data (for recovery.)
        /// </summary>
        public ReviewInitialisationData InitialisationData
        {
            set
            {
                // Write-only: the data goes straight to the current view model and cannot be read
                // back through this view.
                ViewModel.InitialisationData = value;
            }
        }

        //------------------------------------------------------------------------
        public void SoftRefresh()
        {
            // Refreshing is only requested here as a named review event; what it does depends on
            // whoever handles that event.
            RaiseReviewEvent("SoftRefresh");
        }
        #endregion
        #region Interface implementation methods


        //------------------------------------------------------------------------
        /// <summary>
        /// View command
        /// </summary>
        public override event ReviewRoutedEventHandler ViewCommand;
        #endregion
        #region Methods

        //------------------------------------------------------------------------
        /// <summary>
        /// Displays the facet
        /// </summary>
        /// <param name="facet">The facet to display</param>
        /// <param name="bForceExpand">True to expand all children</param>
        public override void DisplayFacet(Facet facet, bool bForceExpand)
        {
            FilterPanel.DisplayFacet(facet, bForceExpand);
        }

        //------------------------------------------------------------------------
        public override void DisplayFacetsLoading()
        {
            FilterPanel.DisplayFacetsLoading();
        }

        //------------------------------------------------------------------------
        public override void DisplayFacetLoading(Facet facet)
        {
            FilterPanel.DisplayFacetLoading(facet);
        }

        //------------------------------------------------------------------------
        public override void UpdateChildFacetValues(FacetValue fv)
        {
            FilterPanel.UpdateChildFacetValues(fv);
        }

        //------------------------------------------------------------------------
        /// <summary>
        /// Displays the alert message
        /// </summary>
        /// <param name="alert">Alert message</param>
        public override void ShowAlert(Alerts alert)
        {
            // The base call runs first, so the override cursor is cleared and the base alert kinds
            // still show their dialogs; the two cases below only add messages.
            base.ShowAlert(alert);
            switch (alert)
            {
                case Alerts.ApplyFilterMatchedNoItems:
                    ReviewViewHelpers.DisplayInformationMessage(null, RRes.Get("Review_FilterMatchedNoItems"));
                    break;
                case Alerts.NoiseWordsInFTSQuery:
                    ReviewViewHelpers.DisplayWarningMessage(null, RRes.Get("Review_Alert_NoiseWordsInFTSQuery"));
                    break;
            }
        }
        #endregion
        #region Event handlers

        //------------------------------------------------------------------------
        /// <summary>
        /// Handles review events raised by child user controls
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Review event args</param>
        protected override void ReviewView_Review(object sender, ReviewRoutedEventArgs e)
        {
            // The event name ViewFullScreen toggles the expanded screen, not the F11 full-screen
            // mode.
            if (e.Name == "ViewFullScreen")
            {
                ExpandReviewScreen();
                // Only this branch marks the event handled; the other two leave it to keep
                // routing.
                e.Handled = true;
            }
            else if (e.Name == "ShowConversationView")
            {
                ShowConversationView();
            }
            else
            {
                using (new WaitCursor())
                {
                    // There may be no subscribers, and raising a null event would throw.
                    if (ViewCommand != null)
                    {
                        ViewCommand(sender, e);
                    }
                }
            }
        }

        //------------------------------------------------------------------------
        /// <summary>
        /// Handles KeyDown event
        /// </summary>
        private void ReviewView_KeyDown(object sender, KeyEventArgs e)
        {
            // filter out bursts of key repeats
            if (e.IsRepeat)
            {
                // Skipping repeats also stops a held F11 from flipping full screen on and off.
                return;
            }

            // The helper's result becomes Handled, and a consumed key stops here before any other
            // handling.
            e.Handled = ReviewViewHelpers.HandleFocusAcceleratorKeys(this, ViewModel, e);
            if (e.Handled)
            {
                return;
            }
            // F11 counts only with no modifier held; for example, Ctrl+F11 falls through and is
            // raised as a KeyPress event.
            if ((e.Key == Key.F11) &&
                (System.Windows.Input.Keyboard.Modifiers == ModifierKeys.None))
            {
                ViewFullScreen();
                e.Handled = true;
            }
            else
            {
                using (new WaitCursor())
                {
                    RaiseReviewEvent("KeyPress", e);
                }
            }
        }

        //------------------------------------------------------------------------
        /// <summary>
        /// Handles the ShowConversationView event
        /// </summary>
        private void ShowConversationView()
        {
            // The analytics flag is read only after this event has been raised.
            RaiseReviewEvent("CheckAnalyticsStatus");
            if (ViewModel.IsAnalyticsEnabledForCase)
            {
                // A second request does not open another window; it rebinds the existing one to
                // the current view model and refreshes it.
                if (m_cvWindow == null)
                {
                    m_cvWindow = new ConversationViewWindow();
                    m_cvWindow.Unloaded += new RoutedEventHandler(cvWindow_Unloaded);
                    m_cvWindow.MainReviewViewModel = ViewModel;
                    m_cvWindow.Show();
                }
                else
                {
                    m_cvWindow.MainReviewViewModel = ViewModel;
                    m_cvWindow.Refresh();
                }
            }
        }

        //------------------------------------------------------------------------
        /// <summary>
        /// Forgets the conversation view window once it has unloaded
        /// </summary>
        private void cvWindow_Unloaded(object sender, RoutedEventArgs e)
        {
            // Clearing the reference lets the next ShowConversationView create and show a fresh
            // window.
            m_cvWindow = null;
        }
        #endregion
        #region Private data
        private ReviewPresenter m_itemReviewControlPresenter;
        private ConversationViewWindow m_cvWindow;
        #endregion
    }
}
