/*
 * Holds the case id, the engine parameter string and the chunk size given to
 * usp_tblRuleEngineTask_Start_Update.
 */
namespace Alvovio.Accelerator.Analytics.DataAccess
{
	/// <summary>
	/// Accessor to start rule engine process.
	/// </summary>
	public class RuleEngineStarterProc : StoredProcedureAccessorBase
	{
		[DatabaseColumn()]
		public long CaseId;

		[DatabaseColumn()]
		public string EngineParameters;
                        
		[DatabaseColumn()]
		public long ChunkSize;

		/// <summary>
		/// ChunkSize is not set here, so it stays 0 unless it is assigned after construction.
		/// </summary>
		public RuleEngineStarterProc (long caseId, string engineParameters)
		{
			CaseId = caseId;
			EngineParameters = engineParameters;
		}
		
		public override string ProcedureName
		{
			get {return "usp_tblRuleEngineTask_Start_Update";}
		}
	}
}
