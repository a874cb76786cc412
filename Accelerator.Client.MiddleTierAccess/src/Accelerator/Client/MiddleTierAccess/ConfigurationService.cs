using System;
using System.Text;

using ALRIDEX.Accelerator.Interfaces;
using System.Collections.ObjectModel;
using ALRIDEX.Accelerator.Application;
using ALRIDEX.Accelerator.AddressManager;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Configuration;
using ALRIDEX.Accelerator.Items;
using ALRIDEX.Accelerator.Marking;
using Accelerator.Client.Common.Application;
using System.Windows.Forms;
using ALRIDEX.Accelerator.Interfaces.TypedDatasets;

namespace Accelerator.Client.MiddleTierAccess
{
    /// <summary>
    /// The Configuration service class, encapsulates all the method calls to middle tier and returns 
    /// the result to the callers. 
    /// </summary>
    public class ConfigurationService : MiddleTierAccessBase
    {
        /// <summary>
        /// Cached status table shared by every caller in the process; filled on the first call to
        /// GetStatusDT and never reset here, so status changes on the server are not seen until the
        /// client restarts.
        /// </summary>
        static StatusDS.tblStatusDataTable sm_statusDT = null;

        /// <summary>
        /// Returns whether a client is compatible with the server
        /// </summary>
        /// <param name="clientVersion">The version of the client</param>
        /// <param name="serverVersion">Out param: the current version number of the server</param>
        /// <param name="connectionInfo">Out param: the computer to which the client is connected. If local, its "\\."</param>
        /// <returns>Current status</returns>
        public static ClientCompatibility GetClientCompatibility(out Version clientVersion, out Version serverVersion, out string connectionInfo)
        {
            // the version of the client
            clientVersion = new Version(Application.ProductVersion);

            // see if we're supposed to sent a different version number for testing purposes
            try
            {
                // Opened read-only from the local machine hive. If the key or value is absent, the
                // version from Application.ProductVersion is sent unchanged.
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\ALRIDEX", false);
                if (key != null)
                {
                    object obj = key.GetValue("AcceleratorClientTestVersion");
                    // A value that is not a valid version string makes the Version constructor
                    // throw; the catch below logs it and the client version keeps whatever it held
                    // before.
                    if (obj != null)
                        clientVersion = new Version(obj.ToString());
                }
            }
            catch (Exception exc)
            {
                // Failure to read the override is logged and ignored, so the compatibility check
                // still runs with the real product version.
                ATrace.WriteLine(ATraceLevel.Error, "Exception reading test version key {0}", exc.Message);
            }

            // Unlike most methods in this class, this call has no try/catch, so a failure to reach
            // the middle tier goes straight to the caller.
            IRBO_Configuration configInterface = RBOClientInstance.GetRBO<IRBO_Configuration>("Configuration");
            
            return configInterface.GetClientCompatibility(clientVersion, out serverVersion, out connectionInfo);
        }


        /// <summary>
        /// Clears the cache stored on the server
        /// </summary>
        public static void ClearCache()
        {
            IRBO_Configuration configInterface = RBOClientInstance.GetRBO<IRBO_Configuration>("Configuration");
            configInterface.ClearCache();
        }

        /// <summary>
        /// No exception handling here either; remoting errors reach the caller directly.
        /// </summary>
        public static bool IsCustomerAvailable()
        {
            IRBO_Configuration configInterface = RBOClientInstance.GetRBO<IRBO_Configuration>("Configuration");
            return configInterface.IsCustomerAvailable();
        }

        /// <summary>
        /// Gets all the customer details.
        /// </summary>
        /// <returns>DataTable which contains customer details.</returns>
        public static CustomerDS.CustomerDataTable GetCustomers(CustomerType type, string filter)
        {
            CustomerDS.CustomerDataTable customers = new CustomerDS.CustomerDataTable();
            try
            {
                IRBO_Configuration configInterface = RBOClientInstance.GetRBO<IRBO_Configuration>("Configuration");
                // The filter always ends up with a Type clause, so the IsNullOrEmpty check below
                // always adds " AND ". For example, type Undefined with filter "Name LIKE 'A%'" gives
                // "Type IN (50,51) AND  (Name LIKE 'A%')".
                string expression = "";
                if (type != CustomerType.Undefined)
                {
                    // The enum is cast to its integer value because the Type column is compared
                    // numerically in the DataTable filter.
                    expression = string.Format("Type = {0}", (int)type);
                }
                else
                {
                    expression = "Type IN (50,51)";
                }
                if (!string.IsNullOrEmpty(filter))
                {
                    if (!string.IsNullOrEmpty(expression))
                        expression += " AND ";
                    // The caller's filter is wrapped in brackets so that an OR inside it cannot
                    // escape the AND. It is inserted as raw DataTable filter syntax, so callers
                    // must pass a valid expression.
                    expression += string.Format(" ({0})", filter);
                }
                // Select filters and sorts by Name on the client side, over the full customer
                // table that the server returns.
                foreach (var cust in (CustomerDS.CustomerRow[])configInterface.GetCustomers().Select(expression, "Name"))
                    customers.ImportRow(cust);
                // Marks the imported rows as unchanged, so the returned table starts with no
                // pending changes.
                customers.AcceptChanges();
            }
            catch (Exception exc)
            {
                ATrace.WriteLine(ATraceLevel.Error, "Loading customers");
                // Rethrowing with "throw exc" resets the stack trace to this line. Unlike the
                // other methods here, a failure is passed on to the caller rather than given to
                // HandleException.
                throw exc;
            }
            return customers;
        }

