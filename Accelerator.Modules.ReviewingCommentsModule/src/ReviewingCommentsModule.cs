/*
 * Registers the reviewing comments use case. Starting it shows the summary view in the workspace.
 * The use case is offered only when the user may manage canned comments; any other use case name
 * falls back to the base module's check.
 */
using ALRIDEX.Accelerator.Security;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Modules.ReviewingCommentsModule.Views;

namespace Accelerator.Modules.ReviewingCommentsModule
{
	public class ReviewingCommentsModule : ModuleBase
	{
		public ReviewingCommentsModule(string moduleName)
			: base(moduleName)
		{

		}

		public override void StartUseCase(string secondaryUseCase, object param)
		{
			//feature name : to show summary view after clicking on Reviewing Comments button
			base.StartUseCase(secondaryUseCase, param);
			AccApplication.Current.AccUseCaseModuleService.ShowViewInWorkspace<ReviewingCommentsSummaryView>();			
		}

		public override bool IsUseCaseAvailable(string useCase)
		{
			string m_useCase = useCase;

			switch (m_useCase)
			{
				case "UC_Application_ReviewingComments":
					return PermissionsBase.CanManageCannedComments();

				default:
					return base.IsUseCaseAvailable(useCase);
			}
		}
	}
}
