/*
 * Configures a .NET Remoting TCP client channel for the process and hands out proxies to remote
 * objects, addressed by name on one server and port. The static constructor runs first. It reads
 * the TraceRemoting setting and the customer ID from AcceleratorRemoteContext, then calls
 * InitRemoting. InitRemoting drops every registered channel, chains the sink providers and
 * registers a TcpClientChannel whose properties come from ClientChannelConfiguration. Each
 * instance keeps a server, a port and a customer ID string. GetRBO tries the static
 * AlternativeBroker first; otherwise it sets the customer ID on a new AcceleratorRemoteContext,
 * builds a tcp URL and copies any credentials stored for the calling thread onto the proxy's sink
 * properties.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Threading;
using System.Net;
using System.Collections;

using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Sink;

using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Remoting.Lifetime;
using System.Runtime.Remoting;
using System.Configuration;
using Accelerator.Client.Common;

namespace ALRIDEX.Accelerator.Common
{
	/// <summary>
    /// Creates RBO instances bound to one Customer DB.
    /// There will be one instance of this class for each customer DB
	/// </summary>
	public class RBOClient : IRBOBroker
	{
        #region Properties

        /// <summary>
        /// Runs once, before the first use of RBOClient, so the channel exists before any instance
        /// builds a proxy. Errors are traced and not rethrown, so the type still loads even when no
        /// channel was registered.
        /// </summary>
        static RBOClient()
        {
            try
            {
                AcceleratorRemoteContext context = new AcceleratorRemoteContext();
                // Tracing is on only for exactly "1", or for "true" in any case with surrounding
                // spaces trimmed; a missing setting, "0" or " 1" leaves it off.
                bool logRemoting = ConfigurationManager.AppSettings["TraceRemoting"] != null && ( ConfigurationManager.AppSettings["TraceRemoting"].ToString() == "1" || ConfigurationManager.AppSettings["TraceRemoting"].ToString().ToLower().Trim() == "true" );
                // Without a customer ID in the context, "0" is used, giving for example
                // Remoting_0.log and, by default, the proxy name "Accelerator Client - 0".
                string customerID = "0";
                if ( context.CustomerID != null )
                {
                    customerID = context.CustomerID;
                }
                InitRemoting( customerID, logRemoting );
            }
            catch ( Exception e )
            {
                ATrace.WriteLine( ATraceLevel.Error, "Failed to enable Remoting: " + e.Message );
            }
        }

        /// <summary>
        /// Can also be called directly to replace the channel with one for another customer ID;
        /// unlike the static constructor, it rethrows after tracing.
        /// </summary>
        public static void InitRemoting( string CustomerID, bool LogRemoting )
        {
            try
            {
                // Removes every registered channel, whatever its type despite the trace text, so
                // repeated calls do not leave earlier channels registered beside the new one.
                foreach ( IChannel c in ChannelServices.RegisteredChannels )
                {
                    ATrace.WriteLine( ATraceLevel.Low, "Unregistered Tcp Channel : " + c.ChannelName );
                    ChannelServices.UnregisterChannel( c );
                }

                //getting configured Remoting channel info
                //maybe override with values in config file name=<value>,ref=tcp,....

                //Client sinks
                IDictionary clientSinkProps = new Hashtable();

                //Trace Sink, inserted first in chain, last on chain (closest to serialization)
                IDictionary traceSinkProps = new Hashtable();
                // One log per customer: customer ID "12" gives Remoting_12.log in the user's data
                // folder.
                traceSinkProps[ "FileName" ] = UserUtils.GetUsersDataFolder( false ) + "\\Remoting_" + CustomerID.ToString() + ".log";

                //App Sink, inserted first on chain, last in chain (closest to transport)
                IDictionary appSinkProps = new Hashtable();
                appSinkProps[ "AppName" ] = CustomerID;

                bool secure;
                // secure comes out of the same parse and decides how the channel is registered
                // below.
                IDictionary rboClientChannelConfig = ClientChannelConfiguration( CustomerID, out secure );

                // The chain starts at this head provider, which gets an empty property set; curr
                // always points at the tail, so each step appends. With LogRemoting false the
                // chain is head, binary formatter, app provider; with it true the trace provider
                // sits between the head and the formatter.
                IClientChannelSinkProvider first = new ClientChannelSinkProvider( clientSinkProps, null );
                IClientChannelSinkProvider curr = first; //the chain for sinkd

                if ( LogRemoting )
                {
                    curr.Next = new TraceMessageSinkProvider( traceSinkProps, null );
                    curr = curr.Next;
                }

                // Providers ahead of the formatter see call messages and those after it see the
                // serialized stream, so the trace provider has to stay before this line and the
                // app provider after it.
                curr.Next = new BinaryClientFormatterSinkProvider();
                curr = curr.Next;

                curr.Next = new ClientChannelSinkProvider( appSinkProps, null );
                curr = curr.Next;

                // Only the head is passed; the channel reaches the rest through each provider's
                // Next.
                IChannel tcpChannel = new TcpClientChannel( rboClientChannelConfig, first );
                ChannelServices.RegisterChannel( tcpChannel, secure );
            }
            catch ( Exception e )
            {
                ATrace.WriteLine( ATraceLevel.Error, "Failed to enable Remoting: " + e.Message );
                // Rethrown, so when called from the static constructor the error is traced twice
                // and then swallowed there.
                throw;
            }

        }
        /// <summary>
        /// The TCP client channel's properties, read from the Remoting Configuration setting
        /// (WebConfig's default when it is missing), with this customer's proxy name and port.
        /// </summary>
        public static IDictionary ClientChannelConfiguration( string CustomerID, out bool secure )
        {
            //parameters for RBOClient channel
            IDictionary rboClientChannelConfig = new Hashtable();
            bool nameConfigured = false;
            bool portConfigured = false;
            secure = true;
            // Reads comma-separated key=value pairs; for CustomerID "7", "proxyName=Desk,
            // secure=false" yields proxyName "Desk - 7", secure false, and proxyPort from
            // WebConfig.RemotePort.
            string[] remotingConfig = WebConfig.RemotingConfiguration.Split( new char[] { ',' } );
            foreach ( string s in remotingConfig )
            {
                string[] confPair = s.Split( new char[] { '=' } );
                string key = null;
                string val = null;
                if ( confPair[ 0 ] != null ) key = confPair[ 0 ].Trim();
                // An entry without '=' leaves val null.
                if ( confPair.Length > 1 && confPair[ 1 ] != null ) val = confPair[ 1 ].Trim();
                switch ( key )
                {
                    case "proxyName":
                        val = val + " - " + CustomerID.ToString();
                        nameConfigured = true;
                        break;
                    case "proxyPort":
                        portConfigured = true;
                        break;
                    case "secure":
                        // Only "true", in any case, keeps security on; any other value turns it
                        // off.
                        secure = val.ToLower() == "true";
                        break;
                    default:
                        break;
                }
                // Pairs with an empty key or value are dropped, and a key repeated later
                // overwrites the earlier value.
                if ( key != null && val != null )
                {
                    if ( key.Length > 0 && val.Length > 0 )
                    {
                        rboClientChannelConfig[ key ] = val;
                    }
                }
            }
            // Defaults apply only when the setting never named the key, so a configured name or
            // port is kept.
            if ( !nameConfigured )
            {
                rboClientChannelConfig[ "proxyName" ] = "Accelerator Client - " + CustomerID.ToString();
            }
            if ( !portConfigured )
            {
                rboClientChannelConfig[ "proxyPort" ] = WebConfig.RemotePort;
            }
            return rboClientChannelConfig;
        }
        /// <summary>
        /// Builds a channel from RemotingConfiguration with only the binary formatter provider,
        /// secure unless the setting says otherwise; it does not unregister existing channels
        /// first.
        /// </summary>
        private static void InitClientChannel()
        {
            IDictionary props = RemotingUtils.RemotingPropertiesFromString( RemotingConfiguration );
            bool secure = true;
            if ( props.Contains( "secure" ) )
            {
                secure = props[ "secure" ].ToString().ToLower() == "true";
            }
            IClientChannelSinkProvider authProvider = new BinaryClientFormatterSinkProvider();
            IChannel tcpChannel = new TcpClientChannel( props, authProvider );
            ChannelServices.RegisterChannel( tcpChannel, secure );
        }
        /// <summary>
        /// Falls back to the built-in setting string when "Remoting Configuration" is missing or
        /// empty.
        /// </summary>
        private static string RemotingConfiguration
        {
            get
            {
                string remotingConfiguration = ConfigurationManager.AppSettings[ "Remoting Configuration" ];
                if ( string.IsNullOrEmpty( remotingConfiguration ) )
                {
                    remotingConfiguration = "name=Windows Client, ref=tcp, secure=true, tokenImpersonationLevel=Identification, useDefaultCredentials=true, priority=1, protectionLevel=EncryptAndSign, clientConnectionLimit=4, timeout=0";
                }
                return remotingConfiguration;
            }
        }

        #endregion
        #region Instance Members

        private Dictionary<string, object> m_rbos = new Dictionary<string, object>();

        //determined on construction

        private string m_customerIDStr = null;
        private string m_server = null;
        private int m_port;

		/// <summary>
		/// A null or empty server becomes localhost, and a missing AcceleratorServerPort becomes
		/// 8086; a non-numeric port makes Convert.ToInt32 throw here. The trace shows the server
		/// argument as passed, so it is blank when localhost was substituted.
		/// </summary>
		public RBOClient( string server, int customerID )
		{
            m_customerIDStr = customerID.ToString();

            m_server = ( String.IsNullOrEmpty( server ) ) ? "localhost" : server;
            string port = ConfigurationManager.AppSettings[ "AcceleratorServerPort" ];
            m_port = String.IsNullOrEmpty( port ) ? 8086 : Convert.ToInt32( port );

            ATrace.WriteLine( this, ATraceLevel.Low, "Creating a new RBOClient for customerID: {0} on server: {1}:{2}", customerID, server, m_port );
		}

        /// <summary>
        /// Static and shared by every instance: when set, GetRBO returns its non-null answer
        /// instead of a remote proxy.
        /// </summary>
        public static IRBOBroker AlternativeBroker;

        public I GetRBO<I>( string name ) where I : class
        {
            if ( AlternativeBroker != null )
            {
                I rboTemp = AlternativeBroker.GetRBO<I>( name );
                if ( rboTemp != null ) return rboTemp;
            }
            // Set on every call with this instance's customer ID, not the one the static
            // constructor read.
            new AcceleratorRemoteContext() { CustomerID = m_customerIDStr }.Set();
            string url = String.Format( "tcp://{0}:{1}/RBO_{2}", m_server, m_port, name ); 
            I rbo = (I)Activator.GetObject( typeof( I ), url );

            // to pass alternative creds to the server
            NetworkCredential credentials = GetCredentialsForThread();
            // Credentials reach only this proxy's sink properties, and only when
            // SetCredentialsForThread ran earlier on the same thread.
            if ( credentials != null )
            {
                //only support with TCPChannel
                ATrace.WriteLine( this, ATraceLevel.Low, "Using alternative credentials {0}\\{1}", credentials.Domain, credentials.UserName );

                //get sink
                IDictionary sinkProperties = ChannelServices.GetChannelSinkProperties( rbo );

                //set username and password to override anonymous or IsIdentity
                sinkProperties[ "domain" ] = credentials.Domain;
                sinkProperties[ "username" ] = credentials.UserName;
                sinkProperties[ "password" ] = credentials.Password;
            }

            return rbo;
        }

        #endregion

        #region Implimentation specific

        /// <summary>
        /// Stored in a named thread data slot, so only later GetRBO calls on the same thread use
        /// them, until overwritten; NetworkCredential takes username, password, then domain.
        /// </summary>
        public static void SetCredentialsForThread( string domain, string username, string password )
        {
            Thread.SetData( Thread.GetNamedDataSlot( "RemotingClientCredentials" ), new NetworkCredential( username, password, domain ) );
        }

        /// <summary>
        /// Returns null when this thread never stored credentials.
        /// </summary>
        private NetworkCredential GetCredentialsForThread()
        {
            NetworkCredential credentials = (NetworkCredential)Thread.GetData( Thread.GetNamedDataSlot( "RemotingClientCredentials" ) );
            return credentials;
        }
        #endregion
    }
}
