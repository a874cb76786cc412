/*
 * Runs a background sampling loop that, once a day or when a "Run Now" setting is raised, reads
 * transactions that lack a saveset ID from the vault database, resolves them through the storage
 * service's GetSavesetIDs call, writes the IDs back, moves the resolved rows on and purges the
 * rest. Start creates the worker thread running DoResolving, and Stop signals it through
 * m_StopRequest and waits on m_ThreadStopped. Guaranteed sampling reuses the same resolving pass
 * without the per-department cap or the move, and CommitGuaranteedSamples does the move later. The
 * next run time comes from the configured sampling time and the "Sampling : Last Sample" setting.
 */
using System;
using System.Threading;
using System.Diagnostics;
using System.IO;
using ALRIDEX.Accelerator.Common;
using EventMessageID = ALRIDEX.Accelerator.Messages.Resources.EventMessageID;
using ALRIDEX.EnterpriseVault.Interop;

namespace ALRIDEX.Accelerator.Application
{
    public class TransactionResolver
    {
		/// <summary>
		/// Set by Stop and polled by the DoResolving loop; stays null when the instance is built
		/// with false.
		/// </summary>
		ManualResetEvent m_StopRequest;
		/// <summary>
		/// Set in DoResolving's finally block so that Stop can stop waiting as soon as the loop has
		/// ended.
		/// </summary>
		ManualResetEvent m_ThreadStopped;
        Thread TransactionThread;

        public TransactionResolver()
        {
            InitThreadEvents();
        }

        /// <summary>
        /// With false the two events stay null; DoResolving and Stop need them, so this form fits
        /// only direct calls to the sampling methods.
        /// </summary>
        public TransactionResolver(bool bUseThreadEvents)
        {
            if (bUseThreadEvents)
            {
                InitThreadEvents();
            }
        }

        private void InitThreadEvents()
        {
            m_StopRequest = new ManualResetEvent(false);
            m_ThreadStopped = new ManualResetEvent(false);
        }

        /// <summary>
        /// Thread body: wakes every 6000 ms (100 * 60), leaves as soon as the stop event is
        /// signalled, and otherwise samples when the daily time has passed or when SamplingRunNow
        /// consumes a pending request.
        /// </summary>
        public void DoResolving()
        {
            try
            {
                WaitHandle[] waitList = { m_StopRequest };
                DateTime LastDailySample = GetNextDailySample();
                ATrace.WriteLine(this, ATraceLevel.Medium, "The next daily sample will be taken after {0}.", LastDailySample.ToString());
                while (true)
                {
                    int nIndex = WaitHandle.WaitAny(waitList, 100 * 60, false);
                    if (nIndex != WaitHandle.WaitTimeout)
                    {
                        ATrace.WriteLine(this, ATraceLevel.Medium, "Stopping.");
                        break;
                    }

                    // A due time still in the future means no scheduled run yet; only a pending
                    // "Run Now" request lets this pass go ahead.
                    if (LastDailySample.CompareTo(DateTime.Now) >= 0)
                    {
                        if (!SamplingRunNow())
                        {
                            continue;
                        }
                    }

                    PerformDailySample();
                    // After a "Run Now" sample the due time is still in the future and is left
                    // unchanged; after a scheduled one it moves forward a day, e.g. a 02:00 due
                    // time passed at 02:01 becomes 02:00 the next day.
                    if (LastDailySample < DateTime.Now)
                    {
                        // Move on the day our
                        LastDailySample = LastDailySample.AddDays(1);
                    }
                    ATrace.WriteLine(this, ATraceLevel.Medium, "The next daily sample will be taken after {0}.", LastDailySample.ToString());
                }
            }
            catch (Exception e)
            {
                // Any exception escaping the loop is logged and ends the thread; the finally block
                // still signals m_ThreadStopped.
                AcceleratorEvent.LogError(EventMessageID.TransactionResolverGlobalFailure, e);
            }
            finally
            {
                m_ThreadStopped.Set();
            }
        }

        /// <summary>
        /// Only the first call creates and starts the thread; later calls do nothing while
        /// TransactionThread is set.
        /// </summary>
        public void Start()
        {
            if (TransactionThread == null)
            {
                ATrace.WriteLine(this, ATraceLevel.Low, "Starting Transaction Thread.");
                TransactionThread = ThreadUtils.GetNewThread(
                    new ThreadStart(DoResolving), "Transaction Resolver", ApartmentState.STA, ThreadPriority.Normal);
                TransactionThread.Start();
            }
        }

