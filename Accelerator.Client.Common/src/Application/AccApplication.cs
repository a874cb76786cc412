using System;
using System.Diagnostics;
using System.IO;
using System.Security.Permissions;
using System.Threading;
using System.Windows;
using System.Windows.Threading;
using Accelerator.Client.Common.Application.Interface;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Common.Interface;
using ALRIDEX.Accelerator.Common;

namespace Accelerator.Client.Common.Application
{
    /// <summary>
    /// Base Abstract class for ALL Accelerator client applications.
    /// The responsibilities of this class are fairly minimal, implementing common application scoped functionalities.
    /// The attribute [STAThread] must be applied to your derived Application class.
    /// Overriding the method OnUnhandledException() in your derived class will enable additional exception handling.
    /// The way of creating new instances of Accelerator client apps is in the format:
    /// 
    /// Step 1: Write the initialization (ala AccApplicationInitData) object out to a file.
    /// Step 2: Launch the client exe by starting a new processs, passing the path to the file in the /init= switch.
    /// Step 3: When an Accelerator client app inherits from this class, this class checks for the /init= switch.  If it finds it, it reads the data from the file specified.
    /// Step 4: Starting an Accelerator client application goes through various stages, and callbacks will be made at the appropriate times.
    /// </summary>
    public abstract class AccApplication : System.Windows.Application, IAccApplication
    {
        #region Public Properties

        /// <summary>
        /// Must be set before the first activation, because InitialiseModules calls Initialise on
        /// it without a null check.
        /// </summary>
        public virtual IAccUseCaseModuleService AccUseCaseModuleService
        {
            get { return _accUseCaseModuleService; }
            set { _accUseCaseModuleService = value; }
        }

        /// <summary>
        /// Hides the WPF property; reads return null when the main window is not an AccWindow.
        /// </summary>
        public virtual new AccWindow MainWindow
        {
            get { return base.MainWindow as AccWindow; }
            set { base.MainWindow = value; }
        }

        /// <summary>
        /// Best practice way to obtain a type safe reference to this application.
        /// </summary>
        public static IAccApplication Current
        {
            // Set by every constructor, so with more than one instance the last one built wins.
            get { return _appInstance; }
            set { _appInstance = value; }
        }

        public virtual IShellWindow ShellWindow
        {
            get { return Current.MainWindow as IShellWindow; }
        }

        public virtual AccApplicationContext AppContext
        {
            get { return _appCtx; }
            set { _appCtx = value; }
        }

        /// <summary>
        /// Holds a copy of the app command line arguments.
        /// </summary>
        public virtual String[] CommandLineArguments { get; set; }

        #endregion

        #region IAccApplication Properties

        public AccApplicationInitData InitData { get; protected set; }

        #endregion

        #region Construction

        /// <summary>
        /// Standard constructor
        /// </summary>
        public AccApplication()
        {
            // Done in the constructor so Current is usable before OnStartup runs.
            _appInstance = this;
        }

        #endregion

        #region Implementation

        /// <summary>
        /// This routine defines critical initializations, before main() is
        /// called.  This includes initialising WPF resources, instantiating the
        /// application container and others.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnStartup(StartupEventArgs e)
        {
            // Do the Standard WPF app initialization

            base.OnStartup(e);

            // Copy the commandline args so the derived class can work with them as it wants

            this.CommandLineArguments = e.Args;

            // Parse out and set certain common properties

            this.PopulateInitData();

            // Initializes context, other common WPF and Accelerator settings.

            this.InitApplication();
        }

        /// <summary>
        /// Provides for other initialization tasks, specific to the WPF applications.
        /// </summary>
        void InitApplication()
        {
            // Create WPF-based app context object.

            AppContext = new AccApplicationContext();

            // Format exception refular WPF release builds

            RegisterUnhandledExceptionHandler();

            // Set application culture

            CultureHelper.SetThreadCulture(Dispatcher.Thread);

            // Runs last, after the context, exception handler and culture are set up, so overrides
            // can rely on them.
            AddServices();
        }

