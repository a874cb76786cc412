/*
 * Drives a screen that lists the targets and target groups of a case, shows one of them in detail,
 * and lets the user create, edit, save, delete and filter them and change the members of a group.
 * The constructor hooks property-change handlers onto the data model and loads the list, and the
 * routed commands registered in InitialiseCommands then all act on that one shared model. Its
 * CurrentActivity value decides which commands are enabled and whether the list can be used.
 * Choosing a list item sets SelectedTargetAndGroup, which loads a detailed copy into
 * ActiveTargetAndGroup through TargetService; editing that copy moves the activity from viewing to
 * editing until Save or Cancel reloads it. Predictable failures reset the screen and, unless the
 * server is unavailable, fetch the list again.
 */
namespace Accelerator.Modules.EmployeeTargetManagementModule.Views
{
    using ALRIDEX.Accelerator.AddressManager;
    using ALRIDEX.Accelerator.Interfaces;
    using ALRIDEX.Accelerator.Common;

    using Accelerator.Client.Common;
    using Accelerator.Client.Common.Application;
    using Accelerator.Client.Common.Controls;
    using Accelerator.Client.Common.Interface;
    using Accelerator.Client.MiddleTierAccess;

    using System;
    using System.Data;
    using System.Linq;
    using System.Windows;
    using System.Windows.Input;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Data;

    /// <summary>
    /// Contains logic for displaying the targetManagement screen
    /// </summary>
    class TargetManagementSummaryPresenter : AccPresenter
    {
        /// <summary>
        /// The view data model shared by every command and handler here: the list, the selected and
        /// active entities, the activity state, the filter criteria and the validators all live on
        /// it.
        /// </summary>
        public TargetManagementSummaryDataModel TargetManagementSummaryVDM
        {
            get { return _TargetManagementSummaryVDM; }
            set { _TargetManagementSummaryVDM = value; }
        }
        TargetManagementSummaryDataModel _TargetManagementSummaryVDM;

        /// <summary>
        /// Read once when the presenter is created; it decides whether a target's display name puts
        /// the first name or the last name first.
        /// </summary>
        bool _ShowFirstNameLastName = AppConfig.ShowFirstNameLastName;


        /// <summary>
        /// Uses a data model that must already exist, since InitialiseViewDataModel is the only
        /// place in this class that creates one. Any failure is reported through HandleException
        /// and leaves the screen unpopulated.
        /// </summary>
        public TargetManagementSummaryPresenter()
        {
            try
            {
                // This is the initial state before the user has selected a Target or Target group
                TargetManagementSummaryVDM.ActiveTargetAndGroup.Enabled = false;

                // Each time a new active entity is assigned, this handler subscribes to that
                // entity's own changes, so that typing into it can move the activity into an edit
                // state.
                TargetManagementSummaryVDM.ActiveTargetAndGroup.PropertyChanged += new PropertyChangedEventHandler(ActiveTargetAndGroupChanged);

                // Selecting a different list item reloads the detail through
                // ChangeActiveEntityToSelectedEntity.
                TargetManagementSummaryVDM.SelectedTargetAndGroup.PropertyChanged += new PropertyChangedEventHandler(SelectedTargetAndGroupChanged);

                // Attached before PopulateDataModel so that the activity it sets already updates
                // the list's Enabled flag.
                this.TargetManagementSummaryVDM.CurrentActivity.PropertyChanged += new PropertyChangedEventHandler(this.CurrentActivity_PropertyChanged);

                // Passing true fetches the list from the server for the current use case.
                PopulateDataModel(true);
            }
            catch (Exception ex)
            {
                this.HandleException(ex);
            }
        }

        #region AccPresenter