        /// <summary>
        /// Resolves without the per-department cap and without moving the results;
        /// CommitGuaranteedSamples must be called afterwards to move them.
        /// </summary>
        public long ResolveTransactionsForGuaranteedSampling(bool bFirstPass)
        {
            return PerformDailySample(true, bFirstPass);
        }

        public void CommitGuaranteedSamples()
        {
            Vaults resolver = new Vaults();
            resolver.MoveResolvedTransactions(true);
        }

        private long PerformDailySample()
        {
            return PerformDailySample(false, false);
        }

        /// <summary>
        /// Builds "&lt;base directory&gt;SamplingDiagnosis\" plus "Customer N\" when a positive
        /// customer ID can be read, e.g. customer 7 gives "...SamplingDiagnosis\Customer 7\", and
        /// creates it if needed.
        /// </summary>
        private string CreateSamplingDiagnosisDirectory()
        {
            string DiagDirectory = String.Empty;
            try
            {
                string CustSuffix = string.Empty;
                int CustomerId;
                try
                {
                    CustomerId = TasksModuleInfo.CustomerID;
                    if (CustomerId > 0)
                    {
                        CustSuffix = string.Format("Customer {0}\\", CustomerId);
                    }
                }
                catch (Exception)
                {
                }

                // A failed CustomerID read is ignored above, so the path falls back to the shared
                // folder without the customer part.
                DiagDirectory = string.Format("{0}SamplingDiagnosis\\{1}", AppDomain.CurrentDomain.BaseDirectory, CustSuffix);
                DirectoryInfo dir = new DirectoryInfo(DiagDirectory);
                if (!dir.Exists)
                {
                    dir.Create();
                }
            }
            catch (Exception)
            {
                // An empty result tells the caller to skip writing diagnostic files.
                DiagDirectory = String.Empty;
            }
            return DiagDirectory;
        }

        /// <summary>
        /// Loops over batches from GetTransactions until one comes back empty, resolving each batch
        /// with Lookup and writing the found IDs back; TransactionFrom is raised by Lookup to the
        /// highest VaultSampleID of the batch and passed into the next fetch. Returns the count of
        /// resolved transactions.
        /// </summary>
        private long PerformDailySample(bool bGuaranteedSampling, bool bFirstPass)
        {
            Vaults resolver = new Vaults();
            if (!bGuaranteedSampling)
            {
                // In guaranteed sampling mode, the per-department cap has already been applied.
                resolver.ApplyPerDepartmentCap();
            }
            
            long TotalTransactions = 0;
            long TotalUnresolvedTransactions = 0;
            long TransactionFrom = 0;

            string DiagDirectory=String.Empty;
            if (AppConfig.DumpTransactionDiagnosticData)
            {
                DiagDirectory = CreateSamplingDiagnosisDirectory();
                if (!String.IsNullOrEmpty(DiagDirectory))
                {
                    // The timestamp in yyyy-MM-dd HH-mm-ss form is a file name prefix, not a
                    // folder, so every file from this run starts with it.
                    DiagDirectory = DiagDirectory + DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss");
                }
            }

            while (true)
            {
                SSIDlessTransactions Transactions = resolver.GetTransactions(TransactionFrom, bFirstPass);
                if (Transactions.Transactions.Count == 0) // No new or old transactions to resolve
                {
                    // Nothing more to do
                    ATrace.WriteLine(this, ATraceLevel.Low, "There are no (more) transactions to resolve.");
                    break;
                }

                // Counts every fetched transaction, resolved or not, so the summary trace can show
                // resolved against fetched.
                TotalUnresolvedTransactions += Transactions.Transactions.Count;

                // Resolve the transactions
                Stopwatch timer = Stopwatch.StartNew();
                SSIDResolvedTransactions ResolvedTransactions = Lookup(Transactions.Transactions, ref TransactionFrom, DiagDirectory);
                // Lookup returns null rather than an empty set when no record matched.
                if (ResolvedTransactions == null || ResolvedTransactions.ResolvedTransactions.Count == 0)
                {
                    // Nothing resolved
                    ATrace.WriteLine(this, ATraceLevel.Medium, "None of the {0} transactions could be resolved in {1}ms.", Transactions.Transactions.Count, timer.ElapsedMilliseconds);
                }
                else
                {
                    // Update EnterpriseVault items
                    resolver.UpdateTransactionIDs(ResolvedTransactions.ResolvedTransactions);
                    ATrace.WriteLine(this, ATraceLevel.Low, "Resolved and updated {0} of {1} transactions in {2}ms.", ResolvedTransactions.ResolvedTransactions.Count, Transactions.Transactions.Count, timer.ElapsedMilliseconds);
                    TotalTransactions += ResolvedTransactions.ResolvedTransactions.Count;
                }

            }
            // Exceptions from Lookup are rethrown, so on failure execution never gets here and
            // neither the move nor the purge runs.
            ATrace.WriteLine(this, ATraceLevel.Low, "Resolved a total of {0} of {1} transactions.", TotalTransactions, TotalUnresolvedTransactions);
            
            // Now move the resolved transactions we found
            if (TotalTransactions > 0 && !bGuaranteedSampling) // Don't move transactions if we're doing guaranteed sampling
            {
                // The guaranteed sample will be moved from the client
                resolver.MoveResolvedTransactions(false);
            }

            // Move any unresolved transactions to the purged table
            resolver.PurgeUnresolvedTransactions();

            // Purging happens on every completed run, including guaranteed sampling passes.
            return TotalTransactions;
        }

