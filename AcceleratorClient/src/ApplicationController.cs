/*
 * Process entry point that gathers connection defaults from the config file and lets a ClickOnce
 * URL query or the first command-line argument override them. It then shows the connection dialog
 * through a ClientConnectionManager bound to a fresh client AppDomain. Main blocks until the
 * dialog reports either a successful connection or its closing, and only on success runs the
 * client App inside the client domain. When the App exits with ChangedCustomer, a new client
 * domain is created and the App runs again there, repeating until any other exit code comes back.
 * A started Domino lifetime thread is stopped before Main returns.
 */
using System;
using System.IO;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using ALRIDEX.Accelerator.Common;
using Accelerator.AcceleratorClient.Views;
using Accelerator.Client.Common;
using Accelerator.AcceleratorClient.Services;
using Accelerator.Client.MiddleTierAccess;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Application.Interface;
using System.Security.Policy;
using System.Threading;

namespace Accelerator.AcceleratorClient
{
    public class ApplicationController : System.Windows.Application
    {
        [STAThread]
        [LoaderOptimization(LoaderOptimization.MultiDomain)]
        static void Main(string[] args)
        {
            ATrace.RegisterSink(new Accelerator.Client.Common.ClientTraceSink("TraceApplicationController", "Off", "all"));

            // Update current directory
            FileInfo exeFileInfo = new FileInfo(System.Environment.GetCommandLineArgs()[0]);

            // in our app, SolutionBase is application base
            // set current directory accordingly
           System.Environment.CurrentDirectory = exeFileInfo.DirectoryName;

            ConnectionParams connParams = new ConnectionParams();
            connParams.DefaultCustomerID = ConfigFileAccess.GetIntValue("CustomerID", -1, -1);
            connParams.DefaultServer = ConfigFileAccess.GetStringValue("AcceleratorServer");
            // Prompting defaults to true; a complete command line turns it off later.
            connParams.PromptForConnectionDetails = ConfigFileAccess.GetBooleanValue("PromptForConnectionDetails", true);
            connParams.AutoConnectUsingTheseParams = false;
            connParams.IsOnAppStart = true;

            // Get ApplicationType
            int iCustomerType = ConfigFileAccess.GetIntValue("AType", (int)ALRIDEX.Accelerator.Configuration.CustomerType.Undefined, int.MinValue);
            // Enum.ToObject does not check membership, so an AType with no matching CustomerType
            // member is kept as a raw value.
            ALRIDEX.Accelerator.Configuration.CustomerType cltype = (ALRIDEX.Accelerator.Configuration.CustomerType)Enum.ToObject(typeof(ALRIDEX.Accelerator.Configuration.CustomerType), iCustomerType);
            connParams.CustomerType = cltype;

            // Overrides the config values only when both customerid and server are supplied.
            UpdateConnectionParamsFromCmdLine(ref connParams, args);

            // create the client AppDomain
            AppDomain clientDomain = CreateClientAppDomain();

            // Create the remote connection manager in the AppDomain,
            // getting a local interface to the remote object in the process
            ClientConnectionManager connMgr = new ClientConnectionManager(clientDomain);
            
            // Returns at once; the dialog runs on its own STA thread, and the events below report
            // its outcome.
            connMgr.ShowConnectionDialog(connParams);

            WaitHandle[] waitPoints = { connMgr.ConnectedSuccesfullyEvent, connMgr.ConnectionDialogClosedEvent };
            // WaitAny returns the index of the signalled event: 0 for a successful connection and
            // 1 when the dialog closed; if both are set, it returns the lower index.
            int connEvent = WaitHandle.WaitAny(waitPoints);


            // the connection dialog is waiting is another thread for
            // the event to be signalled, so we can wait here
            if (connEvent == 0) //ConnectedSuccesfullyEvent event signalled first
            {
                // create new AppDomains until we quit instead of cancelling
                App.ShutdownReason shutdownReason = App.ShutdownReason.ChangedCustomer;
                // Starts as ChangedCustomer so the body runs at least once.
                while (shutdownReason == App.ShutdownReason.ChangedCustomer)
                {
                    LaunchInformation info = new LaunchInformation();
                    // Launch details are read here in the launcher domain and handed over, since
                    // the client domain keeps its own copy of ClickOnceUtils' static state.
                    info.IsNetworkDeployed = ClickOnceUtils.LaunchedViaClickOnce;
                    info.ClickOnceURL = ClickOnceUtils.ClickOnceURL;

                    // Blocks while the App runs in the client domain and returns its exit code as
                    // a ShutdownReason.
                    shutdownReason = connMgr.Remote.StartClientApp(connMgr.ConnectionDetails, info);

                    if (shutdownReason == App.ShutdownReason.ChangedCustomer)
                    {
                        ATrace.WriteLine(ATraceLevel.Medium, "AppStart: Client app exited due to 'Change customer', creating new AppDomain...");
                        clientDomain = CreateClientAppDomain();
                        // Assigning RemoteDomain drops the cached twin, so the next Remote access
                        // creates a new manager in the new domain.
                        connMgr.RemoteDomain = clientDomain;
                    }
                }
            }

            if (DominoStarter.IsStarted)
            {
                ATrace.WriteLine(ATraceLevel.Error, "Main: Stopping Domino lifetime thread");
                DominoStarter.Stop();
                ATrace.WriteLine(ATraceLevel.Error, "Main: Domino lifetime thread is stopped");
            }

            ATrace.WriteLine(ATraceLevel.Medium, "AppStart: Exiting");
        }

