/*
 * Keeps the database's archive records in line with the archive directory and runs the later
 * stages of sample resolution. Synchronize walks every vault store row, caching whether each
 * directory server answered, and calls UpdateVaults per store. UpdateVaults reads each archive
 * from the directory, upserts it through usp_add_Vault, records its index volume sets, prunes
 * volume sets no longer reported and can signal the shared index-service event. The sampling side
 * is a set of separate calls: GetTransactions reads unresolved rows, UpdateTransactionIDs writes
 * resolved save set IDs, and ApplyPerDepartmentCap, MoveResolvedTransactions (which ends in
 * FinishSamplingAndCleanUp) and PurgeUnresolvedTransactions run stored procedures. All commands
 * share one SqlConnection that most methods open as needed and close in a finally block, so calls
 * on one instance must not overlap.
 */
namespace ALRIDEX.Accelerator.Application
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Text;
	using System.Threading;
	using System.Xml;

	using ALRIDEX.Accelerator.Common;
	using ALRIDEX.Accelerator.Messages;
	using EventMessageID = ALRIDEX.Accelerator.Messages.Resources.EventMessageID;
	using ALRIDEX.Accelerator.Configuration;
	using ALRIDEX.EnterpriseVault.Interop;

	/// <summary>
	///		Synchronizes archives and maintains resolved samples in the database.
	/// </summary>
	public class Vaults : System.ComponentModel.Component
	{
		/// <summary>
		/// Used to trigger an Index Service synchronisation.
		/// </summary>
		public static AutoResetEvent runIndexServiceCheckNowEvent = new AutoResetEvent(false);
		/// <summary>
		/// Attribute names read from the vault-store computer record in UpdateVaults; a null result
		/// from either read is sent to the database as null.
		/// </summary>
		const string COMPUTER_NAME = "ComputerName";
		const string VAULT_SOFTWARE_VERSION = "VaultSoftwareVersion";

		/// <summary>
		/// Vault table adapter: usp_sel_vaults fills, usp_upd_vault updates and usp_del_vault
		/// deletes, all bound to the Vault columns through the table mapping built in
		/// InitializeComponent.
		/// </summary>
		private System.Data.SqlClient.SqlDataAdapter sqlDataAdapter1;
		private System.Data.SqlClient.SqlCommand sqlSelectCommand1;
		private System.Data.SqlClient.SqlCommand sqlUpdateCommand1;
		private System.Data.SqlClient.SqlCommand sqlDeleteCommand1;

		/// <summary>
		/// Reads rows that still lack a save set ID via usp_Sel_SSIDlessTransactions;
		/// GetTransactions sets its two input parameters before each fill.
		/// </summary>
		private System.Data.SqlClient.SqlDataAdapter TransactionsDataAdapter;
		private System.Data.SqlClient.SqlCommand sqlSelectCommand2;
		private System.Data.SqlClient.SqlDataAdapter ResolvedSavesetDataAdapter;
		private System.Data.SqlClient.SqlCommand sqlSelectCommand3;
		private System.Data.SqlClient.SqlCommand sqlInsertCommand1;
		/// <summary>
		/// Stored-procedure commands for ApplyPerDepartmentCap, MoveResolvedTransactions and
		/// PurgeUnresolvedTransactions; their parameter values are set per call and persist on the
		/// command between calls.
		/// </summary>
		private System.Data.SqlClient.SqlCommand CapSamplessqlCommand;
		private System.Data.SqlClient.SqlCommand MoveResolvedItemsCommand;
		private System.Data.SqlClient.SqlCommand PurgeUnresolvedCommand;

		/// <summary>
		/// Fills the IndexServer table from usp_IndexService_Sel; UpdIdxVolSetsCommand writes one
		/// index volume set per ExecuteNonQuery.
		/// </summary>
		private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterIndexServer;
		private System.Data.SqlClient.SqlCommand SelIndexServiceCommand;
		private System.Data.SqlClient.SqlCommand UpdIdxVolSetsCommand;

		/// <summary>
		/// One connection shared by every command and adapter in the class; the constructors
		/// replace the string InitializeComponent read from the DSN app setting with
		/// TasksModuleInfo.DSN.
		/// </summary>
		private System.Data.SqlClient.SqlConnection sqlConnection1;
		private System.Data.SqlClient.SqlCommand sqlInsertJobCommand;
		/// <summary>
		/// Receives the XML list of index volume sets seen for one vault store, together with that
		/// store's ID.
		/// </summary>
		private System.Data.SqlClient.SqlCommand sqlCommandIndexVolumesRemove;


		/// <summary>
		/// Registers with the designer container, then builds the commands; the connection string
		/// is set after InitializeComponent so TasksModuleInfo.DSN overrides the config-file value.
		/// </summary>
		public Vaults(System.ComponentModel.IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			InitializeComponent();

			sqlConnection1.ConnectionString = TasksModuleInfo.DSN;
		}

		/// <summary>
		/// Same setup without a container; Synchronize uses this form to get a fresh instance for
		/// each vault store.
		/// </summary>
		public Vaults()
		{
			InitializeComponent();

			sqlConnection1.ConnectionString = TasksModuleInfo.DSN;
		}

		/// <summary> 
		///	Required method for Designer support - do not modify 
		///	the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Configuration.AppSettingsReader configurationAppSettings = new System.Configuration.AppSettingsReader();
			this.sqlDataAdapter1 = new System.Data.SqlClient.SqlDataAdapter();
			this.sqlDeleteCommand1 = new System.Data.SqlClient.SqlCommand();
			this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
			this.sqlSelectCommand1 = new System.Data.SqlClient.SqlCommand();
			this.sqlUpdateCommand1 = new System.Data.SqlClient.SqlCommand();
			this.TransactionsDataAdapter = new System.Data.SqlClient.SqlDataAdapter();
			this.sqlSelectCommand2 = new System.Data.SqlClient.SqlCommand();
			this.ResolvedSavesetDataAdapter = new System.Data.SqlClient.SqlDataAdapter();
			this.sqlInsertCommand1 = new System.Data.SqlClient.SqlCommand();
			this.sqlSelectCommand3 = new System.Data.SqlClient.SqlCommand();
			this.CapSamplessqlCommand = new System.Data.SqlClient.SqlCommand();
			this.MoveResolvedItemsCommand = new System.Data.SqlClient.SqlCommand();
			this.PurgeUnresolvedCommand = new System.Data.SqlClient.SqlCommand();
			this.sqlDataAdapterIndexServer = new System.Data.SqlClient.SqlDataAdapter();
			this.SelIndexServiceCommand = new System.Data.SqlClient.SqlCommand();
			this.UpdIdxVolSetsCommand = new System.Data.SqlClient.SqlCommand();
			this.sqlInsertJobCommand = new System.Data.SqlClient.SqlCommand();
			this.sqlCommandIndexVolumesRemove = new System.Data.SqlClient.SqlCommand();
			// 
			// sqlDataAdapter1
			// 
			this.sqlDataAdapter1.DeleteCommand = this.sqlDeleteCommand1;
			this.sqlDataAdapter1.SelectCommand = this.sqlSelectCommand1;
			this.sqlDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																									  new System.Data.Common.DataTableMapping("Table", "Vault", new System.Data.Common.DataColumnMapping[] {
																																																			   new System.Data.Common.DataColumnMapping("VaultID", "VaultID"),
																																																			   new System.Data.Common.DataColumnMapping("CaseID", "CaseID"),
																																																			   new System.Data.Common.DataColumnMapping("ALRIDEXVaultEntryID", "ALRIDEXVaultEntryID"),
																																																			   new System.Data.Common.DataColumnMapping("ALRIDEXVaultName", "ALRIDEXVaultName"),
																																																			   new System.Data.Common.DataColumnMapping("VaultStoreID", "VaultStoreID"),
																																																			   new System.Data.Common.DataColumnMapping("ParentVaultID", "ParentVaultID"),
																																																			   new System.Data.Common.DataColumnMapping("IndexServiceEntryID", "IndexServiceEntryID"),
																																																			   new System.Data.Common.DataColumnMapping("IndexServerID", "IndexServerID"),
																																																			   new System.Data.Common.DataColumnMapping("Include", "Include"),
																																																			   new System.Data.Common.DataColumnMapping("Type", "TypeID")})});
			this.sqlDataAdapter1.UpdateCommand = this.sqlUpdateCommand1;
			// 
			// sqlDeleteCommand1
			// 
			this.sqlDeleteCommand1.CommandText = "[usp_del_vault]";
			this.sqlDeleteCommand1.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlDeleteCommand1.Connection = this.sqlConnection1;
			this.sqlDeleteCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
																								   new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 10, 0, "", System.Data.DataRowVersion.Current, null),
																								   new System.Data.SqlClient.SqlParameter("@VaultID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "VaultID", System.Data.DataRowVersion.Original, null)});
			// 
			// sqlConnection1
			// 
			this.sqlConnection1.ConnectionString = ((string)(configurationAppSettings.GetValue("DSN", typeof(string))));
			this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
			// 
			// sqlSelectCommand1
			// 
			this.sqlSelectCommand1.CommandText = "[usp_sel_vaults]";
			this.sqlSelectCommand1.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlSelectCommand1.Connection = this.sqlConnection1;
			this.sqlSelectCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
																									new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 10, 0, "", System.Data.DataRowVersion.Current, null),
																									new System.Data.SqlClient.SqlParameter("@CaseID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Current, null),
																									new System.Data.SqlClient.SqlParameter("@ReadUncommitted", System.Data.SqlDbType.Bit, 1)});
			// 
			// sqlUpdateCommand1
			// 
			this.sqlUpdateCommand1.CommandText = "[usp_upd_vault]";
			this.sqlUpdateCommand1.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlUpdateCommand1.Connection = this.sqlConnection1;
			this.sqlUpdateCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
																									new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 10, 0, "", System.Data.DataRowVersion.Current, null),
																									new System.Data.SqlClient.SqlParameter("@CaseID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "CaseID", System.Data.DataRowVersion.Current, null),
																									new System.Data.SqlClient.SqlParameter("@VaultID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "VaultID", System.Data.DataRowVersion.Current, null),
																									new System.Data.SqlClient.SqlParameter("@ALRIDEXVaultEntryID", System.Data.SqlDbType.VarChar, 112, "ALRIDEXVaultEntryID"),
																									new System.Data.SqlClient.SqlParameter("@ParentVaultID", System.Data.SqlDbType.VarChar, 112, "ParentVaultID"),
																									new System.Data.SqlClient.SqlParameter("@ALRIDEXVaultName", System.Data.SqlDbType.NVarChar, 254, "ALRIDEXVaultName"),
																									new System.Data.SqlClient.SqlParameter("@VaultStoreID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "VaultStoreID", System.Data.DataRowVersion.Current, null),
																									new System.Data.SqlClient.SqlParameter("@Include", System.Data.SqlDbType.Bit, 1, "Include"),
																									new System.Data.SqlClient.SqlParameter("@IndexServiceEntryID", System.Data.SqlDbType.VarChar, 112, "IndexServiceEntryID")});
			// 
			// TransactionsDataAdapter
			// 
			this.TransactionsDataAdapter.SelectCommand = this.sqlSelectCommand2;
			this.TransactionsDataAdapter.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																											  new System.Data.Common.DataTableMapping("Table", "Transactions", new System.Data.Common.DataColumnMapping[] {
																																																							 new System.Data.Common.DataColumnMapping("VaultItemID", "VaultItemID"),
																																																							 new System.Data.Common.DataColumnMapping("TransactionID", "TransactionID"),
																																																							 new System.Data.Common.DataColumnMapping("ALRIDEXVaultEntryID", "ALRIDEXVaultEntryID"),
																																																							 new System.Data.Common.DataColumnMapping("VaultStoreEntryID", "VaultStoreEntryID")})});
			// 
			// sqlSelectCommand2
			// 
			this.sqlSelectCommand2.CommandText = "[usp_Sel_SSIDlessTransactions]";
			this.sqlSelectCommand2.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlSelectCommand2.Connection = this.sqlConnection1;
			this.sqlSelectCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
																									new System.Data.SqlClient.SqlParameter("@StartingSeqNum", System.Data.SqlDbType.Int, 4),
																									new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
																									new System.Data.SqlClient.SqlParameter("@ExcludeTodaysSamples", System.Data.SqlDbType.Bit, 1)});
			// 
			// ResolvedSavesetDataAdapter
			// 
			this.ResolvedSavesetDataAdapter.InsertCommand = this.sqlInsertCommand1;
			this.ResolvedSavesetDataAdapter.SelectCommand = this.sqlSelectCommand3;
			this.ResolvedSavesetDataAdapter.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																												 new System.Data.Common.DataTableMapping("Table", "ResolvedTransactions", new System.Data.Common.DataColumnMapping[] {
																																																						 new System.Data.Common.DataColumnMapping("VaultSampleID ", "VaultSampleID "),
																																																						 new System.Data.Common.DataColumnMapping("ALRIDEXSaveSetID", "ALRIDEXSaveSetID")})});
			// 
			// sqlInsertCommand1
			// 
			this.sqlInsertCommand1.CommandText = "[usp_InsertSaveSetID]";
			this.sqlInsertCommand1.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlInsertCommand1.Connection = this.sqlConnection1;
			this.sqlInsertCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
																									new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
																									new System.Data.SqlClient.SqlParameter("@VaultSampleID", System.Data.SqlDbType.BigInt, 8, "VaultSampleID"),
																									new System.Data.SqlClient.SqlParameter("@ALRIDEXSaveSetID", System.Data.SqlDbType.NVarChar, 100, "ALRIDEXSaveSetID")});
			// 
			// sqlSelectCommand3
			// 
			this.sqlSelectCommand3.CommandText = "[usp_InsertSaveSetID]";
			this.sqlSelectCommand3.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlSelectCommand3.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
																									new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
																									new System.Data.SqlClient.SqlParameter("@VaultSampleID", System.Data.SqlDbType.BigInt, 8),
																									new System.Data.SqlClient.SqlParameter("@ALRIDEXSaveSetID", System.Data.SqlDbType.NVarChar, 100)});
			// 
			// CapSamplessqlCommand
			// 
			this.CapSamplessqlCommand.CommandText = "[usp_Cap_Samples]";
			this.CapSamplessqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
			this.CapSamplessqlCommand.Connection = this.sqlConnection1;
			this.CapSamplessqlCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
																									   new System.Data.SqlClient.SqlParameter("@ExcludeTodaysSamples", System.Data.SqlDbType.Bit, 1)});
			// 
			// MoveResolvedItemsCommand
			// 
			this.MoveResolvedItemsCommand.CommandText = "[usp_MoveResolvedSamples]";
			this.MoveResolvedItemsCommand.CommandType = System.Data.CommandType.StoredProcedure;
			this.MoveResolvedItemsCommand.Connection = this.sqlConnection1;
			this.MoveResolvedItemsCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
																											new System.Data.SqlClient.SqlParameter("@GuaranteedSampling", System.Data.SqlDbType.Bit),
																											new System.Data.SqlClient.SqlParameter("@ChunkSize", System.Data.SqlDbType.Int),
																											new System.Data.SqlClient.SqlParameter("@CaseID", System.Data.SqlDbType.Int),
																											new System.Data.SqlClient.SqlParameter("@MoreToProcess", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Output, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
																											new System.Data.SqlClient.SqlParameter("@VaultSampleIDHigh", System.Data.SqlDbType.BigInt, 8, System.Data.ParameterDirection.InputOutput, false, 19, 0, "", System.Data.DataRowVersion.Current, null)});
			// 
			// PurgeUnresolvedCommand
			// 
			this.PurgeUnresolvedCommand.CommandText = "[usp_Purge_Unresolved_Samples]";
			this.PurgeUnresolvedCommand.CommandType = System.Data.CommandType.StoredProcedure;
			this.PurgeUnresolvedCommand.Connection = this.sqlConnection1;
			this.PurgeUnresolvedCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
																										  new System.Data.SqlClient.SqlParameter("@ExpiryMaxHours", System.Data.SqlDbType.Int),
																										  new System.Data.SqlClient.SqlParameter("@ExpiryMaxAttempts", System.Data.SqlDbType.Int),
																										  new System.Data.SqlClient.SqlParameter("@ExcludeTodaysSamples", System.Data.SqlDbType.Bit, 1)});
			// 
			// sqlDataAdapterIndexServer
			// 
			this.sqlDataAdapterIndexServer.SelectCommand = this.SelIndexServiceCommand;
			this.sqlDataAdapterIndexServer.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {																						  
																												 new System.Data.Common.DataTableMapping("Table", "IndexServer", new System.Data.Common.DataColumnMapping[] {
																																																			 new System.Data.Common.DataColumnMapping("IndexServerID", "IndexServerID"),
																																																			 new System.Data.Common.DataColumnMapping("IndexServiceEntryID", "IndexServiceEntryID")}),
																												 new System.Data.Common.DataTableMapping("Table1", "Table1", new System.Data.Common.DataColumnMapping[] {
																																															 new System.Data.Common.DataColumnMapping("IndexServerID", "IndexServerID"),
																																															 new System.Data.Common.DataColumnMapping("IndexServiceEntryID", "IndexServiceEntryID")}),
																												 new System.Data.Common.DataTableMapping("Table2", "Table2", new System.Data.Common.DataColumnMapping[] {
																																															 new System.Data.Common.DataColumnMapping("IndexServerID", "IndexServerID"),
																																															 new System.Data.Common.DataColumnMapping("IndexServiceEntryID", "IndexServiceEntryID")}),
																												 new System.Data.Common.DataTableMapping("Table3", "Table3", new System.Data.Common.DataColumnMapping[] {
																																															 new System.Data.Common.DataColumnMapping("IndexServerID", "IndexServerID"),
																																															 new System.Data.Common.DataColumnMapping("IndexServiceEntryID", "IndexServiceEntryID")})});
			// 
			// SelIndexServiceCommand
			// 
			this.SelIndexServiceCommand.CommandText = "[usp_IndexService_Sel]";
			this.SelIndexServiceCommand.CommandType = System.Data.CommandType.StoredProcedure;
			this.SelIndexServiceCommand.Connection = this.sqlConnection1;
			this.SelIndexServiceCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
																										  new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
																										  new System.Data.SqlClient.SqlParameter("@IndexServerID", System.Data.SqlDbType.Int, 4),
																										  new System.Data.SqlClient.SqlParameter("@IndexServiceEntryID", System.Data.SqlDbType.VarChar, 112),
																										  new System.Data.SqlClient.SqlParameter("@ReadUncommitted", System.Data.SqlDbType.Bit, 1)});
			// 
			// UpdIdxVolSetsCommand
			// 
			this.UpdIdxVolSetsCommand.CommandText = "[usp_IndexVolume_Upd]";
			this.UpdIdxVolSetsCommand.CommandType = System.Data.CommandType.StoredProcedure;
			this.UpdIdxVolSetsCommand.Connection = this.sqlConnection1;
			this.UpdIdxVolSetsCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
																									  new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
																									  new System.Data.SqlClient.SqlParameter("@EVIndexVolumeSetID", System.Data.SqlDbType.Int, 4),
																									  new System.Data.SqlClient.SqlParameter("@ALRIDEXVaultEntryID", System.Data.SqlDbType.VarChar, 112),
																									  new System.Data.SqlClient.SqlParameter("@FirstItemSeqNum", System.Data.SqlDbType.BigInt, 8),
																									  new System.Data.SqlClient.SqlParameter("@OldestArchive", System.Data.SqlDbType.DateTime, 8),
																									  new System.Data.SqlClient.SqlParameter("@YoungestArchive", System.Data.SqlDbType.DateTime, 8),
																									  new System.Data.SqlClient.SqlParameter("@OldestItem", System.Data.SqlDbType.DateTime, 8),
																									  new System.Data.SqlClient.SqlParameter("@YoungestItem", System.Data.SqlDbType.DateTime, 8)});
			// 
			// sqlInsertJobCommand
			// 
			this.sqlInsertJobCommand.CommandText = "usp_Sync_Job_Add";
			this.sqlInsertJobCommand.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlInsertJobCommand.Connection = this.sqlConnection1;
			this.sqlInsertJobCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
																									  new System.Data.SqlClient.SqlParameter("@ServerID", System.Data.SqlDbType.Int),
																									  new System.Data.SqlClient.SqlParameter("@CustomerID", System.Data.SqlDbType.Int),
																									  new System.Data.SqlClient.SqlParameter("@JobtypeID", System.Data.SqlDbType.Int),
																									  new System.Data.SqlClient.SqlParameter("@Message", System.Data.SqlDbType.NVarChar),
																									  new System.Data.SqlClient.SqlParameter("@StatusID", System.Data.SqlDbType.Int),
																									  new System.Data.SqlClient.SqlParameter("@ItemID", System.Data.SqlDbType.Int)});
			// 
			// sqlCommandIndexVolumesRemove
			// 
			this.sqlCommandIndexVolumesRemove.CommandText = "[usp_IndexVolumesRemove_Del]";
			this.sqlCommandIndexVolumesRemove.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlCommandIndexVolumesRemove.Connection = this.sqlConnection1;
			this.sqlCommandIndexVolumesRemove.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
																											   new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
																											   new System.Data.SqlClient.SqlParameter("@XML", System.Data.SqlDbType.Text, 1073741823),
																											   new System.Data.SqlClient.SqlParameter("@VaultStoreID", System.Data.SqlDbType.Int, 4)});

		}

		#region Public
		public bool IsVaultSelectionEnable(int CaseID, int SystemCaseID)
		{
			try
			{
				SqlCommand command1 = new System.Data.SqlClient.SqlCommand();
				command1.CommandText = "usp_Vault_IsSelectionEnable";
				command1.CommandType = System.Data.CommandType.StoredProcedure;
				command1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CaseID", System.Data.SqlDbType.Int));
				command1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SystemCaseID", System.Data.SqlDbType.Int));
				command1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@bEnable", System.Data.SqlDbType.Bit, 1, System.Data.ParameterDirection.Output, false, ((System.Byte)(1)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null));

				command1.Parameters["@CaseID"].Value = CaseID;
				command1.Parameters["@SystemCaseID"].Value = SystemCaseID;
				command1.Connection = sqlConnection1;
				sqlConnection1.Open();
				// Uses the connection timeout, in seconds, as the command timeout; the same
				// pattern recurs throughout the class.
				command1.CommandTimeout = command1.Connection.ConnectionTimeout;
				command1.ExecuteNonQuery();

				return Convert.ToBoolean(command1.Parameters["@bEnable"].Value);

			}
			catch (Exception ex)
			{
				AcceleratorEvent.LogError(EventMessageID.ERR_00081_Internal_Error, ex);
				return false;
			}
			finally
			{
				if (sqlConnection1 != null)
					sqlConnection1.Close();
			}

		}

		/// <summary>
		/// Sets the selection flag for one case; errors are logged and not rethrown, and the outer
		/// finally closes the connection even when Open itself failed.
		/// </summary>
		public void EnableSelection(int CaseID, bool bEnable)
		{
			try
			{
				try
				{
					SqlCommand command1 = new System.Data.SqlClient.SqlCommand();
					command1.CommandText = "usp_Vault_EnableSelection";
					command1.CommandType = System.Data.CommandType.StoredProcedure;
					command1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CaseID", System.Data.SqlDbType.Int));
					command1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@bEnable", System.Data.SqlDbType.Bit));
					command1.Parameters["@CaseID"].Value = CaseID;
					command1.Parameters["@bEnable"].Value = bEnable;
					command1.Connection = sqlConnection1;
					sqlConnection1.Open();
					command1.CommandTimeout = command1.Connection.ConnectionTimeout;
					command1.ExecuteNonQuery();
				}
				catch (Exception ex)
				{
					AcceleratorEvent.LogError(EventMessageID.ERR_00082_EnableVaultSelection_Failed, ex);
				}
			}
			finally
			{
				if (sqlConnection1 != null)
					sqlConnection1.Close();
			}
		}

		/// <summary>
		/// Fills a new VaultsDS in binary remoting format. A CaseID of 0 or less is passed to the
		/// procedure as null. Errors are logged and rethrown to the caller.
		/// </summary>
		public VaultsDS GetDS(int CaseID)
		{
			VaultsDS DS = new VaultsDS();
			DS.RemotingFormat = SerializationFormat.Binary;
			try
			{
				sqlDataAdapter1.SelectCommand.Parameters["@CaseID"].Value = DBNull.Value;
				if (CaseID > 0)
				{
					sqlDataAdapter1.SelectCommand.Parameters["@CaseID"].Value = CaseID;
				}

				sqlDataAdapter1.SelectCommand.CommandTimeout = sqlDataAdapter1.SelectCommand.Connection.ConnectionTimeout;
				// The configured isolation preference is passed as a bit; like @CaseID, it stays
				// on the shared select command after this call.
				sqlDataAdapter1.SelectCommand.Parameters["@ReadUncommitted"].Value = AppConfig.IsolationLevelReadUncommitted;

				// Fill opens the connection if it is closed and closes it again afterwards.
				sqlDataAdapter1.Fill(DS.Vault);
			}
			catch (Exception ex)
			{
				AcceleratorEvent.LogError(EventMessageID.ERR_00084_GetVaults_Failed, ex);
				throw ex;
			}
			finally
			{
				if (sqlConnection1 != null)
					sqlConnection1.Close();
			}
			return DS;
		}

		/// <summary>
		/// Reuses sqlSelectCommand1 through a private adapter whose mapping covers the smaller
		/// MinimalVaultsDS columns, temporarily pointing the command at usp_MinimalArchiveInfo_sel.
		/// </summary>
		public MinimalVaultsDS GetMinimalDS(int CaseID)
		{
			MinimalVaultsDS DS = new MinimalVaultsDS();
			DS.RemotingFormat = SerializationFormat.Binary;
			// Saved so the finally block can restore the shared command's procedure name even when
			// Fill fails.
			string orgSelectCommandText = this.sqlSelectCommand1.CommandText;
			
			try
			{
				// we need a new dataset adapter for this because we mess about with the

				SqlDataAdapter dataAdapter = new SqlDataAdapter();
				dataAdapter.DeleteCommand = this.sqlDeleteCommand1;
				dataAdapter.SelectCommand = this.sqlSelectCommand1;
				dataAdapter.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																								  new System.Data.Common.DataTableMapping("Table", "Vault", new System.Data.Common.DataColumnMapping[] {
																																															   new System.Data.Common.DataColumnMapping("VaultID", "VaultID"),
																																															   new System.Data.Common.DataColumnMapping("ALRIDEXVaultName", "ALRIDEXVaultName"),
																																															   new System.Data.Common.DataColumnMapping("VaultStoreID", "VaultStoreID"),
																																															   new System.Data.Common.DataColumnMapping("Include", "Include"),
																																															   new System.Data.Common.DataColumnMapping("CaseID", "CaseID"),
																																															   new System.Data.Common.DataColumnMapping("Type", "Type"),
																																															   new System.Data.Common.DataColumnMapping("Status", "Status"),
                                                                                                                                                               new System.Data.Common.DataColumnMapping("FinalDestinationALRIDEXVaultName", "FinalDestinationALRIDEXVaultName"),
                                                                                                                                                               new System.Data.Common.DataColumnMapping("FinalDestinationALRIDEXVaultEntryID", "FinalDestinationALRIDEXVaultEntryID"),
                                                                                                                                                               new System.Data.Common.DataColumnMapping("ALRIDEXVaultEntryID", "ALRIDEXVaultEntryID"),
                                                                                                                                                               new System.Data.Common.DataColumnMapping("CopyDate", "CopyDate")})});
				dataAdapter.UpdateCommand = this.sqlUpdateCommand1;

				// sqlSelectCommand1 is shared with sqlDataAdapter1, so CommandText is put back
				// afterwards. @CaseID is null when CaseID is 0 or less.
				dataAdapter.SelectCommand.Parameters["@CaseID"].Value = DBNull.Value;
				if (CaseID > 0)
				{
					dataAdapter.SelectCommand.Parameters["@CaseID"].Value = CaseID;
				}
				dataAdapter.SelectCommand.CommandTimeout = sqlDataAdapter1.SelectCommand.Connection.ConnectionTimeout;
				dataAdapter.SelectCommand.CommandText = "usp_MinimalArchiveInfo_sel";

				// Result columns with no mapping are dropped instead of raising an error or being
				// added to the table.
				dataAdapter.MissingMappingAction = MissingMappingAction.Ignore;
								using (new TraceTimer ("Executed usp_MinimalArchiveInfo_sel "))
  				    dataAdapter.Fill(DS.Vault);
			}
			catch (Exception ex)
			{
				AcceleratorEvent.LogError(EventMessageID.ERR_00084_GetVaults_Failed, ex);
				throw ex;
			}
			finally
			{
				if (sqlConnection1 != null)
					sqlConnection1.Close();
				this.sqlSelectCommand1.CommandText = orgSelectCommandText;

			}
			return DS;
		}

		/// <summary>
		/// Reads the vault management option from configuration; any exception while reading yields
		/// false.
		/// </summary>
		public bool ShowVaults
		{
			get
			{
				bool bShowVault = false;
				try 
				{
					bShowVault = AppConfig.ShowVaultManagementOption;
				}
				catch
				{
				}
				return bShowVault;
			}
		}

		/// <summary>
		/// Sends changed Vault rows through the designer-built update and delete procedures after
		/// passing the adapter to DataAdapterHelper.SetTimeOut; errors are logged and rethrown.
		/// </summary>
		public void Update(VaultsDS DS)
		{
			try
			{
				Common.DataAdapterHelper.SetTimeOut(ref sqlDataAdapter1);
				sqlDataAdapter1.Update( DS.Vault );
			}
			catch (Exception ex)
			{
				AcceleratorEvent.LogError (EventMessageID.ERR_00092_VaultUpdate_Failed, ex);
				throw ex;
			}
			finally
			{
				if (sqlConnection1 != null)
					sqlConnection1.Close();
			}
		}

		/// <summary>
		/// Saves MinimalVaultsDS rows with a reduced usp_upd_vault call that sends only CaseID,
		/// VaultID and Include, since the minimal mapping has no ParentVaultID or
		/// IndexServiceEntryID columns for the full command to bind.
		/// </summary>
		public void Update(MinimalVaultsDS DS)
		{
			try
			{
				SqlCommand updateCommand = new System.Data.SqlClient.SqlCommand();
				// UpdateRowSource.None stops the adapter from copying output values or a returned
				// row back into each DataRow.
				updateCommand.UpdatedRowSource = System.Data.UpdateRowSource.None;
				updateCommand.CommandText = "[usp_upd_vault]";
				updateCommand.CommandType = System.Data.CommandType.StoredProcedure;
				updateCommand.Connection = this.sqlConnection1;
 				updateCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
																							 new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 10, 0, "", System.Data.DataRowVersion.Current, null),
																							 new System.Data.SqlClient.SqlParameter("@CaseID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "CaseID", System.Data.DataRowVersion.Current, null),
																							 new System.Data.SqlClient.SqlParameter("@VaultID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "VaultID", System.Data.DataRowVersion.Current, null),
																							 new System.Data.SqlClient.SqlParameter("@Include", System.Data.SqlDbType.Bit, 1, "Include")});

				Common.DataAdapterHelper.SetTimeOut(ref sqlDataAdapter1);

				// The shared adapter's UpdateCommand is swapped for this call and put back
				// afterwards, so later Update(VaultsDS) calls still use the full command.
				SqlCommand orgUpdeCommand = sqlDataAdapter1.UpdateCommand;
				sqlDataAdapter1.UpdateCommand = updateCommand;

				sqlDataAdapter1.Update( DS.Vault );

				sqlDataAdapter1.UpdateCommand = orgUpdeCommand;
			}
			catch (Exception ex)
			{
				AcceleratorEvent.LogError (EventMessageID.ERR_00092_VaultUpdate_Failed, ex);
				throw ex;
			}
			finally
			{
				if (sqlConnection1 != null)
					sqlConnection1.Close();
			}
		}


		/// <summary>
		/// Signals the logic checking for Index changes to check right now.
		/// </summary>
		public void ForceIndexServerSynchronization()
		{
			// The event is static and auto-resetting, so the signal is shared by every instance
			// and releases one waiting thread before resetting itself.
			runIndexServiceCheckNowEvent.Set();
		}

		/// <summary>
		/// Runs a full synchronization that cannot be stopped early.
		/// </summary>
		public bool Synchronize()
		{
			return Synchronize(null);
		}

		/// <summary>
		/// Discerns all vaults from EV environment and stores them in our database.
		/// </summary>
		/// <returns></returns>
		public bool Synchronize(ManualResetEvent stopEvent)
		{
			return Synchronize(stopEvent, false);
		}


		/// <summary>
		/// Discerns all vaults from EV environment and stores them in our database.
		/// </summary>
		/// <returns></returns>
		public bool Synchronize(ManualResetEvent stopEvent, bool updateOnlyVaultServers)
		{
			ATrace.WriteLine (ATraceLevel.High, "Synchronizing EV Vault");
			bool result = true;
			
			try
			{
				//get vaultstores
				VaultStores vaultStores = new VaultStores();
				VaultStoreDS vaultStoreDS = vaultStores.GetDS();
				// Caches per directory server whether it answered, so a server found down is
				// probed once per run: its first vault store raises and logs a warning, later
				// stores on it are skipped silently.
				Dictionary<string, bool> dsAvailabilityMap = new Dictionary<string, bool>();

				if (vaultStoreDS == null) result = false;
				else
				{
					foreach( VaultStoreDS.VaultStoreRow vsRow in vaultStoreDS.VaultStore.Rows)
					{
						try
						{
							// WaitOne(0) only polls the stop event; a set event ends the run with
							// false before the next store is touched.
							if (stopEvent != null && stopEvent.WaitOne(0, false)) return false;

							//search vaults within the vaultstore
							Vaults vaults = new Vaults();
							
							string ds = vsRow.DirectoryServer;
							bool? dsAvail = null;
							if (dsAvailabilityMap.ContainsKey(ds))
							{
								dsAvail = dsAvailabilityMap[ds];
								if (dsAvail == false)
									continue; // do not raise error into event log.
							}

							// An empty DirectoryServer skips the availability probe and goes
							// straight to the update.
							if (dsAvail == null && ds.Length > 0)
							{
								dsAvail = Install.IsDirectoryAvailable(ds);
								dsAvailabilityMap[ds] = dsAvail.Value;

								if (dsAvail == false)
									throw new Exception(string.Format("Directory server {0} not available.", vsRow.DirectoryServer));
							}

							// Passes bUpdateIndexServer as false, so the index-service event is
							// signalled once after all stores rather than once per store.
							if (!vaults.UpdateVaults(vsRow.VaultStoreID, vsRow.VaultStoreEntryID, false, updateOnlyVaultServers))
							{
								result = false;
							}
						}
						catch (Exception ex)
						{
							result = false;
							// A ThreadAbortException still marks the result false but is not
							// logged; the runtime rethrows it when the catch block ends.
							if (!(ex is ThreadAbortException))
								AcceleratorEvent.LogWarning (EventMessageID.WAR_00087_VaultSynchronization_Failure, ex);
						}
					}
				}

				
				// Each of the two follow-up steps is skipped once the stop event is set.
				if (stopEvent == null || !stopEvent.WaitOne(0, false))
				{
					ForceIndexServerSynchronization();
				}

				if (stopEvent == null || !stopEvent.WaitOne(0, false))//let's not interrupt another algorithm if possible 
				{

					try
					{
						// A failure updating final archive destinations is only traced and leaves
						// the result unchanged.
						VaultsDataAccess db = VaultsDataAccess.CreateInstance();
						db.FinalArchiveDestination_Update();		
				
					}
					catch (Exception locateFinalDestFailure)
					{
						ATrace.WriteLine(this, ATraceLevel.Low,locateFinalDestFailure, "Updating of final destination for all archives failed.");
					}

				}

			}
			catch (Exception ex)
			{
				result = false;
				if (!(ex is ThreadAbortException))
					AcceleratorEvent.LogWarning (EventMessageID.WAR_00087_VaultSynchronization_Failure, ex);
			}

			return result;
		}

		/// <summary>
		/// Updates all Vaults in the given VaultStore and maintains correct status.
		/// </summary>
		/// <param name="VaultStoreID">ID of the VaultStore to be updated.</param>
		/// <param name="ALRIDEXVaultStoreEntryID">ALRIDEX EntryID of the VaultStore to be updated.</param>
		/// <returns></returns>
		public bool UpdateVaults(int VaultStoreID, string ALRIDEXVaultStoreEntryID)
		{
			return UpdateVaults(VaultStoreID, ALRIDEXVaultStoreEntryID, true);
		}

		/// <summary>
		/// Updates all Vaults in the given VaultStore and maintains correct status.
		/// </summary>
		/// <param name="VaultStoreID">ID of the VaultStore to be updated.</param>
		/// <param name="ALRIDEXVaultStoreEntryID">ALRIDEX EntryID of the VaultStore to be updated.</param>
		/// <returns></returns>
		public bool UpdateVaults(int VaultStoreID, string ALRIDEXVaultStoreEntryID, bool bUpdateIndexServer)
		{
			return UpdateVaults(VaultStoreID, ALRIDEXVaultStoreEntryID, bUpdateIndexServer, false);
		}

		/// <summary>
		/// Updates all Vaults in the given VaultStore and maintains correct status.
		/// </summary>
		/// <param name="VaultStoreID">ID of the VaultStore to be updated.</param>
		/// <param name="ALRIDEXVaultStoreEntryID">ALRIDEX EntryID of the VaultStore to be updated.</param>
		/// <returns></returns>
		public bool UpdateVaults(int VaultStoreID, string ALRIDEXVaultStoreEntryID, bool bUpdateIndexServer, bool updateOnlyVaultServers)
		{			
			// create search object
			IIndexSearch2 searchObj = null;
			// The search object is optional: if COM creation fails it stays null and the index
			// volume set sync below is skipped for every archive.
			try
			{
				searchObj = new IndexSearch2Class();
				ATrace.WriteLine(this, ATraceLevel.High,"IndexSearch2 obtained for Index Volume sync.");
			}
			catch ( System.Runtime.InteropServices.COMException )
			{
			}

			bool result = true;
			IDirectoryPublic publicDir = null;

			IDirectoryVault archives = null;
			IDirectoryVault indexingService = null;
			IDirectoryVault vaultComputer = null;

			try
			{
				VaultsDataAccess dac = VaultsDataAccess.CreateInstance();
 
				// The local version is compared with 8.03; at or above it, archive move history
				// and deleted-archive sync are attempted, and their failures are only traced.
				double evVersion = 8.03;
				double localEVVersion = EVUtils.GetLocalEnterpriseVaultVersion(evVersion);
				bool tryEVSp3Sync = localEVVersion >= evVersion;
				ATrace.Low(this, "Local EV version is {0}. Will {1}attempt to use EV8SP3+ features (move archve history + deleted archive sync).", localEVVersion, tryEVSp3Sync ? "" : "NOT ");

				publicDir = new DirectoryConnectionObjectClass();

				publicDir.SetPublicRetryAndSleep(1, 1);

				ATrace.WriteLine (ATraceLevel.High, "Start synchronizing Vault Store: " + ALRIDEXVaultStoreEntryID);

				// Every archive record of this vault store; the loop below walks them with
				// SetFirstRecord and MoveNextRecord.
				archives = publicDir.GetArchivesByVaultStore (ALRIDEXVaultStoreEntryID);

				// With no archives the add, volume and cleanup steps are all skipped; only the
				// index-server signal and deleted-archive sync below still run.
				if (archives.GetRecordCount() > 0)
				{
					// Built once and reused per archive: @VaultStoreID is set here, the other
					// parameters are assigned inside the loop.
					SqlCommand sqlCommandAddVault = new System.Data.SqlClient.SqlCommand();
					sqlCommandAddVault.CommandText = "usp_add_Vault";
					sqlCommandAddVault.CommandType = CommandType.StoredProcedure;

					sqlCommandAddVault.Parameters.Add (new SqlParameter("@ALRIDEXVaultEntryID", SqlDbType.VarChar, 100));
					sqlCommandAddVault.Parameters.Add (new SqlParameter("@ALRIDEXVaultName", SqlDbType.NVarChar, 255));
					sqlCommandAddVault.Parameters.Add (new SqlParameter("@VaultStoreID", SqlDbType.Int));
					sqlCommandAddVault.Parameters.Add (new SqlParameter("@Type", SqlDbType.Int));
					sqlCommandAddVault.Parameters.Add (new SqlParameter("@Status", SqlDbType.Int));
					sqlCommandAddVault.Parameters.Add (new SqlParameter("@ParentALRIDEXVaultEntryID", SqlDbType.VarChar, 100));
					sqlCommandAddVault.Parameters.Add (new SqlParameter("@IndexServiceEntryID", SqlDbType.VarChar, 112));
					sqlCommandAddVault.Parameters.Add (new SqlParameter("@VaultServer", SqlDbType.NVarChar, 256));
					sqlCommandAddVault.Parameters.Add (new SqlParameter("@VaultServerVersion", SqlDbType.NVarChar, 15));
					sqlCommandAddVault.Parameters.Add (new SqlParameter("@UpdateOnlyVaultServerInfo", SqlDbType.Bit));
					sqlCommandAddVault.Parameters.Add (new SqlParameter("@EnableNewArchives", SqlDbType.Int));

					sqlCommandAddVault.CommandTimeout = sqlConnection1.ConnectionTimeout;
					sqlCommandAddVault.Connection = sqlConnection1;
					sqlCommandAddVault.Parameters["@VaultStoreID"].Value = VaultStoreID;

					sqlConnection1.Open();

					if (!archives.SetFirstRecord()) 
					{
						throw new Exception("SearchVault - can not Set First Record");
					}

					// Collects each index volume set written below as a Volume element; the closed
					// list goes to usp_IndexVolumesRemove_Del.
					StringBuilder xmlIndexVolumes = new StringBuilder("<Volumes>");
					// Server name and software version are read once per store and sent with every
					// archive row.
					vaultComputer = publicDir.ReadComputerByVaultStore(ALRIDEXVaultStoreEntryID);
					string computerName = vaultComputer.GetStringValue(COMPUTER_NAME);
					string softwareVersion = vaultComputer.GetStringValue(VAULT_SOFTWARE_VERSION);
					
					// New archives get the configured enable value for one customer type and 1 for
					// every other type.
					int enableNewArchives = TasksModuleInfo.CustomerType == CustomerType.Ralvoto ? AppConfig.EnableNewArchivesForSearch : 1;


					/********************************************
					 * BEGIN update vaults and indexing service *
					 ********************************************/
					for(int i=0;i < archives.GetRecordCount();i++)
					{
						int type = archives.GetLongValue ("Type");

						string alridexVaultId = archives.GetStringValue("VaultEntryId");
						sqlCommandAddVault.Parameters["@ALRIDEXVaultEntryID"].Value = alridexVaultId;
						sqlCommandAddVault.Parameters["@ALRIDEXVaultName"].Value = archives.GetStringValue("ArchiveName");
						sqlCommandAddVault.Parameters["@Status"].Value = archives.GetLongValue("ArchiveStatus");
						sqlCommandAddVault.Parameters["@Type"].Value = type;
						// The parent defaults to null and is filled from the admin note when the
						// note follows one of two patterns.
						sqlCommandAddVault.Parameters["@ParentALRIDEXVaultEntryID"].Value = DBNull.Value;
						sqlCommandAddVault.Parameters["@EnableNewArchives"].Value = enableNewArchives;

						string adminNote = archives.GetStringValue("ArchiveAdminNote");
						// A note like 'Rolling over from X' makes X the parent; Replace removes
						// every occurrence of the prefix, not only the leading one.
						if (adminNote.StartsWith("Rolling over from "))
						{
							string parentALRIDEXVaultId = adminNote.Replace("Rolling over from ", "");
							sqlCommandAddVault.Parameters["@ParentALRIDEXVaultEntryID"].Value =
								parentALRIDEXVaultId;
						}
						else
						{
							// Otherwise the text after ' Vault: ' is used: for 'Moved to Vault:
							// ABC' the match is at 8, Remove(0, 16) drops the prefix plus the
							// 8-character marker and leaves 'ABC'. A match at position 0 or 1 is
							// ignored.
							int index = adminNote.IndexOf(" Vault: ");
							if (index > 1)
							{
								string s = adminNote.Remove(0, index + 8);
								sqlCommandAddVault.Parameters["@ParentALRIDEXVaultEntryID"].Value =s;
							}
						}
						// search the Indexing Service for the archive
						string EntryId = archives.GetStringValue("VaultEntryId");

						indexingService = publicDir.ReadIndexingServiceByVault(EntryId);

						string serviceEntryId = "";
						// An index service is recorded only when the directory returns exactly one
						// record; zero or several send null.
						if ( indexingService.SetFirstRecord() && indexingService.GetRecordCount() == 1)
						{
							serviceEntryId = indexingService.GetStringValue("ServiceEntryId");
							
							// A service ID equal to the archive's own ID, compared trimmed and
							// case-insensitively, is treated as invalid: it is traced and
							// @IndexServiceEntryID is not assigned on this pass.
							if (serviceEntryId.Trim().ToLower() == EntryId.Trim().ToLower())
							{
								ATrace.WriteLine(this, ATraceLevel.Low, "The Index Server '{0}' for vault '{1}' seems to be a invalid value.", serviceEntryId, EntryId);
							}
							else
							{
								sqlCommandAddVault.Parameters["@IndexServiceEntryID"].Value = serviceEntryId;
							}
						}
						else 
						{
							sqlCommandAddVault.Parameters["@IndexServiceEntryID"].Value = DBNull.Value;
						}

						// Released per archive and set to null so the finally block does not
						// release it a second time.
						if (indexingService != null)
							System.Runtime.InteropServices.Marshal.ReleaseComObject(indexingService);
						indexingService = null;

						if (computerName != null)
							sqlCommandAddVault.Parameters["@VaultServer"].Value = computerName;
						else
							sqlCommandAddVault.Parameters["@VaultServer"].Value = DBNull.Value;

						if (softwareVersion != null)
							sqlCommandAddVault.Parameters["@VaultServerVersion"].Value = softwareVersion;
						else
							sqlCommandAddVault.Parameters["@VaultServerVersion"].Value = DBNull.Value;

						// Passed to usp_add_Vault; when true, the index volume sync and cleanup
						// below are skipped as well.
						sqlCommandAddVault.Parameters["@UpdateOnlyVaultServerInfo"].Value = updateOnlyVaultServers;

						sqlCommandAddVault.CommandTimeout = sqlCommandAddVault.Connection.ConnectionTimeout;
						sqlCommandAddVault.ExecuteNonQuery();

						/**************************************
						 * BEGIN update Index Volume archives *
						 **************************************/
						if (!updateOnlyVaultServers)
						{
							if (null != searchObj)
							{
								// Selects the archive so ListIndexVolumeSets returns that
								// archive's volume sets as XML.
								searchObj.SelectArchive(EntryId);

								XmlDocument IndexVolumeXML = new XmlDocument();
								IndexVolumeXML.LoadXml(searchObj.ListIndexVolumeSets(string.Empty));

								// local-name() matching ignores any XML namespace on the
								// IndexVolumeSets and IndexVolumeSet elements.
								XmlNodeList IndexVolumeNodes = IndexVolumeXML.SelectNodes("/*[local-name()='IndexVolumeSets']/*[local-name()='IndexVolumeSet']");
								ATrace.WriteLine(ATraceLevel.High,"Synchronizing {0} Index Volume Sets for Vault '{1}'.", IndexVolumeNodes.Count, EntryId);

								foreach (XmlNode node in IndexVolumeNodes)
								{
									// The Identity attribute and the FirstItemSequenceNumber child
									// are required; if either is missing the dereference throws
									// and the whole vault store is reported as failed.
									string EVIndexVolumeSetId = node.Attributes.GetNamedItem("Identity").Value;

									UpdIdxVolSetsCommand.Parameters["@EVIndexVolumeSetID"].Value = EVIndexVolumeSetId;
									UpdIdxVolSetsCommand.Parameters["@ALRIDEXVaultEntryID"].Value = EntryId;
									UpdIdxVolSetsCommand.Parameters["@FirstItemSeqNum"].Value = node.SelectSingleNode(
										"*[local-name()='FirstItemSequenceNumber']").InnerText;

									// defaults for null values
									UpdIdxVolSetsCommand.Parameters["@OldestArchive"].Value = DBNull.Value;
									UpdIdxVolSetsCommand.Parameters["@YoungestArchive"].Value = DBNull.Value;
									UpdIdxVolSetsCommand.Parameters["@OldestItem"].Value = DBNull.Value;
									UpdIdxVolSetsCommand.Parameters["@YoungestItem"].Value = DBNull.Value;

									// fill values if available
									XmlNode dateNode;
									// Each of the four dates is converted to UTC by EVTimeZone
									// only when its element exists and is non-empty; otherwise the
									// null set above is sent.
									dateNode = node.SelectSingleNode("*[local-name()='OldestArchivedDate']");
									if (null != dateNode && dateNode.InnerText.Length > 0)
									{
										EVTimeZone timeZone = new EVTimeZone();
										DateTime dtUTC = timeZone.ToUniversalTime(dateNode.InnerText);
										UpdIdxVolSetsCommand.Parameters["@OldestArchive"].Value = dtUTC;
									}

									dateNode = node.SelectSingleNode("*[local-name()='YoungestArchivedDate']");
									if (null != dateNode  && dateNode.InnerText.Length > 0)
									{
										EVTimeZone timeZone = new EVTimeZone();
										DateTime dtUTC = timeZone.ToUniversalTime(dateNode.InnerText);
										UpdIdxVolSetsCommand.Parameters["@YoungestArchive"].Value = dtUTC;
									}

									dateNode = node.SelectSingleNode("*[local-name()='OldestItemDate']");
									if (null != dateNode  && dateNode.InnerText.Length > 0)
									{
										EVTimeZone timeZone = new EVTimeZone();
										DateTime dtUTC = timeZone.ToUniversalTime(dateNode.InnerText);
										UpdIdxVolSetsCommand.Parameters["@OldestItem"].Value = dtUTC;
									}

									dateNode = node.SelectSingleNode("*[local-name()='YoungestItemDate']");
									if (null != dateNode  && dateNode.InnerText.Length > 0)
									{
										EVTimeZone timeZone = new EVTimeZone();
										DateTime dtUTC = timeZone.ToUniversalTime(dateNode.InnerText);
										UpdIdxVolSetsCommand.Parameters["@YoungestItem"].Value = dtUTC;
									}

									UpdIdxVolSetsCommand.CommandTimeout = sqlConnection1.ConnectionTimeout;
									UpdIdxVolSetsCommand.ExecuteNonQuery();

									// The Volume entry is appended only after its row is written,
									// so the removal list matches what was just stored.
									xmlIndexVolumes.AppendFormat("<Volume ALRIDEXVaultEntryID=\"{0}\" IndexVolumeSetID=\"{1}\"/>", EntryId, EVIndexVolumeSetId);
								}
							}
						}

						// Move history is fetched only for archives whose directory record reports
						// HasHistory.
						if (tryEVSp3Sync)
						{
							try
							{
								if (HasHistory(archives))
								{
									ArchiveHistory history = new ArchiveHistory((IDirectoryPublicV51)publicDir, dac);
									using (new TraceTimer ("Updated archive move history for archive {0}", alridexVaultId))
										history.UpdateArchiveMoveHistory(alridexVaultId);
								}
							}
							catch (Exception ex)
							{
								ATrace.Medium(this, "Warning: Failed to update archive move history for archive {0}.  Error={1}", alridexVaultId, ex.Message);
							}
						}

						archives.MoveNextRecord();

					}

					xmlIndexVolumes.Append ("</Volumes>");

					// clean up index volume archives which do not exist anymore
					if (!updateOnlyVaultServers)
					{
						// The XML lists every volume set seen across all archives of this store,
						// for example <Volumes><Volume ALRIDEXVaultEntryID="A"
						// IndexVolumeSetID="1"/></Volumes>.
						sqlCommandIndexVolumesRemove.Parameters["@XML"].Value = xmlIndexVolumes.ToString();
						sqlCommandIndexVolumesRemove.Parameters["@VaultStoreID"].Value = VaultStoreID;
						sqlCommandIndexVolumesRemove.CommandTimeout = sqlConnection1.ConnectionTimeout;
						sqlCommandIndexVolumesRemove.ExecuteNonQuery();
					}
				}

				/************************************
				 * END update Index Volume archives *
				 ************************************/
				if (!updateOnlyVaultServers)
				{
					if (bUpdateIndexServer)
					{
						ForceIndexServerSynchronization();
					}
				}
				
				if (tryEVSp3Sync)
				{
					try
					{
						// Runs once for the whole store after the archive loop, even when the
						// store had no archives.
						DeletedArchivesSynchroniser deletedSynchroniser = new DeletedArchivesSynchroniser(dac, (IDirectoryPublicV51)publicDir);
						using (new TraceTimer ("Synchronised deleted archives"))
							deletedSynchroniser.Synchronise(ALRIDEXVaultStoreEntryID, null);
					}
					catch (Exception ex)
					{
						ATrace.High(this, "Synching of deleted archives failed for vault store {0}.  Deleted archive sync only works where both local and destination EV are at least 8.0 SP3.  Error={1}", ALRIDEXVaultStoreEntryID, ex.Message);
					}
				}

				ATrace.WriteLine(this, ATraceLevel.Low,"End synchronizing Vault Store: {0} ", ALRIDEXVaultStoreEntryID);

			}
			catch	(Exception ex)
			{
				result = false;
				// Any failure above, including a missing Identity or a directory error, marks the
				// store failed; rows already written for earlier archives stay, since each
				// ExecuteNonQuery runs on its own.
				AcceleratorEvent.LogError (EventMessageID.ERR_00093_VaultUpdate_Failed, VaultStoreID, ALRIDEXVaultStoreEntryID, ex);
			}
			finally
			{
				// COM objects are released explicitly here instead of waiting for garbage
				// collection to free them.
				if (publicDir != null) 
					System.Runtime.InteropServices.Marshal.ReleaseComObject(publicDir);

				if (archives != null)
					System.Runtime.InteropServices.Marshal.ReleaseComObject(archives);

				if (indexingService != null)
					System.Runtime.InteropServices.Marshal.ReleaseComObject(indexingService);

				if (searchObj != null)
					System.Runtime.InteropServices.Marshal.ReleaseComObject(searchObj);

				if (sqlConnection1 != null)
					sqlConnection1.Close();
			}

			return result;
		}


		/// <summary>
		/// Reads unresolved transactions starting with VaultItem seqnum > StartingSeqNum.
		/// </summary>
		/// <returns></returns>
		public SSIDlessTransactions GetTransactions(Int64 StartingSeqNum, bool bFirstPass)
		{
			ATrace.WriteLine(this, ATraceLevel.Medium,"Fetching unresolved transactions starting with VaultItem > {0}...", StartingSeqNum);
			SSIDlessTransactions transactionsDS = new SSIDlessTransactions();
			
			try
			{
				TransactionsDataAdapter.SelectCommand.CommandTimeout = TransactionsDataAdapter.SelectCommand.Connection.ConnectionTimeout;
				TransactionsDataAdapter.SelectCommand.Parameters["@StartingSeqNum"].Value = StartingSeqNum;
				// Whether today's items are excluded depends on the pass; see
				// ExcludeTodaysMailFromResolution.
				TransactionsDataAdapter.SelectCommand.Parameters["@ExcludeTodaysSamples"].Value = ExcludeTodaysMailFromResolution(bFirstPass);
				TransactionsDataAdapter.Fill(transactionsDS);
				// Set after Fill, so later lookups and filters on the returned dataset compare
				// strings without regard to case.
				transactionsDS.CaseSensitive = false;
			}
			catch (Exception ex)
			{
				// Errors are logged but not rethrown; the caller then gets an empty or partly
				// filled dataset.
				AcceleratorEvent.LogError (EventMessageID.ERR_00083_GetVaultItems_Failed, ex);
			}

			return transactionsDS;
		}


		/// <summary>
		/// Updates all Resolved Items with their SaveSetIDs.
		/// </summary>
		/// <param name="ResolvedItems"></param>
		public void UpdateTransactionIDs(SSIDResolvedTransactions.ResolvedTransactionsDataTable ResolvedItems) 
		{
			// Update runs usp_InsertSaveSetID for each row in the Added state; exceptions are not
			// caught here and reach the caller.
			DataAdapterHelper.SetTimeOut(ref ResolvedSavesetDataAdapter);
			ResolvedSavesetDataAdapter.Update(ResolvedItems);
		}


		/// <summary>
		/// Applies per-department resolution cap.
		/// </summary>
		public void ApplyPerDepartmentCap() 
		{
			ATrace.WriteLine(this, ATraceLevel.High,"Applying per-department cap on sampled messages...");
			try
			{
				// Open is inside the try, so a failed open is logged like a failed procedure and
				// the finally still closes.
				CapSamplessqlCommand.Connection.Open();
				CapSamplessqlCommand.Parameters["@ExcludeTodaysSamples"].Value = AppConfig.ExcludeTodaysMailFromResolution;
				CapSamplessqlCommand.CommandTimeout = CapSamplessqlCommand.Connection.ConnectionTimeout;
				CapSamplessqlCommand.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				AcceleratorEvent.LogError (EventMessageID.ERR_00080_PerDeptCap_Failed, ex);
			}
			finally
			{
				if (CapSamplessqlCommand.Connection != null)
					CapSamplessqlCommand.Connection.Close();

				ATrace.WriteLine(this, ATraceLevel.Medium,"Per-department caps have been applied.");
			}
		}


		/// <summary>
		/// Calls proc that takes resolved items and their calculated offsets and moves 
		/// them from VaultSamples to MappedVaultSamples.
		/// </summary>
		public void MoveResolvedTransactions(bool bGuaranteedSampling) 
		{
			ATrace.WriteLine(this, ATraceLevel.Medium,"Moving resolved transactions...");
			try
			{
				// Exceptions from this lookup are caught below and logged, which also skips the
				// move and the clean-up.
				List<int> cases = GetCasesWithResolvedSamples(bGuaranteedSampling);

				if (cases.Count > 0)
				{
					MoveResolvedItemsCommand.Connection.Open();
					MoveResolvedItemsCommand.CommandTimeout = MoveResolvedItemsCommand.Connection.ConnectionTimeout;
					MoveResolvedItemsCommand.Parameters["@GuaranteedSampling"].Value = bGuaranteedSampling;
					// Up to 500 rows per procedure call; the same number appears in the progress
					// trace.
					MoveResolvedItemsCommand.Parameters["@ChunkSize"].Value = 500;
					
					// iterate through depts that have got resolved samples
					foreach (int caseID in cases)
					{
						bool moreToProcess = false;
						// The high-water ID restarts at 0 for each case.
						long highestIDProcessedInPreviousChunk = 0;
						MoveResolvedItemsCommand.Parameters["@CaseID"].Value = caseID;
						MoveResolvedItemsCommand.Parameters["@VaultSampleIDHigh"].Value = highestIDProcessedInPreviousChunk;
						// Paging loop: @VaultSampleIDHigh is input/output, so the ID returned by
						// one call is already the input of the next. For example, input 0
						// returning 1500 with @MoreToProcess set leads to a second call with 1500
						// as input, repeating until @MoreToProcess comes back false.
						do
						{
							long startIDOfThisChunk = highestIDProcessedInPreviousChunk;
							MoveResolvedItemsCommand.ExecuteNonQuery();
							moreToProcess = Convert.ToBoolean(MoveResolvedItemsCommand.Parameters["@MoreToProcess"].Value);
							highestIDProcessedInPreviousChunk = Convert.ToInt64(MoveResolvedItemsCommand.Parameters["@VaultSampleIDHigh"].Value);
							if (moreToProcess)
							{
								ATrace.WriteLine(this, ATraceLevel.Medium,"Moved {0} {1} sample records (IDs {2}-{3}) in Dept #{4}...", 500, 
									bGuaranteedSampling ? "guaranteed" : "statistical",
									startIDOfThisChunk, highestIDProcessedInPreviousChunk, caseID);
							}
							else
							{
								ATrace.WriteLine(this, ATraceLevel.Medium,"Moved remaining {0} sample records (IDs {1}-{2}) in Dept #{3}.", 
									bGuaranteedSampling ? "guaranteed" : "statistical",
									startIDOfThisChunk, highestIDProcessedInPreviousChunk, caseID);
							}

						} 
						while (moreToProcess);
					}

					// Closed before FinishSamplingAndCleanUp, which opens the same shared
					// connection itself; Open on an already open SqlConnection throws.
					MoveResolvedItemsCommand.Connection.Close();
				}

				// perform final sampling clean-up
				FinishSamplingAndCleanUp(bGuaranteedSampling);
			}
			catch (Exception ex)
			{
				// Errors from the lookup, any case or the clean-up are logged and not rethrown;
				// cases after a failing one are not processed.
				AcceleratorEvent.LogError (EventMessageID.ERR_00091_MoveResolved_Failed, ex);
			}
			finally
			{
				if (MoveResolvedItemsCommand.Connection != null) {
					MoveResolvedItemsCommand.Connection.Close();
				}

				ATrace.WriteLine(this, ATraceLevel.Medium,"Resolved samples have been transferred and are now available.");
			}
		}


		/// <summary>
		/// Performs final SCAN sampling clean up. This routine must be called before ANY STATISTICAL 
		/// sampling begins, otherwise there is a possibility that fresh SCAN samples will be deleted.
		/// </summary>
		/// <returns></returns>
		public void FinishSamplingAndCleanUp(bool bGuaranteedSampling) 
		{
			// Retries only on SQL timeouts (Number -2): five retries, so at most six attempts,
			// after which the timeout propagates. Any other SqlException propagates at once, and
			// non-SQL exceptions are not caught here.
			int cRetries = 0;

			do
			{
				try
				{
					using (SqlCommand command1 = new SqlCommand("usp_FinishSamplingAndCleanUp", sqlConnection1))
					{
						command1.CommandType = CommandType.StoredProcedure;
						command1.CommandTimeout =  command1.Connection.ConnectionTimeout;

						command1.Parameters.AddWithValue("@GuaranteedSampling", bGuaranteedSampling);

						command1.Connection.Open();
						TraceDLCommand.ExecuteNonQuery(command1);
					}

					ATrace.WriteLine(this, ATraceLevel.High,"Temporary sample data cleaned up and last sample data added.");

					// Leaves the endless loop after success; the finally still closes the
					// connection.
					break;
				}
				catch (SqlException sqlEx)
				{
					if (sqlEx.Number == -2 /* timed-out */)
					{
						cRetries = cRetries + 1;
						if (cRetries <= 5) 
						{
							ATrace.WriteLine(this, ATraceLevel.Low,"{0} timed out, retrying.", "FinishSamplingAndCleanUp");
						}
						else
						{
							throw;
						}
					}
					else
					{
						throw;
					}
				}
				finally
				{
					// Closing on every attempt is what lets the next iteration call Open again on
					// the shared connection.
					if (sqlConnection1 != null)
						sqlConnection1.Close();
				}
			} 
			while (true);
		}

		
		/// <summary>
		/// Calls proc that returns list of dpts which depts have got resolved samples 
		/// </summary>
		private List<int> GetCasesWithResolvedSamples(bool bGuaranteedSampling)
		{
			
			// No catch: errors reach MoveResolvedTransactions, and the finally closes the
			// connection so the caller can reopen it.
			List<int> cases = new List<int>(20);
			try
			{
				using (SqlCommand command1 = new SqlCommand("usp_GetResolvedSampleCases", sqlConnection1))
				{
					command1.CommandType = CommandType.StoredProcedure;
					command1.CommandTimeout =  command1.Connection.ConnectionTimeout;

					command1.Parameters.AddWithValue("@GuaranteedSampling", bGuaranteedSampling);

					command1.Connection.Open();
					using (SqlDataReader rdr = (SqlDataReader) TraceDLCommand.ExecuteReader (command1))
					{
						while (rdr.Read())
						{
							cases.Add(Convert.ToInt32(rdr["CaseID"]));
						}
					}
				}

				ATrace.WriteLine(this, ATraceLevel.High,"A total of {0} depts have got resolved transactions.", cases.Count);
			}
			finally
			{
				if (sqlConnection1 != null)
					sqlConnection1.Close();
			}
			return cases;
		}

		/// <summary>
		/// Reads unresolved transactions that are old enough and have been attempted more than 
		/// expiry count.
		/// </summary>
		public void PurgeUnresolvedTransactions() 
		{
			try
			{
				Config appconfiguration = new Config();
				int expiryMaxHours = AppConfig.MaximumAgeOfUnresolvedSamplesHours;
				int expiryMaxAttempts = AppConfig.MaximumResolveAttempts;

				ATrace.WriteLine(this, ATraceLevel.Medium,"Purging unresolved transactions older than {0} hours, attempted more than {1} times...", expiryMaxHours, expiryMaxAttempts);
				// Age and attempt limits come from configuration and are applied by the procedure;
				// errors are logged without rethrow.
				PurgeUnresolvedCommand.Connection.Open();
				PurgeUnresolvedCommand.CommandTimeout = PurgeUnresolvedCommand.Connection.ConnectionTimeout;
				PurgeUnresolvedCommand.Parameters["@ExpiryMaxHours"].Value = expiryMaxHours;
				PurgeUnresolvedCommand.Parameters["@ExpiryMaxAttempts"].Value = expiryMaxAttempts;
				PurgeUnresolvedCommand.Parameters["@ExcludeTodaysSamples"].Value = AppConfig.ExcludeTodaysMailFromResolution;

				PurgeUnresolvedCommand.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				AcceleratorEvent.LogError (EventMessageID.ERR_00086_Purge_Failed, ex);
			}
			finally
			{
				if (PurgeUnresolvedCommand.Connection != null)
					PurgeUnresolvedCommand.Connection.Close();


				ATrace.WriteLine(this, ATraceLevel.Medium,"Any eligible unresolved transactions have been purged from the database.");
			}
		}

		public IndexServerDS GetIndexServerDS()
		{
			IndexServerDS DS = new IndexServerDS();
			try
			{
				// The timeout is read from sqlDataAdapter1's connection, which is the same shared
				// connection.
				sqlDataAdapterIndexServer.SelectCommand.CommandTimeout = sqlDataAdapter1.SelectCommand.Connection.ConnectionTimeout;
				sqlDataAdapterIndexServer.SelectCommand.Parameters["@ReadUncommitted"].Value = AppConfig.IsolationLevelReadUncommitted;
  				
				sqlDataAdapterIndexServer.Fill(DS.IndexServer);
			}
			catch (Exception ex)
			{
				AcceleratorEvent.LogError (EventMessageID.ERR_00085_GetIndexServers_Failed, ex);
				throw ex;
			}
			finally
			{
				if (sqlConnection1 != null)
					sqlConnection1.Close();
			}
			return DS;
		}

		/// <summary>
		/// Pass-through to Config.GetConfigSetting, using a new Config on each call.
		/// </summary>
		public string GetConfigSetting(string RequestedSetting, string DefaultValue)
		{
			Config appconfiguration = new Config();
			return appconfiguration.GetConfigSetting(RequestedSetting, DefaultValue);
		}

		/// <summary>
		/// Logs a new message in background job history
		/// </summary>
		/// <param name="message"></param>
		/// <param name="statusID"></param>
		/// <param name="itemID"></param>
		public void InsertBackgroundJob(string message, int statusID, int itemID)
		{
			// Writes a log-message job row with server ID -1 and the module's customer ID; any
			// exception is dropped without logging, so a failure is invisible to the caller.
			try
			{
				sqlConnection1.Open();
				
				sqlInsertJobCommand.Parameters["@ServerID"].Value = -1;
				sqlInsertJobCommand.Parameters["@CustomerID"].Value = TasksModuleInfo.CustomerID;
				sqlInsertJobCommand.Parameters["@JobTypeID"].Value = JobTypes.LogMessage;
				sqlInsertJobCommand.Parameters["@StatusID"].Value = statusID;
				sqlInsertJobCommand.Parameters["@ItemID"].Value = itemID;
				sqlInsertJobCommand.Parameters["@Message"].Value = message;

				sqlInsertJobCommand.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				string msg = ex.Message;
			}
			finally
			{
				// Runs even when Open failed; closing an already closed SqlConnection does
				// nothing.
				sqlConnection1.Close();
			}
		}

		/// <summary>
		/// Returns the configured exclusion, except on a first pass whose first-pass time is later
		/// than the local sampling time, which includes today's items. For example, first pass
		/// 06:00 with sampling at 05:00 gives false; first pass 05:00 with sampling at 06:00 gives
		/// the configured value.
		/// </summary>
		public bool ExcludeTodaysMailFromResolution(bool bFirstPass)
		{
			if (!bFirstPass)
			{
				// we are not doing first sampling pass - so use value from configuration
				return AppConfig.ExcludeTodaysMailFromResolution;
			}

			// we are doing the first pass; check if JC sampling timeofday (in JC server's time) 
			// is after the first pass time. if the JC sampling time is later than first pass time, 
			// this means that we want to include emails that arrived today
			if (AppConfig.JCFirstPassSamplingTime > AppConfig.JCSamplingTimeLocalTime)
			{
				// sampling time is before first pass time; don't exclude todays mails
				return false;
			}
			else
			{
				// sampling time is after or at first pass time
				return AppConfig.ExcludeTodaysMailFromResolution;
			}
		}

		#endregion

        /// <summary>
        /// Reads the directory's HasHistory flag with a default of false; an undefined value also
        /// yields false, whatever was written to retVal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        // Seems to be the only way to make the method virtual which is needed so that the unit test can stub it.
        protected virtual bool HasHistory(IDirectoryVault dirVault)
        {
            bool retVal = false;
            bool undefined;
            dirVault.GetBooleanValue("HasHistory", out retVal, false, out undefined);
            return undefined ? false : retVal;
        }


	}
}
