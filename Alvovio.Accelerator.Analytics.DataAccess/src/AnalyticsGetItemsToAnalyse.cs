/*
 * Describes the values for usp_GetItemsToAnalyse_Select on top of StoredProcedureAccessorBase, and
 * all three are marked ParameterDirection.Input.
 */
using System.Data;

namespace Alvovio.Accelerator.Analytics.DataAccess
{
	/// <summary>
	/// Summary description for AnalyticsGetItemsToAnalyse Proc.
	/// </summary>
	internal class AnalyticsGetItemsToAnalyse : StoredProcedureAccessorBase
	{
		[DatabaseColumn(Direction = ParameterDirection.Input)]
		public int Rows;

		[DatabaseColumn(Direction = ParameterDirection.Input)]
		public int CaseId;

		[DatabaseColumn(Direction = ParameterDirection.Input)]
		public int DelayByDuration;

		/// <summary>
		/// Only CaseId is set here, so Rows and DelayByDuration stay 0 unless they are assigned
		/// afterwards.
		/// </summary>
		public AnalyticsGetItemsToAnalyse(int caseId)
		{
			CaseId = caseId;
		}

		public override string ProcedureName
		{
			get { return "usp_GetItemsToAnalyse_Select"; }
		}
	}
}
