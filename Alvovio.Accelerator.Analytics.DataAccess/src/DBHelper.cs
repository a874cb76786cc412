/*
 * Static helpers run SQL Server text commands and stored procedures, fill DataTables and DataSets,
 * write DataTable changes back, and grant logins, database access and role membership. Most entry
 * points take a ConnectionProvider. They open a connection from it, bind it to a command built by
 * CreateTextCommand or CreateStoredProcCommand, do the work through a SqlDataAdapter or the
 * command itself, and close the connection in a finally block. Overloads that take only a
 * SqlCommand leave the connection to the caller. SqlException is rethrown as DataAccessException,
 * in many paths after ExceptionHandler has logged it. The static CommandTimeout and LoggingEnabled
 * values are shared by every call in the process.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Configuration;
using System.Xml;

namespace Alvovio.Accelerator.Analytics.DataAccess
{
	///<summary>
	///This is a helper class for database operations. It assists in executing SQL statements,
	///stored procedures, and manipulating DataSets and DataTables.
	///</summary>
	public class DBHelper
	{
		/// <summary>
		/// The appSettings key that the static constructor reads once; its value is compared with
		/// enabledLoggingValue, ignoring case.
		/// </summary>
		public const string enableLoggingKey = "sqllogging";
		public const string enabledLoggingValue = "true";

		// default timeout in seconds
		private static int commandTimeout = 14400;
		/// <summary>
		/// Backing field of LoggingEnabled. Field initializers run before the static constructor,
		/// which overwrites this value, so the effective default is false unless configuration
		/// turns logging on.
		/// </summary>
		private static bool logDetails = true;
		/// <summary>
		/// Used by UpdateTable(DataTable, ...) with the table name in both slots, so "Orders" gives
		/// "SELECT * FROM Orders AS Orders".
		/// </summary>
		private const string selectAsTableQuery = "SELECT * FROM {0} AS {1}";
	
		/// <summary>
		/// Runs once, before DBHelper is first used. Example: sqllogging="True" lowers to "true"
		/// and enables logging, while "yes" or a missing key leaves it false. Only the LogInfo
		/// lines that carry SQL text depend on this; the Enter and Exit lines are always written.
		/// </summary>
		static DBHelper()
		{
			LoggingEnabled = false;
			string algValue = null;
			if (System.Configuration.ConfigurationManager.AppSettings[enableLoggingKey] != null)
			{
				algValue = System.Configuration.ConfigurationManager.AppSettings[enableLoggingKey];
				LoggingEnabled = (algValue.ToLower() == enabledLoggingValue.ToLower());
			}
            
		}

        //****************************************************************************************************************
        //********************************************select stmts to fill n update table************************************
        public static void FillDataTable(string query, DataTable dataTable, SqlParameter[] parameters, ConnectionProvider connProvider)
        {
            // Runs a text query with optional parameters and adds its rows to dataTable.
            // CreateQuerySelectCommand opens the connection and binds it before Fill, and the
            // adapter leaves a connection it found open still open. The finally block therefore
            // closes it through the provider.
            Logger.LogInfoHigh("DBHelper", "FillDataTable Enter");
            if (query == null)
            {
                throw new ArgumentNullException();
            }
            if (query == string.Empty)
            {
                throw new ArgumentException(@"query is empty.", "query");
            }
            if (dataTable == null)
            {
                throw new ArgumentNullException();
            }
            if (LoggingEnabled)
            {
                Logger.LogInfo("DBHelper", "FillDataTable: " + query);
            }
            SqlCommand cmd = null;
            SqlDataAdapter adapter = null;

            try
            {
                cmd = CreateQuerySelectCommand(query, connProvider);
                // The caller's own SqlParameter objects are added, not copies. A null array adds
                // nothing.
                CopyParameters(cmd, parameters);
                adapter = new SqlDataAdapter(cmd);
                adapter.Fill(dataTable);
            }
            catch (SqlException ex)
            {
                // The SqlException is wrapped here without going through ExceptionHandler. Any
                // other exception type passes through unchanged.
                DataAccessException newEx = new DataAccessException(ex); throw newEx;
            }

            finally
            {
                if (adapter != null)
                {
                    adapter.Dispose();
                    adapter = null;
                }
                if (cmd != null)
                {
                    // cmd.Connection is the connection opened by CreateQuerySelectCommand. It is
                    // closed after the adapter is disposed and before the command is disposed.
                    connProvider.CloseConnection(cmd.Connection);
                    cmd.Dispose(); cmd = null;
                }
            }

            Logger.LogInfoHigh("DBHelper", "FillDataTable Exit");
        }
        //*****************************************************************************************************************
        //****************select stmts to fill n update table******
        public static void FillDataSet(SqlCommand cmd, DataSet dataSet)
        {
            // Fills dataSet from a command the caller built, and the caller handles the
            // connection. If cmd.Connection is closed, the adapter opens it for the fill and
            // closes it again; if it is open, it stays open. The command is not disposed here.
            Logger.LogInfoHigh("DBHelper", "FillDataSet(cmd) Enter");
            if (cmd == null)
            {
                throw new ArgumentNullException("cmd");
            }
            if (dataSet == null)
            {
                throw new ArgumentNullException("dataSet");
            }

            SqlDataAdapter adapter = null;

            try
            {
                adapter = new SqlDataAdapter(cmd);
                adapter.Fill(dataSet);
            }
            catch (SqlException ex)
            {
                // The exception is logged with its SQL Server detail before it is wrapped, so the
                // DataAccessException the caller sees has already been traced.
                ExceptionHandler.HandleException(ex);
                throw new DataAccessException(ex);
            }
            finally
            {
                if (adapter != null)
                {
                    adapter.Dispose();
                    adapter = null;
                }
            }
            Logger.LogInfoHigh("DBHelper", "FillDataSet(cmd) Exit");
        }
        //********select** stmts - to fill table
        public static void FillDataTable(SqlCommand cmd, DataTable table)
        {
            // Same as FillDataSet(SqlCommand, DataSet) but for one table. Rows are added to those
            // the table already holds, or merged with them by primary key if the table defines
            // one.
            Logger.LogInfoHigh("DBHelper", "FillDataTable(cmd) Enter");
            if (cmd == null)
            {
                throw new ArgumentNullException("cmd");
            }
            if (table == null)
            {
                throw new ArgumentNullException("table");
            }

            SqlDataAdapter adapter = null;

            try
            {
                adapter = new SqlDataAdapter(cmd);
                adapter.Fill(table);
            }
            catch (SqlException ex)
            {
                ExceptionHandler.HandleException(ex);
                throw new DataAccessException(ex);
            }
            finally
            {
                if (adapter != null)
                {
                    adapter.Dispose();
                    adapter = null;
                }
            }
            Logger.LogInfoHigh("DBHelper", "FillDataTable(cmd) Exit");
        }
        /// <summary>
        /// Overload without parameters. The null array makes CopyParameters add nothing.
        /// </summary>
        public static void FillDataTable(string query, DataTable dataTable, ConnectionProvider connProvider)
        {
            FillDataTable(query, dataTable, null, connProvider);
        }
        //******select** stmts - to fill table using sp's
        public static void FillDataTableFromSP(string spName, SqlParameter[] parameters, DataTable dataTable, ConnectionProvider connProvider)
        {
            // Runs a stored procedure and fills dataTable with its result. CreateStoredProcCommand
            // builds commands without a connection, so the connection is opened first and assigned
            // after the command exists. The finally block closes that connection whether or not
            // the command was built.
            Logger.LogInfoHigh("DBHelper", "FillDataTableFromSP Enter");
            if (spName == null)
            {
                throw new ArgumentNullException();
            }
            if (spName == string.Empty)
            {
                throw new ArgumentException(@"parameters is empty", "parameters");
            }
            if (dataTable == null)
            {
                throw new ArgumentNullException();
            }
            if (LoggingEnabled)
            {
                Logger.LogInfo("DBHelper", "FillDataTableFromSP: " + spName);
            }
            SqlCommand cmd = null;
            SqlDataAdapter adapter = null;
            SqlConnection SPConnection = null;
            try
            {
                SPConnection = connProvider.OpenConnection();
                cmd = CreateStoredProcCommand(spName, parameters);
                cmd.Connection = SPConnection;
                adapter = new SqlDataAdapter(cmd);
                adapter.Fill(dataTable);
            }
            catch (SqlException ex)
            {
                ExceptionHandler.HandleException(ex);
                throw new DataAccessException(ex);
            }
            finally
            {
                if (adapter != null)
                {
                    adapter.Dispose();
                    adapter = null;
                }
                connProvider.CloseConnection(SPConnection);
                if (cmd != null)
                {
                    cmd.Dispose(); cmd = null;
                }
            }

            Logger.LogInfoHigh("DBHelper", "FillDataTableFromSP Exit");
        }

        //********************************Executive statement execution stmts****************************************************
        public static int ExecuteNonQuery(string query, ConnectionProvider connProvider)
        {
            // Wraps query in a text command that has no connection and delegates to the
            // ConnectionProvider overload, which opens and closes the connection. This method then
            // disposes the command it created. The result is the affected-row count that
            // SqlCommand reports, -1 for statements that report none.
            if (query == null)
            {
                throw new ArgumentNullException("query");
            }
            if (query == string.Empty)
            {
                throw new ArgumentException(@"query is empty", "query");
            }
            SqlCommand cmd = null;
            int rowsAffected = 0;
            try
            {
                cmd = CreateTextCommand(query);
                rowsAffected = ExecuteNonQuery(cmd, connProvider);
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Dispose(); cmd = null;
                }
            }
            return rowsAffected;
        }
        //*********************************DML *********************************************************************
        public static int ExecuteNonQuery(SqlCommand cmd, ConnectionProvider connProvider)
        {
            // Runs a caller-built command on a new connection from connProvider. The command still
            // belongs to the caller: it is not disposed, and its Connection is reset to null in
            // finally, so it keeps no reference to the closed connection and can be run through
            // this method again.
            Logger.LogInfoHigh("DBHelper", "ExecuteNonQuery Enter");
            if (cmd == null)
            {
                throw new ArgumentNullException("cmd");
            }
            if (connProvider == null)
            {
                throw new ArgumentNullException("connProvider");
            }
            if (LoggingEnabled)
            {
                Logger.LogInfo("DBHelper", "ExecuteNonQuery: " + cmd.CommandText);
            }
            SqlConnection Connection = null;
            int rowsAffected = 0;

            try
            {
                Connection = connProvider.OpenConnection();
                cmd.Connection = Connection;
                rowsAffected = cmd.ExecuteNonQuery();

            }
            catch (SqlException ex)
            {
                // The SqlException is wrapped without ExceptionHandler logging; only the Enter
                // line and, when enabled, the command text have been traced for this call.
                DataAccessException newEx = new DataAccessException(ex); throw newEx;
            }
            finally
            {
                connProvider.CloseConnection(Connection);
                cmd.Connection = null;
            }
            Logger.LogInfoHigh("DBHelper", "ExecuteNonQuery Exit");
            return rowsAffected;
        }

        public static int ExecuteNonQuery(SqlCommand cmd)
        {
            // Runs cmd on the connection it already carries. SqlCommand.ExecuteNonQuery does not
            // open one, so that connection must be open. Nothing is closed or disposed here.
            Logger.LogInfoHigh("DBHelper", "ExecuteNonQuery Enter");

            if (cmd == null)
            {
                throw new ArgumentNullException("cmd");
            }

            if (LoggingEnabled)
            {
                Logger.LogInfo("DBHelper", "ExecuteNonQuery: " + cmd.CommandText);
            }


            int rowsAffected = 0;

            try
            {
                rowsAffected = cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                DataAccessException newEx = new DataAccessException(ex); throw newEx;
            }
            Logger.LogInfoHigh("DBHelper", "ExecuteNonQuery Exit");
            return rowsAffected;
        }
        //*************************************create parameter stmts - Beging****************************************************


        public static SqlParameter CreateParameter(string name,
                                                SqlDbType paramType,
                                                object paramValue,
                                                string sourceColumn)
        {
            // Base of the typed CreateParameter overloads: builds a parameter of the given
            // SqlDbType and value. A non-null sourceColumn names the DataTable column an adapter
            // reads the value from during Update; null leaves the default.
            if (name == null)
            {
                throw new ArgumentNullException();
            }

            SqlParameter param = new SqlParameter(name, paramType);
            param.Value = paramValue;

            if (sourceColumn != null)
                param.SourceColumn = sourceColumn;

            return param;
        }


        public static SqlParameter CreateParameter(string name,
                                                SqlDbType paramType,
                                                object paramValue,
                                                ParameterDirection direction)
        {
            // Delegates with no sourceColumn, then sets the direction, for example
            // ParameterDirection.Output to read a value back after the command runs.
            SqlParameter param = CreateParameter(name, paramType,
                                                    paramValue, (string)null);
            param.Direction = direction;
            return param;
        }

        public static SqlParameter CreateParameter(string name,
                                                SqlDbType paramType,
                                                object paramValue)
        {
            // Input is also the default direction of SqlParameter, so this overload in effect
            // fixes only the type and the value.
            return CreateParameter(name, paramType, paramValue, ParameterDirection.Input);
        }

        public static SqlParameter CreateParameter(string name, object paramValue)
        {
            // There is no name check here, and the SqlDbType is inferred from the runtime type of
            // paramValue. Because paramValue is typed object, a value such as 0 goes to the
            // SqlParameter(string, object) constructor and is not read as a SqlDbType.
            return new SqlParameter(name, paramValue);
        }

        //*************************************create parameter stmts - end****************************************************

        //*************************update command stmts beging****************************************************************

        public static void UpdateTable(DataTable dataTable, ConnectionProvider connProvider)
        {
            // TableName is the only source of the select statement passed to the query overload,
            // so it has to name the database table itself.
            if (dataTable == null)
            {
                throw new ArgumentNullException("dataTable");
            }
            if (dataTable.TableName == null || dataTable.TableName == string.Empty)
            {
                throw new ArgumentException("DataTable does not have a name.");
            }
            //The resulting select statement is in the form: select * from {tablename} as {tablename},
            //which seems silly, but as per the documentation, automatic update-command generation occurs
            //if the following criterias are met:
            //	- The SelectCommand returns at least one primary key or unique column.
            //	- The SelectCommand references only one table in the data source; it cannot contain other constructs such as JOIN and DISTINCT.
            //	- The table referenced in the SelectCommand cannot be the result of a join view or multi-table query.
            //	- The table referenced in the SelectCommand must have a column of the databases 'timestamp' data type.
            //Here is the link to the documentation MSDN-> http://msdn.microsoft.com/library/default.asp?url=/library/en-us/cpguide/html/cpconautomaticsqlstatementgeneration.asp

            string query = string.Format(selectAsTableQuery, dataTable.TableName, dataTable.TableName);
            UpdateTable(query, dataTable, connProvider);
        }

        public static void UpdateTable(string query, DataTable dataTable, ConnectionProvider connProvider)
        {
            // Writes the pending inserts, updates and deletes of dataTable back to the database. A
            // SqlCommandBuilder attaches itself to the adapter when it is constructed and
            // generates those commands from the select query, so it must exist before Update; the
            // local variable has no other use. Rows that are written successfully are accepted and
            // become Unchanged.
            Logger.LogInfoHigh("DBHelper", "UpdateTable Enter");
            if (query == null)
            {
                throw new ArgumentNullException("query");
            }
            if (query == string.Empty)
            {
                throw new ArgumentException(@"query is empty", "query");
            }
            if (dataTable == null)
            {
                throw new ArgumentNullException("dataTable");
            }
            if (connProvider == null)
            {
                throw new ArgumentNullException("connProvider");
            }

            if (LoggingEnabled)
            {
                Logger.LogInfo("DBHelper", "UpdateTable: " + query);
            }
            SqlCommand cmd = null;
            SqlDataAdapter adapter = null;
            SqlCommandBuilder cmdBuilder = null;

            try
            {
                cmd = CreateQuerySelectCommand(query, connProvider);
                adapter = new SqlDataAdapter(cmd);
                cmdBuilder = new SqlCommandBuilder(adapter);
                // Update reads the row state of each row, so a table whose rows are all Unchanged
                // sends nothing to the server.
                adapter.Update(dataTable);
            }
            catch (SqlException ex)
            {
                ExceptionHandler.HandleException(ex);
                throw new DataAccessException(ex);
            }

            finally
            {
                if (cmd != null)
                {
                    // The connection from CreateQuerySelectCommand is closed first, then the
                    // adapter and the command are disposed.
                    connProvider.CloseConnection(cmd.Connection);
                }
                if (adapter != null)
                {
                    adapter.Dispose();
                    adapter = null;
                }
                if (cmd != null)
                {
                    cmd.Dispose(); cmd = null;
                }
            }

            Logger.LogInfoHigh("DBHelper", "UpdateTable Exit");
        }

        public static void UpdateTable(DataTable dataTable, ConnectionProvider connProvider, SqlCommand insertCmd, SqlCommand updateCmd)
        {
            // Writes added and modified rows with the caller's insert and update commands. Their
            // parameters must be bound to columns, for example through CreateParameter with a
            // sourceColumn. No DeleteCommand is set, so the table must hold no deleted rows: the
            // adapter throws InvalidOperationException for them, and that exception is not
            // wrapped.
            Logger.LogInfoHigh("DBHelper", "UpdateTable(cmd based) Enter");
            if (dataTable == null)
            {
                throw new ArgumentNullException("dataTable");
            }
            if (connProvider == null)
            {
                throw new ArgumentNullException("connProvider");
            }
            if (insertCmd == null)
            {
                throw new ArgumentNullException("insertCmd");
            }
            if (updateCmd == null)
            {
                throw new ArgumentNullException("updateCmd");
            }

            if (LoggingEnabled)
            {
                Logger.LogInfo("DBHelper", "InsertTable command: " + insertCmd.CommandText);
                Logger.LogInfo("DBHelper", "UpdateTable command: " + updateCmd.CommandText);
            }
            SqlDataAdapter adapter = null;
            SqlConnection conn = null;
            try
            {
                conn = connProvider.OpenConnection();
                // Both commands share the one connection opened for this call.
                insertCmd.Connection = conn;
                updateCmd.Connection = conn;

                adapter = new SqlDataAdapter();
                adapter.InsertCommand = insertCmd;
                adapter.UpdateCommand = updateCmd;

                adapter.Update(dataTable);
            }
            catch (SqlException ex)
            {
                ExceptionHandler.HandleException(ex);
                throw new DataAccessException(ex);
            }

            finally
            {
                if (adapter != null)
                {
                    adapter.Dispose();
                    adapter = null;
                }
                if (conn != null)
                {
                    connProvider.CloseConnection(conn); conn = null;
                }
                // Both commands stay with the caller. Their Connection is cleared so they keep no
                // reference to the closed connection.
                insertCmd.Connection = null;
                updateCmd.Connection = null;
            }
            Logger.LogInfoHigh("DBHelper", "UpdateTable(cmd based) Exit");
        }
        //*************************update command stmts end****************************************************************

        //parameter stmts including dataparameter same for exec updates n fill table*******(Begin)

        public static SqlCommand CreateStoredProcCommand(string cmdName, SqlParameter[] parameters)
        {
            // The command is created without a connection, so callers must assign one or pass the
            // command to an overload that opens one. CommandTimeout is read now, so later changes
            // to it do not affect this command.
            if (cmdName == null)
            {
                throw new ArgumentNullException("cmdName");
            }

            if (cmdName == string.Empty)
            {
                throw new ArgumentException(@"cmdName is empty.", "cmdName");
            }

            SqlCommand cmd = new SqlCommand(cmdName);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = CommandTimeout;
            if (parameters != null)
            {
                // The given parameters are added themselves, in array order.
                foreach (SqlParameter param in parameters)
                {
                    cmd.Parameters.Add(param);
                }
            }

            return cmd;
        }
        public static SqlCommand CreateTextCommand(string sql)
        {
            // sql is not checked here; the public methods that take query text validate it before
            // they get here.
            SqlCommand cmd = new SqlCommand(sql);
            cmd.CommandType = CommandType.Text;
            cmd.CommandTimeout = CommandTimeout;
            return cmd;
        }

        public static SqlCommand CreateTextCommand(string sql, SqlConnection conn)
        {
            // Binds conn without opening it; the callers in this class pass a connection they have
            // just opened.
            SqlCommand cmd = CreateTextCommand(sql);
            cmd.Connection = conn;
            return cmd;
        }

        //stmts including dataparameter same for exec updates n fill table*******(end)


        //*************exec stmts returning values - execute scalar********************************************************
        public static object ExecuteScalar(string query, ConnectionProvider connProvider)
        {
            // Returns the first column of the first row the query produces: null when there are no
            // rows, DBNull.Value when that cell is NULL. The inner overload already turns a
            // SqlException from execution into DataAccessException, so this catch sees only one
            // raised before that call runs.
            Logger.LogInfoHigh("DBHelper", "ExecuteScalar Enter");
            if (query == null)
            {
                throw new ArgumentNullException();
            }

            if (query == string.Empty)
            {
                throw new ArgumentException();
            }

            if (connProvider == null)
            {
                throw new ArgumentNullException();
            }

            SqlConnection Connection = null;
            SqlCommand cmd = null;
            object returnValue = null;
            try
            {
                Connection = connProvider.OpenConnection();
                cmd = CreateTextCommand(query, Connection);
                returnValue = ExecuteScalar(cmd);
            }
            catch (SqlException ex)
            {
                ExceptionHandler.HandleException(ex);
                throw new DataAccessException(ex);
            }
            finally
            {
                // The connection opened above is closed before the command bound to it is
                // disposed.
                connProvider.CloseConnection(Connection);
                if (cmd != null)
                {
                    cmd.Dispose(); cmd = null;
                }
            }
            Logger.LogInfoHigh("DBHelper", "ExecuteScalar Exit");
            return returnValue;
        }
        public static object ExecuteScalar(SqlCommand cmd)
        {
            // Uses the connection cmd already has, which must be open. Nothing is closed or
            // disposed here.
            Logger.LogInfoHigh("DBHelper", "ExecuteScalar(cmd) Enter");
            if (LoggingEnabled)
            {
                Logger.LogInfo("DBHelper", "ExecuteScalar(cmd): " + cmd.CommandText);
            }
            if (cmd == null)
            {
                throw new ArgumentNullException("cmd");
            }

            object returnValue = null;

            try
            {
                returnValue = cmd.ExecuteScalar();
            }
            catch (SqlException ex)
            {
                ExceptionHandler.HandleException(ex);
                throw new DataAccessException(ex);
            }

            Logger.LogInfoHigh("DBHelper", "ExecuteScalar(cmd) Exit");
            return returnValue;
        }
        //**********end*******************************************************************************

        //*************Sql data reader(Readonly,Fwdonly cursor)*****begin at celient*********************

        public static SqlDataReader ExecuteReader(SqlCommand cmd)
        {
            // Returns a reader that still reads over the open connection of cmd. The caller must
            // close the reader and then the connection. With the default CommandBehavior, closing
            // the reader does not close the connection.
            Logger.LogInfoHigh("DBHelper", "ExecuteReader Enter");
            if (cmd == null)
            {
                throw new ArgumentNullException("cmd");
            }

            SqlDataReader dataReader = null;

            try
            {
                dataReader = cmd.ExecuteReader();
            }

            catch (SqlException ex)
            {
                ExceptionHandler.HandleException(ex);
                throw new DataAccessException(ex);
            }

            Logger.LogInfoHigh("DBHelper", "ExecuteReader Exit");
            return dataReader;

        }
        //***Sql data reader(Readonly,Fwdonly cursor)***begin at celient******end************************
        //***************Part of reflect dataset from xml begin*****************
        public static void FillFromXmlCommand(DataSet[] dataSets, SqlCommand xmlCommand, ConnectionProvider connProvider)
        {

            // Runs a command whose result is read with ExecuteXmlReader, such as a SELECT ... FOR
            // XML query, and loads the same XML into every DataSet in dataSets through
            // PopulateDataSetFromXml. InvalidOperationException is wrapped as well as
            // SqlException, and neither goes through ExceptionHandler.
            Logger.LogInfoHigh("DBHelper", "FillFromXmlCommand Enter");
            if (dataSets == null)
            {
                throw new ArgumentNullException("dataSet");
            }

            if (xmlCommand == null)
            {
                throw new ArgumentNullException("xmlCommand");
            }

            if (connProvider == null)
            {
                throw new ArgumentNullException();
            }

            if (LoggingEnabled)
            {
                Logger.LogInfo("DBHelper", "PopulateDataSetFromXmlCommand: " + xmlCommand.CommandText);
            }

            SqlConnection xmlConnection = null;
            XmlReader xmlReader = null;

            try
            {
                xmlConnection = connProvider.OpenConnection();
                xmlCommand.Connection = xmlConnection;

                xmlReader = xmlCommand.ExecuteXmlReader();
                PopulateDataSetFromXml(xmlReader, dataSets);
            }
            catch (SqlException ex)
            {
                throw new DataAccessException(ex);
            }
            catch (System.InvalidOperationException ex)
            {
                throw new DataAccessException(ex);
            }

            finally
            {
                // The XML reader streams from the connection, so it is closed before the
                // connection. The command's Connection is then cleared, and the command stays with
                // the caller.
                if (xmlReader != null)
                {
                    xmlReader.Close();
                }
                connProvider.CloseConnection(xmlConnection);
                xmlCommand.Connection = null;
            }
            Logger.LogInfoHigh("DBHelper", "FillFromXmlCommand Exit");
        }
        //***************Part of reflect dataset from xml end*******************


        public static void CreateLogin(ConnectionProvider conn, string windowsUser)
        {
            // Calls the SQL Server system procedure sp_grantlogin with windowsUser as @loginame.
            // ExecuteNonQuery opens and closes the connection for the call. An empty name is
            // rejected the same way as a null one, with ArgumentNullException.
            Logger.LogInfoHigh("DBHelper", "CreateLogin Enter");
            if (windowsUser == null || windowsUser == string.Empty)
            {
                throw new ArgumentNullException("windowsUser");
            }

            if (conn == null)
            {
                throw new ArgumentNullException("conn");
            }

            try
            {
                SqlParameter[] parameters = new SqlParameter[] {
                                                    CreateParameter("@loginame", SqlDbType.VarChar, windowsUser, ParameterDirection.Input)
                                               };

                SqlCommand adduserCmd = CreateStoredProcCommand("sp_grantlogin", parameters);
                ExecuteNonQuery(adduserCmd, conn);
            }
            catch (SqlException ex)
            {
                throw new DataAccessException(ex);
            }
            Logger.LogInfoHigh("DBHelper", "CreateLogin Exit");
        }

        public static void GrantDatabaseAccess(ConnectionProvider conn, string user)
        {
            // Follows the same pattern as CreateLogin with sp_grantdbaccess, which adds a user for
            // the login to the database that the provider's connection points at.
            Logger.LogInfoHigh("DBHelper", "GrantDatabaseAccess Enter");
            if (user == null || user == string.Empty)
            {
                throw new ArgumentNullException("user");
            }

            if (conn == null)
            {
                throw new ArgumentNullException("conn");
            }

            try
            {
                SqlParameter[] parameters = new SqlParameter[] {
                                                        CreateParameter("@loginame", SqlDbType.VarChar, user, ParameterDirection.Input)
                                                    };

                SqlCommand adduserCmd = CreateStoredProcCommand("sp_grantdbaccess", parameters);
                ExecuteNonQuery(adduserCmd, conn);
            }
            catch (SqlException ex)
            {
                throw new DataAccessException(ex);
            }
            Logger.LogInfoHigh("DBHelper", "GrantDatabaseAccess Exit");
        }

        public static void AddToRole(ConnectionProvider conn, string role, string user)
        {
            // Adds user to role through sp_addrolemember. Both values are passed as named
            // parameters, @rolename and @membername.
            Logger.LogInfoHigh("DBHelper", "AddToRole Enter");

            if (user == null || user == string.Empty)
            {
                throw new ArgumentNullException("user");
            }

            if (role == null || role == string.Empty)
            {
                throw new ArgumentNullException("role");
            }

            if (conn == null)
            {
                throw new ArgumentNullException("conn");
            }

            try
            {
                SqlParameter[] parameters = new SqlParameter[] {
                                                    CreateParameter("@rolename", SqlDbType.VarChar, role, ParameterDirection.Input),
                                                    CreateParameter("@membername", SqlDbType.VarChar, user, ParameterDirection.Input)
                                                };

                SqlCommand cmd = CreateStoredProcCommand("sp_addrolemember", parameters);
                ExecuteNonQuery(cmd, conn);
            }
            catch (SqlException ex)
            {
                throw new DataAccessException(ex);
            }
            Logger.LogInfoHigh("DBHelper", "AddToRole Exit");
        }


        /// <summary>
        /// Setting this affects every later call on any thread, because the backing field is
        /// static.
        /// </summary>
        public static bool LoggingEnabled
        {
            get { return logDetails; }
            set { logDetails = value; }
        }

        /// <summary>
        /// Opens a connection and returns a text command bound to it. The caller then owns both and
        /// must close the connection through the same provider and dispose the command, as
        /// FillDataTable and UpdateTable do in their finally blocks.
        /// </summary>
        private static SqlCommand CreateQuerySelectCommand(string query, ConnectionProvider connProvider)
        {
            if (query == null)
            {
                throw new ArgumentNullException();
            }
            if (query == string.Empty)
            {
                throw new ArgumentException();
            }
            if (connProvider == null)
            {
                throw new ArgumentNullException();
            }
            SqlConnection cn = connProvider.OpenConnection();
            SqlCommand cmd = CreateTextCommand(query, cn);
            return cmd;
        }

        /// <summary>
        /// XML from a FOR XML style command is a fragment with several top-level elements, and
        /// ReadXml needs a single root. Each DataSet therefore gets its own StringWriter, and the
        /// fragment is wrapped in a root element named after that DataSet. Example: DataSetName
        /// "Orders" with Namespace "urn:x" starts the text with &lt;Orders xmlns="urn:x"&gt;, ends
        /// it with &lt;/Orders&gt;, and puts every row element in between.
        /// </summary>
        private static void PopulateDataSetFromXml(XmlReader xmlRdr, DataSet[] dataSets)
        {

            StringWriter[] sxrs = null;
            StringReader sr = null;

            try
            {

                int counter = 0;
                sxrs = new StringWriter[dataSets.Length];

                for (int i = 0; i < dataSets.Length; i++)
                {
                    sxrs[i] = new StringWriter();
                }

                foreach (StringWriter sxr in sxrs)
                {
                    // counter pairs each writer with the DataSet at the same index in dataSets.
                    DataSet ds = (DataSet)dataSets[counter];
                    sxr.Write("<" + ds.DataSetName + " xmlns=\"" + ds.Namespace + "\">");
                    counter++;
                }

                do
                {
                    // MoveToContent skips whitespace, comments and similar nodes. ReadOuterXml
                    // then returns one whole element and moves past it, so each pass copies one
                    // top-level element into every writer until the reader reaches EOF. All
                    // DataSets therefore receive the same rows.
                    xmlRdr.MoveToContent();

                    string xml = xmlRdr.ReadOuterXml();

                    foreach (StringWriter sxr in sxrs)
                    {
                        sxr.Write(xml);
                    }
                } while (!xmlRdr.EOF);

                counter = 0;
                foreach (StringWriter sxr in sxrs)
                {
                    DataSet ds = (DataSet)dataSets[counter];
                    sxr.Write("</" + ds.DataSetName + ">");
                    string xmlString = sxr.ToString();

                    sr = new StringReader(xmlString);
                    // Constraints are turned off before loading, so keys and relations are not
                    // checked while the data is read, and they stay off afterwards. An
                    // XmlException from ReadXml is swallowed, and the loop moves on to the next
                    // DataSet.
                    ds.EnforceConstraints = false;
                    try
                    {
                        ds.ReadXml(sr);
                    }
                    catch (XmlException) { }

                    sr.Close();
                    sr = null;
                    counter++;
                }
            }
            catch (System.InvalidOperationException ex)
            {
                throw new DataAccessException(ex);
            }
            finally
            {
                if (sxrs != null)
                {
                    foreach (StringWriter sxr in sxrs)
                    {
                        if (sxr != null)
                        {
                            sxr.Close();
                        }
                    }
                }
                // sr is still set here only when an exception left the loop after the reader was
                // created and before it was closed.
                if (sr != null)
                {
                    sr.Close();
                }
            }
        }

        /// <summary>
        /// The number of seconds applied to each command built by CreateStoredProcCommand or
        /// CreateTextCommand; the default of 14400 is four hours. Zero is accepted and means no
        /// limit for SqlCommand. Negative values throw DataAccessException.
        /// </summary>
        public static int CommandTimeout
        {
            get { return commandTimeout; }
            set
            {
                if (value < 0)
                {
                    throw new DataAccessException("Invalid timeout value.");
                }

                commandTimeout = value;
            }
        }

        /// <summary>
        /// A SqlParameter can belong to only one parameter collection at a time; adding one that is
        /// still in another command's collection throws ArgumentException.
        /// </summary>
        public static void CopyParameters(SqlCommand cmd, SqlParameter[] parameters)
        {
            if (parameters == null)
            {
                return;
            }

            foreach (SqlParameter param in parameters)
            {
                cmd.Parameters.Add(param);
            }
        }



        /// <summary>
        /// Builds, but does not run, a select of the table's columns in column order. Example:
        /// TableName "Orders" with columns Id and Name gives "SELECT Id, Name FROM Orders ", with a
        /// trailing space. Names are appended as they are, without brackets or quoting.
        /// </summary>
        public static string GetSelectSql(DataTable table)
        {
            if (table == null)
            {
                throw new ArgumentNullException("table");
            }
            if (table.TableName == null || table.TableName == string.Empty)
            {
                throw new ArgumentException("The DataTable object does not have a TableName", "table");
            }
            if (table.Columns.Count == 0)
            {
                throw new ArgumentException("The DataTable has no columns", "table");
            }
            StringBuilder sqlBuilder = new StringBuilder();

            //build the select clause
            sqlBuilder.Append("SELECT ");
            for (int i = 0; i < table.Columns.Count; i++)
            {
                if (table.Columns[i].ColumnName == null ||
                            table.Columns[i].ColumnName == string.Empty)
                {
                    throw new ArgumentException("Column '" + table.Columns[i].ToString() +
                                        "' of table " + table.TableName +
                                        " does not have a name", "table");
                }

                // The last column is followed by a space instead of a comma, so the FROM clause
                // follows directly.
                if (i == table.Columns.Count - 1)
                {
                    // Appending the DataColumn object uses its ToString, which gives the column
                    // name when the column has no Expression.
                    sqlBuilder.Append(table.Columns[i]);
                    sqlBuilder.Append(" ");
                }
                else
                {
                    sqlBuilder.Append(table.Columns[i]);
                    sqlBuilder.Append(", ");
                }
            }
            //build the from clause - only one table supported
            sqlBuilder.Append("FROM ");
            sqlBuilder.Append(table.TableName);
            sqlBuilder.Append(" ");

            return sqlBuilder.ToString();
        }
	}
}