        /// <summary>
        /// Gets configuration settings with names and descriptions
        /// </summary>
        /// <returns></returns>
        public static ObservableCollection<ConfigurationSettingEntity> GetConfigurationSettingsFull(int sectionID, ScopeEnum scope, bool onlyVisible)
        {
            try
            {
                IRBO_Configuration configInterface = RBOClientInstance.GetRBO<IRBO_Configuration>("Configuration");
                return ObservableCollectionFromIList<ConfigurationSettingEntity>(configInterface.GetConfigurationSettingsFull(sectionID, scope, onlyVisible));
            }
            catch (Exception ex)
            {
                //something to handle the exception
                HandleException(ex);
            }

            // Reached only when HandleException returns instead of throwing; callers must then
            // handle a null collection.
            return null;
        }

        public static ALRIDEX.Accelerator.Common.ConfigSettingsDS GetConfigSettingsBrief()
        {
            ALRIDEX.Accelerator.Common.ConfigSettingsDS result = null;
            try
            {
                IRBO_Configuration configInterface = RBOClientInstance.GetRBO<IRBO_Configuration>("Configuration");
                result = configInterface.GetConfigSettingsBrief();
            }
            catch (Exception ex)
            {
                //something to handle the exception
                HandleException(ex);
            }

            return result;

        }

        /// <summary>
        /// Retrieves the Shortcut Keys from the local machine
        /// </summary>
        /// <returns>DataSet containing ShortCuts</returns>
        public static ALRIDEX.Accelerator.Application.ShortCutKeyDS GetShortCutKeys()
        {
            ALRIDEX.Accelerator.Application.ShortCutKeyDS result = null;
            try
            {
                IRBO_Configuration configInterface = RBOClientInstance.GetRBO<IRBO_Configuration>("Configuration");
                result = configInterface.GetShortCutKeys();
            }
            catch (Exception ex)
            {
                //something to handle the exception
                HandleException(ex);
            }

            return result;
        }

        /// <summary>
        /// Get the list of AppraisalStatus
        /// </summary>
        /// <returns></returns>
        public static AppraisalStatusDS GetAppraisalStatuses()
        {
            AppraisalStatusDS result = null;
            try
            {
                IRBO_Configuration configInterface = RBOClientInstance.GetRBO<IRBO_Configuration>("Configuration");
                result = configInterface.GetAppraisalStatuses();
            }
            catch (Exception ex)
            {
                //something to handle the exception
                HandleException(ex);
            }

            return result;
        }

        /// <summary>
        /// Get the list of EscalationStatus
        /// </summary>
        /// <returns></returns>
        public static EscalationStatusDS GetEscalationStatuses()
        {
            EscalationStatusDS result = null;
            try
            {
                IRBO_Configuration configInterface = RBOClientInstance.GetRBO<IRBO_Configuration>("Configuration");
                result = configInterface.GetEscalationStatuses();
            }
            catch (Exception ex)
            {
                //something to handle the exception
                HandleException(ex);
            }

            return result;
        }

        /// <summary>
        /// Gets all the system logs
        /// </summary>
        /// <returns>SystemLog dataset. Null if there is any exception while retrieving.</returns>
        public static DataloadLogDS Log()
        {
            DataloadLogDS systemLog = null;

            try
            {
                IRBO_Configuration configInterface = RBOClientInstance.GetRBO<IRBO_Configuration>("Configuration");
                systemLog = configInterface.Log();
            }
            catch (Exception ex)
            {
                //something to handle the exception
                HandleException(ex);
            }

            return systemLog;
        }