        /// <summary>
        /// Blocks for at most 60 seconds; if the loop is busy in a long sample it may still be
        /// running when this returns.
        /// </summary>
        public void Stop()
        {
            m_StopRequest.Set(); // Tell the thread we want to stop 

            WaitHandle.WaitAll(new WaitHandle[] { m_ThreadStopped },     // Ok, let's go away!
                                   60 * 1000, false);                    // Give up after 1 minute (no point in blocking Windows for ever)
        }

        /// <summary>
        /// Writes the whole string to a new or overwritten file; failures are only traced so
        /// diagnostics never stop resolving.
        /// </summary>
        private void DumpToTextFile(string filename, string s)
        {
            try
            {
                StreamWriter f = File.CreateText(filename);
                f.Write(s);
                f.Close();
            }
            catch (Exception e)
            {
                ATrace.WriteLine(this, e);
            }
            
        }

        /// <summary>
        /// Sends one batch to the storage service as XML and maps the space-separated reply back to
        /// rows of TransTbl, returning VaultSampleID/ID pairs, or null if nothing matched.
        /// HighestSeqNum is raised by MakeTransactionXML as a side effect.
        /// </summary>
        private SSIDResolvedTransactions Lookup(SSIDlessTransactions.TransactionsDataTable TransTbl, ref long HighestSeqNum, string diagnostic_fileprefix)
        {
            SSIDResolvedTransactions SSIDResolved = null;

            try
            {
                ATrace.WriteLine(this, ATraceLevel.Low, "Looking up {0} unresolved transactions...", TransTbl.Count);
                if (!string.IsNullOrEmpty(diagnostic_fileprefix))
                {
                    diagnostic_fileprefix += string.Format(" 000000000 ", HighestSeqNum);
                }

                // Create the lookup XML
                LookupTransactionDS td = MakeTransactionXML(TransTbl, ref HighestSeqNum);

                // Get the Saveset identifiers.
                string InXML = td.GetXml();
                if (!string.IsNullOrEmpty(diagnostic_fileprefix))
                {
                    DumpToTextFile(diagnostic_fileprefix + "StorageIn.xml", InXML);
                }

                AutoStorageOnlineClass AS = new AutoStorageOnlineClass();
                string OutList = AS.GetSavesetIDs(InXML);
                if (!string.IsNullOrEmpty(diagnostic_fileprefix))
                {
                    DumpToTextFile(diagnostic_fileprefix + "StorageOut.txt", OutList);
                }

                // Consecutive spaces give empty tokens, which match neither branch below and are
                // skipped.
                string[] Recs = OutList.Split(" ".ToCharArray());
                int OldFormatSSIDCount = 0;
                int NewFormatSSIDCount = 0;

                foreach (string s in Recs)
                {
                    string ssid = "";
                    string tid = "";

                    // A token with exactly one '=' is the newer "key=value" form; anything else
                    // non-empty, including tokens with several '=' signs, is treated as the older
                    // bare form.
                    string[] t = s.Split("=".ToCharArray());
                    if (t.Length == 2)
                    {
                        NewFormatSSIDCount++;
                        tid = t[1];
                        ssid = t[0];
                    }
                    else if (!String.IsNullOrEmpty(s))
                    {
                        OldFormatSSIDCount++;
                        tid = s;
                        // In the bare form the whole token is the ID that is stored, and the text
                        // after its last '~' is the key matched against TransactionID.
                        ssid = TIDFromSSID_Unformatted(tid); // Doesn't need to be formatted - it is as it is.
                    }

                    if (!String.IsNullOrEmpty(ssid))
                    {
                        // Returned data could contain other (old ones) as well as this batch.
                        System.Data.DataRow[] rows = TransTbl.Select("TransactionID = '" + ssid.Replace("'", "''") + "'");

                        if (rows.Length > 0)
                        {
                            if (SSIDResolved == null)
                            {
                                SSIDResolved = new SSIDResolvedTransactions();
                            }
                            // If several rows share the TransactionID, only the first row's
                            // VaultSampleID gets the resolved ID.
                            long VSEID = ((SSIDlessTransactions.TransactionsRow)rows[0]).VaultSampleID;
                            SSIDResolved.ResolvedTransactions.AddResolvedTransactionsRow(VSEID, tid);
                        }
                        else if (t.Length == 1)
                        {
                            // Maybe 6.0 SSID....
                            string possibleTid = TIDFromSSID_GUID(tid);
                            if (!string.IsNullOrEmpty(possibleTid))
                            {
                                rows = TransTbl.Select("TransactionID = '" + possibleTid.Replace("'", "''") + "'");
                                if (rows.Length > 0)
                                {
                                    if (SSIDResolved == null)
                                    {
                                        SSIDResolved = new SSIDResolvedTransactions();
                                    }
                                    long VSEID = ((SSIDlessTransactions.TransactionsRow)rows[0]).VaultSampleID;
                                    SSIDResolved.ResolvedTransactions.AddResolvedTransactionsRow(VSEID, s);
                                }
                            }
                        }
                    }
                }
                ATrace.WriteLine(this, ATraceLevel.Low, "Processed {0} records in {1} character string returned by Storage in current batch [{2},{3}].",
                Recs.Length, OutList.Length, OldFormatSSIDCount, NewFormatSSIDCount);

            }
            catch (Exception e)
            {
                AcceleratorEvent.LogError(EventMessageID.GetSavesetIDsFailed, e);
                // The failure is logged here and then passed on, which ends the current sampling
                // run.
                throw e;
            }
            return SSIDResolved;
        }

