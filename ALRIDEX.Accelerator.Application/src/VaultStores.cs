/*
 * Mirrors the vault stores known to each directory machine into the SQL database and reads them
 * back out as a VaultStoreDS. Synchronize walks every directory machine, asks the directory over
 * COM for its sites, and for each site upserts the qualifying vault stores through
 * usp_Add_VaultStore; it can then hand off to Vaults for a vault pass. Which store types are saved
 * or read back depends on the customer type and two configuration switches, applied the same way
 * when writing and when reading. A ManualResetEvent, when supplied, is polled between units of
 * work so a long synchronization can be abandoned early.
 */
namespace ALRIDEX.Accelerator.Application
{
	using System;
	using System.Data;
	using System.Data.SqlClient;

	using ALRIDEX.EnterpriseVault.Interop;
	using global::Accelerator.Data;
    using ALRIDEX.Accelerator.Common;
    using ALRIDEX.Accelerator.Configuration;
    using EventMessageID = ALRIDEX.Accelerator.Messages.Resources.EventMessageID;
    using System.Threading;

    public class VaultStores : MarshalByRefObject
	{
        /// <summary>
        /// Read from configuration once, when the instance is created, and passed unchanged to the
        /// stored procedure for every saved vault store.
        /// </summary>
        private int AutomaticallyEnableNewVaultStores = AppConfig.AutomaticallyEnableNewVaultStores;

        public VaultStores() { }

        public bool Synchronize(bool IncludeVault)
        {
            return Synchronize(IncludeVault, null);
        }

        public bool Synchronize(bool IncludeVault, ManualResetEvent stopEvent)
        {
            return Synchronize(IncludeVault, stopEvent, false);
        }

        /// <summary>
        /// Returns true only when every directory machine synchronized and, if requested, the vault
        /// pass succeeded. For example, with three directory machines of which one has its
        /// directory service stopped, the other two are still processed, failCount ends at 1 and
        /// the result is false. Setting the stop event returns false at once and leaves the
        /// remaining machines untouched.
        /// </summary>
        public bool Synchronize(bool IncludeVault, ManualResetEvent stopEvent, bool updateOnlyVaultServers)
        {
            // assume a positive outcome unless proven otherwise
            int failCount = 0;

            // When only vault servers are to be updated, the site and vault store pass is skipped
            // entirely and the flag is forwarded to Vaults.Synchronize below.
            if (!updateOnlyVaultServers)
            {
                // Synchronize sites and vaultstores on all directory machines.
                foreach (string directoryMachine in Install.DirectoryMachines)
                {
                    bool success = false; // as far as we know right now
                    try
                    {
                        // WaitOne with a zero timeout only polls the event and never blocks, so
                        // this check costs nothing when no stop has been requested.
                        if (stopEvent != null && stopEvent.WaitOne(0, false))
                        {
                            return false;
                        }
                        success = this.SynchronizeSites(directoryMachine, stopEvent);
                    }
                    catch (Exception ex)
                    {
                        // An exception for one machine is traced and counted as a failure, but the
                        // loop moves on to the next machine.
                        ATrace.WriteLine(this, ATraceLevel.Medium, ex, "Failed to sync with directory on {0}", directoryMachine);
                    }
                    if (!success)
                    {
                        failCount++;
                    }
                }
            }

            // Synchronize vaults ... but what you really want is to update when there
            // has been a new vault added or one deleted.
            // When we do a new site/vault search on a directory that is part of 
            // another site, this will update vaults for us .... so in fact we don't 
            // need to run this as we will already have all the current vaults ... 
            // but it doesn't hurt much, so we ran this after the synch of sites and 
            // vault stores has been completed. This way updates were easier to maintain 
            // as if any site has gone dead then we know about it and can update the 
            // vaults for those sites.
            if (IncludeVault)
            {
                if (stopEvent != null && stopEvent.WaitOne(0, false))
                {
                    return false;
                }
                Vaults vaults = new Vaults();
                // Any false result from the vault pass adds one failure, whatever the outcome of
                // the directory machines above.
                if (!vaults.Synchronize(stopEvent, updateOnlyVaultServers))
                {
                    failCount++;
                }
            }

            return failCount == 0;
        }

