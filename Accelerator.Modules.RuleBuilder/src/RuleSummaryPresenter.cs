using System;
using System.Collections.Generic;
using System.Windows.Input;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Accelerator.Client.Entities;
using Accelerator.Client.MiddleTierAccess;
using System.Windows;

namespace Accelerator.Modules.RuleBuilder
{
    /// <summary>
    /// Drives the rule summary view: loads rules and their lookups on a background worker and sends
    /// saves, deletes and rerun settings to RulesService.
    /// </summary>
    public class RuleSummaryPresenter :AccPresenter
    {
        #region Variables
        private BackgroundWorker ruleBuilderWorker;
        private RuleSummaryDataModel ruleBuilderVDM = null;
        /// <summary>
        /// The latest change at this view's location that arrived during a load; handled when the
        /// load completes.
        /// </summary>
        private ActiveObjectChangedEventArgs pendingChange = null;
        /// <summary>
        /// Passed unchanged to every update and delete call; nothing in this class ever changes it
        /// from 1.
        /// </summary>
        private int principalId = 1;
        #endregion

        #region Constructors
        public RuleSummaryPresenter()
        {
            MyLocation = LocationType.Undefined;
            ruleBuilderWorker = new BackgroundWorker();
            // Cancellation is requested, but the DoWork handler never checks CancellationPending,
            // so a running load always finishes.
            ruleBuilderWorker.WorkerSupportsCancellation  = true;
            ruleBuilderWorker.DoWork += ruleBuilderWorker_DoWork;
            ruleBuilderWorker.RunWorkerCompleted += ruleBuilderWorker_RunWorkerCompleted;
        }
        #endregion

        #region Properties

