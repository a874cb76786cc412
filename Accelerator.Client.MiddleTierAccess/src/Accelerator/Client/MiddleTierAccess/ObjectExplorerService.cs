/*
 * Gives the client static access to a remote IRBO_ObjectExplorer object and decides which
 * drag-and-drop moves the object explorer tree accepts. Each wrapper gets the remote object from
 * GetIRBO, passes its arguments through unchanged, and sends any exception to the inherited
 * HandleException. If HandleException returns normally, the wrapper returns its starting value:
 * null for lists and entities, false for AddReviewerSupervisor, and true for IsExceptionInGroup.
 * EnterCachedMode and ExitCachedMode switch static state that lets GetIRBO reuse one proxy across
 * calls. IsDroppable combines node-type pairs, permission checks, duplicate lookups and a
 * department-membership check. That check may call GetDUDepartmentsMembership remotely and stores
 * the result on the node.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Configuration;
using ALRIDEX.Accelerator.Security;
using Accelerator.Client.Common.ObjectExplorerCommon;

using AccApplication = Accelerator.Client.Common.Application.AccApplication;

namespace Accelerator.Client.MiddleTierAccess
{
    /// <summary>
    /// Every member is static, so the cached-mode flag and proxy below are shared by every caller
    /// in the process rather than held per instance.
    /// </summary>
    public class ObjectExplorerService : MiddleTierAccessBase
    {
        #region Private Fields

        /// <summary>
        /// Proxy reused while cached mode is on. GetIRBO fills it lazily on first use, and only
        /// ExitCachedMode clears it.
        /// </summary>
        private static IRBO_ObjectExplorer _objectExplorerRBO;
        /// <summary>
        /// When true, GetIRBO hands out _objectExplorerRBO instead of fetching the proxy again on
        /// every call. Only EnterCachedMode and ExitCachedMode change it.
        /// </summary>
        private static bool _isCachedMode;
        #endregion


        #region Public Methods

        /// <summary>
        /// Returns the department tree exactly as the remote object builds it; no shaping or
        /// filtering happens on this side.
        /// </summary>
        public static ICollection<CaseEntity> GetAllDepartmentsTree()
        {
            // Stays null if GetIRBO or the remote call throws, so callers must be ready for null
            // as well as an empty collection.
            ICollection<CaseEntity> caseEntities = null;

            try
            {
                IRBO_ObjectExplorer objectExplorerRBO = GetIRBO();
                caseEntities = objectExplorerRBO.GetAllDepartmentsTree();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }

            return caseEntities;
        }

        /// <summary>
        /// Same call-and-catch pattern as GetAllDepartmentsTree; a failed call returns null rather
        /// than an empty collection.
        /// </summary>
        public static ICollection<DeptCasePersonEntity> GetAllReviewers()
        {
            ICollection<DeptCasePersonEntity> deptCasePersonEntities = null;

            try
            {
                IRBO_ObjectExplorer objectExplorerRBO = GetIRBO();
                deptCasePersonEntities = objectExplorerRBO.GetAllReviewers();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }

            return deptCasePersonEntities;
        }

		/// <summary>
		/// roleType, deptID and excludePrincipalID are forwarded as given; any filtering by role or
		/// exclusion of a principal happens remotely.
		/// </summary>
		public static ICollection<DeptCasePersonEntity> GetDepartmentReviewers(RoleType roleType, int deptID, int excludePrincipalID)
		{
			ICollection<DeptCasePersonEntity> deptCasePersonEntities = null;

			try
			{
				IRBO_ObjectExplorer objectExplorerRBO = GetIRBO();
				deptCasePersonEntities = objectExplorerRBO.GetDepartmentReviewers(roleType, deptID, excludePrincipalID);
			}
			catch (Exception ex)
			{
				HandleException(ex);
			}

			return deptCasePersonEntities;
		}

        /// <summary>
        /// Returns the remote user list, or null when the call fails.
        /// </summary>
        public static ICollection<DeptCasePersonEntity> GetUsers()
        {
            ICollection<DeptCasePersonEntity> deptCasePersonEntities = null;

            try
            {
                IRBO_ObjectExplorer objectExplorerRBO = GetIRBO();
                deptCasePersonEntities = objectExplorerRBO.GetUsers();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }

            return deptCasePersonEntities;
        }

        /// <summary>
        /// The result holds only integer identifiers, not entities. Null signals failure, which is
        /// distinct from an empty list meaning nobody is in the role.
        /// </summary>
        public static List<int> GetUsersInRole(UsersInRoleSelectType role)
        {
            List<int> retList = null;

            try
            {
                IRBO_ObjectExplorer objectExplorerRBO = GetIRBO();
				retList = objectExplorerRBO.GetUsersInRole(role);
       
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }

            return retList;
        }

		/// <summary>
		/// CheckChineseWallDUMembership calls this when a node has no cached membership list. A
		/// null result here, from a failed call, makes that check reject the drop.
		/// </summary>
		public static List<int> GetDUDepartmentsMembership(int addressOwnerTargetGroupID, bool isGroup)
		{
			List<int> retList = null;

			try
			{
				IRBO_ObjectExplorer objectExplorerRBO = GetIRBO();
				retList = objectExplorerRBO.GetDUDepartmentsMembership(addressOwnerTargetGroupID, isGroup);

			}
			catch (Exception ex)
			{
				HandleException(ex);
			}

			return retList;
		}

        /// <summary>
        /// Takes a reviewer identifier and returns the remote result unchanged. The enumerable is
        /// returned as received and is not copied into a list here.
        /// </summary>
        public static IEnumerable<CaseEntity> GetReviewedDepartments(int reviewerID)
        {
            IEnumerable<CaseEntity> retEnum = null;

            try
            {
                IRBO_ObjectExplorer objectExplorerRBO = GetIRBO();
                retEnum = objectExplorerRBO.GetReviewedDepartments(reviewerID);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }

            return retEnum;
        }

        /// <summary>
        /// Same shape as GetReviewedDepartments, keyed by supervisor identifier instead of
        /// reviewer.
        /// </summary>
        public static IEnumerable<CaseEntity> GetSupervisedDepartments(int supervisorID)
        {
            IEnumerable<CaseEntity> retEnum = null;

            try
            {
                IRBO_ObjectExplorer objectExplorerRBO = GetIRBO();
                retEnum = objectExplorerRBO.GetSupervisedDepartments(supervisorID);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }

            return retEnum;
        }

        /// <summary>
        /// Forwards reviewerID; null on failure.
        /// </summary>
        public static IEnumerable<CaseEntity> GetReviewedExceptions(int reviewerID)
        {
            IEnumerable<CaseEntity> retEnum = null;

            try
            {
                IRBO_ObjectExplorer objectExplorerRBO = GetIRBO();
                retEnum = objectExplorerRBO.GetReviewedExceptions(reviewerID);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }

            return retEnum;
        }

        /// <summary>
        /// The parameter is an address-owner identifier, not a principal identifier as in the
        /// neighbouring reviewer queries, so callers must pass the matching kind of ID.
        /// </summary>
        public static IEnumerable<CaseEntity> GetExceptionCases(int reviewerAddressOwnerID)
        {
            IEnumerable<CaseEntity> retEnum = null;

            try
            {
                IRBO_ObjectExplorer objectExplorerRBO = GetIRBO();
                retEnum = objectExplorerRBO.GetExceptionCases(reviewerAddressOwnerID);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }

            return retEnum;
        }

        /// <summary>
        /// Forwards reviewerID to the remote GetProxies; null on failure.
        /// </summary>
        public static IEnumerable<DeptCasePersonEntity> GetProxies(int reviewerID)
        {
            IEnumerable<DeptCasePersonEntity> retEnum = null;

            try
            {
                IRBO_ObjectExplorer objectExplorerRBO = GetIRBO();
                retEnum = objectExplorerRBO.GetProxies(reviewerID);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }

            return retEnum;
        }

        /// <summary>
        /// Counterpart query to GetProxies using the same reviewerID argument; null on failure.
        /// </summary>
        public static IEnumerable<DeptCasePersonEntity> GetProxyReviewers(int reviewerID)
        {
            IEnumerable<DeptCasePersonEntity> retEnum = null;

            try
            {
                IRBO_ObjectExplorer objectExplorerRBO = GetIRBO();
                retEnum = objectExplorerRBO.GetProxyReviewers(reviewerID);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }

            return retEnum;
        }

        /// <summary>
        /// isGroup is passed through so the remote side can tell group identifiers from individual
        /// ones. Returns null if the call fails.
        /// </summary>
        public static DeptCasePersonEntity GetUser(int principalID, bool isGroup)
        {
            DeptCasePersonEntity retEntity = null;

            try
            {
                IRBO_ObjectExplorer objectExplorerRBO = GetIRBO();
                retEntity = objectExplorerRBO.GetUser(principalID, isGroup);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }

            return retEntity;
        }

        /// <summary>
        /// Void mutators like this one report failure only through HandleException. The caller gets
        /// no return value to tell success from failure.
        /// </summary>
        public static void RemoveExceptionReviewerSupervisor(int deptCaseID, int addressOwnerTargetGroupID, RoleType roleType, bool isGroup)
        {
            try
            {
                IRBO_ObjectExplorer objectExplorerRBO = GetIRBO();
                objectExplorerRBO.RemoveExceptionReviewerSupervisor(deptCaseID, addressOwnerTargetGroupID, roleType, isGroup);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Removes one reviewer/delegate pairing remotely; both arguments are principal identifiers
        /// passed unchanged.
        /// </summary>
        public static void RemoveDelegate(int reviewerPrincipalID, int delegatePrincipalID)
        {
            try
            {
                IRBO_ObjectExplorer objectExplorerRBO = GetIRBO();
                objectExplorerRBO.RemoveDelegate(reviewerPrincipalID, delegatePrincipalID);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }


        /// <summary>
        /// Returns the department's users for caseID as the remote side reports them; null on
        /// failure.
        /// </summary>
        public static IEnumerable<DeptCasePersonEntity> GetDepartmentUsers(int caseID)
        {
            IEnumerable<DeptCasePersonEntity> retEnum = null;

            try
            {
                IRBO_ObjectExplorer objectExplorerRBO = GetIRBO();
                retEnum = objectExplorerRBO.GetDepartmentUsers(caseID);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }

            return retEnum;
        }

        /// <summary>
        /// No arguments are sent; the remote side alone decides which users count as potential.
        /// </summary>
        public static IEnumerable<DeptCasePersonEntity> GetPotentialUsers()
        {
            IEnumerable<DeptCasePersonEntity> retEnum = null;

            try
            {
                IRBO_ObjectExplorer objectExplorerRBO = GetIRBO();
                retEnum = objectExplorerRBO.GetPotentialUsers();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }

            return retEnum;
        }

        /// <summary>
        /// selectedEntities is a non-generic ICollection handed over as is. The element type it
        /// must hold is fixed by the remote implementation, not checked here.
        /// </summary>
        public static void RemoveDepartmentUsers(int caseID, ICollection selectedEntities)
        {
            try
            {
                IRBO_ObjectExplorer objectExplorerRBO = GetIRBO();
                objectExplorerRBO.RemoveDepartmentUsers(caseID, selectedEntities);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Mirror of RemoveDepartmentUsers with the same untyped collection contract.
        /// </summary>
        public static void AddDepartmentUsers(int caseID, ICollection selectedEntities)
        {
            try
            {
                IRBO_ObjectExplorer objectExplorerRBO = GetIRBO();
                objectExplorerRBO.AddDepartmentUsers(caseID, selectedEntities);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Only forwards the two identifiers. The Department-on-Department branch of IsDroppable
        /// holds the client-side rules for such moves, but this method does not call it.
        /// </summary>
        public static void MoveDepartment(int deptID, int newParentID)
        {
            try
            {
                IRBO_ObjectExplorer objectExplorerRBO = GetIRBO();
                objectExplorerRBO.MoveDepartment(deptID, newParentID);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Both old and new department IDs are sent, along with isGroup, so the remote side can
        /// move a group or an individual.
        /// </summary>
        public static void MoveMonitoredEmployee(int addressOwnerTargetGroupID, int oldDeptID, int newDeptID, bool isGroup)
        {
            try
            {
                IRBO_ObjectExplorer objectExplorerRBO = GetIRBO();
				objectExplorerRBO.MoveMonitoredEmployee(addressOwnerTargetGroupID, oldDeptID, newDeptID, isGroup);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// removeReviewers is forwarded as given; whether reviewers are dropped during the move is
        /// decided remotely.
        /// </summary>
        public static void MoveException(int exceptionCaseID, int exceptionAddressOwnerID, int oldDeptID, int newDeptID, bool removeReviewers)
        {
            try
            {
                IRBO_ObjectExplorer objectExplorerRBO = GetIRBO();
				objectExplorerRBO.MoveException(exceptionCaseID, exceptionAddressOwnerID, oldDeptID, newDeptID, removeReviewers);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Returns false both when the remote side answers false and when the call throws, so the
        /// two outcomes are indistinguishable to callers.
        /// </summary>
        public static bool AddReviewerSupervisor(int deptCaseID, int principalID, int addressOwnerTargetGroupID, RoleType roleType, bool isGroup, bool isSole)
        {
			bool res = false;

            try
            {
                IRBO_ObjectExplorer objectExplorerRBO = GetIRBO();
                res = objectExplorerRBO.AddReviewerSupervisor(deptCaseID, principalID, addressOwnerTargetGroupID, roleType, isGroup, isSole);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }

			return res;
        }

        /// <summary>
        /// Applies one reviewer or supervisor to many cases in a single remote call; selectedCases
        /// is untyped like the other collection parameters.
        /// </summary>
        public static void AddReviewerSupervisorToCases(ICollection selectedCases, int addressOwnerTargetGroupID, RoleType roleType, bool isGroup)
        {
            try
            {
                IRBO_ObjectExplorer objectExplorerRBO = GetIRBO();
                objectExplorerRBO.AddReviewerSupervisorToCases(selectedCases, addressOwnerTargetGroupID, roleType, isGroup);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Inverse shape of AddReviewerSupervisorToCases: many people onto one case, all with the
        /// same roleType.
        /// </summary>
        public static void AddReviewersSupervisorsToCase(int deptCaseID, ICollection selectedPersons, RoleType roleType)
        {
            try
            {
                IRBO_ObjectExplorer objectExplorerRBO = GetIRBO();
                objectExplorerRBO.AddReviewersSupervisorsToCase(deptCaseID, selectedPersons, roleType);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Single-pair counterpart of AddDelegates and the inverse of RemoveDelegate.
        /// </summary>
        public static void AddDelegate(int reviewerPrincipalID, int delegatePrincipalID)
        {
            try
            {
                IRBO_ObjectExplorer objectExplorerRBO = GetIRBO();
                objectExplorerRBO.AddDelegate(reviewerPrincipalID, delegatePrincipalID);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// isCollectionDelegate is passed through; its effect on which side of the delegation
        /// selectedEntities fills is decided remotely.
        /// </summary>
        public static void AddDelegates(int principalID, ICollection selectedEntities, bool isCollectionDelegate)
        {
            try
            {
                IRBO_ObjectExplorer objectExplorerRBO = GetIRBO();
                objectExplorerRBO.AddDelegates(principalID, selectedEntities, isCollectionDelegate);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// IsDroppable calls this several times and rejects a drop whenever it returns true.
        /// </summary>
        public static bool IsExceptionInGroup(int exceptionAddressOwnerID, int targetGroupID)
        {
            // Starting at true means a failed remote call reports "in group". In IsDroppable that
            // turns into a rejected drop rather than an allowed one.
            bool retVal = true;

            try
            {
				IRBO_ObjectExplorer objectExplorerRBO = GetIRBO();
                retVal = objectExplorerRBO.IsExceptionInGroup(exceptionAddressOwnerID, targetGroupID);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }

            return retVal;
        }

        /// <summary>
        /// Only sets the flag; the proxy itself is fetched lazily by the next GetIRBO call.
        /// </summary>
        public static void EnterCachedMode()
        {
            _isCachedMode = true;
        }

        /// <summary>
        /// Clearing the reference as well as the flag means a later EnterCachedMode starts with a
        /// freshly fetched proxy instead of the old one.
        /// </summary>
        public static void ExitCachedMode()
        {
            _isCachedMode = false;
            _objectExplorerRBO = null;
        }

        /// <summary>
        /// The outer switch picks the dragged node's type and the inner switch picks the target's
        /// type. Any pair not listed falls to a default that returns false. Each case checks
        /// permissions first, then duplicates and identity rules, and last the
        /// department-membership rule. Every failed test returns false at once. Example: dragging a
        /// department onto the department that is already its parent passes the permission and
        /// location checks, then fails the parent-ID comparison and returns false.
        /// </summary>
        public static bool IsDroppable(Node draggedNode, Node pointedNode, DeptCasePersonEntity currentUser, string sourceLocation, string operationLocation)
        {
            switch (draggedNode.NodeType)
            {
                // A department may be dropped on another department (a move), on a person-like
                // node, or on a reviewers/supervisors container.
                case NodeObjectType.Department:
                    switch (pointedNode.NodeType)
                    {
                        case NodeObjectType.Department:
                            // Creating departments is the permission required even for a move
                            // within the tree.
                            if (!PermissionsBase.CanCreateDepartments())
                            {
                                return false;
                            }

							// The two location strings must match these exact literals; a
							// department dragged from any other source or onto any other surface
							// is refused.
							if (sourceLocation != "ObjectExplorer")
							{
								return false;
							}
							if (operationLocation != "ObjectExplorerTree")
							{
								return false;
							}

							// Dropping onto the current parent would leave the tree unchanged, so
							// it is refused.
							if (draggedNode.Parent.NodeID == pointedNode.NodeID)
							{
								return false;
							}
							if (pointedNode.IsDescendant(draggedNode))
							{
								return false;
							}
							// Only the immediate parents are examined. A department directly
							// inside an exceptions or unreviewed container can neither receive nor
							// be dragged as a department here.
							if (pointedNode.Parent.NodeType == NodeObjectType.ExceptionsContainer || pointedNode.Parent.NodeType == NodeObjectType.UnreviewedDeptContainer)
							{
								return false;
							}
							if (draggedNode.Parent.NodeType == NodeObjectType.ExceptionsContainer || draggedNode.Parent.NodeType == NodeObjectType.UnreviewedDeptContainer)
							{
								return false;
							}
                            return true;

                        // For these targets, permission is checked on the dragged department's
                        // NodeID. The membership check then asks whether the target user or group
                        // is a department user of that dragged department.
                        case NodeObjectType.DepartmentUser:
                        case NodeObjectType.MonitoredEmployee:
                        case NodeObjectType.MonitoredGroup:
                        case NodeObjectType.DepartmentUserGroup:
                        case NodeObjectType.Reviewer:
                        case NodeObjectType.Supervisor:
                            if (!PermissionsBase.CanGrantUsersAccess(draggedNode.NodeID))
                            {
                                return false;
                            }

                            if (!CheckChineseWallDUMembership(draggedNode.NodeID, pointedNode)) 
                            {
                                return false;
                            }

                            return true;

                        // Unlike the person-node targets above, a container also rejects a
                        // department it already lists as a Department node.
                        case NodeObjectType.ReviewersContainer:
                        case NodeObjectType.SupervisorsContainer:
                            if (!PermissionsBase.CanGrantUsersAccess(draggedNode.NodeID))
                            {
                                return false;
                            }

                            // if already exists don't add
                            if (pointedNode.FindNode(NodeObjectType.Department, draggedNode.NodeID, true) != null)
                            {
                                return false;
                            }

                            if (!CheckChineseWallDUMembership(draggedNode.NodeID, pointedNode))
                            {
                                return false;
                            }
                            return true;
                       

                        default:
                            return false;
                    }

                // Both exception node types share one block; the Department target below then
                // narrows to MonitoredException only.
                case NodeObjectType.ExceptionDepartment:
                case NodeObjectType.MonitoredException:
                    switch (pointedNode.NodeType)
                    {
                        case NodeObjectType.Department:
                            // Only MonitoredException may be dropped on a department. A
                            // whole ExceptionDepartment node is rejected even though it shares this case
                            // block.
                            if (draggedNode.NodeType == NodeObjectType.ExceptionDepartment)
                            {
                                return false;
                            }

                            if (!PermissionsBase.CanAddMonitoredEmployees(pointedNode.NodeID))
                            {
                                return false;
                            }

                            // Duplicate detection here is keyed by ExceptionCaseID. The
                            // ExceptionsList branch below searches ExceptionDepartment nodes by
                            // NodeID instead.
                            if (pointedNode.FindNode(NodeObjectType.ExceptionDepartment, draggedNode.ExceptionCaseID, true) != null)
                            {
                                return false;
                            }

                            return true;

                        // Either managing exceptions in the parent department or granting access
                        // on the exception case is enough. The drop fails only when both are
                        // missing.
                        case NodeObjectType.ExceptionsList:
							bool hasPermissionOnEmployees = PermissionsBase.CanManageException(draggedNode.ParentCaseDeptID);
							bool hasPermissionOnOther = PermissionsBase.CanGrantUsersAccess(draggedNode.ExceptionCaseID);

							if (!hasPermissionOnEmployees && !hasPermissionOnOther)
                            {
                                return false;
                            }

                            // if already exists don't add
                            if (pointedNode.FindNode(NodeObjectType.ExceptionDepartment, draggedNode.NodeID, true) != null)
                            {
                                return false;
                            }

                            // For a group user, the drop is rejected when the exception owner
                            // belongs to that group. This costs a remote call, and a failed call
                            // also rejects.
                            if ((currentUser != null) && (currentUser.IsGroup) && (IsExceptionInGroup(draggedNode.AddressOwnerTargetGroupID, currentUser.AddressOwnerTargetGroupID)))
                            {
                                return false;
                            }

							// A null currentUser is always rejected here, after the group test
							// above was skipped for it. An individual is rejected when they own
							// the exception. Example: currentUser 42 and exception owner 42 gives
							// false.
							if ((currentUser == null) || ((!currentUser.IsGroup) && (draggedNode.AddressOwnerTargetGroupID == currentUser.AddressOwnerTargetGroupID)))
                            {
                                return false;
                            }

                            // Membership is checked against the exception's parent department,
                            // with the target list node as the user side.
                            if (!CheckChineseWallDUMembership(draggedNode.ParentCaseDeptID, pointedNode))
                            {
                                return false;
                            }

                            return true;

                        // Same permission and self-ownership rules as ExceptionsList, but the
                        // group-or-individual test uses the target node's own IsGroup and
                        // AddressOwnerTargetGroupID instead of currentUser.
                        case NodeObjectType.MonitoredEmployee:
                        case NodeObjectType.MonitoredGroup:
                        case NodeObjectType.Reviewer:
                        case NodeObjectType.Supervisor:
                        case NodeObjectType.Principal:
                        case NodeObjectType.Delegate:
							bool hasDraggedPermissionOnException = PermissionsBase.CanManageException(draggedNode.ParentCaseDeptID);
							bool hasDraggedPermissionOnOther = PermissionsBase.CanGrantUsersAccess(draggedNode.ExceptionCaseID);

							if (!hasDraggedPermissionOnException && !hasDraggedPermissionOnOther)
                            {
                                return false;
                            }

                            if ((pointedNode.IsGroup) && (IsExceptionInGroup(draggedNode.AddressOwnerTargetGroupID, pointedNode.AddressOwnerTargetGroupID)))
                            {
                                return false;
                            }

                            if ((!pointedNode.IsGroup) && (draggedNode.AddressOwnerTargetGroupID == pointedNode.AddressOwnerTargetGroupID))
                            {
                                return false;
                            }

                            if (!CheckChineseWallDUMembership(draggedNode.ParentCaseDeptID, pointedNode))
                            {
                                return false;
                            }

                            return true;

                        default:
                            return false;
                    }

                // A person or group being dragged may land on an exception, a delegate list, or a
                // department.
                case NodeObjectType.MonitoredEmployee:
                case NodeObjectType.MonitoredGroup:
                case NodeObjectType.Reviewer:
                case NodeObjectType.Supervisor:
                case NodeObjectType.Principal:
                case NodeObjectType.Delegate:
                    switch (pointedNode.NodeType)
                    {
                        // Permissions come from the target exception's parent department and case,
                        // because the dragged node carries no exception context.
                        case NodeObjectType.ExceptionDepartment:
							bool hasPointedPermissionOnException = PermissionsBase.CanManageException(pointedNode.ParentCaseDeptID);
							bool hasPointedPermissionOnOther = PermissionsBase.CanGrantUsersAccess(pointedNode.ExceptionCaseID);

							if (!hasPointedPermissionOnException && !hasPointedPermissionOnOther)
                            {
                                return false;
                            }

                            if (draggedNode.IsGroup)
                            {
                                // This lookup uses PrincipalID, while the MonitoredException
                                // branch below looks up AddressOwnerTargetGroupID.
                                if (pointedNode.FindNode(NodeObjectType.Supervisor, draggedNode.PrincipalID, true) != null)
                                {
                                    return false;
                                }

                                if (IsExceptionInGroup(pointedNode.AddressOwnerTargetGroupID, draggedNode.AddressOwnerTargetGroupID))
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                // For individuals, duplicates are looked up among Reviewer nodes.
                                // Groups are looked up among Supervisor nodes. An individual who
                                // owns the exception is refused.
                                if (pointedNode.FindNode(NodeObjectType.Reviewer, draggedNode.PrincipalID, true) != null)
                                {
                                    return false;
                                }

                                if (draggedNode.AddressOwnerTargetGroupID == pointedNode.AddressOwnerTargetGroupID)
                                {
                                    return false;
                                }
                            }

                            // The argument roles swap compared with the exception-dragging
                            // branches: the department comes from the target and the user node is
                            // the dragged one.
                            if (!CheckChineseWallDUMembership(pointedNode.ParentCaseDeptID, draggedNode))
                            {
                                return false;
                            }

                            return true;

                        // Same rules as the ExceptionDepartment target, except that duplicate
                        // lookups pass AddressOwnerTargetGroupID.
                        case NodeObjectType.MonitoredException:
							bool hasDraggedPermissionOnException = PermissionsBase.CanManageException(pointedNode.ParentCaseDeptID);
							bool hasDraggedPermissionOnOther = PermissionsBase.CanGrantUsersAccess(pointedNode.ExceptionCaseID);

							if (!hasDraggedPermissionOnException && !hasDraggedPermissionOnOther)
                            {
                                return false;
                            }

                            if (draggedNode.IsGroup)
                            {
                                if (pointedNode.FindNode(NodeObjectType.Supervisor, draggedNode.AddressOwnerTargetGroupID, true) != null)
                                {
                                    return false;
                                }

                                if (IsExceptionInGroup(pointedNode.AddressOwnerTargetGroupID, draggedNode.AddressOwnerTargetGroupID))
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                if (pointedNode.FindNode(NodeObjectType.Reviewer, draggedNode.AddressOwnerTargetGroupID, true) != null)
                                {
                                    return false;
                                }

                                if (draggedNode.AddressOwnerTargetGroupID == pointedNode.AddressOwnerTargetGroupID)
                                {
                                    return false;
                                }
                            }

                            if (!CheckChineseWallDUMembership(pointedNode.ParentCaseDeptID, draggedNode))
                            {
                                return false;
                            }
                            
                            return true;
                      
                        // Only individuals can be delegates; groups are refused before the
                        // duplicate lookup among existing Delegate nodes.
                        case NodeObjectType.HasTheseDelegatesList:
                            if (!PermissionsBase.CanManageDelegates())
                            {
                                return false;
                            }

                            if (draggedNode.IsGroup)
                            {
                                return false;
                            }

                            if (pointedNode.FindNode(NodeObjectType.Delegate, draggedNode.NodeID, true) != null)
                            {
                                return false;
                            }

                            return true;

                        // Mirror of HasTheseDelegatesList, but duplicates are searched among
                        // Principal nodes.
                        case NodeObjectType.DelegateOfList:
                            if (!PermissionsBase.CanManageDelegates())
                            {
                                return false;
                            }

                            if (draggedNode.IsGroup)
                            {
                                return false;
                            }

                            if (pointedNode.FindNode(NodeObjectType.Principal, draggedNode.NodeID, true) != null)
                            {
                                return false;
                            }

                            return true;

                        case NodeObjectType.Department:
                            // Permission is checked on the target department, not on anything tied
                            // to the dragged person.
                            if (!PermissionsBase.CanGrantUsersAccess(pointedNode.NodeID))
                            {
                                return false;
                            }

                            // A group already listed as either a group or a group member of the
                            // department is not added again. For single users this is checked
                            // under MonitoredEmployee and DepartmentUser.
                            if (draggedNode.IsGroup)
                            {
                                if (pointedNode.FindNode(NodeObjectType.MonitoredGroup, draggedNode.NodeID, true) != null)
                                {
                                    return false;
                                }

                                if (pointedNode.FindNode(NodeObjectType.DepartmentUserGroup, draggedNode.NodeID, true) != null)
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                if (pointedNode.FindNode(NodeObjectType.MonitoredEmployee, draggedNode.NodeID, true) != null)
                                {
                                    return false;
                                }

                                if (pointedNode.FindNode(NodeObjectType.DepartmentUser, draggedNode.NodeID, true) != null)
                                {
                                    return false;
                                }
                            }

                            // The dragged user or group must already be a department user of the
                            // target department when the membership rule is active.
                            if (!CheckChineseWallDUMembership(pointedNode.NodeID, draggedNode))
                            {
                                return false;
                            }

                            return true;

                        default:
                            return false;
                    }

                // A reviewers or supervisors container can only be dropped onto a department.
                case NodeObjectType.ReviewersContainer:
                case NodeObjectType.SupervisorsContainer:
                    switch (pointedNode.NodeType)
                    {
                        case NodeObjectType.Department:
                            // The department that owns the container is refused as a target, since
                            // nothing would change.
                            if (pointedNode.NodeID == draggedNode.ParentCaseDeptID)
                            {
                                return false;
                            }

                            if (!PermissionsBase.CanAddMonitoredEmployees(pointedNode.NodeID))
                            {
                                return false;
                            }

                            return true;

                        default:
                            return false;
                    }
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns true when the segregation rule is off: the customer type is not Compliance, the
        /// config flag is off, or the user can manage department users. When it is on, the user or
        /// group must already be a department user of deptID.
        /// </summary>
        private static bool CheckChineseWallDUMembership(int deptID, Node userNode)
        {
			// All three conditions must hold for the rule to apply; otherwise the method skips
			// straight to returning true.
			if (AccApplication.Current.AppContext.CustomerType == CustomerType.Compliance && AppConfig.EnableChineseWallDeptUsers && !PermissionsBase.CanManageDepartmentUsers())
            {
                // The membership list is stored on the node itself. After one remote fetch, every
                // later IsDroppable check on the same node reuses it without another call.
                List<int> membershipList = userNode.DUDepartmentsMembership;
                if (membershipList == null)
                {
                    // The remote lookup is keyed by the node's AddressOwnerTargetGroupID and
                    // IsGroup, not by NodeID.
                    membershipList = GetDUDepartmentsMembership(userNode.AddressOwnerTargetGroupID, userNode.IsGroup);
					// A null here means the wrapper caught a failure. The drop is refused, and
					// nothing is stored, so the next check retries the fetch.
					if (membershipList == null)
					{
						return false;
					}
					userNode.DUDepartmentsMembership = membershipList;
                }

                // Example: with membership [3, 7], deptID 7 passes and deptID 5 returns false.
                if (!membershipList.Contains(deptID))
                {
                    return false;
                }
            }
            
            return true;
        }

        #endregion


        #region Private Methods

        /// <summary>
        /// Resolves the remote object under the fixed name "ObjectExplorer". Outside cached mode,
        /// each call fetches it again, so consecutive wrapper calls need not share a proxy.
        /// </summary>
        private static IRBO_ObjectExplorer GetIRBO()
        {
            if (_isCachedMode)
            {
                // The proxy is fetched only on the first call after EnterCachedMode or
                // ExitCachedMode, and then reused until ExitCachedMode clears it.
                if (_objectExplorerRBO == null)
                {
                    _objectExplorerRBO = RBOClientInstance.GetRBO<IRBO_ObjectExplorer>("ObjectExplorer");
                }

                return _objectExplorerRBO;
            }

            return RBOClientInstance.GetRBO<IRBO_ObjectExplorer>("ObjectExplorer");
        }

        #endregion
    }
}
