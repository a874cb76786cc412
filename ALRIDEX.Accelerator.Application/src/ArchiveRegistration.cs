using System;
using System.Collections.Generic;
using System.Threading;
using System.Xml;
using System.Data;

using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Messages;
using System.Text;
using EventMessageID = ALRIDEX.Accelerator.Messages.Resources.EventMessageID;
namespace ALRIDEX.Accelerator.Application
{
    /// <summary>Handle EV Archive registration</summary>
    public class ArchiveRegistration
    {
        
        #region Private Constructors

        /// <summary>Handle EV Archive registration</summary>
        ///<param name="EV_Interface">Interface to the External call to EV</params>
        ///<param name="databaseInterface">Interface to the database</params>
        public ArchiveRegistration(IArchiveRegistrationEV EV_Interface, IArchiveRegistrationDatabase databaseInterface)
        {
            this.EVInterface = EV_Interface;
            this.DatabaseInterface = databaseInterface;
        }

        #endregion  
        #region Public Declarations

        #region Constructors

        public ArchiveRegistration()
        {
        }

        #endregion

        #region Properties

        private RegistrationStart registrationStartCallBack;
        ///<summary>CallBack fire when the Registration event started</summary>
        public RegistrationStart RegistrationStartCallBack
        {
            get { return registrationStartCallBack; }
            set { registrationStartCallBack = value; }
        }

        private RegistrationEnd registrationEndCallBack;
        ///<summary>CallBack fire when the Registration event ended</summary>
        public RegistrationEnd RegistrationEndCallBack
        {
            get { return registrationEndCallBack; }
            set { registrationEndCallBack = value; }
        }


        private int archiveRegistrationServiceStartsWaitMinutes;
        ///<summary>When the service start, how the registration thread will wait for before running the registration, used to let the Catalog, Customer, Vols and Storage Sync run first if they are enabled</summary>
        ///<returns>Number of minutes to wait</returns>
        ///<value>Minutes to wait, after the service start, before starting the registration process</value>
        ///Demo values:
        ///- 10 Minutes: The registration thread, after the service start, will wait for 10 minutes before running for the first time
        ///- 0 Minutes: The registration thread, after the service start, will run for the first time immediately
        public int ArchiveRegistrationServiceStartsWaitMinutes
        {
            get { return archiveRegistrationServiceStartsWaitMinutes; }
            set { archiveRegistrationServiceStartsWaitMinutes = value; }
        }

        private int archiveRegistrationThreadCheckingPeriodMinutes = 60;
        ///<summary>How often the archive registration the service will check if there are archive registration requests to be processed</summary>
        ///<returns>Number of minutes</returns>
        ///<value>Number of minutes</value>
        ///Demo values:
        ///- 60 Minutes: The registration thread, every time after the registration thread finishes, will re-check archive registration after another 60 minutes
        ///- 0 Minutes: The registration thread, every time after the registration thread finishes, will re-check archive registration immediately
        public int ArchiveRegistrationThreadCheckingPeriodMinutes
        {
            get { return archiveRegistrationThreadCheckingPeriodMinutes; }
            set { archiveRegistrationThreadCheckingPeriodMinutes = value; }
        }


        private int archiveRegistrationBatchSize = 1000;
        ///<summary>How many Archive need to be register in one batch</summary>
        ///<returns>Number of Archive</returns>
        ///<value>Number of Archive</value>
        ///Demo values:
        ///- 1000 Archive: The registration thread will register the first 1000 archive that are flag as needed registration and wait for them to be register, then move on to the next 1000 and so on.
        ///- 0 Archive: The registration thread will register in one batch all the archive that are flag as needed registration 
        public int ArchiveRegistrationBatchSize
        {
            get { return archiveRegistrationBatchSize; }
            set { archiveRegistrationBatchSize = value; }
        }

