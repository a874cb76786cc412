/*
 * Holds one case's identity, versions and timeout together with the database resources that
 * CaseUpgrader, RunScript and Migrate share during a single upgrade. Identity and version values
 * are fixed by the constructor. The two connections and the transaction are assigned later by
 * CaseUpgrader and cleared again when it finishes.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace Alvovio.Accelerator.DynamicSchemaManager
{
    public class UpgradeContext
    {
        public const int InvalidCaseId = -1;
        SqlConnection custDbconn = null;
        Guid customerGuid = Guid.Empty;
        int customerId = -1;
        int caseId = InvalidCaseId;
        float productVersion;
        float installedVersion;
        string customerName = null;
        string caseName = null;
        int databaseTimeout;
        SqlTransaction transaction = null;
        SqlConnection configDbConnection = null;
        

        public UpgradeContext(int customerId, Guid customerGuid, string customerName, int caseId, float productVersion, float installedVersion, string caseName, int databaseTimeout)
        {
            this.customerId = customerId;
            this.customerGuid = customerGuid;
            this.customerName = customerName;
            this.caseId = caseId;
            this.productVersion = productVersion;
            this.caseName = caseName;
            this.databaseTimeout = databaseTimeout;
            this.installedVersion = installedVersion;
        }

        /// <summary>
        /// connection to the customer database
        /// </summary>
        public SqlConnection CustomerDbConnection
        {
            get { return custDbconn; }
            set { custDbconn = value; }
        }

        public int CaseId
        {
            get { return caseId; }
        }

        public Guid CustomerGUID
        {
            get { return customerGuid; }
        }

        public int CustomerId
        {
            get { return customerId; }
        }

        public float ProductVersion
        {
            get { return productVersion; }
        }

        public float InstalledVersion
        {
            get { return installedVersion; }
        }

        public string CustomerName
        {
            get { return customerName; }
        }

        public string CaseName
        {
            get { return caseName; }
        }

        /// <summary>
        /// Database timeout in minutes
        /// </summary>
        public int DatabaseTimeout
        {
            get { return databaseTimeout; }
        }
        
        /// <summary>
        /// Set by CaseUpgrader.Start after BeginTransaction. SqlClient rejects a command on a
        /// connection with a pending local transaction unless the command is given that
        /// transaction, so customer-database commands must take it from here.
        /// </summary>
        public SqlTransaction DatabaseTransaction
        {
            get { return transaction; }
            set { transaction = value; }
        }

        public SqlConnection ConfigDbConnection
        {
            get {
                // Opens lazily: any read while the connection is not Open opens it, so Migrate can
                // use it without opening it first. A null connection is returned as null.
                if (configDbConnection != null && configDbConnection.State != ConnectionState.Open) {
                    configDbConnection.Open();
                }
                return configDbConnection; }
            set { configDbConnection = value; }
        }
        
    }
}
