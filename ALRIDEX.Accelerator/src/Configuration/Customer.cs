/*
 * Reads and writes customer configuration in a SQL Server configuration database through stored
 * procedures, exchanging data as the typed CustomerDS dataset. InitializeComponent wires a set of
 * SqlDataAdapters and SqlCommands to one SqlConnection whose string comes from the
 * DSNConfiguration application setting. The public methods then set parameter values, open that
 * connection, fill or update, and close it in a finally block. Changes to customer rows go through
 * UpdateCustomerDS, which saves customer, vault and catalog-path tables in one transaction, and
 * UpdateInfo, UpdateState and UpdateATStatus each build a one-row dataset for it.
 * GetDefaultCustomerFileCatalogPath alone builds its own connection to another database.
 */
namespace ALRIDEX.Accelerator.Configuration
{
    using ALRIDEX.Accelerator.Common;
    using EventMessageID = ALRIDEX.Accelerator.Messages.Resources.EventMessageID;
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using System.Data;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Data access for customer settings in the configuration database. All commands share one
    /// connection, which each method opens and closes itself. Calls on the same instance must
    /// therefore not overlap.
    /// </summary>
    [ComVisible(false)]
    public class Customer : Component
    {
        /// <summary>
        /// Adapter for the customer table itself. GetCustomerDS fills through it, and
        /// UpdateCustomerDS saves through its insert, update and delete procedures.
        /// </summary>
        private SqlDataAdapter sqlDataAdapterCustomer;
        /// <summary>
        /// Select-only adapter used by GetCustomerToInstallUpgradeDS. It fills the same Customer
        /// table with a wider column set that includes the name columns such as StateName and
        /// TypeName.
        /// </summary>
        private SqlDataAdapter sqlDataAdapterInstalledUpgradedCustomer;
        /// <summary>
        /// Adapter for migration rows. GetCustomerMigrationDS reads through it and
        /// UpdateCustomerMigrationDS writes through it, outside any transaction.
        /// </summary>
        private SqlDataAdapter sqlCustomerMigrationAdaptor;
        private SqlDataAdapter sqlDataAdapterCustomerToVault;
        /// <summary>
        /// Catalog-path adapter, whose delete, insert, select and update commands are sqlCommand1
        /// to sqlCommand4.
        /// </summary>
        private SqlDataAdapter sqlDataAdapterCustomerFileCatalogPath;
        /// <summary>
        /// The single connection behind every adapter and command built in InitializeComponent.
        /// Open on an already open SqlConnection throws InvalidOperationException, which is what an
        /// overlapping call on this instance would hit.
        /// </summary>
        private SqlConnection sqlConnection1;
        private SqlCommand sqlSelectCommand1;
        private SqlCommand sqlInsertCommand1;
        private SqlCommand sqlUpdateCommand1;
        private SqlCommand sqlDeleteCommand1;
        private SqlCommand sqlSelectCommand2;
        private SqlCommand sqlCustMigrateDelCmd;
        private SqlCommand sqlCustMigrateInsertCmd;
        private SqlCommand sqlCustMigrateSelCmd;
        private SqlCommand sqlCustMigrateUpdateCmd;
        private SqlCommand sqlSelectCommand3;
        private SqlCommand sqlInsertCommand2;
        private SqlCommand sqlUpdateCommand2;
        private SqlCommand sqlDeleteCommand2;
        private SqlCommand sqlCommand1;
        private SqlCommand sqlCommand2;
        private SqlCommand sqlCommand3;
        private SqlCommand sqlCommand4;
        /// <summary>
        /// Returns a single value that GetAnalyticsProvisioning casts to bool.
        /// </summary>
        private SqlCommand analyticsProvisionedCmd;
        private SqlCommand customerCaseInfoSelectByCustomer;
        /// <summary>
        /// Fills a standalone CustomerCaseAnalyticsDataTable rather than a table inside a
        /// CustomerDS.
        /// </summary>
        private SqlDataAdapter caseAnalyticsInfoAdapter;
        /// <summary>
        /// Run directly by UpdateAnalyticsCaseVersion, not through an adapter.
        /// </summary>
        private SqlCommand analyticsVersionUpdateCmd;
        private Container components;

        public Customer(IContainer container)
        {
            // The component is registered with the container before its commands are built. A null
            // container throws here, and InitializeComponent never runs.
            container.Add(this);
            this.InitializeComponent();
        }

        public Customer()
        {
            this.InitializeComponent();
        }

        public CustomerDS GetCustomerDS()
        {
            // -1 means no CustomerID filter. This overload together with GetCustomerDS(int) and
            // GetCustomerDS(string) passes State 0, which is presumably CustomerState.Undefined,
            // so no state filter is applied.
            return this.GetCustomerDS(-1);
        }

        public CustomerDS GetCustomerDS(int CustomerID)
        {
            // The empty VirtualDirectory means a CustomerID of -1 falls through to the Version,
            // ServerID and State branch, where "", -1 and 0 set none of them. GetCustomerDS()
            // therefore runs the select with every filter parameter null.
            return this.GetCustomerDS(CustomerID, "", "", -1, 0);
        }

        public CustomerDS GetCustomerDS(string VirtualDirectory)
        {
            // Passing -1 for CustomerID lets VirtualDirectory decide. A blank name falls through
            // to the unfiltered case, the same as GetCustomerDS().
            return this.GetCustomerDS(-1, VirtualDirectory, "", -1, 0);
        }

