using System;
using System.Data.SqlClient;
using System.Data;
using System.Reflection;

namespace Alvovio.Accelerator.Analytics.DataAccess
{
	/// <summary>
	/// Base structure for all stored procedure accessor classes.  This class, along with
    /// properly decorated .NET classes (<see cref="DatabaseColumnAttribute"/>), abstract
    /// client code away from SqlParameter, array indexer, and query strings.
	/// </summary>
	/// <remarks>
	/// This separation helps prevent spelling errors, makes manipulating parameter values more
	/// straightforward, abstracts clients from knowledge of column names, massively reduces
	/// the quantity of code needed in client code, and will reduce debugging time.  It will
	/// also make porting to a new database easier and provides a straightforward and consistent
	/// interface.
	/// 
	/// The interface is as follows:
	/// 
	/// (1) Derive your stored procedure's parameter class from StoredProcedureAccessorBase.
	/// (2) Decorate the public fields with the DatabaseColumnAttribute.  Set the column name when necessary.
	///     When it is specified, it takes precedence over the field name.  The "@" prefix is added automatically.
	/// 
	///     e.g. DatabaseColumn("name") public string _name;
	/// 
	/// (3) Override the ProcedureName property to return the entire name of the stored procedure
	///     as it resides in the database.  This property is case-insensitive (because SQL Server
	///     is case-insensitive).
	/// 
	/// (4) Populate your fields just by populating the public properties:
	/// 
	///     Person p = new Person();
	///     p.Firstname = "John";
	///     p.Lastname = "Smith";
	/// 
	///     // Execute the method with the connection of your choice...
	///     // cnn is a valid open connection object
	///     p.ExecuteNonQuery(cnn);
	/// </remarks>
	public abstract class StoredProcedureAccessorBase : IStoredProcedureAccessor
	{
		private SqlCommand _cmd = null;

		#region Virtual Members

		/// <summary>
		/// Abstract property as a convenient way to override with the procedure name.
		/// </summary>
		public virtual string ProcedureName
		{
			// Derived classes must override this, or the first access to Command throws.
			get {throw new NotImplementedException();}
		}

		#endregion

		#region Creation and Initialization Members

