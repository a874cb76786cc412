/*
 * Forwards schedule queries and changes to the "Schedules" remote business object, and every
 * method fetches that proxy through GetIRBO. The two read methods and DeleteSchedule pass any
 * exception to HandleException and then return null or nothing. UpdateSchedule and CreateSchedule
 * have no catch, so their exceptions reach the caller.
 */
using System;
using ALRIDEX.Accelerator.Interfaces;
using System.Collections.Generic;

namespace Accelerator.Client.MiddleTierAccess
{
    public class ScheduleService : MiddleTierAccessBase
    {
        public static NameIDEntity<int>[] GetSchedules()
        {
            NameIDEntity<int>[] all = null;
            try
            {
                IRBO_Schedules objRBO = GetIRBO();
                all = objRBO.GetSchedules();
            }
            catch (Exception ueException)
            {
                HandleException(ueException);
            }
            // Null when the call failed and the exception was handled.
            return all;
        }

        public static IEnumerable<ScheduleEntity> GetScheduleEntities()
        {
            IEnumerable<ScheduleEntity> all = null;
            try
            {
                IRBO_Schedules objRBO = GetIRBO();
                all = objRBO.GetScheduleEntities();
            }
            catch (Exception ueException)
            {
                HandleException(ueException);
            }
            return all;
        }

        public static void DeleteSchedule(int scheduleID)
        {
            try
            {
                IRBO_Schedules objRBO = GetIRBO();
                objRBO.DeleteSchedule(scheduleID);
            }
            catch (Exception ueException)
            {
                HandleException(ueException);
            }
        }

        public static void UpdateSchedule(ScheduleEntity entity)
        {
            IRBO_Schedules objRBO = GetIRBO();
            objRBO.UpdateSchedule(entity);
        }

        public static int CreateSchedule(ScheduleEntity entity)
        {
            // The -1 is always replaced by the service's result; a failing call throws instead of
            // returning it.
            int scheduleID = -1;
            IRBO_Schedules objRBO = GetIRBO();
            scheduleID = objRBO.CreateSchedule(entity);
            return scheduleID;
        }

        private static IRBO_Schedules GetIRBO()
        {
            IRBO_Schedules objRBO = RBOClientInstance.GetRBO<IRBO_Schedules>("Schedules");
            return objRBO;
        }
    }
}
