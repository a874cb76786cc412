using System.Windows;

namespace Accelerator.Modules.MonitoredEmployeesModule.Views
{
	//-----------------------------------------------------------------------
	public interface IMonitoredEmployeesView
	{
        //---------------------------------------------------------------------
        void ShowEffectivePolicyView();

        //---------------------------------------------------------------------
        void CloseEffectivePolicyView();
	}
}
