/*
 * Plugs the review-assignment use case into the module framework and defers every other use case
 * to ModuleBase. For "UC_Cases_ReviewAssignment", availability and enabling both go through
 * PermissionsBase.CanAssignWork. Availability passes fixed arguments, while enabling passes the
 * active object's ID. Validity requires a department case. Starting a use case runs the base logic
 * first and then shows the summary view in the workspace.
 */
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Modules.ReviewAssignmentModule.Views;
using ALRIDEX.Accelerator.Security;

namespace Accelerator.Modules.ReviewAssignmentModule
{
	public class ReviewAssignmentModule : ModuleBase
	{
		public ReviewAssignmentModule(string moduleName) : base(moduleName)
		{
		}

		public override void StartUseCase(string secondaryUseCase, object param)
		{
			base.StartUseCase(secondaryUseCase, param);
			AccApplication.Current.AccUseCaseModuleService.ShowViewInWorkspace<ReviewAssignmentSummaryView>();
		}

		public override bool IsUseCaseAvailable(string useCase)
		{
			switch (useCase)
			{
				case "UC_Cases_ReviewAssignment":
					return PermissionsBase.CanAssignWork(-506, -1);
			}
			return base.IsUseCaseAvailable(useCase);
		}

		public override bool IsUseCaseValid(string useCase, ActiveObjectType type, int objectID)
		{
			switch (useCase)
			{
				case "UC_Cases_ReviewAssignment":
					// A zero or negative objectID fails even for a department case.
					return type == ActiveObjectType.DeptCase && objectID > 0;
			}
			return base.IsUseCaseValid(useCase, type, objectID);
		}

		public override bool IsUseCaseEnabled(string useCase, ActiveObjectType type, int objectID)
		{
			switch (useCase)
			{
				case "UC_Cases_ReviewAssignment":
					return PermissionsBase.CanAssignWork(objectID, -1);
			}
			return base.IsUseCaseEnabled(useCase, type, objectID);
		}
	}
}
