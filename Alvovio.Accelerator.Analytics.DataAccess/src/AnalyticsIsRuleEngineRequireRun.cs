/*
 * Runs a stored procedure for a case and exposes its IsRequireRun output flag;
 * AnalyticsDataAccessor.IsRuleEngineRequireRun reads that flag only after the connection is
 * closed.
 */
using System.Data;


namespace Alvovio.Accelerator.Analytics.DataAccess
{
	/// <summary>
	/// Summary description for AnalyticsIsRuleEngineRequireRun.
	/// </summary>
	class AnalyticsIsRuleEngineRequireRun : StoredProcedureAccessorBase
	{
		[DatabaseColumn]
		public int    CaseId = 0;

		[DatabaseColumn(Direction=ParameterDirection.Output)]
		public bool	IsRequireRun= false;

        public AnalyticsIsRuleEngineRequireRun(int caseId)
        {
            CaseId = caseId;
        }

		public override string ProcedureName
		{
			get { return "usp_IsRuleEngineRequireRun_Update"; }
		}
	}
}