        public CustomerDS GetCustomerDS(int CustomerID, string VirtualDirectory, string Version, int ServerID, CustomerState State)
        {
            CustomerDS dataSet = new CustomerDS();
            try
            {
                // With no server named in the configured connection string, an empty dataset is
                // returned and no connection is attempted.
                if (this.sqlDataAdapterCustomer.SelectCommand.Connection.DataSource.Trim() == "")
                {
                    return dataSet;
                }
                // Opening once here keeps the connection open across all three fills. Fill leaves
                // a connection it finds open as it is, instead of opening and closing it for each
                // call.
                this.sqlConnection1.Open();
                // Filter precedence: a CustomerID other than -1 wins, then a non-blank
                // VirtualDirectory, and only then the Version, ServerID and State filters, which
                // can be combined.
                this.sqlDataAdapterCustomer.SelectCommand.Parameters["@CustomerID"].Value = null;
                // The parameter objects are kept between calls, so clearing each one first stops a
                // filter from an earlier call on this instance from carrying over into this one.
                this.sqlDataAdapterCustomer.SelectCommand.Parameters["@VirtualDirectory"].Value = null;
                this.sqlDataAdapterCustomer.SelectCommand.Parameters["@Version"].Value = null;
                this.sqlDataAdapterCustomer.SelectCommand.Parameters["@ServerID"].Value = null;
                // The select also declares @ATEnabled, @AnalyticsEnabled and @ASEnabled, which no
                // method in this class assigns.
                this.sqlDataAdapterCustomer.SelectCommand.Parameters["@State"].Value = null;
                this.sqlDataAdapterCustomerToVault.SelectCommand.Parameters["@CustomerID"].Value = null;
                this.sqlDataAdapterCustomerFileCatalogPath.SelectCommand.Parameters["@CustomerID"].Value = null;
                if (CustomerID != -1)
                {
                    // The same ID goes to the vault and catalog-path selects so that all three
                    // tables describe one customer.
                    this.sqlDataAdapterCustomer.SelectCommand.Parameters["@CustomerID"].Value = CustomerID;
                    this.sqlDataAdapterCustomerToVault.SelectCommand.Parameters["@CustomerID"].Value = CustomerID;
                    this.sqlDataAdapterCustomerFileCatalogPath.SelectCommand.Parameters["@CustomerID"].Value = CustomerID;
                }
                else if (VirtualDirectory.Trim().Length > 0)
                {
                    // A VirtualDirectory lookup leaves the Version, ServerID and State arguments
                    // unused.
                    this.sqlDataAdapterCustomer.SelectCommand.Parameters["@VirtualDirectory"].Value = VirtualDirectory;
                }
                else
                {
                    if (Version.Trim().Length > 0)
                    {
                        this.sqlDataAdapterCustomer.SelectCommand.Parameters["@Version"].Value = Version;
                    }
                    // Here -1 is the marker for no server, so a ServerID of 0 is sent as a real
                    // filter value.
                    if (ServerID != -1)
                    {
                        this.sqlDataAdapterCustomer.SelectCommand.Parameters["@ServerID"].Value = ServerID;
                    }
                    if (State != CustomerState.Undefined)
                    {
                        // The enum is sent as its integer value.
                        this.sqlDataAdapterCustomer.SelectCommand.Parameters["@State"].Value = (int) State;
                    }
                }
                // Each select waits as long as the connection's ConnectTimeout, so changing that
                // setting also changes the query limits.
                this.sqlDataAdapterCustomerFileCatalogPath.SelectCommand.CommandTimeout = this.sqlDataAdapterCustomerFileCatalogPath.SelectCommand.Connection.ConnectionTimeout;
                this.sqlDataAdapterCustomer.SelectCommand.CommandTimeout = this.sqlDataAdapterCustomer.SelectCommand.Connection.ConnectionTimeout;
                this.sqlDataAdapterCustomerToVault.SelectCommand.CommandTimeout = this.sqlDataAdapterCustomerToVault.SelectCommand.Connection.ConnectionTimeout;
                // The customer table is filled first. A failure here skips the vault and
                // catalog-path fills.
                this.sqlDataAdapterCustomer.Fill(dataSet.Customer);
                // Catalog paths are loaded only for a single customer. For the other lookups,
                // CustomerFileCatalogPath stays empty.
                if (CustomerID != -1)
                {
                    this.sqlDataAdapterCustomerFileCatalogPath.Fill(dataSet.CustomerFileCatalogPath);
                }
                try
                {
                    // Outside a single-customer lookup, this select runs with @CustomerID still
                    // null from the reset above.
                    this.sqlDataAdapterCustomerToVault.Fill(dataSet.CustomerToVault);
                }
                catch (Exception exception)
                {
                    // Only errors whose message names the vault procedure are swallowed, leaving
                    // CustomerToVault empty. Any other failure is rethrown and logged below.
                    if (!exception.Message.Contains("spConf_CustomerToVault"))
                    {
                        throw;
                    }
                    ATrace.WriteLine(ATraceLevel.Error, "Failed to get mapping of customers to vaults, probably because config db needs to be upgraded. Ignoring, as should be fixed when config db is upgraded. Exception message={0}", new object[] { exception.Message });
                }
            }
            catch (Exception exception2)
            {
                AcceleratorEvent.LogError(EventMessageID.Customer_Get_DataBase_Info_ERROR, new object[] { exception2 });
                throw;
            }
            finally
            {
                // Close also runs after the empty-DataSource early return, where the connection
                // was never opened. Closing a closed SqlConnection does nothing.
                this.sqlConnection1.Close();
            }
            return dataSet;
        }

        /// <summary>
        /// Unlike GetCustomerDS, this method has no empty-DataSource check, so a missing server
        /// surfaces as an Open failure, which is logged and rethrown.
        /// </summary>
        public CustomerDS GetCustomerMigrationDS(int CustomerID)
        {
            CustomerDS dataSet = new CustomerDS();
            try
            {
                this.sqlConnection1.Open();
                this.sqlCustomerMigrationAdaptor.SelectCommand.Parameters["@CustomerID"].Value = CustomerID;
                this.sqlCustomerMigrationAdaptor.SelectCommand.CommandTimeout = this.sqlCustomerMigrationAdaptor.SelectCommand.Connection.ConnectionTimeout;
                // Rows land in dataSet.CustomerMigration, and the other CustomerDS tables stay
                // empty.
                this.sqlCustomerMigrationAdaptor.Fill(dataSet.CustomerMigration);
            }
            catch (Exception exception)
            {
                AcceleratorEvent.LogError(EventMessageID.Customer_Get_Migration_DataBase_Info_ERROR, new object[] { exception });
                throw;
            }
            finally
            {
                this.sqlConnection1.Close();
            }
            return dataSet;
        }

        /// <summary>
        /// A ServerID of 0 is refused before any database call. The select parameter's own default
        /// is -1.
        /// </summary>
        public CustomerDS GetCustomerToInstallUpgradeDS(int ServerID)
        {
            if (ServerID == 0)
            {
                throw new ArgumentException("ServerID cannot be 0");
            }
            CustomerDS dataSet = new CustomerDS();
            try
            {
                this.sqlConnection1.Open();
                this.sqlDataAdapterInstalledUpgradedCustomer.SelectCommand.Parameters["@ServerID"].Value = ServerID;
                this.sqlDataAdapterInstalledUpgradedCustomer.SelectCommand.CommandTimeout = this.sqlDataAdapterInstalledUpgradedCustomer.SelectCommand.Connection.ConnectionTimeout;
                // Results go into dataSet.Customer, the same table GetCustomerDS fills, but with
                // the wider column mapping of this adapter.
                this.sqlDataAdapterInstalledUpgradedCustomer.Fill(dataSet.Customer);
            }
            catch (Exception exception)
            {
                AcceleratorEvent.LogError(EventMessageID.Customer_Get_Customers_To_Install_Upgraded_ERROR, new object[] { exception });
                throw;
            }
            finally
            {
                this.sqlConnection1.Close();
            }
            return dataSet;
        }

        /// <summary>
        /// Errors here go only to the trace and not to the event log.
        /// </summary>
        public CustomerDS.CustomerCaseAnalyticsDataTable GetCustomerCaseAnalyticsInfo(Guid customerGuid)
        {
            // The table is created on its own and returned without a CustomerDS around it.
            CustomerDS.CustomerCaseAnalyticsDataTable table = new CustomerDS.CustomerCaseAnalyticsDataTable();
            try
            {
                this.sqlConnection1.Open();
                this.caseAnalyticsInfoAdapter.SelectCommand.Parameters["@customerGuid"].Value = customerGuid;
                // No CommandTimeout is assigned, so this fill keeps the command's own timeout
                // instead of copying ConnectionTimeout as the other reads do.
                this.caseAnalyticsInfoAdapter.Fill(table);
            }
            catch (Exception exception)
            {
                ATrace.WriteLine(ATraceLevel.Error, exception);
                throw;
            }
            finally
            {
                this.sqlConnection1.Close();
            }
            return table;
        }

