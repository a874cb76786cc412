using System;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// Monitored Employee entity
    /// </summary>
    [Serializable]
    [DataContract]
    public class MonitoredEmployeeEntity : IPickable
    {
        /// <summary>
        /// Creates a monitored employee with its own and its effective MonitoringPercentageEntity
        /// </summary>
        public MonitoredEmployeeEntity(string name, int principalID,
                                       int addressOwner_targetGroupID, bool isException,
                                       bool isGroup, bool isSuspended, int caseID,
                                       int exceptionCaseDeptID, bool exceptionCaseHasMonitoredEmployee,
                                       int exceptionUnreviewedMessages,
                                       MonitoringPercentageEntity percentageEntity,
            MonitoringPercentageEntity effectivePercentageEntity)
        {

            // Values are stored as given, with no checks. The two percentage entities are kept by
            // reference, so later changes through their public setters show up here.
            Name = name;
            PrincipalID = principalID;
            AddressOwnerTargetGroupID = addressOwner_targetGroupID;
            IsException = isException;
            IsGroup = isGroup;
            IsSuspended = isSuspended;
            CaseID = caseID;
            ExceptionCaseDeptID = exceptionCaseDeptID;
            ExceptionCaseHasMonitoredEmployee = exceptionCaseHasMonitoredEmployee;
            ExceptionUnreviewedMessages = exceptionUnreviewedMessages;
            PercentageEntity = percentageEntity;
            EffectivePercentageEntity = effectivePercentageEntity;
        }

        /// <summary>
        /// Person name
        /// </summary>
        [DataMember] public string Name { get; private set; }
        /// <summary>
        /// Principal ID
        /// </summary>
        [DataMember] public int PrincipalID { get; private set;}
        /// <summary>
        /// Address owner target group ID
        /// </summary>
        [DataMember] public int AddressOwnerTargetGroupID { get; private set; }
        /// <summary>
        /// Indecates if the monitored employee is an exception for its department
        /// </summary>
        [DataMember] public bool IsException { get; private set; }
        /// <summary>
        /// Indecates if the monitored employee is the head of a group
        /// </summary>
        [DataMember] public bool IsGroup { get; private set; }
        /// <summary>
        /// Indecates if the monitored employee is suspended for the currently executing surveillance
        /// </summary>
        [DataMember] public bool IsSuspended { get; private set; }
        /// <summary>
        /// Case ID for the monitored employee, valid only if IsException is true
        /// </summary>
        [DataMember] public int CaseID { get; private set; }
        /// <summary>
        /// Department target group ID of the exception case - if IsException is true
        /// </summary>
        [DataMember] public int ExceptionCaseDeptID { get; private set; }
        /// <summary>
        /// Indecates if the the exception case has monitored employee - if IsException is true
        /// </summary>
        [DataMember] public bool ExceptionCaseHasMonitoredEmployee { get; private set; }
        /// <summary>
        /// Indecates if the currently loged user has exception unreviewed messages for loading - relevant if this.IsException is true
        /// </summary>
        [DataMember] public int ExceptionUnreviewedMessages { get; private set; }
        /// <summary>
        /// The percentages for this monitored employee
        /// </summary>
        [DataMember] public MonitoringPercentageEntity PercentageEntity { get; private set; }
        /// <summary>
        /// The effective percentage for this monitored employee
        /// PercentageEntity == null ? it's efdistiveValue is the employee percentage else it's the manager
        /// </summary>
        [DataMember] public MonitoringPercentageEntity EffectivePercentageEntity { get; private set; }

        /// <summary>
        /// Implementation for the IPickable interface
        /// </summary>
        public int ID
        {
            // Picking identifies an employee by AddressOwnerTargetGroupID, not by PrincipalID.
            get { return this.AddressOwnerTargetGroupID; }
        }
    }
}
