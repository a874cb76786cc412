/*
 * Drives the status bar. At construction it fills the data model, sets up a 120-second timer, and
 * reads whether polling is used and whether the customer task and notifications are running. The
 * timer re-reads those flags off the UI thread. Cache refresh runs on a background worker and
 * reports progress through CacheDetail. The change-customer command shows the connection dialog,
 * then blocks until a connection succeeds or the dialog closes, and shuts the application down on
 * success. The timer is started when the view is ready and stopped when it closes.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Threading;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Microsoft.Win32;
using Accelerator.Client.MiddleTierAccess;
using ALRIDEX.Accelerator.Common;
using static ALRIDEX.Accelerator.Common.CustomerDS;
using ALRIDEX.Accelerator.Configuration;
using System.Timers;

namespace Accelerator.AcceleratorClient.Views
{
    /// <summary>
    /// Presenter class for the Status Bar View
    /// </summary>
    public class StatusBarPresenter : AccPresenter
    {
        #region[ construction]

        public StatusBarDataModel DataModel { get; set; }

        // timer to test if notification process is running
        private System.Timers.Timer m_timer = new System.Timers.Timer();

        /// <summary>
        /// Constructor
        /// </summary>
        public StatusBarPresenter(FrameworkElement commandBindingElement)
            : base(commandBindingElement)
		{
            // The constructor body dereferences DataModel, so InitialiseViewDataModel must already
            // have created it when this body runs.
            PopulateDataModel();
            // 120 seconds gives an interval of 120000 ms. Setting Enabled to true starts the timer
            // already, before OnViewReady calls Start.
            m_timer.Interval = TimeSpan.FromSeconds(120).TotalMilliseconds;
            m_timer.Elapsed += new ElapsedEventHandler(m_timer_Elapsed);
            m_timer.Enabled = true;

            DataModel.PollingActive = ConfigurationService.UsePolling();
            DataModel.IsCustomerTaskRunning = ConfigurationService.IsCustomerTaskRunning();

            // With polling on, IsNotificationsRunning is fixed at true and never re-read, because
            // the timer only refreshes it when polling is off.
            if (DataModel.PollingActive)
            {
                DataModel.IsNotificationsRunning = true;
            }
            else
            {
                DataModel.IsNotificationsRunning = ConfigurationService.IsNotificationsRunning();
            }
        }

        #endregion

        #region | m_timer_Elapsed |

        /// <summary>
        /// With no SynchronizingObject set, this runs on a thread-pool thread. Any exception from
        /// the service calls is swallowed, so a failed check leaves the previous flag values in
        /// place.
        /// </summary>
        private void m_timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                DataModel.IsCustomerTaskRunning = ConfigurationService.IsCustomerTaskRunning();

                if (!DataModel.PollingActive)
                {
                    DataModel.IsNotificationsRunning = ConfigurationService.IsNotificationsRunning();
                }
            }
            catch
            {
            }
        }

        #endregion

        #region | clear cache |

        /// <summary>
        /// Each call creates and starts its own worker.
        /// </summary>
        public void ClearCache()
        {
            BackgroundWorker bw = new BackgroundWorker();
            bw.WorkerSupportsCancellation = false;
            bw.DoWork += new DoWorkEventHandler(Cache_DoWork);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Cache_RunWorkerCompleted);
            bw.RunWorkerAsync();
        }

        /// <summary>
        /// Runs after DoWork returns, including its two-second pause, and blanks the status text.
        /// </summary>
        void Cache_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            DataModel.CacheDetail = "";
        }

        void Cache_DoWork(object sender, DoWorkEventArgs e)
        {
            // These CacheDetail updates run on the worker thread. The text goes "refreshing
            // cache...", then "Cache refreshed", and is cleared by the completed handler.
            DataModel.CacheDetail = "refreshing cache...";

            ConfigurationService.ClearCache();
            CaseService.UpdateCache();

            DataModel.CacheDetail = "Cache refreshed";

            // Keeps "Cache refreshed" visible for about two seconds before the completed handler
            // clears it.
            Thread.Sleep(2000);
        }

        #endregion


        #region | view data model initialisation |

        /// <summary>
        /// Populates the view data model with real values
        /// </summary>
        private void PopulateDataModel()
        {
            DataModel.CustomerName = AccApplication.Current.AppContext.CustomerName;
        }

        public void OnChangeCustomer(object sender, ExecutedRoutedEventArgs e)
        {
            // A false result from CanChangeCustomer leaves the current connection untouched and
            // shows no dialog.
            if (!AccApplication.Current.AppContext.CanChangeCustomer(this))
            {
                return;
            }

            // Set the connection parameters
            ConnectionParams connectionParams = new ConnectionParams();
            // The dialog's defaults come from the connection now in use, so it opens on the
            // current server, customer and customer type.
            connectionParams.DefaultCustomerID = ConnectionUtils.CustomerID;
            connectionParams.DefaultServer = ConnectionUtils.AcceleratorServer;
            connectionParams.PromptForConnectionDetails = ConfigFileAccess.GetBooleanValue("PromptForConnectionDetails", true);
			connectionParams.CustomerType = AccApplication.Current.AppContext.CustomerType;
            connectionParams.IsOnAppStart = false;

            // Get a reference to the connection manager
            ClientConnectionManager connectionManager = ((App)AccApplication.Current).ConnectionManager;

            // Make sure the events are reset
            connectionManager.ConnectionDialogClosedEvent.Reset();
            // Both events are reset before the dialog is shown, so a signal left over from an
            // earlier attempt cannot end the wait at once.
            connectionManager.ConnectedSuccesfullyEvent.Reset();

            // Launch the login process
            ((App)AccApplication.Current).ConnectionManager.Remote.ShowConnectionDialog(connectionParams);

            // Block until we have been succesfully connected or the dialog is closed
            WaitHandle[] eventArray = { connectionManager.ConnectedSuccesfullyEvent, connectionManager.ConnectionDialogClosedEvent };
            // WaitAny blocks this thread with no timeout and returns the index of the signalled
            // handle: 0 for success, 1 for dialog closed. If both are set, the lower index wins.
            int result = WaitHandle.WaitAny(eventArray);

            // A successful connection shuts down with the ChangedCustomer code, so the client
            // restarts against the new customer's configuration.
            if (result == 0) //ConnectedSuccesfullyEvent
            {
                // Feedback
                ATrace.WriteLine(this, ATraceLevel.Medium, "Customer changed/re-initialised, closing application");

                // We have, so shutdown and allow the system to re-init itself with a new configuration
                AccApplication.Current.Shutdown((int)App.ShutdownReason.ChangedCustomer);
            }
            else if (result == 1) //ConnectionDialogClosedEvent
            {
                // Feedback
                ATrace.WriteLine(this, ATraceLevel.Low, "Connection page closed");

                // Let the user cancel the connection
            }
        }

        /// <summary>
        /// The command is always enabled; the real gate is the CanChangeCustomer check inside
        /// OnChangeCustomer.
        /// </summary>
        public void ChangeCustomerEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        #endregion

        #region | initialisation |

        protected override void InitialiseCommands()
        {
            // The name registered here is the same enum string that ChangeCustomerCommand looks
            // up, so the two must stay identical. OnChangeCustomer executes the command, and
            // ChangeCustomerEnabler decides whether it can run.
            this.CommandDefinitions.AddCommand(
                            StatusBarViewCommandNames.StatusBarView_ChangeCustomer.ToString(),
                            MyRes.Get("ChangeCustomerToolTip"),
                            typeof(StatusBarPresenter),
                            null,
                            OnChangeCustomer,
                            ChangeCustomerEnabler);

            base.InitialiseCommands();
        }

        /// <summary>
        /// Called to initialise the view data model
        /// </summary>
        protected override void InitialiseViewDataModel()
        {
            DataModel = new StatusBarDataModel();

            // Instantiate the view specific commands object
            StatusBarViewCommands viewCommands = new StatusBarViewCommands(this.CommandDefinitions);
            // The commands object is built over this presenter's CommandDefinitions and exposed to
            // XAML through the data model.
            DataModel.ViewCommands = viewCommands;
        }

        #endregion

        public override void OnViewReady(object sender)
        {
            base.OnViewReady(sender);

            m_timer.Start();
        }

        public override void OnViewClosing(object sender)
        {
            base.OnViewClosing(sender);

            // Stopping the timer here ends the background status checks once the view closes.
            m_timer.Stop();
        }
    }
}