        /// <summary>
        /// Registers each routed command with a localised label, an execute handler and a
        /// can-execute handler, keyed by its TargetSummaryViewCommandNames value as a string.
        /// Cancel and Save are each registered twice, under a target name and a target group name,
        /// but both registrations share the same handlers; the save handler picks the path from the
        /// type of the active entity.
        /// </summary>
        protected override void InitialiseCommands()
        {
            this.CommandDefinitions.AddCommand(
                TargetSummaryViewCommandNames.TargetSummaryView_NewTarget.ToString(),
                MyRes.Get("NewTarget"), typeof(TargetManagementSummaryPresenter), null,
                new ExecutedRoutedEventHandler(this.OnNewTarget),
                new CanExecuteRoutedEventHandler(this.NewTargetEnabler));

            this.CommandDefinitions.AddCommand(
                TargetSummaryViewCommandNames.TargetSummaryView_NewTargetGroup.ToString(),
                MyRes.Get("NewTargetGroup"), typeof(TargetManagementSummaryPresenter), null,
                new ExecutedRoutedEventHandler(this.OnNewTargetGroup),
                new CanExecuteRoutedEventHandler(this.NewTargetGroupEnabler));

            this.CommandDefinitions.AddCommand(
                TargetSummaryViewCommandNames.TargetSummaryView_DeleteTargetsAndTargetGroups.ToString(),
                MyRes.Get("Delete"), typeof(TargetManagementSummaryPresenter), null,
                new ExecutedRoutedEventHandler(this.OnDeleteTargetsAndTargetGroups),
                new CanExecuteRoutedEventHandler(this.DeleteTargetsAndTargetGroupsEnabler));

            this.CommandDefinitions.AddCommand(
                TargetSummaryViewCommandNames.TargetSummaryView_RefreshTargetsAndTargetGroups.ToString(),
                MyRes.Get("MenuItem_Refresh_Text"), typeof(TargetManagementSummaryPresenter), null,
                new ExecutedRoutedEventHandler(this.OnRefreshTargetsAndTargetGroups),
                new CanExecuteRoutedEventHandler(this.RefreshTargetsAndTargetGroupsEnabler));

            this.CommandDefinitions.AddCommand(
                TargetSummaryViewCommandNames.TargetSummaryView_CancelTargetChange.ToString(),
                MyRes.Get("Cancel"), typeof(TargetManagementSummaryPresenter), null,
                new ExecutedRoutedEventHandler(this.OnCancelTargetOrGroupChange),
                new CanExecuteRoutedEventHandler(this.CancelTargetOrGroupChangeEnabler));

            this.CommandDefinitions.AddCommand(
                TargetSummaryViewCommandNames.TargetSummaryView_SaveTargetChange.ToString(),
                MyRes.Get("View_Save_Text"), typeof(TargetManagementSummaryPresenter), null,
                new ExecutedRoutedEventHandler(this.OnSaveTargetOrGroup),
                new CanExecuteRoutedEventHandler(this.SaveTargetOrGroupEnabler));

            this.CommandDefinitions.AddCommand(
                TargetSummaryViewCommandNames.TargetSummaryView_CancelTargetGroupChange.ToString(),
                MyRes.Get("Cancel"), typeof(TargetManagementSummaryPresenter), null,
                new ExecutedRoutedEventHandler(this.OnCancelTargetOrGroupChange),
                new CanExecuteRoutedEventHandler(this.CancelTargetOrGroupChangeEnabler));

            this.CommandDefinitions.AddCommand(
                TargetSummaryViewCommandNames.TargetSummaryView_SaveTargetGroupChange.ToString(),
                MyRes.Get("View_Save_Text"), typeof(TargetManagementSummaryPresenter), null,
                new ExecutedRoutedEventHandler(this.OnSaveTargetOrGroup),
                new CanExecuteRoutedEventHandler(this.SaveTargetOrGroupEnabler));

            this.CommandDefinitions.AddCommand(
                TargetSummaryViewCommandNames.TargetSummaryView_AddTargetsToGroup.ToString(),
                MyRes.Get("AddEllipses_Text"), typeof(TargetManagementSummaryPresenter), null,
                new ExecutedRoutedEventHandler(this.OnAddTargetToGroup),
                new CanExecuteRoutedEventHandler(this.AddTargetToGroupEnabler));

            this.CommandDefinitions.AddCommand(
                TargetSummaryViewCommandNames.TargetSummaryView_RemoveTargetsFromGroup.ToString(),
                MyRes.Get("Remove_Text"), typeof(TargetManagementSummaryPresenter), null,
                new ExecutedRoutedEventHandler(this.OnRemoveTargetFromGroup),
                new CanExecuteRoutedEventHandler(this.RemoveTargetFromGroupEnabler));

            this.CommandDefinitions.AddCommand(
                TargetSummaryViewCommandNames.TargetSummaryView_TargetsAndGroupsFilter.ToString(),
                MyRes.Get("Targets_Text"), typeof(TargetManagementSummaryPresenter), null,
                new ExecutedRoutedEventHandler(this.OnTargetsAndGroupsFilter),
                new CanExecuteRoutedEventHandler(this.TargetsAndGroupsFilterEnabler));

            // Runs after the local registrations.
            base.InitialiseCommands();
        }

        /// <summary>
        /// Creates a fresh data model and gives it a TargetSummaryViewCommands built over the
        /// command definitions, so the view can bind to the registered commands. The use case
        /// copied from EmployeeTargetModule.ModuleUseCase later decides which case the list is
        /// fetched for and which case ID CurrentCaseID returns.
        /// </summary>
        protected override void InitialiseViewDataModel()
        {
            this.TargetManagementSummaryVDM = new TargetManagementSummaryDataModel();

            TargetSummaryViewCommands targetSummaryViewCommands =
                new TargetSummaryViewCommands(this.CommandDefinitions);

            this.TargetManagementSummaryVDM.ViewCommands = targetSummaryViewCommands;

            this.TargetManagementSummaryVDM.PresenterUseCase = EmployeeTargetModule.ModuleUseCase;
        }

        #endregion

        #region NewTarget command

        /// <summary>
        /// Starts a new target by making an empty TargetDetailedEntity active and switching the
        /// activity to CreateTarget; that state disables the list and the New, Delete and Refresh
        /// commands and enables Save and Cancel. The target validators then run over the blank
        /// entity with false, whereas saving and loading an existing entity pass true.
        /// </summary>
        public void OnNewTarget(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                this.TargetManagementSummaryVDM.ActiveTargetAndGroup.Data = new TargetDetailedEntity();
                this.TargetManagementSummaryVDM.CurrentActivity.Data = TargetManagementSummaryDataModel.TargetManagementActivity.CreateTarget;
                this.TargetManagementSummaryVDM.Targetvalidators.Validate(false);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Allowed only when the list has loaded, which ServerIsUpAndRunning takes as the sign that
        /// the server answered, and no create or edit is already in progress.
        /// </summary>
        public void NewTargetEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = ServerIsUpAndRunning && !UserIsCreatingorEditing;
        }

        #endregion

        #region NewTargetGroup command

