/*
 * Drives the department partition configuration screen: it registers the add, delete, add/remove
 * department, apply and cancel commands, loads partitions from DepartmentPartitionService into the
 * shared data model, and moves the screen between the View, New and Edit activities. When the view
 * selects a partition, it puts a clone into ActiveDepartmentPartition. Any property change on that
 * clone or its departments while in View switches the activity to Edit and locks the list. Apply
 * validates, calls Add or Update according to the activity, then reloads and reselects by name,
 * while Cancel restores a fresh clone of the selection. Every enabler reads CurrentActivity or the
 * active data, so command availability follows this state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Input;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Interface;
using Accelerator.Client.MiddleTierAccess;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Modules.ConfigurationModule.Views.DepartmentPartitions
{
    /// <summary>
    /// The data model this presenter owns is the same object the view uses as its DataContext, so
    /// every change made here is what the screen shows.
    /// </summary>
    public class DepartmentPartitionsPresenter : AccPresenter
    {
        #region declarations

        /// <summary>
        /// Backing field for DepartmentPartitionsVDM; it stays null until InitialiseViewDataModel
        /// assigns a new model.
        /// </summary>
        private DepartmentPartitionsDataModel _departmentPartitionsVDM;

        #endregion

        #region constructor

        public DepartmentPartitionsPresenter()
        {
            // The data model must already exist here, because in this class only
            // InitialiseViewDataModel creates it; if it is missing, the resulting exception goes
            // to HandleException instead of leaving the constructor.
            try
            {
                // start looking for changes to the active Department Partition record
                DepartmentPartitionsVDM.ActiveDepartmentPartition.PropertyChanged +=
                    ActiveDepartmentPartitionChanged;
            }
            catch (Exception e)
            {
                HandleException(e);
            }
        }

        #endregion

        #region AccPresenter overrides

        /// <summary>
        /// Registers the six commands, each with a resource caption, an execute handler and a
        /// CanExecute enabler from this class, before the base registration runs.
        /// </summary>
        protected override void InitialiseCommands()
        {
            try
            {
                // Add local Commands to the CommandDefnitions
                CommandDefinitions.AddCommand(
                    DepartmentPartitionsCommandNames.DepartmentPartition_Add.ToString(),
                    MyRes.Get("MenuItem_DepartmentPartition_Add_Text"), typeof (DepartmentPartitionsPresenter), null,
                    OnNew, NewEnabler);
                CommandDefinitions.AddCommand(
                    DepartmentPartitionsCommandNames.DepartmentPartition_Delete.ToString(),
                    MyRes.Get("MenuItem_DepartmentPartition_Delete_Text"), typeof (DepartmentPartitionsPresenter), null,
                    OnDelete, DeleteEnabler);
                CommandDefinitions.AddCommand(
                    DepartmentPartitionsCommandNames.DepartmentPartition_AddDepartment.ToString(),
                    MyRes.Get("MenuItem_DepartmentPartition_AddDepartment_Text"), typeof (DepartmentPartitionsPresenter),
                    null, OnAddDepartment, AddDepartmentEnabler);
                CommandDefinitions.AddCommand(
                    DepartmentPartitionsCommandNames.DepartmentPartition_RemoveDepartment.ToString(),
                    MyRes.Get("MenuItem_DepartmentPartition_RemoveDepartment_Text"),
                    typeof (DepartmentPartitionsPresenter), null, OnRemoveDepartment, RemoveDepartmentEnabler);
                CommandDefinitions.AddCommand(
                    DepartmentPartitionsCommandNames.DepartmentPartitions_ApplyChanges.ToString(),
                    MyRes.Get("Command_Apply_Text"), typeof (DepartmentPartitionsPresenter), null, OnApplyChanges,
                    ApplyChangesEnabler);
                CommandDefinitions.AddCommand(
                    DepartmentPartitionsCommandNames.DepartmentPartitions_CancelChanges.ToString(),
                    MyRes.Get("Command_Cancel_Text"), typeof (DepartmentPartitionsPresenter), null, OnCancelChanges,
                    CancelChangesEnabler);

                base.InitialiseCommands();
            }
            catch (Exception e)
            {
                HandleException(e);
            }
        }

        public override void OnViewReady(object sender)
        {
            base.OnViewReady(sender);
            // Reloads only when the summary view reports ready while nothing is being added or
            // edited, so pending New or Edit work is not wiped out.
            if (sender.GetType() == typeof (DepartmentPartitionsSummaryView) &&
                DepartmentPartitionsVDM.CurrentActivity == DepartmentPartitionActivity.View)
            {
                // Passing the current selection's name lets the reload reselect the same
                // partition; an empty name makes it pick the first one.
                string selectedPartitionName = string.Empty;

                if (DepartmentPartitionsVDM.SelectedDepartmentPartition.Data != null)
                {
                    selectedPartitionName = DepartmentPartitionsVDM.SelectedDepartmentPartition.Data.Name;
                }

                PopulateDataModel(selectedPartitionName);
            }
        }

        /// <summary>
        /// Creates a fresh data model and attaches a DepartmentPartitionsCommands built from the
        /// same CommandDefinitions this presenter registers into.
        /// </summary>
        protected override void InitialiseViewDataModel()
        {
            DepartmentPartitionsVDM = new DepartmentPartitionsDataModel();
            var viewCommands = new DepartmentPartitionsCommands(CommandDefinitions);
            DepartmentPartitionsVDM.ViewCommands = viewCommands;
        }

        #endregion

        #region command event handlers

        public void OnNew(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // New must be set before the blank entity is assigned, because
                // ActiveDepartmentPartitionDataChanged reacts only in View. Edits to the new
                // entity therefore keep the activity at New, and Apply then calls Add rather than
                // Update.
                DepartmentPartitionsVDM.CurrentActivity = DepartmentPartitionActivity.New;
                // Locking the list stops a selection from replacing the entity being created.
                DepartmentPartitionsVDM.DepartmentPartitionsList.Enabled = false;
                DepartmentPartitionsVDM.ActiveDepartmentPartition.Enabled = true;
                // A blank entity with ID -1, empty strings and an empty Departments collection.
                var newPartition = new DepartmentPartitionEntity(-1, "", "");
                newPartition.Departments =
                    new System.Collections.ObjectModel.ObservableCollection<DepartmentEntity>();
                DepartmentPartitionsVDM.ActiveDepartmentPartition.Data = newPartition;
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Add is offered only in View, so a second New cannot start while a New or an edit is
        /// pending.
        /// </summary>
        public void NewEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = DepartmentPartitionsVDM.CurrentActivity == DepartmentPartitionActivity.View;
        }

        public void OnDelete(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // Asks for confirmation first, and only an affirmative answer deletes anything.
                AccCustomDialogResult result = CommonDialogView.ShowDialog(MyRes.Get("View_DeptPartition_Text"),
                    string.Format(MyRes.Get("View_DeptPartition_Text"),
                                  DepartmentPartitionsVDM.ActiveDepartmentPartition.Data.Name),
                    string.Empty, "DELETE_DepartmentPartition", false, MyRes.Get("Command_Delete_Text"),
                    MyRes.Get("Command_Cancel_Text"));
                if (result == AccCustomDialogResult.Affirmative)
                {
                    // Deletes the active partition, which is the clone of the selection, then
                    // reloads with no name so the first remaining partition is selected.
                    DepartmentPartitionService.Delete(DepartmentPartitionsVDM.ActiveDepartmentPartition.Data);
                    PopulateDataModel(string.Empty);
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        public void DeleteEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            // Requires an active partition and the View activity, so unsaved New or Edit work
            // blocks deletion.
            e.CanExecute = DepartmentPartitionsVDM.ActiveDepartmentPartition.Data != null &&
                           DepartmentPartitionsVDM.CurrentActivity == DepartmentPartitionActivity.View;
        }

        public void OnApplyChanges(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // With any validation error the method returns with the activity unchanged, so the
                // user stays in New or Edit to correct the fields.
                DepartmentPartitionsVDM.DepartmentPartitionValidators.Validate(true);
                if (DepartmentPartitionsVDM.DepartmentPartitionValidators.ContainsErrors)
                {
                    return;
                }

                // The name is captured before the service call so the reload can reselect the
                // saved partition; for example, applying a new partition named North reloads and
                // selects the entry whose Name is North. In any other activity the name stays
                // empty and the first partition is picked.
                string selectedPartitionName = string.Empty;

                switch (DepartmentPartitionsVDM.CurrentActivity)
                {
                    case DepartmentPartitionActivity.New:
                        selectedPartitionName = DepartmentPartitionsVDM.ActiveDepartmentPartition.Data.Name;
                        DepartmentPartitionService.Add(DepartmentPartitionsVDM.ActiveDepartmentPartition.Data);
                        break;
                    case DepartmentPartitionActivity.Edit:
                        selectedPartitionName = DepartmentPartitionsVDM.ActiveDepartmentPartition.Data.Name;
                        DepartmentPartitionService.Update(DepartmentPartitionsVDM.ActiveDepartmentPartition.Data);
                        break;
                }
                PopulateDataModel(selectedPartitionName);
            }
            catch (Exception ex)
            {
                // The exception message is used as a resource key for a friendlier text. The
                // validators get the first chance to show it against the fields, and the generic
                // handler runs only when they decline. Because PopulateDataModel is skipped, the
                // activity stays New or Edit.
                string errorFriendlyMessage = MyRes.Get(ex.Message);

                if (!DepartmentPartitionsVDM.DepartmentPartitionValidators.HandleServerException(ex, errorFriendlyMessage))
                {
                    HandleException(ex);
                }
            }
        }

        public void ApplyChangesEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            // Apply needs active data and the New or Edit activity.
            e.CanExecute = DepartmentPartitionsVDM.ActiveDepartmentPartition.Data != null && 
                           (DepartmentPartitionsVDM.CurrentActivity == DepartmentPartitionActivity.New ||
                            DepartmentPartitionsVDM.CurrentActivity == DepartmentPartitionActivity.Edit);
        }

        public void OnCancelChanges(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // Discards edits by returning to View and replacing the active data with a new
                // clone of the selection, so the list's own entity is never touched; with no
                // selection the active data is cleared.
                DepartmentPartitionsVDM.CurrentActivity = DepartmentPartitionActivity.View;
                if (DepartmentPartitionsVDM.SelectedDepartmentPartition.Data != null)
                {
                    DepartmentPartitionsVDM.ActiveDepartmentPartition.Data =
                        (DepartmentPartitionEntity) DepartmentPartitionsVDM.SelectedDepartmentPartition.Data.Clone();
                }
                else
                {
                    DepartmentPartitionsVDM.ActiveDepartmentPartition.Data = null;
                }
                // Unlocks the list again; the detail area is enabled only when there are
                // partitions to show.
                DepartmentPartitionsVDM.DepartmentPartitionsList.Enabled = true;
                if (DepartmentPartitionsVDM.DepartmentPartitionsList.Data != null &&
                    DepartmentPartitionsVDM.DepartmentPartitionsList.Data.Count > 0)
                {
                    DepartmentPartitionsVDM.ActiveDepartmentPartition.Enabled = true;
                }
                else
                {
                    DepartmentPartitionsVDM.ActiveDepartmentPartition.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        public void CancelChangesEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            // Cancel is available exactly when Apply's activity condition holds, whether or not
            // data is present.
            e.CanExecute = DepartmentPartitionsVDM.CurrentActivity == DepartmentPartitionActivity.New ||
                           DepartmentPartitionsVDM.CurrentActivity == DepartmentPartitionActivity.Edit;
        }

        /// <summary>
        /// Runs when ActiveDepartmentPartition raises a change. When its Data is replaced with a
        /// non-null entity, this subscribes to that entity and to each department it holds at that
        /// moment, so the first property change on any of them moves View to Edit. A subscription
        /// is added on every replacement, including the clones made on selection and cancel.
        /// </summary>
        private void ActiveDepartmentPartitionChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Data" && DepartmentPartitionsVDM.ActiveDepartmentPartition.Data != null)
            {
                DepartmentPartitionsVDM.ActiveDepartmentPartition.Data.PropertyChanged +=
                    ActiveDepartmentPartitionDataChanged;
                if (DepartmentPartitionsVDM.ActiveDepartmentPartition.Data.Departments != null)
                {
                    foreach (DepartmentEntity department in DepartmentPartitionsVDM.ActiveDepartmentPartition.Data
                        .Departments)
                    {
                        department.PropertyChanged += ActiveDepartmentPartitionDataChanged;
                    }
                }
            }
        }

        private void ActiveDepartmentPartitionDataChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // In View, any property change starts an edit: the list is locked and the activity
            // becomes Edit, which turns on Apply and Cancel. In New or Edit it does nothing, so
            // New is never turned into Edit.
            if (DepartmentPartitionsVDM.CurrentActivity == DepartmentPartitionActivity.View)
            {
                DepartmentPartitionsVDM.DepartmentPartitionsList.Enabled = false;
                DepartmentPartitionsVDM.CurrentActivity = DepartmentPartitionActivity.Edit;
            }
        }

        /// <summary>
        /// Populates the DataModel with the available Department Partitions.
        /// </summary>
        /// <param name="partitionToSelect"> The Department Partition to make the active one. </param>
        private void PopulateDataModel(string partitionToSelect)
        {
            try
            {
                // Always returns to View with the list unlocked, whatever activity was in
                // progress.
                DepartmentPartitionsVDM.CurrentActivity = DepartmentPartitionActivity.View;
                DepartmentPartitionsVDM.DepartmentPartitionsList.Enabled = true;

                // The collection is created once and afterwards cleared and refilled, so the same
                // ObservableCollection instance stays bound and raises Clear and Add
                // notifications.
                if (DepartmentPartitionsVDM.DepartmentPartitionsList.Data == null)
                {
                    DepartmentPartitionsVDM.DepartmentPartitionsList.Data =
                        new System.Collections.ObjectModel.ObservableCollection
                            <DepartmentPartitionEntity>();
                }

                bool selectionMade = false;
                DepartmentPartitionsVDM.DepartmentPartitionsList.Data.Clear();
                IList<DepartmentPartitionEntity> allDepartmentPartitions = DepartmentPartitionService.Get();

                // Every partition from the service is added, and one whose Name equals
                // partitionToSelect becomes the selection; if several share that name, the last
                // one wins. Example: for "B" and a result of A, B, C, B is selected; for an empty
                // or unmatched name, A is selected below.
                foreach (DepartmentPartitionEntity departmentPartition in allDepartmentPartitions)
                {
                    DepartmentPartitionsVDM.DepartmentPartitionsList.Data.Add(departmentPartition);
                    if (!string.IsNullOrEmpty(partitionToSelect))
                    {
                        if (departmentPartition.Name == partitionToSelect)
                        {
                            selectionMade = true;
                            DepartmentPartitionsVDM.SelectedDepartmentPartition.Data = departmentPartition;
                        }
                    }
                }

                if (DepartmentPartitionsVDM.DepartmentPartitionsList.Data.Count > 0)
                {
                    DepartmentPartitionsVDM.ActiveDepartmentPartition.Enabled = true;
                    if (!selectionMade)
                    {
                        DepartmentPartitionsVDM.SelectedDepartmentPartition.Data =
                            DepartmentPartitionsVDM.DepartmentPartitionsList.Data[0];
                    }
                }
                else
                {
                    // With no partitions, the detail area is disabled and the active data cleared,
                    // while the selection keeps whatever it held.
                    DepartmentPartitionsVDM.ActiveDepartmentPartition.Enabled = false;
                    DepartmentPartitionsVDM.ActiveDepartmentPartition.Data = null;
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Builds the choices for Add Department: a table with a DepartmentEntity in Entity and the
        /// case name in DisplayName. It has one row for each case fetched for CaseRole.Partitions
        /// and FolderType.NotFolder whose ID is not already among the active partition's
        /// departments. With no active partition the table has no rows. Example: cases 1, 2 and 3
        /// against existing department 2 yield rows for 1 and 3.
        /// </summary>
        private DataTable GetSelectableCases()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Entity", typeof(DepartmentEntity));
            dt.Columns.Add("DisplayName", typeof(string));

            var cases = CaseService.GetCasesFromServer(CaseRole.Partitions, ALRIDEX.Accelerator.Case.FolderType.NotFolder);
            DepartmentPartitionEntity entity = DepartmentPartitionsVDM.ActiveDepartmentPartition.Data;
            if(entity != null)
            {
                foreach (ALRIDEX.Accelerator.Interfaces.CaseEntity casee in cases)
                {
                    bool found = false;
                    if(entity.Departments != null)
                    {
                        foreach (DepartmentEntity department in entity.Departments)
                        {
                            // don't add the case if it exists.
                            if(department.ID == casee.ID)
                            {
                                found = true;
                                break;
                            }
                        }
                    }

                    if (!found)
                    {
                        // Each row wraps the case's ID and name in a new DepartmentEntity, which
                        // is the value the selection dialog hands back.
                        dt.Rows.Add(new DepartmentEntity(casee.ID, casee.Name), casee.Name);
                    }
                }
            }

            return dt;
        }

        public void OnAddDepartment(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // Shows the selectable cases by DisplayName and receives the chosen Entity values.
                // Each is appended to the active partition's Departments, and the collection is
                // created if needed. If no partition is active, nothing is added.
                DataTable dt = GetSelectableCases();
                IList<DepartmentEntity> departmentsToAdd = CommonDialogView.PromptUserToSelectValues<DepartmentEntity>
                    (MyRes.Get("Command_DepartmentPartitionDescription_AddDepartment"), dt, "DisplayName", "Entity",
                     true);
                DepartmentPartitionEntity entity = DepartmentPartitionsVDM.ActiveDepartmentPartition.Data;
                if (entity != null)
                {
                    if (entity.Departments == null)
                    {
                        entity.Departments = new System.Collections.ObjectModel.ObservableCollection<DepartmentEntity>();
                    }

                    foreach (DepartmentEntity dept in departmentsToAdd)
                    {
                        entity.Departments.Add(dept);
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        public void AddDepartmentEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            try
            {
                // Enabled only while at least one case is left to add. AddDepartmentEnabler calls
                // GetSelectableCases, so each CanExecute query fetches the cases again; any
                // failure disables the command and goes to HandleException.
                e.CanExecute = GetSelectableCases().Rows.Count > 0;
            }
            catch (Exception ex)
            {
                e.CanExecute = false;
                HandleException(ex);
            }
        }

        public void OnRemoveDepartment(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                DepartmentPartitionEntity entity = DepartmentPartitionsVDM.ActiveDepartmentPartition.Data;
                if(entity != null && entity.Departments != null)
                {
                    // Walks backwards so that removing an item does not shift the ones still to
                    // visit. Going forward with items 0 and 1 both selected, removing 0 would move
                    // item 1 to index 0, and the loop would end at index 1 without checking it;
                    // backwards removes 1, then 0.
                    for(int i = entity.Departments.Count - 1; i >= 0; i--)
                    {
                        if(entity.Departments[i].Selected)
                        {
                            entity.Departments.Remove(entity.Departments[i]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        public void RemoveDepartmentEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            try
            {
                // True when at least one department of the active partition is marked Selected;
                // the loop keeps going after a match, but the result is the same.
                bool enabled = false;
                DepartmentPartitionEntity entity = DepartmentPartitionsVDM.ActiveDepartmentPartition.Data;
                if(entity != null && entity.Departments != null)
                {
                    foreach (DepartmentEntity department in entity.Departments)
                    {
                        if (department.Selected)
                        {
                            enabled = true;
                        }
                    }
                }
                e.CanExecute = enabled;
            }
            catch (Exception ex)
            {
                e.CanExecute = false;
                HandleException(ex);
            }
        }
        #endregion
        #region properties

        /// <summary>
        /// The shared data model; the view reads this same object as its DataContext.
        /// </summary>
        public DepartmentPartitionsDataModel DepartmentPartitionsVDM
        {
            get { return _departmentPartitionsVDM; }
            set { _departmentPartitionsVDM = value; }
        }

        #endregion
    }
}