        /// <summary>
        /// Resolve 6.0 SSID to its (normal-case) TID.
        /// Examples:
        ///       Input: 6.0 SSID = 18~SERVER~~2008070816~9c09369c0ddc4b5db20f9f4f994d4d0024210000
        /// Outputted TID =          9c09369cdc4b5db20f9f4f994d4d0024210000 (wrongly converted)
        ///    Should be =            9c09369c0ddc4b5db20f9f4f994d4d0024210000 (correctly converted)
        /// </summary>
        /// <param name="PossibleSSID"> 6.0 SSID </param>
        /// <returns> Possible TID </returns>
        private string TIDFromSSID_GUID(string PossibleSSID) // SSID from EVProcess to TID
        {
            // Splits the text after the last '~' into groups of 8, 4, 4 and 4 characters plus the
            // rest, joined with dashes. Fewer than 20 characters after the '~' makes Substring
            // throw.
            string PossibleTID = "";

            if (PossibleSSID.Length > 0)
            {
                int i = PossibleSSID.LastIndexOf("~");
                // No '~', or a '~' only at index 0, yields an empty string, which the caller
                // treats as no candidate.
                if (i > 0)
                {
                    PossibleTID = PossibleSSID.Substring(i + 1, 8) + "-" +
                                    PossibleSSID.Substring(i + 9, 4) + "-" +
                                    PossibleSSID.Substring(i + 13, 4) + "-" +
                                    PossibleSSID.Substring(i + 17, 4) + "-" +
                                    PossibleSSID.Substring(i + 21);
                    // With 31 characters after the '~' the dashed result is 35 long; the added "0"
                    // brings it to 36, e.g. 8-4-4-4-11 becomes 8-4-4-4-12.
                    if (PossibleTID.Length == 35)
                    {
                        PossibleTID += "0";
                    }
                }
            }
            return PossibleTID;
        }