        public void OnNewTargetGroup(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // Same flow as a new target, but with an empty group entity, the CreateTargetGroup
                // activity and the group validators.
                this.TargetManagementSummaryVDM.ActiveTargetAndGroup.Data = new TargetGroupDetailedEntity();
                this.TargetManagementSummaryVDM.CurrentActivity.Data = TargetManagementSummaryDataModel.TargetManagementActivity.CreateTargetGroup;
                this.TargetManagementSummaryVDM.Targetgroupvalidators.Validate(false);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Same rule as for a new target.
        /// </summary>
        public void NewTargetGroupEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = ServerIsUpAndRunning && !UserIsCreatingorEditing;
        }

        #endregion

        #region DeleteTargetsAndTargetGroups command

        /// <summary>
        /// Asks the user to confirm deleting the selected item, then deletes it on the server for
        /// the current case and removes it from the local list. The selection is cleared before
        /// ChangeActiveEntityToSelectedEntity, so the active entity becomes null and the activity
        /// ViewNothing.
        /// </summary>
        public void OnDeleteTargetsAndTargetGroups(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                TargetAndGroupBasicEntity targetAndGroupBasicEntity = this.TargetManagementSummaryVDM.SelectedTargetAndGroup.Data;

                String EntityType = MyRes.Get("Target");
                String HeaderText = MyRes.Get("DeleteTargetSummary");
                String Message = MyRes.Get("DeleteTargetConfirmation");

                // Every type other than Target takes the group texts, and later the group delete
                // call.
                if (targetAndGroupBasicEntity.Type != TargetTypeEnum.Target)
                {
                    EntityType = MyRes.Get("TargetGroup");
                    HeaderText = MyRes.Get("DeleteTargetGroupSummary");
                    Message = MyRes.Get("DeleteTargetGroupConfirmation");
                }

                // The entity's display name is formatted into the localised confirmation text, and
                // the fourth argument joins a DELETE_ prefix to the localised type name. Nothing
                // is deleted unless the dialog returns Affirmative.
                if (this.CommonDialogView.ShowDialog(
                    HeaderText,
                    String.Format(Message, targetAndGroupBasicEntity.DisplayName),
                    "",
                    "DELETE_" + EntityType,
                    false,
                    MyRes.Get("Delete"), MyRes.Get("Cancel")) == AccCustomDialogResult.Affirmative)
                {
                    // The services take an array of IDs, so the single ID is wrapped in a
                    // one-element array.
                    int[] IDs = new int[] { targetAndGroupBasicEntity.ID };

                    if (targetAndGroupBasicEntity.Type == TargetTypeEnum.Target)
                    {
                        TargetService.DeleteTargets(this.CurrentCaseID, IDs);
                    }
                    else
                    {
                        TargetService.DeleteTargetGroups(this.CurrentCaseID, IDs);
                    }

                    // Removes the same instance from the bound list, so the view updates without a
                    // second fetch.
                    this.TargetManagementSummaryVDM.TargetAndGroupList.Data.Remove(targetAndGroupBasicEntity);
                    this.TargetManagementSummaryVDM.SelectedTargetAndGroup.Data = null;
                    this.ChangeActiveEntityToSelectedEntity();
                }
            }
            catch (Exception ex)
            {
                // A predictable failure resets the screen and fetches the list again, so the local
                // list does not stay out of step with the server.
                this.HandleExceptionAndRepopulate(ex);
            }
        }

