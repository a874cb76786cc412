/*
 * Code-behind for a view that creates its presenter in the constructor, lets the presenter use the
 * view for command bindings and common dialogs, and binds the view to the presenter's data model.
 * When the active object changes at this view's own location, it cancels any pending target group
 * and target changes.
 */
using System;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Controls;
using System.Windows;

namespace Accelerator.Modules.EmployeeTargetManagementModule.Views
{
    /// <summary>
    /// Interaction logic for TargetManagementSummaryView.xaml
    /// </summary>
    public partial class TargetManagementSummaryView : AccView
    {
        #region Constructors

        public TargetManagementSummaryView()
        {
            // A failure in InitializeComponent goes to HandleException, and construction
            // continues, so the presenter is still created and bound.
            try
            {
                this.InitializeComponent();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            TargetManagementSummaryPresenter presenter = new TargetManagementSummaryPresenter();
            if (presenter != null)
            {
                this.Presenter = presenter;
                this.Presenter.CommandBindingElement = this;
                this.Presenter.CommonDialogView = this;
                this.DataContext = presenter.TargetManagementSummaryVDM;
            }
        }
        #endregion //Constructors

        #region Public Properties

        public TargetManagementSummaryDataModel TargetSummaryVDM
        {
            // Returns null if DataContext is cleared or replaced by an object of another type.
            get { return this.DataContext as TargetManagementSummaryDataModel; }
        }
        #endregion //Public Properties

        #region Overrides

        protected override void View_Loaded(object sender, RoutedEventArgs e)
        {
            base.View_Loaded(sender, e);
        }

        protected override void OnActiveObjectChanged(object sender, ActiveObjectChangedEventArgs e)
        {
            base.OnActiveObjectChanged(sender, e);

            // Requires the event's location to match this view's location, and requires a bound
            // data model, before running the cancel commands.
            if (this.MyLocation == e.Location && this.TargetSummaryVDM != null)
            {
                TargetSummaryVDM.ViewCommands.CancelTargetGroupChange.Execute(null, null);
                TargetSummaryVDM.ViewCommands.CancelTargetChange.Execute(null, null);
            }
        }
        #endregion //Overrides
    }
}
