/*
 * WCF contract for the targets and target groups of a case. It offers basic and detailed reads,
 * saves that return an int, deletes by arrays of IDs, a lookup by display names sent as XML, and
 * the on or off membership of a group. Every operation takes a case ID, so each call is scoped to
 * one case.
 */
using System;
using System.ServiceModel;
using System.Collections.Generic;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// These known types let the serializer carry the target, group, basic and detailed base
    /// entities wherever they are declared in the contract.
    /// </summary>
    [ServiceContract(Namespace = "http://vendor.example/enterprisevault/accelerators")]
    [ServiceKnownType(typeof(TargetDetailedEntity))]
    [ServiceKnownType(typeof(TargetGroupDetailedEntity))]
    [ServiceKnownType(typeof(TargetAndGroupBasicEntity))]
    [ServiceKnownType(typeof(TargetAndGroupDetailedBaseEntity))]
    public interface IRBO_Target
    {
        [OperationContract]
        IList<TargetAndGroupBasicEntity> GetBasicTargets(int CaseID);

        [OperationContract]
        IList<TargetAndGroupBasicEntity> GetBasicTargetGroups(int CaseID);

        /// <summary>
        /// Type chooses whether TargetorGroupID refers to a target or a target group;
        /// TargetTypeEnum has only those two values.
        /// </summary>
        [OperationContract]
        TargetAndGroupBasicEntity GetBasicTargetAndGroup(int CaseID, int TargetorGroupID, TargetTypeEnum Type);

        [OperationContract]
        TargetDetailedEntity GetDetailedTarget(int CaseID, int TargetID);

        [OperationContract]
        TargetGroupDetailedEntity GetDetailedTargetGroup(int CaseID, int TargetGroupID);

        /// <summary>
        /// Both save operations take the entity and the case ID and return an int.
        /// </summary>
        [OperationContract]
        int SaveTarget(TargetDetailedEntity te, int CaseID);

        [OperationContract]
        int SaveTargetGroup(TargetGroupDetailedEntity tge, int CaseID);

        /// <summary>
        /// Display names arrive as one XML string, so the caller must build XML that the service
        /// can read.
        /// </summary>
        [OperationContract]
        ALRIDEX.Accelerator.AddressManager.TargetsAndTargetGroupsDS FindUsingDisplayNames(int CaseID, string targetsAndGroupsXML);

        [OperationContract]
        void DeleteTargets(int CaseID, int[] TargetIDs);

        [OperationContract]
        void DeleteTargetGroups(int CaseID, int[] TargetGroupIDs);

        [OperationContract]
        ALRIDEX.Accelerator.AddressManager.TargetGroupOnOffDS GetTargetGroupMembersOnOff(int CaseID, int GroupID);

        [OperationContract]
        ALRIDEX.Accelerator.AddressManager.TargetsAndTargetGroupsDS GetTargetsAndTargetGroups(int caseID);
    }

}
