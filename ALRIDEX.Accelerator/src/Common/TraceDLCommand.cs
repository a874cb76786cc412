using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Text;
using System.Collections;

namespace ALRIDEX.Accelerator.Common
{
	/// <summary>
	/// This class contains static functions designed to execute command objects. The command objects
	/// will be executed with built-in SqlException handling capability.
	/// </summary>
	public class TraceDLCommand
	{
        /// <summary>
        /// Default to retry on deadlock
        /// </summary>
        private const bool m_retrydefault = true;
        /// <summary>
        /// Minimum wait after deadlock in millisecs
        /// </summary>
        private const int m_minwaitms = 200;
        /// <summary>
        /// Maximum wait after deadlock in millisecs
        /// </summary>
        private const int m_maxwaitms = 500;
        /// <summary>
        /// Max allowable param length
        /// </summary>
        private const int m_paramlen = 80;

        /// <summary>
        /// Maximum number of retries on deadlock
        /// </summary>
        private static int m_maxretries = AppConfig.DeadlockRetryCount;

        // ---------- Execute Non Query --------------------------

        /// <summary>
		/// This function should be called by methods in this library to execute a command on their behalf.
		/// </summary>
		/// <param name="command">A command object created by methods in this library.</param>
		/// <returns>The number of rows affected/inserted/deleted</returns>
		public static int ExecuteNonQuery( IDbCommand command )
        {
            return ExecuteNonQuery(command, m_retrydefault);
        }
        /// <summary>
        /// Runs the command, retrying it when SQL Server reports a deadlock. If RetryDLs is false,
        /// the first deadlock is rethrown. Any other SqlException is logged and rethrown unchanged.
        /// Exceptions of other types pass through without being logged.
        /// </summary>
        public static int ExecuteNonQuery(IDbCommand command, bool RetryDLs)
        {
            int returnVal = 0;
            int nRetries = 0;
            // One stopwatch lives across all attempts, and Start resumes it without a reset. So
            // the logged time adds up every attempt plus the random sleeps between them.
            Stopwatch sw = new Stopwatch();
            while (true)
            {
                try
                {
                    sw.Start();
                    returnVal = command.ExecuteNonQuery();
                    sw.Stop();
                    ATrace.WriteLine(ATraceLevel.Low, "Executed {0} in {1} ms after {2} retries. {3} rows affected. {4}", command.CommandText, sw.ElapsedMilliseconds, nRetries, returnVal, GetCommandArgs(command));
                }
                catch(SqlException sqlEx)
                {
                    sw.Stop();
                    if (RethrowSQLEx(sqlEx, RetryDLs, sw.ElapsedMilliseconds, ref nRetries, command.CommandText, command))
                        throw;
                    // A deadlock that is still under the retry limit: the same command object runs
                    // again, with the same parameters.
                    continue;
                }

                return returnVal;
            }
		}

		// ---------- Execute Reader -----------------------------

		/// <summary>
		/// This function should be called by methods in this library to execute a command on their behalf.
		/// </summary>
		/// <param name="command">A command object created by methods in this library.</param>
		/// <returns>A data reader</returns>
		public static IDataReader ExecuteReader( IDbCommand command )
        {
            return ExecuteReader(command, m_retrydefault);
        }
        /// <summary>
        /// Same retry loop as ExecuteNonQuery. The caller owns the returned reader and must close
        /// it.
        /// </summary>
        public static IDataReader ExecuteReader(IDbCommand command, bool RetryDLs)
        {
            IDataReader returnVal = null;
            int nRetries = 0;
            Stopwatch sw = new Stopwatch();
            while (true)
            {
                try
                {
                    sw.Start();
                    returnVal = command.ExecuteReader();
                    sw.Stop();
                    // Only reached after the reader has been created, so the reported time covers
                    // opening it but not reading the rows.
                    ATrace.WriteLine(ATraceLevel.Low, "Executed {0} in {1} ms after {2} retries. {3}", command.CommandText, sw.ElapsedMilliseconds, nRetries, GetCommandArgs(command));
                }
                catch (SqlException sqlEx)
                {
                    sw.Stop();
                    if (RethrowSQLEx(sqlEx, RetryDLs, sw.ElapsedMilliseconds, ref nRetries, command.CommandText, command))
                        throw;
                    continue;
                }

                return returnVal;
            }
		}

		// ---------- Execute Scalar --------------------

