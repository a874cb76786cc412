/*
 * Declares the service contract for a case's rule engine re-run settings. It also checks whether
 * the engine needs a run and executes a SQL string.
 */
using System.ServiceModel;

namespace ALRIDEX.Accelerator.Interfaces
{
	[ServiceContract(Namespace = "http://alvovio.com/enterprisevault/accelerators")]
	[ServiceKnownType(typeof(ReRunParameter))]
	public interface IRBO_RuleEngine
	{
		[OperationContract]
		ReRunParameter GetRuleEngineReRunParameters(int caseId);

		[OperationContract]
		void SetRuleEngineReRunParameters(ReRunParameter parameter, int caseId);

		[OperationContract]
		bool IsRuleEngineRequireRun(int caseId);

		/// <summary>
		/// Any exception text comes back in the out string, in the same reply as the long result.
		/// </summary>
		[OperationContract]
		long RunRuleSQL(string strSQL, out string strException);
	}
}
