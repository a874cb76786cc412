/*
 * Loads and saves directory synchronisation settings, made of parent rows and their target rows,
 * through two SqlDataAdapters that call stored procedures over one shared SqlConnection. GetDS
 * fills both tables of a new typed dataset, filtered to one parent ID when a positive ID is given.
 * UpdateDS writes the dataset back in one transaction, sending parents before targets.
 * InsertBackgroundJob queues a sync job on a separate connection. Both constructors run
 * InitializeComponent first and only then replace its connection string, so that order must be
 * kept.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

using EventMessageID = ALRIDEX.Accelerator.Messages.Resources.EventMessageID;

namespace ALRIDEX.Accelerator.Common
{
	/// <summary>
	/// Summary description for DirectorySynchronisation.
	/// </summary>
	public class DirectorySynchronisation : System.ComponentModel.Component
	{
		/// <summary>
		/// Disposed in Dispose when set, but InitializeComponent here never assigns it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterDirectorySynch;
		/// <summary>
		/// Every command of both adapters points at this one connection, which is what lets
		/// UpdateDS run them all under a single transaction.
		/// </summary>
		private System.Data.SqlClient.SqlConnection sqlConnection;
		private System.Data.SqlClient.SqlCommand sqlInsertCommandDirectorySynch;
		private System.Data.SqlClient.SqlCommand sqlSelectCommandDirectorySynch;
		private System.Data.SqlClient.SqlCommand sqlUpdateCommandDirectorySynch;
		private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterDirectorySynchTarget;
		private System.Data.SqlClient.SqlCommand sqlDeleteCommandDirectorySynchTarget;
		private System.Data.SqlClient.SqlCommand sqlInsertCommandDirectorySynchTarget;
		private System.Data.SqlClient.SqlCommand sqlSelectCommandDirectorySynchTarget;
		private System.Data.SqlClient.SqlCommand sqlUpdateCommandDirectorySynchTarget;
    private System.Data.SqlClient.SqlCommand sqlDeleteCommandDirectorySynch;

		public DirectorySynchronisation()
		{
			// This call is required by the Component Designer.
			InitializeComponent();

			// Replaces the connection string set in InitializeComponent with the configured one.
			this.sqlConnection.ConnectionString = TasksModuleInfo.DSN;
    }

		/// <summary>
		/// Adds itself to the container so it is disposed along with it, then builds exactly as the
		/// parameterless constructor does; a null container throws before any setup.
		/// </summary>
		public DirectorySynchronisation(System.ComponentModel.IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			InitializeComponent();

			// Replaces the connection string set in InitializeComponent with the configured one.
			this.sqlConnection.ConnectionString = TasksModuleInfo.DSN;
		}

    /// <summary>
    /// Loads the sets without setting an ID filter.
    /// </summary>
    public DirectorySynchronisationDS GetDS()
    {
      // Passing -1 takes the else branch in GetDS, because only IDs above zero set a filter.
      return GetDS(-1);
    }

    /// <summary>
    /// Fills the Directory Synch dataset.
    /// </summary>
    public DirectorySynchronisationDS GetDS(int DirectorySynchronisationID)
		{
      // A fresh dataset is built on every call, while the adapters and their parameters are reused
      // across calls.
      DirectorySynchronisationDS ds = new DirectorySynchronisationDS();

			try
			{
        //Fill the an optional paramater if suplied
        if (DirectorySynchronisationID > 0)
        {
          // The target select also takes @DirectorySynchronisationTargetID, which is never set
          // here, so targets are filtered only by parent ID.
          this.sqlDataAdapterDirectorySynch.SelectCommand.Parameters["@DirectorySynchronisationID"].Value = DirectorySynchronisationID;
          this.sqlDataAdapterDirectorySynchTarget.SelectCommand.Parameters["@DirectorySynchronisationID"].Value = DirectorySynchronisationID;
        }
        else
        {
          // The value must be reset on every call because the adapters are fields, so an ID from
          // an earlier call would otherwise still filter this one; with a null value the
          // procedure's default applies.
          this.sqlDataAdapterDirectorySynch.SelectCommand.Parameters["@DirectorySynchronisationID"].Value = null;
          this.sqlDataAdapterDirectorySynchTarget.SelectCommand.Parameters["@DirectorySynchronisationID"].Value = null;
        }

        DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterDirectorySynch);
        DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterDirectorySynchTarget);

        sqlDataAdapterDirectorySynch.Fill(ds.tblDirectorySynchronisation);
        sqlDataAdapterDirectorySynchTarget.Fill(ds.tblDirectorySynchronisationTarget);
			}
			catch (Exception ex)
			{
        AcceleratorEvent.LogError(EventMessageID.Sync_GetDS_Exception,ex);
        throw ex;
			}
      finally
      {
        // Fill opens a closed connection itself, and closing it here also covers a failed fill.
        if (sqlConnection != null)
        {
          this.sqlConnection.Close();
        }
      }

      return ds;
		}

    /// <summary>
    /// Saves both tables in one transaction on the shared connection. Either every change is
    /// committed or all of them are rolled back, and the error is logged and rethrown.
    /// </summary>
    public DirectorySynchronisationDS UpdateDS(DirectorySynchronisationDS ds)
    {
      // Open sits outside the try, so a failed open is neither logged nor rolled back and goes
      // straight to the caller.
      this.sqlConnection.Open();
      // Every command of both adapters must be enlisted in this transaction before Update runs,
      // because they all share this connection.
      SqlTransaction trans = this.sqlConnection.BeginTransaction("UpdateDirectorySynchDS");

			try
			{
        //Assign transaction objects
        this.sqlDataAdapterDirectorySynch.UpdateCommand.Transaction = trans;
        this.sqlDataAdapterDirectorySynch.InsertCommand.Transaction = trans;
        this.sqlDataAdapterDirectorySynch.DeleteCommand.Transaction = trans;
        DataAdapterHelper.SetTimeOut(ref sqlDataAdapterDirectorySynch);

        this.sqlDataAdapterDirectorySynchTarget.UpdateCommand.Transaction = trans;
        this.sqlDataAdapterDirectorySynchTarget.InsertCommand.Transaction = trans;
        this.sqlDataAdapterDirectorySynchTarget.DeleteCommand.Transaction = trans;
        DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterDirectorySynchTarget);

        // First pass sends only added and modified parent rows. The insert command copies its
        // first returned record back into the row, so new parents get their database ID before any
        // target row refers to it.
        sqlDataAdapterDirectorySynch.Update(ds.tblDirectorySynchronisation.Select("", "", DataViewRowState.Added | DataViewRowState.ModifiedCurrent));

        //Update the Target stuff after update the parents record
        sqlDataAdapterDirectorySynchTarget.Update(ds.tblDirectorySynchronisationTarget);

        //Update any parent changes
        sqlDataAdapterDirectorySynch.Update(ds.tblDirectorySynchronisation);

        // Update accepts the rows it sends, so by now the first pass has cleared added and
        // modified parents, and the last pass sent only parent deletions, after their targets were
        // handled.
        trans.Commit();
      }
      catch (Exception ex)
      {
        // If Rollback throws, that exception replaces the original one and the log call is
        // skipped.
        trans.Rollback();
        AcceleratorEvent.LogError(EventMessageID.Sync_UpdateDS_Exception,ex);
        throw ex;
      }
      finally
      {
        if (sqlConnection != null)
        {
          this.sqlConnection.Close();
        }
      }

      // Returns the same instance it was given, with new rows now holding their database IDs and
      // all sent rows accepted.
      return ds;
    }

    /// <summary>
    /// Queues one all-directory sync job for the configured server and customer with status
    /// ToBeStarted; exceptions are not logged here and go to the caller.
    /// </summary>
    public void InsertBackgroundJob()
    {
      // Uses its own connection, so the job insert is never part of an UpdateDS transaction.
      using (SqlConnection sqlConnection = new SqlConnection(TasksModuleInfo.DSN))
      {
        // The using block closes this connection even if ExecuteNonQuery throws.
        sqlConnection.Open();
        SqlCommand cmdInsert = new SqlCommand();
        cmdInsert.Connection= sqlConnection;
        cmdInsert.CommandType =  System.Data.CommandType.StoredProcedure;
        
        cmdInsert.CommandText = "usp_Sync_Job_Add";
        // The command timeout reuses the connection timeout value, in seconds.
        cmdInsert.CommandTimeout = sqlConnection.ConnectionTimeout;
        cmdInsert.Parameters.Add(new SqlParameter("@ServerID", TasksModuleInfo.ServerID));
        cmdInsert.Parameters.Add(new SqlParameter("@CustomerID", TasksModuleInfo.CustomerID));
        cmdInsert.Parameters.Add(new SqlParameter("@JobTypeID", JobTypes.AllDirectorySync));
        cmdInsert.Parameters.Add(new SqlParameter("@StatusID", JobTaskStatus.ToBeStarted));
        cmdInsert.Parameters.Add(new SqlParameter("@ItemID", -1));
        cmdInsert.ExecuteNonQuery();
      }
    }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released; the adapters, commands and shared connection
			// are not disposed here.
			if( disposing && components != null )
			{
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
			this.sqlDataAdapterDirectorySynch = new System.Data.SqlClient.SqlDataAdapter();
      this.sqlDeleteCommandDirectorySynch = new System.Data.SqlClient.SqlCommand();
      this.sqlConnection = new System.Data.SqlClient.SqlConnection();
      this.sqlInsertCommandDirectorySynch = new System.Data.SqlClient.SqlCommand();
      this.sqlSelectCommandDirectorySynch = new System.Data.SqlClient.SqlCommand();
      this.sqlUpdateCommandDirectorySynch = new System.Data.SqlClient.SqlCommand();
      this.sqlDataAdapterDirectorySynchTarget = new System.Data.SqlClient.SqlDataAdapter();
      this.sqlDeleteCommandDirectorySynchTarget = new System.Data.SqlClient.SqlCommand();
      this.sqlInsertCommandDirectorySynchTarget = new System.Data.SqlClient.SqlCommand();
      this.sqlSelectCommandDirectorySynchTarget = new System.Data.SqlClient.SqlCommand();
      this.sqlUpdateCommandDirectorySynchTarget = new System.Data.SqlClient.SqlCommand();
      // 
      // sqlDataAdapterDirectorySynch
      // 
      this.sqlDataAdapterDirectorySynch.DeleteCommand = this.sqlDeleteCommandDirectorySynch;
      this.sqlDataAdapterDirectorySynch.InsertCommand = this.sqlInsertCommandDirectorySynch;
      this.sqlDataAdapterDirectorySynch.SelectCommand = this.sqlSelectCommandDirectorySynch;
      this.sqlDataAdapterDirectorySynch.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                           new System.Data.Common.DataTableMapping("Table", "usp_DirectorySynchronisation_Sel", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                                                            new System.Data.Common.DataColumnMapping("DirectorySynchronisationID", "DirectorySynchronisationID"),
                                                                                                                                                                                                                            new System.Data.Common.DataColumnMapping("Type", "Type"),
                                                                                                                                                                                                                            new System.Data.Common.DataColumnMapping("ADDomainName", "ADDomainName"),
                                                                                                                                                                                                                            new System.Data.Common.DataColumnMapping("DominoServer", "DominoServer"),
                                                                                                                                                                                                                            new System.Data.Common.DataColumnMapping("Enabled", "Enabled"),
                                                                                                                                                                                                                            new System.Data.Common.DataColumnMapping("SyncScope", "SyncScope"),
                                                                                                                                                                                                                            new System.Data.Common.DataColumnMapping("SyncGroups", "SyncGroups"),
                                                                                                                                                                                                                            new System.Data.Common.DataColumnMapping("SyncUsers", "SyncUsers"),
                                                                                                                                                                                                                            new System.Data.Common.DataColumnMapping("SyncDate", "SyncDate"),
                                                                                                                                                                                                                            new System.Data.Common.DataColumnMapping("SyncError", "SyncError")}),
                                                                                                           new System.Data.Common.DataTableMapping("Table1", "Table1", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("DirectorySynchronisationID", "DirectorySynchronisationID"),
                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("Type", "Type"),
                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("ADDomainName", "ADDomainName"),
                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("DominoServer", "DominoServer"),
                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("Enabled", "Enabled"),
                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("SyncScope", "SyncScope"),
                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("SyncGroups", "SyncGroups"),
                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("SyncUsers", "SyncUsers"),
                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("SyncDate", "SyncDate"),
                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("SyncError", "SyncError")})});
      this.sqlDataAdapterDirectorySynch.UpdateCommand = this.sqlUpdateCommandDirectorySynch;
      // 
      // sqlDeleteCommandDirectorySynch
      // 
      this.sqlDeleteCommandDirectorySynch.CommandText = "dbo.usp_DirectorySynchronisation_Del";
      this.sqlDeleteCommandDirectorySynch.CommandType = System.Data.CommandType.StoredProcedure;
      this.sqlDeleteCommandDirectorySynch.Connection = this.sqlConnection;
      this.sqlDeleteCommandDirectorySynch.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                         new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                                         new System.Data.SqlClient.SqlParameter("@DirectorySynchronisationID", System.Data.SqlDbType.Int, 4, "DirectorySynchronisationID")});
      // 
      // sqlConnection
      // 
      this.sqlConnection.ConnectionString = "Data Source=dbserver.example;Initial Catalog=Sample_CustodianManager;Integrated Security=True"+
          "";
      this.sqlConnection.FireInfoMessageEventOnUserErrors = false;
      // 
      // sqlInsertCommandDirectorySynch
      // 
      this.sqlInsertCommandDirectorySynch.CommandText = "dbo.usp_DirectorySynchronisation_Add";
      this.sqlInsertCommandDirectorySynch.CommandType = System.Data.CommandType.StoredProcedure;
      this.sqlInsertCommandDirectorySynch.Connection = this.sqlConnection;
      this.sqlInsertCommandDirectorySynch.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                          new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                                          new System.Data.SqlClient.SqlParameter("@Type", System.Data.SqlDbType.Int, 4, "Type"),
                                                                                                          new System.Data.SqlClient.SqlParameter("@ADDomainName", System.Data.SqlDbType.NVarChar, 2147483647, "ADDomainName"),
                                                                                                          new System.Data.SqlClient.SqlParameter("@DominoServer", System.Data.SqlDbType.NVarChar, 2147483647, "DominoServer"),
                                                                                                          new System.Data.SqlClient.SqlParameter("@Enabled", System.Data.SqlDbType.Bit, 1, "Enabled"),
                                                                                                          new System.Data.SqlClient.SqlParameter("@SyncScope", System.Data.SqlDbType.Int, 4, "SyncScope"),
                                                                                                          new System.Data.SqlClient.SqlParameter("@SyncGroups", System.Data.SqlDbType.Bit, 1, "SyncGroups"),
                                                                                                          new System.Data.SqlClient.SqlParameter("@SyncUsers", System.Data.SqlDbType.Bit, 1, "SyncUsers"),
                                                                                                          new System.Data.SqlClient.SqlParameter("@SyncDate", System.Data.SqlDbType.DateTime, 8, "SyncDate"),
                                                                                                          new System.Data.SqlClient.SqlParameter("@SyncError", System.Data.SqlDbType.NVarChar, 2147483647, "SyncError"),
                                                                                                          new System.Data.SqlClient.SqlParameter("@PerformSelect", System.Data.SqlDbType.Bit, 1)});
      this.sqlInsertCommandDirectorySynch.UpdatedRowSource = System.Data.UpdateRowSource.FirstReturnedRecord;
      // 
      // sqlSelectCommandDirectorySynch
      // 
      this.sqlSelectCommandDirectorySynch.CommandText = "dbo.usp_DirectorySynchronisation_Sel";
      this.sqlSelectCommandDirectorySynch.CommandType = System.Data.CommandType.StoredProcedure;
      this.sqlSelectCommandDirectorySynch.Connection = this.sqlConnection;
      this.sqlSelectCommandDirectorySynch.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                         new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                                         new System.Data.SqlClient.SqlParameter("@DirectorySynchronisationID", System.Data.SqlDbType.Int, 4)});
      // 
      // sqlUpdateCommandDirectorySynch
      // 
      this.sqlUpdateCommandDirectorySynch.CommandText = "dbo.usp_DirectorySynchronisation_Upd";
      this.sqlUpdateCommandDirectorySynch.CommandType = System.Data.CommandType.StoredProcedure;
      this.sqlUpdateCommandDirectorySynch.Connection = this.sqlConnection;
      this.sqlUpdateCommandDirectorySynch.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                          new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                                          new System.Data.SqlClient.SqlParameter("@DirectorySynchronisationID", System.Data.SqlDbType.Int, 4, "DirectorySynchronisationID"),
                                                                                                          new System.Data.SqlClient.SqlParameter("@Type", System.Data.SqlDbType.Int, 4, "Type"),
                                                                                                          new System.Data.SqlClient.SqlParameter("@ADDomainName", System.Data.SqlDbType.NVarChar, 2147483647, "ADDomainName"),
                                                                                                          new System.Data.SqlClient.SqlParameter("@DominoServer", System.Data.SqlDbType.NVarChar, 2147483647, "DominoServer"),
                                                                                                          new System.Data.SqlClient.SqlParameter("@Enabled", System.Data.SqlDbType.Bit, 1, "Enabled"),
                                                                                                          new System.Data.SqlClient.SqlParameter("@SyncScope", System.Data.SqlDbType.Int, 4, "SyncScope"),
                                                                                                          new System.Data.SqlClient.SqlParameter("@SyncGroups", System.Data.SqlDbType.Bit, 1, "SyncGroups"),
                                                                                                          new System.Data.SqlClient.SqlParameter("@SyncUsers", System.Data.SqlDbType.Bit, 1, "SyncUsers"),
                                                                                                          new System.Data.SqlClient.SqlParameter("@SyncDate", System.Data.SqlDbType.DateTime, 8, "SyncDate"),
                                                                                                          new System.Data.SqlClient.SqlParameter("@SyncError", System.Data.SqlDbType.NVarChar, 2147483647, "SyncError")});
      // 
      // sqlDataAdapterDirectorySynchTarget
      // 
      this.sqlDataAdapterDirectorySynchTarget.DeleteCommand = this.sqlDeleteCommandDirectorySynchTarget;
      this.sqlDataAdapterDirectorySynchTarget.InsertCommand = this.sqlInsertCommandDirectorySynchTarget;
      this.sqlDataAdapterDirectorySynchTarget.SelectCommand = this.sqlSelectCommandDirectorySynchTarget;
      this.sqlDataAdapterDirectorySynchTarget.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                                 new System.Data.Common.DataTableMapping("Table", "usp_DirectorySynchronisationTarget_Sel", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("DirectorySynchronisationTargetID", "DirectorySynchronisationTargetID"),
                                                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("DirectorySynchronisationID", "DirectorySynchronisationID"),
                                                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("OU", "OU"),
                                                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("SyncGroups", "SyncGroups"),
                                                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("SyncUsers", "SyncUsers"),
                                                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("Recurse", "Recurse"),
                                                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("SyncError", "SyncError")}),
                                                                                                                 new System.Data.Common.DataTableMapping("Table1", "Table1", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                         new System.Data.Common.DataColumnMapping("DirectorySynchronisationTargetID", "DirectorySynchronisationTargetID"),
                                                                                                                                                                                         new System.Data.Common.DataColumnMapping("DirectorySynchronisationID", "DirectorySynchronisationID"),
                                                                                                                                                                                         new System.Data.Common.DataColumnMapping("OU", "OU"),
                                                                                                                                                                                         new System.Data.Common.DataColumnMapping("SyncGroups", "SyncGroups"),
                                                                                                                                                                                         new System.Data.Common.DataColumnMapping("SyncUsers", "SyncUsers"),
                                                                                                                                                                                         new System.Data.Common.DataColumnMapping("Recurse", "Recurse"),
                                                                                                                                                                                         new System.Data.Common.DataColumnMapping("SyncError", "SyncError")}),
                                                                                                                 new System.Data.Common.DataTableMapping("Table2", "Table2", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                         new System.Data.Common.DataColumnMapping("DirectorySynchronisationTargetID", "DirectorySynchronisationTargetID"),
                                                                                                                                                                                         new System.Data.Common.DataColumnMapping("DirectorySynchronisationID", "DirectorySynchronisationID"),
                                                                                                                                                                                         new System.Data.Common.DataColumnMapping("OU", "OU"),
                                                                                                                                                                                         new System.Data.Common.DataColumnMapping("SyncGroups", "SyncGroups"),
                                                                                                                                                                                         new System.Data.Common.DataColumnMapping("SyncUsers", "SyncUsers"),
                                                                                                                                                                                         new System.Data.Common.DataColumnMapping("Recurse", "Recurse"),
                                                                                                                                                                                         new System.Data.Common.DataColumnMapping("SyncError", "SyncError")})});
      this.sqlDataAdapterDirectorySynchTarget.UpdateCommand = this.sqlUpdateCommandDirectorySynchTarget;
      // 
      // sqlDeleteCommandDirectorySynchTarget
      // 
      this.sqlDeleteCommandDirectorySynchTarget.CommandText = "dbo.usp_DirectorySynchronisationTarget_Del";
      this.sqlDeleteCommandDirectorySynchTarget.CommandType = System.Data.CommandType.StoredProcedure;
      this.sqlDeleteCommandDirectorySynchTarget.Connection = this.sqlConnection;
      this.sqlDeleteCommandDirectorySynchTarget.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                               new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                                               new System.Data.SqlClient.SqlParameter("@DirectorySynchronisationTargetID", System.Data.SqlDbType.Int, 4, "DirectorySynchronisationTargetID")});
      // 
      // sqlInsertCommandDirectorySynchTarget
      // 
      this.sqlInsertCommandDirectorySynchTarget.CommandText = "dbo.usp_DirectorySynchronisationTarget_Add";
      this.sqlInsertCommandDirectorySynchTarget.CommandType = System.Data.CommandType.StoredProcedure;
      this.sqlInsertCommandDirectorySynchTarget.Connection = this.sqlConnection;
      this.sqlInsertCommandDirectorySynchTarget.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                                new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                                                new System.Data.SqlClient.SqlParameter("@DirectorySynchronisationID", System.Data.SqlDbType.Int, 4, "DirectorySynchronisationID"),
                                                                                                                new System.Data.SqlClient.SqlParameter("@OU", System.Data.SqlDbType.NVarChar, 2147483647, "OU"),
                                                                                                                new System.Data.SqlClient.SqlParameter("@SyncGroups", System.Data.SqlDbType.Bit, 1, "SyncGroups"),
                                                                                                                new System.Data.SqlClient.SqlParameter("@SyncUsers", System.Data.SqlDbType.Bit, 1, "SyncUsers"),
                                                                                                                new System.Data.SqlClient.SqlParameter("@Recurse", System.Data.SqlDbType.Bit, 1, "Recurse"),
                                                                                                                new System.Data.SqlClient.SqlParameter("@SyncError", System.Data.SqlDbType.NVarChar, 2147483647, "SyncError"),
                                                                                                                new System.Data.SqlClient.SqlParameter("@PerformSelect", System.Data.SqlDbType.Bit, 1)});
      this.sqlInsertCommandDirectorySynchTarget.UpdatedRowSource = System.Data.UpdateRowSource.FirstReturnedRecord;
      // 
      // sqlSelectCommandDirectorySynchTarget
      // 
      this.sqlSelectCommandDirectorySynchTarget.CommandText = "dbo.usp_DirectorySynchronisationTarget_Sel";
      this.sqlSelectCommandDirectorySynchTarget.CommandType = System.Data.CommandType.StoredProcedure;
      this.sqlSelectCommandDirectorySynchTarget.Connection = this.sqlConnection;
      this.sqlSelectCommandDirectorySynchTarget.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                               new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                                               new System.Data.SqlClient.SqlParameter("@DirectorySynchronisationTargetID", System.Data.SqlDbType.Int, 4),
                                                                                                               new System.Data.SqlClient.SqlParameter("@DirectorySynchronisationID", System.Data.SqlDbType.Int, 4)});
      // 
      // sqlUpdateCommandDirectorySynchTarget
      // 
      this.sqlUpdateCommandDirectorySynchTarget.CommandText = "dbo.usp_DirectorySynchronisationTarget_Upd";
      this.sqlUpdateCommandDirectorySynchTarget.CommandType = System.Data.CommandType.StoredProcedure;
      this.sqlUpdateCommandDirectorySynchTarget.Connection = this.sqlConnection;
      this.sqlUpdateCommandDirectorySynchTarget.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                                new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                                                new System.Data.SqlClient.SqlParameter("@DirectorySynchronisationTargetID", System.Data.SqlDbType.Int, 4, "DirectorySynchronisationTargetID"),
                                                                                                                new System.Data.SqlClient.SqlParameter("@DirectorySynchronisationID", System.Data.SqlDbType.Int, 4, "DirectorySynchronisationID"),
                                                                                                                new System.Data.SqlClient.SqlParameter("@OU", System.Data.SqlDbType.NVarChar, 2147483647, "OU"),
                                                                                                                new System.Data.SqlClient.SqlParameter("@SyncGroups", System.Data.SqlDbType.Bit, 1, "SyncGroups"),
                                                                                                                new System.Data.SqlClient.SqlParameter("@SyncUsers", System.Data.SqlDbType.Bit, 1, "SyncUsers"),
                                                                                                                new System.Data.SqlClient.SqlParameter("@Recurse", System.Data.SqlDbType.Bit, 1, "Recurse"),
                                                                                                                new System.Data.SqlClient.SqlParameter("@SyncError", System.Data.SqlDbType.NVarChar, 2147483647, "SyncError")});
    }
	}
}
