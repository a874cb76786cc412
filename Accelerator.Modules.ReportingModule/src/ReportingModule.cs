using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Modules.ReportingModule.Views;
using ALRIDEX.Accelerator.Security;

namespace Accelerator.Modules.ReportingModule
{
    /// <summary>
    /// The reporting module: its one use case shows the report summary, where reports are listed,
    /// created from a template with their parameters, and previewed.
    /// </summary>
    public class ReportingModule : ModuleBase
    {
        public ReportingModule(string moduleName) : base(moduleName) { }

        public override void StartUseCase(string useCase, object param)
        {
            base.StartUseCase(useCase, param);

            if (useCase == "UC_Reporting")
            {
                AccApplication.Current.AccUseCaseModuleService.ShowViewInWorkspace<ReportSummaryView>();
            }
        }

        public override bool IsUseCaseAvailable(string useCase)
        {
            if (useCase == "UC_Reporting")
            {
                // Reports are offered to whoever may view reports in any case.
                return PermissionsBase.CanViewReports(PermissionsBase.AnyCase);
            }
            return base.IsUseCaseAvailable(useCase);
        }
    }
}
