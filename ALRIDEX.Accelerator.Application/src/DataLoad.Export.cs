/*
 * Exports one customer's directory data by filling a typed DataloadCMDS dataset, table by table,
 * from a fixed sequence of SQL data adapters held as fields on the partial DataLoad class. WriteCM
 * sets each adapter's timeout and select parameters, fills the matching table, and writes an info
 * entry before each fill and a count entry after it into a DataloadLogDS returned through an out
 * parameter. The adapters and sqlConnection1 are shared class state, so parameter values set here
 * stay on them after the call. A failure is caught, logged with row errors and not rethrown. The
 * partly filled dataset is still returned, the log is optionally saved to SQL, and the connection
 * is closed.
 */
namespace ALRIDEX.Accelerator.Application
{
  using System;

  using ALRIDEX.Accelerator.Common;

  public partial class DataLoad
  {
    /// <summary>
    /// Method to write the client specific data for BAF.
    /// </summary>
    /// <param name="CustID">The ID from DirectoryCommon</param>
    /// <param name="ClearLog">Whether to clear the current load log status</param>
    public DataloadCMDS WriteCM(string CustID, bool ClearLog, bool LogToDB, bool ShowIncluded, bool ShowExcluded, out DataloadLogDS aLogDS)
    {
      // Runs before the log dataset and the result exist, so if it throws, the exception leaves
      // the method without a log being handed back.
      PublicMethodInit();

      // Created before the try block so the out parameter is assigned on every path that returns
      // and the catch block always has a log to write into.
      aLogDS = new DataloadLogDS();
      // Also created outside the try so the catch block can inspect its tables for row errors and
      // the method can return whatever rows were filled before a failure.
      DataloadCMDS workingData = new DataloadCMDS();

      try
      {
        // Always clear the web log by default.
        // Unless we've been told otherwise.
        // The SQL log still retains info.
        if (ClearLog)
        {
          // Called only when the caller passes true; the returned aLogDS is a new dataset either
          // way, so this does not change what it contains.
          this.ClearLog();
        }

        // The bar entry marks the start of this run; the numeric argument is 2 for info entries, 1
        // for count entries and 4 for the error entry in this method.
        AddLogEntry(aLogDS, Messages.AcceleratorApplicationResource.TypeInfo, 2, Messages.AcceleratorApplicationResource.LogDS_Info_HRclassbar);
        AddLogEntry(aLogDS, Messages.AcceleratorApplicationResource.TypeInfo, 2, Messages.AcceleratorApplicationResource.LogDS_Info_StartingExport);
        AddLogEntry(aLogDS, Messages.AcceleratorApplicationResource.TypeInfo, 2, string.Format(Messages.AcceleratorApplicationResource.LogDS_Info_ExportingCustID, CustID));

        // Export all custom attribute definitions.
        AddLogEntry(aLogDS, Messages.AcceleratorApplicationResource.TypeInfo, 2, Messages.AcceleratorApplicationResource.LogDS_Info_ExportingAttribute_Definitions);
        // SetTimeOut takes the adapter field by reference and is called before every Fill,
        // including the second fill on the same mapping adapter.
        DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterSystemAttributeDefinition);
        // CustID is not checked here before being passed to the query.
        this.sqlDataAdapterSystemAttributeDefinition.SelectCommand.Parameters["@CustID"].Value = CustID;
        this.sqlDataAdapterSystemAttributeDefinition.Fill(workingData.CustomAttributeDefinition);

        // Logged after the fill, so the figure is the number of rows the table now holds, for
        // example 12 definitions gives a count entry built from 12.
        AddLogEntry(aLogDS, Messages.AcceleratorApplicationResource.TypeCount, 1, string.Format(Messages.AcceleratorApplicationResource.LogDS_Count_AttributeDefinitions, workingData.CustomAttributeDefinition.Count));

        // Export all attribute mappings between LDAP attributes and custom attributes.
        AddLogEntry(aLogDS, Messages.AcceleratorApplicationResource.TypeInfo, 2, Messages.AcceleratorApplicationResource.LogDS_Info_ExportingADAttributeMappings);
        DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterAttributeMapping);
        // The AD and Domino mappings come from one shared adapter, told apart only by @PlugInID,
        // so this value must be set before each of the two fills; a fill moved away from its
        // parameter line would load the other plug-in's mappings.
        this.sqlDataAdapterAttributeMapping.SelectCommand.Parameters["@PlugInID"].Value = (int)Interfaces.PlugInIDEnum.ActiveDirectory;
        this.sqlDataAdapterAttributeMapping.Fill(workingData.ADMapping);