        /// <summary>
        /// Initialises the modules and starts the application the first time it is activated.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnActivated(EventArgs e)
        {
            // WPF raises Activated on every focus gain; the flag limits modules and Start to the
            // first one.
            base.OnActivated(e);

            if (!_moduleInitialised)
            {
                // This will force the WPF interface to be constructed as the app developer wants to based on their trigger rule.

                InitialiseModules();

                // This will give the derived class a last chance ("One more thing...") to function before we start the main message loop.

                Start();
            }
        }

        /// <summary>
        /// Executes the logic to instantiate all the known UCs, and then does the same for its' initial window, mainview, etc.
        /// </summary>
        private void InitialiseModules()
        {
            // Instantiate various use cases, and thus the various parts of the UI.

            AccUseCaseModuleService.Initialise();

            // Shell view, shell presenter, window, etc.

            _moduleInitialised = true;
        }

        /// <summary>
        /// Allows the derived class to add any services it wants to this base class.
        /// In other words, the "Service Locator" pattern allows the app to install services that the base class does not know about, 
        /// and app code (ie from a usecase) can retrieve from this container and use.
        /// </summary>
        protected virtual void AddServices()
        {
        }

        /// <summary>
        /// Derived framework classes must define this method as the bootstap that the application is ready for "main()".
        /// Called when the application module has been instantiated, and thus is stable and can now take actions requiring its
        /// various services and logic.
        /// The method is executed in the main/UI thread and makes sense to fire up the message loop (MessageBox.Show()) so the user can interact
        /// with it.
        /// </summary>
        protected abstract void Start();

        /// <summary>
        /// This routine registers for local exception events if the process is not currently attached to a debugger
        /// and the derived class has overridden OnUnhandledException.
        /// Note that exceptions to the main UI thread will kill the app since that is the message queue thread.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, ControlAppDomain = true)]
        private void RegisterUnhandledExceptionHandler()
        {
            // Registered only when no debugger is attached, so under a debugger exceptions break
            // normally instead of being logged.
            if (!Debugger.IsAttached && IsOnUnhandledExceptionOverridden())
            {
                AppDomain.CurrentDomain.UnhandledException += OnUnhandledException;
            }
        }

        /// <summary>
        /// Reflection is used to determine if the OnUnhandledException method has been overridden in
        /// the derived class or not.
        /// If it has not, no exception handler is registered here.
        /// </summary>
        /// <returns>Returns true if the derived class has overridden the OnUnhandledException method.</returns>
        private bool IsOnUnhandledExceptionOverridden()
        {
            // GetMethod by name finds the public virtual; DeclaringType is the most derived
            // override, so it differs from AccApplication only when overridden.
            return this.GetType().GetMethod("OnUnhandledException").DeclaringType != typeof (AccApplication);
        }

        /// <summary>
        /// Derived classes can override this method to gain exception handling and user semantics.
        /// Generic .NET exceptions are received here.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public virtual void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject may not derive from Exception, for example when thrown from non-CLS
            // code, so such objects are wrapped in an ApplicationException.
            if (e.ExceptionObject.GetType() == typeof (Exception) || e.ExceptionObject.GetType().IsSubclassOf(typeof (Exception)))
                ATrace.WriteLine(this, (Exception) e.ExceptionObject);
            else
                ATrace.WriteLine(this, new ApplicationException(e.ExceptionObject.ToString()));
        }

        /// <summary>
        /// Helper method to format exception handling in standard client apps
        /// </summary>
        /// <param name="aObject"></param>
        /// <param name="ex"></param>
        public static void HandleException(object aObject, Exception ex)
        {
            ATrace.WriteLine(aObject, ex);
        }

        public static void HandleException(Exception ex)
        {
            ATrace.WriteLine(null, ex);
        }