        private int minimunPeriodBetweenTwoRegistration = 10;
        ///<summary>Minimum period between 2 registration</summary>
        ///<returns>Number of Seconds</returns>
        ///<value>Number of Seconds</value>
        ///Demo values:
        ///- 10 Seconds: if the registration run, then 2 seconds later the Catalog Update call a registration, the registration will be skip as it has been done less than 10 seconds ago
        public int MinimunPeriodBetweenTwoRegistrationSecond
        {
            get { return minimunPeriodBetweenTwoRegistration; }
            set { minimunPeriodBetweenTwoRegistration = value; }
        }


        private IArchiveRegistrationDatabase databaseInterface = new ArchiveRegistrationDatabase();
        public IArchiveRegistrationDatabase DatabaseInterface
        {
            get { return databaseInterface; }
            set { databaseInterface = value; }
        }


        private IArchiveRegistrationEV EV_Interface = new ArchiveRegistrationEV();
        public IArchiveRegistrationEV EVInterface
        {
            get { return EV_Interface; }
            set { EV_Interface = value; }
        }

        ///<summary>ID of this registration consumer</summary>
        public Guid ConsumerGuid
        {
            get { return GetConsumerGuid(); }
        }

        #endregion

        #region Methods

        /// <summary>Start the Archive Registration Background thread</summary> 
        public void Start()
        {
            Start(null);
        }

        /// <summary>Start the Archive Registration Background thread</summary>
        ///<param name="StopEvent">Event signaled when the process needs to be stopped</params>
        public void Start(ManualResetEvent StopEvent)
        {
            // Messages to put in the trace file
            #region Trace

            ATrace.WriteLine(ATraceLevel.Medium, "ArchiveRegistration: Starting the Archive Registration Thread with the following settings:" +
                                                        "\r\n\t- After the service starts, wait {0} minutes before starting the registration task" +
                                                        "\r\n\t- Check for registration work every {1} minutes" +
                                                        "\r\n\t- Archive Registration batch size: {2}" +
                                                        "\r\n\t- Wait at least {3} seconds between two registration runs" +
                                                        "\r\n- Consumer ID is {4}",
                                                           ArchiveRegistrationServiceStartsWaitMinutes,
                                                           ArchiveRegistrationThreadCheckingPeriodMinutes,
                                                           ArchiveRegistrationBatchSize,
                                                           MinimunPeriodBetweenTwoRegistrationSecond,
                                                           ConsumerGuid);
            #endregion

            // This check is unlocked and fast. It is repeated inside the lock below because
            // another caller may have started the thread in the meantime.
            if (AlreadyRunning == true)
            {
                throw new AcceleratorExceptionBase(Resources.EventMessageText(EventMessageID.ArchiveRegistrationAlreadyRunning));
            }

            // The thread field is cleared here, so the null checks that follow always pass; the
            // actual guard is AlreadyRunning.
            ArchiveRegistrationThread = null;

            //lock the archive registration syn process methods to make 
            // sure only new thread is ever running
            if (ArchiveRegistrationThread == null)
            {
                lock (typeof(ArchiveRegistration))
                {
                    if (AlreadyRunning == true)
                    {
                        throw new AcceleratorExceptionBase(Resources.EventMessageText(EventMessageID.ArchiveRegistrationAlreadyRunning));
                    }
                    else
                    {
                        if (ArchiveRegistrationThread == null)
                        {
                            // The start-up wait happens only once per instance, on the background
                            // thread, so this call does not block on it.

                            // Create a default as needed to avoid null. This should not occur
                            if (StopEvent == null)
                            {
                                // A private event means only Stop can end the loop when the caller
                                // passes no event.
                                StopEvent = new ManualResetEvent(false);
                            }

                            stopEvent = StopEvent;

                            ArchiveRegistrationThread = ThreadUtils.GetNewThread(new ThreadStart(this.DoArchiveRegistrationWorkThread), "Archive Registration",
                                                                                ApartmentState.STA, ThreadPriority.Lowest, true);
                            ArchiveRegistrationThread.Start();

                            // The static flag is set only after the thread has started. The worker
                            // clears it when it exits, and so does Stop.
                            AlreadyRunning = true;
                        }
                    }
                }
            }
        }


