using System.Data;
using System.Data.SqlClient;

namespace Alvovio.Accelerator.Analytics.DataAccess
{
	/// <summary>
	/// IStoredProcedureAccessor encapsulates all basic Sql Server stored procedure access operations anticipated.
	/// This interface is implemented by <see cref="StoredProcedureAccessorBase"/> to provide a
	/// mechanism to represent and access a stored procedure as a class.  This allows
	/// code like this to be written:
	/// 
    /// GetAllHospitalsProc proc = new GetAllHospitalsProc();
    /// proc.FillDataSet(m_cConnection, myDataSet);
    ///
    /// instead of the more labour-intensive solutionof iterating over each row in a
    /// data set and calling the stored procedure like this:
    ///
    /// foreach(YourRow row in myDataSet)
    /// {
    ///   MyProc proc = new MyProc();
    ///   proc.RowData1 = row.Data1;
    ///   proc.RowData2 = row.Data2;
    ///   [...]
    ///   proc.ExecuteNonQuery(m_cConnection);
    /// }
	/// </summary>
	public interface IStoredProcedureAccessor
	{
		/// <summary>
		/// The underlying SqlCommand object that represents the stored procedure.
		/// </summary>
		SqlCommand Command
		{
			// Accessing Command builds the command and its parameters from the current field
			// values. Each execute method disposes it once done, so every call starts from a fresh
			// command that carries the values set at that point.
			get;
		}

		/// <summary>
		/// Procedure name.
		/// </summary>
		string ProcedureName
		{
			// Must be the stored procedure's full name as it exists in the database. It is used
			// both as the command text and when the command is created. The execute methods take
			// the connection per call rather than holding one, so the same accessor instance can
			// be reused across different connections. Each call runs only on the connection passed
			// to it. Callers own that connection and keep it open for the whole call.
			get;
		}

		/// <summary>
		/// Executes the procedure encapsulated by this class.
		/// </summary>
		/// <param name="conn">An open database connection to run the procedure on</param>
		void ExecuteNonQuery(SqlConnection conn);

		/// <summary>
		/// Executes the procedure encapsulated by this class.
		/// (<see cref="DBHelper.ExecuteReader(System.Data.SqlClient.SqlCommand,System.Data.CommandBehavior)" />)
		/// </summary>
		/// <param name="conn">An open database connection to run the procedure on</param>
		/// <returns></returns>
		SqlDataReader ExecuteReader(SqlConnection conn);

		/// <summary>
		/// Executes the procedure encapsulated by this class.
		/// </summary>
		/// <param name="conn">An open database connection to run the procedure on</param>
		/// <returns>The value in the first column of the first row of the first result set</returns>
		object ExecuteScalar(SqlConnection conn);
		
		/// <summary>
		/// Executes the procedure encapsulated by this class.
		/// </summary>
		/// <param name="conn">An open database connection to run the procedure on</param>
		/// <param name="dataset">An empty DataSet object to fill with the procedure output</param>
		void FillDataSet(SqlConnection conn, DataSet dataset);

		/// <summary>
		/// Executes the procedure encapsulated by this class.
		/// </summary>
		/// <param name="conn">An open database connection to run the procedure on</param>
		/// <param name="dataTable">An empty DataTable object to fill with the procedure output</param>
		void FillDataTable(SqlConnection conn, DataTable dataTable);
	}
}