        /// <summary>
        /// Writes initData to a uniquely named XML file in the user's data folder and starts this
        /// exe with /init="path"; the new process reads and deletes the file.
        /// </summary>
        public static void LaunchNewAccAppInstance(AccApplicationInitData initData)
        {
            const bool forAllUsers = false;

            // Create a path the file that we want to store the object in

            var usersDataFolder = UserUtils.GetUsersDataFolder(forAllUsers, true);

            // A GUID per launch keeps concurrent launches from sharing a file, for example
            // init_<guid>.xml.
            string file = @"init_" + Guid.NewGuid() + ".xml";

            string fullPath = Path.Combine(usersDataFolder, file);

            // Write object out to xml file

            initData.Write(fullPath);

            // Launch a new instance of this exe

            ProcessStartInfo psi = new ProcessStartInfo(ProcessUtils.RemoveVsHostFromName(ProcessUtils.ExeWithFullPath), "/init=\"" + fullPath + "\"") ;

            // Repeats the arguments already passed to the constructor; the value is the same.
            psi.Arguments = "/init=\"" + fullPath + "\"";

            Process.Start(psi);
        }

        /// <summary>
        /// Derived class should override this method if it does not want default CLAs behaviour.
        /// </summary>
        protected virtual void PopulateInitData()
        {
            try
            {
                if (CommandLineArguments == null || CommandLineArguments.Length == 0)
                    return;

                string fileInitFile = null;
                string prefix = "/init=";
                foreach (string arg in CommandLineArguments)
                {
                    // Matches only at position 0 and ignores case, so "/INIT=x" works but
                    // "a/init=x" does not; the first match wins.
                    if (arg.IndexOf(prefix, StringComparison.InvariantCultureIgnoreCase) == 0)
                    {
                        // The quotes added by LaunchNewAccAppInstance are removed by the
                        // command-line parser before reaching Args.
                        fileInitFile = arg.Substring(prefix.Length);
                        break;
                    }
                }
                if (string.IsNullOrEmpty(fileInitFile))
                    return;

                InitData = AccApplicationInitData.Read(fileInitFile);

                try
                {
                    // The file is single use; a failed delete is only traced and InitData stays
                    // set.
                    File.Delete(fileInitFile);
                }
                catch (Exception e)
                {
                    ATrace.WriteLine(this, ATraceLevel.Error, "Failed to delete init data file {0}.  Ex={1}", fileInitFile, e);
                }
            }
            catch (Exception e)
            {
                // A read failure leaves InitData null and startup continues.
                ATrace.WriteLine(this, ATraceLevel.Error, "Failed to read init data.  Ex={0}", e);
            }
        }

        #endregion

        #region IAccApplication Members

        /// <summary>
        /// This method is explicitly defined via IAccApplication so that the application UC can call it,
        /// but other modules cannot.
        /// </summary>
        /// <param name="retCode"></param>
        void IAccApplication.Shutdown(int retCode)
        {
            this.Shutdown(retCode);
        }

        /// <summary>
        /// Required method so that the presenter manager can dispatch presenters to the UI thread, and run their code in that thread.
        /// </summary>
        Dispatcher IAccApplication.Dispatcher
        {
            get { return this.Dispatcher; }
        }

        #endregion

        #region Static Members

        public static event EventHandler ConfigKeysRefreshed
        {
            add{ Refreshed += value; }
            remove{ Refreshed -= value; }
        }

        private static event EventHandler Refreshed;

        /// <summary>
        /// Created signalled, in manual-reset mode.
        /// </summary>
        static EventWaitHandle _refreshed = new EventWaitHandle(true, EventResetMode.ManualReset);

        public virtual void RefreshConfigSettings()
        {
            // Fires the static event that ConfigKeysRefreshed subscribers were added to, with a
            // null sender.
            EventHelper.FireAndNotify(Refreshed, null, new EventArgs());
        }

        #endregion

        #region Private Data

        private static IAccApplication _appInstance;
        private bool _moduleInitialised;
        private IAccUseCaseModuleService _accUseCaseModuleService;
        private AccApplicationContext _appCtx;

        private delegate void InitDelegate();

        #endregion
    }
}
