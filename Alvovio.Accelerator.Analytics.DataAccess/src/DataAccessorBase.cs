using System;
using System.Data.SqlClient;

namespace Alvovio.Accelerator.Analytics.DataAccess
{
    /// <summary>
    /// This class provides the base class for the accessor classes. It uses the 
    /// ConnectionProvider class to establish connection to DB and 
    /// also provides the CaseId in the constructor to access the tables as needed
    /// </summary>
    public abstract class DataAccessorBase
    {
        /// <summary>
        /// Database connection timeout value.
        /// </summary>
        private const int DBConnectTimeout = 3600;
        /// <summary>
        /// The DB connection.
        /// </summary>
        /// <remarks>Provides valid connection that are ready to use.</remarks>
        protected ConnectionProvider conn;
        /// <summary>
        /// The case ID.
        /// </summary>
        protected int caseId;

        /// <summary>
        /// Gets the database connection string.
        /// </summary>
        /// <param name="server">The database server.</param>
        /// <param name="database">The database.</param>
        /// <returns>Connection instance.</returns>
        public static string GetConnectionString(string server, string database)
        {
            // Both checks throw ArgumentNullException even for an empty string, and run before any
            // builder work, so the provider never receives an empty connection string.
            if (server == null || server == string.Empty)
            {
                throw new ArgumentNullException("server", "null and empty string are not accepted");
            }

            if (database == null || database == string.Empty)
            {
                throw new ArgumentNullException("database", "null and empty string are not accepted");
            }

            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = server;
            builder.InitialCatalog = database;
            // Integrated Security means the current Windows identity is used; no user name or
            // password is ever placed in the string.
            builder.IntegratedSecurity = true;
            // The 3600-second timeout becomes part of every connection string built here;
            // OpenConnection(int) can override it per call.
            builder.ConnectTimeout = DBConnectTimeout;

            return builder.ConnectionString;
        }


        /// <summary>
        /// Initializes a new instance of the 
		/// <see cref="T:DataAccessorBase"/> and sets the connection object.
        /// </summary>
        /// <param name="server">The server location</param>
        /// <param name="database">The Database to access</param>	  
        public DataAccessorBase(string server, string database)
        {
            // Connection string failures surface here as ArgumentNullException from
            // GetConnectionString, so this constructor never builds a provider with a null or
            // empty string.
            conn = new ConnectionProvider(GetConnectionString(server, database));            
        }


        /// <summary>
        /// Initializes a new instance of the 
        /// <see cref="T:DataAccessorBase"/> class and sets the connection object.
        /// </summary>
        /// <param name="server">The server location.</param>
        /// <param name="database">The database to access.</param>
        /// <param name="caseId">the Case ID</param>
        public DataAccessorBase(string server, string database, int caseId)
        {
            // caseId is only set through this overload; the two-argument constructor leaves it at
            // 0.
            this.caseId = caseId;
            conn = new ConnectionProvider(GetConnectionString(server, database));            
        }

        /// <summary>
		/// Gets the case ID
		/// </summary>
		public int CaseId
		{
			get
			{
				return this.caseId;
			}
		}
    }
}
