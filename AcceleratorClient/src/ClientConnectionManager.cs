/*
 * Connects the launcher AppDomain with the client AppDomain through paired ClientConnectionManager
 * objects. The launcher's instance is built with the client domain, and its first Remote access
 * creates a twin inside that domain, passing itself so the twin's Remote points back to it through
 * a proxy. The launcher side shows the connection dialog on an STA thread and signals success or
 * closing on both sides' ManualResetEvents. StartClientApp, called through Remote, runs the App
 * inside the client domain and converts its exit code. The App calls CloseConnectionPage back
 * across the pair to let the dialog close.
 */
using System;
using System.Threading;
using System.Windows;
using System.Reflection;

using ALRIDEX.Accelerator.Common;

using Accelerator.Client.Common;
using Accelerator.AcceleratorClient.Views;

namespace Accelerator.AcceleratorClient
{
    // can't use a .SingleCallActivated type remoting of this object
    // because then there can be no persistent parameters between 
    // the calls between the domains - and we need this to signal the
    // closing of the connection page back

    // can't use .Singleton type remoting of this object either - because
    // we don't want the Accelerator namespace objects to live in the parent appdomain -
    // and, lifetime handling
    
    public class ClientConnectionManager : DomainBridger<ClientConnectionManager>
    {
        /// <summary>
        /// Handed to the connection dialog as its close-page event and set by CloseConnectionPage.
        /// </summary>
        ManualResetEvent m_closeConnectionPageEvent = new ManualResetEvent(false);

        ManualResetEvent m_ConnectionDialogClosedEvent = new ManualResetEvent(false);

        public SelectedConnectionDetails ConnectionDetails { get; set; }

        public ManualResetEvent ConnectionDialogClosedEvent { get { return m_ConnectionDialogClosedEvent; } }

        ManualResetEvent m_connectedSuccesfullyEvent = new ManualResetEvent(false);

        public ManualResetEvent ConnectedSuccesfullyEvent { get { return m_connectedSuccesfullyEvent; } }

        

        /// <summary>
        /// Reached through CreateInstanceAndUnwrap in DomainBridger.Remote, which passes the
        /// creating instance as a proxy.
        /// </summary>
        private ClientConnectionManager(ClientConnectionManager obj)
            : base(obj) { }


        public ClientConnectionManager(AppDomain RemoteDomain)
            : base(RemoteDomain) { }

        public override object InitializeLifetimeService()
        {
            // A null lease keeps the remoted twin alive for the life of its domain instead of
            // letting it expire.
            return null;
        }

        public void ShowConnectionDialog(ConnectionParams connParams)
        {
            Thread connectionThread = new Thread(WorkerThreadShowConnectionDialog);

            // The WPF dialog needs an STA thread; Main's own thread only waits on the events.
            connectionThread.SetApartmentState(ApartmentState.STA);

            connectionThread.Start(connParams);
        }

        private void WorkerThreadShowConnectionDialog(object state)
        {
            CultureHelper.SetThreadCulture();
            ConnectionParams p = (ConnectionParams)state;

            ConnectionDialog dlg = new ConnectionDialog(p.CustomerType, p.DefaultServer, p.DefaultCustomerID, p.PromptForConnectionDetails, p.AutoConnectUsingTheseParams);

            // All events on both sides are reset before the dialog appears, so state left from an
            // earlier showing cannot satisfy a new wait.
            m_closeConnectionPageEvent.Reset();
            ConnectedSuccesfullyEvent.Reset();
            ConnectionDialogClosedEvent.Reset();

            Remote.ConnectedSuccesfullyEvent.Reset();
            Remote.ConnectionDialogClosedEvent.Reset();

            dlg.ClosePageEvent = m_closeConnectionPageEvent;
            dlg.IsOnAppStart = p.IsOnAppStart;
            dlg.ConnectedDelegate = new ConnectionDialog.ConnectedSuccesfullyDelegate(OnSuccessfulConnection);
            dlg.ClosedDelegate = new ConnectionDialog.DialogClosedDelegate(OnDialogClosed);

            dlg.ShowDialog();
        }

        public void CloseConnectionPage()
        {
            m_closeConnectionPageEvent.Set();
        }

