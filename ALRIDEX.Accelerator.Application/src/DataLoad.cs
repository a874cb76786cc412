/*
 * Wires up SQL data adapters whose select and insert commands call stored procedures over one
 * shared connection, and maps each result set to a named dataset table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Messages;
using LanneBex;
using System.Security.Cryptography;
using ALRIDEX.Accelerator.Application;
using System.Xml.Schema;

namespace ALRIDEX.Accelerator.Application
{
    public partial class DataLoad : System.ComponentModel.Component
    {
        /// <summary>
        /// Each insert command sets UpdatedRowSource to None, so nothing the stored procedure
        /// returns is copied back into the source rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.sqlDataAdapterCase = new SqlDataAdapter();
            this.sqlInsertCommand1 = new SqlCommand();
            this.sqlConnection1 = new SqlConnection();
            this.sqlSelectCommand1 = new SqlCommand();
            this.sqlDataAdapterVaultStore = new SqlDataAdapter();
            this.sqlInsertCommand2 = new SqlCommand();
            this.sqlSelectCommand2 = new SqlCommand();
            this.sqlDataAdapterTarget = new SqlDataAdapter();
            this.sqlInsertCommand3 = new SqlCommand();
            this.sqlSelectCommand3 = new SqlCommand();
            this.sqlDataAdapterTargetEmailAddress = new SqlDataAdapter();
            this.sqlInsertCommand4 = new SqlCommand();
            this.sqlSelectCommand4 = new SqlCommand();
            this.sqlDataAdapterEmployeeRole = new SqlDataAdapter();
            this.sqlInsertCommand5 = new SqlCommand();
            this.sqlSelectCommand5 = new SqlCommand();
            this.sqlDataAdapterTargetGroup = new SqlDataAdapter();
            this.sqlInsertCommand6 = new SqlCommand();
            this.sqlSelectCommand6 = new SqlCommand();
            this.sqlDataAdapterTargetGroupMember = new SqlDataAdapter();
            this.sqlInsertCommand7 = new SqlCommand();
            this.sqlSelectCommand7 = new SqlCommand();
            this.sqlDataAdapterCaseGroup = new SqlDataAdapter();
            this.sqlInsertCommand8 = new SqlCommand();
            this.sqlSelectCommand8 = new SqlCommand();
            this.sqlDataAdapterPartition = new SqlDataAdapter();
            this.sqlInsertCommand9 = new SqlCommand();
            this.sqlSelectCommand9 = new SqlCommand();
            this.sqlDataAdapterPartitionCase = new SqlDataAdapter();
            this.sqlInsertCommand10 = new SqlCommand();
            this.sqlSelectCommand10 = new SqlCommand();
            this.sqlDataAdapterHotWord = new SqlDataAdapter();
            this.sqlInsertCommand11 = new SqlCommand();
            this.sqlSelectCommand11 = new SqlCommand();
            this.sqlDataAdapterHotWordCategory = new SqlDataAdapter();
            this.sqlInsertCommand12 = new SqlCommand();
            this.sqlSelectCommand12 = new SqlCommand();
            this.sqlDataAdapterLog = new SqlDataAdapter();
            this.sqlInsertCommand13 = new SqlCommand();
            this.sqlSelectCommand13 = new SqlCommand();
            this.sqlCommandClearLog = new SqlCommand();
            this.sqlDataAdapterCaptureExclusions = new SqlDataAdapter();
            this.sqlInsertCommand14 = new SqlCommand();
            this.sqlSelectCommand14 = new SqlCommand();
            this.sqlDataAdapterCaptureExclusion = new SqlDataAdapter();
            this.sqlInsertCommand15 = new SqlCommand();
            this.sqlSelectCommand15 = new SqlCommand();
            this.sqlDataAdapterProxy = new SqlDataAdapter();
            this.sqlInsertCommand16 = new SqlCommand();
            this.sqlSelectCommand16 = new SqlCommand();
            this.sqlDataAdapterAttributeDefinition = new SqlDataAdapter();
            this.sqlInsertCommand17 = new SqlCommand();
            this.sqlSelectCommand17 = new SqlCommand();
            this.sqlDataAdapterAttributeValue = new SqlDataAdapter();
            this.sqlCommandAddAttributeValue = new SqlCommand();
            this.sqlSelectCommand18 = new SqlCommand();
            this.sqlCommandAddAttributeValueCM = new SqlCommand();
            this.sqlDataAdapterCaseAttribute = new SqlDataAdapter();
            this.sqlInsertCommand19 = new SqlCommand();
            this.sqlSelectCommand19 = new SqlCommand();
            this.sqlDataAdapterDepartment = new SqlDataAdapter();
            this.sqlCommand1 = new SqlCommand();
            this.sqlCommand2 = new SqlCommand();
            this.sqlDataAdapterSystemAttributeDefinition = new SqlDataAdapter();
            this.sqlCommandAddAttributeDefinition = new SqlCommand();
            this.sqlCommand4 = new SqlCommand();
            this.sqlCommandAddAttributeDefinitionCM = new SqlCommand();
            this.sqlDataAdapterEmployee = new SqlDataAdapter();
            this.sqlCommandAddEmployee = new SqlCommand();
            this.sqlCommand7 = new SqlCommand();
            this.sqlCommandAddCustodian = new SqlCommand();
            this.sqlDataAdapterEmployeeOrCustodianEmailAddress = new SqlDataAdapter();
            this.sqlCommandAddEmployeeEmailAddress = new SqlCommand();
            this.sqlCommand9 = new SqlCommand();
            this.sqlCommandAddCustodianEmailAddress = new SqlCommand();
            this.sqlDataAdapterEmployeeGroup = new SqlDataAdapter();
            this.sqlCommandAddEmployeeGroup = new SqlCommand();
            this.sqlCommand11 = new SqlCommand();
            this.sqlCommandAddCustodianGroup = new SqlCommand();
            this.sqlDataAdapterEmployeeGroupRole = new SqlDataAdapter();
            this.sqlCommand12 = new SqlCommand();
            this.sqlCommand13 = new SqlCommand();
            this.sqlDataAdapterEmployeeGroupMember = new SqlDataAdapter();
            this.sqlCommandAddEmployeeGroupMember = new SqlCommand();
            this.sqlCommand15 = new SqlCommand();
            this.sqlCommandAddCustodianGroupMember = new SqlCommand();
            this.sqlDataAdapterCaseMember = new SqlDataAdapter();
            this.sqlCommand16 = new SqlCommand();
            this.sqlCommand17 = new SqlCommand();
            this.sqlDataAdapterVault = new SqlDataAdapter();
            this.sqlInsertCommand20 = new SqlCommand();
            this.sqlSelectCommand20 = new SqlCommand();
            this.sqlDataAdapterApplicationVault = new SqlDataAdapter();
            this.sqlCommand18 = new SqlCommand();
            this.sqlCommand19 = new SqlCommand();
            this.sqlDataAdapterApplicationVaultStore = new SqlDataAdapter();
            this.sqlCommand20 = new SqlCommand();
            this.sqlCommand21 = new SqlCommand();
            this.sqlDataAdapterCannedComments = new SqlDataAdapter();
            this.sqlInsertCommand21 = new SqlCommand();
            this.sqlSelectCommand21 = new SqlCommand();
            this.sqlDataAdapterExceptionEmployeeRole = new SqlDataAdapter();
            this.sqlCommand22 = new SqlCommand();
            this.sqlCommand23 = new SqlCommand();
            this.sqlDataAdapterExceptionGroupRole = new SqlDataAdapter();
            this.sqlCommand24 = new SqlCommand();
            this.sqlCommand25 = new SqlCommand();
            this.sqlDataAdapterGroupMemberHistory = new SqlDataAdapter();
            this.sqlCommandAddGroupMemberHistoryCM = new SqlCommand();
            this.sqlCommandSelGroupMemberHistory = new SqlCommand();
            this.sqlDataAdapterAttributeMapping = new SqlDataAdapter();
            this.sqlCommandInsertAttributeMapping = new SqlCommand();
            this.sqlCommandSelAttributeMapping = new SqlCommand();
            this.sqlDataAdapterEmailHistory = new SqlDataAdapter();
            this.sqlCommandAddEmailHistoryCM = new SqlCommand();
            this.sqlCommandSelEmailHistory = new SqlCommand();
            this.sqlDataAdapterAttributeHistory = new SqlDataAdapter();
            this.sqlCommandAddAttributeHistory = new SqlCommand();
            this.sqlCommandSelAttributeHistory = new SqlCommand();
            this.sqlDataAdapterCustodianAttributes = new SqlDataAdapter();
            this.sqlCommandAddCustodianAttribute = new SqlCommand();
            this.sqlCommandSelCustodianAttributes = new SqlCommand();
            this.sqlDataAdapterCustodianGroupEmailAddress = new SqlDataAdapter();
            this.sqlCommandAddCustodianGroupEmailAddress = new SqlCommand();
            this.sqlCommandSelectCustodianGroupEmailAddresses = new SqlCommand();
            this.sqlDataAdapterGroupEmailHistory = new SqlDataAdapter();
            this.sqlCommandAddGroupEmailHistory = new SqlCommand();
            this.sqlCommandSelGroupEmailHistory = new SqlCommand();
            // 
            // sqlDataAdapterCase
            // 
            this.sqlDataAdapterCase.InsertCommand = this.sqlInsertCommand1;
            this.sqlDataAdapterCase.MissingSchemaAction = MissingSchemaAction.Ignore;
            this.sqlDataAdapterCase.SelectCommand = this.sqlSelectCommand1;
            this.sqlDataAdapterCase.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "Case", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("CustID", "CustID"),
            new System.Data.Common.DataColumnMapping("LegalKey", "LegalKey")})});
            // 
            // sqlInsertCommand1
            // 
            this.sqlInsertCommand1.CommandText = "[usp_DataLoad_Case_Add]";
            this.sqlInsertCommand1.CommandType = CommandType.StoredProcedure;
            this.sqlInsertCommand1.Connection = this.sqlConnection1;
            this.sqlInsertCommand1.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
            new SqlParameter("@CustID", SqlDbType.NVarChar, 50, "CustID"),
            new SqlParameter("@LegalKey", SqlDbType.VarChar, 150, "LegalKey")});
            this.sqlInsertCommand1.UpdatedRowSource = UpdateRowSource.None;
            // 
            // sqlConnection1
            // 

            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // sqlSelectCommand1
            // 
            this.sqlSelectCommand1.CommandText = "[usp_DataLoad_Case_Sel]";
            this.sqlSelectCommand1.CommandType = CommandType.StoredProcedure;
            this.sqlSelectCommand1.Connection = this.sqlConnection1;
            this.sqlSelectCommand1.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
            new SqlParameter("@CustID", SqlDbType.NVarChar, 50)});
            // 
            // sqlDataAdapterVaultStore
            // 
            this.sqlDataAdapterVaultStore.InsertCommand = this.sqlInsertCommand2;
            this.sqlDataAdapterVaultStore.MissingSchemaAction = MissingSchemaAction.Ignore;
            this.sqlDataAdapterVaultStore.SelectCommand = this.sqlSelectCommand2;
            this.sqlDataAdapterVaultStore.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "VaultStore", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("CustID", "CustID"),
            new System.Data.Common.DataColumnMapping("VaultStoreEntryID", "VaultStoreEntryID"),
            new System.Data.Common.DataColumnMapping("Remove", "Remove")})});
            // 
            // sqlInsertCommand2
            // 
            this.sqlInsertCommand2.CommandText = "[usp_DataLoad_VaultStore_Add]";
            this.sqlInsertCommand2.CommandType = CommandType.StoredProcedure;
            this.sqlInsertCommand2.Connection = this.sqlConnection1;
            this.sqlInsertCommand2.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
            new SqlParameter("@VaultStoreEntryID", SqlDbType.VarChar, 112, "VaultStoreEntryID"),
            new SqlParameter("@CustID", SqlDbType.NVarChar, 50, "CustID"),
            new SqlParameter("@Remove", SqlDbType.Bit, 1, "Remove")});
            this.sqlInsertCommand2.UpdatedRowSource = UpdateRowSource.None;
            // 
            // sqlSelectCommand2
            // 
            this.sqlSelectCommand2.CommandText = "[usp_DataLoad_VaultStore_Sel]";
            this.sqlSelectCommand2.CommandType = CommandType.StoredProcedure;
            this.sqlSelectCommand2.Connection = this.sqlConnection1;
            this.sqlSelectCommand2.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
            new SqlParameter("@CustID", SqlDbType.NVarChar, 50)});
            // 
            // sqlDataAdapterTarget
            // 
            this.sqlDataAdapterTarget.InsertCommand = this.sqlInsertCommand3;
            this.sqlDataAdapterTarget.MissingSchemaAction = MissingSchemaAction.Ignore;
            this.sqlDataAdapterTarget.SelectCommand = this.sqlSelectCommand3;
            this.sqlDataAdapterTarget.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "Employee", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("CustID", "CustID"),
            new System.Data.Common.DataColumnMapping("PercentageReviewExchInternal", "PercentageReviewExchInternal"),
            new System.Data.Common.DataColumnMapping("PercentageReviewExchExtIn", "PercentageReviewExchExtIn"),
            new System.Data.Common.DataColumnMapping("PercentageReviewExchExtOut", "PercentageReviewExchExtOut"),
            new System.Data.Common.DataColumnMapping("PercentageReviewIM", "PercentageReviewIM"),
            new System.Data.Common.DataColumnMapping("PercentageReviewBloomberg", "PercentageReviewBloomberg"),
            new System.Data.Common.DataColumnMapping("PercentageReviewFaxInternal", "PercentageReviewFaxInternal"),
            new System.Data.Common.DataColumnMapping("PercentageReviewFaxExtIn", "PercentageReviewFaxExtIn"),
            new System.Data.Common.DataColumnMapping("PercentageReviewFaxExtOut", "PercentageReviewFaxExtOut"),
            new System.Data.Common.DataColumnMapping("PercentageReviewLotusInternal", "PercentageReviewDominoInternal"),
            new System.Data.Common.DataColumnMapping("PercentageReviewLotusExtIn", "PercentageReviewDominoExtIn"),
            new System.Data.Common.DataColumnMapping("PercentageReviewLotusExtOut", "PercentageReviewDominoExtOut"),
            new System.Data.Common.DataColumnMapping("Remove", "Remove"),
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
            new System.Data.Common.DataColumnMapping("LotusSync", "DominoSync"),
            new System.Data.Common.DataColumnMapping("LotusUserID", "DominoUserID"),
            new System.Data.Common.DataColumnMapping("LotusLDAPServer", "DominoLDAPServer"),
            new System.Data.Common.DataColumnMapping("SID", "SID"),
            new System.Data.Common.DataColumnMapping("PrincipalName", "PrincipalName"),
            new System.Data.Common.DataColumnMapping("PrincipalLogin", "PrincipalLogin"),
            new System.Data.Common.DataColumnMapping("UserType", "UserType"),
            new System.Data.Common.DataColumnMapping("FullName", "FullName"),
            new System.Data.Common.DataColumnMapping("SyncDate", "SyncDate"),
            new System.Data.Common.DataColumnMapping("SyncError", "SyncError"),
            new System.Data.Common.DataColumnMapping("Deactivated", "Deactivated")}),
            new System.Data.Common.DataTableMapping("Table1", "ApplicationTarget", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("CustID", "CustID"),
            new System.Data.Common.DataColumnMapping("PercentageReviewExchInternal", "PercentageReviewExchInternal"),
            new System.Data.Common.DataColumnMapping("PercentageReviewExchExtIn", "PercentageReviewExchExtIn"),
            new System.Data.Common.DataColumnMapping("PercentageReviewExchExtOut", "PercentageReviewExchExtOut"),
            new System.Data.Common.DataColumnMapping("PercentageReviewIM", "PercentageReviewIM"),
            new System.Data.Common.DataColumnMapping("PercentageReviewBloomberg", "PercentageReviewBloomberg"),
            new System.Data.Common.DataColumnMapping("PercentageReviewFaxInternal", "PercentageReviewFaxInternal"),
            new System.Data.Common.DataColumnMapping("PercentageReviewFaxExtIn", "PercentageReviewFaxExtIn"),
            new System.Data.Common.DataColumnMapping("PercentageReviewFaxExtOut", "PercentageReviewFaxExtOut"),
            new System.Data.Common.DataColumnMapping("PercentageReviewLotusInternal", "PercentageReviewDominoInternal"),
            new System.Data.Common.DataColumnMapping("PercentageReviewLotusExtIn", "PercentageReviewDominoExtIn"),
            new System.Data.Common.DataColumnMapping("PercentageReviewLotusExtOut", "PercentageReviewDominoExtOut"),
            new System.Data.Common.DataColumnMapping("Remove", "Remove"),
            new System.Data.Common.DataColumnMapping("AddressOwnerID", "AddressOwnerID"),
            new System.Data.Common.DataColumnMapping("FirstName", "FirstName"),
            new System.Data.Common.DataColumnMapping("Surname", "Surname"),
            new System.Data.Common.DataColumnMapping("MiddleName", "MiddleName"),
            new System.Data.Common.DataColumnMapping("DisplayName", "DisplayName"),
            new System.Data.Common.DataColumnMapping("StartDate", "StartDate"),
            new System.Data.Common.DataColumnMapping("EndDate", "EndDate"),
            new System.Data.Common.DataColumnMapping("Department", "Department"),
            new System.Data.Common.DataColumnMapping("Title", "Title"),
            new System.Data.Common.DataColumnMapping("EmployeeID", "CustTargetID"),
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
            new System.Data.Common.DataColumnMapping("LotusSync", "DominoSync"),
            new System.Data.Common.DataColumnMapping("LotusUserID", "DominoUserID"),
            new System.Data.Common.DataColumnMapping("LotusLDAPServer", "DominoLDAPServer"),
            new System.Data.Common.DataColumnMapping("FullName", "FullName"),
            new System.Data.Common.DataColumnMapping("SyncDate", "SyncDate"),
            new System.Data.Common.DataColumnMapping("SyncError", "SyncError")}),
            new System.Data.Common.DataTableMapping("Table2", "DepartmentTarget", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("CustID", "CustID"),
            new System.Data.Common.DataColumnMapping("PercentageReviewExchInternal", "PercentageReviewExchInternal"),
            new System.Data.Common.DataColumnMapping("PercentageReviewExchExtIn", "PercentageReviewExchExtIn"),
            new System.Data.Common.DataColumnMapping("PercentageReviewExchExtOut", "PercentageReviewExchExtOut"),
            new System.Data.Common.DataColumnMapping("PercentageReviewIM", "PercentageReviewIM"),
            new System.Data.Common.DataColumnMapping("PercentageReviewBloomberg", "PercentageReviewBloomberg"),
            new System.Data.Common.DataColumnMapping("PercentageReviewFaxInternal", "PercentageReviewFaxInternal"),
            new System.Data.Common.DataColumnMapping("PercentageReviewFaxExtIn", "PercentageReviewFaxExtIn"),
            new System.Data.Common.DataColumnMapping("PercentageReviewFaxExtOut", "PercentageReviewFaxExtOut"),
            new System.Data.Common.DataColumnMapping("PercentageReviewLotusInternal", "PercentageReviewDominoInternal"),
            new System.Data.Common.DataColumnMapping("PercentageReviewLotusExtIn", "PercentageReviewDominoExtIn"),
            new System.Data.Common.DataColumnMapping("PercentageReviewLotusExtOut", "PercentageReviewDominoExtOut"),
            new System.Data.Common.DataColumnMapping("Remove", "Remove"),
            new System.Data.Common.DataColumnMapping("AddressOwnerID", "AddressOwnerID"),
            new System.Data.Common.DataColumnMapping("FirstName", "FirstName"),
            new System.Data.Common.DataColumnMapping("Surname", "Surname"),
            new System.Data.Common.DataColumnMapping("MiddleName", "MiddleName"),
            new System.Data.Common.DataColumnMapping("DisplayName", "DisplayName"),
            new System.Data.Common.DataColumnMapping("StartDate", "StartDate"),
            new System.Data.Common.DataColumnMapping("EndDate", "EndDate"),
            new System.Data.Common.DataColumnMapping("Department", "Department"),
            new System.Data.Common.DataColumnMapping("Title", "Title"),
            new System.Data.Common.DataColumnMapping("EmployeeID", "CustTargetID"),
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
            new System.Data.Common.DataColumnMapping("LotusSync", "DominoSync"),
            new System.Data.Common.DataColumnMapping("LotusUserID", "DominoUserID"),
            new System.Data.Common.DataColumnMapping("LotusLDAPServer", "DominoLDAPServer"),
            new System.Data.Common.DataColumnMapping("UserType", "UserType"),
            new System.Data.Common.DataColumnMapping("FullName", "FullName"),
            new System.Data.Common.DataColumnMapping("SyncDate", "SyncDate"),
            new System.Data.Common.DataColumnMapping("SyncError", "SyncError")})});
            // 
            // sqlInsertCommand3
            // 
            this.sqlInsertCommand3.CommandText = "[usp_DataLoad_Target_Add]";
            this.sqlInsertCommand3.CommandType = CommandType.StoredProcedure;
            this.sqlInsertCommand3.Connection = this.sqlConnection1;
            this.sqlInsertCommand3.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
            new SqlParameter("@FirstName", SqlDbType.NVarChar, 100, "FirstName"),
            new SqlParameter("@Surname", SqlDbType.NVarChar, 100, "Surname"),
            new SqlParameter("@CustTargetID", SqlDbType.NVarChar, 50, "CustTargetID"),
            new SqlParameter("@CustID", SqlDbType.NVarChar, 50, "CustID"),
            new SqlParameter("@Remove", SqlDbType.Bit, 1, "Remove")});
            this.sqlInsertCommand3.UpdatedRowSource = UpdateRowSource.None;
            // 
            // sqlSelectCommand3
            // 
            this.sqlSelectCommand3.CommandText = "[usp_DataLoad_Target_Sel]";
            this.sqlSelectCommand3.CommandType = CommandType.StoredProcedure;
            this.sqlSelectCommand3.Connection = this.sqlConnection1;
            this.sqlSelectCommand3.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
            new SqlParameter("@CustID", SqlDbType.NVarChar, 50),
            new SqlParameter("@AllEmployees", SqlDbType.Bit, 1)});
            // 
            // sqlDataAdapterTargetEmailAddress
            // 
            this.sqlDataAdapterTargetEmailAddress.InsertCommand = this.sqlInsertCommand4;
            this.sqlDataAdapterTargetEmailAddress.MissingSchemaAction = MissingSchemaAction.Ignore;
            this.sqlDataAdapterTargetEmailAddress.SelectCommand = this.sqlSelectCommand4;
            this.sqlDataAdapterTargetEmailAddress.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table1", "ApplicationTargetEmailAddress", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("CustTargetID", "CustTargetID"),
            new System.Data.Common.DataColumnMapping("Remove", "Remove"),
            new System.Data.Common.DataColumnMapping("AddressID", "AddressID"),
            new System.Data.Common.DataColumnMapping("AddressTypeID", "AddressTypeID"),
            new System.Data.Common.DataColumnMapping("Address", "Address")})});
            // 
            // sqlInsertCommand4
            // 
            this.sqlInsertCommand4.CommandText = "[usp_DataLoad_Email_Add]";
            this.sqlInsertCommand4.CommandType = CommandType.StoredProcedure;
            this.sqlInsertCommand4.Connection = this.sqlConnection1;
            this.sqlInsertCommand4.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
            new SqlParameter("@CustTargetID", SqlDbType.NVarChar, 50, "CustTargetID"),
            new SqlParameter("@AddressTypeID", SqlDbType.Int, 4, "AddressTypeID"),
            new SqlParameter("@Address", SqlDbType.NVarChar, 512, "Address"),
            new SqlParameter("@Remove", SqlDbType.Bit, 1, "Remove")});
            this.sqlInsertCommand4.UpdatedRowSource = UpdateRowSource.None;
            // 
            // sqlSelectCommand4
            // 
            this.sqlSelectCommand4.CommandText = "[usp_DataLoad_Email_Sel]";
            this.sqlSelectCommand4.CommandType = CommandType.StoredProcedure;
            this.sqlSelectCommand4.Connection = this.sqlConnection1;
            this.sqlSelectCommand4.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
            new SqlParameter("@CustTargetID", SqlDbType.NVarChar, 50),
            new SqlParameter("@CustID", SqlDbType.NVarChar, 50)});
            // 
            // sqlDataAdapterEmployeeRole
            // 
            this.sqlDataAdapterEmployeeRole.InsertCommand = this.sqlInsertCommand5;
            this.sqlDataAdapterEmployeeRole.MissingSchemaAction = MissingSchemaAction.Ignore;
            this.sqlDataAdapterEmployeeRole.SelectCommand = this.sqlSelectCommand5;
            this.sqlDataAdapterEmployeeRole.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "ApplicationEmployeeRole", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("EmployeeID", "EmployeeID"),
            new System.Data.Common.DataColumnMapping("CustID", "CustID"),
            new System.Data.Common.DataColumnMapping("CustGroupID", "CustGroupID"),
            new System.Data.Common.DataColumnMapping("Remove", "Remove"),
            new System.Data.Common.DataColumnMapping("RoleID", "ID"),
            new System.Data.Common.DataColumnMapping("RoleName", "Name"),
            new System.Data.Common.DataColumnMapping("RoleDesc", "RoleDesc"),
            new System.Data.Common.DataColumnMapping("TypeID", "TypeID"),
            new System.Data.Common.DataColumnMapping("ScopeID", "ScopeID")}),
            new System.Data.Common.DataTableMapping("Table2", "DepartmentEmployeeRole", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("EmployeeID", "EmployeeID"),
            new System.Data.Common.DataColumnMapping("CustID", "CustID"),
            new System.Data.Common.DataColumnMapping("CustGroupID", "CustGroupID"),
            new System.Data.Common.DataColumnMapping("Remove", "Remove"),
            new System.Data.Common.DataColumnMapping("RoleID", "ID"),
            new System.Data.Common.DataColumnMapping("RoleName", "Name"),
            new System.Data.Common.DataColumnMapping("RoleDesc", "RoleDesc"),
            new System.Data.Common.DataColumnMapping("TypeID", "TypeID"),
            new System.Data.Common.DataColumnMapping("ScopeID", "ScopeID")})});
            // 
            // sqlInsertCommand5
            // 
            this.sqlInsertCommand5.CommandText = "[usp_DataLoad_Role_Add]";
            this.sqlInsertCommand5.CommandType = CommandType.StoredProcedure;
            this.sqlInsertCommand5.Connection = this.sqlConnection1;
            this.sqlInsertCommand5.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
            new SqlParameter("@EmployeeID", SqlDbType.NVarChar, 50, "EmployeeID"),
            new SqlParameter("@CustID", SqlDbType.NVarChar, 50, "CustID"),
            new SqlParameter("@ID", SqlDbType.Int, 4, "ID"),
            new SqlParameter("@Name", SqlDbType.VarChar, 50, "Name"),
            new SqlParameter("@Remove", SqlDbType.Bit, 1, "Remove")});
            this.sqlInsertCommand5.UpdatedRowSource = UpdateRowSource.None;
            // 
            // sqlSelectCommand5
            // 
            this.sqlSelectCommand5.CommandText = "[usp_DataLoad_Role_Sel]";
            this.sqlSelectCommand5.CommandType = CommandType.StoredProcedure;
            this.sqlSelectCommand5.Connection = this.sqlConnection1;
            this.sqlSelectCommand5.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
            new SqlParameter("@CustID", SqlDbType.NVarChar, 50),
            new SqlParameter("@EmployeeID", SqlDbType.NVarChar, 50),
            new SqlParameter("@CustGroupID", SqlDbType.NVarChar, 50),
            new SqlParameter("@App", SqlDbType.Bit, 1)});
            // 
            // sqlDataAdapterTargetGroup
            // 
            this.sqlDataAdapterTargetGroup.InsertCommand = this.sqlInsertCommand6;
            this.sqlDataAdapterTargetGroup.MissingSchemaAction = MissingSchemaAction.Ignore;
            this.sqlDataAdapterTargetGroup.SelectCommand = this.sqlSelectCommand6;
            this.sqlDataAdapterTargetGroup.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table1", "ApplicationTargetGroup", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("Name", "Name"),
            new System.Data.Common.DataColumnMapping("Description", "Description"),
            new System.Data.Common.DataColumnMapping("CustID", "CustID"),
            new System.Data.Common.DataColumnMapping("CustGroupID", "CustTargetGroupID"),
            new System.Data.Common.DataColumnMapping("Remove", "Remove")}),
            new System.Data.Common.DataTableMapping("Table2", "DepartmentTargetGroup", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("Name", "Name"),
            new System.Data.Common.DataColumnMapping("Description", "Description"),
            new System.Data.Common.DataColumnMapping("CustID", "CustID"),
            new System.Data.Common.DataColumnMapping("CustGroupID", "CustTargetGroupID"),
            new System.Data.Common.DataColumnMapping("Remove", "Remove")})});
            // 
            // sqlInsertCommand6
            // 
            this.sqlInsertCommand6.CommandText = "[usp_DataLoad_TargetGroup_Add]";
            this.sqlInsertCommand6.CommandType = CommandType.StoredProcedure;
            this.sqlInsertCommand6.Connection = this.sqlConnection1;
            this.sqlInsertCommand6.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
            new SqlParameter("@Name", SqlDbType.NVarChar, 100, "Name"),
            new SqlParameter("@Description", SqlDbType.NVarChar, 500, "Description"),
            new SqlParameter("@CustID", SqlDbType.NVarChar, 50, "CustID"),
            new SqlParameter("@CustGroupID", SqlDbType.NVarChar, 50, "CustGroupID"),
            new SqlParameter("@Remove", SqlDbType.Bit, 1, "Remove"),
            new SqlParameter("@PerformSelect", SqlDbType.Bit, 1)});
            this.sqlInsertCommand6.UpdatedRowSource = UpdateRowSource.None;
            // 
            // sqlSelectCommand6
            // 
            this.sqlSelectCommand6.CommandText = "[usp_DataLoad_TargetGroup_Sel]";
            this.sqlSelectCommand6.CommandType = CommandType.StoredProcedure;
            this.sqlSelectCommand6.Connection = this.sqlConnection1;
            this.sqlSelectCommand6.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
            new SqlParameter("@CustID", SqlDbType.NVarChar, 50),
            new SqlParameter("@AllGroups", SqlDbType.Bit, 1)});
            // 
            // sqlDataAdapterTargetGroupMember
            // 
            this.sqlDataAdapterTargetGroupMember.InsertCommand = this.sqlInsertCommand7;
            this.sqlDataAdapterTargetGroupMember.MissingSchemaAction = MissingSchemaAction.Ignore;
            this.sqlDataAdapterTargetGroupMember.SelectCommand = this.sqlSelectCommand7;
            this.sqlDataAdapterTargetGroupMember.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table1", "ApplicationTargetMember", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("CustGroupID", "CustTargetGroupID"),
            new System.Data.Common.DataColumnMapping("EmployeeID", "CustTargetID"),
            new System.Data.Common.DataColumnMapping("Remove", "Remove")}),
            new System.Data.Common.DataTableMapping("Table2", "DepartmentApplicationTargetMember", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("CustGroupID", "CustTargetGroupID"),
            new System.Data.Common.DataColumnMapping("EmployeeID", "CustTargetID"),
            new System.Data.Common.DataColumnMapping("Remove", "Remove")}),
            new System.Data.Common.DataTableMapping("Table3", "DepartmentTargetMember", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("CustGroupID", "CustTargetGroupID"),
            new System.Data.Common.DataColumnMapping("EmployeeID", "CustTargetID"),
            new System.Data.Common.DataColumnMapping("Remove", "Remove")})});
            // 
            // sqlInsertCommand7
            // 
            this.sqlInsertCommand7.CommandText = "[usp_DataLoad_TargetGroupMember_Add]";
            this.sqlInsertCommand7.CommandType = CommandType.StoredProcedure;
            this.sqlInsertCommand7.Connection = this.sqlConnection1;
            this.sqlInsertCommand7.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
            new SqlParameter("@CustTargetGroupID", SqlDbType.NVarChar, 50, "CustTargetGroupID"),
            new SqlParameter("@CustTargetID", SqlDbType.NVarChar, 50, "CustTargetID"),
            new SqlParameter("@Remove", SqlDbType.Bit, 1, "Remove")});
            this.sqlInsertCommand7.UpdatedRowSource = UpdateRowSource.None;
            // 
            // sqlSelectCommand7
            // 
            this.sqlSelectCommand7.CommandText = "[usp_DataLoad_TargetGroupMember_Sel]";
            this.sqlSelectCommand7.CommandType = CommandType.StoredProcedure;
            this.sqlSelectCommand7.Connection = this.sqlConnection1;
            this.sqlSelectCommand7.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
            new SqlParameter("@CustGroupID", SqlDbType.NVarChar, 50),
            new SqlParameter("@CustTargetGroupID", SqlDbType.NVarChar, 50),
            new SqlParameter("@CustID", SqlDbType.NVarChar, 50)});
            // 
            // sqlDataAdapterCaseGroup
            // 
            this.sqlDataAdapterCaseGroup.InsertCommand = this.sqlInsertCommand8;
            this.sqlDataAdapterCaseGroup.MissingSchemaAction = MissingSchemaAction.Ignore;
            this.sqlDataAdapterCaseGroup.SelectCommand = this.sqlSelectCommand8;
            this.sqlDataAdapterCaseGroup.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "DepartmentGroup", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("CustGroupID", "CustGroupID"),
            new System.Data.Common.DataColumnMapping("CustID", "CustID"),
            new System.Data.Common.DataColumnMapping("PercentageReviewExchInternal", "PercentageReviewExchInternal"),
            new System.Data.Common.DataColumnMapping("PercentageReviewExchExtIn", "PercentageReviewExchExtIn"),
            new System.Data.Common.DataColumnMapping("PercentageReviewExchExtOut", "PercentageReviewExchExtOut"),
            new System.Data.Common.DataColumnMapping("PercentageReviewIM", "PercentageReviewIM"),
            new System.Data.Common.DataColumnMapping("PercentageReviewBloomberg", "PercentageReviewBloomberg"),
            new System.Data.Common.DataColumnMapping("PercentageReviewFaxInternal", "PercentageReviewFaxInternal"),
            new System.Data.Common.DataColumnMapping("PercentageReviewFaxExtIn", "PercentageReviewFaxExtIn"),
            new System.Data.Common.DataColumnMapping("PercentageReviewFaxExtOut", "PercentageReviewFaxExtOut"),
            new System.Data.Common.DataColumnMapping("PercentageReviewLotusInternal", "PercentageReviewDominoInternal"),
            new System.Data.Common.DataColumnMapping("PercentageReviewLotusExtIn", "PercentageReviewDominoExtIn"),
            new System.Data.Common.DataColumnMapping("PercentageReviewLotusExtOut", "PercentageReviewDominoExtOut"),
            new System.Data.Common.DataColumnMapping("DisableCapping", "DisableCapping"),
            new System.Data.Common.DataColumnMapping("Remove", "Remove")})});
            // 
            // sqlInsertCommand8
            // 
            this.sqlInsertCommand8.CommandText = "[usp_DataLoad_CaseTargetGroup_Add]";
            this.sqlInsertCommand8.CommandType = CommandType.StoredProcedure;
            this.sqlInsertCommand8.Connection = this.sqlConnection1;
            this.sqlInsertCommand8.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
            new SqlParameter("@CustGroupID", SqlDbType.NVarChar, 50, "CustGroupID"),
            new SqlParameter("@CustID", SqlDbType.NVarChar, 50, "CustID"),
            new SqlParameter("@PercentageReviewExchInternal", SqlDbType.Float, 4, "PercentageReviewExchInternal"),
            new SqlParameter("@PercentageReviewExchExtIn", SqlDbType.Float, 4, "PercentageReviewExchExtIn"),
            new SqlParameter("@PercentageReviewExchExtOut", SqlDbType.Float, 4, "PercentageReviewExchExtOut"),
            new SqlParameter("@PercentageReviewIM", SqlDbType.Float, 4, "PercentageReviewIM"),
            new SqlParameter("@PercentageReviewBloomberg", SqlDbType.Float, 4, "PercentageReviewBloomberg"),
            new SqlParameter("@PercentageReviewFaxInternal", SqlDbType.Float, 4, "PercentageReviewFaxInternal"),
            new SqlParameter("@PercentageReviewFaxExtIn", SqlDbType.Float, 4, "PercentageReviewFaxExtIn"),
            new SqlParameter("@PercentageReviewFaxExtOut", SqlDbType.Float, 4, "PercentageReviewFaxExtOut"),
            new SqlParameter("@PercentageReviewLotusInternal", SqlDbType.Float, 4, "PercentageReviewDominoInternal"),
            new SqlParameter("@PercentageReviewLotusExtIn", SqlDbType.Float, 4, "PercentageReviewDominoExtIn"),
            new SqlParameter("@PercentageReviewLotusExtOut", SqlDbType.Float, 4, "PercentageReviewDominoExtOut"),
            new SqlParameter("@DisableCapping", SqlDbType.Bit, 1, "DisableCapping"),
            new SqlParameter("@Remove", SqlDbType.Bit, 1, "Remove"),
            new SqlParameter("@Monitored", SqlDbType.Bit, 1, "Monitored")});
            this.sqlInsertCommand8.UpdatedRowSource = UpdateRowSource.None;
            // 
            // sqlSelectCommand8
            // 
            this.sqlSelectCommand8.CommandText = "[usp_DataLoad_CaseTargetGroup_Sel]";
            this.sqlSelectCommand8.CommandType = CommandType.StoredProcedure;
            this.sqlSelectCommand8.Connection = this.sqlConnection1;
            this.sqlSelectCommand8.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null)});
            // 
            // sqlDataAdapterPartition
            // 
            this.sqlDataAdapterPartition.InsertCommand = this.sqlInsertCommand9;
            this.sqlDataAdapterPartition.MissingSchemaAction = MissingSchemaAction.Ignore;
            this.sqlDataAdapterPartition.SelectCommand = this.sqlSelectCommand9;
            this.sqlDataAdapterPartition.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "Partition", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("CustPartitionID", "CustPartitionID"),
            new System.Data.Common.DataColumnMapping("Name", "Name"),
            new System.Data.Common.DataColumnMapping("Description", "Description"),
            new System.Data.Common.DataColumnMapping("Remove", "Remove"),
            new System.Data.Common.DataColumnMapping("RemoveAllDepartment", "RemoveAllDepartment")})});
            // 
            // sqlInsertCommand9
            // 
            this.sqlInsertCommand9.CommandText = "[usp_DataLoad_Partition_Add]";
            this.sqlInsertCommand9.CommandType = CommandType.StoredProcedure;
            this.sqlInsertCommand9.Connection = this.sqlConnection1;
            this.sqlInsertCommand9.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
            new SqlParameter("@CustPartitionID", SqlDbType.NVarChar, 50, "CustPartitionID"),
            new SqlParameter("@Name", SqlDbType.NVarChar, 50, "Name"),
            new SqlParameter("@Description", SqlDbType.NVarChar, 250, "Description"),
            new SqlParameter("@RemoveAllDepartment", SqlDbType.Bit, 1, "RemoveAllDepartment"),
            new SqlParameter("@Remove", SqlDbType.Bit, 1, "Remove")});
            this.sqlInsertCommand9.UpdatedRowSource = UpdateRowSource.None;
            // 
            // sqlSelectCommand9
            // 
            this.sqlSelectCommand9.CommandText = "[usp_DataLoad_Partition_Sel]";
            this.sqlSelectCommand9.CommandType = CommandType.StoredProcedure;
            this.sqlSelectCommand9.Connection = this.sqlConnection1;
            this.sqlSelectCommand9.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
            new SqlParameter("@CustID", SqlDbType.NVarChar, 50)});
            // 
            // sqlDataAdapterPartitionCase
            // 
            this.sqlDataAdapterPartitionCase.InsertCommand = this.sqlInsertCommand10;
            this.sqlDataAdapterPartitionCase.MissingSchemaAction = MissingSchemaAction.Ignore;
            this.sqlDataAdapterPartitionCase.SelectCommand = this.sqlSelectCommand10;
            this.sqlDataAdapterPartitionCase.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "DepartemtPartition", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("CustPartitionID", "CustPartitionID"),
            new System.Data.Common.DataColumnMapping("CustID", "CustID"),
            new System.Data.Common.DataColumnMapping("Remove", "Remove")})});
            // 
            // sqlInsertCommand10
            // 
            this.sqlInsertCommand10.CommandText = "[usp_DataLoad_PartitionCase_Add]";
            this.sqlInsertCommand10.CommandType = CommandType.StoredProcedure;
            this.sqlInsertCommand10.Connection = this.sqlConnection1;
            this.sqlInsertCommand10.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
            new SqlParameter("@CustPartitionID", SqlDbType.NVarChar, 50, "CustPartitionID"),
            new SqlParameter("@CustID", SqlDbType.NVarChar, 50, "CustID"),
            new SqlParameter("@Remove", SqlDbType.Bit, 1, "Remove")});
            this.sqlInsertCommand10.UpdatedRowSource = UpdateRowSource.None;
            // 
            // sqlSelectCommand10
            // 
            this.sqlSelectCommand10.CommandText = "[usp_DataLoad_PartitionCase_Sel]";
            this.sqlSelectCommand10.CommandType = CommandType.StoredProcedure;
            this.sqlSelectCommand10.Connection = this.sqlConnection1;
            this.sqlSelectCommand10.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
            new SqlParameter("@CustPartitionID", SqlDbType.NVarChar, 50)});
            // 
            // sqlDataAdapterHotWord
            // 
            this.sqlDataAdapterHotWord.InsertCommand = this.sqlInsertCommand11;
            this.sqlDataAdapterHotWord.MissingSchemaAction = MissingSchemaAction.Ignore;
            this.sqlDataAdapterHotWord.SelectCommand = this.sqlSelectCommand11;
            this.sqlDataAdapterHotWord.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "DepartmentHotWord", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("CustID", "CustID"),
            new System.Data.Common.DataColumnMapping("CustHotWordCategoryID", "CustHotWordCategoryID"),
            new System.Data.Common.DataColumnMapping("WordText", "WordText"),
            new System.Data.Common.DataColumnMapping("Remove", "Remove")})});
            // 
            // sqlInsertCommand11
            // 
            this.sqlInsertCommand11.CommandText = "[usp_DataLoad_HotWord_Add]";
            this.sqlInsertCommand11.CommandType = CommandType.StoredProcedure;
            this.sqlInsertCommand11.Connection = this.sqlConnection1;
            this.sqlInsertCommand11.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
            new SqlParameter("@CustHotWordCategoryID", SqlDbType.NVarChar, 50, "CustHotWordCategoryID"),
            new SqlParameter("@WordText", SqlDbType.NVarChar, 300, "WordText"),
            new SqlParameter("@CustID", SqlDbType.NVarChar, 50, "CustID"),
            new SqlParameter("@Remove", SqlDbType.Bit, 1, "Remove")});
            this.sqlInsertCommand11.UpdatedRowSource = UpdateRowSource.None;
            // 
            // sqlSelectCommand11
            // 
            this.sqlSelectCommand11.CommandText = "[usp_DataLoad_HotWord_Sel]";
            this.sqlSelectCommand11.CommandType = CommandType.StoredProcedure;
            this.sqlSelectCommand11.Connection = this.sqlConnection1;
            this.sqlSelectCommand11.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
            new SqlParameter("@CustID", SqlDbType.NVarChar, 50),
            new SqlParameter("@CustHotWordCategoryID", SqlDbType.NVarChar, 50),
            new SqlParameter("@AllHotWords", SqlDbType.Bit, 1)});
            // 
            // sqlDataAdapterHotWordCategory
            // 
            this.sqlDataAdapterHotWordCategory.InsertCommand = this.sqlInsertCommand12;
            this.sqlDataAdapterHotWordCategory.MissingSchemaAction = MissingSchemaAction.Ignore;
            this.sqlDataAdapterHotWordCategory.SelectCommand = this.sqlSelectCommand12;
            this.sqlDataAdapterHotWordCategory.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "DepartmentHotWordCategory", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("CustHotWordCategoryID", "CustHotWordCategoryID"),
            new System.Data.Common.DataColumnMapping("CustID", "CustID"),
            new System.Data.Common.DataColumnMapping("Name", "Name"),
            new System.Data.Common.DataColumnMapping("Description", "Description"),
            new System.Data.Common.DataColumnMapping("Remove", "Remove"),
            new System.Data.Common.DataColumnMapping("RemoveAllHotWord", "RemoveAllHotWord")})});
            // 
            // sqlInsertCommand12
            // 
            this.sqlInsertCommand12.CommandText = "[usp_DataLoad_HotWordCategory_Add]";
            this.sqlInsertCommand12.CommandType = CommandType.StoredProcedure;
            this.sqlInsertCommand12.Connection = this.sqlConnection1;
            this.sqlInsertCommand12.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
            new SqlParameter("@CustHotWordCategoryID", SqlDbType.NVarChar, 50, "CustHotWordCategoryID"),
            new SqlParameter("@CustID", SqlDbType.NVarChar, 50, "CustID"),
            new SqlParameter("@Name", SqlDbType.NVarChar, 50, "Name"),
            new SqlParameter("@Description", SqlDbType.NVarChar, 250, "Description"),
            new SqlParameter("@RemoveAllHotWord", SqlDbType.Bit, 1, "RemoveAllHotWord"),
            new SqlParameter("@Remove", SqlDbType.Bit, 1, "Remove")});
            this.sqlInsertCommand12.UpdatedRowSource = UpdateRowSource.None;
            // 
            // sqlSelectCommand12
            // 
            this.sqlSelectCommand12.CommandText = "[usp_DataLoad_HotWordCategory_Sel]";
            this.sqlSelectCommand12.CommandType = CommandType.StoredProcedure;
            this.sqlSelectCommand12.Connection = this.sqlConnection1;
            this.sqlSelectCommand12.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
            new SqlParameter("@CustID", SqlDbType.NVarChar, 50)});
            // 
            // sqlDataAdapterLog
            // 
            this.sqlDataAdapterLog.InsertCommand = this.sqlInsertCommand13;
            this.sqlDataAdapterLog.SelectCommand = this.sqlSelectCommand13;
            this.sqlDataAdapterLog.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "usp_DataLoad_Log_Sel", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("DataLoadLogID", "DataLoadLogID"),
            new System.Data.Common.DataColumnMapping("LogEntryDate", "LogEntryDate"),
            new System.Data.Common.DataColumnMapping("LogEntryType", "LogEntryType"),
            new System.Data.Common.DataColumnMapping("LogEntryTypeID", "LogEntryTypeID"),
            new System.Data.Common.DataColumnMapping("LogText", "LogText")})});
            // 
            // sqlInsertCommand13
            // 
            this.sqlInsertCommand13.CommandText = "[usp_DataLoad_Log_Add]";
            this.sqlInsertCommand13.CommandType = CommandType.StoredProcedure;
            this.sqlInsertCommand13.Connection = this.sqlConnection1;
            this.sqlInsertCommand13.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
            new SqlParameter("@LogEntryType", SqlDbType.NVarChar, 30, "LogEntryType"),
            new SqlParameter("@LogEntryTypeID", SqlDbType.TinyInt, 1, "LogEntryTypeID"),
            new SqlParameter("@LogText", SqlDbType.NVarChar, 500, "LogText")});
            this.sqlInsertCommand13.UpdatedRowSource = UpdateRowSource.None;
            // 
            // sqlSelectCommand13
            // 
            this.sqlSelectCommand13.CommandText = "[usp_DataLoad_Log_Sel]";
            this.sqlSelectCommand13.CommandType = CommandType.StoredProcedure;
            this.sqlSelectCommand13.Connection = this.sqlConnection1;
            this.sqlSelectCommand13.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
            new SqlParameter("@LogEntryTypeID", SqlDbType.TinyInt, 1)});
            // 
            // sqlCommandClearLog
            // 
            this.sqlCommandClearLog.CommandText = "[usp_DataLoad_Log_Clear]";
            this.sqlCommandClearLog.Connection = this.sqlConnection1;
            // 
            // sqlDataAdapterCaptureExclusions
            // 
            this.sqlDataAdapterCaptureExclusions.InsertCommand = this.sqlInsertCommand14;
            this.sqlDataAdapterCaptureExclusions.MissingSchemaAction = MissingSchemaAction.Ignore;
            this.sqlDataAdapterCaptureExclusions.SelectCommand = this.sqlSelectCommand14;
            this.sqlDataAdapterCaptureExclusions.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "CaptureExclusions", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("CustID", "CustID"),
            new System.Data.Common.DataColumnMapping("RemoveAll", "RemoveAll")})});
            // 
            // sqlInsertCommand14
            // 
            this.sqlInsertCommand14.CommandText = "[usp_DataLoad_CaptureExclusions_Add]";
            this.sqlInsertCommand14.CommandType = CommandType.StoredProcedure;
            this.sqlInsertCommand14.Connection = this.sqlConnection1;
            this.sqlInsertCommand14.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
            new SqlParameter("@CustID", SqlDbType.NVarChar, 50, "CustID"),
            new SqlParameter("@RemoveAll", SqlDbType.Bit, 1, "RemoveAll")});
            this.sqlInsertCommand14.UpdatedRowSource = UpdateRowSource.None;
            // 
            // sqlSelectCommand14
            // 
            this.sqlSelectCommand14.CommandText = "[usp_DataLoad_CaptureExclusions_Sel]";
            this.sqlSelectCommand14.CommandType = CommandType.StoredProcedure;
            this.sqlSelectCommand14.Connection = this.sqlConnection1;
            this.sqlSelectCommand14.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
            new SqlParameter("@CustID", SqlDbType.NVarChar)});
            // 
            // sqlDataAdapterCaptureExclusion
            // 
            this.sqlDataAdapterCaptureExclusion.InsertCommand = this.sqlInsertCommand15;
            this.sqlDataAdapterCaptureExclusion.SelectCommand = this.sqlSelectCommand15;
            this.sqlDataAdapterCaptureExclusion.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "CaptureExclusion", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("CustCaptureExclusionID", "CustCaptureExclusionID"),
            new System.Data.Common.DataColumnMapping("Name", "Name"),
            new System.Data.Common.DataColumnMapping("Description", "Description"),
            new System.Data.Common.DataColumnMapping("Type", "Type"),
            new System.Data.Common.DataColumnMapping("ExcludeFromCapture", "ExcludeFromCapture"),
            new System.Data.Common.DataColumnMapping("Remove", "Remove")})});
            // 
            // sqlInsertCommand15
            // 
            this.sqlInsertCommand15.CommandText = "[usp_DataLoad_CaptureExclusion_Add]";
            this.sqlInsertCommand15.CommandType = CommandType.StoredProcedure;
            this.sqlInsertCommand15.Connection = this.sqlConnection1;
            this.sqlInsertCommand15.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
            new SqlParameter("@CustCaptureExclusionID", SqlDbType.NVarChar, 50, "CustCaptureExclusionID"),
            new SqlParameter("@Name", SqlDbType.NVarChar, 255, "Name"),
            new SqlParameter("@Description", SqlDbType.NVarChar, 255, "Description"),
            new SqlParameter("@Type", SqlDbType.TinyInt, 1, "Type"),
            new SqlParameter("@ExcludeFromCapture", SqlDbType.Bit, 1, "ExcludeFromCapture"),
            new SqlParameter("@Remove", SqlDbType.Bit, 1, "Remove")});
            this.sqlInsertCommand15.UpdatedRowSource = UpdateRowSource.None;
            // 
            // sqlSelectCommand15
            // 
            this.sqlSelectCommand15.CommandText = "[usp_DataLoad_CaptureExclusion_Sel]";
            this.sqlSelectCommand15.CommandType = CommandType.StoredProcedure;
            this.sqlSelectCommand15.Connection = this.sqlConnection1;
            this.sqlSelectCommand15.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null)});
            // 
            // sqlDataAdapterProxy
            // 
            this.sqlDataAdapterProxy.InsertCommand = this.sqlInsertCommand16;
            this.sqlDataAdapterProxy.MissingSchemaAction = MissingSchemaAction.Ignore;
            this.sqlDataAdapterProxy.SelectCommand = this.sqlSelectCommand16;
            this.sqlDataAdapterProxy.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "Proxy", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("EmployeeID", "EmployeeID"),
            new System.Data.Common.DataColumnMapping("ProxyEmployeeID", "ProxyEmployeeID"),
            new System.Data.Common.DataColumnMapping("CustID", "CustID"),
            new System.Data.Common.DataColumnMapping("Remove", "Remove")})});
            // 
            // sqlInsertCommand16
            // 
            this.sqlInsertCommand16.CommandText = "[usp_DataLoad_Proxy_Add]";
            this.sqlInsertCommand16.CommandType = CommandType.StoredProcedure;
            this.sqlInsertCommand16.Connection = this.sqlConnection1;
            this.sqlInsertCommand16.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
            new SqlParameter("@EmployeeID", SqlDbType.NVarChar, 50, "EmployeeID"),
            new SqlParameter("@ProxyEmployeeID", SqlDbType.NVarChar, 50, "ProxyEmployeeID"),
            new SqlParameter("@CustID", SqlDbType.NVarChar, 50, "CustID"),
            new SqlParameter("@Remove", SqlDbType.Bit, 1, "Remove")});
            this.sqlInsertCommand16.UpdatedRowSource = UpdateRowSource.None;
            // 
            // sqlSelectCommand16
            // 
            this.sqlSelectCommand16.CommandText = "[usp_DataLoad_Proxy_Sel]";
            this.sqlSelectCommand16.CommandType = CommandType.StoredProcedure;
            this.sqlSelectCommand16.Connection = this.sqlConnection1;
            this.sqlSelectCommand16.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null)});
            // 
            // sqlDataAdapterAttributeDefinition
            // 
            this.sqlDataAdapterAttributeDefinition.InsertCommand = this.sqlInsertCommand17;
            this.sqlDataAdapterAttributeDefinition.MissingSchemaAction = MissingSchemaAction.Ignore;
            this.sqlDataAdapterAttributeDefinition.SelectCommand = this.sqlSelectCommand17;
            this.sqlDataAdapterAttributeDefinition.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "AttributeDefinition", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("Name", "Name"),
            new System.Data.Common.DataColumnMapping("Description", "Description"),
            new System.Data.Common.DataColumnMapping("Type", "Type"),
            new System.Data.Common.DataColumnMapping("BehaviorID", "BehaviorID"),
            new System.Data.Common.DataColumnMapping("FreeText", "FreeText"),
            new System.Data.Common.DataColumnMapping("Enabled", "Enabled"),
            new System.Data.Common.DataColumnMapping("CustAttributeDefinitionID", "CustAttributeDefinitionID"),
            new System.Data.Common.DataColumnMapping("Remove", "Remove"),
            new System.Data.Common.DataColumnMapping("DeleteAllAttributeValues", "DeleteAllAttributeValues"),
            new System.Data.Common.DataColumnMapping("CustID", "CustID")})});
            // 
            // sqlInsertCommand17
            // 
            this.sqlInsertCommand17.CommandText = "[usp_DataLoad_AttributeDefinition_Add]";
            this.sqlInsertCommand17.CommandType = CommandType.StoredProcedure;
            this.sqlInsertCommand17.Connection = this.sqlConnection1;
            this.sqlInsertCommand17.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
            new SqlParameter("@Name", SqlDbType.NVarChar, 100, "Name"),
            new SqlParameter("@Description", SqlDbType.NVarChar, 100, "Description"),
            new SqlParameter("@CustLinkAttributeDefinitionID", SqlDbType.NVarChar, 100, "CustLinkAttributeDefinitionID"),
            new SqlParameter("@Enabled", SqlDbType.Bit, 1, "Enabled"),
            new SqlParameter("@FreeText", SqlDbType.Bit, 1, "FreeText"),
            new SqlParameter("@Type", SqlDbType.Int, 4, "Type"),
            new SqlParameter("@BehaviorID", SqlDbType.Int, 4, "BehaviorID"),
            new SqlParameter("@CustAttributeDefinitionID", SqlDbType.NVarChar, 100, "CustAttributeDefinitionID"),
            new SqlParameter("@CustID", SqlDbType.NVarChar, 100, "CustID"),
            new SqlParameter("@DeleteAllAttributeValues", SqlDbType.Bit, 1, "DeleteAllAttributeValues"),
            new SqlParameter("@Remove", SqlDbType.Bit, 1, "Remove")});
            this.sqlInsertCommand17.UpdatedRowSource = UpdateRowSource.None;
            // 
            // sqlSelectCommand17
            // 
            this.sqlSelectCommand17.CommandText = "[usp_DataLoad_AttributeDefinition_Sel]";
            this.sqlSelectCommand17.CommandType = CommandType.StoredProcedure;
            this.sqlSelectCommand17.Connection = this.sqlConnection1;
            this.sqlSelectCommand17.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
            new SqlParameter("@CustAttributeDefinitionID", SqlDbType.NVarChar, 50),
            new SqlParameter("@CustID", SqlDbType.NVarChar, 50)});
            // 
            // sqlDataAdapterAttributeValue
            // 
            this.sqlDataAdapterAttributeValue.InsertCommand = this.sqlCommandAddAttributeValue;
            this.sqlDataAdapterAttributeValue.MissingSchemaAction = MissingSchemaAction.Ignore;
            this.sqlDataAdapterAttributeValue.SelectCommand = this.sqlSelectCommand18;
            this.sqlDataAdapterAttributeValue.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("CM", "CustomAttributeValue", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("CustAttributeDefinitionID", "CustAttributeDefinitionID"),
            new System.Data.Common.DataColumnMapping("CustAttributeID", "CustAttributeID"),
            new System.Data.Common.DataColumnMapping("Name", "Name"),
            new System.Data.Common.DataColumnMapping("Description", "Description"),
            new System.Data.Common.DataColumnMapping("HistStartDate", "HistStartDate"),
            new System.Data.Common.DataColumnMapping("AddedByLogin", "AddedBy"),
            new System.Data.Common.DataColumnMapping("HistEndDate", "HistEndDate"),
            new System.Data.Common.DataColumnMapping("RemovedByLogin", "RemovedBy"),
            new System.Data.Common.DataColumnMapping("Remove", "Remove")}),
            new System.Data.Common.DataTableMapping("Table", "AttributeValue", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("Name", "Name"),
            new System.Data.Common.DataColumnMapping("Description", "Description"),
            new System.Data.Common.DataColumnMapping("CustAttributeID", "CustAttributeID"),
            new System.Data.Common.DataColumnMapping("Remove", "Remove"),
            new System.Data.Common.DataColumnMapping("CustLinkAttributeID", "CustLinkAttributeID"),
            new System.Data.Common.DataColumnMapping("CustAttributeDefinitionID", "CustAttributeDefinitionID")})});
            // 
            // sqlCommandAddAttributeValue
            // 
            this.sqlCommandAddAttributeValue.CommandText = "[usp_DataLoad_Attribute_Add]";
            this.sqlCommandAddAttributeValue.CommandType = CommandType.StoredProcedure;
            this.sqlCommandAddAttributeValue.Connection = this.sqlConnection1;
            this.sqlCommandAddAttributeValue.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
            new SqlParameter("@Name", SqlDbType.NVarChar, 100, "Name"),
            new SqlParameter("@Description", SqlDbType.NVarChar, 100, "Description"),
            new SqlParameter("@CustLinkAttributeID", SqlDbType.NVarChar, 100, "CustLinkAttributeID"),
            new SqlParameter("@CustAttributeID", SqlDbType.NVarChar, 100, "CustAttributeID"),
            new SqlParameter("@CustID", SqlDbType.NVarChar, 100, "CustID"),
            new SqlParameter("@CustAttributeDefinitionID", SqlDbType.NVarChar, 100, "CustAttributeDefinitionID"),
            new SqlParameter("@Remove", SqlDbType.Bit, 1, "Remove")});
            // 
            // sqlSelectCommand18
            // 
            this.sqlSelectCommand18.CommandText = "[usp_DataLoad_Attribute_Sel]";
            this.sqlSelectCommand18.CommandType = CommandType.StoredProcedure;
            this.sqlSelectCommand18.Connection = this.sqlConnection1;
            this.sqlSelectCommand18.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
            new SqlParameter("@CustAttributeDefinitionID", SqlDbType.NVarChar, 50),
            new SqlParameter("@CustID", SqlDbType.NVarChar, 50)});
            // 
            // sqlCommandAddAttributeValueCM
            // 
            this.sqlCommandAddAttributeValueCM.CommandText = "[usp_DataLoad_Attribute_Add]";
            this.sqlCommandAddAttributeValueCM.CommandType = CommandType.StoredProcedure;
            this.sqlCommandAddAttributeValueCM.Connection = this.sqlConnection1;
            this.sqlCommandAddAttributeValueCM.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
            new SqlParameter("@Name", SqlDbType.NVarChar, 100, "Name"),
            new SqlParameter("@Description", SqlDbType.NVarChar, 100, "Description"),
            new SqlParameter("@CustAttributeID", SqlDbType.NVarChar, 100, "CustAttributeID"),
            new SqlParameter("@CustAttributeDefinitionID", SqlDbType.NVarChar, 100, "CustAttributeDefinitionID"),
            new SqlParameter("@CustID", SqlDbType.NVarChar, 100),
            new SqlParameter("@HistStartDate", SqlDbType.DateTime, 8, "HistStartDate"),
            new SqlParameter("@AddedByLogin", SqlDbType.NVarChar, 250, "AddedBy"),
            new SqlParameter("@HistEndDate", SqlDbType.DateTime, 8, "HistEndDate"),
            new SqlParameter("@RemovedByLogin", SqlDbType.NVarChar, 250, "RemovedBy")});
            // 
            // sqlDataAdapterCaseAttribute
            // 
            this.sqlDataAdapterCaseAttribute.InsertCommand = this.sqlInsertCommand19;
            this.sqlDataAdapterCaseAttribute.SelectCommand = this.sqlSelectCommand19;
            this.sqlDataAdapterCaseAttribute.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "AttributeAssignedTo", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("CustID", "CustID"),
            new System.Data.Common.DataColumnMapping("CustAttributeID", "CustAttributeID"),
            new System.Data.Common.DataColumnMapping("Remove", "Remove")})});
            // 
            // sqlInsertCommand19
            // 
            this.sqlInsertCommand19.CommandText = "[usp_DataLoad_CaseAttribute_Add]";
            this.sqlInsertCommand19.CommandType = CommandType.StoredProcedure;
            this.sqlInsertCommand19.Connection = this.sqlConnection1;
            this.sqlInsertCommand19.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
            new SqlParameter("@CustID", SqlDbType.NVarChar, 100, "CustID"),
            new SqlParameter("@CustAttributeID", SqlDbType.NVarChar, 100, "CustAttributeID"),
            new SqlParameter("@Remove", SqlDbType.Bit, 1, "Remove")});
            this.sqlInsertCommand19.UpdatedRowSource = UpdateRowSource.None;
            // 
            // sqlSelectCommand19
            // 
            this.sqlSelectCommand19.CommandText = "[usp_DataLoad_CaseAttribute_Sel]";
            this.sqlSelectCommand19.CommandType = CommandType.StoredProcedure;
            this.sqlSelectCommand19.Connection = this.sqlConnection1;
            this.sqlSelectCommand19.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null)});
            // 
            // sqlDataAdapterDepartment
            // 
            this.sqlDataAdapterDepartment.InsertCommand = this.sqlCommand1;
            this.sqlDataAdapterDepartment.MissingSchemaAction = MissingSchemaAction.Ignore;
            this.sqlDataAdapterDepartment.SelectCommand = this.sqlCommand2;
            this.sqlDataAdapterDepartment.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table1", "Department", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("Type", "Type"),
            new System.Data.Common.DataColumnMapping("Name", "Name"),
            new System.Data.Common.DataColumnMapping("CreateDate", "CreateDate"),
            new System.Data.Common.DataColumnMapping("ModifiedDate", "ModifiedDate"),
            new System.Data.Common.DataColumnMapping("StartDate", "StartDate"),
            new System.Data.Common.DataColumnMapping("EndDate", "EndDate"),
            new System.Data.Common.DataColumnMapping("AcceptGlobalMarks", "AcceptGlobalMarks"),
            new System.Data.Common.DataColumnMapping("StatusID", "StatusID"),
            new System.Data.Common.DataColumnMapping("StatusType", "StatusType"),
            new System.Data.Common.DataColumnMapping("StatusName", "StatusName"),
            new System.Data.Common.DataColumnMapping("EnableCaseVaultSelection", "EnableCaseVaultSelection"),
            new System.Data.Common.DataColumnMapping("AddAllVaultStored", "AddAllVaultStored"),
            new System.Data.Common.DataColumnMapping("CanContainDepartment", "CanContainDepartment"),
            new System.Data.Common.DataColumnMapping("CanContainMonitored", "CanContainMonitored"),
            new System.Data.Common.DataColumnMapping("ExportSeqNumber", "ExportSeqNumber"),
            new System.Data.Common.DataColumnMapping("ExportOutputDirectory", "ExportOutputDirectory"),
            new System.Data.Common.DataColumnMapping("ExportBatchName", "ExportBatchName"),
            new System.Data.Common.DataColumnMapping("ExportSizeSeqNum", "ExportSizeSeqNum"),
            new System.Data.Common.DataColumnMapping("OwnerPrincipalID", "OwnerPrincipalID"),
            new System.Data.Common.DataColumnMapping("PrincipalLogin", "PrincipalLogin"),
            new System.Data.Common.DataColumnMapping("PrincipalName", "PrincipalName"),
            new System.Data.Common.DataColumnMapping("BypassMonitoring", "BypassMonitoring"),
            new System.Data.Common.DataColumnMapping("CleanSampleCapExchange", "CleanSampleCapExchange"),
            new System.Data.Common.DataColumnMapping("CleanSampleCapIM", "CleanSampleCapIM"),
            new System.Data.Common.DataColumnMapping("CleanSampleCapBloomberg", "CleanSampleCapBloomberg"),
            new System.Data.Common.DataColumnMapping("CleanSampleCapFax", "CleanSampleCapFax"),
            new System.Data.Common.DataColumnMapping("DisableCapping", "DisableCapping"),
            new System.Data.Common.DataColumnMapping("PercentageReviewExchInternal", "PercentageReviewExchInternal"),
            new System.Data.Common.DataColumnMapping("PercentageReviewExchExtIn", "PercentageReviewExchExtIn"),
            new System.Data.Common.DataColumnMapping("PercentageReviewExchExtOut", "PercentageReviewExchExtOut"),
            new System.Data.Common.DataColumnMapping("PercentageReviewIM", "PercentageReviewIM"),
            new System.Data.Common.DataColumnMapping("PercentageReviewBloomberg", "PercentageReviewBloomberg"),
            new System.Data.Common.DataColumnMapping("PercentageReviewFaxInternal", "PercentageReviewFaxInternal"),
            new System.Data.Common.DataColumnMapping("PercentageReviewFaxExtIn", "PercentageReviewFaxExtIn"),
            new System.Data.Common.DataColumnMapping("PercentageReviewFaxExtOut", "PercentageReviewFaxExtOut"),
            new System.Data.Common.DataColumnMapping("PercentageReviewLotusInternal", "PercentageReviewDominoInternal"),
            new System.Data.Common.DataColumnMapping("PercentageReviewLotusExtIn", "PercentageReviewDominoExtIn"),
            new System.Data.Common.DataColumnMapping("PercentageReviewLotusExtOut", "PercentageReviewDominoExtOut"),
            new System.Data.Common.DataColumnMapping("Description", "Description"),
            new System.Data.Common.DataColumnMapping("PercentageSampleReview", "PercentageSampleReview"),
            new System.Data.Common.DataColumnMapping("PercentageSampleReviewLocked", "PercentageSampleReviewLocked"),
            new System.Data.Common.DataColumnMapping("EmployeeID", "EmployeeID"),
            new System.Data.Common.DataColumnMapping("CustTargetID", "EmployeeID"),
            new System.Data.Common.DataColumnMapping("CleanSampleCap", "CleanSampleCap"),
            new System.Data.Common.DataColumnMapping("ParentCustID", "ParentCustID"),
            new System.Data.Common.DataColumnMapping("CustID", "CustID"),
            new System.Data.Common.DataColumnMapping("CustAttributeID1", "Attribute1"),
            new System.Data.Common.DataColumnMapping("CustAttributeID2", "Attribute2"),
            new System.Data.Common.DataColumnMapping("CustAttributeID3", "Attribute3"),
            new System.Data.Common.DataColumnMapping("ParentDepartmentID", "ParentDepartmentID"),
            new System.Data.Common.DataColumnMapping("LegalHoldState", "LegalHoldState"),
            new System.Data.Common.DataColumnMapping("LegalHoldStatus", "LegalHoldStatus"),
            new System.Data.Common.DataColumnMapping("LegalHoldReason", "LegalHoldReason"),
            new System.Data.Common.DataColumnMapping("LegalHoldGroupID", "LegalHoldGroupID")})});
            // 
            // sqlCommand1
            // 
            this.sqlCommand1.CommandText = "[usp_DataLoad_Case_Add]";
            this.sqlCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand1.Connection = this.sqlConnection1;
            this.sqlCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@Name", System.Data.SqlDbType.NVarChar, 100, "Name"),
            new System.Data.SqlClient.SqlParameter("@AcceptGlobalMarks", System.Data.SqlDbType.Bit, 1, "AcceptGlobalMarks"),
            new System.Data.SqlClient.SqlParameter("@ExportSeqNumber", System.Data.SqlDbType.Int, 4, "ExportSeqNumber"),
            new System.Data.SqlClient.SqlParameter("@ExportOutputDirectory", System.Data.SqlDbType.NVarChar, 255, "ExportOutputDirectory"),
            new System.Data.SqlClient.SqlParameter("@ExportBatchName", System.Data.SqlDbType.NVarChar, 10, "ExportBatchName"),
            new System.Data.SqlClient.SqlParameter("@PrincipalLogin", System.Data.SqlDbType.NVarChar, 100, "PrincipalLogin"),
            new System.Data.SqlClient.SqlParameter("@ExportSizeSeqNum", System.Data.SqlDbType.Int, 4, "ExportSizeSeqNum"),
            new System.Data.SqlClient.SqlParameter("@StatusID", System.Data.SqlDbType.Int, 4, "StatusID"),
            new System.Data.SqlClient.SqlParameter("@PercentageSampleReview", System.Data.SqlDbType.Float, 4, "PercentageSampleReview"),
            new System.Data.SqlClient.SqlParameter("@PercentageSampleReviewLocked", System.Data.SqlDbType.Bit, 1, "PercentageSampleReviewLocked"),
            new System.Data.SqlClient.SqlParameter("@Description", System.Data.SqlDbType.NVarChar, 250, "Description"),
            new System.Data.SqlClient.SqlParameter("@PercentageReviewExchInternal", System.Data.SqlDbType.Float, 4, "PercentageReviewExchInternal"),
            new System.Data.SqlClient.SqlParameter("@PercentageReviewExchExtIn", System.Data.SqlDbType.Float, 4, "PercentageReviewExchExtIn"),
            new System.Data.SqlClient.SqlParameter("@PercentageReviewExchExtOut", System.Data.SqlDbType.Float, 4, "PercentageReviewExchExtOut"),
            new System.Data.SqlClient.SqlParameter("@PercentageReviewIM", System.Data.SqlDbType.Float, 4, "PercentageReviewIM"),
            new System.Data.SqlClient.SqlParameter("@PercentageReviewBloomberg", System.Data.SqlDbType.Float, 4, "PercentageReviewBloomberg"),
            new System.Data.SqlClient.SqlParameter("@PercentageReviewFaxInternal", System.Data.SqlDbType.Float, 4, "PercentageReviewFaxInternal"),
            new System.Data.SqlClient.SqlParameter("@PercentageReviewFaxExtIn", System.Data.SqlDbType.Float, 4, "PercentageReviewFaxExtIn"),
            new System.Data.SqlClient.SqlParameter("@PercentageReviewFaxExtOut", System.Data.SqlDbType.Float, 4, "PercentageReviewFaxExtOut"),
            new System.Data.SqlClient.SqlParameter("@PercentageReviewLotusInternal", System.Data.SqlDbType.Float, 4, "PercentageReviewDominoInternal"),
            new System.Data.SqlClient.SqlParameter("@PercentageReviewLotusExtIn", System.Data.SqlDbType.Float, 4, "PercentageReviewDominoExtIn"),
            new System.Data.SqlClient.SqlParameter("@PercentageReviewLotusExtOut", System.Data.SqlDbType.Float, 4, "PercentageReviewDominoExtOut"),
            new System.Data.SqlClient.SqlParameter("@DisableCapping", System.Data.SqlDbType.Bit, 1, "DisableCapping"),
            new System.Data.SqlClient.SqlParameter("@CleanSampleCap", System.Data.SqlDbType.Int, 4, "CleanSampleCap"),
            new System.Data.SqlClient.SqlParameter("@CleanSampleCapExchange", System.Data.SqlDbType.Int, 4, "CleanSampleCapExchange"),
            new System.Data.SqlClient.SqlParameter("@CleanSampleCapIM", System.Data.SqlDbType.Int, 4, "CleanSampleCapIM"),
            new System.Data.SqlClient.SqlParameter("@CleanSampleCapBloomberg", System.Data.SqlDbType.Int, 4, "CleanSampleCapBloomberg"),
            new System.Data.SqlClient.SqlParameter("@CleanSampleCapFax", System.Data.SqlDbType.Int, 4, "CleanSampleCapFax"),
            new System.Data.SqlClient.SqlParameter("@BypassMonitoring", System.Data.SqlDbType.Bit, 1, "BypassMonitoring"),
            new System.Data.SqlClient.SqlParameter("@Type", System.Data.SqlDbType.Int, 4, "Type"),
            new System.Data.SqlClient.SqlParameter("@CustID", System.Data.SqlDbType.NVarChar, 50, "CustID"),
            new System.Data.SqlClient.SqlParameter("@ParentCustID", System.Data.SqlDbType.NVarChar, 50, "ParentCustID"),
            new System.Data.SqlClient.SqlParameter("@PerformSelect", System.Data.SqlDbType.Bit, 1),
            new System.Data.SqlClient.SqlParameter("@EnableCaseVaultSelection", System.Data.SqlDbType.Bit, 1, "EnableCaseVaultSelection"),
            new System.Data.SqlClient.SqlParameter("@AddAllVaultStored", System.Data.SqlDbType.Bit, 1, "AddAllVaultStored"),
            new System.Data.SqlClient.SqlParameter("@CanContainDepartment", System.Data.SqlDbType.Bit, 1, "CanContainDepartment"),
            new System.Data.SqlClient.SqlParameter("@CanContainMonitored", System.Data.SqlDbType.Bit, 1, "CanContainMonitored"),
            new System.Data.SqlClient.SqlParameter("@Attribute1ID", System.Data.SqlDbType.NVarChar, 50, "Attribute1"),
            new System.Data.SqlClient.SqlParameter("@Attribute2ID", System.Data.SqlDbType.NVarChar, 50, "Attribute2"),
            new System.Data.SqlClient.SqlParameter("@Attribute3ID", System.Data.SqlDbType.NVarChar, 50, "Attribute3"),
            new System.Data.SqlClient.SqlParameter("@EmployeeID", System.Data.SqlDbType.NVarChar, 50, "EmployeeID"),
            new System.Data.SqlClient.SqlParameter("@ParentDepartmentID", System.Data.SqlDbType.NVarChar, 50, "ParentDepartmentID"),
            new System.Data.SqlClient.SqlParameter("@Remove", System.Data.SqlDbType.Bit, 1, "Remove"),
            new System.Data.SqlClient.SqlParameter("@LegalHoldState", System.Data.SqlDbType.Int, 4, "LegalHoldState"),
            new System.Data.SqlClient.SqlParameter("@LegalHoldStatus", System.Data.SqlDbType.Int, 4, "LegalHoldStatus"),
            new System.Data.SqlClient.SqlParameter("@LegalHoldReason", System.Data.SqlDbType.NVarChar, 2500, "LegalHoldReason"),
            new System.Data.SqlClient.SqlParameter("@LegalHoldGroupID", System.Data.SqlDbType.NVarChar, 100, "LegalHoldGroupID")});
            this.sqlCommand1.UpdatedRowSource = System.Data.UpdateRowSource.None;
            // 
            // sqlCommand2
            // 
            this.sqlCommand2.CommandText = "[usp_DataLoad_Case_Sel]";
            this.sqlCommand2.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand2.Connection = this.sqlConnection1;
            this.sqlCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@CustID", System.Data.SqlDbType.NVarChar, 50)});
            // 
            // sqlDataAdapterSystemAttributeDefinition
            // 
            this.sqlDataAdapterSystemAttributeDefinition.InsertCommand = this.sqlCommandAddAttributeDefinition;
            this.sqlDataAdapterSystemAttributeDefinition.MissingSchemaAction = MissingSchemaAction.Ignore;
            this.sqlDataAdapterSystemAttributeDefinition.SelectCommand = this.sqlCommand4;
            this.sqlDataAdapterSystemAttributeDefinition.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("CM", "CustomAttributeDefinition", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("CustAttributeDefinitionID", "CustAttributeDefinitionID"),
            new System.Data.Common.DataColumnMapping("FreeText", "AllowFreeText"),
            new System.Data.Common.DataColumnMapping("Enabled", "Visible"),
            new System.Data.Common.DataColumnMapping("Synchronized", "Synchronised"),
            new System.Data.Common.DataColumnMapping("Deactivated", "Deactivated"),
            new System.Data.Common.DataColumnMapping("HistStartDate", "HistStartDate"),
            new System.Data.Common.DataColumnMapping("AddedByLogin", "AddedBy"),
            new System.Data.Common.DataColumnMapping("HistEndDate", "HistEndDate"),
            new System.Data.Common.DataColumnMapping("RemovedByLogin", "RemovedBy"),
            new System.Data.Common.DataColumnMapping("Name", "Name"),
            new System.Data.Common.DataColumnMapping("Type", "Type"),
            new System.Data.Common.DataColumnMapping("Description", "Description")}),
            new System.Data.Common.DataTableMapping("Table", "Attribute_1_Definition", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("Name", "Name"),
            new System.Data.Common.DataColumnMapping("Description", "Description"),
            new System.Data.Common.DataColumnMapping("Type", "Type"),
            new System.Data.Common.DataColumnMapping("BehaviorID", "BehaviorID"),
            new System.Data.Common.DataColumnMapping("FreeText", "FreeText"),
            new System.Data.Common.DataColumnMapping("Enabled", "Enabled"),
            new System.Data.Common.DataColumnMapping("CustAttributeDefinitionID", "CustAttributeDefinitionID"),
            new System.Data.Common.DataColumnMapping("DeleteAllAttributeValues", "DeleteAllAttributeValues"),
            new System.Data.Common.DataColumnMapping("CustID", "CustID")}),
            new System.Data.Common.DataTableMapping("Table2", "Attribute_2_Definition", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("Name", "Name"),
            new System.Data.Common.DataColumnMapping("Description", "Description"),
            new System.Data.Common.DataColumnMapping("Type", "Type"),
            new System.Data.Common.DataColumnMapping("BehaviorID", "BehaviorID"),
            new System.Data.Common.DataColumnMapping("FreeText", "FreeText"),
            new System.Data.Common.DataColumnMapping("Enabled", "Enabled"),
            new System.Data.Common.DataColumnMapping("CustAttributeDefinitionID", "CustAttributeDefinitionID"),
            new System.Data.Common.DataColumnMapping("DeleteAllAttributeValues", "DeleteAllAttributeValues"),
            new System.Data.Common.DataColumnMapping("CustID", "CustID")}),
            new System.Data.Common.DataTableMapping("Table3", "Attribute_3_Definition", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("Name", "Name"),
            new System.Data.Common.DataColumnMapping("Description", "Description"),
            new System.Data.Common.DataColumnMapping("Type", "Type"),
            new System.Data.Common.DataColumnMapping("BehaviorID", "BehaviorID"),
            new System.Data.Common.DataColumnMapping("FreeText", "FreeText"),
            new System.Data.Common.DataColumnMapping("Enabled", "Enabled"),
            new System.Data.Common.DataColumnMapping("CustAttributeDefinitionID", "CustAttributeDefinitionID"),
            new System.Data.Common.DataColumnMapping("DeleteAllAttributeValues", "DeleteAllAttributeValues"),
            new System.Data.Common.DataColumnMapping("CustID", "CustID")})});
            // 
            // sqlCommandAddAttributeDefinition
            // 
            this.sqlCommandAddAttributeDefinition.CommandText = "[usp_DataLoad_AttributeDefinition_Add]";
            this.sqlCommandAddAttributeDefinition.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommandAddAttributeDefinition.Connection = this.sqlConnection1;
            this.sqlCommandAddAttributeDefinition.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@Name", System.Data.SqlDbType.NVarChar, 100, "Name"),
            new System.Data.SqlClient.SqlParameter("@Description", System.Data.SqlDbType.NVarChar, 100, "Description"),
            new System.Data.SqlClient.SqlParameter("@CustLinkAttributeDefinitionID", System.Data.SqlDbType.NVarChar, 100, "CustLinkAttributeDefinitionID"),
            new System.Data.SqlClient.SqlParameter("@Enabled", System.Data.SqlDbType.Bit, 1, "Enabled"),
            new System.Data.SqlClient.SqlParameter("@FreeText", System.Data.SqlDbType.Bit, 1, "FreeText"),
            new System.Data.SqlClient.SqlParameter("@Type", System.Data.SqlDbType.Int, 4, "Type"),
            new System.Data.SqlClient.SqlParameter("@BehaviorID", System.Data.SqlDbType.Int, 4, "BehaviorID"),
            new System.Data.SqlClient.SqlParameter("@CustAttributeDefinitionID", System.Data.SqlDbType.NVarChar, 100, "CustAttributeDefinitionID"),
            new System.Data.SqlClient.SqlParameter("@CustID", System.Data.SqlDbType.NVarChar, 100, "CustID"),
            new System.Data.SqlClient.SqlParameter("@DeleteAllAttributeValues", System.Data.SqlDbType.Bit, 1, "DeleteAllAttributeValues")});
            this.sqlCommandAddAttributeDefinition.UpdatedRowSource = System.Data.UpdateRowSource.None;
            // 
            // sqlCommand4
            // 
            this.sqlCommand4.CommandText = "[usp_DataLoad_AttributeDefinition_Sel]";
            this.sqlCommand4.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand4.Connection = this.sqlConnection1;
            this.sqlCommand4.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@CustAttributeDefinitionID", System.Data.SqlDbType.NVarChar, 50),
            new System.Data.SqlClient.SqlParameter("@CustID", System.Data.SqlDbType.NVarChar, 50)});
            // 
            // sqlCommandAddAttributeDefinitionCM
            // 
            this.sqlCommandAddAttributeDefinitionCM.CommandText = "[usp_DataLoad_AttributeDefinition_Add]";
            this.sqlCommandAddAttributeDefinitionCM.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommandAddAttributeDefinitionCM.Connection = this.sqlConnection1;
            this.sqlCommandAddAttributeDefinitionCM.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@Name", System.Data.SqlDbType.NVarChar, 100, "Name"),
            new System.Data.SqlClient.SqlParameter("@Description", System.Data.SqlDbType.NVarChar, 100, "Description"),
            new System.Data.SqlClient.SqlParameter("@Enabled", System.Data.SqlDbType.Bit, 1, "Enabled"),
            new System.Data.SqlClient.SqlParameter("@FreeText", System.Data.SqlDbType.Bit, 1, "FreeText"),
            new System.Data.SqlClient.SqlParameter("@Type", System.Data.SqlDbType.Int, 4, "Type"),
            new System.Data.SqlClient.SqlParameter("@CustID", System.Data.SqlDbType.NVarChar, 100),
            new System.Data.SqlClient.SqlParameter("@CustAttributeDefinitionID", System.Data.SqlDbType.NVarChar, 100, "CustAttributeDefinitionID"),
            new System.Data.SqlClient.SqlParameter("@HistStartDate", System.Data.SqlDbType.DateTime, 8, "HistStartDate"),
            new System.Data.SqlClient.SqlParameter("@AddedByLogin", System.Data.SqlDbType.NVarChar, 250, "AddedBy"),
            new System.Data.SqlClient.SqlParameter("@HistEndDate", System.Data.SqlDbType.DateTime, 8, "HistEndDate"),
            new System.Data.SqlClient.SqlParameter("@RemovedByLogin", System.Data.SqlDbType.NVarChar, 250, "RemovedBy"),
            new System.Data.SqlClient.SqlParameter("@Deactivated", System.Data.SqlDbType.Bit, 1, "Deactivated")});
            this.sqlCommandAddAttributeDefinitionCM.UpdatedRowSource = System.Data.UpdateRowSource.None;
            // 
            // sqlDataAdapterEmployee
            // 
            this.sqlDataAdapterEmployee.InsertCommand = this.sqlCommandAddEmployee;
            this.sqlDataAdapterEmployee.MissingSchemaAction = MissingSchemaAction.Ignore;
            this.sqlDataAdapterEmployee.SelectCommand = this.sqlCommand7;
            this.sqlDataAdapterEmployee.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "DepartmentMember", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("CustID", "CustID"),
            new System.Data.Common.DataColumnMapping("PercentageReviewExchInternal", "PercentageReviewExchInternal"),
            new System.Data.Common.DataColumnMapping("PercentageReviewExchExtIn", "PercentageReviewExchExtIn"),
            new System.Data.Common.DataColumnMapping("PercentageReviewExchExtOut", "PercentageReviewExchExtOut"),
            new System.Data.Common.DataColumnMapping("PercentageReviewIM", "PercentageReviewIM"),
            new System.Data.Common.DataColumnMapping("PercentageReviewBloomberg", "PercentageReviewBloomberg"),
            new System.Data.Common.DataColumnMapping("PercentageReviewFaxInternal", "PercentageReviewFaxInternal"),
            new System.Data.Common.DataColumnMapping("PercentageReviewFaxExtIn", "PercentageReviewFaxExtIn"),
            new System.Data.Common.DataColumnMapping("PercentageReviewFaxExtOut", "PercentageReviewFaxExtOut"),
            new System.Data.Common.DataColumnMapping("PercentageReviewLotusInternal", "PercentageReviewDominoInternal"),
            new System.Data.Common.DataColumnMapping("PercentageReviewLotusExtIn", "PercentageReviewDominoExtIn"),
            new System.Data.Common.DataColumnMapping("PercentageReviewLotusExtOut", "PercentageReviewDominoExtOut"),
            new System.Data.Common.DataColumnMapping("Remove", "Remove"),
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
            new System.Data.Common.DataColumnMapping("LotusSync", "DominoSync"),
            new System.Data.Common.DataColumnMapping("LotusUserID", "DominoUserID"),
            new System.Data.Common.DataColumnMapping("LotusLDAPServer", "DominoLDAPServer"),
            new System.Data.Common.DataColumnMapping("UserType", "UserType"),
            new System.Data.Common.DataColumnMapping("FullName", "FullName"),
            new System.Data.Common.DataColumnMapping("SyncDate", "SyncDate"),
            new System.Data.Common.DataColumnMapping("SyncError", "SyncError")}),
            new System.Data.Common.DataTableMapping("CM", "Custodian", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("CustID", "CustID"),
            new System.Data.Common.DataColumnMapping("AddressOwnerID", "AddressOwnerID"),
            new System.Data.Common.DataColumnMapping("FirstName", "FirstName"),
            new System.Data.Common.DataColumnMapping("Surname", "Surname"),
            new System.Data.Common.DataColumnMapping("MiddleName", "MiddleName"),
            new System.Data.Common.DataColumnMapping("DisplayName", "DisplayName"),
            new System.Data.Common.DataColumnMapping("StartDate", "StartDate"),
            new System.Data.Common.DataColumnMapping("EndDate", "EndDate"),
            new System.Data.Common.DataColumnMapping("Department", "Department"),
            new System.Data.Common.DataColumnMapping("Title", "Title"),
            new System.Data.Common.DataColumnMapping("EmployeeID", "CustodianID"),
            new System.Data.Common.DataColumnMapping("TypeID", "TypeID"),
            new System.Data.Common.DataColumnMapping("Type", "Type"),
            new System.Data.Common.DataColumnMapping("ADSync", "ADSync"),
            new System.Data.Common.DataColumnMapping("LDAP_Path", "LDAP_Path"),
            new System.Data.Common.DataColumnMapping("PrincipalID", "PrincipalID"),
            new System.Data.Common.DataColumnMapping("SID", "SID"),
            new System.Data.Common.DataColumnMapping("PrincipalName", "PrincipalName"),
            new System.Data.Common.DataColumnMapping("PrincipalLogin", "PrincipalLogin"),
            new System.Data.Common.DataColumnMapping("LotusSync", "DominoSync"),
            new System.Data.Common.DataColumnMapping("LotusUserID", "DominoUserID"),
            new System.Data.Common.DataColumnMapping("LotusLDAPServer", "DominoLDAPServer"),
            new System.Data.Common.DataColumnMapping("UserType", "UserType"),
            new System.Data.Common.DataColumnMapping("FullName", "FullName"),
            new System.Data.Common.DataColumnMapping("SyncDate", "SyncDate"),
            new System.Data.Common.DataColumnMapping("Deactivated", "Deactivated"),
            new System.Data.Common.DataColumnMapping("HistStartDate", "HistStartDate"),
            new System.Data.Common.DataColumnMapping("HistEndDate", "HistEndDate"),
            new System.Data.Common.DataColumnMapping("AddedByLogin", "AddedBy"),
            new System.Data.Common.DataColumnMapping("RemovedByLogin", "RemovedBy")}),
            new System.Data.Common.DataTableMapping("Table1", "Employee", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("CustID", "CustID"),
            new System.Data.Common.DataColumnMapping("PercentageReviewExchInternal", "PercentageReviewExchInternal"),
            new System.Data.Common.DataColumnMapping("PercentageReviewExchExtIn", "PercentageReviewExchExtIn"),
            new System.Data.Common.DataColumnMapping("PercentageReviewExchExtOut", "PercentageReviewExchExtOut"),
            new System.Data.Common.DataColumnMapping("PercentageReviewIM", "PercentageReviewIM"),
            new System.Data.Common.DataColumnMapping("PercentageReviewBloomberg", "PercentageReviewBloomberg"),
            new System.Data.Common.DataColumnMapping("PercentageReviewFaxInternal", "PercentageReviewFaxInternal"),
            new System.Data.Common.DataColumnMapping("PercentageReviewFaxExtIn", "PercentageReviewFaxExtIn"),
            new System.Data.Common.DataColumnMapping("PercentageReviewFaxExtOut", "PercentageReviewFaxExtOut"),
            new System.Data.Common.DataColumnMapping("PercentageReviewLotusInternal", "PercentageReviewDominoInternal"),
            new System.Data.Common.DataColumnMapping("PercentageReviewLotusExtIn", "PercentageReviewDominoExtIn"),
            new System.Data.Common.DataColumnMapping("PercentageReviewLotusExtOut", "PercentageReviewDominoExtOut"),
            new System.Data.Common.DataColumnMapping("Remove", "Remove"),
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
            new System.Data.Common.DataColumnMapping("LotusSync", "DominoSync"),
            new System.Data.Common.DataColumnMapping("LotusUserID", "DominoUserID"),
            new System.Data.Common.DataColumnMapping("LotusLDAPServer", "DominoLDAPServer"),
            new System.Data.Common.DataColumnMapping("UserType", "UserType"),
            new System.Data.Common.DataColumnMapping("FullName", "FullName"),
            new System.Data.Common.DataColumnMapping("SyncDate", "SyncDate"),
            new System.Data.Common.DataColumnMapping("SyncError", "SyncError"),
            new System.Data.Common.DataColumnMapping("Deactivated", "Deactivated")})});
            // 
            // sqlCommandAddEmployee
            // 
            this.sqlCommandAddEmployee.CommandText = "[usp_DataLoad_Target_Add]";
            this.sqlCommandAddEmployee.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommandAddEmployee.Connection = this.sqlConnection1;
            this.sqlCommandAddEmployee.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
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
            new System.Data.SqlClient.SqlParameter("@SID", System.Data.SqlDbType.NVarChar, 100, "SID"),
            new System.Data.SqlClient.SqlParameter("@PrincipalLogin", System.Data.SqlDbType.NVarChar, 100, "PrincipalLogin"),
            new System.Data.SqlClient.SqlParameter("@CustID", System.Data.SqlDbType.NVarChar, 50, "CustID"),
            new System.Data.SqlClient.SqlParameter("@LotusUserID", System.Data.SqlDbType.NVarChar, 250, "DominoUserID"),
            new System.Data.SqlClient.SqlParameter("@LotusLDAPServer", System.Data.SqlDbType.NVarChar, 250, "DominoLDAPServer"),
            new System.Data.SqlClient.SqlParameter("@LotusSync", System.Data.SqlDbType.Bit, 1, "DominoSync"),
            new System.Data.SqlClient.SqlParameter("@PercentageReviewExchInternal", System.Data.SqlDbType.Float, 4, "PercentageReviewExchInternal"),
            new System.Data.SqlClient.SqlParameter("@PercentageReviewExchExtIn", System.Data.SqlDbType.Float, 4, "PercentageReviewExchExtIn"),
            new System.Data.SqlClient.SqlParameter("@PercentageReviewExchExtOut", System.Data.SqlDbType.Float, 4, "PercentageReviewExchExtOut"),
            new System.Data.SqlClient.SqlParameter("@PercentageReviewIM", System.Data.SqlDbType.Float, 4, "PercentageReviewIM"),
            new System.Data.SqlClient.SqlParameter("@PercentageReviewBloomberg", System.Data.SqlDbType.Float, 4, "PercentageReviewBloomberg"),
            new System.Data.SqlClient.SqlParameter("@PercentageReviewFaxInternal", System.Data.SqlDbType.Float, 4, "PercentageReviewFaxInternal"),
            new System.Data.SqlClient.SqlParameter("@PercentageReviewFaxExtIn", System.Data.SqlDbType.Float, 4, "PercentageReviewFaxExtIn"),
            new System.Data.SqlClient.SqlParameter("@PercentageReviewFaxExtOut", System.Data.SqlDbType.Float, 4, "PercentageReviewFaxExtOut"),
            new System.Data.SqlClient.SqlParameter("@PercentageReviewLotusInternal", System.Data.SqlDbType.Float, 4, "PercentageReviewDominoInternal"),
            new System.Data.SqlClient.SqlParameter("@PercentageReviewLotusExtIn", System.Data.SqlDbType.Float, 4, "PercentageReviewDominoExtIn"),
            new System.Data.SqlClient.SqlParameter("@PercentageReviewLotusExtOut", System.Data.SqlDbType.Float, 4, "PercentageReviewDominoExtOut"),
            new System.Data.SqlClient.SqlParameter("@Remove", System.Data.SqlDbType.Bit, 1, "Remove"),
            new System.Data.SqlClient.SqlParameter("@DisplayNameReversalFlag", System.Data.SqlDbType.Bit, 1),
            new System.Data.SqlClient.SqlParameter("@PerformSelect", System.Data.SqlDbType.Bit, 1),
            new System.Data.SqlClient.SqlParameter("@Deactivated", System.Data.SqlDbType.Bit, 1, "Deactivated")});
            this.sqlCommandAddEmployee.UpdatedRowSource = System.Data.UpdateRowSource.None;
            // 
            // sqlCommand7
            // 
            this.sqlCommand7.CommandText = "[usp_DataLoad_Target_Sel]";
            this.sqlCommand7.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand7.Connection = this.sqlConnection1;
            this.sqlCommand7.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@CustID", System.Data.SqlDbType.NVarChar, 50),
            new System.Data.SqlClient.SqlParameter("@AllEmployees", System.Data.SqlDbType.Bit, 1)});
            // 
            // sqlCommandAddCustodian
            // 
            this.sqlCommandAddCustodian.CommandText = "[usp_DataLoad_Target_Add]";
            this.sqlCommandAddCustodian.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommandAddCustodian.Connection = this.sqlConnection1;
            this.sqlCommandAddCustodian.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@FirstName", System.Data.SqlDbType.NVarChar, 100, "FirstName"),
            new System.Data.SqlClient.SqlParameter("@Surname", System.Data.SqlDbType.NVarChar, 100, "Surname"),
            new System.Data.SqlClient.SqlParameter("@StartDate", System.Data.SqlDbType.DateTime, 8, "StartDate"),
            new System.Data.SqlClient.SqlParameter("@EndDate", System.Data.SqlDbType.DateTime, 8, "EndDate"),
            new System.Data.SqlClient.SqlParameter("@MiddleName", System.Data.SqlDbType.NVarChar, 20, "MiddleName"),
            new System.Data.SqlClient.SqlParameter("@Department", System.Data.SqlDbType.NVarChar, 100, "Department"),
            new System.Data.SqlClient.SqlParameter("@Title", System.Data.SqlDbType.NVarChar, 50, "Title"),
            new System.Data.SqlClient.SqlParameter("@DisplayName", System.Data.SqlDbType.NVarChar, 100, "DisplayName"),
            new System.Data.SqlClient.SqlParameter("@EmployeeID", System.Data.SqlDbType.NVarChar, 50, "EmployeeID"),
            new System.Data.SqlClient.SqlParameter("@ADSync", System.Data.SqlDbType.Bit, 1, "ADSync"),
            new System.Data.SqlClient.SqlParameter("@LDAP_Path", System.Data.SqlDbType.NVarChar, 1000, "LDAP_Path"),
            new System.Data.SqlClient.SqlParameter("@SID", System.Data.SqlDbType.NVarChar, 100, "SID"),
            new System.Data.SqlClient.SqlParameter("@PrincipalLogin", System.Data.SqlDbType.NVarChar, 100, "PrincipalLogin"),
            new System.Data.SqlClient.SqlParameter("@CustID", System.Data.SqlDbType.NVarChar, 50),
            new System.Data.SqlClient.SqlParameter("@LotusUserID", System.Data.SqlDbType.NVarChar, 250, "DominoUserID"),
            new System.Data.SqlClient.SqlParameter("@LotusLDAPServer", System.Data.SqlDbType.NVarChar, 250, "DominoLDAPServer"),
            new System.Data.SqlClient.SqlParameter("@LotusSync", System.Data.SqlDbType.Bit, 1, "DominoSync"),
            new System.Data.SqlClient.SqlParameter("@PerformSelect", System.Data.SqlDbType.Bit, 1),
            new System.Data.SqlClient.SqlParameter("@HistStartDate", System.Data.SqlDbType.DateTime, 8, "HistStartDate"),
            new System.Data.SqlClient.SqlParameter("@AddedByLogin", System.Data.SqlDbType.NVarChar, 250, "AddedBy"),
            new System.Data.SqlClient.SqlParameter("@HistEndDate", System.Data.SqlDbType.DateTime, 8, "HistEndDate"),
            new System.Data.SqlClient.SqlParameter("@RemovedByLogin", System.Data.SqlDbType.NVarChar, 250, "RemovedBy"),
            new System.Data.SqlClient.SqlParameter("@Deactivated", System.Data.SqlDbType.Bit, 1, "Deactivated")});
            this.sqlCommandAddCustodian.UpdatedRowSource = System.Data.UpdateRowSource.None;
            // 
            // sqlDataAdapterEmployeeOrCustodianEmailAddress
            // 
            this.sqlDataAdapterEmployeeOrCustodianEmailAddress.InsertCommand = this.sqlCommandAddEmployeeEmailAddress;
            this.sqlDataAdapterEmployeeOrCustodianEmailAddress.MissingSchemaAction = MissingSchemaAction.Ignore;
            this.sqlDataAdapterEmployeeOrCustodianEmailAddress.SelectCommand = this.sqlCommand9;
            this.sqlDataAdapterEmployeeOrCustodianEmailAddress.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "EmailAddress", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("EmployeeID", "EmployeeID"),
            new System.Data.Common.DataColumnMapping("Remove", "Remove"),
            new System.Data.Common.DataColumnMapping("AddressID", "AddressID"),
            new System.Data.Common.DataColumnMapping("AddressTypeID", "AddressTypeID")}),
            new System.Data.Common.DataTableMapping("CM", "CustodianAddress", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("EmployeeID", "CustodianID"),
            new System.Data.Common.DataColumnMapping("Remove", "Remove"),
            new System.Data.Common.DataColumnMapping("AddressTypeID", "AddressTypeID"),
            new System.Data.Common.DataColumnMapping("HistStartDate", "HistStartDate"),
            new System.Data.Common.DataColumnMapping("AddedByLogin", "AddedBy"),
            new System.Data.Common.DataColumnMapping("Address", "Address")})});
            // 
            // sqlCommandAddEmployeeEmailAddress
            // 
            this.sqlCommandAddEmployeeEmailAddress.CommandText = "[usp_DataLoad_Email_Add]";
            this.sqlCommandAddEmployeeEmailAddress.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommandAddEmployeeEmailAddress.Connection = this.sqlConnection1;
            this.sqlCommandAddEmployeeEmailAddress.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@EmployeeID", System.Data.SqlDbType.NVarChar, 50, "EmployeeID"),
            new System.Data.SqlClient.SqlParameter("@AddressTypeID", System.Data.SqlDbType.Int, 4, "AddressTypeID"),
            new System.Data.SqlClient.SqlParameter("@Address", System.Data.SqlDbType.NVarChar, 512, "Address"),
            new System.Data.SqlClient.SqlParameter("@Remove", System.Data.SqlDbType.Bit, 1, "Remove")});
            this.sqlCommandAddEmployeeEmailAddress.UpdatedRowSource = System.Data.UpdateRowSource.None;
            // 
            // sqlCommand9
            // 
            this.sqlCommand9.CommandText = "[usp_DataLoad_Email_Sel]";
            this.sqlCommand9.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand9.Connection = this.sqlConnection1;
            this.sqlCommand9.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@EmployeeID", System.Data.SqlDbType.NVarChar, 50, "EmployeeID"),
            new System.Data.SqlClient.SqlParameter("@CustID", System.Data.SqlDbType.NVarChar, 50)});
            // 
            // sqlCommandAddCustodianEmailAddress
            // 
            this.sqlCommandAddCustodianEmailAddress.CommandText = "[usp_DataLoad_Email_Add]";
            this.sqlCommandAddCustodianEmailAddress.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommandAddCustodianEmailAddress.Connection = this.sqlConnection1;
            this.sqlCommandAddCustodianEmailAddress.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@EmployeeID", System.Data.SqlDbType.NVarChar, 50, "CustodianID"),
            new System.Data.SqlClient.SqlParameter("@AddressTypeID", System.Data.SqlDbType.Int, 4, "AddressTypeID"),
            new System.Data.SqlClient.SqlParameter("@Address", System.Data.SqlDbType.NVarChar, 512, "Address"),
            new System.Data.SqlClient.SqlParameter("@HistStartDate", System.Data.SqlDbType.DateTime, 8, "HistStartDate"),
            new System.Data.SqlClient.SqlParameter("@AddedByLogin", System.Data.SqlDbType.NVarChar, 250, "AddedBy"),
            new System.Data.SqlClient.SqlParameter("@Remove", System.Data.SqlDbType.Bit, 1, "Remove")});
            this.sqlCommandAddCustodianEmailAddress.UpdatedRowSource = System.Data.UpdateRowSource.None;
            // 
            // sqlDataAdapterEmployeeGroup
            // 
            this.sqlDataAdapterEmployeeGroup.InsertCommand = this.sqlCommandAddEmployeeGroup;
            this.sqlDataAdapterEmployeeGroup.MissingSchemaAction = MissingSchemaAction.Ignore;
            this.sqlDataAdapterEmployeeGroup.SelectCommand = this.sqlCommand11;
            this.sqlDataAdapterEmployeeGroup.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "DepartmentGroup", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("Name", "Name"),
            new System.Data.Common.DataColumnMapping("Description", "Description"),
            new System.Data.Common.DataColumnMapping("TypeID", "TypeID"),
            new System.Data.Common.DataColumnMapping("ADSync", "ADSync"),
            new System.Data.Common.DataColumnMapping("LDAP_Path", "LDAP_Path"),
            new System.Data.Common.DataColumnMapping("LDAP_Base", "LDAP_Base"),
            new System.Data.Common.DataColumnMapping("CustID", "CustID"),
            new System.Data.Common.DataColumnMapping("CustGroupID", "CustGroupID"),
            new System.Data.Common.DataColumnMapping("PercentageReviewExchInternal", "PercentageReviewExchInternal"),
            new System.Data.Common.DataColumnMapping("PercentageReviewExchExtIn", "PercentageReviewExchExtIn"),
            new System.Data.Common.DataColumnMapping("PercentageReviewExchExtOut", "PercentageReviewExchExtOut"),
            new System.Data.Common.DataColumnMapping("PercentageReviewIM", "PercentageReviewIM"),
            new System.Data.Common.DataColumnMapping("PercentageReviewBloomberg", "PercentageReviewBloomberg"),
            new System.Data.Common.DataColumnMapping("PercentageReviewFaxInternal", "PercentageReviewFaxInternal"),
            new System.Data.Common.DataColumnMapping("PercentageReviewFaxExtIn", "PercentageReviewFaxExtIn"),
            new System.Data.Common.DataColumnMapping("PercentageReviewFaxExtOut", "PercentageReviewFaxExtOut"),
            new System.Data.Common.DataColumnMapping("PercentageReviewLotusInternal", "PercentageReviewDominoInternal"),
            new System.Data.Common.DataColumnMapping("PercentageReviewLotusExtIn", "PercentageReviewDominoExtIn"),
            new System.Data.Common.DataColumnMapping("PercentageReviewLotusExtOut", "PercentageReviewDominoExtOut"),
            new System.Data.Common.DataColumnMapping("Remove", "Remove")}),
            new System.Data.Common.DataTableMapping("CM", "CustodianGroup", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("Name", "Name"),
            new System.Data.Common.DataColumnMapping("Description", "Description"),
            new System.Data.Common.DataColumnMapping("TypeID", "Type"),
            new System.Data.Common.DataColumnMapping("ADSync", "ADSync"),
            new System.Data.Common.DataColumnMapping("LDAP_Path", "LDAP_Path"),
            new System.Data.Common.DataColumnMapping("LDAP_Base", "LDAP_Base"),
            new System.Data.Common.DataColumnMapping("Deactivated", "Deactivated"),
            new System.Data.Common.DataColumnMapping("HistStartDate", "HistStartDate"),
            new System.Data.Common.DataColumnMapping("HistEndDate", "HistEndDate"),
            new System.Data.Common.DataColumnMapping("AddedByLogin", "AddedBy"),
            new System.Data.Common.DataColumnMapping("RemovedByLogin", "RemovedBy")}),
            new System.Data.Common.DataTableMapping("Table1", "EmployeeGroup", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("Name", "Name"),
            new System.Data.Common.DataColumnMapping("Description", "Description"),
            new System.Data.Common.DataColumnMapping("TypeID", "TypeID"),
            new System.Data.Common.DataColumnMapping("ADSync", "ADSync"),
            new System.Data.Common.DataColumnMapping("LDAP_Path", "LDAP_Path"),
            new System.Data.Common.DataColumnMapping("LDAP_Base", "LDAP_Base"),
            new System.Data.Common.DataColumnMapping("CustID", "CustID"),
            new System.Data.Common.DataColumnMapping("CustGroupID", "CustGroupID"),
            new System.Data.Common.DataColumnMapping("PercentageReviewExchInternal", "PercentageReviewExchInternal"),
            new System.Data.Common.DataColumnMapping("PercentageReviewExchExtIn", "PercentageReviewExchExtIn"),
            new System.Data.Common.DataColumnMapping("PercentageReviewExchExtOut", "PercentageReviewExchExtOut"),
            new System.Data.Common.DataColumnMapping("PercentageReviewIM", "PercentageReviewIM"),
            new System.Data.Common.DataColumnMapping("PercentageReviewBloomberg", "PercentageReviewBloomberg"),
            new System.Data.Common.DataColumnMapping("PercentageReviewFaxInternal", "PercentageReviewFaxInternal"),
            new System.Data.Common.DataColumnMapping("PercentageReviewFaxExtIn", "PercentageReviewFaxExtIn"),
            new System.Data.Common.DataColumnMapping("PercentageReviewFaxExtOut", "PercentageReviewFaxExtOut"),
            new System.Data.Common.DataColumnMapping("PercentageReviewLotusInternal", "PercentageReviewDominoInternal"),
            new System.Data.Common.DataColumnMapping("PercentageReviewLotusExtIn", "PercentageReviewDominoExtIn"),
            new System.Data.Common.DataColumnMapping("PercentageReviewLotusExtOut", "PercentageReviewDominoExtOut"),
            new System.Data.Common.DataColumnMapping("Remove", "Remove")})});
            // 
            // sqlCommandAddEmployeeGroup
            // 
            this.sqlCommandAddEmployeeGroup.CommandText = "[usp_DataLoad_TargetGroup_Add]";
            this.sqlCommandAddEmployeeGroup.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommandAddEmployeeGroup.Connection = this.sqlConnection1;
            this.sqlCommandAddEmployeeGroup.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@Name", System.Data.SqlDbType.NVarChar, 100, "Name"),
            new System.Data.SqlClient.SqlParameter("@Description", System.Data.SqlDbType.NVarChar, 500, "Description"),
            new System.Data.SqlClient.SqlParameter("@TypeID", System.Data.SqlDbType.Int, 4, "TypeID"),
            new System.Data.SqlClient.SqlParameter("@ADSync", System.Data.SqlDbType.Bit, 1, "ADSync"),
            new System.Data.SqlClient.SqlParameter("@LDAP_Path", System.Data.SqlDbType.NVarChar, 1000, "LDAP_Path"),
            new System.Data.SqlClient.SqlParameter("@LDAP_Base", System.Data.SqlDbType.NVarChar, 1000, "LDAP_Base"),
            new System.Data.SqlClient.SqlParameter("@CustID", System.Data.SqlDbType.NVarChar, 50, "CustID"),
            new System.Data.SqlClient.SqlParameter("@CustGroupID", System.Data.SqlDbType.NVarChar, 50, "CustGroupID"),
            new System.Data.SqlClient.SqlParameter("@PercentageReviewExchInternal", System.Data.SqlDbType.Float, 4, "PercentageReviewExchInternal"),
            new System.Data.SqlClient.SqlParameter("@PercentageReviewExchExtIn", System.Data.SqlDbType.Float, 4, "PercentageReviewExchExtIn"),
            new System.Data.SqlClient.SqlParameter("@PercentageReviewExchExtOut", System.Data.SqlDbType.Float, 4, "PercentageReviewExchExtOut"),
            new System.Data.SqlClient.SqlParameter("@PercentageReviewIM", System.Data.SqlDbType.Float, 4, "PercentageReviewIM"),
            new System.Data.SqlClient.SqlParameter("@PercentageReviewBloomberg", System.Data.SqlDbType.Float, 4, "PercentageReviewBloomberg"),
            new System.Data.SqlClient.SqlParameter("@PercentageReviewFaxInternal", System.Data.SqlDbType.Float, 4, "PercentageReviewFaxInternal"),
            new System.Data.SqlClient.SqlParameter("@PercentageReviewFaxExtIn", System.Data.SqlDbType.Float, 4, "PercentageReviewFaxExtIn"),
            new System.Data.SqlClient.SqlParameter("@PercentageReviewFaxExtOut", System.Data.SqlDbType.Float, 4, "PercentageReviewFaxExtOut"),
            new System.Data.SqlClient.SqlParameter("@PercentageReviewLotusInternal", System.Data.SqlDbType.Float, 4, "PercentageReviewDominoInternal"),
            new System.Data.SqlClient.SqlParameter("@PercentageReviewLotusExtIn", System.Data.SqlDbType.Float, 4, "PercentageReviewDominoExtIn"),
            new System.Data.SqlClient.SqlParameter("@PercentageReviewLotusExtOut", System.Data.SqlDbType.Float, 4, "PercentageReviewDominoExtOut"),
            new System.Data.SqlClient.SqlParameter("@Remove", System.Data.SqlDbType.Bit, 1, "Remove"),
            new System.Data.SqlClient.SqlParameter("@PerformSelect", System.Data.SqlDbType.Bit, 1)});
            this.sqlCommandAddEmployeeGroup.UpdatedRowSource = System.Data.UpdateRowSource.None;
            // 
            // sqlCommand11
            // 
            this.sqlCommand11.CommandText = "[usp_DataLoad_TargetGroup_Sel]";
            this.sqlCommand11.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand11.Connection = this.sqlConnection1;
            this.sqlCommand11.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@CustID", System.Data.SqlDbType.NVarChar, 50),
            new System.Data.SqlClient.SqlParameter("@AllGroups", System.Data.SqlDbType.Bit, 1)});
            // 
            // sqlCommandAddCustodianGroup
            // 
            this.sqlCommandAddCustodianGroup.CommandText = "[usp_DataLoad_TargetGroup_Add]";
            this.sqlCommandAddCustodianGroup.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommandAddCustodianGroup.Connection = this.sqlConnection1;
            this.sqlCommandAddCustodianGroup.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@Name", System.Data.SqlDbType.NVarChar, 100, "Name"),
            new System.Data.SqlClient.SqlParameter("@Description", System.Data.SqlDbType.NVarChar, 500, "Description"),
            new System.Data.SqlClient.SqlParameter("@TypeID", System.Data.SqlDbType.Int, 4, "TypeID"),
            new System.Data.SqlClient.SqlParameter("@ADSync", System.Data.SqlDbType.Bit, 1, "ADSync"),
            new System.Data.SqlClient.SqlParameter("@LDAP_Path", System.Data.SqlDbType.NVarChar, 1000, "LDAP_Path"),
            new System.Data.SqlClient.SqlParameter("@LDAP_Base", System.Data.SqlDbType.NVarChar, 1000, "LDAP_Base"),
            new System.Data.SqlClient.SqlParameter("@CustID", System.Data.SqlDbType.NVarChar, 50),
            new System.Data.SqlClient.SqlParameter("@CustGroupID", System.Data.SqlDbType.NVarChar, 50, "CustGroupID"),
            new System.Data.SqlClient.SqlParameter("@PerformSelect", System.Data.SqlDbType.Bit, 1),
            new System.Data.SqlClient.SqlParameter("@HistStartDate", System.Data.SqlDbType.DateTime, 8, "HistStartDate"),
            new System.Data.SqlClient.SqlParameter("@AddedByLogin", System.Data.SqlDbType.NVarChar, 250, "AddedBy"),
            new System.Data.SqlClient.SqlParameter("@HistEndDate", System.Data.SqlDbType.DateTime, 8, "HistEndDate"),
            new System.Data.SqlClient.SqlParameter("@RemovedByLogin", System.Data.SqlDbType.NVarChar, 250, "RemovedBy"),
            new System.Data.SqlClient.SqlParameter("@Deactivated", System.Data.SqlDbType.Bit, 1, "Deactivated")});
            this.sqlCommandAddCustodianGroup.UpdatedRowSource = System.Data.UpdateRowSource.None;
            // 
            // sqlDataAdapterEmployeeGroupRole
            // 
            this.sqlDataAdapterEmployeeGroupRole.InsertCommand = this.sqlCommand12;
            this.sqlDataAdapterEmployeeGroupRole.MissingSchemaAction = MissingSchemaAction.Ignore;
            this.sqlDataAdapterEmployeeGroupRole.SelectCommand = this.sqlCommand13;
            this.sqlDataAdapterEmployeeGroupRole.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table1", "DepartmentGroupRole", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("EmployeeID", "EmployeeID"),
            new System.Data.Common.DataColumnMapping("CustID", "CustID"),
            new System.Data.Common.DataColumnMapping("CustGroupID", "CustGroupID"),
            new System.Data.Common.DataColumnMapping("Remove", "Remove"),
            new System.Data.Common.DataColumnMapping("RoleID", "ID"),
            new System.Data.Common.DataColumnMapping("RoleName", "Name"),
            new System.Data.Common.DataColumnMapping("RoleDesc", "RoleDesc"),
            new System.Data.Common.DataColumnMapping("TypeID", "TypeID"),
            new System.Data.Common.DataColumnMapping("ScopeID", "ScopeID")}),
            new System.Data.Common.DataTableMapping("Table3", "ApplicationGroupRole", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("EmployeeID", "EmployeeID"),
            new System.Data.Common.DataColumnMapping("CustID", "CustID"),
            new System.Data.Common.DataColumnMapping("CustGroupID", "CustGroupID"),
            new System.Data.Common.DataColumnMapping("Remove", "Remove"),
            new System.Data.Common.DataColumnMapping("RoleID", "ID"),
            new System.Data.Common.DataColumnMapping("RoleName", "Name"),
            new System.Data.Common.DataColumnMapping("RoleDesc", "RoleDesc"),
            new System.Data.Common.DataColumnMapping("TypeID", "TypeID"),
            new System.Data.Common.DataColumnMapping("ScopeID", "ScopeID")})});
            // 
            // sqlCommand12
            // 
            this.sqlCommand12.CommandText = "[usp_DataLoad_Role_Add]";
            this.sqlCommand12.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand12.Connection = this.sqlConnection1;
            this.sqlCommand12.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@CustGroupID", System.Data.SqlDbType.NVarChar, 50, "CustGroupID"),
            new System.Data.SqlClient.SqlParameter("@CustID", System.Data.SqlDbType.NVarChar, 50, "CustID"),
            new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int, 4, "ID"),
            new System.Data.SqlClient.SqlParameter("@Name", System.Data.SqlDbType.VarChar, 50, "Name"),
            new System.Data.SqlClient.SqlParameter("@Remove", System.Data.SqlDbType.Bit, 1, "Remove")});
            this.sqlCommand12.UpdatedRowSource = System.Data.UpdateRowSource.None;
            // 
            // sqlCommand13
            // 
            this.sqlCommand13.CommandText = "[usp_DataLoad_Role_Sel]";
            this.sqlCommand13.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand13.Connection = this.sqlConnection1;
            this.sqlCommand13.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@CustID", System.Data.SqlDbType.NVarChar, 50),
            new System.Data.SqlClient.SqlParameter("@EmployeeID", System.Data.SqlDbType.NVarChar, 50),
            new System.Data.SqlClient.SqlParameter("@CustGroupID", System.Data.SqlDbType.NVarChar, 50),
            new System.Data.SqlClient.SqlParameter("@App", System.Data.SqlDbType.Bit, 1)});
            // 
            // sqlDataAdapterEmployeeGroupMember
            // 
            this.sqlDataAdapterEmployeeGroupMember.InsertCommand = this.sqlCommandAddEmployeeGroupMember;
            this.sqlDataAdapterEmployeeGroupMember.MissingSchemaAction = MissingSchemaAction.Ignore;
            this.sqlDataAdapterEmployeeGroupMember.SelectCommand = this.sqlCommand15;
            this.sqlDataAdapterEmployeeGroupMember.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "EmployeeGroup", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("CustGroupID", "CustGroupID"),
            new System.Data.Common.DataColumnMapping("EmployeeID", "EmployeeID"),
            new System.Data.Common.DataColumnMapping("Monitored", "Monitored"),
            new System.Data.Common.DataColumnMapping("Remove", "Remove")}),
            new System.Data.Common.DataTableMapping("CM", "CustodianGroupMember", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("CustGroupID", "CustGroupID"),
            new System.Data.Common.DataColumnMapping("EmployeeID", "CustodianID"),
            new System.Data.Common.DataColumnMapping("HistStartDate", "HistStartDate"),
            new System.Data.Common.DataColumnMapping("AddedByLogin", "AddedBy"),
            new System.Data.Common.DataColumnMapping("Remove", "Remove")})});
            // 
            // sqlCommandAddEmployeeGroupMember
            // 
            this.sqlCommandAddEmployeeGroupMember.CommandText = "[usp_DataLoad_TargetGroupMember_Add]";
            this.sqlCommandAddEmployeeGroupMember.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommandAddEmployeeGroupMember.Connection = this.sqlConnection1;
            this.sqlCommandAddEmployeeGroupMember.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@CustGroupID", System.Data.SqlDbType.NVarChar, 50, "CustGroupID"),
            new System.Data.SqlClient.SqlParameter("@EmployeeID", System.Data.SqlDbType.NVarChar, 50, "EmployeeID"),
            new System.Data.SqlClient.SqlParameter("@Remove", System.Data.SqlDbType.Bit, 1, "Remove")});
            this.sqlCommandAddEmployeeGroupMember.UpdatedRowSource = System.Data.UpdateRowSource.None;
            // 
            // sqlCommand15
            // 
            this.sqlCommand15.CommandText = "[usp_DataLoad_TargetGroupMember_Sel]";
            this.sqlCommand15.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand15.Connection = this.sqlConnection1;
            this.sqlCommand15.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@CustGroupID", System.Data.SqlDbType.NVarChar, 50),
            new System.Data.SqlClient.SqlParameter("@CustTargetGroupID", System.Data.SqlDbType.NVarChar, 50),
            new System.Data.SqlClient.SqlParameter("@CustID", System.Data.SqlDbType.NVarChar, 50)});
            // 
            // sqlCommandAddCustodianGroupMember
            // 
            this.sqlCommandAddCustodianGroupMember.CommandText = "[usp_DataLoad_TargetGroupMember_Add]";
            this.sqlCommandAddCustodianGroupMember.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommandAddCustodianGroupMember.Connection = this.sqlConnection1;
            this.sqlCommandAddCustodianGroupMember.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@CustGroupID", System.Data.SqlDbType.NVarChar, 50, "CustGroupID"),
            new System.Data.SqlClient.SqlParameter("@EmployeeID", System.Data.SqlDbType.NVarChar, 50, "EmployeeID"),
            new System.Data.SqlClient.SqlParameter("@Remove", System.Data.SqlDbType.Bit, 1, "Remove"),
            new System.Data.SqlClient.SqlParameter("@HistStartDate", System.Data.SqlDbType.DateTime, 8, "HistStartDate"),
            new System.Data.SqlClient.SqlParameter("@AddedByLogin", System.Data.SqlDbType.NVarChar, 250, "AddedBy")});
            this.sqlCommandAddCustodianGroupMember.UpdatedRowSource = System.Data.UpdateRowSource.None;
            // 
            // sqlDataAdapterCaseMember
            // 
            this.sqlDataAdapterCaseMember.InsertCommand = this.sqlCommand16;
            this.sqlDataAdapterCaseMember.MissingSchemaAction = MissingSchemaAction.Ignore;
            this.sqlDataAdapterCaseMember.SelectCommand = this.sqlCommand17;
            this.sqlDataAdapterCaseMember.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "DepartmentMember", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("EmployeeID", "EmployeeID"),
            new System.Data.Common.DataColumnMapping("CustID", "CustID"),
            new System.Data.Common.DataColumnMapping("PercentageReviewExchInternal", "PercentageReviewExchInternal"),
            new System.Data.Common.DataColumnMapping("PercentageReviewExchExtIn", "PercentageReviewExchExtIn"),
            new System.Data.Common.DataColumnMapping("PercentageReviewExchExtOut", "PercentageReviewExchExtOut"),
            new System.Data.Common.DataColumnMapping("PercentageReviewIM", "PercentageReviewIM"),
            new System.Data.Common.DataColumnMapping("PercentageReviewBloomberg", "PercentageReviewBloomberg"),
            new System.Data.Common.DataColumnMapping("PercentageReviewFaxInternal", "PercentageReviewFaxInternal"),
            new System.Data.Common.DataColumnMapping("PercentageReviewFaxExtIn", "PercentageReviewFaxExtIn"),
            new System.Data.Common.DataColumnMapping("PercentageReviewFaxExtOut", "PercentageReviewFaxExtOut"),
            new System.Data.Common.DataColumnMapping("PercentageReviewLotusInternal", "PercentageReviewDominoInternal"),
            new System.Data.Common.DataColumnMapping("PercentageReviewLotusExtIn", "PercentageReviewDominoExtIn"),
            new System.Data.Common.DataColumnMapping("PercentageReviewLotusExtOut", "PercentageReviewDominoExtOut"),
            new System.Data.Common.DataColumnMapping("DisableCapping", "DisableCapping"),
            new System.Data.Common.DataColumnMapping("Remove", "Remove")})});
            // 
            // sqlCommand16
            // 
            this.sqlCommand16.CommandText = "[usp_DataLoad_CaseTargetGroup_Add]";
            this.sqlCommand16.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand16.Connection = this.sqlConnection1;
            this.sqlCommand16.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@EmployeeID", System.Data.SqlDbType.NVarChar, 50, "EmployeeID"),
            new System.Data.SqlClient.SqlParameter("@CustID", System.Data.SqlDbType.NVarChar, 50, "CustID"),
            new System.Data.SqlClient.SqlParameter("@PercentageReviewExchInternal", System.Data.SqlDbType.Float, 4, "PercentageReviewExchInternal"),
            new System.Data.SqlClient.SqlParameter("@PercentageReviewExchExtIn", System.Data.SqlDbType.Float, 4, "PercentageReviewExchExtIn"),
            new System.Data.SqlClient.SqlParameter("@PercentageReviewExchExtOut", System.Data.SqlDbType.Float, 4, "PercentageReviewExchExtOut"),
            new System.Data.SqlClient.SqlParameter("@PercentageReviewIM", System.Data.SqlDbType.Float, 4, "PercentageReviewIM"),
            new System.Data.SqlClient.SqlParameter("@PercentageReviewBloomberg", System.Data.SqlDbType.Float, 4, "PercentageReviewBloomberg"),
            new System.Data.SqlClient.SqlParameter("@PercentageReviewFaxInternal", System.Data.SqlDbType.Float, 4, "PercentageReviewFaxInternal"),
            new System.Data.SqlClient.SqlParameter("@PercentageReviewFaxExtIn", System.Data.SqlDbType.Float, 4, "PercentageReviewFaxExtIn"),
            new System.Data.SqlClient.SqlParameter("@PercentageReviewFaxExtOut", System.Data.SqlDbType.Float, 4, "PercentageReviewFaxExtOut"),
            new System.Data.SqlClient.SqlParameter("@PercentageReviewLotusInternal", System.Data.SqlDbType.Float, 4, "PercentageReviewDominoInternal"),
            new System.Data.SqlClient.SqlParameter("@PercentageReviewLotusExtIn", System.Data.SqlDbType.Float, 4, "PercentageReviewDominoExtIn"),
            new System.Data.SqlClient.SqlParameter("@PercentageReviewLotusExtOut", System.Data.SqlDbType.Float, 4, "PercentageReviewDominoExtOut"),
            new System.Data.SqlClient.SqlParameter("@DisableCapping", System.Data.SqlDbType.Bit, 1, "DisableCapping"),
            new System.Data.SqlClient.SqlParameter("@Remove", System.Data.SqlDbType.Bit, 1, "Remove"),
            new System.Data.SqlClient.SqlParameter("@Monitored", System.Data.SqlDbType.Bit, 1, "Monitored"),
            new System.Data.SqlClient.SqlParameter("@Exception", System.Data.SqlDbType.Bit, 1, "Exception")});
            this.sqlCommand16.UpdatedRowSource = System.Data.UpdateRowSource.None;
            // 
            // sqlCommand17
            // 
            this.sqlCommand17.CommandText = "[usp_DataLoad_CaseTargetGroup_Sel]";
            this.sqlCommand17.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand17.Connection = this.sqlConnection1;
            this.sqlCommand17.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null)});
            // 
            // sqlDataAdapterVault
            // 
            this.sqlDataAdapterVault.InsertCommand = this.sqlInsertCommand20;
            this.sqlDataAdapterVault.MissingSchemaAction = MissingSchemaAction.Ignore;
            this.sqlDataAdapterVault.SelectCommand = this.sqlSelectCommand20;
            this.sqlDataAdapterVault.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table1", "Vault", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("ALRIDEXVaultEntryID", "VaultEntryID"),
            new System.Data.Common.DataColumnMapping("VaultStoreEntryID", "VaultStoreEntryID"),
            new System.Data.Common.DataColumnMapping("Include", "Searchable"),
            new System.Data.Common.DataColumnMapping("CustID", "CustID")})});
            // 
            // sqlInsertCommand20
            // 
            this.sqlInsertCommand20.CommandText = "[usp_DataLoad_Vault_Add]";
            this.sqlInsertCommand20.CommandType = CommandType.StoredProcedure;
            this.sqlInsertCommand20.Connection = this.sqlConnection1;
            this.sqlInsertCommand20.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
            new SqlParameter("@CustID", SqlDbType.NVarChar, 50, "CustID"),
            new SqlParameter("@VaultStoreEntryID", SqlDbType.NVarChar, 112, "VaultStoreEntryID"),
            new SqlParameter("@VaultEntryID", SqlDbType.NVarChar, 112, "VaultEntryID"),
            new SqlParameter("@Include", SqlDbType.Bit, 1, "Searchable")});
            this.sqlInsertCommand20.UpdatedRowSource = UpdateRowSource.None;
            // 
            // sqlSelectCommand20
            // 
            this.sqlSelectCommand20.CommandText = "[usp_DataLoad_Vault_Sel]";
            this.sqlSelectCommand20.CommandType = CommandType.StoredProcedure;
            this.sqlSelectCommand20.Connection = this.sqlConnection1;
            this.sqlSelectCommand20.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
            new SqlParameter("@CustID", SqlDbType.NVarChar, 50),
            new SqlParameter("@IncludeAllDepartments", SqlDbType.Bit, 1),
            new SqlParameter("@ShowIncluded", SqlDbType.Bit, 1),
            new SqlParameter("@ShowExcluded", SqlDbType.Bit, 1)});
            // 
            // sqlDataAdapterApplicationVault
            // 
            this.sqlDataAdapterApplicationVault.InsertCommand = this.sqlCommand18;
            this.sqlDataAdapterApplicationVault.MissingSchemaAction = MissingSchemaAction.Ignore;
            this.sqlDataAdapterApplicationVault.SelectCommand = this.sqlCommand19;
            this.sqlDataAdapterApplicationVault.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "ApplicationVault", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("CustID", "CustID"),
            new System.Data.Common.DataColumnMapping("Include", "Searchable"),
            new System.Data.Common.DataColumnMapping("ALRIDEXVaultEntryID", "VaultEntryID"),
            new System.Data.Common.DataColumnMapping("VaultStoreEntryID", "VaultStoreEntryID"),
            new System.Data.Common.DataColumnMapping("ALRIDEXVaultName", "Name"),
            new System.Data.Common.DataColumnMapping("Type", "Type"),
            new System.Data.Common.DataColumnMapping("VaultServer", "VaultServer"),
            new System.Data.Common.DataColumnMapping("VaultServerVersion", "VaultServerVersion")}),
            new System.Data.Common.DataTableMapping("Table1", "Table1", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("CustID", "CustID"),
            new System.Data.Common.DataColumnMapping("Include", "Include"),
            new System.Data.Common.DataColumnMapping("CaseID", "CaseID"),
            new System.Data.Common.DataColumnMapping("VaultID", "VaultID"),
            new System.Data.Common.DataColumnMapping("ALRIDEXVaultEntryID", "ALRIDEXVaultEntryID"),
            new System.Data.Common.DataColumnMapping("VaultStoreEntryID", "VaultStoreEntryID"),
            new System.Data.Common.DataColumnMapping("ALRIDEXVaultName", "ALRIDEXVaultName"),
            new System.Data.Common.DataColumnMapping("VaultStoreID", "VaultStoreID"),
            new System.Data.Common.DataColumnMapping("Type", "Type"),
            new System.Data.Common.DataColumnMapping("ParentVaultID", "ParentVaultID"),
            new System.Data.Common.DataColumnMapping("VaultServer", "VaultServer"),
            new System.Data.Common.DataColumnMapping("VaultServerVersion", "VaultServerVersion")}),
            new System.Data.Common.DataTableMapping("Table2", "Table2", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("CustID", "CustID"),
            new System.Data.Common.DataColumnMapping("Include", "Include"),
            new System.Data.Common.DataColumnMapping("CaseID", "CaseID"),
            new System.Data.Common.DataColumnMapping("VaultID", "VaultID"),
            new System.Data.Common.DataColumnMapping("ALRIDEXVaultEntryID", "ALRIDEXVaultEntryID"),
            new System.Data.Common.DataColumnMapping("VaultStoreEntryID", "VaultStoreEntryID"),
            new System.Data.Common.DataColumnMapping("ALRIDEXVaultName", "ALRIDEXVaultName"),
            new System.Data.Common.DataColumnMapping("VaultStoreID", "VaultStoreID"),
            new System.Data.Common.DataColumnMapping("Type", "Type"),
            new System.Data.Common.DataColumnMapping("ParentVaultID", "ParentVaultID"),
            new System.Data.Common.DataColumnMapping("VaultServer", "VaultServer"),
            new System.Data.Common.DataColumnMapping("VaultServerVersion", "VaultServerVersion")}),
            new System.Data.Common.DataTableMapping("Table3", "Table3", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("CustID", "CustID"),
            new System.Data.Common.DataColumnMapping("Include", "Include"),
            new System.Data.Common.DataColumnMapping("CaseID", "CaseID"),
            new System.Data.Common.DataColumnMapping("VaultID", "VaultID"),
            new System.Data.Common.DataColumnMapping("ALRIDEXVaultEntryID", "ALRIDEXVaultEntryID"),
            new System.Data.Common.DataColumnMapping("VaultStoreEntryID", "VaultStoreEntryID"),
            new System.Data.Common.DataColumnMapping("ALRIDEXVaultName", "ALRIDEXVaultName"),
            new System.Data.Common.DataColumnMapping("VaultStoreID", "VaultStoreID"),
            new System.Data.Common.DataColumnMapping("Type", "Type"),
            new System.Data.Common.DataColumnMapping("ParentVaultID", "ParentVaultID"),
            new System.Data.Common.DataColumnMapping("VaultServer", "VaultServer"),
            new System.Data.Common.DataColumnMapping("VaultServerVersion", "VaultServerVersion")}),
            new System.Data.Common.DataTableMapping("Table4", "Table4", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("CustID", "CustID"),
            new System.Data.Common.DataColumnMapping("Include", "Include"),
            new System.Data.Common.DataColumnMapping("CaseID", "CaseID"),
            new System.Data.Common.DataColumnMapping("VaultID", "VaultID"),
            new System.Data.Common.DataColumnMapping("ALRIDEXVaultEntryID", "ALRIDEXVaultEntryID"),
            new System.Data.Common.DataColumnMapping("VaultStoreEntryID", "VaultStoreEntryID"),
            new System.Data.Common.DataColumnMapping("ALRIDEXVaultName", "ALRIDEXVaultName"),
            new System.Data.Common.DataColumnMapping("VaultStoreID", "VaultStoreID"),
            new System.Data.Common.DataColumnMapping("Type", "Type"),
            new System.Data.Common.DataColumnMapping("ParentVaultID", "ParentVaultID"),
            new System.Data.Common.DataColumnMapping("VaultServer", "VaultServer"),
            new System.Data.Common.DataColumnMapping("VaultServerVersion", "VaultServerVersion")}),
            new System.Data.Common.DataTableMapping("Table5", "Table5", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("CustID", "CustID"),
            new System.Data.Common.DataColumnMapping("Include", "Include"),
            new System.Data.Common.DataColumnMapping("CaseID", "CaseID"),
            new System.Data.Common.DataColumnMapping("VaultID", "VaultID"),
            new System.Data.Common.DataColumnMapping("ALRIDEXVaultEntryID", "ALRIDEXVaultEntryID"),
            new System.Data.Common.DataColumnMapping("VaultStoreEntryID", "VaultStoreEntryID"),
            new System.Data.Common.DataColumnMapping("ALRIDEXVaultName", "ALRIDEXVaultName"),
            new System.Data.Common.DataColumnMapping("VaultStoreID", "VaultStoreID"),
            new System.Data.Common.DataColumnMapping("Type", "Type"),
            new System.Data.Common.DataColumnMapping("ParentVaultID", "ParentVaultID"),
            new System.Data.Common.DataColumnMapping("VaultServer", "VaultServer"),
            new System.Data.Common.DataColumnMapping("VaultServerVersion", "VaultServerVersion")})});
            this.sqlDataAdapterApplicationVault.RowUpdated += new SqlRowUpdatedEventHandler(this.sqlDataAdapterApplicationVault_RowUpdated);
            // 
            // sqlCommand18
            // 
            this.sqlCommand18.CommandText = "dbo.usp_DataLoad_Vault_Add";
            this.sqlCommand18.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand18.Connection = this.sqlConnection1;
            this.sqlCommand18.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@CustID", System.Data.SqlDbType.NVarChar, 50, "CustID"),
            new System.Data.SqlClient.SqlParameter("@VaultStoreEntryID", System.Data.SqlDbType.NVarChar, 112, "VaultStoreEntryID"),
            new System.Data.SqlClient.SqlParameter("@VaultEntryID", System.Data.SqlDbType.NVarChar, 112, "VaultEntryID"),
            new System.Data.SqlClient.SqlParameter("@Name", System.Data.SqlDbType.NVarChar, 254, "Name"),
            new System.Data.SqlClient.SqlParameter("@Include", System.Data.SqlDbType.Bit, 1, "Searchable"),
            new System.Data.SqlClient.SqlParameter("@ParentALRIDEXVaultEntryID", System.Data.SqlDbType.VarChar, 112, "ALRIDEXVaultEntryID"),
            new System.Data.SqlClient.SqlParameter("@Type", System.Data.SqlDbType.Int, 4, "Type"),
            new System.Data.SqlClient.SqlParameter("@VaultServer", System.Data.SqlDbType.NVarChar, 256, "VaultServer"),
            new System.Data.SqlClient.SqlParameter("@VaultServerVersion", System.Data.SqlDbType.NVarChar, 15, "VaultServerVersion")});
            this.sqlCommand18.UpdatedRowSource = System.Data.UpdateRowSource.None;
            // 
            // sqlCommand19
            // 
            this.sqlCommand19.CommandText = "dbo.usp_DataLoad_Vault_Sel";
            this.sqlCommand19.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand19.Connection = this.sqlConnection1;
            this.sqlCommand19.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@CustID", System.Data.SqlDbType.NVarChar, 50),
            new System.Data.SqlClient.SqlParameter("@IncludeAllDepartments", System.Data.SqlDbType.Bit, 1),
            new System.Data.SqlClient.SqlParameter("@ShowIncluded", System.Data.SqlDbType.Bit, 1),
            new System.Data.SqlClient.SqlParameter("@ShowExcluded", System.Data.SqlDbType.Bit, 1)});
            // 
            // sqlDataAdapterApplicationVaultStore
            // 
            this.sqlDataAdapterApplicationVaultStore.InsertCommand = this.sqlCommand20;
            this.sqlDataAdapterApplicationVaultStore.MissingSchemaAction = MissingSchemaAction.Ignore;
            this.sqlDataAdapterApplicationVaultStore.SelectCommand = this.sqlCommand21;
            this.sqlDataAdapterApplicationVaultStore.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table1", "ApplicationVaultStore", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("CustID", "CustID"),
            new System.Data.Common.DataColumnMapping("VaultStoreID", "VaultStoreID"),
            new System.Data.Common.DataColumnMapping("VaultStoreEntryID", "VaultStoreEntryID"),
            new System.Data.Common.DataColumnMapping("Name", "Name"),
            new System.Data.Common.DataColumnMapping("Type", "Type")})});
            // 
            // sqlCommand20
            // 
            this.sqlCommand20.CommandText = "[usp_DataLoad_VaultStore_Add]";
            this.sqlCommand20.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand20.Connection = this.sqlConnection1;
            this.sqlCommand20.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@VaultStoreEntryID", System.Data.SqlDbType.VarChar, 112, "VaultStoreEntryID"),
            new System.Data.SqlClient.SqlParameter("@Name", System.Data.SqlDbType.NVarChar, 100, "Name"),
            new System.Data.SqlClient.SqlParameter("@Type", System.Data.SqlDbType.Int, 4, "Type"),
            new System.Data.SqlClient.SqlParameter("@CustID", System.Data.SqlDbType.NVarChar, 50, "CustID")});
            this.sqlCommand20.UpdatedRowSource = System.Data.UpdateRowSource.None;
            // 
            // sqlCommand21
            // 
            this.sqlCommand21.CommandText = "[usp_DataLoad_VaultStore_Sel]";
            this.sqlCommand21.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand21.Connection = this.sqlConnection1;
            this.sqlCommand21.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@CustID", System.Data.SqlDbType.NVarChar, 50)});
            // 
            // sqlDataAdapterCannedComments
            // 
            this.sqlDataAdapterCannedComments.InsertCommand = this.sqlInsertCommand21;
            this.sqlDataAdapterCannedComments.MissingSchemaAction = MissingSchemaAction.Ignore;
            this.sqlDataAdapterCannedComments.SelectCommand = this.sqlSelectCommand21;
            this.sqlDataAdapterCannedComments.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "usp_Dataload_CannedComments_Sel", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("CustID", "CustID"),
            new System.Data.Common.DataColumnMapping("CannedCommentID", "CannedCommentID"),
            new System.Data.Common.DataColumnMapping("CaseID", "CaseID"),
            new System.Data.Common.DataColumnMapping("Summary", "ShortComment"),
            new System.Data.Common.DataColumnMapping("CommentText", "FullComment"),
            new System.Data.Common.DataColumnMapping("CustCommentID", "CustCommentID"),
            new System.Data.Common.DataColumnMapping("Remove", "Remove")})});
            // 
            // sqlInsertCommand21
            // 
            this.sqlInsertCommand21.CommandText = "[usp_Dataload_CannedComments_Add]";
            this.sqlInsertCommand21.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlInsertCommand21.Connection = this.sqlConnection1;
            this.sqlInsertCommand21.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@CustID", System.Data.SqlDbType.NVarChar, 50, "CustID"),
            new System.Data.SqlClient.SqlParameter("@CustCommentID", System.Data.SqlDbType.NVarChar, 50, "CustCommentID"),
            new System.Data.SqlClient.SqlParameter("@Summary", System.Data.SqlDbType.NVarChar, 100, "Summary"),
            new System.Data.SqlClient.SqlParameter("@CommentText", System.Data.SqlDbType.NVarChar, 1024, "CommentText"),
            new System.Data.SqlClient.SqlParameter("@Remove", System.Data.SqlDbType.Bit, 1, "Remove")});
            // 
            // sqlSelectCommand21
            // 
            this.sqlSelectCommand21.CommandText = "[usp_Dataload_CannedComments_Sel]";
            this.sqlSelectCommand21.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectCommand21.Connection = this.sqlConnection1;
            this.sqlSelectCommand21.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@CustID", System.Data.SqlDbType.NVarChar, 50)});
            // 
            // sqlDataAdapterExceptionEmployeeRole
            // 
            this.sqlDataAdapterExceptionEmployeeRole.InsertCommand = this.sqlCommand22;
            this.sqlDataAdapterExceptionEmployeeRole.MissingSchemaAction = MissingSchemaAction.Ignore;
            this.sqlDataAdapterExceptionEmployeeRole.SelectCommand = this.sqlCommand23;
            this.sqlDataAdapterExceptionEmployeeRole.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "ExceptionEmployeeRole", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("EmployeeID", "EmployeeID"),
            new System.Data.Common.DataColumnMapping("CustID", "CustID"),
            new System.Data.Common.DataColumnMapping("ReviewerID", "ReviewerID"),
            new System.Data.Common.DataColumnMapping("Remove", "Remove")})});
            // 
            // sqlCommand22
            // 
            this.sqlCommand22.CommandText = "[usp_DataLoad_ExceptionEmployeeRole_Add]";
            this.sqlCommand22.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand22.Connection = this.sqlConnection1;
            this.sqlCommand22.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@EmployeeID", System.Data.SqlDbType.NVarChar, 50, "EmployeeID"),
            new System.Data.SqlClient.SqlParameter("@CustID", System.Data.SqlDbType.NVarChar, 50, "CustID"),
            new System.Data.SqlClient.SqlParameter("@ReviewerID", System.Data.SqlDbType.VarChar, 50, "ReviewerID"),
            new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int, 4, "ID"),
            new System.Data.SqlClient.SqlParameter("@Name", System.Data.SqlDbType.VarChar, 50, "Name"),
            new System.Data.SqlClient.SqlParameter("@Remove", System.Data.SqlDbType.Bit, 1, "Remove")});
            this.sqlCommand22.UpdatedRowSource = System.Data.UpdateRowSource.None;
            // 
            // sqlCommand23
            // 
            this.sqlCommand23.CommandText = "[usp_dataload_ExceptionEmployeeRole_sel]";
            this.sqlCommand23.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand23.Connection = this.sqlConnection1;
            this.sqlCommand23.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@CustID", System.Data.SqlDbType.NVarChar, 50)});
            // 
            // sqlDataAdapterExceptionGroupRole
            // 
            this.sqlDataAdapterExceptionGroupRole.InsertCommand = this.sqlCommand24;
            this.sqlDataAdapterExceptionGroupRole.MissingSchemaAction = MissingSchemaAction.Ignore;
            this.sqlDataAdapterExceptionGroupRole.SelectCommand = this.sqlCommand25;
            this.sqlDataAdapterExceptionGroupRole.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table1", "ExceptionGroupRole", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("EmployeeID", "EmployeeID"),
            new System.Data.Common.DataColumnMapping("CustID", "CustID"),
            new System.Data.Common.DataColumnMapping("RoleID", "ID"),
            new System.Data.Common.DataColumnMapping("RoleName", "Name"),
            new System.Data.Common.DataColumnMapping("ReviewerGroupID", "ReviewerGroupID"),
            new System.Data.Common.DataColumnMapping("Remove", "Remove")})});
            // 
            // sqlCommand24
            // 
            this.sqlCommand24.CommandText = "[usp_DataLoad_ExceptionGroupRole_Add]";
            this.sqlCommand24.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand24.Connection = this.sqlConnection1;
            this.sqlCommand24.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@EmployeeID", System.Data.SqlDbType.NVarChar, 50, "EmployeeID"),
            new System.Data.SqlClient.SqlParameter("@CustID", System.Data.SqlDbType.NVarChar, 50, "CustID"),
            new System.Data.SqlClient.SqlParameter("@ReviewerGroupID", System.Data.SqlDbType.VarChar, 50, "ReviewerGroupID"),
            new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int, 4, "ID"),
            new System.Data.SqlClient.SqlParameter("@Name", System.Data.SqlDbType.VarChar, 50, "Name"),
            new System.Data.SqlClient.SqlParameter("@Remove", System.Data.SqlDbType.Bit, 1, "Remove")});
            this.sqlCommand24.UpdatedRowSource = System.Data.UpdateRowSource.None;
            // 
            // sqlCommand25
            // 
            this.sqlCommand25.CommandText = "[usp_dataload_ExceptionGroupRole_sel]";
            this.sqlCommand25.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand25.Connection = this.sqlConnection1;
            this.sqlCommand25.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@CustID", System.Data.SqlDbType.NVarChar, 50)});
            // 
            // sqlDataAdapterGroupMemberHistory
            // 
            this.sqlDataAdapterGroupMemberHistory.InsertCommand = this.sqlCommandAddGroupMemberHistoryCM;
            this.sqlDataAdapterGroupMemberHistory.MissingSchemaAction = MissingSchemaAction.Ignore;
            this.sqlDataAdapterGroupMemberHistory.SelectCommand = this.sqlCommandSelGroupMemberHistory;
            this.sqlDataAdapterGroupMemberHistory.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("CM", "GroupMembershipHistory", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("CustGroupID", "CustGroupID"),
            new System.Data.Common.DataColumnMapping("EmployeeID", "CustodianID"),
            new System.Data.Common.DataColumnMapping("HistStartDate", "HistStartDate"),
            new System.Data.Common.DataColumnMapping("AddedByLogin", "AddedBy"),
            new System.Data.Common.DataColumnMapping("HistEndDate", "HistEndDate"),
            new System.Data.Common.DataColumnMapping("RemovedByLogin", "RemovedBy")})});
            // 
            // sqlCommandAddGroupMemberHistoryCM
            // 
            this.sqlCommandAddGroupMemberHistoryCM.CommandText = "[usp_DataLoad_TargetGroupMemberHistory_Add]";
            this.sqlCommandAddGroupMemberHistoryCM.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommandAddGroupMemberHistoryCM.Connection = this.sqlConnection1;
            this.sqlCommandAddGroupMemberHistoryCM.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@CustGroupID", System.Data.SqlDbType.NVarChar, 50, "CustGroupID"),
            new System.Data.SqlClient.SqlParameter("@EmployeeID", System.Data.SqlDbType.NVarChar, 50, "CustodianID"),
            new System.Data.SqlClient.SqlParameter("@HistStartDate", System.Data.SqlDbType.DateTime, 8, "HistStartDate"),
            new System.Data.SqlClient.SqlParameter("@AddedByLogin", System.Data.SqlDbType.NVarChar, 250, "AddedBy"),
            new System.Data.SqlClient.SqlParameter("@HistEndDate", System.Data.SqlDbType.DateTime, 8, "HistEndDate"),
            new System.Data.SqlClient.SqlParameter("@RemovedByLogin", System.Data.SqlDbType.NVarChar, 250, "RemovedBy")});
            this.sqlCommandAddGroupMemberHistoryCM.UpdatedRowSource = System.Data.UpdateRowSource.None;
            // 
            // sqlCommandSelGroupMemberHistory
            // 
            this.sqlCommandSelGroupMemberHistory.CommandText = "[usp_DataLoad_TargetGroupMemberHistory_Sel]";
            this.sqlCommandSelGroupMemberHistory.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommandSelGroupMemberHistory.Connection = this.sqlConnection1;
            this.sqlCommandSelGroupMemberHistory.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null)});
            // 
            // sqlDataAdapterAttributeMapping
            // 
            this.sqlDataAdapterAttributeMapping.InsertCommand = this.sqlCommandInsertAttributeMapping;
            this.sqlDataAdapterAttributeMapping.MissingSchemaAction = MissingSchemaAction.Ignore;
            this.sqlDataAdapterAttributeMapping.SelectCommand = this.sqlCommandSelAttributeMapping;
            this.sqlDataAdapterAttributeMapping.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("CM_Lotus", "LotusMapping", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("CustAttributeDefinitionID", "CustAttributeDefinitionID"),
            new System.Data.Common.DataColumnMapping("Enabled", "Enabled"),
            new System.Data.Common.DataColumnMapping("Name", "PropertyName"),
            new System.Data.Common.DataColumnMapping("SynchRanking", "SynchRanking")}),
            new System.Data.Common.DataTableMapping("CM_AD", "ADMapping", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("CustAttributeDefinitionID", "CustAttributeDefinitionID"),
            new System.Data.Common.DataColumnMapping("Enabled", "Enabled"),
            new System.Data.Common.DataColumnMapping("Name", "PropertyName"),
            new System.Data.Common.DataColumnMapping("SynchRanking", "SynchRanking")})});
            // 
            // sqlCommandInsertAttributeMapping
            // 
            this.sqlCommandInsertAttributeMapping.CommandText = "[usp_DataLoad_AttributeMapping_Add]";
            this.sqlCommandInsertAttributeMapping.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommandInsertAttributeMapping.Connection = this.sqlConnection1;
            this.sqlCommandInsertAttributeMapping.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@CustAttributeDefinitionID", System.Data.SqlDbType.NVarChar, 100, "CustAttributeDefinitionID"),
            new System.Data.SqlClient.SqlParameter("@Name", System.Data.SqlDbType.NVarChar, 100, "PropertyName"),
            new System.Data.SqlClient.SqlParameter("@Enabled", System.Data.SqlDbType.Bit, 1, "Enabled"),
            new System.Data.SqlClient.SqlParameter("@SynchRanking", System.Data.SqlDbType.Int, 4, "SynchRanking"),
            new System.Data.SqlClient.SqlParameter("@PlugInID", System.Data.SqlDbType.Int, 1)});
            this.sqlCommandInsertAttributeMapping.UpdatedRowSource = System.Data.UpdateRowSource.None;
            // 
            // sqlCommandSelAttributeMapping
            // 
            this.sqlCommandSelAttributeMapping.CommandText = "[usp_DataLoad_AttributeMapping_Sel]";
            this.sqlCommandSelAttributeMapping.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommandSelAttributeMapping.Connection = this.sqlConnection1;
            this.sqlCommandSelAttributeMapping.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@PlugInID", System.Data.SqlDbType.Int, 4, "Type")});
            // 
            // sqlDataAdapterEmailHistory
            // 
            this.sqlDataAdapterEmailHistory.InsertCommand = this.sqlCommandAddEmailHistoryCM;
            this.sqlDataAdapterEmailHistory.MissingSchemaAction = MissingSchemaAction.Ignore;
            this.sqlDataAdapterEmailHistory.SelectCommand = this.sqlCommandSelEmailHistory;
            this.sqlDataAdapterEmailHistory.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("CM", "CustodianAddressHistory", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("EmployeeID", "CustodianID"),
            new System.Data.Common.DataColumnMapping("Address", "Address"),
            new System.Data.Common.DataColumnMapping("AddressTypeID", "AddressTypeID"),
            new System.Data.Common.DataColumnMapping("HistStartDate", "HistStartDate"),
            new System.Data.Common.DataColumnMapping("AddedByLogin", "AddedBy"),
            new System.Data.Common.DataColumnMapping("HistEndDate", "HistEndDate"),
            new System.Data.Common.DataColumnMapping("RemovedByLogin", "RemovedBy")})});
            // 
            // sqlCommandAddEmailHistoryCM
            // 
            this.sqlCommandAddEmailHistoryCM.CommandText = "[usp_DataLoad_Email_History_Add]";
            this.sqlCommandAddEmailHistoryCM.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommandAddEmailHistoryCM.Connection = this.sqlConnection1;
            this.sqlCommandAddEmailHistoryCM.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@EmployeeID", System.Data.SqlDbType.NVarChar, 50, "CustodianID"),
            new System.Data.SqlClient.SqlParameter("@AddressTypeID", System.Data.SqlDbType.Int, 4, "AddressTypeID"),
            new System.Data.SqlClient.SqlParameter("@Address", System.Data.SqlDbType.NVarChar, 512, "Address"),
            new System.Data.SqlClient.SqlParameter("@HistStartDate", System.Data.SqlDbType.DateTime, 8, "HistStartDate"),
            new System.Data.SqlClient.SqlParameter("@AddedByLogin", System.Data.SqlDbType.NVarChar, 250, "AddedBy"),
            new System.Data.SqlClient.SqlParameter("@HistEndDate", System.Data.SqlDbType.DateTime, 8, "HistEndDate"),
            new System.Data.SqlClient.SqlParameter("@RemovedByLogin", System.Data.SqlDbType.NVarChar, 250, "RemovedBy")});
            this.sqlCommandAddEmailHistoryCM.UpdatedRowSource = System.Data.UpdateRowSource.None;
            // 
            // sqlCommandSelEmailHistory
            // 
            this.sqlCommandSelEmailHistory.CommandText = "[usp_DataLoad_Email_History_Sel]";
            this.sqlCommandSelEmailHistory.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommandSelEmailHistory.Connection = this.sqlConnection1;
            this.sqlCommandSelEmailHistory.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null)});
            // 
            // sqlDataAdapterAttributeHistory
            // 
            this.sqlDataAdapterAttributeHistory.InsertCommand = this.sqlCommandAddAttributeHistory;
            this.sqlDataAdapterAttributeHistory.MissingSchemaAction = MissingSchemaAction.Ignore;
            this.sqlDataAdapterAttributeHistory.SelectCommand = this.sqlCommandSelAttributeHistory;
            this.sqlDataAdapterAttributeHistory.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("CM", "CustodianAttributeHistory", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("EmployeeID", "CustodianID"),
            new System.Data.Common.DataColumnMapping("CustAttributeID", "CustAttributeID"),
            new System.Data.Common.DataColumnMapping("HistStartDate", "HistStartDate"),
            new System.Data.Common.DataColumnMapping("AddedByLogin", "AddedBy"),
            new System.Data.Common.DataColumnMapping("HistEndDate", "HistEndDate"),
            new System.Data.Common.DataColumnMapping("RemovedByLogin", "RemovedBy")})});
            // 
            // sqlCommandAddAttributeHistory
            // 
            this.sqlCommandAddAttributeHistory.CommandText = "[usp_DataLoad_Attribute_History_Add]";
            this.sqlCommandAddAttributeHistory.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommandAddAttributeHistory.Connection = this.sqlConnection1;
            this.sqlCommandAddAttributeHistory.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@EmployeeID", System.Data.SqlDbType.NVarChar, 50, "CustodianID"),
            new System.Data.SqlClient.SqlParameter("@CustAttributeID", System.Data.SqlDbType.NVarChar, 50, "CustAttributeID"),
            new System.Data.SqlClient.SqlParameter("@HistStartDate", System.Data.SqlDbType.DateTime, 8, "HistStartDate"),
            new System.Data.SqlClient.SqlParameter("@AddedByLogin", System.Data.SqlDbType.NVarChar, 250, "AddedBy"),
            new System.Data.SqlClient.SqlParameter("@HistEndDate", System.Data.SqlDbType.DateTime, 8, "HistEndDate"),
            new System.Data.SqlClient.SqlParameter("@RemovedByLogin", System.Data.SqlDbType.NVarChar, 250, "RemovedBy")});
            this.sqlCommandAddAttributeHistory.UpdatedRowSource = System.Data.UpdateRowSource.None;
            // 
            // sqlCommandSelAttributeHistory
            // 
            this.sqlCommandSelAttributeHistory.CommandText = "[usp_DataLoad_Attribute_History_Sel]";
            this.sqlCommandSelAttributeHistory.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommandSelAttributeHistory.Connection = this.sqlConnection1;
            this.sqlCommandSelAttributeHistory.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null)});
            // 
            // sqlDataAdapterCustodianAttributes
            // 
            this.sqlDataAdapterCustodianAttributes.InsertCommand = this.sqlCommandAddCustodianAttribute;
            this.sqlDataAdapterCustodianAttributes.MissingSchemaAction = MissingSchemaAction.Ignore;
            this.sqlDataAdapterCustodianAttributes.SelectCommand = this.sqlCommandSelCustodianAttributes;
            this.sqlDataAdapterCustodianAttributes.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("CM", "CustodianAttributeValue", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("EmployeeID", "CustodianID"),
            new System.Data.Common.DataColumnMapping("CustAttributeID", "CustAttributeID"),
            new System.Data.Common.DataColumnMapping("HistStartDate", "HistStartDate"),
            new System.Data.Common.DataColumnMapping("AddedByLogin", "AddedBy"),
            new System.Data.Common.DataColumnMapping("Remove", "Remove")})});
            // 
            // sqlCommandAddCustodianAttribute
            // 
            this.sqlCommandAddCustodianAttribute.CommandText = "[usp_DataLoad_Target_Attribute_Add]";
            this.sqlCommandAddCustodianAttribute.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommandAddCustodianAttribute.Connection = this.sqlConnection1;
            this.sqlCommandAddCustodianAttribute.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@EmployeeID", System.Data.SqlDbType.NVarChar, 50, "CustodianID"),
            new System.Data.SqlClient.SqlParameter("@CustAttributeID", System.Data.SqlDbType.NVarChar, 100, "CustAttributeID"),
            new System.Data.SqlClient.SqlParameter("@HistStartDate", System.Data.SqlDbType.DateTime, 8, "HistStartDate"),
            new System.Data.SqlClient.SqlParameter("@AddedByLogin", System.Data.SqlDbType.NVarChar, 250, "AddedBy"),
            new System.Data.SqlClient.SqlParameter("@Remove", System.Data.SqlDbType.Bit, 1, "Remove")});
            this.sqlCommandAddCustodianAttribute.UpdatedRowSource = System.Data.UpdateRowSource.None;
            // 
            // sqlCommandSelCustodianAttributes
            // 
            this.sqlCommandSelCustodianAttributes.CommandText = "[usp_DataLoad_Target_Attribute_Sel]";
            this.sqlCommandSelCustodianAttributes.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommandSelCustodianAttributes.Connection = this.sqlConnection1;
            this.sqlCommandSelCustodianAttributes.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null)});
            // 
            // sqlDataAdapterCustodianGroupEmailAddress
            // 
            this.sqlDataAdapterCustodianGroupEmailAddress.InsertCommand = this.sqlCommandAddCustodianGroupEmailAddress;
            this.sqlDataAdapterCustodianGroupEmailAddress.MissingSchemaAction = MissingSchemaAction.Ignore;
            this.sqlDataAdapterCustodianGroupEmailAddress.SelectCommand = this.sqlCommandSelectCustodianGroupEmailAddresses;
            this.sqlDataAdapterCustodianGroupEmailAddress.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("CM", "CustodianGroupAddress", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("CustGroupID", "CustGroupID"),
            new System.Data.Common.DataColumnMapping("Remove", "Remove"),
            new System.Data.Common.DataColumnMapping("AddressTypeID", "AddressTypeID"),
            new System.Data.Common.DataColumnMapping("HistStartDate", "HistStartDate"),
            new System.Data.Common.DataColumnMapping("AddedByLogin", "AddedBy"),
            new System.Data.Common.DataColumnMapping("Address", "Address")})});
            // 
            // sqlCommandAddCustodianGroupEmailAddress
            // 
            this.sqlCommandAddCustodianGroupEmailAddress.CommandText = "[usp_DataLoad_Group_Email_Add]";
            this.sqlCommandAddCustodianGroupEmailAddress.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommandAddCustodianGroupEmailAddress.Connection = this.sqlConnection1;
            this.sqlCommandAddCustodianGroupEmailAddress.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@CustGroupID", System.Data.SqlDbType.NVarChar, 50, "CustGroupID"),
            new System.Data.SqlClient.SqlParameter("@AddressTypeID", System.Data.SqlDbType.Int, 4, "AddressTypeID"),
            new System.Data.SqlClient.SqlParameter("@Address", System.Data.SqlDbType.NVarChar, 512, "Address"),
            new System.Data.SqlClient.SqlParameter("@HistStartDate", System.Data.SqlDbType.DateTime, 8, "HistStartDate"),
            new System.Data.SqlClient.SqlParameter("@AddedByLogin", System.Data.SqlDbType.NVarChar, 250, "AddedBy"),
            new System.Data.SqlClient.SqlParameter("@Remove", System.Data.SqlDbType.Bit, 1, "Remove")});
            this.sqlCommandAddCustodianGroupEmailAddress.UpdatedRowSource = System.Data.UpdateRowSource.None;
            // 
            // sqlCommandSelectCustodianGroupEmailAddresses
            // 
            this.sqlCommandSelectCustodianGroupEmailAddresses.CommandText = "[usp_DataLoad_Group_Email_Sel]";
            this.sqlCommandSelectCustodianGroupEmailAddresses.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommandSelectCustodianGroupEmailAddresses.Connection = this.sqlConnection1;
            this.sqlCommandSelectCustodianGroupEmailAddresses.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@CustID", System.Data.SqlDbType.NVarChar, 50)});
            // 
            // sqlDataAdapterGroupEmailHistory
            // 
            this.sqlDataAdapterGroupEmailHistory.InsertCommand = this.sqlCommandAddGroupEmailHistory;
            this.sqlDataAdapterGroupEmailHistory.MissingSchemaAction = MissingSchemaAction.Ignore;
            this.sqlDataAdapterGroupEmailHistory.SelectCommand = this.sqlCommandSelGroupEmailHistory;
            this.sqlDataAdapterGroupEmailHistory.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("CM", "CustodianGroupAddressHistory", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("CustGroupID", "CustGroupID"),
            new System.Data.Common.DataColumnMapping("Address", "Address"),
            new System.Data.Common.DataColumnMapping("AddressTypeID", "AddressTypeID"),
            new System.Data.Common.DataColumnMapping("HistStartDate", "HistStartDate"),
            new System.Data.Common.DataColumnMapping("AddedByLogin", "AddedBy"),
            new System.Data.Common.DataColumnMapping("HistEndDate", "HistEndDate"),
            new System.Data.Common.DataColumnMapping("RemovedByLogin", "RemovedBy")})});
            // 
            // sqlCommandAddGroupEmailHistory
            // 
            this.sqlCommandAddGroupEmailHistory.CommandText = "[usp_DataLoad_Group_Email_History_Add]";
            this.sqlCommandAddGroupEmailHistory.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommandAddGroupEmailHistory.Connection = this.sqlConnection1;
            this.sqlCommandAddGroupEmailHistory.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@CustGroupID", System.Data.SqlDbType.NVarChar, 50, "CustGroupID"),
            new System.Data.SqlClient.SqlParameter("@AddressTypeID", System.Data.SqlDbType.Int, 4, "AddressTypeID"),
            new System.Data.SqlClient.SqlParameter("@Address", System.Data.SqlDbType.NVarChar, 512, "Address"),
            new System.Data.SqlClient.SqlParameter("@HistStartDate", System.Data.SqlDbType.DateTime, 8, "HistStartDate"),
            new System.Data.SqlClient.SqlParameter("@AddedByLogin", System.Data.SqlDbType.NVarChar, 250, "AddedBy"),
            new System.Data.SqlClient.SqlParameter("@HistEndDate", System.Data.SqlDbType.DateTime, 8, "HistEndDate"),
            new System.Data.SqlClient.SqlParameter("@RemovedByLogin", System.Data.SqlDbType.NVarChar, 250, "RemovedBy")});
            this.sqlCommandAddGroupEmailHistory.UpdatedRowSource = System.Data.UpdateRowSource.None;
            // 
            // sqlCommandSelGroupEmailHistory
            // 
            this.sqlCommandSelGroupEmailHistory.CommandText = "[usp_DataLoad_Group_Email_History_Sel]";
            this.sqlCommandSelGroupEmailHistory.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommandSelGroupEmailHistory.Connection = this.sqlConnection1;
            this.sqlCommandSelGroupEmailHistory.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null)});
        }
    }
}
