/*
 * Code-behind for a WPF view that shows the state of an analytics job and lets the user enable,
 * disable, pause, resume or refresh it, view ingestion and analytics errors, and open the marks,
 * tags and rules screens. The constructor creates the presenter and subscribes to its view data
 * model's PropertyChanged event. View_Loaded makes that same data model the DataContext. When the
 * job state changes, the handler queues UpdateUI on the dispatcher, which sets button visibility
 * through ShowHideWidgets and then the status icon through SetIndicator. Button clicks only run
 * commands on the data model. The screen changes when the model later reports a new state back
 * through PropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

using ALRIDEX.Accelerator.Common;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Interface;
using Accelerator.Client.MiddleTierAccess;

using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Configuration;

using Accelerator.Modules.AnalyticsLandingPageModule.Views;

namespace Accelerator.Modules.AnalyticsLandingPageModule.Views
{
    public partial class AnalyticsLandingPageView : AccView
    {
        #region Private Delegates

        /// <summary>
        /// Parameterless delegate type used to wrap UpdateUI, because Dispatcher.BeginInvoke takes
        /// a Delegate rather than a lambda.
        /// </summary>
        private delegate void Invoker();

        #endregion //Private Delegates

        #region Constructors

        public AnalyticsLandingPageView()
        {
            // Builds the XAML-defined elements (statusIcon, the four analytics buttons,
            // ProgressImage and others) that every later handler reaches through its named fields.
            this.InitializeComponent();

            //Set the Presenter class and initialise the Data Model
            this.Presenter = new AnalyticsLandingPagePresenter();
            // The PropertyChanged subscription is made here, but DataContext is only assigned in
            // View_Loaded. UpdateUI reads DataContext, so it relies on that assignment having
            // happened by the time a queued update runs.
            this.Presenter.CommandBindingElement = this;
            ((AnalyticsLandingPagePresenter) this.Presenter).AnalyticsLandingPageVDM.PropertyChanged +=new PropertyChangedEventHandler(AnalyticsLandingPageVDM_PropertyChanged);
        }

        #endregion //Constructors

        #region Events

        /// <summary>
        /// Reacts only to the two property names "AnalyticsState" and "AnayticsStatus", spelled
        /// exactly as the data model raises them. Renaming either property in the model without
        /// changing these strings would stop the view from refreshing.
        /// </summary>
        private void AnalyticsLandingPageVDM_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ATrace.WriteLine((object)this, ATraceLevel.Low, "AnalyticsLandingPageVDM_PropertyChanged - Enter");

            if (e.PropertyName == "AnalyticsState" || e.PropertyName == "AnayticsStatus")
            {
                ATrace.WriteLine((object)this, ATraceLevel.Low, "AnalyticsLandingPageVDM_PropertyChanged - Property name matched, updating UI");
                // BeginInvoke queues UpdateUI on the view's dispatcher thread and returns at once,
                // so the event can be raised from any thread while WPF controls are still touched
                // only on the UI thread. Each matching notification queues its own UpdateUI call.
                this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal,
                                        new Invoker(delegate() { this.UpdateUI(); }));
            }

            ATrace.WriteLine((object)this, ATraceLevel.Low, "AnalyticsLandingPageVDM_PropertyChanged - Exit");
        }

        #endregion //Events

        #region Private Methods

        /// <summary>
        /// Counterpart of DisallowInteraction. It restores both Visibility and IsEnabled, because a
        /// control may have been either collapsed or greyed out before.
        /// </summary>
        private void AllowUserInteraction(ContentControl control)
        {
            ATrace.WriteLine((object)this, ATraceLevel.Low, "AllowUserInteraction - Enter");

            control.Visibility = Visibility.Visible;
            control.IsEnabled = true;

            ATrace.WriteLine((object)this, ATraceLevel.Low, "AllowUserInteraction - Exit");
        }


        /// <summary>
        /// With enableHiding true, the control is collapsed, which removes it from layout, and its
        /// IsEnabled is left untouched. With false, it stays visible but disabled, so the user sees
        /// the action is in progress but cannot click it.
        /// </summary>
        private void DisallowInteraction(ContentControl control, bool enableHiding)
        {
            ATrace.WriteLine((object)this, ATraceLevel.Low, "DisallowInteraction - Enter");
            if (enableHiding)
            {
                ATrace.WriteLine((object)this, ATraceLevel.Low, "DisallowInteraction - Enable hiding is true");
                control.Visibility = Visibility.Collapsed;
            }
            else
            {
                ATrace.WriteLine((object)this, ATraceLevel.Low, "DisallowInteraction - Enable hiding is false");
                control.Visibility = Visibility.Visible;
                ATrace.WriteLine((object)this, ATraceLevel.Low, "DisallowInteraction - Disabling control");
                control.IsEnabled = false;
            }
            ATrace.WriteLine((object)this, ATraceLevel.Low, "DisallowInteraction - Exit");
        }

        /// <summary>
        /// Chooses the status icon style from the job status and turns the refresh button on for
        /// settled states (Disabled, Enabled, Initialized, Paused) and off for transitional ones
        /// (Disabling, Enabling, Pausing, Resuming).
        /// </summary>
        private void SetIndicator()
        {
            ATrace.WriteLine((object)this, ATraceLevel.Low, "SetIndicator - Enter");

            // Requires DataContext to be the AnalyticsLandingPageViewDataModel assigned in
            // View_Loaded; the result of this cast is used without a null test.
            AnalyticsLandingPageViewDataModel vdm = this.DataContext as AnalyticsLandingPageViewDataModel;

            // If either the status object or its AnalyticsState is null, nothing below runs and
            // the icon stays collapsed, as UpdateUI left it.
            if (vdm.AnayticsStatus != null)
            {
                if (vdm.AnayticsStatus.AnalyticsState != null)
                {
                    // The empty Style is the fallback for any status without a case below. For
                    // example, with DisableAnalyticsFailed or None the default branch logs an
                    // error, the icon is still shown with this blank style, and
                    // RefreshButtonEnabled keeps whatever value it had.
                    Style style = new Style();
                    JobStatus state = vdm.AnayticsStatus.AnalyticsState.Status;
                    
                    ALRIDEX.Accelerator.Common.ATrace.WriteLine(this, ALRIDEX.Accelerator.Common.ATraceLevel.Low, "SetIndicator - State is: {0}", state.ToString());

                    switch (state)
                    {
                        case JobStatus.AnalyticsDisabled:
                            ATrace.WriteLine((object)this, ATraceLevel.Low, "SetIndicator - Disabled");
                            // Looks the style up in the view's own resource dictionary; the key
                            // has to match a Style declared in the XAML.
                            style = (Style)this.Resources["Analytics_Disabled"];
                            ((AnalyticsLandingPagePresenter) this.Presenter).AnalyticsLandingPageVDM.RefreshButtonEnabled = true;
                            break;

                        case JobStatus.DisablingAnalytics:
                            ATrace.WriteLine((object)this, ATraceLevel.Low, "SetIndicator - Disabling");
                            style = (Style)this.Resources["Analytics_Disabling"];
                            ((AnalyticsLandingPagePresenter) this.Presenter).AnalyticsLandingPageVDM.RefreshButtonEnabled = false;
                            break;

                        case JobStatus.EnablingAnalytics:
                            ATrace.WriteLine((object)this, ATraceLevel.Low, "SetIndicator - Enabling");
                            style = (Style)this.Resources["Analytics_Enabling"];
                            ((AnalyticsLandingPagePresenter) this.Presenter).AnalyticsLandingPageVDM.RefreshButtonEnabled = false;
                            break;
                        
                        // Initialized and Enabled share one icon and both allow refresh.
                        case JobStatus.AnalyticsIntialized:
                        case JobStatus.AnalyticsEnabled:
                            ATrace.WriteLine((object)this, ATraceLevel.Low, "SetIndicator - Enabled or Intialized");
                            style = (Style)this.Resources["Analytics_Enabled"];
                            ((AnalyticsLandingPagePresenter)this.Presenter).AnalyticsLandingPageVDM.RefreshButtonEnabled = true;
                            break;

                        case JobStatus.PausingAnalytics:
                            ATrace.WriteLine((object)this, ATraceLevel.Low, "SetIndicator - Pausing");
                            style = (Style)this.Resources["Analytics_Pausing"];
                            ((AnalyticsLandingPagePresenter)this.Presenter).AnalyticsLandingPageVDM.RefreshButtonEnabled = false;
                            break;

                        case JobStatus.AnalyticsPaused:
                            ATrace.WriteLine((object)this, ATraceLevel.Low, "SetIndicator - Paused");
                            style = (Style)this.Resources["Analytics_Paused"];
                            ((AnalyticsLandingPagePresenter)this.Presenter).AnalyticsLandingPageVDM.RefreshButtonEnabled = true;
                            break;

                        case JobStatus.ResumingAnalytics:
                            ATrace.WriteLine((object)this, ATraceLevel.Low, "SetIndicator - Resuming");
                            style = (Style)this.Resources["Analytics_Resuming"];
                            ((AnalyticsLandingPagePresenter)this.Presenter).AnalyticsLandingPageVDM.RefreshButtonEnabled = false;
                            break;

                        default:
                            ATrace.WriteLine((object)this, ATraceLevel.Error, "SetIndicator - Went into default");
                            break;
                    }

                    // The icon is made visible again here, after UpdateUI collapsed it, so it
                    // appears only when a status and state exist.
                    statusIcon.Visibility = Visibility.Visible;
                    statusIcon.Style = style;
                }
            }

            ATrace.WriteLine((object)this, ATraceLevel.Low, "SetIndicator - Exit");
        }

        /// <summary>
        /// Sets all four analytics buttons for each state. Settled states show the actions that
        /// make sense and hide the others. Transitional states keep the in-progress action visible
        /// but disabled. If the status or state is null, or the value has no case, the buttons keep
        /// their previous settings.
        /// </summary>
        private void ShowHideWidgets()
        {
            ATrace.WriteLine((object)this, ATraceLevel.Low, "ShowHideWidgets - Enter");

            AnalyticsLandingPageViewDataModel vdm = this.DataContext as AnalyticsLandingPageViewDataModel;

            if (vdm.AnayticsStatus != null)
            {
                if (vdm.AnayticsStatus.AnalyticsState != null)
                {
                    switch (vdm.AnayticsStatus.AnalyticsState.Status)
                    {
                        // None is handled like Disabled: only Enable is offered.
                        case JobStatus.None:
                        case JobStatus.AnalyticsDisabled:
                            ATrace.WriteLine((object)this, ATraceLevel.Low, "ShowHideWidgets - Disabled");
                            AllowUserInteraction(this.btnEnableAnalytics);
                            DisallowInteraction(this.btnDisableAnalytics, true);
                            DisallowInteraction(this.btnResumeAnalytics, true);
                            DisallowInteraction(this.btnPauseAnalytics, true);
                            break;

                        // While running, the user may disable or pause; Enable and Resume are
                        // hidden.
                        case JobStatus.AnalyticsEnabled:
                        case JobStatus.AnalyticsIntialized:
                            ATrace.WriteLine((object)this, ATraceLevel.Low, "ShowHideWidgets - Enabled");
                            AllowUserInteraction(this.btnDisableAnalytics);
                            DisallowInteraction(this.btnEnableAnalytics, true);
                            AllowUserInteraction(this.btnPauseAnalytics);
                            DisallowInteraction(this.btnResumeAnalytics, true);
                            break;

                        // When paused, the user may resume or disable; Enable and Pause are
                        // hidden.
                        case JobStatus.AnalyticsPaused:
                            ATrace.WriteLine((object)this, ATraceLevel.Low, "ShowHideWidgets - Paused");
                            AllowUserInteraction(this.btnDisableAnalytics);
                            AllowUserInteraction(this.btnResumeAnalytics);
                            DisallowInteraction(this.btnEnableAnalytics, true);
                            DisallowInteraction(this.btnPauseAnalytics, true);
                            break;

                        // A failed disable leaves the buttons as for a running job, so the user
                        // can try Disable again or pause instead.
                        case JobStatus.DisableAnalyticsFailed:
                            ATrace.WriteLine((object)this, ATraceLevel.Low, "ShowHideWidgets - Failed");
                            AllowUserInteraction(this.btnDisableAnalytics);
                            AllowUserInteraction(this.btnPauseAnalytics);
                            DisallowInteraction(this.btnEnableAnalytics, true);
                            DisallowInteraction(this.btnResumeAnalytics, true);
                            break;

                        // Example: during Disabling, Disable, Pause and Resume stay visible but
                        // greyed, and Enable is collapsed.
                        case JobStatus.DisablingAnalytics:
                            ATrace.WriteLine((object)this, ATraceLevel.Low, "ShowHideWidgets - Disabling");
                            DisallowInteraction(this.btnDisableAnalytics, false);
                            DisallowInteraction(this.btnPauseAnalytics, false);
                            DisallowInteraction(this.btnResumeAnalytics, false);
                            DisallowInteraction(this.btnEnableAnalytics, true);
                            
                            break;

                        // During Enabling, Enable and Pause stay visible but greyed, while Disable
                        // and Resume are collapsed.
                        case JobStatus.EnablingAnalytics:
                            ATrace.WriteLine((object)this, ATraceLevel.Low, "ShowHideWidgets - Enabling");
                            DisallowInteraction(this.btnEnableAnalytics, false);
                            DisallowInteraction(this.btnDisableAnalytics, true);
                            DisallowInteraction(this.btnPauseAnalytics, false);
                            DisallowInteraction(this.btnResumeAnalytics, true);

                            break;

                        // During Pausing, Pause and Disable stay visible but greyed; Enable and
                        // Resume are collapsed.
                        case JobStatus.PausingAnalytics:
                            ATrace.WriteLine((object)this, ATraceLevel.Low, "ShowHideWidgets - Pausing");
                            DisallowInteraction(this.btnPauseAnalytics, false);
                            DisallowInteraction(this.btnDisableAnalytics, false);
                            DisallowInteraction(this.btnEnableAnalytics, true);
                            DisallowInteraction(this.btnResumeAnalytics, true);
                            
                            break;

                        // During Resuming, Resume and Disable stay visible but greyed; Pause and
                        // Enable are collapsed.
                        case JobStatus.ResumingAnalytics:
                            ATrace.WriteLine((object)this, ATraceLevel.Low, "ShowHideWidgets - Resuming");
                            DisallowInteraction(this.btnResumeAnalytics, false);
                            DisallowInteraction(this.btnDisableAnalytics, false);
                            DisallowInteraction(this.btnPauseAnalytics, true);
                            DisallowInteraction(this.btnEnableAnalytics, true);
                            break;
                    }
                }
            }

            ATrace.WriteLine((object)this, ATraceLevel.Low, "ShowHideWidgets - Exit");
        }

        /// <summary>
        /// Runs on the dispatcher from the PropertyChanged handler. The icon is collapsed first so
        /// that it stays hidden whenever SetIndicator finds no status or state to show.
        /// </summary>
        public void UpdateUI()
        {
            ATrace.WriteLine((object)this, ATraceLevel.Low, "UpdateUI - Enter");
            
            this.statusIcon.Visibility = Visibility.Collapsed;
            this.ShowHideWidgets();
            this.SetIndicator();


            ATrace.WriteLine((object)this, ATraceLevel.Low, "UpdateUI - Exit");
        }

        /// <summary>
        /// Points DataContext at the presenter's data model, so XAML bindings and the DataContext
        /// reads in UpdateUI and the dialog methods all use the object the presenter updates.
        /// </summary>
        protected override void View_Loaded(object sender, RoutedEventArgs e)
        {
            ATrace.WriteLine((object)this, ATraceLevel.Low, "View_Loaded - Enter");
           
            //Set View DataModel to Presenter's View DataModel
            AnalyticsLandingPagePresenter pre = this.Presenter as AnalyticsLandingPagePresenter;
            // If the presenter is not an AnalyticsLandingPagePresenter, DataContext is left as it
            // was.
            if (pre != null)
            {
                this.DataContext = pre.AnalyticsLandingPageVDM;
            }

            ATrace.WriteLine((object)this, ATraceLevel.Low, "View_Loaded - Calling UpdateUI()");

           
            // Gives keyboard focus to the error message text block on load, so the Space and
            // Return handlers below can open the analytics error dialog at once.
            tblkErrorMessage.Focus();

            // The base handler runs only after DataContext is set.
            base.View_Loaded(sender, e);
            
            ATrace.WriteLine((object)this, ATraceLevel.Low, "View_Loaded - Exit");
        }

        /// <summary>
        /// Opens the ingestion errors window only when there is something to list. For example, 3
        /// temporary plus 0 permanent failures gives 3 &gt; 0, so the window opens; 0 plus 0 shows
        /// the "no ingestion errors" message instead. AnayticsStatus must be non-null when this
        /// runs.
        /// </summary>
        private void DisplayIngestionErrors()
        {
            ATrace.WriteLine((object)this, ATraceLevel.Low, "DisplayIngestionErrors - Enter");

            if ((((AnalyticsLandingPageViewDataModel)this.DataContext).AnayticsStatus.TotalTemporaryFailedIngestion + ((AnalyticsLandingPageViewDataModel)this.DataContext).AnayticsStatus.TotalPermanentFailedIngestion) > 0)
            {
                IngestionErrorsWindow errorWindow = new IngestionErrorsWindow();
                // The total is read through the presenter's data model, while the failure counts
                // above come from DataContext; both refer to the same object after load.
                errorWindow.ViewDataModel.TotalItemsForAnalytics = ((AnalyticsLandingPagePresenter)this.Presenter).AnalyticsLandingPageVDM.AnayticsStatus.TotalItemsForAnalysis;
                // Making the main window the owner keeps the dialog above it, and ShowDialog
                // blocks here until the user closes it.
                errorWindow.Owner = (Window)Accelerator.Client.Common.Application.AccApplication.Current.MainWindow;
                errorWindow.ShowDialog();
            }
            else
            {
                AccCustomDialog.ShowDialog(GetResourceString("MessageBox_Information_Caption"), GetResourceString("Msg_NoIngestionErrorsToShow"), null, null, true, AccCustomDialogIcon.Information);
            }

            ATrace.WriteLine((object)this, ATraceLevel.Low, "DisplayIngestionErrors - Exit");
        }

        /// <summary>
        /// Unlike DisplayIngestionErrors, this checks both the status and the state for null. A
        /// null or empty StatusMessage gives an informational "no errors" dialog; otherwise the
        /// message is passed as the error dialog's detail text.
        /// </summary>
        private void DisplayAnalyticsError()
        {
            ATrace.WriteLine((object)this, ATraceLevel.Low, "DisplayAnalyticsError - Enter");
            AnalyticsLandingPageViewDataModel vdm = (AnalyticsLandingPageViewDataModel)this.DataContext;
            string statusMessage = null;
            if (vdm.AnayticsStatus != null && vdm.AnayticsStatus.AnalyticsState != null)
            {
                statusMessage = vdm.AnayticsStatus.AnalyticsState.StatusMessage;
            }

            if (string.IsNullOrEmpty(statusMessage))
            {
                AccCustomDialog.ShowDialog(GetResourceString("MessageBox_Information_Caption"), GetResourceString("Msg_NoAnalyticsErrorsToShow"), null, null, true, AccCustomDialogIcon.Information);
            }
            else
            {
                AccCustomDialog.ShowDialog(GetResourceString("Error_Window_Caption"), GetResourceString("Label_AnayticStatusError"), statusMessage, null, true, AccCustomDialogIcon.Error);
            }

            ATrace.WriteLine((object)this, ATraceLevel.Low, "DisplayAnalyticsError - Exit");
        }

        /// <summary>
        /// Resolves a localized string by calling the module's resource markup extension directly
        /// with a null service provider, outside XAML. A null result becomes an empty string, so
        /// callers always receive a non-null string.
        /// </summary>
        private string GetResourceString(string resourceKey)
        {
            string result = string.Empty;
            AnalyticsLandingPageResExtension extension = new AnalyticsLandingPageResExtension(resourceKey);
            object res = extension.ProvideValue(null);
            if (res != null)
            {
                result = res.ToString();
            }
            return result;
        }

        /// <summary>
        /// Restarts the progress animation from the beginning by stopping it, seeking to zero and
        /// beginning again. Begin is called with isControllable true because Stop and Seek on
        /// ProgressImage, here and in StopSpinning, only affect a controllable storyboard.
        /// FindResource throws when the key is missing, so the null check only covers a "Progress"
        /// resource of another type.
        /// </summary>
        public void StartSpinning()
        {
            System.Windows.Media.Animation.Storyboard storyboard = FindResource("Progress") as System.Windows.Media.Animation.Storyboard;

            if (storyboard != null)
            {
                //Logic to start Spin the Progress Image
                storyboard.Stop(this.ProgressImage);
                storyboard.Seek(this.ProgressImage, new TimeSpan(0), System.Windows.Media.Animation.TimeSeekOrigin.BeginTime);
                storyboard.Begin(this.ProgressImage, true);
                // A white background behind the tabs while loading; StopSpinning sets it back to
                // transparent.
                _TabsBody.Background = System.Windows.Media.Brushes.White;

            }
        }

        /// <summary>
        /// Stops the animation started by StartSpinning on the same target element and restores the
        /// transparent tab background.
        /// </summary>
        public void StopSpinning()
        {
            System.Windows.Media.Animation.Storyboard storyboard = FindResource("Progress") as System.Windows.Media.Animation.Storyboard;

            if (storyboard != null)
            {
                //Logic to Stop Spin the Progress Image
                storyboard.Stop(this.ProgressImage);
                _TabsBody.Background = System.Windows.Media.Brushes.Transparent;
            }
        }

        #endregion //Private Methods

        #region Protected Methods

        #endregion //Protected Methods

        #region Event Handlers

        /// <summary>
        /// Each analytics button only runs the matching command on the data model with null
        /// arguments. The buttons themselves change once the model raises AnalyticsState or
        /// AnayticsStatus and UpdateUI runs.
        /// </summary>
        private void btnEnableAnalytics_Click(object sender, RoutedEventArgs e)
        {
            ATrace.WriteLine((object)this, ATraceLevel.Low, "btnEnableAnalytics_Click - Enter");
            ((AnalyticsLandingPagePresenter)this.Presenter).AnalyticsLandingPageVDM.ViewCommands.EnableAnalytics.Execute(null, null);
            ATrace.WriteLine((object)this, ATraceLevel.Low, "btnEnableAnalytics_Click - Exit");
        }

        private void btnDisableAnalytics_Click(object sender, RoutedEventArgs e)
        {
            ATrace.WriteLine((object)this, ATraceLevel.Low, "btnDisableAnalytics_Click - Enter");
            ((AnalyticsLandingPagePresenter)this.Presenter).AnalyticsLandingPageVDM.ViewCommands.DisableAnalytics.Execute(null, null);
            ATrace.WriteLine((object)this, ATraceLevel.Low, "btnDisableAnalytics_Click - Exit");
        }

        private void btnPauseAnalytics_Click(object sender, RoutedEventArgs e)
        {
            ATrace.WriteLine((object)this, ATraceLevel.Low, "btnPauseAnalytics_Click - Enter");
            ((AnalyticsLandingPagePresenter)this.Presenter).AnalyticsLandingPageVDM.ViewCommands.PauseAnalytics.Execute(null, null);
            ATrace.WriteLine((object)this, ATraceLevel.Low, "btnPauseAnalytics_Click - Exit");
        }

        private void btnResumeAnalytics_Click(object sender, RoutedEventArgs e)
        {
            ATrace.WriteLine((object)this, ATraceLevel.Low, "btnResumeAnalytics_Click - Enter");
            ((AnalyticsLandingPagePresenter)this.Presenter).AnalyticsLandingPageVDM.ViewCommands.ResumeAnalytics.Execute(null, null);
            ATrace.WriteLine((object)this, ATraceLevel.Low, "btnResumeAnalytics_Click - Exit");
        }

        /// <summary>
        /// Refresh goes through the same command path. Whether the button can be clicked is
        /// governed by RefreshButtonEnabled, which SetIndicator sets.
        /// </summary>
        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            ATrace.WriteLine((object)this, ATraceLevel.Low, "btnRefresh_Click - Enter");
            ((AnalyticsLandingPagePresenter)this.Presenter).AnalyticsLandingPageVDM.ViewCommands.RefreshData.Execute(null, null);
            ATrace.WriteLine((object)this, ATraceLevel.Low, "btnRefresh_Click - Exit");
        }

        /// <summary>
        /// Opens either the ingestion errors window or the "no errors" message, depending on the
        /// failure counts.
        /// </summary>
        private void lblShowErrors_Click(object sender, RoutedEventArgs e)
        {
            ATrace.WriteLine((object)this, ATraceLevel.Low, "lblShowErrors_Click - Begin");

            this.DisplayIngestionErrors();
            
            ATrace.WriteLine((object)this, ATraceLevel.Low, "lblShowErrors_Click - End");
        }

        /// <summary>
        /// Marks, tags and rules links each hand off to a helper that checks permission before
        /// starting a use case.
        /// </summary>
        private void lblDefineMarks_Click(object sender, RoutedEventArgs e)
        {

            ATrace.WriteLine((object)this, ATraceLevel.Low, "lblDefineMarks_Click - Enter");
            NavigateToMarks();
            ATrace.WriteLine((object)this, ATraceLevel.Low, "lblDefineMarks_Click - Exit");
        }

        private void lblDefineTags_Click(object sender, RoutedEventArgs e)
        {
            ATrace.WriteLine((object)this, ATraceLevel.Low, "lblDefineTags_MouseUp - Enter");
            NavigateToTags();
            ATrace.WriteLine((object)this, ATraceLevel.Low, "lblDefineTags_MouseUp - Exit");
        }

        private void lblDefineRules_Click(object sender, RoutedEventArgs e)
        {
            ATrace.WriteLine((object)this, ATraceLevel.Low, "lblDefineRules_Click - Enter");
            NavigateToRules();
            ATrace.WriteLine((object)this, ATraceLevel.Low, "lblDefineRules_Click - Exit");
        }

        /// <summary>
        /// Space triggers the dialog on key release and Return on key press, so either key opens
        /// the analytics error dialog from the focused message.
        /// </summary>
        private void errorMessage_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Space)
                this.DisplayAnalyticsError();
        }

        private void errorMessage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
                this.DisplayAnalyticsError();

            // The trace is written after the Return check, so it follows any dialog the key
            // opened.
            ATrace.WriteLine((object)this, ATraceLevel.Low, "lblShowErrors_KeyDown - Enter");
            
        }

        /// <summary>
        /// Mouse press only focuses the message; the dialog opens on release in
        /// errorMessage_MouseUp.
        /// </summary>
        private void errorMessage_MouseDown(object sender, RoutedEventArgs e)
        {
            tblkErrorMessage.Focus();
        }

        private void errorMessage_MouseUp(object sender, RoutedEventArgs e)
        {
            this.DisplayAnalyticsError();
        }

        /// <summary>
        /// When the marking statistics list loses keyboard focus, focus moves to MarkRuleTabItem.
        /// </summary>
        private void lvMarkingStats_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            this.MarkRuleTabItem.Focus();
        }

        #endregion //Event Handlers
        #region Helper Methods

        /// <summary>
        /// The location picks both the permission check and the use case. In CasesDepartments the
        /// check uses the active case ID with -1 as the second argument, and ActiveCase must be
        /// set. In Research it uses the argument-free overload. In any other location nothing
        /// happens and no message is shown.
        /// </summary>
        private void NavigateToMarks()
        {
            if (((AnalyticsLandingPagePresenter)this.Presenter).MyLocation == LocationType.CasesDepartments)
            {
                if (ALRIDEX.Accelerator.Security.PermissionsBase.CanManageMarks(((AnalyticsLandingPagePresenter)this.Presenter).AnalyticsLandingPageVDM.ActiveCase.ID, -1))
                {
                    Accelerator.Client.Common.Application.AccApplication.Current.AccUseCaseModuleService.StartUseCase("UC_Cases_Marks");

                }
                else
                {
                    AccCustomDialog.ShowDialog(GetResourceString("MessageBox_Information_Caption"), GetResourceString("Msg_No_Permission_Define_MarksTags"), null, null, true, AccCustomDialogIcon.Information);
                }
            }
            else if (((AnalyticsLandingPagePresenter) this.Presenter).MyLocation == LocationType.Research)
            {
                if (ALRIDEX.Accelerator.Security.PermissionsBase.CanManageMarks())
                {
                    Accelerator.Client.Common.Application.AccApplication.Current.AccUseCaseModuleService.StartUseCase("UC_Application_Marks");
                }
                else
                {
                    AccCustomDialog.ShowDialog(GetResourceString("MessageBox_Information_Caption"), GetResourceString("Msg_No_Permission_Define_MarksTags"), null, null, true, AccCustomDialogIcon.Information);
                }
            }
        }


        /// <summary>
        /// Tags are gated by the same CanManageMarks checks and the same "no permission" message as
        /// marks; only the use case names differ.
        /// </summary>
        private void NavigateToTags()
        {
            if (((AnalyticsLandingPagePresenter) this.Presenter).MyLocation == LocationType.CasesDepartments)
            {                
                if (ALRIDEX.Accelerator.Security.PermissionsBase.CanManageMarks(((AnalyticsLandingPagePresenter) this.Presenter).AnalyticsLandingPageVDM.ActiveCase.ID, -1))
                {
                    Accelerator.Client.Common.Application.AccApplication.Current.AccUseCaseModuleService.StartUseCase("UC_Cases_Tags");
                }
                else
                {
                    AccCustomDialog.ShowDialog(GetResourceString("MessageBox_Information_Caption"), GetResourceString("Msg_No_Permission_Define_MarksTags"), null, null, true, AccCustomDialogIcon.Information);
                }
            }
            else if (((AnalyticsLandingPagePresenter) this.Presenter).MyLocation == LocationType.Research)
            {
               if (ALRIDEX.Accelerator.Security.PermissionsBase.CanManageMarks())
                {
                    Accelerator.Client.Common.Application.AccApplication.Current.AccUseCaseModuleService.StartUseCase("UC_Application_Tags");
                }
               else
               {
                   AccCustomDialog.ShowDialog(GetResourceString("MessageBox_Information_Caption"), GetResourceString("Msg_No_Permission_Define_MarksTags"), null, null, true, AccCustomDialogIcon.Information);
               }

            }
        }

        /// <summary>
        /// The permission check here always uses ActiveCase.ID, before the location is looked at,
        /// so ActiveCase must be set even in Research. If permission is granted but the location is
        /// neither CasesDepartments nor Research, no use case starts and no message appears.
        /// </summary>
        private void NavigateToRules()
        {
            if (ALRIDEX.Accelerator.Security.PermissionsBase.CanManageAutomaticCategorization(((AnalyticsLandingPagePresenter)this.Presenter).AnalyticsLandingPageVDM.ActiveCase.ID, -1))
            {

                if (((AnalyticsLandingPagePresenter)this.Presenter).MyLocation == Accelerator.Client.Common.Application.LocationType.CasesDepartments)
                {
                    Accelerator.Client.Common.Application.AccApplication.Current.AccUseCaseModuleService.StartUseCase("UC_Cases_RuleBuilder");
                }
                else if (((AnalyticsLandingPagePresenter)this.Presenter).MyLocation == Accelerator.Client.Common.Application.LocationType.Research)
                {
                    Accelerator.Client.Common.Application.AccApplication.Current.AccUseCaseModuleService.StartUseCase("UC_Research_RuleBuilder");
                }
            }
            else
            {
                AccCustomDialog.ShowDialog(GetResourceString("MessageBox_Information_Caption"), GetResourceString("Msg_No_Permission_DefineRules"), null, null, true, AccCustomDialogIcon.Information);
            }

        }

        /// <summary>
        /// The spinner runs only while the loading panel is visible. e.NewValue carries the new
        /// IsVisible value as a boxed bool.
        /// </summary>
        private void _LoadingPanel_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if ((Boolean)e.NewValue == true)
            {
                StartSpinning();
            }
            else
            {
                StopSpinning();
            }
        }

        /// <summary>
        /// Keeps the lists display-only by clearing any selection the user makes. Setting
        /// SelectedIndex to -1 raises SelectionChanged once more, and in that second call the index
        /// is already -1, so no further event follows. Handled stops the routed event from reaching
        /// handlers on ancestor elements.
        /// </summary>
        private void list_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            ListView list = sender as ListView;
            if (list != null)
            {
                try
                {
                    list.SelectedIndex = -1;
                    e.Handled = true;
                }
                catch (Exception ex)
                {
                    // Any exception from clearing the selection is logged and swallowed, so a
                    // click on a list cannot bring down the view.
                    ATrace.WriteLine(ATraceLevel.Low, ex);
                }


            }
        }
        #endregion //Helper Methods

    }//end of class AnalyticsLandingPageView
}
