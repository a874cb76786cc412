/*
 * Declares a single service operation that returns a case's rule attributes for a given XML ID,
 * with their values and operators carried as known types.
 */
using System.ServiceModel;

namespace ALRIDEX.Accelerator.Interfaces
{
	[ServiceContract(Namespace = "http://alvovio.com/enterprisevault/accelerators")]
	[ServiceKnownType(typeof(ValueEntity))]
	[ServiceKnownType(typeof(RuleAttributeEntity))]
	[ServiceKnownType(typeof(OperatorEntity))]
	public interface IRBO_RuleAttributes
	{
		[OperationContract]
		RuleAttributeEntity[] GetAttributes(int xmlId, int caseId);
	}
}
