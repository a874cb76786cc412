/*
 * Upgrades the analytics schema of each eligible case of one customer, with one background thread
 * per case. Start loads the customer row and its analytics cases, caches case details from the
 * customer database, and uses CheckAnalyticsUpgradeRequired to pick cases whose stored version is
 * below the product version. Each chosen case gets its own UpgradeContext and a thread running a
 * CaseUpgrader, and thread failures are written to a shared field. Start then waits for the
 * threads, bounded by the database timeout, and rethrows the recorded exception.
 */
using System;
using System.Collections.Generic;
using ALRIDEX.Accelerator;
using ALRIDEX.Accelerator.Common;
using Alvovio.Accelerator.Analytics.DataAccess;
using ALRIDEX.Accelerator.Configuration;
using System.Threading;
using System.Globalization;

namespace Alvovio.Accelerator.DynamicSchemaManager
{
    public class DynamicSchemaUpgrader
    {
        float productVersion;
        float installedVersion;
        int databaseTimeout;
        int customerId = -1;
        Guid customerGuid = Guid.Empty;
        /// <summary>
        /// Created in Start; WriteDbMessage does nothing while it is still null.
        /// </summary>
        Customer customer = null;
        /// <summary>
        /// Filled once by PopulateCaseDetails and reused by every lookup and by later Start calls.
        /// </summary>
        UpgradeDS.CaseDetailsDataTable caseDetailsTable = null;
        /// <summary>
        /// Written by each failing case thread, so when several fail, only the exception stored
        /// last is rethrown by Start.
        /// </summary>
        Exception upgradeException = null;

        public DynamicSchemaUpgrader(int customerId, Guid customerGuid, float productVersion, float installedVersion, int databaseTimeout)
        {
            this.customerId = customerId;
            this.customerGuid = customerGuid;
            this.productVersion = productVersion;
            this.installedVersion = installedVersion;
            this.databaseTimeout = databaseTimeout;
            
        }

        public void Start()
        {
            customer = new Customer();
            CustomerDS custds = customer.GetCustomerDS(customerId);

            // Exactly one row is required; a missing customer or a duplicated id both raise
            // ApplicationException.
            if ((custds == null) || (custds.Customer.Count != 1))
            {
                throw new ApplicationException(string.Format("Invalid Customer ID: {0}", customerId));
            }

            CustomerDS.CustomerRow custRow = (CustomerDS.CustomerRow)custds.Customer.Rows[0];
            CustomerDS.CustomerCaseAnalyticsDataTable analyticsCaseTable = customer.GetCustomerCaseAnalyticsInfo(customerGuid);
            // Having no analytics cases is not an error: Start logs this and returns without
            // loading case details or starting threads.
            if (analyticsCaseTable == null || analyticsCaseTable.Count == 0)
            {
                ATrace.WriteLine(ATraceLevel.Medium, "Customer '{0}' has no analytics cases for upgrade", custRow.Name);
            }
            else
            {
                String customerDsn = custRow.DSN;
                PopulateCaseDetails(custRow.DSN);
                // Both failure markers are reset before any thread starts: this instance's
                // exception field and the static flag that makes CaseUpgrader.Start skip once a
                // case has failed.
                upgradeException = null;
                Alvovio.Accelerator.DynamicSchemaManager.CaseUpgrader.Init();
                List<Thread> upgradeThreadList = new List<Thread>();
                foreach (CustomerDS.CustomerCaseAnalyticsRow row in analyticsCaseTable)
                {
                    // A case with no details row stops the whole loop with an exception, once
                    // threads for earlier cases have been waited on.
                    UpgradeDS.CaseDetailsRow caseDetailsRow = GetCaseDetailsRow((int)row.CaseId);
                    if (caseDetailsRow == null)
                    {
                        ThreadUtils.WaitForThreadsShutdown(upgradeThreadList.ToArray(), new TimeSpan(0, databaseTimeout, 0), true);
                        throw new ApplicationException(String.Format("Could not retrieve information for case (id:{0})", row.CaseId));
                    }

                    if (CheckAnalyticsUpgradeRequired(row))
                    {
                        ATrace.WriteLine(ATraceLevel.Medium, "Case '{0}' for customer {1} requires analytics upgrade", caseDetailsRow.Name, custRow.Name);
                        try
                        {
                            // Declared inside the loop body, so each delegate captures its own
                            // context rather than the last case's.
                            UpgradeContext context = new UpgradeContext(
                            custRow.CustomerID, 
                            custRow.CustomerGUID,
                            custRow.Name, 
                            (int)row.CaseId, 
                            productVersion, 
                            installedVersion,
                            caseDetailsRow.Name,
                            this.databaseTimeout);

                            // The delegate never lets an exception escape the thread; it records
                            // the exception for the waiting thread to rethrow after the wait.
                            Thread thread = new Thread(delegate()
                                {
                                    try
                                    {
                                        ATrace.WriteLine(ATraceLevel.Medium, "Case '{0}' upgrade started on thread id: {1}", context.CaseName, Thread.CurrentThread.ManagedThreadId);
                                
                                        UpgradeCase(customerDsn, AppConfig.ConfigurationDSN, context);

                                        ATrace.WriteLine(ATraceLevel.Medium, "Case '{0}' upgrade finished on thread id: {1}", context.CaseName, Thread.CurrentThread.ManagedThreadId);
                                    }
                                    catch (Exception e)
                                    {
                                        upgradeException = e;
                                        ATrace.WriteLine(e);
                                    }
                                });

                            // As background threads, these do not keep the process alive if it
                            // exits while an upgrade is running.
                            thread.IsBackground = true;
                            upgradeThreadList.Add(thread);
                            thread.Start();

                        }
                        catch (Exception exc)
                        {
                            // Catches failures in building the context or starting the thread; the
                            // loop carries on with the next case and the error is rethrown after
                            // the wait.
                            upgradeException = exc;    
                            ATrace.WriteLine(exc);
                        }
                    }
                    else
                    {
                        ATrace.WriteLine(ATraceLevel.Medium, "Skipping analytics upgrade of Case '{0}' for customer {1} as it does not require upgrade", caseDetailsRow.Name, custRow.Name);
                    }
                } // end foreach

                ATrace.WriteLine(ATraceLevel.Medium, "Waiting for case-upgrade-threads to finish");
                // TimeSpan(0, databaseTimeout, 0) means hours, minutes, seconds, so a timeout of
                // 30 waits up to 30 minutes.
                ThreadUtils.WaitForThreadsShutdown(upgradeThreadList.ToArray(), new TimeSpan(0, databaseTimeout, 0), true);
                ATrace.WriteLine(ATraceLevel.Medium, "All case-upgrade-threads have finished");

                // rethrow any exception which was reported to main thread
                if (upgradeException != null){
                    // Once one case fails, the static flag makes cases whose Start runs afterwards
                    // skip without error, so this one exception stands for the batch.
                    throw upgradeException;
                }
            } // end else
        }

