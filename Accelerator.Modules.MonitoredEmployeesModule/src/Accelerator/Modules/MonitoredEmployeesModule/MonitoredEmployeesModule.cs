using System;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Modules.MonitoredEmployeesModule.Views;
using ALRIDEX.Accelerator.Security;

namespace Accelerator.Modules.MonitoredEmployeesModule
{
    /// <summary>
    /// Entry point for the monitored employees use case: it opens the summary view and decides when
    /// the use case is shown or enabled, based on the active object and permissions.
    /// </summary>
    public class MonitoredEmployeesModule : ModuleBase
    {
        public MonitoredEmployeesModule(String moduleName)
          : base(moduleName)
        {
        }


        /// <summary>Responsible for triggering menu items navigation</summary>
        /// <param name="secondaryUseCase">secondaryUseCase</param>
        /// <param name="param">params to pass</param>
        public override void StartUseCase(string secondaryUseCase, object param)
        {
            // Both arguments are ignored, so every navigation into this module opens the same
            // summary view in the workspace.
            AccApplication.Current.AccUseCaseModuleService.ShowViewInWorkspace<MonitoredEmployeesSummaryView>();
        }


        /// <summary>Returns UseCase availability</summary>
        /// <param name="useCase">no. of primary useCase</param>
        /// <returns>true if the useCase is available, false otherwise</returns>

        public override bool IsUseCaseAvailable(string useCase)
        {
            // Only this use case name is handled here; every other name falls through to the base
            // class. The string must match the menu's use case name exactly, since the comparison
            // is ordinal and case-sensitive.
            if (useCase == "UC_Cases_MonitoredEmployees")
            {
                // Availability is checked against the fixed ID -506 rather than a selected node,
                // so the menu entry appears if the user holds any one of the three permissions for
                // that ID.
                return (PermissionsBase.CanAddMonitoredEmployees(-506) ||
                  PermissionsBase.CanAssignPercentageReviewRequirement(-506) ||
                  PermissionsBase.CanManageException(-506));
            }
            else

                return base.IsUseCaseAvailable(useCase);
        }

        /// <summary>Returns UseCase validity</summary>
        /// <param name="useCase">no. of primary useCase</param>
        /// <param name="type">type of the active object</param>
        /// <param name="objectID">ID of the active object</param>
        /// <returns>true, if the useCase is valid, false otherwise</returns>
        public override bool IsUseCaseValid(string useCase, ActiveObjectType type, int objectID)
        {
            if (useCase == "UC_Cases_MonitoredEmployees")
            {
                switch (type)
                {
                    case ActiveObjectType.DeptCase:
                        // Only a node with a positive ID is a valid target; zero, negative IDs and
                        // every other object type are rejected.
                        return objectID > 0;

                    default:
                        return false;
                }
            }
            else
                return base.IsUseCaseValid(useCase, type, objectID);
        }

        /// <summary>Returns whether the UseCase is enabled</summary>
        /// <param name="useCase">no. of primary useCase</param>
        /// <param name="type">type of the active object</param>
        /// <param name="objectID">ID of the active object</param>
        /// <returns>true, if the useCase is enabled, false otherwise</returns>
        public override bool IsUseCaseEnabled(string useCase, ActiveObjectType type, int objectID)
        {
            if (useCase == "UC_Cases_MonitoredEmployees")
            {
                switch (type)
                {
                    case ActiveObjectType.DeptCase:
                        if (objectID > 0)
                        {
                            // The node itself must be allowed to contain monitored employees
                            // before any user permission matters. A user who holds every
                            // permission still gets false on such a node.
                            if (!PermissionsBase.CanContainMonitored(objectID))
                            {
                                return false;
                            }

                            // After the container check passes, any one of the three permissions
                            // on this node enables the use case.
                            return (PermissionsBase.CanAddMonitoredEmployees(objectID) ||
                                PermissionsBase.CanAssignPercentageReviewRequirement(objectID) ||
                                PermissionsBase.CanManageException(objectID));
                        }
                        else return false;

                    default:
                        return false;
                }
            }
            return base.IsUseCaseEnabled(useCase, type, objectID);
        }
    }
}
