using System;
using ALRIDEX.Accelerator.Configuration;

namespace Accelerator.AcceleratorClient.Views
{
    /// <summary>
    /// Connection settings passed to the connection dialog. The struct is serializable so it can
    /// cross to the remote connection manager.
    /// </summary>
    [Serializable]
    public struct ConnectionParams
    {
        /// <summary>
        /// The server to connect to
        /// </summary>
        public string DefaultServer;

        /// <summary>
        /// The customer to connect to
        /// </summary>
        public int DefaultCustomerID;

        /// <summary>
        /// Should the connection page be shown?
        /// </summary>
        public bool PromptForConnectionDetails;

        /// <summary>
        /// The type of customer to connect to
        /// </summary>
        public CustomerType CustomerType;

        /// <summary>
        /// Determines if this is the first connection made on app startup
        /// </summary>
        public bool IsOnAppStart;

        /// <summary>
        /// Connect automatically using these parameters
        /// </summary>
        public bool AutoConnectUsingTheseParams;
    }

    /// <summary>
    /// A serialisable structure for communication from the connection window
    /// back to the connection manager
    /// </summary>
    [Serializable]
    public struct SelectedConnectionDetails
    {
        /// <summary>
        /// The chosen server
        /// </summary>
        public string Server;

        /// <summary>
        /// The chosen customer ID
        /// </summary>
        public int CustomerID;

        /// <summary>
        /// The type of the chosen customer
        /// </summary>
        public CustomerType CustomerType;

        /// <summary>
        /// The name of the customer
        /// </summary>
        public string CustomerName;
    }

    /// <summary>
    /// Deployment details. IsNetworkDeployed indicates a network-deployed install.
    /// </summary>
    [Serializable]
    public struct LaunchInformation
    {
        public bool IsNetworkDeployed;
        public string ClickOnceURL;
    }
}
