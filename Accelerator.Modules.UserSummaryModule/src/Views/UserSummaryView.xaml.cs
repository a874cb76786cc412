/*
 * Hosts a user summary tree view backed by a typed presenter that the view creates and exposes.
 * The constructor wires the presenter in, builds the XAML content and then attaches drag-and-drop
 * handling to the tree. On load, the presenter's UserSummaryVDM becomes the data context for
 * bindings.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents.Serialization;
using System.IO.Packaging;
using System.Windows.Markup;
using Accelerator.Client.MiddleTierAccess;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Common.DragDropManager;

namespace Accelerator.Modules.UserSummaryModule.Views
{
    public enum UserSummaryViewCommandNames
    {
        UserSummaryView_AssignDelegate,
        UserSummaryView_MakeUserADelegate,
        UserSummaryView_AssignDepartmentsToReview,
        UserSummaryView_AssignExceptionsToReview,
        UserSummaryView_AssignDepartmentsToSupervise,
        UserSummaryView_Remove
    }

    public partial class UserSummaryView : AccView
    {
        #region Attributes
        /// <summary>
        /// Created at field initialization, so the presenter exists before the constructor body
        /// runs; the same instance serves as both Presenter and TypedPresenter.
        /// </summary>
        UserSummaryPresenter _typedPresenter = new UserSummaryPresenter();

        #endregion

        #region Properties

        public UserSummaryPresenter TypedPresenter
        {
            get { return _typedPresenter; }
        }

        #endregion // Properties

        public UserSummaryView()
        {
            Presenter = _typedPresenter;
            Presenter.CommonDialogView = this;
            InitializeComponent();

            // One advisor is both the drag source and the drop target of the tree.
            UserSummaryDragDropAdvisor advisor = new UserSummaryDragDropAdvisor();
            // _vTreeView is only available after InitializeComponent, so advisors must be attached
            // after that call.
            DragDropManager.SetDragSourceAdvisor(_vTreeView, advisor);
            DragDropManager.SetDropTargetAdvisor(_vTreeView, advisor);
        }

        #region Methods

        protected override void View_Loaded(object sender, System.Windows.RoutedEventArgs args)
        {
            base.View_Loaded(sender, args);

            // Bindings resolve against UserSummaryVDM only from load onward, after the base load
            // handling has run.
            this.DataContext = _typedPresenter.UserSummaryVDM;
        }

        #endregion
    }
}