        /// <summary>
        /// Filters the cached table with a Select expression such as CaseId = 12 and returns the
        /// first match, or null if none matches or the table was never populated.
        /// </summary>
        private UpgradeDS.CaseDetailsRow GetCaseDetailsRow(int caseId)
        {
            UpgradeDS.CaseDetailsRow caseDetailsRow = null;
            
            if (caseDetailsTable != null)
            {
                UpgradeDS.CaseDetailsRow[] rows  = (UpgradeDS.CaseDetailsRow[]) caseDetailsTable.Select(string.Format("CaseId = {0}", caseId));

                if (rows.Length > 0)
                    caseDetailsRow = rows[0];
            }

            return caseDetailsRow;
        }

        /// <summary>
        /// Returns true only when the case is not closed, analytics is not disabled in the customer
        /// database, and the stored version parses and is below productVersion. With productVersion
        /// 8.02, version 8.01 gives true and 8.02 gives false. A version of 9.0 gives false with a
        /// downgrade message, and text that fails to parse gives false with an invalid-version
        /// message.
        /// </summary>
        private bool CheckAnalyticsUpgradeRequired(CustomerDS.CustomerCaseAnalyticsRow row)
        {
            UpgradeDS.CaseDetailsRow caseDetailsRow = GetCaseDetailsRow((int)row.CaseId);
            if (caseDetailsRow == null)
            {
                throw new ApplicationException(String.Format("Could not retrieve information for case (id:{0})", row.CaseId));
            }

            if (row.CaseStatus == (int)ALRIDEX.Accelerator.Case.CaseStatus.Close)
            {
                ATrace.WriteLine(ATraceLevel.Medium, "Upgrade not needed for case '{0}' as analytics is disabled", caseDetailsRow.Name);
                return false;
            }

            if ((caseDetailsRow.AnalyticsStatusID) == (int)ALRIDEX.Accelerator.Interfaces.JobStatus.AnalyticsDisabled)
            {
                ATrace.WriteLine(ATraceLevel.Medium, "Upgrade not needed for case '{0}' as analytics is disabled in customer database", caseDetailsRow.Name);
                return false;
            }

            // get case version
            float caseVersion;

            try
            {
                // The invariant culture makes 8.01 parse the same on machines whose locale uses a
                // comma as decimal separator.
                caseVersion = float.Parse(row.Version, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                string message = string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.InvalidAnalyticsVersionForUpgrade, row.Version, caseDetailsRow.Name);

                WriteDbMessage(message);
                ATrace.WriteLine(ATraceLevel.Medium, message);

                return false;
            }

            if (caseVersion > productVersion)
            {
                //anything more than 2 decimal values would be rounded off due to conversion from double to string
                string message = String.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.AnalyticsDowngradeError,caseVersion, productVersion, caseDetailsRow.Name);
                WriteDbMessage(message);
                ATrace.WriteLine(ATraceLevel.Medium, message);
                return false;
            }
            else if (caseVersion == productVersion)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs on the worker thread; a new CaseUpgrader per call gives each case its own
        /// connections and transaction.
        /// </summary>
        private void UpgradeCase(string customerDSN, string configDSN, UpgradeContext context)
        {
            Alvovio.Accelerator.DynamicSchemaManager.CaseUpgrader caseUpgrader = new CaseUpgrader(context, customerDSN,configDSN);
            caseUpgrader.Start();
        }

        private void WriteDbMessage(string message)
        {
            if (!String.IsNullOrEmpty(message) && (customer != null))
            {
                customer.UpdateInfo(customerId, message);
            }
        }


        /// <summary>
        /// Loads only on the first call; later calls keep the cached table even if customerDsn
        /// differs.
        /// </summary>
        private void PopulateCaseDetails(string customerDsn)
        {
            if (caseDetailsTable == null)
            {
                caseDetailsTable = new UpgradeDS.CaseDetailsDataTable();
                Upgrade up = new Upgrade(customerDsn);
                up.FillCaseDetails(caseDetailsTable);
            }
        }
    }
}