		/// <summary>
		/// Creates a command object only for internal use.  Once it's created, we can
		/// maintain the status of the parameters, so that ExecuteNonQuery, ExecuteReader,
		/// ExecuteScalar, FillDataset and FillDataTable won't let the class re-instantiate
		/// the SqlCommand and re-wire new command parameter.
		/// </summary>
		public SqlCommand Command
		{
			get 
			{
				// Parameters are built once per command, and field values are copied at that
				// moment. Fields changed afterwards are not sent until the command is disposed and
				// rebuilt.
				if(_cmd != null)
				{
					return this._cmd;
				}
				_cmd = DBHelper.CreateStoredProcCommand(ProcedureName, null);
				_cmd.Disposed += new EventHandler(OnCommandDisposed);
				_cmd.CommandType=CommandType.StoredProcedure;
				_cmd.CommandText = ProcedureName;
				// Considers the public fields only. The order of this loop fixes the parameter
				// order that SynchOutputParameters relies on.
				FieldInfo[] FieldInfoArray = this.GetType().GetFields();
				foreach (FieldInfo fi in FieldInfoArray)
				{
					DatabaseColumnAttribute attrib = GetDatabaseColumnAttribute(fi);
					if (attrib != null)
					{
						string columnName;
						object Value = fi.GetValue(this) ?? DBNull.Value;

						if (attrib.TableColumnName != null)
							columnName = attrib.TableColumnName;
						else
							columnName = fi.Name;

						// The name is "@" plus the column name, or plus the field name when no
						// column name is set. For example, field _name gives "@_name".
						SqlParameter p = new SqlParameter("@"+columnName, Value);
						p.Direction = attrib.Direction;
						// A size of 0 or less leaves the parameter's size to the provider.
						if (attrib.Size > 0)
							p.Size = (int)attrib.Size;
						_cmd.Parameters.Add(p);
					}
				}
				return this._cmd;
			}
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Executes the procedure encapsulated by this class.
		/// </summary>
		/// <param name="conn">An open database connection to run the procedure on</param>
		public void ExecuteNonQuery(SqlConnection conn)
		{
			try
			{
				this.Command.Connection = conn;
				DBHelper.ExecuteNonQuery(_cmd);
				// Output values are copied back before DisposeCommand drops the command.
				SynchOutputParameters();
			}
			finally
			{
				DisposeCommand();
			}
		}

		/// <summary>
		/// Executes the procedure encapsulated by this class.
		/// (<see cref="DBHelper.ExecuteReader(System.Data.SqlClient.SqlCommand,System.Data.CommandBehavior)" />)
		/// </summary>
		/// <param name="conn">An open database connection to run the procedure on</param>
		/// <returns></returns>
		public SqlDataReader ExecuteReader(SqlConnection conn)
		{
			// The command is not disposed here because the reader is still in use. CloseReader
			// copies the outputs and disposes it.
			this.Command.Connection = conn;
			return DBHelper.ExecuteReader(this.Command);
		}

		/// <summary>
		/// Closes the DataSetReader object.
		/// </summary>
		/// <param name="reader">Data reader that need to be closed.</param>
		public void CloseReader(SqlDataReader reader)
		{
			try
			{
				if (reader != null)
				{
					// Output values are copied back after the reader is closed.
					reader.Close();
					SynchOutputParameters();
				}
			}
			finally
			{
				DisposeCommand();
			}
		}

		/// <summary>
		/// Executes the procedure encapsulated by this class.
		/// </summary>
		/// <param name="conn">An open database connection to run the procedure on</param>
		/// <returns>The value in the first column of the first row of the first result set</returns>
		public object ExecuteScalar(SqlConnection conn)
		{
			object result = null;
			
			try
			{
				this.Command.Connection = conn;
				result = DBHelper.ExecuteScalar(_cmd);
				SynchOutputParameters();
			}
			finally
			{
				DisposeCommand();
			}

			return result;
		}
		
		/// <summary>
		/// Executes the procedure encapsulated by this class.
		/// </summary>
		/// <param name="conn">An open database connection to run the procedure on</param>
		/// <param name="dataset">An empty dataset object to fill with the procedure output</param>
		public void FillDataSet(SqlConnection conn, DataSet dataset)
		{
			this.Command.Connection = conn;
			try
			{
				DBHelper.FillDataSet(_cmd, dataset);
				SynchOutputParameters();
			}
			finally
			{
				DisposeCommand();
			}
		}

		/// <summary>
		/// Executes the procedure encapsulated by this class.
		/// </summary>
		/// <param name="conn">An open database connection to run the procedure on</param>
		/// <param name="dataTable">An empty DataTable object to fill with the procedure output</param>
		public void FillDataTable(SqlConnection conn, DataTable dataTable)
		{
			this.Command.Connection = conn;
			try
			{
				DBHelper.FillDataTable(_cmd, dataTable);
				SynchOutputParameters();
			}
			finally
			{
				DisposeCommand();
			}
		}

		#endregion

		#region Helper Methods

		/// <summary>
		/// Checks the attributes for the parameters and sees if any were output or
		/// inputoutput parameters.  If so, it synchs them with the local data members.
		/// The assumption is that SqlCommand object has been populated properly with
		/// parameter type and data.
		/// </summary>
		void SynchOutputParameters()
		{
			if(_cmd == null)
			{
				return;
			}
			FieldInfo[] FieldInfoArray = this.GetType().GetFields();
			// paramIndex advances only for attributed fields, so it lines up with the parameters
			// added in Command.
			int paramIndex = 0;

			for (int i = 0; i < FieldInfoArray.Length; i++)
			{
				FieldInfo fi = FieldInfoArray[i];
				DatabaseColumnAttribute attrib = GetDatabaseColumnAttribute(fi);
				if (attrib != null)
				{
					object Value = fi.GetValue(this);
					if (attrib.Direction == ParameterDirection.Output ||
						attrib.Direction == ParameterDirection.InputOutput)
					{
						object outValue = _cmd.Parameters[paramIndex].Value;
						fi.SetValue(this, outValue == DBNull.Value ? null : outValue);
					}
					paramIndex++;
				}
			}
		}

		/// <summary>
		/// Indicates that this command has finishing execution and should be cleaned up and
		/// the object should be disposed.
		/// </summary>
		void DisposeCommand()
		{
			// Unhooks the handler first so that OnCommandDisposed does not run during Dispose.
			_cmd.Disposed -= new EventHandler(OnCommandDisposed);
			_cmd.Dispose();
			_cmd = null;
		}

		/// <summary>
		/// Executed when SqlCommand is being disposed.
		/// </summary>
		/// <param name="sender">The object raising the event, expected to be a SqlCommand object.</param>
		/// <param name="e">The event generated by that object</param>
		void OnCommandDisposed(object sender, EventArgs e)
		{
			// If the command is disposed by other code, the cached reference is cleared so the
			// next Command access builds a fresh one.
			_cmd.Disposed -= new EventHandler(OnCommandDisposed);
			_cmd = null;
		}

		/// <summary>
		/// Obtains an instance of DatabaseColumnAttribute from <paramref name="field"/>.
		/// </summary>
		/// <param name="field">Instance of FieldInfo containing DatabaseColumnAttribute</param>
		/// <returns>An instance of DatabaseColumnAttribute, or null if it doesn't exist.</returns>
		private static DatabaseColumnAttribute GetDatabaseColumnAttribute(FieldInfo field)
		{
			// Passing false matches the attribute only when it is declared directly on the field.
			object[] attributes = field.GetCustomAttributes(typeof(DatabaseColumnAttribute), false);
			if (attributes != null && attributes.Length > 0)
			{
				return attributes[0] as DatabaseColumnAttribute;
			}
			return null;
		}

		#endregion
	}
}
