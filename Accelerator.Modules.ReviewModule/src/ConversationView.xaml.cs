/*
 * Code-behind for a conversation review view driven by a ReviewPresenter. On Loaded it fills the
 * status bar, opens a progress dialog and disables hit testing, and creates the presenter once. It
 * then copies case, preference, tag and search state from the main review view model into its own
 * ViewModel, raises "ViewLoaded" and binds the conversation tree. UpdateConversationView later
 * rebinds the tree, closes the progress dialog and reports a failed load. UI events become named
 * review events: the routed AcceleratorReviewEvent is forwarded to ViewCommand, which this view
 * also handles itself to track the selected item. Facet and prompt members of IReviewView throw
 * NotSupportedException.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Common.Interface;
using Accelerator.Client.MiddleTierAccess;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Interfaces.Review;
using ALRIDEX.Accelerator.Items;

#endregion

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Interaction logic for ConversationView.xaml
    /// </summary>
    public partial class ConversationView : ReviewUserControlBase, IReviewView
    {
        /// <summary>
        /// These are resource keys for the status image styles chosen in UpdateServiceStatus.
        /// </summary>
        private const string CUSTOMER_TASKRUNNING_STYLE = "CustomerRunningTaskStatusStyle";
        private const string CUSTOMER_TASKSTOPPED_STYLE = "CustomerErrorTaskStatusStyle";
        /// <summary>
        /// The host sets this through MainReviewViewModel, and it must be set before Loaded fires
        /// because InitViewModel reads it without a null check.
        /// </summary>
        private ReviewViewModel m_mainReviewViewModel = null;
        private ReviewPresenter m_presenter = null;
        /// <summary>
        /// This is non-null only while a progress dialog is open; ShowProgress reuses it, and
        /// HideProgress closes and clears it.
        /// </summary>
        protected ProgressDialogWindow m_progressDialog = null;

        #region Events

        public event ReviewRoutedEventHandler ViewCommand;

        #endregion

        #region Constructors and initialization

        public ConversationView()
        {
            InitializeComponent();
            Loaded += new RoutedEventHandler(ConversationView_Loaded);
            KeyUp += new KeyEventHandler(ConversationView_KeyUp);
            AddHandler(AcceleratorReviewEvent, new ReviewRoutedEventHandler(ConversationView_Review));
            // The view subscribes to its own ViewCommand so that selection events update
            // SelectedItems and the item ID label here, alongside any other subscriber.
            ViewCommand += new ReviewRoutedEventHandler(m_view_ViewCommand);
        }

        #endregion

        #region Properties

        public ReviewViewModel MainReviewViewModel
        {
            set
            {
                m_mainReviewViewModel = value;
            }
        }

        #endregion

        #region Event handlers... etc

        /// <summary>
        /// The event name is compared case-insensitively. The selection is replaced with a one-item
        /// collection holding the row from Tag; a Tag that is not a DiscoveryItemRow yields null,
        /// and the ID label is then cleared.
        /// </summary>
        void m_view_ViewCommand(object sender, ReviewRoutedEventArgs e)
        {
            DiscoveryItemDS.DiscoveryItemRow itemRow = e.Tag as DiscoveryItemDS.DiscoveryItemRow;

            if (e.Name.ToLowerInvariant() == "conversationviewitemselectionchanged")
            {
                DiscoveryItemCollection list = new DiscoveryItemCollection();
                list.Add(itemRow);

                ViewModel.SelectedItems.Clear();
                ViewModel.SelectedItems = list;

                if (itemRow != null)
                {
                    lblItemId.Text = itemRow.DiscoveredItemID.ToString();
                }
                else
                {
                    lblItemId.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Refresh stays disabled until UpdateConversationView re-enables it, so a second refresh
        /// cannot start while the first one is still loading.
        /// </summary>
        void conversationTree_Refresh(object sender, RoutedEventArgs e)
        {
            ViewModel.IsRefreshEnabled = false;
            RaiseReviewEvent("ViewLoaded");
        }

        /// <summary>
        /// This is public because ConversationViewWindow.Refresh calls it directly with null
        /// arguments; each call repeats the whole load sequence. InitViewModel runs before
        /// "ViewLoaded" is raised so the case and search state are in place when the event is
        /// handled.
        /// </summary>
        public void ConversationView_Loaded(object sender, RoutedEventArgs e)
        {
            LoadStatusBarData();
            // The dialog shows no cancel button, with minimum, maximum and value all set to -1; it
            // stays open until HideProgress runs in UpdateConversationView.
            ShowProgress(false, RRes.Get("Conversation_LoadingMessage"), -1, -1, -1);

            // ReSharper disable ConditionIsAlwaysTrueOrFalse
            if (m_presenter == null)
                // ReSharper restore ConditionIsAlwaysTrueOrFalse
            {
                // The presenter is created on the first load and kept across later reloads.
                m_presenter = new ReviewPresenter(this, ReviewMode.ConversationView);
            }

            InitViewModel();
            RaiseReviewEvent("ViewLoaded");

            // Changes to Tags and to the dock options both re-run ConfigureTagInterface.
            ViewModel.PropertyChanged += ViewModel_PropertyChanged;
            ((NotifyPropertyChanged)ViewModel.ReviewPreferences.ReviewLayout.TagInterfaceOptions).PropertyChanged += TagInterfaceOptions_PropertyChanged;
            ConfigureTagInterface();

            ConversationTree.Bind();
            // This runs only when the conversation list has loaded and is empty; a null list skips
            // it.
            if (ViewModel.Conversations != null && ViewModel.Conversations.Count == 0)
            {
                //resolves SPR 45543 - when there are no conversations the keyboard shortcuts are screwed up
                AccWindow parentWindow = WPFUtils.GetParentWindow(this);
                if (parentWindow != null)
                {
                    parentWindow.Focus();
                }
            }
        }

        void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Tags":
                    ConfigureTagInterface();
                    break;
            }
        }

        /// <summary>
        /// Each shared property is assigned from the main view model. The tree's columns come from
        /// the ReviewPreferences assigned a few lines earlier, so that assignment must stay ahead
        /// of the Columns line. Rules are taken from RulesForConversationView.
        /// </summary>
        void InitViewModel()
        {
            ViewModel.CaseID = m_mainReviewViewModel.CaseID;
            ViewModel.Cases = m_mainReviewViewModel.Cases;
            ViewModel.CasePermissions = m_mainReviewViewModel.CasePermissions;
            ViewModel.ReviewPreferences = m_mainReviewViewModel.ReviewPreferences;
            ViewModel.Tags = m_mainReviewViewModel.Tags;
            ViewModel.Marks = m_mainReviewViewModel.Marks;
            ViewModel.ItemID = m_mainReviewViewModel.ItemID;
            ViewModel.ToolTips = m_mainReviewViewModel.ToolTips;
            ViewModel.Comments = m_mainReviewViewModel.Comments;
            ViewModel.StandardReviewComments = m_mainReviewViewModel.StandardReviewComments;
            ViewModel.UserComments = m_mainReviewViewModel.UserComments;
            ConversationTree.Columns = ViewModel.ReviewPreferences.ReviewColumns;
            ViewModel.SelectedAdvancedSearch = m_mainReviewViewModel.SelectedAdvancedSearch;
            ViewModel.QuickSearchText = m_mainReviewViewModel.QuickSearchText;
            ViewModel.Rules = m_mainReviewViewModel.RulesForConversationView;
            ViewModel.IsAnalyticsEnabledForCase = m_mainReviewViewModel.IsAnalyticsEnabledForCase;
        }

        void ConversationTree_SelectedItemChanged(object sender, ReviewRoutedEventArgs e)
        {
            RaiseReviewEvent("ConversationViewItemSelectionChanged");
        }

        void ConversationView_Review(object sender, ReviewRoutedEventArgs e)
        {
            // The wait cursor covers every ViewCommand handler and is restored when the using
            // block disposes it.
            using (new WaitCursor())
            {
                if (ViewCommand != null)
                {
                    ViewCommand(sender, e);
                }
            }
        }

        void ConversationView_KeyUp(object sender, KeyEventArgs e)
        {
            // Focus accelerator keys are consumed here; any other key is raised as a KeyPress
            // review event carrying the key arguments.
            e.Handled = ReviewViewHelpers.HandleFocusAcceleratorKeys(this, ViewModel, e);
            if (e.Handled)
            {
                return;
            }

            // fire the KeyPress event any other key is pressed
            RaiseReviewEvent("KeyPress", e);
        }

        void HelpCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        void HelpCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            HelpUtils.LaunchHelp("UC_Review_ConversationView");
        }

        void ReadingPaneTab_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            RaiseReviewEvent("ItemSelectionChanged");
        }

        private void TagInterfaceOptions_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Docked":
                case "VisibleWhenDocked":
                    ConfigureTagInterface();
                    break;
            }
        }

        private void ConfigureTagInterface()
        {
            // The helper decides from the tags and the dock options whether the tag panel column
            // and its splitter column are shown.
            ReviewViewHelpers.ShowHideTagInterface(ViewModel.Tags, ViewModel.ReviewPreferences.ReviewLayout.TagInterfaceOptions, TagColumnDefinition, TagGridSplitterColumnDefinition);
        }

        /// <summary>
        /// Rebinds the conversation view when the presenter reports new data.
        /// </summary>
        public void UpdateConversationView()
        {
            if (ConversationTree != null)
            {
                ConversationTree.Bind();
            }
            if (ViewModel != null )
            {
                ViewModel.IsRefreshEnabled = true;
                HideProgress();
                // The error dialog, owned by the parent window, appears when the conversation list
                // is null or the fetch is flagged as unsuccessful.
                if (ViewModel.Conversations == null || ViewModel.IsGetConversationSuccessful == false)
                {
                    AccCustomDialog.ShowDialog(RRes.Get("Review_ErrorColon"), RRes.Get("Review_FailedToLoadItemSet"), string.Empty, string.Empty, true, AccCustomDialogIcon.Error, WPFUtils.GetParentWindow(this));
                }
            }            
        }

        private void LoadStatusBarData()
        {
            txtCustomerName.Text = AccApplication.Current.AppContext.CustomerName;
            txtUserInfo.Text = System.Security.Principal.WindowsIdentity.GetCurrent().Name;

            // Any exception from the status queries is swallowed, so the view still loads; the
            // image then keeps its existing style.
            try
            {
                UpdateServiceStatus();
            }
            catch
            {
            }
        }

        /// <summary>
        /// The image defaults to the stopped style and switches to the running style when the
        /// customer task runs; a style is applied only if the resource lookup finds one. The
        /// notification indicator is visible only when polling is off and notifications are not
        /// running.
        /// </summary>
        private void UpdateServiceStatus()
        {
            string styleResourceKey = CUSTOMER_TASKSTOPPED_STYLE;

            if (ConfigurationService.IsCustomerTaskRunning())
            {
                styleResourceKey = CUSTOMER_TASKRUNNING_STYLE;
            }

            Style style = FindResource(styleResourceKey) as Style;

            if (style != null)
            {
                imgCustomerTaskStatus.Style = style;
            }

            if (ConfigurationService.UsePolling())
            {
                notificationStatus.Visibility = Visibility.Collapsed;
            }
            else
            {
                if (ConfigurationService.IsNotificationsRunning())
                {
                    notificationStatus.Visibility = Visibility.Collapsed;
                }
                else
                {
                    notificationStatus.Visibility = Visibility.Visible;
                }
            }
        }

        #endregion

        #region IDoctreeReview Members

        #region Properties
        /// <summary>
        /// DataContext holds the view model; the setter also pushes a non-null value to the tree's
        /// DataContext.
        /// </summary>
        public ReviewViewModel ReviewViewModel
        {
            get
            {
                return (ReviewViewModel)DataContext;
            }

            set
            {
                DataContext = value;
                if (value != null)
                {
                    ConversationTree.DataContext = value;
                }
            }
        }
        #endregion

        #region Class specific methods/events/properties
        public void DisplayFacet(Facet facet, bool bForceExpand)
        {
            throw new NotSupportedException();
        }

        public void DisplayFacetLoading(Facet facet)
        {
            throw new NotSupportedException();
        }

        public void DisplayFacetsLoading()
        {
            throw new NotSupportedException();
        }

        public void UpdateChildFacetValues(FacetValue fv)
        {
            throw new NotSupportedException();
        }

        public void DisplayFacetValuePicker()
        {
            throw new NotSupportedException();
        }

        public FacetValueRange<DateTime> GetDateRangeFromUser()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The first call creates the dialog, owns it to the parent window and shows it; later
        /// calls only update the existing dialog's text and range. Hit testing stays off until
        /// HideProgress runs.
        /// </summary>
        public void ShowProgress(bool bAllowCancel, string description, int minimum, int maximum, int value)
        {
            if (m_progressDialog == null)
            {
                m_progressDialog = new ProgressDialogWindow();
                ReviewViewHelpers.InitDialog(m_progressDialog, null);
                m_progressDialog.Owner = WPFUtils.GetParentWindow(this);
                m_progressDialog.Show();
            }

            IsHitTestVisible = false;
            if (!bAllowCancel)
            {
                m_progressDialog.CancelButtonVisibility = Visibility.Collapsed;
            }
            m_progressDialog.Progress.Description = description;
            m_progressDialog.Progress.Minimum = minimum;
            m_progressDialog.Progress.Maximum = maximum;
            m_progressDialog.Progress.Value = value;
            m_progressDialog.Focus();
        }

        /// <summary>
        /// With no open dialog, this only clears the field and turns hit testing back on.
        /// </summary>
        public void HideProgress()
        {
            if (m_progressDialog != null)
            {
                m_progressDialog.Close();
            }
            m_progressDialog = null;
            IsHitTestVisible = true;
        }

        public IList<T> PromptUserToSelectValues<T>(string title, DataTable itemsToChooseFrom, string displayField, string keyField, object initiallySelectedValue, bool bMultiSelect)
        {
            throw new NotSupportedException();
        }

        public bool? AskUserQuestion(string title, string question)
        {
            throw new NotSupportedException();
        }

        public void ShowAlert(Alerts alert)
        {
            // The cursor override is cleared so the dialog is not shown under a wait cursor. Only
            // ItemSetExpired shows a dialog; any other alert does nothing.
            Mouse.OverrideCursor = null;
            switch (alert)
            {
                case Alerts.ItemSetExpired:
                    AccCustomDialog.ShowDialog(RRes.Get("Review_ItemSetExpiredDialogHeading"), RRes.Get("Review_ItemSetExpiredDialogMessage"), null, null, true, AccCustomDialogIcon.Information);
                    break;
            }
        }

        public virtual FolderOperationOptions PromptUserForFolderOperationOptions(FolderOperationArgs args)
        {
            // The helper receives this view's ViewModel along with the operation arguments.
            return ReviewViewHelpers.PromptUserForFolderOperationOptions(args, ViewModel);
        }

        #endregion
        #endregion
    }
}