        /// <summary> Stop the Archive Registration Background thread</summary>
        public void Stop()
        {
            if (stopEvent != null && ArchiveRegistrationThread != null && ArchiveRegistrationThread.IsAlive == true)
            {
                stopEvent.Set();
                // This waits one second for shutdown, and the last argument is passed as true
                // before the fields are cleared.
                ThreadUtils.WaitForThreadShutdown(ArchiveRegistrationThread, TimeSpan.FromSeconds(1), true);
                AlreadyRunning = false;
                ArchiveRegistrationThread = null;
            }
        }

        /// <summary>Check if the Archive Registration Background thread is alive</summary>
        public bool IsBackgroundThreadAlive
        {
            get { return (ArchiveRegistrationThread != null && ArchiveRegistrationThread.IsAlive); }
        }

        /// <summary>check if it's already running.</summary>
        public static bool AlreadyRunning;


        /// <summary>
        /// Force the Archive Registration Background thread to do a run even if it's currently waiting 
        /// for a timer to go off
        /// </summary>
        public void ForceArchiveRegistration()
        {
            // When the worker is alive, the request only wakes it. Otherwise the run happens on
            // the caller's thread and may throw to the caller.
            if(ArchiveRegistrationThread != null && ArchiveRegistrationThread.IsAlive == true)
            {
                // This wakes the WaitAny in the worker loop before its timeout. The flag is reset
                // after each run, so a trigger that arrives during a run is lost.
                TriggerArchiveRegistration.Set();
                return;
            }
            DoArchiveRegistration();
        }
        #endregion

        #region Properties

        /// <summary> is checking for arvhive registration is running</summary>
        ///<returns>Rue/False</returns>
        public bool IsRunning
        {
            get { return Running; }
        }

        #endregion

        #endregion

        #region Private Declarations

        #region Constants

        #endregion
        #region Member Variables

        private Thread ArchiveRegistrationThread;
        private ManualResetEvent stopEvent;
        private bool doneStartPause;
        private ManualResetEvent TriggerArchiveRegistration = new ManualResetEvent(false);
        private Guid consumerID;
        private bool consumerIDInitialized;
        private DateTime LastArchiveRegistration = DateTime.MinValue;
        #endregion


        #region Enums
        private enum RegistrationCommand { Add = 1, Remove = 2 };
        /// <summary>Delegate for the Start Registration Event</summary> 
        public delegate void RegistrationStart();
        /// <summary>Delegate for the End Registration Event</summary> 
        public delegate void RegistrationEnd();
        #endregion

        #region Properties

        #endregion

