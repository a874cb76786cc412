/*
 * Reads and writes error records through two stored procedures over one SQL connection that is set
 * up when the component is built. GetDS clears and fills the select filters, then fills the typed
 * Error table of a new ErrorDS. UpdateDS sends the rows added to DS.Error through the insert
 * procedure inside one transaction. The adapter, both commands and the connection belong to the
 * instance and are reused by every call on it, so parameter values and the connection state carry
 * over between calls. Both methods log a failure and then throw it again to the caller.
 */
using System.Data;
using System.Data.SqlClient;
using ALRIDEX.Accelerator.Common;
using EventMessageID = ALRIDEX.Accelerator.Messages.Resources.EventMessageID;
using System;

namespace ALRIDEX.Accelerator.Common
{
    /// <summary>
    /// Summary description for Error.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
	public class Error : System.ComponentModel.Component
	{
		private System.Data.SqlClient.SqlCommand sqlSelectCommand1;
		private System.Data.SqlClient.SqlCommand sqlInsertCommand1;
		private System.Data.SqlClient.SqlConnection sqlConnection1;
		private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterError;
		private System.ComponentModel.Container components;

		/// <summary>
		/// Adding the component to the container lets the container dispose it along with its other
		/// components.
		/// </summary>
		public Error(System.ComponentModel.IContainer container)
		{
			container.Add(this);
			InitializeComponent();
		}

