/*
 * Registers the user summary use case with the client shell. The use case is reported as available
 * only to compliance users who hold at least one delegate, user-access or exception permission. It
 * is accepted and enabled only for department case and user objects, and starting it opens the
 * user summary view in the workspace. Any other use case name is passed to ModuleBase.
 */
using System.Windows.Controls;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Modules.UserSummaryModule.Views;
using ALRIDEX.Accelerator.Security;

// Accelerator.Modules.UserSummaryModule.UserSummaryModuleModule
namespace Accelerator.Modules.UserSummaryModule
{
	//=====================================================
	public class UserSummaryModuleModule
		: ModuleBase
	{

		public UserSummaryModuleModule(string moduleName)
			: base(moduleName)
		{
		}

		public override void StartUseCase(string secondaryUseCase, object param)
		{
			// Base handling runs first, then the view is shown in the workspace.
			base.StartUseCase(secondaryUseCase, param);
			AccApplication.Current.AccUseCaseModuleService.ShowViewInWorkspace<UserSummaryView>();
		}

		public override bool IsUseCaseAvailable(string useCase)
		{
			switch (useCase)
			{
				case "UC_Cases_UserSummary":
					// Compliance is required in every case, and any one of the four permission
					// checks is then enough; the numeric arguments are passed through unchanged.
					return PermissionsBase.IsCompliance &&
						(PermissionsBase.CanManageDelegates() ||
						PermissionsBase.CanGrantUsersAccess() ||
						PermissionsBase.CanGrantUsersAccess(-506, -1) ||
						PermissionsBase.CanManageException(-506, -1));

				default:
					return base.IsUseCaseAvailable(useCase);
			}
		}

		public override bool IsUseCaseValid(string useCase, ActiveObjectType type, int objectID)
		{
			switch (useCase)
			{
				case "UC_Cases_UserSummary":
					// Validity depends only on the object type, so objectID is not read for this
					// use case.
					switch (type)
					{
						case ActiveObjectType.DeptCase:
						case ActiveObjectType.User:
							return true;
						default:
							return false;
					}

				default:
					return base.IsUseCaseValid(useCase, type, objectID);
			}
		}

		public override bool IsUseCaseEnabled(string useCase, ActiveObjectType type, int objectID)
		{
			switch (useCase)
			{
				case "UC_Cases_UserSummary":
					// Uses the same type rule as IsUseCaseValid, so for this use case valid and
					// enabled always agree.
					switch (type)
					{
						case ActiveObjectType.DeptCase:
						case ActiveObjectType.User:
							return true;
						default:
							return false;
					}

				default:
					return base.IsUseCaseEnabled(useCase, type, objectID);
			}
		}
	}
}