        /// <summary>
        /// Builds every adapter and command and points each at sqlConnection1, whose connection
        /// string is read from the DSNConfiguration application setting. AppSettingsReader throws
        /// if that key is missing, so construction fails. Table mappings route the result set named
        /// Table to the matching CustomerDS table. Parameters given a source column take their
        /// value from each row during Update, and the customer and catalog-path delete commands
        /// bind their key with DataRowVersion.Original. The customer insert and update refresh the
        /// row from the first returned record, while the catalog-path insert and update refresh
        /// nothing.
        /// </summary>
        private void InitializeComponent()
        {
            AppSettingsReader reader = new AppSettingsReader();
            this.sqlDataAdapterCustomer = new SqlDataAdapter();
            this.sqlDeleteCommand1 = new SqlCommand();
            this.sqlConnection1 = new SqlConnection();
            this.sqlInsertCommand1 = new SqlCommand();
            this.sqlSelectCommand1 = new SqlCommand();
            this.sqlUpdateCommand1 = new SqlCommand();
            this.sqlDataAdapterInstalledUpgradedCustomer = new SqlDataAdapter();
            this.sqlSelectCommand2 = new SqlCommand();
            this.sqlCustomerMigrationAdaptor = new SqlDataAdapter();
            this.sqlCustMigrateDelCmd = new SqlCommand();
            this.sqlCustMigrateInsertCmd = new SqlCommand();
            this.sqlCustMigrateSelCmd = new SqlCommand();
            this.sqlCustMigrateUpdateCmd = new SqlCommand();
            this.sqlSelectCommand3 = new SqlCommand();
            this.sqlInsertCommand2 = new SqlCommand();
            this.sqlUpdateCommand2 = new SqlCommand();
            this.sqlDeleteCommand2 = new SqlCommand();
            this.sqlDataAdapterCustomerToVault = new SqlDataAdapter();
            this.sqlDataAdapterCustomerFileCatalogPath = new SqlDataAdapter();
            this.sqlCommand1 = new SqlCommand();
            this.sqlCommand2 = new SqlCommand();
            this.sqlCommand3 = new SqlCommand();
            this.sqlCommand4 = new SqlCommand();
            this.analyticsProvisionedCmd = new SqlCommand();
            this.customerCaseInfoSelectByCustomer = new SqlCommand();
            this.caseAnalyticsInfoAdapter = new SqlDataAdapter();
            this.analyticsVersionUpdateCmd = new SqlCommand();
            this.sqlDataAdapterCustomer.DeleteCommand = this.sqlDeleteCommand1;
            this.sqlDataAdapterCustomer.InsertCommand = this.sqlInsertCommand1;
            this.sqlDataAdapterCustomer.SelectCommand = this.sqlSelectCommand1;
            this.sqlDataAdapterCustomer.TableMappings.AddRange(new DataTableMapping[] { new DataTableMapping("Table", "Customer", new DataColumnMapping[] { new DataColumnMapping("CustomerID", "CustomerID"), new DataColumnMapping("VirtualDirectory", "VirtualDirectory"), new DataColumnMapping("GroupID", "GroupID"), new DataColumnMapping("GroupName", "GroupName"), new DataColumnMapping("LevelService", "LevelService"), new DataColumnMapping("ServerID", "ServerID"), new DataColumnMapping("ServerName", "ServerName"), new DataColumnMapping("ServerStatus", "ServerStatus"), new DataColumnMapping("Type", "Type"), new DataColumnMapping("Name", "Name"), new DataColumnMapping("DirectoryServer", "DirectoryServer"), new DataColumnMapping("ATStatus", "ATStatus"), new DataColumnMapping("ATEnabled", "ATEnabled"), new DataColumnMapping("AnalyticsStatus", "AnalyticsStatus"), new DataColumnMapping("AnalyticsEnabled", "AnalyticsEnabled"), new DataColumnMapping("AS_Status", "AS_Status"), new DataColumnMapping("ASEnabled", "ASEnabled"), new DataColumnMapping("State", "State"), new DataColumnMapping("AdministratorGroupOrUser", "AdministratorGroupOrUser"), new DataColumnMapping("Version", "Version"), new DataColumnMapping("Server", "Server"), new DataColumnMapping("InitialCatalog", "InitialCatalog"), new DataColumnMapping("IntegratedSecurity", "IntegratedSecurity"), new DataColumnMapping("UserID", "UserID"), new DataColumnMapping("Password", "Password"), new DataColumnMapping("ConnectionTimeOut", "ConnectionTimeOut"), new DataColumnMapping("ConnectionLifeTime", "ConnectionLifeTime"), new DataColumnMapping("V1Server", "V1Server"), new DataColumnMapping("V1InitialCatalog", "V1InitialCatalog"), new DataColumnMapping("V1DSN", "V1DSN"), new DataColumnMapping("XmlParameters", "XmlParameters"), new DataColumnMapping("Info", "Info"), new DataColumnMapping("IIS", "IIS"), new DataColumnMapping("VirtualDirectoryOption", "VirtualDirectoryOption"), new DataColumnMapping("MaxPoolSize", "MaxPoolSize"), new DataColumnMapping("DSN", "DSN"), new DataColumnMapping("CustomerGUID", "CustomerGUID") }) });
            this.sqlDataAdapterCustomer.UpdateCommand = this.sqlUpdateCommand1;
            this.sqlDeleteCommand1.CommandText = "[spConf_Customer_Del]";
            this.sqlDeleteCommand1.CommandType = CommandType.StoredProcedure;
            this.sqlDeleteCommand1.Connection = this.sqlConnection1;
            this.sqlDeleteCommand1.Parameters.AddRange(new SqlParameter[] { new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null), new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "CustomerID", DataRowVersion.Original, null) });
            this.sqlConnection1.ConnectionString = (string) reader.GetValue("DSNConfiguration", typeof(string));
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            this.sqlInsertCommand1.CommandText = "[spConf_Customer_Add]";
            this.sqlInsertCommand1.CommandType = CommandType.StoredProcedure;
            this.sqlInsertCommand1.Connection = this.sqlConnection1;
            this.sqlInsertCommand1.Parameters.AddRange(new SqlParameter[] { new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null), new SqlParameter("@VirtualDirectory", SqlDbType.NVarChar, 250, "VirtualDirectory"), new SqlParameter("@Type", SqlDbType.Int, 4, "Type"), new SqlParameter("@Name", SqlDbType.NVarChar, 500, "Name"), new SqlParameter("@DirectoryServer", SqlDbType.NVarChar, 150, "DirectoryServer"), new SqlParameter("@ATStatus", SqlDbType.Int, 4, "ATStatus"), new SqlParameter("@ATEnabled", SqlDbType.Int, 1, "ATEnabled"), new SqlParameter("@AnalyticsEnabled", SqlDbType.Int, 1, "AnalyticsEnabled"), new SqlParameter("@AnalyticsStatus", SqlDbType.Int, 4, "AnalyticsStatus"), new SqlParameter("@AS_Status", SqlDbType.Int, 4, "AS_Status"), new SqlParameter("@ASEnabled", SqlDbType.Int, 1, "ASEnabled"), new SqlParameter("@State", SqlDbType.Int, 4, "State"), new SqlParameter("@AdministratorGroupOrUser", SqlDbType.NVarChar, 100, "AdministratorGroupOrUser"), new SqlParameter("@Version", SqlDbType.VarChar, 10, "Version"), new SqlParameter("@Server", SqlDbType.NVarChar, 100, "Server"), new SqlParameter("@InitialCatalog", SqlDbType.NVarChar, 100, "InitialCatalog"), new SqlParameter("@IntegratedSecurity", SqlDbType.Bit, 1, "IntegratedSecurity"), new SqlParameter("@UserID", SqlDbType.NVarChar, 100, "UserID"), new SqlParameter("@Password", SqlDbType.NVarChar, 100, "Password"), new SqlParameter("@ConnectionTimeOut", SqlDbType.Int, 4, "ConnectionTimeOut"), new SqlParameter("@ConnectionLifeTime", SqlDbType.Int, 4, "ConnectionLifeTime"), new SqlParameter("@MaxPoolSize", SqlDbType.Int, 4, "MaxPoolSize"), new SqlParameter("@DSN", SqlDbType.NVarChar, 500, "DSN"), new SqlParameter("@V1DSN", SqlDbType.NVarChar, 500, "V1DSN"), new SqlParameter("@V1InitialCatalog", SqlDbType.NVarChar, 100, "V1InitialCatalog"), new SqlParameter("@V1Server", SqlDbType.NVarChar, 100, "V1Server"), new SqlParameter("@XmlParameters", SqlDbType.NVarChar, 0x9c4, "XmlParameters"), new SqlParameter("@Info", SqlDbType.NVarChar, 0x9c4, "Info"), new SqlParameter("@IIS", SqlDbType.NVarChar, 100, "IIS"), new SqlParameter("@VirtualDirectoryOption", SqlDbType.Int, 4, "VirtualDirectoryOption"), new SqlParameter("@ServerID", SqlDbType.Int, 4, "ServerID"), new SqlParameter("@LanguageID", SqlDbType.VarChar, 10, "LanguageID"), new SqlParameter("@PerformSelect", SqlDbType.Bit, 1) });
            this.sqlInsertCommand1.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
            this.sqlSelectCommand1.CommandText = "[spConf_Customer_Sel]";
            this.sqlSelectCommand1.CommandType = CommandType.StoredProcedure;
            this.sqlSelectCommand1.Connection = this.sqlConnection1;
            this.sqlSelectCommand1.Parameters.AddRange(new SqlParameter[] { new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null), new SqlParameter("@CustomerID", SqlDbType.Int, 4), new SqlParameter("@VirtualDirectory", SqlDbType.NVarChar, 0x100), new SqlParameter("@Version", SqlDbType.VarChar, 10), new SqlParameter("@ServerID", SqlDbType.Int, 4), new SqlParameter("@State", SqlDbType.Int, 4), new SqlParameter("@ATEnabled", SqlDbType.Int, 1), new SqlParameter("@AnalyticsEnabled", SqlDbType.Int, 1), new SqlParameter("@ASEnabled", SqlDbType.Int, 1) });
            this.sqlUpdateCommand1.CommandText = "[spConf_Customer_Upd]";
            this.sqlUpdateCommand1.CommandType = CommandType.StoredProcedure;
            this.sqlUpdateCommand1.Connection = this.sqlConnection1;
            this.sqlUpdateCommand1.Parameters.AddRange(new SqlParameter[] { new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null), new SqlParameter("@CustomerID", SqlDbType.Int, 4, "CustomerID"), new SqlParameter("@VirtualDirectory", SqlDbType.NVarChar, 250, "VirtualDirectory"), new SqlParameter("@Type", SqlDbType.Int, 4, "Type"), new SqlParameter("@Name", SqlDbType.NVarChar, 500, "Name"), new SqlParameter("@DirectoryServer", SqlDbType.NVarChar, 150, "DirectoryServer"), new SqlParameter("@AnalyticsStatus", SqlDbType.Int, 4, "AnalyticsStatus"), new SqlParameter("@AnalyticsEnabled", SqlDbType.Int, 4, "AnalyticsEnabled"), new SqlParameter("@ATStatus", SqlDbType.Int, 4, "ATStatus"), new SqlParameter("@ATEnabled", SqlDbType.Int, 4, "ATEnabled"), new SqlParameter("@AS_Status", SqlDbType.Int, 4, "AS_Status"), new SqlParameter("@ASEnabled", SqlDbType.Int, 4, "ASEnabled"), new SqlParameter("@State", SqlDbType.Int, 4, "State"), new SqlParameter("@AdministratorGroupOrUser", SqlDbType.NVarChar, 100, "AdministratorGroupOrUser"), new SqlParameter("@Version", SqlDbType.VarChar, 10, "Version"), new SqlParameter("@Server", SqlDbType.NVarChar, 100, "Server"), new SqlParameter("@InitialCatalog", SqlDbType.NVarChar, 100, "InitialCatalog"), new SqlParameter("@IntegratedSecurity", SqlDbType.Bit, 1, "IntegratedSecurity"), new SqlParameter("@UserID", SqlDbType.NVarChar, 100, "UserID"), new SqlParameter("@Password", SqlDbType.NVarChar, 100, "Password"), new SqlParameter("@ConnectionTimeOut", SqlDbType.Int, 4, "ConnectionTimeOut"), new SqlParameter("@ConnectionLifeTime", SqlDbType.Int, 4, "ConnectionLifeTime"), new SqlParameter("@MaxPoolSize", SqlDbType.Int, 4, "MaxPoolSize"), new SqlParameter("@DSN", SqlDbType.NVarChar, 500, "DSN"), new SqlParameter("@V1DSN", SqlDbType.NVarChar, 500, "V1DSN"), new SqlParameter("@V1InitialCatalog", SqlDbType.NVarChar, 100, "V1InitialCatalog"), new SqlParameter("@V1Server", SqlDbType.NVarChar, 100, "V1Server"), new SqlParameter("@XmlParameters", SqlDbType.NVarChar, 0x9c4, "XmlParameters"), new SqlParameter("@Info", SqlDbType.NVarChar, 0x9c4, "Info"), new SqlParameter("@IIS", SqlDbType.NVarChar, 100, "IIS"), new SqlParameter("@VirtualDirectoryOption", SqlDbType.Int, 4, "VirtualDirectoryOption"), new SqlParameter("@ServerID", SqlDbType.Int, 4, "ServerID"), new SqlParameter("@CustomerGUID", SqlDbType.UniqueIdentifier, 0x10, "CustomerGUID"), new SqlParameter("@LanguageID", SqlDbType.VarChar, 10, "LanguageID"), new SqlParameter("@PerformSelect", SqlDbType.Bit, 1) });
            this.sqlUpdateCommand1.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
            this.sqlDataAdapterInstalledUpgradedCustomer.SelectCommand = this.sqlSelectCommand2;
            this.sqlDataAdapterInstalledUpgradedCustomer.TableMappings.AddRange(new DataTableMapping[] { new DataTableMapping("Table", "Customer", new DataColumnMapping[] { new DataColumnMapping("CustomerID", "CustomerID"), new DataColumnMapping("VirtualDirectory", "VirtualDirectory"), new DataColumnMapping("GroupID", "GroupID"), new DataColumnMapping("GroupName", "GroupName"), new DataColumnMapping("LevelService", "LevelService"), new DataColumnMapping("ServerID", "ServerID"), new DataColumnMapping("ServerName", "ServerName"), new DataColumnMapping("ServerStatus", "ServerStatus"), new DataColumnMapping("Type", "Type"), new DataColumnMapping("TypeName", "TypeName"), new DataColumnMapping("Name", "Name"), new DataColumnMapping("ATStatus", "ATStatus"), new DataColumnMapping("AT_StatusName", "AT_StatusName"), new DataColumnMapping("ATEnabled", "ATEnabled"), new DataColumnMapping("ATEnabledName", "ATEnabledName"), new DataColumnMapping("AnalyticsStatus", "AnalyticsStatus"), new DataColumnMapping("AnalyticsStatusName", "AnalyticsStatusName"), new DataColumnMapping("AS_Status", "AS_Status"), new DataColumnMapping("AS_StatusName", "AS_StatusName"), new DataColumnMapping("ASEnabled", "ASEnabled"), new DataColumnMapping("ASEnabledName", "ASEnabledName"), new DataColumnMapping("State", "State"), new DataColumnMapping("StateName", "StateName"), new DataColumnMapping("AdministratorGroupOrUser", "AdministratorGroupOrUser"), new DataColumnMapping("Version", "Version"), new DataColumnMapping("Server", "Server"), new DataColumnMapping("InitialCatalog", "InitialCatalog"), new DataColumnMapping("IntegratedSecurity", "IntegratedSecurity"), new DataColumnMapping("UserID", "UserID"), new DataColumnMapping("Password", "Password"), new DataColumnMapping("ConnectionTimeOut", "ConnectionTimeOut"), new DataColumnMapping("ConnectionLifeTime", "ConnectionLifeTime"), new DataColumnMapping("MaxPoolSize", "MaxPoolSize"), new DataColumnMapping("DSN", "DSN"), new DataColumnMapping("V1Server", "V1Server"), new DataColumnMapping("V1InitialCatalog", "V1InitialCatalog"), new DataColumnMapping("V1DSN", "V1DSN"), new DataColumnMapping("XmlParameters", "XmlParameters"), new DataColumnMapping("IIS", "IIS"), new DataColumnMapping("VirtualDirectoryOption", "VirtualDirectoryOption"), new DataColumnMapping("Info", "Info"), new DataColumnMapping("CustomerGUID", "CustomerGUID"), new DataColumnMapping("DirectoryServer", "DirectoryServer") }) });
            this.sqlSelectCommand2.CommandText = "[spConf_Customer_InstalledUpgraded_sel]";
            this.sqlSelectCommand2.CommandType = CommandType.StoredProcedure;
            this.sqlSelectCommand2.Connection = this.sqlConnection1;
            this.sqlSelectCommand2.Parameters.AddRange(new SqlParameter[] { new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null), new SqlParameter("@ServerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "ServerID", DataRowVersion.Current, "-1") });
            this.sqlCustomerMigrationAdaptor.DeleteCommand = this.sqlCustMigrateDelCmd;
            this.sqlCustomerMigrationAdaptor.InsertCommand = this.sqlCustMigrateInsertCmd;
            this.sqlCustomerMigrationAdaptor.SelectCommand = this.sqlCustMigrateSelCmd;
            this.sqlCustomerMigrationAdaptor.TableMappings.AddRange(new DataTableMapping[] { new DataTableMapping("Table", "Settings", new DataColumnMapping[] { new DataColumnMapping("ConfigurationID", "ConfigurationID"), new DataColumnMapping("CaseID", "CaseID"), new DataColumnMapping("PrincipalID", "PrincipalID"), new DataColumnMapping("Name", "Name"), new DataColumnMapping("Description", "Description"), new DataColumnMapping("Val", "Val"), new DataColumnMapping("TypeID", "TypeID"), new DataColumnMapping("Minimum", "Minimum"), new DataColumnMapping("Maximum", "Maximum"), new DataColumnMapping("DefaultVal", "DefaultVal"), new DataColumnMapping("RestartRequired", "RestartRequired"), new DataColumnMapping("Visible", "Visible"), new DataColumnMapping("ConfigurationSection", "ConfigurationSection") }) });
            this.sqlCustomerMigrationAdaptor.UpdateCommand = this.sqlCustMigrateUpdateCmd;
            this.sqlCustMigrateDelCmd.CommandText = "[usp_CustomerMigration_Del]";
            this.sqlCustMigrateDelCmd.CommandType = CommandType.StoredProcedure;
            this.sqlCustMigrateDelCmd.Connection = this.sqlConnection1;
            this.sqlCustMigrateDelCmd.Parameters.AddRange(new SqlParameter[] { new SqlParameter("@CustomerID", SqlDbType.Int, 4, "CustomerID") });
            this.sqlCustMigrateInsertCmd.CommandText = "[usp_CustomerMigration_Add]";
            this.sqlCustMigrateInsertCmd.CommandType = CommandType.StoredProcedure;
            this.sqlCustMigrateInsertCmd.Connection = this.sqlConnection1;
            this.sqlCustMigrateInsertCmd.Parameters.AddRange(new SqlParameter[] { new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null), new SqlParameter("@CustomerID", SqlDbType.Int, 4, "CustomerID"), new SqlParameter("@WebConfigXml", SqlDbType.NText, 0x3fffffff, "WebConfigXml"), new SqlParameter("@ReviewGridXml", SqlDbType.NText, 0x3fffffff, "ReviewGridXml"), new SqlParameter("@CustomSearchAttributesXml", SqlDbType.NText, 0x3fffffff, "CustomSearchAttributesXml"), new SqlParameter("@SystemCaseID", SqlDbType.Int, 4) });
            this.sqlCustMigrateSelCmd.CommandText = "[usp_CustomerMigration_Sel]";
            this.sqlCustMigrateSelCmd.CommandType = CommandType.StoredProcedure;
            this.sqlCustMigrateSelCmd.Connection = this.sqlConnection1;
            this.sqlCustMigrateSelCmd.Parameters.AddRange(new SqlParameter[] { new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null), new SqlParameter("@CustomerID", SqlDbType.Int, 4, "CustomerID") });
            this.sqlCustMigrateUpdateCmd.CommandText = "[usp_CustomerMigration_Upd]";
            this.sqlCustMigrateUpdateCmd.CommandType = CommandType.StoredProcedure;
            this.sqlCustMigrateUpdateCmd.Connection = this.sqlConnection1;
            this.sqlCustMigrateUpdateCmd.Parameters.AddRange(new SqlParameter[] { new SqlParameter("@CustomerID", SqlDbType.Int, 4, "CustomerID"), new SqlParameter("@WebConfigXml", SqlDbType.NText, 0x3fffffff) });
            this.sqlSelectCommand3.CommandText = "[spConf_CustomerToVault_sel]";
            this.sqlSelectCommand3.CommandType = CommandType.StoredProcedure;
            this.sqlSelectCommand3.Connection = this.sqlConnection1;
            this.sqlSelectCommand3.Parameters.AddRange(new SqlParameter[] { new SqlParameter("@CustomerID", SqlDbType.Int, 0, "CustomerID") });
            this.sqlInsertCommand2.CommandText = "[spConf_CustomerToVault_add]";
            this.sqlInsertCommand2.CommandType = CommandType.StoredProcedure;
            this.sqlInsertCommand2.Connection = this.sqlConnection1;
            this.sqlInsertCommand2.Parameters.AddRange(new SqlParameter[] { new SqlParameter("@CustomerID", SqlDbType.Int, 0, "CustomerID"), new SqlParameter("@VaultID", SqlDbType.NVarChar, 0, "VaultID") });
            this.sqlUpdateCommand2.CommandText = "[spConf_CustomerToVault_upd]";
            this.sqlUpdateCommand2.CommandType = CommandType.StoredProcedure;
            this.sqlUpdateCommand2.Connection = this.sqlConnection1;
            this.sqlUpdateCommand2.Parameters.AddRange(new SqlParameter[] { new SqlParameter("@ID", SqlDbType.Int, 0, "ID"), new SqlParameter("@CustomerID", SqlDbType.Int, 0, "CustomerID"), new SqlParameter("@VaultID", SqlDbType.NVarChar, 0, "VaultID") });
            this.sqlDeleteCommand2.CommandText = "[spConf_CustomerToVault_del]";
            this.sqlDeleteCommand2.CommandType = CommandType.StoredProcedure;
            this.sqlDeleteCommand2.Connection = this.sqlConnection1;
            this.sqlDeleteCommand2.Parameters.AddRange(new SqlParameter[] { new SqlParameter("@ID", SqlDbType.Int, 0, "ID") });
            this.sqlDataAdapterCustomerToVault.DeleteCommand = this.sqlDeleteCommand2;
            this.sqlDataAdapterCustomerToVault.InsertCommand = this.sqlInsertCommand2;
            this.sqlDataAdapterCustomerToVault.SelectCommand = this.sqlSelectCommand3;
            this.sqlDataAdapterCustomerToVault.TableMappings.AddRange(new DataTableMapping[] { new DataTableMapping("Table", "CustomerToVault", new DataColumnMapping[] { new DataColumnMapping("ID", "ID"), new DataColumnMapping("CustomerID", "CustomerID"), new DataColumnMapping("VaultID", "VaultID") }) });
            this.sqlDataAdapterCustomerToVault.UpdateCommand = this.sqlUpdateCommand2;
            this.sqlDataAdapterCustomerFileCatalogPath.DeleteCommand = this.sqlCommand1;
            this.sqlDataAdapterCustomerFileCatalogPath.InsertCommand = this.sqlCommand2;
            this.sqlDataAdapterCustomerFileCatalogPath.SelectCommand = this.sqlCommand3;
            this.sqlDataAdapterCustomerFileCatalogPath.TableMappings.AddRange(new DataTableMapping[] { new DataTableMapping("Table", "CustomerFileCatalogPath", new DataColumnMapping[] { new DataColumnMapping("CustomerFileCatalogPathID", "CustomerFileCatalogPathID"), new DataColumnMapping("CustomerGUID", "CustomerGUID"), new DataColumnMapping("CustomerID", "CustomerID"), new DataColumnMapping("FilePath", "FilePath"), new DataColumnMapping("FilePathTypeMask", "FilePathTypeMask"), new DataColumnMapping("FilePathType", "FilePathType"), new DataColumnMapping("TableFileGroupLocation", "TableFileGroupLocation"), new DataColumnMapping("FTSLocation", "FTSLocation"), new DataColumnMapping("Server", "Server"), new DataColumnMapping("LastUsed", "LastUsed") }) });
            this.sqlDataAdapterCustomerFileCatalogPath.UpdateCommand = this.sqlCommand4;
            this.sqlCommand1.CommandText = "[spConf_CustomerFileCatalogPath_Del]";
            this.sqlCommand1.CommandType = CommandType.StoredProcedure;
            this.sqlCommand1.Connection = this.sqlConnection1;
            this.sqlCommand1.Parameters.AddRange(new SqlParameter[] { new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null), new SqlParameter("@CustomerFileCatalogPathID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "CustomerFileCatalogPathID", DataRowVersion.Original, null) });
            this.sqlCommand2.CommandText = "[spConf_CustomerFileCatalogPath_Add]";
            this.sqlCommand2.CommandType = CommandType.StoredProcedure;
            this.sqlCommand2.Connection = this.sqlConnection1;
            this.sqlCommand2.Parameters.AddRange(new SqlParameter[] { new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null), new SqlParameter("@CustomerID", SqlDbType.Int, 4, "CustomerID"), new SqlParameter("@FilePath", SqlDbType.NVarChar, 0x400, "FilePath"), new SqlParameter("@TableFileGroupLocation", SqlDbType.Bit, 1, "TableFileGroupLocation"), new SqlParameter("@FTSLocation", SqlDbType.Bit, 1, "FTSLocation"), new SqlParameter("@PerformSelect", SqlDbType.Bit, 1, "PerformSelect") });
            this.sqlCommand2.UpdatedRowSource = UpdateRowSource.None;
            this.sqlCommand3.CommandText = "[spConf_CustomerFileCatalogPath_Sel]";
            this.sqlCommand3.CommandType = CommandType.StoredProcedure;
            this.sqlCommand3.Connection = this.sqlConnection1;
            this.sqlCommand3.Parameters.AddRange(new SqlParameter[] { new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null), new SqlParameter("@CustomerFileCatalogPathID", SqlDbType.Int, 4), new SqlParameter("@CustomerID", SqlDbType.Int, 4) });
            this.sqlCommand4.CommandText = "[spConf_CustomerFileCatalogPath_Upd]";
            this.sqlCommand4.CommandType = CommandType.StoredProcedure;
            this.sqlCommand4.Connection = this.sqlConnection1;
            this.sqlCommand4.Parameters.AddRange(new SqlParameter[] { new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null), new SqlParameter("@CustomerFileCatalogPathID", SqlDbType.Int, 4, "CustomerFileCatalogPathID"), new SqlParameter("@FilePath", SqlDbType.NVarChar, 0x400, "FilePath"), new SqlParameter("@TableFileGroupLocation", SqlDbType.Bit, 1, "TableFileGroupLocation"), new SqlParameter("@FTSLocation", SqlDbType.Bit, 1, "FTSLocation"), new SqlParameter("@PerformSelect", SqlDbType.Bit, 1) });
            this.sqlCommand4.UpdatedRowSource = UpdateRowSource.None;
            this.analyticsProvisionedCmd.CommandText = "usp_AnalyticsProvisioned_Select";
            this.analyticsProvisionedCmd.CommandType = CommandType.StoredProcedure;
            this.analyticsProvisionedCmd.Connection = this.sqlConnection1;
            this.analyticsProvisionedCmd.Parameters.AddRange(new SqlParameter[] { new SqlParameter("@customerId", SqlDbType.Int) });
            this.customerCaseInfoSelectByCustomer.CommandText = "dbo.usp_CaseAnalyticsInfoSelectByCustomer";
            this.customerCaseInfoSelectByCustomer.CommandType = CommandType.StoredProcedure;
            this.customerCaseInfoSelectByCustomer.Connection = this.sqlConnection1;
            this.customerCaseInfoSelectByCustomer.Parameters.AddRange(new SqlParameter[] { new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null), new SqlParameter("@customerGuid", SqlDbType.UniqueIdentifier, 4) });
            this.caseAnalyticsInfoAdapter.SelectCommand = this.customerCaseInfoSelectByCustomer;
            this.caseAnalyticsInfoAdapter.TableMappings.AddRange(new DataTableMapping[] { new DataTableMapping("Table", "usp_CaseAnalyticsInfoSelectByCustomer", new DataColumnMapping[] { new DataColumnMapping("CaseId", "CaseId"), new DataColumnMapping("CaseStatus", "CaseStatus"), new DataColumnMapping("Version", "Version"), new DataColumnMapping("OpenDate", "OpenDate"), new DataColumnMapping("CloseDate", "CloseDate"), new DataColumnMapping("State", "State") }) });
            this.analyticsVersionUpdateCmd.CommandText = "usp_CaseAnalyticsInfoVersion_Update";
            this.analyticsVersionUpdateCmd.CommandType = CommandType.StoredProcedure;
            this.analyticsVersionUpdateCmd.Connection = this.sqlConnection1;
            this.analyticsVersionUpdateCmd.Parameters.AddRange(new SqlParameter[] { new SqlParameter("@customerGuid", SqlDbType.UniqueIdentifier), new SqlParameter("@caseId", SqlDbType.Int), new SqlParameter("@version", SqlDbType.VarChar, 10) });
        }

        /// <summary>
        /// The components container is never assigned, so only the base Component disposal does
        /// work here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public CustomerDS UpdateCustomerDS(CustomerDS DS)
        {
            // The admin check runs before the connection opens, so a refused caller never reaches
            // the database.
            TasksModuleInfo.DemandAdminForWebAccess();
            // Open and BeginTransaction run before the try. If either throws, nothing is rolled
            // back, no event is logged, and the finally that closes the connection is not reached.
            this.sqlConnection1.Open();
            SqlTransaction transaction = this.sqlConnection1.BeginTransaction("UpdateCustomer");
            try
            {
                // Rows still in the Added state are the new customers being inserted.
                int num = DS.Customer.Select(null, null, DataViewRowState.Added).Length;
                // A new customer must be alone because its generated CustomerID is read back from
                // Rows[0] after the insert. A second row would make that index ambiguous.
                if ((num > 0) && (DS.Customer.Rows.Count > 1))
                {
                    // Example: one Added row alone passes. One Added row plus one Unchanged row
                    // gives num 1 and Count 2, so it is refused. Several modified existing rows
                    // give num 0, so they pass.
                    throw new Exception("Adding a new customer must be the sole row in the dataset.");
                }
                // All three adapters run in the one transaction, so a failure in any table undoes
                // the customer, vault and catalog-path changes together.
                this.sqlDataAdapterCustomer.InsertCommand.Transaction = transaction;
                this.sqlDataAdapterCustomer.UpdateCommand.Transaction = transaction;
                this.sqlDataAdapterCustomer.DeleteCommand.Transaction = transaction;
                DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterCustomer);
                // Update sends Added rows to spConf_Customer_Add, Modified rows to
                // spConf_Customer_Upd and Deleted rows to spConf_Customer_Del, and accepts each
                // row's changes once its command succeeds.
                this.sqlDataAdapterCustomer.Update(DS.Customer);
                if (num > 0)
                {
                    // The insert command uses FirstReturnedRecord, so the row's CustomerID has
                    // been refreshed from the procedure's result by this point.
                    int customerID = ((CustomerDS.CustomerRow) DS.Customer.Rows[0]).CustomerID;
                    foreach (CustomerDS.CustomerToVaultRow row in DS.CustomerToVault)
                    {
                        // Vault rows added alongside a new customer carry -1 as a placeholder.
                        // This must run after the customer insert and before the vault update, or
                        // they would be saved with -1.
                        if (row.CustomerID == -1)
                        {
                            row.CustomerID = customerID;
                        }
                    }
                }
                this.sqlDataAdapterCustomerToVault.InsertCommand.Transaction = transaction;
                this.sqlDataAdapterCustomerToVault.UpdateCommand.Transaction = transaction;
                this.sqlDataAdapterCustomerToVault.DeleteCommand.Transaction = transaction;
                DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterCustomerToVault);
                // Unlike the catalog-path adapter, this one stops at the first failing row. That
                // throws and rolls the whole transaction back.
                this.sqlDataAdapterCustomerToVault.Update(DS.CustomerToVault);
                this.sqlDataAdapterCustomerFileCatalogPath.InsertCommand.Transaction = transaction;
                this.sqlDataAdapterCustomerFileCatalogPath.UpdateCommand.Transaction = transaction;
                this.sqlDataAdapterCustomerFileCatalogPath.DeleteCommand.Transaction = transaction;
                // Failing catalog-path rows are marked with errors instead of stopping the batch.
                // The loop below turns the first such error on a row that is not deleted into an
                // exception, which rolls everything back.
                this.sqlDataAdapterCustomerFileCatalogPath.ContinueUpdateOnError = true;
                DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterCustomerFileCatalogPath);
                // The -1 replacement above covers vault rows only. Catalog-path rows are saved
                // with whatever CustomerID they already hold.
                this.sqlDataAdapterCustomerFileCatalogPath.Update(DS.CustomerFileCatalogPath);
                foreach (CustomerDS.CustomerFileCatalogPathRow row2 in DS.CustomerFileCatalogPath)
                {
                    if (row2.HasErrors && (row2.RowState != DataRowState.Deleted))
                    {
                        throw new Exception(row2.RowError);
                    }
                }
                // Commit happens only after all three tables are saved and no remaining
                // catalog-path row carries an error.
                transaction.Commit();
            }
            catch (Exception exception)
            {
                // Rollback runs for validation errors as well, including the sole-row check,
                // because the transaction is already open by then.
                transaction.Rollback();
                AcceleratorEvent.LogError(EventMessageID.Customer_Update_Customer_ERROR, new object[] { exception });
                throw;
            }
            finally
            {
                this.sqlConnection1.Close();
            }
            // The caller's DS instance is returned, not a new dataset, with its saved rows now in
            // the Unchanged state.
            return DS;
        }

        /// <summary>
        /// Runs without a transaction, so rows saved before a failing row stay saved. The error is
        /// logged and rethrown.
        /// </summary>
        public CustomerDS UpdateCustomerMigrationDS(CustomerDS DS, int systemCaseID)
        {
            TasksModuleInfo.DemandAdminForWebAccess();
            try
            {
                this.sqlConnection1.Open();
                DataAdapterHelper.SetTimeOut(ref this.sqlCustomerMigrationAdaptor);
                // @SystemCaseID exists only on the insert command, so systemCaseID affects new
                // migration rows but not updated ones.
                this.sqlCustomerMigrationAdaptor.InsertCommand.Parameters["@SystemCaseID"].Value = systemCaseID;
                // Only the CustomerMigration table is saved, and the other tables in DS are left
                // untouched.
                this.sqlCustomerMigrationAdaptor.Update(DS.CustomerMigration);
            }
            catch (Exception exception)
            {
                AcceleratorEvent.LogError(EventMessageID.Customer_Update_Customer_Migration_ERROR, new object[] { exception });
                throw;
            }
            finally
            {
                this.sqlConnection1.Close();
            }
            return DS;
        }

        /// <summary>
        /// Unlike the other write methods, this one makes no admin demand and reports errors only
        /// to the trace.
        /// </summary>
        public void UpdateAnalyticsCaseVersion(Guid customerGUID, int caseId, string version)
        {
            try
            {
                this.sqlConnection1.Open();
                this.analyticsVersionUpdateCmd.Parameters["@customerGuid"].Value = customerGUID;
                this.analyticsVersionUpdateCmd.Parameters["@caseId"].Value = caseId;
                this.analyticsVersionUpdateCmd.Parameters["@version"].Value = version;
                // The affected-row count is discarded, so a call that matches no case completes
                // without error.
                this.analyticsVersionUpdateCmd.ExecuteNonQuery();
            }
            catch (Exception exception)
            {
                ATrace.WriteLine(ATraceLevel.Error, exception);
                throw;
            }
            finally
            {
                this.sqlConnection1.Close();
            }
        }

        /// <summary>
        /// Builds a one-row dataset holding only CustomerID and Info and saves it through
        /// UpdateCustomerDS, which makes its own admin demand as well.
        /// </summary>
        public void UpdateInfo(int CustomerID, string Info)
        {
            TasksModuleInfo.DemandAdminForWebAccess();
            CustomerDS dataSet = new CustomerDS();
            CustomerDS.CustomerRow row = dataSet.Customer.NewCustomerRow();
            row.CustomerID = CustomerID;
            dataSet.Customer.AddCustomerRow(row);
            // AcceptChanges turns the new row into an unchanged existing row. Setting Info
            // afterwards marks it Modified, so UpdateCustomerDS calls the update procedure for
            // this CustomerID instead of inserting a customer. Columns not set here go to the
            // procedure as DBNull.
            dataSet.AcceptChanges();
            row.Info = Info;
            // Failures are logged by UpdateCustomerDS and rethrown to the caller, and the saved
            // dataset is not returned.
            this.UpdateCustomerDS(dataSet);
        }

        public void UpdateState(int CustomerID, CustomerState State)
        {
            // The empty Info leaves the Info column unset in the saved row.
            this.UpdateState(CustomerID, State, "");
        }

        public void UpdateState(int CustomerID, CustomerState State, string Info)
        {
            TasksModuleInfo.DemandAdminForWebAccess();
            CustomerDS dataSet = new CustomerDS();
            CustomerDS.CustomerRow row = dataSet.Customer.NewCustomerRow();
            row.CustomerID = CustomerID;
            dataSet.Customer.AddCustomerRow(row);
            // Same pattern as UpdateInfo: the row becomes an update of the existing customer, not
            // an insert.
            dataSet.AcceptChanges();
            // Convert.ToInt32 gives the enum's underlying integer, the same value the cast
            // produces in GetCustomerDS.
            row.State = Convert.ToInt32(State);
            // An empty Info leaves the column as DBNull instead of sending an empty string.
            if (Info != "")
            {
                row.Info = Info;
            }
            // The dataset returned by UpdateCustomerDS is discarded here, while UpdateATStatus
            // returns it.
            this.UpdateCustomerDS(dataSet);
        }

        public string DSNConfiguration
        {
            get
            {
                return this.sqlConnection1.ConnectionString;
            }
            set
            {
                // Changing the connection string requires the same admin check as the update
                // methods. Reading it does not.
                TasksModuleInfo.DemandAdminForWebAccess();
                // Setting this while sqlConnection1 is open throws InvalidOperationException.
                // Between calls the connection is normally closed, because the methods close it in
                // their finally blocks.
                this.sqlConnection1.ConnectionString = value;
            }
        }

        /// <summary>
        /// Returns the primary filegroup's data file path for the given database, or an empty
        /// string on any failure, including connection and permission errors. Null arguments are
        /// treated as empty.
        /// </summary>
        public string GetDefaultCustomerFileCatalogPath(string SQLServer, string InitialCatalog)
        {
            // Stays empty unless the output parameter is read successfully.
            string str = "";
            try
            {
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
                builder.DataSource = SQLServer ?? "";
                // Integrated security means the caller's Windows identity, not the credentials in
                // DSNConfiguration, must be allowed into that server and database.
                builder.IntegratedSecurity = true;
                builder.InitialCatalog = InitialCatalog ?? "";
                // A 3-second connect timeout keeps an unreachable server from stalling the caller.
                // The commands below reuse this same 3-second value.
                builder.ConnectTimeout = 3;
                using (SqlConnection connection = new SqlConnection(builder.ConnectionString))
                {
                    connection.Open();
                    // The helper procedure is dropped and recreated in the target database on
                    // every call. The Windows identity therefore needs rights to create procedures
                    // there, and the Util_DropProcedure procedure must already exist in that
                    // database.
                    using (SqlCommand command = new SqlCommand("EXEC Util_DropProcedure 'usp_GetFileGroupDataFile'", connection))
                    {
                        command.CommandTimeout = connection.ConnectionTimeout;
                        command.CommandType = CommandType.Text;
                        // CREATE PROCEDURE must be the first statement of its batch, so the drop
                        // runs as its own ExecuteNonQuery before the create.
                        command.ExecuteNonQuery();
                        command.CommandText = @"CREATE PROCEDURE usp_GetFileGroupDataFile
                                                            @FileGroup sysname = 'PRIMARY',
                                                            @FileName nvarchar(1024) OUT
                                                            AS	

                                                                SELECT top 1 @FileName=FileName from sysfilegroups FG inner join sysfiles F on F.GroupID = FG.GroupID
                                                                where FG.GroupName = 'PRIMARY'
                                                                SELECT @FileName as 'FileName'";
                        command.ExecuteNonQuery();
                    }
                    using (SqlCommand command2 = new SqlCommand("usp_GetFileGroupDataFile", connection))
                    {
                        command2.CommandTimeout = connection.ConnectionTimeout;
                        command2.CommandType = CommandType.StoredProcedure;
                        command2.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 10, 0, "", DataRowVersion.Current, null));
                        // The 0x400 (1024) size matches the nvarchar(1024) output parameter of the
                        // created procedure.
                        command2.Parameters.Add(new SqlParameter("@FileName", SqlDbType.NVarChar, 0x400, ParameterDirection.Output, false, 0, 0, "", DataRowVersion.Current, null));
                        // The procedure's final SELECT result set is ignored by ExecuteNonQuery,
                        // and the path is read from the output parameter instead.
                        command2.ExecuteNonQuery();
                        // If no file row matches, the output is DBNull and ToString gives an empty
                        // string.
                        str = command2.Parameters["@FileName"].Value.ToString();
                    }
                }
            }
            catch
            {
            }
            return str;
        }

        public CustomerDS UpdateATStatus(int CustomerID, ProcessStatus Status)
        {
            TasksModuleInfo.DemandAdminForWebAccess();
            // Undefined is rejected before any dataset is built or any database call is made.
            if (Status != ProcessStatus.Undefined)
            {
                CustomerDS dataSet = new CustomerDS();
                CustomerDS.CustomerRow row = dataSet.Customer.NewCustomerRow();
                row.CustomerID = CustomerID;
                dataSet.Customer.AddCustomerRow(row);
                // AcceptChanges before setting ATStatus makes this an update of the existing
                // customer.
                dataSet.AcceptChanges();
                row.ATStatus = (int) Status;
                // Returns the dataset after UpdateCustomerDS has saved it.
                return this.UpdateCustomerDS(dataSet);
            }
            // Reached only for ProcessStatus.Undefined, and this exception is not logged to the
            // event log.
            throw new Exception("Can not update ProcessStatus for ATStatus with Undefined value");
        }

        public bool GetAnalyticsProvisioning(int customerId)
        {
            bool flag = false;
            // A customerId of 0 is refused before any database call.
            if (customerId == 0)
            {
                throw new ArgumentException("Invalid customer id", "customerId");
            }
            try
            {
                // No CommandTimeout is assigned, so this call keeps the command's own timeout
                // rather than the connection's.
                this.sqlConnection1.Open();
                this.analyticsProvisionedCmd.Parameters["@customerId"].Value = customerId;
                // The scalar is cast straight to bool. A NULL or missing result therefore throws
                // InvalidCastException or NullReferenceException instead of returning false. There
                // is no catch here, so the error is neither logged nor traced.
                flag = (bool) this.analyticsProvisionedCmd.ExecuteScalar();
            }
            finally
            {
                this.sqlConnection1.Close();
            }
            return flag;
        }
    }
}
