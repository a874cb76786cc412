/*
 * Lists the users of a department case and lets permitted users add or remove them. The list is
 * loaded when the view is ready, when the active object changes to a department case, and after an
 * add or a confirmed remove. All of these go through PopulateDataModel, which also refreshes the
 * permission flags that gate both commands. Adding goes through a picker dialog and removing
 * through a confirmation dialog. Both write through ObjectExplorerService using the case ID from
 * the application context, except the static context-menu entry, which uses the clicked node's ID.
 */
using System.Windows.Input;
using System.Collections.ObjectModel;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Constants;
using Accelerator.Client.Common.Interface;
using Accelerator.Client.MiddleTierAccess;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Security;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Messages;
using System.Collections.Generic;
using System.Text;


namespace Accelerator.Modules.DepartmentUsersModule
{
    public class DepartmentUsersPresenter : AccPresenter
    {
        /// <summary>
        /// Created in InitialiseViewDataModel; every other member here reads it through
        /// DepartmentUsersVDM.
        /// </summary>
        private DepartmentUsersViewDataModel _departmentUsersVDM;

        public override void OnViewReady(object sender)
        {
            // The 0 asks for no specific user, so the first user in the list gets selected.
            PopulateDataModel(AccApplication.Current.AppContext.CaseID, 0);
        }

        protected override void InitialiseCommands()
        {
            // Command names come from the enum's ToString, the same keys
            // DepartmentUsersViewCommands uses to look them up, so both sides follow any rename of
            // an enum member.
            CommandDefinitions.AddCommand(DepartmentUsersViewCommandNames.DepartmentUsersView_AddDepartmentUser.ToString(),
                                         MyRes.Get("Command_AddDepartmentUser_Text"),
                                         typeof(DepartmentUsersPresenter),
                                         null,
                                         OnAddDepartmentUser,
                                         AddDepartmentUserEnabler);

            CommandDefinitions.AddCommand(DepartmentUsersViewCommandNames.DepartmentUsersView_RemoveDepartmentUser.ToString(),
                                         MyRes.Get("Command_RemoveDepartmentUser_Text"),
                                         typeof(DepartmentUsersPresenter),
                                         null,
                                         OnRemoveDepartmentUser,
                                         RemoveDepartmentUserEnabler);
            
            base.InitialiseCommands();
        }
        
        protected override void InitialiseViewDataModel()
        {
            // Replaces any earlier data model; the commands object is built over
            // CommandDefinitions, so it exposes the commands registered in InitialiseCommands.
            DepartmentUsersVDM = new DepartmentUsersViewDataModel();

            DepartmentUsersVDM.ViewCommands = new DepartmentUsersViewCommands(CommandDefinitions);
        }

        protected override void OnActiveObjectChanged(object sender, ActiveObjectChangedEventArgs args)
        {
            // Inactive presenters ignore selection changes; only a department case chosen in the
            // cases departments location triggers a reload, using the new object's ID.
            if (IsActive)
            {
                if ((args.Location == LocationType.CasesDepartments) &&
                    (args.ObjectType == ActiveObjectType.DeptCase))
                {
                    PopulateDataModel(args.ObjectID, 0);
                }
            }
        }

        public DepartmentUsersViewDataModel DepartmentUsersVDM
        {
            get { return _departmentUsersVDM; }
            set { _departmentUsersVDM = value; }
        }

        private void OnAddDepartmentUser(object sender, ExecutedRoutedEventArgs args)
        {
            AddDepartmentUsers(AccApplication.Current.AppContext.CaseID);
        }

        private void AddDepartmentUserEnabler(object sender, CanExecuteRoutedEventArgs args)
        {
            // -1 is the value PopulateDataModel treats as no case; without a case, or while the
            // Chinese wall switch or the manage permission is off, adding is disabled.
            if (AccApplication.Current.AppContext.CaseID == -1)
            {
                args.CanExecute = false;
            }
            else if (!DepartmentUsersVDM.AreOperationsEnabled)
            {
                args.CanExecute = false;
            }
            else
            {
                args.CanExecute = true;
            }
        }

