/*
 * Supplies a job name and a case id as the values for usp_RuleEngineStatus_Update, and the
 * constructor sets both.
 */
namespace Alvovio.Accelerator.Analytics.DataAccess
{
	public class RuleEngineStatusProc : StoredProcedureAccessorBase
	{
		[DatabaseColumn()]
		public string JobName;

		[DatabaseColumn()]
		public int CaseId;
		
		public RuleEngineStatusProc(string jobName, int caseId)
		{
			JobName = jobName;
			CaseId = caseId;
		}
		
		public override string ProcedureName
		{
			get {return "usp_RuleEngineStatus_Update";}
		}
	}
}
