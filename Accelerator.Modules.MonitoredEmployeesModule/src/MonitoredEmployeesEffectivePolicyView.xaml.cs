using System.Windows.Controls;

namespace Accelerator.Modules.MonitoredEmployeesModule.Views
{
	/// <summary>
	/// The department's effective monitoring policy, per employee and group.
	/// </summary>
	public partial class MonitoredEmployeesEffectivePolicyView : UserControl
	{
		public MonitoredEmployeesEffectivePolicyView()
		{
			InitializeComponent();
		}
	}
}
