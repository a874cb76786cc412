/*
 * Controls the case address manager, custodian address manager and custodian manager use cases.
 * IsUseCaseAvailable decides from the user's permissions whether a use case is offered at all,
 * IsUseCaseValid whether it applies to the active object, and IsUseCaseEnabled whether it can be
 * used on it. Any use case not handled here goes to the base class. On start, AddViews maps the
 * secondary use case to the view shown in the workspace.
 */
using System.Windows;
using System.Windows.Controls;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Common;
using Accelerator.Client.Common;
using ALRIDEX.Accelerator.Security;
using Accelerator.Modules.EmployeeTargetManagementModule.Views;
using Accelerator.Client.MiddleTierAccess;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Common.Application;

namespace Accelerator.Modules.EmployeeTargetManagementModule
{
    public class TargetManagementModule : EmployeeTargetModule
    {
        public TargetManagementModule(string moduleName) : base(moduleName)
        {
        }

        public override bool IsUseCaseAvailable(string useCase)
        {
            switch (useCase)
            {
                case "UC_Cases_AddressManager":
                    // Outside discovery the case address manager is never available; inside
                    // discovery, CanManageTargets with the fixed arguments below decides.
                    if (PermissionsBase.IsDiscovery)
                        return PermissionsBase.CanManageTargets(-506, -1);
                    return false;
                case "UC_Custodians_AddressManager": return PermissionsBase.CanManageGlobalAddressManager();
                case "UC_Custodians_CustodianManager":
                    // The using block disposes the timer when the return leaves it, so the trace
                    // spans the permission check; && skips the service call when IsDiscovery is
                    // false.
                    using (TraceTimer tracer = new TraceTimer(ATraceLevel.Medium, "Checking Custodian Manager permission"))
                    {
                        return PermissionsBase.IsDiscovery && CustodianManagerService.IsCustodianManagerAdmin();
                    }
            }
            return base.IsUseCaseAvailable(useCase);
        }

        public override bool IsUseCaseValid(string useCase, ActiveObjectType type, int objectID)
        {
            switch (useCase)
            {
                case "UC_Cases_AddressManager":
                    switch (type)
                    {
                        case ActiveObjectType.DeptCase:
                            // Only a department case with a positive ID is valid; for example,
                            // objectID 0 or -1 on a DeptCase gives false, as does any other object
                            // type.
                            if (objectID > 0)
                                return true;
                            else
                                return false;
                        default:
                            return false;
                    }

                case "UC_Custodians_AddressManager":
                case "UC_Custodians_CustodianManager":
                    return PermissionsBase.IsDiscovery;
            }
            return base.IsUseCaseValid(useCase, type, objectID);
        }

        public override bool IsUseCaseEnabled(string useCase, ActiveObjectType type, int objectID)
        {
            switch (useCase)
            {
                case "UC_Cases_AddressManager":
                    switch (type)
                    {
                        case ActiveObjectType.DeptCase:
                            if (objectID > 0)
                            {
                                // Global address manager permission enables every positive case;
                                // without it, the check falls to target permission for this
                                // objectID.
                                if (PermissionsBase.CanManageGlobalAddressManager())
                                    return true;
                                else
                                    return PermissionsBase.CanManageTargets(objectID, -1);
                            }
                            else
                                return false;
                        default:
                            return false;
                    }                   
                case "UC_Custodians_AddressManager": 
                case "UC_Custodians_CustodianManager":
                    // Both custodian use cases follow the same rule here as in IsUseCaseValid.
                    return PermissionsBase.IsDiscovery;
            }
            return base.IsUseCaseEnabled(useCase, type, objectID);
        }

        public override void AddViews(string secondaryUseCase)
        {
            switch (secondaryUseCase)
            {
                case "UC_Custodians_AddressManager":
                // Both address manager use cases open the same summary view, and a secondary use
                // case not listed here opens nothing.
                case "UC_Cases_AddressManager":
                    AccApplication.Current.AccUseCaseModuleService.ShowViewInWorkspace<TargetManagementSummaryView>();
                    break;
                   
                case "UC_Custodians_CustodianManager":
                    AccApplication.Current.AccUseCaseModuleService.ShowViewInWorkspace<CustodianManagerView>();
                    break;
            }           
        }
    }
}
