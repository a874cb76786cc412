using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Data;

using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Common.Interface;
using Accelerator.Client.MiddleTierAccess;

using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Security;


namespace Accelerator.Modules.RolesModule.Views.Roles
{
    /// <summary>
    /// The Roles View Presenter
    /// </summary>
    public class RolesPresenter : AccPresenter
    {
        /// <summary>
        /// Roles view data model.
        /// </summary>
        private RolesDataModel _rolesVDM;

        /// <summary>
        /// Accessor for the data/command model associated with the related view.
        /// </summary>
        /// <value>The data model.</value>
        public RolesDataModel RolesVDM
        {
            get
            {
                return _rolesVDM;
            }

            set
            {
                _rolesVDM = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RolesPresenter"/> class.
        /// </summary>
        public RolesPresenter()
        {
            try
            {
                RolesVDM.ActiveRole.PropertyChanged += ActiveRoleChanged;
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Called to indicate when this presenter's associated
        ///     view is ready to go. This should only happen at most
        ///     one time. This base class signals by specific name
        ///     the view it considers significant enough for data
        ///     and view state refresh. This could be overridden
        ///     with any view type "Load".
        /// </summary>
        /// <param name="sender">
        /// Presenter's view object which has notified readiness.
        ///     The concrete type of this view may override this
        ///     base behavior.
        /// </param>
        /// <remarks>
        /// Each instance of this Presenter could be providing services for
        ///     more than one View. This method allows the presenter to decide
        ///     when a view has reached a point that it could be considered
        ///     ready to use by the user.
        /// </remarks>
        public override void OnViewReady(object sender)
        {
            base.OnViewReady(sender);

            // Only the summary view in View mode triggers the first load; the current selection
            // name, if any, is kept across the load.
            if ((sender.GetType() == typeof(RolesSummaryView)) &&
                (RolesVDM.CurrentActivity == RolesActivity.View))
            {
                string selectionName = string.Empty;

                if (RolesVDM.SelectedRole.Data != null)
                {
                    selectionName = RolesVDM.SelectedRole.Data.Name;
                }

                PopulateDataModel(selectionName);
            }
        }

        #region OVERRIDES


        /// <summary>
        ///     Must be implemented in derived classes. Initialise
        ///     commands used by this presenter instance.
        /// </summary>
        /// <remarks>
        ///     Every <see cref="AccPresenter"/> has its own unique set of
        ///     <see cref="AccCommand"/> objects.
        ///     <para>
        ///     Useful for both the initialisation of the
        ///         <see cref="AccCommand"/> objects themselves, but also
        ///         for a central place to put all the various
        ///         execute and enable command handlers.
        ///     </para>
        ///     <para>
        ///         Derived classes should attach where
        ///         applicable any commands and associated handlers
        ///         to both
        ///         the domain's <see
        ///         cref="CommandDefinitions"/> and
        ///         <see cref="ViewCommands"/>.
        ///     </para>
        /// </remarks>
        protected override void InitialiseCommands()
            {
                CommandDefinitions.AddCommand(RolesCommandNames.Roles_NewRole.ToString(),
                    MyRes.Get("Command_New_Text"),
                    typeof(RolesPresenter),
                    null,
                    OnNewRole,
                    NewRoleEnabler);

                CommandDefinitions.AddCommand(RolesCommandNames.Roles_DeleteRole.ToString(),
                    MyRes.Get("Command_Delete_Text"),
                    typeof(RolesPresenter),
                    null,
                    OnDeleteRole,
                    DeleteRoleEnabler);

                CommandDefinitions.AddCommand(RolesCommandNames.Roles_ChangeRoleScope.ToString(),
                    string.Empty,
                    typeof(RolesPresenter),
                    null,
                    OnChangeRoleScope,
                    ChangeRoleScopeEnabler);

                CommandDefinitions.AddCommand(RolesCommandNames.Roles_SaveChanges.ToString(),
                    MyRes.Get("Command_Save_Text"),
                    typeof(RolesPresenter),
                    null,
                    OnApplyChanges,
                    ApplyChangesEnabler);

                CommandDefinitions.AddCommand(RolesCommandNames.Roles_CancelChanges.ToString(),
                    MyRes.Get("Command_Cancel_Text"),
                    typeof(RolesPresenter),
                    null,
                    OnCancelChanges,
                    CancelChangesEnabler);

                CommandDefinitions.AddCommand(RolesCommandNames.Roles_FilterRoles.ToString(),
                    MyRes.Get("View_RolesTitle_Text"),
                    typeof(RolesPresenter),
                    null,
                    OnFilterRoles,
                    FilterRolesEnabler);

                // The base call follows the role commands being added.
                base.InitialiseCommands();
            }

        /// <summary>
        ///     Create and initialise the Accelerator Visual Data Model
        ///     properties unique to this presenter's named view. 
        /// </summary>
        protected override void InitialiseViewDataModel()
        {
            // create the Visual Data Model the target view
            // will be bound to
            RolesVDM = new RolesDataModel();

            // initialise the presenter based view property
            // for commands currently enabled for the target view
            RolesCommands viewCommands = new RolesCommands(CommandDefinitions);
            this.RolesVDM.ViewCommands = viewCommands;
        }
        #endregion
        /// <summary>
        /// Handles the command associated with new (add).
        /// </summary>
        public void OnNewRole(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // The list is locked while creating so the selection cannot replace the new role
                // before it is saved or cancelled.
                RolesVDM.CurrentActivity = RolesActivity.Create;
                RolesVDM.RolesList.Enabled = false;
                RolesVDM.ActiveRole.Enabled = true;
                RoleEntity role = new RoleEntity();
                // A blank role is passed through the service to give it the system scope, so a new
                // role starts with whatever that scope sets up rather than as an empty entity.
                role = RolesService.ChangeRoleScope(role, RoleScopeEnum.Application);

                RolesVDM.ActiveRole.Data = role;
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Handles the command associated with enabling new (add) for a role.
        /// </summary>
        public void NewRoleEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = (RolesVDM.CurrentActivity == RolesActivity.View);
        }

        /// <summary>
        /// Handles the command associated with deleting an existing role.
        /// </summary>
        public void OnDeleteRole(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                if (CommonDialogView.ShowDialog(MyRes.Get("View_RolesTitle_Text"), string.Format(MyRes.Get("View_DeleteConfirmation_Text"), MyRes.Get("View_RoleLabel_Text"), RolesVDM.ActiveRole.Data.Name), string.Empty, "DELETE_Role", false, MyRes.Get("Command_Delete_Text"), MyRes.Get("Command_Cancel_Text")) == AccCustomDialogResult.Affirmative)
                {
                    RolesService.DeleteRole((RoleEntity)RolesVDM.ActiveRole.Data.Clone());
                    // After deletion the list is reloaded with no selection name, so the first
                    // remaining role is selected.
                    this.PopulateDataModel(string.Empty);
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Handles the command associated with enabling an existing role deletion.
        /// </summary>
        public void DeleteRoleEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            // Deletion is offered only for a loaded retail role in View mode whose ID lies outside
            // 103 to 107 inclusive; for example ID 102 or 108 can be deleted, while ID 105 cannot,
            // nor can any role of another type.
            e.CanExecute = RolesVDM.ActiveRole.Data != null && RolesVDM.CurrentActivity == RolesActivity.View && RolesVDM.ActiveRole.Data.TypeID == RoleTypeEnum.UserType && (RolesVDM.ActiveRole.Data.ID > 107 || RolesVDM.ActiveRole.Data.ID < 103);
        }

        /// <summary>
        /// Handles the command associated with changing roles scope
        /// </summary>
        public void OnChangeRoleScope(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                if (e.Parameter != null)
                {
                    // The scope is changed on a clone and the returned entity replaces the active
                    // one, which raises the Data change and reattaches the edit handlers. A null
                    // parameter leaves the role as it is.
                    this.RolesVDM.ActiveRole.Data = RolesService.ChangeRoleScope((RoleEntity)RolesVDM.ActiveRole.Data.Clone(), (RoleScopeEnum)e.Parameter);
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Handles the command associated with enabling changing role scope
        /// </summary>
        public void ChangeRoleScopeEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = (RolesVDM.ActiveRole.Data != null && ((RolesVDM.CurrentActivity == RolesActivity.Create) || (RolesVDM.CurrentActivity == RolesActivity.Edit)));
        }

        /// <summary>
        /// Handles the command associated with saving changes.
        /// </summary>
        public void OnApplyChanges(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                RolesVDM.RoleValidators.Validate(true);

                if (!RolesVDM.RoleValidators.ContainsErrors)
                {
                    string selectionName = string.Empty;

                    if (RolesVDM.ActiveRole.Data != null)
                    {
                        // The name is captured before saving so the list can reselect the same
                        // role after it is reloaded; roles are matched by name, not by ID.
                        selectionName = RolesVDM.ActiveRole.Data.Name;
                    }

                    if ((RolesVDM.CurrentActivity == RolesActivity.Create) || (RolesVDM.CurrentActivity == RolesActivity.Edit))
                    {
                        if (RolesVDM.ActiveRole.Data != null)
                        {
                            // A clone is sent so the service never works on the instance bound to
                            // the view.
                            RolesService.UpdateRole((RoleEntity)RolesVDM.ActiveRole.Data.Clone(), true);

                            // Permissions are reloaded and the current use case restarted only
                            // after the role is stored, so the signed-in user's own rights reflect
                            // the saved role. Both steps are skipped when nothing was saved.
                            PermissionsBase.Refresh();
                            AccApplication.Current.AccUseCaseModuleService.StartUseCase(AccApplication.Current.AccUseCaseModuleService.CurrentUseCase);
                        }
                    }

                    PopulateDataModel(selectionName);
                }
            }
            catch (Exception ex)
            {
                // The exception message is used as a resource key, so a server error can be shown
                // as a localized text; the validators get the first chance to show it against a
                // field, and only unhandled errors go to the general handler.
                string overrideMessage = MyRes.Get(ex.Message);

                if (!RolesVDM.RoleValidators.HandleServerException(ex, overrideMessage))
                {
                    HandleException(ex);
                }
            }
        }

        /// <summary>
        /// Handles the command associated with enabling the save
        /// </summary>
        public void ApplyChangesEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = (RolesVDM.ActiveRole.Data != null && ((RolesVDM.CurrentActivity == RolesActivity.Create) || (RolesVDM.CurrentActivity == RolesActivity.Edit)));
        }

        /// <summary>
        /// Handles the command associated with cancelling changes.
        /// </summary>
        public void OnCancelChanges(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                RolesVDM.CurrentActivity = RolesActivity.View;

                if (RolesVDM.SelectedRole.Data != null)
                {
                    // The active role goes back to a fresh copy of the selection, which discards
                    // edits without touching the listed original.
                    RolesVDM.ActiveRole.Data = (RoleEntity)((ICloneable)RolesVDM.SelectedRole.Data).Clone();
                }
                else
                {
                    RolesVDM.ActiveRole.Data = null;
                }

                RolesVDM.RolesList.Enabled = true;

                // Details stay disabled when the list is empty, matching the state left by a
                // reload.
                if (RolesVDM.RolesList.Data != null && RolesVDM.RolesList.Data.Count > 0)
                {
                    RolesVDM.ActiveRole.Enabled = true;
                }
                else
                {
                    RolesVDM.ActiveRole.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Handles the command associated with enabling the save/cancel
        /// </summary>
        public void CancelChangesEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = (RolesVDM.CurrentActivity == RolesActivity.Create) || (RolesVDM.CurrentActivity == RolesActivity.Edit);
        }

        /// <summary>
        /// Handles the command associated with filtering the roles list.
        /// </summary>
        public void OnFilterRoles(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
            	RolesFilterCriteria roles = RolesVDM.RolesFilterCriteria.Data;

                // The filter command toggles: Empty applies a filter only when criteria were
                // entered, Filtering clears the active filter, and NewFilter applies the new text.
                switch (roles.FilterState)
                {
                    case FilterStateEnum.NoFilterApplied:
                        if (!roles.IsEmpty)
                        {
                            FilterRolesList();
                        }
                        
                        break;

                    case FilterStateEnum.FilterAppliedOrCleared:
                        ResetFilterRolesList();
                        break;

                    case FilterStateEnum.FilteredThenModified:
                        FilterRolesList();
                        break;
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Handles the command enabling the roles list filter.
        /// </summary>
        public void FilterRolesEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// Active role changed handler.
        /// </summary>
        private void ActiveRoleChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a replacement of the whole Data object matters here; the handlers are attached
            // to the new copy and to each of its permissions so that edits inside the copy are
            // noticed.
            if (e.PropertyName == "Data")
            {
                if (RolesVDM.ActiveRole.Data != null)
                {
                    RolesVDM.ActiveRole.Data.PropertyChanged += ActiveRoleDataChanged;

                    if (RolesVDM.ActiveRole.Data.Permissions != null)
                    {
                        foreach (PermissionEntity permission in RolesVDM.ActiveRole.Data.Permissions)
                        {
                            permission.PropertyChanged += this.ActiveRoleDataChanged;
                        }
                    }

                    // A role with ID -1 is validated with false and any other ID with true, so new
                    // roles and stored roles are validated differently.
                    RolesVDM.RoleValidators.Validate(RolesVDM.ActiveRole.Data.ID != -1);
                }
            }
        }

        /// <summary>
        /// Active role data changed.
        /// </summary>
        private void ActiveRoleDataChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change on the active copy, or on one of its permissions, that leaves it
            // unequal to the selected original switches View into Edit and locks the list, so the
            // user cannot move to another role with the edit pending. Changes made while already
            // in Create or Edit leave the state alone.
            if ((!RolesVDM.ActiveRole.Data.Equals(RolesVDM.SelectedRole.Data) &&
                RolesVDM.CurrentActivity == RolesActivity.View))
            {
                RolesVDM.RolesList.Enabled = false;
                RolesVDM.CurrentActivity = RolesActivity.Edit;
            }
        }

        /// <summary>
        /// Populate the data model.
        /// </summary>
        private void PopulateDataModel(string selectionName)
        {
            try
            {
                // Reloading always ends any create or edit in progress and unlocks the list.
                RolesVDM.CurrentActivity = RolesActivity.View;
                RolesVDM.RolesList.Enabled = true;

                if (RolesVDM.RolesList.Data == null)
                {
                    RolesVDM.RolesList.Data = new ObservableCollection<RoleEntity>();
                }

                RoleTypeEnum[] InitialRoleTypes = null;

                // Compliance users get only compliance roles unless the configuration allows
                // department users; a null type list is passed to the service in every other case.
                if (RolesVDM.IsCompliance && !AppConfig.EnableChineseWallDeptUsers)
                {
                    InitialRoleTypes = new RoleTypeEnum[] { RoleTypeEnum.DeptUser };
                }

                bool hasSelection = false;

                // The existing collection is cleared and refilled rather than replaced, so the
                // list binding and its default collection view, which holds any filter, stay
                // attached.
                RolesVDM.RolesList.Data.Clear();

                ObservableCollection<RoleEntity> roleEntityList = RolesService.GetRoles(null, InitialRoleTypes);
                if (roleEntityList != null)
                {
                    foreach (RoleEntity role in roleEntityList)
                    {
                        RolesVDM.RolesList.Data.Add(role);

                        // An empty name never matches, so the first role in the list is selected
                        // instead. If several roles share the name, the last one wins.
                        if (!string.IsNullOrEmpty(selectionName))
                        {
                            if (role.Name == selectionName)
                            {
                                hasSelection = true;
                                RolesVDM.SelectedRole.Data = role;
                            }
                        }
                    }
                }
                // With no roles the details panel is disabled and cleared; otherwise a selection
                // is always made, falling back to the first role.
                if (RolesVDM.RolesList.Data.Count > 0)
                {
                    RolesVDM.ActiveRole.Enabled = true;

                    if (!hasSelection)
                    {
                        RolesVDM.SelectedRole.Data = RolesVDM.RolesList.Data[0];
                    }
                }
                else
                {
                    RolesVDM.ActiveRole.Enabled = false;
                    RolesVDM.ActiveRole.Data = null;
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Force a reset of roles list filtering.
        /// </summary>
        private void ResetFilterRolesList()
        {
            ICollectionView dataView = CollectionViewSource.GetDefaultView(RolesVDM.RolesList.Data);

            if (dataView != null)
            {
                dataView.Filter = null;
            }

            // Both the view predicate and the criteria are cleared, so the next command starts
            // from Empty.
            RolesVDM.RolesFilterCriteria.Data.Clear();
        }

        /// <summary>
        /// Perform roles list filtering.
        /// </summary>
        private void FilterRolesList()
        {
            ICollectionView dataView = CollectionViewSource.GetDefaultView(RolesVDM.RolesList.Data);

            if (dataView != null)
            {
            	RolesFilterCriteria privGrps = RolesVDM.RolesFilterCriteria.Data;

                // The text is parsed before the predicate is set, because setting Filter makes the
                // view run the callback on every item at once.
                privGrps.Parse(privGrps.FilterText);
                dataView.Filter = FilterRolesList_FilterCallback;

                // The state moves to Filtering so the next command clears this filter.
                privGrps.FilterState = FilterStateEnum.FilterAppliedOrCleared;
            }
        }

        /// <summary>
        /// Filter predicate method.
        /// </summary>
        private bool FilterRolesList_FilterCallback(object item)
        {
            // Items that are not roles are hidden.
            RoleEntity roleEntity = item as RoleEntity;

            if (roleEntity == null)
            {
                return false;
            }

            return RolesVDM.RolesFilterCriteria.Data.Matches(roleEntity.Description, roleEntity.Name);
        }
    }
}
