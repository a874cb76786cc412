/*
 * Opens the review view in the workspace when its use case starts, turns a ReviewFilter parameter
 * into initialisation data, then refreshes the view. The use case counts as available to anyone
 * who may review either messages or escalations.
 */
using Accelerator.Client.Common;
using Accelerator.Client.Review;
using ALRIDEX.Accelerator.Security;
using Accelerator.Modules.ReviewModule.Views;
using ALRIDEX.Accelerator.Application;

namespace Accelerator.Modules.ReviewModule
{
	public class ReviewModule : ModuleBase
	{
		public ReviewModule(string moduleName)
			: base(moduleName)
		{
		}

		public override void StartUseCase(string secondaryUseCase, object param)
		{
			base.StartUseCase(secondaryUseCase, param);

            ReviewModuleView view = Accelerator.Client.Common.Application.AccApplication.Current.AccUseCaseModuleService.ShowViewInWorkspace<ReviewModuleView>();

			// Any other parameter, including null, leaves the view's existing initialisation data
			// as it was.
			if (param is ReviewFilter)
			{
				ReviewInitialisationData data = new ReviewInitialisationData();
				data.ReviewFilter = (ReviewFilter)param;
				view.InitialisationData = data;
			}

            view.SoftRefresh();
		}

		public override bool IsUseCaseAvailable(string useCase)
		{
            return PermissionsBase.CanReviewMessages() || PermissionsBase.CanReviewEscalations();
		}
	}
}
