using System;
using System.Collections.ObjectModel;

using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.AddressManager;
using ALRIDEX.Accelerator.Common;

namespace Accelerator.Client.MiddleTierAccess
{
    /// <summary>
    /// Service class for Target and Target Group methods
    /// </summary>
    public class TargetService : MiddleTierAccessBase
    {
        /// <summary>
        /// Gets basic target information
        /// </summary>
        /// <param name="CaseID">Case ID</param>
        /// <returns>A list of basic targets</returns>
        public static ObservableCollection<TargetAndGroupBasicEntity> GetBasicTargets(int CaseID)
        {
            // Target lookups in this class have no try/catch, so remote errors go straight to the
            // caller.
            ObservableCollection<TargetAndGroupBasicEntity> targetList = new ObservableCollection<TargetAndGroupBasicEntity>();

            IRBO_Target rboTarget = RBOClientInstance.GetRBO<IRBO_Target>("target");
            // The collection is built on the client so the UI can bind to it; a null array from
            // the server would throw here.
            foreach (TargetAndGroupBasicEntity te in rboTarget.GetBasicTargets(CaseID))
            {
                targetList.Add(te);
            }

            return targetList;
        }

        /// <summary>
        /// Gets basic information on all the targets and target groups
        /// </summary>
        /// <param name="CaseID">Case ID</param>
        /// <returns>A list of targets and target groups</returns>
        public static ObservableCollection<TargetAndGroupBasicEntity> GetBasicTargetsAndGroups(int CaseID)
        {
            // Targets are added first and groups after, so every target comes before every group
            // in the list.
            ObservableCollection<TargetAndGroupBasicEntity> targetList = new ObservableCollection<TargetAndGroupBasicEntity>();

            IRBO_Target rboTarget = RBOClientInstance.GetRBO<IRBO_Target>("target");

            // Both lookups go through the same proxy, which makes two remote round trips.
            foreach (TargetAndGroupBasicEntity te in rboTarget.GetBasicTargets(CaseID))
            {
                targetList.Add(te);
            }

            foreach (TargetAndGroupBasicEntity tge in rboTarget.GetBasicTargetGroups(CaseID))
            {
                targetList.Add(tge);
            }

            return targetList;
        }


        /// <summary>
        /// Gets basic information for a target or target groups
        /// </summary>
        /// <param name="CaseID">Case ID</param>
        /// <param name="TargetorGroupID">Target or group ID</param>
        /// <param name="Type">Target or Target Group</param>
        public static TargetAndGroupBasicEntity GetBasicTargetAndGroup(int CaseID, int TargetorGroupID,
            TargetTypeEnum Type)
        {
            IRBO_Target rboTarget = RBOClientInstance.GetRBO<IRBO_Target>("target");
            // The Type argument tells the server whether TargetorGroupID is a target ID or a group
            // ID.
            return rboTarget.GetBasicTargetAndGroup(CaseID, TargetorGroupID, Type);
        }

        /// <summary>
        /// Gets detailed information on a target
        /// </summary>
        /// <param name="CaseID">Case ID</param>
        /// <param name="TargetID">Target ID</param>
        /// <returns>The detailed target information</returns>
        public static TargetDetailedEntity GetDetailedTarget(int CaseID, int TargetID)
        {
            IRBO_Target rboTarget = RBOClientInstance.GetRBO<IRBO_Target>("target");
            return rboTarget.GetDetailedTarget(CaseID, TargetID);
        }

        /// <summary>
        /// Gets detailed information on a target group
        /// </summary>
        /// <param name="CaseID">Case ID</param>
        /// <param name="TargetGroupID">Target Group ID</param>
        /// <returns>The detailed target group information</returns>
        public static TargetGroupDetailedEntity GetDetailedTargetGroup(int CaseID, int TargetGroupID)
        {
            IRBO_Target rboTarget = RBOClientInstance.GetRBO<IRBO_Target>("target");
            return rboTarget.GetDetailedTargetGroup(CaseID, TargetGroupID);
        }

