/*
 * Search preview panel. Once a Search is set and IsActive is true, it decides from the search
 * status whether results can be shown, fills SearchPreviewData with copy and delete rights for the
 * search's case, and raises ApplyFilter. Review events bubbling up from sub-controls reach the
 * ViewCommand subscribers through ReviewView_Review, except full-screen requests, which the view
 * handles itself. Facet display calls go straight to FilterPanel.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Client;
using ALRIDEX.Accelerator.Security;
using Accelerator.Client.Common;
using Accelerator.Client.MiddleTierAccess;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Interaction logic for SearchPreviewView.xaml
    /// </summary>
    public partial class SearchPreviewView : ReviewViewBase, IReviewView
    {
        public SearchPreviewView()
        {
            InitializeComponent();

            this.Loaded += new RoutedEventHandler(SearchPreviewView_Loaded);
            this.KeyDown += new KeyEventHandler(SearchPreviewView_KeyDown);

            // Sub-controls raise AcceleratorReviewEvent as a routed event, and this handler
            // catches it as it bubbles up to the view.
            this.AddHandler(ReviewUserControlBase.AcceleratorReviewEvent, new ReviewRoutedEventHandler(ReviewView_Review));   // Subscribe to Review events from sub-controls

            // The presenter runs in SearchPreview mode with this view as its view.
            m_presenter = new ReviewPresenter(this, ReviewMode.SearchPreview);
        }

        #region Search (Dependency Property)

        ReviewPresenter m_presenter;
        /// <summary>
        /// Stays false until Loaded fires. LoadSearch raises ApplyFilter or ClearFilter only after
        /// that, and Loaded itself does not call LoadSearch.
        /// </summary>
        bool m_bViewLoaded = false;

        public BrowseableSearchEntity Search
        {
            get { return (BrowseableSearchEntity)GetValue(SearchProperty); }
            set { SetValue(SearchProperty, value); }
        }
        public static readonly DependencyProperty SearchProperty = DependencyProperty.Register("Search",
                                                                                                typeof(BrowseableSearchEntity),
                                                                                                typeof(SearchPreviewView),
                                                                                                new PropertyMetadata(null,
                                                                                                                     new PropertyChangedCallback(OnSearchChanged)));

        public bool IsActive
        {
            get { return (bool)GetValue(IsActiveProperty); }
            set { SetValue(IsActiveProperty, value); }
        }
        public static readonly DependencyProperty IsActiveProperty = DependencyProperty.Register(
            "IsActive",
            typeof(bool),
            typeof(SearchPreviewView),
            new PropertyMetadata(false, new PropertyChangedCallback(OnIsActiveChanged))
        );

        private static void OnSearchChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            BrowseableSearchEntity oldSearch = (BrowseableSearchEntity)e.OldValue;
            BrowseableSearchEntity newSearch = (BrowseableSearchEntity)e.NewValue;

            // A null new value leaves the current preview in place.
            if (newSearch == null) { return; }
            
            // Avoid reload as tab focus changes cause unnecessary flicker & slow down
            if ((oldSearch != null) && (newSearch.ID == oldSearch.ID))
            {
                return;
            }

            // A change between two search objects with the same ID stops above. A different ID
            // reaches LoadSearch, which still does nothing unless IsActive is true.
            SearchPreviewView view = (SearchPreviewView)o;
            view.LoadSearch();
        }

        private static void OnIsActiveChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            bool bIsActive = (bool)e.NewValue;

            SearchPreviewView view = (SearchPreviewView)o;

            // Only becoming active reloads, and it reloads even the search already shown. Becoming
            // inactive changes nothing.
            if (bIsActive)
            {
                view.LoadSearch();
            }
        }

        #endregion Search (Dependency Property)

        private void SearchPreviewView_Loaded(object sender, RoutedEventArgs e)
        {
            m_bViewLoaded = true;
        }

        private void LoadSearch()
        {
            // Loading needs both IsActive and a non-null Search.
            if (!IsActive)
            {
                return;
            }

            if (this.Search == null)
            {
                return;
            }

            bool bIsComplete;
            // Pending, Sampled and InMaintenance count as ready. Every other status disables the
            // whole view and skips loading.
            switch (this.Search.SearchStatus)
            {
                case SearchStatus.Pending:
                case SearchStatus.Sampled:
                    bIsComplete = true;
                    break;
                default:
                    bIsComplete = (this.Search.SearchStatus == SearchStatus.InMaintenance);
                    break;
            }
            this.IsEnabled = bIsComplete;

            if (bIsComplete)
            {
                SearchPreviewData d = new SearchPreviewData();

                d.SearchID = this.Search.ID;
                d.CaseID = this.Search.CaseID;
                d.Search = this.Search;

                // A null case summary leaves CanCopy and CanDelete at whatever SearchPreviewData
                // starts with.
                CaseEntity clientCaseSummary = CaseService.GetCaseSummary(d.CaseID);
                if (clientCaseSummary != null)
                {
                    d.CanCopy = PermissionsBase.CanCopyItems(clientCaseSummary.ID, -1);
                    // A plain case never allows delete and a folder always does. A hidden folder
                    // follows the AllowHitsToBeDeletedFromAdhocSearchResult setting, and any other
                    // folder type leaves CanDelete unchanged.
                    switch (clientCaseSummary.FolderType)
                    {
                        case ALRIDEX.Accelerator.Case.FolderType.NotFolder:
                            d.CanDelete = false;
                            break;
                        case ALRIDEX.Accelerator.Case.FolderType.HiddenFolder:
                            d.CanDelete = ALRIDEX.Accelerator.Common.AppConfig.AllowHitsToBeDeletedFromAdhocSearchResult;
                            break;
                        case ALRIDEX.Accelerator.Case.FolderType.Folder:
                            d.CanDelete = true;
                            break;
                    }
                }

                // SearchPreviewData and CaseID are already on the view model by the time
                // ApplyFilter is raised below.
                this.ViewModel.SearchPreviewData = d;
                this.ViewModel.CaseID = d.CaseID;

                if (m_bViewLoaded)
                {
                    this.RaiseReviewEvent("ApplyFilter");
                }
            }
            else
            {
                // For a search that is not ready, the filter is cleared only if the view has
                // loaded and an earlier preview exists to clear.
                if (m_bViewLoaded && (this.ViewModel.SearchPreviewData != null))
                {
                    this.RaiseReviewEvent("ClearFilter");
                }
            }
        }

        protected override void ReviewView_Review(object sender, ReviewRoutedEventArgs e)
        {
            // Full-screen requests are handled here and marked Handled so they bubble no further.
            // Everything else goes to ViewCommand under a wait cursor, keeping the original
            // sender.
            if (e.Name == "ViewFullScreen")
            {
                ExpandReviewScreen();
                e.Handled = true;
            }
            else
            {
                using (WaitCursor wc = new WaitCursor())
                {
                    if (ViewCommand != null)
                        ViewCommand(sender, e);
                }
            }
        }

        private void SearchPreviewView_KeyDown(object sender, KeyEventArgs e)
        {
            // Handle auto-repeat F11 when we use it to open this window, otherwise we can trigger expansion all over again !
            if (e.IsRepeat) { return; }  
            
            // F11 opens full screen directly. Other keys are passed on as a KeyPress review event
            // carrying the KeyEventArgs as its tag.
            if (e.Key == Key.F11)
            {
                ViewFullScreen();
                e.Handled = true;
                return;
            }

            RaiseReviewEvent("KeyPress", e);
        }

        #region Proxy Control Events

        /// <summary>
        /// Each proxy handler turns a control event into the named review command.
        /// </summary>
        private void SearchPreviewView_Copy(object sender, EventArgs e)
        {
            RaiseReviewEvent("CopySelectedItems");
        }

        private void SearchPreviewView_Delete(object sender, EventArgs e)
        {
            RaiseReviewEvent("DeleteSelectedItems");
        }

        #endregion Proxy Control Events

        #region Filter Panel proxy methods

        /// <summary>
        /// These methods pass the presenter's calls straight to the FilterPanel control.
        /// </summary>
        public override void DisplayFacet(Facet facet, bool bForceExpand)
        {
            FilterPanel.DisplayFacet(facet, bForceExpand);
        }

        public override void DisplayFacetLoading(Facet facet)
        {
            FilterPanel.DisplayFacetLoading(facet);
        }

        public override void DisplayFacetsLoading()
        {
            FilterPanel.DisplayFacetsLoading();
        }

        public override void UpdateChildFacetValues(FacetValue fv)
        {
            FilterPanel.UpdateChildFacetValues(fv);
        }

        #endregion Filter Panel proxy methods

        /// <summary>
        /// Overrides the base event. ReviewView_Review invokes it for every forwarded command, and
        /// nothing happens when it has no subscribers.
        /// </summary>
        public override event ReviewRoutedEventHandler ViewCommand;

    }
}
