using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Input;

using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Constants;
using Accelerator.Client.Common.Interface;
using Accelerator.Client.Common.ObjectExplorerCommon;
using Accelerator.Client.MiddleTierAccess;

using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Security;

namespace Accelerator.Modules.RolesModule.Views.RoleAssignment
{
    /// <summary>
    /// The Role Assignment View Presenter: lists the principals that hold roles on the application
    /// (the system case), a case or a research folder, and adds, removes and changes their roles.
    /// </summary>
    public class RoleAssignmentPresenter : AccPresenter
    {
        /// <summary>
        /// Role assignment view data model.
        /// </summary>
        private RoleAssignmentDataModel _roleAssignmentVDM;

        /// <summary>
        /// The case (-1 for the application) whose role targets are listed.
        /// </summary>
        private int _caseID = -1;

        /// <summary>
        /// Initializes a new instance of the <see cref="RoleAssignmentPresenter"/> class.
        /// </summary>
        public RoleAssignmentPresenter()
        {
            // The application use case leaves the location undefined; the cases and research use
            // cases set it once the view is shown.
            MyLocation = LocationType.Undefined;
        }

        /// <summary>
        /// Accessor for the data/command model associated with the related view.
        /// </summary>
        public RoleAssignmentDataModel RoleAssignmentVDM
        {
            get { return _roleAssignmentVDM; }
            set { _roleAssignmentVDM = value; }
        }

        /// <summary>
        /// Where the active object that the view works on is read from.
        /// </summary>
        public LocationType MyLocation { get; set; }

        /// <summary>
        /// The case whose assignments the active object of this presenter's location names: the
        /// system case (-1) for the application.
        /// </summary>
        private int TargetCaseID
        {
            get
            {
                if (MyLocation == LocationType.Undefined)
                {
                    return -1;
                }

                ActiveObjectIDGroup group = AccApplication.Current.AppContext.ActiveObjectIDs[MyLocation];

                if (MyLocation == LocationType.Research)
                {
                    return group.FolderID;
                }

                return group.ActiveObjectType == ActiveObjectType.DeptException ? group.DeptExceptionID : group.CaseID;
            }
        }

        /// <summary>
        /// Role scopes that are not assigned at this presenter's location.
        /// </summary>
        private RoleScopeEnum[] ExcludedRoleScopes
        {
            get
            {
                switch (MyLocation)
                {
                    case LocationType.CasesDepartments:
                        return new RoleScopeEnum[] { RoleScopeEnum.Application, RoleScopeEnum.Folder };
                    case LocationType.Research:
                        return new RoleScopeEnum[] { RoleScopeEnum.Application, RoleScopeEnum.Case };
                    default:
                        return new RoleScopeEnum[] { RoleScopeEnum.Case, RoleScopeEnum.Folder };
                }
            }
        }

        /// <summary>
        /// The first load happens when the summary view is ready, after the module has set the
        /// location.
        /// </summary>
        public override void OnViewReady(object sender)
        {
            base.OnViewReady(sender);

            if ((sender.GetType() == typeof(RoleAssignmentSummaryView)) &&
                (RoleAssignmentVDM.CurrentActivity == RoleAssignmentActivity.View))
            {
                PopulateDataModel(TargetCaseID, -1);
            }
        }

        #region OVERRIDES

