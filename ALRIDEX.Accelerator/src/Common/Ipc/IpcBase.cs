using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Runtime.Remoting.Lifetime;
using System.Diagnostics;
using ALRIDEX.Accelerator.Common;
using System.Collections;
using System.Security.Principal;

namespace ALRIDEX.Accelerator.Common.Ipc
{
    /// <summary>
    /// Base class for inter-process <see cref="MarshalByRefObject"/>.
    /// </summary>
    public abstract class IpcBase
    {
        // channel name
        const string portNameFormat = "EVAccelerator:{0}";

        // server MarshalByRef object URL
        const string ipcUrlFormat = "ipc://" + portNameFormat + "/{1}";

        /// <summary>
        /// Returns the URL of a server <see cref="MarshalByRefObject"/> object
        /// given the server ID and object name.
        /// </summary>
        /// <param name="serverID">server identifier</param>
        /// <param name="objectName">object's service name</param>
        /// <returns>the URL of the object</returns>
        protected static string UrlForServerObject<T>(T serverID, string objectName)
            where T : struct
        {
            return string.Format(ipcUrlFormat, serverID, objectName);
        }

        /// <summary>
        /// Returns a default service name (URI) for <see cref="MarshalByRefObject"/>
        /// object or type.
        /// </summary>
        /// <param name="obj">a <see cref="MarshalByRefObject"/> object</param>
        /// <returns>the default service name of the object</returns>
        protected static string DefaultNameForObject(MarshalByRefObject obj)
        {
            return DefaultNameForObject(obj.GetType());
        }

        protected static string DefaultNameForObject(Type objType)
        {
            // Client lookup and server registration both fall back to this name, so a client
            // asking for type T finds a server object registered under T's full name only when the
            // two agree.
            return string.Format("rem.{0}", objType.FullName);
        }

        /// <summary>
        /// Stops IPC and un-registers IPC channel.
        /// </summary>
        protected static void Stop(ref IChannel chnl)
        {
            // Shares the lock with Start so a channel is never registered and unregistered at the
            // same time; after the call the reference is null, so a later Start builds a new
            // channel.
            lock (regLock)
            {
                if (chnl != null)
                    ChannelServices.UnregisterChannel(chnl);

                chnl = null;
            }
        }

        static readonly object regLock = new object();

        /// <summary>
        /// Starts client IPC and registers IPC channel.
        /// </summary>
        protected static void Start(ref IChannel chnl)
        {
            // A client channel has no port name or authorized group; it only connects out.
            Start(ref chnl, false, null, null);
        }

        // starts server IPC stack
        protected static void Start(ref IChannel chnl, WellKnownServer server,
            string authorizedGroup)
        {
            // The port name comes from the enum value, so clients can reach this server by the
            // same WellKnownServer value without knowing its process id.
            string portName = string.Format(portNameFormat, server);
            Start(ref chnl, true, authorizedGroup, portName);
        }

        // starts server IPC stack
        protected static void Start(ref IChannel chnl, string authorizedGroup)
        {
            // The port name carries this process id; clients must pass the same id to
            // GetServerObject to reach objects published here.
            string portName = string.Format(portNameFormat, Process.GetCurrentProcess().Id);
            Start(ref chnl, true, authorizedGroup, portName);
        }

        static void Start(ref IChannel chnl, bool isServer,
            string authorizedGroup, string portName)
        {
            // The null check and the creation run under one lock, so concurrent callers create and
            // register at most one channel per field.
            lock (regLock)
            {
                // already started
                if (chnl != null)
                    return;

                IDictionary properties = new Hashtable();
                properties["name"] = isServer ? "ipc server binary" : "ipc client binary";
                // The channel is secured, and it is registered with ensureSecurity true below, so
                // both ends must use secure channels.
                properties["secure"] = true;

                if (isServer)
                {
                    properties["portName"] = portName;

                    // With no group given the property is left unset, and the channel falls back
                    // to its default access rule instead of taking an empty group name.
                    if (!string.IsNullOrEmpty(authorizedGroup))
                    {
                        properties["authorizedGroup"] = authorizedGroup;
                    }

                    chnl = new IpcServerChannel(
                        properties,
                        new BinaryServerFormatterSinkProvider()
                        );
                }
                else
                {
                    chnl = new IpcClientChannel(
                        properties,
                        new BinaryClientFormatterSinkProvider()
                        );
                }

                // Registration fails if a channel with the same name is already registered in the
                // process; server and client use different names, so one of each can coexist.
                ChannelServices.RegisterChannel(chnl, true);
            }
        }
    } //end class IpcBase

    //---