		public Error()
		{			
			InitializeComponent();            
		}
		#region Component Designer generated code

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                if (components != null)
                {
                    components.Dispose();
                }
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// The connection string comes from the appSettings key DSNConfiguration. Because of
        /// FirstReturnedRecord, the first row returned by spConf_Error_Add is copied back into the
        /// inserted DataRow.
        /// </summary>
        private void InitializeComponent()
        {
            System.Configuration.AppSettingsReader configurationAppSettings = new System.Configuration.AppSettingsReader();
            this.sqlDataAdapterError = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            // 
            // sqlDataAdapterError
            // 
            this.sqlDataAdapterError.InsertCommand = this.sqlInsertCommand1;
            this.sqlDataAdapterError.SelectCommand = this.sqlSelectCommand1;
            this.sqlDataAdapterError.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                           new System.Data.Common.DataTableMapping("Table", "Error", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                                     new System.Data.Common.DataColumnMapping("ErrorID", "ErrorID"),
                                                                                                                                                                                                     new System.Data.Common.DataColumnMapping("ServerID", "ServerID"),
                                                                                                                                                                                                     new System.Data.Common.DataColumnMapping("ServerName", "ServerName"),
                                                                                                                                                                                                     new System.Data.Common.DataColumnMapping("CustomerID", "CustomerID"),
                                                                                                                                                                                                     new System.Data.Common.DataColumnMapping("CustomerName", "CustomerName"),
                                                                                                                                                                                                     new System.Data.Common.DataColumnMapping("Type", "Type"),
                                                                                                                                                                                                     new System.Data.Common.DataColumnMapping("Module", "Module"),
                                                                                                                                                                                                     new System.Data.Common.DataColumnMapping("Description", "Description"),
                                                                                                                                                                                                     new System.Data.Common.DataColumnMapping("Date", "Date"),
                                                                                                                                                                                                     new System.Data.Common.DataColumnMapping("Identification", "Identification")})});
            this.sqlDataAdapterError.RowUpdated += new SqlRowUpdatedEventHandler(this.sqlDataAdapter1_RowUpdated);
            // 
            // sqlSelectCommand1
            // 
            this.sqlSelectCommand1.CommandText = "[spConf_Error_Sel]";
            this.sqlSelectCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectCommand1.Connection = this.sqlConnection1;
            this.sqlSelectCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null));
            this.sqlSelectCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ErrorID", System.Data.SqlDbType.Int, 4));
            this.sqlSelectCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CustomerID", System.Data.SqlDbType.Int, 4));
            this.sqlSelectCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ServerID", System.Data.SqlDbType.Int, 4));
            this.sqlSelectCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@StartDate", System.Data.SqlDbType.DateTime, 8));
            this.sqlSelectCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@EndDate", System.Data.SqlDbType.DateTime, 8));
            this.sqlSelectCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Module", System.Data.SqlDbType.NVarChar, 1000));
            this.sqlSelectCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Type", System.Data.SqlDbType.Int, 4));
            this.sqlSelectCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Identification", System.Data.SqlDbType.NVarChar, 100));
            // 
            // sqlInsertCommand1
            // 
            this.sqlInsertCommand1.CommandText = "[spConf_Error_Add]";
            this.sqlInsertCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlInsertCommand1.Connection = this.sqlConnection1;
            this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null));
            this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CustomerID", System.Data.SqlDbType.Int, 4, "CustomerID"));
            this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ServerID", System.Data.SqlDbType.Int, 4, "ServerID"));
            this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Date", System.Data.SqlDbType.DateTime, 8, "Date"));            
            this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Module", System.Data.SqlDbType.NVarChar, 100, "Module"));
            this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Description", System.Data.SqlDbType.NVarChar, 3500, "Description"));
            this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Type", System.Data.SqlDbType.Int, 4, "Type"));
            this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Identification", System.Data.SqlDbType.NVarChar, 100, "Identification"));
            this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@PerformSelect", System.Data.SqlDbType.Bit, 1));
            this.sqlInsertCommand1.UpdatedRowSource = System.Data.UpdateRowSource.FirstReturnedRecord;
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = (String)configurationAppSettings.GetValue("DSNConfiguration", typeof(String));
        }
		#endregion

		private void sqlDataAdapter1_RowUpdated(object sender, SqlRowUpdatedEventArgs e)
		{			
		}		

		/// <summary>
		/// -1 for an id and 0 for Type mean no filter, and a given ErrorID makes the other filters
		/// unused. The command is shared across calls on one instance; its filters are cleared
		/// before each call, and StartDate and EndDate are set to DBNull when blank.
		/// </summary>
		public ErrorDS GetDS(Int32 ErrorID, Int32 CustomerID, Int32 ServerID, System.String StartDate, System.String EndDate
			, string Module, ErrorType Type, System.String Identification)
		{
			ErrorDS ds = new ErrorDS();
			try
			{
				
				// Only Input parameters are cleared, so the @RETURN_VALUE parameter keeps its
				// ReturnValue direction and is never given a value.
				foreach (SqlParameter param in this.sqlDataAdapterError.SelectCommand.Parameters)
				{
					if (param.Direction == ParameterDirection.Input) param.Value = null;
				}
				// For example, GetDS(42, 7, 3, ...) sets only @ErrorID = 42, and CustomerID 7 and
				// ServerID 3 are ignored.
				if (ErrorID != -1)
				{
					this.sqlDataAdapterError.SelectCommand.Parameters["@ErrorID"].Value = ErrorID;
				}
				else
				{
					if (CustomerID != -1)
					{
						this.sqlDataAdapterError.SelectCommand.Parameters["@CustomerID"].Value = CustomerID;
					}
					if (ServerID != -1)
					{
						this.sqlDataAdapterError.SelectCommand.Parameters["@ServerID"].Value = ServerID;
					}					
					if (Type != 0)
					{
						// The enum is cast so that the Int parameter receives its numeric value.
						this.sqlDataAdapterError.SelectCommand.Parameters["@Type"].Value = (Int32)Type;
					}
					// StartDate, EndDate, Module and Identification must not be null, because Trim
					// is called on them directly.
					if (StartDate.Trim().Length > 0)
					{
                        // The date is passed as the caller's string, and SqlClient converts it to
                        // DateTime only when the command runs, so an unparsable date fails inside
                        // Fill and reaches the catch below.
                        this.sqlDataAdapterError.SelectCommand.Parameters["@StartDate"].Value = StartDate;
					}
					else
					{
						this.sqlDataAdapterError.SelectCommand.Parameters["@StartDate"].Value = System.DBNull.Value;
					}
					if (EndDate.Trim().Length > 0)
					{
                        this.sqlDataAdapterError.SelectCommand.Parameters["@EndDate"].Value = EndDate;
					}
					else
					{
						this.sqlDataAdapterError.SelectCommand.Parameters["@EndDate"].Value = System.DBNull.Value;
					}
					if (Module.Trim().Length > 0)
					{
						this.sqlDataAdapterError.SelectCommand.Parameters["@Module"].Value = Module;
					}
					if (Identification.Trim().Length > 0)
					{
						this.sqlDataAdapterError.SelectCommand.Parameters["@Identification"].Value = Identification;
					}
				}

                // The command timeout is taken from the connect timeout of the connection string,
                // in seconds.
                this.sqlDataAdapterError.SelectCommand.CommandTimeout = this.sqlDataAdapterError.SelectCommand.Connection.ConnectionTimeout;
				// Fill opens the closed connection itself and closes it again, so the Close in
				// finally is only a fallback.
				this.sqlDataAdapterError.Fill(ds.Error);
				
			}
			catch(System.Exception ex)
			{
                AcceleratorEvent.LogError(EventMessageID.AcceleratorClient_Common_Miscellaneous_Error_SqlDataAdapterFillError, ex);
				// The error is logged before it is thrown again, and the finally block still
				// closes the connection.
				throw ex; 
			}
			finally
			{
				if (sqlConnection1 != null)
				{
					sqlConnection1.Close();
				}
			}
			return ds;
		}
        /// <summary>
        /// UpdateDS method updates the values
        /// </summary>
        /// <param name="DS">ErrorDS</param>
        /// <returns>ErrorDS</returns>
		public ErrorDS UpdateDS(ErrorDS DS)
		{
			// With an empty connection string nothing is saved and DS is returned unchanged.
			if ( sqlConnection1 != null && sqlConnection1.ConnectionString.Trim().Length > 0  )
			{
				// The connection must already be open here, because BeginTransaction needs an open
				// connection.
				sqlConnection1.Open();
				SqlTransaction transaction = sqlConnection1.BeginTransaction("UpdateError");
				
				try
				{
					// Only the insert command is set and enlisted. A modified or deleted row makes
					// Update throw, which rolls back the whole batch.
					sqlDataAdapterError.InsertCommand.Transaction = transaction;

                    System.Data.SqlClient.SqlDataAdapter Wrapper = this.sqlDataAdapterError;
                    ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref Wrapper);

					// Each row in the Added state runs spConf_Error_Add once, and the first row it
					// returns is copied back into that DataRow.
					sqlDataAdapterError.Update(DS.Error);
					// The commit runs only after every row has been sent without an exception.
					transaction.Commit();
				}
				catch (Exception ex)
				{
					transaction.Rollback();
                    AcceleratorEvent.LogError(EventMessageID.AcceleratorClient_Common_Miscellaneous_Error_UpdateException, ex);
					throw ex; 
				}
				finally
				{
					if ( sqlConnection1 != null )
					{
						sqlConnection1.Close();
					}
				}
			}
			// The same DS instance is returned, and any rows that were saved now hold the values
			// the procedure returned.
			return DS;
		}

	}
}
