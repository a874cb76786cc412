/*
 * Upgrades one analytics case inside a single transaction on the customer database. Start opens
 * the customer connection and begins a named transaction, then stores it on the shared
 * UpgradeContext. For installed versions below 8.02 it runs the two SQL templates through
 * RunScript and copies counts through MigrateData. It then records the new case version and
 * commits. A failure rolls back, sets a static error flag and rethrows, and that flag turns later
 * Start calls on any instance into no-ops until Init clears it. Both connections are disposed and
 * cleared from the context whatever the outcome.
 */
using System;
using Alvovio.Accelerator.Analytics.DataAccess;
using System.IO;
using System.Data.SqlClient;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Messages;
using ALRIDEX.Accelerator.Configuration;

namespace Alvovio.Accelerator.DynamicSchemaManager
{
    /// <summary>
    /// upgrades a case in a customer database
    /// </summary>
    public class CaseUpgrader
    {
        // Tables and SPs
        public const string DYN_SCHEMA_UPDATE_V8SP1 = "AnalyticsDynamicSchemaUpdateV8SP1.sql";

        // data update script for all tables and SPs
        public const string DYN_DATA_UPDATE_V8SP1 = "AnalyticsDynamicDataUpdateV8SP1.sql";

        /// <summary>
        /// Static, so it is shared by every instance and thread; DynamicSchemaUpgrader clears it
        /// with Init before launching a batch of case threads.
        /// </summary>
        private static bool inError = false;
        UpgradeContext context = null;
        SqlTransaction transaction = null;

        /// <summary>
        /// The constructor only creates the connections and does not open them: the customer one is
        /// opened in Start and the config one on the first read of ConfigDbConnection. The
        /// connection strings are checked before the context, so an empty string is reported even
        /// when the context is null.
        /// </summary>
        public CaseUpgrader(UpgradeContext context, string customerDSN, string configDSN)
        {
            if (String.IsNullOrEmpty(customerDSN))
            {
                throw new ArgumentException("customerDSN cannot be null or empty");
            }

            if (String.IsNullOrEmpty(configDSN))
            {
                throw new ArgumentException("configDSN cannot be null or empty");
            }

            if (context == null) { 
                throw new ArgumentNullException("context"); 
            }

            this.context = context;
            context.CustomerDbConnection = new SqlConnection(customerDSN);
            context.ConfigDbConnection = new SqlConnection(configDSN);
            
        }