        /// <summary>
        /// Adds the role assignment commands to the definitions.
        /// </summary>
        protected override void InitialiseCommands()
        {
            CommandDefinitions.AddCommand(RoleAssignmentCommandNames.RoleAssignment_AddUser.ToString(),
                MyRes.Get("Command_AddUser_Text"),
                typeof(RoleAssignmentPresenter),
                null,
                OnAddUser,
                AddUserEnabler);

            CommandDefinitions.AddCommand(RoleAssignmentCommandNames.RoleAssignment_RemoveUser.ToString(),
                MyRes.Get("Command_RemoveUser_Text"),
                typeof(RoleAssignmentPresenter),
                null,
                OnRemoveUser,
                RemoveUserEnabler);

            CommandDefinitions.AddCommand(RoleAssignmentCommandNames.RoleAssignment_AddRole.ToString(),
                MyRes.Get("Command_AddRole_Text"),
                typeof(RoleAssignmentPresenter),
                null,
                OnAddRole,
                RoleEnabler);

            CommandDefinitions.AddCommand(RoleAssignmentCommandNames.RoleAssignment_RemoveRole.ToString(),
                MyRes.Get("Command_RemoveRole_Text"),
                typeof(RoleAssignmentPresenter),
                null,
                OnRemoveRole,
                RoleEnabler);

            CommandDefinitions.AddCommand(RoleAssignmentCommandNames.RoleAssignment_SaveChanges.ToString(),
                MyRes.Get("Command_Save_Text"),
                typeof(RoleAssignmentPresenter),
                null,
                OnApplyChanges,
                ChangesEnabler);

            CommandDefinitions.AddCommand(RoleAssignmentCommandNames.RoleAssignment_CancelChanges.ToString(),
                MyRes.Get("Command_Cancel_Text"),
                typeof(RoleAssignmentPresenter),
                null,
                OnCancelChanges,
                ChangesEnabler);

            CommandDefinitions.AddCommand(RoleAssignmentCommandNames.RoleAssignment_SendEmailInvite.ToString(),
                MyRes.Get("Command_SendEmailInvite_Text"),
                typeof(RoleAssignmentPresenter),
                null,
                OnSendEmailInvite,
                SendEmailInviteEnabler);

            base.InitialiseCommands();
        }

        /// <summary>
        /// Creates the data model the views bind to, with its commands.
        /// </summary>
        protected override void InitialiseViewDataModel()
        {
            RoleAssignmentVDM = new RoleAssignmentDataModel();
            RoleAssignmentVDM.ViewCommands = new RoleAssignmentCommands(CommandDefinitions);
        }

        /// <summary>
        /// A new active object at this presenter's location reloads its assignments.
        /// </summary>
        protected override void OnActiveObjectChanged(object sender, ActiveObjectChangedEventArgs args)
        {
            if (MyLocation != LocationType.Undefined && args.Location == MyLocation && IsActive)
            {
                PopulateDataModel(TargetCaseID, -1);
            }
        }

        #endregion

        #region Command handlers

        /// <summary>
        /// Gives the chosen principals a place on the case; their roles are then added to each.
        /// </summary>
        public void OnAddUser(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                DataTable selectable = new DataTable();
                selectable.Columns.Add("Entity", typeof(EmployeeAndGroupBasicEntity));
                selectable.Columns.Add("Name", typeof(string));

                IList<EmployeeAndGroupBasicEntity> principals = RolesService.GetPrincipalsForRoles(_caseID);
                if (principals != null)
                {
                    foreach (EmployeeAndGroupBasicEntity principal in principals)
                    {
                        // Principals that already hold a place are not offered again.
                        if (FindTarget(principal.ID) == null)
                        {
                            selectable.Rows.Add(principal, principal.DisplayName);
                        }
                    }
                }

                IList<EmployeeAndGroupBasicEntity> picked = CommonDialogView.PromptUserToSelectValues<EmployeeAndGroupBasicEntity>(
                    MyRes.Get("View_RoleAssignmentAddUsers_Text"), selectable, "Name", "Entity", true);

                int principalID = -1;
                if (picked != null)
                {
                    foreach (EmployeeAndGroupBasicEntity principal in picked)
                    {
                        RoleTargetEntity target = new RoleTargetEntity();
                        target.PrincipalID = principal.ID;
                        target.PrincipalLogin = RolesService.GetPrincipalLogin(principal.ID);
                        target.PrincipalName = principal.DisplayName;
                        target.DisplayName = principal.DisplayName;
                        target.PrincipalType = principal.Type;
                        // No role list: the server adds the principal.
                        target.TargetState = RoleTargetState.Added;

                        principalID = RolesService.UpdateRoleTarget(_caseID, target);
                    }
                }

                // The last principal added is selected.
                PopulateDataModel(_caseID, principalID);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        public void AddUserEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = (RoleAssignmentVDM.CurrentActivity == RoleAssignmentActivity.View);
        }

