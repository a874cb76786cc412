/*
 * Carries one discovered item's details for usp_StoreDiscoveredItemDetails_update_insert: its XML,
 * subject and content bytes, mail recipients and author.
 */
using System.Data;

namespace Alvovio.Accelerator.Analytics.DataAccess
{
	public class AnalyticsStoreDiscoveredItemDetails : StoredProcedureAccessorBase
	{
		[DatabaseColumn(Direction = ParameterDirection.Input)]
		public long TransactionId;

		/// <summary>
		/// RowId is marked InputOutput, so the value set here is sent, and the field may hold a
		/// value passed back by the procedure.
		/// </summary>
		[DatabaseColumn(Direction = ParameterDirection.InputOutput)]
		public long RowId;

		[DatabaseColumn(Direction = ParameterDirection.Input)]
		public string ItemXML;

		[DatabaseColumn(Direction = ParameterDirection.Input)]
		public int CaseId;

		[DatabaseColumn(Direction = ParameterDirection.Input)]
		public byte[] Subject;

		[DatabaseColumn(Direction = ParameterDirection.Input)]
		public byte[] Content;

		[DatabaseColumn(Direction = ParameterDirection.Input)]
		public string EmailTo;

		[DatabaseColumn(Direction = ParameterDirection.Input)]
		public string EmailCC;

		[DatabaseColumn(Direction = ParameterDirection.Input)]
		public string EmailBCC;

		[DatabaseColumn(Direction = ParameterDirection.Input)]
		public string Author;

		/// <summary>
		/// Only CaseId is set here, so the other fields keep their defaults (0 or null) until they
		/// are assigned.
		/// </summary>
		public AnalyticsStoreDiscoveredItemDetails(int caseId)
		{
			CaseId=  caseId;
		}

		public override string ProcedureName
		{
			get { return "usp_StoreDiscoveredItemDetails_update_insert"; }
		}
	}
}
