namespace Accelerator.Data {
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using ALRIDEX.Accelerator.Common;

	/// <summary>
	/// This class provides a single point of control for database access.
	/// <para>All methods should be called on the server, as appropriate tracing has been set up within the class.</para>
	/// </summary>
	public class DataAccess {

		/// <summary>
		/// The default timeout for a short sql command.
		/// </summary>
		public TimeSpan ShortCommandTimeout = TimeSpan.FromSeconds(30);
		/// <summary>
		/// The default timeout for a long running sql command.
		/// </summary>
		public TimeSpan LongCommandTimeout = TimeSpan.FromMinutes(5);


		#region Rooted functions

		/// <summary>
		/// Interface to execute the stored procedure
		/// </summary>
		/// <param name="sprocName">Stored procedure name to execute</param>
		/// <param name="timeout">Command timeout for this operation</param>
		/// <param name="parameters">Parameters if available</param>
		public virtual void ExecuteNonQuerySP(string sprocName, TimeSpan timeout, params SqlParameter[] parameters) {
			// This is a shorthand that fixes the command type to StoredProcedure.
			ExecuteNonQuery(sprocName, CommandType.StoredProcedure, timeout, parameters);
		}

		/// <summary>
		/// Interface to execute the stored procedure/sql
		/// </summary>
		/// <param name="commandText">procedure name/sql to be executed</param>
		/// <param name="commandType">Text/StoredProcedure</param>
		/// <param name="timeout">Command timeout for this operation</param>
		/// <param name="parameters">Parameters if available</param>
		public virtual void ExecuteNonQuery(string commandText, CommandType commandType, TimeSpan timeout, params SqlParameter[] parameters) {
			// Each call opens its own connection and disposes it on exit, so no connection is
			// shared between calls.
			using (SqlConnection conn = new SqlConnection(ConnectionString)) {
				conn.Open ();
				SqlCommand cmd = new SqlCommand ();
				cmd.Connection = conn;
				cmd.CommandType = commandType;
				cmd.CommandText = commandText;
				// The cast truncates toward zero: 90.7 seconds becomes 90, and anything under one
				// second becomes 0, which SqlCommand treats as no time limit.
				cmd.CommandTimeout = (int)timeout.TotalSeconds;
				// A SqlParameter can belong to only one command's collection at a time, so callers
				// must pass new parameter objects on each call.
				cmd.Parameters.AddRange(parameters);
				bool traceDataReader = false; // Don't try and trace the data reader here - it will be done by the client
				TraceDLCommand.ExecuteNonQuery(cmd, traceDataReader);
			}
		}

		/// <summary>
		/// Interface to execute the stored procedure and return the resulting single scalar value
		/// </summary>
		/// <param name="sprocName">Stored procedure name to execute</param>
		/// <param name="timeout">Command timeout for this operation</param>
		/// <param name="parameters">Parameters if available</param>
		/// <returns>The scalar result</returns>
		public virtual T ExecuteScalarSP<T>(string sprocName, TimeSpan timeout, params SqlParameter[] parameters) {
			return ExecuteScalar<T>(sprocName, CommandType.StoredProcedure, timeout, parameters);
		}

		/// <summary>
		/// Interface to execute the stored procedure/sql and return the resulting single scalar value
		/// </summary>
		/// <param name="commandText">procedure name/sql to be executed</param>
		/// <param name="commandType">Text/StoredProcedure</param>
		/// <param name="timeout">Command timeout for this operation</param>
		/// <param name="parameters">Parameters if available</param>
		/// <returns>The scalar result</returns>
		public virtual T ExecuteScalar<T>(string commandText, CommandType commandType, TimeSpan timeout, params SqlParameter[] parameters) {
			using (SqlConnection conn = new SqlConnection(ConnectionString)) {
				conn.Open ();
				SqlCommand cmd = new SqlCommand ();
				cmd.Connection = conn;
				cmd.CommandType = commandType;
				cmd.CommandText = commandText;
				// The cast truncates toward zero: 90.7 seconds becomes 90, and anything under one
				// second becomes 0, which SqlCommand treats as no time limit.
				cmd.CommandTimeout = (int)timeout.TotalSeconds;
				// A SqlParameter can belong to only one command's collection at a time, so callers
				// must pass new parameter objects on each call.
				cmd.Parameters.AddRange(parameters);
				bool traceDataReader = false; // Don't try and trace the data reader here - it will be done by the client
				// The result is unboxed, so T must match the column's CLR type exactly; an int
				// result read as long throws InvalidCastException. A null or DBNull result also
				// fails when T is a value type.
				return (T)TraceDLCommand.ExecuteScalar(cmd, traceDataReader);
			}
		}

		/// <summary>
		/// Interface to execute the stored procedure and return the result reader
		/// </summary>
		/// <param name="sprocName">Stored procedure name to execute</param>
		/// <param name="timeout">Command timeout for this operation</param>
		/// <param name="parameters">Parameters if available</param>
		/// <returns>The result reader</returns>
		public virtual IDataReader ExecuteReaderSP(string sprocName, TimeSpan timeout, params SqlParameter[] parameters) {
			return ExecuteReader(sprocName, CommandType.StoredProcedure, timeout, parameters);
		}

		/// <summary>
		/// Interface to execute the stored procedure/sql and return the result reader
		/// </summary>
		/// <param name="commandText">procedure name/sql to be executed</param>
		/// <param name="commandType">Text/StoredProcedure</param>
		/// <param name="timeout">Command timeout for this operation</param>
		/// <param name="parameters">Parameters if available</param>
		/// <returns>The result reader</returns>
		public virtual IDataReader ExecuteReader(string commandText, CommandType commandType, TimeSpan timeout, params SqlParameter[] parameters) {
			using (SqlConnection conn = new SqlConnection(ConnectionString)) {
				conn.Open ();
				SqlCommand cmd = new SqlCommand ();
				cmd.Connection = conn;
				cmd.CommandType = commandType;
				cmd.CommandText = commandText;
				// The cast truncates toward zero: 90.7 seconds becomes 90, and anything under one
				// second becomes 0, which SqlCommand treats as no time limit.
				cmd.CommandTimeout = (int)timeout.TotalSeconds;
				// A SqlParameter can belong to only one command's collection at a time, so callers
				// must pass new parameter objects on each call.
				cmd.Parameters.AddRange(parameters);
				bool traceDataReader = false; // Don't try and trace the data reader here - it will be done by the client
				using (IDataReader reader = TraceDLCommand.ExecuteReader(cmd, traceDataReader)) {
					DataTable table = new DataTable();
					table.Load(reader);
					return table.CreateDataReader();
				}
			}
		}
		#endregion

		#region Protected functions
		/// <summary>
		/// Gets the configured connection string
		/// </summary>
		protected virtual string ConnectionString {
			get {
				// This is read on every command, so a change to the DSN applies to the next call.
				// Subclasses can override this to point at another database.
				return TasksModuleInfo.DSN;
			}
		}
		#endregion
	}
}