        /// <summary>
        /// Gets the error logs
        /// </summary>
        /// <returns></returns>
        public static DataloadLogDS LogErrors()
        {
            DataloadLogDS errorLogs = null;

            try
            {
                IRBO_Configuration configInterface = RBOClientInstance.GetRBO<IRBO_Configuration>("Configuration");
                errorLogs = configInterface.LogErrors();
            }
            catch (Exception ex)
            {
                //something to handle the exception
                HandleException(ex);
            }

            return errorLogs;
        }

        /// <summary>
        /// Gets value indicating whether logs are to be cleared or not.
        /// </summary>
        /// <returns></returns>
        public static bool GetClearLog()
        {
            // Stays false when the call fails, so callers cannot tell a failure apart from a real
            // false.
            bool clearLog = false;

            try
            {
                IRBO_Configuration configInterface = RBOClientInstance.GetRBO<IRBO_Configuration>("Configuration");
                clearLog = configInterface.GetClearLog();
            }
            catch (Exception ex)
            {
                //something to handle the exception
                HandleException(ex);
            }
            return clearLog;
        }

        /// <summary>
        /// Gets the directory mapping logon list [no password].
        /// </summary>
        /// <returns></returns>
        public static ObservableCollection<DirectoryMappingEntity> GetDirectoryMappings()
        {
            ObservableCollection<DirectoryMappingEntity> directoryMappingFinal = null;

            try
            {
                IRBO_Configuration configInterface = RBOClientInstance.GetRBO<IRBO_Configuration>("Configuration");
                directoryMappingFinal = configInterface.GetDirectoryMappings();
            }
            catch (Exception ex)
            {
                //something to handle the exception
                HandleException(ex);
            }

            return directoryMappingFinal;
        }

        /// <summary>
        /// Gets the account information.
        /// </summary>
        /// <returns></returns>
        public static ObservableCollection<AccountInformationEntity> GetAccountInformation()
        {
            ObservableCollection<AccountInformationEntity> accountInformationFinal = null;

            try
            {
                IRBO_Configuration configInterface = RBOClientInstance.GetRBO<IRBO_Configuration>("Configuration");
                accountInformationFinal = configInterface.GetAccountInformation();
            }
            catch (Exception ex)
            {
                //something to handle the exception
                HandleException(ex);
            }

            return accountInformationFinal;
        }

        /// <summary>
        /// Determines whether [has master key].
        /// </summary>
        /// <returns></returns>
        public static bool AccountInformationHasMasterKey()
        {
            bool hasMasterKey = false;

            try
            {
                IRBO_Configuration configInterface = RBOClientInstance.GetRBO<IRBO_Configuration>("Configuration");
                hasMasterKey = configInterface.AccountInformationHasMasterKey();
            }
            catch (Exception ex)
            {
                //something to handle the exception
                HandleException(ex);
            }

            return hasMasterKey;
        }

        /// <summary>
        /// Gets the department attributes.
        /// </summary>
        /// <returns></returns>
        public static ObservableCollection<DepartmentAttributeEntity> GetDepartmentAttributes()
        {
            ObservableCollection<DepartmentAttributeEntity> departmentAttributes = null;

            try
            {
                IRBO_Configuration configInterface = RBOClientInstance.GetRBO<IRBO_Configuration>("Configuration");
                departmentAttributes = configInterface.GetDepartmentAttributes();
            }
            catch (Exception ex)
            {
                //something to handle the exception
                HandleException(ex);
            }

            return departmentAttributes;
        }

        /// <summary>
        /// Check to see if the servers are available before we run analytics task
        /// </summary>
        /// <returns></returns>
        public static bool CheckServersAvailableForAnalytics()
        {
            // A failed call reports the servers as unavailable.
            bool serversAvailable = false;

            try
            {
                IRBO_Configuration configInterface = RBOClientInstance.GetRBO<IRBO_Configuration>("Configuration");
                serversAvailable = configInterface.CheckServersAvailableForAnalytics();
            }
            catch (Exception ex)
            {
                //something to handle the exception
                HandleException(ex);
            }

            return serversAvailable;
        }


        /// <summary>
        /// Checks to see if customer task is running
        /// </summary>
        /// <returns></returns>
        public static bool IsCustomerTaskRunning()
        {
            bool isRunning = false;

            try
            {
                IRBO_Configuration configInterface = RBOClientInstance.GetRBO<IRBO_Configuration>("Configuration");
                // Checks the customer currently held in ConnectionUtils.CustomerID, not one chosen
                // by the caller.
                isRunning = configInterface.IsCustomerTaskRunning(ConnectionUtils.CustomerID);
            }
            catch (Exception ex)
            {
                //something to handle the exception
                HandleException(ex);
            }

            return isRunning;
        }

