/*
 * Writes an exception and its chain of inner exceptions to the Logger. For a SqlException it adds
 * SQL Server detail: the error number, the severity class, the procedure name and one line for
 * each SqlError. Several DBHelper methods call it just before they wrap a SqlException in
 * DataAccessException.
 */
using System;
using System.Data.SqlClient;

namespace Alvovio.Accelerator.Analytics.DataAccess
{
	class ExceptionHandler
	{
		public static void HandleException(Exception excp)
		{
            try
            {
                if (excp != null)
                {
                    Logger.LogException(excp);
                    if (excp is SqlException)
                    {
                        SqlException sqle = (SqlException)excp;
                        Logger.LogError("Sql Exception Code", sqle.Number.ToString());
                        Logger.LogError("Sql Exception Class", sqle.Class.ToString());
                        if ((sqle.Procedure != null) && (sqle.Procedure != string.Empty))
                        {
                            Logger.LogError("Sql Exception Procedure", sqle.Procedure);
                        }
                        
                        foreach (SqlError error in sqle.Errors)
                        {
                            Logger.LogError("Sql Error Details", "Message - [" + error.Message +
                                "], number - [" + error.Number +
                                "], source - [" + error.Source + "]");
                        }
                    }
                    // The recursion follows InnerException until it is null, so each nested
                    // exception gets the same treatment, SQL detail included.
                    if (excp.InnerException != null)
                    {
                        HandleException(excp.InnerException);
                    }
                }
            }
            catch
            {
                // unexpected.  don't want to throw an exception from here.
            }
		}
	}
}
