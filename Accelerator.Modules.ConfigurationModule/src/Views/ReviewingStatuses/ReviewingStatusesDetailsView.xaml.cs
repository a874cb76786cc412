using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using Accelerator.Client.Common;
using ALRIDEX.Accelerator.Interfaces;
using Accelerator.Client.Common.Controls;



namespace Accelerator.Modules.ConfigurationModule.Views.ReviewingStatuses
{
    /// <summary>
    /// Interaction logic for ReviewingStatusesDetailsView.xaml
    /// </summary>
    public partial class ReviewingStatusesDetailsView : AccView
    {
        private bool _viewInitialized;

        /// <summary>
        /// Gets reviewing statuses data model.
        /// </summary>
        public ReviewingStatusesDataModel ReviewingStatusesVDM
        {
            get
            {
                return DataContext as ReviewingStatusesDataModel;
            }
        }
        /// <summary>
        /// Initializes a new instance of the ReviewingStatusesDetailsView class.
        /// </summary>
        public ReviewingStatusesDetailsView()
        {
            InitializeComponent();
        }

        protected override void View_Loaded(object sender, RoutedEventArgs e)
        {
            base.View_Loaded(sender, e);

            // The handler is attached only once, because Loaded can fire again each time the view
            // is shown and would otherwise add duplicate subscriptions. If DataContext is still
            // null on the first load, the subscription is made on a later load.
            if (!this._viewInitialized)
            {
                if (this.ReviewingStatusesVDM != null)
                {
                    this.ReviewingStatusesVDM.ActiveReviewingStatus.PropertyChanged += ActiveReviewingStatusChanged;

                    this._viewInitialized = true;
                }
            }

            this.SetScreenLayoutForActiveReviewingStatus();
        }

        /// <summary>
        /// Called when ActiveReviewingStatus is changed
        /// </summary>
        /// <param name="sender">Source of event</param>
        /// <param name="e">Event arguments</param>
        private void ActiveReviewingStatusChanged(object sender, PropertyChangedEventArgs e)
        {
            // The layout depends only on the status record itself, so other property changes are
            // ignored.
            if (e.PropertyName == "Data")
            {
                this.SetScreenLayoutForActiveReviewingStatus();
            }
        }

        /// <summary>
        /// This method sets the current activity on focus to manage drop down enable disable events.
        /// </summary>
        /// <param name="sender">Get the sender object form the current event.</param>
        /// <param name="e">Handles the event data.</param>
        private void SetCurrentActivityOnFocus(object sender, RoutedEventArgs e)
        {
            // Only the first focus in idle mode locks the list, and an activity already in
            // progress is kept. The code assumes DataContext is set.
            if (this.ReviewingStatusesVDM.CurrentActivity == ReviewingStatusesActivity.View)
            {
                this.ReviewingStatusesVDM.ReviewingStatusesList.Enabled = false;
                this.ReviewingStatusesVDM.CurrentActivity = ReviewingStatusesActivity.Edit;
            }
        }

        /// <summary>
        /// This method disable the normal key press in the Access key text box
        /// </summary>
        /// <param name="sender">Sender of the command</param>
        /// <param name="e">Event arguments</param>
        private void PreviewKeyDownEventHandler(object sender, KeyEventArgs e)
        {
            // A disabled or read-only box is left out before any text is written, so a locked
            // shortcut cannot be changed from the keyboard.
            if (sender is AccTextBox)
            {
                if (!((AccTextBox)sender).IsEnabled || ((AccTextBox)sender).IsReadOnly)
                {
                    return;
                }
            }

            // Alt chords arrive as Key.System with the real key in SystemKey, so Alt+letter would
            // otherwise be read as "System" and never match a letter.
            string key = (e.Key == Key.System ? e.SystemKey : e.Key).ToString();

            // Only a single letter name passes this test; digit keys read as "D0" to "D9" and so
            // are not recorded. The substring test also relies on every other key name being
            // either longer than one letter or not a letter.
            if ("ABCDEFGHIJKLMNOPQRSTUVWXYZ".Contains(key.ToString()))
            {
                string keyDown = string.Empty;

                // A bare letter, or any chord that includes the Windows key, leaves the text
                // unchanged. Ctrl+Shift+K, for example, is written as "Ctrl+Shift+K", always in
                // the order Ctrl, Alt, Shift.
                if (Keyboard.Modifiers != ModifierKeys.None && (Keyboard.Modifiers & ModifierKeys.Windows) == 0)
                {
                    if ((Keyboard.Modifiers & ModifierKeys.Control) > 0)
                    {
                        keyDown += "Ctrl" + "+";
                    }

                    if ((Keyboard.Modifiers & ModifierKeys.Alt) > 0)
                    {
                        keyDown += "Alt" + "+";
                    }

                    if ((Keyboard.Modifiers & ModifierKeys.Shift) > 0)
                    {
                        keyDown += "Shift" + "+";
                    }

                    ((AccTextBox)sender).Text = keyDown + key;
                }
            }
            else if (key == Key.Delete.ToString() || key == Key.Back.ToString())
            {
                ((AccTextBox)sender).Text = string.Empty;
            }

            // will not allow to enter anything in text box other than delete and backspace
            e.Handled = true;
        }

        /// <summary>
        /// choose the layout to the respective page
        /// </summary>        
        private void SetScreenLayoutForActiveReviewingStatus()
        {
            if (this.ReviewingStatusesVDM != null && this.ReviewingStatusesVDM.ActiveReviewingStatus.Data != null)
            {
                if (this.ReviewingStatusesVDM.ActiveReviewingStatus.Data.StatusType == ReviewingStatusEnum.Email)
                {
                    this.ReviewingStatusName.IsEnabled = false;
                }
                else
                {
                    this.ReviewingStatusName.IsEnabled = true;
                }

                // The default status is identified by ID 1 and its shortcut is locked, except when
                // it is an e-mail status.
                if (this.ReviewingStatusesVDM.ActiveReviewingStatus.Data.ID == 1 && this.ReviewingStatusesVDM.ActiveReviewingStatus.Data.StatusType != ReviewingStatusEnum.Email)
                {
                    this.StatusAccessKey.IsEnabled = false;
                }
                else
                {
                    this.StatusAccessKey.IsEnabled = true;
                }
            }
        }
    }
}