        /// <summary>
        /// Takes the active principal and all its roles off the case, once confirmed.
        /// </summary>
        public void OnRemoveUser(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                RoleTargetEntity target = (RoleTargetEntity)RoleAssignmentVDM.ActiveRoleTarget.Data.Clone();

                if (CommonDialogView.ShowDialog(MyRes.Get("View_RoleAssignmentTitle_Text"), string.Format(MyRes.Get("View_RoleAssignmentRemoveConfirmation_Text"), target.PrincipalName), string.Empty, "REMOVE_RoleTarget", false, MyRes.Get("Command_RemoveUser_Text"), MyRes.Get("Command_Cancel_Text")) == AccCustomDialogResult.Affirmative)
                {
                    // No role list: the server removes the principal.
                    target.TargetState = RoleTargetState.Removed;
                    target.CaseRoles = null;
                    RolesService.UpdateRoleTarget(_caseID, target);

                    PopulateDataModel(_caseID, -1);
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        public void RemoveUserEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = RoleAssignmentVDM.ActiveRoleTarget.Data != null && RoleAssignmentVDM.CurrentActivity == RoleAssignmentActivity.View;
        }

        /// <summary>
        /// Gives the active principal the selected roles it does not hold yet.
        /// </summary>
        public void OnAddRole(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                RoleTargetEntity target = RoleAssignmentVDM.ActiveRoleTarget.Data;
                if (target.CaseRoles == null)
                {
                    target.CaseRoles = new ObservableCollection<CaseRoleEntity>();
                }

                foreach (int roleID in RoleAssignmentVDM.SelectedRolesList.Data)
                {
                    RoleEntity role = FindRole(roleID);
                    if (role != null && FindCaseRole(target, roleID) == null)
                    {
                        CaseRoleEntity caseRole = new CaseRoleEntity();
                        caseRole.CaseID = _caseID;
                        caseRole.RoleID = role.ID;
                        caseRole.RoleName = role.Name;
                        caseRole.RoleDescription = role.Description;
                        caseRole.IsRoleActive = true;
                        target.CaseRoles.Add(caseRole);
                    }
                }

                MarkEdited();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Takes the selected roles off the active principal; locked roles stay.
        /// </summary>
        public void OnRemoveRole(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                RoleTargetEntity target = RoleAssignmentVDM.ActiveRoleTarget.Data;
                if (target.CaseRoles != null)
                {
                    foreach (int roleID in RoleAssignmentVDM.SelectedRolesList.Data)
                    {
                        CaseRoleEntity caseRole = FindCaseRole(target, roleID);
                        if (caseRole != null && !caseRole.IsRoleLocked)
                        {
                            target.CaseRoles.Remove(caseRole);
                        }
                    }
                }

                MarkEdited();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        public void RoleEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = RoleAssignmentVDM.ActiveRoleTarget.Data != null && RoleAssignmentVDM.SelectedRolesList.Data.Count > 0;
        }

        /// <summary>
        /// Stores the roles of the active principal.
        /// </summary>
        public void OnApplyChanges(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                RoleTargetEntity target = RoleAssignmentVDM.ActiveRoleTarget.Data;
                if (target != null)
                {
                    RolesService.UpdateRoleTarget(_caseID, (RoleTargetEntity)target.Clone());

                    // The signed-in user's own rights may have changed with the assignment.
                    PermissionsBase.Refresh();
                    PopulateDataModel(_caseID, target.PrincipalID);
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Goes back to a fresh copy of the selected principal.
        /// </summary>
        public void OnCancelChanges(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                RoleAssignmentVDM.CurrentActivity = RoleAssignmentActivity.View;

                if (RoleAssignmentVDM.SelectedRoleTarget.Data != null)
                {
                    RoleAssignmentVDM.ActiveRoleTarget.Data = (RoleTargetEntity)RoleAssignmentVDM.SelectedRoleTarget.Data.Clone();
                }
                else
                {
                    RoleAssignmentVDM.ActiveRoleTarget.Data = null;
                }

                RoleAssignmentVDM.RoleTargetList.Enabled = true;
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        public void ChangesEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = (RoleAssignmentVDM.CurrentActivity == RoleAssignmentActivity.Create) || (RoleAssignmentVDM.CurrentActivity == RoleAssignmentActivity.Edit);
        }

        /// <summary>
        /// Opens a new mail holding the address the client is installed from.
        /// </summary>
        public void OnSendEmailInvite(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                string body = string.Format(MyRes.Get("View_EmailInviteBody_Text"), ClickOnceUtils.ClickOnceURL);
                Process.Start("mailto:?subject=" + Uri.EscapeDataString(MyRes.Get("View_EmailInviteSubject_Text")) + "&body=" + Uri.EscapeDataString(body));
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        public void SendEmailInviteEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = RoleAssignmentVDM.CanSendEmailInvite && RoleAssignmentVDM.ActiveRoleTarget.Data != null;
        }

        #endregion

        #region OE Context menu handlers

        /// <summary>
        /// Called by the object explorer to add supervisors to the department clicked.
        /// </summary>
        public static void OEContextMenu_DepartmentAddSupervisors(object param)
        {
            Node node = param as Node;
            if (node != null)
            {
                AddFromContextMenu(node.NodeID, RoleType.ComplianceSupervisor, "Picker_NewSupervisorsHeadline");
            }
        }

        /// <summary>
        /// Called by the object explorer to add reviewers to the department or case clicked.
        /// </summary>
        public static void OEContextMenu_DepartmentCaseAddReviewers(object param)
        {
            Node node = param as Node;
            if (node != null)
            {
                AddFromContextMenu(node.NodeID, RoleType.DepartmentReviewer, "Picker_NewReviewersHeadline");
            }
        }

        /// <summary>
        /// Called by the object explorer to add reviewers to the exception clicked.
        /// </summary>
        public static void OEContextMenu_ExceptionAddReviewers(object param)
        {
            Node node = param as Node;
            if (node != null)
            {
                AddFromContextMenu(node.ExceptionCaseID, RoleType.Exception, "Picker_NewReviewersHeadline");
            }
        }

        /// <summary>
        /// Opens the cases role assignment, then lets the user pick the people to add in the role.
        /// </summary>
        private static void AddFromContextMenu(int caseID, RoleType roleType, string headlineKey)
        {
            RoleAssignmentPresenter p = AccApplication.Current.AccUseCaseModuleService.StartUseCase<RoleAssignmentPresenter>(
                                            UseCaseNames.UC_Cases_RoleAssignment, null);
            // A null presenter means the use case could not be started, so nothing is added.
            if (p == null)
            {
                return;
            }

            p.AddReviewersSupervisors(caseID, roleType, MyRes.Get(headlineKey));
        }

        private void AddReviewersSupervisors(int caseID, RoleType roleType, string headline)
        {
            try
            {
                ICollection<DeptCasePersonEntity> users = ObjectExplorerService.GetUsers();
                ICollection<DeptCasePersonEntity> existing = ObjectExplorerService.GetDepartmentReviewers(roleType, caseID, -1);

                // Those who already hold the role are not offered again.
                IList<IPickable> picked = CommonSelector.PromptSelection(
                    users ?? new List<DeptCasePersonEntity>(),
                    new List<DeptCasePersonEntity>(existing ?? new List<DeptCasePersonEntity>()),
                    CommonDialogView, headline);

                if (picked != null && picked.Count > 0)
                {
                    ObjectExplorerService.AddReviewersSupervisorsToCase(caseID, new List<IPickable>(picked), roleType);
                }

                PopulateDataModel(caseID, -1);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        #endregion

        #region Supporting methods

        /// <summary>
        /// A change to the roles of the active principal locks the list until it is saved or
        /// cancelled.
        /// </summary>
        private void MarkEdited()
        {
            if (RoleAssignmentVDM.CurrentActivity == RoleAssignmentActivity.View &&
                !RoleAssignmentVDM.ActiveRoleTarget.Data.Equals(RoleAssignmentVDM.SelectedRoleTarget.Data))
            {
                RoleAssignmentVDM.RoleTargetList.Enabled = false;
                RoleAssignmentVDM.CurrentActivity = RoleAssignmentActivity.Edit;
            }
        }

        private RoleTargetEntity FindTarget(int principalID)
        {
            if (RoleAssignmentVDM.RoleTargetList.Data != null)
            {
                foreach (RoleTargetEntity target in RoleAssignmentVDM.RoleTargetList.Data)
                {
                    if (target.PrincipalID == principalID)
                    {
                        return target;
                    }
                }
            }

            return null;
        }

        private RoleEntity FindRole(int roleID)
        {
            if (RoleAssignmentVDM.RolesList.Data != null)
            {
                foreach (RoleEntity role in RoleAssignmentVDM.RolesList.Data)
                {
                    if (role.ID == roleID)
                    {
                        return role;
                    }
                }
            }

            return null;
        }

        private static CaseRoleEntity FindCaseRole(RoleTargetEntity target, int roleID)
        {
            if (target.CaseRoles != null)
            {
                foreach (CaseRoleEntity caseRole in target.CaseRoles)
                {
                    if (caseRole.RoleID == roleID)
                    {
                        return caseRole;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Loads the principals holding roles on the case and the roles that can be given there;
        /// the principal asked for is selected, else the first one.
        /// </summary>
        private void PopulateDataModel(int caseID, int principalIDToSelect)
        {
            try
            {
                _caseID = caseID;
                RoleAssignmentVDM.CurrentActivity = RoleAssignmentActivity.View;
                RoleAssignmentVDM.RoleTargetList.Enabled = true;

                // The collections are cleared and refilled, so the list bindings stay attached.
                if (RoleAssignmentVDM.RoleTargetList.Data == null)
                {
                    RoleAssignmentVDM.RoleTargetList.Data = new ObservableCollection<RoleTargetEntity>();
                }
                if (RoleAssignmentVDM.RolesList.Data == null)
                {
                    RoleAssignmentVDM.RolesList.Data = new ObservableCollection<RoleEntity>();
                }

                RoleAssignmentVDM.RoleTargetList.Data.Clear();
                RoleAssignmentVDM.RolesList.Data.Clear();
                RoleAssignmentVDM.SelectedRolesList.Data = new List<int>();

                RoleTargetEntity selection = null;
                ObservableCollection<RoleTargetEntity> targets = RolesService.GetRoleTargets(caseID);
                if (targets != null)
                {
                    foreach (RoleTargetEntity target in targets)
                    {
                        RoleAssignmentVDM.RoleTargetList.Data.Add(target);
                        if (target.PrincipalID == principalIDToSelect)
                        {
                            selection = target;
                        }
                    }
                }

                ObservableCollection<RoleEntity> roles = RolesService.GetRoles(ExcludedRoleScopes, null);
                if (roles != null)
                {
                    foreach (RoleEntity role in roles)
                    {
                        RoleAssignmentVDM.RolesList.Data.Add(role);
                    }
                }

                if (RoleAssignmentVDM.RoleTargetList.Data.Count > 0)
                {
                    RoleAssignmentVDM.ActiveRoleTarget.Enabled = true;
                    RoleAssignmentVDM.SelectedRoleTarget.Data = selection ?? RoleAssignmentVDM.RoleTargetList.Data[0];
                }
                else
                {
                    RoleAssignmentVDM.ActiveRoleTarget.Enabled = false;
                    RoleAssignmentVDM.SelectedRoleTarget.Data = null;
                    RoleAssignmentVDM.ActiveRoleTarget.Data = null;
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        #endregion
    }
}