        private bool SynchronizeSites(string directoryMachine, ManualResetEvent stopEvent)
        {
            // An unavailable directory counts as a failure without creating any COM objects.
            if (!Install.IsDirectoryAvailable(directoryMachine))
            {
                ATrace.WriteLine(this, ATraceLevel.Medium, "Cannot synchronise Sites on {0} because directory service is not running", directoryMachine);
                return false;
            }

            bool success = true;
            IDirectoryPublic directoryPublic = null;
            IDirectoryVault indv = null;

            try
            {
                // get site entry
                directoryPublic = new DirectoryConnectionObjectClass();
                directoryPublic.SetPublicRetryAndSleep(1, 1);
                // Lists the site entries on this directory machine; only the SiteEntryId and
                // SiteName columns are requested, and those are the two read for each record
                // below.
                indv = directoryPublic.EnumEntries("SiteEntry", "SiteEntryId,SiteName", null, directoryMachine);
                // Zero sites is not an error: the method returns true with nothing synchronized.
                if (indv.GetRecordCount() > 0)
                {
                    if (indv.SetFirstRecord() == true)
                    {
                        // The record set works as a cursor: SetFirstRecord positions it on the
                        // first row and MoveNextRecord advances it once per pass, so the loop
                        // index only counts rows and the values are read from the current record.
                        for (int i = 0; i < indv.GetRecordCount(); i++)
                        {
                            if (stopEvent != null && stopEvent.WaitOne(0, false))
                            {
                                // Returning from inside the try still runs the finally block, so
                                // both COM objects are released on a stop as well.
                                return false;
                            }
                            // search vault
                            success = this.SynchronizeSite(directoryMachine, indv.GetStringValue("SiteEntryId"), indv.GetStringValue("SiteName"), stopEvent);

                            // move to next record
                            indv.MoveNextRecord();
                        }
                    }
                    else
                    {
                        throw new Exception("SearchSite - can not Set First Record");
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is logged and not rethrown, so the caller sees only the returned flag.
                AcceleratorEvent.LogError(EventMessageID.SYNC_FAILED_ON_DIRECTORY_SERVER_ERROR, ex);                
            }
            finally
            {
                // Both COM references are released explicitly rather than left to the garbage
                // collector; each is checked for null because either creation can throw before it
                // is assigned.
                if (directoryPublic != null)
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(directoryPublic);
                }
                if (indv != null)
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(indv);
                }
            }
            return success;
        }