        #region Methods
        /// <summary>
        /// Function that will be called from a separate thread
        /// When it starts.  It will do the registration process
        /// </summary>
        private void DoArchiveRegistrationWorkThread()
        {
            Boolean Failed = false;
            Exception FailedException = null;

            try
            {
                ATrace.WriteLine(ATraceLevel.Medium, "ArchiveRegistration: Starting Archive Registration thread");

                int waitReturn = WaitHandle.WaitTimeout;
                // Wait on the stop event for the timeout (which we
                // now control) or a request to "hurry up" and do
                // a sync NOW!
                WaitHandle[] events = new WaitHandle[] { stopEvent, TriggerArchiveRegistration };

                if (doneStartPause == false)
                {
                    waitReturn = WaitHandle.WaitAny(events, TimeSpan.FromMinutes(ArchiveRegistrationServiceStartsWaitMinutes), false);
                    doneStartPause = true;
                }

            
                // This is the work loop, we will wait until we are told to stop
                do
                {
                    if (waitReturn == 0)
                    {
                        break;
                    }

                    // Register the archives
                    try
                    {
                        Failed = false;
                        // Failures are caught per run so the loop carries on to the next period.
                        DoArchiveRegistration();
                    }
                    catch (Exception e)
                    {
                        FailedException = e;
                        // Failed is cleared before each run, so only the run that failed is logged.
                        Failed = true;
                    }

                    // Check if we should abandon remainder of timer wait because of
                    // a soft kick.
                    TriggerArchiveRegistration.Reset();

                    // Check for failure or abort.
                    if (Failed == true)
                    {
                        ATrace.WriteLine(ATraceLevel.Error, "ArchiveRegistration: Error: {0}", FailedException.Message);

                        AcceleratorEvent.LogError(EventMessageID.ArchiveRegistrationFailed,
                                                    FailedException);
                    }

                    ATrace.WriteLine(ATraceLevel.Medium, "ArchiveRegistration: End Archive Registration: Next run " + DateTime.Now.AddMinutes(ArchiveRegistrationThreadCheckingPeriodMinutes).ToLongTimeString());

                    // Sleep here for the specified number of minutes... Check for the
                    // event to be signalled also
                    waitReturn = WaitHandle.WaitAny(events, TimeSpan.FromMinutes(ArchiveRegistrationThreadCheckingPeriodMinutes), false);
                }
                while (waitReturn != 0);  // 0 is the return of the ALRIDEXStopEvent object.
            }
            catch (ThreadAbortException threadabort)
            {
                ATrace.WriteLine(ATraceLevel.Error, "ArchiveRegistration: Thread aborted: {0}", threadabort.Message);
                String temp = threadabort.Message;
                // ResetAbort stops the abort from being rethrown, so the method goes on to clear
                // AlreadyRunning.
                Thread.ResetAbort();
            }
            catch (Exception e)
            {
                ATrace.WriteLine(ATraceLevel.Error, "ArchiveRegistration: Error: {0}", e.Message);

                AcceleratorEvent.LogError(EventMessageID.ArchiveRegistrationFailed,
                                            e);
            }

            ATrace.WriteLine(ATraceLevel.Medium, "ArchiveRegistration: Stopping Customer Synchronisation thread");

            AlreadyRunning = false;
        }

        private Guid GetConsumerGuid()
        {
            try
            {
                // The ID is fetched from the database once and cached. If the fetch throws, the
                // flag stays false and the next call tries again.
                if (consumerIDInitialized == false)
                {
                    consumerID = DatabaseInterface.GetConsumnerID();
                    consumerIDInitialized = true;
                }
            }
            catch 
            { 
                throw;
            }

            return consumerID;
        }

        private bool Running = false;