        /// <summary>
        /// Extract TID from string returned by GetSavesetIDs. 
        /// There are 2 formats for return strings. E.g. 
        /// 1.Before 8.0: 0~DISKTESTER~07382CBACAC242FDA7B78A64156DF57B0C140000
        /// 2.Since 8.0: TransactionID=0~DISKTESTER~07382CBACAC242FDA7B78A64156DF57B0C140000 or just
        /// 0~DISKTESTER~07382CBACAC242FDA7B78A64156DF57B0C140000
        /// </summary>
        /// <param name="PossibleSSID"> string returned by GetSavesetIDs </param> 
        /// <returns> Possible TID </returns>
        private string TIDFromSSID_Unformatted(string PossibleSSID) // SSID from EVProcess to TID
        {
            string PossibleTID = "";

            if (PossibleSSID.Length > 0)
            {
                int i = PossibleSSID.LastIndexOf("~");
                // Returns everything after the last '~', which is empty when the '~' is the final
                // character.
                if (i > 0)
                {
                    PossibleTID = PossibleSSID.Substring(i + 1);
                }
            }
            return PossibleTID;
        }

        /// <summary>
        /// Nests the batch as vault store, vault and transaction rows for the lookup XML, and
        /// raises HighestSeqNum to the largest VaultSampleID seen; it is never lowered.
        /// </summary>
        private LookupTransactionDS MakeTransactionXML(SSIDlessTransactions.TransactionsDataTable TransTbl, ref long HighestSeqNum)
        {
            LookupTransactionDS ds = new LookupTransactionDS();
            LookupTransactionDS.LookupVaultStoreRow currentVaultStore = null;
            LookupTransactionDS.LookupVaultRow currentVault = null;
            foreach (SSIDlessTransactions.TransactionsRow T in TransTbl)
            {
                //
                // The table is sorted on VSID, so create a new entry for each change
                // 
                if ((currentVaultStore == null) || (currentVaultStore.VSID.CompareTo(T.VaultStoreEntryID) != 0))
                {
                    // Find or add a new vault store
                    currentVaultStore = ds.LookupVaultStore.FindByVSID(T.VaultStoreEntryID);
                    if (currentVaultStore == null)
                    {
                        currentVaultStore = ds.LookupVaultStore.AddLookupVaultStoreRow(T.VaultStoreEntryID);
                    }
                    // Forces the vault to be looked up again, since the cached vault belongs to
                    // the previous store.
                    currentVault = null;
                }

                if ((currentVault == null) || (currentVault.VID.CompareTo(T.ALRIDEXVaultEntryID) != 0))
                {
                    // Find or add a new vault
                    currentVault = ds.LookupVault.FindByVID(T.ALRIDEXVaultEntryID);
                    if (currentVault == null)
                    {
                        currentVault = ds.LookupVault.AddLookupVaultRow(T.ALRIDEXVaultEntryID, currentVaultStore);
                    }
                }

                // Always add the transaction
                ds.LookupTransaction.AddLookupTransactionRow(T.TransactionID.Trim(), currentVault);

                //
                // Calculate the maximum update chain sequence. 
                // We could actually calculate the maximum 'last changed' time.
                //
                if (HighestSeqNum < T.VaultSampleID)
                {
                    HighestSeqNum = T.VaultSampleID;
                }
            }
            return ds;
        }

