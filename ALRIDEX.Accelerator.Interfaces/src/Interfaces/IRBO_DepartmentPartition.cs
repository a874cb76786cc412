/*
 * Declares the service contract for reading, adding, updating and deleting partitions, with each
 * change passed as a PartitionDS dataset.
 */
using System.ServiceModel;

using ALRIDEX.Accelerator.Case;


namespace ALRIDEX.Accelerator.Interfaces
{
    [ServiceContract(Namespace = "http://alvovio.com/enterprisevault/accelerators")]
    [ServiceKnownType(typeof(DepartmentEntity))]
    [ServiceKnownType(typeof(DepartmentPartitionEntity))]
    public interface IRBO_DepartmentPartition
    {
        [OperationContract]
        PartitionDS Get();

        /// <summary>
        /// This overload has no OperationContract attribute, so WCF does not expose it. Only
        /// in-process callers of the interface can use it, and it does not clash with the exposed
        /// parameterless Get.
        /// </summary>
        PartitionDS Get(int PartitionID);


        [OperationContract]
        void Add(PartitionDS DS);

        [OperationContract]
        void Update(PartitionDS DS);

        [OperationContract]
        void Delete(PartitionDS DS);
    }
}
