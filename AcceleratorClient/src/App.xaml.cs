/*
 * Runs the client application inside the client AppDomain. OnStartup takes the connection details
 * handed over by ClientConnectionManager, sets the connection context and product, installs a
 * cached server configuration source and loads the user's preferences from the server. Start then
 * fills the navigation toolbars, starts the requested or default use case, shows the main window
 * and tells the connection page to close. The exit code carries the reason the app ended: code 10
 * marks a failed startup and makes OnExit skip saving preferences, while code 11 makes the
 * launcher start a fresh AppDomain. One lazily created RBOClient serves the configuration and
 * preference calls.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Windows;
using System.Windows.Markup;

using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;

using Accelerator.AcceleratorClient.Services;
using Accelerator.AcceleratorClient.Views;



using Accelerator.Client.MiddleTierAccess;


using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Application;
using ALRIDEX.Accelerator.Search;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.AcceleratorClient
{
    public partial class App : Client.Common.Application.AccApplication
    {
        #region private fields
        /// <summary>
        /// Cached configuration from the server; null means it has not been fetched yet or was
        /// cleared by RefreshConfigSettings.
        /// </summary>
        private ConfigSettingsDS m_configSettings;
        private RBOClient m_rboClient;
        #endregion

        #region Private functions
        /// <summary>
        /// Built on first use from ConnectionUtils, so SetConnectionContext in OnStartup must run
        /// before any configuration or preference call.
        /// </summary>
        private RBOClient GetRboClient()
        {
            if (m_rboClient == null)
            {
                m_rboClient = new RBOClient(ConnectionUtils.AcceleratorServer, ConnectionUtils.CustomerID);
            }
            return m_rboClient;
        }

        #endregion //private functions

        /// <summary>
        /// Values are used as process exit codes: Normal is 0, and the launcher keeps recreating
        /// the client domain only while the code is ChangedCustomer.
        /// </summary>
        public enum ShutdownReason
        {
            Normal,
            ExceptionBeforeStartup = 10,
            ChangedCustomer = 11,
        };

        protected virtual bool ShowConnectPageOnStartup
        {
            // Defaults to true when the ShowConnectionPageOnStartup setting is absent.
            get { return ConfigFileAccess.GetBooleanValue("ShowConnectionPageOnStartup", true); }
        }

        protected virtual ApplicationType TypeID()
        {
            return ApplicationType.WPF;
        }

        public SelectedConnectionDetails ConnectionDetails
        {
            get;
            set;
        }

        public ClientConnectionManager ConnectionManager
        {
            get;
            set;
        }

        /// <summary>
        /// Runs once per AppDomain before the App type is first used, so each new client domain
        /// applies the language override again.
        /// </summary>
        static App()
        {
            //
            // A fix for the wrong string formatting (for example, date/time)
            // in wpf applications due to the language is not set property.
            //
            FrameworkElement.LanguageProperty.OverrideMetadata(
               typeof(FrameworkElement),
               new FrameworkPropertyMetadata(
                  XmlLanguage.GetLanguage(CultureInfo.CurrentCulture.IetfLanguageTag)));
        }

        protected override void Start()
        {
            ATrace.WriteLine(this, ATraceLevel.Medium, "Application Starting");


            // populate the toolbars - this must be done after the main app window is
            // shown, or the customer switcher pane will be left blank
            AcceleratorClientWindow ac = ShellWindow as AcceleratorClientWindow;
            // The toolbar step is skipped without error when the shell window is not an
            // AcceleratorClientWindow or has no content view.
            if (ac != null)
            {
                ShellContentView view = ac._ViewContent;
                if (view != null)
                {
                    view.PopulateNavigationToolBars();
                }
            }

            // start use case
            if (InitData != null)
            {
                NewSearchInitData newSearchInitData = InitData.UseCaseInitData as NewSearchInitData;
                if (newSearchInitData != null)
                {
                    // Defaults are DeptCase with an Undefined location, used when neither flag is
                    // set.
                    ActiveObjectType type = ActiveObjectType.DeptCase;
                    LocationType location = LocationType.Undefined;
                        
                    // Folder takes precedence over Exception when both flags are set, and sets a
                    // research location.
                    if (newSearchInitData.IsException) type = ActiveObjectType.DeptException;
                    if (newSearchInitData.IsFolder)
                    {
                        type = ActiveObjectType.Folder;
                        location = LocationType.Research;
                    }

                    // The active object is set from the init data's CaseID before the use case
                    // starts.
                    AppContext.ChangeActiveObject(this, type, newSearchInitData.CaseID, location, true);
                }
                AccUseCaseModuleService.StartUseCase(InitData.UseCase, InitData.UseCaseInitData);
            }
            else if (AppContext.UserPreferences != null && 
            	AppContext.UserPreferences.ReviewPreferences != null && 
            	AppContext.UserPreferences.ReviewPreferences.ReviewOnAppStart)
            {
                // Reached only without init data; a null anywhere along the preferences chain
                // falls through to UC_Home.
                AccUseCaseModuleService.StartUseCase("UC_Review");
            }
            else
            {
                AccUseCaseModuleService.StartUseCase("UC_Home");
            }

            // The window is shown only after the use case has started, and the connection page is
            // closed last, so the page stays up until the main window is visible.
            MainWindow.Show();
            MainWindow.Activate();

            // ConnectionManager is the manager in this domain. Its Remote is the twin in the
            // launching domain, whose close event the connection dialog holds, so this call lets
            // that dialog close.
            ConnectionManager.Remote.CloseConnectionPage();
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
        }



        protected override void OnStartup(StartupEventArgs e)
        {
            try
            {
                ATrace.RegisterSink(new ClientTraceSink("TraceDetailClient", "Off", "all"));
                
                ProductAttributeHelper.SetProductFromCustomerType(ConnectionDetails.CustomerType);
                
                // Must come before any server call, since GetRboClient reads the server and
                // customer ID from ConnectionUtils.
                ConnectionUtils.SetConnectionContext(ConnectionDetails.Server, ConnectionDetails.CustomerID, ConnectionDetails.CustomerType, ConnectionDetails.CustomerName);

                ATrace.WriteLine(this, ATraceLevel.Medium, "Module attached");

                // Closing the main window ends the application, and Run then returns the exit code
                // to StartClientApp.
                ShutdownMode = ShutdownMode.OnMainWindowClose;

                // Update current directory
                FileInfo exeFileInfo = new FileInfo(System.Environment.GetCommandLineArgs()[0]);
                // in our app, SolutionBase is application base
                // set current directory accordingly
                System.Environment.CurrentDirectory = exeFileInfo.DirectoryName;
                
                // Unhandled UI-thread exceptions are logged and marked handled, so they do not end
                // the application.
                DispatcherUnhandledException += new System.Windows.Threading.DispatcherUnhandledExceptionEventHandler(App_DispatcherUnhandledException);
                
                AccUseCaseModuleService = new AccUseCaseModuleService();

                base.OnStartup(e);

                Client.Common.Application.AccApplication.Current.AppContext.CustomerType = ConnectionUtils.CustomerType;

                Client.Common.Application.AccApplication.Current.AppContext.CustomerName = ConnectionUtils.CustomerName;

                InitConfiguration();

                // An exception here, for example from a failed server call, falls to the catch
                // below.
                LoadUserPreferences();
            }
            catch (Exception ex)
            {
                ATrace.WriteLine(this, ATraceLevel.Medium, "Error in OnStartup: {0}", ex.Message);
                ConnectionManager.Remote.CloseConnectionPage();
                // Exit code 10 tells OnExit not to save preferences, and because it is not
                // ChangedCustomer the launcher does not start a new domain.
                Shutdown((int)App.ShutdownReason.ExceptionBeforeStartup);
            }
        }

        protected override void OnExit(ExitEventArgs e)
        {
            base.OnExit(e);

            // After a failed startup the preferences may never have been loaded, so nothing is
            // saved and the report role is left alone.
            if (e.ApplicationExitCode != (int)ShutdownReason.ExceptionBeforeStartup) 
            {
                SaveUserPreferences();

                ReportingService.RemoveUserFromReportBrowserRole();
            }
        }

        private void App_DispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
        {
            ATrace.WriteLine(this, e.Exception);
            e.Handled = true;
        }
        #region Global Configuration Parameters
        public override void RefreshConfigSettings()
        {
            // Clearing the cache makes the next GetConfiguration call fetch the settings from the
            // server again.
            m_configSettings = null;
            base.RefreshConfigSettings();
        }
        private void InitConfiguration()
        {
            //Early Instantiation of Configurationcache to avoid delays.
            ConfigSettingsCache configurationCache = new ConfigSettingsCache();

            // Delegate on the ConfigFileAccess class to cache the information once
            // it has been retrieved
            ConfigFileAccess.GetDSDelegate = new ConfigFileAccess.ConfigAccessGetDSDelegate(GetConfiguration);
        }

        // Delegate that will return ConfigurationSettingsDS and cache it
        // once it has been retrieved
        private ConfigSettingsDS GetConfiguration()
        {
            if (m_configSettings == null)
            {
                // Only the brief settings set is fetched, once per cache lifetime.
                m_configSettings = GetRboClient().GetRBO<IRBO_Configuration>("configuration").GetConfigSettingsBrief();
            }
            return m_configSettings;
        }

        #endregion

        #region User Preferences
        private void LoadUserPreferences()
        {
            UserPreferencesData preferences;


            // The timer wraps the server round trip; there is no catch, so a failure propagates to
            // OnStartup.
            using (TraceTimer timer = new TraceTimer("Load user preferences"))
            {
                preferences = GetRboClient().GetRBO<IRBO_Configuration>("configuration").GetUserPreferences();
                AppContext.UserPreferences = preferences;
            }
        }

        private void SaveUserPreferences()
        {
            try
            {
                using (TraceTimer timer = new TraceTimer("Save user preferences"))
                {

                    // Failures are logged rather than rethrown, so shutdown continues.
                    m_rboClient.GetRBO<IRBO_Configuration>("configuration").UpdateUserPreferences(AppContext.UserPreferences);
                }
            }
            catch (Exception ex)
            {
                ATrace.WriteLine(this, ATraceLevel.Error, "Error saving user preferences", ex);
            }
        }

        #endregion 
    }
}