        public void Start()
        {
            if (CaseUpgrader.inError)
            {
                // do nothing
            }
            else
            {
                // build file path
                string DYN_SCHEMA_UPDATE = GetFileWithPath(CaseUpgrader.DYN_SCHEMA_UPDATE_V8SP1);
                string DYN_DATA_UPDATE = GetFileWithPath(CaseUpgrader.DYN_DATA_UPDATE_V8SP1);

                // update text
                Customer customer = new Customer();

                customer.UpdateInfo(context.CustomerId, String.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.StartingAnalyticsDatabaseUpgradeText, context.CaseName));

                // Reset so the catch block can tell whether a transaction was begun: it stays null
                // if Open or BeginTransaction throws.
                transaction = null;

                // Every step up to Commit sits inside this try, so an exception from a script, a
                // migration or the version update leads to rollback and rethrow. Migrate's
                // config-database commands use the separate config connection and are not enlisted
                // in this transaction.
                try
                {
                    // open connection
                    context.CustomerDbConnection.Open();

                    // start transaction
                    transaction = context.CustomerDbConnection.BeginTransaction(GetTransactionName(context));

                    // Published on the context so RunScript and the Migrate methods enlist their
                    // customer-database commands in this transaction.
                    context.DatabaseTransaction = transaction;

                    // it was needed for only V8Sp1 release for upgradation purposes
                    if (context.InstalledVersion < (float)8.02)
                    {
                        // run static SQL script
                        RunScript(DYN_SCHEMA_UPDATE);

                        // run data update script
                        RunScript(DYN_DATA_UPDATE);
                    }

                    // migrate special data in code
                    MigrateData();

                    // updte analytics version
                    //
                    // NOTE: Update db version BEFORE committing transaction as
                    //       database upgrade is atomic
                    //
                    customer.UpdateAnalyticsCaseVersion(context.CustomerGUID, context.CaseId, context.ProductVersion.ToString());

                    // update text
                    customer.UpdateInfo(context.CustomerId, String.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.CompletedAnalyticsDatabaseUpgradeText, context.CaseName));

                    // commit transaction
                    transaction.Commit();
                }
                catch (Exception e)
                {
                    // Set before rollback so case threads that have not yet entered Start skip
                    // their upgrade.
                    inError = true;
                    // The transaction is non-null only once BeginTransaction succeeded; an earlier
                    // failure, such as on Open, skips rollback and this trace and is simply
                    // rethrown.
                    if ((transaction != null) && (context.CustomerDbConnection != null))
                    {
                        // rollback                    
                        transaction.Rollback();                        
                        ATrace.WriteLine(ATraceLevel.Medium, e, "Analytics upgrade failed for case '{0}' in customer '{1}'. The transaction has been rolled back.", context.CaseName, context.CustomerName);                     
                    }

                    // rethrow
                    throw;
                }
                finally
                {
                    if (context.CustomerDbConnection != null) {
                        context.CustomerDbConnection.Dispose();
                        context.CustomerDbConnection = null;
                    }

                    // Reading ConfigDbConnection goes through its getter, which opens the
                    // connection if it is not already open, so it may be opened here only to be
                    // disposed at once.
                    if (context.ConfigDbConnection != null) {
                        context.ConfigDbConnection.Dispose();
                        context.ConfigDbConnection = null;
                    }

                }
            }
        }

        /// <summary>
        /// Uses the same 8.02 threshold as the scripts in Start; for installed versions of 8.02 and
        /// above it does nothing.
        /// </summary>
        private void MigrateData()
        {
            if (context.InstalledVersion < (float)8.02)
            {
                Migrate.MigrateConversationItemCounts(context);
                Migrate.MigrateIngestionItemCounts(context);
            }
        }

        /// <summary>
        /// Example: customer id 5 and case id 12 give CUST_5_CASE_12_Tran.
        /// </summary>
        private String GetTransactionName(UpgradeContext context)
        {
            return "CUST_" + context.CustomerId.ToString() + "_CASE_" + context.CaseId + "_Tran";
        }

        /// <summary>
        /// Generates a copy of the template with the case id substituted, named with the customer
        /// GUID and case id. It runs that copy on the customer connection within the context's
        /// transaction and turns the first reported error statement into an ApplicationException.
        /// </summary>
        private void RunScript(string staticScriptFile)
        {
            string scriptFile = DynamicScriptFile.CreateDynamicSqlScript(staticScriptFile, context);
            SQLScriptRunner sr = new SQLScriptRunner(scriptFile, context.CustomerDbConnection,
                                                                 context.DatabaseTimeout,
                                                                 context.DatabaseTransaction);
            ATrace.WriteLine(ATraceLevel.Medium, "Starting script {0}", scriptFile);
            sr.Start();
            string[] errorStatements = sr.GetErrorStatements();
            if ((errorStatements != null) && (errorStatements.Length > 0))
            {
                // Throwing here skips the delete below, so the generated script stays on disk;
                // Start's catch then rolls back.
                throw new ApplicationException(errorStatements[0]);
            }
            ATrace.WriteLine(ATraceLevel.Medium, "Finished script {0}", scriptFile);

            // The delete is best effort: a failure is only traced and does not fail the upgrade.
            try
            {
                System.IO.File.Delete(scriptFile);
            }
            catch (Exception exc)
            {
                ATrace.WriteLine(ATraceLevel.High, exc);
            }

        }

        /// <summary>
        /// file are assumed to be in the same directory as where the code exe is running
        /// </summary>
        private string GetFileWithPath(string file)
        {
            // Takes the folder of the running process's main module, so scripts are found next to
            // the host executable regardless of the working directory.
            string exeProcessFolder =
                    Path.GetDirectoryName(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName);
            return Path.Combine(exeProcessFolder, file);
        }

        public static void Init()
        {
           CaseUpgrader.inError = false;
        }
    }

}
