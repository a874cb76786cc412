/*
 * Reads and writes a customer database's version history through stored procedures, with
 * InitializeComponent binding every command to one shared SqlConnection. Each public method opens
 * that connection, runs one command, traces any exception at error level and rethrows it, then
 * closes the connection in finally. Because the commands and the connection are instance fields,
 * calls on one instance must not overlap. CreateVersionHistoryRecord can instead run on a
 * connection and transaction supplied by the caller, and restores the command's own connection
 * afterward.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using ALRIDEX.Accelerator.Common;
using static ALRIDEX.Accelerator.Common.CustomerDS;

namespace ALRIDEX.Accelerator.Application
{
    public class CustomerUpgrade : System.ComponentModel.Component
    {
		private SqlCommand VersionHistoryInsertCmd;
		private SqlCommand VersionHistoryUpdateCmd;
		private SqlDataAdapter VersionHistoryAdapter;
		private SqlCommand VersionHistorySelectCmd;
		/// <summary>
		/// Shared by all four commands; each public method opens it and closes it again before
		/// returning.
		/// </summary>
		private SqlConnection CustomerDbConnection;
        private SqlCommand VersionHistoryObjectAvailableCmd;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

		public CustomerUpgrade()
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Only this constructor sets a connection string; with the others it stays unset, and Open
		/// will fail until one is assigned.
		/// </summary>
		public CustomerUpgrade(String customerDSN)
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			InitializeComponent();

			CustomerDbConnection.ConnectionString = customerDSN;
		}

		/// <summary>
		/// Adding to the container means disposing the container also disposes this component.
		/// </summary>
		public CustomerUpgrade(System.ComponentModel.IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			InitializeComponent();
		}

		/// <summary>
		/// Returns whatever rows usp_tblVersionHistory_Top1_select yields, or an empty table when
		/// it yields none.
		/// </summary>
		public CustomerDS.VersionHistoryDataTable GetCustomerVersionHistory()
		{
			CustomerDS.VersionHistoryDataTable table = new CustomerDS.VersionHistoryDataTable();
            
			try
			{
				this.CustomerDbConnection.Open();
			
				this.VersionHistoryAdapter.Fill(table);
			}
            catch (Exception exc)
            {
                ATrace.WriteLine(ATraceLevel.Error, exc);
                throw;
            }
            finally
			{
				this.CustomerDbConnection.Close();
			}

			return table;
		}

		public void CreateVersionHistoryRecord(
            String previousVersion, 
            String checkpointVersion, 
            String currentVersion, 
            out int versionHistoryId, 
            SqlTransaction transaction, 
            SqlConnection conn)
		{
            // Kept so that finally can restore the shared connection after a caller-supplied one
            // was used.
            SqlConnection originalConn = this.VersionHistoryInsertCmd.Connection;
            
            try
            {
                versionHistoryId = 0;

                // A C# null becomes DBNull.Value, so the procedure receives SQL NULL for that
                // version.
                if (previousVersion == null)
                {
                    this.VersionHistoryInsertCmd.Parameters["@previousVersion"].Value = DBNull.Value;
                }
                else
                {
                    this.VersionHistoryInsertCmd.Parameters["@previousVersion"].Value = previousVersion;				
                }

                if (checkpointVersion == null)
                {
                    this.VersionHistoryInsertCmd.Parameters["@checkpointVersion"].Value = DBNull.Value;
                }
                else
                {
                    this.VersionHistoryInsertCmd.Parameters["@checkpointVersion"].Value = checkpointVersion;				
                }

                if (currentVersion == null)
                {
                    this.VersionHistoryInsertCmd.Parameters["@currentVersion"].Value = DBNull.Value;
                }
                else
                {
                    this.VersionHistoryInsertCmd.Parameters["@currentVersion"].Value = currentVersion;				
                }

                // Set even when conn is null; a non-null transaction has to belong to the
                // connection the command runs on, or ExecuteNonQuery throws.
                this.VersionHistoryInsertCmd.Transaction = transaction;

                // With no caller connection, the shared one is opened here; a caller connection is
                // not opened here, so it has to be open already.
                if (conn == null)
                {
                    this.CustomerDbConnection.Open();
                }
                else
                {
                    this.VersionHistoryInsertCmd.Connection = conn;
                }

                this.VersionHistoryInsertCmd.ExecuteNonQuery();
                // @versionId is an output parameter that the procedure fills; the cast throws if
                // it comes back as DBNull.
                versionHistoryId = (int)this.VersionHistoryInsertCmd.Parameters["@versionId"].Value;
            }
            catch (Exception exc)
            {
                ATrace.WriteLine(ATraceLevel.Error, exc);
                throw;
            }
            finally
		    {
                // Reset so that later calls on this instance do not reuse the caller's transaction
                // or connection.
                this.VersionHistoryInsertCmd.Transaction = null;
                this.VersionHistoryInsertCmd.Connection = originalConn;
			    // Closing an SqlConnection that is already closed does nothing, so this is
			    // harmless when a caller connection was used.
			    this.CustomerDbConnection.Close();
		    }
		}

		/// <summary>
		/// Always runs on the shared connection with no transaction, unlike
		/// CreateVersionHistoryRecord.
		/// </summary>
		public void UpdateVersionHistoryRecord(int versionHistoryId, String currentVersion)
		{
			try
			{
				this.CustomerDbConnection.Open();

				this.VersionHistoryUpdateCmd.Parameters["@versionId"].Value          = versionHistoryId;
				this.VersionHistoryUpdateCmd.Parameters["@currentVersion"].Value     = currentVersion;
				
				this.VersionHistoryUpdateCmd.ExecuteNonQuery();
			}
            catch (Exception exc)
            {
                ATrace.WriteLine(ATraceLevel.Error, exc);
                throw;
            }
            finally
			{
				this.CustomerDbConnection.Close();
			}
		}

        public bool IsVersionHistoryObjectsAvailable()
        {
            try
            {
                this.CustomerDbConnection.Open();

                // count(*) comes back as an int, so the cast holds; any value above 0 means
                // dbo.tblVersionHistory exists as a user table.
                if ( (int)this.VersionHistoryObjectAvailableCmd.ExecuteScalar() > 0 )
                {
                    return true;
                }
                else
                {
                    return false;
                }
			}
            catch (Exception exc)
            {
                ATrace.WriteLine(ATraceLevel.Error, exc);
                throw;
            }
            finally
			{
				this.CustomerDbConnection.Close();
			}
        }
        
        #region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// True when called from Dispose(), so the designer container is released; a finalizer
			// call skips it.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.VersionHistoryInsertCmd               = new System.Data.SqlClient.SqlCommand();
			this.CustomerDbConnection                  = new System.Data.SqlClient.SqlConnection();
			this.VersionHistoryUpdateCmd               = new System.Data.SqlClient.SqlCommand();
			this.VersionHistoryAdapter                 = new System.Data.SqlClient.SqlDataAdapter();
			this.VersionHistorySelectCmd               = new System.Data.SqlClient.SqlCommand();
            this.VersionHistoryObjectAvailableCmd = new SqlCommand();

			// 
			// VersionHistoryInsertCmd
			// 
			this.VersionHistoryInsertCmd.CommandText = "usp_tblVersionHistory_insert";
			this.VersionHistoryInsertCmd.CommandType = System.Data.CommandType.StoredProcedure;
			this.VersionHistoryInsertCmd.Connection = this.CustomerDbConnection;
			this.VersionHistoryInsertCmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
																										   new System.Data.SqlClient.SqlParameter("@previousVersion", System.Data.SqlDbType.VarChar, 50),
																										   new System.Data.SqlClient.SqlParameter("@checkpointVersion", System.Data.SqlDbType.VarChar, 50),
																										   new System.Data.SqlClient.SqlParameter("@currentVersion", System.Data.SqlDbType.VarChar, 50),
																										   new System.Data.SqlClient.SqlParameter("@versionId", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Output, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null)});
			// 
			// CustomerDbConnection
			// 
			this.CustomerDbConnection.FireInfoMessageEventOnUserErrors = false;
			// 
			// VersionHistoryUpdateCmd
			// 
			this.VersionHistoryUpdateCmd.CommandText = "usp_tblVersionHistory_update";
			this.VersionHistoryUpdateCmd.CommandType = System.Data.CommandType.StoredProcedure;
			this.VersionHistoryUpdateCmd.Connection = this.CustomerDbConnection;
			this.VersionHistoryUpdateCmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
																										   new System.Data.SqlClient.SqlParameter("@versionId", System.Data.SqlDbType.Int),
																										   new System.Data.SqlClient.SqlParameter("@currentVersion", System.Data.SqlDbType.VarChar, 50)});
			// 
			// VersionHistoryAdapter
			// 
			this.VersionHistoryAdapter.SelectCommand = this.VersionHistorySelectCmd;
			// 
			// VersionHistorySelectCmd
			// 
			this.VersionHistorySelectCmd.CommandText = "usp_tblVersionHistory_Top1_select";
			this.VersionHistorySelectCmd.CommandType = System.Data.CommandType.StoredProcedure;
			this.VersionHistorySelectCmd.Connection = this.CustomerDbConnection;

            this.VersionHistoryObjectAvailableCmd.CommandText = @"select count(*) from sys.objects where [object_id] = object_id('[dbo].[tblVersionHistory]') and OBJECTPROPERTY([object_id], N'IsUserTable') = 1";
            this.VersionHistoryObjectAvailableCmd.Connection  = this.CustomerDbConnection;
		}
		#endregion
    }
}
