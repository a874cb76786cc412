/*
 * Declares a single service operation that sends a NotificationMessage and returns a success flag.
 */
using System.ServiceModel;

namespace ALRIDEX.Accelerator.Interfaces
{
    [ServiceContract(Namespace = "http://alvovio.com/enterprisevault/accelerators")]
    [ServiceKnownType(typeof(NotificationMessage))]
    [ServiceKnownType(typeof(CaseEntity))]
    public interface IRBO_Notifications
    {
        [OperationContract]
        bool SendNotification(NotificationMessage Notification);
    }
}