        private bool SynchronizeSite(string directoryMachine, string siteEntryId, string siteName, ManualResetEvent stopEvent)
        {
            // get config setting to determine whether our tasks module should include or discard vault stores of a particular vaultstore type.
            bool includePublicFolders = false;
            bool includeSPS = false;

            // Only the PST_MIGRATOR customer type may opt in to public folder and SPS stores; for
            // any other type those two flags stay false and only standard stores are saved.
            if (TasksModuleInfo.CustomerType == CustomerType.PST_MIGRATOR)
            {
                includePublicFolders = AppConfig.IncludePublicFolderVaultStores;
                includeSPS = AppConfig.IncludeSpsVaultStores;
            }

            SqlConnection con = null;
            IDirectoryPublic directoryPublic = null;
            IDirectoryVault indv = null;
            bool success = true;

            try
            {
                // get site entry
                directoryPublic = new DirectoryConnectionObjectClass();
                directoryPublic.SetPublicRetryAndSleep(1, 1);
                indv = directoryPublic.EnumVaultStoresBySite(siteEntryId, "VaultStoreEntryId,VaultStoreName,VaultStoreType");
                // The SQL connection is opened only when the site has at least one vault store, so
                // an empty site never touches the database.
                if (indv.GetRecordCount() > 0)
                {
                    if (stopEvent != null && stopEvent.WaitOne(0, false))
                    {
                        return false;
                    }
                    // One command with its seven parameters is built once and reused for every
                    // record; each saved record overwrites all parameter values before the call.
                    SqlCommand command = new SqlCommand();

                    command.CommandText = "usp_Add_VaultStore";
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.Add(new SqlParameter("@VaultStoreEntryID", SqlDbType.VarChar, 112));
                    command.Parameters.Add(new SqlParameter("@Name", SqlDbType.NVarChar, 100));
                    command.Parameters.Add(new SqlParameter("@Type", SqlDbType.Int));
                    command.Parameters.Add(new SqlParameter("@DirectoryServer", SqlDbType.NVarChar, 256));
                    command.Parameters.Add(new SqlParameter("@ALRIDEXSiteEntryId", SqlDbType.NVarChar, 112));
                    command.Parameters.Add(new SqlParameter("@SiteName", SqlDbType.NVarChar, 50));
                    command.Parameters.Add(new SqlParameter("@AutomaticallyEnableNewVaultStores", SqlDbType.Int));

                    // start connection
                    string dsn = TasksModuleInfo.DSN;                    
                    con = new SqlConnection(dsn);
                    command.Connection = con;
                    con.Open();

                    if (indv.SetFirstRecord() == true)
                    {
                        bool saveVaultStore;

                        for (int i = 0; i < indv.GetRecordCount(); i++)
                        {
                            if (stopEvent != null && stopEvent.WaitOne(0, false))
                            {
                                return false;
                            }
                            // get information and save

                            saveVaultStore = false;

                            VaultStoreType vaultStoreType = (VaultStoreType)indv.GetLongValue("VaultStoreType");
                            // Standard stores are always saved, public folder and SPS stores only
                            // when their flag is set, and any other type is skipped without error.
                            switch (vaultStoreType)
                            {
                                case VaultStoreType.DV_DS_VST_STANDARD:
                                    saveVaultStore = true;
                                    break;
                                case VaultStoreType.DV_DS_VST_PUBLICFOLDER:
                                    saveVaultStore = includePublicFolders;
                                    break;
                                case VaultStoreType.DV_DS_VST_SPS:
                                    saveVaultStore = includeSPS;
                                    break;
                                default:
                                    saveVaultStore = false;
                                    break;
                            }

                            if (saveVaultStore)
                            {
                                command.Parameters["@VaultStoreEntryID"].Value = indv.GetStringValue("VaultStoreEntryId");
                                command.Parameters["@Name"].Value = indv.GetStringValue("VaultStoreName");
                                command.Parameters["@Type"].Value = indv.GetLongValue("VaultStoreType");
                                // Lowercasing and trimming gives one spelling per server, so "
                                // DIR01 " and "dir01" are stored as the same value "dir01".
                                command.Parameters["@DirectoryServer"].Value = directoryMachine.ToLower().Trim();
                                // The collection lookup is case-insensitive, so this finds the
                                // "@ALRIDEXSiteEntryId" parameter added above.
                                command.Parameters["@ALRIDEXSiteEntryID"].Value = siteEntryId;
                                command.Parameters["@SiteName"].Value = siteName;
                                command.Parameters["@AutomaticallyEnableNewVaultStores"].Value = this.AutomaticallyEnableNewVaultStores;
                                // The command timeout is taken from the connection timeout of the
                                // connection string.
                                command.CommandTimeout = command.Connection.ConnectionTimeout;
                                command.ExecuteNonQuery();
                            }

                            // move to next record
                            indv.MoveNextRecord();
                        }
                    }
                    else
                    {
                        throw new Exception("SearchVault - can not Set First Record");
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a failed insert part way through the records, marks the
                // whole site as failed; rows already written stay written.
                success = false;
                AcceleratorEvent.LogError(EventMessageID.UNABLE_TO_SYNCHRONIZE_VAULT_STORES, ex);                
            }
            finally
            {
                if (directoryPublic != null)
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(directoryPublic);
                }
                if (indv != null)
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(indv);
                }
                // The connection is closed here on every path, including the early return on a
                // stop request.
                if (con != null)
                {
                    con.Close();
                }
            }
            return success;
        }

