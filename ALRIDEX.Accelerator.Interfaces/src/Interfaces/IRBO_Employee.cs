/*
 * Declares the service contract for managing employees and employee groups. It covers reading them
 * at basic or detailed level, saving them, and activating, monitoring, deleting or synchronising
 * them. It also browses Windows domain principals and reads Domino users from an LDAP server.
 * Detailed reads choose which membership and history sections to load through boolean flags. Batch
 * operations take arrays of IDs.
 */
using System.Collections.Generic;
using System.ServiceModel;

using ALRIDEX.Accelerator.AddressManager;

using ALRIDEX.Accelerator.Interfaces.TypedDatasets;


namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// Each ServiceKnownType lets the serializer carry that entity type where an operation declares
    /// a base type. An entity type missing from this list cannot be sent or received through this
    /// contract.
    /// </summary>
    [ServiceContract(Namespace = "http://alvovio.com/enterprisevault/accelerators")]
    [ServiceKnownType(typeof(EmployeeAndGroupBasicEntity))]
    [ServiceKnownType(typeof(EmployeeAndGroupDetailedBaseEntity))]
    [ServiceKnownType(typeof(HistoricPermissionEntity))]
    [ServiceKnownType(typeof(EmployeeDetailedEntity))]
    [ServiceKnownType(typeof(EmployeeMemberOfDeptEntity))]
    [ServiceKnownType(typeof(EmployeeHistoricMemberOfDeptEntity))]
    [ServiceKnownType(typeof(EmployeeMemberOfGroupEntity))]
    [ServiceKnownType(typeof(EmployeeGroupDetailedEntity))]
    public interface IRBO_Employee
    {
        [OperationContract]
        IList<EmployeeAndGroupBasicEntity> GetBasicEmployees();

        [OperationContract]
        IList<EmployeeAndGroupBasicEntity> GetBasicEmployeeGroups();

        [OperationContract]
        EmployeeAndGroupBasicEntity GetBasicEmployeeAndGroup(int EmployeeorGroupID, EmployeeTypeEnum Type);

        /// <summary>
        /// The four flags choose which related sections are loaded with the employee; leaving them
        /// false returns a lighter entity.
        /// </summary>
        [OperationContract]
        EmployeeDetailedEntity GetDetailedEmployee(int TargetID, bool GetDeptMembership, bool GetGroupMembership, bool GetDepartmentHistory, bool GetPermissionHistory);

        [OperationContract]
        EmployeeGroupDetailedEntity GetDetailedEmployeeGroup(int TargetGroupID);

        /// <summary>
        /// Takes an entity the client already holds and returns it with the sections selected by
        /// the same four flags, so the client can add detail after the first fetch.
        /// </summary>
        [OperationContract]
        EmployeeDetailedEntity GetAdvancedInfoForDetailedEmployee(EmployeeDetailedEntity te,
                                        bool PopulateDeptMembership, bool PopulateGroupMembership, bool PopulateDepartmentHistory, bool PopulatePermissionHistory);

        /// <summary>
        /// Returns an int from the save; callers of a new entity need it because the entity passed
        /// in is a serialized copy and is not updated on the client side.
        /// </summary>
        [OperationContract]
        int SaveEmployee(EmployeeDetailedEntity te);

        [OperationContract]
        int SaveEmployeeGroup(EmployeeGroupDetailedEntity tge);
        
        /// <summary>
        /// The boolean selects the direction, so one operation both activates and deactivates the
        /// whole ID array.
        /// </summary>
        [OperationContract]
        void ActivationOfEmployees(int[] TargetIDs, bool Activate);

        [OperationContract]
        void DeleteEmployeeGroups(int[] TargetGroupIDs);

        [OperationContract]
        TargetGroupOnOffDS GetEmployeeGroupMembersOnOff(int GroupID);

        [OperationContract]
        void SynchroniseEmployeeGroups(int[] TargetGroupIDs);

        [OperationContract]
        void SynchroniseAllEmployees();

        [OperationContract]
        IList<string> GetWindowsDomains();

        [OperationContract]
        WindowsPrincipalDataSet GetWindowsUsersInDomain(string Domain, bool IncludeGroups);

        /// <summary>
        /// Unlike GetWindowsUsersInDomain, this takes a MaxObjects cap, and the out flag is
        /// returned in the reply with the dataset.
        /// </summary>
        [OperationContract]
        WindowsPrincipalDataSet GetNWindowsUsersInDomain(string Domain, bool IncludeGroups, int MaxObjects, out bool ObjectsTruncated);

        /// <summary>
        /// Same capped form as GetNWindowsUsersInDomain, with an added search string to narrow the
        /// principals returned.
        /// </summary>
        [OperationContract]
        WindowsPrincipalDataSet SearchNWindowsUsersInDomain(string Domain, bool IncludeGroups, int MaxObjects, string SearchCriteria, out bool searchResultsTruncated);

        [OperationContract]
        DominoUsersDS GetDominoUsersFromLDAPServer(string LDAPServer);

        /// <summary>
        /// As with ActivationOfEmployees, the boolean picks whether the listed IDs are turned on or
        /// off.
        /// </summary>
        [OperationContract]
        void MonitoringOfEmployees(int[] TargetIDs, bool Monitor);
    }
}