        /// <summary>
        /// will ask EV for the list of Archive that need to be registered in order for the archive to
        /// appear in the accelerator client.
        /// Then it will call EV and ask EV to register those archives.
        /// and will inform the database about that.
        /// </summary>
        private void DoArchiveRegistration()
        {
            ATrace.WriteLine(ATraceLevel.Medium,  "ArchiveRegistration: Start Archive Registration with the following settings:" +
                                                        "\r\n\t- Batch size:{0}" +
                                                        "\r\n\t- Consumer ID: {1}",
                                                           ArchiveRegistrationBatchSize,
                                                           GetConsumerGuid());

            Running = true;
            // Callback failures are logged and swallowed so that a bad subscriber cannot stop the
            // run.
            try { if (RegistrationStartCallBack != null) RegistrationStartCallBack(); }
            catch { ATrace.WriteLine(ATraceLevel.Medium, "ArchiveRegistration: Failed to call the Start CallBack"); }

            try
            {
                // This locks on the type, so it serialises runs across all instances. It also
                // blocks the Start path, which takes the same lock.
                lock (typeof(ArchiveRegistration))
                {
                    // A run goes ahead if the throttle is 0 or less, if nothing has run yet, or if
                    // the last run is older than the throttle. For example, with 10 seconds and a
                    // last run at 12:00:00 UTC, a call at 12:00:05 is skipped and a call at
                    // 12:00:11 goes ahead.
                    if (MinimunPeriodBetweenTwoRegistrationSecond <= 0 || 
                        EVTimeZone.IsMinDate(LastArchiveRegistration) ||
                        LastArchiveRegistration.AddSeconds(MinimunPeriodBetweenTwoRegistrationSecond).CompareTo(DateTime.UtcNow) < 0)
                    {

                        using (TraceTimer LogTime = new TraceTimer("ArchiveRegistration: Archive Registration Overall process"))
                        {
                            // Get the list of Vault that are register  
                            #region Get List of Archive that need to be registered or remove.

                            ArchiveRegistrationDS ArchiveToUpdateDS = DatabaseInterface.GetArchivesToUpdate();

                            if (ArchiveToUpdateDS == null || ArchiveToUpdateDS.Archive.Rows.Count == 0)
                            {
                                ATrace.WriteLine(ATraceLevel.Medium, "ArchiveRegistration: No archives to update");
                            }
                            else
                            {
                                ATrace.WriteLine(ATraceLevel.Medium, "ArchiveRegistration: Need to update {0} archives", ArchiveToUpdateDS.Archive.Rows.Count);

                                #endregion

                                Guid MyConsumnerID = GetConsumerGuid(); //common for register/unregister/in between

                                // Adds are sent before removes, and both use the same consumer ID.
                                UpdateArchiveRegistrationInEV(ArchiveToUpdateDS, MyConsumnerID, RegistrationCommand.Add);
                                UpdateArchiveRegistrationInEV(ArchiveToUpdateDS, MyConsumnerID, RegistrationCommand.Remove);
                            }
                        }
                        // This is set even when there was nothing to update, so an empty run also
                        // starts the throttle window. A run that throws never reaches this line,
                        // so a retry is not throttled.
                        LastArchiveRegistration = DateTime.UtcNow;
                    }
                    else
                    {
                        ATrace.WriteLine(ATraceLevel.High, "ArchiveRegistration: the Archive Registration ran less than {0} second ago, request to re-registered will be ignored", this.MinimunPeriodBetweenTwoRegistrationSecond);
                    }
                }
            }
            catch
            {
                ATrace.WriteLine(ATraceLevel.Medium, "ArchiveRegistration: Archive Registration failed");
                throw;
            }

            // If the run throws, the rethrow above means Running stays true and the end callback
            // is not called.
            Running = false;
            try { if (RegistrationEndCallBack != null) RegistrationEndCallBack(); }
            catch { ATrace.WriteLine(ATraceLevel.Medium, "ArchiveRegistration: Failed to call the Start CallBack"); }
            
            ATrace.WriteLine(ATraceLevel.Medium, "ArchiveRegistration: End Archive Registration");
        }

        

        /// <summary>
        /// Update the Archive registration (add/remove) in EV for a Directory Server
        /// 
        /// Call the get archive lists one directory server at the time and with a restricted list of records to minimise the 
        /// data transfered by the stored procedure and the memory footprint.
        /// </summary>
        ///<remarks>
        ///We not not assume anything about the list of Archive that had been pass in
        ///so we will sorted the list per Directory Server and commit a separate registration per Directory Server
        ///</remarks>
        ///<param name="aArchiveRegistrationDS">DataSet containing list of Archive required to be processed</params>
        ///<param name="ConsumnerID">ID generated by this process to identify the caller</params>
        ///<param name="command">Add/Remove</params>

