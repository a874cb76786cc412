/*
 * Connects the search attributes feature to the application's module system. Starting the use case
 * shows the summary view in the workspace. Whether the configuration use case is offered depends
 * on both a permission check and an application setting.
 */
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Security;

namespace Accelerator.Client.SearchAttributes
{
	/// <summary>
	/// Starts the search attributes use case and reports
	/// whether it is available to the current user.
	/// </summary>
	public class SearchAttributesModule : ModuleBase
	{
		#region Public Members

		public SearchAttributesModule(string moduleName)
			: base(moduleName)
		{
		}

		#endregion Public Members

		#region Public Overrides

		public override void StartUseCase(string secondaryUseCase, object param)
		{
			base.StartUseCase(secondaryUseCase, param);
			AccApplication.Current.AccUseCaseModuleService.ShowViewInWorkspace<SearchAttributesSummaryView>();
		}
		public override bool IsUseCaseAvailable(string useCase)
		{
			switch (useCase)
			{
				case "UC_Configuration_SearchAttributes":
					// Both conditions must hold. Any other use case name gets the base class's
					// answer.
					return (PermissionsBase.CanManageSearchAttributes() && AppConfig.EnableCustomSearchAttributes);
				default:
					return base.IsUseCaseAvailable(useCase);
			}
		}

		#endregion Public Overrides
	}
}
