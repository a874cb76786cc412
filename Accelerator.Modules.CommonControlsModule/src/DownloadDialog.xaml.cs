/*
 * Shows a modal progress window with a spinner while a BackgroundWorker runs a download. When the
 * worker completes, the Cancel button is swapped for OK and the completion message appears.
 * Cancelling through the button or by closing the window raises DownloadCancelled with the
 * download reference. A handler can set AbortDownloadCancel to keep the window open. The window is
 * its own DataContext, so its XAML binds to IsLoading and DownloadMsg.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Accelerator.Client.Common.Controls;

namespace Accelerator.Modules.CommonControlsModule
{
    /// <summary>
    /// Interaction logic for DownloadDialog.xaml
    /// </summary>
    public partial class DownloadDialog : AccWindow
    {
        public delegate void DownloadCancelledDelegate(object downloadReference);
        public event DownloadCancelledDelegate DownloadCancelled;
        /// <summary>
        /// Registered as dependency properties so that bindings in the XAML update when the
        /// constructor and the completion step change them.
        /// </summary>
        public static readonly DependencyProperty IsLoadingProperty = DependencyProperty.Register("IsLoading", typeof(bool), typeof(DownloadDialog));
        public static readonly DependencyProperty DownloadMsgProperty = DependencyProperty.Register("DownloadMsg", typeof(string), typeof(DownloadDialog));

        bool abortDownloadCancel = false;
        object downloadRef = null;
        string downloadCompletedMsg = null;
        /// <summary>
        /// Set by a DownloadCancelled handler to abort the cancellation
        /// </summary>
        public bool AbortDownloadCancel
        {
            get { return abortDownloadCancel; }
            set { abortDownloadCancel = value; }
        }

        public string DownloadCompletedMsg { get { return downloadCompletedMsg; } set { downloadCompletedMsg = value; } }

        /// <summary>
        /// The Object that represents the download
        /// </summary>
        public object DownloadReference { get { return downloadRef; } set { downloadRef = value; } }

        /// <summary>
        /// Class to display download dialog.
        /// </summary>
        /// <param name="downloadMsg">Message to be displayed while downloading</param>
        /// <param name="downloadCompleteMsg">Message to be displayed when the download has completed</param>
        /// <param name="downloadReference">Reference associated with download operation</param>
        /// <param name="backGroundWorker">Worker performing the download</param>
        public DownloadDialog(string downloadMsg, string downloadCompleteMsg, object downloadReference, BackgroundWorker backGroundWorker)
        {
            InitializeComponent();

            this.HelpContextID = "UC_Cases_Search";
            // With the window as its own DataContext, bindings resolve against the properties of
            // this class.
            this.DataContext = this;

            IsLoading = true;
            DownloadMsg = downloadMsg;
            DownloadCompletedMsg = downloadCompleteMsg;
            downloadRef = downloadReference;

            // When the worker finishes, the window switches to its completed layout whether the
            // work succeeded, failed or was cancelled.
            backGroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backGroundWorker_RunWorkerCompleted);
        }

        /// <summary>
        /// This overload uses the resource texts for the download and completion messages.
        /// </summary>
        public DownloadDialog(object downloadReference, BackgroundWorker backGroundWorker)
            : this(MyRes.Get("Downloading_Text"), MyRes.Get("Download_Completed_Text"), downloadReference, backGroundWorker)
        {
        }

        void backGroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            DownloadDialog_UpdateDownloadStatus(DownloadCompletedMsg);
        }

        #region Private methods
        void DownloadDialog_UpdateDownloadStatus(string downloadCompeleteMsg)
        {
            OKButton.Visibility = Visibility.Visible;
            CancelButton.Visibility = Visibility.Hidden;

            // Using text box to have wrapping support
            txtDownloadCompelte.Text = downloadCompeleteMsg;
            txtDownloadCompelte.ToolTip = downloadCompeleteMsg;
            txtDownloadCompelte.TextWrapping = TextWrapping.WrapWithOverflow;
            txtDownloadCompelte.Visibility = Visibility.Visible;

            // Setting IsLoading to false, together with the explicit stop, halts the animation
            // even if no visibility change follows.
            IsLoading = false;
            StopSpinning();
        }
        #endregion

        #region button events
        private void okButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
            this.Close();
        }

        private void cancelButton_Click(object sender, RoutedEventArgs e)
        {
            // The flag is reset before the event is raised so a stale true cannot block this
            // cancel. It is reset again after an abort so that the next attempt starts clean.
            AbortDownloadCancel = false;
            if (DownloadCancelled != null)
            {
                DownloadCancelled(downloadRef);
            }
            if (AbortDownloadCancel == true)
            {
                AbortDownloadCancel = false;
                return;
            }
            // Setting DialogResult before Close makes tp_Closing skip its own branch, so
            // DownloadCancelled is raised only once.
            this.DialogResult = false;
            this.Close();
        }
        #endregion

        #region Window Events
        /// <summary>
        /// Handles the window clsoing event to call the DownloadCancelled delegate
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tp_Closing(object sender, CancelEventArgs e)
        {
            // DialogResult is still null only when the window is closed by something other than
            // the two buttons, such as the title bar. Only then is the cancellation raised here.
            if (this.DialogResult == null)
            {
                AbortDownloadCancel = false;
                if (DownloadCancelled != null)
                {
                    DownloadCancelled(downloadRef);
                }
                if (AbortDownloadCancel == true)
                {
                    AbortDownloadCancel = false;
                    // Cancelling the closing event keeps the window open when a handler has
                    // aborted the cancellation.
                    e.Cancel = true;
                    return;
                }
                this.DialogResult = false;
            }
        }

        #endregion

        /// <summary>
        /// The spinner runs only while the loading panel is visible.
        /// </summary>
        private void _LoadingPanel_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if ((bool)e.NewValue)
            {
                StartSpinning();
            }
            else
            {
                StopSpinning();
            }
        }

        #region public properties

        public bool IsLoading
        {
            get { return (bool)GetValue(IsLoadingProperty); }
            set { SetValue(IsLoadingProperty, value); }
        }

        public string DownloadMsg
        {
            get { return (string)GetValue(DownloadMsgProperty); }
            set { SetValue(DownloadMsgProperty, value); }
        }

        #endregion
        #region Spinning control

        #region ControlledAnimationStoryboard
        /// <summary>
        /// Start the storyboards spinning
        /// </summary>
        public void StartSpinning()
        {
            Storyboard storyboard = (Storyboard)this.FindResource("Progress");
            if (storyboard != null)
            {
                storyboard.Stop(this.ProgressImage);
                storyboard.Seek(this.ProgressImage, TimeSpan.Zero, TimeSeekOrigin.BeginTime);
                // Stopping and seeking to zero restarts the animation from its beginning.
                // Beginning with isControllable true allows StopSpinning to stop it later through
                // ProgressImage.
                storyboard.Begin(this.ProgressImage, true);
                this._TabsBody.Background = Brushes.White;
            }
        }

        /// <summary>
        /// Stop the storyboards continuing to do stuff
        /// </summary>
        public void StopSpinning()
        {
            Storyboard storyboard = (Storyboard)this.FindResource("Progress");
            if (storyboard != null)
            {
                storyboard.Stop(this.ProgressImage);
                this._TabsBody.Background = Brushes.Transparent;
            }
        }
        #endregion
        #endregion
    }
}
