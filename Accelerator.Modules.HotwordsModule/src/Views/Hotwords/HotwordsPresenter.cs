using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Common.Interface;
using Accelerator.Client.MiddleTierAccess;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Modules.HotwordsModule.Views.Hotwords
{
    public class HotwordsPresenter : AccPresenter
    {
        private HotwordsDataModel _hotwordsVDM;
        public HotwordsDataModel HotwordsVDM
        {
            get { return _hotwordsVDM; }
            set { _hotwordsVDM = value; }
        }

        public bool IsAllCasesSelected
        {
            get
            {
                // True only under the cases hotwords use case with the all-cases node active;
                // CaseID -1 stands for no single case.
                if (AccApplication.Current.AccUseCaseModuleService.CurrentUseCase == "UC_Cases_Hotwords" &&
                    AccApplication.Current.AppContext.ActiveObjectType == ActiveObjectType.DeptCase &&
                    AccApplication.Current.AppContext.CaseID == -1)
                {
                    return true;
                }

                return false;
            }
        }

        public bool IsAllExceptionsSelected
        {
            get
            {
                // Same rule as IsAllCasesSelected, applied to department exceptions, with
                // DeptExceptionID -1 meaning none is chosen.
                if (AccApplication.Current.AccUseCaseModuleService.CurrentUseCase == "UC_Cases_Hotwords" &&
                    AccApplication.Current.AppContext.ActiveObjectType == ActiveObjectType.DeptException &&
                    AccApplication.Current.AppContext.DeptExceptionID == -1)
                {
                    return true;
                }

                return false;
            }
        }
        
        // Stores the Category Name for hotword changes, 
        // in order to restore the actual selection if the user clicks cancel
        private string _lastSelectedCategory = string.Empty;

        #region Constructor

        public HotwordsPresenter()
        {
            try
            {
                //hook into changes in the current active hotword category, 
                //so we can toggle the validation on or off
                HotwordsVDM.ActiveHotwordCategory.PropertyChanged += ActiveHotwordCategoryChanged;
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }
        #endregion Constructor

        #region Override Methods

        public override void OnViewReady(object sender)
        {
            base.OnViewReady(sender);

            // The data is reloaded only for the summary view and only in View mode, so opening the
            // view mid-edit keeps the user's unsaved changes.
            if ((sender.GetType() == typeof(HotwordsSummaryView)) && (HotwordsVDM.CurrentActivity == HotwordsActivity.View))
            {
                // Retrieve the previous selected Case Hotwords.
                string selectionName = string.Empty;
                // The previous selection is reselected by name after the reload, since the reload
                // creates new category objects.
                if (HotwordsVDM.SelectedHotwordCategory.Data != null)
                {
                    selectionName = HotwordsVDM.SelectedHotwordCategory.Data.Name;
                }

                PopulateDataModel(selectionName);
            }
        }

        /// <summary>
        /// OnActiveObjectChanges, refresh the dataset after active object changes.
        /// The data model is only repopulated when the active use case is cases hotwords and the presenter
        /// is active.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected override void OnActiveObjectChanged(object sender, ActiveObjectChangedEventArgs args)
        {
            base.OnActiveObjectChanged(sender, args);

            // An active-object change is ignored unless this presenter is active under the cases
            // use case, so hidden screens don't hit the database.
            if (AccApplication.Current.AccUseCaseModuleService.CurrentUseCase == "UC_Cases_Hotwords" 
                && this.IsActive)
            {
                PopulateDataModel(string.Empty);
            }
        }

        protected override void InitialiseCommands()
        {
            base.CommandDefinitions.AddCommand(HotwordsCommandNames.Hotwords_NewHotwordCategory.ToString(),
                                               MyRes.Get("Command_New_Text"),
                                               typeof(HotwordsPresenter),
                                               null,
                                               OnNewHotwordCategory,
                                               NewHotwordCategoryEnabler);

            base.CommandDefinitions.AddCommand(HotwordsCommandNames.Hotwords_DeleteHotwordCategory.ToString(),
                                               MyRes.Get("Command_Delete_Text"),
                                               typeof(HotwordsPresenter),
                                               null,
                                               OnDeleteHotwordCategory,
                                               DeleteHotwordCategoryEnabler);

            base.CommandDefinitions.AddCommand(HotwordsCommandNames.Hotwords_EditHotword.ToString(),
                                               MyRes.Get("Command_Edit_Text"),
                                               typeof(HotwordsPresenter),
                                               null,
                                               OnEditHotword,
                                               EditHotwordEnabler);

            base.CommandDefinitions.AddCommand(HotwordsCommandNames.Hotwords_NewHotword.ToString(),
                                               MyRes.Get("Command_New_Text"),
                                               typeof(HotwordsPresenter),
                                               null,
                                               OnNewHotword,
                                               NewHotwordEnabler);

            base.CommandDefinitions.AddCommand(HotwordsCommandNames.Hotwords_DeleteHotword.ToString(),
                                               MyRes.Get("Command_Delete_Text"),
                                               typeof(HotwordsPresenter),
                                               null,
                                               OnDeleteHotword,
                                               DeleteHotwordEnabler);

            base.CommandDefinitions.AddCommand(HotwordsCommandNames.Hotwords_AddHotword.ToString(),
                                               MyRes.Get("Command_Add_Text"),
                                               typeof(HotwordsPresenter),
                                               null,
                                               OnAddHotword,
                                               AddHotwordEnabler);

            // Remove shares its handler and enabler with Delete, so both commands behave the same
            // way.
            base.CommandDefinitions.AddCommand(HotwordsCommandNames.Hotwords_RemoveHotword.ToString(),
                                               MyRes.Get("Command_Remove_Text"),
                                               typeof(HotwordsPresenter),
                                               null,
                                               OnDeleteHotword,
                                               DeleteHotwordEnabler);

            base.CommandDefinitions.AddCommand(HotwordsCommandNames.Hotwords_ApplyChanges.ToString(),
                                               MyRes.Get("Command_Apply_Text"),
                                               typeof(HotwordsPresenter),
                                               null,
                                               OnApplyChanges,
                                               ApplyChangesEnabler);

            base.CommandDefinitions.AddCommand(HotwordsCommandNames.Hotwords_CancelChanges.ToString(),
                                               MyRes.Get("Command_Cancel_Text"),
                                               typeof(HotwordsPresenter),
                                               null,
                                               OnCancelChanges,
                                               CancelChangesEnabler);

            base.InitialiseCommands();
        }

        protected override void InitialiseViewDataModel()
        {
            // The view commands are built from the same CommandDefinitions that InitialiseCommands
            // fills in.
            HotwordsVDM = new HotwordsDataModel();//initialise the HotwordsDataModel

            //initialise the view commands
            HotwordsCommands hotwordViewCommands = new HotwordsCommands(base.CommandDefinitions);

            HotwordsVDM.ViewCommands = hotwordViewCommands;//pass in CommandDefinitions to the data model.
        }
        #endregion Override Methods

        #region Hotword Category Methods

        /// <summary>
        /// The OnNewHotwordCategory will initialise a new Hotword Category and add the new item to the list,
        /// this new item will serve as the active Hotword Category so that the user can enter in the necessary info.
        /// </summary>
        public void OnNewHotwordCategory(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                HotwordsVDM.CurrentActivity = HotwordsActivity.Create;
                // The category list is locked until the new category is applied or cancelled.
                HotwordsVDM.HotwordCategoryList.Enabled = false;
                HotwordsVDM.ActiveHotwordCategory.Enabled = true;

                HotwordCategoryEntity newCategory = new HotwordCategoryEntity();
                newCategory.Hotwords = new ObservableCollection<HotwordEntity>();

                // The current name is kept so that Cancel can reselect it after the unsaved
                // category is dropped.
                if (HotwordsVDM.ActiveHotwordCategory.Data != null)
                {
                    _lastSelectedCategory = HotwordsVDM.ActiveHotwordCategory.Data.Name;
                }
                else
                {
                    _lastSelectedCategory = string.Empty;
                }

                // Selecting the new category is expected to make it the active one that the user
                // fills in.
                HotwordsVDM.HotwordCategoryList.Data.Add(newCategory);
                HotwordsVDM.SelectedHotwordCategory.Data = newCategory;
            }
            catch (Exception ex)
            {
                base.HandleException(ex);
            }
        }


        /// <summary>
        /// The NewHotwordCategoryEnabler will determine whether the Command_Hotwords_NewHotwordCategory should be either enabled or disabled on the current View.
        /// </summary>
        public void NewHotwordCategoryEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            // New categories are blocked while all cases or all exceptions are selected, and while
            // a Create or Edit is already in progress.
            e.CanExecute = !IsAllCasesSelected && !IsAllExceptionsSelected && HotwordsVDM.CurrentActivity == HotwordsActivity.View;
        }

        /// <summary>
        /// The OnDeleteHotwordCategory will delete the active Hotword Category once the user confirms the deletion.
        /// The Hotword Category will be deleted from the DB and the data model repopulated.
        /// </summary>
        public void OnDeleteHotwordCategory(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // The system case is used under the application-wide use case; otherwise the case
                // from the current context. The same choice is repeated wherever the service is
                // called.
                int caseID = -1;

                if (AccApplication.Current.AccUseCaseModuleService.CurrentUseCase == "UC_Application_Hotwords")
                {
                    caseID = CaseService.GetSystemCase();
                }
                else
                {
                    caseID = AccApplication.Current.AppContext.CaseID;
                }

                // If Hotword Category deletion confirmed
                if (base.CommonDialogView.ShowDialog(MyRes.Get("View_Hotwords_Text"),
                                                     string.Format(MyRes.Get("View_DeleteHotwordSet_Text"), HotwordsVDM.ActiveHotwordCategory.Data.Name),
                                                     string.Empty,
                                                     "DELETE_HotwordCategory",
                                                     false,
                                                     MyRes.Get("Command_Delete_Text"),
                                                     MyRes.Get("Command_Cancel_Text")) == AccCustomDialogResult.Affirmative)
                {
                    // The service receives a clone, not the bound object the view is showing.
                    HotwordsService.DeleteHotwordCategory(caseID, (HotwordCategoryEntity)HotwordsVDM.ActiveHotwordCategory.Data.Clone());
                    // Reloads with no name, so the first remaining category is selected.
                    PopulateDataModel(string.Empty);
                }
            }
            catch (Exception ex)
            {
                base.HandleException(ex);
            }
        }

        /// <summary>
        /// The DeleteHotwordCategoryEnabler will determine whether the OnDeleteHotwordCategory should be either enabled or disabled on the current View.
        /// </summary>
        public void DeleteHotwordCategoryEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            // A category with ID int.MinValue can't be deleted, and deletion is allowed only in
            // View mode.
            e.CanExecute = HotwordsVDM.HotwordCategoryList.Data != null &&
                           HotwordsVDM.HotwordCategoryList.Data.Count > 0 &&
                           HotwordsVDM.ActiveHotwordCategory.Data != null &&
                           HotwordsVDM.ActiveHotwordCategory.Data.ID != int.MinValue &&
                           HotwordsVDM.CurrentActivity == HotwordsActivity.View;
        }

        #endregion Hotword Category Methods

        #region Hotword Methods

        /// <summary>
        /// The OnEditHotword will be invoked when the Edit Button pressed.
        /// The hotword dialog pops up, populated with the name of the selected hotword of the active hotword category.
        /// On confirmation the hotword is renamed and the view switches to Edit mode.
        /// </summary>
        public void OnEditHotword(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {

                // The selected and active hotword category is autmatically populated within the HotwordForm Dialog Data Model.
                foreach (HotwordEntity hotword in HotwordsVDM.ActiveHotwordCategory.Data.Hotwords)
                {
                    // if the current hotword ID equals the selected hotword ID
                    if (hotword.ID == HotwordsVDM.SelectedHotwordsList.Data[0])
                    {
                        HotwordsVDM.NewHotwordName.Data = hotword.Name;//populate the data model with the selected name

                        // Validate(false) resets the rules for the prefilled name without showing
                        // errors before the user types.
                        HotwordsVDM.ValidHotwordName.Validate(false);

                        //show the  dialog
                        AccCustomDialogResult result = CreateNewHotwordDialog(true);
                        if (result == AccCustomDialogResult.Affirmative)
                        {
                            //Parse the names since the user can paste a list names in the UI, yet 
                            //the Hotwords table works
                            List<string> hotwordNames = ParseHotwordNames(HotwordsVDM.NewHotwordName.Data);
                            foreach (string name in hotwordNames)
                            {
                                //rename the hotword
                                hotword.Name = name;
                                //update the state of the active item
                                hotword.State = HotwordStateEnum.Modified;

                                if (HotwordsVDM.CurrentActivity == HotwordsActivity.View)//In view mode
                                {
                                    //once the item is updated, the view state is in Edit mode, transition to edit mode
                                    HotwordsVDM.CurrentActivity = HotwordsActivity.Edit;
                                    //HotwordCategoryList co section now disabled and hence user is stopped from changing Hotword Category List
                                    HotwordsVDM.HotwordCategoryList.Enabled = false;
                                    HotwordsVDM.ActiveHotwordCategory.Enabled = true;
                                }
                            }
                        }

                        // Stops after the matching hotword, whether or not the dialog was
                        // confirmed.
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                base.HandleException(ex);
            }
        }

        /// <summary>
        /// The EditHotwordEnabler will determine whether the OnEditHotword should be either enabled or disabled on the current view.
        /// Edit button enabled only when there is at least a hotword and selected a hotword.
        /// </summary>
        public void EditHotwordEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            // Editing requires at least one hotword, at least one selected hotword, and a category
            // whose ID is int.MinValue.
            e.CanExecute = HotwordsVDM.ActiveHotwordCategory.Data != null &&
                           HotwordsVDM.ActiveHotwordCategory.Data.Hotwords.Count > 0 &&
                           HotwordsVDM.SelectedHotwordsList.Data.Count > 0 &&
                           HotwordsVDM.ActiveHotwordCategory.Data.ID == int.MinValue;
        }

        /// <summary>
        /// The OnNewHotword will create a new Hotword for the active Hotword Category and populate the active Hotword Category data.
        /// If the current activity is in View mode thence the activity is moved into Edit mode.
        /// </summary>
        public void OnNewHotword(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // Clears the previous entry and its validation state so the dialog opens blank.
                HotwordsVDM.NewHotwordName.Data = string.Empty;
                HotwordsVDM.ValidHotwordName.Validate(false);

                AccCustomDialogResult result = CreateNewHotwordDialog(false);
                if (result == AccCustomDialogResult.Affirmative)
                {
                    //Parse the names since the user can paste a list names in the UI, yet 
                    //the Hotwords table works
                    List<string> hotwordNames = ParseHotwordNames(HotwordsVDM.NewHotwordName.Data);
                    foreach (string name in hotwordNames)
                    {
                        HotwordEntity newHotword = new HotwordEntity();
                        newHotword.Name = name;
                        // New hotwords have no ID yet; the Added state marks them for the save.
                        newHotword.State = HotwordStateEnum.Added;
                        HotwordsVDM.ActiveHotwordCategory.Data.Hotwords.Add(newHotword);

                        if (HotwordsVDM.CurrentActivity == HotwordsActivity.View)//In view mode
                        {
                            //switch the view to Edit mode
                            HotwordsVDM.CurrentActivity = HotwordsActivity.Edit;
                            HotwordsVDM.HotwordCategoryList.Enabled = false;
                            HotwordsVDM.ActiveHotwordCategory.Enabled = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                base.HandleException(ex);
            }
        }


        /// <summary>
        /// The NewHotwordEnabler will determine whether the OnNewHotword should be either enabled or disabled on the current view.
        /// Hotwords can only be added into a selected Hotword Category. ie: you can only add a new hotword when you have selected a Hotword Category.
        /// </summary>
        public void NewHotwordEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = HotwordsVDM.ActiveHotwordCategory.Data != null;
        }

        /// <summary>
        /// The OnDeleteHotword will switch the view to Edit mode and flag all the selected Hotwords
        /// of the active Hotword Category as removed.
        /// </summary>
        public void OnDeleteHotword(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // Edit mode is entered before anything is flagged, so Apply and Cancel become
                // available even when nothing matches.
                HotwordsVDM.CurrentActivity = HotwordsActivity.Edit;
                HotwordsVDM.HotwordCategoryList.Enabled = false;
                HotwordsVDM.ActiveHotwordCategory.Enabled = true;

                foreach (int hotwordID in HotwordsVDM.SelectedHotwordsList.Data)
                {
                    foreach (HotwordEntity hotword in HotwordsVDM.ActiveHotwordCategory.Data.Hotwords)
                    {
                        // The first hotword with this ID that is not already Removed is flagged;
                        // the break stops the same ID from flagging more than one entry.
                        if (hotwordID == hotword.ID && hotword.State != HotwordStateEnum.Removed)
                        {
                            hotword.State = HotwordStateEnum.Removed;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                base.HandleException(ex);
            }
        }

        /// <summary>
        /// The DeleteHotwordEnabler will determine whether the OnDeleteHotword should be either enabled or disabled on the current view.
        /// </summary>
        public void DeleteHotwordEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = HotwordsVDM.ActiveHotwordCategory.Data != null &&
                           HotwordsVDM.ActiveHotwordCategory.Data.Hotwords.Count > 0 &&
                           HotwordsVDM.SelectedHotwordsList.Data.Count > 0;
        }

        /// <summary>
        /// The OnAddHotword will show the dialog to pick existing Hotwords of the case and add the selected ones
        /// to the active Hotword Category.
        /// </summary>
        public void OnAddHotword(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                DataTable table = new DataTable();
                table.Columns.Add("HotwordID", typeof(int));
                table.Columns.Add("HotwordName", typeof(string));

                int caseID = -1;

                if (AccApplication.Current.AccUseCaseModuleService.CurrentUseCase == "UC_Application_Hotwords")
                {
                    caseID = CaseService.GetSystemCase();
                }
                else
                {
                    caseID = AccApplication.Current.AppContext.CaseID;
                }

                //Gather all current hotword names for the case
                PopulateHotwords();

                foreach (HotwordEntity hotword in HotwordsVDM.HotwordList.Data)
                {
                    bool hotwordExists = false;

                    // Skip hotwords already associated with the active category
                    foreach (HotwordEntity activeHotword in HotwordsVDM.ActiveHotwordCategory.Data.Hotwords)
                    {
                        if (activeHotword.ID == hotword.ID)
                        {
                            // A hotword counts as already in the category when it is newly
                            // inserted or still in the default enum state (loaded and unchanged).
                            // Hotwords flagged Removed are offered again so the user can take them
                            // back.
                            if (activeHotword.State == HotwordStateEnum.Added ||
                                activeHotword.State == new HotwordStateEnum())
                            {
                                hotwordExists = true;
                                break;
                            }
                        }
                    }

                    if (!hotwordExists)
                    {
                        table.Rows.Add(hotword.ID, hotword.Name);
                    }
                }

                IList<int> results = CommonDialogView.PromptUserToSelectValues<int>(MyRes.Get("View_Hotwords_Text"),
                                                                               table,
                                                                               "HotwordName",
                                                                               MyRes.Get("View_NoMoreHotwords_Text"),
                                                                               "HotwordID",
                                                                               true);

                // Edit mode is entered only when the user actually picked something, so cancelling
                // the picker leaves a View-mode screen untouched.
                if (HotwordsVDM.CurrentActivity == HotwordsActivity.View && results.Count > 0)
                {
                    //allow the user to add more hotwords by switching to Edit
                    HotwordsVDM.CurrentActivity = HotwordsActivity.Edit;
                    HotwordsVDM.HotwordCategoryList.Enabled = false;
                    HotwordsVDM.ActiveHotwordCategory.Enabled = true;
                }

                foreach (int hotwordID in results)
                {
                    // Results are IDs taken from this table, so each should match exactly one row;
                    // any other count is skipped rather than added with a missing name.
                    DataRow[] selectedRow = table.Select(string.Format("HotwordID = {0}", hotwordID));
                    if (selectedRow != null && selectedRow.Length == 1)
                    {
                        bool hotwordMatch = false;

                        foreach (HotwordEntity existingHotword in HotwordsVDM.ActiveHotwordCategory.Data.Hotwords)
                        {
                            // A picked hotword that is still in the category but flagged Removed
                            // is switched back to Added instead of being added a second time.
                            if (hotwordID == existingHotword.ID && existingHotword.State == HotwordStateEnum.Removed)
                            {
                                existingHotword.State = HotwordStateEnum.Added;
                                hotwordMatch = true;
                                break;
                            }
                        }

                        if (!hotwordMatch)
                        {
                            HotwordEntity hotWordToAdd = new HotwordEntity();
                            hotWordToAdd.ID = hotwordID;
                            hotWordToAdd.Name = (string)selectedRow[0]["HotwordName"];
                            hotWordToAdd.State = HotwordStateEnum.Added;
                            HotwordsVDM.ActiveHotwordCategory.Data.Hotwords.Add(hotWordToAdd);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                base.HandleException(ex);
            }
        }

        /// <summary>
        /// The AddHotwordEnabler will determine whether the OnAddHotword should be either enabled or disabled on the current view.
        /// Hotwords can only be added into a selected Hotword Category. ie: you can only add a new hotword when you have selected a Hotword Category.
        /// </summary>
        public void AddHotwordEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            // Picking existing hotwords is blocked for a category whose ID is int.MinValue.
            e.CanExecute = HotwordsVDM.ActiveHotwordCategory.Data != null &&
                           !(HotwordsVDM.ActiveHotwordCategory.Data.ID == int.MinValue);
        }

        #endregion Hotword Methods

        #region Category and Hotword Methods

        /// <summary>
        /// The OnApplyChanges will save all changes made on this UI to the database.
        /// Changes can only be applied ONLY ONCE validation is successful.
        /// </summary>
        public void OnApplyChanges(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // Validate(true) shows every category error before saving; nothing is sent to the
                // service while any error remains.
                HotwordsVDM.HotwordCategoryValidators.Validate(true);

                if (!HotwordsVDM.HotwordCategoryValidators.ContainsErrors)
                {
                    int caseID = -1;

                    if (AccApplication.Current.AccUseCaseModuleService.CurrentUseCase == "UC_Application_Hotwords")
                    {
                        caseID = CaseService.GetSystemCase();
                    }
                    else
                    {
                        caseID = AccApplication.Current.AppContext.CaseID;
                    }

                    // The name is read before the update because PopulateDataModel clears and
                    // reloads the list, and it is needed to reselect the same category afterwards.
                    string categoryName = HotwordsVDM.ActiveHotwordCategory.Data.Name;

                    HotwordsService.UpdateHotwordCategory(caseID, (HotwordCategoryEntity)HotwordsVDM.ActiveHotwordCategory.Data.Clone());
                    
                    PopulateDataModel(categoryName);
                }
            }
            catch (Exception ex)
            {
                // The server exception message is used as a resource key; if the validators can't
                // attach it to a field, the generic handler takes over.
                string message = MyRes.Get(ex.Message);
                if (!HotwordsVDM.HotwordCategoryValidators.HandleServerException(ex, message))
                {
                    HandleException(ex);
                }
            }
        }

        /// <summary>
        /// The ApplyChangesEnabler will determine whether the OnApplyChanges should be either enabled or disabled on the current view.
        /// Changes will be applied only in Create and OR Edit mode.
        /// </summary>
        public void ApplyChangesEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            // Apply is possible only in Create or Edit mode and only with an active category.
            e.CanExecute = HotwordsVDM.ActiveHotwordCategory.Data != null &&
                          (HotwordsVDM.CurrentActivity == HotwordsActivity.Create ||
                           HotwordsVDM.CurrentActivity == HotwordsActivity.Edit);
        }

        /// <summary>
        /// The OnCancelChanges will cancel the changes made on this UI and set the current activity 
        /// back to view mode.
        /// 
        ///     If the active hotword category is new (id == -1), 
        ///     the previously selected Hotword category will be restored
        /// 
        ///     Else, the last selected hotword category will be restored with
        ///     any eventual modifications discarded
        /// </summary>
        public void OnCancelChanges(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // View mode is set first so the enablers update even if the restore below throws.
                HotwordsVDM.CurrentActivity = HotwordsActivity.View;

                // A category with ID -1 has never been saved, so the list is reloaded from the
                // database to drop it. The category that was selected before Create is then
                // selected again.
                if (HotwordsVDM.ActiveHotwordCategory.Data != null &&
                    HotwordsVDM.ActiveHotwordCategory.Data.ID == -1)//new (unsaved) hotword category
                {
                    //restore the hotword category list
                    PopulateDataModel(_lastSelectedCategory);

                    // Reset so a later cancel does not restore a stale selection.
                    _lastSelectedCategory = string.Empty;
                }
                else
                {
                    //Restore the active category data
                    if (HotwordsVDM.SelectedHotwordCategory.Data != null)
                    {
                        // The active category is replaced by a clone of the selected one, which
                        // drops the unsaved hotword changes made on the active data.
                        HotwordsVDM.ActiveHotwordCategory.Data = (HotwordCategoryEntity)HotwordsVDM.SelectedHotwordCategory.Data.Clone();
                    }
                    else
                    {
                        HotwordsVDM.ActiveHotwordCategory.Data = null;
                    }

                    HotwordsVDM.HotwordCategoryList.Enabled = true;
                    
                    // The details panel stays disabled when there are no categories to show.
                    if (HotwordsVDM.HotwordCategoryList.Data != null && HotwordsVDM.HotwordCategoryList.Data.Count > 0)
                    {
                        HotwordsVDM.ActiveHotwordCategory.Enabled = true;
                    }
                    else
                    {
                        HotwordsVDM.ActiveHotwordCategory.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                base.HandleException(ex);
            }
        }

        /// <summary>
        /// The CancelChangesEnabler will determine whether the OnCancelChanges should be either enabled or disabled on the current view.
        /// Changes will be cancelled only in Create and OR Edit mode.
        /// </summary>
        public void CancelChangesEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            // Cancel follows the same mode rule as Apply but does not need an active category.
            e.CanExecute = HotwordsVDM.CurrentActivity == HotwordsActivity.Create ||
                           HotwordsVDM.CurrentActivity == HotwordsActivity.Edit;
        }

        #endregion Category and Hotword Methods

        #region PropertyChanged Event Handlers

        /// <summary>
        /// This function will hook into changes in the current active hotword category, 
        /// test if the active hotword category is a newly created one (ie: ID == -1) and set the validation rules accordingly
        /// </summary>
        private void ActiveHotwordCategoryChanged(object sender, PropertyChangedEventArgs e)
        {
            // Reacts only to a replaced Data object, not to edits inside it, and does nothing when
            // Data is cleared to null.
            if (e.PropertyName == "Data" &&
                HotwordsVDM.ActiveHotwordCategory.Data != null)
            {
                //this call turns on or off the validation rules
                SetRelevantValidators();
                // Errors are shown straight away for an existing category, but stay hidden for one
                // whose ID is -1 until the user tries to apply.
                HotwordsVDM.HotwordCategoryValidators.Validate(HotwordsVDM.ActiveHotwordCategory.Data.ID != -1);
            }
        }

        #endregion PropertyChanged Event Handlers

        #region Helper Methods
        /// <summary>
        /// This function will cross-check hotword's that match existing entries for the case
        /// and flag it as invalid. 
        /// 
        /// Doing this here as opposed to in the PropertyValidation means that 
        /// we don't need an additional AccTextBoxValues in the data model to track
        /// new hotword creation
        /// </summary>
        private void ValidateHotwordName(object sender, AccValidationCollection validators)
        {
            // Runs only while the name has no other error, so a message from the normal field
            // rules is not overwritten by the duplicate check.
            if (HotwordsVDM.ValidHotwordName.Severity == ValidateSeverity.None &&
                HotwordsVDM.ActiveHotwordCategory.Data != null &&
                HotwordsVDM.ActiveHotwordCategory.Data.Hotwords != null)
            {
                List<string> hotwordNames = ParseHotwordNames(HotwordsVDM.NewHotwordName.Data);
                if (hotwordNames != null)
                {
                    //if we have a hotword with an identical name, then flag the validation error
                    foreach (HotwordEntity existingHotword in HotwordsVDM.ActiveHotwordCategory.Data.Hotwords)
                    {
                        // Exact, case-sensitive match against every hotword in the category,
                        // including ones flagged Removed, so a removed word can't be typed in
                        // again.
                        if (hotwordNames.Contains(existingHotword.Name))
                        {
                            HotwordsVDM.ValidHotwordName.Severity = ValidateSeverity.Error;
                            HotwordsVDM.ValidHotwordName.Description = string.Format(MyRes.Get("View_InvalidHotword_Text"), existingHotword.Name);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Populate the DataModel with results from the DB
        /// </summary>
        /// <param name="selectionName"></param>
        private void PopulateDataModel(string selectionName)
        {
            try
            {
                // Every reload returns the screen to View mode and unlocks the category list,
                // ending any Create or Edit in progress.
                HotwordsVDM.CurrentActivity = HotwordsActivity.View;
                HotwordsVDM.HotwordCategoryList.Enabled = true;

                if (HotwordsVDM.HotwordCategoryList.Data == null)
                {
                    HotwordsVDM.HotwordCategoryList.Data = new ObservableCollection<HotwordCategoryEntity>();
                }

                // Activating the proper Hotword Category in the Hotword Category list after partial refresh.
                bool matchFound = false;

                //clear the existing list
                HotwordsVDM.HotwordCategoryList.Data.Clear();

                // While all cases or all exceptions are selected no categories are loaded, so the
                // screen stays empty and read-only.
                if (!IsAllCasesSelected && !IsAllExceptionsSelected)
                {
                    int caseID = -1;

                    if (AccApplication.Current.AccUseCaseModuleService.CurrentUseCase == "UC_Application_Hotwords")
                    {
                        caseID = CaseService.GetSystemCase();
                    }
                    else
                    {
                        caseID = AccApplication.Current.AppContext.CaseID;
                    }

                    // Gets the CURRENT CASE HOTWORD CATEGORIES
                    IList<HotwordCategoryEntity> caseHotwordCategories = HotwordsService.GetHotwordCategories(caseID);

                    foreach (HotwordCategoryEntity hotwordCategory in caseHotwordCategories)
                    {
                        HotwordsVDM.HotwordCategoryList.Data.Add(hotwordCategory);

                        // Matching is by name; an empty name never matches, and if several
                        // categories share the name the last one wins.
                        if (!string.IsNullOrEmpty(selectionName) && hotwordCategory.Name == selectionName)
                        {
                            matchFound = true;
                            HotwordsVDM.SelectedHotwordCategory.Data = hotwordCategory;
                        }
                    }
                }

                if (HotwordsVDM.HotwordCategoryList.Data.Count > 0)
                {
                    HotwordsVDM.ActiveHotwordCategory.Enabled = true;

                    // Select the first category when no match was found
                    if (!matchFound)
                    {
                        HotwordsVDM.SelectedHotwordCategory.Data = HotwordsVDM.HotwordCategoryList.Data[0];
                    }
                }
                else
                {
                    //There are no Data to display. Clear the data and disable the view.
                    HotwordsVDM.ActiveHotwordCategory.Enabled = false;
                    // With no categories, the active data is set to null so enablers that need an
                    // active category turn off.
                    HotwordsVDM.ActiveHotwordCategory.Data = null;
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Retrieve the ALL COMPLETE HOTWORD LIST
        /// </summary>
        private void PopulateHotwords()
        {
            try
            {
                //initialise the data container
                if (HotwordsVDM.HotwordList.Data == null)
                {
                    HotwordsVDM.HotwordList.Data = new ObservableCollection<HotwordEntity>();
                }

                //clear the existing list
                HotwordsVDM.HotwordList.Data.Clear();

                // No hotwords are loaded when all cases or all exceptions are selected, or when no
                // category is active; the list is left empty in those cases.
                if (!IsAllCasesSelected && !IsAllExceptionsSelected && HotwordsVDM.ActiveHotwordCategory.Data != null)
                {
                    // Prepare the CASE ID
                    int caseID = -1;

                    if (AccApplication.Current.AccUseCaseModuleService.CurrentUseCase == "UC_Application_Hotwords")
                    {
                        caseID = CaseService.GetSystemCase();
                    }
                    else
                    {
                        caseID = AccApplication.Current.AppContext.CaseID;
                    }

                    // Retrieve ALL HOTWORDS FOR THE CASE/EXCEPTION
                    IList<HotwordEntity> caseHotwords = HotwordsService.GetAllHotwords(caseID);

                    foreach (HotwordEntity hotword in caseHotwords)
                    {
                        HotwordsVDM.HotwordList.Data.Add(hotword);
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Sets the validation rules if the active Hotword Category is existing or new
        /// </summary>
        private void SetRelevantValidators()
        {
            if (HotwordsVDM.ActiveHotwordCategory.Data != null)
            {
                // A category whose ID is int.MinValue has its name and description rules switched
                // off, so they don't block saving.
                if (HotwordsVDM.ActiveHotwordCategory.Data.ID == int.MinValue)
                {
                    HotwordsVDM.ValidHotwordCategoryName.Relevant = false;
                    HotwordsVDM.ValidHotwordCategoryDescription.Relevant = false;
                }
                else
                {
                    HotwordsVDM.ValidHotwordCategoryName.Relevant = true;
                    HotwordsVDM.ValidHotwordCategoryDescription.Relevant = true;
                }
            }
        }

        /// <summary>
        /// Shared private method for creating a new hotword dialog.
        /// </summary>
        private AccCustomDialogResult CreateNewHotwordDialog(bool bEdit)
        {
            AccCustomDialog customDialog = new AccCustomDialog(AccApplication.Current.MainWindow);
            customDialog.Headline = bEdit ? MyRes.Get("View_EditHotword_Text") : MyRes.Get("View_NewHotword_Text");
            customDialog.Message = bEdit ? MyRes.Get("View_EditHotwordDetails_Text") : MyRes.Get("View_NewHotwordDetails_Text");
            customDialog.AlwaysShowMessage = true;
            customDialog.Caption = MyRes.Get("View_Hotwords_Text");
            customDialog.AffirmativeButtonString = MyRes.Get("View_AffirmativeButtonOK_Text");
            // The dialog checks the hotword validators, and the duplicate check is attached
            // through ValidationHandler.
            customDialog.AccValidators = HotwordsVDM.HotwordValidators;
            customDialog.DataContext = HotwordsVDM;
            // A handler is added on each call, but each call builds a new dialog, so handlers
            // don't pile up on one instance.
            customDialog.ValidationHandler += ValidateHotwordName;

            // include a textbox for HOTWORD NAME in the custom content panel
            Grid layoutGrid = new Grid();

            ColumnDefinition columnOne = new ColumnDefinition();
            ColumnDefinition columnTwo = new ColumnDefinition();

            columnOne.Width = new GridLength(0.3, GridUnitType.Star);
            columnTwo.Width = new GridLength(0.7, GridUnitType.Star);

            layoutGrid.ColumnDefinitions.Add(columnOne);
            layoutGrid.ColumnDefinitions.Add(columnTwo);

            RowDefinition rowOne = new RowDefinition();

            layoutGrid.RowDefinitions.Add(rowOne);

            //add the textbox label to col 0
            TextBlock textBoxLabel = new TextBlock();
            textBoxLabel.Text = bEdit ? MyRes.Get("View_HotwordLabel_Text") : MyRes.Get("View_Hotwords_Text");
            textBoxLabel.VerticalAlignment = VerticalAlignment.Top;
            textBoxLabel.Margin = new Thickness(0, 0, 0, 10);
            layoutGrid.Children.Add(textBoxLabel);
            Grid.SetRow(textBoxLabel, 0);
            Grid.SetColumn(textBoxLabel, 0);

            //add the AccTextBox to the second column
            AccTextBox textBox = new AccTextBox();
            textBox.VerticalAlignment = VerticalAlignment.Top;
            textBox.Margin = new Thickness(0, 0, 0, 10);
            // Input is capped at 1024 characters, whether it holds one word or many lines.
            textBox.MaxLength = 1024;

            // The New dialog is a multi-line box so several words can be pasted at once; the Edit
            // dialog takes a single line.
            if (!bEdit)
            {
                textBox.Height = 100;
                textBox.MaxHeight = 100;
                textBox.AcceptsReturn = true;
                // The field name must match the label text so that validation messages refer to
                // the visible field.
                HotwordsVDM.ValidHotwordName.FieldName = MyRes.Get("View_Hotwords_Text"); //important, this must be same as View textbox label content
            }
            else
            {
                textBox.AcceptsReturn = false;
                HotwordsVDM.ValidHotwordName.FieldName = MyRes.Get("View_HotwordLabel_Text");
            }

            Binding newHotwordNameBinding = new Binding("NewHotwordName.Data");
            // The binding updates on every keystroke so validation sees the current text before OK
            // is pressed.
            newHotwordNameBinding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            textBox.SetBinding(TextBox.TextProperty, newHotwordNameBinding);

            //set the validation rules on the custom dialog
            textBox.AccValidation = HotwordsVDM.ValidHotwordName;

            layoutGrid.Children.Add(textBox);
            Grid.SetRow(textBox, 0);
            Grid.SetColumn(textBox, 1);

            customDialog.CustomContent = layoutGrid;

            return customDialog.ShowDialog();
        }

        /// <summary>
        /// This function will parse a newline delimited string, such as
        /// "hello\nworld\ndonkey kong" and convert it into a list of strings
        /// ie: ["hello", "world", "donkey kong"]
        /// and remove any duplicates
        /// </summary>
        private List<string> ParseHotwordNames(string hotwords)
        {
            List<string> hotwordNames = new List<string>();
            
            // Null or empty input yields an empty list, never null, so callers can loop over the
            // result without a check.
            if (!string.IsNullOrEmpty(hotwords))
            {
                // Splits on '\n' only; any trailing '\r' from a pasted Windows line break is
                // removed by the Trim calls below. Example: " a\r\n\r\nb\na " gives ["a", "b"]:
                // blank lines are dropped and the repeated "a" is kept once.
                string[] rawPaste = hotwords.Trim().Split("\n".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

                // Duplicates are compared after trimming and case-sensitively, so "Word" and
                // "word" both survive.
                foreach (string element in rawPaste)
                {
                    //skip empty elements
                    if (!string.IsNullOrEmpty(element.Trim()) && !hotwordNames.Contains(element.Trim()))
                    {
                        hotwordNames.Add(element.Trim());
                    }
                }
            }

            return hotwordNames;
        }

        #endregion Helper Methods
    }
}
