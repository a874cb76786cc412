using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

using ALRIDEX.Accelerator.Interfaces;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Common.DragDropManager;
using Accelerator.Client.Common.ObjectExplorerCommon;

namespace Accelerator.Modules.MonitoredEmployeesModule.Views
{
	/// <summary>
	/// Interaction logic for MonitoredEmployeesSummaryView.xaml
	/// </summary>
	public partial class MonitoredEmployeesSummaryView : AccView, IMonitoredEmployeesView
	{
		private MonitoredEmployeesPresenter _typedPresenter;
		private MonitoredEmployeesEffectivePolicyView _effectivePolicyView;

		public MonitoredEmployeesSummaryView()
		{
			// The effective-policy view is created once and reused, so repeated show/close cycles
			// swap the same instance into the main window.
			_effectivePolicyView = new MonitoredEmployeesEffectivePolicyView();

			InitializeComponent();

			// The presenter is built after InitializeComponent because the next lines hand it to
			// named elements such as MonitoredEmployeesDetails, which exist only once the XAML is
			// loaded.
			Presenter = _typedPresenter = new MonitoredEmployeesPresenter(this);

			Presenter.CommandBindingElement = this;

			MonitoredEmployeesDetails.TypedPresenter = _typedPresenter;

			// One advisor is both the drag source and the drop target of the tree.
			MonitoredEmployeesDragDropAdvisor advisor = new MonitoredEmployeesDragDropAdvisor();
			DragDropManager.SetDragSourceAdvisor(_VMonitoredEmployeesTreeListView, advisor);
			DragDropManager.SetDropTargetAdvisor(_VMonitoredEmployeesTreeListView, advisor);

			Presenter.CommonDialogView = this;

			// The effective-policy view is never in this view's tree, so it cannot inherit a
			// DataContext and is given the same data model directly.
			_effectivePolicyView.DataContext = _typedPresenter.MonitoredEmployeesVDM;
		}// End of public MonitoredEmployeesSummaryView()

		//----------------------------------------------------------------------
		public MonitoredEmployeesPresenter TypedPresenter
		{
			get
			{
				return _typedPresenter;
			}
		}// End of public MonitoredEmployeesPresenter TypedPresenter


		//----------------------------------------------------------------------
		protected override bool HasUnsavedChanges(UnsavedChangesArgs args)
		{
			// Only edit mode counts as unsaved; viewing percentages or the effective policy never
			// blocks a change of active object.
			if (TypedPresenter.MonitoredEmployeesVDM.CurrentActivity == MonitoredEmployeesViewActivity.EditMonitoringPercentage)
			{
				args.IsLostIfActiveObjectChanges = true;
				args.UnsavedItemDisplayName = MyRes.Get("View_MonitoredEmployees_Title");

				return true;
			}

			return false;
		}// End of protected override bool HasUnsavedChanges(UnsavedChangesArgs args)


		//---------------------------------------------------------------------
		protected override void OnActiveObjectChanging(object sender, ActiveObjectChangingEventArgs args)
		{
			// The base call decides args.Cancel, so it must run before the check below.
			base.OnActiveObjectChanging(sender, args);

			// if we are allowed to move away from this view, clean up any unsaved data
			if (!args.Cancel)
			{
				// Cancelling here discards the pending percentage edit, since HasUnsavedChanges
				// reports it as lost when the active object changes.
				TypedPresenter.MonitoredEmployeesVDM.ViewCommands.CancelPolicy.Execute(null, null);
			}
		}

		//---------------------------------------------------------------------
		protected override void View_Loaded(object sender, RoutedEventArgs args)
		{
			base.View_Loaded(sender, args);

			//Setting DataContext at runtime to update SelectedEmployeePercentage and MonitoredEmployees
			//data collections upon every transition to this view
			DataContext = _typedPresenter.MonitoredEmployeesVDM;
		} // End of protected override void View_Loaded(object sender, RoutedEventArgs args)


		//---------------------------------------------------------------------
		private void MonitoredEmployeesTreeListView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
		{
			// A selection that is not a Node is passed on as null.
			Node selectedEmployee = _VMonitoredEmployeesTreeListView.SelectedItem as Node;

			_typedPresenter.MonitoredEmployeeSelected(selectedEmployee);
		}// End of private void MonitoredEmployeesTreeListView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)


		public void ShowEffectivePolicyView()
		{
			// The current window content is stored first so CloseEffectivePolicyView can put it
			// back; calling this twice without closing would overwrite it with the
			// effective-policy view itself.
			_typedPresenter.MonitoredEmployeesVDM.CurrentMainWindowContent = AccApplication.Current.MainWindow.Content;

			AccApplication.Current.MainWindow.Content = _effectivePolicyView;
		}// End of public void ShowEffectivePolicyView()


		//---------------------------------------------------------------------
		public void CloseEffectivePolicyView()
		{
			AccApplication.Current.MainWindow.Content = _typedPresenter.MonitoredEmployeesVDM.CurrentMainWindowContent;

			// Swapping window content does not re-evaluate command CanExecute states, so a requery
			// is forced to refresh buttons.
			CommandManager.InvalidateRequerySuggested();
		}// End of public void CloseEffectivePolicyView()
	}// End of public partial class MonitoredEmployeesSummaryView : AccView, IMonitoredEmployeesView
}// End of namespace Accelerator.Modules.MonitoredEmployeesModule.Views
