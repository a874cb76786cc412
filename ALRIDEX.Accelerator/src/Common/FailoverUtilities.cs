using System;
using System.IO;
using System.Threading;
using System.Collections;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace ALRIDEX.Accelerator.Common
{
	/// <summary>
	/// Utilities specifically for the Failover Features
	/// </summary>
	[ComVisible(false)]
	public class FailoverUtilities: IEnumerable
	{
		#region Private Members
		private static bool					Initialized				= false;
		private static string				sServerConfigFileLocation = Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, "Serverlist.config");
		private static string				sRemotingConfigFileLocation = Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, "FailoverRemoting.config");
		private static ArrayList			m_ServerList			= new ArrayList();

		//Hashtable of all defined Servers, bool key indicated valid(true) or not (false)
		private static Hashtable			Servers					= new Hashtable();
		private static int					CurrentServer			= 0;
		private static int					LoadBalancingCounter	= 0;
		private static bool					_canEnumerateServers	= true;

		private delegate bool				AsyncPing(string ServerName);
		public delegate string				PingRemoteServerDelegate(string ServerName);

		#endregion Private Members

		#region Public Properties
		/// <Remarks>Plese remember that this will only effect ConfigFileAccess methods that use Mode=Generic</Remarks>
		public static bool CanEnumerateServers
		{
			get { return _canEnumerateServers; }
			set
			{
				bool	OldValue	= _canEnumerateServers;
				_canEnumerateServers = value;
				
				// Only a change from false to true after initialization triggers a refresh, so
				// that the full server list is fetched again from a live server.
				if(Initialized && OldValue == false && _canEnumerateServers == true)
					Refresh();
			}
		}// public static bool CanEnumerateServers

		/// <summary>
		/// This property will indicate whether to Failover to an alternative Server when
		/// the Local server is down or if the engine will call the local server and fail.
		/// </summary>
		public static bool FailOverEnabled
		{
			get{ return WebConfig.FailOver;	}
		}// public static bool FailOverEnabled

		#endregion Public Properties

		#region IEnumerable Members

		/// <summary>
		/// This will enumerate over all the servers that are currently know.
		/// Please remember the the Value is a string that indicates the status and
		/// can be OK or contain information on failure
		/// </summary>
		/// <returns>IEnumerator</returns>
		public IEnumerator GetEnumerator()
		{
			return AllServers.GetEnumerator();
		}// public IEnumerator GetEnumerator()

		#endregion IEnumerable Members

		#region Public Methods
		
		/// <summary>Instantiate the Utilities</summary>
		public FailoverUtilities()
		{
			Init();
		}// public FailoverUtilities()

		/// <summary>
		/// This will refresh the ServerList by checking which servers are now alive
		/// </summary>
		public static bool	Refresh()
		{
			ATrace.WriteLine(ATraceLevel.Low, "Refeshing...");
			return UpdateServerList();
		}// public static bool Refresh()

		/// <summary>
		/// Determines if a remote server can be stoped
		/// </summary>
		/// <param name="ServerName"></param>
		/// <returns></returns>
		public static bool CanStopRemoteServer(string ServerName)
		{
			bool	CanStop	= false;
			
			if(!WebConfig.FailOver)
			{
				// Without failover, the only server that may not be stopped is the one currently
				// in use.
				CanStop = !Network.IsServerSame(RemoteServer, ServerName);
			}
			else if(NumRemoteServer >= 2)
			{
				CanStop	= true;

				if (NumRemoteServer == 2)
					CanStop	= !Network.IsServerSame("localhost", ServerName);
			}

			return CanStop;
		}// public static bool CanStopRemoteServer(string ServerName)

		#endregion Public Methods

		#region Private Properties

		/// <SUMMARY>Gets the number of servers currently running</SUMMARY>
		public static int		NumRemoteServer
		{
			get
			{
				int	Value;

				// The lock is on the type object. It is shared by every static member here and is
				// reentrant, so getters called while another member holds it do not deadlock.
				Monitor.Enter(typeof(FailoverUtilities));

				try
				{
					Value	= RunningServerList.Count;
				}
				finally
				{
					Monitor.Exit(typeof(FailoverUtilities));
				}

				return Value;
			}
		}// public static int NumRemoteServer

		/// <summary>Gets the current value of LoadBalancingCounter</summary>
		public static int		SwitchCounter
		{
			get{ return LoadBalancingCounter; }
		}// public static int SwitchCounter

		/// <summary>Get the current switch threshold</summary>
		public static int		SwitchThreshold
		{
			get{ return WebConfig.LoadBalancingSwitchServerEvery; }
		}// public static int SwitchThreshold

		/// <summary>Gets the Current Remote Server that is in use</summary>
		public static string	RemoteServer
		{
			get
			{
				string	ServerName	= WebConfig.WebConfigServer;

				if(!FailOverEnabled)
					return ServerName;

				Monitor.Enter(typeof(FailoverUtilities));

				try
				{
					if(RunningServerList.Count > 0)
					{
						if(WebConfig.LoadBalancing)
						{
							// The counter counts calls to this getter. With
							// LoadBalancingSwitchServerEvery = 10, every tenth read moves to
							// another server picked at random.
							LoadBalancingCounter++;

							//need to confirm that current is still valid
							if(LoadBalancingCounter >= WebConfig.LoadBalancingSwitchServerEvery || CurrentServer > RunningServerList.Count - 1)
							{
								Random	R			= new Random();
								int		NewServer	= R.Next(RunningServerList.Count);

								//ensure that when there is more than one server we dont get the same one.
								if(RunningServerList.Count > 1)
								{
									// This loop ends only because two or more entries exist, so
									// the random pick will eventually differ from CurrentServer.
									while(CurrentServer == NewServer)
									{
										NewServer= R.Next(RunningServerList.Count);
									}// while(CurrentServer == NewServer)
								}// if(RunningServerList.Count > 1)

								CurrentServer			= NewServer;
								LoadBalancingCounter	= 0;
							}// if(LoadBalancingCounter >= WebConfig.LoadBalancingSwitchServerEvery || CurrentServer > RunningServerList.Count - 1)
						}
						else
						{
							//if not loadballancing we need to set to the first server
							CurrentServer	= 0;
						}// if(WebConfig.LoadBalancing) else
						
						ServerName	= (string)RunningServerList[CurrentServer];
						ATrace.WriteLine(ATraceLevel.Low, "RemoteServer: Current RemoteServer: " + ServerName);
					}
					else
					{
						ATrace.WriteLine(ATraceLevel.Low, "RemoteServer: No servers are avaliable for remoting");
						// This is thrown while the lock is held; the finally block still releases
						// it.
						throw new AccServerUnavailableException();
					}// if(RunningServerList.Count > 0) else
				}
				finally
				{
					Monitor.Exit(typeof(FailoverUtilities));
				}

				return ServerName;
			}
		}// public static string RemoteServer

		/// <summary>
		/// This function is used to Remove a certain server from the Server List
		/// This is a function to be used when we identify a problem with a server 
		/// and do not want it as a candidate for Remoting object creation
		/// </summary>
		/// <param name="Server">The Server Name</param>
		/// <param name="Message">The detailed message about the error</param>
		public static void RemoveRemoteServer(string	Server, 
											  string	Message)
		{
			lock(typeof(FailoverUtilities))
			{
				// Server names are kept upper-cased in both collections, so every lookup must use
				// ToUpper.
				if(RunningServerList.Contains(Server.ToUpper()))
					RunningServerList.Remove(Server.ToUpper());

				if(AllServers.Contains(Server.ToUpper()))
				{
					// The entry's value becomes the failure message. In AllServers, "OK" marks a
					// usable server and any other text is the reason it is not.
					AllServers[Server.ToUpper()]	= Message;
				}
				else
				{
					AllServers.Add(Server.ToUpper(), Message);
				}// if(AllServers.ContainsKey(Server.ToUpper())) else
			}// lock
		}// public static void RemoveRemoteServer(string Server, string Message)


		/// <summary>
		/// Allows for the inspection of and setting of the Current Remote Server
		/// </summary>
		/// <value>String represnting the Server Name</value>
		public static string		CurrentRemoteServer
		{
			get
			{
				//if failover is not enabled then the remote server will
				//always be the Webconfig server
				if(!FailOverEnabled)
					return WebConfig.WebConfigServer;

				if(RunningServerList.Count == 0)
					throw new AccServerUnavailableException();

				// If the current index is out of range, this falls back to RemoteServer, which
				// picks again and may throw when the list is empty.
				return CurrentServer >	RunningServerList.Count - 1 ?
					 RemoteServer :	(string)RunningServerList[CurrentServer];
			}
			set
			{
				//add the server name to the running server list if it is not already there
				if(!RunningServerList.Contains(value.ToUpper()))
				{
					RunningServerList.Add(value.ToUpper());
				}// if(!RunningServerList.Contains(value.ToUpper())) else

				//set the current server value to the server that is identified
				CurrentServer	= RunningServerList.IndexOf(value.ToUpper());
			
				//add the server name to the Server List regardless as it is valid
				if(AllServers.Contains(value.ToUpper()))
				{
					AllServers[value.ToUpper()]	= "OK";
				}
				else
				{
					AllServers.Add(value.ToUpper(), "OK");
				}// if(AllServers.ContainsKey(value.ToUpper())) else
			}// set
		}//static public string CurrentRemoteServer

		#endregion Private Properties

		#region Private Methods

		/// <summary>Initialize the Utilities, this will load the server list
		/// and update its status</summary>
		private static void Init()
		{
			if(!Initialized)
			{
				// The flag is set before loading, because SerializeInServers and UpdateServerList
				// read AllServers and RunningServerList, which call Init again. Setting it first
				// keeps that from recursing.
				Initialized	= true;
				SerializeInServers();
				UpdateServerList();
			}
		}//private static void Init()

		/// <summary>
		/// Perform the Ping
		/// </summary>
		/// <param name="ServerName">Remote IIS Server Name</param>
		/// <returns>"OK" if ping succeds; error message otherwise</returns>
		static private string PerformPing(string ServerName)
		{
			if (string.IsNullOrEmpty(ServerName))
				return "Empty server, so no ping";

			try
			{
				// GetObject only creates a proxy. Any network error shows up at the Ping call and
				// is returned as its message text.
				ALRIDEX.Accelerator.Configuration.Server	ServerObj	= (ALRIDEX.Accelerator.Configuration.Server)System.Activator.GetObject(
											typeof(ALRIDEX.Accelerator.Configuration.Server),
											"tcp://" + ServerName + ":" + WebConfig.RemotePort + "/Server"); //WebConfig doesn't have a method for getting this info
					
				string	thisComputerName	= ALRIDEX.EnterpriseVault.Common.Computer.ComputerName;
				
				if(ServerObj.Ping(thisComputerName))
					return "OK";

				return "Ping returned false";
			}
			catch(Exception e)
			{
				ATrace.WriteLine(ATraceLevel.Low,"Ping failed with the following error: " + e.Message);
				return e.Message;
			}
		}// public string PerformPing(string ServerName)

		/// <summary>
		/// Perform the Ping
		/// </summary>
		/// <param name="ServerName">Remote IIS Server Name</param>
		/// <returns>"OK" if ping succeds; error message otherwise</returns>
		public static string	PingRemoteServer(string ServerName)
		{
			// PingTimeOut is configured in seconds; for example, 5 becomes 5000 ms.
			return PingRemoteServer(ServerName, WebConfig.PingTimeOut * 1000);
		}// public static string	PingRemoteServer(string ServerName)
		
		/// <summary>
		/// Perform the Ping
		/// </summary>
		/// <param name="ServerName">Remote IIS Server Name</param>
		/// <param name="TimeOutInMilliSec">Ping Timeout</param>
		/// <returns>"OK" if ping succeds; error message otherwise</returns>
		public static string	PingRemoteServer(string ServerName, int TimeOutInMilliSec)
		{
			PingRemoteServerDelegate	DelPing		= new PingRemoteServerDelegate(PerformPing);

			// The ping runs on a thread-pool thread so that it can be abandoned when it takes too
			// long.
			IAsyncResult AR = DelPing.BeginInvoke(ServerName, null, null);

			// On timeout, EndInvoke is never called and the ping keeps running in the background;
			// the caller only gets the fixed message.
			if(AR.AsyncWaitHandle.WaitOne(TimeOutInMilliSec, false))
				return DelPing.EndInvoke(AR);
			else
				return "The server did not respond";
		}// public static string	PingRemoteServer(string ServerName, int TimeOutInMilliSec)

		/// <summary>
		/// This will allow a server to populate an external source
		/// idnicating where it is pointing to
		/// </summary>
		public static Hashtable	AllServers
		{
			set{ Servers = value;}
			get
			{
				Hashtable Value;

				Monitor.Enter(typeof(FailoverUtilities));

				try
				{
					// Reading AllServers runs Init, so the first read loads the saved list from
					// the file and pings the servers.
					Init();

					Value = Servers;
				}
				finally
				{
					Monitor.Exit(typeof(FailoverUtilities));
				}
				
				return Value;
			}// get
		}// public static Hashtable AllServers

		/// <summary>This is a list of all the available servers</summary>
		private static ArrayList RunningServerList
		{
			set { m_ServerList = value;	}
			get
			{
				ArrayList Value;

				Monitor.Enter(typeof(FailoverUtilities));

				try
				{
					Init();
					Value = m_ServerList;
				}
				finally
				{
					Monitor.Exit(typeof(FailoverUtilities));
				}

				return Value;
			}// get
		}// private static ArrayList RunningServerList

		/// <summary>The location of the file holding the serialized server list</summary>
		private static string ServerConfigFileLocation
		{ get { return sServerConfigFileLocation; } }

		/// <summary>
		/// This will try and update the server list by pinging the servers
		/// it knows about until it finds one to work.
		/// If it does then it will refresh the entire list from that server.
		/// </summary>
		/// <returns>True if a running server is found, false if no running servers</returns>
		private static bool UpdateServerList()
		{
			// Init must run before the lock and the reset below; otherwise its own
			// UpdateServerList call would replace the list built here.
			Init();

			bool Connected							= false;
			Hashtable NewServerList	= new Hashtable();

			Monitor.Enter(typeof(FailoverUtilities));

			int		i;
			string	Server;
			string	Ping;

			try
			{
				ATrace.WriteLine(ATraceLevel.Low, "updating server list starting...");
					
				try
				{
					// The running list is rebuilt from nothing, so a server counts as running only
					// if it answers during this pass.
					RunningServerList	= new ArrayList();

					//We go through the servers in normal order because when we load
					//the Accelerator setup the servers are loaded in a specific order, with the first being the
					//one with the Failover Config File.

					i = 0;
					ATrace.WriteLine(ATraceLevel.Low, String.Format("There are {0} servers in the current list to try", AllServers.Count));
					// Servers are tried in table order until one answers. That server's own list
					// of servers then replaces everything gathered so far.
					foreach(DictionaryEntry o in AllServers)
					{
						Server	= (string)o.Key;

						ATrace.WriteLine(ATraceLevel.Low, String.Format("Ping {0}", Server));
						Ping	= PingRemoteServer(Server);

						if(Ping == "OK")
						{
							//Clear all Previous Server info to start from nothing so that any loose ends
							//are removed.
							ATrace.WriteLine(ATraceLevel.Low, String.Format("Ping OK on {0}", Server));
							// Results for servers that failed earlier in the loop are thrown away
							// once the first server answers.
							if(RunningServerList.Count == 0)
								NewServerList.Clear();

							#region Setting valid remote servers

							RunningServerList.Add(Server.ToUpper());
							NewServerList.Add(Server.ToUpper(), "OK");

							#endregion Setting valid remote servers				

							if(CanEnumerateServers)
							{
								ALRIDEX.Accelerator.Configuration.Server	ConfigurationServer	= (ALRIDEX.Accelerator.Configuration.Server)System.Activator.GetObject(
											typeof(ALRIDEX.Accelerator.Configuration.Server),
											"tcp://" + Server + ":" + WebConfig.RemotePort + "/Server"); //WebConfig doesn't have a method for getting this info
								
								try
								{
									//enumerate the servers and there values
									ATrace.WriteLine(ATraceLevel.Low, String.Format("Get the list of all the servers from {0}", Server));
									ServerDS			ds						= ConfigurationServer.GetServerDS();
									ServerDS.ServerRow[]	ServerRecords =(ServerDS.ServerRow[])ds.Server.Select();
									ATrace.WriteLine(ATraceLevel.Low, String.Format("{0} returns {1} servers", Server, ServerRecords.Length));

									for(int k = 0;k < ServerRecords.Length;k++)
									{
										//if the local server don't check it because we assume it is dead.
										//Hack: we are assuming that the local server is the first item in the current List
										//if that Changes in the Server Call ServerDS then we need to change this boolean
										if(Server != ServerRecords[k].ServerName.ToUpper())
										{
											try
											{
												ATrace.WriteLine(ATraceLevel.Low, String.Format("server {0} ASEnabled set to {1}", ServerRecords[k].ServerName, ServerRecords[k].ASEnabled));
												// Only records with ASEnabled equal to 30 and
												// AS_Status equal to 21 are pinged. Any other record
												// is kept with its value as the reason it was not
												// used.
												if((int)ServerRecords[k].ASEnabled == 30)
												{
													ATrace.WriteLine(ATraceLevel.Low, String.Format("server {0} AS_Status set to {1}", ServerRecords[k].ServerName, ServerRecords[k].AS_Status));
													if((int)ServerRecords[k].AS_Status == 21)
													{
														//ping the server to determine that its really alive
														ATrace.WriteLine(ATraceLevel.Low, String.Format("try to ping serve{0}", ServerRecords[k].ServerName));
														Ping	= PingRemoteServer(ServerRecords[k].ServerName);

														if(Ping == "OK")
														{
															ATrace.WriteLine(ATraceLevel.Low, String.Format("Ping OK server{0} is avaliable", ServerRecords[k].ServerName));
															// Connected becomes true only when a listed server
															// other than the one first reached answers. When
															// enumeration is off, it stays false even though one
															// server did answer.
															Connected = true;

															#region Setting valid remote servers

															RunningServerList.Add(ServerRecords[k].ServerName.ToUpper());
															// Hashtable.Add throws on a duplicate name. The
															// catch below then tries to Add the same key again,
															// which throws out of this loop into the outer
															// catch.
															NewServerList.Add(ServerRecords[k].ServerName.ToUpper(), "OK");

															#endregion Setting valid remote servers															
														}
														else
														{
															ATrace.WriteLine(ATraceLevel.Low, String.Format("Ping Failed server{0} is not avaliable", ServerRecords[k].ServerName));
															NewServerList.Add(ServerRecords[k].ServerName.ToUpper(), Ping);
														}
													}
													else
													{
														NewServerList.Add(ServerRecords[k].ServerName.ToUpper(), "AS_Status set to: " + ServerRecords[k].AS_Status.ToString());
													}
												}
												else
												{
													NewServerList.Add(ServerRecords[k].ServerName.ToUpper(), "ASEnabled set to: " + ServerRecords[k].ASEnabled.ToString());
												}
											}
											catch(Exception exc)
											{
												NewServerList.Add(ServerRecords[k].ServerName.ToUpper(), exc.Message);
												ATrace.WriteLine(ATraceLevel.Low, ATraceLevel.Low, exc);
											}
										}// if(Server != ServerRecords[k].ServerName.ToUpper())				
									}// for(int k = 0;k < ServerRecords.Length;k++)
								
									//if we got this far we can abort the loop because we have the enumaration
									break;
								}
								catch(Exception e1)
								{
									// If enumeration fails, the server's status becomes the error
									// message and the loop goes on to the next server. That server
									// stays in RunningServerList, because it did answer the ping.
									NewServerList[Server]	= e1.Message;
									ATrace.WriteLine(ATraceLevel.Low, ATraceLevel.Low, e1);
									i++;
								}
							}// if(CanEnumerateServers)
						}// if(o == "OK") else
						else
						{
							NewServerList[Server]	= Ping;
						}//if(ping(o.RemoteServer)) else
					}// foreach(this.AllServers as DictionaryEntry)
				}
				catch(Exception e)
				{	
					// Any failure ends the pass early. Whatever was gathered so far still replaces
					// AllServers below.
					ATrace.WriteLine(ATraceLevel.Low, ATraceLevel.Low, e);	
				}// try/catch

			}// lock
			finally
			{
				Monitor.Exit(typeof(FailoverUtilities));
			}// finally

			try
			{
				// This is assigned outside the lock, so the status table is swapped for the new
				// one in one reference write. Nothing is written to the file here.
				AllServers	= NewServerList;	
			}
			catch(Exception e)
			{
				ATrace.WriteLine(ATraceLevel.Low, ATraceLevel.High, "Could not serialize out the servers list: " + e.Message);
			}

			return Connected;

		}//private static bool UpdateServerList()

		#endregion Private Methods

		#region [ Static Methods ]

		#region [	Serialization Methods	]

		
		/// <summary>
		/// Serialze out the servers to a file loctaion
		/// </summary>
		public static void	SerializeOutServers()
		{
			Stream				s  = null; 
			WindowsImpersonationContext impersonationContext = null; 
			
			Monitor.Enter(typeof(FailoverUtilities));
			
			try
			{
				s	= null;
				impersonationContext = null; 
				try 
				{ 
					// Impersonating IntPtr.Zero returns the thread to the process identity, so the
					// file is written with the service account's rights rather than the caller's.
					// Undo in the finally block restores the caller's identity.
					impersonationContext = WindowsIdentity.Impersonate(IntPtr.Zero);

					// FileMode.Create truncates any existing file, and other readers may still
					// open it while it is being written.
					using (s = new FileStream(ServerConfigFileLocation,FileMode.Create, FileAccess.ReadWrite, FileShare.Read))
					{
						System.Runtime.Serialization.Formatters.Soap.SoapFormatter x = new  System.Runtime.Serialization.Formatters.Soap.SoapFormatter();
						x.Serialize(s, AllServers);
						s.Close();
					}
				}
				catch(Exception exc)
				{
					ATrace.WriteLine(ATraceLevel.Low, ATraceLevel.Low, exc); 
					throw;
				}
				finally
				{
					if(impersonationContext != null)
					{
						impersonationContext.Undo(); 
						impersonationContext = null; 
					}
				}
			}
			finally
			{
				Monitor.Exit(typeof(FailoverUtilities));
			}
		}// public static Hashtable	SerializeOutServers()

		private static void	SerializeInServers()
		{
			Stream	s	= null;

			Monitor.Enter(typeof(FailoverUtilities));

			try
			{
				s	= null;

				// The saved list is read only when failover or load balancing is on. Otherwise the
				// table keeps its current contents.
				if(WebConfig.FailOver || WebConfig.LoadBalancing)
				{
					FileInfo	WCF		= new FileInfo(sServerConfigFileLocation);

					if(WCF.Exists)
					{
						try
						{
							using (s = new FileStream(ServerConfigFileLocation,FileMode.Open, FileAccess.Read))
							{
								System.Runtime.Serialization.Formatters.Soap.SoapFormatter x = new  System.Runtime.Serialization.Formatters.Soap.SoapFormatter();
								AllServers	= (Hashtable)x.Deserialize(s);								
								s.Close();
							}
						}
						catch(Exception exc)
						{
							// A missing or unreadable file is not an error here; the table is then
							// filled from the configured server below.
							ATrace.WriteLine(ATraceLevel.Low, ATraceLevel.Low, exc);
						}// try/catch
					}// if(WCF.Exists)
				}//if(WebConfig.FailOver)

				// The configured server is always added to the table, so the refresh has at least
				// one server to ping. It is marked true when it is the only entry, and false when
				// others were loaded from the file.
				if(AllServers.Count == 0)
				{
					AllServers.Add(WebConfig.WebConfigServer.ToUpper(), true);
				}// if(AllServers.Count == 0)
				else if(!AllServers.ContainsKey(WebConfig.WebConfigServer.ToUpper()))
				{
					AllServers.Add(WebConfig.WebConfigServer.ToUpper(), false);
				}// if(AllServers.Count == 0) else if
			}
			finally
			{
				Monitor.Exit(typeof(FailoverUtilities));
			}
		}// private static Hashtable		DeserializeIn()


		#endregion [	Serialization Methods	]
		#endregion [	Static Methods			]
	}
}
