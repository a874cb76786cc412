using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Data;
using System.ComponentModel;

using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Common.Interface;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Base class for views. Provides a lot of common stuff needed for all views.
    /// </summary>
    public abstract class ReviewViewBase : ReviewUserControlBase, IReviewView
    {
        //--------------------------------------------------------------------
        /// <summary>
        /// Default ctor
        /// </summary>
        public ReviewViewBase()
            : base()
        {
            Loaded += new RoutedEventHandler(ReviewViewBase_Loaded);
            Unloaded += new RoutedEventHandler(ReviewViewBase_Unloaded);
        }
        #region Methods
        //------------------------------------------------------------------------
        /// <summary>
        /// Prompts the user to select a date range
        /// </summary>
        /// <returns>Returns the selected date range</returns>
        public virtual FacetValueRange<DateTime> GetDateRangeFromUser()
        {
            // Dialogs can open while a wait cursor is overriding the pointer; clearing the
            // override first lets the user see a normal cursor in the picker.
            Mouse.OverrideCursor = null;

            // Stays null when the picker is cancelled, so callers must treat null as "no range
            // chosen".
            FacetValueRange<DateTime> result = null;
            DateRangePicker drp = new DateRangePicker();
            ReviewViewHelpers.InitDialog(drp);

            // if dialog dismissed by return
            if (drp.ShowDialog() == true)
            {
                DateTime from = drp.From;
                DateTime to = drp.To;

                // swap if necessary
                if (from > to)
                {
                    // Makes the range always run from the earlier date to the later one, whichever
                    // order the user picked them in.
                    DateTime tmp = to;
                    to = from;
                    from = tmp;
                }

                // dial back to lowest sensible date if necessary
                if (DateUtils.IsMinDate(from))
                {
                    // A "min" date from the picker is replaced with the SQL lower bound,
                    // presumably so the range can be used in a database query without going out of
                    // range.
                    from = DateUtils.SqlMinDate;
                }

                // dial forward to highest sensible date if necessary
                if (DateUtils.IsMaxDate(to))
                {
                    // Likewise a "max" date is pulled back to the SQL upper bound.
                    to = DateUtils.SqlMaxDate;
                }

                // arbitrary pseudo-unique id
                result = new FacetValueRange<DateTime>((int)DateTime.Now.Ticks, from, to);
            }

            // The id comes from truncating DateTime.Now.Ticks to int, so it keeps only the low 32
            // bits and can be negative; two ranges made within the same tick get the same id.
            return result;
        }

        //------------------------------------------------------------------------
        /// <summary>
        /// Shows a progress meter of the specified size
        /// </summary>
        /// <param name="description">The string to display</param>
        /// <param name="minimum">The starting value for the progress meter</param>
        /// <param name="maximum">The top value for the progress meter</param>
        /// <param name="value">The value of the progress meter</param>
        public virtual void ShowProgress(string description, int minimum, int maximum, int value)
        {
            ShowProgress(true, description, minimum, maximum, value);
        }

        //------------------------------------------------------------------------
        /// <summary>
        /// Shows a progress meter of the specified size
        /// </summary>
        /// <param name="bAllowCancel">Allow Cancel Processing Option</param>
        /// <param name="description">The string to display</param>
        /// <param name="minimum">The starting value for the progress meter</param>
        /// <param name="maximum">The top value for the progress meter</param>
        /// <param name="value">The value of the progress meter</param>
        public virtual void ShowProgress(bool bAllowCancel, string description, int minimum, int maximum, int value)
        {
            // first?
            if (m_progressDialog == null)
            {
                // Only the first call creates and shows the dialog; later calls just update the
                // same meter, so Cancel visibility is fixed by whichever call came first.
                m_progressDialog = new ProgressDialogWindow();
                ReviewViewHelpers.InitDialog(m_progressDialog);
                if (!bAllowCancel)
                {
                    m_progressDialog.CancelButtonVisibility = Visibility.Collapsed;
                }
                // Review events raised inside the progress dialog, such as a cancel, are routed to
                // this view's handler because the dialog is a separate window outside this view's
                // tree.
                m_progressDialog.AddHandler(ReviewUserControlBase.AcceleratorReviewEvent, new ReviewRoutedEventHandler(ReviewView_Review));
                m_progressDialog.Show();
            }
            // The main window stays disabled for mouse input for as long as progress is showing;
            // HideProgress is the only place that turns it back on.
            MainWindow.IsHitTestVisible = false;
            m_progressDialog.Progress.Description = description;
            m_progressDialog.Progress.Minimum = minimum;
            m_progressDialog.Progress.Maximum = maximum;
            // Minimum and Maximum are set before Value, so the value is applied against the new
            // bounds.
            m_progressDialog.Progress.Value = value;
        }

        //------------------------------------------------------------------------
        /// <summary>
        /// Hides the progress meter
        /// </summary>
        public virtual void HideProgress()
        {
            // Safe to call repeatedly or with no meter shown: it still re-enables hit testing on
            // the main window.
            if (m_progressDialog != null)
            {
                m_progressDialog.Close();
            }
            m_progressDialog = null;
            MainWindow.IsHitTestVisible = true;
        }

        #endregion

        #region Properties
        //------------------------------------------------------------------------
        /// <summary>
        /// The current view model
        /// </summary>
        public virtual ReviewViewModel ReviewViewModel
        {
            get
            {
                // Throws InvalidCastException if the DataContext has been set to something other
                // than a ReviewViewModel; a null DataContext returns null.
                return (ReviewViewModel)DataContext;
            }

            set
            {
                DataContext = value;
            }
        }
        #endregion

        #region Overrideable methods - not abstract because duck typing needs them at run time only


        //------------------------------------------------------------------------
        /// <summary>
        /// Shows the facet value selection popup
        /// </summary>
        public virtual void DisplayFacetValuePicker()
        {
            Mouse.OverrideCursor = null;
            PopupFacetValuePicker wndw = new PopupFacetValuePicker();
            // Reads the facet from FacetValuesPickerData, which must already be populated or this
            // throws before the popup is created.
            wndw.HeaderText = ViewModel.FacetValuesPickerData.Facet.DisplayName;
            // As with the progress dialog, the popup's review events are routed back to this
            // view's handler.
            wndw.AddHandler(ReviewUserControlBase.AcceleratorReviewEvent, new ReviewRoutedEventHandler(ReviewView_Review));

            ReviewViewHelpers.InitDialog(wndw, ViewModel.FacetValuesPickerData);

            // if dialog dismissed by return
            if (wndw.ShowDialog() == true)
            {
                // The selection itself travels through the picker data passed to InitDialog; this
                // event only tells listeners that it is ready to read.
                RaiseReviewEvent("FacetValuePickerValuesSelected");
            }
        }

        /// <summary>
        /// Prompts the user to select one or more values from a dialog
        /// </summary>
        /// <param name="title">Dialog title</param>
        /// <param name="itemsToChooseFrom">Items to choose from</param>
        /// <param name="displayField">Field in the table to display</param>
        /// <param name="keyField">Field in the table to use as the key</param>
        /// <param name="initiallySelectedValue">Value to select initially</param>
        /// <param name="bMultiSelect">Whether to allow multiple selection</param>
        /// <returns>Returns the selected values, or null if the dialog was cancelled</returns>
        public virtual IList<T> PromptUserToSelectValues<T>(string title, DataTable itemsToChooseFrom, string displayField, string keyField, object initiallySelectedValue, bool bMultiSelect)
        {
            Mouse.OverrideCursor = null;
            // The two null arguments are passed positionally between the display and key fields.
            GenericValuePickerWindow window = new GenericValuePickerWindow(title, itemsToChooseFrom, bMultiSelect, displayField, null, null, keyField);

            // A null initial value leaves the window's own default selection untouched.
            if (initiallySelectedValue != null)
            {
                window.SelectedValue = initiallySelectedValue;
            }

            ReviewViewHelpers.InitDialog(window);

            if (window.ShowDialog() == true)
            {
                // A cancelled or closed dialog falls through and returns null, which is different
                // from an empty selection.
                return window.GetSelectedValues<T>();
            }

            return null;
        }

        //------------------------------------------------------------------------
        /// <summary>
        /// Prompts the user for the options of a folder operation
        /// </summary>
        /// <param name="args">The folder operation arguments</param>
        /// <returns>Returns the chosen folder operation options</returns>
        public virtual FolderOperationOptions PromptUserForFolderOperationOptions(FolderOperationArgs args)
        {
            return ReviewViewHelpers.PromptUserForFolderOperationOptions(args, ViewModel);
        }

        //------------------------------------------------------------------------
        /// <summary>
        /// Show a message via the presentation layer
        /// </summary>
        /// <param name="title">The title of the dialog</param>
        /// <param name="question">The question to be asked</param>
        /// <returns>Returns the button pressed by the user</returns>
        public bool? AskUserQuestion(string title, string question)
        {
            Mouse.OverrideCursor = null;
            return ReviewViewHelpers.AskForConfirmation(title, question);
        }
		

        /// <summary>
        /// Displays the alert message
        /// </summary>
        /// <param name="alert">Alert message</param>
        public virtual void ShowAlert(Alerts alert)
        {
            Mouse.OverrideCursor = null;
            switch (alert)
            {
                case Alerts.ItemSetExpired:
                    {
                        AccCustomDialog.ShowDialog(RRes.Get("Review_ItemSetExpiredDialogHeading"), RRes.Get("Review_ItemSetExpiredDialogMessage"),
                            null, null, true, AccCustomDialogIcon.Warning);
                        break;
                    }
                case Alerts.AnalyticsStatusChanged:
                    {
                        AccCustomDialog.ShowDialog(RRes.Get("Review_AnalyticsStatusChangedDialogHeading"), RRes.Get("Review_AnalyticsStatusChangedDialogMessage"),
                            null, null, true, AccCustomDialogIcon.Warning);
                        break;
                    }
                case Alerts.PerCaseUserInputRequired:
                    {
                        AccCustomDialog.ShowDialog(RRes.Get("Review_ActionSpansDepartmentsDialogHeading"), RRes.Get("Review_ActionSpansDepartmentsDialogMessage"),
                            null, "ActionSpansDepartments", false, AccCustomDialogIcon.Information);
                        break;
                    }
				case Alerts.FolderPromotedToCase:
                    {
                        AccCustomDialog.ShowDialog(RRes.Get("Review_FolderPromotedToCaseDialogHeading"), RRes.Get("Review_FolderPromotedToCaseDialogMessage"),
                        null, null, true, AccCustomDialogIcon.Warning);
                        break;
                    }
            }
        }
        #endregion
        #region Abstract methods
        //------------------------------------------------------------------------
        /// <summary>
        /// Displays the facet
        /// </summary>
        /// <param name="facet">The facet to display</param>
        /// <param name="bForceExpand">True to expand all children</param>
        public virtual void DisplayFacet(Facet facet, bool bForceExpand)
        {
            // Subclasses are expected to override these; the base versions always throw if called.
            throw (new Exception("The method or operation is not implemented."));
        }

        public virtual void DisplayFacetLoading(Facet facet)
        {
            throw (new Exception("The method or operation is not implemented."));
        }

        public virtual void DisplayFacetsLoading()
        {
            throw (new Exception("The method or operation is not implemented."));
        }

        //------------------------------------------------------------------------
        public virtual void UpdateChildFacetValues(FacetValue fv)
        {
            throw (new Exception("The method or operation is not implemented."));
        }

        protected virtual void ViewFullScreen()
        {
            AccWindow mainWindow = AccApplication.Current.MainWindow;

            // Full screen and expanded view both move this control between its Decorator and the
            // main window's root Grid; m_reviewContainer holds where it came from so it can be put
            // back.
            if (this.m_bFullScreen == true)
            {
                // Restores the window state and style saved when going full screen, so the window
                // goes back to how it was.
                Grid mainwindowContent = (Grid)mainWindow.Content;
                mainwindowContent.Children.Remove(this);
                this.m_reviewContainer.Child = this;

                mainWindow.WindowState = m_windowState;
                mainWindow.WindowStyle = m_windowStyle;

                this.m_bFullScreen = false;
            }
            else
            {
                // Throws if the parent is not a Decorator; the control must be detached from it
                // before it can be added to the Grid, because an element can have only one logical
                // parent.
                this.m_reviewContainer = (Decorator)this.Parent;
                this.m_reviewContainer.Child = null;

                this.m_mainWindowContent = mainWindow.Content;

                // Assumes the main window's content is a Grid.
                Grid mainwindowContent = (Grid)mainWindow.Content;
                mainwindowContent.Children.Add(this);
                this.m_windowState = mainWindow.WindowState;
                this.m_windowStyle = mainWindow.WindowStyle;
                // State and style are saved before being changed so the restore branch can put
                // them back.
                mainWindow.WindowState = System.Windows.WindowState.Maximized;
                mainWindow.WindowStyle = WindowStyle.None;
                this.m_bFullScreen = true;
            }
        }

        //------------------------------------------------------------------------
        protected virtual void ExpandReviewScreen()
        {
            AccWindow mainWindow = AccApplication.Current.MainWindow;

            // Works like ViewFullScreen but leaves the window state and style alone. The two
            // toggles share m_reviewContainer, so entering one mode while the other is active
            // overwrites the saved container.
            if (ViewModel.ExpandedView == true)
            {
                Grid mainwindowContent = (Grid)mainWindow.Content;
                mainwindowContent.Children.Remove(this);
                this.m_reviewContainer.Child = this;

                ViewModel.ExpandedView = false;
            }
            else
            {
                this.m_reviewContainer = (Decorator)this.Parent;
                this.m_reviewContainer.Child = null;

                this.m_mainWindowContent = mainWindow.Content;

                Grid mainwindowContent = (Grid)mainWindow.Content;
                mainwindowContent.Children.Add(this);

                ViewModel.ExpandedView = true;
            }
        }


        #endregion
        #region Event handlers
        /// <summary>
        /// Handles Loaded event
        /// </summary>
        private void ReviewViewBase_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire each time the control is re-added to the tree, as happens on every
            // full-screen or expand toggle; the flag makes sure the Closing handler is hooked and
            // ViewLoaded raised only once.
            if (m_bFirstLoad)
            {
                m_bFirstLoad = false;

                MainWindow.Closing += new System.ComponentModel.CancelEventHandler(MainWindow_Closing);
                
                RaiseReviewEvent("ViewLoaded");
            }
        }
        //------------------------------------------------------------------------
        /// <summary>
        /// Handles Unloaded event
        /// </summary>
        private void ReviewViewBase_Unloaded(object sender, RoutedEventArgs e)
        {
            // Raised on every unload, including the temporary ones caused by full-screen and
            // expand toggles.
            RaiseReviewEvent("ViewUnloaded");
        }
        private void MainWindow_Closing(object sender, CancelEventArgs e)
        {
            RaiseReviewEvent("Shutdown");
        }
        public abstract event ReviewRoutedEventHandler ViewCommand;
        /// <summary>
        /// Handles review events raised by child user controls
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Review event args</param>
        protected abstract void ReviewView_Review(object sender, ReviewRoutedEventArgs e);

        public void UpdateConversationView()
        {
            throw new NotImplementedException();
        }

        #endregion

        #region Private data
        protected ProgressDialogWindow m_progressDialog = null;
        object m_mainWindowContent;
        Decorator m_reviewContainer;
        WindowStyle m_windowStyle;
        WindowState m_windowState;
        bool m_bFullScreen = false;
        protected bool m_bFirstLoad = true;
        #endregion
    }
}