        private static void UpdateConnectionParamsFromCmdLine(ref ConnectionParams connParams, string[] args)
        {
            string[] queryParams = null;

            string url,Args;

            if(ClickOnceUtils.LaunchedViaClickOnce)
            {
                    url = ClickOnceUtils.URLQueryPart;

                    if (string.IsNullOrEmpty(url))
                    {
                        return;
                    }

                    queryParams = url.Split('&');
            }
            else
            {
                    if(args == null || args.Length==0)
                    {
                        return;
                    }

                    Args = args[0];

                    if( Args.IndexOf("//") >0)
                    {
                        Args = Args.Substring(Args.IndexOf("//"));
                    }

                    queryParams = Args.Split('/');
            }


            if (queryParams == null)
            {
                return;
            }

            string customerid = null;
            string server = null;

            foreach (string p in queryParams)
            {
                string[] keyval = p.Split('=');
                // Pieces without exactly one '=' are skipped; keys compare case-insensitively, and
                // a later duplicate key overrides an earlier one.
                if (keyval.Length == 2)
                {
                    if (String.Compare(keyval[0], "customerid", true) == 0)
                    {
                        customerid = keyval[1];
                    }

                    if (String.Compare(keyval[0], "server", true) == 0)
                    {
                        server = keyval[1];
                    }
                }
            }

            // Both values are required; with only one, the config defaults and prompting stay as
            // they were.
            if (String.IsNullOrEmpty(customerid) ||
                String.IsNullOrEmpty(server))
            {
                return;
            }

            // customerid must be an integer string for Int32.Parse. The values then reach the
            // dialog with prompting off and AutoConnectUsingTheseParams on.
            connParams.DefaultCustomerID = Int32.Parse(customerid);
            connParams.DefaultServer = server;
            connParams.PromptForConnectionDetails = false;
            connParams.AutoConnectUsingTheseParams = true;
        }


        private static AppDomain CreateClientAppDomain()
        {
            ATrace.WriteLine(ATraceLevel.Medium, "AppStart: Creating client domain");

            AppDomainSetup ads = new AppDomainSetup();
            // The new domain gets this domain's base directory, the same loader optimization, a
            // copy of its evidence and, when present, its application trust.
            ads.LoaderOptimization = LoaderOptimization.MultiDomain;
            ads.ApplicationBase = AppDomain.CurrentDomain.BaseDirectory;
            if (AppDomain.CurrentDomain.ApplicationTrust != null)
                ads.ApplicationTrust = AppDomain.CurrentDomain.ApplicationTrust;

            Evidence currentEvidence = AppDomain.CurrentDomain.Evidence;
            Evidence adevidence = new Evidence(currentEvidence);

            AppDomain clientDomain = AppDomain.CreateDomain("Accelerator Client Domain", adevidence, ads);

            // Both handlers only trace; OnAssemblyResolve returns null, so a failed resolution
            // stays unresolved.
            clientDomain.AssemblyResolve += new ResolveEventHandler(OnAssemblyResolve);
            clientDomain.DomainUnload += new EventHandler(OnDomainUnload);

            return clientDomain;
        }

        static System.Reflection.Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
        {
            ATrace.WriteLine(ATraceLevel.Medium, "AppStart:::OnAssemblyResolve '{0}', '{1}' in AppDomain '{2}'", ((AppDomain)sender).FriendlyName, args.Name, AppDomain.CurrentDomain.FriendlyName);
            return null;
        }

        static void OnDomainUnload(object sender, EventArgs e)
        {
            ATrace.WriteLine(ATraceLevel.Medium, "AppStart:::OnDomainUnload '{0}' in AppDomain '{1}'", ((AppDomain)sender).FriendlyName, AppDomain.CurrentDomain.FriendlyName);
        }

    }
}
