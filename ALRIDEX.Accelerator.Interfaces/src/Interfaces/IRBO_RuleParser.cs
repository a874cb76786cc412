/*
 * Declares a single service operation that parses the given ParserParams into a ParserOutput,
 * whose column type is registered as known.
 */
using System.ServiceModel;

namespace ALRIDEX.Accelerator.Interfaces
{
	[ServiceContract(Namespace = "http://alvovio.com/enterprisevault/accelerators")]
	[ServiceKnownType(typeof(Column))]
	public interface IRBO_RuleParser
	{
		[OperationContract]
		ParserOutput Parse(ParserParams parserParms);
	}
}
