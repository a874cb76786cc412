using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Controls;

namespace Accelerator.Modules.RolesModule.Views.Roles
{
    /// <summary>
    /// Detail view for the Roles PNBW
    /// </summary>
    public partial class RolesDetailsView : AccView
    {
        private bool _viewInitialized = false;

        /// <summary>
        /// Constructor.
        /// </summary>
        public RolesDetailsView()
        {
            InitializeComponent();

            // Set up screen layout
            SetScreenLayoutForCompliance();
        }

        public RolesDataModel RolesVDM
        {
            get { return this.DataContext as RolesDataModel; }
        }

        #region AccView Overrides

        // Essentially the constructor that runs after the VDM has been hooked up to us.  We need to run initialization
        // at this point, because most things are null until the View has been loaded (hooked to the Presenter).
        protected override void View_Loaded(object sender, RoutedEventArgs e)
        {
            base.View_Loaded(sender, e);

            // Do one-time setup initialization.
            if (!_viewInitialized)
            {
                if (RolesVDM != null)
                {
                    RolesVDM.ActiveRole.PropertyChanged += ActiveRoleChanged;
                    _viewInitialized = true;
                }
            }

            if (RolesVDM != null && RolesVDM.ActiveRole.Data != null)
            {
                SetScreenLayoutForActiveRole();
            }
        }
        #endregion

        #region Event Handlers

        // The Role VDM has changed, so we need to update the screen layout based on the new Role content.
        private void ActiveRoleChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only replacement of Data redraws the layout, and a null Data is skipped since the
            // layout reads its fields.
            if (RolesVDM.ActiveRole.Data != null && e.PropertyName == "Data")
            {
                SetScreenLayoutForActiveRole();
            }
        }

        private void RoleScopeSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Scope changes are passed on only while creating, and only when an item was actually
            // added.
            if (RolesVDM.CurrentActivity == RolesActivity.Create && e.AddedItems != null && e.AddedItems.Count > 0)
            {
                var tag = ((ComboBoxItem)e.AddedItems[0]).Tag as string;
                // The item's Tag must match a RoleScopeEnum name, ignoring case, or Parse throws.
                var scopeID = (ALRIDEX.Accelerator.Interfaces.RoleScopeEnum)Enum.Parse(typeof(ALRIDEX.Accelerator.Interfaces.RoleScopeEnum), tag, true);

                RolesVDM.ViewCommands.ChangeRoleScope.Execute(scopeID, null);
                SetScreenLayoutForActiveRole();
            }
        }

        #endregion

        #region Supporting methods

        private void SetScreenLayoutForCompliance()
        {
            if (AccApplication.Current.AppContext.CustomerType == ALRIDEX.Accelerator.Configuration.CustomerType.Compliance)
            {
                CaseScopeComboBoxItem.Content = MyRes.Get("View_ScopeNameDepartment_Text");
            }
        }

        /// <summary>
        /// Every control is reset to its default first, so nothing left over from the previous role
        /// carries into this one.
        /// </summary>
        private void SetScreenLayoutForActiveRole()
        {
            // Set all elements to their default statuses.
            RoleName.IsReadOnly = false;
            RoleScope.IsEnabled = true;
            ApplicationScopeComboBoxItem.Visibility = Visibility.Visible;
            FolderScopeComboBoxItem.Visibility = Visibility.Visible;
            CaseScopeComboBoxItem.Visibility = Visibility.Visible;
            // Administrator roles get a read-only permission list.
            PermissionListView.IsEnabled = RolesVDM.ActiveRole.Data.TypeID != ALRIDEX.Accelerator.Interfaces.RoleTypeEnum.Admin;

            // A zero fixed width hides the Deny column for roles without deny permissions; NaN
            // gives the column back its automatic width.
            if (!RolesVDM.ActiveRole.Data.HasDenyPermissions)
            {
                ((SortListViewColumn)Permissions.Columns[2]).FixedWidth = 0;
            }
            else
            {
                ((SortListViewColumn)Permissions.Columns[2]).FixedWidth = Double.NaN;
            }

            // Determine if the Role is a predefined Role.
            var isCreating = (RolesVDM.CurrentActivity == RolesActivity.Create);
            // A role counts as predefined when it is not user-defined, or when its ID is 103
            // through 107.
            bool isPredefined = (RolesVDM.ActiveRole.Data.TypeID != ALRIDEX.Accelerator.Interfaces.RoleTypeEnum.UserType || (RolesVDM.ActiveRole.Data.ID > 102 && RolesVDM.ActiveRole.Data.ID < 108));

            // If the current activity is Edit, disable settings that cannot change once made.
            if (!isCreating)
            {
                // If we're dealing with a predefined role, the Name of the Role cannot change.
                if (isPredefined)
                {
                    RoleName.IsReadOnly = true;
                }
            }
            // Otherwise we're creating a new role.
            else
            {
                // Folder scope is hidden while creating, so a new role can only take Application
                // or Case scope.
                FolderScopeComboBoxItem.Visibility = Visibility.Collapsed;
            }

            // Make sure we aren't hooked up to the event that catches when someone changes the item selected by the control, then set it.
            RoleScope.SelectionChanged -= RoleScopeSelectionChanged;
            switch (RolesVDM.ActiveRole.Data.ScopeID)
            {
                case ALRIDEX.Accelerator.Interfaces.RoleScopeEnum.Application:
                    RoleScope.SelectedItem = ApplicationScopeComboBoxItem;
                    break;
                case ALRIDEX.Accelerator.Interfaces.RoleScopeEnum.Folder:
                    RoleScope.SelectedItem = FolderScopeComboBoxItem;
                    break;
                case ALRIDEX.Accelerator.Interfaces.RoleScopeEnum.Case:
                    RoleScope.SelectedItem = CaseScopeComboBoxItem;
                    break;
            }
            // Now that the control is set, re-hook up the event.
            RoleScope.SelectionChanged += RoleScopeSelectionChanged;

            // Scope is locked once a role exists and can only be picked while creating.
            RoleScope.IsEnabled = (isCreating); //Scope selection should only be available on new roles
        }

        #endregion Supporting methods
    }
}
