/*
 * Adds the employee and employee-group use case to the shared module base, answering availability,
 * validity and enabled checks for "UC_Employees_EmployeesGroups" and passing every other use case
 * to the base class. When the use case starts, the inherited StartUseCase records it and then
 * calls AddViews, which opens the employee summary view in the workspace.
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
    public class EmployeeManagementModule : EmployeeTargetModule
    {
        public EmployeeManagementModule(string moduleName) : base(moduleName)
        {
        }

        public override bool IsUseCaseAvailable(string useCase)
        {
            switch (useCase)
            {
                case "UC_Employees_EmployeesGroups":
                    return PermissionsBase.CanManageEmployees();
            }
            return base.IsUseCaseAvailable(useCase);
        }

        public override bool IsUseCaseValid(string useCase, ActiveObjectType type, int objectID)
        {
            switch (useCase)
            {
                case "UC_Employees_EmployeesGroups":
                    // Availability is the only permission gate for this use case; once it is
                    // available, it is valid and enabled for any object type and ID.
                    return true;
            }
            return base.IsUseCaseValid(useCase, type, objectID);
        }

        public override bool IsUseCaseEnabled(string useCase, ActiveObjectType type, int objectID)
        {
            switch (useCase)
            {
                case "UC_Employees_EmployeesGroups":
                    return true;
            }
            return base.IsUseCaseEnabled(useCase, type, objectID);
        }

        public override void AddViews(string secondaryUseCase)
        {
            // The secondary use case is ignored, so every start of this module shows the same
            // summary view.
            AccApplication.Current.AccUseCaseModuleService.ShowViewInWorkspace<EmployeeManagementSummaryView>();
        }
    }
}
