/*
 * Builds one DataloadDS for a single CustID by running a series of SqlDataAdapter fills, then
 * links the filled rows into a tree under one Case row with SetParentRow. Which fills run depends
 * on whether CustID, lowercased, equals "compliance system" or "discovery system"; any other value
 * gets only the vault store, vault and department tables. Each step writes a progress entry and a
 * row count to a log dataset, which the caller gets back through an out parameter. The adapters
 * are members of the component rather than locals, so a parameter value set in one step stays for
 * later steps and later calls unless it is set again; FillWithAll sets an "all" flag for one fill
 * and then restores it. Any failure is caught and logged with per-table row errors, the log is
 * optionally saved, sqlConnection1 is closed, and the partly built dataset is still returned.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Messages;
namespace ALRIDEX.Accelerator.Application
{
	/// <summary>
	/// Summary description for DataLoad.
	/// </summary>
	public partial class DataLoad : System.ComponentModel.Component
	{
		#region Accelerator 'Public APIs'
		public DataloadDS Write(string CustID, bool ClearLog, bool LogToDB, bool ShowIncluded, bool ShowExcluded, out DataloadLogDS aLogDS)
		{
			// This call runs outside the try block, so an exception it throws goes straight to the
			// caller. It is not logged, and no log is saved to the database.
			PublicMethodInit();

			// The log is created before the try block so that the catch and finally blocks can
			// write to it. UpdateLog in the finally block saves this same object, error entries
			// included.
			aLogDS=new DataloadLogDS();
			// A new dataset on each call means every table starts empty. Each table below is
			// filled only once, so Fill's habit of appending rows never mixes data from two steps.
			DataloadDS myDS=new DataloadDS();

			try
			{
				// ClearLog runs inside the try block, so if it fails, the failure is caught and
				// logged like a fill error and none of the fills run.
				if (ClearLog)
				{
					this.ClearLog();
				}

				// Every progress message in this method is written as TypeInfo with the number 2,
				// and every row count as TypeCount with 1. Only the catch block uses TypeError
				// with 4.
				AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2, AcceleratorApplicationResource.LogDS_Info_HRclassbar);
                AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2, AcceleratorApplicationResource.LogDS_Info_StartingExport);

				// The customer id goes into the message as passed, before any lowercasing.
				AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2, string.Format(AcceleratorApplicationResource.LogDS_Info_ExportingCustID, CustID));

				DataloadDS.CaseRow caseRow;
                // The Case row is the single root. Every top-level row filled below is later given
                // this row as parent, and every nested row hangs under one of those rows.
                caseRow = myDS.Case.NewCaseRow();
                caseRow.CustID = CustID;

                // The comparison lowercases CustID, so "Discovery System" matches but " discovery
                // system" with a leading space does not, because nothing trims it. A null CustID
                // makes the method throw here at the latest, and the catch block logs it.
                if (CustID.ToLower() == "discovery system")
                {
                    // Only the discovery case gets a LegalKey. For every other CustID the column
                    // is left unset on the Case row.
                    caseRow.LegalKey = GetLegalKey();
                }
                // The Case row is added to myDS.Case before any fill, so it is already part of the
                // dataset when the relation loops make it the parent of other rows.
                myDS.Case.AddCaseRow(caseRow);

                //Load Application Store
                AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2, AcceleratorApplicationResource.LogDS_Info_ExportingApplicationVaultStore);
                // Every fill in this method is preceded by a SetTimeOut call that takes the
                // adapter member by reference. The same three-part pattern (set timeout, set
                // parameters, fill) repeats for each table.
                DataAdapterHelper.SetTimeOut(ref sqlDataAdapterApplicationVaultStore);
                // Parameters are assigned again on every call because the adapter keeps the last
                // value from an earlier step or an earlier call.
                sqlDataAdapterApplicationVaultStore.SelectCommand.Parameters["@CustID"].Value = caseRow.CustID;
                sqlDataAdapterApplicationVaultStore.Fill(myDS.ApplicationVaultStore);
                // The count is read after Fill. A step that returns no rows logs 0, and the method
                // goes on.
                AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeCount, 1, string.Format(AcceleratorApplicationResource.LogDS_Count_NumberofVaultStores, myDS.ApplicationVaultStore.Rows.Count));

                //Load Application Vault
                AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2, AcceleratorApplicationResource.LogDS_Info_ExportingVault);
                DataAdapterHelper.SetTimeOut(ref sqlDataAdapterApplicationVault);
                sqlDataAdapterApplicationVault.SelectCommand.Parameters["@CustID"].Value = caseRow.CustID;
                // These vaults are linked to the stores in the relation section by matching
                // VaultStoreEntryID.
                sqlDataAdapterApplicationVault.Fill(myDS.ApplicationVault);
                AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeCount, 1, string.Format(AcceleratorApplicationResource.LogDS_Count_NumberofVaults, myDS.ApplicationVault.Rows.Count));

                //Load CaptureExclusions
                if (caseRow.CustID.ToLower() == "compliance system")
                {
                    // This is the first of several blocks that run only for the compliance
                    // customer. The others fill hot words and attributes, department groups and
                    // members, partitions and proxies, and review comments. Because a lowercased
                    // CustID cannot equal both literals, the compliance and discovery blocks never
                    // both run in one call.
                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2, AcceleratorApplicationResource.LogDS_Info_ExportingCaptureExclusions);
                    DataAdapterHelper.SetTimeOut(ref sqlDataAdapterCaptureExclusions);
                    sqlDataAdapterCaptureExclusions.SelectCommand.Parameters["@CustID"].Value = caseRow.CustID;
                    sqlDataAdapterCaptureExclusions.Fill(myDS.CaptureExclusions);
                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeCount, 1, string.Format(AcceleratorApplicationResource.LogDS_Count_NumberofCaptureExclusions, myDS.CaptureExclusions.Rows.Count));

                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2, AcceleratorApplicationResource.LogDS_Info_ExportingCaptureExclusion);
                    DataAdapterHelper.SetTimeOut(ref sqlDataAdapterCaptureExclusion);
                    // No parameter is assigned before this fill, so it runs with whatever values
                    // its select command already holds.
                    sqlDataAdapterCaptureExclusion.Fill(myDS.CaptureExclusion);
                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeCount, 1, string.Format(AcceleratorApplicationResource.LogDS_Count_NumberofCaptureExclusion, myDS.CaptureExclusion.Rows.Count));

                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2, AcceleratorApplicationResource.LogDS_Info_ExportingEmployee);
                    DataAdapterHelper.SetTimeOut(ref sqlDataAdapterEmployee);
                    // This adapter is also used later for DepartmentMember through FillWithAll,
                    // which restores @AllEmployees afterwards.
                    sqlDataAdapterEmployee.SelectCommand.Parameters["@CustID"].Value = caseRow.CustID;
                    // @AllEmployees is not set here; it is set to 1 only in the department-member
                    // step further down, so this fill uses the parameter's earlier value. That step
                    // puts the earlier value back after its own fill.
                    sqlDataAdapterEmployee.Fill(myDS.Employee);
                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeCount, 1, string.Format(AcceleratorApplicationResource.LogDS_Count_NumberofEmployees, myDS.Employee.Rows.Count));

                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2, AcceleratorApplicationResource.LogDS_Info_ExportingEmployeeGroup);
                    DataAdapterHelper.SetTimeOut(ref sqlDataAdapterEmployeeGroup);
                    // This adapter is also used later for DepartmentGroup through FillWithAll,
                    // which restores @AllGroups afterwards.
                    sqlDataAdapterEmployeeGroup.SelectCommand.Parameters["@CustID"].Value = caseRow.CustID;
                    // @AllGroups is not set here; it is set to 1 only in the department-group step
                    // further down, so this fill uses the parameter's earlier value. That step puts
                    // the earlier value back after its own fill.
                    sqlDataAdapterEmployeeGroup.Fill(myDS.EmployeeGroup);
                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeCount, 1, string.Format(AcceleratorApplicationResource.LogDS_Count_NumberofEmployeeGroups, myDS.EmployeeGroup.Rows.Count));

                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2, AcceleratorApplicationResource.LogDS_Info_ExportingGroupMember);
                    DataAdapterHelper.SetTimeOut(ref sqlDataAdapterEmployeeGroupMember);
                    sqlDataAdapterEmployeeGroupMember.SelectCommand.Parameters["@CustID"].Value = caseRow.CustID;
                    // Here @CustGroupID is 0 and @CustTargetGroupID is DBNull. The
                    // application-target-member step uses the opposite pair on its own adapter:
                    // DBNull group and 0 target group.
                    sqlDataAdapterEmployeeGroupMember.SelectCommand.Parameters["@CustGroupID"].Value = 0;
                    sqlDataAdapterEmployeeGroupMember.SelectCommand.Parameters["@CustTargetGroupID"].Value = System.DBNull.Value;
                    sqlDataAdapterEmployeeGroupMember.Fill(myDS.GroupMember);
                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeCount, 1, string.Format(AcceleratorApplicationResource.LogDS_Count_NumberofGroupMembers, myDS.GroupMember.Rows.Count));

                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2, AcceleratorApplicationResource.LogDS_Info_ExportingEmployeeEmailAddress);
                    DataAdapterHelper.SetTimeOut(ref sqlDataAdapterEmployeeOrCustodianEmailAddress);
                    // @EmployeeID is DBNull and @CustID is set. The relation section later puts
                    // each email row under its employee by matching EmployeeID.
                    sqlDataAdapterEmployeeOrCustodianEmailAddress.SelectCommand.Parameters["@EmployeeID"].Value = System.DBNull.Value;
                    sqlDataAdapterEmployeeOrCustodianEmailAddress.SelectCommand.Parameters["@CustID"].Value = caseRow.CustID;
                    sqlDataAdapterEmployeeOrCustodianEmailAddress.Fill(myDS.EmailAddress);
                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeCount, 1, string.Format(AcceleratorApplicationResource.LogDS_Count_NumberofEmailAddresses, myDS.EmailAddress.Rows.Count));

                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2, AcceleratorApplicationResource.LogDS_Info_ExportingApplicationEmployeeRole);
                    DataAdapterHelper.SetTimeOut(ref sqlDataAdapterEmployeeRole);
                    // The department-employee-role step reuses this adapter with @App set to 0 and
                    // writes into DepartmentEmployeeRole. Both steps set all four parameters, so
                    // neither depends on values left by the other.
                    sqlDataAdapterEmployeeRole.SelectCommand.Parameters["@EmployeeID"].Value = 0;
                    sqlDataAdapterEmployeeRole.SelectCommand.Parameters["@CustGroupID"].Value = System.DBNull.Value;
                    sqlDataAdapterEmployeeRole.SelectCommand.Parameters["@CustID"].Value = caseRow.CustID;
                    sqlDataAdapterEmployeeRole.SelectCommand.Parameters["@App"].Value = 1 ;
                    sqlDataAdapterEmployeeRole.Fill(myDS.ApplicationEmployeeRole);
                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeCount, 1, string.Format(AcceleratorApplicationResource.LogDS_Count_NumberofEmployeeApplicationRoles , myDS.ApplicationEmployeeRole.Rows.Count ));

                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2, AcceleratorApplicationResource.LogDS_Info_ExportingApplicationGroupRole);
                    // The department-group-role step reuses this adapter with @App set to 0 and
                    // writes into DepartmentGroupRole. As with the employee roles, all four
                    // parameters are set at both places.
                    DataAdapterHelper.SetTimeOut(ref sqlDataAdapterEmployeeGroupRole);
                    sqlDataAdapterEmployeeGroupRole.SelectCommand.Parameters["@EmployeeID"].Value = System.DBNull.Value;
                    sqlDataAdapterEmployeeGroupRole.SelectCommand.Parameters["@CustGroupID"].Value = 0;
                    sqlDataAdapterEmployeeGroupRole.SelectCommand.Parameters["@CustID"].Value = caseRow.CustID; ;
                    sqlDataAdapterEmployeeGroupRole.SelectCommand.Parameters["@App"].Value = 1;
                    sqlDataAdapterEmployeeGroupRole.Fill(myDS.ApplicationGroupRole);
                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeCount, 1, string.Format(AcceleratorApplicationResource.LogDS_Count_NumberofEmployeeGroupApplicationRoles, myDS.ApplicationGroupRole.Rows.Count));
                }

                // Target, target email, target group and target member tables are filled only for
                // the discovery customer. For other customers these tables stay empty, and their
                // relation loops do nothing.
                if (caseRow.CustID.ToLower() == "discovery system")
                {
                    //Load Application Targets
                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2, AcceleratorApplicationResource.LogDS_Info_ExportingApplicationTarget);
                    DataAdapterHelper.SetTimeOut(ref sqlDataAdapterTarget);
                    // @AllEmployees is not set here. The department-target step further down sets
                    // it to 1 and leaves it set, so this fill uses whatever value the adapter
                    // holds when it runs.
                    sqlDataAdapterTarget.SelectCommand.Parameters["@CustID"].Value = caseRow.CustID;
                    sqlDataAdapterTarget.Fill(myDS.ApplicationTarget);
                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeCount, 1, string.Format(AcceleratorApplicationResource.LogDS_Count_NumberofApplicationTargets, myDS.ApplicationTarget.Rows.Count));

                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2, AcceleratorApplicationResource.LogDS_Info_ExportingApplicationTargetEmailAddress);
                    DataAdapterHelper.SetTimeOut(ref sqlDataAdapterTargetEmailAddress);
                    sqlDataAdapterTargetEmailAddress.SelectCommand.Parameters["@CustID"].Value = caseRow.CustID;
                    // @CustTargetID is given the string "1". The department-target-email step sets
                    // it to DBNull but does not set @CustID again, so that step depends on the
                    // @CustID assigned here earlier in the same call.
                    sqlDataAdapterTargetEmailAddress.SelectCommand.Parameters["@CustTargetID"].Value = "1";
                    sqlDataAdapterTargetEmailAddress.Fill(myDS.ApplicationTargetEmailAddress);
                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeCount, 1, string.Format(AcceleratorApplicationResource.LogDS_Count_NumberofApplicationTargetEmails, myDS.ApplicationTargetEmailAddress.Rows.Count));

                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2, AcceleratorApplicationResource.LogDS_Info_ExportingApplicationTargetGroup);
                    DataAdapterHelper.SetTimeOut(ref sqlDataAdapterTargetGroup);
                    // @AllGroups is not set here. The department-target-group step further down
                    // sets it to 1 and leaves it set.
                    sqlDataAdapterTargetGroup.SelectCommand.Parameters["@CustID"].Value = caseRow.CustID;
                    sqlDataAdapterTargetGroup.Fill(myDS.ApplicationTargetGroup);
                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeCount, 1, string.Format(AcceleratorApplicationResource.LogDS_Count_NumberofApplicationTargetGroups, myDS.ApplicationTargetGroup.Rows.Count));

                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2, AcceleratorApplicationResource.LogDS_Info_ExportingApplicationTargetMember);
                    DataAdapterHelper.SetTimeOut(ref sqlDataAdapterTargetGroupMember);
                    sqlDataAdapterTargetGroupMember.SelectCommand.Parameters["@CustID"].Value = caseRow.CustID;
                    // This adapter is used three times in a discovery call. Here
                    // @CustTargetGroupID is 0; the two department steps set it to 1 and then 2,
                    // and each writes into its own table.
                    sqlDataAdapterTargetGroupMember.SelectCommand.Parameters["@CustGroupID"].Value = System.DBNull.Value;
                    sqlDataAdapterTargetGroupMember.SelectCommand.Parameters["@CustTargetGroupID"].Value = 0;
                    sqlDataAdapterTargetGroupMember.Fill(myDS.ApplicationTargetMember);
                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeCount, 1, string.Format(AcceleratorApplicationResource.LogDS_Count_NumberofApplicationTargetGroupMembers, myDS.ApplicationTargetMember.Rows.Count));
                }

                if (caseRow.CustID.ToLower() == "compliance system")
                {
                    //Load Hotword Set
                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2, AcceleratorApplicationResource.LogDS_Info_ExportingHotWordCategory);
                    DataAdapterHelper.SetTimeOut(ref sqlDataAdapterHotWordCategory);
                    // @CustID is the customer id here. The department hot-word-category step later
                    // sets it to DBNull on the same adapter.
                    sqlDataAdapterHotWordCategory.SelectCommand.Parameters["@CustID"].Value = caseRow.CustID;
                    sqlDataAdapterHotWordCategory.Fill(myDS.HotWordCategory);
                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeCount, 1, string.Format(AcceleratorApplicationResource.LogDS_Count_NumberofHotwordSets, myDS.HotWordCategory.Rows.Count));

                    //Load Hotwords
                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2, AcceleratorApplicationResource.LogDS_Info_ExportingHotWord);
                    DataAdapterHelper.SetTimeOut(ref sqlDataAdapterHotWord);
                    sqlDataAdapterHotWord.SelectCommand.Parameters["@CustID"].Value = caseRow.CustID;
                    // With the category id DBNull and @AllHotWords set to 1, this fill is not
                    // narrowed to one category. The relation section later sorts the hot words
                    // under their categories by CustHotWordCategoryID.
                    sqlDataAdapterHotWord.SelectCommand.Parameters["@CustHotWordCategoryID"].Value = System.DBNull.Value;
                    sqlDataAdapterHotWord.SelectCommand.Parameters["@AllHotWords"].Value = 1;
                    sqlDataAdapterHotWord.Fill(myDS.HotWord);
                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeCount, 1, string.Format(AcceleratorApplicationResource.LogDS_Count_NumberofHotwordsinApplicationHotwordSet, myDS.HotWord.Rows.Count));

                    //Get Attribute Definitions
                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2, AcceleratorApplicationResource.LogDS_Info_ExportingAttribute_Definition1);
                    DataAdapterHelper.SetTimeOut(ref sqlDataAdapterSystemAttributeDefinition);
                    sqlDataAdapterSystemAttributeDefinition.SelectCommand.Parameters["@CustID"].Value = caseRow.CustID;
                    // The definition adapter is used three times, each time with its own literal
                    // id and its own target table. No count entry is logged for the definition
                    // tables, only for the value tables.
                    sqlDataAdapterSystemAttributeDefinition.SelectCommand.Parameters["@CustAttributeDefinitionID"].Value = "Attribute_1_Definition";
                    sqlDataAdapterSystemAttributeDefinition.Fill(myDS.Attribute_1_Definition);

                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2, AcceleratorApplicationResource.LogDS_Info_ExportingAttribute_Value1);
                    DataAdapterHelper.SetTimeOut(ref sqlDataAdapterAttributeValue);
                    // The literal here matches the one used for the definition fill. The relation
                    // section later puts value rows under definition rows by comparing
                    // CustAttributeDefinitionID.
                    sqlDataAdapterAttributeValue.SelectCommand.Parameters["@CustAttributeDefinitionID"].Value = "Attribute_1_Definition";
                    sqlDataAdapterAttributeValue.SelectCommand.Parameters["@CustID"].Value = caseRow.CustID;
                    sqlDataAdapterAttributeValue.Fill(myDS.Attribute_1_Value);
                    // The typed table's Count gives the same number as Rows.Count, which the other
                    // steps use.
                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeCount, 1, string.Format(AcceleratorApplicationResource.LogDS_Count_NumberofAttributeValues1, myDS.Attribute_1_Value.Count));

                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2, AcceleratorApplicationResource.LogDS_Info_ExportingAttribute_Definition2);
                    // Both parameters are set again before each reuse, so the second definition
                    // fill does not use the first fill's id.
                    DataAdapterHelper.SetTimeOut(ref sqlDataAdapterSystemAttributeDefinition);
                    sqlDataAdapterSystemAttributeDefinition.SelectCommand.Parameters["@CustID"].Value = caseRow.CustID;
                    sqlDataAdapterSystemAttributeDefinition.SelectCommand.Parameters["@CustAttributeDefinitionID"].Value = "Attribute_2_Definition";
                    sqlDataAdapterSystemAttributeDefinition.Fill(myDS.Attribute_2_Definition);

                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2, AcceleratorApplicationResource.LogDS_Info_ExportingAttribute_Value2);
                    DataAdapterHelper.SetTimeOut(ref sqlDataAdapterAttributeValue);
                    sqlDataAdapterAttributeValue.SelectCommand.Parameters["@CustAttributeDefinitionID"].Value = "Attribute_2_Definition";
                    sqlDataAdapterAttributeValue.SelectCommand.Parameters["@CustID"].Value = caseRow.CustID;
                    sqlDataAdapterAttributeValue.Fill(myDS.Attribute_2_Value);
                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeCount, 1, string.Format(AcceleratorApplicationResource.LogDS_Count_NumberofAttributeValues2, myDS.Attribute_2_Value.Count));

                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2, AcceleratorApplicationResource.LogDS_Info_ExportingAttribute_Definition3);
                    DataAdapterHelper.SetTimeOut(ref sqlDataAdapterSystemAttributeDefinition);
                    sqlDataAdapterSystemAttributeDefinition.SelectCommand.Parameters["@CustID"].Value = caseRow.CustID;
                    sqlDataAdapterSystemAttributeDefinition.SelectCommand.Parameters["@CustAttributeDefinitionID"].Value = "Attribute_3_Definition";
                    sqlDataAdapterSystemAttributeDefinition.Fill(myDS.Attribute_3_Definition);

                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2, AcceleratorApplicationResource.LogDS_Info_ExportingAttribute_Value3);
                    DataAdapterHelper.SetTimeOut(ref sqlDataAdapterAttributeValue);
                    sqlDataAdapterAttributeValue.SelectCommand.Parameters["@CustAttributeDefinitionID"].Value = "Attribute_3_Definition";
                    sqlDataAdapterAttributeValue.SelectCommand.Parameters["@CustID"].Value = caseRow.CustID;
                    sqlDataAdapterAttributeValue.Fill(myDS.Attribute_3_Value);
                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeCount, 1, string.Format(AcceleratorApplicationResource.LogDS_Count_NumberofAttributeValues3, myDS.Attribute_3_Value.Count));
                }

				// Departments are filled for every CustID. They are the parent rows for all
				// department-level tables linked in the relation section.
				AddLogEntry( aLogDS, AcceleratorApplicationResource.TypeInfo, 2, AcceleratorApplicationResource.LogDS_Info_ExportingDepartment);
				DataAdapterHelper.SetTimeOut( ref sqlDataAdapterDepartment );
				sqlDataAdapterDepartment.SelectCommand .Parameters[ "@CustID" ].Value = caseRow.CustID;
				sqlDataAdapterDepartment.Fill( myDS.Department );
				AddLogEntry( aLogDS, AcceleratorApplicationResource.TypeCount, 1, string.Format(AcceleratorApplicationResource.LogDS_Count_NumberofDepartments, myDS.Department.Rows.Count));

                if (caseRow.CustID.ToLower() == "compliance system")
                {
                    // Exports EmployeeGroups into Department Groups
                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2, AcceleratorApplicationResource.LogDS_Info_ExportingDepartmentGroup);
                    // This uses the same adapter as the EmployeeGroup fill, but FillWithAll sets
                    // @AllGroups to 1 for this one fill and then puts back the value it had
                    // before. The result goes into DepartmentGroup.
                    DataAdapterHelper.SetTimeOut(ref sqlDataAdapterEmployeeGroup);
                    sqlDataAdapterEmployeeGroup.SelectCommand.Parameters["@CustID"].Value = caseRow.CustID;
                    FillWithAll(sqlDataAdapterEmployeeGroup, "@AllGroups", myDS.DepartmentGroup);
                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeCount, 1, string.Format(AcceleratorApplicationResource.LogDS_Count_NumberofDepartmentEmployeeGroups, myDS.DepartmentGroup.Rows.Count));

                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2, AcceleratorApplicationResource.LogDS_Info_ExportingDepartmentGroupRole);
                    DataAdapterHelper.SetTimeOut(ref sqlDataAdapterEmployeeGroupRole);
                    sqlDataAdapterEmployeeGroupRole.SelectCommand.Parameters["@EmployeeID"].Value = System.DBNull.Value;
                    sqlDataAdapterEmployeeGroupRole.SelectCommand.Parameters["@CustGroupID"].Value = 0;
                    sqlDataAdapterEmployeeGroupRole.SelectCommand.Parameters["@CustID"].Value = caseRow.CustID;
                    // @App is 0 here and 1 in the application-group-role step; every other
                    // parameter is set the same way at both places.
                    sqlDataAdapterEmployeeGroupRole.SelectCommand.Parameters["@App"].Value = 0;
                    sqlDataAdapterEmployeeGroupRole.Fill(myDS.DepartmentGroupRole);
                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeCount, 1, string.Format(AcceleratorApplicationResource.LogDS_Count_NumberofDepartmentEmployeeGroupRoles, myDS.DepartmentGroupRole.Rows.Count));

                    // Exports Employees into DepartmentMember
                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2, AcceleratorApplicationResource.LogDS_Info_ExportingDepartmentMembers);
                    DataAdapterHelper.SetTimeOut(ref sqlDataAdapterEmployee);
                    sqlDataAdapterEmployee.SelectCommand.Parameters["@CustID"].Value = caseRow.CustID;
                    // This is the same adapter as the Employee fill, with @AllEmployees set to 1
                    // for this fill only. The rows go into DepartmentMember.
                    FillWithAll(sqlDataAdapterEmployee, "@AllEmployees", myDS.DepartmentMember);
                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeCount, 1, string.Format(AcceleratorApplicationResource.LogDS_Count_NumberofDepartmentMembers, myDS.DepartmentMember.Rows.Count));

                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2, AcceleratorApplicationResource.LogDS_Info_ExportingDepartmentEmployeeRole);
                    DataAdapterHelper.SetTimeOut(ref sqlDataAdapterEmployeeRole);
                    sqlDataAdapterEmployeeRole.SelectCommand.Parameters["@EmployeeID"].Value = 0;
                    sqlDataAdapterEmployeeRole.SelectCommand.Parameters["@CustGroupID"].Value = System.DBNull.Value;
                    sqlDataAdapterEmployeeRole.SelectCommand.Parameters["@CustID"].Value = caseRow.CustID;
                    sqlDataAdapterEmployeeRole.SelectCommand.Parameters["@App"].Value = 0;
                    sqlDataAdapterEmployeeRole.Fill(myDS.DepartmentEmployeeRole);
                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeCount, 1, string.Format(AcceleratorApplicationResource.LogDS_Count_NumberofDepartmentMemberRoles, myDS.DepartmentEmployeeRole.Rows.Count));

                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2, AcceleratorApplicationResource.LogDS_Info_ExportingExceptionEmployeeRole);
                    DataAdapterHelper.SetTimeOut(ref sqlDataAdapterExceptionEmployeeRole);
                    sqlDataAdapterExceptionEmployeeRole.SelectCommand.Parameters["@CustID"].Value = caseRow.CustID;
                    // Only @CustID is set. The relation section matches each row to a department
                    // member by both EmployeeID and CustID.
                    sqlDataAdapterExceptionEmployeeRole.Fill(myDS.ExceptionEmployeeRole);

                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeCount, 1, string.Format(AcceleratorApplicationResource.LogDS_Count_NumberofEmployeeRolesforExceptions, myDS.ExceptionEmployeeRole.Rows.Count));

                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2, AcceleratorApplicationResource.LogDS_Info_ExportingExceptionGroupRole);
                    DataAdapterHelper.SetTimeOut(ref sqlDataAdapterExceptionGroupRole);
                    // Exception group roles are later attached to department members, not to
                    // groups, by matching EmployeeID and CustID.
                    sqlDataAdapterExceptionGroupRole.SelectCommand.Parameters["@CustID"].Value = caseRow.CustID;
                    sqlDataAdapterExceptionGroupRole.Fill(myDS.ExceptionGroupRole);
                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeCount, 1, string.Format(AcceleratorApplicationResource.LogDS_Count_NumberofGroupsRolesforexceptions, myDS.ExceptionGroupRole.Rows.Count));
                        
                    //Load Hotword Set
                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2, AcceleratorApplicationResource.LogDS_Info_ExportingDepartmentHotWordCategory);
                    DataAdapterHelper.SetTimeOut(ref sqlDataAdapterHotWordCategory);
                    // Here @CustID is DBNull, not the customer id, so this fill is not limited to
                    // the customer. The department loop later picks each department's categories
                    // by CustID.
                    sqlDataAdapterHotWordCategory.SelectCommand.Parameters["@CustID"].Value = System.DBNull.Value;
                    sqlDataAdapterHotWordCategory.Fill(myDS.DepartmentHotWordCategory);
                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeCount, 1, string.Format(AcceleratorApplicationResource.LogDS_Count_NumberofHotwordSetsinDepartment, myDS.DepartmentHotWordCategory.Rows.Count));

                    //Load Hotwords
                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2, AcceleratorApplicationResource.LogDS_Info_ExportingDepartmentHotWord);
                    DataAdapterHelper.SetTimeOut(ref sqlDataAdapterHotWord);
                    // All three parameters are set again because the application hot-word step
                    // left @CustID set to the customer id.
                    sqlDataAdapterHotWord.SelectCommand.Parameters["@CustID"].Value = System.DBNull.Value;
                    sqlDataAdapterHotWord.SelectCommand.Parameters["@AllHotWords"].Value = 1;
                    sqlDataAdapterHotWord.SelectCommand.Parameters["@CustHotWordCategoryID"].Value = System.DBNull.Value;
                    sqlDataAdapterHotWord.Fill(myDS.DepartmentHotWord);
                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeCount, 1, string.Format(AcceleratorApplicationResource.LogDS_Count_NumberofHotwordsinDepartments, myDS.DepartmentHotWord.Rows.Count));
                }

                if (caseRow.CustID.ToLower() == "discovery system")
                {
                    //Load Case Target
                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2, AcceleratorApplicationResource.LogDS_Info_ExportingDepartmentTarget);
                    DataAdapterHelper.SetTimeOut(ref sqlDataAdapterTarget);
                    sqlDataAdapterTarget .SelectCommand.Parameters[ "@CustID" ].Value = caseRow.CustID;
                    // This value is not restored after the fill. The application-target fill
                    // earlier in this call has already run by this point.
                    sqlDataAdapterTarget .SelectCommand.Parameters[ "@AllEmployees" ].Value = 1;
                    sqlDataAdapterTarget .Fill( myDS.DepartmentTarget );
		            AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeCount,1,string.Format(AcceleratorApplicationResource.LogDS_Count_NumberofCaseTargets,myDS.DepartmentTarget.Rows.Count));

		            AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2,AcceleratorApplicationResource.LogDS_Info_ExportingDepartmentTargetEmail);
		            DataAdapterHelper.SetTimeOut(ref sqlDataAdapterTargetEmailAddress);
		            // Only @CustTargetID is changed. @CustID still holds the customer id set in
		            // the application-target-email step, which always runs before this one under
		            // the same condition.
		            sqlDataAdapterTargetEmailAddress.SelectCommand.Parameters["@CustTargetID"].Value = System.DBNull.Value;
		            sqlDataAdapterTargetEmailAddress.Fill(myDS.DepartmentTargetEmailAddress);
		            AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeCount,
			            1,string.Format(AcceleratorApplicationResource.LogDS_Count_NumberofCaseTargetemails,myDS.DepartmentTargetEmailAddress.Rows.Count));

		            AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2,AcceleratorApplicationResource.LogDS_Info_ExportingDepartmentTargetGroup);
		            DataAdapterHelper.SetTimeOut(ref sqlDataAdapterTargetGroup);
		            sqlDataAdapterTargetGroup.SelectCommand.Parameters["@CustID"].Value = caseRow.CustID;
                    // Like @AllEmployees on the target adapter, this stays at 1 after the fill.
                    sqlDataAdapterTargetGroup.SelectCommand.Parameters["@AllGroups"].Value = 1;
		            sqlDataAdapterTargetGroup.Fill( myDS.DepartmentTargetGroup );
		            AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeCount,1,
			            string.Format(AcceleratorApplicationResource.LogDS_Count_NumberofCaseTargetGroups,myDS.DepartmentTargetGroup.Rows.Count));

		            AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2,AcceleratorApplicationResource.LogDS_Info_ExportingDepartmentTargetMember);
		            DataAdapterHelper.SetTimeOut(ref sqlDataAdapterTargetGroupMember);
		            sqlDataAdapterTargetGroupMember.SelectCommand.Parameters["@CustID"].Value = caseRow.CustID;
		            sqlDataAdapterTargetGroupMember.SelectCommand.Parameters["@CustGroupID"].Value = System.DBNull.Value;
		            // This fill uses 1 and the next one uses 2 for @CustTargetGroupID. Both result
		            // tables are later placed under department target groups by CustTargetGroupID.
		            sqlDataAdapterTargetGroupMember.SelectCommand.Parameters["@CustTargetGroupID"].Value = 1;
		            sqlDataAdapterTargetGroupMember.Fill( myDS.DepartmentTargetMember );
		            AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeCount,1,
			            string.Format(AcceleratorApplicationResource.LogDS_Count_NumberofCaseTargetGroupMembers,myDS.DepartmentTargetMember.Rows.Count));

		            AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2,AcceleratorApplicationResource.LogDS_Info_ExportingDepartmentApplicationTargetMember);
		            DataAdapterHelper.SetTimeOut(ref sqlDataAdapterTargetGroupMember);
		            sqlDataAdapterTargetGroupMember.SelectCommand.Parameters["@CustID"].Value = caseRow.CustID;
		            sqlDataAdapterTargetGroupMember.SelectCommand.Parameters["@CustGroupID"].Value = System.DBNull.Value;
		            // @CustID and @CustGroupID are set again even though they have not changed
		            // since the previous fill on this adapter.
		            sqlDataAdapterTargetGroupMember.SelectCommand.Parameters["@CustTargetGroupID"].Value = 2;
		            sqlDataAdapterTargetGroupMember.Fill( myDS.DepartmentApplicationTargetMember );
		            AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeCount,1,
			            string.Format(AcceleratorApplicationResource.LogDS_Count_NumberofCaseApplicationTargetGroupMembers,myDS.DepartmentApplicationTargetMember.Rows.Count));
                }

                    //Load Case Vault Stores
                if (caseRow.CustID.ToLower() == "discovery system")
                {
                    // Only the log text depends on the customer. The vault store fill below runs
                    // for every CustID.
                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2, AcceleratorApplicationResource.LogDS_Info_ExportingCaseVaultStore);
                }
                else
                {
                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2, AcceleratorApplicationResource.LogDS_Info_ExportingDepartmentVaultStore);
                }

                DataAdapterHelper.SetTimeOut(ref sqlDataAdapterVaultStore);
                // With @CustID set to DBNull, the fill is not limited to the customer. The
                // department loop later keeps only the stores whose CustID matches a department.
                sqlDataAdapterVaultStore.SelectCommand.Parameters["@CustID"].Value = System.DBNull.Value;
                sqlDataAdapterVaultStore.Fill( myDS.VaultStore );
				AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeCount, 1, string.Format(AcceleratorApplicationResource.LogDS_Count_NumberofVaultStores, myDS.VaultStore.Rows.Count));

				// Load Vaults (Case)
                if (caseRow.CustID.ToLower() == "discovery system")
                {
                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2, AcceleratorApplicationResource.LogDS_Info_ExportingCaseVaults);
                }
                else
                {
                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2, AcceleratorApplicationResource.LogDS_Info_ExportingdepartmentVaults);
                }

                DataAdapterHelper.SetTimeOut(ref sqlDataAdapterVault);
				sqlDataAdapterVault.SelectCommand.Parameters["@CustID"].Value = caseRow.CustID;
                // @IncludeAllDepartments is always 1. The two flags passed in by the caller are
                // set here and nowhere else.
                sqlDataAdapterVault.SelectCommand.Parameters["@IncludeAllDepartments"].Value = 1;
                sqlDataAdapterVault.SelectCommand.Parameters["@ShowIncluded"].Value = ShowIncluded;
                sqlDataAdapterVault.SelectCommand.Parameters["@ShowExcluded"].Value = ShowExcluded; 
				sqlDataAdapterVault.Fill(myDS.Vault);
                AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeCount, 1, string.Format(AcceleratorApplicationResource.LogDS_Count_NumberofVaults, myDS.Vault.Rows.Count));

                // Exports Partition
                if (caseRow.CustID.ToLower() == "compliance system")
                {
                    // Partitions, department partitions and proxies are filled only for the
                    // compliance customer. Otherwise their tables stay empty, and the partition
                    // and proxy loops do nothing.
                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2, AcceleratorApplicationResource.LogDS_Info_ExportingPartition);
                    DataAdapterHelper.SetTimeOut(ref sqlDataAdapterPartition);
                    sqlDataAdapterPartition.SelectCommand.Parameters["@CustID"].Value = caseRow.CustID;
                    sqlDataAdapterPartition.Fill(myDS.Partition);
                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeCount, 1, string.Format(AcceleratorApplicationResource.LogDS_Count_NumberofDepartmentPartitions, myDS.Partition.Rows.Count));

                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2, AcceleratorApplicationResource.LogDS_Info_ExportingDepartmentPartition);
                    DataAdapterHelper.SetTimeOut(ref sqlDataAdapterPartitionCase);
                    // With DBNull as the partition id, the fill is not limited to one partition.
                    // The partition loop later matches rows by CustPartitionID.
                    sqlDataAdapterPartitionCase.SelectCommand.Parameters["@CustPartitionID"].Value = System.DBNull.Value;
                    sqlDataAdapterPartitionCase.Fill(myDS.DepartmentPartition);
                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeCount, 1, string.Format(AcceleratorApplicationResource.LogDS_Count_NumberofDepartmentsinPartitions, myDS.DepartmentPartition.Rows.Count));

                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2, AcceleratorApplicationResource.LogDS_Info_ExportingProxy);
                    DataAdapterHelper.SetTimeOut(ref sqlDataAdapterProxy);
                    // No parameters are set before this fill, so it runs with whatever values its
                    // select command holds.
                    sqlDataAdapterProxy.Fill(myDS.Proxy);
                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeCount, 1, string.Format(AcceleratorApplicationResource.LogDS_Count_NumberofDelegates, myDS.Proxy.Rows.Count));
                }

                // Load Standard Review Comments
                if (caseRow.CustID.ToLower() == "compliance system")
                {
                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2, AcceleratorApplicationResource.LogDS_Info_ExportingStandardReviewComment);
                    DataAdapterHelper.SetTimeOut(ref sqlDataAdapterCannedComments);
                    // Review comments are filled only for the compliance customer. The last
                    // relation loop puts each one under the Case row.
                    sqlDataAdapterCannedComments.SelectCommand.Parameters["@CustID"].Value = caseRow.CustID;
                    sqlDataAdapterCannedComments.Fill(myDS.StandardReviewComment);
                    AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeCount, 1, string.Format(AcceleratorApplicationResource.LogDS_Count_NumberofStandardReviewComments, myDS.StandardReviewComment.Rows.Count));
                }


				// ADD RELATIONS //////////////////////////////////////////////////////////
				//Store
				foreach(DataloadDS.ApplicationVaultStoreRow aStoreRow in myDS.ApplicationVaultStore)
				{
					// From here on, no more data is read; rows are only linked. SetParentRow sets
					// the child's key columns to match the parent through the DataRelation between
					// the two tables. These loops run for every customer, and a loop over an empty
					// table simply does nothing.
					aStoreRow.SetParentRow(caseRow);
					//Vault
                    foreach (DataRow aVaultRow in myDS.ApplicationVault.Select(string.Format("VaultStoreEntryID = '{0}'", aStoreRow.VaultStoreEntryID)))
                    {
                        // Select builds a filter with the value wrapped in single quotes; for
                        // example, a store whose entry id is ABC gives "VaultStoreEntryID =
                        // 'ABC'". It returns an array, so changing the rows does not affect the
                        // loop.
                        DataloadDS.ApplicationVaultRow appVaultRow = (DataloadDS.ApplicationVaultRow)aVaultRow;
                        appVaultRow.SetParentRow(aStoreRow);
                    }
                }

                //CaptureExclusions
                foreach (DataloadDS.CaptureExclusionsRow ceRow in myDS.CaptureExclusions)
                {
                    // CaptureExclusions has rows only when the compliance block ran.
                    ceRow.SetParentRow(caseRow);
                    // There is no filter on this inner loop, so every CaptureExclusion row is
                    // given the current CaptureExclusions row as parent. When there are several
                    // parents, the last one processed is the one that stays.
                    foreach (DataloadDS.CaptureExclusionRow ceSubRow in myDS.CaptureExclusion)
                    {
                        ceSubRow.SetParentRow(ceRow);
                    }
                }

                //Employees
                foreach (DataloadDS.EmployeeRow appEmpRow in myDS.Employee)
                {
                    // Email addresses are matched by EmployeeID alone. Application employee roles
                    // also have to match the employee's CustID.
                    appEmpRow.SetParentRow(caseRow);
                    foreach (DataRow dr in myDS.EmailAddress.Select(string.Format("EmployeeID = '{0}'", appEmpRow.EmployeeID)))
                    {
                        DataloadDS.EmailAddressRow appEmailRow = (DataloadDS.EmailAddressRow)dr;
                        appEmailRow.SetParentRow(appEmpRow);
                    }

                    foreach (DataRow dr in myDS.ApplicationEmployeeRole.Select(string.Format("EmployeeID = '{0}' AND CustID='{1}'", appEmpRow.EmployeeID, appEmpRow.CustID)))
                    {
                        DataloadDS.ApplicationEmployeeRoleRow appEmpRoleRow = (DataloadDS.ApplicationEmployeeRoleRow)dr;
                        appEmpRoleRow.SetParentRow(appEmpRow);
                    }
                }

                //Groups
                foreach (DataloadDS.EmployeeGroupRow appGroupRow in myDS.EmployeeGroup)
                {

                    // Group members and group roles are both picked by the group's CustGroupID.
                    appGroupRow.SetParentRow(caseRow);
                    foreach (DataRow dr in myDS.GroupMember.Select(string.Format("CustGroupID = '{0}'", appGroupRow.CustGroupID)))
                    {
                        DataloadDS.GroupMemberRow appGroupMemberRow = (DataloadDS.GroupMemberRow)dr;
                        appGroupMemberRow.SetParentRow(appGroupRow);
                    }

                    foreach (DataRow dr in myDS.ApplicationGroupRole.Select(string.Format("CustGroupID = '{0}'", appGroupRow.CustGroupID)))
                    {
                        DataloadDS.ApplicationGroupRoleRow appGroupRoleRow = (DataloadDS.ApplicationGroupRoleRow)dr;
                        appGroupRoleRow.SetParentRow(appGroupRow);
                    }
                }

                //Targets
                foreach (DataloadDS.ApplicationTargetRow appTargetRow in myDS.ApplicationTarget)
                {
                    // Target emails are matched by CustTargetID, so only emails whose target id
                    // matches a target row get a parent.
                    appTargetRow.SetParentRow(caseRow);
                    foreach (DataRow dr in myDS.ApplicationTargetEmailAddress.Select(string.Format("CustTargetID = '{0}'", appTargetRow.CustTargetID)))
                    {
                        DataloadDS.ApplicationTargetEmailAddressRow appTargetEmailRow = (DataloadDS.ApplicationTargetEmailAddressRow)dr;
                        appTargetEmailRow.SetParentRow(appTargetRow);
                    }
                }


                //Target Group
                foreach (DataloadDS.ApplicationTargetGroupRow appTargetGroupRow in myDS.ApplicationTargetGroup)
                {
                    // Target members are picked by the target group's CustTargetGroupID.
                    appTargetGroupRow.SetParentRow(caseRow);
                    foreach (DataRow dr in myDS.ApplicationTargetMember.Select(string.Format("CustTargetGroupID = '{0}'", appTargetGroupRow.CustTargetGroupID)))
                    {
                        DataloadDS.ApplicationTargetMemberRow appTargetGroupMemberRow = (DataloadDS.ApplicationTargetMemberRow)dr;
                        appTargetGroupMemberRow.SetParentRow(appTargetGroupRow);
                    }
                }

                //Hotword Set
                foreach (DataloadDS.HotWordCategoryRow appHotWordCatRow in myDS.HotWordCategory)
                {
                    bool RemoveAppRow = false;
                    bool HasHotWords = false;
                    appHotWordCatRow.SetParentRow(caseRow);
                    // A category is marked for removal when its id equals the customer id. The ==
                    // comparison is ordinal and case-sensitive, unlike the lowercased branch
                    // checks. For example, a category with id "Compliance System" for CustID
                    // "Compliance System" is marked, but "compliance system" is not.
                    RemoveAppRow = (appHotWordCatRow.CustHotWordCategoryID == caseRow.CustID);
                    foreach (DataRow dr in myDS.HotWord.Select(string.Format("CustHotWordCategoryID = '{0}'", appHotWordCatRow.CustHotWordCategoryID)))
                    {
                        DataloadDS.HotWordRow appKeyWordRow = (DataloadDS.HotWordRow)dr;
                        HasHotWords = true;
                        appKeyWordRow.SetParentRow(appHotWordCatRow);
                    }
                    // A marked category is deleted only if the loop above found no hot words for
                    // it. A category with at least one hot word is kept.
                    if (RemoveAppRow && !HasHotWords)
                    {
                        // Delete marks a row that came from the database as Deleted and leaves it
                        // in the table, but it removes a row in the Added state from the table
                        // immediately.
                        appHotWordCatRow.Delete();
                    }
                }


                //Attribute_1_Definition
                foreach (DataloadDS.Attribute_1_DefinitionRow attrDef1Row in myDS.Attribute_1_Definition)
                {
                    // The three attribute loops are the same apart from the table number. Each
                    // definition is put under the Case row, and its values are matched by
                    // CustAttributeDefinitionID.
                    attrDef1Row.SetParentRow(caseRow);
                    foreach (DataRow dr in myDS.Attribute_1_Value.Select(string.Format("CustAttributeDefinitionID = '{0}'", attrDef1Row.CustAttributeDefinitionID)))
                    {
                        DataloadDS.Attribute_1_ValueRow attrVal1Row = (DataloadDS.Attribute_1_ValueRow)dr;
                        attrVal1Row.SetParentRow(attrDef1Row);
                    }
                }

                //Attribute_2_Definition
                foreach (DataloadDS.Attribute_2_DefinitionRow attrDef2Row in myDS.Attribute_2_Definition)
                {
                    attrDef2Row.SetParentRow(caseRow);
                    foreach (DataRow dr in myDS.Attribute_2_Value.Select(string.Format("CustAttributeDefinitionID = '{0}'", attrDef2Row.CustAttributeDefinitionID)))
                    {
                        DataloadDS.Attribute_2_ValueRow attrVal2Row = (DataloadDS.Attribute_2_ValueRow)dr;
                        attrVal2Row.SetParentRow(attrDef2Row);
                    }
                }

                //Attribute_3_Definition
                foreach (DataloadDS.Attribute_3_DefinitionRow attrDef3Row in myDS.Attribute_3_Definition)
                {
                    attrDef3Row.SetParentRow(caseRow);
                    foreach (DataRow dr in myDS.Attribute_3_Value.Select(string.Format("CustAttributeDefinitionID = '{0}'", attrDef3Row.CustAttributeDefinitionID)))
                    {
                        DataloadDS.Attribute_3_ValueRow attrVal3Row = (DataloadDS.Attribute_3_ValueRow)dr;
                        attrVal3Row.SetParentRow(attrDef3Row);
                    }
                }

				//Department
				foreach( DataloadDS.DepartmentRow aDptRow in myDS.Department)
				{
					// Each department is put under the Case row, and all department-level tables
					// below are picked by that department's CustID. Rows whose CustID matches no
					// department are left without a department parent.
					aDptRow.SetParentRow(caseRow);

                    //Department Groups
                    foreach (DataRow dr in myDS.DepartmentGroup.Select(string.Format("CustID = '{0}'", aDptRow.CustID)))
                    {
                        // Group roles are matched by both CustGroupID and the department's CustID,
                        // so a group id that appears in two departments gets only the roles for
                        // each department.
                        DataloadDS.DepartmentGroupRow dptGroupRow = (DataloadDS.DepartmentGroupRow)dr;
                        dptGroupRow.SetParentRow(aDptRow);

                        //- Department Member Roles
                        foreach (DataRow dr2 in myDS.DepartmentGroupRole.Select(string.Format("CustGroupID = '{0}' AND CustID='{1}'", dptGroupRow.CustGroupID, aDptRow.CustID)))
                        {
                            DataloadDS.DepartmentGroupRoleRow dptGroupRoleRow = (DataloadDS.DepartmentGroupRoleRow)dr2;
                            dptGroupRoleRow.SetParentRow(dptGroupRow);
                        }
                    }

                    //Department Members
                    foreach (DataRow dr in myDS.DepartmentMember.Select(string.Format("CustID = '{0}'", aDptRow.CustID)))
                    {
                        // Each member's employee roles, exception employee roles and exception
                        // group roles are matched by EmployeeID together with the department's
                        // CustID.
                        DataloadDS.DepartmentMemberRow dptMemRow = (DataloadDS.DepartmentMemberRow)dr;
                        dptMemRow.SetParentRow(aDptRow);

                        //- Employee Roles
                        foreach (DataRow dr2 in myDS.DepartmentEmployeeRole.Select(string.Format("EmployeeID = '{0}' AND CustID='{1}'", dptMemRow.EmployeeID, aDptRow.CustID)))
                        {
                            // These are the department-level roles, filled with @App set to 0. The
                            // application-level roles were linked earlier under Employee rows.
                            DataloadDS.DepartmentEmployeeRoleRow dptEmpRoleRow = (DataloadDS.DepartmentEmployeeRoleRow)dr2;
                            dptEmpRoleRow.SetParentRow(dptMemRow);
                        }
                        //- Exception Employee Roles
                        foreach (DataRow dr2 in myDS.ExceptionEmployeeRole.Select(string.Format("EmployeeID = '{0}' AND CustID='{1}'", dptMemRow.EmployeeID, aDptRow.CustID)))
                        {
                            // Exception employee roles hang under the member, just like ordinary
                            // department roles.
                            DataloadDS.ExceptionEmployeeRoleRow dptEmpExceRoleRow = (DataloadDS.ExceptionEmployeeRoleRow)dr2;
                            dptEmpExceRoleRow.SetParentRow(dptMemRow);
                        }
                        //- Exception Group Roles
                        foreach (DataRow dr2 in myDS.ExceptionGroupRole.Select(string.Format("EmployeeID = '{0}' AND CustID='{1}'", dptMemRow.EmployeeID, aDptRow.CustID)))
                        {
                            // Exception group roles are matched by employee, not by group, so they
                            // also hang under the member row.
                            DataloadDS.ExceptionGroupRoleRow dptEmpExceGroupRoleRow = (DataloadDS.ExceptionGroupRoleRow)dr2;
                            dptEmpExceGroupRoleRow.SetParentRow(dptMemRow);
                        }
                    }

					//Department Targets
					foreach( DataRow dr in myDS.DepartmentTarget.Select (string.Format("CustID = '{0}'", aDptRow.CustID))) 
					{
						// DepartmentTarget has rows only in a discovery call; for a compliance
						// call this Select returns nothing.
						DataloadDS.DepartmentTargetRow dptTargetRow = (DataloadDS.DepartmentTargetRow)dr;			
						dptTargetRow.SetParentRow( aDptRow );
				
						//- Target Email Address
						foreach( DataRow dr2 in myDS.DepartmentTargetEmailAddress.Select (string.Format("CustTargetID = '{0}'", dptTargetRow.CustTargetID))) 
						{
							// Target emails are matched by CustTargetID alone, without the
							// department's CustID.
							DataloadDS.DepartmentTargetEmailAddressRow dptTargetEmailRow = (DataloadDS.DepartmentTargetEmailAddressRow)dr2;			
							dptTargetEmailRow.SetParentRow( dptTargetRow );
						}

					}

					//Department Target Groups
					foreach( DataRow dr in myDS.DepartmentTargetGroup.Select (string.Format("CustID = '{0}'", aDptRow.CustID))) 
					{
						// Department target groups are picked by CustID. Both member tables below
						// are matched by CustTargetGroupID alone.
						DataloadDS.DepartmentTargetGroupRow dptTargetGroupRow = (DataloadDS.DepartmentTargetGroupRow)dr;			
						dptTargetGroupRow.SetParentRow( aDptRow );
						
						//- Target Groups
						foreach( DataRow dr2 in myDS.DepartmentTargetMember.Select (string.Format("CustTargetGroupID = '{0}'", dptTargetGroupRow.CustTargetGroupID))) 
						{
							DataloadDS.DepartmentTargetMemberRow dptTargetGroupMemRow = (DataloadDS.DepartmentTargetMemberRow)dr2;			
							// These rows come from the fill with @CustTargetGroupID set to 1.
							dptTargetGroupMemRow.SetParentRow( dptTargetGroupRow );
						}
			
						//- Application Target Groups
						foreach( DataRow dr2 in myDS.DepartmentApplicationTargetMember.Select (string.Format("CustTargetGroupID = '{0}'", dptTargetGroupRow.CustTargetGroupID))) 
						{
							DataloadDS.DepartmentApplicationTargetMemberRow dptAppTargetGroupMemRow = (DataloadDS.DepartmentApplicationTargetMemberRow)dr2;			
							// These rows come from the second fill on the same adapter, with
							// @CustTargetGroupID set to 2, and are placed under the same target
							// group rows.
							dptAppTargetGroupMemRow.SetParentRow( dptTargetGroupRow );
						}
					}	

					//Store
					foreach( DataRow dr in myDS.VaultStore.Select (string.Format("CustID = '{0}'", aDptRow.CustID))) 
					{
						// The vault store fill was not limited to the customer; this Select keeps
						// only the stores for this department.
						DataloadDS.VaultStoreRow dptStoreRow = (DataloadDS.VaultStoreRow)dr;			
						dptStoreRow.SetParentRow( aDptRow );

						//Vault
						foreach( DataRow dr2 in myDS.Vault.Select (string.Format("VaultStoreEntryID = '{0}' AND CustID = '{1}'", dptStoreRow.VaultStoreEntryID, dptStoreRow.CustID))) 
						{
							// Vaults are matched by both store entry id and the store's CustID. A
							// vault in the same store but under another CustID goes under that
							// other department's store row.
							DataloadDS.VaultRow dptVaultRow = (DataloadDS.VaultRow)dr2;			
							dptVaultRow.SetParentRow( dptStoreRow );
						}	
					}	

                    //Hotword Set
                    foreach (DataRow dr in myDS.DepartmentHotWordCategory.Select(string.Format("CustID = '{0}'", aDptRow.CustID)))
                    {
                        // This applies the same removal rule as the application-level categories,
                        // except that the category id is compared with the department's CustID
                        // instead of the customer id.
                        DataloadDS.DepartmentHotWordCategoryRow dptHotWordCatRow = (DataloadDS.DepartmentHotWordCategoryRow)dr;
                        bool RemoveDepartmentHotWordsRow = false;
                        bool HasHotWords = false;
                        dptHotWordCatRow.SetParentRow(aDptRow);
                        RemoveDepartmentHotWordsRow = (dptHotWordCatRow.CustHotWordCategoryID == aDptRow.CustID);

                        //Hotword(s)
                        foreach (DataRow dr2 in myDS.DepartmentHotWord.Select(string.Format("CustHotWordCategoryID = '{0}'", dptHotWordCatRow.CustHotWordCategoryID)))
                        {
                            DataloadDS.DepartmentHotWordRow dptKeyWordRow = (DataloadDS.DepartmentHotWordRow)dr2;
                            HasHotWords = true;
                            dptKeyWordRow.SetParentRow(dptHotWordCatRow);
                        }

                        // A department category whose id equals the department's CustID and has no
                        // hot words is deleted. All others stay under the department.
                        if (RemoveDepartmentHotWordsRow && !HasHotWords)
                        {
                            dptHotWordCatRow.Delete();
                        }
                    }
				}
				
                //Partition
                foreach (DataloadDS.PartitionRow partRow in myDS.Partition)
                {
                    // Partitions go under the Case row, and department partitions go under their
                    // partition by CustPartitionID, not under a department.
                    partRow.SetParentRow(caseRow);
                    foreach (DataRow dr in myDS.DepartmentPartition.Select(string.Format("CustPartitionID = '{0}'", partRow.CustPartitionID)))
                    {
                        DataloadDS.DepartmentPartitionRow dptPartRow = (DataloadDS.DepartmentPartitionRow)dr;
                        dptPartRow.SetParentRow(partRow);
                    }
                }

                //Delegation of Authority
                foreach (DataloadDS.ProxyRow proxyRow in myDS.Proxy)
                {
                    // Proxy rows have no children; each one is placed directly under the Case row.
                    proxyRow.SetParentRow(caseRow);
                }

                // Attributes

                foreach (DataloadDS.AttributeDefinitionRow aDefRow in myDS.AttributeDefinition)
                {
                    // Unlike the loops above, this one finds children through the typed relation
                    // accessors instead of a Select filter, so only rows already related to the
                    // definition and value are visited.
                    aDefRow.SetParentRow(caseRow);

                    foreach (DataloadDS.AttributeValueRow aValRow in aDefRow.GetAttributeValueRowsByAttributeDefinition_AttributeValue())
                    {
                        aValRow.SetParentRow(aDefRow);

                        foreach (DataloadDS.AttributeAssignedToRow aTargetRow in aValRow.GetAttributeAssignedToRowsByAttributeValue_AttributeAssignedTo())
                        {
                            aTargetRow.SetParentRow(aValRow);
                        }
                    }
                }

                // Standard Review Comments
                foreach (DataloadDS.StandardReviewCommentRow cannedCommentRow in myDS.StandardReviewComment)
                {
                    // This is the last linking step. After this loop the method skips the catch
                    // block and goes to the finally block.
                    cannedCommentRow.SetParentRow(caseRow);
                }
			}
			catch (Exception ex)
			{
				// The exception is not rethrown. The caller learns of the failure only from this
				// TypeError entry in aLogDS and from the event logged below; the method still
				// returns myDS.
				AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeError, 4, string.Format(Resources.EventMessageText(Resources.EventMessageID.Dataload_Error_42), LocalisationHelper.FetchError(ex.Message)));
				// OutputRowErros is called on each table, in roughly the order they were filled.
				// Tables that were never reached are empty at this point.
				OutputRowErros(aLogDS, myDS.ApplicationVaultStore);
				OutputRowErros(aLogDS, myDS.ApplicationVault);
				OutputRowErros(aLogDS, myDS.CaptureExclusions);
				OutputRowErros(aLogDS, myDS.CaptureExclusion);
				OutputRowErros(aLogDS, myDS.Employee);
				OutputRowErros(aLogDS, myDS.EmailAddress);
				OutputRowErros(aLogDS, myDS.ApplicationEmployeeRole);
				OutputRowErros(aLogDS, myDS.EmployeeGroup);
				OutputRowErros(aLogDS, myDS.GroupMember);
				OutputRowErros(aLogDS, myDS.ApplicationGroupRole);
				OutputRowErros(aLogDS, myDS.ApplicationTarget);
				OutputRowErros(aLogDS, myDS.ApplicationTargetEmailAddress);
				OutputRowErros(aLogDS, myDS.ApplicationTargetGroup);
				OutputRowErros(aLogDS, myDS.HotWordCategory);
				OutputRowErros(aLogDS, myDS.ApplicationTargetMember);
				OutputRowErros(aLogDS, myDS.HotWord);
                OutputRowErros(aLogDS, myDS.Attribute_1_Definition);
                OutputRowErros(aLogDS, myDS.Attribute_1_Value);
                OutputRowErros(aLogDS, myDS.Attribute_2_Definition);
                OutputRowErros(aLogDS, myDS.Attribute_2_Value);
                OutputRowErros(aLogDS, myDS.Attribute_3_Definition);
                OutputRowErros(aLogDS, myDS.Attribute_3_Value);
				OutputRowErros(aLogDS, myDS.Department);
				OutputRowErros(aLogDS, myDS.DepartmentGroup);
				OutputRowErros(aLogDS, myDS.DepartmentGroupRole);
				OutputRowErros(aLogDS, myDS.DepartmentMember);
				OutputRowErros(aLogDS, myDS.DepartmentEmployeeRole);
                OutputRowErros(aLogDS, myDS.ExceptionGroupRole);
                OutputRowErros(aLogDS, myDS.DepartmentTarget);
				OutputRowErros(aLogDS, myDS.DepartmentTargetEmailAddress);
				OutputRowErros(aLogDS, myDS.DepartmentTargetGroup);
				OutputRowErros(aLogDS, myDS.DepartmentTargetMember);
				OutputRowErros(aLogDS, myDS.DepartmentApplicationTargetMember);
				OutputRowErros(aLogDS, myDS.VaultStore);
				OutputRowErros(aLogDS, myDS.Vault);
				OutputRowErros(aLogDS, myDS.DepartmentHotWordCategory);
				OutputRowErros( aLogDS, myDS.DepartmentHotWord);
				OutputRowErros( aLogDS, myDS.Partition);
				OutputRowErros( aLogDS, myDS.DepartmentPartition);
				OutputRowErros( aLogDS, myDS.Proxy);
				OutputRowErros( aLogDS, myDS.AttributeDefinition);
				OutputRowErros( aLogDS, myDS.AttributeValue);
                OutputRowErros(aLogDS, myDS.AttributeAssignedTo);
                OutputRowErros(aLogDS, myDS.StandardReviewComment);
				// The closing bar matches the one written at the start, which sets off this failed
				// run in the log.
				AddLogEntry(aLogDS, AcceleratorApplicationResource.TypeInfo, 2, AcceleratorApplicationResource.LogDS_Info_HRclassbar);

				// The same message is also sent to the event log, so the failure is recorded even
				// when LogToDB is false.
				AcceleratorEvent.LogError( Resources.EventMessageID.Dataload_Error_42, LocalisationHelper.FetchError(ex.Message));
			}
			finally
			{
				// The inner try keeps a failure to save the log from stopping the connection from
				// being closed.
				try
				{
					if (LogToDB)
					{
						// The log is saved only when the caller asks for it, and it includes any
						// error entries written by the catch block. An exception from UpdateLog is
						// caught and dropped, with no log entry.
						UpdateLog(aLogDS);
					}
				}
				catch
				{
				}
				finally
				{
					// sqlConnection1 is closed on every path that reaches the finally block,
					// including after a failed fill or a failed UpdateLog.
					if (sqlConnection1 != null)
					{
						sqlConnection1.Close();
					}
				}
			}

			// The dataset is returned whether the fills succeeded or a caught error stopped them
			// partway.
			return myDS;
		}

		/// <summary>
		/// Fills the table with the adapter's "all" parameter set to 1 for this fill only; its
		/// earlier value is put back afterwards.
		/// </summary>
		private static void FillWithAll(SqlDataAdapter adapter, string allParameter, DataTable table)
		{
			// The earlier value is kept as it is, whether it is DBNull, null or a number, so it
			// can be restored exactly.
			object earlierValue = adapter.SelectCommand.Parameters[allParameter].Value;
			// For example, if @AllGroups held 0 before the call, it is 1 for this fill and then 0
			// again afterwards.
			adapter.SelectCommand.Parameters[allParameter].Value = 1;
			try
			{
				// The rows are appended to the given table. If Fill throws, the exception still
				// reaches the caller after the finally block has run.
				adapter.Fill(table);
			}
			finally
			{
				// Restoring in a finally block means the EmployeeGroup and Employee fills in later
				// calls see the value from before this helper, even if this fill failed.
				adapter.SelectCommand.Parameters[allParameter].Value = earlierValue;
			}
		}
		#endregion




        }
}
