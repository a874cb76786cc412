/*
 * Declares the service contract for a case's monitored employees and employee groups and their
 * monitoring policy. It covers reading the configured and effective policy, updating or removing
 * it, adding employees and making or clearing exceptions. Groups and individuals share one entity
 * type, told apart by an isGroup flag on the calls.
 */
using System.Collections;
using System.Collections.Generic;
using System.ServiceModel;

namespace ALRIDEX.Accelerator.Interfaces
{
    [ServiceContract(Namespace = "http://alvovio.com/enterprisevault/accelerators")]
    [ServiceKnownType(typeof(MonitoredEmployeeEntity))]
    [ServiceKnownType(typeof(MonitoringPercentage))]
    [ServiceKnownType(typeof(MonitoringPercentageEntity))]
    public interface IRBO_MonitoredEmployees
    {
        [OperationContract]
        IEnumerable<MonitoredEmployeeEntity> GetMonitoredEmployees(int caseID);

        [OperationContract]
        IEnumerable<MonitoredEmployeeEntity> GetMonitoredEmployeeGroups(int caseID);

        [OperationContract]
        IEnumerable<MonitoredEmployeeEntity> GetEffectiveMonitoringPolicy(int caseID);

        /// <summary>
        /// isGroup tells the service whether employeeGroupID refers to a group or a single
        /// employee.
        /// </summary>
        [OperationContract]
        void UpdateMonitoringPolicy(int caseID, int employeeGroupID, MonitoringPercentageEntity entity, bool isGroup);

        [OperationContract]
        void RemoveMonitoredEmployee(int caseID, int addressOwnerTargetGroupID, bool isGroup);

        /// <summary>
        /// retainReviewers decides whether reviewers assigned to the exception stay when the
        /// exception status is removed.
        /// </summary>
        [OperationContract]
        void RemoveExceptionStatus(int caseID, int employeeID, bool retainReviewers);

        [OperationContract]
        IEnumerable<DeptCasePersonEntity> GetBaseTargets(bool getGroups);

        /// <summary>
        /// The non-generic ICollection is serialized as an array of objects, so each element must
        /// be a type WCF knows for this contract.
        /// </summary>
        [OperationContract]
        void AddEmployees(int caseID, ICollection selectedEntities);

        /// <summary>
        /// Reviewers arrive as one XML string, which the caller must build in the shape the service
        /// parses.
        /// </summary>
        [OperationContract]
        void MakeException(int addressOwnerID, int caseID, string reviewersXML);
    }
}
