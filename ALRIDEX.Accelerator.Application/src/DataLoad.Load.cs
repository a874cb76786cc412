/*
 * Writes the rows of a DataloadDS into SQL Server one table at a time, using a SqlDataAdapter for
 * each kind of row, all on one opened connection and inside a transaction named "Dataload". It
 * returns a DataloadLogDS describing the run. Load walks a fixed sequence of tables, and for each
 * non-empty one it logs a start entry, refreshes the adapter's timeout, enlists the adapter's
 * insert command in the current transaction, calls Update and logs a row count. With
 * CommitProgress set, each finished table is committed and a new transaction is begun, so a later
 * failure keeps the earlier tables; otherwise a single commit at the end makes the load
 * all-or-nothing. An exception rolls back the open transaction, logs the error and the row errors
 * of every table, and raises an application event. The finally block closes the connection and, if
 * asked, writes the log through UpdateLog, swallowing any failure there.
 */
using System;
using System.Data.SqlClient;
namespace ALRIDEX.Accelerator.Application
{
	/// <summary>
	/// Import helper and DataLoad class
	/// </summary>
	public partial class DataLoad : System.ComponentModel.Component
	{
		/// <summary>
		/// Runs the whole import for aDS and returns the log built during this call. ClearLog
		/// clears the stored log first, LogToDB writes myLogDS out after the run, and
		/// CommitProgress chooses a commit after each table instead of one commit at the end. aDS
		/// must be non-null and must expose every table read below, because each block reads
		/// Rows.Count and the error path passes every table to OutputRowErros whether or not it was
		/// loaded.
		/// </summary>
		public DataloadLogDS Load
			(DataloadDS aDS, bool ClearLog, bool LogToDB, bool CommitProgress)
		{
			// The bool parameter ClearLog hides the method of the same name inside this body, so
			// the call must be qualified with this to reach the method. Without the qualifier the
			// name would resolve to the parameter and the call would not compile.
			if (ClearLog)
				this.ClearLog();
			// Runs before the connection is opened and before any log entry is written, on every
			// call to Load.
			PublicMethodInit();
			// A new log is created on each call, so the returned DataloadLogDS holds only the
			// entries of this run. Earlier runs reach it only through whatever UpdateLog and
			// ClearLog do with the stored log.
			DataloadLogDS myLogDS = new DataloadLogDS();
			// Declared outside the try so that both the catch and the finally can reach it. With
			// CommitProgress the variable is reassigned after every committed table, so it always
			// points at the newest transaction, and that is the one the catch rolls back.
			SqlTransaction myTran = null;
			// The connection is opened before the try. If Open throws, the exception goes straight
			// to the caller: no log entry is written, UpdateLog is not called and no transaction
			// exists.
			this.sqlConnection1.Open();
			// The base value is the ConnectionTimeout of the log adapter's select connection. A
			// positive value gets an extra hour, so 15 seconds becomes 3615. A value of 0 is left
			// at 0, which a SqlCommand treats as no time limit.
			int myTimeout = this.sqlDataAdapterLog.SelectCommand.Connection.ConnectionTimeout;
			if (myTimeout > 0)
				myTimeout = myTimeout + 3600;
			// Only sqlCommand1 receives this value. Each adapter used below gets its timeout from
			// DataAdapterHelper.SetTimeOut instead.
			this.sqlCommand1.CommandTimeout = myTimeout;
			// Every later BeginTransaction in this method uses the same name, so all transactions
			// of a progressive load share the name "Dataload".
			myTran = this.sqlConnection1.BeginTransaction("Dataload");
			// Set to true only after at least one intermediate commit has succeeded. The catch
			// reads it to decide whether to log that some data was imported or that none was.
			bool hadCommit = false;

			try
			{
				// Empty for an all-or-nothing load. With CommitProgress it holds SaveMessage,
				// which is appended after a space to every count entry. For example, a count text
				// for 12 rows becomes that text, a space, then SaveMessage. Without CommitProgress
				// each count entry ends in a single trailing space.
				string nextOperation = "";
				if (CommitProgress)
					nextOperation = ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.SaveMessage;
				// Info entries in this method pass 2 as the third argument, count entries pass 1
				// and the error entry passes 4. The HRclassbar entry written here is written again
				// as the last log entry of the error path.
				AddLogEntry(myLogDS
					, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
					, 2
					, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_HRclassbar);
				AddLogEntry(myLogDS
					, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
					, 2
					, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_StartingImport);

				// Application Vault Stores
				if (aDS.ApplicationVaultStore.Rows.Count > 0)
				{
					// Each block from here on has the same shape: skip the table if it has no
					// rows, log a start entry, set the adapter timeout, attach the current
					// transaction, call Update, log the table's row count, and with CommitProgress
					// commit and begin a new transaction. The order of the blocks is the order in
					// which tables reach the database, and with CommitProgress it is also the
					// order in which they become durable.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingApplicationVaultStores);
					// The adapter field is passed by reference, so the helper can modify the
					// adapter or replace the instance held in the field before the next line uses
					// it.
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterApplicationVaultStore);
					// While a transaction is pending on the connection, a SqlCommand on that
					// connection can run only if its Transaction property names that transaction.
					// This has to be repeated in every block, because with CommitProgress myTran
					// is a different object after each commit.
					this.sqlDataAdapterApplicationVaultStore.InsertCommand.Transaction =myTran;
					// Update sends the table's pending rows through the adapter's commands. If it
					// throws, control jumps to the catch, later tables are not attempted, and
					// whatever this table wrote inside the current transaction is rolled back
					// there.
					sqlDataAdapterApplicationVaultStore.Update(aDS.ApplicationVaultStore);
					// The count is the total Rows.Count of the table, not the value returned by
					// Update. For a table with 5 rows, 5 fills the format's placeholder and
					// nextOperation follows after a space.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofVaultStores, aDS.ApplicationVaultStore.Rows.Count) + " " + nextOperation);
					// Committing here makes this table permanent before the next one starts. The
					// new transaction gives the next block a live transaction to attach to, and
					// hadCommit records that at least part of the data is now saved.
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}
				// Application Vaults 
				if (aDS.ApplicationVault.Rows.Count > 0)
				{
					// Application vaults are loaded right after application vault stores, and with
					// CommitProgress they go in a separate transaction.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingApplicationVault);
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterVault);
					this.sqlDataAdapterApplicationVault.InsertCommand.Transaction =myTran;
					// Rows go in through sqlDataAdapterApplicationVault, whose insert command was
					// enlisted just above.
					sqlDataAdapterApplicationVault.Update(aDS.ApplicationVault);
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofVaults, aDS.ApplicationVault.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}
				// Attribute_1_Definition
				if (aDS.Attribute_1_Definition.Rows.Count > 0)
				{
					// Attribute_1_Definition, Attribute_2_Definition and Attribute_3_Definition
					// are all written through the same sqlDataAdapterSystemAttributeDefinition,
					// one Update call per table.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingAttribute_Definition1);
					// The shared definition adapter has its timeout set again in each of its three
					// uses.
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterSystemAttributeDefinition);
					this.sqlDataAdapterSystemAttributeDefinition.InsertCommand.Transaction =myTran;
					// When CommitProgress is off, all three definition tables and everything else
					// share one transaction, so a failure in a later table also undoes these rows.
					sqlDataAdapterSystemAttributeDefinition.Update(aDS.Attribute_1_Definition);
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofAttributeDefinition1, aDS.Attribute_1_Definition.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}
				// Attribute_1_Value
				if (aDS.Attribute_1_Value.Rows.Count > 0)
				{
					// The values for attribute 1 are loaded after the definitions for attribute 1
					// and before those of attribute 2. Definitions and values alternate by
					// attribute number.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingAttribute_Value1);
					// sqlDataAdapterAttributeValue serves Attribute_1_Value, Attribute_2_Value,
					// Attribute_3_Value and later AttributeValue. Each use re-attaches the adapter
					// to the transaction current at that moment.
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterAttributeValue);
					this.sqlDataAdapterAttributeValue.InsertCommand.Transaction = myTran;
					sqlDataAdapterAttributeValue.Update(aDS.Attribute_1_Value);
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofAttributeValues1, aDS.Attribute_1_Value.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}

				// Attribute_2_Definition
				if (aDS.Attribute_2_Definition.Rows.Count > 0)
				{
					// The second use of the shared definition adapter. Its insert command still
					// names the transaction from the first use until the next line sets it to the
					// current one.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingAttribute_Definition2);
					// The timeout and the transaction are set again before each reuse, because the
					// adapter object is the same one used for Attribute_1_Definition.
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterSystemAttributeDefinition);
					this.sqlDataAdapterSystemAttributeDefinition.InsertCommand.Transaction =myTran;
					sqlDataAdapterSystemAttributeDefinition.Update(aDS.Attribute_2_Definition);
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofAttributeDefinition2, aDS.Attribute_2_Definition.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}
				// Attribute_2_Value
				if (aDS.Attribute_2_Value.Rows.Count > 0)
				{
					// The second of the four uses of sqlDataAdapterAttributeValue.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingAttribute_Value2);
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterAttributeValue);
					this.sqlDataAdapterAttributeValue.InsertCommand.Transaction = myTran;
					sqlDataAdapterAttributeValue.Update(aDS.Attribute_2_Value);
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofAttributeValues2, aDS.Attribute_2_Value.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}

				// Attribute_3_Definition
				if (aDS.Attribute_3_Definition.Rows.Count > 0)
				{
					// The third and last use of sqlDataAdapterSystemAttributeDefinition in this
					// method.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingAttribute_Definition3);
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterSystemAttributeDefinition);
					this.sqlDataAdapterSystemAttributeDefinition.InsertCommand.Transaction = myTran;
					sqlDataAdapterSystemAttributeDefinition.Update(aDS.Attribute_3_Definition);
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofAttributeDefinition3, aDS.Attribute_3_Definition.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}
				// Attribute_3_Value
				if (aDS.Attribute_3_Value.Rows.Count > 0)
				{
					// The third use of sqlDataAdapterAttributeValue. AttributeValue reuses it
					// again much later in the sequence.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingAttribute_Value3);
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterAttributeValue);
					this.sqlDataAdapterAttributeValue.InsertCommand.Transaction = myTran;
					sqlDataAdapterAttributeValue.Update(aDS.Attribute_3_Value);
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofAttributeValues3, aDS.Attribute_3_Value.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}

				// Case
				if (aDS.Case.Rows.Count > 0)
				{
					// Cases are loaded after all three attribute definition and value pairs.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingCase);
					// sqlDataAdapterCase is used for this single table only.
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterCase);
					this.sqlDataAdapterCase.InsertCommand.Transaction =myTran;
					sqlDataAdapterCase.Update(aDS.Case);
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofCases, aDS.Case.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}
				// Employee
				if (aDS.Employee.Rows.Count > 0)
				{
					// Employees are loaded after cases and before every role, group and email
					// table that follows.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingEmployee);
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterEmployee);
					this.sqlDataAdapterEmployee.InsertCommand.Transaction =myTran;
					// Need Reservse First and Last Name
					this.sqlDataAdapterEmployee.InsertCommand.Parameters["@DisplayNameReversalFlag"].Value = !ALRIDEX.Accelerator.Common.AppConfig.ShowFirstNameLastName;
					// The flag above is part of the insert command, so it must be assigned before
					// this call for the rows sent here to carry it.
					sqlDataAdapterEmployee.Update(aDS.Employee);

					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofEmployees, aDS.Employee.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}
				// Application Employee Roles
				if (aDS.ApplicationEmployeeRole.Rows.Count > 0)
				{
					// sqlDataAdapterEmployeeRole is shared with DepartmentEmployeeRole further
					// down. Both tables go through the same insert command.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingApplicationEmployeeRole);
					// The timeout is refreshed here and again when the adapter is reused for
					// department employee roles.
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterEmployeeRole);
					this.sqlDataAdapterEmployeeRole.InsertCommand.Transaction =myTran;
					sqlDataAdapterEmployeeRole.Update(aDS.ApplicationEmployeeRole);
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofEmployeeApplicationRoles, aDS.ApplicationEmployeeRole.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}
				// Email Address
				if (aDS.EmailAddress.Rows.Count > 0)
				{
					// Email addresses are loaded after employees and application employee roles.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingEmailAddress);
					// This adapter is used only for the EmailAddress table.
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterEmployeeOrCustodianEmailAddress);
					this.sqlDataAdapterEmployeeOrCustodianEmailAddress.InsertCommand.Transaction =myTran;
					sqlDataAdapterEmployeeOrCustodianEmailAddress.Update(aDS.EmailAddress);
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofGroupMembers, aDS.GroupMember.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}
				// Employee Group
				if (aDS.EmployeeGroup.Rows.Count > 0)
				{
					// Employee groups are loaded before the group roles and group members that
					// follow.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingEmployeeGroup);
					// sqlDataAdapterEmployeeGroup is used only here.
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterEmployeeGroup);
					this.sqlDataAdapterEmployeeGroup.InsertCommand.Transaction =myTran;
					sqlDataAdapterEmployeeGroup.Update(aDS.EmployeeGroup);
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofEmployeeGroups, aDS.EmployeeGroup.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}
				// Application Group Roles
				if (aDS.ApplicationGroupRole.Rows.Count > 0)
				{
					// sqlDataAdapterEmployeeGroupRole writes ApplicationGroupRole here and
					// DepartmentGroupRole later.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingApplicationGroupRole);
					// The transaction assigned on the next line is replaced when the department
					// group role block reuses this adapter.
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterEmployeeGroupRole);
					this.sqlDataAdapterEmployeeGroupRole.InsertCommand.Transaction =myTran;
					sqlDataAdapterEmployeeGroupRole.Update(aDS.ApplicationGroupRole);
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofEmployeeGroupApplicationRoles, aDS.ApplicationGroupRole.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}
				// Group Member
				if (aDS.GroupMember.Rows.Count > 0)
				{
					// Group members are loaded after the groups, their application roles and the
					// email addresses.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingGroupMember);
					// sqlDataAdapterEmployeeGroupMember has no other use in this method.
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterEmployeeGroupMember);
					this.sqlDataAdapterEmployeeGroupMember.InsertCommand.Transaction =myTran;
					sqlDataAdapterEmployeeGroupMember.Update(aDS.GroupMember);
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofGroupMembers, aDS.GroupMember.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}
				// Hot Word Category
				if (aDS.HotWordCategory.Rows.Count > 0)
				{
					// sqlDataAdapterHotWordCategory writes HotWordCategory here and
					// DepartmentHotWordCategory later.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingHotWordCategory);
					// Set again on reuse, because the same adapter instance is handed to the
					// helper both times.
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterHotWordCategory);
					this.sqlDataAdapterHotWordCategory.InsertCommand.Transaction =myTran;
					sqlDataAdapterHotWordCategory.Update(aDS.HotWordCategory);
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofHotwordSets, aDS.HotWordCategory.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}
				// Hot Words
				if (aDS.HotWord.Rows.Count > 0)
				{
					// Hot words follow their categories in the sequence.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingHotWord);
					// sqlDataAdapterHotWord is shared with the DepartmentHotWord block.
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterHotWord);
					this.sqlDataAdapterHotWord.InsertCommand.Transaction =myTran;
					sqlDataAdapterHotWord.Update(aDS.HotWord);
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofHotwordsinApplicationHotwordSet, aDS.HotWord.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}
				// Application Targets
				if (aDS.ApplicationTarget.Rows.Count > 0)
				{
					// Application targets start a group of four target tables: targets, target
					// email addresses, target groups and target members.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingApplicationTarget);
					// sqlDataAdapterTarget also writes DepartmentTarget later.
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterTarget);
					this.sqlDataAdapterTarget.InsertCommand.Transaction =myTran;
					sqlDataAdapterTarget.Update(aDS.ApplicationTarget);
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofApplicationTargets, aDS.ApplicationTarget.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}
				// Application Target Email Address
				if (aDS.ApplicationTargetEmailAddress.Rows.Count > 0)
				{
					// sqlDataAdapterTargetEmailAddress is reused for DepartmentTargetEmailAddress.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingApplicationTargetEmailAddress);
					// The timeout is refreshed on each use of this shared adapter.
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterTargetEmailAddress);
					this.sqlDataAdapterTargetEmailAddress.InsertCommand.Transaction =myTran;
					sqlDataAdapterTargetEmailAddress.Update(aDS.ApplicationTargetEmailAddress);
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofApplicationTargetEmails, aDS.ApplicationTargetEmailAddress.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}
				// Application Target Group
				if (aDS.ApplicationTargetGroup.Rows.Count > 0)
				{
					// sqlDataAdapterTargetGroup is reused for DepartmentTargetGroup.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingApplicationTargetGroup);
					// The same adapter instance is passed here and in the department target group
					// block.
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterTargetGroup);
					this.sqlDataAdapterTargetGroup.InsertCommand.Transaction =myTran;
					sqlDataAdapterTargetGroup.Update(aDS.ApplicationTargetGroup);
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofApplicationTargetGroups, aDS.ApplicationTargetGroup.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}
				// Application Target Members
				if (aDS.ApplicationTargetMember.Rows.Count > 0)
				{
					// sqlDataAdapterTargetGroupMember is used three times: for
					// ApplicationTargetMember here, and later for
					// DepartmentApplicationTargetMember and DepartmentTargetMember.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingApplicationTargetMember);
					// Each of the three uses sets the timeout and the transaction again before
					// Update.
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterTargetGroupMember);
					this.sqlDataAdapterTargetGroupMember.InsertCommand.Transaction =myTran;
					sqlDataAdapterTargetGroupMember.Update(aDS.ApplicationTargetMember);
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofApplicationTargetGroupMembers, aDS.ApplicationTargetMember.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}
				// Department
				if (aDS.Department.Rows.Count > 0)
				{
					// Departments are loaded after all the application-level tables above and
					// before every department table below.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingDepartment);
					// sqlDataAdapterDepartment has no other use in this method.
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterDepartment);
					this.sqlDataAdapterDepartment.InsertCommand.Transaction =myTran;
					sqlDataAdapterDepartment.Update(aDS.Department);

					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofDepartments, aDS.Department.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}
				// Department Vault Store
				if (aDS.VaultStore.Rows.Count > 0)
				{
					// Department vault stores use sqlDataAdapterVaultStore, which is a different
					// adapter from the one used for ApplicationVaultStore at the start.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingVaultStore);
					// With CommitProgress each department table is committed on its own, so a
					// failure here leaves departments already saved.
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterVaultStore);
					this.sqlDataAdapterVaultStore.InsertCommand.Transaction =myTran;
					sqlDataAdapterVaultStore.Update(aDS.VaultStore);
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofVaultStoresinDepartments, aDS.VaultStore.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}
				// Department Vault
				if (aDS.Vault.Rows.Count > 0)
				{
					// Department vaults are loaded after department vault stores.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingVault);
					// sqlDataAdapterVault is enlisted in the current transaction on the next line
					// before its Update.
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterVault);
					this.sqlDataAdapterVault.InsertCommand.Transaction =myTran;
					sqlDataAdapterVault.Update(aDS.Vault);
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofVaultStoresinDepartments, aDS.VaultStore.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}
				// Department Case Group
				if (aDS.DepartmentGroup.Rows.Count > 0)
				{
					// The DepartmentGroup table is written through sqlDataAdapterCaseGroup.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingDepartmentGroup);
					// This adapter is used only for DepartmentGroup.
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterCaseGroup);
					this.sqlDataAdapterCaseGroup.InsertCommand.Transaction =myTran;
					sqlDataAdapterCaseGroup.Update(aDS.DepartmentGroup);
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofDepartmentEmployeeGroups, aDS.DepartmentGroup.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}
				// Department Group Role
				if (aDS.DepartmentGroupRole.Rows.Count > 0)
				{
					// The second use of sqlDataAdapterEmployeeGroupRole, after
					// ApplicationGroupRole. Re-enlisting matters here: with CommitProgress the
					// transaction from the first use has long been committed.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingDepartmentGroupRole);
					// The same adapter is passed to the helper here and in the application group
					// role block.
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterEmployeeGroupRole);
					this.sqlDataAdapterEmployeeGroupRole.InsertCommand.Transaction =myTran;
					sqlDataAdapterEmployeeGroupRole.Update(aDS.DepartmentGroupRole);
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofDepartmentEmployeeGroupRoles, aDS.DepartmentGroupRole.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}
				// Department Group Member
				if (aDS.DepartmentMember.Rows.Count > 0)
				{
					// DepartmentMember rows go through sqlDataAdapterCaseMember.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingDepartmentMember);
					// sqlDataAdapterCaseMember has no other use in this method.
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterCaseMember);
					this.sqlDataAdapterCaseMember.InsertCommand.Transaction =myTran;
					sqlDataAdapterCaseMember.Update(aDS.DepartmentMember);
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofDepartmentMembers, aDS.DepartmentMember.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}
				// Exception Role
				if (aDS.ExceptionEmployeeRole.Rows.Count > 0)
				{
					// Exception employee roles and exception group roles each have their own
					// adapter, unlike the application and department role tables, which share
					// adapters.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingExceptionEmployeeRole);
					// sqlDataAdapterExceptionEmployeeRole is used only here.
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterExceptionEmployeeRole);
					this.sqlDataAdapterExceptionEmployeeRole.InsertCommand.Transaction =myTran;
					sqlDataAdapterExceptionEmployeeRole.Update(aDS.ExceptionEmployeeRole);
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofEmployeeRolesforExceptions, aDS.ExceptionEmployeeRole.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}
				// Exception group roles are loaded right after exception employee roles.
				if (aDS.ExceptionGroupRole.Rows.Count > 0)
				{
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingExceptionGroupRole);
					// sqlDataAdapterExceptionGroupRole is used only here.
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterExceptionGroupRole);
					this.sqlDataAdapterExceptionGroupRole.InsertCommand.Transaction =myTran;
					sqlDataAdapterExceptionGroupRole.Update(aDS.ExceptionGroupRole);
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofGroupEmployeeRolesForExceptions, aDS.ExceptionGroupRole.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}

				// Department Employee Roles
				if (aDS.DepartmentEmployeeRole.Rows.Count > 0)
				{
					// The second use of sqlDataAdapterEmployeeRole, after ApplicationEmployeeRole.
					// Department employee roles are loaded after the exception role tables.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingDepartmentEmployeeRole);
					// The timeout and the transaction are reapplied because this adapter object
					// was already used earlier in the run.
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterEmployeeRole);
					this.sqlDataAdapterEmployeeRole.InsertCommand.Transaction =myTran;
					sqlDataAdapterEmployeeRole.Update(aDS.DepartmentEmployeeRole);
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofDepartmentMemberRoles, aDS.DepartmentEmployeeRole.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}
				// Department Partition
				if (aDS.Partition.Rows.Count > 0)
				{
					// Partitions are loaded before the DepartmentPartition rows that follow.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingPartition);
					// sqlDataAdapterPartition is used only here.
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterPartition);
					this.sqlDataAdapterPartition.InsertCommand.Transaction =myTran;
					sqlDataAdapterPartition.Update(aDS.Partition);
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofDepartmentPartitions, aDS.Partition.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}
				// Department Partition Case
				if (aDS.DepartmentPartition.Rows.Count > 0)
				{
					// DepartmentPartition rows go through sqlDataAdapterPartitionCase.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingDepartmentPartition);
					// This adapter has no other use in this method.
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterPartitionCase);
					this.sqlDataAdapterPartitionCase.InsertCommand.Transaction =myTran;
					sqlDataAdapterPartitionCase.Update(aDS.DepartmentPartition);
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofDepartmentsinPartitions, aDS.DepartmentPartition.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}
				// Department Hotword Category
				if (aDS.DepartmentHotWordCategory.Rows.Count > 0)
				{
					// The second use of sqlDataAdapterHotWordCategory.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingDepartmentHotWordCategory);
					// The same adapter instance as in the HotWordCategory block, now attached to
					// whichever transaction is current.
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterHotWordCategory);
					this.sqlDataAdapterHotWordCategory.InsertCommand.Transaction =myTran;
					sqlDataAdapterHotWordCategory.Update(aDS.DepartmentHotWordCategory);
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofHotwordSetsinDepartment, aDS.DepartmentHotWordCategory.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}
				// Department Hot Words
				if (aDS.DepartmentHotWord.Rows.Count > 0)
				{
					// The second use of sqlDataAdapterHotWord, after the HotWord table.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingDepartmentHotWord);
					// The timeout is refreshed again for the shared hot word adapter.
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterHotWord);
					this.sqlDataAdapterHotWord.InsertCommand.Transaction =myTran;
					sqlDataAdapterHotWord.Update(aDS.DepartmentHotWord);

					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofHotwordsinDepartments, aDS.DepartmentHotWord.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}
				// Department Case Target
				if (aDS.DepartmentTarget.Rows.Count > 0)
				{
					// The second use of sqlDataAdapterTarget, writing DepartmentTarget.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingDepartmentTarget);
					// Re-enlisting is needed because the adapter's insert command still names the
					// transaction from the ApplicationTarget block.
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterTarget);
					this.sqlDataAdapterTarget.InsertCommand.Transaction =myTran;
					sqlDataAdapterTarget.Update(aDS.DepartmentTarget);
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofCaseTargets, aDS.DepartmentTarget.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}
				// Department Case Target Email Address
				if (aDS.DepartmentTargetEmailAddress.Rows.Count > 0)
				{
					// The second use of sqlDataAdapterTargetEmailAddress.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingDepartmentTargetEmailAddress);
					// The same adapter that loaded ApplicationTargetEmailAddress.
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterTargetEmailAddress);
					this.sqlDataAdapterTargetEmailAddress.InsertCommand.Transaction =myTran;
					sqlDataAdapterTargetEmailAddress.Update(aDS.DepartmentTargetEmailAddress);
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofCaseTargetemails, aDS.DepartmentTargetEmailAddress.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}

				// Department Case Target Group
				if (aDS.DepartmentTargetGroup.Rows.Count > 0)
				{
					// The second use of sqlDataAdapterTargetGroup.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingDepartmentTargetGroup);
					// The timeout and the transaction are set again for the shared target group
					// adapter.
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterTargetGroup);
					this.sqlDataAdapterTargetGroup.InsertCommand.Transaction =myTran;
					sqlDataAdapterTargetGroup.Update(aDS.DepartmentTargetGroup);
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofCaseTargetGroups, aDS.DepartmentTargetGroup.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}
				// Department Application Target Member
				if (aDS.DepartmentApplicationTargetMember.Rows.Count > 0)
				{
					// The second of the three uses of sqlDataAdapterTargetGroupMember. Department
					// application target members are loaded before department target members.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingDepartmentApplicationTargetMember);
					// The adapter is the one used for ApplicationTargetMember, handed to the
					// helper again.
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterTargetGroupMember);
					this.sqlDataAdapterTargetGroupMember.InsertCommand.Transaction =myTran;
					sqlDataAdapterTargetGroupMember.Update(aDS.DepartmentApplicationTargetMember);
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofCaseApplicationTargetGroupMembers, aDS.DepartmentApplicationTargetMember.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}
				// Department Case Target Member
				if (aDS.DepartmentTargetMember.Rows.Count > 0)
				{
					// The third and last use of sqlDataAdapterTargetGroupMember.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingDepartmentTargetMember);
					// Because the same adapter runs three times, each block has to attach it to
					// the current transaction on its own.
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterTargetGroupMember);
					this.sqlDataAdapterTargetGroupMember.InsertCommand.Transaction =myTran;
					sqlDataAdapterTargetGroupMember.Update(aDS.DepartmentTargetMember);
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofCaseTargetGroupMembers, aDS.DepartmentTargetMember.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}
				// Capture Exclusions
				if (aDS.CaptureExclusions.Rows.Count > 0)
				{
					// CaptureExclusions and CaptureExclusion are separate tables with separate
					// adapters, loaded in this order.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingCaptureExclusions);
					// sqlDataAdapterCaptureExclusions is used only here.
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterCaptureExclusions);
					this.sqlDataAdapterCaptureExclusions.InsertCommand.Transaction =myTran;
					sqlDataAdapterCaptureExclusions.Update(aDS.CaptureExclusions);
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofCaptureExclusions, aDS.CaptureExclusions.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}
				// Capture Exclusion
				if (aDS.CaptureExclusion.Rows.Count > 0)
				{
					// CaptureExclusion is loaded after CaptureExclusions and has its own adapter.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingCaptureExclusion);
					// sqlDataAdapterCaptureExclusion is used only here.
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterCaptureExclusion);
					this.sqlDataAdapterCaptureExclusion.InsertCommand.Transaction =myTran;
					sqlDataAdapterCaptureExclusion.Update(aDS.CaptureExclusion);
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofCaptureExclusion, aDS.CaptureExclusion.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}
				// Proxies
				if (aDS.Proxy.Rows.Count > 0)
				{
					// Proxy rows are counted with the NumberofDelegates message text.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingProxies);
					// sqlDataAdapterProxy is used only here.
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterProxy);
					this.sqlDataAdapterProxy.InsertCommand.Transaction =myTran;
					sqlDataAdapterProxy.Update(aDS.Proxy);
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofDelegates, aDS.Proxy.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}
				// Attribute Definition
				if (aDS.AttributeDefinition.Rows.Count > 0)
				{
					// AttributeDefinition uses sqlDataAdapterAttributeDefinition, which is a
					// different adapter from the sqlDataAdapterSystemAttributeDefinition used for
					// the numbered definition tables.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingAttributeDefinition);
					// This adapter has no other use in this method.
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterAttributeDefinition);
					this.sqlDataAdapterAttributeDefinition.InsertCommand.Transaction =myTran;
					sqlDataAdapterAttributeDefinition.Update(aDS.AttributeDefinition);
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofAttributeDefinition, aDS.AttributeDefinition.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}
				// Attribute Value
				if (aDS.AttributeValue.Rows.Count > 0)
				{
					// The fourth use of sqlDataAdapterAttributeValue, after the three numbered
					// value tables.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingAttributeValue);
					// The shared value adapter is attached to the current transaction once more
					// before Update.
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterAttributeValue);
					this.sqlDataAdapterAttributeValue.InsertCommand.Transaction =myTran;
					sqlDataAdapterAttributeValue.Update(aDS.AttributeValue);
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofAttributeValue, aDS.AttributeValue.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}
				// Attribute Assigned To
				if (aDS.AttributeAssignedTo.Rows.Count > 0)
				{
					// AttributeAssignedTo rows go through sqlDataAdapterCaseAttribute. They are
					// loaded after the attribute definitions and values above.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingAttributeAssignedTo);
					// sqlDataAdapterCaseAttribute is used only here.
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterCaseAttribute);
					this.sqlDataAdapterCaseAttribute.InsertCommand.Transaction =myTran;
					sqlDataAdapterCaseAttribute.Update(aDS.AttributeAssignedTo);
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofAttributeAssignedTo, aDS.AttributeAssignedTo.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}
				// Canned Comments
				if (aDS.StandardReviewComment.Rows.Count > 0)
				{
					// StandardReviewComment rows go through sqlDataAdapterCannedComments. This is
					// the last table in the sequence.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingStandardReviewComment);
					// sqlDataAdapterCannedComments is used only here.
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterCannedComments);
					this.sqlDataAdapterCannedComments.InsertCommand.Transaction =myTran;
					sqlDataAdapterCannedComments.Update(aDS.StandardReviewComment);
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount
						, 1
						, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofStandardReviewComments, aDS.StandardReviewComment.Rows.Count) + " " + nextOperation);
					if (CommitProgress)
					{
						myTran.Commit();
						myTran = this.sqlConnection1.BeginTransaction("Dataload");
						hadCommit = true;
					}
				}
				// An all-or-nothing load commits its single transaction only here, after every
				// table has succeeded. With CommitProgress the transaction begun after the last
				// committed block holds no work and is not committed; it ends when the connection
				// is closed in the finally block.
				if (!CommitProgress)
				{
					myTran.Commit();
					// The ThedataloadImported entry is written only when CommitProgress is off. A
					// progressive load relies on the count entries, which carry SaveMessage.
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_ThedataloadImported);
				}
				// Written in both modes once the last table is done. If every table was empty, the
				// log holds only the opening entries, this entry and, when CommitProgress is off,
				// ThedataloadImported.
				AddLogEntry(myLogDS
					, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
					, 2
					, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_Importcompleted);
			}
			catch(Exception ex)
			{
				// Rolls back the transaction myTran currently points at. Without CommitProgress
				// that undoes every table written in this call. With CommitProgress it undoes only
				// the table that failed, because the tables before it were already committed.
				myTran.Rollback();
				// The error entry uses the EVENT0044IMPORTERROR message text, with the exception
				// message passed through LocalisationHelper.FetchError as its argument.
				AddLogEntry(myLogDS
					, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeError
					, 4
					, string.Format(ALRIDEX.Accelerator.Messages.Resources.EventMessageText(ALRIDEX.Accelerator.Messages.Resources.EventMessageID.EVENT0044IMPORTERROR), ALRIDEX.Accelerator.Common.LocalisationHelper.FetchError(ex.Message)));
				// Example: with CommitProgress, if Case fails after ApplicationVaultStore and
				// ApplicationVault were committed, hadCommit is true and SomeImported is logged.
				// If the first non-empty table fails, or CommitProgress is off, NoneImported is
				// logged.
				if (CommitProgress && hadCommit == true)
				{
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_SomeImported);
				}
				else
				{
					AddLogEntry(myLogDS
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
						, 2
						, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_NoneImported);
				}
				// Every table of aDS is handed to OutputRowErros, including empty ones and ones
				// never reached. The order here differs from the load order, so per-table entries
				// in the log follow this list, not the order in which tables were processed.
				OutputRowErros(myLogDS, aDS.ApplicationVaultStore);
				OutputRowErros(myLogDS, aDS.ApplicationVault);
				OutputRowErros(myLogDS, aDS.CaptureExclusions);
				OutputRowErros(myLogDS, aDS.CaptureExclusion);
				OutputRowErros(myLogDS, aDS.Employee);
				OutputRowErros(myLogDS, aDS.EmailAddress);
				OutputRowErros(myLogDS, aDS.ApplicationEmployeeRole);
				OutputRowErros(myLogDS, aDS.EmployeeGroup);
				OutputRowErros(myLogDS, aDS.GroupMember);
				OutputRowErros(myLogDS, aDS.ApplicationGroupRole);
				OutputRowErros(myLogDS, aDS.ApplicationTarget);
				OutputRowErros(myLogDS, aDS.ApplicationTargetEmailAddress);
				OutputRowErros(myLogDS, aDS.ApplicationTargetGroup);
				OutputRowErros(myLogDS, aDS.HotWordCategory);
				OutputRowErros(myLogDS, aDS.ApplicationTargetMember);
				OutputRowErros(myLogDS, aDS.HotWord);
				OutputRowErros(myLogDS, aDS.Attribute_1_Definition);
				OutputRowErros(myLogDS, aDS.Attribute_1_Value);
				OutputRowErros(myLogDS, aDS.Attribute_2_Definition);
				OutputRowErros(myLogDS, aDS.Attribute_2_Value);
				OutputRowErros(myLogDS, aDS.Attribute_3_Definition);
				OutputRowErros(myLogDS, aDS.Attribute_3_Value);
				OutputRowErros(myLogDS, aDS.Department);
				OutputRowErros(myLogDS, aDS.DepartmentGroup);
				OutputRowErros(myLogDS, aDS.DepartmentGroupRole);
				OutputRowErros(myLogDS, aDS.DepartmentMember);
				OutputRowErros(myLogDS, aDS.DepartmentEmployeeRole);
				OutputRowErros(myLogDS, aDS.ExceptionGroupRole);
				OutputRowErros(myLogDS, aDS.DepartmentTarget);
				OutputRowErros(myLogDS, aDS.DepartmentTargetEmailAddress);
				OutputRowErros(myLogDS, aDS.DepartmentTargetGroup);
				OutputRowErros(myLogDS, aDS.DepartmentTargetMember);
				OutputRowErros(myLogDS, aDS.DepartmentApplicationTargetMember);
				OutputRowErros(myLogDS, aDS.VaultStore);
				OutputRowErros(myLogDS, aDS.Vault);
				OutputRowErros(myLogDS, aDS.DepartmentHotWordCategory);
				OutputRowErros(myLogDS, aDS.DepartmentHotWord);
				OutputRowErros(myLogDS, aDS.Partition);
				OutputRowErros(myLogDS, aDS.DepartmentPartition);
				OutputRowErros(myLogDS, aDS.Proxy);
				OutputRowErros(myLogDS, aDS.AttributeDefinition);
				OutputRowErros(myLogDS, aDS.AttributeValue);
				OutputRowErros(myLogDS, aDS.AttributeAssignedTo);
				OutputRowErros(myLogDS, aDS.StandardReviewComment);
				// The closing HRclassbar entry ends the error section of the log.
				AddLogEntry(myLogDS
					, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo
					, 2
					, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_HRclassbar);
				// Besides the returned log, the failure is reported once through
				// AcceleratorEvent.LogError, with the same event id and localised message as the
				// error entry. The exception is not rethrown, so the caller learns of the failure
				// only from the log and the event.
				Common.AcceleratorEvent.LogError(ALRIDEX.Accelerator.Messages.Resources.EventMessageID.EVENT0044IMPORTERROR, Common.LocalisationHelper.FetchError(ex.Message));
			}
			finally
			{
				// Runs on success and on a handled failure. Closing the connection also ends any
				// transaction still open on it, such as the empty one left after the last
				// progressive commit.
				if (this.sqlConnection1 != null)
					this.sqlConnection1.Close();
				// Writing the log to the database happens after the connection is closed. Any
				// exception from UpdateLog is discarded, so a failure to store the log never
				// replaces the import result returned to the caller.
				try
				{
					if (LogToDB)
						UpdateLog(myLogDS);
				}
				catch
				{
				}
			}
			// The same log object is returned whether the import succeeded or failed. The caller
			// tells the two apart from its entries, because a handled failure does not reach the
			// caller as an exception.
			return myLogDS;
		}
	}
    
    
}
