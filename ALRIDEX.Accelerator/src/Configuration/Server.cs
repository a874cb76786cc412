namespace ALRIDEX.Accelerator.Configuration
{
    using ALRIDEX.Accelerator.Common;
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using System.Data;
    using System.Data.SqlClient;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Data access for the servers in the configuration database, published over remoting as
    /// "Server" so that the failover code can ping a server and read the server list from it.
    /// The connection comes from the appSettings key DSNConfiguration, as for Customer.
    /// </summary>
    [ComVisible(false)]
    public class Server : Component
    {
        private SqlConnection sqlConnection1;
        private SqlDataAdapter sqlDataAdapterServer;
        private SqlCommand sqlSelectCommand1;

        public Server(IContainer container)
        {
            container.Add(this);
            this.InitializeComponent();
        }

        public Server()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            AppSettingsReader reader = new AppSettingsReader();
            this.sqlConnection1 = new SqlConnection();
            this.sqlSelectCommand1 = new SqlCommand();
            this.sqlDataAdapterServer = new SqlDataAdapter();
            this.sqlConnection1.ConnectionString = (string)reader.GetValue("DSNConfiguration", typeof(string));
            this.sqlSelectCommand1.CommandText = "[spConf_Server_Sel]";
            this.sqlSelectCommand1.CommandType = CommandType.StoredProcedure;
            this.sqlSelectCommand1.Connection = this.sqlConnection1;
            this.sqlSelectCommand1.Parameters.Add(new SqlParameter("@ServerID", SqlDbType.Int, 4));
            this.sqlDataAdapterServer.SelectCommand = this.sqlSelectCommand1;
        }

        /// <summary>
        /// Answers a remote caller that this server is running; the call reaching it is the proof.
        /// </summary>
        public bool Ping(string callerComputerName)
        {
            ATrace.WriteLine(ATraceLevel.Low, "Server: ping from {0}", callerComputerName);
            return true;
        }

        /// <summary>
        /// Whether the Compliance application's server side is installed on this machine: its
        /// report templates, which it installs in "Compliance Reports" beside the service.
        /// </summary>
        public bool IsComplianceServiceInstalled()
        {
            return IsApplicationInstalled("Compliance Reports");
        }

        /// <summary>
        /// Whether the Discovery application's server side is installed on this machine: its
        /// report templates, which it installs in "Discovery Reports" beside the service.
        /// </summary>
        public bool IsDiscoveryServiceInstalled()
        {
            return IsApplicationInstalled("Discovery Reports");
        }

        private static bool IsApplicationInstalled(string reportsFolder)
        {
            return System.IO.Directory.Exists(System.IO.Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, reportsFolder));
        }

        public ServerDS GetServerDS()
        {
            return this.GetServerDS(-1);
        }

        /// <summary>
        /// -1 gives every server; any other ID that one server.
        /// </summary>
        public ServerDS GetServerDS(int ServerID)
        {
            ServerDS dataSet = new ServerDS();
            this.sqlSelectCommand1.Parameters["@ServerID"].Value = (ServerID == -1) ? (object)DBNull.Value : ServerID;
            this.sqlSelectCommand1.CommandTimeout = this.sqlConnection1.ConnectionTimeout;
            try
            {
                this.sqlDataAdapterServer.Fill(dataSet.Server);
            }
            finally
            {
                this.sqlConnection1.Close();
            }
            return dataSet;
        }
    }
}