        /// <summary>
        /// Needs a loaded list, no create or edit in progress, and a selected item.
        /// </summary>
        public void DeleteTargetsAndTargetGroupsEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute =
                ServerIsUpAndRunning &&
                !UserIsCreatingorEditing &&
                this.TargetManagementSummaryVDM.SelectedTargetAndGroup.Data != null;
        }

        #endregion

        #region Refresh command

        /// <summary>
        /// Reloads the list while keeping the user's filter and selection where possible. The
        /// selection is captured first because PopulateDataModel replaces the list.
        /// </summary>
        public void OnRefreshTargetsAndTargetGroups(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                TargetAndGroupBasicEntity selectedTargetorGroup = this.TargetManagementSummaryVDM.SelectedTargetAndGroup.Data;

                this.PopulateDataModel(true);

                // A filter already in force is reapplied with ReapplyingFilter set to true, so the
                // criteria are not parsed again and their FilterState stays as it was.
                if (this.TargetManagementSummaryVDM.TargetAndTargetGroupCriteria.Data.FilterState != FilterStateEnum.NoFilterApplied)
                {
                    this.FilterTargetAndGroupList(true);
                }

                // The old selection is restored only when Contains finds it in the new list, which
                // relies on the entity's equality test.
                if (this.TargetManagementSummaryVDM.TargetAndGroupList.Data != null &&
                    this.TargetManagementSummaryVDM.TargetAndGroupList.Data.Contains(selectedTargetorGroup))
                {
                    this.TargetManagementSummaryVDM.SelectedTargetAndGroup.Data = selectedTargetorGroup;
                }

                // Loads the detail for whatever is selected now, or clears the detail when nothing
                // is.
                this.ChangeActiveEntityToSelectedEntity();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Unlike New and Delete it does not need a loaded list, so refresh is the way to retry
        /// after the list failed to load.
        /// </summary>
        public void RefreshTargetsAndTargetGroupsEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = !UserIsCreatingorEditing;
        }

        #endregion

        #region Cancel command

        /// <summary>
        /// Discards edits by reloading the selected entity from the server. While a new entity is
        /// being created the selection is still the item chosen before, so that item comes back and
        /// the unsaved entity is dropped.
        /// </summary>
        public void OnCancelTargetOrGroupChange(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                this.ChangeActiveEntityToSelectedEntity();
            }
            catch (Exception ex)
            {
                this.HandleExceptionAndRepopulate(ex);
            }
        }

        /// <summary>
        /// Cancel, like Save, is available only while creating or editing.
        /// </summary>
        public void CancelTargetOrGroupChangeEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = UserIsCreatingorEditing;
        }
        #endregion

        #region Save command

        /// <summary>
        /// The user has finished updating the active detailed entity so save changes
        /// </summary>
        public void OnSaveTargetOrGroup(object sender, ExecutedRoutedEventArgs e)
        {
            // Validates the active entity with the validators for its type and saves it only when
            // they report no errors; otherwise targetAndGroupBasicEntity stays null and the entity
            // stays active so the user can correct it. The value returned by the save call is
            // passed to GetBasicTargetAndGroup together with the type, to fetch the list item for
            // the saved entity.
            try
            {
                bool isNew = false;
                TargetAndGroupBasicEntity targetAndGroupBasicEntity = null;

                if (this.TargetManagementSummaryVDM.ActiveTargetAndGroup.Data is TargetDetailedEntity)
                {
                    this.TargetManagementSummaryVDM.Targetvalidators.Validate(true);

                    if (this.TargetManagementSummaryVDM.Targetvalidators.ContainsErrors == false)
                    {
                        TargetDetailedEntity targetDetailedEntity = (TargetDetailedEntity)this.TargetManagementSummaryVDM.ActiveTargetAndGroup.Data;

                        // An ID of -1 marks a target not yet stored; below it decides whether the
                        // list item is added or updated in place.
                        isNew = targetDetailedEntity.TargetID == -1;

                        targetAndGroupBasicEntity = TargetService.GetBasicTargetAndGroup(
                            this.CurrentCaseID,
                            TargetService.SaveTarget(targetDetailedEntity, this.CurrentCaseID),
                            TargetTypeEnum.Target);
                    }
                }
                else if (this.TargetManagementSummaryVDM.ActiveTargetAndGroup.Data is TargetGroupDetailedEntity)
                {
                    this.TargetManagementSummaryVDM.Targetgroupvalidators.Validate(true);

                    if (this.TargetManagementSummaryVDM.Targetgroupvalidators.ContainsErrors == false)
                    {
                        TargetGroupDetailedEntity targetGroupDetailedEntity = (TargetGroupDetailedEntity)this.TargetManagementSummaryVDM.ActiveTargetAndGroup.Data;

                        // The same -1 rule applies to groups.
                        isNew = targetGroupDetailedEntity.TargetGroupID == -1;

                        targetAndGroupBasicEntity = TargetService.GetBasicTargetAndGroup(
                            this.CurrentCaseID,
                            TargetService.SaveTargetGroup(targetGroupDetailedEntity, this.CurrentCaseID),
                            TargetTypeEnum.TargetGroup);
                    }
                }

                if (targetAndGroupBasicEntity != null)
                {
                    // A null list means the last load failed, so it is fetched again first; that
                    // fetch also resets the activity to ViewNothing and clears the active entity.
                    if (this.TargetManagementSummaryVDM.TargetAndGroupList.Data == null)
                    {
                        this.PopulateDataModel(true);
                    }

                    // A new item is appended and selected; the selection handler then loads its
                    // detail, which returns the activity to a view state.
                    if (isNew)
                    {
                        this.TargetManagementSummaryVDM.TargetAndGroupList.Data.Add(targetAndGroupBasicEntity);
                        this.TargetManagementSummaryVDM.SelectedTargetAndGroup.Data = targetAndGroupBasicEntity;
                    }
                    else
                    {
                        // An existing item is found through the entity's equality test and its
                        // fields are copied onto the object already in the list, so the bound item
                        // stays the same. The selection has not changed, so the detail is reloaded
                        // directly.
                        int index = this.TargetManagementSummaryVDM.TargetAndGroupList.Data.IndexOf(targetAndGroupBasicEntity);

                        if (index >= 0)
                        {
                            targetAndGroupBasicEntity.CopyTo(this.TargetManagementSummaryVDM.TargetAndGroupList.Data[index]);
                        }

                        this.ChangeActiveEntityToSelectedEntity();
                    }
                }
            }
            catch (Exception ex)
            {
                this.HandleExceptionAndRepopulate(ex);
            }
        }

        public void SaveTargetOrGroupEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = UserIsCreatingorEditing;
        }

        #endregion

        #region AddTargetsToGroup command

        /// <summary>
        /// Lets the user pick targets to add to the active group and records them as Added members;
        /// nothing reaches the server until Save. The choices come from GetTargetGroupMembersOnOff,
        /// trimmed in two passes, and the chosen IDs are merged into a copy of the member list.
        /// </summary>
        public void OnAddTargetToGroup(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                TargetGroupDetailedEntity activeTargetGroup = (TargetGroupDetailedEntity)this.TargetManagementSummaryVDM.ActiveTargetAndGroup.Data;

                TargetGroupOnOffDS targetGroupOnOffDS = TargetService.GetTargetGroupMembersOnOff(this.CurrentCaseID, activeTargetGroup.TargetGroupID);

                // First pass: of the rows with on = 1, a row is kept only if its target is in the
                // local member list with state Unchanged, and dropped if the target is missing
                // locally or in any other state. Select returns an array, so removing rows from
                // the table inside the loop does not disturb the loop.
                foreach (TargetGroupOnOffDS.TargetGroupMemberRow targetGroupMemberRow in targetGroupOnOffDS.TargetGroupMember.Select("on = 1"))
                {
                    int index = -1;

                    // A probe entity of type Target with the row's owner ID; IndexOf matches it
                    // against the members through the entity's equality test.
                    TargetAndGroupBasicEntity key = new TargetAndGroupBasicEntity();
                    key.Type = TargetTypeEnum.Target;
                    key.ID = targetGroupMemberRow.AddressOwnerID;

                    index = activeTargetGroup.Members.IndexOf(key);

                    if (index < 0 || activeTargetGroup.Members[index].AddedRemovedState != AddRemoveState.Unchanged)
                    {
                        targetGroupOnOffDS.TargetGroupMember.RemoveTargetGroupMemberRow(targetGroupMemberRow);
                    }
                }

                // Remove all the members that have just been added, since these should not appear in the list.
                foreach (TargetAndGroupBasicEntity targetAndGroupBasicEntity in activeTargetGroup.Members)
                {
                    if (targetAndGroupBasicEntity.AddedRemovedState == AddRemoveState.Added)
                    {
                        // FindByAddressOwnerID returns null when no row has that key, for example
                        // a row the first pass already removed.
                        TargetGroupOnOffDS.TargetGroupMemberRow targetGroupMemberRow = targetGroupOnOffDS.TargetGroupMember.FindByAddressOwnerID(targetAndGroupBasicEntity.ID);

                        if (targetGroupMemberRow != null)
                        {
                            targetGroupOnOffDS.TargetGroupMember.RemoveTargetGroupMemberRow(targetGroupMemberRow);
                        }
                    }
                }


                {

                    // With no group name the unnamed prompt is used; otherwise the name is
                    // formatted into the named prompt.
                    string promptText = MyRes.Get("AddTargetsToUnnamedTargetGroup");

                    if (!String.IsNullOrEmpty(activeTargetGroup.GroupName))
                    {
                        promptText = String.Format(MyRes.Get("AddTargetsToNamedTargetGroup"), activeTargetGroup.GroupName);
                    }



                    // Shows the remaining rows by DisplayName and returns the chosen
                    // AddressOwnerID values. A null or empty result leaves the group as it was.
                    IList<int> memberIDs = this.CommonDialogView.PromptUserToSelectValues<int>(
                        promptText,
                        targetGroupOnOffDS.TargetGroupMember,
                        "DisplayName",
                        "AddressOwnerID", true);

                    {
                        if (memberIDs != null && memberIDs.Count > 0)
                        {
                            // Create a new list so that the PropertyChanged event below is raised on the target group
                            List<TargetAndGroupBasicEntity> newTargetGroupMembers = new List<TargetAndGroupBasicEntity>(activeTargetGroup.Members);

                            // Each chosen ID becomes an Added target named from its dataset row.
                            // If the copy has no matching entry it is appended; a match in state
                            // Unchanged is switched to Added; a match already Added or in any
                            // other state is left as it is.
                            foreach (int memberID in memberIDs)
                            {
                                TargetAndGroupBasicEntity targetAndGroupBasicEntity = new TargetAndGroupBasicEntity();
                                targetAndGroupBasicEntity.AddedRemovedState = AddRemoveState.Added;
                                targetAndGroupBasicEntity.DisplayName = targetGroupOnOffDS.TargetGroupMember.FindByAddressOwnerID(memberID).DisplayName;
                                targetAndGroupBasicEntity.ID = memberID;
                                targetAndGroupBasicEntity.Type = TargetTypeEnum.Target;

                                int index = newTargetGroupMembers.IndexOf(targetAndGroupBasicEntity);

                                if (index < 0)
                                {
                                    newTargetGroupMembers.Add(targetAndGroupBasicEntity);
                                }
                                else if (newTargetGroupMembers[index].AddedRemovedState == AddRemoveState.Unchanged)
                                {
                                    // Even though it already is in the target group, the user may have deleted it
                                    // so an add must go through to ensure that the target is added
                                    newTargetGroupMembers[index].AddedRemovedState = AddRemoveState.Added;
                                }

                            }

                            // Assigning the copy raises the group's change event, which moves
                            // ViewTargetGroup to EditTargetGroup.
                            activeTargetGroup.Members = newTargetGroupMembers;

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.HandleExceptionAndRepopulate(ex);
            }
        }

        /// <summary>
        /// Needs only a loaded list.
        /// </summary>
        public void AddTargetToGroupEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = ServerIsUpAndRunning;
        }
        #endregion

        #region RemoveTargetFromGroup command

        /// <summary>
        /// Takes the members selected in the group's member list out of a copy of the members and
        /// assigns the copy back, so the group's change event is raised as for adding.
        /// </summary>
        public void OnRemoveTargetFromGroup(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // Create a new list so that the PropertyChanged event is raised on the target group
                List<TargetAndGroupBasicEntity> newTargetGroupMembers = new List<TargetAndGroupBasicEntity>(
                    ((TargetGroupDetailedEntity)this.TargetManagementSummaryVDM.ActiveTargetAndGroup.Data).Members);

                foreach (TargetAndGroupBasicEntity targetAndGroupBasicEntity
                    in this.TargetManagementSummaryVDM.SelectedTargetsInGroupList.Data)
                {
                    // Matched through the entity's equality test, so an item from the selected
                    // list finds its counterpart in the copy.
                    int index = newTargetGroupMembers.IndexOf(targetAndGroupBasicEntity);

                    if (index >= 0)
                    {
                        switch (newTargetGroupMembers[index].AddedRemovedState)
                        {
                            case AddRemoveState.Unchanged:

                                break;

                            case AddRemoveState.Added:

                                // This target was just added, so it will be excluded from database changes
                                newTargetGroupMembers.RemoveAt(index);

                                break;

                            default:
                                break;
                        }
                    }
                }

                ((TargetGroupDetailedEntity)this.TargetManagementSummaryVDM.ActiveTargetAndGroup.Data).Members = newTargetGroupMembers;
            }
            catch (Exception ex)
            {
                this.HandleException(ex);
            }
        }

        /// <summary>
        /// Needs a loaded list and at least one selected member; a null selection list disables it.
        /// </summary>
        public void RemoveTargetFromGroupEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute =
                ServerIsUpAndRunning &&
                this.TargetManagementSummaryVDM.SelectedTargetsInGroupList.Data != null &&
                this.TargetManagementSummaryVDM.SelectedTargetsInGroupList.Data.Count > 0;
        }

        #endregion

        #region TargetandTargetGroupFilter command

        /// <summary>
        /// One command toggles the filter according to FilterState. With no filter it applies one
        /// only if the criteria hold anything; after a filter was applied or cleared it clears the
        /// filter and the criteria; after the criteria were changed following a filter it applies
        /// the new criteria. Example: enter a name and run it, the list is filtered and the state
        /// becomes FilterAppliedOrCleared; run it again and the list is unfiltered.
        /// </summary>
        public void OnTargetsAndGroupsFilter(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                TargetAndGroupCriteria criteria = this.TargetManagementSummaryVDM.TargetAndTargetGroupCriteria.Data;

                switch (criteria.FilterState)
                {
                    case FilterStateEnum.NoFilterApplied:

                        if (!criteria.IsEmpty)
                        {
                            this.FilterTargetAndGroupList(false);
                        }

                        break;

                    case FilterStateEnum.FilterAppliedOrCleared:

                        this.ResetFilterTargetAndGroupList();

                        break;

                    case FilterStateEnum.FilteredThenModified:

                        this.FilterTargetAndGroupList(false);

                        break;

                    default:

                        break;
                }
            }
            catch (Exception ex)
            {
                this.HandleException(ex);
            }
        }

        public void TargetsAndGroupsFilterEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            // Always enabled, even while editing or when the list has not loaded.
            e.CanExecute = true;
        }

        #endregion

        #region Property changers
        /// <summary>
        /// The UI might have changed one of the properties on the active target or target group. This would cause
        /// the property changed event to fire just after the selected target or target group has changed. This event handler
        /// handles the active target or target group changes.
        /// </summary>
        void ActiveTargetAndGroupChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a replacement of the whole Data value with a non-null entity matters here; the
            // new target or group gets ActiveTargetAndGroupDataChanged attached so its own
            // property changes are seen. An entity of neither type gets no handler.
            if (e.PropertyName == "Data" && this.TargetManagementSummaryVDM.ActiveTargetAndGroup.Data != null)
            {
                if (this.TargetManagementSummaryVDM.ActiveTargetAndGroup.Data is TargetDetailedEntity)
                {
                    ((TargetDetailedEntity)this.TargetManagementSummaryVDM.ActiveTargetAndGroup.Data).PropertyChanged += new PropertyChangedEventHandler(ActiveTargetAndGroupDataChanged);
                }
                else if (this.TargetManagementSummaryVDM.ActiveTargetAndGroup.Data is TargetGroupDetailedEntity)
                {
                    ((TargetGroupDetailedEntity)this.TargetManagementSummaryVDM.ActiveTargetAndGroup.Data).PropertyChanged += new PropertyChangedEventHandler(ActiveTargetAndGroupDataChanged);
                }
            }
        }

        /// <summary>
        /// The user has selected another selected target or target group so change the active target or target group to reflect this.
        /// </summary>
        void SelectedTargetAndGroupChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                // Other property changes on the selection holder are ignored.
                if (e.PropertyName == "Data")
                {
                    this.ChangeActiveEntityToSelectedEntity();
                }
            }
            catch (Exception ex)
            {
                this.HandleExceptionAndRepopulate(ex);
            }
        }

        /// <summary>
        /// Called when any property on the active target or target group changes.
        /// </summary>
        void ActiveTargetAndGroupDataChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change on an entity being viewed moves the activity to the matching
            // edit state, which disables the list and enables Save and Cancel; create and edit
            // states are left alone. At most one of the two checks can match, because the first
            // one changes the activity to EditTarget.
            if (this.TargetManagementSummaryVDM.CurrentActivity.Data == TargetManagementSummaryDataModel.TargetManagementActivity.ViewTarget)
            {
                this.TargetManagementSummaryVDM.CurrentActivity.Data = TargetManagementSummaryDataModel.TargetManagementActivity.EditTarget;
            }

            if (this.TargetManagementSummaryVDM.CurrentActivity.Data == TargetManagementSummaryDataModel.TargetManagementActivity.ViewTargetGroup)
            {
                this.TargetManagementSummaryVDM.CurrentActivity.Data = TargetManagementSummaryDataModel.TargetManagementActivity.EditTargetGroup;
            }

            // For targets, a change to FirstName or LastName rebuilds DisplayName. Example: first
            // name Ann and last name Lee give Ann Lee when _ShowFirstNameLastName is true and Lee
            // Ann when it is false; an empty first name gives just Lee. Assigning DisplayName can
            // raise this handler again, but under a name that does not trigger another rebuild.
            TargetDetailedEntity targetDetailedEntity = this.TargetManagementSummaryVDM.ActiveTargetAndGroup.Data as TargetDetailedEntity;

            if (targetDetailedEntity != null)
            {
                if (e.PropertyName == "FirstName" ||
                    e.PropertyName == "LastName")
                {
                    if (string.IsNullOrEmpty(targetDetailedEntity.FirstName))
                    {
                        targetDetailedEntity.DisplayName = targetDetailedEntity.LastName;
                    }
                    else
                    {
                        if (_ShowFirstNameLastName)
                        {
                            targetDetailedEntity.DisplayName = String.Format("{0} {1}", targetDetailedEntity.FirstName, targetDetailedEntity.LastName);
                        }
                        else
                        {
                            targetDetailedEntity.DisplayName = String.Format("{0} {1}", targetDetailedEntity.LastName, targetDetailedEntity.FirstName);
                        }
                    }
                }
            }
        }

        void CurrentActivity_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Recomputes the list's Enabled flag whenever the activity value is replaced, so the
            // list is locked during every create or edit.
            if (e.PropertyName == "Data")
            {
                this.TargetManagementSummaryVDM.TargetAndGroupList.Enabled = !UserIsCreatingorEditing;
            }
        }

        /// <summary>
        /// After the base handling, reloads the list when this presenter is active, the current use
        /// case is UC_Cases_AddressManager and the changed object is a case, so switching cases
        /// shows the new case's targets. In the other use cases the fetched list does not depend on
        /// the current case.
        /// </summary>
        protected override void OnActiveObjectChanged(object sender, ActiveObjectChangedEventArgs args)
        {
            base.OnActiveObjectChanged(sender, args);

            if (IsActive &&
                AccApplication.Current.AccUseCaseModuleService.CurrentUseCase == "UC_Cases_AddressManager" &&
                args.ObjectType == ActiveObjectType.DeptCase)
            {
                this.PopulateDataModel(true);
            }
        }

        #endregion

        #region Utility Functions

        /// <summary>
        /// In UC_Custodians_AddressManager every service call works on the system case from
        /// CaseService.GetSystemCase, which is asked again on each read; in any other use case it
        /// uses the application's current case. The -1 start value is replaced in both branches.
        /// </summary>
        int CurrentCaseID
        {
            get
            {
                int caseID = -1;

                if (this.TargetManagementSummaryVDM.PresenterUseCase == "UC_Custodians_AddressManager")
                {
                    caseID = CaseService.GetSystemCase();
                }
                else
                {
                    caseID = AccApplication.Current.AppContext.CaseID;
                }

                return caseID;
            }
        }

        /// <summary>
        /// Always reports the error; only an AccPredictableFailureException also resets the screen.
        /// If that failure is an AccServerUnavailableException, false is passed so the list is
        /// cleared, which disables every command that checks ServerIsUpAndRunning; other
        /// predictable failures fetch the list again.
        /// </summary>
        void HandleExceptionAndRepopulate(Exception ex)
        {
            this.HandleException(ex);

            if (ex is AccPredictableFailureException)
            {
                // If the server went away, then do not try to refetch the data
                this.PopulateDataModel(!(ex is AccServerUnavailableException));
            }
        }

        /// <summary>
        /// Resets the screen to show no detail, then either clears the list and the selection or
        /// fetches the list for the use case. When fetching, UC_Custodians_AddressManager loads the
        /// system case, UC_Cases_AddressManager the current case, and
        /// UC_Custodians_CustodianManager or any other use case leaves the list as it was.
        /// </summary>
        void PopulateDataModel(bool FetchData)
        {
            this.TargetManagementSummaryVDM.CurrentActivity.Data = TargetManagementSummaryDataModel.TargetManagementActivity.ViewNothing;
            this.TargetManagementSummaryVDM.ActiveTargetAndGroup.Data = null;
            // Re-enables the detail, undoing the constructor's initial false.
            this.TargetManagementSummaryVDM.ActiveTargetAndGroup.Enabled = true;

            if (!FetchData)
            {
                // A null list makes ServerIsUpAndRunning false.
                this.TargetManagementSummaryVDM.TargetAndGroupList.Data = null;
                this.TargetManagementSummaryVDM.SelectedTargetAndGroup.Data = null;
                return;
            }

            try
            {
                switch (this.TargetManagementSummaryVDM.PresenterUseCase)
                {
                    case "UC_Custodians_CustodianManager":
                        break;

                    case "UC_Custodians_AddressManager":
                        this.TargetManagementSummaryVDM.TargetAndGroupList.Data = TargetService.GetBasicTargetsAndGroups(
                            CaseService.GetSystemCase());
                        break;

                    case "UC_Cases_AddressManager": 
                        this.TargetManagementSummaryVDM.TargetAndGroupList.Data = TargetService.GetBasicTargetsAndGroups(
                            AccApplication.Current.AppContext.CaseID);
                        break;

                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // A fetch failure is reported here and not rethrown, so the old list stays in
                // place and callers carry on.
                this.HandleException(ex);
            }
        }

        /// <summary>
        /// True in the four create and edit activities; ViewNothing, ViewTarget and ViewTargetGroup
        /// count as not editing.
        /// </summary>
        bool UserIsCreatingorEditing
        {
            get
            {
                return
                    this.TargetManagementSummaryVDM.CurrentActivity.Data == TargetManagementSummaryDataModel.TargetManagementActivity.CreateTarget ||
                    this.TargetManagementSummaryVDM.CurrentActivity.Data == TargetManagementSummaryDataModel.TargetManagementActivity.EditTarget ||
                    this.TargetManagementSummaryVDM.CurrentActivity.Data == TargetManagementSummaryDataModel.TargetManagementActivity.CreateTargetGroup ||
                    this.TargetManagementSummaryVDM.CurrentActivity.Data == TargetManagementSummaryDataModel.TargetManagementActivity.EditTargetGroup;
            }
        }

        /// <summary>
        /// A loaded list is taken as the sign that the server answered; PopulateDataModel(false) is
        /// the one place here that sets the list to null directly.
        /// </summary>
        bool ServerIsUpAndRunning
        {
            get
            {
                return (this.TargetManagementSummaryVDM.TargetAndGroupList.Data != null);
            }
        }

        /// <summary>
        /// Copies the data from the selected entity into the active entity
        /// </summary>
        void ChangeActiveEntityToSelectedEntity()
        {
            // Fetches a fresh detailed entity from the server for the selected item's type and ID,
            // sets the matching view activity and picks that type's validators. With no selection
            // the activity becomes ViewNothing and the active entity null. Setting a view activity
            // here is what ends any create or edit, and a type that is neither Target nor
            // TargetGroup leaves the activity unchanged and the active entity null.
            TargetAndGroupBasicEntity selectedEntity = this.TargetManagementSummaryVDM.SelectedTargetAndGroup.Data;

            TargetAndGroupDetailedBaseEntity activeEntity = null;
            AccValidationCollection validators = null;

            if (selectedEntity == null)
            {
                this.TargetManagementSummaryVDM.CurrentActivity.Data = TargetManagementSummaryDataModel.TargetManagementActivity.ViewNothing;
            }
            else if (selectedEntity.Type == TargetTypeEnum.Target)
            {
                activeEntity = TargetService.GetDetailedTarget(this.CurrentCaseID, selectedEntity.ID);

                this.TargetManagementSummaryVDM.CurrentActivity.Data = TargetManagementSummaryDataModel.TargetManagementActivity.ViewTarget;
                validators = this.TargetManagementSummaryVDM.Targetvalidators;
            }
            else if (selectedEntity.Type == TargetTypeEnum.TargetGroup)
            {
                activeEntity = TargetService.GetDetailedTargetGroup(this.CurrentCaseID, selectedEntity.ID);

                this.TargetManagementSummaryVDM.CurrentActivity.Data = TargetManagementSummaryDataModel.TargetManagementActivity.ViewTargetGroup;
                validators = this.TargetManagementSummaryVDM.Targetgroupvalidators;
            }

            this.TargetManagementSummaryVDM.ActiveTargetAndGroup.Data = activeEntity;

            // The validators run against the entity just made active.
            if (validators != null)
            {
                validators.Validate(true);
            }
        }

        /// <summary>
        /// Applies the criteria as the filter of the list's default collection view, the view WPF
        /// uses when it binds to that collection. A fresh run parses the criteria before the filter
        /// is set and afterwards marks the state FilterAppliedOrCleared; a reapply after a refresh
        /// skips both and keeps the state as it was.
        /// </summary>
        void FilterTargetAndGroupList(bool ReapplyingFilter)
        {
            // Filter the list
            Predicate<object> filterPredicate = new Predicate<object>(this.FilterTargetAndGroupList_FilterCallback);

            if (filterPredicate != null)
            {
                // For a null list GetDefaultView returns null, and nothing is filtered.
                ICollectionView defaultView = CollectionViewSource.GetDefaultView(this.TargetManagementSummaryVDM.TargetAndGroupList.Data);

                if (defaultView != null)
                {
                    // Parse before the filter is set
                    TargetAndGroupCriteria criteria = this.TargetManagementSummaryVDM.TargetAndTargetGroupCriteria.Data;

                    if (!ReapplyingFilter)
                    {
                        criteria.Parse();
                    }

                    // Filter based on the value entered by the user
                    defaultView.Filter = filterPredicate;

                    // Force a filter and set the filter state
                    if (!ReapplyingFilter)
                    {
                        criteria.FilterState = FilterStateEnum.FilterAppliedOrCleared;
                    }
                }
            }
        }

        /// <summary>
        /// Removes the filter from the default view and clears the criteria; the criteria are
        /// cleared even when there is no view.
        /// </summary>
        void ResetFilterTargetAndGroupList()
        {
            ICollectionView defaultView = CollectionViewSource.GetDefaultView(this.TargetManagementSummaryVDM.TargetAndGroupList.Data);

            if (defaultView != null)
            {
                defaultView.Filter = null;
            }

            this.TargetManagementSummaryVDM.TargetAndTargetGroupCriteria.Data.Clear();
        }

        /// <summary>
        /// Items that are not list entities are hidden; entities are shown when the criteria's
        /// Matches accepts them.
        /// </summary>
        bool FilterTargetAndGroupList_FilterCallback(object item)
        {
            TargetAndGroupBasicEntity targetAndGroupBasicEntity = item as TargetAndGroupBasicEntity;

            if (targetAndGroupBasicEntity == null)
            {
                return false;
            }

            return this.TargetManagementSummaryVDM.TargetAndTargetGroupCriteria.Data.Matches(targetAndGroupBasicEntity);
        }

        #endregion

    }
}