        internal LocationType MyLocation { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Initialise the Rule Summary View commands.
        /// </summary>
        protected override void InitialiseCommands()
        {
            // Every command enabler below always allows execution; the handlers rely on the
            // command parameter type instead.
            CommandDefinitions.AddCommand(RuleSummaryViewCommandNames.RuleSummaryView_CheckRuleSyntax.ToString(), MyRes.Get("Command_CheckSyntax_Text"), typeof(RuleSummaryPresenter),
                 null, OnCheckSyntax, CheckSyntaxEnabler);
            CommandDefinitions.AddCommand(RuleSummaryViewCommandNames.RuleSummaryView_DeleteRule.ToString(), MyRes.Get("Command_DeleteRule_Text"), typeof(RuleSummaryPresenter),
                null, OnDelete, DeleteEnabler);
            CommandDefinitions.AddCommand(RuleSummaryViewCommandNames.RuleSummaryView_RunAllRules.ToString(), MyRes.Get("Command_RunAllRules_Text"), typeof(RuleSummaryPresenter),
                 null, OnRunAll, RunAllEnabler);
            CommandDefinitions.AddCommand(RuleSummaryViewCommandNames.RuleSummaryView_SaveRule.ToString(), MyRes.Get("Command_SaveRule_Text"), typeof(RuleSummaryPresenter),
                null, OnSave, SaveEnabler);
            base.InitialiseCommands();
        }

        /// <summary>
        /// Initialise the Rule Summary View DataModel.
        /// </summary>
        protected override void InitialiseViewDataModel()
        {
            this.ruleBuilderVDM = new RuleSummaryDataModel();
            RuleSummaryViewCommands viewCommands = new RuleSummaryViewCommands(CommandDefinitions);
            ruleBuilderVDM.ViewCommands = viewCommands;
            base.InitialiseViewDataModel();
        }

        /// <summary>
        /// Returns the Rule Summary View DataModel
        /// </summary>
        public RuleSummaryDataModel RuleBuilderVDM
        {
            get { return ruleBuilderVDM; }
            set { ruleBuilderVDM = value; }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Handles the selection of the active case.
        /// </summary>
        /// <param name="sender">the sender</param>
        /// <param name="args">the parameters to the event handler</param>
        protected override void OnActiveObjectChanged(object sender, ActiveObjectChangedEventArgs args)
        {
            // A busy worker cannot be started again, so a change at this view's location that
            // arrives during a load is kept and handled again when the load completes.
            if (ruleBuilderWorker != null)
            {
                if (ruleBuilderWorker.IsBusy)
                {
                    ATrace.WriteLine(this, ATraceLevel.Low, "OnActiveObjectChanged - Rulebuilder background worker thread is busy canceling it.");
                    ruleBuilderWorker.CancelAsync();
                    if (args.Location == MyLocation)
                    {
                        pendingChange = args;
                    }
                    return;
                }

                // When this view is inactive at its own location, editing state is reset and no
                // load starts.
                if (IsActive == false && args.Location == MyLocation)
                {
                    if (RuleBuilderVDM.ActiveRule != null)
                    {
                        RuleBuilderVDM.ActiveRule.IsEditable = false;
                    }
                    RuleBuilderVDM.IsEdited = false;
                    RuleBuilderVDM.IsFirstLoad = true;
                    return;
                }

                if (MyLocation == args.Location)
                {
                    RuleBuilderVDM.ActiveCaseId = GetActiveObjectID();
                    // IsDataLoaded must be cleared before the worker starts so the grid stays
                    // hidden until RunWorkerCompleted sets it back.
                    RuleBuilderVDM.IsDataLoaded = false;
                    ruleBuilderWorker.RunWorkerAsync();
                    RuleBuilderVDM.IsEdited = false;
                }
            }
        }

        /// <summary>
        /// Event delegate for view ready
        /// </summary>
        /// <param name="sender"></param>
        public override void OnViewReady(object sender)
        {
            // Set before the busy check, so the case id can change while an earlier load is still
            // reading the previous one.
            RuleBuilderVDM.ActiveCaseId = GetActiveObjectID();
            if (ruleBuilderWorker != null)
            {
                if (ruleBuilderWorker.IsBusy)
                {
                    ATrace.WriteLine(this, ATraceLevel.Low, "OnViewReady - Rulebuilder background worker thread is busy canceling it.");
                    ruleBuilderWorker.CancelAsync();
                    return;
                }
                ruleBuilderWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Populate rule builder view with data
        /// </summary>
        /// 
        private void ruleBuilderWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread, so every data model property set in PopulateView raises its
            // change notification off the UI thread.
            PopulateView();
        }
        
        /// <summary>
        /// Set the view datamodel flag to true to display grid, or the load failure when the load
        /// threw, then handle a case change that arrived during the load.
        /// </summary>
        private void ruleBuilderWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                HandlePresentationException(e.Error);
                RuleBuilderVDM.FailedToLoad = true;
            }
            RuleBuilderVDM.IsDataLoaded = true;
            if (pendingChange != null)
            {
                ActiveObjectChangedEventArgs change = pendingChange;
                pendingChange = null;
                OnActiveObjectChanged(sender, change);
            }
        }

        /// <summary>
        /// Event delegate for view closing.
        /// </summary>
        /// <param name="sender"></param>
        public override void OnViewClosing(object sender)
        {
            base.OnViewClosing(sender);
        }

        /// <summary>
        /// Event delegate for command OnCheckSyntax
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public void OnCheckSyntax(object sender, ExecutedRoutedEventArgs args)
        {
        }

        /// <summary>
        /// Event delegate for command OnCheckSyntax enabler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public void CheckSyntaxEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// Event delegate for command OnDelete
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public void OnDelete(object sender, ExecutedRoutedEventArgs args)
        {
            RuleEntity[] ruleEntities = null;
            try
            {
                // Anything other than a RuleEntity array is ignored without an error.
                ruleEntities = args.Parameter as RuleEntity[];
                if (ruleEntities != null)
                {
                    DeleteRule(ruleEntities, principalId);
                }
            }
            catch (Exception ex)
            {
                HandlePresentationException(ex);
            }
        }

        /// <summary>
        /// Event delegate for command OnDelete enabler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public void DeleteEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// Event delegate for OnRunAll
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public void OnRunAll(object sender, ExecutedRoutedEventArgs args)
        {
            // A parameter that is not a ReRunParameter becomes null and is still passed to the
            // service.
            ReRunParameter reRunParams = args.Parameter as ReRunParameter;
            SetReRunRulesParams(reRunParams, RuleBuilderVDM.ActiveCaseId);
        }

        /// <summary>
        /// Event delegate for RunAll enabler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public void RunAllEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// Event delegate for command OnSave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public void OnSave(object sender, ExecutedRoutedEventArgs args)
        {

            RuleEntity[] ruleEntities = null;
            ruleEntities = args.Parameter as RuleEntity[];
            if (ruleEntities != null)
            {
                // An Id of 0 on the first entry marks the whole array as new; only the first
                // element is checked, and an empty array throws here.
                if (ruleEntities[0].Id == 0)
                {
                    InserRule(ruleEntities);
                }
                else
                {
                    UpdateRule(ruleEntities, principalId);
                }

                // Reloads synchronously on the calling thread, which also replaces the unchanged
                // copies with the saved state.
                PopulateView();
            }
        }

        /// <summary>
        /// Event delegate for OnSave enabler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public void SaveEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Returns the active case id based on location.
        /// </summary>
        private int GetActiveObjectID()
        {
            // Stays -1 for any location other than DataSources or Folder.
            int activeCase = -1;
            switch (MyLocation)
            {
                case LocationType.CasesDepartments:
                    activeCase = AccApplication.Current.AppContext.ActiveObjectIDs[MyLocation].CaseID;
                    break;
                case LocationType.Research:
                    // In a folder view the folder id stands in for the case id everywhere this
                    // value is used.
                    activeCase = AccApplication.Current.AppContext.ActiveObjectIDs[MyLocation].FolderID;
                    break;
            }
            return activeCase;
        }

        /// <summary>
        /// Get the rules for a specific case id and rule type from middletier
        /// </summary>
        private ObservableCollection<RuleEntity> GetRules(int caseId, RuleType ruleType)
        {
            ObservableCollection<RuleEntity> rules = null;
            bool isSucceeded;
            rules = RulesService.GetRules(caseId, ruleType, out isSucceeded);
            // Each call overwrites the flag, so a failed marking load followed by a successful
            // tagging load leaves FailedToLoad false.
            RuleBuilderVDM.FailedToLoad = !isSucceeded;
            return rules;
        }

        /// <summary>
        /// Get the rule builder attributes for a specific case id from mid tier
        /// </summary>
        private ObservableCollection<RuleAttributeEntity> GetRuleBuilderAttributes()
        {
            ObservableCollection<RuleAttributeEntity> ruleAttributeEntities = null;
            ruleAttributeEntities = RulesService.GetRuleBuilderAttributes(RuleBuilderVDM.ActiveCaseId);
            return ruleAttributeEntities;
        }

        /// <summary>
        /// Get the Marks By MarkingType from middletier
        /// </summary>
        internal ObservableCollection<MarkingBaseEntity> GetMarks(int caseId, MarkingTypeEnum markType)
        {
            ObservableCollection<MarkingBaseEntity> marks = null;
            marks = RulesService.GetMarks(caseId, markType);
            return marks;
        }

        /// <summary>
        /// Get the Mark and Marking groups
        /// </summary>
        internal ObservableCollection<MarkingGroupHelper> GetMarkGroups(int caseId)
        {
            ObservableCollection<MarkingGroupHelper> tagGroups = null;

            tagGroups = RulesService.GetMarkGroupsMarkings(caseId);
            // A null result from the service throws here.
            foreach (MarkingGroupHelper markingGroupEntity in tagGroups)
            {
                // Only the first group with this type is renamed to the localised no-group name;
                // the loop stops after it.
                if (markingGroupEntity.MarkingGroup.GroupType == ALRIDEX.Accelerator.Marking.TagGroupType.System)
                {
                    markingGroupEntity.MarkingGroup.Name = MyRes.Get("View_NoGroup_Name");
                    break;
                }
            }
            return tagGroups;
        }

        /// <summary>
        /// Inserts a rule in the database for a specific rule type.
        /// </summary>        
        private void InserRule(RuleEntity[] rulesEntity)
        {
            RulesService.InserRule(rulesEntity);
        }

        /// <summary>
        /// Update a rule in the database.
        /// </summary>                
        private void UpdateRule(RuleEntity[] rulesEntity, int principalId)
        {
            RulesService.UpdateRule(rulesEntity, principalId);
        }

        /// <summary>
        /// Delete a rule for a rule id.
        /// </summary>  
        private void DeleteRule(RuleEntity[] rulesEntity, int principalId)
        {
            RulesService.DeleteRule(rulesEntity,principalId);
        }

        /// <summary>
        /// Check whether manual overide is set.
        /// </summary>   
        private bool IsOverrideManualSet(int caseId)
        {
            bool isOverideManual = RulesService.IsOverrideManualSet(caseId);
            return isOverideManual;
        }

        /// <summary>
        /// Set ReRun Rules flag based on user input.
        /// </summary>   
        private void SetReRunRulesParams(ReRunParameter reRunParams, int caseId)
        {
            RulesService.SetRuleEngineReRunParameters(reRunParams, caseId);
        }

        /// <summary>
        /// Populate rule builder view with data.
        /// </summary>
        private void PopulateView()
        {
            // Both rule sets must be loaded before CloneRules runs, because the unchanged copies
            // are taken from these results.
            RuleBuilderVDM.MarkingRules = GetRules(RuleBuilderVDM.ActiveCaseId, RuleType.MarkOnly);
            RuleBuilderVDM.TagingRules = GetRules(RuleBuilderVDM.ActiveCaseId, RuleType.TagOnly);
            RuleBuilderVDM.CustodianOptions = GetCustodianOptions();

            if (RuleBuilderVDM.OriginalMarkingRules == null)
                RuleBuilderVDM.OriginalMarkingRules = new ObservableCollection<RuleEntity>();
            // Copies are filled in place so any binding that holds the original collection keeps
            // working; null loaded rules throw inside CloneRules.
            CloneRules(RuleBuilderVDM.MarkingRules, RuleBuilderVDM.OriginalMarkingRules);
            
            if (RuleBuilderVDM.OriginalTaggingRules == null)
                RuleBuilderVDM.OriginalTaggingRules = new ObservableCollection<RuleEntity>();
            CloneRules(RuleBuilderVDM.TagingRules, RuleBuilderVDM.OriginalTaggingRules);

            RuleBuilderVDM.RuleBuilderAttributes = GetRuleBuilderAttributes();
            RuleBuilderVDM.Marks = GetMarks(RuleBuilderVDM.ActiveCaseId, MarkingTypeEnum.Mark);
            RuleBuilderVDM.TagGroups = GetMarkGroups(RuleBuilderVDM.ActiveCaseId);
            // Set even when loading failed.
            RuleBuilderVDM.IsReRunRulesEnabled = true;
        }

        /// <summary>
        /// Builds the three options in a fixed order, with each ID taken from the numeric value of
        /// the CustodianManagerAddressOption member.
        /// </summary>
        private List<CustodianOption> GetCustodianOptions()
        {
            List<CustodianOption> custodianOptionList = new List<CustodianOption>();

            CustodianOption option = new CustodianOption();
            option.ID = Convert.ToInt32(CustodianManagerAddressOption.EmailAddresses);
            option.Option = GetResourceValue("email_addresses");
            custodianOptionList.Add(option);

            option = new CustodianOption();
            option.ID = Convert.ToInt32(CustodianManagerAddressOption.DisplayNames);
            option.Option = GetResourceValue("display_names");
            custodianOptionList.Add(option);

            option = new CustodianOption();
            option.ID = Convert.ToInt32(CustodianManagerAddressOption.Both);
            option.Option = GetResourceValue("emails_and_displayname");
            custodianOptionList.Add(option);

            return custodianOptionList;
        }
        /// <summary>
        /// Replaces the contents of targetRules with clones of sourceRules; a clone that is not a
        /// RuleEntity is added as null.
        /// </summary>
        public void CloneRules(ObservableCollection<RuleEntity> sourceRules, ObservableCollection<RuleEntity> targetRules)
        {
            // The target must exist because it is refilled rather than replaced; a null source
            // throws later in the foreach.
            if (targetRules == null)
            {
                throw new ArgumentException("Invalid targetRules can't be null");
            }
            targetRules.Clear();

            foreach (RuleEntity rule in sourceRules)
            {
                targetRules.Add(rule.Clone() as RuleEntity);
            }
        }

        /// <summary>
        /// Reloads only the rules; the unchanged copy in OriginalMarkingRules keeps its earlier
        /// contents.
        /// </summary>
        public void RefreshMarkingRules()
        {
            
            RuleBuilderVDM.MarkingRules = GetRules(RuleBuilderVDM.ActiveCaseId, RuleType.MarkOnly);
        }

        public void RefreshTaggingRules()
        {
            RuleBuilderVDM.TagingRules = GetRules(RuleBuilderVDM.ActiveCaseId, RuleType.TagOnly);
        }

        public void RefreshAll()
        {
            PopulateView();
        }

        /// <summary>
        /// Gets the resource string value for the specified key.
        /// </summary>
        /// <param name="resourceKey">Resource key.</param>
        /// <returns>Returns resource string.</returns>
        public string GetResourceValue(string resourceKey)
        {
            // An empty string is returned when the resource extension yields null.
            string resourceValue = string.Empty;
            object retVal = null;
            RuleBuilderResExtension resExt = new RuleBuilderResExtension(resourceKey);
            retVal = resExt.ProvideValue(null);
            if (retVal != null)
            {
                resourceValue = retVal.ToString();
            }
            return resourceValue;
        }

        private void HandlePresentationException(Exception ex)
        {
            HandleException(ex);
        }
        #endregion

        public delegate void CaseSelectionChanged(object sender, EventArgs e);
    }
}
