/*
 * Drives a screen for marks and tags on either a department case or the system case, through a
 * mode held in MarkingVDM.CurrentActivity. In View mode, commands move to Create or Add and put a
 * new or copied entity into ActiveMarking. Any property change on the active entity moves View to
 * Edit. Apply Changes validates, sends the entity to MarkingService by mode and type, then
 * PopulateDataModel reloads the lists and returns to View, while Cancel Changes restores
 * ActiveMarking from SelectedMarking. The current use case name picks marks or tags and which case
 * is shown.
 */
namespace Accelerator.Modules.MarkingModule.Views
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Input;

    using Accelerator.Client.Common;
    using Accelerator.Client.Common.Application;
    using Accelerator.Client.Common.Interface;
    using Accelerator.Client.MiddleTierAccess;

    using ALRIDEX.Accelerator.Interfaces;
    
    /// <summary>
    /// Presenter whose command handlers and enablers all read and write the single
    /// MarkingDataModel, so the CurrentActivity value set by one handler decides which commands the
    /// others allow.
    /// </summary>
    public class MarkingPresenter : AccPresenter
    {
        /// <summary>
        /// Backing field for the view data model; InitialiseViewDataModel is the only method in
        /// this class that creates one.
        /// </summary>
        private MarkingDataModel _markingVDM;

        public MarkingDataModel MarkingVDM
        {
            get
            {
                return _markingVDM;
            }

            set
            {
                _markingVDM = value;
            }
        }

        /// <summary>
        /// The body dereferences MarkingVDM, so the data model must already exist here; any failure
        /// is routed to HandleException rather than escaping the constructor.
        /// </summary>
        public MarkingPresenter()
        {
            try
            {
                // Starts with the case list usable, the application list hidden and the editor
                // disabled until PopulateDataModel finds at least one case marking.
                MarkingVDM.CaseMarkingList.Enabled = true;
                MarkingVDM.ApplicationMarkingList.Visible = false;

                MarkingVDM.ActiveMarking.Enabled = false;
                // Each replacement of ActiveMarking's value raises this handler, which hooks the
                // new entity for edit detection and revalidates it.
                MarkingVDM.ActiveMarking.PropertyChanged += new PropertyChangedEventHandler(ActiveMarkingChanged);
            }
            catch (Exception e) 
            {
                HandleException(e);
            }
        }

        /// <summary>
        /// Reloads only when the summary view reports ready while the presenter is in View mode, so
        /// a ready event during Create, Add or Edit does not discard pending input.
        /// </summary>
        public override void OnViewReady(object sender) 
        {
            base.OnViewReady(sender);

            if (sender.GetType() == typeof(MarkingSummaryView) && MarkingVDM.CurrentActivity == MarkingActivity.View)
            {
                // Application-level use cases work against the system case, while the case use
                // cases use the case ID from the application context.
                if (AccApplication.Current.AccUseCaseModuleService.CurrentUseCase == "UC_Application_Marks" ||
                    AccApplication.Current.AccUseCaseModuleService.CurrentUseCase == "UC_Application_Tags")
                {
                    MarkingVDM.CurrentCase = CaseService.GetSystemCase();
                }
                else
                {
                    MarkingVDM.CurrentCase = AccApplication.Current.AppContext.CaseID;
                }

                // Remembers the selected marking's name so PopulateDataModel can select the same
                // entry again after the reload; an empty name lets it fall back to the first
                // entry.
                string markingName = string.Empty;
                if (MarkingVDM.SelectedMarking.Data != null)
                {
                    markingName = MarkingVDM.SelectedMarking.Data.Name;
                }

                PopulateDataModel(MarkingVDM.CurrentCase, markingName);
            }
        }

        /// <summary>
        /// Registers eight commands, each pairing an execute handler with an enabler that reads
        /// CurrentActivity and ActiveMarking; the base registration runs after these have been
        /// added.
        /// </summary>
        protected override void InitialiseCommands()
        {
            CommandDefinitions.AddCommand(MarkingCommandNames.Marking_NewMarking.ToString(),
                                          MyRes.Get("MenuItem_New_Text"),
                                          typeof(MarkingPresenter),
                                          null,
                                          OnNewMarking,
                                          NewMarkingEnabler);

            CommandDefinitions.AddCommand(MarkingCommandNames.Marking_AddMarking.ToString(),
                                          MyRes.Get("Command_AddMarking_Text"),
                                          typeof(MarkingPresenter),
                                          null,
                                          OnAddMarking,
                                          AddMarkingEnabler);

            CommandDefinitions.AddCommand(MarkingCommandNames.Marking_CopyMarking.ToString(),
                                           MyRes.Get("Command_CopyMarking_Text"),
                                           typeof(MarkingPresenter),
                                           null,
                                           OnCopyMarking,
                                           CopyMarkingEnabler);

            CommandDefinitions.AddCommand(MarkingCommandNames.Marking_RemoveMarking.ToString(),
                                          MyRes.Get("Command_RemoveMarking_Text"),
                                          typeof(MarkingPresenter),
                                          null,
                                          OnRemoveMarking,
                                          RemoveMarkingEnabler);

            CommandDefinitions.AddCommand(MarkingCommandNames.Marking_NewMarkingGroup.ToString(),
                                          MyRes.Get("MenuItem_Group_Text"),
                                          typeof(MarkingPresenter),
                                          null,
                                          OnNewMarkingGroup,
                                          NewMarkingGroupEnabler);

            CommandDefinitions.AddCommand(MarkingCommandNames.Marking_DeleteMarkingGroup.ToString(),
                                          MyRes.Get("Command_DeleteMarkingGroup_Text"),
                                          typeof(MarkingPresenter),
                                          null,
                                          OnDeleteMarkingGroup,
                                          DeleteMarkingGroupEnabler);

            CommandDefinitions.AddCommand(MarkingCommandNames.Marking_ApplyChanges.ToString(),
                                          MyRes.Get("Command_ApplyChanges_Text"),
                                          typeof(MarkingPresenter),
                                          null,
                                          OnApplyChanges,
                                          ApplyChangesEnabler);

            CommandDefinitions.AddCommand(MarkingCommandNames.Marking_CancelChanges.ToString(),
                                          MyRes.Get("Command_CancelChanges_Text"),
                                          typeof(MarkingPresenter),
                                          null,
                                          OnCancelChanges,
                                          CancelChangesEnabler);

            base.InitialiseCommands();
        }

        /// <summary>
        /// Creates a fresh data model and attaches a MarkingCommands object built from the same
        /// CommandDefinitions collection that InitialiseCommands fills.
        /// </summary>
        protected override void InitialiseViewDataModel()
        {
            MarkingVDM = new MarkingDataModel();
            MarkingCommands markingCommands = new MarkingCommands(CommandDefinitions);
            MarkingVDM.ViewCommands = markingCommands;
        }

        /// <summary>
        /// Starts creating a stand-alone mark or tag: the case list is locked and the mode becomes
        /// Create, so the entity's own change events cannot switch it to Edit.
        /// </summary>
        public void OnNewMarking(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                MarkingVDM.CaseMarkingList.Enabled = false;
                MarkingVDM.ActiveMarking.Enabled = true;
                MarkingVDM.ApplicationMarkingList.Visible = false;
                MarkingVDM.CurrentActivity = MarkingActivity.Create;

                MarkingEntity marking = new MarkingEntity();
                // Use cases outside the four listed leave the entity's Type at its default.
                switch (AccApplication.Current.AccUseCaseModuleService.CurrentUseCase)
                {
                    case "UC_Application_Marks":
                    case "UC_Cases_Marks": 
                        marking.Type = MarkingTypeEnum.Mark;
                        break;

                    case "UC_Application_Tags":
                    case "UC_Cases_Tags": 
                        marking.Type = MarkingTypeEnum.Tag;
                        break;
                }

                // Takes the first entry of the status list, which requires MarkingStatusList to be
                // loaded and non-empty; PopulateDataModel loads it when it is still null.
                marking.StatusID = MarkingVDM.MarkingStatusList.Data[0].ID;
                marking.Roles = MarkingService.GetMarkingCaseRoles().ToArray();
                // Roles are activated before the entity becomes ActiveMarking.Data, so these
                // changes happen before ActiveMarkingChanged subscribes to the roles.
                ActivateAllRoles(marking.Roles);

                MarkingVDM.ActiveMarking.Data = marking;
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// New is only available in View mode, so an unsaved Create, Add or Edit must be applied or
        /// cancelled first.
        /// </summary>
        public void NewMarkingEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = (MarkingVDM.CurrentActivity == MarkingActivity.View);
        }

        /// <summary>
        /// Switches to Add mode and shows the application list so a system-case marking can be
        /// chosen for this case; Apply Changes then calls AddMarkingToCase with whatever
        /// ActiveMarking holds.
        /// </summary>
        public void OnAddMarking(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                MarkingVDM.CaseMarkingList.Enabled = false;
                MarkingVDM.ActiveMarking.Enabled = true;
                MarkingVDM.CurrentActivity = MarkingActivity.Add;

                if (MarkingVDM.ActiveMarking.Data != null)
                {
                    // A group cannot be added this way, so when a group is active it is replaced
                    // by an empty Tag flagged as an application marking; a mark or tag that is
                    // already active stays as it is.
                    if ((MarkingVDM.ActiveMarking.Data.Type == MarkingTypeEnum.MultiSelectionGroup) ||
                        (MarkingVDM.ActiveMarking.Data.Type == MarkingTypeEnum.SingleSelectionGroup))
                    {
                        MarkingEntity newChildMarking = new MarkingEntity();
                        newChildMarking.Type = MarkingTypeEnum.Tag;
                        newChildMarking.IsApplicationMarking = true;
                        MarkingVDM.ActiveMarking.Data = newChildMarking;
                    }
                }

                MarkingVDM.ApplicationMarkingList.Visible = true;
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Add also needs at least one application marking that the case lacks; PopulateDataModel
        /// fills that list only with names not already on the case.
        /// </summary>
        public void AddMarkingEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = (MarkingVDM.CurrentActivity == MarkingActivity.View) &&
                (MarkingVDM.ApplicationMarkingList.Data != null && MarkingVDM.ApplicationMarkingList.Data.Count > 0);
        }

        /// <summary>
        /// Copies the active mark or tag into a new entity in Create mode, so Apply Changes treats
        /// the copy as a new marking.
        /// </summary>
        public void OnCopyMarking(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                MarkingVDM.CaseMarkingList.Enabled = false;
                MarkingVDM.ActiveMarking.Enabled = true;
                MarkingVDM.ApplicationMarkingList.Visible = false;
                MarkingVDM.CurrentActivity = MarkingActivity.Create;

                // The cast to MarkingEntity relies on CopyMarkingEnabler allowing this command
                // only for Mark or Tag entities.
                MarkingEntity newMarking = (MarkingEntity)((MarkingEntity)MarkingVDM.ActiveMarking.Data).Clone();
                // An ID of -1 marks the copy as unsaved; ActiveMarkingChanged passes false to
                // Validate for entities carrying this ID.
                newMarking.ID = -1;
                // The copy belongs to the application level whenever the use case name contains
                // "UC_Application", for example "UC_Application_Tags".
                newMarking.IsApplicationMarking = AccApplication.Current.AccUseCaseModuleService.CurrentUseCase.Contains("UC_Application");
                MarkingVDM.ActiveMarking.Data = newMarking;
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Copy is allowed only in View mode for a Mark or Tag; MultiValueTag entities and groups
        /// are excluded.
        /// </summary>
        public void CopyMarkingEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = (MarkingVDM.CurrentActivity == MarkingActivity.View) &&
                         (MarkingVDM.ActiveMarking.Data != null && (MarkingVDM.ActiveMarking.Data.Type == MarkingTypeEnum.Mark ||
                                                                    MarkingVDM.ActiveMarking.Data.Type == MarkingTypeEnum.Tag));
        }

        /// <summary>
        /// Removes the active marking from the current case without a confirmation, then reloads
        /// with no selection name, so the first remaining entry becomes selected.
        /// </summary>
        public void OnRemoveMarking(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                MarkingService.RemoveMarkingFromCase(MarkingVDM.CurrentCase, (MarkingEntity)MarkingVDM.ActiveMarking.Data);
                PopulateDataModel(MarkingVDM.CurrentCase, string.Empty);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Uses the same rule as Copy: View mode and an active Mark or Tag only.
        /// </summary>
        public void RemoveMarkingEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = (MarkingVDM.CurrentActivity == MarkingActivity.View) &&
                (MarkingVDM.ActiveMarking.Data != null && (MarkingVDM.ActiveMarking.Data.Type == MarkingTypeEnum.Mark ||
                                                           MarkingVDM.ActiveMarking.Data.Type == MarkingTypeEnum.Tag));
        }

        /// <summary>
        /// Starts creating a group in Create mode; the command parameter decides the group type.
        /// </summary>
        public void OnNewMarkingGroup(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                MarkingVDM.CaseMarkingList.Enabled = false;
                MarkingVDM.ActiveMarking.Enabled = true;
                MarkingVDM.ApplicationMarkingList.Visible = false;
                MarkingVDM.CurrentActivity = MarkingActivity.Create;

                MarkingGroupEntity markingGroup = new MarkingGroupEntity();
                // The parameter is compared case-insensitively, so "singleselectiongroup" also
                // matches; a null or different string gives a multi-selection group, and a
                // non-string parameter throws on the cast and reaches HandleException.
                if (e.Parameter != null && string.Compare((string)e.Parameter, "SingleSelectionGroup", true) == 0)
                {
                    markingGroup.Type = MarkingTypeEnum.SingleSelectionGroup;
                    // A single-selection group starts with no member markings but with every case
                    // role active.
                    markingGroup.Markings = new MarkingEntity[0];
                    markingGroup.Roles = MarkingService.GetMarkingCaseRoles().ToArray();
                    ActivateAllRoles(markingGroup.Roles);
                }
                else
                {
                    markingGroup.Type = MarkingTypeEnum.MultiSelectionGroup;

                    // A multi-selection group is filled with the markings the service returns for
                    // the current case and the new group, and its roles are left unset.
                    ObservableCollection<MarkingBaseEntity> markings = MarkingService.GetMarkingsForMarkingGroup(MarkingVDM.CurrentCase, markingGroup);
                    markingGroup.Markings = new MarkingEntity[markings.Count];
                    // The destination is a MarkingEntity array, so each returned item must be a
                    // MarkingEntity or the array store throws.
                    markings.CopyTo(markingGroup.Markings, 0);
                }

                MarkingVDM.ActiveMarking.Data = markingGroup;
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// A new group can be started only from View mode.
        /// </summary>
        public void NewMarkingGroupEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = (MarkingVDM.CurrentActivity == MarkingActivity.View);
        }

        /// <summary>
        /// Asks for confirmation with the active group's name inserted into the message; only an
        /// Affirmative answer deletes the group and reloads the lists.
        /// </summary>
        public void OnDeleteMarkingGroup(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                if (CommonDialogView.ShowDialog(MyRes.Get("View_CaseTagsTitle_Text"), 
                                                string.Format(MyRes.Get("View_TagGroupConfirmDelete_Text"), MarkingVDM.ActiveMarking.Data.Name),
                                                string.Empty,
                                                "DELETE_TagGroup",
                                                false,
                                                MyRes.Get("MenuItem_Delete_Text"),
                                                MyRes.Get("Command_CancelChanges_Text")) == AccCustomDialogResult.Affirmative)
                {
                    // The cast to MarkingGroupEntity relies on DeleteMarkingGroupEnabler allowing
                    // this command only for the two group types.
                    MarkingService.DeleteMarkingGroup(MarkingVDM.CurrentCase, (MarkingGroupEntity)MarkingVDM.ActiveMarking.Data);
                    PopulateDataModel(MarkingVDM.CurrentCase, string.Empty);
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Delete is allowed only in View mode for a single- or multi-selection group.
        /// </summary>
        public void DeleteMarkingGroupEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = (MarkingVDM.CurrentActivity == MarkingActivity.View) &&
                (MarkingVDM.ActiveMarking.Data != null && (MarkingVDM.ActiveMarking.Data.Type == MarkingTypeEnum.MultiSelectionGroup ||
                                                           MarkingVDM.ActiveMarking.Data.Type == MarkingTypeEnum.SingleSelectionGroup));
        }
        
        /// <summary>
        /// Saves the pending work for the current mode, but only when validation finds no errors;
        /// otherwise the mode and the entered values stay as they are.
        /// </summary>
        public void OnApplyChanges(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                MarkingVDM.MarkingValidators.Validate(true);
                if (!MarkingVDM.MarkingValidators.ContainsErrors)
                {
                    // The name is captured before any service call so the reload can select the
                    // newly created, added or renamed entry again.
                    string markingName = string.Empty;
                    if (MarkingVDM.ActiveMarking.Data != null)
                    {
                        markingName = MarkingVDM.ActiveMarking.Data.Name;
                    }

                    // In Create mode, Mark, Tag and MultiValueTag entities go to CreateNewMarking
                    // and every other type is treated as a group.
                    if (MarkingVDM.CurrentActivity == MarkingActivity.Create && MarkingVDM.ActiveMarking.Data != null)
                    {
                        if (MarkingVDM.ActiveMarking.Data.Type == MarkingTypeEnum.Mark ||
                            MarkingVDM.ActiveMarking.Data.Type == MarkingTypeEnum.Tag ||
                            MarkingVDM.ActiveMarking.Data.Type == MarkingTypeEnum.MultiValueTag)
                        {
                            MarkingService.CreateNewMarking(MarkingVDM.CurrentCase, (MarkingEntity)MarkingVDM.ActiveMarking.Data);
                        }
                        else
                        {
                            MarkingService.CreateNewMarkingGroup(MarkingVDM.CurrentCase, (MarkingGroupEntity)MarkingVDM.ActiveMarking.Data);
                        }
                    }

                    // In Add mode the entity is always treated as a marking, because OnAddMarking
                    // replaces an active group with a Tag.
                    if (MarkingVDM.CurrentActivity == MarkingActivity.Add && MarkingVDM.ActiveMarking.Data != null)
                    {
                        MarkingService.AddMarkingToCase(MarkingVDM.CurrentCase, (MarkingEntity)MarkingVDM.ActiveMarking.Data);
                    }

                    // Edit uses the same type split as Create, calling the update methods instead.
                    if (MarkingVDM.CurrentActivity == MarkingActivity.Edit && MarkingVDM.ActiveMarking.Data != null)
                    {
                        if (MarkingVDM.ActiveMarking.Data.Type == MarkingTypeEnum.Mark ||
                            MarkingVDM.ActiveMarking.Data.Type == MarkingTypeEnum.Tag ||
                            MarkingVDM.ActiveMarking.Data.Type == MarkingTypeEnum.MultiValueTag)
                        {
                            MarkingService.UpdateMarking(MarkingVDM.CurrentCase, (MarkingEntity)MarkingVDM.ActiveMarking.Data);
                        }
                        else
                        {
                            MarkingService.UpdateMarkingGroup(MarkingVDM.CurrentCase, (MarkingGroupEntity)MarkingVDM.ActiveMarking.Data);
                        }
                    }

                    // After a successful save the screen returns to View; PopulateDataModel then
                    // disables the editor again if the case list comes back empty.
                    MarkingVDM.CaseMarkingList.Enabled = true;
                    MarkingVDM.ActiveMarking.Enabled = true;
                    MarkingVDM.ApplicationMarkingList.Visible = false;
                    MarkingVDM.CurrentActivity = MarkingActivity.View;
                    PopulateDataModel(MarkingVDM.CurrentCase, markingName);
                }
            }
            catch (Exception ex)
            {
                // The exception message is used as a resource key for the text shown; the
                // validators get the first chance to handle it, and HandleException runs only when
                // they return false.
                string text = MyRes.Get(ex.Message);
                if (!MarkingVDM.MarkingValidators.HandleServerException(ex, text))
                {
                    HandleException(ex);
                }
            }
        }

        /// <summary>
        /// Apply is available only while Add, Create or Edit is in progress.
        /// </summary>
        public void ApplyChangesEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = (MarkingVDM.CurrentActivity == MarkingActivity.Add ||
                            MarkingVDM.CurrentActivity == MarkingActivity.Create ||
                            MarkingVDM.CurrentActivity == MarkingActivity.Edit);
        }

        /// <summary>
        /// Discards pending work: ActiveMarking is rebuilt as a clone of SelectedMarking, not the
        /// list entry itself, and the mode returns to View without calling the service.
        /// </summary>
        public void OnCancelChanges(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                MarkingVDM.CaseMarkingList.Enabled = true;
                MarkingVDM.ApplicationMarkingList.Visible = false;

                if (MarkingVDM.SelectedMarking.Data != null)
                {
                    // Any type other than the five listed leaves ActiveMarking unchanged.
                    switch (MarkingVDM.SelectedMarking.Data.Type)
                    {
                        case MarkingTypeEnum.Mark:
                        case MarkingTypeEnum.Tag:
                        case MarkingTypeEnum.MultiValueTag:
                            MarkingVDM.ActiveMarking.Data = (MarkingEntity)((MarkingEntity)MarkingVDM.SelectedMarking.Data).Clone();
                            break;

                        case MarkingTypeEnum.MultiSelectionGroup:
                        case MarkingTypeEnum.SingleSelectionGroup:
                            MarkingVDM.ActiveMarking.Data = (MarkingGroupEntity)((MarkingGroupEntity)MarkingVDM.SelectedMarking.Data).Clone();
                            break;
                    }
                }

                // The editor stays disabled when the case has no markings; otherwise it is enabled
                // again.
                if (MarkingVDM.CaseMarkingList.Data == null || MarkingVDM.CaseMarkingList.Data.Count == 0)
                {
                    MarkingVDM.ActiveMarking.Enabled = false;
                }
                else
                {
                    MarkingVDM.ActiveMarking.Enabled = true;
                }

                MarkingVDM.CurrentActivity = MarkingActivity.View;
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Cancel is available in the same modes as Apply.
        /// </summary>
        public void CancelChangesEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = (MarkingVDM.CurrentActivity == MarkingActivity.Add ||
                            MarkingVDM.CurrentActivity == MarkingActivity.Create ||
                            MarkingVDM.CurrentActivity == MarkingActivity.Edit);
        }

        /// <summary>
        /// Runs when ActiveMarking raises PropertyChanged; only a change of "Data" to a non-null
        /// entity is handled.
        /// </summary>
        private void ActiveMarkingChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Data" && MarkingVDM.ActiveMarking.Data != null)
            {
                // Hooks the entity and its nested roles, and for groups its member markings, so
                // that editing any of them triggers ActiveMarkingDataChanged; types other than the
                // five listed are not hooked.
                switch (MarkingVDM.ActiveMarking.Data.Type)
                {
                    case MarkingTypeEnum.Mark:
                    case MarkingTypeEnum.Tag:
                    case MarkingTypeEnum.MultiValueTag:
                        ((MarkingEntity)MarkingVDM.ActiveMarking.Data).PropertyChanged += new PropertyChangedEventHandler(ActiveMarkingDataChanged);
                        if (((MarkingEntity)MarkingVDM.ActiveMarking.Data).Roles != null)
                        {
                            foreach(MarkingCaseRoleEntity roleEntity in ((MarkingEntity)MarkingVDM.ActiveMarking.Data).Roles)
                            {
                                roleEntity.PropertyChanged += new PropertyChangedEventHandler(ActiveMarkingDataChanged);
                            }
                        }

                        break;

                    case MarkingTypeEnum.MultiSelectionGroup:
                    case MarkingTypeEnum.SingleSelectionGroup:
                        ((MarkingGroupEntity)MarkingVDM.ActiveMarking.Data).PropertyChanged += new PropertyChangedEventHandler(ActiveMarkingDataChanged);
                        if (((MarkingGroupEntity)MarkingVDM.ActiveMarking.Data).Markings != null)
                        {
                            foreach(MarkingEntity marking in ((MarkingGroupEntity)MarkingVDM.ActiveMarking.Data).Markings)
                            {
                                marking.PropertyChanged += new PropertyChangedEventHandler(ActiveMarkingDataChanged);
                            }
                        }

                        if (((MarkingGroupEntity)MarkingVDM.ActiveMarking.Data).Roles != null)
                        {
                            foreach(MarkingCaseRoleEntity roleEntity in ((MarkingGroupEntity)MarkingVDM.ActiveMarking.Data).Roles)
                            {
                                roleEntity.PropertyChanged += new PropertyChangedEventHandler(ActiveMarkingDataChanged);
                            }
                        }

                        break;
                }

                // Revalidates each new active entity, passing false for an entity whose ID is -1
                // (as set on copies) and true for any other ID.
                MarkingVDM.MarkingValidators.Validate(MarkingVDM.ActiveMarking.Data.ID != -1);
            }
        }

        /// <summary>
        /// Only the case-level mark and tag use cases follow the globally active object; the
        /// application use cases stay on the system case.
        /// </summary>
        protected override void OnActiveObjectChanged(object sender, ActiveObjectChangedEventArgs args)
        {
            base.OnActiveObjectChanged(sender, args);

            if (AccApplication.Current.AccUseCaseModuleService.CurrentUseCase == "UC_Cases_Marks" ||
                AccApplication.Current.AccUseCaseModuleService.CurrentUseCase == "UC_Cases_Tags")
            {
                // Reloads only while this presenter is active and the new object is a department
                // case, taking that case's ID as the current case.
                if (IsActive && args.ObjectType == ActiveObjectType.DeptCase)
                {
                    MarkingVDM.CurrentCase = args.ObjectID;
                    PopulateDataModel(MarkingVDM.CurrentCase, string.Empty);
                }
            }
        }

        /// <summary>
        /// Turns the first edit made in View mode into Edit mode and locks the case list; in
        /// Create, Add or Edit the mode is left alone.
        /// </summary>
        private void ActiveMarkingDataChanged(object sender, PropertyChangedEventArgs e)
        {
            if (MarkingVDM.CurrentActivity == MarkingActivity.View)
            {
                MarkingVDM.CaseMarkingList.Enabled = false;
                MarkingVDM.CurrentActivity = MarkingActivity.Edit;
            }
         }

        /// <summary>
        /// Rebuilds both lists for the given case and selects the entry whose name exactly matches
        /// selectionName, falling back to the first entry when none matches.
        /// </summary>
        private void PopulateDataModel(int currentCase, string selectionName)
        {
            try
            {
                // Resetting to View first means every caller leaves any Create, Add or Edit mode,
                // even when loading later fails.
                MarkingVDM.CurrentActivity = MarkingActivity.View;
                MarkingVDM.CaseMarkingList.Enabled = true;
                MarkingVDM.ApplicationMarkingList.Visible = false;

                // The collections are created once and then cleared and refilled, so anything
                // bound to them keeps the same instances.
                if (MarkingVDM.ApplicationMarkingList.Data == null)
                {
                    MarkingVDM.ApplicationMarkingList.Data = new ObservableCollection<MarkingBaseEntity>();
                }
                if (MarkingVDM.CaseMarkingList.Data == null)
                {
                    MarkingVDM.CaseMarkingList.Data = new ObservableCollection<MarkingBaseEntity>();
                }

                // Statuses are fetched only while the list is still null and are not reloaded on
                // later calls.
                if (MarkingVDM.MarkingStatusList.Data == null)
                {
                    MarkingVDM.MarkingStatusList.Data = MarkingService.GetMarkingStatuses();
                }

                bool markingHasSelection = false;
                MarkingVDM.CaseMarkingList.Data.Clear();
                MarkingVDM.ApplicationMarkingList.Data.Clear();

                // Use cases outside the four listed query the service with
                // MarkingTypeEnum.Undefined.
                MarkingTypeEnum markingType = MarkingTypeEnum.Undefined;
                switch (AccApplication.Current.AccUseCaseModuleService.CurrentUseCase)
                {
                    case "UC_Application_Marks":
                    case "UC_Cases_Marks":
                        markingType = MarkingTypeEnum.Mark;
                        break;

                    case "UC_Application_Tags":
                    case "UC_Cases_Tags":
                        markingType = MarkingTypeEnum.Tag;
                        break;
                }

                foreach (MarkingBaseEntity markingDetails in MarkingService.GetMarkings(currentCase, markingType))
                {
                    MarkingVDM.CaseMarkingList.Data.Add(markingDetails);
                    // Name matching here is case-sensitive; if several entries share the name, the
                    // last one found becomes the selection.
                    if (markingDetails.Name == selectionName)
                    {
                        markingHasSelection = true;
                        MarkingVDM.SelectedMarking.Data = markingDetails;
                    }
                }

                // Only the case tags use case lists groups: single-selection groups come first,
                // then multi-selection groups, both after the plain markings.
                if (AccApplication.Current.AccUseCaseModuleService.CurrentUseCase == "UC_Cases_Tags")
                {
                    foreach (MarkingBaseEntity tagGroup in MarkingService.GetMarkingGroups(currentCase, MarkingTypeEnum.SingleSelectionGroup))
                    {
                        MarkingVDM.CaseMarkingList.Data.Add(tagGroup);
                        if (tagGroup.Name == selectionName)
                        {
                            markingHasSelection = true;
                            MarkingVDM.SelectedMarking.Data = tagGroup;
                        }
                    }

                    foreach (MarkingBaseEntity markingGroup in MarkingService.GetMarkingGroups(currentCase, MarkingTypeEnum.MultiSelectionGroup))
                    {
                        MarkingVDM.CaseMarkingList.Data.Add(markingGroup);
                        if (markingGroup.Name == selectionName)
                        {
                            markingHasSelection = true;
                            MarkingVDM.SelectedMarking.Data = markingGroup;
                        }
                    }
                }

                // do application setup
                foreach (MarkingBaseEntity markingDetails in MarkingService.GetMarkings(CaseService.GetSystemCase(), markingType))
                {
                    // A system-case marking is offered in the application list only if no case
                    // entry has the same name, ignoring case; for example, with "Urgent" on the
                    // case, the system markings "urgent" and "Review" leave only "Review".
                    bool found = false;
                    foreach (MarkingBaseEntity list in MarkingVDM.CaseMarkingList.Data)
                    {
                        if (string.Compare(markingDetails.Name, list.Name, true) == 0)
                        {
                            found = true;
                            break;
                        }
                    }

                    if (!found)
                    {
                        MarkingVDM.ApplicationMarkingList.Data.Add(markingDetails);
                    }
                }

                // With at least one case entry the editor is enabled and some entry is always
                // selected; with none, ActiveMarking is cleared and disabled.
                if (MarkingVDM.CaseMarkingList.Data.Count > 0)
                {
                    MarkingVDM.ActiveMarking.Enabled = true;
                    if (!markingHasSelection)
                    {
                        MarkingVDM.SelectedMarking.Data = MarkingVDM.CaseMarkingList.Data[0];
                    }
                }
                else
                {
                    MarkingVDM.ActiveMarking.Data = null;
                    MarkingVDM.ActiveMarking.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Sets IsActive on every role; a null list is ignored.
        /// </summary>
        private void ActivateAllRoles(System.Collections.Generic.IList<MarkingCaseRoleEntity> roles)
        {
            if (roles != null)
            {
                foreach (MarkingCaseRoleEntity role in roles)
                {
                    role.IsActive = true;
                }
            }
        }
    }
}