    /// <summary>
    /// Base class for Accelerator's server.
    /// </summary>
    /// <remarks>
    /// Single call <see cref="MarshalByRefObject"/> and default constructor
    /// are required to accommodate multiple clients.
    /// <para>
    /// Given object lifetime is controlled by server (client keepalive is optional).
    /// </para>
    /// </remarks>
    public abstract class IpcServer : IpcBase
    {
        /// <summary>
        /// One channel for the whole process; every server Start overload and every registration
        /// shares it.
        /// </summary>
        static IChannel ipcChannel = null;

        /// <summary>
        /// Gets/sets Windows group allowed to access IPC channel.
        /// </summary>
        /// <exception cref="RemotingException">IpcServer already started</exception>
        public static string AuthorizedGroup
        {
            get
            {
                return IpcServer.authorizedGroup;
            }

            set
            {
                // The group is read only when the channel is created, so a change after Start
                // would have no effect; the setter refuses it.
                if (ipcChannel != null)
                    throw new RemotingException("IpcServer already started");

                if (!string.IsNullOrEmpty(value))
                {
                    // check input
                    NTAccount ntAccount = new NTAccount(value);
                    // Translate throws when the name is not a known account, so a bad group is
                    // rejected here and never reaches the channel.
                    ntAccount.Translate(typeof(System.Security.Principal.SecurityIdentifier));
                }

                IpcServer.authorizedGroup = value;
            }
        }

        /// <summary>
        /// Starts server IPC and registers IPC channel.
        /// </summary>
        public static void Start()
        {
            // The port is named after this process id; Start(WellKnownServer) uses a fixed name
            // instead. Whichever runs first wins, since later calls return early.
            Start(ref ipcChannel, authorizedGroup);
        }

        /// <summary>
        /// Starts server IPC on a specific server channel and registers IPC channel.
        /// </summary>
        /// <param name="server">a server channel</param>
        public static void Start(WellKnownServer server)
        {
            Start(ref ipcChannel, server, authorizedGroup);
        }

        /// <summary>
        /// Stops IPC and un-registers IPC channel.
        /// </summary>
        public static void Stop()
        {
            Stop(ref ipcChannel);
        }

        ///<summary>
        /// Registers a server <see cref="MarshalByRefObject"/> class with a Well-Known Object URI.
        /// </summary>
        /// <param name="serverObject">a server <see cref="MarshalByRefObject"/> to register</param>
        /// <exception cref="ArgumentNullException">object is null</exception>
        /// <exception cref="ArgumentException">object already registered</exception>
        public static void RegisterServerObject(MarshalByRefObject serverObject)
        {
            RegisterServerObject(serverObject, null);
        }

        /// <summary>
        /// Registers a server <see cref="MarshalByRefObject"/> class with a Well-Known Object URI.
        /// </summary>
        /// <param name="serverObject"></param>
        /// <param name="name">well known URI; default is rem.&lt;object-class&gt;</param>
        /// <exception cref="ArgumentNullException">object is null</exception>
        /// <exception cref="ArgumentException">object already registered</exception>
        /// <exception cref="RemotingException">URI <paramref name="name"/> already in use</exception>
        public static void RegisterServerObject(MarshalByRefObject serverObject, string name)
        {
            if (serverObject == null)
                throw new ArgumentNullException("serverObject");

            if (string.IsNullOrEmpty(name))
                name = DefaultNameForObject(serverObject);

            // Start runs before marshaling so the object is reachable as soon as it is published;
            // it does nothing if the channel exists.
            Start();

            // object already registered?
            if (RemotingServices.GetObjectUri(serverObject) != null)
                throw new ArgumentException("object already registered");

            // throws RemotingException is name is already marshaled
            RemotingServices.Marshal(serverObject, name);

            // server-side sponsor keeps the object's lease renewed on each call;
            // a failure is only traced
            if (!keepalive.Sponsor(serverObject))
                ATrace.WriteLine(ATraceLevel.Error, "Could not register keepalive sponsor for '{0}'", name);
        }

        ///<summary>
        /// Registers a server <see cref="MarshalByRefObject"/> type with a Well-Known Object URI.
        /// <para>
        /// Preferred approach where server creates object upon each client request.
        /// </para>
        /// </summary>
        /// <param name="serverType">a server <see cref="MarshalByRefObject"/> type</param>
        /// <exception cref="ArgumentNullException">type is null</exception>
        /// <exception cref="ArgumentException">type already registered</exception>
        public static void RegisterServerType(Type serverType)
        {
            RegisterServerType(serverType, null);
        }

