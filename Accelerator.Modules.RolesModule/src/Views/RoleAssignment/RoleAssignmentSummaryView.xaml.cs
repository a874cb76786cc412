/*
 * Summary view for role assignments, which builds its own presenter, registers itself with it for
 * commands and dialogs, and binds to the presenter's data model. HasUnsavedChanges reports unsaved
 * work while that model is in Create or Edit activity, and names the affected principal. Changing
 * the selection in the target list puts a clone of the selected target into the active target, or
 * clears it when nothing is selected.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

using Accelerator.Client.Common;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Common.Interface;
using Accelerator.Modules.CommonControlsModule;

using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Modules.RolesModule.Views.RoleAssignment
{
    /// <summary>
    /// Summary view for the RoleAssignment PNBW
    /// </summary>
    public partial class RoleAssignmentSummaryView : AccView
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public RoleAssignmentSummaryView()
        {
            InitializeComponent();

            RoleAssignmentPresenter presenter = new RoleAssignmentPresenter();
            if (presenter != null)
            {
                Presenter = presenter;
                Presenter.CommandBindingElement = this;

                Presenter.CommonDialogView = this;
                // Every RoleAssignmentVDM read in this view goes through DataContext, so it
                // depends on this assignment.
                DataContext = presenter.RoleAssignmentVDM;

                // Hook up the Common Databound Controls for UI command access
                Presenter.CommonDataboundControls = new CommonDataboundControlBroker();
            }
        }

        public RoleAssignmentDataModel RoleAssignmentVDM
        {
            // This yields null when DataContext is unset or is not a RoleAssignmentDataModel,
            // which is why HasUnsavedChanges checks it first.
            get { return this.DataContext as RoleAssignmentDataModel; }
        }

        #region AccView overrides

        protected override bool HasUnsavedChanges(UnsavedChangesArgs args)
        {
            bool unsavedChanges = false;
            if (RoleAssignmentVDM != null)
            {
                // Consider changes to be unsaved any time we are in Edit or Create activity.
                unsavedChanges = (RoleAssignmentVDM.CurrentActivity == RoleAssignmentActivity.Create ||
                                  RoleAssignmentVDM.CurrentActivity == RoleAssignmentActivity.Edit);
                if (unsavedChanges)
                {
                    // Get the name of the RoleAssignment and provide status and data loss protection.
                    string principalType = RoleAssignmentVDM.ActiveRoleTarget.Data.PrincipalType == EmployeeTypeEnum.Employee ? MyRes.Get("View_RoleAssignmentUser_Text") : MyRes.Get("View_RoleAssignmentGroup_Text");
                    // The display name joins three parts with spaces: the user or group label, the
                    // principal name, and a resource suffix. An Employee principal gets the user
                    // label; any other type gets the group label.
                    args.UnsavedItemDisplayName = principalType + " " + RoleAssignmentVDM.ActiveRoleTarget.Data.PrincipalName + " " + MyRes.Get("View_RoleAssignmentInRoleAssignment_Text");
                    args.IsLostIfActiveObjectChanges = true;
                }
            }
            return unsavedChanges;
        }

        #endregion

        #region Event Handlers

        private void RoleTargetListSelChanged(object sender, RoutedEventArgs e)
        {
            if (RoleTargetListView.SelectedItem != null)
            {
                // The active target gets a clone of the selected target's data. If Clone does not
                // return a RoleTargetEntity, the as-cast sets the active target to null.
                RoleAssignmentVDM.ActiveRoleTarget.Data = RoleAssignmentVDM.SelectedRoleTarget.Data.Clone() as RoleTargetEntity;
            }
            else
            {
                RoleAssignmentVDM.ActiveRoleTarget.Data = null;
            }
        }

        #endregion
    }
}
