/*
 * Tracks which customer and server the current process or thread is working for, turns a customer
 * reference into a cached customer row, and guards database connection strings with Windows role
 * checks. Customer rows are loaded from the configuration database into static maps by a
 * background sync thread started by Start. A lookup that misses forces an immediate sync on the
 * caller's thread and then retries. Where the customer reference comes from depends on the static
 * Type: named thread slots or the remoting context for JC and AS, a process-wide field otherwise.
 * So Type must be set, usually through InitFromArguments, before any customer lookup. The nested
 * CustomerCache, one per customer ID, reads caching policies and invalidates AcceleratorCache
 * entries either by polling a notification table or by testing SQL Server query notifications.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Collections;
using System.IO;
using System.Security.Principal;
using System.DirectoryServices;
using System.Web;
using System.Reflection;
using System.Configuration;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting;
using System.Security;
using System.Security.AccessControl;
using System.Resources;

namespace ALRIDEX.Accelerator.Common
{
	/// <summary>
	/// Contains the customer & Server identification of the instance of the caller. Also <see cref="DSN"/>
    /// accessible for all modules. 
	/// </summary>
	[ComVisibleAttribute(false)]
		public class TasksModuleInfo
	{

		/// <summary>
		/// Stays -1 until the ServerID setter runs or InitFromArguments passes this field straight
		/// to ParseArgs as an out parameter.
		/// </summary>
		private static int TheServerID = -1;
		/// <summary>
		/// Process-wide reference returned by CustomerRef for every Type other than JC and AS. An
		/// empty value makes GetCustomerRow return null, so lookups report "unknown" rather than
		/// throwing.
		/// </summary>
		private static String TheCustomerRef = "";
		
		/// <summary>
		/// Keys are customer IDs formatted as strings, values are CustomerRow objects with their
		/// bulky columns nulled. It stays null until the first DoUpdateCustomer, and Customers and
		/// FindCustomerRow treat null as "never synchronised".
		/// </summary>
		private static Hashtable CustomerCollection = null;
        /// <summary>
        /// Keyed by integer customer ID, one CustomerCache per customer, filled on demand by
        /// GetCustomerCache under CustomerCacheLock.
        /// </summary>
        private static Hashtable CustomerCacheCollection = new Hashtable();
		private static ApplicationType TheType = ApplicationType.Undefined;

		/// <summary>
		/// Non-null once Start has run. ForceCustomerSynchronisation checks it for null to decide
		/// whether the background loop still has to be started.
		/// </summary>
		private static Thread UpdatecustomerThread = null;
		/// <summary>
		/// Set after the initial start-up delay so it is not repeated. It stays false when the
		/// configured delay is zero, which makes no difference because no delay happens then.
		/// </summary>
		private static bool doneUpdateCustomer = false;
		/// <summary>
		/// Second handle in the sync loop's WaitAny. Setting it ends the wait early and runs
		/// another pass, and the loop resets it after every pass.
		/// </summary>
		private static ManualResetEvent SynchroniseCustomer = new ManualResetEvent(false);

		/// <summary>
		/// Guards CustomerCollection and the lookup maps below. DoUpdateCustomer and
		/// GetVaultIDToCustomerMapping take it before the type lock, always in that order.
		/// </summary>
		static private object collectionLock = new Object();
		/// <summary>
		/// Vault ID to customer ID, plus an optional "Default" key. It is filled only when Type is
		/// JC and is read by FindCustomerRow for that type.
		/// </summary>
		static private SortedList VaultCustomerPairs = new SortedList();
        /// <summary>
        /// Normalised (trimmed, upper-case) virtual directory to customer ID. It is cleared and
        /// rebuilt on every sync.
        /// </summary>
        static private SortedList VirtualDirectoryCustomerPairs = new SortedList();
        /// <summary>
        /// Same as VirtualDirectoryCustomerPairs but built from the WSVirtualDirectory column. A
        /// directory is looked up here only when the first map has no entry for it.
        /// </summary>
        static private SortedList WSVirtualDirectoryCustomerPairs = new SortedList();
        /// <summary>
        /// Negative cache of normalised directories that matched no customer even after a forced
        /// sync. A later lookup of such a directory returns null at once, without another sync. An
        /// entry leaves this list only when a later sync maps that directory.
        /// </summary>
        static private List<string> UnknownVirtualDirectories = new List<String>();

		/// <summary>
		/// This is the data of the last sync (since the application started)
		/// </summary>
		static private DateTime LastCustomerSyncTime = DateTime.MinValue;

		/// <summary>
		/// Holds the Logins With the required permission to view reports in this 
		/// application customer.
		/// </summary>
		static private ALRIDEX.Accelerator.Security.ILoginsWithPermission ReportsPermission = null;


		/// <summary>
		/// Every member is static, so an instance carries no state of its own.
		/// </summary>
		public TasksModuleInfo()
		{}


		public static string GetRawCustomerRef()
		{
			return RawCustomerRef;
		}

		/// <summary>
        /// Gets the raw thread data because it may hold something other than a Customer ID,
        /// such as a virtual directory path.
        /// </summary>
        /// <returns>The raw thread data.</returns>
		public static string RawCustomerRef
		{
			// For AS it tries, in order: the customer ID of the remoting context, the raw virtual
			// directory path from its thread slot (unlike CustomerRef, which maps it to an ID),
			// the ID slot, and finally "-1". For JC, calling ToString on an empty VaultID slot
			// throws.
			get
			{
				switch (Type)			
				{
					case ApplicationType.JC:                           
						return Thread.GetData(Thread.GetNamedDataSlot("VaultID")).ToString();
					case ApplicationType.AS:
                        // The slot is read first but only used when no remoting context is
                        // present.
                        string virtualDirectory = (string)Thread.GetData(Thread.GetNamedDataSlot(VirtualDirectoryName));
                        if (AcceleratorRemoteContext.Get() != null)
							return AcceleratorRemoteContext.Get().CustomerID;
                        else if (virtualDirectory != null)
                            return virtualDirectory;
                        else if (Thread.GetData(Thread.GetNamedDataSlot(IDName)) != null)
							return Thread.GetData(Thread.GetNamedDataSlot(IDName)).ToString();

						// "-1" is the value that GetCustomerRow, GetDetails and CustomerID treat
						// as an unknown customer.
						return "-1";
					case ApplicationType.AT:
					case ApplicationType.Web:
					default:
						return TheCustomerRef;
				}
			}			
		}

		/// <summary>
		/// This is the customer reference from the application thread
		/// </summary>
		static public string CustomerRef
		{
			// Same order of sources as RawCustomerRef, but a virtual directory is turned into a
			// customer ID. For example, the slot value " /site1 " normalises to "/SITE1",
			// VirtualDirectoryCustomerPairs maps that to 12, and the result is "12". The admin
			// directory yields "0" and an unmapped one yields "-1".
			get
			{
				switch (Type)
				{
					case ApplicationType.JC:
						return Thread.GetData(Thread.GetNamedDataSlot("VaultID")).ToString();

					case ApplicationType.AS:
						if(AcceleratorRemoteContext.Get()!=null)
							return AcceleratorRemoteContext.Get().CustomerID;
                        else if (Thread.GetData(Thread.GetNamedDataSlot(VirtualDirectoryName)) != null)
                            return GetCustomerIDFromVirtualDirectory(Thread.GetData(Thread.GetNamedDataSlot(VirtualDirectoryName)).ToString()).ToString();
                        else if(Thread.GetData(Thread.GetNamedDataSlot(IDName))!=null)
                            return Thread.GetData(Thread.GetNamedDataSlot(IDName)).ToString();
						return "-1";  

					case ApplicationType.AT:
					case ApplicationType.Web:
					default:
						return TheCustomerRef;
				}
			}
			// Only JC stores the value in the calling thread's VaultID slot. Every other Type, AS
			// included, writes the process-wide field, which the AS branch of the getter never
			// reads.
			set
			{
				switch (Type)			
				{
					case ApplicationType.JC:
						Thread.SetData(Thread.GetNamedDataSlot("VaultID"), value);
						break;
					default:
						TheCustomerRef = value; 
						break;							
				}
			}           
		}

		/// <summary>
		/// "0" returns 0 without a lookup. "-1" and "" make GetCustomerRow return null, which gives
		/// -1. Any other reference that is still unknown after a forced sync makes GetCustomerRow
		/// throw. CustomerRef is evaluated twice, so each read resolves the thread context again.
		/// </summary>
		static public int CustomerID
		{
			get
			{
				int val = -1;
				if(CustomerRef=="0")
					return 0;

				CustomerDS.CustomerRow row = GetCustomerRow(CustomerRef);
				if (row!=null)
					val = row.CustomerID;
				return val;

			}
		}

		/// <summary>
		/// "System" for reference "0" and "&lt;No name&gt;" when GetCustomerRow returns null.
		/// Unknown references throw, just as in CustomerID.
		/// </summary>
		static public string CustomerName
		{
			get
			{
				
				string val = "<No name>";
				if(CustomerRef=="0")
					return "System";

				CustomerDS.CustomerRow row = GetCustomerRow(CustomerRef);
				if (row!=null)
					val=row.Name;
				return val;

			}
		}
		
		// Returns the corporate language
		static public string CorporateLanguage
		{
			// Falls back to "en-US" for reference "0" or when no row is found. The local named dsn
			// actually holds the row's LanguageID.
			get
			{
				string dsn = "en-US";
				if(CustomerRef!="0")
				{
					CustomerDS.CustomerRow row = GetCustomerRow(CustomerRef);
					if (row!=null)
					dsn=row.LanguageID;
				}
				return dsn;			
			}
		}

		/// <summary>
		/// Unlike CustomerID, there is no "0" shortcut here, so reference "0" goes through
		/// GetCustomerRow like any other key. An unresolved "-1" or "" gives Guid.Empty.
		/// </summary>
		static public Guid CustomerGUID
		{
			get
			{				
				Guid val=new Guid();

				CustomerDS.CustomerRow row = GetCustomerRow(CustomerRef);
				if (row!=null)
					val = row.CustomerGUID;
				return val;			
			}
		}

		/// <summary>
		/// This is the server identification of the application thread
		/// </summary>
		static public int ServerID
		{
			get
			{
				return TheServerID;
			}
			// InitFromArguments bypasses this setter and writes the backing field directly through
			// ParseArgs.
			set
			{
				TheServerID=value;
			}
		}


		/// <summary>
		/// Gets and sets the interface of this application
	    /// for obtaining login information for users who have
		/// been granted permission to view reports for this customer.
		/// The initial interface is typically set by the service during startup.
		/// </summary>
		static public ALRIDEX.Accelerator.Security.ILoginsWithPermission LoginsWithCAReportsPermission
		{
			get
			{
				return ReportsPermission;
			}
			set
			{
				ReportsPermission = value;
			}
		}

		/// <summary>
		/// Does a refresh by calling Refresh on the LoginsWithCAReportsPermission object
		/// that is stored with this customer.
		/// </summary>
		public static void RefreshLoginsWithPermission()
		{			
			// Nothing happens until an ILoginsWithPermission has been assigned through
			// LoginsWithCAReportsPermission.
			if(ReportsPermission!=null)
				ReportsPermission.Refresh(null);
		}

        /// <summary>
        /// Get any details required to talk to the configuration database for the current customer.
        /// </summary>
        /// <returns></returns>
        public static ALRIDEX.Accelerator.Interfaces.ICustomerDetails GetDetails()
        {
            // Read once so that the special-case test and the lookup see the same value, because
            // each read of CustomerRef goes back to thread or remoting state.
            string customerRef = CustomerRef;

            //  Handle special and unknown cases.
            if (customerRef == "0" || customerRef == "-1")
                return new CustomerDetails();

            //  Handle known cases.
            return new CustomerDetails(GetCustomerRow(customerRef));
        }

        /// <summary>
        /// Holds a snapshot of the customer fields that the permission checks and DSN getters need.
        /// An unknown customer leaves cid at -1, dsn empty, the application-wide admin group, and
        /// the enum's default type. Its CustomerRef is always cid as text, so the "0" and "-1"
        /// cases both report "-1".
        /// </summary>
        private class CustomerDetails : ALRIDEX.Accelerator.Interfaces.ICustomerDetails
        {
            //  Details stored from the CustomerRow or left unset.
            private int cid = -1;
            private string dsn = string.Empty;
            /// <summary>
            /// Never null after construction, because both Init overloads end with a value from
            /// Trim, which turns null into an empty string.
            /// </summary>
            private string admingroup;
            private ALRIDEX.Accelerator.Configuration.CustomerType type;

            /// <summary>
            /// Used for trace output, so it prints every stored field on its own line.
            /// </summary>
            public override string ToString()
            {
                return string.Format("CustomerID: {0}\nDSN: '{1}'\nAdminGroup: '{2}'\nType: {3}",
                    cid, dsn, admingroup, type);
            }

            //  Default
            public CustomerDetails()
            {
                Init();
            }

            //  From a customer row.
            public CustomerDetails( CustomerDS.CustomerRow row )
            {
                // A null row is treated the same as the unknown customer.
                if (row != null)
                    Init(row);
                else
                    Init();
            }

            /// <summary>
            /// Initialize as the unknown customer.
            /// </summary>
            private void Init()
            {
                // The configured admin group or user, trimmed. IsInAdminGroup treats the empty
                // string as "no admin group", which denies access.
                admingroup = Trim(AppConfig.AdministratorGroupOrUser);
            }

            /// <summary>
            /// Initialize with a customer row.
            /// </summary>
            /// <param name="row">Customer row</param>
            private void Init(CustomerDS.CustomerRow row)
            {
                cid = row.CustomerID;

                // DSN stays empty when the column is null, and the DSN getter then returns that
                // empty string for a known customer.
                if (!row.IsDSNNull())
                    dsn = row.DSN;

                if (!row.IsAdministratorGroupOrUserNull())
                    admingroup = Trim(row.AdministratorGroupOrUser);

                // A row value that is null, empty or only whitespace falls back to the
                // application-wide setting. For example, "  " trims to "", so
                // AppConfig.AdministratorGroupOrUser is used instead.
                if (string.IsNullOrEmpty(admingroup))
                    admingroup = Trim(AppConfig.AdministratorGroupOrUser);

                // The row stores the type as an integer, and it is cast to the configuration enum
                // here.
                type = (ALRIDEX.Accelerator.Configuration.CustomerType) row.Type;
            }

            private string Trim(string untrimmed)
            {
                if (string.IsNullOrEmpty(untrimmed))
                    return string.Empty;
                else
                    return untrimmed.Trim();
            }


            #region ICustomerDetails Members

            /// <summary>
            /// The interface members are implemented explicitly, so they can only be reached
            /// through an ICustomerDetails reference, as GetDetails returns.
            /// </summary>
            int ALRIDEX.Accelerator.Interfaces.ICustomerDetails.CustomerID
            {
                get { return cid; }
            }

            string ALRIDEX.Accelerator.Interfaces.ICustomerDetails.CustomerRef
            {
                // Derived from the numeric ID rather than the caller's reference, so a vault ID or
                // directory path used to find the row is not kept.
                get { return cid.ToString(); }
            }

            string ALRIDEX.Accelerator.Interfaces.ICustomerDetails.DSN
            {
                get { return dsn; }
            }

            string ALRIDEX.Accelerator.Interfaces.ICustomerDetails.AdminGroup
            {
                get { return admingroup; }
            }

            ALRIDEX.Accelerator.Configuration.CustomerType ALRIDEX.Accelerator.Interfaces.ICustomerDetails.Type
            {
                get { return type; }
            }

            #endregion
        }


		/// <summary>
		/// The type lock means only the first call creates the thread. Later calls are ignored, and
		/// so is the StopEvent they pass, so Stop always signals the first event.
		/// </summary>
		public static void Start(ManualResetEvent StopEvent)
		{
			lock (typeof(TasksModuleInfo))
			{
				if(UpdatecustomerThread==null)
				{
					stopEvent = StopEvent;
					// The thread runs UpdateCustomer under the name "CustomerSync". It is created
					// and started while the type lock is held, so two concurrent Start calls
					// cannot both start a thread.
					UpdatecustomerThread=	ThreadUtils.GetNewThread(new ThreadStart(UpdateCustomer), "CustomerSync", ApartmentState.STA, ThreadPriority.Lowest, false);
					UpdatecustomerThread.Start();
				}
			}
		}
		private static ManualResetEvent stopEvent;

		/// <summary>
		/// Setting stopEvent makes WaitAny return index 0, which ends the sync loop. Stop then
		/// waits up to five seconds for the thread to exit. If Start never ran, or the thread has
		/// already ended, it does nothing.
		/// </summary>
		public static void Stop()
		{
			if(stopEvent != null)
			{
				// Stopping the event to unlock the threads
				if(UpdatecustomerThread!= null)
				{
					if(UpdatecustomerThread.IsAlive)
					{
						stopEvent.Set();									

						// Let the threads exit gracefully
						ThreadUtils.WaitForThreadShutdown(UpdatecustomerThread, TimeSpan.FromSeconds(5), true);
					}
				}
			}
		}

		/// <summary>
		/// Returns true when the key is missing or reading the settings throws, so sync runs by
		/// default. Otherwise the comparison ignores case: State="installed" tested against
		/// "INSTALLED" gives true, and State="PENDING" gives false.
		/// </summary>
		static private bool TestStateKey(string KeyName, string StateToTest)
		{
			bool doit = true;
			try
			{

				String state = ConfigurationManager.AppSettings[KeyName];
				if(state !=null)
				{
					doit = (state.ToUpper() == StateToTest.ToUpper());
				}
			}
			catch {}
			return doit;
		}

		/// <summary>
		/// Takes collectionLock and then the type lock. Monitors are re-entrant, so callers that
		/// already hold collectionLock, such as GetCustomerRow, can force a sync from inside their
		/// lock without deadlocking against themselves.
		/// </summary>
		static private void DoUpdateCustomer()
		{
			AcceleratorEvent.LogMessage(string.Format("Start Customer Synchronisation"));			
			lock (collectionLock)
			lock (typeof(TasksModuleInfo))
			{
				Configuration.Customer CustomerBAL= new Configuration.Customer();	
                // Left as an empty dataset when the State check fails. On the first run this gives
                // an empty collection, and on later runs the removal pass drops every cached
                // customer.
                CustomerDS custDS = new CustomerDS();

                if (TestStateKey("State", "INSTALLED"))
				{
					custDS = CustomerBAL.GetCustomerDS(-1);
				}
				else
					ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.medium, "Customers synchronisation is on hold until configuration database is installed");

                if (CustomerCollection == null)
                {
                    // Create
                    CustomerCollection = new Hashtable();
                    // First load: each row is trimmed of its unneeded columns and stored under its
                    // ID text. Hashtable.Add throws if two rows share an ID.
                    foreach (CustomerDS.CustomerRow cr in custDS.Customer.Rows)
                    {
                        NullTheColumnsWeDontNeedToStore(cr);
                        CustomerCollection.Add(cr.CustomerID.ToString(), cr);
                    }
                }
                else
                {
                    // Refresh					
                    ArrayList toBeDeleted = new ArrayList(CustomerCollection.Keys);
                    // The keys are copied into toBeDeleted first, because removing entries from a
                    // Hashtable while enumerating its own Keys collection would throw.
                    foreach (string custid in toBeDeleted)
                    {
                        // Any cached ID that the fresh dataset's primary-key lookup no longer
                        // finds is dropped from the cache.
                        if (custDS.Customer.FindByCustomerID(Convert.ToInt32(custid)) == null)
                        {
                            CustomerCollection.Remove(custid);
                            AcceleratorEvent.LogMessage(string.Format("Customer ID={0} removed from the cache",custid));
                        }
                    }

                    foreach (CustomerDS.CustomerRow cr in custDS.Customer.Rows)
                    {
                        NullTheColumnsWeDontNeedToStore(cr);

                        // Fresh rows then either replace existing entries or are added as new
                        // customers.
                        if (CustomerCollection.ContainsKey(cr.CustomerID.ToString()))
                        {
                            // Update DSN value if it has changed
                            if (CustomerCollection[cr.CustomerID.ToString()] != cr)
                            {
                                // The != above compares object references, not column values. So a
                                // freshly loaded row object replaces the cached one, and is
                                // logged, even when its values are unchanged.
                                CustomerCollection[cr.CustomerID.ToString()] = cr;
                                AcceleratorEvent.LogMessage(string.Format("Existing customer '{0}' ID={1} DSN updated in the cache", cr.CustomerID,cr.Name));
                            }
                        }
                        else
                        {
                            CustomerCollection.Add(cr.CustomerID.ToString(), cr);
                            AcceleratorEvent.LogMessage(string.Format("New customer '{0}' ID={1} added to cache", cr.CustomerID,cr.Name));
                        }
                    }
                }

                // Only JC processes resolve customers by vault ID, so only they need the vault map
                // rebuilt.
                if (Type == ApplicationType.JC)
				{
					MapVaultsToCustomers();
				}

                // Virtual-directory maps are rebuilt on every sync for every Type, and always
                // after CustomerCollection is final, because they are built from it.
                MapVirtualDirectoriesToCustomers();
			}
		}
		/// <summary>
		/// Body of the background sync thread. It runs one sync at once, then waits the configured
		/// number of seconds or until either handle fires. WaitAny returns 0 for the stop event, 1
		/// for SynchroniseCustomer and WaitHandle.WaitTimeout on timeout, and only 0 ends the loop.
		/// A failing pass is logged and the loop carries on.
		/// </summary>
		private static void UpdateCustomer()
		{
            bool errorOccurred = false;
            Exception exceptionRaised = null;

            try
            {
                AcceleratorEvent.LogMessage("Starting Customer Synchronisation thread");

                // UpdateCustomerDetail is in minutes. The delay uses a plain Sleep, so the stop
                // event is not observed until it has passed.
                if (!doneUpdateCustomer)
                    if (AppConfig.UpdateCustomerDetail > 0)
                    {
                        AcceleratorEvent.LogMessage(string.Format("The Customer Synchronisation thread will wait {0} minutes before starting", AppConfig.UpdateCustomerDetail));
                        Thread.Sleep(TimeSpan.FromMinutes(AppConfig.UpdateCustomerDetail));
                        doneUpdateCustomer = true;
                    }

                int waitIdx = 0;
                // The order matters: index 0 must be the stop event, because the loop condition
                // tests for 0.
                WaitHandle[] waithandles = new WaitHandle[] { stopEvent, SynchroniseCustomer };

                do
                {
                    try
                    {
                        DoUpdateCustomer();

                        // The time is recorded in UTC and only after a successful pass.
                        // ForceCustomerSynchronisation compares it against a 30-minute window for
                        // JC, and syncs forced directly by callers do not update it.
                        LastCustomerSyncTime = DateTime.UtcNow;
                    }
                    catch (Exception ex)
                    {
                        exceptionRaised = ex;
                        errorOccurred = true;
                    }

                    // Clearing the signal after the pass means a request raised while the pass was
                    // running is served by that pass rather than causing an immediate second one.
                    SynchroniseCustomer.Reset();

                    if (errorOccurred)
                        AcceleratorEvent.LogError(ALRIDEX.Accelerator.Messages.Resources.EventMessageID.UPDATE_CUSTOMER,
                                                  exceptionRaised);

                    AcceleratorEvent.LogMessage("End Customer Synchronisation: Next run " + DateTime.Now.AddSeconds(AppConfig.CustomerSynchronisationThreadCheckingPeriod).ToLongTimeString());
                    // CustomerSynchronisationThreadCheckingPeriod is in seconds. The same value is
                    // used to compute the "Next run" time logged just before.
                    waitIdx = WaitHandle.WaitAny(waithandles, TimeSpan.FromSeconds(AppConfig.CustomerSynchronisationThreadCheckingPeriod), false);
                }
                while (waitIdx != 0);

                AcceleratorEvent.LogMessage("Stopping Customer Synchronisation thread");

            }
            catch (ThreadAbortException exc)
            {
                // Thread.ResetAbort cancels the automatic rethrow of the abort, so the thread
                // leaves this method normally instead of ending with an exception.
                string s = exc.Message;
                Thread.ResetAbort();					
            }
            catch (Exception ex)
            {
                AcceleratorEvent.LogError(ALRIDEX.Accelerator.Messages.Resources.EventMessageID.FAILED_TO_UPDATECUSTOMER,
                                          ex);
            }
		}


		/// <summary>
		/// Runs a sync on the caller's own thread, subject to the same 30-minute throttle for JC.
		/// </summary>
		public static void ForceCustomerSync()
		{
			ForceCustomerSynchronisation();
		}

		/// <summary>
		/// We only want to store the ID's in the cache, so null the other collumns
		/// </summary>
		/// <param name="aRow">CustomerDS.CustomerRow</param>
		private static void NullTheColumnsWeDontNeedToStore(CustomerDS.CustomerRow aRow)
		{
			// These columns are nulled in place before rows enter the cache. The columns this
			// class reads stay intact: ID, name, DSN, language, GUID, admin group, type and both
			// virtual directories.
			aRow.SetInitialCatalogNull();
			aRow.SetIntegratedSecurityNull();
			aRow.SetUserIDNull();
			aRow.SetPasswordNull();
			aRow.SetXmlParametersNull();
			aRow.SetV1DSNNull();
			aRow.SetInfoNull();
			aRow.SetIISNull();
		}

		/// <summary>
        /// Gets the string representation of the current call stack.
        /// </summary>
        /// <returns>The string representation of the current call stack.</returns>
		private static string GetStackTrace()
		{
			// Asks for file information, so each frame contributes its method and source line
			// number. The line number is 0 where no symbols are available.
			string stackString="";
			System.Diagnostics.StackTrace stackTrace = new System.Diagnostics.StackTrace(true);
			for(int i=0;i<stackTrace.FrameCount;i++)
			{
				System.Diagnostics.StackFrame sf=stackTrace.GetFrame(i);
				stackString+="\r\n";
				stackString+=String.Format("Method: {0}",sf.GetMethod());
				stackString+=String.Format("Line Number: {0}",sf.GetFileLineNumber());
			}
			return stackString;
		} 

        /// <summary>
        /// Indicates whether the current call is being performed by RBO.
        /// </summary>
        public static bool IsFromRBO
        {
            get
            {
                // The value is stored in a named data slot of the calling thread, so the flag is
                // per thread. An unset slot returns null and is reported as false.
                object isFromRBO = Thread.GetData(Thread.GetNamedDataSlot(IsFromRBOName));

                if (isFromRBO != null)
                    return (bool)isFromRBO;
                else
                    return false;
            }
            set
            {
                // Affects only the current thread. HasAdminForWebAccess treats true as enough to
                // grant admin access.
                Thread.SetData(Thread.GetNamedDataSlot(IsFromRBOName), value);
            }
        }
        public const string IsFromRBOName = "IsFromRBO";


        /// <summary>
        /// Gets the DSN for the given customer reference.
        /// </summary>
        /// <param name="customerRef"></param>
        /// <returns>A string containing the DSN</returns>
		static public string GetCustomerDSN(string customerRef)
		{
			// Reference "0" returns "" without a lookup. "-1" and "" also return "" because no row
			// is found, while any other unknown reference throws from GetCustomerRow. When the
			// result is empty, it traces the stack, the virtual directory thread slot and the
			// "VirtualDirectory" call-context value, to show where the reference came from.
			string val="";
			if(customerRef != "0")
			{
				CustomerDS.CustomerRow row = GetCustomerRow(customerRef);
				if (row!=null)
					val = row.DSN;
				if(String.IsNullOrEmpty(val))
				{
					ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.low, String.Format("Warning the DSN for {0} is not set.  Thread {1}, \r\nStackTrace: {2}", 
                        customerRef,Thread.CurrentThread.ManagedThreadId,GetStackTrace()));
				if (Thread.GetData(Thread.GetNamedDataSlot(VirtualDirectoryName)) != null)
					ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.low, String.Format("NON-NULL data in thread slot: {0}",Thread.GetData(Thread.GetNamedDataSlot(VirtualDirectoryName)).ToString()));
					else
					ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.low, String.Format("NULL data in thread slot"));
					if (CallContext.GetData("VirtualDirectory")!=null)
					ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.low, String.Format("NON-NULL data in call context: {0}",CallContext.GetData("VirtualDirectory")));
					else
					ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.low, String.Format("NULL data in call context"));
				}
			}
			return val;
		}

		/// <summary>
		/// Lookups in the maps and the unknown list depend on this one form. For example, " /Site1
		/// " becomes "/SITE1", and null or "" becomes "".
		/// </summary>
		static String NormalizeVirtualDirectory(string VirtualDirectory)
		{
			if (String.IsNullOrEmpty(VirtualDirectory))
				return String.Empty;
			else
				return VirtualDirectory.Trim().ToUpper();
		}

		static bool IsValidVirtualDirectory(string VirtualDirectory)
		{
			return IsValidNormalizedVirtualDirectory(NormalizeVirtualDirectory(VirtualDirectory));
		}

		/// <summary>
		/// An empty directory counts as valid, so only names already recorded as unknown are
		/// rejected.
		/// </summary>
		static bool IsValidNormalizedVirtualDirectory(string VirtualDirectory)
		{
			return VirtualDirectory == string.Empty || !UnknownVirtualDirectories.Contains(VirtualDirectory);
		}

		static int GetCustomerIDFromVirtualDirectory(string VirtualDirectory)
		{
			return GetCustomerIDFromNormalizedVirtualDirectory(NormalizeVirtualDirectory(VirtualDirectory));
		}

		/// <summary>
		/// Returns 0 for the admin directory, the row's ID for a mapped directory, and -1
		/// otherwise. Exceptions, including any from a forced sync, are swallowed and give -1. The
		/// admin comparison is exact, so it matches only if the configured value is already trimmed
		/// and upper-case.
		/// </summary>
		static int GetCustomerIDFromNormalizedVirtualDirectory(string VirtualDirectory)
		{
			try
			{
				if (VirtualDirectory == AppConfig.AdminVirtualDirectory)
				{
					return 0;
				}

				CustomerDS.CustomerRow row = GetCustomerRowFromNormalizedVirtualDirectory(VirtualDirectory);
				if (row != null)
					return row.CustomerID;
			}
			catch { }

			return -1;
		}

        static CustomerDS.CustomerRow GetCustomerRowFromVirtualDirectory(string VirtualDirectory)
		{
			return GetCustomerRowFromNormalizedVirtualDirectory(NormalizeVirtualDirectory(VirtualDirectory));
		}

		/// <summary>
		/// Holds collectionLock for the whole lookup, including any forced sync. Empty and admin
		/// directories return null at once. Otherwise it checks the main map, then the web-service
		/// map, then the unknown list. A miss that is not already known forces one sync and retries
		/// both maps, and a second miss adds the directory to UnknownVirtualDirectories.
		/// </summary>
		static CustomerDS.CustomerRow GetCustomerRowFromNormalizedVirtualDirectory(string VirtualDirectory)
		{
            CustomerDS.CustomerRow val = null;
			lock (collectionLock)
			{
				if (VirtualDirectory == string.Empty)
				{
					// No virtual directory given for this request
					return null;
				}
				else if (VirtualDirectory == AppConfig.AdminVirtualDirectory)
				{
					// Customer 0 - it's a known virtual directory that has no associated customer row.
					return null;
				}

				val = null;
                if (VirtualDirectoryCustomerPairs.ContainsKey(VirtualDirectory))
                {
                    string custId = VirtualDirectoryCustomerPairs[VirtualDirectory].ToString();
                    val = FindCustomerRow(custId);
                }
				else if (WSVirtualDirectoryCustomerPairs.ContainsKey(VirtualDirectory))
				{
					val = FindCustomerRow(WSVirtualDirectoryCustomerPairs[VirtualDirectory].ToString());
				}
				else if (UnknownVirtualDirectories.Contains(VirtualDirectory))
				{
					ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.medium, string.Format("GetCustomerRowFromVirtualDirectory({0}): no such customer", VirtualDirectory));
					return null;
				}

				if (val == null)
				{
					ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.medium, string.Format("GetCustomerRowFromVirtualDirectory({0}): Forcing a Customer Synchronization", VirtualDirectory));
					// Runs synchronously while this method holds collectionLock. DoUpdateCustomer
					// takes the same lock again without blocking, and other readers wait until the
					// retry is finished.
					ForceCustomerSynchronisation();

					// Try again
					if (VirtualDirectoryCustomerPairs.ContainsKey(VirtualDirectory))
					{
                        string custId = VirtualDirectoryCustomerPairs[VirtualDirectory].ToString();
                        val = FindCustomerRow(custId);
					}
					else if (WSVirtualDirectoryCustomerPairs.ContainsKey(VirtualDirectory))
					{
						val = FindCustomerRow(WSVirtualDirectoryCustomerPairs[VirtualDirectory].ToString());
					}
				}

				if (val == null)
				{
					ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.medium, string.Format("GetCustomerRowFromVirtualDirectory({0}): no such customer", VirtualDirectory));
					// A directory reaches this line only if it was not already in the list,
					// because listed names returned earlier. So each name is added at most once,
					// until a sync maps it and removes it.
					UnknownVirtualDirectories.Add(VirtualDirectory);
				}
			}
            return val;

		}


        /// <summary>
        /// Returns null only for "-1" and "". A key that is not cached forces a sync and one retry,
        /// and a key still missing after that throws. Under JC the key is a vault ID, and
        /// FindCustomerRow may resolve it to the default customer.
        /// </summary>
        static CustomerDS.CustomerRow GetCustomerRow(string customerKey)
		{
            CustomerDS.CustomerRow val = null;
            lock (collectionLock)
			{
				if (customerKey == "-1" || customerKey == "")
				{
					return null; // New customer
				}

				val = null;

				// What the key means depends on Type: a customer ID string for most types, a vault
				// ID for JC.
				val = FindCustomerRow(customerKey);

				if (val == null)
				{
					ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.medium, "GetCustomerRow performing a Synchronisation");
					// Under JC the throttle may skip this sync, and the retry then only sees the
					// old cache.
					ForceCustomerSynchronisation();
					val = FindCustomerRow(customerKey);
				}       
				
				if (val == null)
				{	
					ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.medium, "GetCustomerRow did not find the customer; exception will be thrown");
					throw new Exception(customerKey + ": Customer unknown");
				}
			}
            return val;

		}


		///<summary>
		///Access the DSN from the customer table in the configuration utility database  
		///the key used to access is the CustomerRef 
		///</summary>
        static public string DSN
        {
            // The admin check throws PrivilegeNotHeldException when it fails. details is filled
            // only when the check got as far as IsInAdminGroup, so a caller admitted by an earlier
            // shortcut leaves it null and falls through to UncheckedDSN. For reference "0",
            // GetDetails yields cid -1, so this also uses UncheckedDSN, which returns "".
            get
            {
                ALRIDEX.Accelerator.Interfaces.ICustomerDetails details = null;
                DemandAdminForWebAccess(ref details);

                //  Unchecked DSN for missing or unrecognized customer (e.g. CustomerID of 0).
                if (details == null || details.CustomerID < 1)
                    return UncheckedDSN;

                return details.DSN;
            }			
		}
         
        ///<summary>
        ///Access the DSN from the customer table in the configuration utility database  
        ///the key used to access is the CustomerRef 
        ///</summary>
        static public string ReportsDSN
        {
            get
            {
                ALRIDEX.Accelerator.Interfaces.ICustomerDetails details = null;
                // Same flow as DSN, but a caller who is not an admin can still pass through the
                // reports permission check.
                DemandViewReportsForWebAccess(ref details);

                //  Unchecked DSN for missing or unrecognized customer (e.g. CustomerID of 0).
                if (details == null || details.CustomerID < 1)
                    return UncheckedDSN;

                return details.DSN;
            }			
		}
        
        ///<summary>
		///Access the DSN from the customer table in the configuration utility database  
		///the key used to access is the CustomerRef 
		///</summary>
		static public string UncheckedDSN
		{
			// Applies no permission check. CustomerCache uses this getter for its own connection
			// string.
			get
			{
				return GetCustomerDSN(CustomerRef); 
			}
		}



        public static ApplicationType GetApplicationType()
        {
            return Type;
        }

        /// <summary>
        /// Used to Get/Set the current Application Type of the process, supported by the AcceleratorManager
        /// </summary>
        static public ApplicationType Type
        {
            get 
            { 
                return TheType; 
            }
            set
            {
                TheType=value ;
            }

        }

        /// <summary>
        /// Reference "0" gives Undefined without a lookup. Unknown references throw from
        /// GetCustomerRow, as in CustomerID.
        /// </summary>
        static public ALRIDEX.Accelerator.Configuration.CustomerType CustomerType
        {
            get
            {
                if (CustomerRef == "0")
                    return ALRIDEX.Accelerator.Configuration.CustomerType.Undefined;

                ALRIDEX.Accelerator.Configuration.CustomerType val = ALRIDEX.Accelerator.Configuration.CustomerType.Undefined;
                CustomerDS.CustomerRow row = GetCustomerRow(CustomerRef);

                if (row != null)
                {
                    val = (ALRIDEX.Accelerator.Configuration.CustomerType)row.Type;
                }
                return val;
            }
        }

		/// <summary>
        /// Gets a copy of the hash table of customers.
        /// </summary>
        /// <value>The hash table of customers.</value>
		public static Hashtable Customers
		{
			// Returns the shared CustomerCollection itself, not a copy, so a caller that changes
			// it changes the cache. It is null only if the forced sync throws before creating it.
			get
            {
				ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.medium, "Customers requestering entry in collectionLock section");
				
				lock (collectionLock)
				{
					ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.medium, "Customers entering in collectionLock section");

					if (CustomerCollection == null)
					{
						ForceCustomerSynchronisation();
					}

					ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.medium, "Customers exiting in collectionLock section");

					return CustomerCollection;
				}
			}

		}



        /// <summary>
        /// Parse the command line arguments of the <see cref="ALRIDEX.EnterpriseVault.Accelerator.AcceleratorManager">AcceleratorManager.</see>
        /// </summary>
        /// <param name="Args">The command line from the Main() method of the AcceleratorManager</param>
        static public void InitFromArguments(String[] Args)
        {
            // ParseArgs fills CustomerID; for console processes it becomes the process customer
            // reference.
            int CustomerID;

            // ParseArgs writes straight into the static TheType and TheServerID fields. The
            // customer ID is used only for AT, and the CustomerRef setter then stores it in the
            // process-wide field, because AT is not JC.
            ParseArgs(Args, out TheType, out TheServerID, out CustomerID);
            if (TheType == ApplicationType.AT)
                CustomerRef = CustomerID.ToString();
        }

		/// <summary>
        /// Parse the arguments array to find the Application Type and the ServerID of the <see cref="ALRIDEX.EnterpriseVault.Accelerator.AcceleratorManager"/>.
        /// </summary>
        /// <param name="args">The arguments string passed in command line.</param>
        /// <param name="Type">When this method return the it will contain the application type retrieved from the arguments string.</param>
        /// <param name="ServerID">When this method return the it will contain the Service ID retrieved from the arguments string.</param>
        /// <param name="CustomerID">When this method return the it will contain the Customer ID retrieved from the arguments string.</param>
		static public void ParseArgs(String[] args, out ApplicationType Type, out int ServerID, out int CustomerID)
		{
            // Defaults in case parsing fails partway: the enum's zero value and -1 for both IDs.
            Type = 0;
            CustomerID = -1;
            ServerID = -1;

			// Only the last argument is used. An empty args array makes this -1, and indexing with
			// it throws, which the catch below logs and rethrows.
			int argsLen =  args.Length - 1;

			// Find the String with the thread type in parameter 

			String CurrentThreadDetail;
			try
			{    
				// Only the last argument is read; it has the form "-CUSTOM:type|server" and adds
				// "|customer" for console processes, e.g. "-CUSTOM:2|7|12".
				CurrentThreadDetail =  args[argsLen].Replace("-CUSTOM:","");

				// Each '|'-separated part is converted with Convert.ToInt32. A missing part throws
				// IndexOutOfRangeException and a non-numeric one throws FormatException, and both
				// end in the catch, which logs the arguments and rethrows.
				string[] CleanOutputArray = CurrentThreadDetail.Split('|');

				// set the return arguments
				Type = (ApplicationType)Convert.ToInt32(CleanOutputArray[0]);
				ServerID = Convert.ToInt32(CleanOutputArray[1]);

				// A third part is required only for AT, and any extra parts are ignored.
				if (Type == ApplicationType.AT)
					CustomerID = Convert.ToInt32(CleanOutputArray[2]);

			}
			catch(Exception e)
			{
				AcceleratorEvent.LogError(ALRIDEX.Accelerator.Messages.Resources.EventMessageID.UNPARSABLE_COMMAND_LINE, args, e);
				throw e;
			}	
		} 


		/// <summary>
		/// Returns null while nothing has been loaded. Other types look the key up directly. JC
		/// treats the key as a vault ID, maps it through VaultCustomerPairs, and otherwise falls
		/// back to the "Default" entry. For example, with V1→12 and Default→15, key "V1" returns
		/// row 12 and key "V9" returns row 15.
		/// </summary>
		static private CustomerDS.CustomerRow FindCustomerRow(string customerKey)
		{
			if (CustomerCollection==null)
				return null;

			CustomerDS.CustomerRow val = null;

			if(Type != ApplicationType.JC)
			{
				string vkey = customerKey;
				val= (CustomerDS.CustomerRow)CustomerCollection[vkey];
			}
			else
			{
				string vkey = customerKey;		
				int fromMap = -1;
				if(val == null)
				{
					// Test if the vault id is mapped to a key in the collection
					if(VaultCustomerPairs[customerKey] !=null)
						fromMap = (int) VaultCustomerPairs[vkey];
					
					if (fromMap!=-1)
						val= (CustomerDS.CustomerRow)CustomerCollection[fromMap.ToString()];
				}
				if(val == null)
				{
					// Test if the vault id is mapped to a key in the collection
					if(VaultCustomerPairs["Default"]!=null)
						fromMap = (int) VaultCustomerPairs["Default"];
					
					// A "Default" entry exists only when exactly one Compliance customer has no
					// vault mapping; see MapVaultsToCustomers.
					if (fromMap!=-1)
						val= (CustomerDS.CustomerRow)CustomerCollection[fromMap.ToString()];
				}
			}
			return val;
		}

		/// <summary>
		/// For JC it returns without syncing if the last successful background sync was less than
		/// 30 minutes ago. For example, a sync at 10:00 UTC checked at 10:20 gives 10:30 later than
		/// now, so CompareTo is positive and nothing happens. Otherwise it makes sure the
		/// background loop exists and then syncs on the caller's thread.
		/// </summary>
		private static void ForceCustomerSynchronisation()
		{
			if (Type == ApplicationType.JC)
			{
				if (LastCustomerSyncTime.AddMinutes(30).CompareTo(DateTime.UtcNow) > 0)
				{
					// Do nothing; the customer sync is too recent to warrant refreshing again.
					// This prevents multiple tasks running for a single vault attempting to
					// synchronize the customers back to back, as that just wastes resources
					// and prevents the tasks from making quick progress.
					return;
				}
			}

			if (UpdatecustomerThread == null)
			{
				// The new event becomes the loop's stop event, so Stop can still end the loop
				// started here.
				Start(new ManualResetEvent(false));
			}
			DoUpdateCustomer();
		}

        /// <summary>
        /// Rebuilds both directory maps from the cache and takes back from
        /// UnknownVirtualDirectories any name that now maps to a customer. SortedList.Add throws on
        /// duplicate keys, so two customers with the same normalised directory make the whole sync
        /// fail.
        /// </summary>
        private static void MapVirtualDirectoriesToCustomers()
        {
            VirtualDirectoryCustomerPairs.Clear();
            WSVirtualDirectoryCustomerPairs.Clear();
            foreach (string custid in CustomerCollection.Keys)
            {
                CustomerDS.CustomerRow row = (CustomerDS.CustomerRow)CustomerCollection[custid];

				string virtualDirectory = NormalizeVirtualDirectory(row.VirtualDirectory);
				if (virtualDirectory != string.Empty)
				{
					VirtualDirectoryCustomerPairs.Add(virtualDirectory, row.CustomerID);
					if (UnknownVirtualDirectories.Contains(virtualDirectory))
						UnknownVirtualDirectories.Remove(virtualDirectory);
				}

				string WSvirtualDirectory = NormalizeVirtualDirectory(row.WSVirtualDirectory);
				if (WSvirtualDirectory != string.Empty)
				{
					WSVirtualDirectoryCustomerPairs.Add(WSvirtualDirectory, row.CustomerID);
					if (UnknownVirtualDirectories.Contains(WSvirtualDirectory))
						UnknownVirtualDirectories.Remove(WSvirtualDirectory);
				}
            }
        }

		/// <summary>
		/// For a task only
		/// </summary>
		static private void MapVaultsToCustomers()
		{
			// Only Compliance customers are mapped. Each one is paired with every vault in its own
			// CustomerToVault rows, and customers without any vault rows are counted. For example,
			// customer 12 with vaults V1 and V2 and customer 15 with none give V1→12, V2→12 and
			// Default→15. With two unmapped customers, no default is added.
			VaultCustomerPairs.Clear();

            Configuration.Customer CustomerBAL= new Configuration.Customer();	
			// A second copy of the dataset is loaded here, because the cached rows carry no
			// CustomerToVault data.
			CustomerDS custDS = CustomerBAL.GetCustomerDS(-1);
			int customerWithoutVaultMapCount = 0; 
			int customerId = -1;
			foreach (string custid in CustomerCollection.Keys)
			{
				CustomerDS.CustomerRow row = (CustomerDS.CustomerRow)CustomerCollection[custid];

				// Skip on premise customers
				if (row.Type == (int) ALRIDEX.Accelerator.Configuration.CustomerType.Compliance)
				{

					// The filter text is built from the integer ID, so it is always a plain
					// numeric comparison.
					DataRow [] rows = custDS.CustomerToVault.Select("CustomerID = " + row.CustomerID);
					if (rows.Length == 0)
					{
						customerWithoutVaultMapCount++;
						customerId = row.CustomerID;
					}
					else
					{
						foreach ( DataRow dr in rows )
						{
							CustomerDS.CustomerToVaultRow c2vRow = (CustomerDS.CustomerToVaultRow)dr;

							// A vault listed for two customers makes Add throw, and the sync
							// fails.
							VaultCustomerPairs.Add(c2vRow.VaultID,row.CustomerID);
							ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.low,
								"MapVaultsToCustomers: VaultID={0}, CustomerID={1}",
								c2vRow.VaultID, row.CustomerID);
						}
					}
				}
			}

			// Make the vault consistent by providing a default customer if the
			// configuration utility only has one customer and no vault map
			// this is really the default customer
			if (customerWithoutVaultMapCount == 1)
			{
				VaultCustomerPairs.Add("Default",customerId);
				ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.low,
					"MapVaultsToCustomers: Default customer id = {0}",
					customerId);
			}

		}


        /// <summary>
        /// An empty map forces a sync, which the JC throttle may skip. The caller receives a
        /// shallow clone, so a later rebuild does not change the list it is reading.
        /// </summary>
        public static SortedList GetVaultIDToCustomerMapping()
        {
            lock (collectionLock)
            lock (typeof(TasksModuleInfo))
            {
                if (VaultCustomerPairs.Count == 0)
                {
                    ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.low, "GetVaultIDToCustomerMapping: vault mapping empty, so forcing customer sync.");
                    ForceCustomerSynchronisation();
                }

                ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.low, "GetVaultIDToCustomerMapping: {0} pairs in the vaultid->customer mapping.", VaultCustomerPairs.Count);
                return (SortedList)VaultCustomerPairs.Clone();
            }
        }

        /// <summary>
        /// Names of the thread data slots and call-context entries that RawCustomerRef, CustomerRef
        /// and GetCustomerDSN read.
        /// </summary>
        public static string ClientWindowsPrincipalName="__remotePrincipal";
        public static string IDName="ID";
        public static string VirtualDirectoryName="VirtualDirectory";
        public static string SecurityCallContextName="SecurityCallContext";

        #region Remoting Security

        /// <summary>
        /// Determines if the client making the remote call is in the given role.
        /// </summary>
        /// <param name="Role">The windows security Role (e.g User Group) that needs to be checked fo the
        /// calling client</param>
        /// <returns>true if the client is in the role false otherwise</returns>
        public static bool IsRemotingCallerInRole(String Role)
        {
            // Any failure to get the principal or check the role is traced and reported as false,
            // which IsInAdminGroup treats as "not in role".
            try
            {
                return RemotingCallerWindowsPrincipal().IsInRole(Role);
            }
            catch (Exception oExc)
            {
                ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.low, String.Format("Can not perform {0}.IsInRole({1})\r\nError: {2}", RemotingCallerWindowsPrincipal().Identity.Name, Role, oExc));
                return false;
            }
        }

        /// <summary>
        /// Check if a database user logon is impersonating a member of the role.
        /// Windows User logon are already checked by .Net framework
        /// </summary>
        /// <param name="Principal">The Caller database username</param>
        /// <param name="Role">The Security Role to check the caller against</param>
        /// <returns>true if the user is in the role false otherwise</returns>
        private static bool CustIsInRole(string Principal, string Role)
        {// no user in the customer database at present
            // The check runs against the thread's current principal, cast to WindowsPrincipal.
            WindowsPrincipal CallerPrincipal = (Thread.CurrentPrincipal as WindowsPrincipal);
            bool IsInRole = CallerPrincipal.IsInRole(Role);
            return IsInRole;
        }

        /// <summary>
        /// Enables to find indeirectly where an impersonation is required in Call.Context remote security.
        /// </summary>
        /// <param name="Context">Add meaningfull startment for the trace text file</param>
        public static void DumpSecurityInfo(string Context)
        {
            // Uses the low trace level by default.
            DumpSecurityInfo(Context, (ATraceLevel)ATraceLevelUsed.low);
        }

        /// <summary>
        /// Enables to find indeirectly where an impersonation is required in Call.Context remote security.
        /// </summary>
        /// <param name="Context">Add meaningfull startment for the trace text file</param>
        /// <param name="aTraceLevel">a trace level for the output</param>
        public static void DumpSecurityInfo(string Context, ATraceLevel aTraceLevel)
        {
            // Each item sits in its own try block, so a failure on one line is traced and the
            // remaining lines are still written.
            try
            {
                ATrace.WriteLine(aTraceLevel, Context + ": Remote Caller Principal Name: " + RemotingCallerPrincipalName());
            }
            catch
            {
                ATrace.WriteLine(aTraceLevel, Context + ": Failed to get remote Principal name");
            }

            try
            {
                ATrace.WriteLine(aTraceLevel, Context + ": Remote Caller is Authenticated: " + RemotingCallerWindowsPrincipal().Identity.IsAuthenticated);
            }
            catch
            {
                ATrace.WriteLine(aTraceLevel, Context + ": Failed to determine if remote caller is authenticated");
            }

            try
            {
                ATrace.WriteLine(aTraceLevel, Context + ": Remote Caller Authentification Type: " + RemotingCallerWindowsPrincipal().Identity.AuthenticationType);
            }
            catch
            {
                ATrace.WriteLine(aTraceLevel, Context + ": Failed to determine the remote caller authentification type");
            }

            try
            {
                ATrace.WriteLine(aTraceLevel, Context + ": Service running under: " + TasksModuleInfo.ServicePrincipalName());
            }
            catch
            {
                ATrace.WriteLine(aTraceLevel, Context + ": Failed to get identity of the service");
            }

            try
            {
                ATrace.WriteLine(aTraceLevel, Context + ": Service is Authenticated: " + TasksModuleInfo.ServiceWindowIdentity().IsAuthenticated);
            }
            catch
            {
                ATrace.WriteLine(aTraceLevel, Context + ": Failed to determine if Service is authenticated");
            }

            try
            {
                ATrace.WriteLine(aTraceLevel, Context + ": Service Authentification Type: " + TasksModuleInfo.ServiceWindowIdentity().AuthenticationType);
            }
            catch
            {
                ATrace.WriteLine(aTraceLevel, Context + ": Failed to determine the Service authentification type");
            }
        }

        /// <summary>
        /// Return true if the service has been called from the service principal identity
        /// </summary>
        public static bool RemotingCallerIsServicePrincipal
        {
            get
            {
                // Compares the caller's SID with the SID of the account this process runs under.
                // So a call made by the service's own account counts as privileged in
                // HasAdminForWebAccess.
                return RemotingCallerIsSID(ServiceWindowIdentity().User);
            }
        }

        /// <summary>
        /// Return true if the service has been called from an account
        /// described as a string name (not SID)
        /// </summary>
        public static bool RemotingCallerIsIdentity(string account)
        {
            // NTAccount.Translate throws for a name that does not map to a Windows account.
            // IsInAdminGroup catches that and reports false.
            SecurityIdentifier sid = new NTAccount(account).Translate(typeof(SecurityIdentifier)) as SecurityIdentifier;

            return RemotingCallerIsSID(sid);
        }

        /// <summary>
        /// Returns true if the service has been called from principal idextified by SID
        /// </summary>
        /// <param name="sid">The SID to compare against the service principal</param>
        /// <returns>True if the service has been called from principal idextified by SID</returns>
        private static bool RemotingCallerIsSID(SecurityIdentifier sid)
        {
            // Compares SIDs, so different spellings of one account still match. A principal whose
            // identity is not a WindowsIdentity always gives false.
            WindowsIdentity wi = Thread.CurrentPrincipal.Identity as WindowsIdentity;
            return ((wi != null)
                && (sid != null)
                && (wi.User.CompareTo(sid) == 0)); // note that 0 means they are equal
        }

        /// <summary>
        /// Get the WindowsIdentity under which the AcceleratorService is running
        /// </summary>
        /// <returns>The service WindowsIdentity of the AcceleratorService</returns>
        public static WindowsIdentity ServiceWindowIdentity()
        {
            // WindowsIdentity.GetCurrent returns the impersonated token if the thread is
            // impersonating, and the process token otherwise.
            return WindowsIdentity.GetCurrent();
        }

        /// <summary>
        /// Get the name of the windows principal under which the
        /// service is running
        /// </summary>
        /// <returns>The name of the service account</returns>
        public static string ServicePrincipalName()
        {
            return WindowsIdentity.GetCurrent().Name;
        }

        /// <summary>
        /// The current WindowsPrinmcipal associate with the thread
        /// with potential impersonation.    
        /// </summary>
        public static IPrincipal RemotingCallerWindowsPrincipal()
        {
            IPrincipal TBRP = null;

            try
            {
                TBRP = Thread.CurrentPrincipal;
                // A GenericPrincipal wrapping a WindowsIdentity is rewrapped as a
                // WindowsPrincipal, so IsInRole checks Windows group membership instead of the
                // GenericPrincipal's own role list. Any other principal is returned unchanged.
                if (TBRP is GenericPrincipal
                    && TBRP.Identity is WindowsIdentity)
                {
                    WindowsIdentity newWindowsIdentity = (WindowsIdentity)TBRP.Identity;
                    TBRP = new WindowsPrincipal(newWindowsIdentity);
                }

                if (TBRP == null)
                {
                    ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.medium, "Current Caller Thread identidy: " + Thread.CurrentPrincipal.Identity.Name);
                    throw new Exception("The remoting call has not been set with the Window login details of the caller");
                }
            }
            catch (Exception e)
            {
                // Every failure is logged with its event ID and then rethrown to the caller.
                AcceleratorEvent.LogError(ALRIDEX.Accelerator.Messages.Resources.EventMessageID.UNRETRIVABLE_PRINCIPAL_INFO, e);
                throw e;
            }

            return TBRP;
        }

        /// <summary>
        /// Retrives the name of the principal account impersonating the service
        /// </summary>
        /// <returns>The string container the NT account of the principal</returns>
        public static string RemotingCallerPrincipalName()
        {
            // Any failure is logged and rethrown, so callers such as DemandViewReportsForWebAccess
            // propagate it.
            string nt = "";
            try
            {
                nt = RemotingCallerWindowsPrincipal().Identity.Name;
            }
            catch (Exception e)
            {
                AcceleratorEvent.LogError(ALRIDEX.Accelerator.Messages.Resources.EventMessageID.UNRETRIVABLE_PRINCIPAL_NAME, e);
                throw e;
            }
            return nt;
        }

        #endregion

		#region Authority to perform a web service task
		/// <summary>
		/// Fills details on first use through the ref parameter, so the DSN getters can reuse the
		/// same snapshot. An empty admin group denies access. Otherwise the group name is tried as
		/// a Windows role, then as an account whose SID must match the caller's. Any exception,
		/// including an unknown customer in GetDetails, gives false and leaves details null.
		/// </summary>
		private static bool IsInAdminGroup(ref ALRIDEX.Accelerator.Interfaces.ICustomerDetails details)
		{
			try
			{
				if (null == details)
					details = GetDetails();

				if (details.AdminGroup.Length == 0)
					return false;

				if (IsRemotingCallerInRole(details.AdminGroup))
					return true;

				return RemotingCallerIsIdentity(details.AdminGroup);
			}
			catch { }

			return false;
		}

        /// <summary>
        /// Determine if the current user (if any) has administrative authority in the current customer.
        /// Throws an exception if the caller is not authorized.
        /// </summary>
        public static void DemandAdminForWebAccess()
        {
            // Public entry point that throws when the caller lacks admin rights and discards the
            // details it gathered.
            ALRIDEX.Accelerator.Interfaces.ICustomerDetails details = null;

            DemandAdminForWebAccess(ref details);
        }

        /// <summary>
        /// Determine if the current user (if any) has administrative authority in the current customer.
        /// Throws an exception if the caller is not authorized.
        /// </summary>
        /// <param name="details">Customer details assigned to this object instance by callee or cached from prior call</param>
        private static void DemandAdminForWebAccess(ref ALRIDEX.Accelerator.Interfaces.ICustomerDetails details)
        {
            // PrivilegeNotHeldException names "Admin" as the missing privilege.
            if (HasAdminForWebAccess(ref details))
                return;
            else
                throw new PrivilegeNotHeldException("Admin");
        }


        /// <summary>
        /// Determine if the current user (if any) has the authority to view reports in the current customer.
        /// Throws an exception if the caller is not authorized.
        /// </summary>
        public static void DemandViewReportsForWebAccess()
        {
            ALRIDEX.Accelerator.Interfaces.ICustomerDetails details = null;

            DemandViewReportsForWebAccess(ref details);
        }

        /// <summary>
        /// Determine if the current user (if any) has the authority to view reports in the current customer.
        /// Throws an exception if the caller is not authorized.
        /// </summary>
        /// <param name="details">Customer details assigned to this object instance by callee or cached from prior call</param>
        private static void DemandViewReportsForWebAccess(ref ALRIDEX.Accelerator.Interfaces.ICustomerDetails details)
        {
            // Admin rights also cover reports. If this line fails, IsInAdminGroup has already run,
            // so details is set unless GetDetails threw. ReportsPermission must have been assigned
            // through LoginsWithCAReportsPermission before a non-admin caller reaches the check
            // below.
            if (HasAdminForWebAccess(ref details))
                return;

            if (details != null && ReportsPermission.HasPermission(details, RemotingCallerPrincipalName()))
                return;

            throw new PrivilegeNotHeldException("ViewReports");
        }

        /// <summary>
        /// Asserts that the user (if any) of the current customer has administrative privledges.
        /// </summary>
        /// <param name="details">Customer details assigned to this object instance by callee or cached from prior call</param>
        /// <returns>True if the user has admin privledges, else false.</returns>
        private static bool HasAdminForWebAccess(ref ALRIDEX.Accelerator.Interfaces.ICustomerDetails details)
        {
            // Every Type other than AS passes at once, as does a thread flagged IsFromRBO or a
            // caller on the service account. The || evaluates from left to right, so
            // IsInAdminGroup, and with it the loading of details, runs only when the first three
            // tests fail.
            return (Type != ApplicationType.AS
                || IsFromRBO
                || TasksModuleInfo.RemotingCallerIsServicePrincipal
                || IsInAdminGroup(ref details));
        }

		#endregion

        #region Server Cache (Refreshable values storage)

        /// <summary>
        /// Serialises the creation of CustomerCache objects in GetCustomerCache.
        /// </summary>
        private static object CustomerCacheLock = new object();
        /// <summary>
        /// One instance per customer ID. The constructor reads the "UsePolling" policy (default
        /// true) and either starts a polling thread that invalidates AcceleratorCache items from a
        /// notification table, or starts a thread that checks every 120 seconds whether SQL Server
        /// query notifications work. It also hands out per-key lock objects and resolves policy
        /// values with fallbacks.
        /// </summary>
        public class CustomerCache : IDisposable
        {
            #region implement customer ID for polling/caching pair
            public int CustomerID = -1;
            /// <summary>
            /// Overwritten by the constructor with the "PollingInterval" policy, which defaults to
            /// 5 seconds.
            /// </summary>
            private int PollingIntervals = 2;
            private bool usePolling = true;
            /// <summary>
            /// Connection string of the customer, captured once at construction and used for every
            /// poll and notification test.
            /// </summary>
            string DSN = "";
            #endregion
            object LockObject = new Object();
            object locallock = new Object();
            /// <summary>
            /// Maps a cache key to the object returned by GetCustomerObjectLock. New entries are
            /// added only under locallock.
            /// </summary>
            Hashtable Locks = new Hashtable();

            /// <summary>
            /// Stays null outside the service process. GetCachingPolicyFor then fails inside its
            /// try block and returns the caller's default, so there UsePolling is true and
            /// PollingInterval is 5.
            /// </summary>
            CachePolicies TheCachePolicies;
            ScheduledThread checkNotificationThread;
            /// <summary>
            /// Set by OnChange and waited on for 2 seconds by CheckNotification to see whether a
            /// test notification arrived.
            /// </summary>
            ManualResetEvent TestNotificationEvent = new ManualResetEvent(false);
            /// <summary>
            /// NotificationAvaliable waits on this event. StartNotification and
            /// StopCheckNotificationThread set it so that waiting callers can continue.
            /// </summary>
            ManualResetEvent NotificationHasBeenTested = new ManualResetEvent(false);
            bool _NotificationAvaliable;
            private bool NotificationAvaliableStarted=false;

            /// <summary>
            /// The DSN comes from the calling thread's current customer, not from customerID.
            /// GetCustomerCache passes that same thread's CustomerID, so both refer to one
            /// customer. IDs of 0 or less get an empty DSN.
            /// </summary>
            public CustomerCache(int customerID)
            {
                CustomerID = customerID;

                if (CustomerID >0)
                {
                    this.DSN = TasksModuleInfo.UncheckedDSN;
                }
                else
                {
                    this.DSN = "";
                }

                NotificationHasBeenTested.Reset();

                LoadCachePolicy();

                // USE POLLING by default
                usePolling = GetCachingPolicyForAsBool("", "UsePolling", true);

                // In polling mode no SQL dependency is started, and in notification mode no
                // polling thread is started. Dispose chooses which one to stop using the same
                // flag.
                if (UsePolling)
                {
                    ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.medium, "ServerCache Using Polling for customer: {0}",TasksModuleInfo.CustomerID);

                    PollingIntervals = GetCachingPolicyForAsInt("", "PollingInterval", 5);

                    StartPollingThread();
                }
                else
                {
                    ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.medium, "ServerCache Using Notifications for customer: {0}",TasksModuleInfo.CustomerID);

                    StartSQLDependency();
                }
            }

            /// <summary>
            /// Stops whichever refresh mechanism the constructor chose.
            /// </summary>
            public void Dispose()
            {
                if (UsePolling)
                {
                    StopPollingThread();
                }
                else
                {
                    StopSQLDependency();
                }
            }

            public bool UsePolling
            {
                get { return usePolling; }
            }

            /// <summary>
            /// The connection string with any password removed, for trace and event output.
            /// </summary>
            private string LoggedDSN
            {
                // Parses the connection string and removes the Password keyword before it is
                // written to trace or event output. A string that cannot be parsed is logged as
                // "".
                get
                {
                    try
                    {
                        SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(DSN);
                        builder.Remove("Password");
                        return builder.ConnectionString;
                    }
                    catch
                    {
                        return string.Empty;
                    }
                }
            }

            /// <summary>
            /// Static, so it is shared by every CustomerCache. Each polling cache that starts
            /// replaces the reference, and StopPollingThread on any instance stops whichever thread
            /// is currently stored and clears it.
            /// </summary>
            protected static ScheduledThread PollingThread;

            /// <summary>
            /// Starts at 0 and is passed to the procedure on every poll. It rises to the highest
            /// RowVersion read, so it never decreases.
            /// </summary>
            long CacheRowVersion;

            private void StartPollingThread()
            {
                try
                {
                    // Polling runs only inside the service process and only for customer IDs above
                    // 0. Otherwise the call is just traced.
                    if (sm_bInAcceleratorService && CustomerID > 0)
                    {
                        PollingThread = new ScheduledThread(new ThreadStart(PollAndUpdateCache));
                        PollingThread.DontInheritIdentity = true;
                        PollingThread.ThreadName = "Cache polling thread";
                        PollingThread.RunInterval = TimeSpan.FromSeconds(this.PollingIntervals);
                        PollingThread.Start();
                    }
                    else
                    {
                        ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.medium,
                            "ServerCache: Polling unavaliable for Customer {0} on {1} ",
                            CustomerID, LoggedDSN);
                    }
                }
                catch(Exception ex)
                {
                    ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.low,
                        "ServerCache: Could not start the Polling cache thread for customerID {0} DNS: {1}",
                        CustomerID, LoggedDSN);
                    ATrace.WriteLine(ex);
                }
            }

            /// <summary>
            /// Each run opens a new connection and reads every row the procedure returns. A
            /// non-null InstanceID is appended to the key, so key "ItemA" with instance 3 becomes
            /// "ItemA_3". A matching AcceleratorCache entry is then invalidated. An error on one
            /// row is traced and the loop moves on, and a connection or query error is traced and
            /// waits for the next interval.
            /// </summary>
            private void PollAndUpdateCache()
            {
                try
                {
                    using (SqlConnection conn = new SqlConnection(this.DSN))
                    {
                        conn.Open();

                        SqlCommand oCommand = new SqlCommand("usp_CacheNotification_sel", conn);
                        oCommand.Parameters.Add(new SqlParameter("@RowVersion", this.CacheRowVersion));
                        oCommand.CommandType = CommandType.StoredProcedure;
                        // Uses the connection timeout, in seconds, as the command timeout too.
                        oCommand.CommandTimeout = conn.ConnectionTimeout;
                        using (SqlDataReader oReader = oCommand.ExecuteReader())
                        {
                            while (oReader.Read())
                            {
                                int keyOrdinal = oReader.GetOrdinal("NotificationKey");
                                int versionOrdinal = oReader.GetOrdinal("RowVersion");
                                int instanceOrdinal = oReader.GetOrdinal("InstanceID");
                                
                                string key = oReader.GetString(keyOrdinal);
                                
                                long instance = -1;
                                if (!oReader.IsDBNull(instanceOrdinal))
                                    instance = oReader.GetInt64(instanceOrdinal);

                                long version = oReader.GetInt64(versionOrdinal);
                                // Raised only for larger values, so rows that arrive out of order
                                // cannot move the high-water mark back.
                                if (version > this.CacheRowVersion)
                                    this.CacheRowVersion = version;

                                ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.medium,
                                    "ServerCache: Received cache update for object '{0}' for customerID '{1}'",
                                    key, this.CustomerID);

                                try
                                {
                                    if (instance != -1)
                                        key = key + "_" + instance.ToString();

                                    ICacheItem item = (ICacheItem)AcceleratorCache.Get(key);
                                    if (item != null)
                                    {
                                        ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.medium,
                                            "ServerCache: object '{0}' for customerID '{1}' found in the cache and invalidated",
                                            key, this.CustomerID);
                                        item.InvalidateCache();
                                    }
                                }
                                catch (Exception ex)
                                {
                                    ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.low,
                                        "ServerCache: Error updating object '{0}' for customerID '{1}': {2}",
                                        key, this.CustomerID, ex);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.low,
                        "ServerCache: Error polling cache for customerID '{0}': {1}",
                        this.CustomerID, ex);
                }
            }

            public void StopPollingThread()
            {
                if (PollingThread != null)
                    PollingThread.Stop();
                PollingThread = null;
            }

            public void StopCheckNotificationThread()
            {
                // Sets the event first, so any caller blocked in NotificationAvaliable is released
                // even if no test ever ran.
                NotificationHasBeenTested.Set();
                if (checkNotificationThread != null)
                    checkNotificationThread.Stop();
                checkNotificationThread = null;
            }

            /// <summary>
            /// The first call schedules CheckNotification every sec seconds, and later calls run it
            /// at once instead of creating a second thread.
            /// </summary>
            public void StartCheckNotificationThread(int sec)
            {
                if (checkNotificationThread == null)
                {
                    checkNotificationThread = new ScheduledThread(new ThreadStart(CheckNotification));
                    checkNotificationThread.RunInterval = TimeSpan.FromSeconds(sec);
                    checkNotificationThread.Start();
                    ATrace.WriteLine(this, (ATraceLevel)ATraceLevelUsed.medium, "SQL notification checking thread started");
                }
                else
                {
                    checkNotificationThread.RunNow();
                }
            }

            /// <summary>
            /// Under LockObject it starts the SqlDependency listener once. It then subscribes a
            /// dependency to a query on a fresh key, updates that key through
            /// usp_CacheNotification_upd, deletes the row, and waits 2 seconds for OnChange. The
            /// subscription must be registered by executing the command before the update, or the
            /// change would not be reported. The outcome is stored in _NotificationAvaliable, and
            /// LogDetails reports any change of state.
            /// </summary>
            public void CheckNotification()
            {
                try
                {
                    lock (LockObject)
                    {
                        if (!NotificationAvaliableStarted)
                        {
                            NotificationAvaliableStarted = StartNotification();
                        }

                        if (NotificationAvaliableStarted)
                        {

                            ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.medium, "ServerCache: Testing Cache SQL Dependencies");

                            // A new GUID on each test keeps test rows apart from real notification
                            // keys and from earlier tests.
                            Guid key = Guid.NewGuid();

                            string SQL = @"select LastChanged, rowversion from dbo.tblCacheNotification where  NotificationKey=@Key";

                            using (TraceTimer TT = new TraceTimer("Testing cache dependencies"))
                            {
                                using (SqlConnection conn = new SqlConnection())
                                {
                                    conn.ConnectionString = DSN;
                                    conn.Open();
                                    using (SqlCommand command = new SqlCommand(SQL, conn))
                                    {
                                        command.Parameters.AddWithValue("@Key", key.ToString());
                                        SqlDependency dependency = new SqlDependency(command);
                                        // A SqlDependency fires at most once, so a new one is
                                        // created on every test.
                                        dependency.OnChange += new OnChangeEventHandler(OnChange);
                                        command.ExecuteNonQuery();
                                    }
                                }

                                // Reset after subscribing and before the update, so only a
                                // notification caused by this update counts.
                                TestNotificationEvent.Reset();
                                using (SqlConnection conn = new SqlConnection(DSN))
                                {
                                    conn.Open();
                                    using (SqlCommand command = new SqlCommand("EXEC usp_CacheNotification_upd @Key=@Key", conn))
                                    {
                                        command.Parameters.AddWithValue("@Key", key.ToString());
                                        command.ExecuteNonQuery();
                                    }
                                }

                                using (SqlConnection conn = new SqlConnection(DSN))
                                {
                                    conn.Open();

                                    // Delete ourselves so the notification table doesn't get too big 
                                    using (SqlCommand command = new SqlCommand("EXEC usp_CacheNotification_del @Key=@Key", conn))
                                    {
                                        command.Parameters.AddWithValue("@Key", key.ToString());
                                        command.ExecuteNonQuery();
                                    }
                                }

                                // If nothing arrives within 2000 ms, notifications are treated as
                                // unavailable until a later test succeeds.
                                if (!TestNotificationEvent.WaitOne(2000, false))
                                {
                                    // we did not receive any notification
                                    LogDetails(false, NotificationAvaliable);

                                    _NotificationAvaliable = false;
                                }
                                else
                                {
                                    LogDetails(true, NotificationAvaliable);

                                    _NotificationAvaliable = true;
                                }
                            }
                        }
                    }
                }
                catch (Exception Exc)
                {
                    ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.low, "ServerCache: SQL Dependencies unavaliable !!! CACHE REFRESH NOTIFICATION WILL NOT BE USE for customerID {0} DNS: {1}",
                        CustomerID, LoggedDSN);
                    ATrace.WriteLine(Exc);
                }
            }

            /// <summary>
            /// Blocks until NotificationHasBeenTested is set. It returns true only if the listener
            /// started and the last test or OnChange reported success.
            /// </summary>
            public bool NotificationAvaliable
            {
                get
                {
                    // wait for notification to be tested
                    NotificationHasBeenTested.WaitOne();
                    return NotificationAvaliableStarted && _NotificationAvaliable;
                }
            }

            /// <summary>
            /// Reports changes of state, not every check. Available to unavailable raises warning
            /// 1400, and unavailable to available raises information 1401. Repeated results of
            /// either kind are only traced.
            /// </summary>
            private void LogDetails(bool NewState, bool OldState)
            {
                if (!NewState)
                {
                    if (OldState)
                    {
                        AcceleratorEvent.LogWarning("Server Cache",
                            "The SQL Dependencies are unavailable.\r\nThe refresh of the data for the client applications may be delayed\r\nDNS: " + LoggedDSN, false, 1400);
                    }

                    ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.low,
                        "ServerCache: SQL Dependencies unavaliable !!! CACHE REFRESH NOTIFICATION WILL NOT BE USE for customerID {0} DNS: {1}",
                        CustomerID, LoggedDSN);
                }
                else
                {
                    if (!OldState)
                    {
                        ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.low,
                            "ServerCache: SQL Dependencies OK for customerID {0} DNS: {1}",
                            CustomerID, LoggedDSN);
                        AcceleratorEvent.LogInformation("The SQL Dependencies are available.\r\nThe refresh of the data for the client applications will be restored to normal.\r\nDNS: " + LoggedDSN,1401);
                    }
                    else
                    {
                        ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.medium,
                            "ServerCache: SQL Dependencies OK for customerID {0} DNS: {1}",
                            CustomerID, LoggedDSN);
                    }
                }
            }

            /// <summary>
            /// Unsubscribes, since the dependency will not fire again, and signals the waiting
            /// test. Info Invalid means the query could not be subscribed, so only that value marks
            /// notifications as unavailable. Any other value counts as working.
            /// </summary>
            private void OnChange(object sender, SqlNotificationEventArgs e)
            {
                ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.medium, string.Format("ServerCache: Notification received:\r\nInfo: {0}\r\nSource: {1}\r\nType: {2}", e.Info, e.Source, e.Type));

                SqlDependency dependency = (SqlDependency)sender;
                dependency.OnChange -= new OnChangeEventHandler(OnChange);

                TestNotificationEvent.Set();
                bool NewState = (e.Info != SqlNotificationInfo.Invalid);
                LogDetails(NewState, NotificationAvaliable);
                _NotificationAvaliable = NewState;
            }

            /// <summary>
            /// SqlDependency.Start opens the notification listener for this connection string. The
            /// tested event is set whether it succeeds or not, so NotificationAvaliable cannot
            /// block on a failed start.
            /// </summary>
            private bool StartNotification()
            {
                bool Res = false;
                try
                {
                    ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.medium, "ServerCache: Starting the Cache Dependencies for customerID= {1} on {0}",
                        LoggedDSN, CustomerID);

                    SqlDependency.Start(DSN);

                    ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.medium, "ServerCache: Cache Dependencies started for customerID= {1} on {0}",
                        LoggedDSN, CustomerID);

                    Res = true;
                }
                catch (Exception Exc)
                {
                    ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.low,
                        "ServerCache: Failed to start notification for customerID= {1} !!! CACHE REFRESH NOTIFICATION WILL NOT BE USE: {0}",
                        Exc.Message, CustomerID);
                }

                NotificationHasBeenTested.Set();

                return Res;
            }

            private void StartSQLDependency()
            {
                // The checking thread runs only inside the service and for customer IDs above 0,
                // and it checks every 120 seconds.
                if (sm_bInAcceleratorService && CustomerID > 0)
                {
                    StartCheckNotificationThread(120);
                }
                else
                {
                    ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.low, "ServerCache: SQL Dependencies unavaliable for Customer {0} on {1} ",
                        CustomerID, LoggedDSN);
                }
            }

            public void StopSQLDependency()
            {
                // Stops the checking thread first, which releases the tested event so the
                // NotificationAvaliable read below cannot block. The listener is stopped only if
                // it is both started and currently reported as working.
                lock (LockObject)
                {
                    StopCheckNotificationThread();
                    if (sm_bInAcceleratorService && NotificationAvaliable)
                    {
                        try
                        {
                            ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.medium, "ServerCache: Stoping the Cache Dependencies for Customer {1} on {0}", LoggedDSN, CustomerID);

                            SqlDependency.Stop(DSN);
                            NotificationAvaliableStarted = false;

                            ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.medium, "ServerCache: Cache Dependencies stopped for Customer {1} on {0}", LoggedDSN, CustomerID);
                        }
                        catch (Exception Exc)
                        {
                            ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.low, "ServerCache: Filed to stopped Cache Dependencies for Customer {2} {0}: {1}\r\n", LoggedDSN, Exc.Message, CustomerID);
                        }
                    }
                }
            }

            private bool LoadCachePolicy()
            {
                // Uses double-checked locking on LockObject so the policies load once. They are
                // loaded only in the service process, and the XML from AppConfig.CachingPolicies
                // is read only for IDs above 0. If no Policies row results, one row with the
                // schema's default values is added, so Rows[0] always exists for the fallback in
                // GetCachingPolicyFor.
                if (TheCachePolicies == null)
                {
                    lock (LockObject)
                    {
                        if (TheCachePolicies != null)
                        {
                            return true;
                        }

                        if (sm_bInAcceleratorService)
                        {
                            TheCachePolicies = new CachePolicies();

                            if (CustomerID > 0)
                            {
                                try
                                {
                                    TheCachePolicies.ReadXml(new StringReader(AppConfig.CachingPolicies));
                                }
                                catch (Exception ex)
                                {
                                    ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.medium, "ServerCache: failed to load default Cache policies: {0}", ex.Message);
                                }
                            }

                            if (TheCachePolicies.Policies.Rows.Count == 0)
                            {
                                ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.medium, "ServerCache: Create default Cache policies");

                                CachePolicies.PoliciesRow newRow = TheCachePolicies.Policies.NewPoliciesRow();
                                TheCachePolicies.Policies.AddPoliciesRow(newRow);
                            }
                            else
                            {
                                ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.medium, "ServerCache: Default Cache policies loaded");
                            }
                        }
                    }
                }
                return (TheCachePolicies != null);
            }

            /// <summary>
            /// Returns the same object for a given key for the lifetime of this cache, so callers
            /// can lock on it to serialise work on one cache key per customer. The check is
            /// repeated under locallock so that two threads missing together still create only one
            /// lock.
            /// </summary>
            public object GetCustomerObjectLock(string CacheKey)
            {
                if (Locks.Contains(CacheKey))
                {
                    return Locks[CacheKey];
                }

                lock (locallock)
                {
                    if (Locks.Contains(CacheKey))
                    {
                        return Locks[CacheKey];
                    }

                    object newLock = new object();
                    Locks.Add(CacheKey, newLock);

                    return newLock;
                }
            }

            public int GetCachingPolicyForAsInt(string CacheKey, string CachingProperty, int defaultVal)
            {
                // Convert.ToInt32 throws on a non-numeric policy value, and that exception is not
                // caught here. A value of "10" gives 10.
                return Convert.ToInt32(GetCachingPolicyFor(CacheKey, CachingProperty, defaultVal.ToString()));
            }

            public bool GetCachingPolicyForAsBool(string CacheKey, string CachingProperty, bool defaultVal)
            {
                // The comparison ignores case and surrounding spaces: "True", "1" and "on" give
                // true, while anything else, such as "yes", gives false. bool.ToString produces
                // "True", so the default round-trips.
                string val = GetCachingPolicyFor(CacheKey, CachingProperty, defaultVal.ToString()).ToLower().Trim();

                return (val == "true" || val == "1" || val == "on");
            }

            /// <summary>
            /// Looks first for a Policy row matching CacheKey and its column. An empty value there
            /// falls back to row 0 of Policies, and an empty result falls back to defaultVal. A
            /// missing column, or policies that were never loaded, throws inside the try block and
            /// also returns defaultVal.
            /// </summary>
            public string GetCachingPolicyFor(string CacheKey, string CachingProperty, string defaultVal)
            {
                try
                {
                    String value = "";

                    CachePolicies.PolicyRow customPolicy = TheCachePolicies.Policy.FindByKey(CacheKey);

                    if (customPolicy == null)
                    {
                        value = TheCachePolicies.Policies.Rows[0][CachingProperty].ToString();
                    }
                    else
                    {
                        value = customPolicy[CachingProperty].ToString();

                        if (String.IsNullOrEmpty(value))
                        {
                            value = TheCachePolicies.Policies.Rows[0][CachingProperty].ToString();
                        }
                    }

                    if (String.IsNullOrEmpty(value))
                    {
                        return defaultVal;
                    }

                    return value;
                }
                catch (Exception exc)
                {
                    ATrace.WriteLine(exc);
                    return defaultVal;
                }
            }

        }

        /// <summary>
        /// Looks up the cache for the calling thread's CustomerID, creating it on first use. The
        /// check is repeated under CustomerCacheLock so that one customer never gets two caches.
        /// Each read of CustomerID resolves the thread context again. IDs 0 and -1 also get their
        /// own caches, which have an empty DSN and no refresh thread.
        /// </summary>
        static private CustomerCache GetCustomerCache()
        {
            if (CustomerCacheCollection.Contains(CustomerID))
            {
                return (CustomerCache)CustomerCacheCollection[CustomerID];
            }
            else
            {
                lock (CustomerCacheLock)
                {
                    if (CustomerCacheCollection.Contains(CustomerID))
                    {
                        return (CustomerCache)CustomerCacheCollection[CustomerID];
                    }
                    else
                    {
                        ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.medium, "ServerCache Creating Cache information for customer: {0}", CustomerID);
                        TasksModuleInfo.CustomerCache newScacheCus = new TasksModuleInfo.CustomerCache(CustomerID);

                        CustomerCacheCollection.Add(CustomerID, newScacheCus);
                        return newScacheCus;
                    }
                }
            }
        }

        public static bool CacheNotificationAvaliable
        {
            get
            {
                // Short-circuits in polling mode, so NotificationAvaliable, which can block, is
                // read only in notification mode.
                return (!GetCustomerCache().UsePolling && GetCustomerCache().NotificationAvaliable);
            }
        }

        public static bool UsePolling
        {
            get
            {
                return GetCustomerCache().UsePolling;
            }
        }

        public static void StopSQLDependency()
        {
            // Only the service process starts dependencies, so outside it this does nothing.
            // Inside it, every customer's cache is asked to stop its listener.
            if (sm_bInAcceleratorService && (CustomerCacheCollection != null))
            {
                ATrace.WriteLine((ATraceLevel)ATraceLevelUsed.medium, "ServerCache: Stopping SQL Cache Notification");

                foreach (CustomerCache item in CustomerCacheCollection.Values)
                {
                    item.StopSQLDependency();
                }
            }
        }


        public static object GetCustomerObjectLock(string CacheKey)
        {
            // Each static wrapper below resolves the calling thread's customer first, so the same
            // cache key gives different lock objects and policies for different customers.
            return GetCustomerCache().GetCustomerObjectLock(CacheKey);
        }

        public static int GetCachingPolicyForAsInt(string CacheKey, string CachingProperty, int defaultVal)
        {
            return GetCustomerCache().GetCachingPolicyForAsInt(CacheKey, CachingProperty, defaultVal);
        }

        public static bool GetCachingPolicyForAsBool(string CacheKey, string CachingProperty, bool defaultVal)
        {
            return GetCustomerCache().GetCachingPolicyForAsBool(CacheKey, CachingProperty, defaultVal);
        }

        public static string GetCachingPolicyFor(string CacheKey, string CachingProperty, string defaultVal)
        {
            return GetCustomerCache().GetCachingPolicyFor(CacheKey, CachingProperty, defaultVal);
        }
        #endregion


        /// <summary>
        /// Use to determine if the AcceleratorService is running
        /// </summary>
        static bool sm_bInAcceleratorService = (Assembly.GetEntryAssembly() != null) && (Assembly.GetEntryAssembly().CodeBase.ToLower().Contains("acceleratorservice"));

    }

}