        private void OnRemoveDepartmentUser(object sender, ExecutedRoutedEventArgs args)
        {
            // The parameter must be the selection as an ObservableCollection of object; null or
            // any other type does nothing.
            ObservableCollection<object> departmentUsers = args.Parameter as ObservableCollection<object>;

            if (departmentUsers != null)
            {
                if (departmentUsers.Count > 0)
                {
                    string prompt = string.Empty;

                    // A single selection names the user or group in the prompt; if that item is
                    // not a DeptCasePersonEntity the prompt stays empty but the dialog is still
                    // shown.
                    if (departmentUsers.Count == 1)
                    {
                        DeptCasePersonEntity deptUser = departmentUsers[0] as DeptCasePersonEntity;

                        if (deptUser != null)
                        {
                            if (deptUser.IsGroup)
                            {
                                prompt = string.Format(MyRes.Get("Confirmation_RemoveSingleUserGroupMessage"), deptUser.Name);
                            }
                            else
                            {
                                prompt = string.Format(MyRes.Get("Confirmation_RemoveSingleUserMessage"), deptUser.Name);
                            }
                        }
                    }
                    else
                    {
                        // For several users the message carries the count, then one name per line,
                        // capped at 15 names.
                        StringBuilder builder = new StringBuilder(string.Format(MyRes.Get("Confirmation_RemoveMultipleUsersMessage"), departmentUsers.Count));

                        int index = 0;
                        foreach (DeptCasePersonEntity deptUser in departmentUsers)
                        {
                            if (deptUser != null)
                            {
                                builder.AppendFormat("\r\n{0}", deptUser.Name);
                            }

                            // index counts every item, null ones included. With 20 selected, after
                            // the 15th item index is 15 and 20 > 15, so "... (5 not shown)" is
                            // appended and the loop stops; with exactly 15 the check never fires
                            // and all 15 names are listed.
                            if (++index >= 15 && departmentUsers.Count > 15)
                            {
                                builder.AppendFormat("\r\n{0}", "... (" + (departmentUsers.Count - 15) + " not shown)");
                                break;
                            }
                        }

                        prompt = builder.ToString();
                    }

                    AccCustomDialogResult res = CommonDialogView.ShowDialog(MyRes.Get("Confirmation_RemoveHeadline"),
                                                          prompt, string.Empty,
                                                          EventAccelerateMessage.AccCustomDialog_DepartmentUsers_Remove, false,
                                                          MyRes.Get("Confirmation_RemoveAffirmButton"),
                                                          MyRes.Get("Confirmation_RemoveAbortButton"));
                    // Only an affirmative answer removes. The selection is copied into a new list
                    // for the call, then the list is reloaded with the first user selected.
                    if (res == AccCustomDialogResult.Affirmative)
                    {
                        ObjectExplorerService.RemoveDepartmentUsers(AccApplication.Current.AppContext.CaseID, new List<object>(departmentUsers));
                        PopulateDataModel(AccApplication.Current.AppContext.CaseID, 0);
                    }
                }
            }
        }

        private void RemoveDepartmentUserEnabler(object sender, CanExecuteRoutedEventArgs args)
        {
            // Removing needs both the operations flag and a non-empty selection passed as the
            // command parameter.
            if (!DepartmentUsersVDM.AreOperationsEnabled)
            {
                args.CanExecute = false;
            }
            else
            {
                ObservableCollection<object> departmentUsers = args.Parameter as ObservableCollection<object>;
                if ((departmentUsers != null) && (departmentUsers.Count > 0))
                {
                    args.CanExecute = true;
                }
                else
                {
                    args.CanExecute = false;
                }
            }
        }

        /// <summary>
        /// Reloads the users of deptID. deptUserIDToSelect selects the item whose
        /// AddressOwnerTargetGroupID matches; 0 selects the first item instead.
        /// </summary>
        private void PopulateDataModel(int deptID, int deptUserIDToSelect)
        {
            // The flags are refreshed before the early return, so the command enablers see current
            // settings even when there is no case.
            DepartmentUsersVDM.AreChineseWallsEnabled = AppConfig.EnableChineseWallDeptUsers;
            DepartmentUsersVDM.CanManageDepartmentUsers = PermissionsBase.CanManageDepartmentUsers();
            DepartmentUsersVDM.DepartmentUsers.Data.Clear();

            // -1 leaves the list empty.
            if (deptID == -1)
            {
                return;
            }

            foreach (DeptCasePersonEntity deptUser in ObjectExplorerService.GetDepartmentUsers(deptID))
            {
                DepartmentUsersVDM.DepartmentUsers.Data.Add(deptUser);

                // If several items match, the last one wins.
                if (deptUser.AddressOwnerTargetGroupID == deptUserIDToSelect)
                {
                    DepartmentUsersVDM.SelectedItem = deptUser;
                }
            }

            // With 0 the first item overrides anything matched in the loop; an empty result leaves
            // SelectedItem as it was.
            if ((DepartmentUsersVDM.DepartmentUsers.Data.Count > 0) && (deptUserIDToSelect == 0))
            {
                DepartmentUsersVDM.SelectedItem = DepartmentUsersVDM.DepartmentUsers.Data[0];
            }
        }

        /// <summary>
        /// Shows a picker over all potential users, also handing it the users already listed, and
        /// adds the picked ones to caseID. The list is reloaded for caseID even when nothing was
        /// picked.
        /// </summary>
        private void AddDepartmentUsers(int caseID)
        {
            IList<IPickable> pickedUsers = Client.Common.ObjectExplorerCommon.CommonSelector.PromptSelection(
                ObjectExplorerService.GetPotentialUsers(), DepartmentUsersVDM.DepartmentUsers.Data,
                CommonDialogView, MyRes.Get("Picker_NewDepartmentUsersHeadline"));

            if (pickedUsers.Count > 0)
            {
                // The picked list is passed on as a non-generic ICollection.
                ObjectExplorerService.AddDepartmentUsers(caseID, pickedUsers as System.Collections.ICollection);
            }

            PopulateDataModel(caseID, 0);
        }

        /// <summary>
        /// Object explorer context-menu entry: param must be a Node, or nothing happens. It starts
        /// the department users use case to get the presenter, then adds users to the node's NodeID
        /// rather than to the case ID in the application context.
        /// </summary>
        public static void OEContextMenu_AddDepartmentUsers(object param)
        {
            Client.Common.ObjectExplorerCommon.Node node = param as Client.Common.ObjectExplorerCommon.Node;
            if (node == null)
            {
                return;
            }

            DepartmentUsersPresenter p = AccApplication.Current.AccUseCaseModuleService.StartUseCase<DepartmentUsersPresenter>(
                                            UseCaseNames.UC_Cases_DepartmentUsers, null);
            // If no presenter comes back, nothing is added.
            if (p == null)
            {
                return;
            }

            p.AddDepartmentUsers(node.NodeID);
        }
    }
}
