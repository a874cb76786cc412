/*
 * Imports a dataset of custom attribute definitions, attribute mappings, custodians, custodian
 * groups and their histories into the database, one table after another, through data adapters
 * that all share one connection and one transaction. LoadCM opens the connection and starts a
 * named transaction. It pushes each non-empty table through its adapter's Update in a fixed order.
 * It then commits either after every table (CommitProgress) or once at the end. Progress and
 * counts are collected in a DataloadLogDS that is returned to the caller and, when LogToDB is set,
 * saved through UpdateLog. On any exception the open transaction is rolled back, row errors are
 * copied into the log and an application event is raised instead of rethrowing.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Data.SqlClient;
using System.ComponentModel;


namespace ALRIDEX.Accelerator.Application
{
	/// <summary>
	/// Loads data into the database.
	/// </summary>
	public partial class DataLoad : System.ComponentModel.Component
	{
        #region LoadCM Method
		/// <summary>
		/// Loads the new CM dataset into the database using the ado classes directly rather than via a web service.
		/// </summary>
		/// <param name="aDS">The dataset to load from.</param>
		/// <param name="ClearLog">Whether to clear the log recorded so far.</param>
		/// <param name="LogToDB">Whether to record the logged data in the log db table.</param>
		/// <param name="CommitProgress">Whether to update the database during the imoprt.</param>
		/// <param name="CustID">The custodian ID of the person performing the import.</param>
		public DataloadLogDS LoadCM( DataloadCMDS aDS, bool ClearLog, bool LogToDB, bool CommitProgress, string CustID)
		{
			// Clearing happens before any entry of this call is written, so only the log recorded
			// by earlier calls is dropped.
			if (ClearLog)
			{
				this.ClearLog();
			}
			PublicMethodInit();
			
			// The log built here belongs to this call alone: it is the return value and the data
			// handed to UpdateLog.
			DataloadLogDS myDataloadLogDS = new DataloadLogDS();
			SqlTransaction sqlTran = null;

			// The connection is opened and the transaction begun before the try block, so a
			// failure at either point propagates to the caller rather than ending up as a log
			// entry.
			sqlConnection1.Open();
			// The command timeout is the log adapter's connection timeout plus 3600 seconds when
			// that timeout is positive; for example 15 becomes 3615. A timeout of 0 stays 0, which
			// SqlCommand treats as no limit.
			int timeOut = sqlDataAdapterLog.SelectCommand.Connection.ConnectionTimeout;
			if (timeOut > 0)
				timeOut = timeOut + 3600;
			// Only sqlCommand1 receives this value; each adapter below gets its own timeout from
			// DataAdapterHelper.SetTimeOut just before its Update.
			sqlCommand1.CommandTimeout = timeOut;

			// Every transaction started in this method uses the same name, including the
			// replacements begun after each progress commit.
			sqlTran = sqlConnection1.BeginTransaction("Dataload");

			// Set once any table block has committed; the catch block reads it to choose between
			// the partial-import and nothing-imported messages.
			bool tranCommitted = false;
			try
			{
				// Appended to every count entry; it stays empty when CommitProgress is false, so
				// those counts carry no save wording.
				string actionString = "";
				if (CommitProgress)
					actionString = ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.SaveMessage;

				AddLogEntry(myDataloadLogDS, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo, 2, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_HRclassbar);
				AddLogEntry(myDataloadLogDS, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo, 2, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_StartingImport);

				// Each table block below follows one pattern: skip an empty table, set the adapter
				// timeout, set the insert command and its parameters, enlist the command in the
				// current transaction, run Update, log the count and, with CommitProgress, commit
				// and begin a fresh transaction. The logged count is the table's Rows.Count, not
				// the number of rows Update reports.
				if (aDS.CustomAttributeDefinition.Rows.Count > 0)
				{
					AddLogEntry(myDataloadLogDS, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo, 2, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingCustAttributeDefinitions);
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref sqlDataAdapterSystemAttributeDefinition);
					// The adapter's insert command is swapped for the CM-specific one. The swap
					// stays on the component field after this call returns.
					sqlDataAdapterSystemAttributeDefinition.InsertCommand	= this.sqlCommandAddAttributeDefinitionCM;
					// @CustID is set once for the whole table, so every inserted row is tagged
					// with the same importing custodian.
					sqlDataAdapterSystemAttributeDefinition.InsertCommand.Parameters["@CustID"].Value				= CustID;
					// The transaction is assigned after the swap so that it lands on the command
					// Update will actually run.
					sqlDataAdapterSystemAttributeDefinition.InsertCommand.Transaction = sqlTran;
					sqlDataAdapterSystemAttributeDefinition.Update(aDS.CustomAttributeDefinition);
					AddLogEntry(myDataloadLogDS, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount, 1, String.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofCustAttributeDefinitions, aDS.CustomAttributeDefinition.Rows.Count) + " " + actionString);
					if (CommitProgress)
					{
						// Committing here makes this table's rows permanent even if a later table
						// fails. The new transaction begun right after keeps the following blocks
						// inside a transaction.
						sqlTran.Commit();
						sqlTran = sqlConnection1.BeginTransaction("Dataload");
						tranCommitted = true;
					}
				}

				if (aDS.ADMapping.Rows.Count > 0)
				{
					// ADMapping and LotusMapping share sqlDataAdapterAttributeMapping and its own
					// insert command; only @PlugInID tells the two loads apart.
					AddLogEntry(myDataloadLogDS, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo, 2, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingADMappings);
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref sqlDataAdapterAttributeMapping);
                    // The transaction is reassigned in every block because sqlTran may be a new
                    // object after a progress commit.
                    sqlDataAdapterAttributeMapping.InsertCommand.Transaction = sqlTran;
					// One value is applied to every ADMapping row in this Update.
					sqlDataAdapterAttributeMapping.InsertCommand.Parameters["@PlugInID"].Value						= 1;
					sqlDataAdapterAttributeMapping.Update(aDS.ADMapping);
					AddLogEntry(myDataloadLogDS, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount, 1, String.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofADAttributeMappings,aDS.ADMapping.Rows.Count) + " " + actionString);
					if (CommitProgress)
					{
						sqlTran.Commit();
						sqlTran = sqlConnection1.BeginTransaction("Dataload");
						tranCommitted = true;
					}
				}

				if (aDS.LotusMapping.Rows.Count > 0)
				{
					AddLogEntry(myDataloadLogDS, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo, 2, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingLotusMappings);
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref sqlDataAdapterAttributeMapping);
                    sqlDataAdapterAttributeMapping.InsertCommand.Transaction = sqlTran;
					// The parameter keeps the 1 set by the ADMapping block, so it must be set to 2
					// again before the Lotus rows are inserted.
					sqlDataAdapterAttributeMapping.InsertCommand.Parameters["@PlugInID"].Value						= 2;
					sqlDataAdapterAttributeMapping.Update(aDS.LotusMapping);
					AddLogEntry(myDataloadLogDS, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount, 1, String.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofLotusAttributeMappings,aDS.LotusMapping.Rows.Count) + " " + actionString);
					if (CommitProgress)
					{
						sqlTran.Commit();
						sqlTran = sqlConnection1.BeginTransaction("Dataload");
						tranCommitted = true;
					}
				}
				// Attribute values are loaded after the definitions and mappings, following the
				// fixed order of these blocks.
				if (aDS.CustomAttributeValue.Rows.Count > 0)
				{
					AddLogEntry(myDataloadLogDS, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo, 2, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingAttributeValues);
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref sqlDataAdapterAttributeValue);
					sqlDataAdapterAttributeValue.InsertCommand	= this.sqlCommandAddAttributeValueCM;
					sqlDataAdapterAttributeValue.InsertCommand.Parameters["@CustID"].Value					= CustID;
					sqlDataAdapterAttributeValue.InsertCommand.Transaction = sqlTran;
					sqlDataAdapterAttributeValue.Update(aDS.CustomAttributeValue);
					AddLogEntry(myDataloadLogDS, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount, 1, String.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofAttributeValues,aDS.CustomAttributeValue.Rows.Count) + " " + actionString);
					if (CommitProgress)
					{
						sqlTran.Commit();
						sqlTran = sqlConnection1.BeginTransaction("Dataload");
						tranCommitted = true;
					}
				}
				// Custodian rows go through sqlDataAdapterEmployee with the add-custodian command
				// and the importer's @CustID.
				if (aDS.Custodian.Rows.Count > 0)
				{
					AddLogEntry(myDataloadLogDS, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo, 2, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingCustodians);
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref sqlDataAdapterEmployee);
					sqlDataAdapterEmployee.InsertCommand	= this.sqlCommandAddCustodian;
					sqlDataAdapterEmployee.InsertCommand.Parameters["@CustID"].Value					= CustID;
					sqlDataAdapterEmployee.InsertCommand.Transaction = sqlTran;
					sqlDataAdapterEmployee.Update(aDS.Custodian);
					AddLogEntry(myDataloadLogDS, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount, 1, String.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofCustodians, aDS.Custodian.Rows.Count) + " " + actionString);
					if (CommitProgress)
					{
						sqlTran.Commit();
						sqlTran = sqlConnection1.BeginTransaction("Dataload");
						tranCommitted = true;
					}
				}
				if (aDS.CustodianAddress.Rows.Count > 0)
				{
					AddLogEntry(myDataloadLogDS, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo, 2, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingCustodianAddresses);
					// Custodian addresses use the add-email-address command, which is given no
					// @CustID here.
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref sqlDataAdapterEmployeeOrCustodianEmailAddress);
					sqlDataAdapterEmployeeOrCustodianEmailAddress.InsertCommand	= this.sqlCommandAddCustodianEmailAddress;
					sqlDataAdapterEmployeeOrCustodianEmailAddress.InsertCommand.Transaction = sqlTran;
					sqlDataAdapterEmployeeOrCustodianEmailAddress.Update(aDS.CustodianAddress);
					AddLogEntry(myDataloadLogDS, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount, 1, String.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofCustodianAddresses, aDS.CustodianAddress.Rows.Count) + " " + actionString);
					if (CommitProgress)
					{
						sqlTran.Commit();
						sqlTran = sqlConnection1.BeginTransaction("Dataload");
						tranCommitted = true;
					}
				}

				// The history adapters below keep whatever insert command they already hold; only
				// the timeout and the transaction are set before Update.
				if (aDS.CustodianAddressHistory.Rows.Count > 0)
				{
					AddLogEntry(myDataloadLogDS, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo, 2, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingCustodianAddressHistory);
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref sqlDataAdapterEmailHistory);
					sqlDataAdapterEmailHistory.InsertCommand.Transaction = sqlTran;
					sqlDataAdapterEmailHistory.Update(aDS.CustodianAddressHistory);
					AddLogEntry(myDataloadLogDS, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount, 1, String.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofCustodianAddressHistory, aDS.CustodianAddressHistory.Rows.Count) + " " + actionString);
					if (CommitProgress)
					{
						sqlTran.Commit();
						sqlTran = sqlConnection1.BeginTransaction("Dataload");
						tranCommitted = true;
					}
				}
				// Custodian attribute values are inserted through
				// sqlDataAdapterCustodianAttributes' existing insert command.
				if (aDS.CustodianAttributeValue.Rows.Count > 0)
				{
					AddLogEntry(myDataloadLogDS, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo, 2, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingCustodianAttributeValues);
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref sqlDataAdapterCustodianAttributes);
					sqlDataAdapterCustodianAttributes.InsertCommand.Transaction = sqlTran;
					sqlDataAdapterCustodianAttributes.Update(aDS.CustodianAttributeValue);
					AddLogEntry(myDataloadLogDS, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount, 1, String.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofCustodianAttributeValues, aDS.CustodianAttributeValue.Rows.Count) + " " + actionString);
					if (CommitProgress)
					{
						sqlTran.Commit();
						sqlTran = sqlConnection1.BeginTransaction("Dataload");
						tranCommitted = true;
					}
				}

				if (aDS.CustodianAttributeHistory.Rows.Count > 0)
				{
					AddLogEntry(myDataloadLogDS, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo, 2, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingCustodianAttributeHistory);
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref sqlDataAdapterAttributeHistory);
					sqlDataAdapterAttributeHistory.InsertCommand.Transaction = sqlTran;
					sqlDataAdapterAttributeHistory.Update(aDS.CustodianAttributeHistory);
					AddLogEntry(myDataloadLogDS, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount, 1, String.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofCustodianAttributeHistory, aDS.CustodianAttributeHistory.Rows.Count) + " " + actionString);
					if (CommitProgress)
					{
						sqlTran.Commit();
						sqlTran = sqlConnection1.BeginTransaction("Dataload");
						tranCommitted = true;
					}
				}

				// Groups are inserted with the add-group command and the importer's @CustID,
				// before the group members, group addresses and membership history that follow.
				if (aDS.CustodianGroup.Rows.Count > 0)
				{
					AddLogEntry(myDataloadLogDS, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo, 2, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingCustodianGroups);
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref sqlDataAdapterEmployeeGroup);
					sqlDataAdapterEmployeeGroup.InsertCommand	= this.sqlCommandAddCustodianGroup;
					sqlDataAdapterEmployeeGroup.InsertCommand.Parameters["@CustID"].Value					= CustID;
					sqlDataAdapterEmployeeGroup.InsertCommand.Transaction = sqlTran;
					sqlDataAdapterEmployeeGroup.Update(aDS.CustodianGroup);
					AddLogEntry(myDataloadLogDS, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount, 1, String.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofCustodianGroups, aDS.CustodianGroup.Rows.Count) + " " + actionString);
					if (CommitProgress)
					{
						sqlTran.Commit();
						sqlTran = sqlConnection1.BeginTransaction("Dataload");
						tranCommitted = true;
					}
				}
				// Group members use the add-group-member command, which is given no @CustID here.
				if (aDS.CustodianGroupMember.Rows.Count > 0)
				{
					AddLogEntry(myDataloadLogDS, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo, 2, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingCustodianGroupMembers);
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref sqlDataAdapterEmployeeGroupMember);
					sqlDataAdapterEmployeeGroupMember.InsertCommand	= this.sqlCommandAddCustodianGroupMember;
					sqlDataAdapterEmployeeGroupMember.InsertCommand.Transaction = sqlTran;
					sqlDataAdapterEmployeeGroupMember.Update(aDS.CustodianGroupMember);
					AddLogEntry(myDataloadLogDS, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount, 1, String.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofCustodianGroupMembers, aDS.CustodianGroupMember.Rows.Count) + " " + actionString);
					if (CommitProgress)
					{
						sqlTran.Commit();
						sqlTran = sqlConnection1.BeginTransaction("Dataload");
						tranCommitted = true;
					}
				}
				// Group addresses keep the adapter's existing insert command, as the history
				// tables do.
				if (aDS.CustodianGroupAddress.Rows.Count > 0)
				{
					AddLogEntry(myDataloadLogDS, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo, 2, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingCustodianGroupAddresses);
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref sqlDataAdapterCustodianGroupEmailAddress);
					sqlDataAdapterCustodianGroupEmailAddress.InsertCommand.Transaction = sqlTran;
					sqlDataAdapterCustodianGroupEmailAddress.Update(aDS.CustodianGroupAddress);
					AddLogEntry(myDataloadLogDS, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount, 1, String.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofCustodianGroupAddresses, aDS.CustodianGroupAddress.Rows.Count) + " " + actionString);
					if (CommitProgress)
					{
						sqlTran.Commit();
						sqlTran = sqlConnection1.BeginTransaction("Dataload");
						tranCommitted = true;
					}
				}

				if (aDS.CustodianGroupAddressHistory.Rows.Count > 0)
				{
					AddLogEntry(myDataloadLogDS, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo, 2, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingCustodianGroupAddressHistory);
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref sqlDataAdapterGroupEmailHistory);
					sqlDataAdapterGroupEmailHistory.InsertCommand.Transaction = sqlTran;
					sqlDataAdapterGroupEmailHistory.Update(aDS.CustodianGroupAddressHistory);
					AddLogEntry(myDataloadLogDS, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount, 1, String.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofCustodianGroupAddressHistory, aDS.CustodianGroupAddressHistory.Rows.Count) + " " + actionString);
					if (CommitProgress)
					{
						sqlTran.Commit();
						sqlTran = sqlConnection1.BeginTransaction("Dataload");
						tranCommitted = true;
					}
				}

				// Membership history is the last table loaded before the final commit decision.
				if (aDS.GroupMembershipHistory.Rows.Count > 0)
				{
					AddLogEntry(myDataloadLogDS, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo, 2, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_LoadingCustodianGroupMembershipHistory);
					ALRIDEX.Accelerator.Common.DataAdapterHelper.SetTimeOut(ref sqlDataAdapterGroupMemberHistory);
					sqlDataAdapterGroupMemberHistory.InsertCommand.Transaction = sqlTran;
					sqlDataAdapterGroupMemberHistory.Update(aDS.GroupMembershipHistory);
					AddLogEntry(myDataloadLogDS, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeCount, 1, String.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Count_NumberofCustodianGroupMembershipHistory,aDS.GroupMembershipHistory.Rows.Count) + " " + actionString);
					if (CommitProgress)
					{
						sqlTran.Commit();
						sqlTran = sqlConnection1.BeginTransaction("Dataload");
						tranCommitted = true;
					}
				}

				// Without CommitProgress this single commit covers every table loaded above, so
				// the import is all or nothing. With CommitProgress each table was already
				// committed, and the transaction begun after the last block holds no work.
				if (!CommitProgress)
				{
					sqlTran.Commit();
					AddLogEntry(myDataloadLogDS, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo, 2, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_ThedataloadImported);
				}
				// The completion entry is written in both commit modes, but only when no exception
				// occurred.
				AddLogEntry(myDataloadLogDS, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo, 2, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_Importcompleted);
			}
			catch(Exception xcp)
			{
				// Rollback undoes only the current transaction. With CommitProgress, tables
				// committed by earlier blocks stay in the database.
				sqlTran.Rollback();
				AddLogEntry(myDataloadLogDS, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeError, 4, String.Format(ALRIDEX.Accelerator.Messages.Resources.EventMessageText(ALRIDEX.Accelerator.Messages.Resources.EventMessageID.ERROR_InvalidXMLDataFormat), ALRIDEX.Accelerator.Common.LocalisationHelper.FetchError(xcp.Message)));
				// Example: with CommitProgress, custodians commit and then the address Update
				// throws, so tranCommitted is true and the partial-import message is logged.
				// Without CommitProgress, nothing was committed and the nothing-imported message
				// is logged.
				if (CommitProgress && tranCommitted != false)
				{
					AddLogEntry(myDataloadLogDS, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo, 2, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_SomeImported);
				}
				else
				{
					AddLogEntry(myDataloadLogDS, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo, 2, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_NoneImported);
				}

				// When an adapter Update fails, the failing row's error is recorded on the row.
				// These calls copy the per-table row errors into the log so the caller can see
				// which records failed.
				OutputRowErros(myDataloadLogDS, aDS.CustomAttributeDefinition);
				OutputRowErros(myDataloadLogDS, aDS.ADMapping);
				OutputRowErros(myDataloadLogDS, aDS.LotusMapping);
				OutputRowErros(myDataloadLogDS, aDS.CustomAttributeValue);
				OutputRowErros(myDataloadLogDS, aDS.Custodian);
				OutputRowErros(myDataloadLogDS, aDS.CustodianAddress);
				OutputRowErros(myDataloadLogDS, aDS.CustodianAddressHistory);
				OutputRowErros(myDataloadLogDS, aDS.CustodianAttributeValue);
				OutputRowErros(myDataloadLogDS, aDS.CustodianAttributeHistory);
				OutputRowErros(myDataloadLogDS, aDS.CustodianGroup);
				OutputRowErros(myDataloadLogDS, aDS.CustodianGroupMember);
				OutputRowErros(myDataloadLogDS, aDS.GroupMembershipHistory);
				// The closing bar mirrors the one written at the start of the import, framing the
				// error entries.
				AddLogEntry(myDataloadLogDS, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.TypeInfo, 2, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.LogDS_Info_HRclassbar);
				// The error also goes to the application event log. The exception is swallowed, so
				// the caller learns of the failure only through the returned log.
				ALRIDEX.Accelerator.Common.AcceleratorEvent.LogError(ALRIDEX.Accelerator.Messages.Resources.EventMessageID.ERROR_InvalidXMLDataFormat, new object[]{ALRIDEX.Accelerator.Common.LocalisationHelper.FetchError(xcp.Message)});
			}
			finally
			{
				// The connection is closed on both success and failure; any transaction still open
				// is ended with it.
				if (sqlConnection1 != null)
					sqlConnection1.Close();
				
				// Errors while saving the log to the database are ignored, so the in-memory log is
				// still returned to the caller.
				try
				{
					if(LogToDB)
					{
						UpdateLog(myDataloadLogDS);
					}
				}
				catch
				{
				}
			}

			// The returned log holds the info, count and error entries of this call, whether the
			// import succeeded or not.
			return myDataloadLogDS;
		}
		#endregion
	}
}
