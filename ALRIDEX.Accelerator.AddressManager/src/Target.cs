/*
 * Reads and writes target records and their related data (email addresses, case membership,
 * groups, roles, permissions, attributes and several histories) through stored procedures. Every
 * adapter and command declared on this component shares one SqlConnection. Read methods write
 * parameter values onto the adapters' select commands and Fill typed datasets. Those values stay
 * on the fields between calls, so each call overwrites only the parameters it sets. Write methods
 * open the connection, begin one transaction, bind each adapter's commands to it, Update the
 * tables in a fixed order, then commit or roll back. The UpdateDS overloads and
 * UpdateTargetEmailAddresses lock on the Target type, and the read and write paths close
 * sqlConnection1 in a finally block.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.ComponentModel;
using ALRIDEX.Accelerator.Case;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Messages;
using EventMessageID = ALRIDEX.Accelerator.Messages.Resources.EventMessageID;
using ALRIDEX.Accelerator.Configuration;


namespace ALRIDEX.Accelerator.AddressManager {
	/// <summary>
	/// Summary description for Target
	/// </summary> 
	public class Target : System.ComponentModel.Component {
		/// <summary>
		/// Full target adapter: selects with usp_Target_Sel and writes with usp_Target_add,
		/// usp_Target_Upd and usp_Target_Del. Its RowUpdated handler copies the key of an inserted
		/// row back into that row.
		/// </summary>
		private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterTarget;
		/// <summary>
		/// Every command built in InitializeComponent uses this connection. The constructors
		/// replace the connection string read from app settings with TasksModuleInfo.DSN.
		/// </summary>
		private System.Data.SqlClient.SqlConnection sqlConnection1;
		private System.Data.SqlClient.SqlCommand sqlDeleteCommand1;
		private System.Data.SqlClient.SqlCommand sqlInsertCommand1;
		private System.Data.SqlClient.SqlCommand sqlSelectCommand1;
		private System.Data.SqlClient.SqlCommand sqlUpdateCommand1;
		/// <summary>
		/// Email address adapter. It has insert and delete commands but no update command, so it
		/// only handles added and deleted rows.
		/// </summary>
		private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterEmailAddresses;
		private System.Data.SqlClient.SqlCommand sqlCommand5;
		private System.Data.SqlClient.SqlCommand sqlSelectCommand2;
		/// <summary>
		/// Case membership adapter. Its delete procedure takes the original AddressOwnerID and
		/// CaseID together with the current IsException value.
		/// </summary>
		private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterTargetInCase;
		private System.Data.SqlClient.SqlCommand sqlDeleteCommand3;
		private System.Data.SqlClient.SqlCommand sqlInsertCommand3;
		private System.Data.SqlClient.SqlCommand sqlSelectCommand3;
		/// <summary>
		/// Select-only adapter that returns CaseID and AddressOwnerID pairs from
		/// usp_Target_sel_Monitored.
		/// </summary>
		private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterMonitored;
		private System.Data.SqlClient.SqlCommand sqlCommand6;
		/// <summary>
		/// Group membership adapter: usp_Target_AddToGroup and usp_Target_RemoveFromGroup, keyed by
		/// AddressOwnerID and TargetGroupID. It has no update command.
		/// </summary>
		private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterGroup;
		private System.Data.SqlClient.SqlCommand sqlCommand1;
		private System.Data.SqlClient.SqlCommand sqlCommand2;
		private System.Data.SqlClient.SqlCommand sqlCommand3;
		/// <summary>
		/// Select-only adapter for a target's case history rows.
		/// </summary>
		private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterHistory;
		private System.Data.SqlClient.SqlCommand sqlCommand4;
		/// <summary>
		/// Select-only adapter for a target's case permission history.
		/// </summary>
		private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterPermissionHistory;
		private System.Data.SqlClient.SqlCommand sqlSelectCommand4;
		/// <summary>
		/// Role adapter. Its delete procedure is keyed on the original CaseID, AddressOwnerID and
		/// RoleID, and it has no update command.
		/// </summary>
		private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterRole;
		private System.Data.SqlClient.SqlCommand sqlSelectCommand5;
		private System.Data.SqlClient.SqlCommand sqlInsertCommand4;
		private System.Data.SqlClient.SqlCommand sqlDeleteCommand2;
		/// <summary>
		/// Select-only adapter for current permissions, filtered by case, target, permission ID or
		/// case type.
		/// </summary>
		private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterPermission;
		private System.Data.SqlClient.SqlCommand sqlSelectCommand6;
		/// <summary>
		/// Select-only adapter for targets that have or had given permissions in given cases. The
		/// case and permission IDs are sent as text lists.
		/// </summary>
		private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterTargetWithHasOrHadPermissionInCase;
		private System.Data.SqlClient.SqlCommand sqlSelectCommand7;
		/// <summary>
		/// Adds a background job row through usp_Sync_Job_Add. InsertBackgroundJob is the method
		/// that runs it.
		/// </summary>
		private System.Data.SqlClient.SqlCommand sqlEmployeeSyncCommand;
		/// <summary>
		/// Lighter target adapter whose select, usp_Target_Base_Sel, also takes an ActiveOnly flag.
		/// Its insert sends fewer columns than the full target insert.
		/// </summary>
		private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterBaseTarget;
		private System.Data.SqlClient.SqlCommand sqlCommand7;
		private System.Data.SqlClient.SqlCommand sqlCommand8;
		private System.Data.SqlClient.SqlCommand sqlCommand9;
		private System.Data.SqlClient.SqlCommand sqlCommand10;
		/// <summary>
		/// Attribute adapter with select, insert, update and delete. Its select takes only
		/// AddressOwnerID and ReadUncommitted.
		/// </summary>
		private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterTargetAttribute;
		private System.Data.SqlClient.SqlCommand sqlCommand11;
		private System.Data.SqlClient.SqlCommand sqlCommand12;
		private System.Data.SqlClient.SqlCommand sqlCommand13;
		private System.Data.SqlClient.SqlCommand sqlCommand14;
		private System.Data.SqlClient.SqlCommand sqlInsertCommand2;
		/// <summary>
		/// The three history adapters declared here serve the email-update history tables that
		/// GetDS fills. Each select takes only AddressOwnerID and ReadUncommitted.
		/// </summary>
		private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterAddressHistory;
		private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterTargetAttributeHistory;
		private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterGroupMembershipHistory;
		private System.Data.SqlClient.SqlCommand sqlAddressHistorySelectCommand;
		private System.Data.SqlClient.SqlCommand sqlTargetAttributeHistorySelectCommand;
		private System.Data.SqlClient.SqlCommand sqlGroupMembershipHistorySelectCommand;
		#region constructor
		/// <summary>
		/// Creates the component and adds it to the given container.
		/// </summary>
		public Target(System.ComponentModel.IContainer container)
		{
			// The component is added to the container before its members are built, so the
			// container holds it for disposal.
			container.Add(this);
			InitializeComponent();
			// Overrides the connection string that InitializeComponent read from the DSN app
			// setting.
			sqlConnection1.ConnectionString = TasksModuleInfo.DSN;
		}

		/// <summary>
		/// Creates the component.
		/// </summary>
		public Target()
		{
			// Same as the container constructor, minus the container registration.
			InitializeComponent();
			sqlConnection1.ConnectionString = TasksModuleInfo.DSN;
		}
		#endregion
		#region ComponentDesigner constructor generation

		/// <summary>
		/// Required method for designer support; do not modify its contents with the code editor.
		///</summary>
		private void InitializeComponent()
		{
			
			System.Configuration.AppSettingsReader configurationAppSettings = new System.Configuration.AppSettingsReader();
			this.sqlDataAdapterTarget = new System.Data.SqlClient.SqlDataAdapter();
			this.sqlDeleteCommand1 = new System.Data.SqlClient.SqlCommand();
			this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
			this.sqlInsertCommand1 = new System.Data.SqlClient.SqlCommand();
			this.sqlSelectCommand1 = new System.Data.SqlClient.SqlCommand();
			this.sqlUpdateCommand1 = new System.Data.SqlClient.SqlCommand();
			this.sqlDataAdapterEmailAddresses = new System.Data.SqlClient.SqlDataAdapter();
			this.sqlCommand5 = new System.Data.SqlClient.SqlCommand();
			this.sqlInsertCommand2 = new System.Data.SqlClient.SqlCommand();
			this.sqlSelectCommand2 = new System.Data.SqlClient.SqlCommand();
			this.sqlDataAdapterTargetInCase = new System.Data.SqlClient.SqlDataAdapter();
			this.sqlDeleteCommand3 = new System.Data.SqlClient.SqlCommand();
			this.sqlInsertCommand3 = new System.Data.SqlClient.SqlCommand();
			this.sqlSelectCommand3 = new System.Data.SqlClient.SqlCommand();
			this.sqlDataAdapterMonitored = new System.Data.SqlClient.SqlDataAdapter();
			this.sqlCommand6 = new System.Data.SqlClient.SqlCommand();
			this.sqlDataAdapterGroup = new System.Data.SqlClient.SqlDataAdapter();
			this.sqlCommand1 = new System.Data.SqlClient.SqlCommand();
			this.sqlCommand2 = new System.Data.SqlClient.SqlCommand();
			this.sqlCommand3 = new System.Data.SqlClient.SqlCommand();
			this.sqlDataAdapterHistory = new System.Data.SqlClient.SqlDataAdapter();
			this.sqlCommand4 = new System.Data.SqlClient.SqlCommand();
			this.sqlDataAdapterPermissionHistory = new System.Data.SqlClient.SqlDataAdapter();
			this.sqlSelectCommand4 = new System.Data.SqlClient.SqlCommand();
			this.sqlDataAdapterRole = new System.Data.SqlClient.SqlDataAdapter();
			this.sqlDeleteCommand2 = new System.Data.SqlClient.SqlCommand();
			this.sqlInsertCommand4 = new System.Data.SqlClient.SqlCommand();
			this.sqlSelectCommand5 = new System.Data.SqlClient.SqlCommand();
			this.sqlDataAdapterPermission = new System.Data.SqlClient.SqlDataAdapter();
			this.sqlSelectCommand6 = new System.Data.SqlClient.SqlCommand();
			this.sqlDataAdapterTargetWithHasOrHadPermissionInCase = new System.Data.SqlClient.SqlDataAdapter();
			this.sqlSelectCommand7 = new System.Data.SqlClient.SqlCommand();
			this.sqlEmployeeSyncCommand = new System.Data.SqlClient.SqlCommand();
			this.sqlDataAdapterBaseTarget = new System.Data.SqlClient.SqlDataAdapter();
			this.sqlCommand7 = new System.Data.SqlClient.SqlCommand();
			this.sqlCommand8 = new System.Data.SqlClient.SqlCommand();
			this.sqlCommand9 = new System.Data.SqlClient.SqlCommand();
			this.sqlCommand10 = new System.Data.SqlClient.SqlCommand();
			this.sqlDataAdapterTargetAttribute = new System.Data.SqlClient.SqlDataAdapter();
			this.sqlCommand11 = new System.Data.SqlClient.SqlCommand();
			this.sqlCommand12 = new System.Data.SqlClient.SqlCommand();
			this.sqlCommand13 = new System.Data.SqlClient.SqlCommand();
			this.sqlCommand14 = new System.Data.SqlClient.SqlCommand();
			this.sqlAddressHistorySelectCommand = new System.Data.SqlClient.SqlCommand();
			this.sqlDataAdapterAddressHistory = new System.Data.SqlClient.SqlDataAdapter();
			this.sqlTargetAttributeHistorySelectCommand = new System.Data.SqlClient.SqlCommand();
			this.sqlDataAdapterTargetAttributeHistory = new System.Data.SqlClient.SqlDataAdapter();
			this.sqlGroupMembershipHistorySelectCommand = new System.Data.SqlClient.SqlCommand();
			this.sqlDataAdapterGroupMembershipHistory = new System.Data.SqlClient.SqlDataAdapter();
			// 
			// sqlDataAdapterTarget
			// 
			this.sqlDataAdapterTarget.DeleteCommand = this.sqlDeleteCommand1;
			this.sqlDataAdapterTarget.InsertCommand = this.sqlInsertCommand1;
			this.sqlDataAdapterTarget.SelectCommand = this.sqlSelectCommand1;
			this.sqlDataAdapterTarget.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                           new System.Data.Common.DataTableMapping("Table", "tblAddressUser", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("AddressOwnerID", "AddressOwnerID"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("FirstName", "FirstName"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("Surname", "Surname"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("MiddleName", "MiddleName"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("DisplayName", "DisplayName"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("StartDate", "StartDate"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("EndDate", "EndDate"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("Department", "Department"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("Title", "Title"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("EmployeeID", "EmployeeID"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("MonitorStatusID", "MonitorStatusID"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("MonitoredStatus", "MonitoredStatus"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("TypeID", "TypeID"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("Type", "Type"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("ADSync", "ADSync"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("LDAP_Path", "LDAP_Path"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("PrincipalID", "PrincipalID"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("SID", "SID"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("PrincipalName", "PrincipalName"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("PrincipalLogin", "PrincipalLogin"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("Attribute1", "Attribute1"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("Attribute2", "Attribute2"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("Attribute3", "Attribute3"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("Attribute4", "Attribute4"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("Attribute5", "Attribute5"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("Attribute6", "Attribute6"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("Attribute7", "Attribute7"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("Attribute8", "Attribute8"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("Attribute9", "Attribute9"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("Attribute10", "Attribute10"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("Attribute11", "Attribute11"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("Attribute12", "Attribute12"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("Attribute13", "Attribute13"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("Attribute14", "Attribute14"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("Attribute15", "Attribute15"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("LastSynchDateBeforeDeactivateDetected", "LastSynchDateBeforeDeactivateDetected"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("Deactivated", "Deactivated"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("RowVersion", "RowVersion"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("NumSynchOfDeactivatedAccount", "NumSynchOfDeactivatedAccount"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("UserType", "UserType"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("FullName", "FullName"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("SyncDate", "SyncDate"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("SyncError", "SyncError"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("HistStartDate", "HistStartDate"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("HistEndDate", "HistEndDate"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("AddedBy", "AddedBy"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("RemovedBy", "RemovedBy"),
                                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("DominoCertificate", "DominoCertificate")})});
			this.sqlDataAdapterTarget.UpdateCommand = this.sqlUpdateCommand1;
			this.sqlDataAdapterTarget.RowUpdated += new System.Data.SqlClient.SqlRowUpdatedEventHandler(this.sqlDataAdapterTarget_RowUpdated);
			// 
			// sqlDeleteCommand1
			// 
			this.sqlDeleteCommand1.CommandText = "[usp_Target_Del]";
			this.sqlDeleteCommand1.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlDeleteCommand1.Connection = this.sqlConnection1;
			this.sqlDeleteCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                    new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@AddressOwnerID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "AddressOwnerID", System.Data.DataRowVersion.Original, null)});
			// 
			// sqlConnection1
			// 
			this.sqlConnection1.ConnectionString = ((string)(configurationAppSettings.GetValue("DSN", typeof(string))));
			this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
			// 
			// sqlInsertCommand1
			// 
			this.sqlInsertCommand1.CommandText = "[usp_Target_add]";
			this.sqlInsertCommand1.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlInsertCommand1.Connection = this.sqlConnection1;
			this.sqlInsertCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                    new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(10)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@FirstName", System.Data.SqlDbType.NVarChar, 100, "FirstName"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Surname", System.Data.SqlDbType.NVarChar, 100, "Surname"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@StartDate", System.Data.SqlDbType.DateTime, 8, "StartDate"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@EndDate", System.Data.SqlDbType.DateTime, 8, "EndDate"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@MonitorStatusID", System.Data.SqlDbType.Int, 4, "MonitorStatusID"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@MiddleName", System.Data.SqlDbType.NVarChar, 20, "MiddleName"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Department", System.Data.SqlDbType.NVarChar, 100, "Department"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Title", System.Data.SqlDbType.NVarChar, 50, "Title"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@DisplayName", System.Data.SqlDbType.NVarChar, 100, "DisplayName"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@EmployeeID", System.Data.SqlDbType.NVarChar, 50, "EmployeeID"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@TypeID", System.Data.SqlDbType.Int, 4, "TypeID"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@ADSync", System.Data.SqlDbType.Bit, 1, "ADSync"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@LDAP_Path", System.Data.SqlDbType.NVarChar, 1000, "LDAP_Path"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@SyncDate", System.Data.SqlDbType.DateTime, 8, "SyncDate"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@SyncError", System.Data.SqlDbType.NVarChar, 250, "SyncError"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@SID", System.Data.SqlDbType.NVarChar, 100, "SID"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@UserType", System.Data.SqlDbType.NVarChar, 100, "UserType"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@PrincipalLogin", System.Data.SqlDbType.NVarChar, 100, "PrincipalLogin"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@PrincipalID", System.Data.SqlDbType.Int, 4, "PrincipalID"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@LotusUserID", System.Data.SqlDbType.NVarChar, 255, "LotusUserID"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@LotusSync", System.Data.SqlDbType.Bit, 1, "LotusSync"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@LotusSyncDate", System.Data.SqlDbType.DateTime, 8, "LotusSyncDate"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@LotusSyncError", System.Data.SqlDbType.NVarChar, 250, "LotusSyncError"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@LotusLDAPPath", System.Data.SqlDbType.NVarChar, 1000, "LotusLDAPPath"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@LotusLDAPServer", System.Data.SqlDbType.NVarChar, 250, "LotusLDAPServer"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@LastSynchDateBeforeDeactivateDetected", System.Data.SqlDbType.DateTime, 8, "LastSynchDateBeforeDeactivateDetected"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Deactivated", System.Data.SqlDbType.Bit, 1, "Deactivated"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@NumSynchOfDeactivatedAccount", System.Data.SqlDbType.Int, 4, "NumSynchOfDeactivatedAccount"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@HistStartDate", System.Data.SqlDbType.DateTime, 8, "HistStartDate"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@ClientPrincipalID", System.Data.SqlDbType.Int, 4),
                                                                                                    new System.Data.SqlClient.SqlParameter("@DominoCertificate", System.Data.SqlDbType.NVarChar, 100, "DominoCertificate")});
			this.sqlInsertCommand1.UpdatedRowSource = System.Data.UpdateRowSource.FirstReturnedRecord;
			// 
			// sqlSelectCommand1
			// 
			this.sqlSelectCommand1.CommandText = "[usp_Target_Sel]";
			this.sqlSelectCommand1.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlSelectCommand1.Connection = this.sqlConnection1;
			this.sqlSelectCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                    new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@AddressOwnerID", System.Data.SqlDbType.Int, 4),
                                                                                                    new System.Data.SqlClient.SqlParameter("@CaseType", System.Data.SqlDbType.Int, 4),
                                                                                                    new System.Data.SqlClient.SqlParameter("@CaseID", System.Data.SqlDbType.Int, 4),
                                                                                                    new System.Data.SqlClient.SqlParameter("@RowVersion", System.Data.SqlDbType.BigInt, 8),
                                                                                                    new System.Data.SqlClient.SqlParameter("@ReadUncommitted", System.Data.SqlDbType.Bit, 1)});
			// 
			// sqlUpdateCommand1
			// 
			this.sqlUpdateCommand1.CommandText = "[usp_Target_Upd]";
			this.sqlUpdateCommand1.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlUpdateCommand1.Connection = this.sqlConnection1;
			this.sqlUpdateCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                    new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@AddressOwnerID", System.Data.SqlDbType.Int, 4, "AddressOwnerID"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@FirstName", System.Data.SqlDbType.NVarChar, 100, "FirstName"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Surname", System.Data.SqlDbType.NVarChar, 100, "Surname"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@StartDate", System.Data.SqlDbType.DateTime, 8, "StartDate"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@EndDate", System.Data.SqlDbType.DateTime, 8, "EndDate"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@MonitorStatusID", System.Data.SqlDbType.Int, 4, "MonitorStatusID"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@DisplayName", System.Data.SqlDbType.NVarChar, 100, "DisplayName"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@MiddleName", System.Data.SqlDbType.NVarChar, 20, "MiddleName"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Department", System.Data.SqlDbType.NVarChar, 100, "Department"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Title", System.Data.SqlDbType.NVarChar, 50, "Title"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@EmployeeID", System.Data.SqlDbType.NVarChar, 50, "EmployeeID"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@TypeID", System.Data.SqlDbType.Int, 4, "TypeID"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@ADSync", System.Data.SqlDbType.Bit, 1, "ADSync"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@LDAP_Path", System.Data.SqlDbType.NVarChar, 1000, "LDAP_Path"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@SyncDate", System.Data.SqlDbType.DateTime, 8, "SyncDate"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@SyncError", System.Data.SqlDbType.NVarChar, 250, "SyncError"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@SID", System.Data.SqlDbType.NVarChar, 100, "SID"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@UserType", System.Data.SqlDbType.NVarChar, 100, "UserType"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@PrincipalLogin", System.Data.SqlDbType.NVarChar, 100, "PrincipalLogin"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@PrincipalID", System.Data.SqlDbType.Int, 4, "PrincipalID"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@LotusUserID", System.Data.SqlDbType.NVarChar, 255, "LotusUserID"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@LotusSync", System.Data.SqlDbType.Bit, 1, "LotusSync"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@LotusSyncDate", System.Data.SqlDbType.DateTime, 8, "LotusSyncDate"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@LotusSyncError", System.Data.SqlDbType.NVarChar, 250, "LotusSyncError"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@LotusLDAPPath", System.Data.SqlDbType.NVarChar, 1000, "LotusLDAPPath"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@LotusLDAPServer", System.Data.SqlDbType.NVarChar, 250, "LotusLDAPServer"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@LastSynchDateBeforeDeactivateDetected", System.Data.SqlDbType.DateTime, 8, "LastSynchDateBeforeDeactivateDetected"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Deactivated", System.Data.SqlDbType.Bit, 1, "Deactivated"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@NumSynchOfDeactivatedAccount", System.Data.SqlDbType.Int, 4, "NumSynchOfDeactivatedAccount"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@HistStartDate", System.Data.SqlDbType.DateTime, 8, "HistStartDate"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@ClientPrincipalID", System.Data.SqlDbType.Int, 4),
                                                                                                    new System.Data.SqlClient.SqlParameter("@DominoCertificate", System.Data.SqlDbType.NVarChar, 100, "DominoCertificate")});
			this.sqlUpdateCommand1.UpdatedRowSource = System.Data.UpdateRowSource.FirstReturnedRecord;
			// 
			// sqlDataAdapterEmailAddresses
			// 
			this.sqlDataAdapterEmailAddresses.DeleteCommand = this.sqlCommand5;
			this.sqlDataAdapterEmailAddresses.InsertCommand = this.sqlInsertCommand2;
			this.sqlDataAdapterEmailAddresses.SelectCommand = this.sqlSelectCommand2;
			this.sqlDataAdapterEmailAddresses.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                                   new System.Data.Common.DataTableMapping("Table", "EmailAddress", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("AddressID", "AddressID"),
                                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("AddressTypeID", "AddressTypeID"),
                                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("Address", "Address"),
                                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("AddressOwnerID", "AddressOwnerID"),
                                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("Name", "Name")}),
                                                                                                                   new System.Data.Common.DataTableMapping("Table1", "Table1", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("AddressID", "AddressID"),
                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("AddressTypeID", "AddressTypeID"),
                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("Address", "Address"),
                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("AddressOwnerID", "AddressOwnerID"),
                                                                                                                                                                                             new System.Data.Common.DataColumnMapping("Name", "Name")})});
			// 
			// sqlCommand5
			// 
			this.sqlCommand5.CommandText = "usp_Target_EmailAddresses_Del";
			this.sqlCommand5.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlCommand5.Connection = this.sqlConnection1;
			this.sqlCommand5.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                              new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                              new System.Data.SqlClient.SqlParameter("@AddressID", System.Data.SqlDbType.Int, 4, "AddressID"),
                                                                                              new System.Data.SqlClient.SqlParameter("@ClientPrincipalID", System.Data.SqlDbType.Int, 4)});
			// 
			// sqlInsertCommand2
			// 
			this.sqlInsertCommand2.CommandText = "[usp_Target_EmailAddresses_Add]";
			this.sqlInsertCommand2.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlInsertCommand2.Connection = this.sqlConnection1;
			this.sqlInsertCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                    new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@AddressOwnerID", System.Data.SqlDbType.Int, 4, "AddressOwnerID"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@AddressTypeID", System.Data.SqlDbType.SmallInt, 2, "AddressTypeID"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@Address", System.Data.SqlDbType.NVarChar, 512, "Address"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@HistStartDate", System.Data.SqlDbType.DateTime, 8, "HistStartDate"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@ClientPrincipalID", System.Data.SqlDbType.Int, 4),
                                                                                                    new System.Data.SqlClient.SqlParameter("@FirstSync", System.Data.SqlDbType.Bit, 1),
                                                                                                    new System.Data.SqlClient.SqlParameter("@FromSync", System.Data.SqlDbType.Bit, 1),
                                                                                                    new System.Data.SqlClient.SqlParameter("@PerformSelect", System.Data.SqlDbType.Bit, 1)});
			this.sqlInsertCommand2.UpdatedRowSource = System.Data.UpdateRowSource.FirstReturnedRecord;
			// 
			// sqlSelectCommand2
			// 
			this.sqlSelectCommand2.CommandText = "[usp_Target_EmailAddresses_Sel]";
			this.sqlSelectCommand2.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlSelectCommand2.Connection = this.sqlConnection1;
			this.sqlSelectCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                    new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@AddressOwnerID", System.Data.SqlDbType.Int, 4),
                                                                                                    new System.Data.SqlClient.SqlParameter("@AddressTypeID", System.Data.SqlDbType.Int, 4),
                                                                                                    new System.Data.SqlClient.SqlParameter("@AddressID", System.Data.SqlDbType.Int, 4),
                                                                                                    new System.Data.SqlClient.SqlParameter("@CaseType", System.Data.SqlDbType.Int, 4),
                                                                                                    new System.Data.SqlClient.SqlParameter("@CaseID", System.Data.SqlDbType.Int, 4),
                                                                                                    new System.Data.SqlClient.SqlParameter("@TargetGroupIDs", System.Data.SqlDbType.NText),
                                                                                                    new System.Data.SqlClient.SqlParameter("@AddressIDList", System.Data.SqlDbType.NText),
                                                                                                    new System.Data.SqlClient.SqlParameter("@ReadUncommitted", System.Data.SqlDbType.Bit, 1)});
			// 
			// sqlDataAdapterTargetInCase
			// 
			this.sqlDataAdapterTargetInCase.DeleteCommand = this.sqlDeleteCommand3;
			this.sqlDataAdapterTargetInCase.InsertCommand = this.sqlInsertCommand3;
			this.sqlDataAdapterTargetInCase.SelectCommand = this.sqlSelectCommand3;
			this.sqlDataAdapterTargetInCase.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                               new System.Data.Common.DataTableMapping("Table", "Monitored", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                                new System.Data.Common.DataColumnMapping("AddressOwnerID", "AddressOwnerID"),
                                                                                                                                                                                                new System.Data.Common.DataColumnMapping("PercentageReviewExchInternal", "PercentageReviewExchInternal"),
                                                                                                                                                                                                new System.Data.Common.DataColumnMapping("PercentageReviewExchExtIn", "PercentageReviewExchExtIn"),
                                                                                                                                                                                                new System.Data.Common.DataColumnMapping("PercentageReviewExchExtOut", "PercentageReviewExchExtOut"),
                                                                                                                                                                                                new System.Data.Common.DataColumnMapping("PercentageReviewIM", "PercentageReviewIM"),
                                                                                                                                                                                                new System.Data.Common.DataColumnMapping("PercentageReviewBloomberg", "PercentageReviewBloomberg"),
                                                                                                                                                                                                new System.Data.Common.DataColumnMapping("DisableCapping", "DisableCapping"),
                                                                                                                                                                                                new System.Data.Common.DataColumnMapping("IsException", "IsException"),
                                                                                                                                                                                                new System.Data.Common.DataColumnMapping("CaseID", "CaseID"),
                                                                                                                                                                                                new System.Data.Common.DataColumnMapping("PercentageReviewFaxInternal", "PercentageReviewFaxInternal"),
                                                                                                                                                                                                new System.Data.Common.DataColumnMapping("PercentageReviewFaxExtIn", "PercentageReviewFaxExtIn"),
                                                                                                                                                                                                new System.Data.Common.DataColumnMapping("PercentageReviewFaxExtOut", "PercentageReviewFaxExtOut"),
                                                                                                                                                                                                new System.Data.Common.DataColumnMapping("PercentageReviewLotusInternal", "PercentageReviewLotusInternal"),
                                                                                                                                                                                                new System.Data.Common.DataColumnMapping("PercentageReviewLotusExtIn", "PercentageReviewLotusExtIn"),
                                                                                                                                                                                                new System.Data.Common.DataColumnMapping("PercentageReviewLotusExtOut", "PercentageReviewLotusExtOut")})});
			this.sqlDataAdapterTargetInCase.UpdateCommand = this.sqlInsertCommand3;
			// 
			// sqlDeleteCommand3
			// 
			this.sqlDeleteCommand3.CommandText = "[usp_Target_RemoveFromCase]";
			this.sqlDeleteCommand3.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlDeleteCommand3.Connection = this.sqlConnection1;
			this.sqlDeleteCommand3.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                    new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@AddressOwnerID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "AddressOwnerID", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@IsException", System.Data.SqlDbType.Bit, 1, "IsException"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@CaseID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "CaseID", System.Data.DataRowVersion.Original, null)});
			this.sqlDeleteCommand3.UpdatedRowSource = System.Data.UpdateRowSource.None;
			// 
			// sqlInsertCommand3
			// 
			this.sqlInsertCommand3.CommandText = "[usp_Target_AddToCase]";
			this.sqlInsertCommand3.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlInsertCommand3.Connection = this.sqlConnection1;
			this.sqlInsertCommand3.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                    new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@PercentageReviewExchInternal", System.Data.SqlDbType.Float, 8, "PercentageReviewExchInternal"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@PercentageReviewExchExtIn", System.Data.SqlDbType.Float, 8, "PercentageReviewExchExtIn"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@PercentageReviewExchExtOut", System.Data.SqlDbType.Float, 8, "PercentageReviewExchExtOut"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@PercentageReviewIM", System.Data.SqlDbType.Float, 8, "PercentageReviewIM"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@PercentageReviewBloomberg", System.Data.SqlDbType.Float, 8, "PercentageReviewBloomberg"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@PercentageReviewFaxInternal", System.Data.SqlDbType.Float, 8, "PercentageReviewFaxInternal"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@PercentageReviewFaxExtIn", System.Data.SqlDbType.Float, 8, "PercentageReviewFaxExtIn"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@PercentageReviewFaxExtOut", System.Data.SqlDbType.Float, 8, "PercentageReviewFaxExtOut"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@PercentageReviewLotusInternal", System.Data.SqlDbType.Float, 8, "PercentageReviewLotusInternal"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@PercentageReviewLotusExtIn", System.Data.SqlDbType.Float, 8, "PercentageReviewLotusExtIn"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@PercentageReviewLotusExtOut", System.Data.SqlDbType.Float, 8, "PercentageReviewLotusExtOut"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@AddressOwnerID", System.Data.SqlDbType.Int, 4, "AddressOwnerID"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@DisableCapping", System.Data.SqlDbType.Bit, 1, "DisableCapping"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@IsException", System.Data.SqlDbType.Bit, 1, "IsException"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@ReviewerID", System.Data.SqlDbType.Int, 4, "ReviewerID"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@CaseID", System.Data.SqlDbType.Int, 4, "CaseID"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@ExceptionReviewersXML", System.Data.SqlDbType.NText)});
			this.sqlInsertCommand3.UpdatedRowSource = System.Data.UpdateRowSource.None;
			// 
			// sqlSelectCommand3
			// 
			this.sqlSelectCommand3.CommandText = "[usp_Target_Sel_InCase]";
			this.sqlSelectCommand3.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlSelectCommand3.Connection = this.sqlConnection1;
			this.sqlSelectCommand3.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                    new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@AddressOwnerID", System.Data.SqlDbType.Int, 4),
                                                                                                    new System.Data.SqlClient.SqlParameter("@CaseType", System.Data.SqlDbType.Int, 4),
                                                                                                    new System.Data.SqlClient.SqlParameter("@CaseID", System.Data.SqlDbType.Int, 4),
                                                                                                    new System.Data.SqlClient.SqlParameter("@IncludePercentages", System.Data.SqlDbType.Bit, 1),
                                                                                                    new System.Data.SqlClient.SqlParameter("@ReadUncommitted", System.Data.SqlDbType.Bit, 1)});
			// 
			// sqlDataAdapterMonitored
			// 
			this.sqlDataAdapterMonitored.SelectCommand = this.sqlCommand6;
			this.sqlDataAdapterMonitored.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                              new System.Data.Common.DataTableMapping("Table", "Monitored", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                               new System.Data.Common.DataColumnMapping("CaseID", "CaseID"),
                                                                                                                                                                                               new System.Data.Common.DataColumnMapping("AddressOwnerID", "AddressOwnerID")}),
                                                                                                              new System.Data.Common.DataTableMapping("Table1", "Table1", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                           new System.Data.Common.DataColumnMapping("CaseID", "CaseID"),
                                                                                                                                                                                           new System.Data.Common.DataColumnMapping("AddressOwnerID", "AddressOwnerID")})});
			// 
			// sqlCommand6
			// 
			this.sqlCommand6.CommandText = "[usp_Target_sel_Monitored]";
			this.sqlCommand6.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlCommand6.Connection = this.sqlConnection1;
			this.sqlCommand6.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                              new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                              new System.Data.SqlClient.SqlParameter("@AddressOwnerID", System.Data.SqlDbType.Int, 4),
                                                                                              new System.Data.SqlClient.SqlParameter("@CaseType", System.Data.SqlDbType.Int, 4),
                                                                                              new System.Data.SqlClient.SqlParameter("@CaseID", System.Data.SqlDbType.Int, 4),
                                                                                              new System.Data.SqlClient.SqlParameter("@ReadUncommitted", System.Data.SqlDbType.Bit, 1)});
			// 
			// sqlDataAdapterGroup
			// 
			this.sqlDataAdapterGroup.DeleteCommand = this.sqlCommand1;
			this.sqlDataAdapterGroup.InsertCommand = this.sqlCommand2;
			this.sqlDataAdapterGroup.SelectCommand = this.sqlCommand3;
			this.sqlDataAdapterGroup.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                          new System.Data.Common.DataTableMapping("Table", "TargetInCase", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                           new System.Data.Common.DataColumnMapping("AddressOwnerID", "AddressOwnerID"),
                                                                                                                                                                                           new System.Data.Common.DataColumnMapping("CaseID", "CaseID")}),
                                                                                                          new System.Data.Common.DataTableMapping("Table1", "Table1", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                       new System.Data.Common.DataColumnMapping("AddressOwnerID", "AddressOwnerID"),
                                                                                                                                                                                       new System.Data.Common.DataColumnMapping("CaseID", "CaseID")})});
			// 
			// sqlCommand1
			// 
			this.sqlCommand1.CommandText = "[usp_Target_RemoveFromGroup]";
			this.sqlCommand1.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlCommand1.Connection = this.sqlConnection1;
			this.sqlCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                              new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                              new System.Data.SqlClient.SqlParameter("@AddressOwnerID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "AddressOwnerID", System.Data.DataRowVersion.Original, null),
                                                                                              new System.Data.SqlClient.SqlParameter("@TargetGroupID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "TargetGroupID", System.Data.DataRowVersion.Original, null),
                                                                                              new System.Data.SqlClient.SqlParameter("@ClientPrincipalID", System.Data.SqlDbType.Int, 4)});
			// 
			// sqlCommand2
			// 
			this.sqlCommand2.CommandText = "[usp_Target_AddToGroup]";
			this.sqlCommand2.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlCommand2.Connection = this.sqlConnection1;
			this.sqlCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                              new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                              new System.Data.SqlClient.SqlParameter("@AddressOwnerID", System.Data.SqlDbType.Int, 4, "AddressOwnerID"),
                                                                                              new System.Data.SqlClient.SqlParameter("@TargetGroupID", System.Data.SqlDbType.Int, 4, "TargetGroupID"),
                                                                                              new System.Data.SqlClient.SqlParameter("@ClientPrincipalID", System.Data.SqlDbType.Int, 4)});
			this.sqlCommand2.UpdatedRowSource = System.Data.UpdateRowSource.FirstReturnedRecord;
			// 
			// sqlCommand3
			// 
			this.sqlCommand3.CommandText = "[usp_Target_Sel_InGroup]";
			this.sqlCommand3.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlCommand3.Connection = this.sqlConnection1;
			this.sqlCommand3.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                              new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                              new System.Data.SqlClient.SqlParameter("@AddressOwnerID", System.Data.SqlDbType.Int, 4),
                                                                                              new System.Data.SqlClient.SqlParameter("@CaseType", System.Data.SqlDbType.Int, 4),
                                                                                              new System.Data.SqlClient.SqlParameter("@CaseID", System.Data.SqlDbType.Int, 4),
                                                                                              new System.Data.SqlClient.SqlParameter("@ReadUncommitted", System.Data.SqlDbType.Bit, 1)});
			this.sqlCommand3.UpdatedRowSource = System.Data.UpdateRowSource.FirstReturnedRecord;
			// 
			// sqlDataAdapterHistory
			// 
			this.sqlDataAdapterHistory.SelectCommand = this.sqlCommand4;
			this.sqlDataAdapterHistory.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                        new System.Data.Common.DataTableMapping("Table", "History", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("CaseID", "CaseID"),
                                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("Department", "Department"),
                                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("AddressOwnerID", "AddressOwnerID"),
                                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("Employee", "Employee"),
                                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("StartDate", "StartDate"),
                                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("EndDate", "EndDate")})});
			// 
			// sqlCommand4
			// 
			this.sqlCommand4.CommandText = "[usp_Target_CaseHistory_sel]";
			this.sqlCommand4.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlCommand4.Connection = this.sqlConnection1;
			this.sqlCommand4.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                              new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                              new System.Data.SqlClient.SqlParameter("@AddressOwnerID", System.Data.SqlDbType.Int, 4),
                                                                                              new System.Data.SqlClient.SqlParameter("@CaseID", System.Data.SqlDbType.Int, 4),
                                                                                              new System.Data.SqlClient.SqlParameter("@CaseType", System.Data.SqlDbType.Int, 4),
                                                                                              new System.Data.SqlClient.SqlParameter("@ReadUncommitted", System.Data.SqlDbType.Bit, 1)});
			// 
			// sqlDataAdapterPermissionHistory
			// 
			this.sqlDataAdapterPermissionHistory.SelectCommand = this.sqlSelectCommand4;
			this.sqlDataAdapterPermissionHistory.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                               new System.Data.Common.DataTableMapping("Table", "PermissionHistory", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("HistCasePermissionID", "HistCasePermissionID"),
                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("CaseID", "CaseID"),
                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("PrincipalID", "PrincipalID"),
                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("PermissionID", "PermissionID"),
                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("StartDate", "StartDate"),
                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("EndDate", "EndDate"),
                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("IsException", "IsException"),
                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("AddressOwnerID", "AddressOwnerID"),
                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("Description", "Description"),
                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("Name", "Name")})});
			// 
			// sqlSelectCommand4
			// 
			this.sqlSelectCommand4.CommandText = "[usp_Target_PermissionHistory_sel]";
			this.sqlSelectCommand4.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlSelectCommand4.Connection = this.sqlConnection1;
			this.sqlSelectCommand4.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                    new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@AddressOwnerID", System.Data.SqlDbType.Int, 4),
                                                                                                    new System.Data.SqlClient.SqlParameter("@CaseID", System.Data.SqlDbType.Int, 4),
                                                                                                    new System.Data.SqlClient.SqlParameter("@CaseType", System.Data.SqlDbType.Int, 4),
                                                                                                    new System.Data.SqlClient.SqlParameter("@ReadUncommitted", System.Data.SqlDbType.Bit, 1)});
			// 
			// sqlDataAdapterRole
			// 
			this.sqlDataAdapterRole.DeleteCommand = this.sqlDeleteCommand2;
			this.sqlDataAdapterRole.InsertCommand = this.sqlInsertCommand4;
			this.sqlDataAdapterRole.SelectCommand = this.sqlSelectCommand5;
			this.sqlDataAdapterRole.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                        new System.Data.Common.DataTableMapping("Table", "Role", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                                new System.Data.Common.DataColumnMapping("RoleID", "RoleID"),
                                                                                                                                                                                                new System.Data.Common.DataColumnMapping("CaseID", "CaseID"),
                                                                                                                                                                                                new System.Data.Common.DataColumnMapping("AddressOwnerID", "AddressOwnerID"),
                                                                                                                                                                                                new System.Data.Common.DataColumnMapping("ProxyForID", "ProxyForID"),
                                                                                                                                                                                                new System.Data.Common.DataColumnMapping("GroupProxyForID", "GroupProxyForID")})});
			// 
			// sqlDeleteCommand2
			// 
			this.sqlDeleteCommand2.CommandText = "[usp_Target_Role_Del]";
			this.sqlDeleteCommand2.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlDeleteCommand2.Connection = this.sqlConnection1;
			this.sqlDeleteCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                    new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@CaseID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "CaseID", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@AddressOwnerID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "AddressOwnerID", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@RoleID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "RoleID", System.Data.DataRowVersion.Original, null)});
			// 
			// sqlInsertCommand4
			// 
			this.sqlInsertCommand4.CommandText = "[usp_Target_Role_Add]";
			this.sqlInsertCommand4.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlInsertCommand4.Connection = this.sqlConnection1;
			this.sqlInsertCommand4.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                    new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@CaseID", System.Data.SqlDbType.Int, 4, "CaseID"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@AddressOwnerID", System.Data.SqlDbType.Int, 4, "AddressOwnerID"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@RoleID", System.Data.SqlDbType.Int, 4, "RoleID"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@PerformSelect", System.Data.SqlDbType.Bit, 1)});
			// 
			// sqlSelectCommand5
			// 
			this.sqlSelectCommand5.CommandText = "[usp_Target_Role_Sel]";
			this.sqlSelectCommand5.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlSelectCommand5.Connection = this.sqlConnection1;
			this.sqlSelectCommand5.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                    new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@CaseID", System.Data.SqlDbType.Int, 4),
                                                                                                    new System.Data.SqlClient.SqlParameter("@AddressOwnerID", System.Data.SqlDbType.Int, 4),
                                                                                                    new System.Data.SqlClient.SqlParameter("@RoleID", System.Data.SqlDbType.Int, 4),
                                                                                                    new System.Data.SqlClient.SqlParameter("@CaseType", System.Data.SqlDbType.Int, 4),
                                                                                                    new System.Data.SqlClient.SqlParameter("@ReadUncommitted", System.Data.SqlDbType.Bit, 1)});
			// 
			// sqlDataAdapterPermission
			// 
			this.sqlDataAdapterPermission.SelectCommand = this.sqlSelectCommand6;
			this.sqlDataAdapterPermission.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                            new System.Data.Common.DataTableMapping("Table", "Permission", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                                        new System.Data.Common.DataColumnMapping("PermissionID", "PermissionID"),
                                                                                                                                                                                                        new System.Data.Common.DataColumnMapping("CaseID", "CaseID"),
                                                                                                                                                                                                        new System.Data.Common.DataColumnMapping("AddressOwnerID", "AddressOwnerID"),
                                                                                                                                                                                                        new System.Data.Common.DataColumnMapping("ProxyForID", "ProxyForID"),
                                                                                                                                                                                                        new System.Data.Common.DataColumnMapping("GroupProxyForID", "GroupProxyForID")})});
			// 
			// sqlSelectCommand6
			// 
			this.sqlSelectCommand6.CommandText = "[usp_Target_Permission_Sel]";
			this.sqlSelectCommand6.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlSelectCommand6.Connection = this.sqlConnection1;
			this.sqlSelectCommand6.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                    new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@CaseID", System.Data.SqlDbType.Int, 4),
                                                                                                    new System.Data.SqlClient.SqlParameter("@AddressOwnerID", System.Data.SqlDbType.Int, 4),
                                                                                                    new System.Data.SqlClient.SqlParameter("@PermissionID", System.Data.SqlDbType.Int, 4),
                                                                                                    new System.Data.SqlClient.SqlParameter("@CaseType", System.Data.SqlDbType.Int, 4),
                                                                                                    new System.Data.SqlClient.SqlParameter("@ReadUncommitted", System.Data.SqlDbType.Bit, 1)});
			// 
			// sqlDataAdapterTargetWithHasOrHadPermissionInCase
			// 
			this.sqlDataAdapterTargetWithHasOrHadPermissionInCase.SelectCommand = this.sqlSelectCommand7;
			this.sqlDataAdapterTargetWithHasOrHadPermissionInCase.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                                                     new System.Data.Common.DataTableMapping("Table", "Targets", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                                                new System.Data.Common.DataColumnMapping("AddressOwnerID", "AddressOwnerID"),
                                                                                                                                                                                                                new System.Data.Common.DataColumnMapping("DisplayName", "DisplayName"),
                                                                                                                                                                                                                new System.Data.Common.DataColumnMapping("PrincipalID", "PrincipalID"),
                                                                                                                                                                                                                new System.Data.Common.DataColumnMapping("FullName", "FullName"),
                                                                                                                                                                                                                new System.Data.Common.DataColumnMapping("PermissionID", "PermissionID")})});
			// 
			// sqlSelectCommand7
			// 
			this.sqlSelectCommand7.CommandText = "[usp_Target_WithHistoryPermission_sel]";
			this.sqlSelectCommand7.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlSelectCommand7.Connection = this.sqlConnection1;
			this.sqlSelectCommand7.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                    new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@AddressOwnerID", System.Data.SqlDbType.Int, 4),
                                                                                                    new System.Data.SqlClient.SqlParameter("@CaseIDs", System.Data.SqlDbType.Text, 1073741823),
                                                                                                    new System.Data.SqlClient.SqlParameter("@PermissionIDs", System.Data.SqlDbType.VarChar, 1000),
                                                                                                    new System.Data.SqlClient.SqlParameter("@UseCache", System.Data.SqlDbType.Int, 4),
                                                                                                    new System.Data.SqlClient.SqlParameter("@ReadUncommitted", System.Data.SqlDbType.Bit, 1)});
			// 
			// sqlEmployeeSyncCommand
			// 
			this.sqlEmployeeSyncCommand.CommandText = "usp_Sync_Job_Add";
			this.sqlEmployeeSyncCommand.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlEmployeeSyncCommand.Connection = this.sqlConnection1;
			this.sqlEmployeeSyncCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                          new System.Data.SqlClient.SqlParameter("@ServerID", System.Data.SqlDbType.Int),
                                                                                                          new System.Data.SqlClient.SqlParameter("@CustomerID", System.Data.SqlDbType.Int),
                                                                                                          new System.Data.SqlClient.SqlParameter("@JobTypeID", System.Data.SqlDbType.Int),
                                                                                                          new System.Data.SqlClient.SqlParameter("@Message", System.Data.SqlDbType.NVarChar, 100),
                                                                                                          new System.Data.SqlClient.SqlParameter("@StatusID", System.Data.SqlDbType.Int),
                                                                                                          new System.Data.SqlClient.SqlParameter("@ItemID", System.Data.SqlDbType.Int)});
			// 
			// sqlDataAdapterBaseTarget
			// 
			this.sqlDataAdapterBaseTarget.DeleteCommand = this.sqlCommand7;
			this.sqlDataAdapterBaseTarget.InsertCommand = this.sqlCommand8;
			this.sqlDataAdapterBaseTarget.SelectCommand = this.sqlCommand9;
			this.sqlDataAdapterBaseTarget.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                              new System.Data.Common.DataTableMapping("Table", "tblAddressUser", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("AddressOwnerID", "AddressOwnerID"),
                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("FirstName", "FirstName"),
                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("Surname", "Surname"),
                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("MiddleName", "MiddleName"),
                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("DisplayName", "DisplayName"),
                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("StartDate", "StartDate"),
                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("EndDate", "EndDate"),
                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("Department", "Department"),
                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("Title", "Title"),
                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("EmployeeID", "EmployeeID"),
                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("MonitorStatusID", "MonitorStatusID"),
                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("MonitoredStatus", "MonitoredStatus"),
                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("TypeID", "TypeID"),
                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("Type", "Type"),
                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("ADSync", "ADSync"),
                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("LDAP_Path", "LDAP_Path"),
                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("PrincipalID", "PrincipalID"),
                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("SID", "SID"),
                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("PrincipalName", "PrincipalName"),
                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("PrincipalLogin", "PrincipalLogin"),
                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("UserType", "UserType"),
                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("FullName", "FullName"),
                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("Deactivated", "Deactivated"),
                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("RowVersion", "RowVersion"),
                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("SyncDate", "SyncDate"),
                                                                                                                                                                                                 new System.Data.Common.DataColumnMapping("SyncError", "SyncError")})});
			this.sqlDataAdapterBaseTarget.UpdateCommand = this.sqlCommand10;
			// 
			// sqlCommand7
			// 
			this.sqlCommand7.CommandText = "[usp_Target_Del]";
			this.sqlCommand7.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlCommand7.Connection = this.sqlConnection1;
			this.sqlCommand7.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                              new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                              new System.Data.SqlClient.SqlParameter("@AddressOwnerID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "AddressOwnerID", System.Data.DataRowVersion.Original, null)});
			// 
			// sqlCommand8
			// 
			this.sqlCommand8.CommandText = "[usp_Target_add]";
			this.sqlCommand8.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlCommand8.Connection = this.sqlConnection1;
			this.sqlCommand8.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                              new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(10)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                              new System.Data.SqlClient.SqlParameter("@FirstName", System.Data.SqlDbType.NVarChar, 100, "FirstName"),
                                                                                              new System.Data.SqlClient.SqlParameter("@Surname", System.Data.SqlDbType.NVarChar, 100, "Surname"),
                                                                                              new System.Data.SqlClient.SqlParameter("@StartDate", System.Data.SqlDbType.DateTime, 8, "StartDate"),
                                                                                              new System.Data.SqlClient.SqlParameter("@EndDate", System.Data.SqlDbType.DateTime, 8, "EndDate"),
                                                                                              new System.Data.SqlClient.SqlParameter("@MonitorStatusID", System.Data.SqlDbType.Int, 4, "MonitorStatusID"),
                                                                                              new System.Data.SqlClient.SqlParameter("@MiddleName", System.Data.SqlDbType.NVarChar, 20, "MiddleName"),
                                                                                              new System.Data.SqlClient.SqlParameter("@Department", System.Data.SqlDbType.NVarChar, 100, "Department"),
                                                                                              new System.Data.SqlClient.SqlParameter("@Title", System.Data.SqlDbType.NVarChar, 50, "Title"),
                                                                                              new System.Data.SqlClient.SqlParameter("@DisplayName", System.Data.SqlDbType.NVarChar, 100, "DisplayName"),
                                                                                              new System.Data.SqlClient.SqlParameter("@EmployeeID", System.Data.SqlDbType.NVarChar, 50, "EmployeeID"),
                                                                                              new System.Data.SqlClient.SqlParameter("@TypeID", System.Data.SqlDbType.Int, 4, "TypeID"),
                                                                                              new System.Data.SqlClient.SqlParameter("@ADSync", System.Data.SqlDbType.Bit, 1, "ADSync"),
                                                                                              new System.Data.SqlClient.SqlParameter("@LDAP_Path", System.Data.SqlDbType.NVarChar, 1000, "LDAP_Path"),
                                                                                              new System.Data.SqlClient.SqlParameter("@SyncDate", System.Data.SqlDbType.DateTime, 8, "SyncDate"),
                                                                                              new System.Data.SqlClient.SqlParameter("@SyncError", System.Data.SqlDbType.NVarChar, 250, "SyncError"),
                                                                                              new System.Data.SqlClient.SqlParameter("@SID", System.Data.SqlDbType.NVarChar, 100, "SID"),
                                                                                              new System.Data.SqlClient.SqlParameter("@UserType", System.Data.SqlDbType.NVarChar, 100, "UserType"),
                                                                                              new System.Data.SqlClient.SqlParameter("@PrincipalLogin", System.Data.SqlDbType.NVarChar, 100, "PrincipalLogin"),
                                                                                              new System.Data.SqlClient.SqlParameter("@PrincipalID", System.Data.SqlDbType.Int, 4, "PrincipalID")});
			this.sqlCommand8.UpdatedRowSource = System.Data.UpdateRowSource.FirstReturnedRecord;
			// 
			// sqlCommand9
			// 
			this.sqlCommand9.CommandText = "[usp_Target_Base_Sel]";
			this.sqlCommand9.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlCommand9.Connection = this.sqlConnection1;
			this.sqlCommand9.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                              new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                              new System.Data.SqlClient.SqlParameter("@AddressOwnerID", System.Data.SqlDbType.Int, 4),
                                                                                              new System.Data.SqlClient.SqlParameter("@CaseType", System.Data.SqlDbType.Int, 4),
                                                                                              new System.Data.SqlClient.SqlParameter("@CaseID", System.Data.SqlDbType.Int, 4),
                                                                                              new System.Data.SqlClient.SqlParameter("@ActiveOnly", System.Data.SqlDbType.Bit, 1),
                                                                                              new System.Data.SqlClient.SqlParameter("@RowVersion", System.Data.SqlDbType.BigInt, 8),
                                                                                              new System.Data.SqlClient.SqlParameter("@ReadUncommitted", System.Data.SqlDbType.Bit, 1)});
			// 
			// sqlCommand10
			// 
			this.sqlCommand10.CommandText = "[usp_Target_Upd]";
			this.sqlCommand10.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlCommand10.Connection = this.sqlConnection1;
			this.sqlCommand10.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                               new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                               new System.Data.SqlClient.SqlParameter("@AddressOwnerID", System.Data.SqlDbType.Int, 4, "AddressOwnerID"),
                                                                                               new System.Data.SqlClient.SqlParameter("@FirstName", System.Data.SqlDbType.NVarChar, 100, "FirstName"),
                                                                                               new System.Data.SqlClient.SqlParameter("@Surname", System.Data.SqlDbType.NVarChar, 100, "Surname"),
                                                                                               new System.Data.SqlClient.SqlParameter("@StartDate", System.Data.SqlDbType.DateTime, 8, "StartDate"),
                                                                                               new System.Data.SqlClient.SqlParameter("@EndDate", System.Data.SqlDbType.DateTime, 8, "EndDate"),
                                                                                               new System.Data.SqlClient.SqlParameter("@MonitorStatusID", System.Data.SqlDbType.Int, 4, "MonitorStatusID"),
                                                                                               new System.Data.SqlClient.SqlParameter("@DisplayName", System.Data.SqlDbType.NVarChar, 100, "DisplayName"),
                                                                                               new System.Data.SqlClient.SqlParameter("@MiddleName", System.Data.SqlDbType.NVarChar, 20, "MiddleName"),
                                                                                               new System.Data.SqlClient.SqlParameter("@Department", System.Data.SqlDbType.NVarChar, 100, "Department"),
                                                                                               new System.Data.SqlClient.SqlParameter("@Title", System.Data.SqlDbType.NVarChar, 50, "Title"),
                                                                                               new System.Data.SqlClient.SqlParameter("@EmployeeID", System.Data.SqlDbType.NVarChar, 50, "EmployeeID"),
                                                                                               new System.Data.SqlClient.SqlParameter("@TypeID", System.Data.SqlDbType.Int, 4, "TypeID"),
                                                                                               new System.Data.SqlClient.SqlParameter("@ADSync", System.Data.SqlDbType.Bit, 1, "ADSync"),
                                                                                               new System.Data.SqlClient.SqlParameter("@LDAP_Path", System.Data.SqlDbType.NVarChar, 1000, "LDAP_Path"),
                                                                                               new System.Data.SqlClient.SqlParameter("@SyncDate", System.Data.SqlDbType.DateTime, 8, "SyncDate"),
                                                                                               new System.Data.SqlClient.SqlParameter("@SyncError", System.Data.SqlDbType.NVarChar, 250, "SyncError"),
                                                                                               new System.Data.SqlClient.SqlParameter("@SID", System.Data.SqlDbType.NVarChar, 100, "SID"),
                                                                                               new System.Data.SqlClient.SqlParameter("@UserType", System.Data.SqlDbType.NVarChar, 100, "UserType"),
                                                                                               new System.Data.SqlClient.SqlParameter("@PrincipalLogin", System.Data.SqlDbType.NVarChar, 100, "PrincipalLogin"),
                                                                                               new System.Data.SqlClient.SqlParameter("@PrincipalID", System.Data.SqlDbType.Int, 4, "PrincipalID"),
                                                                                               new System.Data.SqlClient.SqlParameter("@LotusUserID", System.Data.SqlDbType.NVarChar, 255, "LotusUserID"),
                                                                                               new System.Data.SqlClient.SqlParameter("@LotusSync", System.Data.SqlDbType.Bit, 1, "LotusSync"),
                                                                                               new System.Data.SqlClient.SqlParameter("@LotusSyncDate", System.Data.SqlDbType.DateTime, 8, "LotusSyncDate"),
                                                                                               new System.Data.SqlClient.SqlParameter("@LotusSyncError", System.Data.SqlDbType.NVarChar, 250, "LotusSyncError"),
                                                                                               new System.Data.SqlClient.SqlParameter("@LotusLDAPPath", System.Data.SqlDbType.NVarChar, 1000, "LotusLDAPPath"),
                                                                                               new System.Data.SqlClient.SqlParameter("@LotusLDAPServer", System.Data.SqlDbType.NVarChar, 250, "LotusLDAPServer")});
			this.sqlCommand10.UpdatedRowSource = System.Data.UpdateRowSource.FirstReturnedRecord;
			// 
			// sqlDataAdapterTargetAttribute
			// 
			this.sqlDataAdapterTargetAttribute.DeleteCommand = this.sqlCommand11;
			this.sqlDataAdapterTargetAttribute.InsertCommand = this.sqlCommand12;
			this.sqlDataAdapterTargetAttribute.SelectCommand = this.sqlCommand13;
			this.sqlDataAdapterTargetAttribute.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                               new System.Data.Common.DataTableMapping("Table", "TargetAttribute", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                                  new System.Data.Common.DataColumnMapping("AddressOwnerID", "AddressOwnerID"),
                                                                                                                                                                                                  new System.Data.Common.DataColumnMapping("AttributeID", "AttributeID"),
                                                                                                                                                                                                  new System.Data.Common.DataColumnMapping("AttributeDefinitionID", "AttributeDefinitionID"),
                                                                                                                                                                                                  new System.Data.Common.DataColumnMapping("Name", "Name")})});
			this.sqlDataAdapterTargetAttribute.UpdateCommand = this.sqlCommand14;
			// 
			// sqlCommand11
			// 
			this.sqlCommand11.CommandText = "[usp_Target_Attribute_del]";
			this.sqlCommand11.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlCommand11.Connection = this.sqlConnection1;
			this.sqlCommand11.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                               new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                               new System.Data.SqlClient.SqlParameter("@AddressOwnerID", System.Data.SqlDbType.Int, 4, "AddressOwnerID"),
                                                                                               new System.Data.SqlClient.SqlParameter("@AttributeID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "AttributeID", System.Data.DataRowVersion.Original, null),
                                                                                               new System.Data.SqlClient.SqlParameter("@ClientPrincipalID", System.Data.SqlDbType.Int, 4)});
			this.sqlCommand11.UpdatedRowSource = System.Data.UpdateRowSource.FirstReturnedRecord;
			// 
			// sqlCommand12
			// 
			this.sqlCommand12.CommandText = "[usp_Target_Attribute_Add]";
			this.sqlCommand12.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlCommand12.Connection = this.sqlConnection1;
			this.sqlCommand12.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                               new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                               new System.Data.SqlClient.SqlParameter("@AttributeID", System.Data.SqlDbType.Int, 4, "AttributeID"),
                                                                                               new System.Data.SqlClient.SqlParameter("@PerformSelect", System.Data.SqlDbType.Bit, 1),
                                                                                               new System.Data.SqlClient.SqlParameter("@AttributeDefinitionID", System.Data.SqlDbType.Int, 4, "AttributeDefinitionID"),
                                                                                               new System.Data.SqlClient.SqlParameter("@AddressOwnerID", System.Data.SqlDbType.Int, 4, "AddressOwnerID"),
                                                                                               new System.Data.SqlClient.SqlParameter("@Name", System.Data.SqlDbType.NVarChar, 100, "Name"),
                                                                                               new System.Data.SqlClient.SqlParameter("@ClientPrincipalID", System.Data.SqlDbType.Int, 4)});
			this.sqlCommand12.UpdatedRowSource = System.Data.UpdateRowSource.None;
			// 
			// sqlCommand13
			// 
			this.sqlCommand13.CommandText = "[usp_Target_Attribute_sel]";
			this.sqlCommand13.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlCommand13.Connection = this.sqlConnection1;
			this.sqlCommand13.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                               new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                               new System.Data.SqlClient.SqlParameter("@AddressOwnerID", System.Data.SqlDbType.Int, 4),
                                                                                               new System.Data.SqlClient.SqlParameter("@ReadUncommitted", System.Data.SqlDbType.Bit, 1)});
			this.sqlCommand13.UpdatedRowSource = System.Data.UpdateRowSource.None;
			// 
			// sqlCommand14
			// 
			this.sqlCommand14.CommandText = "[usp_Target_Attribute_Upd]";
			this.sqlCommand14.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlCommand14.Connection = this.sqlConnection1;
			this.sqlCommand14.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                               new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                               new System.Data.SqlClient.SqlParameter("@AttributeID", System.Data.SqlDbType.Int, 4, "AttributeID"),
                                                                                               new System.Data.SqlClient.SqlParameter("@PerformSelect", System.Data.SqlDbType.Bit, 1),
                                                                                               new System.Data.SqlClient.SqlParameter("@AttributeDefinitionID", System.Data.SqlDbType.Int, 4, "AttributeDefinitionID"),
                                                                                               new System.Data.SqlClient.SqlParameter("@AddressOwnerID", System.Data.SqlDbType.Int, 4, "AddressOwnerID"),
                                                                                               new System.Data.SqlClient.SqlParameter("@Name", System.Data.SqlDbType.NVarChar, 100, "Name"),
                                                                                               new System.Data.SqlClient.SqlParameter("@ClientPrincipalID", System.Data.SqlDbType.Int, 4)});
			this.sqlCommand14.UpdatedRowSource = System.Data.UpdateRowSource.None;
			// 
			// sqlAddressHistorySelectCommand
			// 
			this.sqlAddressHistorySelectCommand.CommandText = "[usp_Target_AddressHistory_Sel]";
			this.sqlAddressHistorySelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlAddressHistorySelectCommand.Connection = this.sqlConnection1;
			this.sqlAddressHistorySelectCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                                 new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                                                 new System.Data.SqlClient.SqlParameter("@AddressOwnerID", System.Data.SqlDbType.Int, 4),
                                                                                                                 new System.Data.SqlClient.SqlParameter("@ReadUncommitted", System.Data.SqlDbType.Bit, 1)});
			// 
			// sqlDataAdapterAddressHistory
			// 
			this.sqlDataAdapterAddressHistory.SelectCommand = this.sqlAddressHistorySelectCommand;
			this.sqlDataAdapterAddressHistory.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                                   new System.Data.Common.DataTableMapping("Table", "EmailAddressHistory", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                                          new System.Data.Common.DataColumnMapping("AddressID", "AddressID"),
                                                                                                                                                                                                          new System.Data.Common.DataColumnMapping("AddressTypeID", "AddressTypeID"),
                                                                                                                                                                                                          new System.Data.Common.DataColumnMapping("Address", "Address"),
                                                                                                                                                                                                          new System.Data.Common.DataColumnMapping("AddressOwnerID", "AddressOwnerID"),
                                                                                                                                                                                                          new System.Data.Common.DataColumnMapping("HistStartDate", "HistStartDate"),
                                                                                                                                                                                                          new System.Data.Common.DataColumnMapping("AddedBy", "AddedBy"),
                                                                                                                                                                                                          new System.Data.Common.DataColumnMapping("AddedByLogin", "AddedByLogin"),
                                                                                                                                                                                                          new System.Data.Common.DataColumnMapping("HistEndDate", "HistEndDate"),
                                                                                                                                                                                                          new System.Data.Common.DataColumnMapping("RemovedBy", "RemovedBy"),
                                                                                                                                                                                                          new System.Data.Common.DataColumnMapping("RemovedByLogin", "RemovedByLogin"),
                                                                                                                                                                                                          new System.Data.Common.DataColumnMapping("Active", "Active")})});
			// 
			// sqlTargetAttributeHistorySelectCommand
			// 
			this.sqlTargetAttributeHistorySelectCommand.CommandText = "[usp_TargetAttributeHistory_Sel]";
			this.sqlTargetAttributeHistorySelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlTargetAttributeHistorySelectCommand.Connection = this.sqlConnection1;
			this.sqlTargetAttributeHistorySelectCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                                                        new System.Data.SqlClient.SqlParameter("@AddressOwnerID", System.Data.SqlDbType.Int, 4),
                                                                                                                        new System.Data.SqlClient.SqlParameter("@ReadUncommitted", System.Data.SqlDbType.Bit, 1)});
			// 
			// sqlDataAdapterTargetAttributeHistory
			// 
			this.sqlDataAdapterTargetAttributeHistory.SelectCommand = this.sqlTargetAttributeHistorySelectCommand;
			this.sqlDataAdapterTargetAttributeHistory.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                                       new System.Data.Common.DataTableMapping("Table", "TargetAttributeHistory", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                                                  new System.Data.Common.DataColumnMapping("AttributeID", "AttributeID"),
                                                                                                                                                                                                                  new System.Data.Common.DataColumnMapping("AddressOwnerID", "AddressOwnerID"),
                                                                                                                                                                                                                  new System.Data.Common.DataColumnMapping("AddressID", "AddressID"),
                                                                                                                                                                                                                  new System.Data.Common.DataColumnMapping("HistStartDate", "HistStartDate"),
                                                                                                                                                                                                                  new System.Data.Common.DataColumnMapping("AddedBy", "AddedBy"),
                                                                                                                                                                                                                  new System.Data.Common.DataColumnMapping("AddedByLogin", "AddedByLogin"),
                                                                                                                                                                                                                  new System.Data.Common.DataColumnMapping("HistEndDate", "HistEndDate"),
                                                                                                                                                                                                                  new System.Data.Common.DataColumnMapping("RemovedBy", "RemovedBy"),
                                                                                                                                                                                                                  new System.Data.Common.DataColumnMapping("RemovedByLogin", "RemovedByLogin"),
                                                                                                                                                                                                                  new System.Data.Common.DataColumnMapping("AttributeName", "AttributeName"),
                                                                                                                                                                                                                  new System.Data.Common.DataColumnMapping("AttributeDefinitionName", "AttributeDefinitionName"),
                                                                                                                                                                                                                  new System.Data.Common.DataColumnMapping("Active", "Active")})});
			// 
			// sqlGroupMembershipHistorySelectCommand
			// 
			this.sqlGroupMembershipHistorySelectCommand.CommandText = "[usp_Target_GroupMembershipHistory_Sel]";
			this.sqlGroupMembershipHistorySelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlGroupMembershipHistorySelectCommand.Connection = this.sqlConnection1;
			this.sqlGroupMembershipHistorySelectCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                                       new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                                                       new System.Data.SqlClient.SqlParameter("@AddressOwnerID", System.Data.SqlDbType.Int, 4),
                                                                                                                       new System.Data.SqlClient.SqlParameter("@ReadUncommitted", System.Data.SqlDbType.Bit, 1)});
			// 
			// sqlDataAdapterGroupMembershipHistory
			// 
			this.sqlDataAdapterGroupMembershipHistory.SelectCommand = this.sqlGroupMembershipHistorySelectCommand;
			this.sqlDataAdapterGroupMembershipHistory.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                                        new System.Data.Common.DataTableMapping("Table", "GroupMembershipHistory", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                                                   new System.Data.Common.DataColumnMapping("TargetGroupID", "TargetGroupID"),
                                                                                                                                                                                                                   new System.Data.Common.DataColumnMapping("AddressOwnerID", "AddressOwnerID"),
                                                                                                                                                                                                                   new System.Data.Common.DataColumnMapping("HistStartDate", "HistStartDate"),
                                                                                                                                                                                                                   new System.Data.Common.DataColumnMapping("AddedBy", "AddedBy"),
                                                                                                                                                                                                                   new System.Data.Common.DataColumnMapping("AddedByLogin", "AddedByLogin"),
                                                                                                                                                                                                                   new System.Data.Common.DataColumnMapping("HistEndDate", "HistEndDate"),
                                                                                                                                                                                                                   new System.Data.Common.DataColumnMapping("RemovedBy", "RemovedBy"),
                                                                                                                                                                                                                   new System.Data.Common.DataColumnMapping("RemovedByLogin", "RemovedByLogin"),
                                                                                                                                                                                                                   new System.Data.Common.DataColumnMapping("Name", "Name"),
                                                                                                                                                                                                                   new System.Data.Common.DataColumnMapping("Active", "Active")})});
		}
		#endregion
		
		#region helper functions

		/// <summary>
		/// Fills one table of the given dataset for a target, a case type or a case.
		/// </summary> 
		private DataSet GetGenericTargetDataSet(DataSet DS, SqlDataAdapter aSqlDataAdapter, string TableName, int TargetID, CaseType aCaseType, int CaseID, long RowVersion) {
			// Every failure in this block, including the ArgumentExceptions thrown below, is
			// logged by the catch and not rethrown. The caller gets back the dataset, unfilled or
			// partly filled.
			try {
				// -1 means "not specified" for TargetID and CaseID. A target and a case cannot be
				// combined, and neither can a case type and a case ID.
				if(TargetID != -1 && CaseID != -1) {
					// Because this throw sits inside the try, it does not reach the caller. It is
					// logged, and the empty dataset is returned.
					throw new ArgumentException("Specify either a target or a case ID");
				}
				if(aCaseType != CaseType.Undefined && CaseID != -1) {
					throw new ArgumentException("Specify either a case type or a case ID");
				}
				// Parameters left at their earlier value are not cleared. These adapters are
				// fields, so a value set by a previous call on this instance is sent again unless
				// it is overwritten here.
				if(TargetID != -1) {
					aSqlDataAdapter.SelectCommand.Parameters["@AddressOwnerID"].Value = TargetID;
				}
				// The attribute select declares neither case parameter, so each is set only on a
				// select that declares it (a case type comes with no case ID, as checked above).
				if(aCaseType != CaseType.Undefined && aSqlDataAdapter.SelectCommand.Parameters.Contains("@CaseType")) {
					aSqlDataAdapter.SelectCommand.Parameters["@CaseType"].Value = (int)aCaseType;
				} 
				else if(CaseID != -1 && aSqlDataAdapter.SelectCommand.Parameters.Contains("@CaseID")) {
					aSqlDataAdapter.SelectCommand.Parameters["@CaseID"].Value = CaseID;
				}
				// The RowVersion filter is applied only for positive values. Callers pass -1 to
				// skip it, and only the Target and Base select commands declare @RowVersion.
				if ( RowVersion > 0 )
				{
					// A positive RowVersion may be passed only with an adapter whose select
					// declares @RowVersion. Looking up an undeclared parameter name throws, and
					// the catch below logs that.
					aSqlDataAdapter.SelectCommand.Parameters["@RowVersion"].Value = RowVersion;
				}
				// Every select command passed to this helper declares @ReadUncommitted. The value
				// comes from configuration on each call.
				aSqlDataAdapter.SelectCommand.Parameters["@ReadUncommitted"].Value = AppConfig.IsolationLevelReadUncommitted;
				// The command timeout is set to the connection timeout, so a select waits as long
				// as the connection attempt is allowed to.
				aSqlDataAdapter.SelectCommand.CommandTimeout = aSqlDataAdapter.SelectCommand.Connection.ConnectionTimeout;
				// The dataset's table is looked up by name, so TableName must be the name of a
				// table that the typed dataset defines.
				aSqlDataAdapter.Fill(DS.Tables[TableName]);
			} 
			catch(Exception Ex) {
				// After a failed Fill, the rows flagged with errors are listed in the log detail,
				// one line each with its RowError.
				string ErrorMessage = "An error has occured when initializing the table: " + TableName;
				string DetailedErrorMessage = "";
				foreach(DataRow Row in DS.Tables[TableName].Rows) {
					if(Row.HasErrors == true)
						DetailedErrorMessage = DetailedErrorMessage + Row.ToString() + " - Error: " + Row.RowError + "\r\n";
				}
				// The entry is logged for users with the CanViewEventLogs permission, and the
				// original exception is attached.
				AcceleratorEvent.LogError(ErrorMessage, Ex.ToString() + "\r\n" + DetailedErrorMessage, true, 
					ALRIDEX.Accelerator.Common.Permissions.CanViewEventLogs, Ex);
			} 
			finally {
				// Fill opens and closes a closed connection by itself. This Close covers a
				// connection left open by another caller of this instance.
				if(this.sqlConnection1 != null)
					this.sqlConnection1.Close();
			}
			// Returns the same dataset instance it was given, so callers cast it back to their
			// typed dataset.
			return DS;
		}

		#endregion

		#region New Methods for Partial TargetDS

		/// <summary>
		/// Fills the Base table with active targets only, filtered by a case type or by a case ID.
		/// Like the generic helper, it logs failures and returns the dataset instead of throwing.
		/// </summary>
		public Target_BaseDS GetActiveBaseDS(CaseType aCaseType, int CaseID)
		{
			Target_BaseDS targetBase = new Target_BaseDS();
			try 
			{
				// This check runs inside the try, so a bad pair of arguments is logged and an
				// empty Base table is returned.
				if(aCaseType != CaseType.Undefined && CaseID != -1) 
				{
					throw new ArgumentException("Specify either a case type or a case ID");
				}
				
				// -1 is sent explicitly as AddressOwnerID so the base select returns every target,
				// filtered only by case type or case and by ActiveOnly.
				sqlDataAdapterBaseTarget.SelectCommand.Parameters["@AddressOwnerID"].Value = -1;
				// Only one of the two case parameters is written here. The other keeps whatever
				// value an earlier call on this instance left on the shared base adapter.
				if(aCaseType != CaseType.Undefined) 
					sqlDataAdapterBaseTarget.SelectCommand.Parameters["@CaseType"].Value = (int)aCaseType;
				else if (CaseID != -1) 
					sqlDataAdapterBaseTarget.SelectCommand.Parameters["@CaseID"].Value = CaseID;
				sqlDataAdapterBaseTarget.SelectCommand.Parameters["@ReadUncommitted"].Value = AppConfig.IsolationLevelReadUncommitted;
				// GetBaseDS never sets @ActiveOnly. On this instance it keeps true after this
				// method has run, and it is null before this method has ever run.
				sqlDataAdapterBaseTarget.SelectCommand.Parameters["@ActiveOnly"].Value = true;
				sqlDataAdapterBaseTarget.SelectCommand.CommandTimeout = sqlDataAdapterBaseTarget.SelectCommand.Connection.ConnectionTimeout;
				// Fill opens the closed connection and closes it again. The finally block below
				// also closes it.
				sqlDataAdapterBaseTarget.Fill(targetBase.Base);
			} 
			catch(Exception Ex) 
			{
				// The table name is fixed here because this method always fills targetBase.Base.
				string ErrorMessage = "An error has occured when initializing the table: Base";
				string DetailedErrorMessage = "";
				foreach(DataRow Row in targetBase.Base.Rows) 
				{
					if(Row.HasErrors == true)
						DetailedErrorMessage = DetailedErrorMessage + Row.ToString() + " - Error: " + Row.RowError + "\r\n";
				}
				AcceleratorEvent.LogError(ErrorMessage, Ex.ToString() + "\r\n" + DetailedErrorMessage, true, 
					ALRIDEX.Accelerator.Common.Permissions.CanViewEventLogs, Ex);
			}
			finally 
			{
				if(this.sqlConnection1 != null)
					this.sqlConnection1.Close();
			}
			return targetBase;
		}
		/// <summary>
		/// Gets an object of type Target_BaseDS, with only the columns it defines.
		/// </summary> 
		public Target_BaseDS GetBaseDS(int TargetID, CaseType aCaseType, int CaseID, long RowVersion) 
		{
			// Uses the base adapter and passes RowVersion through. A positive value filters by
			// @RowVersion, which the base select declares.
			Target_BaseDS targetBase = new Target_BaseDS();
			// The cast is safe because GetGenericTargetDataSet returns the instance it was passed.
			return (Target_BaseDS)GetGenericTargetDataSet(targetBase, sqlDataAdapterBaseTarget, targetBase.Base.TableName, TargetID, aCaseType, CaseID, RowVersion);
		}
		/// <summary>
		/// Gets an object of type Target_DetailDS, with only the columns it defines.
		/// </summary> 
		public Target_DetailDS GetDetailDS(int TargetID, CaseType aCaseType, int CaseID, long RowVersion) 
		{
			// Detail reads go through the full target adapter, so they return the full column set
			// of usp_Target_Sel.
			Target_DetailDS targetDetail = new Target_DetailDS();
			// The Target select also declares @RowVersion, so a positive RowVersion is applied
			// here.
			return (Target_DetailDS)GetGenericTargetDataSet(targetDetail, sqlDataAdapterTarget, targetDetail.Detail.TableName, TargetID, aCaseType, CaseID, RowVersion);
		}
		/// <summary>
		/// Gets an object of type Target_EmailAddressDS, only the columns it defines.
		/// </summary> 
		public Target_EmailAddressDS GetEmailAddressDS(int TargetID, CaseType aCaseType, int CaseID) 
		{
			// Email reads pass -1 for RowVersion because the email select has no @RowVersion
			// parameter.
			Target_EmailAddressDS email = new Target_EmailAddressDS();
			return (Target_EmailAddressDS)GetGenericTargetDataSet(email, sqlDataAdapterEmailAddresses, email.EmailAddress.TableName, TargetID, aCaseType, CaseID, -1);
		}
		/// <summary>
		/// Gets an object of type Target_GroupDS, with only the columns it defines.
		/// </summary> 
		public Target_GroupDS GetGroupDS(int TargetID, CaseType aCaseType, int CaseID) 
		{
			// Group membership for a target, a case type or a case, read through
			// usp_Target_Sel_InGroup.
			Target_GroupDS targetGroup = new Target_GroupDS();
			return (Target_GroupDS)GetGenericTargetDataSet(targetGroup, sqlDataAdapterGroup, targetGroup.Group.TableName, TargetID, aCaseType, CaseID, -1);
		}
		/// <summary>
		/// Gets an object of type Target_HistoryDS, with only the columns it defines.
		/// </summary> 
		public Target_HistoryDS GetHistoryDS(int TargetID, CaseType aCaseType, int CaseID) 
		{
			// Case history read through usp_Target_CaseHistory_sel.
			Target_HistoryDS targetHistory = new Target_HistoryDS();
			return (Target_HistoryDS)GetGenericTargetDataSet(targetHistory, sqlDataAdapterHistory, targetHistory.History.TableName, TargetID, aCaseType, CaseID, -1);
		}
		/// <summary>
		/// Gets an object of type Target_MonitoredDS, with only the columns it defines.
		/// </summary> 
		public Target_MonitoredDS GetMonitoredDS(int TargetID, CaseType aCaseType, int CaseID) 
		{
			// Monitored case links for the given filter.
			Target_MonitoredDS targetMonitored = new Target_MonitoredDS();
			return (Target_MonitoredDS)GetGenericTargetDataSet(targetMonitored, sqlDataAdapterMonitored, targetMonitored.Monitored.TableName, TargetID, aCaseType, CaseID, -1);
		}

		/// <summary>
		/// Gets an object of type Target_PermissionHistoryDS, with only the columns it defines.
		/// </summary> 
		public Target_PermissionHistoryDS GetPermissionHistoryDS(int TargetID, CaseType aCaseType, int CaseID) 
		{
			// Permission history read through usp_Target_PermissionHistory_sel.
			Target_PermissionHistoryDS targetPermissionHistory = new Target_PermissionHistoryDS();
			return (Target_PermissionHistoryDS)GetGenericTargetDataSet(targetPermissionHistory, sqlDataAdapterPermissionHistory, targetPermissionHistory.PermissionHistory.TableName, TargetID, aCaseType, CaseID, -1);
		}
		/// <summary>
		/// Gets an object of type Target_RoleDS, with only the columns it defines.
		/// </summary> 
		public Target_RoleDS GetRoleDS(int TargetID, CaseType aCaseType, int CaseID) 
		{
			// Role rows for the given filter. The role select declares both case parameters, so
			// either one is applied.
			Target_RoleDS targetRole = new Target_RoleDS();
			return (Target_RoleDS)GetGenericTargetDataSet(targetRole, sqlDataAdapterRole, targetRole.Role.TableName, TargetID, aCaseType, CaseID, -1);
		}
		/// <summary>
		/// Gets and object of type Target_AttributeDS, with only the columns it defines.
		/// </summary>
		public Target_AttributeDS GetAttributeDS(int TargetID, CaseType aCaseType, int CaseID) 
		{
			// The attribute select declares no case parameters, so the Contains checks in the
			// helper skip aCaseType and CaseID and only TargetID filters.
			Target_AttributeDS targetAttributeDS = new Target_AttributeDS();
			return (Target_AttributeDS)GetGenericTargetDataSet(targetAttributeDS, sqlDataAdapterTargetAttribute, targetAttributeDS.TargetAttribute.TableName, TargetID, aCaseType, CaseID, -1);
		}
		/// <summary>
		/// Gets an object of type Target_TargetInCaseDS, with only the columns it defines.
		/// </summary> 
		public Target_TargetInCaseDS GetTargetInCaseDS(int TargetID, CaseType aCaseType, int CaseID) 
		{
			// @IncludePercentages is set before the helper runs, because the helper does not touch
			// it.
			Target_TargetInCaseDS targetInCase = new Target_TargetInCaseDS();
			// Review percentages are requested only for the Cyvotra customer type.
			sqlDataAdapterTargetInCase.SelectCommand.Parameters["@IncludePercentages"].Value = (TasksModuleInfo.CustomerType == CustomerType.Cyvotra);
			// With the flag set, the shared helper applies the target and case filters and fills
			// TargetInCase.
			return (Target_TargetInCaseDS)GetGenericTargetDataSet(targetInCase, sqlDataAdapterTargetInCase, targetInCase.TargetInCase.TableName, TargetID, aCaseType, CaseID, -1);
		}
		#endregion

		#region methods from Targets
		/// <summary>
		/// Gets an object of type TargetDS, with all the columns it defines. 
		/// We also need to retrieve the history, because some methods call this.GetDS, 
		/// and subsequently try to access the Group Membership History within the 
		/// TargetDS object.
		/// </summary> 
		public TargetDS GetDS(int TargetID, CaseType aCaseType) 
		{
			// For example, GetDS(42, CaseType.Undefined) forwards to GetDS(42, Undefined, false,
			// -1, -1). There TargetID 42 turns GetHistory on and fills the target, group and case
			// membership tables. No case branch applies, so the email address and attribute tables
			// are filled last.
			return GetDS(TargetID, aCaseType, false, -1, -1);
		}

		/// <summary>
		/// Get an object of type TargetDS, with all the columns it defines.
		/// Just get the targets for a case
		/// </summary> 
		public TargetDS GetDS(int caseID) 
		{
			// For example, GetDS(7) forwards with CaseIDForTargets 7. The monitored table is
			// filled, roles are skipped, and history and email tables stay empty because
			// GetHistory stays false.
			return GetDS(-1, CaseType.Undefined, false, -1, caseID);
		}

		/// <summary>
		/// Gets an object of type TargetDS, with all the columns it defines.
		/// </summary> 
		public TargetDS GetDS(int TargetID, CaseType aCaseType, bool GetHistory, int CaseIDForHistory, int CaseIDForTargets) 
		{
			// Builds one TargetDS from up to thirteen adapters. The arguments decide which
			// parameters are written and which tables are filled.
			TargetDS Target = new TargetDS();
			try 
			{
				#region Check error conditions and move params around
				// These checks run inside the try, so a bad combination is logged under
				// TargetsGetTargetDSFailed and then rethrown.
				if(TargetID != -1 && CaseIDForTargets != -1) 
				{
					throw new ArgumentException("Specify either a target or a case ID");
				}
				if(aCaseType != CaseType.Undefined && CaseIDForTargets != -1) 
				{
					throw new ArgumentException("Specify either a case type or a case ID");
				}
				// Move saving and collection params around so they make logical sense
				if(CaseIDForHistory != -1 || CaseIDForTargets != -1 ) aCaseType = CaseType.Undefined;
				if(TargetID != -1) 
				{	
					// Asking for a single target always turns on history loading, whatever the
					// caller passed.
					GetHistory = true;

					// The same target ID goes to all thirteen select commands, including the
					// attribute and the three email-update history selects.
					sqlDataAdapterTarget.SelectCommand.Parameters["@AddressOwnerID"].Value = TargetID;
					sqlDataAdapterEmailAddresses.SelectCommand.Parameters["@AddressOwnerID"].Value = TargetID;
					sqlDataAdapterTargetInCase.SelectCommand.Parameters["@AddressOwnerID"].Value = TargetID;
					sqlDataAdapterMonitored.SelectCommand.Parameters["@AddressOwnerID"].Value = TargetID;
					sqlDataAdapterGroup.SelectCommand.Parameters["@AddressOwnerID"].Value = TargetID;
					sqlDataAdapterHistory.SelectCommand.Parameters["@AddressOwnerID"].Value = TargetID;
					sqlDataAdapterRole.SelectCommand.Parameters["@AddressOwnerID"].Value = TargetID;
					sqlDataAdapterPermission.SelectCommand.Parameters["@AddressOwnerID"].Value = TargetID;
					sqlDataAdapterPermissionHistory.SelectCommand.Parameters["@AddressOwnerID"].Value = TargetID;
					sqlDataAdapterTargetAttribute.SelectCommand.Parameters["@AddressOwnerID"].Value = TargetID;
					sqlDataAdapterAddressHistory.SelectCommand.Parameters["@AddressOwnerID"].Value = TargetID;
					sqlDataAdapterTargetAttributeHistory.SelectCommand.Parameters["@AddressOwnerID"].Value = TargetID;
					sqlDataAdapterGroupMembershipHistory.SelectCommand.Parameters["@AddressOwnerID"].Value = TargetID;
				}

				// The case type goes only to the nine selects that declare @CaseType. The
				// attribute and email-update history selects are left out.
				if(aCaseType != CaseType.Undefined) 
				{
					sqlDataAdapterTarget.SelectCommand.Parameters["@CaseType"].Value = (int)aCaseType;
					sqlDataAdapterEmailAddresses.SelectCommand.Parameters["@CaseType"].Value = (int)aCaseType;
					sqlDataAdapterTargetInCase.SelectCommand.Parameters["@CaseType"].Value = (int)aCaseType;
					sqlDataAdapterMonitored.SelectCommand.Parameters["@CaseType"].Value = (int)aCaseType;
					sqlDataAdapterGroup.SelectCommand.Parameters["@CaseType"].Value = (int)aCaseType;
					sqlDataAdapterHistory.SelectCommand.Parameters["@CaseType"].Value = (int)aCaseType;
					sqlDataAdapterRole.SelectCommand.Parameters["@CaseType"].Value = (int)aCaseType;
					sqlDataAdapterPermission.SelectCommand.Parameters["@CaseType"].Value = (int)aCaseType;
					sqlDataAdapterPermissionHistory.SelectCommand.Parameters["@CaseType"].Value = (int)aCaseType;
				} 
				else if (CaseIDForTargets != -1) 
				{
					// The case ID goes to the same nine selects. Role and permission receive it
					// even though the fill section below skips roles when a case ID is given.
					sqlDataAdapterTarget.SelectCommand.Parameters["@CaseID"].Value = CaseIDForTargets;
					sqlDataAdapterEmailAddresses.SelectCommand.Parameters["@CaseID"].Value = CaseIDForTargets;
					sqlDataAdapterTargetInCase.SelectCommand.Parameters["@CaseID"].Value = CaseIDForTargets;
					sqlDataAdapterMonitored.SelectCommand.Parameters["@CaseID"].Value = CaseIDForTargets;
					sqlDataAdapterGroup.SelectCommand.Parameters["@CaseID"].Value = CaseIDForTargets;
					sqlDataAdapterHistory.SelectCommand.Parameters["@CaseID"].Value = CaseIDForTargets;
					sqlDataAdapterRole.SelectCommand.Parameters["@CaseID"].Value = CaseIDForTargets;
					sqlDataAdapterPermission.SelectCommand.Parameters["@CaseID"].Value = CaseIDForTargets;
					sqlDataAdapterPermissionHistory.SelectCommand.Parameters["@CaseID"].Value = CaseIDForTargets;
				}

				// The history case ID is written after the target case ID, so for these six
				// adapters it overrides CaseIDForTargets when both are given.
				if(GetHistory && CaseIDForHistory != -1) 
				{
					sqlDataAdapterHistory.SelectCommand.Parameters["@CaseID"].Value = CaseIDForHistory;
					sqlDataAdapterPermissionHistory.SelectCommand.Parameters["@CaseID"].Value = CaseIDForHistory;
					sqlDataAdapterTargetInCase.SelectCommand.Parameters["@CaseID"].Value = CaseIDForHistory;
					sqlDataAdapterMonitored.SelectCommand.Parameters["@CaseID"].Value = CaseIDForHistory;
					sqlDataAdapterEmailAddresses.SelectCommand.Parameters["@CaseID"].Value = CaseIDForHistory;
					sqlDataAdapterGroup.SelectCommand.Parameters["@CaseID"].Value = CaseIDForHistory;
				}

				// Review percentages are requested only for the Cyvotra customer type, as in
				// GetTargetInCaseDS.
				sqlDataAdapterTargetInCase.SelectCommand.Parameters["@IncludePercentages"].Value = TasksModuleInfo.CustomerType == CustomerType.Cyvotra;

				// Each select waits as long as the shared connection's connect timeout.
				sqlDataAdapterTarget.SelectCommand.CommandTimeout = sqlDataAdapterTarget.SelectCommand.Connection.ConnectionTimeout;
				sqlDataAdapterEmailAddresses.SelectCommand.CommandTimeout = sqlDataAdapterEmailAddresses.SelectCommand.Connection.ConnectionTimeout;
				sqlDataAdapterTargetInCase.SelectCommand.CommandTimeout = sqlDataAdapterTargetInCase.SelectCommand.Connection.ConnectionTimeout;
				sqlDataAdapterMonitored.SelectCommand.CommandTimeout = sqlDataAdapterMonitored.SelectCommand.Connection.ConnectionTimeout;
				sqlDataAdapterGroup.SelectCommand.CommandTimeout = sqlDataAdapterGroup.SelectCommand.Connection.ConnectionTimeout;
				sqlDataAdapterRole.SelectCommand.CommandTimeout = sqlDataAdapterRole.SelectCommand.Connection.ConnectionTimeout;
				sqlDataAdapterPermission.SelectCommand.CommandTimeout = sqlDataAdapterPermission.SelectCommand.Connection.ConnectionTimeout;

				sqlDataAdapterHistory.SelectCommand.CommandTimeout = sqlDataAdapterHistory.SelectCommand.Connection.ConnectionTimeout;
				sqlDataAdapterPermissionHistory.SelectCommand.CommandTimeout = sqlDataAdapterPermissionHistory.SelectCommand.Connection.ConnectionTimeout;
				// This timeout is taken from the PermissionHistory adapter's connection. All
				// adapters share sqlConnection1, so the value is the same.
				sqlDataAdapterTargetAttribute.SelectCommand.CommandTimeout = sqlDataAdapterPermissionHistory.SelectCommand.Connection.ConnectionTimeout;

				// Every one of the thirteen selects receives the configured read-uncommitted flag,
				// whether or not its table is filled below.
				sqlDataAdapterGroup.SelectCommand.Parameters["@ReadUncommitted"].Value = AppConfig.IsolationLevelReadUncommitted;
				sqlDataAdapterTarget.SelectCommand.Parameters["@ReadUncommitted"].Value = AppConfig.IsolationLevelReadUncommitted;
				sqlDataAdapterEmailAddresses.SelectCommand.Parameters["@ReadUncommitted"].Value = AppConfig.IsolationLevelReadUncommitted;
				sqlDataAdapterTargetInCase.SelectCommand.Parameters["@ReadUncommitted"].Value = AppConfig.IsolationLevelReadUncommitted;
				sqlDataAdapterMonitored.SelectCommand.Parameters["@ReadUncommitted"].Value = AppConfig.IsolationLevelReadUncommitted;
				sqlDataAdapterRole.SelectCommand.Parameters["@ReadUncommitted"].Value = AppConfig.IsolationLevelReadUncommitted;
				sqlDataAdapterPermission.SelectCommand.Parameters["@ReadUncommitted"].Value = AppConfig.IsolationLevelReadUncommitted;
				sqlDataAdapterHistory.SelectCommand.Parameters["@ReadUncommitted"].Value = AppConfig.IsolationLevelReadUncommitted;
				sqlDataAdapterPermissionHistory.SelectCommand.Parameters["@ReadUncommitted"].Value = AppConfig.IsolationLevelReadUncommitted;
				sqlDataAdapterTargetAttribute.SelectCommand.Parameters["@ReadUncommitted"].Value = AppConfig.IsolationLevelReadUncommitted;
				sqlDataAdapterAddressHistory.SelectCommand.Parameters["@ReadUncommitted"].Value = AppConfig.IsolationLevelReadUncommitted;
				sqlDataAdapterTargetAttributeHistory.SelectCommand.Parameters["@ReadUncommitted"].Value = AppConfig.IsolationLevelReadUncommitted;
				sqlDataAdapterGroupMembershipHistory.SelectCommand.Parameters["@ReadUncommitted"].Value = AppConfig.IsolationLevelReadUncommitted;
				#endregion

				#region Fill
				// These three tables are filled on every call, whatever the filters are.
				sqlDataAdapterTarget.Fill(Target.tblAddressUser);
				sqlDataAdapterGroup.Fill(Target.Group);
				sqlDataAdapterTargetInCase.Fill(Target.TargetInCase);

				// Monitored, Role and the case history tables are filled only for case review,
				// demo case, or when a case ID is given. Email-update history is filled only when
				// GetHistory is true and the case type is EmailUpdates.
				if (aCaseType == CaseType.CaseReview || aCaseType == CaseType.DemoCase || CaseIDForTargets != -1 || CaseIDForHistory != -1)
				{
					// Monitored is filled for a case review, a demo case, or whenever either case
					// ID is given.
					sqlDataAdapterMonitored.Fill(Target.Monitored);
					// Roles are skipped whenever a case ID is given, even though the role adapter
					// received the case ID above.
					if ( CaseIDForTargets == -1 && CaseIDForHistory == -1 )
					sqlDataAdapterRole.Fill(Target.Role);
					// GetHistory is true here either because the caller asked for it or because a
					// single target was requested.
					if(GetHistory) 
					{
						sqlDataAdapterHistory.Fill(Target.History);
						sqlDataAdapterPermissionHistory.Fill(Target.PermissionHistory);
					}
				}
				else if (GetHistory && aCaseType == CaseType.EmailUpdates)
				{		
					// These three history adapters receive only AddressOwnerID and
					// ReadUncommitted. Without a target ID they keep their earlier or initial
					// parameter values.
					sqlDataAdapterAddressHistory.Fill(Target.EmailAddressHistory);
					sqlDataAdapterTargetAttributeHistory.Fill(Target.TargetAttributeHistory);
					sqlDataAdapterGroupMembershipHistory.Fill(Target.GroupMembershipHistory);

				}
				
				// Email addresses and attributes are loaded only for a single target, never for a
				// whole case or case type.
				if(TargetID != -1) 
				{
					// Both adapters received TargetID above, so these reads belong to the one
					// target.
					sqlDataAdapterEmailAddresses.Fill(Target.EmailAddress);
					sqlDataAdapterTargetAttribute.Fill(Target.TargetAttribute);
				}
				#endregion
			} 
			catch(Exception Ex) 
			{
				// Logged under the message ID for this method, then rethrown to the caller.
				AcceleratorEvent.LogError(EventMessageID.TargetsGetTargetDSFailed, Ex);
				// "throw Ex" resets the stack trace. The error has already been logged with the
				// original exception.
				throw Ex;
			} 
			finally 
			{
				if(this.sqlConnection1 != null)
					this.sqlConnection1.Close();
			}
			// Returned only when every fill succeeded. Any failure leaves the method through the
			// throw.
			return Target;
		}
		/// <summary>
		/// gets an object of type TargetsWhoHaveOrHadPermissionsInCaseDS, 
		/// with all the columns it defines.
		/// </summary> 
		public TargetsWhoHaveOrHadPermissionsInCaseDS GetDSWithHasOrHadPermissionInCase(int TargetID,
			string CaseID, string Permissions) 
		{
			// Fills the Targets table with targets that have or had any of the given permissions
			// in any of the given cases.
			TargetsWhoHaveOrHadPermissionsInCaseDS Target = new TargetsWhoHaveOrHadPermissionsInCaseDS();
			try 
			{
				// With -1 the @AddressOwnerID value from an earlier call on this instance stays in
				// place.
				if(TargetID != -1) 
				{
					sqlDataAdapterTargetWithHasOrHadPermissionInCase.SelectCommand.Parameters["@AddressOwnerID"].Value = TargetID;
				}
				// Permissions and CaseID must not be null, because Trim is called on them. Empty
				// or blank strings leave the parameter unset, so it is not applied as a filter.
				if(Permissions.Trim().Length > 0) 
				{
					sqlDataAdapterTargetWithHasOrHadPermissionInCase.SelectCommand.Parameters["@PermissionIDs"].Value = Permissions;
				}
				if(CaseID.Trim().Length > 0) 
				{
					sqlDataAdapterTargetWithHasOrHadPermissionInCase.SelectCommand.Parameters["@CaseIDs"].Value = CaseID;
				}
				sqlDataAdapterTargetWithHasOrHadPermissionInCase.SelectCommand.Parameters["@ReadUncommitted"].Value = AppConfig.IsolationLevelReadUncommitted;
				// The timeout comes from the PermissionHistory adapter. Every adapter uses
				// sqlConnection1, so the value is the same.
				sqlDataAdapterTargetWithHasOrHadPermissionInCase.SelectCommand.CommandTimeout = sqlDataAdapterPermissionHistory.SelectCommand.Connection.ConnectionTimeout;
				// The permission cache option from configuration goes into @UseCache.
				sqlDataAdapterTargetWithHasOrHadPermissionInCase.SelectCommand.Parameters["@UseCache"].Value = AppConfig.PermissionCacheOption;
				// Fill opens the connection and closes it again. The finally block closes it as
				// well.
				sqlDataAdapterTargetWithHasOrHadPermissionInCase.Fill(Target.Targets);
			} 
			catch(Exception Ex) 
			{
				AcceleratorEvent.LogError(EventMessageID.TargetsGetTargetDSHasOrHadFailed, Ex);
				throw Ex;
			} 
			finally 
			{
				if(this.sqlConnection1 != null)
					this.sqlConnection1.Close();
			}
			return Target;
		}
		/// <summary>
		/// Deletes a single target.
		/// </summary> 
		public void DeleteDS(TargetDS aTargetDS) 
		{
			// Only the first row is deleted. A dataset with no target rows throws
			// IndexOutOfRangeException before the try block, so nothing is logged.
			aTargetDS.tblAddressUser.Rows[0].Delete();
			// The delete runs without a transaction. Only the row marked Deleted is sent, through
			// usp_Target_Del with its original AddressOwnerID.
			try 
			{
				DataAdapterHelper.SetTimeOut(ref sqlDataAdapterTarget);
				// Update sends a command only for rows whose state changed, so any other changed
				// rows in the table are written too.
				sqlDataAdapterTarget.Update(aTargetDS.tblAddressUser);
			} 
			catch(Exception Ex) 
			{
				AcceleratorEvent.LogError(EventMessageID.TargetsDeletionFailed, Ex);
				throw Ex;
			} 
			finally 
			{
				if(this.sqlConnection1 != null)
					this.sqlConnection1.Close();
			}
		}

		/// <summary>
		/// Writes each non-null typed dataset inside one transaction, in this order: base, detail,
		/// case membership, groups, roles, attributes, email addresses. Null arguments are skipped.
		/// </summary>
		public void UpdateDS(Target_BaseDS aTargetBaseDS, Target_DetailDS aTargetDetailDS,
			Target_EmailAddressDS aTargetEmailAddressDS, Target_GroupDS aTargetGroupDS, 
			Target_RoleDS aTargetRoleDS, Target_AttributeDS aTargetAttributeDS,
			Target_TargetInCaseDS aTargetTargetInCaseDS, string ExceptionReviewersXML)
		{
			// The lock is on the Target type, so every instance in the process is serialized while
			// it writes through its own connection.
			lock(typeof(Target))
			{
				// The connection is opened here so that every Update runs on it and inside one
				// transaction. Update leaves an already open connection open.
				sqlConnection1.Open();
				// A command that is not bound to this transaction would fail on a connection that
				// has a pending transaction, so each branch binds its adapter's commands first.
				SqlTransaction Trans = sqlConnection1.BeginTransaction("UpdateTarget");
				try 
				{
					if (aTargetBaseDS != null)
					{
						// The Base and Detail tables both go through the Target adapter, so the
						// commands must be re-bound to the transaction before each Update.
						sqlDataAdapterTarget.UpdateCommand.Transaction = Trans;
						sqlDataAdapterTarget.InsertCommand.Transaction = Trans;
						sqlDataAdapterTarget.DeleteCommand.Transaction = Trans;
						DataAdapterHelper.SetTimeOut(ref sqlDataAdapterTarget);
						// Base rows go through the full target adapter, so their inserts and
						// updates use usp_Target_add and usp_Target_Upd.
						sqlDataAdapterTarget.Update(aTargetBaseDS.Base);
					}

					if (aTargetDetailDS != null)
					{
						sqlDataAdapterTarget.UpdateCommand.Transaction = Trans;
						sqlDataAdapterTarget.InsertCommand.Transaction = Trans;
						sqlDataAdapterTarget.DeleteCommand.Transaction = Trans;
						DataAdapterHelper.SetTimeOut(ref sqlDataAdapterTarget);
						sqlDataAdapterTarget.Update(aTargetDetailDS.Detail);
					}

					// The XML goes on the insert command, and that command also runs for modified
					// case membership rows.
					if (aTargetTargetInCaseDS != null)
					{
						// Null or whitespace-only XML is sent as DBNull rather than as an empty
						// string.
						if(ExceptionReviewersXML==null || ExceptionReviewersXML.Trim().Length==0)
						{
							sqlDataAdapterTargetInCase.InsertCommand.Parameters["@ExceptionReviewersXML"].Value = DBNull.Value;
						}
						else
						{
							sqlDataAdapterTargetInCase.InsertCommand.Parameters["@ExceptionReviewersXML"].Value = ExceptionReviewersXML;
						}
						// The TargetInCase adapter uses usp_Target_AddToCase for both inserts and
						// updates, so binding the insert command also covers modified rows.
						sqlDataAdapterTargetInCase.InsertCommand.Transaction = Trans;
						// The delete command is bound as well, because deleted case membership
						// rows go through usp_Target_RemoveFromCase in the same transaction.
						sqlDataAdapterTargetInCase.DeleteCommand.Transaction = Trans;
						DataAdapterHelper.SetTimeOut(ref sqlDataAdapterTargetInCase);
						// Rows are written according to their RowState: added and modified rows go
						// through the add procedure, deleted rows through the remove procedure.
						sqlDataAdapterTargetInCase.Update(aTargetTargetInCaseDS.TargetInCase);
					}

					if (aTargetGroupDS != null)
					{
						// The group adapter has no update command, so only added and deleted group
						// rows can be saved.
						sqlDataAdapterGroup.InsertCommand.Transaction = Trans;
						sqlDataAdapterGroup.DeleteCommand.Transaction = Trans;
						DataAdapterHelper.SetTimeOut(ref sqlDataAdapterGroup);
						sqlDataAdapterGroup.Update(aTargetGroupDS.Group);
					}

					if (aTargetRoleDS != null)
					{
						// Roles can also only be added or deleted, because the role adapter has no
						// update command.
						sqlDataAdapterRole.InsertCommand.Transaction = Trans;
						sqlDataAdapterRole.DeleteCommand.Transaction = Trans;
						DataAdapterHelper.SetTimeOut(ref sqlDataAdapterRole);
						sqlDataAdapterRole.Update(aTargetRoleDS.Role);
					}

					if (aTargetAttributeDS != null)
					{
						// Attributes are the only related table here with all three commands, so
						// modified attribute rows can also be saved.
						sqlDataAdapterTargetAttribute.InsertCommand.Transaction = Trans;
						sqlDataAdapterTargetAttribute.DeleteCommand.Transaction = Trans;
						sqlDataAdapterTargetAttribute.UpdateCommand.Transaction = Trans;
						DataAdapterHelper.SetTimeOut(ref sqlDataAdapterTargetAttribute);
						sqlDataAdapterTargetAttribute.Update(aTargetAttributeDS.TargetAttribute);
					}

					if (aTargetEmailAddressDS != null)
					{
						// Email address rows can only be added or deleted, because the email
						// adapter has no update command.
						sqlDataAdapterEmailAddresses.InsertCommand.Transaction = Trans;
						sqlDataAdapterEmailAddresses.DeleteCommand.Transaction = Trans;
						DataAdapterHelper.SetTimeOut(ref sqlDataAdapterEmailAddresses);
						sqlDataAdapterEmailAddresses.Update(aTargetEmailAddressDS.EmailAddress);
					}

					// Logins with permission are refreshed only after commit, and only when roles
					// or groups were in the update.
					Trans.Commit();
					if (aTargetRoleDS != null || aTargetGroupDS != null)
					{
						TasksModuleInfo.RefreshLoginsWithPermission();
					}
				} 
				catch(Exception Ex) 
				{
					// Any failure is logged under the deletion-failed message ID, even though this
					// path performs updates.
					AcceleratorEvent.LogError(EventMessageID.TargetsDeletionFailed, Ex);
					// The rollback undoes every table written in this call, so nothing is saved
					// partially.
					Trans.Rollback();
					// Rethrown after the rollback. The finally block then closes the connection.
					throw Ex;
				} 
				finally 
				{
					if(this.sqlConnection1 != null)
						this.sqlConnection1.Close();
				}
			}
		}
		/// <summary>
		/// Updates the data in the database, using the provided data.
		/// </summary> 
		public int UpdateDS(TargetDS aTargetDS, int ClientPrincipalID) 
		{
			// Remains -1 unless InternalUpdateDS returns the key of a single saved target.
			int iTargetID;
			lock(typeof(Target))
			{
				// The lock serializes this write with the other locked writers in the process.
				// Email addresses are always included on this path.
				iTargetID = InternalUpdateDS(aTargetDS, true, ClientPrincipalID);
			}
			return iTargetID;
		}
		/// <summary>
		/// Gets an email addresses for the selected target.
		/// </summary> 
		public EmailAddressDS GetTargetMailAddressDS(int TargetID) 
		{
			// -1 leaves the case type filter off.
			return GetTargetMailAddressDS(TargetID, -1);
		}
		/// <summary>
		/// Gets email address of selected target for the selected case type.
		/// </summary> 
		public EmailAddressDS GetTargetMailAddressDS(int TargetID, int CaseType) 
		{
			// Fills the EmailAddess table of an EmailAddressDS. Unlike the typed getters above, a
			// failure here is rethrown.
			EmailAddressDS EmailAddressDS = new EmailAddressDS();
			try 
			{
				SqlParameter Parameter = sqlDataAdapterEmailAddresses.SelectCommand.Parameters["@AddressOwnerID"];
				Parameter.Value = TargetID;
				// With -1, @CaseType keeps the value an earlier call on this instance left on the
				// shared email adapter.
				if(CaseType != -1) 
				{
					SqlParameter ParameterCaseType = sqlDataAdapterEmailAddresses.SelectCommand.Parameters["@CaseType"];
					ParameterCaseType.Value = CaseType;
				}
				sqlDataAdapterEmailAddresses.SelectCommand.Parameters["@ReadUncommitted"].Value = AppConfig.IsolationLevelReadUncommitted;
				sqlDataAdapterEmailAddresses.SelectCommand.CommandTimeout = sqlDataAdapterEmailAddresses.SelectCommand.Connection.ConnectionTimeout;
				// Returning inside the try still runs the finally block, so the connection is
				// closed before the caller gets the dataset.
				sqlDataAdapterEmailAddresses.Fill(EmailAddressDS.EmailAddess);
				return EmailAddressDS;
			} 
			catch(Exception Ex) 
			{
				AcceleratorEvent.LogError(EventMessageID.TargetsGetTargetMailAddressFailed, Ex);
				throw Ex;
			} 
			finally 
			{
				if(this.sqlConnection1 != null)
					this.sqlConnection1.Close();
			}
		}
		/// <summary>
		/// Gets e-mail address for the selected target.
		/// </summary> 
		public string GetTargetMailAddress(int TargetID) 
		{
			// Both lists are null, so only the target ID filters the addresses.
			return GetTargetMailAddress(TargetID, null, null);
		}
		/// <summary>
		/// Gets one or more e-mail addresses for the selected target.
		/// </summary> 
		public string GetTargetMailAddress(int TargetID, string GroupIDList, string TargetIDList) 
		{
			// For example, rows "a@x" and "b@y" produce "a@xrb@yr", where each r is a carriage
			// return.
			string address = "";
			try 
			{
				EmailAddressDS EmailAddressDS = new EmailAddressDS();
								
				SqlParameter Parameter1 = sqlDataAdapterEmailAddresses.SelectCommand.Parameters["@AddressOwnerID"];
				Parameter1.Value = TargetID;
				
				SqlParameter Parameter2 = sqlDataAdapterEmailAddresses.SelectCommand.Parameters["@TargetGroupIDs"];
				// A null list leaves the parameter value null, and ADO.NET omits it from the call.
				Parameter2.Value = GroupIDList;

				SqlParameter Parameter3 = sqlDataAdapterEmailAddresses.SelectCommand.Parameters["@AddressIDList"];
				Parameter3.Value = TargetIDList;

				sqlDataAdapterEmailAddresses.SelectCommand.Parameters["@ReadUncommitted"].Value = AppConfig.IsolationLevelReadUncommitted;
				sqlDataAdapterEmailAddresses.SelectCommand.CommandTimeout = sqlDataAdapterEmailAddresses.SelectCommand.Connection.ConnectionTimeout;
				sqlDataAdapterEmailAddresses.Fill(EmailAddressDS.EmailAddess);							
				
				// Addresses are joined in the order the procedure returns them.
				foreach(EmailAddressDS.EmailAddessRow EmailAddress in EmailAddressDS.EmailAddess.Rows) 
				{
					// Each address is followed by a carriage return, so the result ends with "\r".
					// It is "" when no rows are found.
					address = address + EmailAddress.Address + "\r";
				}
				
				return address;
			} 
			catch(Exception Ex) 
			{
				address = "";
				AcceleratorEvent.LogError(EventMessageID.TargetsGetTargetMailAddressFailed, Ex);
				throw Ex;
			} 
			finally 
			{
				if(this.sqlConnection1 != null)
					this.sqlConnection1.Close();
			}
		}
		/// <summary>
		/// Efficiently gets e-mail addresses for a selection of groups and targets. This is core to the 
		/// email jobs.  Because of this, it streams the results as opposed to building a large dataset.
		/// </summary>
		public void GetTargetsAddresses(string GroupIDList, string TargetIDList, out Dictionary<int, List<string>> targetAddresses, out Dictionary<int, List<string>> targetGroupAddresses) 
		{
			// Both dictionaries start empty, so a caller whose lists match no rows gets two empty
			// dictionaries.
			targetAddresses = new Dictionary<int, List<string>>();
			targetGroupAddresses = new Dictionary<int, List<string>>();

			// A standalone command and a data reader stream the rows instead of filling a dataset.
			// No target or case type parameter is declared, so only the two lists are sent.
			SqlCommand command = new SqlCommand();
			SqlDataReader reader = null;
			try 
			{
				command.CommandType = CommandType.StoredProcedure;
				command.CommandText = "usp_Target_EmailAddresses_Sel";
				command.Parameters.Add(new SqlParameter("@TargetGroupIDs", SqlDbType.NText));
				command.Parameters.Add(new SqlParameter("@AddressIDList", SqlDbType.NText));
				
				// A null list leaves the parameter value null. ADO.NET then omits the parameter,
				// so the procedure's default applies.
				command.Parameters["@TargetGroupIDs"].Value = GroupIDList;
				command.Parameters["@AddressIDList"].Value = TargetIDList;

				// Start time for the trace line written after the rows are read.
				DateTime start = DateTime.UtcNow;

				command.Connection = sqlConnection1;
				// The connection must be opened explicitly, because ExecuteReader does not open it
				// the way Fill does.
				sqlConnection1.Open();
				command.CommandTimeout = sqlConnection1.ConnectionTimeout;
				reader = command.ExecuteReader();

				string address;
				int targetGroupID, targetID;
				while(reader.Read()) 
				{
					address = reader["Address"].ToString();
					// The procedure marks a row that belongs to a target rather than a group with
					// TargetGroupID -1. The cast fails if the column is DBNull.
					targetGroupID = (int)reader["TargetGroupID"];
					targetID = (int)reader["AddressOwnerID"];
				
					// address will either be part of a group or a target
					if(targetGroupID != -1) 
					{
						// For example, the rows (a, group 3, owner 10) and (b, group -1, owner 11)
						// give targetGroupAddresses {3: [a]} and targetAddresses {11: [b]}.
						if(!targetGroupAddresses.ContainsKey(targetGroupID))
							targetGroupAddresses.Add(targetGroupID, new List<string>());

						targetGroupAddresses[targetGroupID].Add(address);
					}
					else 
					{
						// One list is created per owner the first time that owner appears, and
						// later addresses are appended to it.
						if(!targetAddresses.ContainsKey(targetID))
							targetAddresses.Add(targetID, new List<string>());

						targetAddresses[targetID].Add(address);
					}
				}
				
				TimeSpan duration = DateTime.UtcNow - start;
				// The duration is traced in its parts, so a run of 2.5 seconds is logged as 0
				// hours, 0 minutes, 2 seconds, 500 milliseconds.
				ATrace.WriteLine(this, ATraceLevel.Low, "Retrieved email addresses for group(s) {0}, target(s) {1} in {2} hours {3} minutes {4} seconds {5} milliseconds", GroupIDList, TargetIDList, duration.Hours, duration.Minutes, duration.Seconds, duration.Milliseconds);
			} 
			catch(Exception Ex) 
			{
				AcceleratorEvent.LogError(EventMessageID.TargetsGetTargetMailAddressFailed, Ex);
				throw Ex;
			} 
			finally 
			{
				if(this.sqlConnection1 != null)
					this.sqlConnection1.Close();
			}
		}
		/// <summary>
		/// Updates a target's email address.
		/// </summary> 
		public void UpdateTargetEmailAddresses(int AddressOwnerID, StringCollection EmailAddresses, StringCollection allDisplayNameAddresses, 
			bool clearExistingAddresses, bool firstSync, bool fromSync) 
		{
			lock(typeof(Target)) 
			{
				// Opened before the merge so that the address inserts and deletes share one open
				// connection.
				this.sqlConnection1.Open();
				try 
				{
					// The transaction argument is null, so the address inserts run on the
					// connection opened above without a transaction.
					InternalUpdateEmailAddresses(AddressOwnerID, EmailAddresses, allDisplayNameAddresses, null, clearExistingAddresses, firstSync, fromSync);
				} 
				finally 
				{
					if(this.sqlConnection1 != null)
						this.sqlConnection1.Close();
				}
			}
		}
		/// <summary>
		/// Gets an object of type Target_DetailDS, with only the columns it defines and matching the search criteria.
		/// </summary> 
		/// <param name="searchFilter">A search filter mimicking an Outlook (Exchange) search filter</param>
		/// <param name="N">Max number of desired results.</param>
		/// <param name="resultsTruncated">True if the N requested results were exceeded.</param>
		/// <param name="resultsMatched">Actual number of search hits</param>
		public Target_DetailDS SearchNTargets(string searchFilter, int N, out bool resultsTruncated, out int resultsMatched) 
		{
			// Fills only the MinimalDetail table of the returned dataset.
			Target_DetailDS targetDetail = new Target_DetailDS();
			// These defaults are what the caller sees when the search fails before the output
			// parameters are read, because the catch does not rethrow.
			resultsTruncated = false;
			resultsMatched = 0;
			try 
			{
				// The command is built for this call instead of being a field, so no parameter
				// values carry over between searches.
				SqlCommand customCommand = new SqlCommand("usp_Custodians_Search", sqlConnection1);
				customCommand.CommandType = CommandType.StoredProcedure;
				customCommand.Parameters.AddRange(new SqlParameter[]{
                                new SqlParameter("@SearchFilter", SqlDbType.NVarChar, int.MaxValue),
                                new SqlParameter("@MaxResults", SqlDbType.Int, 4),
                                new SqlParameter("@ResultsTruncated", SqlDbType.Bit, 1),
                                new SqlParameter("@MatchResultsCount", SqlDbType.Int, 4)});
				// A null or empty filter leaves @SearchFilter unset, so ADO.NET omits it and the
				// procedure's default filter applies.
				if (!string.IsNullOrEmpty(searchFilter))
				{
					customCommand.Parameters["@SearchFilter"].Value = searchFilter;
				}
				// N goes to @MaxResults unchanged. The procedure reports through the outputs
				// whether more than N rows matched.
				customCommand.Parameters["@MaxResults"].Value = N;
				customCommand.Parameters["@ResultsTruncated"].Direction = ParameterDirection.Output;
				customCommand.Parameters["@MatchResultsCount"].Direction = ParameterDirection.Output;
				customCommand.CommandTimeout = customCommand.Connection.ConnectionTimeout;
				// Fill opens the closed connection itself, so this path needs no explicit Open.
				SqlDataAdapter sda = new SqlDataAdapter(customCommand);
				sda.Fill(targetDetail.MinimalDetail);
				// The output parameters can only be read after Fill has consumed every result set.
				// A null output would make these casts throw.
				resultsTruncated = (bool)customCommand.Parameters["@ResultsTruncated"].Value;
				resultsMatched = (int) customCommand.Parameters["@MatchResultsCount"].Value;
			} 
			catch(Exception Ex) 
			{
				// Failures are logged but not rethrown. The method then returns the dataset with
				// whatever rows were filled.
				string ErrorMessage = "An error has occured when initializing the table: " + targetDetail.MinimalDetail.TableName;
				string DetailedErrorMessage = "";
				foreach(DataRow Row in targetDetail.MinimalDetail.Rows) 
				{
					if(Row.HasErrors == true)
						DetailedErrorMessage = DetailedErrorMessage + Row.ToString() + " - Error: " + Row.RowError + "\r\n";
				}
				AcceleratorEvent.LogError(ErrorMessage, Ex.ToString() + "\r\n" + DetailedErrorMessage, true, 
					ALRIDEX.Accelerator.Common.Permissions.CanViewEventLogs, Ex);
				
			} 
			finally 
			{
				if(this.sqlConnection1 != null)
					this.sqlConnection1.Close();
			}
			return targetDetail;
		}

		/// <summary>
		/// get custodian target count
		/// </summary>
		public int GetCustodianTargetsCount() 
		{
			// Stays 0 when the query fails, because the catch does not rethrow.
			int totalCount = 0;
			try 
			{
				SqlCommand customCommand = new SqlCommand("usp_GetCountForAnything", sqlConnection1);
				customCommand.CommandType = CommandType.StoredProcedure;
				customCommand.Parameters.AddRange(new SqlParameter[]{
                                new SqlParameter("@ObjectName", SqlDbType.NVarChar, int.MaxValue),
                                new SqlParameter("@FieldToCount", SqlDbType.NVarChar, int.MaxValue),
                                new SqlParameter("@FilterCond", SqlDbType.NVarChar,int.MaxValue),
                                new SqlParameter("@TotalCount", SqlDbType.Int, 4)});
				// The count is of AddressOwnerID values in view_Target. @FilterCond is left null
				// and so is omitted.
				customCommand.Parameters["@ObjectName"].Value = "view_Target";
				customCommand.Parameters["@FieldToCount"].Value = "AddressOwnerID";
				customCommand.Parameters["@TotalCount"].Direction = ParameterDirection.Output;
				// ExecuteNonQuery needs an open connection, unlike Fill, so the connection is
				// opened here.
				sqlConnection1.Open();
				customCommand.CommandTimeout = customCommand.Connection.ConnectionTimeout;
				customCommand.ExecuteNonQuery();
				// The output value is read only after ExecuteNonQuery returns.
				totalCount = (int)customCommand.Parameters["@TotalCount"].Value;
			} 
			catch(Exception Ex) 
			{
				// Failures are logged and the method returns 0, so a count of 0 can also mean the
				// query failed.
				AcceleratorEvent.LogError("Error occurred in method GetMembersCount() while getting Custodian Targets count", Ex.ToString(), true, 
					ALRIDEX.Accelerator.Common.Permissions.CanViewEventLogs, Ex);
				
			} 
			finally 
			{
				if(this.sqlConnection1 != null)
					this.sqlConnection1.Close();
			}
			return totalCount;
		}
		#endregion

		/// <summary>
		/// Each read creates a new Targets instance and returns its TargetTag.
		/// </summary>
		public string TargetTag
		{
			get
			{
				Targets obsoleteScript = new Targets();
				return obsoleteScript.TargetTag;
			}
		}

		#region Internal methods

		/// <summary>
		/// Saves a full TargetDS in one transaction, in this order: targets, case membership,
		/// groups, roles, attributes, then email addresses when updateEmailAddress is set. Callers
		/// are expected to hold the type lock.
		/// </summary>
		private int InternalUpdateDS(TargetDS aTargetDS, bool updateEmailAddress, int ClientPrincipalID) 
		{
			int iTargetID = -1;
			// Opening before BeginTransaction is required, and keeping the connection open makes
			// every Update share it.
			sqlConnection1.Open();
			SqlTransaction Trans = sqlConnection1.BeginTransaction("UpdateTarget");
			try 
			{
				// All three target commands are bound, because the table may contain added,
				// modified and deleted rows together.
				sqlDataAdapterTarget.UpdateCommand.Transaction = Trans;
				sqlDataAdapterTarget.InsertCommand.Transaction = Trans;
				sqlDataAdapterTarget.DeleteCommand.Transaction = Trans;
				// A ClientPrincipalID of 0 or less is sent as DBNull rather than as an ID.
				sqlDataAdapterTarget.InsertCommand.Parameters["@ClientPrincipalID"].Value = ClientPrincipalID > 0 ? (object)ClientPrincipalID : DBNull.Value;
				sqlDataAdapterTarget.UpdateCommand.Parameters["@ClientPrincipalID"].Value = ClientPrincipalID > 0 ? (object)ClientPrincipalID : DBNull.Value;
				DataAdapterHelper.SetTimeOut(ref sqlDataAdapterTarget);
				// Target rows are saved first. The RowUpdated handler writes each inserted row's
				// new AddressOwnerID back into the dataset before the related tables are sent.
				sqlDataAdapterTarget.Update(aTargetDS.tblAddressUser);
				// As in the other UpdateDS, the TargetInCase insert command also serves modified
				// rows, so binding insert and delete covers every row state.
				sqlDataAdapterTargetInCase.InsertCommand.Transaction = Trans;
				sqlDataAdapterTargetInCase.DeleteCommand.Transaction = Trans;
				DataAdapterHelper.SetTimeOut(ref sqlDataAdapterTargetInCase);
				sqlDataAdapterTargetInCase.Update(aTargetDS.TargetInCase);
				sqlDataAdapterGroup.InsertCommand.Transaction = Trans;
				sqlDataAdapterGroup.DeleteCommand.Transaction = Trans;
				// Group, attribute and email commands carry the client principal, while the case
				// membership and role commands declare no @ClientPrincipalID.
				sqlDataAdapterGroup.InsertCommand.Parameters["@ClientPrincipalID"].Value = ClientPrincipalID > 0 ? (object)ClientPrincipalID : DBNull.Value;
				sqlDataAdapterGroup.DeleteCommand.Parameters["@ClientPrincipalID"].Value = ClientPrincipalID > 0 ? (object)ClientPrincipalID : DBNull.Value;
				DataAdapterHelper.SetTimeOut(ref sqlDataAdapterGroup);
				sqlDataAdapterGroup.Update(aTargetDS.Group);
				sqlDataAdapterRole.InsertCommand.Transaction = Trans;
				sqlDataAdapterRole.DeleteCommand.Transaction = Trans;
				DataAdapterHelper.SetTimeOut(ref sqlDataAdapterRole);
				sqlDataAdapterRole.Update(aTargetDS.Role);
				sqlDataAdapterTargetAttribute.InsertCommand.Transaction = Trans;
				sqlDataAdapterTargetAttribute.DeleteCommand.Transaction = Trans;
				sqlDataAdapterTargetAttribute.UpdateCommand.Transaction = Trans;
				sqlDataAdapterTargetAttribute.InsertCommand.Parameters["@ClientPrincipalID"].Value = ClientPrincipalID > 0 ? (object)ClientPrincipalID : DBNull.Value;
				sqlDataAdapterTargetAttribute.DeleteCommand.Parameters["@ClientPrincipalID"].Value = ClientPrincipalID > 0 ? (object)ClientPrincipalID : DBNull.Value;
				sqlDataAdapterTargetAttribute.UpdateCommand.Parameters["@ClientPrincipalID"].Value = ClientPrincipalID > 0 ? (object)ClientPrincipalID : DBNull.Value;
				DataAdapterHelper.SetTimeOut(ref sqlDataAdapterTargetAttribute);
				sqlDataAdapterTargetAttribute.Update(aTargetDS.TargetAttribute);
				// ActivateDeactivate reaches this method through the public UpdateDS, so it also
				// passes true. Its dataset has no email rows, so no email command runs.
				if (updateEmailAddress)
				{
					sqlDataAdapterEmailAddresses.InsertCommand.Transaction = Trans;
					sqlDataAdapterEmailAddresses.InsertCommand.Parameters["@ClientPrincipalID"].Value = ClientPrincipalID > 0 ? (object)ClientPrincipalID : DBNull.Value;
					sqlDataAdapterEmailAddresses.DeleteCommand.Parameters["@ClientPrincipalID"].Value = ClientPrincipalID > 0 ? (object)ClientPrincipalID : DBNull.Value;
					sqlDataAdapterEmailAddresses.DeleteCommand.Transaction = Trans;
					DataAdapterHelper.SetTimeOut(ref sqlDataAdapterEmailAddresses);
					sqlDataAdapterEmailAddresses.Update(aTargetDS.EmailAddress);
				}
				// The commit comes before the key is read, so a failed commit goes to the catch
				// and the method returns nothing.
				Trans.Commit();
				// The new or updated ID is returned only when exactly one target row was saved.
				// Otherwise the method returns -1.
				if (aTargetDS.tblAddressUser.Count == 1)
				{
					// For example, one row inserted with the return value 123 from usp_Target_add
					// gives 123 here.
					iTargetID = aTargetDS.tblAddressUser[0].AddressOwnerID;
				}
			} 
			catch(Exception Ex) 
			{
				// Rolled back before logging, then rethrown. The finally block closes the
				// connection.
				Trans.Rollback();
				AcceleratorEvent.LogError(EventMessageID.TargetsUpdateFailed, Ex);
				throw Ex;
			} 
			finally 
			{
				if(this.sqlConnection1 != null)
					this.sqlConnection1.Close();
			}
			return iTargetID;
		}

		/// <summary>
		/// Merges the given address lists into the target's stored addresses and writes the
		/// differences through the email adapter, bound to Trans.
		/// </summary>
		private void InternalUpdateEmailAddresses(int AddressOwnerID, StringCollection EmailAddresses, StringCollection allDisplayNameAddresses, SqlTransaction Trans,
			bool clearExistingAddresses, bool firstSync, bool fromSync) 
		{
			try 
			{
				// A separate Target instance is used to read the existing addresses, so its fill
				// does not run on this instance's open connection or change its adapter
				// parameters.
				Target target = new Target();
				// No case type is given, so every address of the owner is read for the merge.
				EmailAddressDS existingEmailAddressDS = target.GetTargetMailAddressDS(AddressOwnerID);
				// Both lists are cleaned the same way, so the comparison runs on trimmed
				// single-line values.
				StringCollection formattedEmailAddresses = FormattedEmailAddresses(EmailAddresses);
				StringCollection formattedDisplayAddresses = FormattedEmailAddresses(allDisplayNameAddresses);

				// After the merge the dataset holds new rows marked Added and, when clearing, rows
				// marked Deleted.
				UpdateEmailAddressDS(ref existingEmailAddressDS,formattedEmailAddresses, formattedDisplayAddresses,
					clearExistingAddresses, AddressOwnerID);

			// commit changes to email addresses only
				sqlDataAdapterEmailAddresses.InsertCommand.Transaction = Trans;
				// PerformSelect is false, so the insert procedure is not asked to return the row.
				// Inserted rows keep their client-side AddressID of -1.
				sqlDataAdapterEmailAddresses.InsertCommand.Parameters["@PerformSelect"].Value = false;
				// The sync flags go only to the insert procedure. The delete procedure does not
				// declare them.
				sqlDataAdapterEmailAddresses.InsertCommand.Parameters["@FirstSync"].Value = firstSync;
				sqlDataAdapterEmailAddresses.InsertCommand.Parameters["@FromSync"].Value = fromSync;
				DataAdapterHelper.SetTimeOut(ref sqlDataAdapterEmailAddresses);
				// Update sends an insert for each added row and a delete for each deleted row.
				// Unchanged rows produce no command.
				sqlDataAdapterEmailAddresses.Update(existingEmailAddressDS.EmailAddess);
			} 
			catch(Exception Ex) 
			{
				AcceleratorEvent.LogError(EventMessageID.TargetsAddTargetEmailFailed, Ex);
				throw Ex;
			}
		}


		/// <summary>
		/// The collection passed in must not be null, because it is enumerated directly.
		/// </summary>
		public static StringCollection FormattedEmailAddresses(StringCollection emailAddresses)
		{
			// For example, " a@x\r\n" becomes "a@x", "a\nb" becomes "a b", and "\r\n" becomes
			// empty and is dropped.
			StringCollection formattedColl = new StringCollection();
			string formattedAddr;
			// Duplicates are kept, and order is preserved.
			foreach (string addr in emailAddresses)
			{
				// Carriage returns and line feeds become spaces, then the ends are trimmed.
				formattedAddr = addr.Replace('\r', ' ').Replace('\n', ' ').Trim();
				if (formattedAddr.Length > 0)
				{
					formattedColl.Add(formattedAddr);
				}
			}
			return formattedColl;
		}

		/// <summary>
		/// For example, stored rows A(type 1), B(type 1) and C(type 5) with the email list [a, D],
		/// no display names and clearing on: A matches a without regard to case, B and C are
		/// deleted, and D is added as type 1.
		/// </summary>
		private static void UpdateEmailAddressDS(ref EmailAddressDS emailsAddressDS, StringCollection formattedEmailAddresses, StringCollection formattedDisplayAddresses,
			bool clearExistingAddresses, int AddressOwnerID)
		{
			//Move addresses needed into different collection and search for existing
			//mail addresses in DS
			StringCollection addressesLeft = new StringCollection();
			// Working copies are used so that matched addresses can be removed while the originals
			// are still scanned.
			foreach (string address in formattedEmailAddresses)
			{
				addressesLeft.Add(address);
			}

			// move display name addresses to different collection
			StringCollection displayAddressNamesLeft = new StringCollection();
			foreach (string address in formattedDisplayAddresses)
			{
				displayAddressNamesLeft.Add(address);
			}

			// Set when the current row matches an entry in either list.
			bool found;
			//Remove from DS emails which are no longer attached to this targer
			foreach(EmailAddressDS.EmailAddessRow addressRow in emailsAddressDS.EmailAddess)
			{
				// A stored row of type 1 can only match the email list, and a row of type 5 only
				// the display name list.
				found = false;
				
				foreach (string address in formattedEmailAddresses)
				{
					// AddressTypeID 5 marks display-name addresses and 1 marks plain addresses, as
					// in the rows added below. The match is case-insensitive after trimming.
					if (addressRow.AddressTypeID != (int)AddressType.DisplayName
						&& string.Compare(address.Trim(), addressRow.Address.Trim(), true) == 0)
					{
						// A duplicate in the input list removes only the first occurrence, so a
						// repeated address is still added as a new row.
						addressesLeft.Remove(address);
						found = true;
						break;
					}
				}

				// add display name addresses found in collection
				foreach (string address in formattedDisplayAddresses)
				{
					// Same matching rule as for email addresses, restricted to rows of the display
					// name type.
					if (addressRow.AddressTypeID == (int)AddressType.DisplayName
						&& string.Compare(address.Trim(), addressRow.Address.Trim(), true) == 0)
					{
						displayAddressNamesLeft.Remove(address);
						found = true;
						break;
					}
				}

				// A row that is not found is left untouched unless clearing is requested. Existing
				// rows are unchanged, so Delete marks them Deleted instead of removing them from
				// the table during the loop.
				if (!found)
				{
					// Existing rows missing from both lists are deleted only when
					// clearExistingAddresses is set. Otherwise they are kept.
					if (clearExistingAddresses)
						addressRow.Delete();
				}
			}

			//Add addresses which are not in DS already
			foreach (string address in addressesLeft)
			{
				// New rows get AddressID -1, type 1 and the owner ID. Because @PerformSelect is
				// false, they keep the -1 after the insert.
				emailsAddressDS.EmailAddess.AddEmailAddessRow(-1, Convert.ToByte(1), address, AddressOwnerID);
			}

			//Add display name addresses which are not in DS already
			foreach (string address in displayAddressNamesLeft)
			{
				// Display-name addresses left unmatched are added as type 5 for the same owner.
				emailsAddressDS.EmailAddess.AddEmailAddessRow(-1, Convert.ToByte(5), address, AddressOwnerID);
			}
		}
		#endregion

		#region Events
		/// <summary>
		/// Handles RowUpdated on the full target adapter only. Updates and deletes leave the row's
		/// key unchanged.
		/// </summary>
		private void sqlDataAdapterTarget_RowUpdated(object sender, SqlRowUpdatedEventArgs e) 
		{
			// Only inserts run usp_Target_add, whose return value holds the new key.
			if(e.StatementType == StatementType.Insert) 
			{
				// The sender is the target adapter, so its insert command holds the return value
				// of the procedure that just ran.
				SqlDataAdapter sqlDataAdapter = (SqlDataAdapter)sender;
				TargetDS.tblAddressUserRow row = (TargetDS.tblAddressUserRow)e.Row;
				// The insert procedure's return value becomes the new row's AddressOwnerID.
				// InternalUpdateDS reads that key back after commit, so this handler has to stay
				// attached to the Target adapter.
				row.AddressOwnerID = (int)sqlDataAdapter.InsertCommand.Parameters["@RETURN_VALUE"].Value;
			}
		}
		#endregion

		#region Employee Sync Job

		/// <summary>
		/// Adds one employee-sync job row. Any exception is caught and dropped, so this method
		/// never throws for database errors.
		/// </summary>
		public void InsertBackgroundJob(string message, int statusID, int itemID) 
		{
			try 
			{
				// Opened explicitly because ExecuteNonQuery needs an open connection.
				sqlConnection1.Open();
				sqlEmployeeSyncCommand.Parameters["@ServerID"].Value = TasksModuleInfo.ServerID;
				sqlEmployeeSyncCommand.Parameters["@CustomerID"].Value = TasksModuleInfo.CustomerID;
				// The server and customer IDs come from the module settings, and the job type is
				// always EmployeeSync.
				sqlEmployeeSyncCommand.Parameters["@JobTypeID"].Value = JobTypes.EmployeeSync;
				sqlEmployeeSyncCommand.Parameters["@StatusID"].Value = statusID;
				sqlEmployeeSyncCommand.Parameters["@ItemID"].Value = itemID;
				sqlEmployeeSyncCommand.Parameters["@Message"].Value = message;
				sqlEmployeeSyncCommand.ExecuteNonQuery();
			} 
			catch(Exception) 
			{
			}
			finally
			{
				// Runs even after an open failure. Closing a connection that is already closed
				// does nothing.
				sqlConnection1.Close();
			}
		}
		#endregion

		/// <summary>
		/// Utility functions of target and target group.
		/// </summary>
		public void Deactivate(int AddressOwnerID, int ClientPrincipalID)
		{
			// Passes true, so Deactivated is saved as true. The target ID returned by the shared
			// helper is discarded.
			ActivateDeactivate(AddressOwnerID, true, ClientPrincipalID);
		}

		public void Reactivate(int AddressOwnerID, int ClientPrincipalID)
		{
			// Passes false, which clears Deactivated through the same update path.
			ActivateDeactivate(AddressOwnerID, false, ClientPrincipalID);
		}

		/// <summary>
		/// Builds a one-row TargetDS in memory and saves it through UpdateDS, so the type lock and
		/// the transaction apply.
		/// </summary>
		private int ActivateDeactivate(int AddressOwnerID, bool deactivate, int ClientPrincipalID)
		{
			try
			{
				TargetDS targetDS = new TargetDS();
				
				// Only the key is set, and the other columns stay at their defaults or null until
				// the save.
				TargetDS.tblAddressUserRow row = targetDS.tblAddressUser.NewtblAddressUserRow();
				row.AddressOwnerID = AddressOwnerID;
				// Added first so that AcceptChanges below can turn the row into an Unchanged row.
				targetDS.tblAddressUser.AddtblAddressUserRow(row);

				// AcceptChanges marks the one-column row as Unchanged, so setting Deactivated
				// afterwards makes it Modified. Update then calls usp_Target_Upd rather than the
				// insert procedure, with every other column of the row null.
				targetDS.AcceptChanges();

				row.Deactivated = deactivate;
				// This goes through the locked public UpdateDS, so it writes only the target row.
				// Addresses, groups and roles in the empty dataset produce no commands.
				return UpdateDS(targetDS, ClientPrincipalID);
			}
			catch (Exception e)
			{
				ATrace.WriteLine(ATraceLevel.Error, "Exception in AddressManager.Target.ActivateDeactivate : {0}", e.Message);
				// Rethrown with throw, so the caller gets the original stack trace.
				throw;
			}
		}

		/// <summary>
		/// Utility function for server manager. It deactivates the targets and target groups which
		/// have not been synchronized for the configured number of days and attempts.
		/// </summary>
		public static void DeactivateDeadAccounts()
		{
			// Static, so it uses its own connection and touches no instance adapters. The using
			// block disposes the connection even if the call throws.
			try
			{
				using (SqlConnection conn = new SqlConnection(TasksModuleInfo.DSN))
				{
					conn.Open();
					SqlCommand command = new SqlCommand();
					command.Connection = conn;
					command.CommandType = CommandType.StoredProcedure;
					command.CommandText = "usp_DeactivateDeadUsersAndGroups";
					// The day and attempt thresholds come from configuration on each call.
					command.Parameters.Add(new SqlParameter("@MinDaysBeforeDelete", AppConfig.MinDaysBeforeDeactivatingAccounts));
					command.Parameters.Add(new SqlParameter("@MinAttemptsBeforeDelete", AppConfig.MinFailedSyncDeactivatingAccounts));
					// Groups are deactivated along with users only for the Global customer type.
					command.Parameters.Add(new SqlParameter("@DeactivateGroups", (TasksModuleInfo.CustomerType == CustomerType.Global)));
					// Runs without a command timeout of its own, so the SqlCommand default
					// applies.
					command.ExecuteNonQuery();
				}
			}
			catch (Exception e)
			{
				// Errors are traced but not rethrown, so the caller never learns that deactivation
				// failed.
				ATrace.WriteLine(ATraceLevel.Error, "Exception in AddressManager.Target.DeactivateDeadUsersAndGroups : {0}", e.Message);
			}
		}

		/// <summary>
		/// Finds DS for the targets and target groups for the specified display names in xml.
		/// </summary>
		/// <param name="CaseID">Case to which this entity belong to.</param>
		/// <param name="targetsAndGroupsXML">
		/// List of targets and target groups in xml format specified by the import interface.
		/// </param>
		/// 		[] to indicate the structure
		///XMLRoot
		///	TargetsAndTargetGroups
		///		Target
		///			AddressOwnerID
		///		/Target
		///		TargetGroup
		///			AddressOwnerID
		///		/TargetGroup
		///	/TargetsAndTargetGroups
		///	TargetsAndTargetGroups
		///		DisplayName
		///			[0..1]*
		///				#text (#string)
		///		/DisplayName
		///		EmailAddress
		///			[0..1]*
		///				#text (#string)
		///		/EmailAddress
		///	/TargetsAndTargetGroups
		////XMLRoot
		///
		public TargetsAndTargetGroupsDS FindUsingDisplayNames(int CaseID, string targetsAndGroupsXML)
		{
			// Uses its own connection, so it neither changes the shared adapters' parameters nor
			// depends on them.
			try
			{
				using (SqlConnection conn = new SqlConnection(TasksModuleInfo.DSN))
				{
					conn.Open();
					SqlCommand command = new SqlCommand();
					command.Connection = conn;
					command.CommandType = CommandType.StoredProcedure;
					command.CommandText = "usp_TargetsAndTargetGroupsByDisplayName_Sel";
					// Given the same wait as the connect timeout, like the other reads in this
					// class.
					command.CommandTimeout = conn.ConnectionTimeout;
					command.Parameters.Add(new SqlParameter("@CaseID", CaseID));
					// The XML string is passed as is. Its layout is the one shown in the remarks
					// above.
					command.Parameters.Add(new SqlParameter("@TargetsAndTargetGroupsXML", targetsAndGroupsXML));
					command.Parameters.Add(new SqlParameter("@ReadUncommitted", AppConfig.IsolationLevelReadUncommitted));
					SqlDataAdapter adapter = new SqlDataAdapter(command);
					TargetsAndTargetGroupsDS ds = new TargetsAndTargetGroupsDS();
					// Returning inside the using block still disposes the connection.
					adapter.Fill(ds.TargetsAndTargetGroups);
					return ds;
				}
			}
			catch (Exception e)
			{
				// Traced and then rethrown with throw, which keeps the original stack trace.
				ATrace.WriteLine(this, e);
				throw;
			}
		}
	}//public class Target : System.ComponentModel.Component
}//namespace ALRIDEX.Accelerator.AddressManager