        private void OnSuccessfulConnection(SelectedConnectionDetails details)
        {
            // Details are stored before the events are set, because Main reads ConnectionDetails
            // as soon as its wait ends.
            ConnectionDetails = details;

            Remote.ConnectedSuccesfullyEvent.Set();
            ConnectedSuccesfullyEvent.Set();
        }

        private void OnDialogClosed()
        {
            Remote.ConnectionDialogClosedEvent.Set();
            ConnectionDialogClosedEvent.Set();
        }

        public App.ShutdownReason StartClientApp(SelectedConnectionDetails connectionDetails, LaunchInformation launchInfo)
        {
            ATrace.WriteLine(this, ATraceLevel.Medium, "Starting client app in AppDomain {0}", AppDomain.CurrentDomain.FriendlyName);

            int errCode = 0;
            // Because this method is reached through the Remote proxy, the App and all its statics
            // live in the client domain.
            App app = new App();
            app.InitializeComponent();
            app.ConnectionDetails = connectionDetails;

            app.ConnectionManager = this;

            ClickOnceUtils.LaunchedViaClickOnce = launchInfo.IsNetworkDeployed;

            ClickOnceUtils.ClickOnceURL = launchInfo.ClickOnceURL;

            // Blocks until the App shuts down; the return value is its exit code.
            errCode = app.Run();

            ATrace.WriteLine(this, ATraceLevel.Medium, "App shutdown code in AppDomain {0} is {1}", AppDomain.CurrentDomain.FriendlyName, errCode);

            // Enum.ToObject does not validate, so 0 becomes Normal, 11 becomes ChangedCustomer,
            // and any unlisted code stays as a raw value.
            return (App.ShutdownReason)Enum.ToObject(typeof(App.ShutdownReason), errCode);
        }
    }
        /// <summary>
        /// Pairs an object with a twin of type T in another AppDomain. The side created with an
        /// AppDomain keeps that domain and builds the twin lazily. The twin, created from a proxy,
        /// stores no domain and reports the current one.
        /// </summary>
        public abstract class DomainBridger<T> : MarshalByRefObject where T : MarshalByRefObject
        {
            AppDomain _remoteDomain;
            T _otherSide = default(T);

            protected DomainBridger(T obj)
            {
                // A proxy argument means this object is the twin being built in the other domain;
                // a local argument is copied, sharing its twin and domain.
                if (IsRemoted(obj))
                {
                    this._otherSide = obj;
                }
                else
                {
                    DomainBridger<T> dbobj = (DomainBridger<T>)obj;
                    this._otherSide = dbobj._otherSide;
                    _remoteDomain = dbobj._remoteDomain;
                }
            }

            protected DomainBridger(string DomainName)
                : this(AppDomain.CreateDomain(DomainName)) { }

            protected DomainBridger(AppDomain RemoteDomain)
            {
                _remoteDomain = RemoteDomain;

            }

            public static implicit operator DomainBridger<T>(T obj)
            {
                // Yields null when obj is not a DomainBridger<T>.
                return obj as DomainBridger<T>;
            }

            public T Remote
            {
                get
                {
                    // Creates T in RemoteDomain through its non-public constructor, passing this
                    // object, which crosses the boundary as a proxy so the new object treats it as
                    // its twin.
                    if (this._otherSide == null)
                        this._otherSide = RemoteDomain.CreateInstanceAndUnwrap(Assembly.GetExecutingAssembly().FullName,
                            typeof(T).FullName,
                            false,
                            BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.ExactBinding,
                            null,
                            new object[] { this },
                            null,
                            null,
                            null) as T;

                    return this._otherSide;
                }
            }

            protected bool IsRemoted(T obj)
            {
                return System.Runtime.Remoting.RemotingServices.IsTransparentProxy(obj);
            }

            protected bool InRemoteDomain
            {
                // True on the twin side, which never stores a domain.
                get { return _remoteDomain == null; }
            }

            public AppDomain RemoteDomain
            {
                get
                {
                    return (_remoteDomain == null) ? AppDomain.CurrentDomain : _remoteDomain;
                }
                set
                {
                    _remoteDomain = value;
                    // Clearing the twin makes the next Remote access create one in the newly
                    // assigned domain.
                    _otherSide = null;
                }
            }
        }
    
}
