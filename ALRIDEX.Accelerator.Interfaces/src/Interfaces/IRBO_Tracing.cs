/*
 * WCF contract with a single operation that passes a message string to the service for tracing.
 */
using System.ServiceModel;

namespace ALRIDEX.Accelerator.Interfaces
{
    [ServiceContract(Namespace = "http://vendor.example/enterprisevault/accelerators")]
    public interface IRBO_Tracing
    {
        [OperationContract]
        void Trace(string message);
    }
}
