/*
 * Gives the employee and target modules one start sequence: run the base start, record the
 * secondary use case in a static property, then let the subclass add its views.
 */
using System.Windows;
using System.Windows.Controls;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Common;
using Accelerator.Client.Common;
using ALRIDEX.Accelerator.Security;
using Accelerator.Modules.EmployeeTargetManagementModule.Views;
using Accelerator.Client.MiddleTierAccess;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Common.Application;

namespace Accelerator.Modules.EmployeeTargetManagementModule
{
    public abstract class EmployeeTargetModule : ModuleBase
    {
        public abstract void AddViews(string secondaryUseCase);

        /// <summary>
        /// Static, so one value is shared by every instance of every subclass, and the latest
        /// StartUseCase of either module overwrites it.
        /// </summary>
        private static string _moduleUseCase;

        public static string ModuleUseCase
        {
            get { return EmployeeTargetModule._moduleUseCase; }
            set { EmployeeTargetModule._moduleUseCase = value; }
        }
        public EmployeeTargetModule(string moduleName) : base(moduleName)
        {
        }

        public override void StartUseCase(string secondaryUseCase, object param)
        {
            base.StartUseCase(secondaryUseCase, param);
            // Set before AddViews so that views created there can read the use case being started.
            ModuleUseCase = secondaryUseCase; 
            AddViews(secondaryUseCase);
        }
    }
}
