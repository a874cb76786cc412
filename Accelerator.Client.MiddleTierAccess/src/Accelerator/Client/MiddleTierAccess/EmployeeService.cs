/*
 * Static client-side wrappers that forward employee, employee-group, Windows-domain and LDAP
 * requests to a remote business object typed as IRBO_Employee. Every method fetches that object
 * from RBOClientInstance under the key "employee" at the start of the call, makes one call on it,
 * and hands back its result. The list methods are the exception: they copy the returned sequences
 * into a new ObservableCollection. The class declares no fields, so its methods do not depend on
 * one another or on call order.
 */
using System;
using System.Collections.Generic;


using ALRIDEX.Accelerator.AddressManager;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Interfaces.TypedDatasets;



using System.Collections.ObjectModel;

namespace Accelerator.Client.MiddleTierAccess
{
    public class EmployeeService : MiddleTierAccessBase
    {
        public static ObservableCollection<EmployeeAndGroupBasicEntity> GetBasicEmployees()
        {
            // A new collection is built on each call, so adding or removing entries here changes
            // only this copy and not what the remote object returned.
            ObservableCollection<EmployeeAndGroupBasicEntity> ret = new ObservableCollection<EmployeeAndGroupBasicEntity>();

            IRBO_Employee rboEmployee = RBOClientInstance.GetRBO<IRBO_Employee>("employee");

            foreach (EmployeeAndGroupBasicEntity ege in rboEmployee.GetBasicEmployees())
            {
                ret.Add(ege);
            }

            return ret;
        }

        public static ObservableCollection<EmployeeAndGroupBasicEntity> GetBasicEmployeesAndGroups()
        {
            // Employees are added first and groups after them, so every employee entry comes
            // before every group entry; nothing is merged or filtered if entries repeat.
            ObservableCollection<EmployeeAndGroupBasicEntity> ret = new ObservableCollection<EmployeeAndGroupBasicEntity>();

            IRBO_Employee rboEmployee = RBOClientInstance.GetRBO<IRBO_Employee>("employee");

            foreach (EmployeeAndGroupBasicEntity egebe in rboEmployee.GetBasicEmployees())
            {
                ret.Add(egebe);
            }

            foreach (EmployeeAndGroupBasicEntity egebe in rboEmployee.GetBasicEmployeeGroups())
            {
                ret.Add(egebe);
            }

            return ret;
        }
        #region IRBO_Employee Members

        /// <summary>
        /// The ID and the Type value are passed through together unchanged; the same number can be
        /// looked up as either kind by changing Type alone.
        /// </summary>
        public static EmployeeAndGroupBasicEntity GetBasicEmployeeAndGroup(int EmployeeorGroupID, EmployeeTypeEnum Type)
        {
            IRBO_Employee rboEmployee = RBOClientInstance.GetRBO<IRBO_Employee>("employee");
            return rboEmployee.GetBasicEmployeeAndGroup(EmployeeorGroupID, Type);
        }

        /// <summary>
        /// The four flags go to the remote call exactly as given; this wrapper sets no defaults and
        /// checks none of them.
        /// </summary>
        public static EmployeeDetailedEntity GetDetailedEmployee(int EmployeeID, bool GetDeptMembership, bool GetGroupMembership, bool GetDepartmentHistory, bool GetPermissionHistory)
        {
            IRBO_Employee rboEmployee = RBOClientInstance.GetRBO<IRBO_Employee>("employee");
            return rboEmployee.GetDetailedEmployee(EmployeeID, GetDeptMembership, GetGroupMembership, GetDepartmentHistory, GetPermissionHistory);
        }

        /// <summary>
        /// Callers should use the returned entity rather than assume te itself was filled in,
        /// because only the return value of the remote call is shown here.
        /// </summary>
        public static EmployeeDetailedEntity GetAdvancedInfoForDetailedEmployee(EmployeeDetailedEntity te, bool PopulateDeptMembership, bool PopulateGroupMembership, bool PopulateDepartmentHistory, bool PopulatePermissionHistory)
        {
            IRBO_Employee rboEmployee = RBOClientInstance.GetRBO<IRBO_Employee>("employee");
            return rboEmployee.GetAdvancedInfoForDetailedEmployee(te, PopulateDeptMembership, PopulateGroupMembership, PopulateDepartmentHistory, PopulatePermissionHistory);
        }

        public static EmployeeGroupDetailedEntity GetDetailedEmployeeGroup(int EmployeeGroupID)
        {
            IRBO_Employee rboEmployee = RBOClientInstance.GetRBO<IRBO_Employee>("employee");
                
            return rboEmployee.GetDetailedEmployeeGroup(EmployeeGroupID);
         }

        /// <summary>
        /// The int from the remote save is returned unaltered; this wrapper neither checks nor
        /// changes it.
        /// </summary>
        public static int SaveEmployee(EmployeeDetailedEntity te)
        {
            IRBO_Employee rboEmployee = RBOClientInstance.GetRBO<IRBO_Employee>("employee");
            return rboEmployee.SaveEmployee(te);
        }

