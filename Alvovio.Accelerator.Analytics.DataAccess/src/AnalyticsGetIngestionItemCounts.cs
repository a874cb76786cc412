/*
 * Holds the case and transaction ids sent to a stored procedure and the two counts it returns.
 * AnalyticsDataAccessor.GetIngestionItemCounts runs it with ExecuteNonQuery and then copies
 * SucceededItems and FailedItems into its out parameters.
 */
using System.Data;

namespace Alvovio.Accelerator.Analytics.DataAccess
{
	/// <summary>
	/// Summary description for AnalyticsGetIngestionStatistics.
	/// </summary>
	class AnalyticsGetIngestionItemCounts : StoredProcedureAccessorBase
	{
		#region Procedure Parameters

		[DatabaseColumn(Direction=ParameterDirection.Input)]
		public int		CaseId = 0;

		[DatabaseColumn(Direction=ParameterDirection.Input)]
		public int		TransactionId = 0;

		/// <summary>
		/// Both counts start at zero, and the accessor reads them only after ExecuteNonQuery
		/// returns.
		/// </summary>
		[DatabaseColumn(Direction=ParameterDirection.Output)]
		public long		SucceededItems = 0;

		[DatabaseColumn(Direction=ParameterDirection.Output)]
		public long		FailedItems = 0;

		#endregion Procedure Parameters

		public AnalyticsGetIngestionItemCounts(int caseId, int transactionId)
		{
			CaseId = caseId;
			TransactionId = transactionId;
		}

		public override string ProcedureName
		{
			get { return "usp_GetIngestionItemCounts_Select"; }
		}
	}
}