        private void UpdateArchiveRegistrationInEV(ArchiveRegistrationDS aArchiveRegistrationDS, Guid ConsumnerID, RegistrationCommand command)
        {
            // This starts as an empty string so that the first row always counts as a change of
            // server.
            string CurrentDirectoryServer = "";
            List<ArchiveRegistrationDS.ArchiveRow> Archives = new List<ArchiveRegistrationDS.ArchiveRow>();

            bool EV_Unavailable = false;

            // The filter chooses NeedToBeRegistered = 1 for Add and 0 for Remove, so the two calls
            // from DoArchiveRegistration split the same data set without overlapping.
            foreach (DataRow row in aArchiveRegistrationDS.Archive.Select(string.Format("NeedToBeRegistered = {0}", 
                                                                            (command == RegistrationCommand.Add?      "1" : "0")),
                                                                            "DirectoryServer"))
            {
                ArchiveRegistrationDS.ArchiveRow Archive = (ArchiveRegistrationDS.ArchiveRow)row;

                // The Select call sorts by DirectoryServer, so rows for one server come in a
                // single run. A change of server closes the previous server's batch and checks
                // once whether the new one is available.
                if (CurrentDirectoryServer != Archive.DirectoryServer)
                {
                    //reset the flag for the new directory server.
                    EV_Unavailable = false;


                    if (Archives.Count > 0)
                    {
                        // The batch is committed under the server name it was built for, before
                        // CurrentDirectoryServer moves on to the new server.
                        CommitRegistration(CurrentDirectoryServer, consumerID, Archives, command);
                        Archives.Clear();
                    }
                    CurrentDirectoryServer = Archive.DirectoryServer;

                    if(!EVInterface.IsDirectoryAvailable(Archive.DirectoryServer))
                    {
                        // EV is not available, start writing to log and preparing for skip archive registration call for this DC,
                        // and continue with next DC available
                        EV_Unavailable = true;
                        ATrace.WriteLine(ATraceLevel.High, "ArchiveRegistration: The EV Directory service on '{0}' is not responding at the moment, registration for this site will be postpone until the next Archive registration run.", Archive.DirectoryServer);
                    }
                }

                // This check runs before the current row is added, so a batch holds exactly
                // ArchiveRegistrationBatchSize rows when it is committed. For example, with a size
                // of 1000 and 2500 rows on one server, it commits 1000, then 1000, then 500 after
                // the loop. A size of 0 or less turns batching off, so each server is sent in one
                // call.
                if (ArchiveRegistrationBatchSize > 0 && Archives.Count >= ArchiveRegistrationBatchSize)
                {
                    CommitRegistration(CurrentDirectoryServer, consumerID, Archives, command);
                    Archives.Clear();
                }

                // Rows for a server that did not answer are dropped, not queued. They keep their
                // flag in the database and are fetched again on the next run.
                if (!EV_Unavailable)
                {
                    Archives.Add(Archive);
                }
            }

            // This flushes the last partial batch. If the set held no rows for this command,
            // Archives is empty and nothing is sent.
            if (Archives.Count > 0)
            {
                CommitRegistration(CurrentDirectoryServer, consumerID, Archives, command);
                Archives.Clear();
            }
        }

