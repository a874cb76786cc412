/*
 * Decides which configuration use cases the current user may open and, when one is started, shows
 * its view in the workspace. Callers check IsUseCaseAvailable, then StartUseCase runs the base
 * start logic before AddViews maps the use-case string to a view type. Both StartUseCase and
 * AddViews catch exceptions and hand them to HandleException, so a failure is reported rather than
 * thrown to the caller.
 */
using System;

using ALRIDEX.Accelerator.Security;

using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Modules.ConfigurationModule.Views.AccountInformation;
using Accelerator.Modules.ConfigurationModule.Views.ConfigurationSettings;
using Accelerator.Modules.ConfigurationModule.Views.DepartmentAttributes;
using Accelerator.Modules.ConfigurationModule.Views.DepartmentPartitions;
using Accelerator.Modules.ConfigurationModule.Views.DirectoryMappings;
using Accelerator.Modules.ConfigurationModule.Views.ImportConfiguration;
using Accelerator.Modules.ConfigurationModule.Views.ReviewingStatuses;

namespace Accelerator.Modules.ConfigurationModule
{
	public class ConfigurationModule : ModuleBase
	{
		public ConfigurationModule(string moduleName) : base(moduleName)
		{
		}

		/// <summary>
		/// The base start runs first. If it throws, AddViews is skipped and no view is shown.
		/// </summary>
		public override void StartUseCase(string useCase, object param)
		{
			try
			{
				base.StartUseCase(useCase, param);
				AddViews(useCase);
			}
			catch (Exception e)
			{
				HandleException(e);
			}
		}

		/// <summary>
		/// Permission rules per use-case name. System configuration needs only modify or view
		/// rights. Department attributes, directory mappings and reviewing statuses also require
		/// the compliance role. Names not listed here are decided by the base class.
		/// </summary>
		public override bool IsUseCaseAvailable(string useCase)
		{
			switch (useCase)
			{
				case "UC_Configuration_ImportConfiguration":
					return PermissionsBase.CanDataLoad();
				case "UC_Configuration_DepartmentPartitions":
					return PermissionsBase.CanManageDepartmentPartitions();
				case "UC_Configuration_DepartmentAttributes":
				case "UC_Configuration_DirectoryMappings":
				case "UC_Configuration_ReviewingStatuses":
					// This is the same as IsCompliance && (modify || view): a compliance user
					// without either right is refused.
					if (PermissionsBase.IsCompliance)
					{
						if (PermissionsBase.CanModifySystemConfiguration())
						{
							return true;
						}
						else
						{
							return PermissionsBase.CanViewSystemConfiguration();
						}
					}
					else
					{
						return false;
					}
				case "UC_Configuration_AccountInformation":
					// Account information is open to compliance users with modify or view rights.
					// Administrator-and-discovery users get it regardless of those rights.
					if (PermissionsBase.IsCompliance && (PermissionsBase.CanModifySystemConfiguration() || PermissionsBase.CanViewSystemConfiguration()))
					{
						return true;
					}
					else if (PermissionsBase.IsAdministratorAndDiscovery)
					{
						return true;
					}
					else
					{
						return false;
					}
				case "UC_Configuration_SystemConfiguration":
					if (PermissionsBase.CanModifySystemConfiguration())
					{
						return true;
					}
					else
					{
						return PermissionsBase.CanViewSystemConfiguration();
					}
				default:
					return base.IsUseCaseAvailable(useCase);
			}
		}

		/// <summary>
		/// The view is chosen by the exact, case-sensitive use-case string, and an unknown name
		/// shows nothing. This method's own catch handles a view failure here, so it never reaches
		/// the catch in StartUseCase.
		/// </summary>
		private void AddViews(string useCase)
		{
			try
			{
				switch (useCase)
				{
					case "UC_Configuration_SystemConfiguration":
						AccApplication.Current.AccUseCaseModuleService.ShowViewInWorkspace<ConfigurationSettingsView>();
						break;
					case "UC_Configuration_AccountInformation":
						AccApplication.Current.AccUseCaseModuleService.ShowViewInWorkspace<AccountInformationSummaryView>();
						break;
					case "UC_Configuration_DepartmentAttributes":
						AccApplication.Current.AccUseCaseModuleService.ShowViewInWorkspace<DepartmentAttributesSummaryView>();
						break;
					case "UC_Configuration_DepartmentPartitions":
						AccApplication.Current.AccUseCaseModuleService.ShowViewInWorkspace<DepartmentPartitionsSummaryView>();
						break;
					case "UC_Configuration_DirectoryMappings":
						AccApplication.Current.AccUseCaseModuleService.ShowViewInWorkspace<DirectoryMappingsSummaryView>();
						break;
					case "UC_Configuration_ReviewingStatuses":
						AccApplication.Current.AccUseCaseModuleService.ShowViewInWorkspace<ReviewingStatusesSummaryView>();
						break;
					case "UC_Configuration_ImportConfiguration":
						AccApplication.Current.AccUseCaseModuleService.ShowViewInWorkspace<ImportConfigurationView>();
						break;
					default:
						break;
				}
			}
			catch (Exception e)
			{
				HandleException(e);
			}
		}
	}
}