        /// <summary>
        /// Registers a server <see cref="MarshalByRefObject"/> type with a Well-Known Object URI.
        /// <para>
        /// Preferred approach where server creates object upon each client request.
        /// </para>
        /// </summary>
        /// <param name="serverType">a server <see cref="MarshalByRefObject"/> type</param>
        /// <param name="name">well known URI; default is rem.&lt;object type&gt;</param>
        /// <exception cref="ArgumentNullException">type is null</exception>
        /// <exception cref="ArgumentException">type already registered</exception>
        public static void RegisterServerType(Type serverType, string name)
        {
            if (serverType == null)
                throw new ArgumentNullException("serverType");

            if (string.IsNullOrEmpty(name))
                name = DefaultNameForObject(serverType);

            // Registering a type needs no live instance; GetServerTypeForUri finds only earlier
            // type registrations under this name.
            Start();

            // already registered
            if (RemotingServices.GetServerTypeForUri(name) != null)
                throw new ArgumentException("type already registered");

            // "single call" mode constructs MBO for each SAO method call
            RemotingConfiguration.RegisterWellKnownServiceType(serverType, name,
                WellKnownObjectMode.SingleCall);
        }

        /// <summary>
        /// Un-registers a server <see cref="MarshalByRefObject"/> from service.
        /// </summary>
        public static void UnRegisterServerObject(MarshalByRefObject serverObject)
        {
            // UnSponsor throws ArgumentException when the object has no URI, so an object that was
            // never registered, or is already disconnected, fails here before Disconnect.
            UnSponsor(serverObject);
            RemotingServices.Disconnect(serverObject);
        }

        // server-side lease sponsor renewing the lease on each call
        class Keepalive : ISponsor
        {
            public TimeSpan Renewal(ILease lease)
            {
                // Each renewal extends the lease by RenewOnCallTime, so the object stays alive as
                // long as the sponsor stays registered.
                return lease.RenewOnCallTime;
            }

            public bool Sponsor(MarshalByRefObject serverObject)
            {
                ILease lease = RemotingServices.GetLifetimeService(serverObject) as ILease;

                try
                {
                    // The lease is null when the object opts out of lifetime management; that
                    // counts as a failure, not as an error.
                    if (lease != null)
                        lease.Register(this);
                }
                catch (Exception)
                {
                    return false;
                }

                // True only when a lease existed and registration did not throw.
                return lease != null;
            }

            public bool UnSponsor(MarshalByRefObject serverObject)
            {
                ILease lease = RemotingServices.GetLifetimeService(serverObject) as ILease;

                try
                {
                    if (lease != null)
                        lease.Unregister(this);
                }
                catch (Exception)
                {
                    return false;
                }

                return lease != null;
            }
        } //end class Keepalive

        /// <summary>
        /// A single sponsor instance serves every registered object, so UnSponsor removes exactly
        /// the sponsor Sponsor added.
        /// </summary>
        static Keepalive keepalive = new Keepalive();

        // allowed user group for accessing IPC channel
        static string authorizedGroup = Environment.UserName;

        /// <summary>
        /// Registers the server side sponsor service for the object.
        /// </summary>
        /// <param name="serverObject"></param>
        public static bool Sponsor(MarshalByRefObject serverObject)
        {
            // Only objects already published by RegisterServerObject can be sponsored.
            if (RemotingServices.GetObjectUri(serverObject) == null)
                throw new ArgumentException("object not registered");

            return keepalive.Sponsor(serverObject);
        }

        /// <summary>
        /// Removes server side sponsor service from the object. As such,
        /// at the end of its lease lifetime, this object will be subject to
        /// clean up and ultimate garbage collection.
        /// </summary>
        /// <param name="serverObject"></param>
        public static bool UnSponsor(MarshalByRefObject serverObject)
        {
            if (RemotingServices.GetObjectUri(serverObject) == null)
                throw new ArgumentException("object not registered");

            return keepalive.UnSponsor(serverObject);
        }
    } //end IpcServer

    //---

    /// <summary>
    /// Base class for Accelerator's client requiring inter-process access.
    /// </summary>
    public abstract class IpcClient : IpcBase
    {
        /// <summary>
        /// Separate from the server channel field, so one process can both serve and call.
        /// </summary>
        static IChannel ipcChannel = null;

        /// <summary>
        /// Starts client IPC and registers IPC channel.
        /// </summary>
        public static void Start()
        {
            Start(ref ipcChannel);
        }

        /// <summary>
        /// Stops client IPC and un-registers IPC channel.
        /// </summary>
        public static void Stop()
        {
            Stop(ref ipcChannel);
        }

