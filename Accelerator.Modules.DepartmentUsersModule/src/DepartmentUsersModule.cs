/*
 * Plugs the department users screen into the host's use-case framework. The host asks whether the
 * use case is available, whether it is valid for the active object and whether it is enabled, and
 * starting it shows the department users view in the workspace. Only the department users use case
 * is answered here; every other name falls through to the base module.
 */
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Constants;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Security;
using ALRIDEX.Accelerator.Messages;


namespace Accelerator.Modules.DepartmentUsersModule
{
    public class DepartmentUsersModule : ModuleBase
    {
        public DepartmentUsersModule(string moduleName): base(moduleName)
        { }

        /// <summary>
        /// Both arguments are ignored; starting the use case only brings up the view.
        /// </summary>
        public override void StartUseCase(string secondaryUseCase, object param)
        {
            AccApplication.Current.AccUseCaseModuleService.ShowViewInWorkspace<DepartmentUsersView>();
        }
          
        public override bool IsUseCaseAvailable(string useCase)
        {
            switch (useCase)
            {
                case UseCaseNames.UC_Cases_DepartmentUsers:
                    // All three must hold: the compliance role, the Chinese wall department users
                    // switch in config, and the manage permission.
                    return PermissionsBase.IsCompliance && AppConfig.EnableChineseWallDeptUsers && PermissionsBase.CanManageDepartmentUsers();

                default:
                    return base.IsUseCaseAvailable(useCase);
            }
        }

        public override bool IsUseCaseValid(string useCase, ActiveObjectType type, int objectID)
        {
            switch (useCase)
            {
                case UseCaseNames.UC_Cases_DepartmentUsers:
                    // Valid only for a department case with a positive ID, so IDs of 0 or -1 are
                    // rejected.
                    return (type == ActiveObjectType.DeptCase && objectID > 0);

                default:
                    return base.IsUseCaseValid(useCase, type, objectID);
            }
        }

        public override bool IsUseCaseEnabled(string useCase, ActiveObjectType type, int objectID)
        {
            switch (useCase)
            {
                case UseCaseNames.UC_Cases_DepartmentUsers:
                    return true;

                default:
                    return base.IsUseCaseEnabled(useCase, type, objectID);
            }
        }
    }
}