        /// <summary>
        /// Checks to see if Notifications is running
        /// </summary>
        /// <returns></returns>
        public static bool IsNotificationsRunning()
        {
            bool isRunning = false;

            try
            {
                IRBO_Configuration configInterface = RBOClientInstance.GetRBO<IRBO_Configuration>("Configuration");
                // Also scoped to ConnectionUtils.CustomerID.
                isRunning = configInterface.IsNotificationsRunning(ConnectionUtils.CustomerID);
            }
            catch (Exception ex)
            {
                //something to handle the exception
                HandleException(ex);
            }

            return isRunning;
        }



        /// <summary>
        /// Retrieves whether we should use polling as opposed to push
        /// </summary>
        /// <returns></returns>
        public static bool UsePolling()
        {
            bool usePolling = false;
            try
            {
                IRBO_Configuration configInterface = RBOClientInstance.GetRBO<IRBO_Configuration>("Configuration");
                usePolling = configInterface.UsePolling();
            }
            catch (Exception ex)
            {
                //something to handle the exception
                HandleException(ex);
            }

            return usePolling;
        }


        /// <summary>
        /// Get the list of ReviewingStatus
        /// </summary>
        /// <returns></returns>
        public static ObservableCollection<ReviewingStatusEntity> GetReviewingStatuses()
        {
            ObservableCollection<ReviewingStatusEntity> result = null;
            try
            {
                IRBO_Configuration configInterface = RBOClientInstance.GetRBO<IRBO_Configuration>("Configuration");
                result = configInterface.GetReviewingStatuses();
            }
            catch (Exception ex)
            {
                //something to handle the exception
                HandleException(ex);
            }

            return result;
        }

        /// <summary>
        /// Gets the string resource ID based on the status ID
        /// </summary>
        /// <param name="StatusID"></param>
        /// <returns></returns>
        public static string GetResourceIDFromStatusID(int StatusID)
        {
            // May throw a NullReferenceException if GetStatusDT returned null because the first
            // load failed.
            StatusDS.tblStatusRow dr = GetStatusDT().FindByStatusID(StatusID);
            // An unknown status gives an empty resource ID, and GetStatusNameFromStatusID turns
            // that into an empty name.
            if (dr == null)
                return "";

            if (!dr.IsResourceIDNull())
            {
                // Resource keys take the form "<ResourceID>.Name"; for example, ResourceID
                // "Reviewed" gives "Reviewed.Name".
                return string.Format("{0}.Name", dr.ResourceID);
            }
            return "";
        }

        /// <summary>
        /// Gets the status name from the statusID
        /// </summary>
        /// <param name="StatusID"></param>
        /// <returns></returns>
        public static string GetStatusNameFromStatusID(int StatusID)
        {
            string resourceID = ConfigurationService.GetResourceIDFromStatusID(StatusID);
            // An empty key or a key that is not found yields null, which is turned into an empty
            // string below.
            string statusName = ALRIDEX.Accelerator.Messages.AcceleratorCustomerDatabaseResources.ResourceManager.GetString(resourceID);
            if (!string.IsNullOrEmpty(statusName))
                return statusName;
            else
                return "";
        }

        /// <summary>
        /// Gets the status DS
        /// </summary>
        /// <returns></returns>
        public static StatusDS.tblStatusDataTable GetStatusDT()
        {
            // Locks on the Type object, so any other code that locks typeof(StatusDS) contends
            // with this lazy load. Only one thread fetches the table.
            lock (typeof(StatusDS))
            {
                try
                {
                    // A failed load leaves the field null, so the next call tries again.
                    if (sm_statusDT == null)
                    {
                        IRBO_Configuration configInterface = RBOClientInstance.GetRBO<IRBO_Configuration>("Configuration");
                        sm_statusDT = configInterface.GetStatusDS().tblStatus;
                    }

                }
                catch (Exception ex)
                {
                    //something to handle the exception
                    HandleException(ex);
                }
                return sm_statusDT;
            }
        }

        /// <summary>
        /// Update Configuration Settings, rebuilding Cache if required
        /// </summary>
        /// <param name="configurationSettings"></param>
        public static void UpdateConfigurationSettings(ObservableCollection<ConfigurationSettingEntity> configurationSettings)
        {
            try
            {
                IRBO_Configuration configInterface = RBOClientInstance.GetRBO<IRBO_Configuration>("Configuration");
                configInterface.UpdateConfigurationSettings(IListFromObservableCollection(configurationSettings));

                // Client settings are refreshed only after the server update succeeds; if the
                // update throws, this line is skipped.
                AccApplication.Current.RefreshConfigSettings();
            }
            catch (Exception ex)
            {
                //something to handle the exception
                HandleException(ex);
            }
        }