        /// <summary>
        /// Save a target
        /// </summary>
        /// <param name="te">The detailed target</param>
        /// <param name="CaseID">Case ID</param>
        /// <returns>Target ID</returns>
        public static int SaveTarget(TargetDetailedEntity te, int CaseID)
        {
            IRBO_Target rboTarget = RBOClientInstance.GetRBO<IRBO_Target>("target");
            // The returned value is the target's ID as given by the server.
            return rboTarget.SaveTarget(te, CaseID);
        }

        /// <summary>
        /// Save a target group
        /// </summary>
        /// <param name="tge">The detailed target group</param>
        /// <param name="CaseID">Case ID</param>
        /// <returns>Target group ID</returns>
        public static int SaveTargetGroup(TargetGroupDetailedEntity tge, int CaseID)
        {
            IRBO_Target rboTarget = RBOClientInstance.GetRBO<IRBO_Target>("target");
            // The returned value is the target group's ID as given by the server.
            return rboTarget.SaveTargetGroup(tge, CaseID);
        }

        /// <summary>
        /// Finds the target and target group using the display names
        /// </summary>
        public static TargetsAndTargetGroupsDS FindUsingDisplayNames(int CaseID, string targetsAndGroupsXML)
        {
            IRBO_Target rboTarget = RBOClientInstance.GetRBO<IRBO_Target>("target");
            // The XML string is passed through unchanged; this layer does not parse or check it.
            return rboTarget.FindUsingDisplayNames(CaseID, targetsAndGroupsXML);
        }

        /// <summary>
        /// Deletes targets for specified target IDs from specified case
        /// </summary>
        /// <param name="CaseID">Case ID</param>
        /// <param name="TargetIDs">Array of target IDs to delete</param>
        public static void DeleteTargets(int CaseID, int[] TargetIDs)
        {
            IRBO_Target rboTarget = RBOClientInstance.GetRBO<IRBO_Target>("target");
            // The ID array goes to the server as given; this layer does no checks for empty or
            // duplicate IDs.
            rboTarget.DeleteTargets(CaseID, TargetIDs);
        }

        /// <summary>
        /// Deletes target groups with specified target group IDs from given case
        /// </summary>
        /// <param name="CaseID">Case ID</param>
        /// <param name="TargetGroupIDs">Array of target group ids</param>
        public static void DeleteTargetGroups(int CaseID, int[] TargetGroupIDs)
        {
            IRBO_Target rboTarget = RBOClientInstance.GetRBO<IRBO_Target>("target");
            rboTarget.DeleteTargetGroups(CaseID, TargetGroupIDs);
        }

        /// <summary>
        /// Gets an on/off list of target group members
        /// </summary>
        /// <param name="CaseID">Case ID</param>
        /// <param name="GroupID">Target Group ID</param>
        /// <returns>On/off list of target group members</returns>
        public static TargetGroupOnOffDS GetTargetGroupMembersOnOff(int CaseID, int GroupID)
        {
            IRBO_Target rboTarget = RBOClientInstance.GetRBO<IRBO_Target>("target");
            return rboTarget.GetTargetGroupMembersOnOff(CaseID, GroupID);
        }

        public static TargetsAndTargetGroupsDS GetTargetsAndTargetGroups(int caseID)
        {
            // The timer is disposed when the method leaves, whether it returns or throws.
            using (TraceTimer timer = new TraceTimer(ATraceLevel.Medium,
                    "GetTargetsAndTargetGroups(caseID={0})", caseID))
            {
                try
                {
                    IRBO_Target rboTarget = RBOClientInstance.GetRBO<IRBO_Target>("target");
                    return rboTarget.GetTargetsAndTargetGroups(caseID);
                }
                catch (Exception ex)
                {
                    // Unlike most wrappers here, the exception is rethrown after handling, so
                    // callers never receive a silent null.
                    HandleException(ex);
                    throw;
                }
            }
        }
    }
}