        /// <summary>
        /// Called from UpdateArchiveRegistration to commit the update on the Directory Server
        /// </summary>
        ///<param name="DirectoryServer">Directory Serve to be update</params>
        ///<param name="ConsumerID">ID of this update consumer</params>
        ///<param name="Archives">List of Archive to be updated</params>
        ///<param name="command">Add/Remove</params>
        private void CommitRegistration(string DirectoryServer, Guid ConsumerID, List<ArchiveRegistrationDS.ArchiveRow> Archives, RegistrationCommand command)
        {
            StringBuilder XML = new StringBuilder(
                string.Format(
                    "<VaultRegistrations><Archives ConsumerName=\"{0}\">",
                    XMLHelper.XMLEncode(DatabaseInterface.GetConsumnerName())));

            //The XML should mirror the order of the Archives row
            //please make sure tp check the returned XML below on the ALRIDEXVaultEntryID and alriDexVaultID
            foreach (ArchiveRegistrationDS.ArchiveRow CurentArchive in Archives)
            {
                // Status is sent as "0x0" for every archive. The reply is matched by VaultEntryID
                // further down.
                XML.AppendFormat("<Archive VaultEntryID=\"{0}\" Status=\"0x0\" />", CurentArchive.ALRIDEXVaultEntryID);
            }
            XML.Append("</Archives></VaultRegistrations>");
            {
                string XMLstr = XML.ToString();

                ATrace.WriteLine(ATraceLevel.Medium, "ArchiveRegistration: Sending XML To EV\r\n\t- Directory: {0}\r\n\t- ConsumerID: {1}\r\n\t- Number of Archives:{2}\r\n\t- Command:{3}\r\n\t- XML:{4} ",
                                                             DirectoryServer,
                                                             consumerID,
                                                             Archives.Count,
                                                             command.ToString(),
                                                             XMLstr);

                try
                {
                    string retXML = "";

                    if (command == RegistrationCommand.Add)
                    {
                        retXML = EVInterface.AddArchiveInterest(DirectoryServer, ConsumerID, XMLstr);
                    }
                    else
                    {
                        retXML = EVInterface.RemoveArchiveInterest(DirectoryServer, ConsumerID, XMLstr);
                    }
                    ArchiveRegistrationDS RegistrationResult = new ArchiveRegistrationDS();

                    ATrace.WriteLine(ATraceLevel.Medium, "ArchiveRegistration: Receiving XML From EV XML:{0} ", retXML);

                    XmlDocument Resultxml = new XmlDocument();
                    Resultxml.LoadXml(retXML);
                    // Nodes are read only at this path. A reply in any other shape yields no rows,
                    // so nothing is marked as done.
                    XmlNodeList nodesres = Resultxml.SelectNodes("/EnterpriseVault/Archives/Archive");

                    // foreach returned XML result 
                    foreach (XmlNode nodeArchive in nodesres)
                    {
                        // These attributes are read without a null check, so a node missing either
                        // one throws and lands in the catch below. The whole batch is then left
                        // unrecorded.
                        string Status = nodeArchive.Attributes["Status"].Value;
                        string ALRIDEXVaultID = nodeArchive.Attributes["VaultEntryID"].Value;

                        if (!String.IsNullOrEmpty(Status))
                        {
                            // Only the statuses "0" and "0x0" count as success; on Remove,
                            // "-1073471078" is also accepted. Only these rows are copied into the
                            // result set, so only they are written back to the database as done.
                            // Every other status is logged and left out, so that archive is picked
                            // up again on the next run.
                            if (nodeArchive.Attributes["Status"].Value == "0" ||
                                nodeArchive.Attributes["Status"].Value.ToLower() == "0x0" ||
                                (command == RegistrationCommand.Remove && (nodeArchive.Attributes["Status"].Value.ToLower() == "-1073471078"))
                                )
                            {
                                // Each returned node is matched back to the sent rows by
                                // VaultEntryID, not by its position in the reply. The order of the
                                // reply therefore doesn't matter, but an ID that was never sent is
                                // logged as not found and is not recorded.
                                ArchiveRegistrationDS.ArchiveRow foundRow = Archives.Find(delegate(ArchiveRegistrationDS.ArchiveRow P)
                                                                                            { return P.ALRIDEXVaultEntryID == ALRIDEXVaultID; }
                                                                                     );
                                if (foundRow != null)
                                {
                                    RegistrationResult.Archive.ImportRow(foundRow);
                                }
                                else
                                {
                                    //might be a programming error
                                    ATrace.WriteLine(ATraceLevel.Error, "ArchiveRegistration: Archive not found in original registration list: {0}", ALRIDEXVaultID, Status);
                                    AcceleratorEvent.LogError( EventMessageID.ArchiveRegistrationArchiveNotFoundInOriginalList, ALRIDEXVaultID, Status);
                                }
                            }
                            else
                            {
                                ATrace.WriteLine(ATraceLevel.Error, "ArchiveRegistration: Archive '{0}' failed to registered error code: {1}", ALRIDEXVaultID, nodeArchive.Attributes["Status"].Value);
                                AcceleratorEvent.LogWarning(EventMessageID.ArchiveRegistrationArchiveFailed, ALRIDEXVaultID, nodeArchive.Attributes["Status"].Value);
                            }
                        }
                    }

                    // This is called once per batch, even when no row succeeded and the result set
                    // is empty.
                    DatabaseInterface.UpdateArchiveRegistration(RegistrationResult);
                }
                catch (Exception ex)
                {
                    // Errors are logged per batch and not rethrown, so one failed batch or server
                    // does not stop the remaining batches.
                    ATrace.WriteLine(ATraceLevel.Error, "ArchiveRegistration: An unspecified error occurred during registration to EV: {0}", ex.Message);
                    AcceleratorEvent.LogError(EventMessageID.ArchiveRegistrationGeneralError, ex);
                }
            }
        }

        #endregion

        #endregion
    }

}
