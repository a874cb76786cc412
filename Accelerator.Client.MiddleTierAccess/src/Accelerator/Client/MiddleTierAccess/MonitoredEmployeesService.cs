/*
 * Passes calls straight through to the monitored-employees remote business object. Each method
 * forwards its arguments unchanged and returns the server's result as it is. The remote object is
 * fetched by name from the shared client on every call, so no instance or state is kept here. Any
 * server exception reaches the caller.
 */
using System.Collections;
using System.Collections.Generic;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Client.MiddleTierAccess
{
    /// <summary>
    /// Monitored employees and employee groups of a department, their monitoring policy and
    /// exception status. No try/catch here, so server exceptions reach the caller.
    /// </summary>
    public class MonitoredEmployeesService : MiddleTierAccessBase
    {
        /// <summary>
        /// The server's IEnumerable is handed back without being copied into a list.
        /// </summary>
        public static IEnumerable<MonitoredEmployeeEntity> GetMonitoredEmployees(int caseID)
        {
            return MonitoredEmployeesRBO.GetMonitoredEmployees(caseID);
        }

        public static IEnumerable<MonitoredEmployeeEntity> GetMonitoredEmployeeGroups(int caseID)
        {
            return MonitoredEmployeesRBO.GetMonitoredEmployeeGroups(caseID);
        }

        /// <summary>
        /// Returns the same entity type as the employee and group lists.
        /// </summary>
        public static IEnumerable<MonitoredEmployeeEntity> GetEffectiveMonitoringPolicy(int caseID)
        {
            return MonitoredEmployeesRBO.GetEffectiveMonitoringPolicy(caseID);
        }

        /// <summary>
        /// Saving MonitoringPercentageEntity.Empty clears the override of the employee or group.
        /// </summary>
        public static void UpdateMonitoringPolicy(int caseID, int employeeGroupID, MonitoringPercentageEntity entity, bool isGroup)
        {
            // The entity and the isGroup flag go to the server as given. Nothing is checked or
            // converted here.
            MonitoredEmployeesRBO.UpdateMonitoringPolicy(caseID, employeeGroupID, entity, isGroup);
        }

        public static void RemoveMonitoredEmployee(int caseID, int addressOwnerTargetGroupID, bool isGroup)
        {
            MonitoredEmployeesRBO.RemoveMonitoredEmployee(caseID, addressOwnerTargetGroupID, isGroup);
        }

        public static void RemoveExceptionStatus(int caseID, int employeeID, bool retainReviewers)
        {
            MonitoredEmployeesRBO.RemoveExceptionStatus(caseID, employeeID, retainReviewers);
        }

        public static IEnumerable<DeptCasePersonEntity> GetBaseTargets(bool getGroups)
        {
            return MonitoredEmployeesRBO.GetBaseTargets(getGroups);
        }

        public static void AddEmployees(int caseID, ICollection selectedEntities)
        {
            // The collection is non-generic and its elements are not checked here, so whatever the
            // caller selected is sent to the server.
            MonitoredEmployeesRBO.AddEmployees(caseID, selectedEntities);
        }

        public static void MakeException(int addressOwnerID, int caseID, string reviewersXML)
        {
            // The reviewers arrive already as an XML string; this class neither builds nor parses
            // it.
            MonitoredEmployeesRBO.MakeException(addressOwnerID, caseID, reviewersXML);
        }

        static IRBO_MonitoredEmployees MonitoredEmployeesRBO
        {
            // Not cached: every access asks the shared client for the object registered as
            // "MonitoredEmployees".
            get { return RBOClientInstance.GetRBO<IRBO_MonitoredEmployees>("MonitoredEmployees"); }
        }
    }
}
