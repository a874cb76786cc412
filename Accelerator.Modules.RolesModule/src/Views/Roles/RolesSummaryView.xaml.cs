using System.Windows;
using System.Windows.Controls;

using Accelerator.Client.Common.Controls;

using ALRIDEX.Accelerator.Security;
using ALRIDEX.Accelerator.Interfaces;


namespace Accelerator.Modules.RolesModule.Views.Roles
{
    /// <summary>
    /// The Roles Summary View
    /// </summary>
    public partial class RolesSummaryView : AccView
    {
        /// <summary>
        /// Accessor for the data/command model associated with the related view.
        /// </summary>
        /// <value>The data model.</value>
        public RolesDataModel RolesVDM
        {
            get
            {
                return DataContext as RolesDataModel;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RolesSummaryView"/> class.
        /// </summary>
        public RolesSummaryView()
        {
            InitializeComponent();

            // The presenter is created with the view and the view serves as both command binding
            // root and dialog host, so commands and confirmations are scoped to this view.
            RolesPresenter presenter = new RolesPresenter();

            if (presenter != null)
            {
                Presenter = presenter;
                Presenter.CommandBindingElement = this;
                Presenter.CommonDialogView = this;
                // The view binds to the presenter's data model, which the same presenter instance
                // keeps updating.
                DataContext = presenter.RolesVDM;
            }
        }

        #region OVERRIDES
        /// <summary>
        /// Determine if exit of this view is subject to confirmation.
        /// </summary>
        /// <param name="args">
        /// Arguments containing elements of the confirmation message.
        /// May be modified.
        /// </param>
        /// <returns>Dervied classes will return "true" if confirmation
        ///     caller should be prompted for confirmation to a pending
        ///     non-forced Unload.</returns>
        protected override bool HasUnsavedChanges(UnsavedChangesArgs args)
        {
            bool rc = false;

            if (RolesVDM != null)
            {
                // Leaving the view needs confirmation only while a role is being created or
                // edited; the prompt names the active role, so it assumes an active role exists in
                // those states.
                rc = ((RolesVDM.CurrentActivity == RolesActivity.Create) || (RolesVDM.CurrentActivity == RolesActivity.Edit));

                if (rc)
                {
                    args.UnsavedItemDisplayName = MyRes.Get("View_RoleLabel_Text") + " " + RolesVDM.ActiveRole.Data.Name + " " + MyRes.Get("View_RolesInRoles_Text");
                    args.IsLostIfActiveObjectChanges = false;
                }
            }

            return rc;
        }
        #endregion

        /// <summary>
        /// Role list selection changed handler.
        /// </summary>
        private void RolesListSelChanged(object sender, RoutedEventArgs e)
        {
            if (RolesListView.SelectedItem != null)
            {
                // The details always edit a clone of the selected role, so unsaved edits never
                // reach the listed entity and Cancel can restore from the original.
                this.RolesVDM.ActiveRole.Data = (RoleEntity)RolesVDM.SelectedRole.Data.Clone();
            }
            else
            {
                this.RolesVDM.ActiveRole.Data = null;
            }
        }
    }
}
