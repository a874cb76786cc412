/*
 * Declares the service contract for listing, creating, updating and deleting schedules.
 */
using System.ServiceModel;
using System.Collections.Generic;

namespace ALRIDEX.Accelerator.Interfaces
{
    [ServiceContract(Namespace = "http://alvovio.com/enterprisevault/accelerators")]
    public interface IRBO_Schedules
    {	
        /// <summary>
        /// No OperationContract attribute, so WCF does not expose this lighter ID-and-name list;
        /// remote clients use GetScheduleEntities instead.
        /// </summary>
        NameIDEntity<int>[] GetSchedules();

        [OperationContract]
        IEnumerable<ScheduleEntity> GetScheduleEntities();

        [OperationContract]
        void DeleteSchedule(int scheduleID);

        [OperationContract]
        void UpdateSchedule(ScheduleEntity entity);

        [OperationContract]
        int CreateSchedule(ScheduleEntity entity);
    }
}
