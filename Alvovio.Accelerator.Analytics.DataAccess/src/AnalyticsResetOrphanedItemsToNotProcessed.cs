using System.Data;

namespace Alvovio.Accelerator.Analytics.DataAccess
{
	/// <summary>
	/// Resets the orphaned items of a transaction to not processed.
	/// </summary>
	public class AnalyticsResetOrphanedItemsToNotProcessed : StoredProcedureAccessorBase
	{
		/// <summary>
		/// @TransactionId
		/// </summary>
		[DatabaseColumn(Direction=ParameterDirection.Input)]
		public long TransactionId;

		[DatabaseColumn(Direction=ParameterDirection.Input)]
		public int CaseId;

		/// <summary>
		/// The transaction id is assigned by the caller afterwards, so only the case is fixed at
		/// construction.
		/// </summary>
		public AnalyticsResetOrphanedItemsToNotProcessed(int caseId)
		{
			CaseId = caseId;
		}

		public override string ProcedureName
		{
			get{ return "usp_ResetOrphanedItems_Update";}
		}
	}
}