        /// <summary>
        /// Loads the import data into database.
        /// </summary>
        /// <param name="importData"></param>
        public static void Load(DataloadDS importData)
        {
            try
            {
                IRBO_Configuration configInterface = RBOClientInstance.GetRBO<IRBO_Configuration>("Configuration");
                configInterface.Load(importData);

            }
            catch (Exception ex)
            {
                //something to handle the exception
                HandleException(ex);
            }
        }

        /// <summary>
        /// Sets clearLog
        /// </summary>
        /// <param name="clearLog"></param>
        public static void SetClearLog(bool clearLog)
        {
            try
            {
                IRBO_Configuration configInterface = RBOClientInstance.GetRBO<IRBO_Configuration>("Configuration");
                configInterface.SetClearLog(clearLog);
            }
            catch (Exception ex)
            {
                //something to handle the exception
                HandleException(ex);
            }
        }

        /// <summary>
        /// Updates the directory mapping.
        /// </summary>
        /// <param name="directoryMapping"></param>
        public static void UpdateDirectoryMapping(DirectoryMappingEntity directoryMapping)
        {
            try
            {
                IRBO_Configuration configInterface = RBOClientInstance.GetRBO<IRBO_Configuration>("Configuration");
                configInterface.UpdateDirectoryMapping(directoryMapping);

            }
            catch (Exception ex)
            {
                //something to handle the exception
                HandleException(ex);
            }
        }

        /// <summary>
        /// Updates the account information.
        /// </summary>
        /// <param name="accountInformation"></param>
        public static void UpdateAccountInformation(AccountInformationEntity accountInformation)
        {
            try
            {
                IRBO_Configuration configInterface = RBOClientInstance.GetRBO<IRBO_Configuration>("Configuration");
                configInterface.UpdateAccountInformation(accountInformation);

            }
            catch (AccServerValidationFailedException)
            {
                throw;
            }
            catch (Exception ex)
            {
                //something to handle the exception
                HandleException(ex);
            }
        }

        /// <summary>
        /// Creates the account information master key.
        /// </summary>
        /// <param name="masterKey"></param>
        public static void CreateAccountInformationMasterKey(string masterKey)
        {
            try
            {
                IRBO_Configuration configInterface = RBOClientInstance.GetRBO<IRBO_Configuration>("Configuration");
                configInterface.CreateAccountInformationMasterKey(masterKey);

            }
            catch (Exception ex)
            {
                //something to handle the exception
                HandleException(ex);
            }
        }

        /// <summary>
        /// Updates the department attribute.
        /// </summary>
        /// <param name="departmentAttribute"></param>
        public static void UpdateDepartmentAttribute(DepartmentAttributeEntity departmentAttribute)
        {
            try
            {
                IRBO_Configuration configInterface = RBOClientInstance.GetRBO<IRBO_Configuration>("Configuration");
                configInterface.UpdateDepartmentAttribute(departmentAttribute);

            }
            catch (AccServerValidationFailedException)
            {
                throw;
            }
            catch (Exception ex)
            {
                //something to handle the exception
                HandleException(ex);
            }
        }

        /// <summary>
        /// Updates the reviewing status.
        /// </summary>
        /// <param name="reviewingStatus"></param>
        public static void UpdateReviewingStatus(ReviewingStatusEntity reviewingStatus)
        {
            try
            {
                IRBO_Configuration configInterface = RBOClientInstance.GetRBO<IRBO_Configuration>("Configuration");
                configInterface.UpdateReviewingStatus(reviewingStatus);

            }
            catch (AccServerValidationFailedException)
            {
                throw;
            }
            catch (Exception ex)
            {
                //something to handle the exception
                HandleException(ex);
            }
        }


        /// <summary>
        /// Deletes the account information.
        /// </summary>
        /// <param name="accountInformation"></param>
        public static void DeleteAccountInformation(AccountInformationEntity accountInformation)
        {
            try
            {
                IRBO_Configuration configInterface = RBOClientInstance.GetRBO<IRBO_Configuration>("Configuration");
                configInterface.DeleteAccountInformation(accountInformation);

            }
            catch (Exception ex)
            {
                //something to handle the exception
                HandleException(ex);
            }
        }

    }
}
