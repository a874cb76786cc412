/*
 * Declares the service contract behind the department tree. It reads departments, reviewers,
 * supervisors, users, proxies and exceptions. It also moves departments, monitored employees and
 * exceptions between departments, and adds or removes reviewers, supervisors, delegates and
 * department users. Many calls pass an isGroup flag to say whether an ID names a group or a
 * person. Bulk edits take a non-generic ICollection of selected entities.
 */
using System.Collections;
using System.Collections.Generic;
using System.ServiceModel;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// Only DeptCasePersonEntity is registered as a known type here. Any other runtime type placed
    /// in the non-generic ICollection arguments cannot be deserialized.
    /// </summary>
    [ServiceContract(Namespace = "http://alvovio.com/enterprisevault/accelerators")]
    [ServiceKnownType(typeof(DeptCasePersonEntity))]
    public interface IRBO_ObjectExplorer
    {
        [OperationContract]
        ICollection<CaseEntity> GetAllDepartmentsTree();

        [OperationContract]
        ICollection<DeptCasePersonEntity> GetAllReviewers();

        /// <summary>
        /// excludePrincipalID removes one principal from the returned reviewers, given by ID.
        /// </summary>
        [OperationContract]
        ICollection<DeptCasePersonEntity> GetDepartmentReviewers(Security.RoleType roleType, int caseID, int excludePrincipalID);

        [OperationContract]
        ICollection<DeptCasePersonEntity> GetUsers();

        [OperationContract]
        List<int> GetUsersInRole(UsersInRoleSelectType role);

        [OperationContract]
        List<int> GetDUDepartmentsMembership(int addressOwnerTargetGroupID, bool isGroup);

        [OperationContract]
        IEnumerable<CaseEntity> GetReviewedDepartments(int reviewerPrincipalID);

        [OperationContract]
        IEnumerable<CaseEntity> GetSupervisedDepartments(int reviewerPrincipalID);

        [OperationContract]
        IEnumerable<CaseEntity> GetReviewedExceptions(int reviewerID);

        [OperationContract]
        IEnumerable<CaseEntity> GetExceptionCases(int addressOwnerID);

        [OperationContract]
        IEnumerable<DeptCasePersonEntity> GetProxies(int reviewerID);

        [OperationContract]
        IEnumerable<DeptCasePersonEntity> GetProxyReviewers(int reviewerID);

        [OperationContract]
        DeptCasePersonEntity GetUser(int principalID, bool isGroup);

        /// <summary>
        /// roleType chooses whether the reviewer or the supervisor link is removed for the given
        /// department and principal.
        /// </summary>
        [OperationContract]
        void RemoveExceptionReviewerSupervisor(int deptCaseID, int addressOwnerTargetGroupID, Security.RoleType roleType, bool isGroup);

		[OperationContract]
		void RemoveDelegate(int reviewerPrincipalID, int delegatePrincipalID);

        [OperationContract]
        IEnumerable<DeptCasePersonEntity> GetDepartmentUsers(int caseID);

        /// <summary>
        /// This and AddDepartmentUsers take the selection as an untyped ICollection, so its
        /// elements are only known to the serializer through the registered known type.
        /// </summary>
        [OperationContract]
        void RemoveDepartmentUsers(int caseID, ICollection selectedEntities);

        [OperationContract]
        IEnumerable<DeptCasePersonEntity> GetPotentialUsers();

        [OperationContract]
        void AddDepartmentUsers(int caseID, ICollection selectedEntities);

        [OperationContract]
        void MoveDepartment(int deptID, int newParentID);

        [OperationContract]
        void MoveMonitoredEmployee(int addressOwnerTargetGroupID, int oldDeptID, int newDeptID, bool isGroup);

        /// <summary>
        /// removeReviewers decides whether the exception's reviewers are dropped as part of the
        /// move.
        /// </summary>
        [OperationContract]
        void MoveException(int exceptionCaseID, int exceptionAddressOwnerID, int oldDeptID, int newDeptID, bool removeReviewers);

        /// <summary>
        /// Returns a bool result from the add; isSole is passed in alongside isGroup and roleType.
        /// </summary>
        [OperationContract]
        bool AddReviewerSupervisor(int deptCaseID, int principalID, int addressOwnerTargetGroupID, Security.RoleType roleType, bool isGroup, bool isSole);

        [OperationContract]
        void AddReviewerSupervisorToCases(ICollection selectedCasesDepts, int addressOwnerTargetGroupID, Security.RoleType roleType, bool isGroup);

        [OperationContract]
        void AddReviewersSupervisorsToCase(int deptCaseID, ICollection selectedPersons, Security.RoleType roleType);

        [OperationContract]
		void AddDelegate(int reviewerPrincipalID, int delegatePrincipalID);

        /// <summary>
        /// isCollectionDelegate changes how the selected entities are added as delegates of
        /// principalID.
        /// </summary>
        [OperationContract]
		void AddDelegates(int principalID, ICollection selectedEntities, bool isCollectionDelegate);

        [OperationContract]
        bool IsExceptionInGroup(int exceptionAddressOwnerID, int targetGroupID);
    }
}
