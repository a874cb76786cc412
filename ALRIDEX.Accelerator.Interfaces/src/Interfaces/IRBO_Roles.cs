/*
 * Declares the service contract for roles and their targets. It lists roles, maps role types to
 * IDs, resolves principal logins and account names, and checks case ownership and monitored
 * employees. It also updates, rescopes and deletes roles and updates role targets.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;

using ALRIDEX.Accelerator.Interfaces.TypedDatasets;


namespace ALRIDEX.Accelerator.Interfaces
{
    [ServiceContract(Namespace = "http://alvovio.com/enterprisevault/accelerators")]
    [ServiceKnownType(typeof(RoleEntity))]
    [ServiceKnownType(typeof(CaseRoleEntity))]
    [ServiceKnownType(typeof(RoleTargetEntity))]
    [ServiceKnownType(typeof(PermissionEntity))]
    public interface IRBO_Roles
    {

        /// <summary>
        /// Both arguments exclude rather than include, so empty arrays return every role.
        /// </summary>
        [OperationContract]
        ObservableCollection<RoleEntity> GetRoles(
            RoleScopeEnum[] excludeRoleScopes,
            RoleTypeEnum[] excludeRoleTypes);

        [OperationContract]
        int GetRoleIDFromType(RoleTypeEnum roleType);

        [OperationContract]
        string GetPrincipalLogin(int principalID);

        [OperationContract]
        WindowsPrincipalDataSet GetAccountNameFromLogin(string loginName);

        [OperationContract]
        bool HasMonitoredEmployee(int caseID);

        [OperationContract]
        bool IsPrincipalCaseOwner(int caseID, int principalID);

        [OperationContract]
        ObservableCollection<RoleTargetEntity> GetRoleTargets(int caseID);

        [OperationContract]
        IList<EmployeeAndGroupBasicEntity> GetPrincipalsForRoles(int CaseID);

        /// <summary>
        /// Returns a RoleEntity, so the caller should use the returned role rather than the one it
        /// sent.
        /// </summary>
        [OperationContract]
        RoleEntity ChangeRoleScope(RoleEntity role, RoleScopeEnum newScope);

        /// <summary>
        /// updatePermissions decides whether the role's permissions are saved along with the role
        /// itself.
        /// </summary>
        [OperationContract]
        void UpdateRole(RoleEntity role, bool updatePermissions);

        /// <summary>
        /// Returns an int for the saved role target, which a caller needs when the target sent in
        /// was new.
        /// </summary>
        [OperationContract]
        int UpdateRoleTarget(int caseID, RoleTargetEntity roleTarget);

        [OperationContract]
        void DeleteRole(RoleEntity role);
    }
}