		/// <summary>
		/// This function should be called by methods in this library to execute a command on their behalf.
		/// </summary>
		/// <param name="command">A command object created by methods in this library.</param>
		/// <returns>An object</returns>
		public static object ExecuteScalar( IDbCommand command )
        {
            return ExecuteScalar(command, m_retrydefault);
        }
        /// <summary>
        /// Same retry loop as ExecuteNonQuery. A null or DBNull result is returned as the provider
        /// gives it.
        /// </summary>
        public static object ExecuteScalar(IDbCommand command, bool RetryDLs)
        {
            object returnVal = null;
            int nRetries = 0;
            Stopwatch sw = new Stopwatch();
            while (true)
            {
                try
                {
                    sw.Start();
                    returnVal = command.ExecuteScalar();
                    sw.Stop();

                    ATrace.WriteLine(ATraceLevel.Low, "Executed {0} in {1} ms after {2} retries. {3}", command.CommandText, sw.ElapsedMilliseconds, nRetries, GetCommandArgs(command));
                }
                catch (SqlException sqlEx)
                {
                    sw.Stop();
                    if (RethrowSQLEx(sqlEx, RetryDLs, sw.ElapsedMilliseconds, ref nRetries, command.CommandText, command))
                        throw;
                    continue;
                }

                return returnVal;
            }
		}

		// ---------- DataAdapter.Fill ---------------

		/// <summary>
		/// This function should be called by methods in this library to execute an adapter on its behalf,
		/// usually for query purpose, behaving exactly like DataAdapter.Fill.
		/// </summary>
		/// <param name="adapter">An adapter constructed by methods in this library</param>
		/// <param name="ds">A dataset into which records are loaded</param>
		/// <returns>An DataSet object</returns>
		public static DataSet Fill( IDbDataAdapter adapter, DataSet ds )
        {
            return Fill(adapter, ds, m_retrydefault);
        }
        /// <summary>
        /// Retries the whole Fill on deadlock. Rows added by the failed attempt are removed from
        /// ds before the retry loads into it again.
        /// </summary>
        public static DataSet Fill(IDbDataAdapter adapter, DataSet ds, bool RetryDLs)
        {
            int nRetries = 0;
            Stopwatch sw = new Stopwatch();
            Hashtable rowCounts = GetRowCounts(ds);
            while (true)
            {
                try
                {
                    sw.Start();
                    adapter.Fill(ds);
                    sw.Stop();
                    // Timing and arguments are reported against SelectCommand only. The adapter
                    // must have one, or this line and the catch path throw NullReferenceException.
                    ATrace.WriteLine(ATraceLevel.Low, "Executed {0} in {1} ms after {2} retries. {3}", adapter.SelectCommand.CommandText, sw.ElapsedMilliseconds, nRetries, GetCommandArgs(adapter.SelectCommand));
                }
                catch (SqlException sqlEx)
                {
                    sw.Stop();
                    if (RethrowSQLEx(sqlEx, RetryDLs, sw.ElapsedMilliseconds, ref nRetries, adapter.SelectCommand.CommandText, adapter.SelectCommand))
                        throw;
                    TrimRows(ds, rowCounts);
                    continue;
                }

                return ds;
            }
        }

        /// <summary>
        /// This function should be called by methods in this library to execute an adapter on its behalf,
        /// usually for query purpose, behaving exactly like DataAdapter.Fill.
        /// </summary>
        /// <param name="adapter">An adapter constructed by methods in this library</param>
        /// <param name="dt">A datatable into which records are loaded</param>
        /// <returns>An DataTable object</returns>
        public static DataTable Fill(SqlDataAdapter adapter, DataTable dt, bool RetryDLs)
        {
            int nRetries = 0;
            Stopwatch sw = new Stopwatch();
            int rowCount = dt.Rows.Count;
            while (true)
            {
                try
                {
                    sw.Start();
                    adapter.Fill(dt);
                    sw.Stop();
                    ATrace.WriteLine(ATraceLevel.Low, "Executed {0} in {1} ms after {2} retries. {3}", adapter.SelectCommand.CommandText, sw.ElapsedMilliseconds, nRetries, GetCommandArgs(adapter.SelectCommand));
                }
                catch (SqlException sqlEx)
                {
                    sw.Stop();
                    if (RethrowSQLEx(sqlEx, RetryDLs, sw.ElapsedMilliseconds, ref nRetries, adapter.SelectCommand.CommandText, adapter.SelectCommand))
                        throw;
                    TrimRows(dt, rowCount);
                    continue;
                }

                return dt;
            }
        }

		// ---------- DataAdapter.Update ---------------

