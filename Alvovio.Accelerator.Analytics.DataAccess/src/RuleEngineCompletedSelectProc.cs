using System.Data;

namespace Alvovio.Accelerator.Analytics.DataAccess
{
	/// <summary>
	/// Details of the Rule engines completed.
	/// </summary>
	public class RuleEngineCompletedSelectProc : StoredProcedureAccessorBase
	{
		public override string ProcedureName
		{
			get {return "usp_tblRuleEngineTask_Complete_Select";}
		}

		/// <summary>
		/// No fields are declared, so the procedure is called with no parameters.
		/// </summary>
		public RuleEngineCompletedSelectProc ()
		{
		}
	}
}