        /// <summary>
        /// Gets a server MarshaByRef object of a given server.
        /// </summary>
        /// <param name="serverID">server identifier</param>
        /// <param name="serverObj">IPC <see cref="MarshalByRefObject"/> of the server</param>
        /// <returns>true if the IPC object was retrived, false otherwise</returns>
        public static bool GetServerObject<T>(int serverID, out T serverObj)
            where T : MarshalByRefObject
        {
            return GetServerObject(serverID, null, out serverObj);
        }

        /// <summary>
        /// Gets a server MarshaByRef object of a given server.
        /// </summary>
        /// <param name="serverID">server identifier</param>
        /// <param name="serverObj">IPC <see cref="MarshalByRefObject"/> of the server</param>
        /// <returns>true if the IPC object was retrived, false otherwise</returns>
        public static bool GetServerObject<T>(WellKnownServer serverID, out T serverObj)
            where T : MarshalByRefObject
        {
            return GetServerObject(serverID, null, out serverObj);
        }

        /// <summary>
        /// Gets a server MarshaByRef object of a given server.
        /// </summary>
        /// <param name="serverID">server identifier</param>
        /// <param name="name">IPC <see cref="MarshalByRefObject"/> name</param>
        /// <param name="serverObj"> IPC <see cref="MarshalByRefObject"/> object</param>
        /// <returns>true if the IPC object was retrived, false otherwise</returns>
        public static bool GetServerObject<T>(int serverID, string name, out T serverObj)
            where T : MarshalByRefObject
        {
            return GetServerObject<T, int>(serverID, name, out serverObj);
        }

        /// <summary>
        /// Gets a server MarshaByRef object of a given server.
        /// </summary>
        /// <param name="serverID">server identifier</param>
        /// <param name="name">IPC <see cref="MarshalByRefObject"/> name</param>
        /// <param name="serverObj"> IPC <see cref="MarshalByRefObject"/> object</param>
        /// <returns>true if the IPC object was retrived, false otherwise</returns>
        public static bool GetServerObject<T>(WellKnownServer serverID, string name, out T serverObj)
            where T : MarshalByRefObject
        {
            return GetServerObject<T, WellKnownServer>(serverID, name, out serverObj);
        }

        /// <summary>
        /// A null or empty name falls back to the default name for T, matching the name a server
        /// gets when it registers T without one.
        /// </summary>
        static bool GetServerObject<T, U>(U serverID, string name, out T serverObj)
            where T : MarshalByRefObject
            where U : struct
        {
            if (string.IsNullOrEmpty(name))
                name = DefaultNameForObject(typeof (T));

            Start();

            string url = UrlForServerObject(serverID, name);

            try
            {
                // GetObject builds a proxy without contacting the server, so true here does not
                // mean the server is running; a dead server shows up on the first call.
                serverObj = (T)Activator.GetObject(typeof(T), url);
            }
            catch (Exception e)
            {
                serverObj = null;
                ATrace.WriteLine(ATraceLevel.Error, e,
                    "Failed to get object '{0}' from server '{1}'", name, serverID);
            }

            return (serverObj != null);
        }

        /// <summary>
        /// Sponsors a given object to prevent its clean-up/garbage collection
        /// by the server.
        /// </summary>
        /// <param name="serverObject">the <see cref="MarshalByRefObject"/> to sponsor</param>
        /// <returns>true if the object was sponsored, false otherwise</returns>
        public static bool Sponsor(MarshalByRefObject serverObject)
        {
            if (!RemotingServices.IsTransparentProxy(serverObject))
                throw new ArgumentException("object not remoted from a server");

            // The client sponsor keeps renewing the server lease while this process holds it; the
            // object must be a proxy, not a local instance.
            return keepalive.Register(serverObject);
        }

        /// <summary>
        /// Un-sponsors a given object to allow its clean-up and finalization.
        /// </summary>
        /// <param name="serverObject">the <see cref="MarshalByRefObject"/> to un-sponsor</param>
        /// <returns>true if the object was un-sponsored, false otherwise</returns>
        public static bool UnSponsor(MarshalByRefObject serverObject)
        {
            if (!RemotingServices.IsTransparentProxy(serverObject))
                throw new ArgumentException("object not remoted from a server");

            // Always returns true; this method does not check whether the object was sponsored.
            keepalive.Unregister(serverObject);
            return true;
        }

        /// <summary>
        /// Client service for remote server to prevent garbage collection of
        /// the remote <see cref="MarshalByRefObject"/> object until the lease expires.
        /// </summary>
        static ClientSponsor keepalive = new ClientSponsor();
    } //end IpcClient
} //end ALRIDEX.Accelerator.Common.Ipc
