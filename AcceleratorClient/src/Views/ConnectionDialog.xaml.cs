/*
 * Runs a WPF dialog that connects the client to a server and a customer instance, using two
 * background workers: one fetches the customer list from the server and one checks compatibility,
 * availability and access for the chosen customer. OnLoad loads the saved user preferences, which
 * then act with the constructor's application defaults to pick the initial server, customer and
 * ask-me setting, and decides between fetching the list and connecting at once. The worker
 * completion handlers run on the UI thread, show errors, reset the busy and progress state, and on
 * success call ConnectedDelegate and save preferences. A third worker then waits on ClosePageEvent
 * before closing the dialog with DialogResult true.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Common.Interface;
using Accelerator.Client.MiddleTierAccess;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Configuration;
using ALRIDEX.Accelerator.Interfaces;
using System.ComponentModel;
using System.Threading;
using System.Xml;
using System.Windows.Threading;

namespace Accelerator.AcceleratorClient.Views
{
    public partial class ConnectionDialog : Window
    {
        #region declarations

        /// <summary>
        /// Set to true by OnLoad when it connects straight away without showing the customer list;
        /// BackgroundConnectToServer then takes the customer ID from DefaultCustomerID instead of
        /// the combo box selection.
        /// </summary>
        public static DependencyProperty ConnectingAutomaticallyProperty = DependencyProperty.Register("ConnectingAutomatically", typeof(bool), typeof(ConnectionDialog), new PropertyMetadata(false));

        /// <summary>
        /// Set to true by BackgroundConnectToServer and back to false by each completion path that
        /// leaves the dialog open, so it is true while a fetch, a connect or the wait for the close
        /// event is running.
        /// </summary>
        public static DependencyProperty IsBackgroundWorkerBusyProperty = DependencyProperty.Register("IsBackgroundWorkerBusy", typeof(bool), typeof(ConnectionDialog), new PropertyMetadata(false));

        /// <summary>
        /// Defaults to true; when false, OnLoad always fetches the customer list and
        /// btnConnect_Click may close early if the selection matches the application defaults.
        /// </summary>
        public static DependencyProperty IsOnAppStartProperty = DependencyProperty.Register("IsOnAppStart", typeof(bool), typeof(ConnectionDialog), new PropertyMetadata(true));

        /// <summary>
        /// Each of the three Allow flags is set in OnLoad from a config value whose default of true
        /// disables the change, and SaveUserSettings only stores the matching preference when its
        /// flag is true.
        /// </summary>
        public static DependencyProperty AllowChangeOfCustomerProperty = DependencyProperty.Register("AllowChangeOfCustomer", typeof(bool), typeof(ConnectionDialog), new PropertyMetadata(false));

        public static DependencyProperty AllowChangeOfServerProperty = DependencyProperty.Register("AllowChangeOfServer", typeof(bool), typeof(ConnectionDialog), new PropertyMetadata(false));

        public static DependencyProperty AllowChangeOfAskMeSettingProperty = DependencyProperty.Register("AllowChangeOfAskMeSetting", typeof(bool), typeof(ConnectionDialog), new PropertyMetadata(false));

        /// <summary>
        /// Set to true only in Connect_WorkComplete after a connect with no error, before
        /// ConnectedDelegate is called.
        /// </summary>
        public static DependencyProperty IsConnectedSuccessfullyProperty = DependencyProperty.Register("IsConnectedSuccessfully", typeof(bool), typeof(ConnectionDialog), new PropertyMetadata(false));

        /// <summary>
        /// Holds a default English prompt, which OnLoad replaces with a resource string for the
        /// Compliance and Discovery customer types.
        /// </summary>
        public static DependencyProperty Text_Connect_InstructProperty = DependencyProperty.Register("Text_Connect_Instruct", typeof(String), typeof(ConnectionDialog), new PropertyMetadata("Select an instance to connect to and click connect"));

        /// <summary>
        /// Called with the server, customer ID, name and type that ConnectionUtils holds after a
        /// successful connect.
        /// </summary>
        public delegate void ConnectedSuccesfullyDelegate(SelectedConnectionDetails details);

        public delegate void DialogClosedDelegate();

        // store application defaults
        private ConnectionViewDataModel DataModel = new ConnectionViewDataModel();


        /// <summary>
        /// The four m_app fields hold the values passed to the constructor; -1 and an empty string
        /// mean no default customer or server was supplied.
        /// </summary>
        private int m_appDefaultCustomerID = -1;
        private String m_appDefaultServer = "";
        private bool m_appAskEveryTime = true;
        private bool m_appAutoConnectUsingTheseParams = false;
        /// <summary>
        /// Loaded in OnLoad and read by the Default properties, so those properties are only usable
        /// after OnLoad has run.
        /// </summary>
        private StartupUserPreferences m_userPreferences;
        private BackgroundWorker m_connectWorker = new BackgroundWorker();
        private BackgroundWorker m_getCustomerListWorker = new BackgroundWorker();
        private BackgroundWorker m_WaitForCloseEventWorker = new BackgroundWorker();
        /// <summary>
        /// Chooses what ShowProgress displays: a connect message, a list-fetch message, or hides
        /// the progress panel.
        /// </summary>
        private enum ProgressType
        {
            ConnectingToInstance = 0,
            RetrievingInstances,
            Finished
        }

        public bool ConnectingAutomatically
        {
            get { return (bool)GetValue(ConnectingAutomaticallyProperty); }
            set { SetValue(ConnectingAutomaticallyProperty, value); }
        }

        public bool IsBackgroundWorkerBusy
        {
            get { return (bool)GetValue(IsBackgroundWorkerBusyProperty); }
            set { SetValue(IsBackgroundWorkerBusyProperty, value); }
        }

        public bool IsOnAppStart
        {
            get { return (bool)GetValue(IsOnAppStartProperty); }
            set { SetValue(IsOnAppStartProperty, value); }
        }

        public bool AllowChangeOfCustomer
        {
            get { return (bool)GetValue(AllowChangeOfCustomerProperty); }
            set { SetValue(AllowChangeOfCustomerProperty, value); }
        }

        public bool AllowChangeOfServer
        {
            get { return (bool)GetValue(AllowChangeOfServerProperty); }
            set { SetValue(AllowChangeOfServerProperty, value); }
        }

        public bool AllowChangeOfAskMeSetting
        {
            get { return (bool)GetValue(AllowChangeOfAskMeSettingProperty); }
            set { SetValue(AllowChangeOfAskMeSettingProperty, value); }
        }

        public bool IsConnectedSuccessfully
        {
            get { return (bool)GetValue(IsConnectedSuccessfullyProperty); }
            set { SetValue(IsConnectedSuccessfullyProperty, value); }
        }

        public String Text_Connect_Instruct
        {
            get { return (String)GetValue(Text_Connect_InstructProperty); }
            set { SetValue(Text_Connect_InstructProperty, value); }
        }

        private ALRIDEX.Accelerator.Configuration.CustomerType m_customerType;
        /// <summary>
        /// Must be assigned before a connect succeeds, because WaitForCloseEvent_DoWork waits on
        /// it; the host sets it once its own loading is done.
        /// </summary>
        public ManualResetEvent ClosePageEvent
        {
            get;
            set;
        }

        /// <summary>
        /// Picks the customer to preselect or connect to. With auto-connect on, the constructor
        /// default wins; otherwise the saved last customer is used only when one is stored and
        /// customer changes are allowed. Example: auto-connect off, LastCustomerID 7,
        /// AllowChangeOfCustomer true gives 7; with AllowChangeOfCustomer false it gives the app
        /// default.
        /// </summary>
        private int DefaultCustomerID
        {
            get
            {
                if (m_appAutoConnectUsingTheseParams)
                {
                    return m_appDefaultCustomerID;
                }
                else
                {
                    int lastCustomerID = m_userPreferences.LastCustomerID;
                    if (lastCustomerID != -1 && AllowChangeOfCustomer)
                    {
                        return lastCustomerID;
                    }
                    else
                    {
                        return m_appDefaultCustomerID;
                    }
                }
            }
            set { }
        }

        /// <summary>
        /// With auto-connect on, returns the constructor's server; otherwise the last saved server,
        /// falling back to the constructor's server when none is stored.
        /// </summary>
        private String DefaultServer
        {
            get
            {
                if (m_appAutoConnectUsingTheseParams)
                {
                    return m_appDefaultServer;
                }
                else
                {
                    String lastServer = m_userPreferences.LastAcceleratorServer;
                    if (String.IsNullOrEmpty(lastServer))
                    {
                        return m_appDefaultServer;
                    }
                    else
                    {
                        return lastServer;
                    }
                }
            }
            set { }
        }

        /// <summary>
        /// The stored preference is text written by SaveUserSettings from bool.ToString(), so
        /// Convert.ToBoolean reads it back; an empty value falls back to the constructor's
        /// ask-every-time flag.
        /// </summary>
        private bool DefaultAskMeEveryTime
        {
            get
            {
                bool askMe = true;
                String askMeSetting = m_userPreferences.PromptForConnectionDetails;
                if (!String.IsNullOrEmpty(askMeSetting))
                {
                    askMe = Convert.ToBoolean(askMeSetting);
                }
                else
                {
                    askMe = m_appAskEveryTime;
                }
                return askMe;
            }
            set { }
        }

        /// <summary>
        /// Used for messages and the connection context, so it falls back step by step: the
        /// selected row's name, the last saved name, the CustomerName config value, and finally the
        /// default customer ID as text.
        /// </summary>
        private String SelectedCustomerName
        {
            get
            {
                String name = "";
                if (DataModel.SelectedCustomer.Data != null)
                {
                    name = DataModel.SelectedCustomer.Data.Name;
                }
                else if (!String.IsNullOrEmpty(m_userPreferences.LastCustomerName))
                {
                    name = m_userPreferences.LastCustomerName;
                }
                else
                {
                    name = ConfigFileAccess.GetStringValue("CustomerName", null);

                    if (String.IsNullOrEmpty(name))
                    {
                        name = DefaultCustomerID.ToString(); // last resort
                    }
                }
                return name;
            }
            set { }
        }

        /// <summary>
        /// Starts from the data model's selected type; only when that is Undefined does it fall
        /// back to the constructor's type and then to the last saved type, so the result can still
        /// be Undefined.
        /// </summary>
        private CustomerType ClientCustomerType
        {
            get
            {
                ALRIDEX.Accelerator.Configuration.CustomerType custType = DataModel.SelectedCustomerType;

                if (custType == ALRIDEX.Accelerator.Configuration.CustomerType.Undefined)
                {
                    if (m_customerType != ALRIDEX.Accelerator.Configuration.CustomerType.Undefined)
                    {
                        custType = m_customerType;
                    }
                    else if (m_userPreferences.LastCustomerType != ALRIDEX.Accelerator.Configuration.CustomerType.Undefined)
                    {
                        custType = m_userPreferences.LastCustomerType;
                    }
                }

                return custType;
            }
            set { }
        }

        /// <summary>
        /// Invoked from OnClosed whenever the window closes.
        /// </summary>
        public DialogClosedDelegate ClosedDelegate
        {
            get;
            set;
        }

        public ConnectedSuccesfullyDelegate ConnectedDelegate
        {
            get;
            set;
        }

        #endregion
        /// <summary>
        /// The icon is chosen from the customer type. Everything that needs user preferences or the
        /// data model waits for OnLoad.
        /// </summary>
        public ConnectionDialog(CustomerType customerType, String appDefaultServer, int appDefaultCustomerID, bool appAskEveryTime, bool AutoConnectUsingTheseParams)
        {
            // Required to initialize variables
            InitializeComponent();
            
            // store the customer type to use for sizing and identifying the form
            m_customerType = customerType;

            // store the application defaults
            m_appDefaultCustomerID = appDefaultCustomerID;
            m_appDefaultServer = appDefaultServer;
            m_appAskEveryTime = appAskEveryTime;
            m_appAutoConnectUsingTheseParams = AutoConnectUsingTheseParams;
            // Loads the application icon from the URI returned for this customer type.
            Uri iconUri = WPFResourceUtils.GetApplicationIconUri(m_customerType);
            this.Icon = BitmapFrame.Create(iconUri);
        }

        /// <summary>
        /// Binds the data model, reads preferences and config flags, wires the workers, then either
        /// fetches the customer list, waits for a server name, or starts an automatic connect.
        /// </summary>
        private void OnLoad(object sender, RoutedEventArgs e)
        {
            this.DataContext = DataModel;
            // get user settings
            try
            {
                // Assigning a fresh instance first keeps m_userPreferences non-null if Load
                // throws, so the Default properties below still work from application defaults.
                m_userPreferences = new StartupUserPreferences();
                m_userPreferences = StartupUserPreferences.Load();
            }
            catch (Exception exception)
            {
                ATrace.WriteLine(ATraceLevel.Error, "Error loading user settings", exception);
                AccCustomDialog.ShowDialog(MyRes.Get("UserPreferences_Title"),
                    MyRes.Get("LoadPreferences_Error_Detail"), exception.Message, null, true,
                    AccCustomDialogIcon.Warning, this);
            }

            // set default server value
            DataModel.Server.Data = DefaultServer;

            // Each config value defaults to true, which disables the change, so editing is allowed
            // only when the config sets the Disable value to false.
            AllowChangeOfCustomer = !ConfigFileAccess.GetBooleanValue("DisableChangeOfCustomer", true);
            AllowChangeOfServer = !ConfigFileAccess.GetBooleanValue("DisableChangeOfServer", true);
            AllowChangeOfAskMeSetting = !ConfigFileAccess.GetBooleanValue("DisableChangeOfPromptForConnection", true);

            // The two known customer types get their own background image, prompt text and window
            // title; any other type keeps the defaults.
            if (m_customerType == ALRIDEX.Accelerator.Configuration.CustomerType.Compliance)
            {
                imgBackgroundDA.Visibility = Visibility.Visible;
                Text_Connect_Instruct = MyRes.Get("Connect_Instruct_CA");
                this.Title = MyRes.Get("WindowTitle_CA");
            }
            else if (m_customerType == ALRIDEX.Accelerator.Configuration.CustomerType.Discovery)
            {
                imgBackgroundCA.Visibility = Visibility.Visible;
                Text_Connect_Instruct = MyRes.Get("Connect_Instruct_DA");
                this.Title = MyRes.Get("WindowTitle_DA");
            }

            // Each worker's completion handler is attached here, before any RunWorkerAsync call
            // below, so every result reaches the UI thread.
            m_connectWorker.DoWork += new DoWorkEventHandler(Connect_DoWork);
            m_connectWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Connect_WorkComplete);

            m_getCustomerListWorker.DoWork += new DoWorkEventHandler(GetCustomerList_DoWork);
            m_getCustomerListWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(GetCustomerList_WorkComplete);

            m_WaitForCloseEventWorker.DoWork += new DoWorkEventHandler(WaitForCloseEvent_DoWork);
            m_WaitForCloseEventWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(WaitForCloseEvent_WorkComplete);

            txtServer.Focus();

            // Sets the checkbox from the saved preference or the app default before the branch
            // below, which reads the same value.
            chkAskMe.IsChecked = DefaultAskMeEveryTime;

            // retrieve the instance list unless the command line says to autoconnect using the parameters given,
            // or the ask me flag is off on app start and all config values were supplied
            if (!m_appAutoConnectUsingTheseParams && 
                (!IsOnAppStart || this.DefaultAskMeEveryTime  || String.IsNullOrEmpty(DefaultServer) || DefaultCustomerID == -1 ) )
            {
                // With no server, the dialog stays idle; a later click on Connect finds the list
                // empty and fetches it.
                if (String.IsNullOrEmpty(DefaultServer))
                {
                 // nothing to connect to until the user enters a server name    
                }
                else
                {
                    // Passing true fetches the customer list; the user then picks a customer and
                    // clicks Connect.
                    BackgroundConnectToServer(true);
                }
            }
            else
            {
                // Reached when auto-connect was requested, or on app start with ask-me off and
                // both a server and a customer ID available. Example: IsOnAppStart true, ask-me
                // false, server set, customer 5 gives an automatic connect to customer 5.
                ConnectingAutomatically = true;
                ShowProgress(ProgressType.ConnectingToInstance);
                BackgroundConnectToServer(false);
            }

            // Attached last so that setting the default server above does not trigger it.
            DataModel.Server.PropertyChanged += new PropertyChangedEventHandler(Server_PropertyChanged);
        }

        /// <summary>
        /// Any change to the server text drops the loaded customer list, so the next Connect click
        /// fetches the list for the new server instead of connecting with rows from the old one.
        /// </summary>
        void Server_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (string.Compare(e.PropertyName, "Data", true) == 0)
            {
                if(DataModel.CustomerList.Data != null)
                {
                    DataModel.CustomerList.Data = null;
                }
            }
        }

        /// <summary>
        /// Copies the row under the selected DataRowView into the data model; a null selection
        /// leaves the previous customer in place.
        /// </summary>
        private void cboCustomer_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cboCustomer.SelectedItem != null)
            {
                DataModel.SelectedCustomer.Data = ((DataRowView)cboCustomer.SelectedItem).Row as CustomerDS.CustomerRow;
            }
        }

        /// <summary>
        /// Fetches the customer list if none is loaded; otherwise checks the selected customer's
        /// state and starts the connect worker. When the dialog is reopened after app start and the
        /// choice matches the current defaults, it only saves settings and closes.
        /// </summary>
        private void btnConnect_Click(object sender, RoutedEventArgs e)
        {
            if (!IsOnAppStart) // we want to get out if the new values are the same as the old ones 
                                 // so don't let it get here if on app start
            {
                // The server match ignores case; the customer match compares IDs with the
                // constructor default.
                if (string.Compare(m_appDefaultServer, DataModel.Server.Data, true) == 0 &&
                    DataModel.SelectedCustomer.Data != null &&
                    m_appDefaultCustomerID == DataModel.SelectedCustomer.Data.CustomerID)
                {
                    SaveUserSettings();
                    // just close the page and return
                    this.Close();
                    return;
                }
            }
            
            // A first click with no list only fetches the customers; a second click connects.
            bool refreshCustomers = false; // refresh instance list ?
            if (IsCustomerListEmpty)
            {
                // if we have no instance list available then we need to refresh them
                refreshCustomers = true;
            }
            else
            {
                // Only a customer in state 61 may be connected to, even though the list query also
                // returns other states.
                if (DataModel.SelectedCustomer.Data.State != 61)
                {
                    AccCustomDialog.ShowDialog(MyRes.Get("Connect_InstanceUnavailable"),
                        string.Format(MyRes.Get("Connect_InstanceUnavailableDetail"), SelectedCustomerName), 
                        null, null, true, AccCustomDialogIcon.Warning, this);
                    return;
                }
            }
            
            // Holding left Ctrl while clicking sets anim.Monkey for this connect attempt.
            bool isControlKeyPressed = (Keyboard.GetKeyStates(Key.LeftCtrl) & KeyStates.Down) > 0;
            anim.Monkey = isControlKeyPressed;

            BackgroundConnectToServer(refreshCustomers);
        }

        /// <summary>
        /// Ctrl plus Help resets the saved preferences instead of opening help, and shows a notice
        /// only if the reset succeeded.
        /// </summary>
        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {
            bool isControlKeyPressed = (Keyboard.GetKeyStates(Key.LeftCtrl) & KeyStates.Down) > 0;
            if (isControlKeyPressed)
            {
                if (ClearUserPreferences())
                {
                    AccCustomDialog.ShowDialog(MyRes.Get("Connect_ClearSettings"),
                        MyRes.Get("Connect_ClearSettings_Detail"), null, null, true,
                        AccCustomDialogIcon.Information, this);
                }
                return;
            }
            HelpUtils.LaunchHelp("UC_ConnectionView", ClientCustomerType);
        }

        private void connectionPage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F1)
            {
                HelpUtils.LaunchHelp("UC_ConnectionView", ClientCustomerType);
            }
        }

        /// <summary>
        /// Calls the host's ClosedDelegate, then Close.
        /// </summary>
        private void OnClosed(object sender, EventArgs e)
        {
            ClosedDelegate();
            this.Close();
        }

        /// <summary>
        /// Runs on a worker thread, so any exception ends up in e.Error of
        /// GetCustomerList_WorkComplete. Nothing is fetched when no server name is set.
        /// </summary>
        private void GetCustomerList_DoWork(object sender, DoWorkEventArgs e)
        {
            // Worker threads do not take the UI thread's culture, so it is set here before any
            // resource strings or formatting are used.
            CultureHelper.SetThreadCulture();

            if (!String.IsNullOrEmpty(DataModel.Server.Data))
            {
                // The list fetch does not target a particular customer, so 0 is passed in place of
                // a customer ID.
                int appId = 0;
                ConnectionUtils.SetConnectionContext(DataModel.Server.Data, appId, ClientCustomerType, SelectedCustomerName);
                                
                Version clientVersion;
                Version serverVersion;
                string connectionInfoXml;
                // Checks version compatibility before loading customers; an unsupported client
                // throws and no list is loaded.
                ClientCompatibility compatibility = ConfigurationService.GetClientCompatibility(out clientVersion, out serverVersion, out connectionInfoXml);

                if (compatibility == ClientCompatibility.Unsupported)
                {
                    ThrowClientServerIncompatibilityException(clientVersion, serverVersion, connectionInfoXml);
                }

                CustomerType custType;
                String CustomerState;

                using (TraceTimer timer = new TraceTimer("Load instance list"))
                {
                    // we need to load all customers from the config 
                    custType = ClientCustomerType;
                    // workaround until a type Multi customer is set up (an atype of 0 means both customer types)
                    if (ConfigFileAccess.GetIntValue("AType", 0, 0) == 0)
                    {
                        // so if multi just don't filter the customers by type, all come back.
                        custType = ALRIDEX.Accelerator.Configuration.CustomerType.Undefined;
                    }
                    
                    // only allow the states 
                    // Available  xx1
                    // Monitored  xx2
                    // Em Auth    xx4
                    // CM Auth Reg/appr xx6
                    // CM Auth  no cm xx7
                    // DA Auth  xx8
                    // DA Auth no cm xx9
                    // Audit Available 340
                    // Audit Monitored 341
                    CustomerState = "State IN (61,62,64,66,67,68,69,340,341)";
                    // The filter is a SQL-style condition on the State column; the result replaces
                    // the list, which the completion handler then reads.
                    DataModel.CustomerList.Data = ConfigurationService.GetCustomers(custType, CustomerState);
                }                
            }
        }

        /// <summary>
        /// Always ends by throwing. It starts from a generic message and, if the server sent
        /// connection info, picks a message from the database state stored in it. Any parse failure
        /// is traced and the generic message is kept. Example: state NeedsUpgrade gives the
        /// being-upgraded message.
        /// </summary>
        private void ThrowClientServerIncompatibilityException(Version clientVersion, Version serverVersion, string connectionInfoXml)
        {
            var message = MyRes.Get("Server_Connect_Default_Error");
            try
            {
                if (!String.IsNullOrEmpty(connectionInfoXml))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(connectionInfoXml);
                    // Reads connectionInfo/configuration/state as an integer and casts it to
                    // ServerDatabaseState; a missing node or non-numeric text throws and is caught
                    // below.
                    ServerDatabaseState serverState = (ServerDatabaseState)int.Parse(doc.SelectSingleNode("connectionInfo/configuration/state").InnerText);
                    switch (serverState)
                    {
                        case ServerDatabaseState.NeedsUpgrade:
                            message = MyRes.Get("Server_Being_Upgraded");
                            break;
                        case ServerDatabaseState.NotInstalled:
                            message = MyRes.Get("Server_Not_Configured");
                            break;
                        case ServerDatabaseState.Installed:
                        // Installed and any unlisted state share the message that shows both
                        // version numbers.
                        default:
                            message = string.Format(MyRes.Get("Server_Client_Incompatible"), clientVersion, serverVersion);
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                ATrace.WriteLine(ATraceLevel.Error, "ThrowClientServerIncompatibilityException error : {0}", e.Message);
            }

            throw new ClientServerIncompatibilityException(message);
        }

        /// <summary>
        /// Runs on the UI thread once the list fetch ends. Errors re-enable server editing and show
        /// a message; on success it preselects a customer. Both paths hide the progress panel and
        /// clear the busy flag.
        /// </summary>
        private void GetCustomerList_WorkComplete(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // reset any flags that may have been set because we want to allow the user to
                // change any values
                this.AllowChangeOfServer = true;
                // give user a message about problem connecting
                if (e.Error.GetType() == typeof(ClientServerIncompatibilityException))
                {
                    ShowConnectionErrorMsg(e.Error.Message, null);
                }
                else
                {
                    ShowConnectionErrorMsg(string.Format(MyRes.Get("Connect_GetInstancesError_Detail"), DataModel.Server.Data), e.Error.Message);
                }
            }
            else
            {
                // let the user know when no instances are available
                if (IsCustomerListEmpty)
                {
                    AccCustomDialog.ShowDialog(MyRes.Get("Connect_GetInstancesError"),
                        MyRes.Get("Connect_NoInstancesAvailable"), null, null, true, AccCustomDialogIcon.Information,
                        this);

                }
                // select the item in the customer list based on app defaults etc
                else if (DataModel.CustomerList.Data.FindByCustomerID(this.DefaultCustomerID) == null)
                {
                    cboCustomer.SelectedValue = ((CustomerDS.CustomerRow)DataModel.CustomerList.Data.Rows[0]).CustomerID;
                }
                else
                {
                    cboCustomer.SelectedValue = this.DefaultCustomerID;
                }
            }
            ShowProgress(ProgressType.Finished);

            // we are done
            IsBackgroundWorkerBusy = false;
        }
        
        /// <summary>
        /// Runs on a worker thread with the customer ID from BackgroundConnectToServer. Three
        /// checks run in order, each ending the work with an exception: version compatibility,
        /// customer availability, then the user's access.
        /// </summary>
        private void Connect_DoWork(object sender, DoWorkEventArgs e)
        {
            // Sets the connection context first, so the checks below and the ConnectionUtils
            // values read on success refer to this server and customer.
            ConnectionUtils.SetConnectionContext(DataModel.Server.Data, Convert.ToInt32(e.Argument), ClientCustomerType, SelectedCustomerName);

            Version clientVersion;
            Version serverVersion;
            string connectionInfoXml;
            ClientCompatibility compatibility = ConfigurationService.GetClientCompatibility(out clientVersion, out serverVersion, out connectionInfoXml);

            if (compatibility == ClientCompatibility.Unsupported)
            {
                ThrowClientServerIncompatibilityException(clientVersion, serverVersion, connectionInfoXml);
            }

            if (!ConfigurationService.IsCustomerAvailable())
            {
                throw new ClientServerIncompatibilityException(String.Format(MyRes.Get("Connect_InstanceUnavailableDetail"), SelectedCustomerName));
            }
            
            if (!ConnectionUtils.CanAccessInstance())
            {
                throw new AccUserNotPermittedException();
            }
        }

        /// <summary>
        /// Runs on the UI thread after the connect worker. Errors are reported and the dialog goes
        /// back to idle; on success the host is told, preferences are saved and the dialog waits
        /// for ClosePageEvent before closing.
        /// </summary>
        private void Connect_WorkComplete(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                ATrace.WriteLine(ATraceLevel.Medium, "Error connecting", e.Error);
                // A permission error is shown as information and leaves server editing as it was;
                // all other errors re-enable server editing so the user can pick another server.
                if (e.Error is AccUserNotPermittedException)
                {
                    AccCustomDialog.ShowDialog(MyRes.Get("Connect_CantConnect"),
                       String.Format(MyRes.Get("Connect_NoPermissions"), SelectedCustomerName), null, null, true,
                        AccCustomDialogIcon.Information, this);
                }
                else
                {
                    // reset any flags that may have been set because we want to allow the user to
                    // change any values
                    this.AllowChangeOfServer = true;
                    // give user a message about problem connecting
                    if (e.Error.GetType() == typeof(ClientServerIncompatibilityException))
                    {
                        ShowConnectionErrorMsg(e.Error.Message, null);
                    }
	                else
	                {
    	                 ShowConnectionErrorMsg(String.Format(MyRes.Get("Connect_Error_Detail"), SelectedCustomerName, DataModel.Server.Data), e.Error.Message);
	                }
                }
                
                ShowProgress(ProgressType.Finished);
                IsBackgroundWorkerBusy = false;
                // Clearing ConnectingAutomatically makes the next connect take the customer from
                // the combo box instead of DefaultCustomerID.
                ConnectingAutomatically = false;
                return;
            }
            
            ATrace.WriteLine(ATraceLevel.Medium, "Successful connection");

            // Details are read from ConnectionUtils, which Connect_DoWork filled through
            // SetConnectionContext.
            SelectedConnectionDetails details = new SelectedConnectionDetails();
            details.CustomerID = ConnectionUtils.CustomerID;
            details.CustomerName = ConnectionUtils.CustomerName;
            details.Server = ConnectionUtils.AcceleratorServer;
            details.CustomerType = ConnectionUtils.CustomerType;

            IsConnectedSuccessfully = true;
            // Calling Invoke with an empty delegate at Background priority blocks until queued
            // higher-priority dispatcher work has run, so the IsConnectedSuccessfully change can
            // show before the host's handler starts.
            this.Dispatcher.Invoke(DispatcherPriority.Background, new ThreadStart(delegate { }));
            ConnectedDelegate(details);

            SaveUserSettings();

            // The dialog stays open until the host sets ClosePageEvent or the timeout runs out.
            m_WaitForCloseEventWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Blocks a worker thread rather than the UI thread while waiting. WaitOne's timeout is in
        /// milliseconds and its result is false if the event was not set in time; that result is
        /// passed on through e.Result.
        /// </summary>
        private void WaitForCloseEvent_DoWork(object sender, DoWorkEventArgs e)
        {
            // this worker waits for the closePageEvent to be set by the calling user control
            // then closes this dialog.
            int timeout = ConfigFileAccess.GetIntValue("ConnectionWaitTimeOut", 300000, 60000);

            e.Result = ClosePageEvent.WaitOne(timeout, false);
        }

        /// <summary>
        /// A timeout reports that the application did not start and returns the dialog to idle;
        /// otherwise it closes with DialogResult true.
        /// </summary>
        private void WaitForCloseEvent_WorkComplete(object sender, RunWorkerCompletedEventArgs e)
        {
            if ((bool)e.Result == false)
            {
                ATrace.WriteLine(ATraceLevel.High, "Timeout expired while waiting for main app loaded event");

                ShowConnectionErrorMsg(MyRes.Get("Connect_AppDidntStart"), null);

                ShowProgress(ProgressType.Finished);
                IsBackgroundWorkerBusy = false;
                ConnectingAutomatically = false;
                return;
            }

            // On a window shown with ShowDialog, setting DialogResult also closes it.
            this.DialogResult = true;
            ATrace.WriteLine(ATraceLevel.High, "Close");
            this.Close();
        }

        /// <summary>
        /// Marks the dialog busy, then either starts the list fetch or starts the connect worker
        /// with a customer ID. In automatic mode the ID comes from DefaultCustomerID, since no list
        /// is loaded; otherwise it comes from the selected row.
        /// </summary>
        private void BackgroundConnectToServer(bool bRefreshCustomers)
        {
            IsBackgroundWorkerBusy = true;

            if ( bRefreshCustomers )
            {
                ShowProgress(ProgressType.RetrievingInstances);
                m_getCustomerListWorker.RunWorkerAsync();
            }
            else
            {
                int selected = -1;
                if (ConnectingAutomatically)
                {
                    selected = DefaultCustomerID;
                }
                else
                {
                    selected = DataModel.SelectedCustomer.Data.CustomerID;
                }

                // show the progress
                ShowProgress(ProgressType.ConnectingToInstance);

                // pass the instanceID to connect to
                m_connectWorker.RunWorkerAsync(selected);
            }
        }

        /// <summary>
        /// True when no list was fetched, when the server text changed since, or when the query
        /// returned no rows.
        /// </summary>
        private bool IsCustomerListEmpty
        {
            get { return this.DataModel.CustomerList.Data == null || this.DataModel.CustomerList.Data.Count == 0; }
            set { }
        }

        /// <summary>
        /// Shows the progress panel and animation with a message for the given stage, or hides both
        /// for Finished.
        /// </summary>
        private void ShowProgress(ProgressType type)
        {
            Visibility visibility = Visibility.Visible;

            switch (type)
            {
                case ProgressType.ConnectingToInstance:
                    {
                        // The connect stage also fills the label shown during automatic connects,
                        // using the same name fallback as the messages.
                        lblInstanceNameIfConnectingAutomatically.Content = SelectedCustomerName;
                        lblInfo.Text = string.Format(MyRes.Get("Connect_ToInstance"), SelectedCustomerName);
                        break;
                    }
                case ProgressType.RetrievingInstances:
                    {
                        lblInfo.Text = string.Format(MyRes.Get("Connect_GetInstances"));
                        break;
                    }
                case ProgressType.Finished:
                    {
                        visibility = Visibility.Hidden;
                        break;
                    }
            }
            stkProgress.Visibility = anim.Visibility = visibility;
        }

        /// <summary>
        /// Shows a warning dialog owned by this window; errorDetails may be null when the message
        /// says enough.
        /// </summary>
        private void ShowConnectionErrorMsg(string message, string errorDetails)
        {
            AccCustomDialog.ShowDialog(
                MyRes.Get("Connect_Error"),
                message,
                errorDetails,
                null,
                true,
                AccCustomDialogIcon.Warning,
                this
                );
        }

        // save user settings
        private void SaveUserSettings()
        {
            // Each preference is written only when the matching Allow flag lets the user change
            // it, so values locked by config are not saved over. A save failure is traced and
            // shown but not rethrown.
            ATrace.WriteLine(ATraceLevel.Medium, "Saving user settings");

            try
            {
                // we should save the new preferences here.
                if (AllowChangeOfServer)
                {
                    m_userPreferences.LastAcceleratorServer = DataModel.Server.Data;
                }

                if (AllowChangeOfAskMeSetting)
                {
                    // Stored as text, which DefaultAskMeEveryTime reads back with
                    // Convert.ToBoolean.
                    m_userPreferences.PromptForConnectionDetails = this.chkAskMe.IsChecked.Value.ToString();
                }

                if (AllowChangeOfCustomer)
                {
                    // With no selected customer, the stored customer ID, name and type are left
                    // unchanged.
                    if (DataModel.SelectedCustomer.Data != null)
                    {
                        m_userPreferences.LastCustomerID = DataModel.SelectedCustomer.Data.CustomerID;
                        m_userPreferences.LastCustomerName = DataModel.SelectedCustomer.Data.Name;
                        m_userPreferences.LastCustomerType = (ALRIDEX.Accelerator.Configuration.CustomerType)DataModel.SelectedCustomer.Data.Type;
                    }
                }

                // Save values to .settings file
                StartupUserPreferences.Save(m_userPreferences);
            }
            catch (Exception exception)
            {
                ATrace.WriteLine(ATraceLevel.Error, "Error saving user settings", exception);
                AccCustomDialog.ShowDialog(MyRes.Get("UserPreferences_Title"),
                    MyRes.Get("SavePreferences_Error_Detail"), exception.Message, null, true,
                    AccCustomDialogIcon.Warning, this);
            }
        }

        /// <summary>
        /// Clear the user preference settings
        /// </summary>
        /// <returns>true if settings cleared successfully</returns>
        private bool ClearUserPreferences()
        {
            // Replaces the in-memory preferences with the reset ones, so later reads of the
            // Default properties in this dialog see the reset values. Errors are only traced, and
            // the caller sees false.
            bool success = false;
            ATrace.WriteLine(ATraceLevel.Medium, "Reset user settings");

            try
            {
                m_userPreferences = StartupUserPreferences.Reset();
                success = true;
            }
            catch (Exception exception)
            {
                ATrace.WriteLine(ATraceLevel.Error, "Error resetting user settings", exception);
            }

            return success;
        }
    }
}
