/*
 * Loads and saves target groups through SQL Server stored procedures and typed datasets, along
 * with their members, case links, roles, synchronisation entries, membership and address history,
 * and group email addresses. InitializeComponent wires fixed commands into adapters once. The Get
 * methods then write parameter values onto those commands and fill new datasets. The UpdateDS
 * overloads open the connection, begin a transaction, attach it to each adapter's write commands
 * and run the adapters in a fixed order before committing. UpdateDS and the email-address sync
 * take a lock on the type, so those writes from different instances do not interleave within one
 * process, while further methods build one-off commands for member search, counting, download
 * population and ID lists and log their failures instead of throwing.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using ALRIDEX.Accelerator;
using ALRIDEX.Accelerator.Case;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Configuration;
using System.Configuration;

namespace ALRIDEX.Accelerator.AddressManager
{
    /// <summary>
    /// Reads and writes target groups through stored procedures. The adapters and commands all
    /// share sqlConnection1, and parameter values stay on the command objects between calls. As a
    /// result, a value set by one call on an instance stays in place for the next call that does
    /// not overwrite it.
    /// </summary>
    public class TargetGroup : System.ComponentModel.Component
    {
        /// <summary>
        /// The one connection that every prebuilt command is bound to, also used by the one-off
        /// commands further down. Methods open it themselves or let Fill and Update open it, and
        /// close it in their finally blocks.
        /// </summary>
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private System.Data.SqlClient.SqlCommand sqlDeleteCommand3;
        /// <summary>
        /// Members adapter's insert command, usp_Target_AddToGroup, fed from the row's
        /// TargetGroupID, AddressOwnerID and HistStartDate columns.
        /// </summary>
        private System.Data.SqlClient.SqlCommand sqlInsertCommand3;
        private System.Data.SqlClient.SqlCommand sqlAddressSelectCommand;
        /// <summary>
        /// Shared delete command of the base and detail adapters, keyed on the row's original
        /// TargetGroupID.
        /// </summary>
        private System.Data.SqlClient.SqlCommand sqlCommandTargetGroupDelete;
        /// <summary>
        /// Shared insert command of both TargetGroup adapters. With FirstReturnedRecord, the first
        /// row the add procedure returns is copied back into the inserted row.
        /// </summary>
        private System.Data.SqlClient.SqlCommand sqlCommandTargetGroupAdd;
        private System.Data.SqlClient.SqlCommand sqlCommandTargetGroupSelect;
        /// <summary>
        /// Shared update command of both TargetGroup adapters. It also copies its first returned
        /// row back into the saved row.
        /// </summary>
        private System.Data.SqlClient.SqlCommand sqlCommandTargetGroupUpdate;
        /// <summary>
        /// In-case adapter's delete command, which unlinks a group from a case by the row's
        /// original TargetGroupID and CaseID.
        /// </summary>
        private System.Data.SqlClient.SqlCommand sqlDeleteCommand2;
        /// <summary>
        /// Serves as both the insert and the update command of the in-case adapter, carrying the
        /// per-channel review percentages and the DisableCapping flag.
        /// </summary>
        private System.Data.SqlClient.SqlCommand sqlCmd_TargetGroup_AddToCase;
        private System.Data.SqlClient.SqlCommand sqlCmd_TargetGroup_InCase;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand4;
        private System.Data.SqlClient.SqlCommand sqlInsertCommand4;
        private System.Data.SqlClient.SqlCommand sqlUpdateCommand2;
        private System.Data.SqlClient.SqlCommand sqlDeleteCommand4;
        /// <summary>
        /// Role adapter, linking a group to roles per case. It has insert, delete and select
        /// commands but no update command.
        /// </summary>
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterRole;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand5;
        private System.Data.SqlClient.SqlCommand sqlInsertCommand5;
        private System.Data.SqlClient.SqlCommand sqlDeleteCommand5;
        /// <summary>
        /// Adds a background job row through usp_Sync_Job_Add. InsertBackgroundJob runs it
        /// directly, not through an adapter.
        /// </summary>
        private System.Data.SqlClient.SqlCommand sqlInsertBkgJobCommand;
        /// <summary>
        /// Base adapter. GetBaseDS reads through it, but both UpdateDS overloads write TargetGroup
        /// rows through the detail adapter instead.
        /// </summary>
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterTargetGroupBase;
        /// <summary>
        /// Base adapter's select, usp_TargetGroup_Base_Sel. It takes group ID, case type and
        /// isolation flag but no chunk bounds.
        /// </summary>
        private System.Data.SqlClient.SqlCommand sqlCommand3;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterTargetMembers;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterTargetGroupInCase;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterSynchronization;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterTargetGroupDetail;
        /// <summary>
        /// Read-only adapter for membership history; it has only a select command.
        /// </summary>
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterGroupHistory;
        private System.Data.SqlClient.SqlCommand sqlSelectGroupHistory;
        /// <summary>
        /// Email address adapter. It reads a group's addresses and writes both the merged result of
        /// a sync and the email table of a dataset save.
        /// </summary>
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterGroupEmailAddresses;
        private System.Data.SqlClient.SqlCommand sqlDeleteGroupEmailAddresses;
        private System.Data.SqlClient.SqlCommand sqlInsertGroupEmailAddressesInsert;
        private System.Data.SqlClient.SqlCommand sqlSelectGroupEmailAddresses;
        /// <summary>
        /// Read-only adapter for the history of a group's email addresses.
        /// </summary>
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterAddressHistory;
        private System.Data.SqlClient.SqlCommand sqlAddressHistorySelectCommand;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Constructor for use inside a designer container, which then disposes this component
        /// along with itself.
        /// </summary>
        public TargetGroup(System.ComponentModel.IContainer container)
        {
            // Registers the component before anything else. A null container throws here, before
            // any command is built.
            container.Add(this); 
            InitializeComponent();
            // Replaces the connection string that InitializeComponent read from the DSN app
            // setting. It must come after InitializeComponent, which creates the connection.
            sqlConnection1.ConnectionString = TasksModuleInfo.DSN;
        }

        /// <summary>
        /// Constructor for standalone use. InternalUpdateGroupEmailAddresses also uses it to create
        /// a separate reader.
        /// </summary>
        public TargetGroup()
        {
            InitializeComponent();
            // Replaces the connection string that InitializeComponent read from the DSN app
            // setting. It must come after InitializeComponent, which creates the connection.
            sqlConnection1.ConnectionString = TasksModuleInfo.DSN;
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            // Component.Dispose removes this component from its container's site when disposing.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every command and adapter once per instance. The base and detail adapters map to
        /// the same TargetGroup table and share insert, update and delete commands.
        /// </summary>
        private void InitializeComponent()
        {
            System.Configuration.AppSettingsReader configurationAppSettings = new System.Configuration.AppSettingsReader();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.sqlDataAdapterTargetMembers = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlDeleteCommand3 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand3 = new System.Data.SqlClient.SqlCommand();
            this.sqlAddressSelectCommand = new System.Data.SqlClient.SqlCommand();
            this.sqlCommandTargetGroupDelete = new System.Data.SqlClient.SqlCommand();
            this.sqlCommandTargetGroupAdd = new System.Data.SqlClient.SqlCommand();
            this.sqlCommandTargetGroupSelect = new System.Data.SqlClient.SqlCommand();
            this.sqlCommandTargetGroupUpdate = new System.Data.SqlClient.SqlCommand();
            this.sqlDataAdapterTargetGroupInCase = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlDeleteCommand2 = new System.Data.SqlClient.SqlCommand();
            this.sqlCmd_TargetGroup_AddToCase = new System.Data.SqlClient.SqlCommand();
            this.sqlCmd_TargetGroup_InCase = new System.Data.SqlClient.SqlCommand();
            this.sqlDataAdapterSynchronization = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlDeleteCommand4 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand4 = new System.Data.SqlClient.SqlCommand();
            this.sqlSelectCommand4 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand2 = new System.Data.SqlClient.SqlCommand();
            this.sqlDataAdapterRole = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlDeleteCommand5 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand5 = new System.Data.SqlClient.SqlCommand();
            this.sqlSelectCommand5 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertBkgJobCommand = new System.Data.SqlClient.SqlCommand();
            this.sqlDataAdapterTargetGroupBase = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand3 = new System.Data.SqlClient.SqlCommand();
            this.sqlDataAdapterTargetGroupDetail = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlDataAdapterGroupHistory = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectGroupHistory = new System.Data.SqlClient.SqlCommand();
            this.sqlDataAdapterGroupEmailAddresses = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlDeleteGroupEmailAddresses = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertGroupEmailAddressesInsert = new System.Data.SqlClient.SqlCommand();
            this.sqlSelectGroupEmailAddresses = new System.Data.SqlClient.SqlCommand();
            this.sqlDataAdapterAddressHistory = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlAddressHistorySelectCommand = new System.Data.SqlClient.SqlCommand();
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = ((string) configurationAppSettings.GetValue("DSN", typeof(string)));
            // 
            // sqlDataAdapterTargetMembers
            // 
            this.sqlDataAdapterTargetMembers.DeleteCommand = this.sqlDeleteCommand3;
            this.sqlDataAdapterTargetMembers.InsertCommand = this.sqlInsertCommand3;
            this.sqlDataAdapterTargetMembers.SelectCommand = this.sqlAddressSelectCommand;
            this.sqlDataAdapterTargetMembers.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                                  new System.Data.Common.DataTableMapping("Table", "Members", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                                              new System.Data.Common.DataColumnMapping("AddressOwnerID", "AddressOwnerID"),
                                                                                                                                                                                                              new System.Data.Common.DataColumnMapping("TargetGroupID", "TargetGroupID"),
                                                                                                                                                                                                              new System.Data.Common.DataColumnMapping("FirstName", "FirstName"),
                                                                                                                                                                                                              new System.Data.Common.DataColumnMapping("Surname", "Surname"),
                                                                                                                                                                                                              new System.Data.Common.DataColumnMapping("DisplayName", "DisplayName"), new System.Data.Common.DataColumnMapping("Deactivated", "Deactivated")})});
            // 
            // sqlDeleteCommand3
            // 
            this.sqlDeleteCommand3.CommandText = "[usp_Target_RemoveFromGroup]";
            this.sqlDeleteCommand3.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlDeleteCommand3.Connection = this.sqlConnection1;
            this.sqlDeleteCommand3.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                    new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@TargetGroupID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "TargetGroupID", System.Data.DataRowVersion.Original, null), 
                                                                                                    new System.Data.SqlClient.SqlParameter("@AddressOwnerID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "AddressOwnerID", System.Data.DataRowVersion.Original, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@ClientPrincipalID", System.Data.SqlDbType.Int, 4)});
            // 
            // sqlInsertCommand3
            // 
            this.sqlInsertCommand3.CommandText = "[usp_Target_AddToGroup]";
            this.sqlInsertCommand3.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlInsertCommand3.Connection = this.sqlConnection1;
            this.sqlInsertCommand3.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                    new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                                    new System.Data.SqlClient.SqlParameter("@TargetGroupID", System.Data.SqlDbType.Int, 4, "TargetGroupID"), 
                                                                                                    new System.Data.SqlClient.SqlParameter("@AddressOwnerID", System.Data.SqlDbType.Int, 4, "AddressOwnerID"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@HistStartDate", System.Data.SqlDbType.DateTime, 8, "HistStartDate"),
                                                                                                    new System.Data.SqlClient.SqlParameter("@ClientPrincipalID", System.Data.SqlDbType.Int, 4)
                                                                                                });
            // 
            // sqlAddressSelectCommand
            // 
            this.sqlAddressSelectCommand.CommandText = "[usp_Target_Sel_InGroup]";
            this.sqlAddressSelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlAddressSelectCommand.Connection = this.sqlConnection1;
            this.sqlAddressSelectCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                           new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                                           new System.Data.SqlClient.SqlParameter("@AddressOwnerID", System.Data.SqlDbType.Int, 4),
                                                                                                           new System.Data.SqlClient.SqlParameter("@TargetGroupID", System.Data.SqlDbType.Int, 4),
                                                                                                           new System.Data.SqlClient.SqlParameter("@CaseType", System.Data.SqlDbType.Int, 4),
                                                                                                           new System.Data.SqlClient.SqlParameter("@ReadUncommitted", System.Data.SqlDbType.Bit, 1)});
            // 
            // sqlCommandTargetGroupDelete
            // 
            this.sqlCommandTargetGroupDelete.CommandText = "[usp_TargetGroup_Del]";
            this.sqlCommandTargetGroupDelete.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommandTargetGroupDelete.Connection = this.sqlConnection1;
            this.sqlCommandTargetGroupDelete.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                               new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(10)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                                               new System.Data.SqlClient.SqlParameter("@TargetGroupID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "TargetGroupID", System.Data.DataRowVersion.Original, null)});
            // 
            // sqlCommandTargetGroupAdd
            // 
            this.sqlCommandTargetGroupAdd.CommandText = "[usp_TargetGroup_Add]";
            this.sqlCommandTargetGroupAdd.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommandTargetGroupAdd.Connection = this.sqlConnection1;
            this.sqlCommandTargetGroupAdd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                           new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(10)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                                           new System.Data.SqlClient.SqlParameter("@Name", System.Data.SqlDbType.NVarChar, 100, "Name"), 
                                                                                                           new System.Data.SqlClient.SqlParameter("@Description", System.Data.SqlDbType.NVarChar, 500, "Description"), 
                                                                                                           new System.Data.SqlClient.SqlParameter("@TypeID", System.Data.SqlDbType.Int, 4, "TypeID"), 
                                                                                                           new System.Data.SqlClient.SqlParameter("@ADSync", System.Data.SqlDbType.Bit, 1, "ADSync"), 
                                                                                                           new System.Data.SqlClient.SqlParameter("@LDAP_Path", System.Data.SqlDbType.NVarChar, 1000, "LDAP_Path"), 
                                                                                                           new System.Data.SqlClient.SqlParameter("@LDAP_Base", System.Data.SqlDbType.NVarChar, 1000, "LDAP_Base"), 
                                                                                                           new System.Data.SqlClient.SqlParameter("@SyncDate", System.Data.SqlDbType.DateTime, 8, "SyncDate"), 
                                                                                                           new System.Data.SqlClient.SqlParameter("@SyncError", System.Data.SqlDbType.NVarChar, 250, "SyncError"),
                                                                                                           new System.Data.SqlClient.SqlParameter("@HistStartDate", System.Data.SqlDbType.DateTime, 8, "HistStartDate"),
                                                                                                           new System.Data.SqlClient.SqlParameter("@ClientPrincipalID", System.Data.SqlDbType.Int, 4),
                                                                                                           new System.Data.SqlClient.SqlParameter("@CaseID", System.Data.SqlDbType.Int, 4)
                                                                                                       });
            this.sqlCommandTargetGroupAdd.UpdatedRowSource = System.Data.UpdateRowSource.FirstReturnedRecord;
            // 
            // sqlCommandTargetGroupSelect
            // 
            this.sqlCommandTargetGroupSelect.CommandText = "[usp_TargetGroup_Chunked_Sel]";
            this.sqlCommandTargetGroupSelect.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommandTargetGroupSelect.Connection = this.sqlConnection1;
            this.sqlCommandTargetGroupSelect.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                               new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(10)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                                               new System.Data.SqlClient.SqlParameter("@TargetGroupID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null), 
                                                                                                               new System.Data.SqlClient.SqlParameter("@CaseType", System.Data.SqlDbType.Int, 4),
                                                                                                               new System.Data.SqlClient.SqlParameter("@ReadUncommitted", System.Data.SqlDbType.Bit, 1),
                                                                                                               new System.Data.SqlClient.SqlParameter("@NextIndex", System.Data.SqlDbType.Int, 4),
                                                                                                               new System.Data.SqlClient.SqlParameter("@ChunkSize", System.Data.SqlDbType.Int, 4)
                                                                                                           });
            // 
            // sqlCommandTargetGroupUpdate
            // 
            this.sqlCommandTargetGroupUpdate.CommandText = "[usp_TargetGroup_Upd]";
            this.sqlCommandTargetGroupUpdate.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommandTargetGroupUpdate.Connection = this.sqlConnection1;
            this.sqlCommandTargetGroupUpdate.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                               new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(10)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                                               new System.Data.SqlClient.SqlParameter("@TargetGroupID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "TargetGroupID", System.Data.DataRowVersion.Current, null), 
                                                                                                               new System.Data.SqlClient.SqlParameter("@Name", System.Data.SqlDbType.NVarChar, 100, "Name"), 
                                                                                                               new System.Data.SqlClient.SqlParameter("@Description", System.Data.SqlDbType.NVarChar, 500, "Description"), 
                                                                                                               new System.Data.SqlClient.SqlParameter("@TypeID", System.Data.SqlDbType.Int, 4, "TypeID"), 
                                                                                                               new System.Data.SqlClient.SqlParameter("@ADSync", System.Data.SqlDbType.Bit, 1, "ADSync"), 
                                                                                                               new System.Data.SqlClient.SqlParameter("@LDAP_Path", System.Data.SqlDbType.NVarChar, 1000, "LDAP_Path"), 
                                                                                                               new System.Data.SqlClient.SqlParameter("@LDAP_Base", System.Data.SqlDbType.NVarChar, 1000, "LDAP_Base"), 
                                                                                                               new System.Data.SqlClient.SqlParameter("@SyncDate", System.Data.SqlDbType.DateTime, 8, "SyncDate"), 
                                                                                                               new System.Data.SqlClient.SqlParameter("@HistStartDate", System.Data.SqlDbType.DateTime, 8, "HistStartDate"), 
                                                                                                               new System.Data.SqlClient.SqlParameter("@ClientPrincipalID", System.Data.SqlDbType.Int, 4), 
                                                                                                               new System.Data.SqlClient.SqlParameter("@SyncError", System.Data.SqlDbType.NVarChar, 250, "SyncError"),
                                                                                                               new System.Data.SqlClient.SqlParameter("@ADObjectGUID", System.Data.SqlDbType.NVarChar, 40, "ADObjectGUID"),
                                                                                                               new System.Data.SqlClient.SqlParameter("@LastSynchDateBeforeDeactivateDetected", System.Data.SqlDbType.DateTime, 8, "LastSynchDateBeforeDeactivateDetected"),
                                                                                                               new System.Data.SqlClient.SqlParameter("@NumSynchOfDeactivatedAccount", System.Data.SqlDbType.Int, 4, "NumSynchOfDeactivatedAccount"),
                                                                                                               new System.Data.SqlClient.SqlParameter("@Deactivated", System.Data.SqlDbType.Bit, 1, "Deactivated")
                                                                                                           });
            this.sqlCommandTargetGroupUpdate.UpdatedRowSource = System.Data.UpdateRowSource.FirstReturnedRecord;
            // 
            // sqlDataAdapterTargetGroupInCase
            // 
            this.sqlDataAdapterTargetGroupInCase.DeleteCommand = this.sqlDeleteCommand2;
            this.sqlDataAdapterTargetGroupInCase.InsertCommand = this.sqlCmd_TargetGroup_AddToCase;
            this.sqlDataAdapterTargetGroupInCase.SelectCommand = this.sqlCmd_TargetGroup_InCase;
            this.sqlDataAdapterTargetGroupInCase.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                                      new System.Data.Common.DataTableMapping("Table", "TargetGroupInCase", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                                           new System.Data.Common.DataColumnMapping("IntTargetGroupID", "IntTargetGroupID"),
                                                                                                                                                                                                           new System.Data.Common.DataColumnMapping("PercentageReviewExchInternal", "PercentageReviewExchInternal"),
                                                                                                                                                                                                           new System.Data.Common.DataColumnMapping("PercentageReviewExchExtIn", "PercentageReviewExchExtIn"),
                                                                                                                                                                                                           new System.Data.Common.DataColumnMapping("PercentageReviewExchExtOut", "PercentageReviewExchExtOut"),
                                                                                                                                                                                                           new System.Data.Common.DataColumnMapping("PercentageReviewIM", "PercentageReviewIM"),
                                                                                                                                                                                                           new System.Data.Common.DataColumnMapping("PercentageReviewBloomberg", "PercentageReviewBloomberg"),
                                                                                                                                                                                                           new System.Data.Common.DataColumnMapping("DisableCapping", "DisableCapping"),
                                                                                                                                                                                                           new System.Data.Common.DataColumnMapping("CaseID", "CaseID"),
                                                                                                                                                                                                           new System.Data.Common.DataColumnMapping("TargetGroupID", "TargetGroupID"),
                                                                                                                                                                                                           new System.Data.Common.DataColumnMapping("PercentageReviewFaxInternal", "PercentageReviewFaxInternal"),
                                                                                                                                                                                                           new System.Data.Common.DataColumnMapping("PercentageReviewFaxExtIn", "PercentageReviewFaxExtIn"),
                                                                                                                                                                                                           new System.Data.Common.DataColumnMapping("PercentageReviewFaxExtOut", "PercentageReviewFaxExtOut"),
                                                                                                                                                                                                           new System.Data.Common.DataColumnMapping("PercentageReviewLotusInternal", "PercentageReviewLotusInternal"),
                                                                                                                                                                                                           new System.Data.Common.DataColumnMapping("PercentageReviewLotusExtIn", "PercentageReviewLotusExtIn"),
                                                                                                                                                                                                           new System.Data.Common.DataColumnMapping("PercentageReviewLotusExtOut", "PercentageReviewLotusExtOut")})});
            this.sqlDataAdapterTargetGroupInCase.UpdateCommand = this.sqlCmd_TargetGroup_AddToCase;
            // 
            // sqlDeleteCommand2
            // 
            this.sqlDeleteCommand2.CommandText = "[usp_TargetGroup_RemoveFromCase]";
            this.sqlDeleteCommand2.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlDeleteCommand2.Connection = this.sqlConnection1;
            this.sqlDeleteCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                   new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                                   new System.Data.SqlClient.SqlParameter("@TargetGroupID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "TargetGroupID", System.Data.DataRowVersion.Original, null), 
                                                                                                   new System.Data.SqlClient.SqlParameter("@CaseID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "CaseID", System.Data.DataRowVersion.Original, null)});
            // 
            // sqlCmd_TargetGroup_AddToCase
            // 
            this.sqlCmd_TargetGroup_AddToCase.CommandText = "[usp_TargetGroup_AddToCase]";
            this.sqlCmd_TargetGroup_AddToCase.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCmd_TargetGroup_AddToCase.Connection = this.sqlConnection1;
            this.sqlCmd_TargetGroup_AddToCase.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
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
                                                                                                               new System.Data.SqlClient.SqlParameter("@DisableCapping", System.Data.SqlDbType.Bit, 1, "DisableCapping"), 
                                                                                                               new System.Data.SqlClient.SqlParameter("@TargetGroupID", System.Data.SqlDbType.Int, 4, "TargetGroupID"), 
                                                                                                               new System.Data.SqlClient.SqlParameter("@CaseID", System.Data.SqlDbType.Int, 4, "CaseID")});
            // 
            // sqlCmd_TargetGroup_InCase
            // 
            this.sqlCmd_TargetGroup_InCase.CommandText = "[usp_TargetGroup_InCase]";
            this.sqlCmd_TargetGroup_InCase.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCmd_TargetGroup_InCase.Connection = this.sqlConnection1;
            this.sqlCmd_TargetGroup_InCase.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                                            new System.Data.SqlClient.SqlParameter("@TargetGroupID", System.Data.SqlDbType.Int, 4),
                                                                                                            new System.Data.SqlClient.SqlParameter("@CaseType", System.Data.SqlDbType.Int, 4),
                                                                                                            new System.Data.SqlClient.SqlParameter("@ReadUncommitted", System.Data.SqlDbType.Bit, 1)});
            // 
            // sqlDataAdapterSynchronization
            // 
            this.sqlDataAdapterSynchronization.DeleteCommand = this.sqlDeleteCommand4;
            this.sqlDataAdapterSynchronization.InsertCommand = this.sqlInsertCommand4;
            this.sqlDataAdapterSynchronization.SelectCommand = this.sqlSelectCommand4;
            this.sqlDataAdapterSynchronization.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                                    new System.Data.Common.DataTableMapping("Table", "UpdateMembers", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                                        new System.Data.Common.DataColumnMapping("AddressOwnerID", "AddressOwnerID"),
                                                                                                                                                                                                        new System.Data.Common.DataColumnMapping("TargetGroupID", "TargetGroupID"),
                                                                                                                                                                                                        new System.Data.Common.DataColumnMapping("PrincipalLogin", "PrincipalLogin"),
                                                                                                                                                                                                        new System.Data.Common.DataColumnMapping("NeedSync", "NeedSync"),
                                                                                                                                                                                                        new System.Data.Common.DataColumnMapping("Deleted", "Deleted"),
                                                                                                                                                                                                        new System.Data.Common.DataColumnMapping("LotusUserID", "LotusUserID"),
                                                                                                                                                                                                        new System.Data.Common.DataColumnMapping("LotusLDAPServer", "LotusLDAPServer"), new System.Data.Common.DataColumnMapping("ADObjectGUID", "ADObjectGUID"), new System.Data.Common.DataColumnMapping("DominoCertificate", "DominoCertificate")})});
            this.sqlDataAdapterSynchronization.UpdateCommand = this.sqlUpdateCommand2;
            // 
            // sqlDeleteCommand4
            // 
            this.sqlDeleteCommand4.CommandText = "[usp_TargetGroup_Synchronization_Del]";
            this.sqlDeleteCommand4.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlDeleteCommand4.Connection = this.sqlConnection1;
            this.sqlDeleteCommand4.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                   new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null), 
                                                                                                   new System.Data.SqlClient.SqlParameter("@AddressOwnerID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "AddressOwnerID", System.Data.DataRowVersion.Original, null),
                                                                                                   new System.Data.SqlClient.SqlParameter("@TargetGroupID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "TargetGroupID", System.Data.DataRowVersion.Original, null), 
                                                                                                   new System.Data.SqlClient.SqlParameter("@PrincipalLogin", System.Data.SqlDbType.NVarChar, 100, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "PrincipalLogin", System.Data.DataRowVersion.Original, null)});
            // 
            // sqlInsertCommand4
            // 
            this.sqlInsertCommand4.CommandText = "[usp_TargetGroup_Synchronization_Add]";
            this.sqlInsertCommand4.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlInsertCommand4.Connection = this.sqlConnection1;
            this.sqlInsertCommand4.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                   new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                                   new System.Data.SqlClient.SqlParameter("@AddressOwnerID", System.Data.SqlDbType.Int, 4, "AddressOwnerID"), 
                                                                                                   new System.Data.SqlClient.SqlParameter("@TargetGroupID", System.Data.SqlDbType.Int, 4, "TargetGroupID"), 
                                                                                                   new System.Data.SqlClient.SqlParameter("@PrincipalLogin", System.Data.SqlDbType.NVarChar, 100, "PrincipalLogin"), 
                                                                                                   new System.Data.SqlClient.SqlParameter("@LotusUserID", System.Data.SqlDbType.NVarChar, 250, "LotusUserID"), 
                                                                                                   new System.Data.SqlClient.SqlParameter("@LotusLDAPServer", System.Data.SqlDbType.NVarChar, 250, "LotusLDAPServer"), 
                                                                                                   new System.Data.SqlClient.SqlParameter("@ADObjectGUID", System.Data.SqlDbType.NVarChar, 40, "ADObjectGUID"), 
                                                                                                   new System.Data.SqlClient.SqlParameter("@DominoCertificate", System.Data.SqlDbType.NVarChar, 100, "DominoCertificate"), 
                                                                                                   new System.Data.SqlClient.SqlParameter("@CaseType", System.Data.SqlDbType.NVarChar, 250, "CaseType")
                                                                                               });
            this.sqlInsertCommand4.UpdatedRowSource = System.Data.UpdateRowSource.FirstReturnedRecord;
            // 
            // sqlSelectCommand4
            // 
            this.sqlSelectCommand4.CommandText = "[usp_TargetGroup_Synchronization_Sel]";
            this.sqlSelectCommand4.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectCommand4.Connection = this.sqlConnection1;
            this.sqlSelectCommand4.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                   new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null), 
                                                                                                   new System.Data.SqlClient.SqlParameter("@AddressOwnerID", System.Data.SqlDbType.Int, 4), 
                                                                                                   new System.Data.SqlClient.SqlParameter("@TargetGroupID", System.Data.SqlDbType.Int, 4),
                                                                                                   new System.Data.SqlClient.SqlParameter("@ReadUncommitted", System.Data.SqlDbType.Bit, 1)});
            // 
            // sqlUpdateCommand2
            // 
            this.sqlUpdateCommand2.CommandText = "[usp_TargetGroup_Synchronization_Upd]";
            this.sqlUpdateCommand2.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlUpdateCommand2.Connection = this.sqlConnection1;
            this.sqlUpdateCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                   new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null), 
                                                                                                   new System.Data.SqlClient.SqlParameter("@AddressOwnerID", System.Data.SqlDbType.Int, 4, "AddressOwnerID"), 
                                                                                                   new System.Data.SqlClient.SqlParameter("@TargetGroupID", System.Data.SqlDbType.Int, 4, "TargetGroupID"), 
                                                                                                   new System.Data.SqlClient.SqlParameter("@PrincipalLogin", System.Data.SqlDbType.NVarChar, 100, "PrincipalLogin"),
                                                                                                   new System.Data.SqlClient.SqlParameter("@Deleted", System.Data.SqlDbType.Int, 4, "Deleted")});
            // 
            // sqlDataAdapterRole
            // 
            this.sqlDataAdapterRole.DeleteCommand = this.sqlDeleteCommand5;
            this.sqlDataAdapterRole.InsertCommand = this.sqlInsertCommand5;
            this.sqlDataAdapterRole.SelectCommand = this.sqlSelectCommand5;
            this.sqlDataAdapterRole.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                         new System.Data.Common.DataTableMapping("Table", "usp_TargetGroup_Role_Sel", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("RoleID", "RoleID"),
                                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("CaseID", "CaseID"), new System.Data.Common.DataColumnMapping("TargetGroupID", "TargetGroupID")})});
            // 
            // sqlDeleteCommand5
            // 
            this.sqlDeleteCommand5.CommandText = "[usp_TargetGroup_Role_Del]";
            this.sqlDeleteCommand5.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlDeleteCommand5.Connection = this.sqlConnection1;
            this.sqlDeleteCommand5.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                   new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                                   new System.Data.SqlClient.SqlParameter("@CaseID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "CaseID", System.Data.DataRowVersion.Original, null), 
                                                                                                   new System.Data.SqlClient.SqlParameter("@TargetGroupID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "TargetGroupID", System.Data.DataRowVersion.Original, null),
                                                                                                   new System.Data.SqlClient.SqlParameter("@RoleID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "RoleID", System.Data.DataRowVersion.Original, null)});
            // 
            // sqlInsertCommand5
            // 
            this.sqlInsertCommand5.CommandText = "[usp_TargetGroup_Role_Add]";
            this.sqlInsertCommand5.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlInsertCommand5.Connection = this.sqlConnection1;
            this.sqlInsertCommand5.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                   new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null), 
                                                                                                   new System.Data.SqlClient.SqlParameter("@CaseID", System.Data.SqlDbType.Int, 4, "CaseID"), 
                                                                                                   new System.Data.SqlClient.SqlParameter("@TargetGroupID", System.Data.SqlDbType.Int, 4, "TargetGroupID"), 
                                                                                                   new System.Data.SqlClient.SqlParameter("@RoleID", System.Data.SqlDbType.Int, 4, "RoleID"),
                                                                                                   new System.Data.SqlClient.SqlParameter("@PerformSelect", System.Data.SqlDbType.Bit, 1)
                                                                                               });
            // 
            // sqlSelectCommand5
            // 
            this.sqlSelectCommand5.CommandText = "[usp_TargetGroup_Role_Sel]";
            this.sqlSelectCommand5.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectCommand5.Connection = this.sqlConnection1;
            this.sqlSelectCommand5.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                   new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null), 
                                                                                                   new System.Data.SqlClient.SqlParameter("@CaseID", System.Data.SqlDbType.Int, 4),
                                                                                                   new System.Data.SqlClient.SqlParameter("@TargetGroupID", System.Data.SqlDbType.Int, 4), 
                                                                                                   new System.Data.SqlClient.SqlParameter("@RoleID", System.Data.SqlDbType.Int, 4), 
                                                                                                   new System.Data.SqlClient.SqlParameter("@CaseType", System.Data.SqlDbType.Int, 4),
                                                                                                   new System.Data.SqlClient.SqlParameter("@ReadUncommitted", System.Data.SqlDbType.Bit, 1)});
            // 
            // sqlInsertBkgJobCommand
            // 
            this.sqlInsertBkgJobCommand.CommandText = "[usp_Sync_Job_Add]";
            this.sqlInsertBkgJobCommand.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlInsertBkgJobCommand.Connection = this.sqlConnection1;
            this.sqlInsertBkgJobCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                          new System.Data.SqlClient.SqlParameter("@ServerID", System.Data.SqlDbType.Int, 4, "ServerID"),
                                                                                                          new System.Data.SqlClient.SqlParameter("@CustomerID", System.Data.SqlDbType.Int, 4, "CustomerID"),
                                                                                                          new System.Data.SqlClient.SqlParameter("@JobTypeID", System.Data.SqlDbType.Int, 4, "JobTypeID"),
                                                                                                          new System.Data.SqlClient.SqlParameter("@Message", System.Data.SqlDbType.VarChar, 100, "Message"),
                                                                                                          new System.Data.SqlClient.SqlParameter("@StatusID", System.Data.SqlDbType.Int, 4, "StatusID"),
                                                                                                          new System.Data.SqlClient.SqlParameter("@ItemID", System.Data.SqlDbType.Int, 4, "ItemID")
                                                                                                      });
            // 
            // sqlDataAdapterTargetGroupBase
            // 
            this.sqlDataAdapterTargetGroupBase.DeleteCommand = this.sqlCommandTargetGroupDelete;
            this.sqlDataAdapterTargetGroupBase.InsertCommand = this.sqlCommandTargetGroupAdd;
            this.sqlDataAdapterTargetGroupBase.SelectCommand = this.sqlCommand3;
            this.sqlDataAdapterTargetGroupBase.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                                    new System.Data.Common.DataTableMapping("Table", "TargetGroup", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("TargetGroupID", "TargetGroupID"),
                                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("Name", "Name"),
                                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("Description", "Description"),
                                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("ADSync", "ADSync"),
                                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("SyncDate", "SyncDate"),
                                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("SyncError", "SyncError"),
                                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("TypeID", "TypeID"),
                                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("LDAP_Path", "LDAP_Path"),
                                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("LDAP_Base", "LDAP_Base"),
                                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("Deactivated", "Deactivated"),
                                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("HistStartDate", "HistStartDate"),
                                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("AddedBy", "AddedBy"),
                                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("PrincipalID", "PrincipalID"),
                                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("LastSynchDateBeforeDeactivateDetected", "LastSynchDateBeforeDeactivateDetected"),
                                                                                                                                                                                                    new System.Data.Common.DataColumnMapping("NumSynchOfDeactivatedAccount", "NumSynchOfDeactivatedAccount"), new System.Data.Common.DataColumnMapping("ADObjectGUID", "ADObjectGUID")})});
            this.sqlDataAdapterTargetGroupBase.UpdateCommand = this.sqlCommandTargetGroupUpdate;
            // 
            // sqlCommand3
            // 
            this.sqlCommand3.CommandText = "[usp_TargetGroup_Base_Sel]";
            this.sqlCommand3.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand3.Connection = this.sqlConnection1;
            this.sqlCommand3.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                               new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(10)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                               new System.Data.SqlClient.SqlParameter("@TargetGroupID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                               new System.Data.SqlClient.SqlParameter("@CaseType", System.Data.SqlDbType.Int, 4),
                                                                                               new System.Data.SqlClient.SqlParameter("@ReadUncommitted", System.Data.SqlDbType.Bit, 1)});
            // 
            // sqlDataAdapterTargetGroupDetail
            // 
            this.sqlDataAdapterTargetGroupDetail.DeleteCommand = this.sqlCommandTargetGroupDelete;
            this.sqlDataAdapterTargetGroupDetail.InsertCommand = this.sqlCommandTargetGroupAdd;
            this.sqlDataAdapterTargetGroupDetail.SelectCommand = this.sqlCommandTargetGroupSelect;
            this.sqlDataAdapterTargetGroupDetail.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                                      new System.Data.Common.DataTableMapping("Table", "TargetGroup", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("TargetGroupID", "TargetGroupID"),
                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("Name", "Name"),
                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("Description", "Description"),
                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("ADSync", "ADSync"),
                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("SyncDate", "SyncDate"),
                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("SyncError", "SyncError"),
                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("TypeID", "TypeID"),
                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("LDAP_Path", "LDAP_Path"),
                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("LDAP_Base", "LDAP_Base"),
                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("Deactivated", "Deactivated"),
                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("HistStartDate", "HistStartDate"),
                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("AddedBy", "AddedBy"),
                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("PrincipalID", "PrincipalID"),
                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("LastSynchDateBeforeDeactivateDetected", "LastSynchDateBeforeDeactivateDetected"),
                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("NumSynchOfDeactivatedAccount", "NumSynchOfDeactivatedAccount"), new System.Data.Common.DataColumnMapping("ADObjectGUID", "ADObjectGUID")})});
            this.sqlDataAdapterTargetGroupDetail.UpdateCommand = this.sqlCommandTargetGroupUpdate;
            // 
            // sqlSelectGroupHistory
            // 
            this.sqlSelectGroupHistory.CommandText = "[usp_GroupMembershipHistory_Sel]";
            this.sqlSelectGroupHistory.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectGroupHistory.Connection = this.sqlConnection1;
            this.sqlSelectGroupHistory.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null), new System.Data.SqlClient.SqlParameter("@TargetGroupID", System.Data.SqlDbType.Int, 4), new System.Data.SqlClient.SqlParameter("@ReadUncommitted", System.Data.SqlDbType.Bit, 1)});
            // 
            // sqlDataAdapterGroupHistory
            // 
            this.sqlDataAdapterGroupHistory.SelectCommand = this.sqlSelectGroupHistory;
            this.sqlDataAdapterGroupHistory.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                                new System.Data.Common.DataTableMapping("Table", "MembershipHistory", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("TargetGroupID", "TargetGroupID"),
                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("AddressOwnerID", "AddressOwnerID"),
                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("HistStartDate", "HistStartDate"),
                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("AddedBy", "AddedBy"),
                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("AddedByLogin", "AddedByLogin"),
                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("HistEndDate", "HistEndDate"),
                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("RemovedBy", "RemovedBy"),
                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("RemovedByLogin", "RemovedByLogin"),
                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("Name", "Name"),
                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("DisplayName", "DisplayName"),
                                                                                                                                                                                                      new System.Data.Common.DataColumnMapping("Active", "Active")})});
            // 
            // sqlDeleteGroupEmailAddresses
            // 
            this.sqlDeleteGroupEmailAddresses.CommandText = "usp_TargetGroup_EmailAddresses_Del";
            this.sqlDeleteGroupEmailAddresses.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlDeleteGroupEmailAddresses.Connection = this.sqlConnection1;
            this.sqlDeleteGroupEmailAddresses.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                                new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null), 
                                                                                                                new System.Data.SqlClient.SqlParameter("@GroupAddressID", System.Data.SqlDbType.Int, 4, "GroupAddressID"), 
                                                                                                                new System.Data.SqlClient.SqlParameter("@ClientPrincipalID", System.Data.SqlDbType.Int, 4)});
            // 
            // sqlInsertGroupEmailAddressesInsert
            // 
            this.sqlInsertGroupEmailAddressesInsert.CommandText = "[usp_TargetGroup_EmailAddresses_Add]";
            this.sqlInsertGroupEmailAddressesInsert.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlInsertGroupEmailAddressesInsert.Connection = this.sqlConnection1;
            this.sqlInsertGroupEmailAddressesInsert.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                                     new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null), 
                                                                                                                     new System.Data.SqlClient.SqlParameter("@TargetGroupID", System.Data.SqlDbType.Int, 4, "TargetGroupID"), 
                                                                                                                     new System.Data.SqlClient.SqlParameter("@AddressTypeID", System.Data.SqlDbType.SmallInt, 2, "AddressTypeID"), 
                                                                                                                     new System.Data.SqlClient.SqlParameter("@Address", System.Data.SqlDbType.NVarChar, 512, "Address"), 
                                                                                                                     new System.Data.SqlClient.SqlParameter("@HistStartDate", System.Data.SqlDbType.DateTime, 8, "HistStartDate"),
                                                                                                                     new System.Data.SqlClient.SqlParameter("@ClientPrincipalID", System.Data.SqlDbType.Int, 4), 
                                                                                                                     new System.Data.SqlClient.SqlParameter("@FirstSync", System.Data.SqlDbType.Bit, 1),
                                                                                                                     new System.Data.SqlClient.SqlParameter("@FromSync", System.Data.SqlDbType.Bit, 1)});
            this.sqlInsertGroupEmailAddressesInsert.UpdatedRowSource = System.Data.UpdateRowSource.FirstReturnedRecord;
            // 
            // sqlSelectGroupEmailAddresses
            // 
            this.sqlSelectGroupEmailAddresses.CommandText = "[usp_TargetGroup_EmailAddresses_Sel]";
            this.sqlSelectGroupEmailAddresses.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectGroupEmailAddresses.Connection = this.sqlConnection1;
            this.sqlSelectGroupEmailAddresses.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                               new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
                                                                                                               new System.Data.SqlClient.SqlParameter("@TargetGroupID", System.Data.SqlDbType.Int, 4), 
                                                                                                               new System.Data.SqlClient.SqlParameter("@ReadUncommitted", System.Data.SqlDbType.Bit, 1)});
            // 
            // sqlDataAdapterGroupEmailAddresses
            // 
            this.sqlDataAdapterGroupEmailAddresses.DeleteCommand = this.sqlDeleteGroupEmailAddresses;
            this.sqlDataAdapterGroupEmailAddresses.InsertCommand = this.sqlInsertGroupEmailAddressesInsert;
            this.sqlDataAdapterGroupEmailAddresses.SelectCommand = this.sqlSelectGroupEmailAddresses;
            this.sqlDataAdapterGroupEmailAddresses.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                                        new System.Data.Common.DataTableMapping("Table", "GroupEmailAddress", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                                              new System.Data.Common.DataColumnMapping("GroupAddressID", "GroupAddressID"),
                                                                                                                                                                                                              new System.Data.Common.DataColumnMapping("AddressTypeID", "AddressTypeID"),
                                                                                                                                                                                                              new System.Data.Common.DataColumnMapping("Address", "Address"),
                                                                                                                                                                                                              new System.Data.Common.DataColumnMapping("TargetGroupID", "TargetGroupID"), new System.Data.Common.DataColumnMapping("Name", "Name")})});
            // 
            // sqlDataAdapterAddressHistory
            // 
            this.sqlDataAdapterAddressHistory.SelectCommand = this.sqlAddressHistorySelectCommand;
            this.sqlDataAdapterAddressHistory.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                                    new System.Data.Common.DataTableMapping("Table", "EmailAddressHistory", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                                              new System.Data.Common.DataColumnMapping("GroupAddressID", "GroupAddressID"),
                                                                                                                                                                                                              new System.Data.Common.DataColumnMapping("AddressTypeID", "AddressTypeID"),
                                                                                                                                                                                                              new System.Data.Common.DataColumnMapping("Address", "Address"),
                                                                                                                                                                                                              new System.Data.Common.DataColumnMapping("TargetGroupID", "TargetGroupID"),
                                                                                                                                                                                                              new System.Data.Common.DataColumnMapping("HistStartDate", "HistStartDate"),
                                                                                                                                                                                                              new System.Data.Common.DataColumnMapping("AddedBy", "AddedBy"),
                                                                                                                                                                                                              new System.Data.Common.DataColumnMapping("AddedByLogin", "AddedByLogin"),
                                                                                                                                                                                                              new System.Data.Common.DataColumnMapping("HistEndDate", "HistEndDate"),
                                                                                                                                                                                                              new System.Data.Common.DataColumnMapping("RemovedBy", "RemovedBy"),
                                                                                                                                                                                                              new System.Data.Common.DataColumnMapping("RemovedByLogin", "RemovedByLogin"), new System.Data.Common.DataColumnMapping("Active", "Active")})});
            // 
            // sqlAddressHistorySelectCommand
            // 
            this.sqlAddressHistorySelectCommand.CommandText = "[usp_TargetGroup_AddressHistory_Sel]";
            this.sqlAddressHistorySelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlAddressHistorySelectCommand.Connection = this.sqlConnection1;
            this.sqlAddressHistorySelectCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                                                                                 new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null), 
                                                                                                                 new System.Data.SqlClient.SqlParameter("@TargetGroupID", System.Data.SqlDbType.Int, 4), 
                                                                                                                 new System.Data.SqlClient.SqlParameter("@ReadUncommitted", System.Data.SqlDbType.Bit, 1)});

        }
        #endregion

        /// <summary>
        /// Fills one table of the given dataset through the given adapter's select command and
        /// returns that same dataset. TableName must name a table that already exists in DS,
        /// because it is looked up with DS.Tables[TableName]. Errors are logged together with any
        /// row errors and then rethrown.
        /// </summary>
        private DataSet GetGenericTargetDataSet(DataSet DS, SqlDataAdapter aSqlDataAdapter, string TableName, int TargetGroupID, CaseType aCaseType)
        {
            try
            {
                // -1 sets @TargetGroupID to null, which SqlClient does not send, so the
                // procedure's own default applies. CaseType.Undefined at the next check leaves
                // @CaseType as it already is on this instance's command; the synchronisation
                // select declares no @CaseType, so it is not given one.
                if (TargetGroupID != -1)
                {
                    // Every select passed in by the six Get*DS wrappers declares both
                    // @TargetGroupID and @ReadUncommitted, so the lookups by name here and below
                    // find their parameter.
                    aSqlDataAdapter.SelectCommand.Parameters["@TargetGroupID"].Value = TargetGroupID;
                }
                else
                {
                    aSqlDataAdapter.SelectCommand.Parameters["@TargetGroupID"].Value = null;
                }
                if (aCaseType != CaseType.Undefined && aSqlDataAdapter.SelectCommand.Parameters.Contains("@CaseType"))
                {
                    // The enum goes in as its integer value because @CaseType is an Int parameter
                    // on these selects.
                    aSqlDataAdapter.SelectCommand.Parameters["@CaseType"].Value = (int)aCaseType;
                }
                // The isolation flag is read from AppConfig on each call rather than fixed when
                // the commands are built.
                aSqlDataAdapter.SelectCommand.Parameters["@ReadUncommitted"].Value = AppConfig.IsolationLevelReadUncommitted;
                // CommandTimeout takes the connection timeout from the connection string, in
                // seconds.
                aSqlDataAdapter.SelectCommand.CommandTimeout = aSqlDataAdapter.SelectCommand.Connection.ConnectionTimeout;
                // Fill opens a closed connection and closes it again itself. The Close in finally
                // matters only when the connection was already open.
                aSqlDataAdapter.Fill(DS.Tables[TableName]);

            }
            catch (Exception e)
            {
                string dsError = "An error has occured when initializing the table: " + TableName;
                // Lists every row the failed fill left with errors, so the log shows which rows
                // were rejected.
                foreach (DataRow ccRow in DS.Tables[TableName].Rows)
                {
                    if (ccRow.HasErrors)
                        dsError += "\r\n" + ccRow.ToString() + " - Error: " + ccRow.RowError;
                }
                // Logged under the fill-target-group event ID with the exception and the built
                // message, then rethrown. throw e resets the exception's stack trace to this
                // method.
                Messages.Resources.EventMessageID eventID = Messages.Resources.EventMessageID.TaskManager_SQL_ERROR_FILL_TARGET_GROUP_DATASET;
                AcceleratorEvent.LogError(eventID, new object[] { e, dsError });
                throw e;
            }
            finally
            {
                if (sqlConnection1 != null)
                    sqlConnection1.Close();
            }
            return DS;
        }

        /// <summary>
        /// Loads TargetGroup rows through usp_TargetGroup_Base_Sel into a new base dataset. The -1
        /// and CaseType.Undefined rules of GetGenericTargetDataSet apply.
        /// </summary>
        public TargetGroup_BaseDS GetBaseDS(int TargetGroupID, CaseType aCaseType)
        {
            TargetGroup_BaseDS DS = new TargetGroup_BaseDS();
            // The cast holds because GetGenericTargetDataSet returns the same dataset instance it
            // was given.
            return (TargetGroup_BaseDS)this.GetGenericTargetDataSet(DS, this.sqlDataAdapterTargetGroupBase, DS.Base.TableName, TargetGroupID, aCaseType);
        }

        public TargetGroup_DetailDS GetDetailDS(int TargetGroupID, CaseType aCaseType)
        {
            TargetGroup_DetailDS DS = new TargetGroup_DetailDS();
            return (TargetGroup_DetailDS)this.GetGenericTargetDataSet(DS, this.sqlDataAdapterTargetGroupDetail, DS.Detail.TableName, TargetGroupID, aCaseType);
        }

        /// <summary>
        /// Loads the members of a group into a new members dataset through usp_Target_Sel_InGroup.
        /// </summary>
        public TargetGroup_MembersDS GetMembersDS(int TargetGroupID, CaseType aCaseType)
        {
            TargetGroup_MembersDS DS = new TargetGroup_MembersDS();
            return (TargetGroup_MembersDS)this.GetGenericTargetDataSet(DS, this.sqlDataAdapterTargetMembers, DS.Members.TableName, TargetGroupID, aCaseType);
        }

        public TargetGroup_RoleDS GetRoleDS(int TargetGroupID, CaseType aCaseType)
        {
            TargetGroup_RoleDS DS = new TargetGroup_RoleDS();
            return (TargetGroup_RoleDS)this.GetGenericTargetDataSet(DS, this.sqlDataAdapterRole, DS.Role.TableName, TargetGroupID, aCaseType);
        }

        /// <summary>
        /// Loads the case links of a group, filtered by case type when one is given.
        /// </summary>
        public TargetGroup_TargetGroupInCaseDS GetTargetGroupInCaseDS(int TargetGroupID, CaseType aCaseType)
        {
            TargetGroup_TargetGroupInCaseDS DS = new TargetGroup_TargetGroupInCaseDS();
            return (TargetGroup_TargetGroupInCaseDS)
                this.GetGenericTargetDataSet(DS, this.sqlDataAdapterTargetGroupInCase, DS.TargetGroupInCase.TableName, TargetGroupID, aCaseType);
        }

        public TargetGroup_UpdateMembersDS GetUpdateMembersDS(int TargetGroupID, CaseType aCaseType)
        {
            TargetGroup_UpdateMembersDS DS = new TargetGroup_UpdateMembersDS();
            return (TargetGroup_UpdateMembersDS)
                this.GetGenericTargetDataSet(DS, this.sqlDataAdapterSynchronization, DS.UpdateMembers.TableName, TargetGroupID, aCaseType);
        }

        public void UpdateDS(TargetGroup_BaseDS aBaseTargetGroupDS,
            TargetGroup_DetailDS aDetailTargetGroupDS,
            TargetGroup_MembersDS aMembersTargetGroup,
            TargetGroup_RoleDS aRoleTargetGroup,
            TargetGroup_TargetGroupInCaseDS aInCaseTargetGroup,
            TargetGroup_UpdateMembersDS aUpdateMembersTargetGroup)
        {
            this.UpdateDS(aBaseTargetGroupDS, aDetailTargetGroupDS,
                aMembersTargetGroup, aRoleTargetGroup, aInCaseTargetGroup,
                aUpdateMembersTargetGroup, -1);
        }

        public void UpdateDS(TargetGroup_BaseDS aBaseTargetGroupDS,
            TargetGroup_DetailDS aDetailTargetGroupDS,
            TargetGroup_MembersDS aMembersTargetGroup,
            TargetGroup_RoleDS aRoleTargetGroup,
            TargetGroup_TargetGroupInCaseDS aInCaseTargetGroup,
            TargetGroup_UpdateMembersDS aUpdateMembersTargetGroup, int caseID)
        {
            SqlTransaction aSqlTransaction = null;

            // Locks on the type, not the instance, so all UpdateDS calls and
            // UpdateTargetGroupEmailAddresses calls in the process run one at a time, whichever
            // instance they use.
            lock(typeof(TargetGroup))
            {
                // The connection is opened here so that every adapter below runs on this one open
                // connection. DataAdapter.Update leaves an already open connection open, which
                // keeps every write inside the same transaction.
                this.sqlConnection1.Open();

                // Each write command used below gets this transaction before its adapter runs.
                // SqlClient refuses to execute a command on a connection with a pending local
                // transaction unless that command's Transaction is set.
                aSqlTransaction = this.sqlConnection1.BeginTransaction("UpdateTargetGroup1");

                try
                {
                    if (aBaseTargetGroupDS != null)
                    {
                        //Update dataset here
                        this.sqlDataAdapterTargetGroupDetail.UpdateCommand.Transaction = aSqlTransaction;
                        // Only the update and insert commands are enlisted here, so base rows
                        // passed to this block are expected to be added or modified.
                        this.sqlDataAdapterTargetGroupDetail.InsertCommand.Transaction = aSqlTransaction;
                        // Passed to usp_TargetGroup_Add. It is -1 when the caller used the
                        // overload without a case ID.
                        this.sqlDataAdapterTargetGroupDetail.InsertCommand.Parameters["@CaseID"].Value = caseID;
                        DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterTargetGroupDetail);
                        // Base rows go through the detail adapter, which runs the same add and
                        // update procedures the base adapter would.
                        this.sqlDataAdapterTargetGroupDetail.Update(aBaseTargetGroupDS.Base);
                        // Rows are accepted here, before Commit. If a later step fails and the
                        // transaction rolls back, this dataset no longer shows its changes as
                        // pending, even though its writes were undone.
                        aBaseTargetGroupDS.AcceptChanges();
                    }

                    if (aDetailTargetGroupDS != null)
                    {
                        //Update dataset here
                        this.sqlDataAdapterTargetGroupDetail.UpdateCommand.Transaction = aSqlTransaction;
                        this.sqlDataAdapterTargetGroupDetail.InsertCommand.Transaction = aSqlTransaction;
                        // @CaseID is set again so the detail block behaves the same whether or not
                        // the base block ran first.
                        this.sqlDataAdapterTargetGroupDetail.InsertCommand.Parameters["@CaseID"].Value = caseID;
                        DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterTargetGroupDetail);
                        this.sqlDataAdapterTargetGroupDetail.Update(aDetailTargetGroupDS.Detail);
                        aDetailTargetGroupDS.AcceptChanges();
                    }

                    // The members adapter has insert and delete commands only, so its rows must be
                    // added or deleted. DbDataAdapter.Update throws on a modified row when no
                    // update command is set.
                    if (aMembersTargetGroup != null)
                    {
                        this.sqlDataAdapterTargetMembers.InsertCommand.Transaction = aSqlTransaction;
                        this.sqlDataAdapterTargetMembers.DeleteCommand.Transaction = aSqlTransaction;
                        DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterTargetMembers);
                        this.sqlDataAdapterTargetMembers.Update(aMembersTargetGroup.Members);
                        aMembersTargetGroup.AcceptChanges();
                    }

                    if (aInCaseTargetGroup != null)
                    {
                        // The in-case adapter's update command is the same object as its insert
                        // command, so this one assignment also enlists modified rows.
                        this.sqlDataAdapterTargetGroupInCase.InsertCommand.Transaction = aSqlTransaction;
                        this.sqlDataAdapterTargetGroupInCase.DeleteCommand.Transaction = aSqlTransaction;
                        DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterTargetGroupInCase);
                        this.sqlDataAdapterTargetGroupInCase.Update(aInCaseTargetGroup.TargetGroupInCase);
                        aInCaseTargetGroup.AcceptChanges();
                    }

                    // As with members, roles can only be added or deleted through this adapter.
                    // The role insert's @PerformSelect is never assigned in this class, so it
                    // stays null and is not sent.
                    if (aRoleTargetGroup != null)
                    {
                        this.sqlDataAdapterRole.InsertCommand.Transaction = aSqlTransaction;
                        this.sqlDataAdapterRole.DeleteCommand.Transaction = aSqlTransaction;
                        DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterRole);
                        this.sqlDataAdapterRole.Update(aRoleTargetGroup.Role);
                        aRoleTargetGroup.AcceptChanges();
                    }

                    // The synchronisation adapter runs only when UpdateMembers has rows.
                    if (aUpdateMembersTargetGroup != null && aUpdateMembersTargetGroup.UpdateMembers.Rows.Count > 0)
                    {
                        // Only the synchronisation update and insert commands are enlisted, not
                        // the delete command, so the rows here are expected to be added or
                        // modified.
                        this.sqlDataAdapterSynchronization.UpdateCommand.Transaction = aSqlTransaction;
                        this.sqlDataAdapterSynchronization.InsertCommand.Transaction = aSqlTransaction;
                        // The synchronisation insert procedure receives BrokerTargetGroup for
                        // Supervision customers and TargetGroup for everyone else. @CaseType is
                        // declared NVarChar, so the enum's integer value is sent as text.
                        this.sqlDataAdapterSynchronization.InsertCommand.Parameters["@CaseType"].Value =
                            TasksModuleInfo.CustomerType == CustomerType.Supervision ? (int)CaseType.BrokerTargetGroup : (int)CaseType.TargetGroup;
                        DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterSynchronization);
                        this.sqlDataAdapterSynchronization.Update(
                            aUpdateMembersTargetGroup.UpdateMembers);
                        aUpdateMembersTargetGroup.AcceptChanges();
                    }

                    // Permission logins are refreshed only after the commit succeeds, and only
                    // when members or roles were part of the save, so the refresh reads committed
                    // data.
                    aSqlTransaction.Commit();

                    if (aRoleTargetGroup != null || aMembersTargetGroup != null)
                        TasksModuleInfo.RefreshLoginsWithPermission();
                }
                catch (Exception e)
                {
                    // Any failure in the steps above lands here. The rollback undoes every write
                    // made on the transaction, and the exception is logged and rethrown.
                    aSqlTransaction.Rollback();
                    Messages.Resources.EventMessageID eventID = Messages.Resources.EventMessageID.TaskManager_SQL_ERROR_UPDATE_TARGET_GROUP_DATASET;
                    AcceleratorEvent.LogError(eventID, new object[] { e });
                    throw e;
                }
                finally
                {
                    if (this.sqlConnection1 != null)
                        this.sqlConnection1.Close();
                }
            }
        }

        /// <summary>
        /// Full load including members. It calls the three-argument overload with EscapeMembersLoad
        /// false.
        /// </summary>
        public TargetGroupDS GetDS(int TargetGroupID, CaseType aCaseType)
        {
            return this.GetDS(TargetGroupID, aCaseType, false);
        }

        public TargetGroupDS GetDS(int TargetGroupID, CaseType aCaseType, bool EscapeMembersLoad)
        {
            // EscapeMembersLoad true skips only the Members table. Case links and roles are still
            // loaded.
            return this.InternalGetDS(TargetGroupID, aCaseType, false, EscapeMembersLoad, 0, 0);
        }

        /// <summary>
        /// Loads only the TargetGroup table for one group ID and writes no chunk bounds.
        /// </summary>
        public TargetGroupDS GetSynchroniseDS(int TargetGroupID, CaseType aCaseType)
        {
            return this.InternalGetDS(TargetGroupID, aCaseType, true, false, 0, 0);
        }

        public TargetGroupDS GetSynchroniseDS(CaseType aCaseType, int nextIndex, int chunkSize)
        {
            // -1 keeps @TargetGroupID unset, so the chunk is taken across groups, with NextIndex
            // and ChunkSize bounding it.
            return this.InternalGetDS(-1, aCaseType, true, false, nextIndex, chunkSize);
        }

        /// <summary>
        /// Fills a new TargetGroupDS, reading TargetGroup first through the chunked detail select.
        /// Unless forSynchronisation is true, members, case links and roles follow. When a real
        /// group ID is paired with CaseType.BrokerTargetGroup, membership history, current email
        /// addresses and address history are added last.
        /// </summary>
        private TargetGroupDS InternalGetDS(int TargetGroupID, CaseType aCaseType, bool forSynchronisation, bool EscapeMembersLoad, int NextIndex, int ChunkSize)
        {
            TargetGroupDS DS = new TargetGroupDS();

            try
            {
                // Unlike GetGenericTargetDataSet, this writes @TargetGroupID on all four main
                // selects together, so they agree on the group for this load even if some of them
                // are skipped afterwards.
                if (TargetGroupID != -1)
                {
                    this.sqlDataAdapterTargetGroupDetail.SelectCommand.Parameters["@TargetGroupID"].Value = TargetGroupID;
                    this.sqlDataAdapterTargetMembers.SelectCommand.Parameters["@TargetGroupID"].Value = TargetGroupID;
                    this.sqlDataAdapterTargetGroupInCase.SelectCommand.Parameters["@TargetGroupID"].Value = TargetGroupID;
                    this.sqlDataAdapterRole.SelectCommand.Parameters["@TargetGroupID"].Value = TargetGroupID;
                }
                else
                {
                    this.sqlDataAdapterTargetGroupDetail.SelectCommand.Parameters["@TargetGroupID"].Value = null;
                    this.sqlDataAdapterTargetMembers.SelectCommand.Parameters["@TargetGroupID"].Value = null;
                    this.sqlDataAdapterTargetGroupInCase.SelectCommand.Parameters["@TargetGroupID"].Value = null;
                    this.sqlDataAdapterRole.SelectCommand.Parameters["@TargetGroupID"].Value = null;
                }

                // With CaseType.Undefined, each of the four selects keeps the @CaseType value the
                // last call set on it.
                if (aCaseType != CaseType.Undefined)
                {
                    this.sqlDataAdapterTargetGroupDetail.SelectCommand.Parameters["@CaseType"].Value = (int)aCaseType;
                    this.sqlDataAdapterTargetMembers.SelectCommand.Parameters["@CaseType"].Value = (int)aCaseType;
                    this.sqlDataAdapterTargetGroupInCase.SelectCommand.Parameters["@CaseType"].Value = (int)aCaseType;
                    this.sqlDataAdapterRole.SelectCommand.Parameters["@CaseType"].Value = (int)aCaseType;
                }

                // need to pass this part of the query only if it is passed other-wise don't pass anything
                if (NextIndex > 0 && ChunkSize > 0)
                {
                    // Values of zero or less leave the previous chunk bounds in place. For
                    // example, after GetSynchroniseDS(type, 100, 50), a later GetDS on the same
                    // instance passes 0 and 0, so it still sends NextIndex 100 and ChunkSize 50.
                    this.sqlDataAdapterTargetGroupDetail.SelectCommand.Parameters["@NextIndex"].Value = NextIndex;
                    this.sqlDataAdapterTargetGroupDetail.SelectCommand.Parameters["@ChunkSize"].Value = ChunkSize;
                }

                this.sqlDataAdapterTargetGroupDetail.SelectCommand.Parameters["@ReadUncommitted"].Value = AppConfig.IsolationLevelReadUncommitted;
                this.sqlDataAdapterTargetGroupDetail.SelectCommand.CommandTimeout = this.sqlDataAdapterTargetGroupDetail.SelectCommand.Connection.ConnectionTimeout;
                // Nothing opens the connection beforehand in this method, so each Fill opens it
                // and closes it again itself.
                this.sqlDataAdapterTargetGroupDetail.Fill(DS.TargetGroup);

                // A synchronisation load fills only the TargetGroup table. Members, case links and
                // roles are left empty.
                if (!forSynchronisation)
                {
                    // EscapeMembersLoad skips only this fill; the members select's group and case
                    // parameters were still written above.
                    if (!EscapeMembersLoad)
                    {
                        this.sqlDataAdapterTargetMembers.SelectCommand.Parameters["@ReadUncommitted"].Value = AppConfig.IsolationLevelReadUncommitted;
                        this.sqlDataAdapterTargetMembers.SelectCommand.CommandTimeout = this.sqlDataAdapterTargetMembers.SelectCommand.Connection.ConnectionTimeout;
                        this.sqlDataAdapterTargetMembers.Fill(DS.Members);
                    }

                    // Case links and roles are loaded on every load that is not for
                    // synchronisation.
                    this.sqlDataAdapterTargetGroupInCase.SelectCommand.Parameters["@ReadUncommitted"].Value = AppConfig.IsolationLevelReadUncommitted;
                    this.sqlDataAdapterTargetGroupInCase.SelectCommand.CommandTimeout = this.sqlDataAdapterTargetGroupInCase.SelectCommand.Connection.ConnectionTimeout;
                    this.sqlDataAdapterTargetGroupInCase.Fill(DS.TargetGroupInCase);

                    this.sqlDataAdapterRole.SelectCommand.Parameters["@ReadUncommitted"].Value = AppConfig.IsolationLevelReadUncommitted;
                    this.sqlDataAdapterRole.SelectCommand.CommandTimeout = this.sqlDataAdapterRole.SelectCommand.Connection.ConnectionTimeout;
                    this.sqlDataAdapterRole.Fill(DS.Role);
                }

                // Add DataAdapters to retrieve Membership History and Current Email Addresses
                // if only one target group AND is a broker target group (they will both have values if they're loaded)
                if (TargetGroupID != -1 && aCaseType == CaseType.BrokerTargetGroup)
                {
                    // Every adapter shares sqlConnection1, so the timeout is the same whichever
                    // adapter it is read from.
                    this.sqlDataAdapterGroupHistory.SelectCommand.CommandTimeout = this.sqlDataAdapterGroupEmailAddresses.SelectCommand.Connection.ConnectionTimeout;
                    this.sqlDataAdapterGroupEmailAddresses.SelectCommand.CommandTimeout = this.sqlDataAdapterGroupEmailAddresses.SelectCommand.Connection.ConnectionTimeout;
                    this.sqlDataAdapterAddressHistory.SelectCommand.CommandTimeout = this.sqlDataAdapterAddressHistory.SelectCommand.Connection.ConnectionTimeout;

                    // These three selects take no @CaseType, so only the isolation flag and the
                    // group ID are set on them.
                    this.sqlDataAdapterGroupHistory.SelectCommand.Parameters["@ReadUncommitted"].Value = AppConfig.IsolationLevelReadUncommitted;
                    this.sqlDataAdapterGroupEmailAddresses.SelectCommand.Parameters["@ReadUncommitted"].Value = AppConfig.IsolationLevelReadUncommitted;
                    this.sqlDataAdapterAddressHistory.SelectCommand.Parameters["@ReadUncommitted"].Value = AppConfig.IsolationLevelReadUncommitted;

                    // The ID is written directly, with no null branch, because this block runs
                    // only when TargetGroupID is not -1.
                    this.sqlDataAdapterGroupHistory.SelectCommand.Parameters["@TargetGroupID"].Value = TargetGroupID;
                    this.sqlDataAdapterGroupEmailAddresses.SelectCommand.Parameters["@TargetGroupID"].Value = TargetGroupID;
                    this.sqlDataAdapterAddressHistory.SelectCommand.Parameters["@TargetGroupID"].Value = TargetGroupID;

                    //Fill the tables
                    this.sqlDataAdapterGroupHistory.Fill(DS.MembershipHistory);
                    // This fills the EmailAddress table of TargetGroupDS. GetGroupAddressesDS uses
                    // the same adapter to fill EmailAddressDS.
                    this.sqlDataAdapterGroupEmailAddresses.Fill(DS.EmailAddress);
                    this.sqlDataAdapterAddressHistory.Fill(DS.EmailAddressHistory);
                }
            }
            catch (Exception e)
            {
                // Logged under the fill-target-group event ID and rethrown, so a partly filled
                // dataset is never returned.
                Messages.Resources.EventMessageID eventID = Messages.Resources.EventMessageID.TaskManager_SQL_ERROR_FILL_TARGET_GROUP_DATASET;
                AcceleratorEvent.LogError(eventID, new object[] { e });
                throw e;
            }
            finally
            {
                if (this.sqlConnection1 != null)
                    this.sqlConnection1.Close();
            }
            return DS;
        }

        public TargetGroupDS GetSynchronizationDSWithoutMembers(int TargetGroupID)
        {
            TargetGroupDS DS = new TargetGroupDS();

            try
            {
                if (TargetGroupID != -1) {
                    this.sqlDataAdapterTargetGroupDetail.SelectCommand.Parameters["@TargetGroupID"].Value = TargetGroupID;
                }

                this.sqlDataAdapterTargetGroupDetail.SelectCommand.Parameters["@ReadUncommitted"].Value = AppConfig.IsolationLevelReadUncommitted;
                this.sqlDataAdapterTargetGroupDetail.SelectCommand.CommandTimeout = this.sqlDataAdapterTargetGroupDetail.SelectCommand.Connection.ConnectionTimeout;
                this.sqlDataAdapterTargetGroupDetail.Fill(DS.TargetGroup);
            }
            catch (Exception e)
            {
                Messages.Resources.EventMessageID eventID = Messages.Resources.EventMessageID.TaskManager_SQL_ERROR_FILL_TARGET_GROUP_DATASET;
                AcceleratorEvent.LogError(eventID, new object[] { e });
                throw e;
            }
            finally
            {
                if (this.sqlConnection1 != null)
                    this.sqlConnection1.Close();
            }
            return DS;
        }

        public TargetGroupDS GetSynchronizationDS(int TargetGroupID)
        {
            TargetGroupDS DS = new TargetGroupDS();

            try
            {
                if (TargetGroupID != -1) {
                    this.sqlDataAdapterTargetGroupDetail.SelectCommand.Parameters["@TargetGroupID"].Value = TargetGroupID;
                    this.sqlDataAdapterSynchronization.SelectCommand.Parameters["@TargetGroupID"].Value = TargetGroupID;
                }

                this.sqlDataAdapterTargetGroupDetail.SelectCommand.Parameters["@ReadUncommitted"].Value = AppConfig.IsolationLevelReadUncommitted;
                this.sqlDataAdapterTargetGroupDetail.SelectCommand.CommandTimeout = this.sqlDataAdapterTargetGroupDetail.SelectCommand.Connection.ConnectionTimeout;
                this.sqlDataAdapterTargetGroupDetail.Fill(DS.TargetGroup);

                this.sqlDataAdapterSynchronization.SelectCommand.Parameters["@ReadUncommitted"].Value = AppConfig.IsolationLevelReadUncommitted;
                this.sqlDataAdapterSynchronization.SelectCommand.CommandTimeout = this.sqlDataAdapterSynchronization.SelectCommand.Connection.ConnectionTimeout;
                this.sqlDataAdapterSynchronization.Fill(DS.UpdateMembers);
            }
            catch (Exception e)
            {
                Messages.Resources.EventMessageID eventID = Messages.Resources.EventMessageID.TaskManager_SQL_ERROR_FILL_TARGET_GROUP_DATASET;
                AcceleratorEvent.LogError(eventID, new object[] { e });
                throw e;
            }
            finally
            {
                if (this.sqlConnection1 != null)
                    this.sqlConnection1.Close();
            }
            return DS;
        }

        /// <summary>
        /// Deletes a group by marking the first TargetGroup row deleted and sending the table
        /// through the detail adapter. Its delete command calls usp_TargetGroup_Del with the row's
        /// original TargetGroupID. It runs without the type lock and without a transaction.
        /// </summary>
        public void DeleteDS(TargetGroupDS aTargetGroupDS)
        {
            // Only the first row is marked deleted, so an empty TargetGroup table throws here. Any
            // other pending changes in the table are also sent by the Update below.
            if (aTargetGroupDS.TargetGroup.Rows[0].RowState != DataRowState.Deleted)
                aTargetGroupDS.TargetGroup.Rows[0].Delete();

            try
            {
                DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterTargetGroupDetail);
                // Update opens and closes the connection itself here, since nothing in this method
                // opens it beforehand.
                this.sqlDataAdapterTargetGroupDetail.Update(aTargetGroupDS.TargetGroup);
            }
            catch (Exception e)
            {
                Messages.Resources.EventMessageID eventID = Messages.Resources.EventMessageID.TaskManager_SQL_ERROR_DELETE_TARGET_GROUP_DATASET;
                AcceleratorEvent.LogError(eventID, new object[] { e });
                throw e;
            }
            finally
            {
                if (this.sqlConnection1 != null)
                    this.sqlConnection1.Close();
            }
        }

        public TargetGroupDS UpdateDS(TargetGroupDS aTargetGroupDS, int clientPrincipalID)
        {
            return this.UpdateDS(aTargetGroupDS, -1, clientPrincipalID);
        }

        /// <summary>
        /// Records a GroupSync job for itemID, with the given status and message, through
        /// usp_Sync_Job_Add.
        /// </summary>
        public void InsertBackgroundJob(string message, int statusID, int itemID)
        {
            try
            {
                this.sqlConnection1.Open();
                // The server and customer IDs are taken from TasksModuleInfo, not from the caller.
                this.sqlInsertBkgJobCommand.Parameters["@ServerID"].Value = TasksModuleInfo.ServerID;
                this.sqlInsertBkgJobCommand.Parameters["@CustomerID"].Value = TasksModuleInfo.CustomerID;
                this.sqlInsertBkgJobCommand.Parameters["@JobTypeID"].Value = JobTypes.GroupSync;
                this.sqlInsertBkgJobCommand.Parameters["@StatusID"].Value = statusID;
                this.sqlInsertBkgJobCommand.Parameters["@ItemID"].Value = itemID;
                this.sqlInsertBkgJobCommand.Parameters["@Message"].Value = message;
                // Any failure here, including a failed Open, is dropped without logging or
                // rethrowing, so the caller cannot tell whether the job was queued. The job type
                // is always GroupSync.
                this.sqlInsertBkgJobCommand.ExecuteNonQuery();
            }
            catch { }
            finally
            {
                this.sqlConnection1.Close();
            }
        }

        /// <summary>
        /// Saves every table of one TargetGroupDS in a single transaction under the type lock, in
        /// this order: TargetGroup, members, case links, roles, email addresses, then
        /// synchronisation entries. ClientPrincipalID is written to the TargetGroup, member and
        /// email commands, and caseID only to the TargetGroup insert. The lock spans the whole
        /// save, so a concurrent UpdateTargetGroupEmailAddresses waits until it ends.
        /// </summary>
        public TargetGroupDS UpdateDS(TargetGroupDS aTargetGroupDS, int caseID, int ClientPrincipalID)
        {
            SqlTransaction aSqlTransaction = null;

            lock (typeof(TargetGroup))
            {
                this.sqlConnection1.Open();

                // As in the six-dataset overload, each write command gets this transaction before
                // its adapter runs.
                aSqlTransaction = this.sqlConnection1.BeginTransaction("UpdateTargetGroup1");

                try
                {
                    //Update dataset here
                    this.sqlDataAdapterTargetGroupDetail.UpdateCommand.Transaction = aSqlTransaction;
                    this.sqlDataAdapterTargetGroupDetail.InsertCommand.Transaction = aSqlTransaction;
                    // caseID is -1 when the two-argument overload was used. @CaseID has no source
                    // column, so this value is what the add procedure receives.
                    this.sqlDataAdapterTargetGroupDetail.InsertCommand.Parameters["@CaseID"].Value = caseID;
                    // A ClientPrincipalID of zero or less is sent as NULL rather than as the
                    // number.
                    this.sqlDataAdapterTargetGroupDetail.UpdateCommand.Parameters["@ClientPrincipalID"].Value = ClientPrincipalID > 0 ? (object)ClientPrincipalID : DBNull.Value;
                    this.sqlDataAdapterTargetGroupDetail.InsertCommand.Parameters["@ClientPrincipalID"].Value = ClientPrincipalID > 0 ? (object)ClientPrincipalID : DBNull.Value;
                    DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterTargetGroupDetail);
                    // Any first row returned by the add or update procedure is copied back into
                    // the saved TargetGroup row before the member tables are sent.
                    this.sqlDataAdapterTargetGroupDetail.Update(aTargetGroupDS.TargetGroup);

                    this.sqlDataAdapterTargetMembers.InsertCommand.Parameters["@ClientPrincipalID"].Value = ClientPrincipalID > 0 ? (object)ClientPrincipalID : DBNull.Value;
                    // These principal values stay on the member commands after the call. The
                    // six-dataset UpdateDS sets no principal itself and reuses them.
                    this.sqlDataAdapterTargetMembers.DeleteCommand.Parameters["@ClientPrincipalID"].Value = ClientPrincipalID > 0 ? (object)ClientPrincipalID : DBNull.Value;
                    this.sqlDataAdapterTargetMembers.InsertCommand.Transaction = aSqlTransaction;
                    this.sqlDataAdapterTargetMembers.DeleteCommand.Transaction = aSqlTransaction;
                    DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterTargetMembers);
                    // Members rows must be added or deleted, since this adapter has no update
                    // command.
                    this.sqlDataAdapterTargetMembers.Update(aTargetGroupDS.Members);

                    this.sqlDataAdapterTargetGroupInCase.InsertCommand.Transaction = aSqlTransaction;
                    this.sqlDataAdapterTargetGroupInCase.DeleteCommand.Transaction = aSqlTransaction;
                    DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterTargetGroupInCase);
                    // The case-link update command is the insert command, so modified rows are
                    // enlisted too.
                    this.sqlDataAdapterTargetGroupInCase.Update(aTargetGroupDS.TargetGroupInCase);

                    this.sqlDataAdapterRole.InsertCommand.Transaction = aSqlTransaction;
                    this.sqlDataAdapterRole.DeleteCommand.Transaction = aSqlTransaction;
                    DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterRole);
                    // Role rows must be added or deleted, since the role adapter has no update
                    // command.
                    this.sqlDataAdapterRole.Update(aTargetGroupDS.Role);

                    // FirstSync and FromSync are false here, which separates edits saved through
                    // UpdateDS from the synchronisation agent's writes in
                    // InternalUpdateGroupEmailAddresses.
                    this.sqlDataAdapterGroupEmailAddresses.InsertCommand.Parameters["@FirstSync"].Value = false;
                    this.sqlDataAdapterGroupEmailAddresses.InsertCommand.Parameters["@FromSync"].Value = false;
                    this.sqlDataAdapterGroupEmailAddresses.InsertCommand.Parameters["@ClientPrincipalID"].Value = ClientPrincipalID > 0 ? (object)ClientPrincipalID : DBNull.Value;
                    this.sqlDataAdapterGroupEmailAddresses.DeleteCommand.Parameters["@ClientPrincipalID"].Value = ClientPrincipalID > 0 ? (object)ClientPrincipalID : DBNull.Value;
                    this.sqlDataAdapterGroupEmailAddresses.InsertCommand.Transaction = aSqlTransaction;
                    this.sqlDataAdapterGroupEmailAddresses.DeleteCommand.Transaction = aSqlTransaction;
                    DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterGroupEmailAddresses);
                    this.sqlDataAdapterGroupEmailAddresses.Update(aTargetGroupDS.EmailAddress);

                    // With no UpdateMembers rows, the whole dataset is accepted at once. Otherwise
                    // each table relies on the adapter accepting its own rows as they are saved.
                    if (aTargetGroupDS.UpdateMembers.Rows.Count > 0)
                    {
                        // Unlike the six-dataset overload, this one does not assign @CaseType on
                        // the synchronisation insert.
                        this.sqlDataAdapterSynchronization.UpdateCommand.Transaction = aSqlTransaction;
                        this.sqlDataAdapterSynchronization.InsertCommand.Transaction = aSqlTransaction;
                        DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterSynchronization);
                        this.sqlDataAdapterSynchronization.Update(aTargetGroupDS.UpdateMembers);
                    }
                    else
                    {
                        aTargetGroupDS.AcceptChanges();
                    }
                    aSqlTransaction.Commit();
                }
                catch (Exception e)
                {
                    // Rolls back every write of this save, logs the exception and rethrows it.
                    aSqlTransaction.Rollback();
                    Messages.Resources.EventMessageID eventID = Messages.Resources.EventMessageID.TaskManager_SQL_ERROR_UPDATE_TARGET_GROUP_DATASET;
                    AcceleratorEvent.LogError(eventID, new object[] { e });
                    throw e;
                }
                finally
                {
                    if (this.sqlConnection1 != null)
                        this.sqlConnection1.Close();
                }
                // Returns the same dataset it was given, with any values returned by the
                // procedures copied into its rows.
                return aTargetGroupDS;
            }
        }

        /// <summary>
        /// DEACTIVATES Group + Synchrostatus - called by Account Sync Wizard
        /// </summary>
        public void Deactivate(int TargetGroupID, int ClientPrincipalID)
        {
            // Passes true as the Deactivate flag, so the saved row has Deactivated set.
            ActivateDeactivate(TargetGroupID, true, ClientPrincipalID);
        }

        /// <summary>
        /// REACTIVATES Group + Synchrostatus - Not currently used.
        /// </summary>
        public void Reactivate(int TargetGroupID, int ClientPrincipalID)
        {
            // Passes false as the Deactivate flag, so the saved row has Deactivated cleared.
            ActivateDeactivate(TargetGroupID, false, ClientPrincipalID);
        }

        /// <summary>
        /// Builds a one-row TargetGroupDS and saves it through the single-dataset UpdateDS to flip
        /// the Deactivated flag of a group chosen by ID.
        /// </summary>
        private void ActivateDeactivate(int TargetGroupID, bool Deactivate, int ClientPrincipalID)
        {
            try
            {
                TargetGroupDS DS = new TargetGroupDS();
                // The row is built by hand rather than loaded. AcceptChanges marks it Unchanged,
                // so setting Deactivated afterwards makes it Modified, and Update sends it to
                // usp_TargetGroup_Upd. Without that step the row would be Added and go to
                // usp_TargetGroup_Add instead.
                TargetGroupDS.TargetGroupRow r = DS.TargetGroup.NewTargetGroupRow();
                // usp_TargetGroup_Upd receives the group's key through the current value of this
                // column.
                r.TargetGroupID = TargetGroupID;
                // Every other column reaches usp_TargetGroup_Upd as it stands in this fresh row:
                // the nulls set here, or the column defaults.
                r.SetTypeIDNull();
                r.SetLDAP_BaseNull();
                r.SetLDAP_PathNull();
                r.SetSyncErrorNull();
                DS.TargetGroup.AddTargetGroupRow(r);
                r.AcceptChanges();
                r.Deactivated = Deactivate;

                // The other tables of this dataset are empty, so their adapters send nothing.
                // Because UpdateMembers is empty too, UpdateDS accepts the whole dataset before
                // committing.
                UpdateDS(DS, ClientPrincipalID);
            }
            catch (Exception e)
            {
                // Only the message is traced. The bare throw keeps the original stack trace.
                ATrace.WriteLine(ATraceLevel.Error, "Exception in AddressManager.TargetGroup.ActivateDeactivate : {0}", e.Message);
                throw;
            }
        }

        /// <summary>
        /// Method to update Email Addresses through the synchronization agent.  It is thread-safe.
        /// </summary>
        /// <param name="TargetGroupID"></param>
        /// <param name="EmailAddresses"></param>
        /// <param name="groupDisplayNames"></param>
        public void UpdateTargetGroupEmailAddresses(int TargetGroupID, StringCollection EmailAddresses, StringCollection groupDisplayNames, bool firstSync, bool clearExistingAddresses)
        {
            // Shares the type-wide lock with UpdateDS, so an address sync and a dataset save never
            // overlap in this process.
            lock (typeof(TargetGroup))
            {
                // A C# lock can be entered again by the thread that holds it, and the nested read
                // through GetGroupAddressesDS takes no lock, so this call does not block on
                // itself.
                InternalUpdateGroupEmailAddresses(TargetGroupID, EmailAddresses, groupDisplayNames, firstSync, clearExistingAddresses);
            }
        }

        /// <summary>
        /// Reads the group's current addresses, merges the incoming email addresses and display
        /// names into them, and saves the changed rows through this instance's email adapter
        /// without a transaction. New rows are sent with FirstSync as given and FromSync true.
        /// </summary>
        private void InternalUpdateGroupEmailAddresses(int TargetGroupID, StringCollection EmailAddresses, StringCollection groupDisplayNames, bool firstSync, bool clearExistingAddresses)
        {
            // The existing addresses are read through a second instance, on its own connection, so
            // this instance's adapter is used only to write.
            TargetGroup target = new TargetGroup();
            try
            {
                // Opening the connection first means the Update below finds it open and leaves it
                // open until the finally closes it.
                this.sqlConnection1.Open();
                // The reader instance opens and closes its own connection, so this read does not
                // touch this instance's open connection.
                EmailAddressDS emailsAddressDS = target.GetGroupAddressesDS(TargetGroupID);
                // Both incoming lists go through Target.FormattedEmailAddresses before they are
                // matched.
                StringCollection formattedEmailAddresses = Target.FormattedEmailAddresses(EmailAddresses);
                StringCollection formattedDisplayAddresses = Target.FormattedEmailAddresses(groupDisplayNames);
                // The dataset is passed by ref, but the helper only adds, keeps or marks rows and
                // never replaces the dataset.
                UpdateEmailAddressDS(ref emailsAddressDS, formattedEmailAddresses, formattedDisplayAddresses, TargetGroupID, clearExistingAddresses);

                // @ClientPrincipalID is not set here, so insert and delete carry whatever UpdateDS
                // last set on this instance, or null on a fresh one.
                this.sqlDataAdapterGroupEmailAddresses.InsertCommand.Parameters["@FirstSync"].Value = firstSync;
                // Neither flag has a source column, so these values hold for every new row in this
                // Update.
                this.sqlDataAdapterGroupEmailAddresses.InsertCommand.Parameters["@FromSync"].Value = true;

                DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterGroupEmailAddresses);
                // Deleted rows go to the email delete procedure and added rows to the add
                // procedure. Rows that matched an incoming address stay Unchanged and send
                // nothing.
                this.sqlDataAdapterGroupEmailAddresses.Update(emailsAddressDS.GroupEmailAddress);
            }
            catch (Exception e)
            {
                // Unlike the other methods, failures here are rethrown without being logged.
                throw e;
            }
            finally
            {
                if (this.sqlConnection1 != null)
                    this.sqlConnection1.Close();
            }
        }

        /// <summary>
        /// Get DS.
        /// </summary>
        /// <param name="TargetGroupID"></param>
        public EmailAddressDS GetGroupAddressesDS(int TargetGroupID)
        {
            try
            {
                // Opening first keeps the connection open through Fill, and the finally closes it.
                this.sqlConnection1.Open();
                EmailAddressDS emailsAddressDS = new EmailAddressDS();
                this.sqlDataAdapterGroupEmailAddresses.SelectCommand.Parameters["@TargetGroupID"].Value = TargetGroupID;
                this.sqlDataAdapterGroupEmailAddresses.SelectCommand.Parameters["@ReadUncommitted"].Value = AppConfig.IsolationLevelReadUncommitted;
                DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterGroupEmailAddresses);
                this.sqlDataAdapterGroupEmailAddresses.Fill(emailsAddressDS.GroupEmailAddress);
                // Returning from inside try still runs the finally, so the connection is closed
                // before the caller receives the dataset.
                return emailsAddressDS;
            }
            catch (Exception e)
            {
                // Failures are logged under the add-target-group event ID and rethrown.
                Messages.Resources.EventMessageID eventID = Messages.Resources.EventMessageID.TaskManager_SQL_ERROR_ADD_TARGET_GROUP_DATASET;
                AcceleratorEvent.LogError(eventID, new object[] { e });
                throw e;
            }
            finally
            {
                if (this.sqlConnection1 != null)
                    this.sqlConnection1.Close();
            }
        }

        /// <summary>
        /// Merges the given addresses into the DS.
        /// </summary>
        /// <param name="emailsAddressDS"></param>
        private static void UpdateEmailAddressDS(ref EmailAddressDS emailsAddressDS, StringCollection formattedEmailAddresses, StringCollection formattedDisplayAddresses, int TargetGroupID, bool clearExistingAddresses)
        {
            // Existing rows of type 5 are matched only against display names, and all other types
            // only against email addresses. Matching trims both sides and ignores case. The
            // incoming addresses are copied into consolidated lists so matched entries can be
            // removed without changing the collections being enumerated.
            StringCollection consolidatedEmailAddresses = new StringCollection();
            foreach (string address in formattedEmailAddresses)
            {
                consolidatedEmailAddresses.Add(address);
            }
            StringCollection consolidatedDisplayAddresses = new StringCollection();
            foreach (string address in formattedDisplayAddresses)
            {
                consolidatedDisplayAddresses.Add(address);
            }
            // Rows loaded by Fill are Unchanged, so Delete only marks them, and they stay in the
            // table while it is enumerated here.
            foreach (EmailAddressDS.GroupEmailAddressRow eRow in emailsAddressDS.GroupEmailAddress)
            {
                // Despite its name, deleteRow is set when the row matches an incoming address, and
                // such a row is kept. An unmatched row is deleted only when clearExistingAddresses
                // is true; otherwise it stays in the table.
                bool deleteRow = false;
                foreach (string address in formattedEmailAddresses)
                {
                    // The type check sits inside the loop, so a display-name row scans the whole
                    // email list without ever matching it.
                    if (eRow.AddressTypeID != (int)AddressType.DisplayName)
                    {
                        if (String.Compare(address.Trim(), eRow.Address.Trim(), true) == 0)
                        {
                            // StringCollection.Remove drops only the first equal string, and the
                            // comparison there is exact, not trimmed or case-insensitive. With
                            // incoming "a@x" and "A@x " and one existing row "a@x", only "a@x" is
                            // removed, so "A@x " is still added below as a new row.
                            consolidatedEmailAddresses.Remove(address);
                            deleteRow = true;
                            break;
                        }
                    }
                }
                foreach (string address in formattedDisplayAddresses)
                {
                    // Likewise, an email row scans every display name without matching.
                    if (eRow.AddressTypeID == (int)AddressType.DisplayName)
                    {
                        if (String.Compare(address.Trim(), eRow.Address.Trim(), true) == 0)
                        {
                            consolidatedDisplayAddresses.Remove(address);
                            deleteRow = true;
                            break;
                        }
                    }
                }
                if (!deleteRow)
                    if (clearExistingAddresses)
                        eRow.Delete();
            }
            // Worked example: incoming emails "a@x" and "b@x", existing email rows "a@x" and
            // "c@x", and clearExistingAddresses true. Row "a@x" matches and stays, "c@x" matches
            // nothing and is marked deleted, and "b@x" is left in the consolidated list, so it is
            // added here as a new row.
            foreach (string consolidatedEmailAdddress in consolidatedEmailAddresses)
            {
                // -1 is a placeholder GroupAddressID. The add procedure's first returned record
                // replaces the row's values on insert. New email addresses always get type 1, and
                // display names type 5.
                emailsAddressDS.GroupEmailAddress.AddGroupEmailAddressRow(-1, Convert.ToByte(1), consolidatedEmailAdddress, TargetGroupID);
            }
            foreach (string consolidatedDisplayAdddress in consolidatedDisplayAddresses)
            {
                // Display names not found among the existing rows are added after the new email
                // addresses.
                emailsAddressDS.GroupEmailAddress.AddGroupEmailAddressRow(-1, Convert.ToByte(5), consolidatedDisplayAdddress, TargetGroupID);
            }
        }

        /// <summary>
        /// Replaces DS.Members with the result of usp_Target_Search_InGroup for one group and
        /// filter, capped by MaxResults. The out parameters report the number of matches and
        /// whether the list was cut.
        /// </summary>
        public TargetGroupDS SearchMembersInGroup(TargetGroupDS DS, int TargetGroupID, string SearchFilter, int MaxResults, out int ResultsMatched, out bool ResultsTruncated)
        {
            // The outputs are set first, so they hold false and 0 if anything below throws before
            // they are read.
            ResultsTruncated = false;
            ResultsMatched = 0;
            try
            {
                // Members is cleared first, so the table holds only this search's rows, or nothing
                // if the search fails.
                DS.Members.Clear();

                //the query to populate view_TargetGroupMembers is really complex
                //use the following SP funk to bring the object direct to my connection
                //we can't use the sqlDataAdapterTargetMembers.SelectCommand because that'll give an annoying message
                SqlCommand aSqlCommand = new SqlCommand("usp_Target_Search_InGroup", sqlConnection1);
                aSqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                aSqlCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                new System.Data.SqlClient.SqlParameter("@TargetGroupID", System.Data.SqlDbType.Int, 4),
                                                new System.Data.SqlClient.SqlParameter("@SearchFilter", System.Data.SqlDbType.NVarChar, System.Int32.MaxValue),
                                                new System.Data.SqlClient.SqlParameter("@MaxResults", System.Data.SqlDbType.Int, 4),
                                                new System.Data.SqlClient.SqlParameter("@ResultsTruncated", System.Data.SqlDbType.Bit,1),
                                                new System.Data.SqlClient.SqlParameter("@MatchResultsCount", System.Data.SqlDbType.Int,4)});
                aSqlCommand.Parameters["@TargetGroupID"].Value = TargetGroupID;
                // A null or empty filter leaves @SearchFilter null, so it is not sent and the
                // procedure's default applies.
                if (!string.IsNullOrEmpty(SearchFilter))
                    aSqlCommand.Parameters["@SearchFilter"].Value = SearchFilter;
                aSqlCommand.Parameters["@MaxResults"].Value = MaxResults;
                // The outputs are switched to Output after construction, because the constructor
                // overload used above creates Input parameters.
                aSqlCommand.Parameters["@ResultsTruncated"].Direction = ParameterDirection.Output;
                aSqlCommand.Parameters["@MatchResultsCount"].Direction = ParameterDirection.Output;
                aSqlCommand.CommandTimeout = aSqlCommand.Connection.ConnectionTimeout;

                //and use it as a pass-through to the dadapter
                SqlDataAdapter aDataAdapter = new SqlDataAdapter(aSqlCommand);
                // Fill opens and closes the connection and closes its reader. SqlClient fills
                // output parameters only once the reader is closed, so they are read after Fill
                // returns.
                aDataAdapter.Fill(DS.Members);

                //retrieve details of the number of rows in the members table vs number of rows matched on criterion
                //as well as whether the results table is truncated for maxrows
                ResultsTruncated = (bool)aSqlCommand.Parameters["@ResultsTruncated"].Value;
                // Both casts require the procedure to set its outputs. A null output makes the
                // cast throw, and the catch below handles it.
                ResultsMatched = (int)aSqlCommand.Parameters["@MatchResultsCount"].Value;
            }
            catch (Exception e)
            {
                // Errors are logged and not rethrown. The caller then gets the dataset with
                // ResultsMatched 0 and ResultsTruncated false.
                string dsError = "An error has occured when initializing the table: " + DS.Members.TableName;
                string rowError = "";
                foreach (DataRow ccRow in DS.Members.Rows)
                {
                    if (ccRow.HasErrors)
                        rowError += ccRow.ToString() + " - Error: " + ccRow.RowError + "\r\n";
                }
                AcceleratorEvent.LogError(dsError, e.ToString() + "\r\n" + rowError, true, 1001, e);
            }
            finally
            {
                if (this.sqlConnection1 != null)
                    this.sqlConnection1.Close();
            }
            return DS;
        }

        public int GetMembersCount(int TargetGroupID)
        {
            int count = 0;
            try{
                SqlCommand objSqlCommand = new SqlCommand("usp_GetCountForAnything", this.sqlConnection1);
                objSqlCommand.CommandType = System.Data.CommandType.StoredProcedure;

                objSqlCommand.Parameters.AddRange( new System.Data.SqlClient.SqlParameter[]
					{                            
                        new System.Data.SqlClient.SqlParameter("@ObjectName", System.Data.SqlDbType.NVarChar, System.Int32.MaxValue),
                        new System.Data.SqlClient.SqlParameter("@FieldToCount", System.Data.SqlDbType.NVarChar, System.Int32.MaxValue),
						new System.Data.SqlClient.SqlParameter("@FilterCond", System.Data.SqlDbType.NVarChar, System.Int32.MaxValue),
						new System.Data.SqlClient.SqlParameter("@TotalCount", System.Data.SqlDbType.Int, 4)
					});

                objSqlCommand.Parameters["@ObjectName"].Value = "view_TargetGroupMembers";
                objSqlCommand.Parameters["@FieldToCount"].Value = "TargetGroupID";
                // TargetGroupID is an int, so the filter text holds only digits and an optional
                // minus sign, for example "TargetGroupID = 42".
                objSqlCommand.Parameters["@FilterCond"].Value = "TargetGroupID = " + Convert.ToString(TargetGroupID);
                objSqlCommand.Parameters["@TotalCount"].Direction = ParameterDirection.Output;

                // The connection is opened only after the parameters are built. ExecuteNonQuery
                // needs it open, since it does not open it itself.
                this.sqlConnection1.Open();
                objSqlCommand.CommandTimeout = objSqlCommand.Connection.ConnectionTimeout;
                objSqlCommand.ExecuteNonQuery();
                // The output is available right after ExecuteNonQuery. A null value there makes
                // the cast throw and ends in the catch below.
                count = (int)objSqlCommand.Parameters["@TotalCount"].Value;
            }
            catch (Exception e)
            {
                // On any error the count is logged and 0 is returned, the same value as for an
                // empty group.
                AcceleratorEvent.LogError("Error occurred in method GetMembersCount() while getting members count", e.ToString(), true, 1001, e);
            }
            finally
            {
                if (this.sqlConnection1 != null)
                    this.sqlConnection1.Close();
            }

            return count;
        }

        public int PopulateMembersListForDownload(object AdditionalInfo, int DownloadID, out int TotalRecords)
        {
            // -1 is returned whenever the call fails before the return value is read.
            int iResultCounts = -1;
            TotalRecords = 0;
            try
            {
                // Opened explicitly because ExecuteNonQuery requires an open connection.
                this.sqlConnection1.Open();
                //the query to generate data is pretty complex, use SP to bring the object direct to my connection
                //we can't use the sqlDataAdapterTargetMembers.SelectCommand because that'll give an annoying message
                SqlCommand sqlCmd = new SqlCommand("usp_Download_Populate_GroupMembersList", this.sqlConnection1);
                sqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                sqlCmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                                new System.Data.SqlClient.SqlParameter("@DownloadID", System.Data.SqlDbType.Int, 4),
                                                new System.Data.SqlClient.SqlParameter("@GroupTargetID", System.Data.SqlDbType.NVarChar, System.Int32.MaxValue),
                                                new System.Data.SqlClient.SqlParameter("@TotalRecords", System.Data.SqlDbType.Int, 4)
                                                , new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4)
                                                });

                sqlCmd.Parameters["@DownloadID"].Value = DownloadID;
                // AdditionalInfo must hold a boxed int. Any other type throws
                // InvalidCastException, which is caught below, leaving the return value -1 and
                // TotalRecords 0. The int is sent through an NVarChar parameter as text.
                sqlCmd.Parameters["@GroupTargetID"].Value = (int)AdditionalInfo;

                //set params to these fro capturing results
                sqlCmd.Parameters["@TotalRecords"].Direction = ParameterDirection.Output;
                // The return-value parameter is declared last. SqlClient matches it by direction,
                // not position, so it still receives the procedure's return value.
                sqlCmd.Parameters["@RETURN_VALUE"].Direction = ParameterDirection.ReturnValue;

                sqlCmd.CommandTimeout = sqlCmd.Connection.ConnectionTimeout;
                sqlCmd.ExecuteNonQuery();

                //and retrieve the details of the resultset
                iResultCounts = (int)sqlCmd.Parameters["@RETURN_VALUE"].Value;
                // Both values are read after ExecuteNonQuery, once SqlClient has filled the output
                // and return parameters.
                TotalRecords = (int)sqlCmd.Parameters["@TotalRecords"].Value;
            }
            catch (Exception e)
            {
                string message = "An error has occured while trying to download a list of Group Members in method PopulateMembersListForDownload()";
                AcceleratorEvent.LogError(message, e.ToString(), true, 1001, e);
            }
            finally
            {
                if (this.sqlConnection1 != null)
                    this.sqlConnection1.Close();
            }

            return iResultCounts;
        }

        /// <summary>
        /// Returns the first result set of usp_Target_GetIDsForMembersInGroup as a table named IDs
        /// inside a new dataset.
        /// </summary>
        public DataTable GetMembersIDForGroup(int TargetGroupID)
        {
            DataTable tableIDs = null;
            try
            {
                SqlCommand objSqlCommand = new SqlCommand("usp_Target_GetIDsForMembersInGroup", this.sqlConnection1);
                objSqlCommand.CommandType = System.Data.CommandType.StoredProcedure;

                objSqlCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[]
					{
						new System.Data.SqlClient.SqlParameter("@TargetGroupID", System.Data.SqlDbType.Int, 4)
					});

                objSqlCommand.Parameters["@TargetGroupID"].Value = TargetGroupID;

                // Opening before Fill keeps the connection open during Fill, and the finally
                // closes it.
                this.sqlConnection1.Open();
                objSqlCommand.CommandTimeout = objSqlCommand.Connection.ConnectionTimeout;

                SqlDataAdapter aSqlDataAdapter = new SqlDataAdapter(objSqlCommand);
                DataSet tableDS = new DataSet();
                // Fill creates the IDs table from the result's columns, so its schema follows
                // whatever the procedure returns.
                aSqlDataAdapter.Fill(tableDS, "IDs");
                tableIDs = tableDS.Tables["IDs"];
            }
            catch (Exception e)
            {
                // On failure this returns null rather than an empty table.
                AcceleratorEvent.LogError("Error occurred in method GetMembersIDForGroup() while getting members ID", e.ToString(), true, 1001, e);
            }
            finally
            {
                if (this.sqlConnection1 != null)
                    this.sqlConnection1.Close();
            }
            return tableIDs;
        }

        /// <summary>
        /// Forwards to TargetGroups.TargetGroupTag. Nothing in this class sets or caches the value.
        /// </summary>
        public string TargetGroupTag
        {
            get
            {
                TargetGroups aTargetgrp = new TargetGroups();
                // Each read creates a new TargetGroups instance.
                return aTargetgrp.TargetGroupTag;
            }
        }
    }
}
