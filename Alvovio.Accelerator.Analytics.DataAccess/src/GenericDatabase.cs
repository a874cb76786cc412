/*
 * Connects to a named server and database with Windows integrated security and runs SQL script
 * files on it through SQLScriptRunner, handing back whatever GetErrorStatements reports.
 */
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

namespace Alvovio.Accelerator.Analytics.DataAccess
{
    public class GenericDatabase
    {
        ConnectionProvider conn;

        public GenericDatabase(string server, string database)
        {
            // The builder quotes values where they need it and produces a string of the form
            // Server=...;Initial Catalog=...;Integrated Security=True.
            DbConnectionStringBuilder connbDb = new DbConnectionStringBuilder();
            connbDb.Add("Server",server);
            connbDb.Add("Initial Catalog",database);
            connbDb.Add("Integrated Security",true);

            conn = new ConnectionProvider(connbDb.ConnectionString);
        }

        public void RunScript(string scriptFile, out string[] errors)
        {
            SqlConnection sqlconn = null;
            // errors stays null if opening the connection or running the script throws; the
            // exception is rethrown as DataAccessException with the script file in its message.
            errors = null;
            try
            {
                sqlconn = conn.OpenConnection();
                SQLScriptRunner scriptRunner = new SQLScriptRunner(scriptFile, sqlconn);
                //wait for the script execution 
                scriptRunner.Start();
                //get errors from execution
                errors = scriptRunner.GetErrorStatements();
            }
            catch (SqlException ex)
            {
                throw new DataAccessException("Error running script" + scriptFile, ex);
            }
            catch (ScriptExecutionException ex)
            {
                throw new DataAccessException("Error running script" + scriptFile, ex);
            }
            finally
            {
                // The connection is closed only if it was opened and is still open.
                if ( null != sqlconn &&   sqlconn.State == ConnectionState.Open)
                {
                    conn.CloseConnection(sqlconn);
                }
            }
        }

    }
}
