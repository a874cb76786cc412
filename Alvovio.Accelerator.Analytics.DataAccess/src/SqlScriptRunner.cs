using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using ALRIDEX.Accelerator.Common;

namespace Alvovio.Accelerator.Analytics.DataAccess
{
	/// <summary>
    /// It will use SQLScriptReader to parse the script.  
    /// It will run each script right away when ScriptFound event is triggered.
    /// </summary>
    public class SQLScriptRunner
    {
        #region Constant
        const int INVALID_TIMEOUT = -1;
        #endregion

        #region Data
        private SqlConnection conn;
        private SQLScriptReader scriptReader;
        private ArrayList errorStatements;
        /// <summary>
        /// -1 means no timeout was given, and the command keeps its default timeout.
        /// </summary>
        private int databaseTimeout = INVALID_TIMEOUT;
        private SqlTransaction transaction;
        #endregion

        #region Ctor
        /// <summary>
        /// Constructor for SQLScriptRunner class.
        /// </summary>
        /// <param name="sqlFile">Sql script file.</param>
        /// <param name="conn">Sql connection ready to use.</param>
        public SQLScriptRunner(string sqlFile, SqlConnection conn)
        {
            if(sqlFile == null)
            {
                throw new System.ArgumentNullException("sqlFile");
            }
            if(sqlFile == string.Empty)
            {
                throw new System.ArgumentException("Empty string", "sqlFile");
            }
            if(conn == null)
            {
                throw new System.ArgumentNullException("sqlConnection");
            }
            this.conn = conn;
            this.scriptReader = new SQLScriptReader(sqlFile);
            // Batches execute inside Parse through this handler, one at a time and in file order.
            this.scriptReader.ScriptFound += new ScriptFoundEvent(OnScriptFound);
            this.errorStatements = new ArrayList();
        }

        /// <summary>
        /// Constructor for SQLScriptRunner class.
        /// </summary>
        /// <param name="sqlFile">Sql script file.</param>
        /// <param name="conn">Sql connection ready to use.</param>
        /// <param name="databaseTimeout">Timeout for this script.</param>
        /// <param name="transaction">Transaction the scripts run in, or null.</param>
        public SQLScriptRunner(
            string sqlFile, 
            SqlConnection conn,
            int databaseTimeout,
            SqlTransaction transaction) : 
            this(sqlFile, conn)
        {
            this.databaseTimeout = databaseTimeout;
            this.transaction = transaction;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the SQL script file.
        /// </summary>
        public string ScriptFile
        {
            set{this.scriptReader.ScriptFile = value;}
            get{return this.scriptReader.ScriptFile;}
        }
        #endregion

        #region Methods
        /// <summary>
        /// Parse the SQL script file and run it.  It will also trigger 
        /// the ScriptFound event.  The error message of each script that
        /// fails is added to an array list, which can be retrieved by
        /// calling GetErrorStatements.
        /// </summary>
        public void Start()
        {
            // Opens the connection only when it is not already open, and never closes it
            // afterwards.
            if(this.conn.State != ConnectionState.Open)
            {
                conn.Open();
            }
            scriptReader.Parse();
        }

        /// <summary>
        /// Gets the error messages of the SQL scripts that failed.
        /// </summary>
        /// <returns></returns>
        public string[] GetErrorStatements()
        {
            if(this.errorStatements.Count == 0)
            {
                // Returns null rather than an empty array when no batch failed.
                return null;
            }
            else
            {
                return (string[])this.errorStatements.ToArray(typeof(string));
            }
        }

        /// <summary>
        /// Callback function when a script is found.
        /// It will execute the script when this event is triggered.
        /// </summary>
        /// <param name="script"></param>
        void OnScriptFound(string script)
        {
            SqlCommand cmd = DBHelper.CreateTextCommand(script, conn);
            if( databaseTimeout != INVALID_TIMEOUT)
                cmd.CommandTimeout = databaseTimeout;
            // When the connection has a pending transaction, every command on it must be enlisted
            // in that transaction.
            if(transaction != null)
                cmd.Transaction = transaction;

            try
            {
                
                cmd.ExecuteNonQuery();
            }
            catch(SqlException sqle)
            {
                // Only SqlException is absorbed. The failure is recorded and logged, and parsing
                // goes on with the next batch.
                errorStatements.Add(sqle.Message);
                ATrace.WriteLine(this, ATraceLevel.Error, sqle,
                    "{0} at {1} . Description: {2}", script, sqle.LineNumber, sqle.Message);
            }
            finally
            {
                cmd.Dispose();
            }

        }
        #endregion

		/// <summary>
		/// Runs all records in a SQL file on a SQL connection,
		/// and returns the number of SQL that failed.
		/// </summary>
		/// <param name="filename">SQLFile to run</param>
		/// <param name="connection">Open valid connection</param>
		/// <returns></returns>
		public static int RunScript(string filename, SqlConnection connection)
		{
			// Check the parameters

			if ((null == filename) || (filename == String.Empty))
			{
				throw new ArgumentNullException("filename",
					"filename cannot be null or empty");
			}

			if (null == connection)
			{
				throw new ArgumentNullException("connection");
			}

			// The caller must supply an open connection, and it stays open after the run.
			if (connection.State != ConnectionState.Open)
			{
				throw new ArgumentException("connection is not open.", "connection");
			}

			// Initialize the SQLScriptRunner
			
			SQLScriptRunner runner = new SQLScriptRunner(filename, connection);

			try 
			{
			  	// Attempt to start the running the script
				
				runner.Start();

			  	// Get any statements that failed to run

				object[] statements = runner.GetErrorStatements();

			  	// Handle any statements that failed to run

			  	StringBuilder sb = new StringBuilder();
				
				if ((null != statements) && (statements.Length > 0))
				{
					foreach (object o in statements)
					{
						string statement = "SQL Error at: " + (string)o;
							
						sb.Append(statement);
					}
					
					Logger.LogError(sb.ToString());
					
					// The result is the number of failed batches. All their messages are joined
					// with no separator into one log entry.
					return statements.Length;
				}
				else 
				{	
                    Logger.LogInfoHigh("Script Runner", filename + " ran successfully.");
					return 0;
				}
			}
			catch (ScriptExecutionException e)
			{
				Logger.LogException(e);
				// A read failure always yields 1, however many batches had already run or failed.
				return 1;			// Return a non-zero number to imply failure
			}
			
		}		
	}
}