        /// <summary>
        /// Returns the list of all vault stores
        /// </summary>
        public VaultStoreDS ALRIDEXVaultStores
        {
            get
            {
                // The synchronization check runs before every read of the property, so getting the
                // list can be slow when synchronization on view is configured.
                this.CheckSynchronization();
                return this.GetDS();
            }
        }

        /// <summary>
        /// This method checks to see if the system initiates a synchronize operation
        /// </summary>
        private void CheckSynchronization()
        {
            IDirectoryAdmin dir = null;
            try
            {
                bool synchronize = false;
                
                // When the setting is on, sites and vault stores are refreshed from every
                // directory machine but the vault pass is skipped.
                synchronize = AppConfig.SynchronizeVaultStoresWhenViewingCaseProperties;

                if (synchronize)
                {
                    // Assume full synchronization of vault stores ... maybe we should assume that another process will 
                    // be updating from time to tiome in this case so we don#t want vaults.
                    Synchronize(false);
                }
            }
            catch (Exception ex)
            {
                // Synchronization errors are logged and swallowed, so the property still goes on
                // to read whatever the database already holds.
                AcceleratorEvent.LogError(EventMessageID.UNABLE_TO_RETRIEVE_VAULT_STORES, ex);                
            }
            finally
            {
                if (dir != null)
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(dir);
                }
            }
        }

        /// <summary>
        /// Returns a VaultStoreDS whose VaultStore table is filled by usp_Sel_VaultStores; on any
        /// error the error is logged and the data set comes back empty or partly filled rather than
        /// throwing.
        /// </summary>
        public VaultStoreDS GetDS()
        {
            VaultStoreDS ds = new VaultStoreDS();
            SqlConnection con = null;

            try
            {
                // get config setting to determine whether our tasks module should include or discard vault stores of a particular vaultstore type.
                bool includePublicFolders = false;
                bool includeSPS = false;

                // The same customer type and configuration rules as in SynchronizeSite decide
                // which optional store types are read back.
                if (TasksModuleInfo.CustomerType == CustomerType.PST_MIGRATOR)
                {
                    includePublicFolders = AppConfig.IncludePublicFolderVaultStores;
                    includeSPS = AppConfig.IncludeSpsVaultStores;
                }

                // open connection
                string dsn = TasksModuleInfo.DSN;
                con = new SqlConnection(dsn);
                SqlCommand command = new SqlCommand();
                command.CommandText = "usp_Sel_VaultStores";
                command.Parameters.Add(new SqlParameter("@IncludeSPS", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, null));
                command.Parameters.Add(new SqlParameter("@IncludePF", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, null));

                // Each optional type is passed as its vault store type value when included and as
                // 0 when excluded.
                command.Parameters["@IncludePF"].Value = (VaultStoreType)(includePublicFolders ? (int)VaultStoreType.DV_DS_VST_PUBLICFOLDER : 0);
                command.Parameters["@IncludeSPS"].Value = (VaultStoreType)(includeSPS ? (int)VaultStoreType.DV_DS_VST_SPS : 0);

                command.CommandType = CommandType.StoredProcedure;
                command.Connection = con;

                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = command;
                da.SelectCommand.CommandTimeout = da.SelectCommand.Connection.ConnectionTimeout;
                // SqlDataAdapter.Fill opens the closed connection itself and closes it again
                // afterwards, which is why the connection is never opened explicitly here.
                da.Fill(ds.VaultStore);
            }
            catch (Exception ex)
            {
                AcceleratorEvent.LogError(EventMessageID.UNABLE_TO_RETRIEVE_VAULT_STORES, ex);                
            }
            finally
            {
                if (con != null)
                {
                    con.Close();
                }
            }

            return ds;
        }
	}
}
