/*
 * Names usp_tblRuleEngineTask_Stop_Update. The parameterless constructor leaves CaseId at 0 until
 * the caller assigns it.
 */
namespace Alvovio.Accelerator.Analytics.DataAccess
{
	public class RuleEngineStopperProc : StoredProcedureAccessorBase
	{
		[DatabaseColumn()]
		public long CaseId;
		
		public override string ProcedureName
		{
			get {return "usp_tblRuleEngineTask_Stop_Update";}
		}

		public RuleEngineStopperProc ()
		{
		}
	}
}
