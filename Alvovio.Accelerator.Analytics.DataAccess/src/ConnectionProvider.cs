using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading;

namespace Alvovio.Accelerator.Analytics.DataAccess
{
	/// <summary>
	/// This class handles the open and close connections to the database based on the connection string. It also maintains a count of open connections
	/// </summary>
	public class ConnectionProvider
	{
    /// <summary>
    /// Default connection string template.
    /// </summary>
    private const string defaultConnectionTemplate = @"Data Source={0};Initial Catalog={1}; Persist Security Info=false;Integrated Security = true;Pooling = true;Max Pool Size=100;Min Pool Size=0;";
    /// <summary>
    /// Database connection string value.
    /// </summary>
    private string connectionString;
    /// <summary>
    /// Connection string template.
    /// </summary>
    private static string connectionTemplate;
    /// <summary>
    /// The number of open connections.
    /// </summary>
    private int openConnectionCount;

		/// <summary>
		/// Static constructor
		/// </summary>
		static ConnectionProvider()
		{
			// The type initializer runs before any instance constructor, so ConnectionTemplate is
			// never null when an instance is first created.
			ConnectionTemplate = defaultConnectionTemplate;
		}

    	/// <summary>
		/// The constructor.
		/// </summary>
		public ConnectionProvider()
		{
            ConnectionString = null;
            // Writing the static template here resets it for every instance, so a custom template
            // set earlier through ConnectionTemplate is replaced whenever a provider is
            // constructed.
            connectionTemplate = defaultConnectionTemplate;
		}

	    /// <summary>
		/// The constructor that accepts connection string parameter
		/// </summary>
		/// <param name="connectionString">
		/// The connection string to connect to DB</param>
		public ConnectionProvider(string connectionString)
		{
            // Null and empty are rejected separately so callers get ArgumentNullException for null
            // and ArgumentException for an empty string.
            if (connectionString == null)
            {
                throw new ArgumentNullException("connectionString");
            }

            if (connectionString == string.Empty)
            {
                throw new ArgumentException("connectionString is empty.", "connectionString");
            }

            connectionTemplate = defaultConnectionTemplate;
            ConnectionString = connectionString;
		}
		/// <summary>
		/// Property to get and set the connection String
		/// </summary>
		public string ConnectionString
		{
			get
			{
				return connectionString;
			}
			set
			{
				connectionString = value;
			}
		}

		/// <summary>
		/// The connection template value.
		/// </summary>
		public static string ConnectionTemplate
		{
			get
			{
				return connectionTemplate;
			}

			set
			{
				// Null or empty falls back to the default template, so the property never holds
				// null or an empty string.
				if (value == null || value == string.Empty)
				{
					connectionTemplate = defaultConnectionTemplate;
					return;
				}

				connectionTemplate = value;
			}
		}

		/// <summary>
		/// Function to open connection to Database with the connection string supplied and 
		/// increments the open connection counter
		/// </summary>
		/// <returns>
		/// The open connection. A DataAccessException is thrown if the connection could not be opened.
		/// </returns>
		public SqlConnection OpenConnection()
		{
			Logger.LogInfoHigh("ConnectionProvider", "Enter OpenConnection");
			// The flag starts true and is cleared only in the catch blocks; the finally block
			// disposes the connection only on those failure paths, so a successful open returns it
			// undisposed.
			bool isException = true;
            if (connectionString == null || connectionString == string.Empty)
            {
                // Both overloads throw NullReferenceException here rather than
                // DataAccessException, and they do so before the try, so this case is not wrapped.
                throw new NullReferenceException("connectionString cannot be null or an empty string.");
            }

			SqlConnection curConnection = null;
			try
			{
				curConnection = new SqlConnection(ConnectionString);

				curConnection.Open();
				// The count is raised only after Open succeeds, so failed attempts never inflate
				// it; the value logged next is read separately and can differ under concurrent
				// calls.
				Interlocked.Increment(ref openConnectionCount);
				Logger.LogInfo(this, "Open Connections: " + openConnectionCount.ToString());
			}
			catch (InvalidOperationException invalidOperation)
			{
				isException = false;
				DataAccessException dae = new DataAccessException(invalidOperation);
				throw dae;
			}
			catch (SqlException ex)
			{
				isException = false;
				DataAccessException dae = new DataAccessException(ex);
				throw dae;
                
			}
			finally
			{
				if (!isException)
				{
					if (curConnection != null)
					{
						curConnection.Dispose();
						curConnection = null;
					}
				}
			}

            Logger.LogInfoHigh(this, "Exit OpenConnection");
			return curConnection;
		}
    	/// <summary>
		/// Overloaded Function to open connection to Database with the connection string supplied and 
		/// increments the open connection counter
		/// </summary>
		/// <returns>
		/// The open connection. A DataAccessException is thrown if the connection could not be opened.
		/// </returns>
		public SqlConnection OpenConnection(int timeOut)
		{
			Logger.LogInfoHigh("ConnectionProvider", "Enter OpenConnection");
			bool isException = true;
            if (connectionString == null || connectionString == string.Empty)
            {
                throw new NullReferenceException("connectionString cannot be null or an empty string.");
            }

			SqlConnection curConnection = null;
			try
			{
				SqlConnectionStringBuilder _connectionStringBuilder = new SqlConnectionStringBuilder(ConnectionString);
                // ConnectTimeout is in seconds and replaces any timeout already in the stored
                // string; the builder throws ArgumentException for a negative value, which is not
                // wrapped.
                _connectionStringBuilder.ConnectTimeout = timeOut;
                curConnection = new SqlConnection(_connectionStringBuilder.ConnectionString);

				curConnection.Open();
				Interlocked.Increment(ref openConnectionCount);
				Logger.LogInfo(this, "Open Connections: " + openConnectionCount.ToString());
			}
			catch (InvalidOperationException invalidOperation)
			{
				isException = false;
				DataAccessException dae = new DataAccessException(invalidOperation);
				throw dae;
			}
			catch (SqlException ex)
			{
				isException = false;
				DataAccessException dae = new DataAccessException(ex);
				throw dae;
                
			}
			finally
			{
				if (!isException)
				{
					if (curConnection != null)
					{
						curConnection.Dispose();
						curConnection = null;
					}
				}
			}

            Logger.LogInfoHigh(this, "Exit OpenConnection");
			return curConnection;
		}

        /// <summary>
        /// Closes the specified connection and decreases the connection counter.
        /// </summary>
        /// <param name="conn">The connection instance.</param>
        public void CloseConnection(IDbConnection conn)
		{
            Logger.LogInfoHigh(this, "Enter CloseConnection");
			// Connections that are null, already closed or broken return without touching the
			// counter, so each successful open is decremented at most once through this method.
			if (conn == null || conn.State != ConnectionState.Open)
			{
				return;
			}

			try
			{
                conn.Close();
				// The decrement follows Close, so if Close throws a SqlException the counter stays
				// raised and the exception goes to the handler instead of the caller.
				Interlocked.Decrement(ref openConnectionCount);
				Logger.LogInfo(this, "Open Connections: " + openConnectionCount.ToString());
			}
			catch (SqlException ex)
			{
				ExceptionHandler.HandleException(ex);
			}
            Logger.LogInfoHigh(this, "Exit CloseConnection");
		}
	}
}
