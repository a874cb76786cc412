/*
 * Carries one discovered item's error details to a stored procedure.
 * AnalyticsDataAccessor.MarkItemWithError sets all fields, opens its own connection only when none
 * is passed, and runs ExecuteNonQuery.
 */
using System.Data;

namespace Alvovio.Accelerator.Analytics.DataAccess
{
	/// <summary>
	/// Summary description for AnalyticsMarkDiscoveredItemWithError.
	/// </summary>
	public class AnalyticsMarkDiscoveredItemWithError : StoredProcedureAccessorBase
	{
		[DatabaseColumn(Direction=ParameterDirection.Input)]
		public long RowId;

		[DatabaseColumn(Direction=ParameterDirection.Input)]
		public string ErrorMessage;

		[DatabaseColumn(Direction=ParameterDirection.Input)]
		public int ErrorCode;

		/// <summary>
		/// InputOutput: the caller's flag goes in, and the value read back after the call replaces
		/// the caller's ref argument.
		/// </summary>
		[DatabaseColumn(Direction=ParameterDirection.InputOutput)]
		public bool PermanentFailure;

		[DatabaseColumn(Direction=ParameterDirection.Input)]
		public int CaseId;

		[DatabaseColumn(Direction=ParameterDirection.Input)]
		public int MaxRetryCount;

		[DatabaseColumn(Direction=ParameterDirection.Input)]
		public bool IncrementRetryCount;

		public AnalyticsMarkDiscoveredItemWithError(int caseId)
		{
			CaseId = caseId;
		}

		public override string ProcedureName
		{
			get { return "usp_MarkDiscoveredItemWithError_update"; }
		}
	}
}
