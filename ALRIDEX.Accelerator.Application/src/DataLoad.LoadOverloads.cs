/*
 * Turns a DataTable's row errors into log entries, and chains Load overloads that each add one
 * default argument until a four-argument Load is reached.
 */
using System.ComponentModel;
using System.Data;
using System.Security;
using diag = System.Diagnostics;
using ALRIDEX.EnterpriseVault.Interop;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Messages;
using TengjoDynamo = Alvovio.Accelerator.DynamicSchemaManager;

namespace ALRIDEX.Accelerator.Application
{
 public partial class DataLoad : System.ComponentModel.Component
 {
 private void OutputRowErros(DataloadLogDS aDSLog,System.Data.DataTable aDSTable)
 {
 // This write out any table errors
 
 if (aDSTable.HasErrors)
 {
 // Rows are scanned only when HasErrors reports an error in the table.
 foreach (System.Data.DataRow aRow in aDSTable.Rows)
 {
 // Rows with a null or empty RowError are skipped, and each other row is logged with its table
 // name before the localised text.
 if(aRow.RowError != null)
 if(aRow.RowError != "")
 AddLogEntry(aDSLog,AcceleratorApplicationResource.TypeError,4,aDSTable.TableName + " : "+LocalisationHelper.FetchError(aRow.RowError));
 }
 }

 }
 
 public DataloadLogDS Load(DataloadDS aDS)
 {
 	return Load(aDS, false);
 }

 public DataloadLogDS Load(DataloadDS aDS, bool ClearLog)
 {
 	return Load(aDS, ClearLog, true);
 }
 
 public DataloadLogDS Load(DataloadDS aDS, bool ClearLog, bool LogToDB)
 {
 	// The fourth argument is always passed as true.
 	return Load(aDS, ClearLog, LogToDB, true);
 }
 }
}
