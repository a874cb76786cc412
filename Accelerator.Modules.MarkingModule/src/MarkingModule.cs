/*
 * Decides, for each marking use case, whether it is offered, valid and enabled, and shows the
 * marking summary view in the workspace when a use case starts. Application-level marks and tags
 * depend only on the general manage-marks permission. Case-level ones need the active object to be
 * a DeptCase with a positive ID, and are then enabled per case. Any other use case falls through
 * to ModuleBase.
 */
using System.Windows;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using ALRIDEX.Accelerator.Messages;
using ALRIDEX.Accelerator.Security;
using Accelerator.Modules.MarkingModule.Views;

namespace Accelerator.Modules.MarkingModule
{
	/// <summary>
	/// Implements the marking (marks and tags) user interface
	/// </summary>
	public class MarkingModule : ModuleBase
	{
		public MarkingModule(string moduleName)
			: base(moduleName)
		{
		}

		public override void StartUseCase(string useCase, object param)
		{
			base.StartUseCase(useCase, param);
			// The summary view is shown after base.StartUseCase returns, for every use case this
			// module starts.
			AddViews(); // add views to the workspace
		}

		public override bool IsUseCaseAvailable(string useCase)
		{
			switch (useCase)
			{
				case "UC_Application_Marks":
				case "UC_Application_Tags":
					return PermissionsBase.CanManageMarks();

				case "UC_Cases_Marks":
				case "UC_Cases_Tags":
					// No object ID reaches this method, so the case-level check calls the overload
					// with the fixed arguments -506 and -1 instead of a real case.
					return PermissionsBase.CanManageMarks(-506, -1);

				default:
					return base.IsUseCaseAvailable(useCase);
			}
		}

		public override bool IsUseCaseValid(string useCase, ActiveObjectType type, int objectID)
		{
			switch (useCase)
			{
				case "UC_Application_Marks":
				case "UC_Application_Tags":
					return true;

				case "UC_Cases_Marks":
				case "UC_Cases_Tags":
					// Any other object type, or an ID of zero or below, makes the case use cases
					// invalid. For example, a DeptCase with ID 0 returns false.
					if ((type == ActiveObjectType.DeptCase) && (objectID > 0))
						return true; // at the case level
					else 
						return false;

				default:
					return base.IsUseCaseValid(useCase, type, objectID);
			}
		}

		public override bool IsUseCaseEnabled(string useCase, ActiveObjectType type, int objectID)
		{
			switch (useCase)
			{
				case "UC_Application_Marks":
				case "UC_Application_Tags":
					return true;

				case "UC_Cases_Marks":
				case "UC_Cases_Tags":
					if ((type == ActiveObjectType.DeptCase) && (objectID > 0))
						return PermissionsBase.CanManageMarks(objectID); // at the case level
					else
						return false;

				default:
					return base.IsUseCaseEnabled(useCase, type, objectID);
			}
		}

		/// <summary> 
		/// Adds the view to the workspace.
		/// </summary>
		private void AddViews()
		{
			AccApplication.Current.AccUseCaseModuleService.ShowViewInWorkspace<MarkingSummaryView>();
		}
	}
}