        /// <summary>
        /// Starts from the configured local sampling time, DateTime.MinValue meaning unset and
        /// returned unchanged, moves it a day ahead if already past, then pushes it past the day of
        /// the last recorded sample. An unparseable "Last Sample" value throws from DateTime.Parse.
        /// </summary>
        public DateTime GetNextDailySample()
        {
            DateTime NextDailySample = AppConfig.JCSamplingTimeLocalTime;
            if (NextDailySample != DateTime.MinValue)
            {
                // Move forward a day (or days until the next daily sample is after now) if do not 
                // do first passes.
                if (NextDailySample.CompareTo(DateTime.Now) < 0)
                {
                    ATrace.WriteLine(this, ATraceLevel.Low, "GetNextDailySample: Sample time passed, so adding extra day.");
                    NextDailySample = NextDailySample.AddDays(1);
                }
                Config cfg = new Config();
                string sLastSampleTime = cfg.GetConfigSetting("Sampling : Last Sample", "");
                if (!string.IsNullOrEmpty(sLastSampleTime))
                {
                    DateTime LastSampleTime = DateTime.Parse(sLastSampleTime);
                    // The stored value is treated as UTC and converted to local time before
                    // comparing dates with the local sampling time.
                    LastSampleTime = DateTime.SpecifyKind(LastSampleTime, DateTimeKind.Utc);
                    EVTimeZone tz = new EVTimeZone();
                    DateTime localSampleTime = tz.ToLocalTime(LastSampleTime);
                    if (localSampleTime.Date >= NextDailySample.Date)
                    {
                        ATrace.WriteLine(this, ATraceLevel.Low, "GetNextDailySample: 'Sampling : Last Sample' indicates sampling already occurred today , so adding extra day.");
                        // Moves to the day after the last sample, e.g. next sample on day D and
                        // last sample on D gives D+1, and a last sample on D+2 gives D+3, keeping
                        // the time of day.
                        NextDailySample = NextDailySample.AddDays(((localSampleTime.Date - NextDailySample.Date).TotalDays) + 1);
                    }
                }
            }
            ATrace.WriteLine(this, ATraceLevel.Low, "GetNextDailySample: Returning {0} (local time)", NextDailySample);
            return NextDailySample;
        }

        /// <summary>
        /// Consumes a one-shot request: returns false unless "Sampling : Run Now" is "1", and
        /// otherwise resets it to "0" and returns true.
        /// </summary>
        public static bool SamplingRunNow()
        {
            Config cfg = new Config();

            if (cfg.GetConfigSetting("Sampling : Run Now", "0") != "1")
            {
                return false;
            }

            DateTime lastSampleTime=DateTime.MinValue;
            
            String sLastSampleTime = cfg.GetConfigSetting("Sampling : Last Sample", "");
            if (!String.IsNullOrEmpty(sLastSampleTime))
            {
                lastSampleTime = DateTime.Parse(sLastSampleTime);
            }

            // If a sample was already recorded today (UTC), it is backdated one day so
            // GetNextDailySample does not push the next scheduled run to tomorrow because of this
            // extra run.
            if (lastSampleTime.Date == DateTime.UtcNow.Date)
            {
                lastSampleTime = lastSampleTime.AddDays(-1);
                cfg.SetConfigSetting("Sampling : Last Sample", lastSampleTime.ToString("yyyy-MM-dd HH:mm:ss"));
            }

            cfg.SetConfigSetting("Sampling : Run Now", "0");
            return true;
        }

        /// <summary>
        /// Returns DateTime.MinValue when the first-pass time or the normal time is unset,
        /// DateTime.MaxValue when both configured values are equal, and otherwise the first-pass
        /// time of day on the date of the next daily sample or the day before.
        /// </summary>
        public DateTime GetNextFirstPassSample()
        {
            DateTime sFirstPassSamplingTime = AppConfig.JCFirstPassSamplingTime;

            // If no time set initially, we never sample more than once a day
            if (sFirstPassSamplingTime == DateTime.MinValue)
            {
                return sFirstPassSamplingTime;
            }

            // If first pass time is the same as the normal sampling time, don't use it
            if (sFirstPassSamplingTime == AppConfig.JCSamplingTimeLocalTime)
            {
                return DateTime.MaxValue;
            }

            // Get normal sampling time - so that both first pass and normal sampling can occur on the same day
            DateTime samplingTime = GetNextDailySample();

            // If normal sampling time is invalid, return an error and stop sampling
            if (samplingTime == DateTime.MinValue)
            {
                return samplingTime;
            }
            
            // Otherwise return today with the time set
            DateTime NextFirstPass = new DateTime(samplingTime.Year, samplingTime.Month, samplingTime.Day);

            // First pass resolving is run *before* normal resolving, so if the first pass sampling time > regular sampling
            // time then the first pass will happen on the previous day

            if (AppConfig.JCSamplingTimeLocalTime <= sFirstPassSamplingTime)
            {
                // If sample time is the same or before first pass time, set first pass time to yesterday
                NextFirstPass = NextFirstPass.Subtract(new TimeSpan(1, 0, 0, 0));
            }

            // Add the time of day that the first pass should occur
            return NextFirstPass.Add(new TimeSpan(sFirstPassSamplingTime.Hour, sFirstPassSamplingTime.Minute, sFirstPassSamplingTime.Second));
        }
    }
}
