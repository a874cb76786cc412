using System.Windows;
using Accelerator.Client.Common.Controls;

namespace Accelerator.Modules.DepartmentUsersModule
{
    /// <summary>
    /// The users and groups of the current case's department, with the add and remove commands.
    /// </summary>
    public partial class DepartmentUsersView : AccView
    {
        DepartmentUsersPresenter _typedPresenter = new DepartmentUsersPresenter();

        public DepartmentUsersView()
        {
            Presenter = _typedPresenter;
            Presenter.CommonDialogView = this;
            InitializeComponent();
        }

        public DepartmentUsersPresenter TypedPresenter
        {
            get { return _typedPresenter; }
        }

        protected override void View_Loaded(object sender, RoutedEventArgs args)
        {
            // The presenter fills the list when the view is ready, then the list is bound to it.
            base.View_Loaded(sender, args);
            DataContext = _typedPresenter.DepartmentUsersVDM;
        }
    }
}
