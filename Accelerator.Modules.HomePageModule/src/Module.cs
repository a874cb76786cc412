using System;

using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Modules.HomePageModule.Views;

namespace Accelerator.Modules.HomePageModule
{
    /// <summary>
    /// The home page module. The summary of cases and tasks shows the home page view, whose
    /// presenter moves a user without summary rights on to the tasks; the tasks show the
    /// application administration links into the other use cases.
    /// </summary>
    public class Module : ModuleBase
    {
        public Module(string moduleName) : base(moduleName)
        {
        }

        public override void StartUseCase(string useCase, object param)
        {
            try
            {
                base.StartUseCase(useCase, param);
                switch (useCase)
                {
                    case "UC_Home":
                    case "UC_Home_Summary":
                        AccApplication.Current.AccUseCaseModuleService.ShowViewInWorkspace<HomePageView>();
                        break;
                    case "UC_Home_Tasks":
                        AccApplication.Current.AccUseCaseModuleService.ShowViewInWorkspace<ApplicationAdministrationView>();
                        break;
                }
            }
            catch (Exception e)
            {
                HandleException(e);
            }
        }

        public override bool IsUseCaseAvailable(string useCase)
        {
            switch (useCase)
            {
                case "UC_Home":
                case "UC_Home_Summary":
                case "UC_Home_Tasks":
                    return true;
                default:
                    return base.IsUseCaseAvailable(useCase);
            }
        }
    }
}
