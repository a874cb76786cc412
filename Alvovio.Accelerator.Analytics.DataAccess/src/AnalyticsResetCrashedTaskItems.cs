/*
 * Passes an XML list of transaction ids and a case id to a stored procedure;
 * AnalyticsDataAccessor.ResetCrashedTasksItems returns the ItemsFreed output after
 * ExecuteNonQuery.
 */
using System.Data;
namespace Alvovio.Accelerator.Analytics.DataAccess
{
	class AnalyticsResetCrashedTaskItems : StoredProcedureAccessorBase
	{
		[DatabaseColumn]
		public string TransactionIdsXml;

		[DatabaseColumn]
		public int CaseId;

		[DatabaseColumn(Direction=ParameterDirection.Output)]
		public bool ItemsFreed;

		public AnalyticsResetCrashedTaskItems(int caseId, string xml)
		{
			CaseId = caseId;
			TransactionIdsXml = xml;
			ItemsFreed = false;
		}

		public override string ProcedureName
		{
			get { return "usp_ResetCrashedTaskItems_Update"; }
		}
	}
}