        AddLogEntry(aLogDS, Messages.AcceleratorApplicationResource.TypeCount, 1, string.Format(Messages.AcceleratorApplicationResource.LogDS_Count_ADMappings, workingData.ADMapping.Count));

        // Export all attribute mappings between Lotus attributes and custom attributes.
        AddLogEntry(aLogDS, Messages.AcceleratorApplicationResource.TypeInfo, 2, Messages.AcceleratorApplicationResource.LogDS_Info_ExportingLotusAttributeMappings);
        DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterAttributeMapping);
        this.sqlDataAdapterAttributeMapping.SelectCommand.Parameters["@PlugInID"].Value = (int)Interfaces.PlugInIDEnum.Domino;
        // Fills a different table than the AD fill, so the two result sets stay separate even
        // though the adapter is the same.
        this.sqlDataAdapterAttributeMapping.Fill(workingData.LotusMapping);

        AddLogEntry(aLogDS, Messages.AcceleratorApplicationResource.TypeCount, 1, string.Format(Messages.AcceleratorApplicationResource.LogDS_Count_DominoMappings, workingData.LotusMapping.Count));

        // Export all custom attribute values.
        AddLogEntry(aLogDS, Messages.AcceleratorApplicationResource.TypeInfo, 2, Messages.AcceleratorApplicationResource.LogDS_Info_ExportingAttributeValues);
        DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterAttributeValue);
        // Set to database NULL rather than one definition ID; because the adapter is a field, an
        // ID left by an earlier call would otherwise still be on the command.
        this.sqlDataAdapterAttributeValue.SelectCommand.Parameters["@CustAttributeDefinitionID"].Value = DBNull.Value;
        this.sqlDataAdapterAttributeValue.SelectCommand.Parameters["@CustID"].Value = CustID;
        this.sqlDataAdapterAttributeValue.Fill(workingData.CustomAttributeValue);

        AddLogEntry(aLogDS, Messages.AcceleratorApplicationResource.TypeCount, 1, string.Format(Messages.AcceleratorApplicationResource.LogDS_Count_AttributeValues, workingData.CustomAttributeValue.Count));

        // Export all custodians.
        AddLogEntry(aLogDS, Messages.AcceleratorApplicationResource.TypeInfo, 2, Messages.AcceleratorApplicationResource.LogDS_Info_ExportingCustodians);
        DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterEmployee);
        this.sqlDataAdapterEmployee.SelectCommand.Parameters["@CustID"].Value = CustID;
        this.sqlDataAdapterEmployee.Fill(workingData.Custodian);

        AddLogEntry(aLogDS, Messages.AcceleratorApplicationResource.TypeCount, 1, string.Format(Messages.AcceleratorApplicationResource.LogDS_Count_Custodians, workingData.Custodian.Count));

        // Export all custodian addresses.
        AddLogEntry(aLogDS, Messages.AcceleratorApplicationResource.TypeInfo, 2, Messages.AcceleratorApplicationResource.LogDS_Info_ExportingCustodianAddresses);
        DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterEmployeeOrCustodianEmailAddress);
        // @EmployeeID is set to database NULL instead of one employee, alongside the CustID value.
        this.sqlDataAdapterEmployeeOrCustodianEmailAddress.SelectCommand.Parameters["@EmployeeID"].Value = DBNull.Value;
        this.sqlDataAdapterEmployeeOrCustodianEmailAddress.SelectCommand.Parameters["@CustID"].Value = CustID;
        this.sqlDataAdapterEmployeeOrCustodianEmailAddress.Fill(workingData.CustodianAddress);

        AddLogEntry(aLogDS, Messages.AcceleratorApplicationResource.TypeCount, 1, string.Format(Messages.AcceleratorApplicationResource.LogDS_Count_CustodianAddresses, workingData.CustodianAddress.Count));

        // Export all custodian address history.
        AddLogEntry(aLogDS, Messages.AcceleratorApplicationResource.TypeInfo, 2, Messages.AcceleratorApplicationResource.LogDS_Info_ExportingCustodianAddressHistory);
        DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterEmailHistory);
        // No parameters are set before this fill, so the select runs with whatever parameter
        // values, if any, the command already carries; the same holds for the attribute value,
        // attribute history, group address history and membership history fills.
        this.sqlDataAdapterEmailHistory.Fill(workingData.CustodianAddressHistory);

        AddLogEntry(aLogDS, Messages.AcceleratorApplicationResource.TypeCount, 1, string.Format(Messages.AcceleratorApplicationResource.LogDS_Count_CustodianAddressHistory, workingData.CustodianAddressHistory.Count));

        // Export all custodian attribute values.
        AddLogEntry(aLogDS, Messages.AcceleratorApplicationResource.TypeInfo, 2, Messages.AcceleratorApplicationResource.LogDS_Info_ExportingCustodianAttributeValues);
        DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterCustodianAttributes);
        this.sqlDataAdapterCustodianAttributes.Fill(workingData.CustodianAttributeValue);

        AddLogEntry(aLogDS, Messages.AcceleratorApplicationResource.TypeCount, 1, string.Format(Messages.AcceleratorApplicationResource.LogDS_Count_CustodianAttributeValues, workingData.CustodianAttributeValue.Count));

        // Export all custodian attribute value history.
        AddLogEntry(aLogDS, Messages.AcceleratorApplicationResource.TypeInfo, 2, Messages.AcceleratorApplicationResource.LogDS_Info_ExportingCustodianAttributeHistory);
        DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterAttributeHistory);
        this.sqlDataAdapterAttributeHistory.Fill(workingData.CustodianAttributeHistory);

        AddLogEntry(aLogDS, Messages.AcceleratorApplicationResource.TypeCount, 1, string.Format(Messages.AcceleratorApplicationResource.LogDS_Count_CustodianAttributeHistory, workingData.CustodianAttributeHistory.Count));

        // Export all custodian groups.
        AddLogEntry(aLogDS, Messages.AcceleratorApplicationResource.TypeInfo, 2, Messages.AcceleratorApplicationResource.LogDS_Info_ExportingCustodianGroups);
        DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterEmployeeGroup);
        // Groups, group addresses and group members get CustID set, unlike the history fills
        // around them.
        this.sqlDataAdapterEmployeeGroup.SelectCommand.Parameters["@CustID"].Value = CustID;
        this.sqlDataAdapterEmployeeGroup.Fill(workingData.CustodianGroup);

        AddLogEntry(aLogDS, Messages.AcceleratorApplicationResource.TypeCount, 1, string.Format(Messages.AcceleratorApplicationResource.LogDS_Count_CustodianGroups, workingData.CustodianGroup.Count));

        // Export all custodian group addresses.
        AddLogEntry(aLogDS, Messages.AcceleratorApplicationResource.TypeInfo, 2, Messages.AcceleratorApplicationResource.LogDS_Info_ExportingCustodianGroupAddresses);
        DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterCustodianGroupEmailAddress);
        this.sqlDataAdapterCustodianGroupEmailAddress.SelectCommand.Parameters["@CustID"].Value = CustID;
        this.sqlDataAdapterCustodianGroupEmailAddress.Fill(workingData.CustodianGroupAddress);

        AddLogEntry(aLogDS, Messages.AcceleratorApplicationResource.TypeCount, 1, string.Format(Messages.AcceleratorApplicationResource.LogDS_Count_CustodianGroupAddresses, workingData.CustodianGroupAddress.Count));

        // Export all custodian addresses group history.
        AddLogEntry(aLogDS, Messages.AcceleratorApplicationResource.TypeInfo, 2, Messages.AcceleratorApplicationResource.LogDS_Info_ExportingCustodianGroupAddressHistory);
        DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterGroupEmailHistory);
        this.sqlDataAdapterGroupEmailHistory.Fill(workingData.CustodianGroupAddressHistory);

        AddLogEntry(aLogDS, Messages.AcceleratorApplicationResource.TypeCount, 1, string.Format(Messages.AcceleratorApplicationResource.LogDS_Count_CustodianAddressHistory, workingData.CustodianGroupAddressHistory.Count));

        // Export all custodian group members.
        AddLogEntry(aLogDS, Messages.AcceleratorApplicationResource.TypeInfo, 2, Messages.AcceleratorApplicationResource.LogDS_Info_ExportingCustodianGroupMembers);
        DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterEmployeeGroupMember);
        this.sqlDataAdapterEmployeeGroupMember.SelectCommand.Parameters["@CustID"].Value = CustID;
        // Both group parameters get fixed values here rather than anything derived from CustID,
        // and must be set before the fill because the shared adapter keeps whatever values a
        // previous caller left on it.
        this.sqlDataAdapterEmployeeGroupMember.SelectCommand.Parameters["@CustGroupID"].Value = 0;
        this.sqlDataAdapterEmployeeGroupMember.SelectCommand.Parameters["@CustTargetGroupID"].Value = DBNull.Value;
        this.sqlDataAdapterEmployeeGroupMember.Fill(workingData.CustodianGroupMember);

        AddLogEntry(aLogDS, Messages.AcceleratorApplicationResource.TypeCount, 1, string.Format(Messages.AcceleratorApplicationResource.LogDS_Count_CustodianGroupMembers, workingData.CustodianGroupMember.Count));

        // Export all custodian group member history.
        AddLogEntry(aLogDS, Messages.AcceleratorApplicationResource.TypeInfo, 2, Messages.AcceleratorApplicationResource.LogDS_Info_ExportingCustodianGroupMembershipHistory);
        DataAdapterHelper.SetTimeOut(ref this.sqlDataAdapterGroupMemberHistory);
        this.sqlDataAdapterGroupMemberHistory.Fill(workingData.GroupMembershipHistory);

        AddLogEntry(aLogDS, Messages.AcceleratorApplicationResource.TypeCount, 1, string.Format(Messages.AcceleratorApplicationResource.LogDS_Count_CustodianGroupMembershipHistory, workingData.GroupMembershipHistory.Count));
      }
      catch (Exception e)
      {
        // Fall through to display the error, but make sure that we include details
        // of any main row errors that were found.
        AddLogEntry(aLogDS, Messages.AcceleratorApplicationResource.TypeError, 4, string.Format(Messages.Resources.EventMessageText(Messages.Resources.EventMessageID.Schedule_DataLoadFailed), LocalisationHelper.FetchError(e.Message)));

        // This displays main row errors in the log.
        this.OutputRowErros(aLogDS, workingData.CustomAttributeDefinition);
        // Tables after the failing step were never filled, so only those reached before the
        // exception can contribute row errors.
        this.OutputRowErros(aLogDS, workingData.ADMapping);
        this.OutputRowErros(aLogDS, workingData.LotusMapping);
        this.OutputRowErros(aLogDS, workingData.CustomAttributeValue);
        this.OutputRowErros(aLogDS, workingData.Custodian);
        this.OutputRowErros(aLogDS, workingData.CustodianAddress);
        this.OutputRowErros(aLogDS, workingData.CustodianAddressHistory);
        this.OutputRowErros(aLogDS, workingData.CustodianAttributeValue);
        this.OutputRowErros(aLogDS, workingData.CustodianAttributeHistory);
        this.OutputRowErros(aLogDS, workingData.CustodianGroup);
        this.OutputRowErros(aLogDS, workingData.CustodianGroupMember);
        this.OutputRowErros(aLogDS, workingData.GroupMembershipHistory);

        // Closing bar entry; on the success path only the opening bar is written.
        AddLogEntry(aLogDS, Messages.AcceleratorApplicationResource.TypeInfo, 2, Messages.AcceleratorApplicationResource.LogDS_Info_HRclassbar);

        // The failure is also reported through AcceleratorEvent; since the exception is not
        // rethrown, the caller learns of it only through these logs and the returned dataset.
        AcceleratorEvent.LogError(Messages.Resources.EventMessageID.Schedule_DataLoadFailed, LocalisationHelper.FetchError(e.Message));
      }
      finally
      {
        // Write log to SQL.
        try
        {
          // Runs on success and on failure, so a saved log includes the error entries added in the
          // catch block.
          if (LogToDB)
          {
            // Any exception from saving is swallowed by the surrounding catch, so LogToDB never
            // causes WriteCM to throw.
            this.UpdateLog(aLogDS);
          }
        }
        catch
        {
          // Ignore any error here, as if this fails then it is because we can't
          // connect back to the database.
        }

        // Comes after the log save, so the save runs before the connection is closed, on every
        // path through the finally block.
        if (this.sqlConnection1 != null)
        {
          this.sqlConnection1.Close();
        }
      }

      // Returned after the finally block on success and on a caught failure alike; after a failure
      // it holds only the tables filled up to that point.
      return workingData;
    }
  }
}
