using System.Windows.Controls;
using System.Windows.Data;

namespace Accelerator.Modules.MonitoredEmployeesModule.Views
{
	/// <summary>
	/// The monitoring policy of the employee or group selected in the summary view's tree.
	/// </summary>
	public partial class MonitoredEmployeesDetailsView : UserControl
	{
		public MonitoredEmployeesDetailsView()
		{
			InitializeComponent();
		}

		//---------------------------------------------------------------------
		public MonitoredEmployeesPresenter TypedPresenter { get; set; }

		//---------------------------------------------------------------------
		private void Percentage_SourceUpdated(object sender, DataTransferEventArgs e)
		{
			// Only an edit by the user updates the source; a new selection updates the fields alone.
			TypedPresenter.NotifyDataChanged();
		}
	}
}