		/// <summary>
		/// This function should be called by methods in this library to execute an adapter on its behalf,
		/// exactly like DataAdapter.Update.
		/// </summary>
		/// <param name="adapter">An adapter constructed by methods in this library</param>
		/// <param name="ds">A dataset from which records are updated into database</param>
		/// <returns>An DataSet object</returns>
        public static DataSet Update(IDbDataAdapter adapter, DataSet ds, bool RetryDLs)
		{
            int nRetries = 0;
            Stopwatch sw = new Stopwatch();
            while (true)
            {
                try
                {
                    sw.Start();
                    adapter.Update(ds);
                    sw.Stop();
                    // Logs UpdateCommand only, although Update may also run Insert and Delete
                    // commands. Without an UpdateCommand, this line and the catch path throw
                    // NullReferenceException.
                    ATrace.WriteLine(ATraceLevel.Low, "Executed {0} in {1} ms after {2} retries. {3}", adapter.UpdateCommand.CommandText, sw.ElapsedMilliseconds, nRetries, GetCommandArgs(adapter.UpdateCommand));
                }
                catch (SqlException sqlEx)
                {
                    sw.Stop();
                    if (RethrowSQLEx(sqlEx, RetryDLs, sw.ElapsedMilliseconds, ref nRetries, adapter.UpdateCommand.CommandText, adapter.UpdateCommand))
                        throw;
                    continue;
                }

                return ds;
            }
        }

        /// <summary>
        /// Determine whether to rethrow exception and capture telemetry
        /// </summary>
        /// <param name="ex"></param>
        /// <param name="RetryDL"></param>
        /// <param name="ms"></param>
        /// <param name="nRetries"></param>
        /// <param name="CmdText"></param>
        /// <param name="Cmd"></param>
        /// <returns></returns>
        private static bool RethrowSQLEx(SqlException ex, bool RetryDL, long ms, ref int nRetries, string CmdText, IDbCommand Cmd)
        {
            int sqlEx = ex.Number;

            // 1205 = SqlDeadLock, so if sqlEx != SqlDeadlock, rethrow
            if (sqlEx != 1205)
            {
                ATrace.WriteLine(ATraceLevel.Error, "Failed to execute {0} after {1} ms and {2} retries. Exception={4}. Args={3}", CmdText, ms, nRetries, GetCommandArgs(Cmd), ex.Message);
                return true;
            }

            // If we have exceeded retries, or retries have been disabled then rethrow
            if ((nRetries >= m_maxretries) || (!RetryDL))
            {
                // This message reports m_maxretries instead of the actual count, so when retries
                // are disabled it still shows the configured limit.
                ATrace.WriteLine(ATraceLevel.Error, "Deadlocked {0} aborted after {1} ms and {2} retries. {3}", CmdText, ms, m_maxretries, GetCommandArgs(Cmd));  
                return true;
            }
            
            // Tick retries, sleep random, and retry
            nRetries++;
            // A random delay, so sessions that deadlocked each other are unlikely to retry at the
            // same moment.
            RandomSleep.Sleep(m_minwaitms, m_maxwaitms);
            return false;
        }
    
        /// <summary>
        /// Record the row count of each table in the dataset
        /// </summary>
        private static Hashtable GetRowCounts(DataSet ds)
        {
            Hashtable counts = new Hashtable();
            foreach (DataTable t in ds.Tables)
                counts[t] = t.Rows.Count;
            return counts;
        }

        /// <summary>
        /// Remove rows added to the dataset since the counts were recorded
        /// </summary>
        private static void TrimRows(DataSet ds, Hashtable counts)
        {
            foreach (DataTable t in ds.Tables)
                TrimRows(t, counts.ContainsKey(t) ? (int)counts[t] : 0);
        }

        /// <summary>
        /// Remove rows added to the table after its first rowCount rows
        /// </summary>
        private static void TrimRows(DataTable dt, int rowCount)
        {
            while (dt.Rows.Count > rowCount)
                dt.Rows.RemoveAt(dt.Rows.Count - 1);
        }

        /// <summary>
        /// Get string version of params
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        private static string GetCommandArgs(IDbCommand command)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < command.Parameters.Count; i++)
            {
                IDataParameter param = ((IList) (command.Parameters))[i] as IDataParameter;
                if (param != null)
                {
                    string s = (param.Value == null ? "(null)" : param.Value.ToString());
                    // Values are cut to 80 characters only when at least 11 would be dropped. A
                    // 95-char value becomes 80 chars plus "[...+15 chars]", while a 90-char value
                    // is printed whole.
                    if (s.Length > m_paramlen && s.Length - m_paramlen > 10) 
                        sb.AppendFormat("{0}={1}[...+{2} chars]", param.ParameterName, s.Substring(0, m_paramlen), s.Length - m_paramlen);
                    else
                        sb.AppendFormat("{0}={1}", param.ParameterName, s);
                    // The comma test uses the raw index, so when the last entry is not an
                    // IDataParameter the output ends with a comma.
                    if (i != command.Parameters.Count - 1)
                        sb.Append(",");
                }
            }
            return sb.ToString();
        }
    }
}