        public static int SaveEmployeeGroup(EmployeeGroupDetailedEntity tge)
        {
            IRBO_Employee rboEmployee = RBOClientInstance.GetRBO<IRBO_Employee>("employee");
            return rboEmployee.SaveEmployeeGroup(tge);
        }
        
        /// <summary>
        /// The whole ID array and a single Activate flag go in one remote call, so every listed
        /// employee gets the same setting; for example { 3, 7 } with false sends both IDs with
        /// false.
        /// </summary>
        public static void ActivationOfEmployees(int[] TargetIDs, bool Activate)
        {
            IRBO_Employee rboEmployee = RBOClientInstance.GetRBO<IRBO_Employee>("employee");
            rboEmployee.ActivationOfEmployees(TargetIDs, Activate);
        }

        public static void DeleteEmployeeGroups(int[] TargetGroupIDs)
        {
            IRBO_Employee rboEmployee = RBOClientInstance.GetRBO<IRBO_Employee>("employee");
            // All IDs in the array are sent in one call rather than one call per group.
            rboEmployee.DeleteEmployeeGroups(TargetGroupIDs);
        }

        public static void SynchroniseAllEmployees()
        {
            IRBO_Employee rboEmployee = RBOClientInstance.GetRBO<IRBO_Employee>("employee");
            rboEmployee.SynchroniseAllEmployees();        
        }

        public static void SynchroniseEmployeeGroups(int[] TargetGroupIDs)
        {
            IRBO_Employee rboEmployee = RBOClientInstance.GetRBO<IRBO_Employee>("employee");
            rboEmployee.SynchroniseEmployeeGroups(TargetGroupIDs);
        }

        /// <summary>
        /// Get a complete list of windows domains visable to the Accelerator 'account'
        /// </summary>
        /// <returns>List of Domains</returns>
        public static ObservableCollection<string> GetWindowsDomains()
        {
            // The domain names are copied into the new collection in the order the remote
            // enumeration yields them.
            IRBO_Employee rboEmployee = RBOClientInstance.GetRBO<IRBO_Employee>("employee");

            ObservableCollection<string> ret = new ObservableCollection<string>();

            foreach (string s in rboEmployee.GetWindowsDomains())
            {
                ret.Add(s);
            }

            return ret;
        }

        public static WindowsPrincipalDataSet GetWindowsUsersInDomain(string Domain, bool IncludeGroups)
        {
            IRBO_Employee rboEmployee = RBOClientInstance.GetRBO<IRBO_Employee>("employee");
            return rboEmployee.GetWindowsUsersInDomain(Domain, IncludeGroups);
        }

        public static WindowsPrincipalDataSet GetNWindowsUsersInDomain(string Domain, bool IncludeGroups, int maxObjects, out bool objectsTruncated)
        {
            IRBO_Employee rboEmployee = RBOClientInstance.GetRBO<IRBO_Employee>("employee");
            // maxObjects and the out flag pass straight through, so objectsTruncated holds
            // whatever value the remote call assigns.
            return rboEmployee.GetNWindowsUsersInDomain(Domain, IncludeGroups, maxObjects, out objectsTruncated);
        }

        public static WindowsPrincipalDataSet SearchNWindowsUsersInDomain(string Domain, bool IncludeGroups, int maxObjects, string SearchCriteria, out bool searchResultsTruncated)
        {
            IRBO_Employee rboEmployee = RBOClientInstance.GetRBO<IRBO_Employee>("employee");
            // SearchCriteria is forwarded without any trimming or validation here, and
            // searchResultsTruncated is set by the remote call.
            return rboEmployee.SearchNWindowsUsersInDomain(Domain, IncludeGroups, maxObjects, SearchCriteria, out searchResultsTruncated);
        }

        public static DominoUsersDS GetDominoUsersFromLDAPServer(string LDAPServer)
        {
            IRBO_Employee rboEmployee = RBOClientInstance.GetRBO<IRBO_Employee>("employee");
            // The LDAP server string is handed over as given, and the typed dataset is returned
            // without change.
            return rboEmployee.GetDominoUsersFromLDAPServer(LDAPServer);
        }

        public static TargetGroupOnOffDS GetEmployeeGroupMembersOnOff(int GroupID)
        {
            IRBO_Employee rboEmployee = RBOClientInstance.GetRBO<IRBO_Employee>("employee");
            return rboEmployee.GetEmployeeGroupMembersOnOff(GroupID);
        }

        public static void MonitoringOfEmployees(int[] TargetIDs, bool Monitor)
        {
            IRBO_Employee rboEmployee = RBOClientInstance.GetRBO<IRBO_Employee>("employee");
            // As with activation, one Monitor value applies to every ID in TargetIDs within a
            // single call.
            rboEmployee.MonitoringOfEmployees(TargetIDs, Monitor);
        }
        #endregion
    }
}
