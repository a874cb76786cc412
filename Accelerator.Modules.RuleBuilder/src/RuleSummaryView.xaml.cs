/*
 * Code-behind for a WPF screen that lists a case's marking and tagging rules, shows the selected
 * rule in a details control, and saves, copies, deletes and reruns rules through a presenter whose
 * view data model (RuleBuilderVDM) holds the shared state: the rule collections, ActiveRule and
 * the IsEdited flag. Once the data model reports IsDataLoaded, LoadData binds both controls and
 * selects a first rule. Each selection then pushes ActiveRule into the details control, reads
 * custodian options from the rule's XML and marks matching tag selections. Property edits set
 * IsEdited, which HasUnsavedChanges reports to the base view. Saving parses the rule's RDL through
 * RulesService, runs the SaveRule command, refreshes and reselects the rule, and may queue a rule
 * engine rerun.
 */
#region using directives

using Accelerator.Client.Common;
using Accelerator.Client.Common.Converters;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Common.Interface;
using Accelerator.Client.Entities;
using Accelerator.Client.MiddleTierAccess;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Xml;

#endregion

namespace Accelerator.Modules.RuleBuilder
{
    public partial class RuleSummaryView
    {
        #region Fields

        const String ADVANCEDRULE_XMLTAG = "advancedrulecondition";
        const String ADVANCEDRULE_ATTRIBUTE = "isadvancedrule";
        const String INTEGER_DATATYPE = "INTEGER";
        const String STRING_DATATYPE = "STRING";
        const String DATE_DATATYPE = "DATE";
        const String CUSTOM_DATATYPE = "CUSTOM";
        const String ENUM_DATATYPE = "ENUM";
        const int INVALID_RULEID = 0;
        /// <summary>
        /// Attribute names read from the rulebuilder element of a selected rule's
        /// XmlRepresentation. The two option attributes must hold integers and the expansion
        /// attribute must hold a Boolean string, since the Convert calls that read them throw
        /// otherwise.
        /// </summary>
        const String CUSTODIANOPTION_ATTR = "custodiandetail";
        const String GROUPOPTION_ATTR = "custodiangroupdetail";
        const String DLEXPAND_ATTR = "iscmdlexpanded";
        /// <summary>
        /// Element name looked up in the rule XML. Only the first element with this name supplies
        /// the attributes above.
        /// </summary>
        const String RULEBUILDER_NODE = "rulebuilder";
        /// <summary>
        /// Composite format for the rerun parameter XML. ReRunAllRules puts 1 into {0} when manual
        /// markings are to be overridden and 0 otherwise, so ReRunAllRules(true, true) produces an
        /// overrideManual value of 1.
        /// </summary>
        const String RERUNPARAM_XML = "<root version='1.0'><overrideManual>{0}</overrideManual></root>";

        /// <summary>
        /// Created once in the constructor and shared by every handler; its RuleBuilderVDM holds
        /// the rule lists, ActiveRule and IsEdited.
        /// </summary>
        private RuleSummaryPresenter presenter;
        /// <summary>
        /// Set to true when a priority change locks the menu, and always set to the opposite of the
        /// flag passed to EnableRulesList.
        /// </summary>
        private bool ruleListEdited;
        /// <summary>
        /// Starts at -1 and goes back to -1 for every new rule. The save handler reruns rules when
        /// this equals 0 or when the saved rule is not disabled.
        /// </summary>
        private int wasDisabled;

        #endregion

        #region Constructor

        public RuleSummaryView()
            : base()
        {
            this.wasDisabled = -1;
            // Required to initialize variables
            this.InitializeComponent();
            // The same presenter instance goes to the base Presenter property and to the private
            // field, so the base view and this class work on one data model. DataContext is set to
            // that model so that the handlers casting DataContext to RuleSummaryDataModel find it.
            this.Presenter = this.presenter = new RuleSummaryPresenter();
            this.DataContext = this.presenter.RuleBuilderVDM;
        }

        #endregion

        #region Overrides

        /// <summary>
        /// On the first load, runs the base loading and subscribes to data model changes. Clearing
        /// IsFirstLoad first keeps later loads from subscribing a second time; later loads only
        /// resync tags and marks.
        /// </summary>
        protected override void View_Loaded(object sender, RoutedEventArgs e)
        {

            if (presenter.RuleBuilderVDM.IsFirstLoad)
            {
                presenter.RuleBuilderVDM.IsFirstLoad = false;
                base.View_Loaded(sender, e);
                // The actual binding of data waits for the data model to report IsDataLoaded,
                // which this handler picks up.
                presenter.RuleBuilderVDM.PropertyChanged += Handle_VDMPropertyChanged;

            }
            else
            {
                SyncTagsAndMarks();
            }
        }

        /// <summary>
        /// Reloads the marks and mark groups for the active case, then reapplies the current rule's
        /// actions to the fresh groups before handing all three to the details control. The actions
        /// are captured before the groups are replaced so that their selections can be rebuilt on
        /// the new group objects.
        /// </summary>
        private void SyncTagsAndMarks()
        {
            RuleActionEntity[] actions = null;
            if (this.ucRuleDetails.Actions != null)
                actions = this.ucRuleDetails.Actions;

            presenter.RuleBuilderVDM.Marks = presenter.GetMarks(presenter.RuleBuilderVDM.ActiveCaseId, MarkingTypeEnum.Mark);
            ObservableCollection<MarkingGroupHelper> groups = presenter.GetMarkGroups(presenter.RuleBuilderVDM.ActiveCaseId);
            // MarkSelected replaces the actions array with a filtered copy. Tag actions whose
            // marking is missing from the reloaded groups are dropped before the actions go back
            // to the details control.
            if (actions != null)
                MarkSelected(ref actions, ref groups);

            presenter.RuleBuilderVDM.TagGroups = groups;
            this.ucRuleDetails.Marks = presenter.RuleBuilderVDM.Marks;
            this.ucRuleDetails.TagGroups = presenter.RuleBuilderVDM.TagGroups;
            this.ucRuleDetails.Actions = actions;
        }

        /// <summary>
        /// Pending edits are judged only by IsEdited. IsLostIfActiveObjectChanges tells the base
        /// view that these edits are discarded if the active object changes.
        /// </summary>
        protected override bool HasUnsavedChanges(UnsavedChangesArgs args)
        {
            if (presenter.RuleBuilderVDM.IsEdited)
            {
                args.UnsavedItemDisplayName = MyRes.Get("View_Rule_Label");
                args.IsLostIfActiveObjectChanges = true;
                return true;
            }

            return false;
        }

        protected override void OnActiveObjectChanged(object sender, Client.Common.Application.ActiveObjectChangedEventArgs e)
        {
            base.OnActiveObjectChanged(sender, e);

            // Reloads only when the active object change is for this view's location; changes for
            // other locations leave the bound data as is.
            if (MyLocation == e.Location)
            {
                LoadData();
            }
        }

        private void LoadingPanel_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The value of IsVisible is a Boolean, so the cast holds, and the spinner runs exactly
            // while the loading panel is shown.
            if ((bool)e.NewValue)
                StartSpinning();
            else
                StopSpinning();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Clears IsEdited, rebinds the data model to the view and the rule list, and pushes marks,
        /// tag groups, attributes and custodian options into the details control before refreshing
        /// the list. The first marking rule is then selected, or else the first tagging rule. When
        /// both lists are empty or null, the action menu is disabled and the details form is
        /// cleared with no active rule.
        /// </summary>
        private void LoadData()
        {
            this.presenter.RuleBuilderVDM.IsEdited = false;
            this.presenter.CommandBindingElement = this;
            this.DataContext = presenter.RuleBuilderVDM;
            this.ucRulesList.DataContext = presenter.RuleBuilderVDM;
            this.ucRuleDetails.Marks = presenter.RuleBuilderVDM.Marks;
            this.ucRuleDetails.TagGroups = presenter.RuleBuilderVDM.TagGroups;
            // With Unspecified the bound is the number of non-disabled marking rules plus one. For
            // example, 3 enabled rules out of 4 give 4.
            this.ucRuleDetails.MaxRulePriority = GetMaxRulePriority(true, RuleType.Unspecified);
            this.ucRuleDetails.Attributes = presenter.RuleBuilderVDM.RuleBuilderAttributes;
            this.ucRuleDetails.CustodianOptions = presenter.RuleBuilderVDM.CustodianOptions;
            RefreshRulesList();

            if (presenter.RuleBuilderVDM.MarkingRules != null && presenter.RuleBuilderVDM.MarkingRules.Count > 0)
            {
                this.ucRulesList.SelectedMarkingRuleIndex = 0;
            }
            else if (presenter.RuleBuilderVDM.TagingRules != null && presenter.RuleBuilderVDM.TagingRules.Count > 0)
            {
                this.ucRulesList.SelectedTaggingRuleIndex = 0;
            }
            else
            {
                EnableActionsMenu(false);
                this.ucRuleDetails.ResetForm();
                presenter.RuleBuilderVDM.ActiveRule = null;
                this.ucRuleDetails.ToggleRuleConditionsVisibility(Visibility.Visible);
            }
        }

        /// <summary>
        /// Toggles only the copy, delete and run-all items. Unlike EnableMenuItems, it leaves the
        /// rule list and the rule builder menu unchanged.
        /// </summary>
        private void EnableActionsMenu(bool isEnabled)
        {
            this.copyMenuItem.IsEnabled = isEnabled;
            this.deleteMenuItem.IsEnabled = isEnabled;
            this.runAllRulesMenuItem.IsEnabled = isEnabled;
        }

        /// <summary>
        /// Copy needs exactly one selected rule and delete needs at least one. With two selected,
        /// copy is off and delete is on. A null selection leaves both items as they were.
        /// </summary>
        private void EnableEditCopyDeleteItems()
        {
            if (this.ucRulesList.SelectedRules != null)
            {
                if (this.ucRulesList.SelectedRules.Length == 1)
                {
                    this.copyMenuItem.IsEnabled = true;
                }
                else
                {
                    this.copyMenuItem.IsEnabled = false;
                }

                if (this.ucRulesList.SelectedRules.Length == 0)
                {
                    this.deleteMenuItem.IsEnabled = false;
                }
                else
                    this.deleteMenuItem.IsEnabled = true;
            }
        }

        #region Events

        private void ucRulesList_RuleSelectionChanged(object sender, RoutedEventArgs e)
        {
            RuleListEventArgs ruleListEventArgs = e as RuleListEventArgs;
            EnableEditCopyDeleteItems();
            // Without checking DataContext it may be Disconnected DataModelContext (by ex. after QA actions)
            RuleSummaryDataModel vdm = DataContext as RuleSummaryDataModel;

            // Events for removed items are skipped, so taking a rule out of the list does not
            // rebind the details control.
            if (ruleListEventArgs != null && !ruleListEventArgs.IsRemovedItem)
            {
                if (this.ucRuleDetails.Attributes == null)
                {
                    this.ucRuleDetails.Attributes = presenter.RuleBuilderVDM.RuleBuilderAttributes;
                }

                if (ruleListEventArgs.SelectedRules != null && ruleListEventArgs.SelectedRules.Length > 0)
                {
                    vdm.ActiveRule = null; // as we already held old rule reference in the fields of unsavedChangesArgs.
                    // With more than one rule selected, the details control is disabled and
                    // ActiveRule stays null, so no single rule can be edited. The method returns
                    // before any binding.
                    if (ruleListEventArgs.SelectedRules.Length > 1)
                    {
                        this.ucRuleDetails.IsEnabled = false;

                        return;
                    }
                    else
                    {
                        this.ucRuleDetails.IsEnabled = true;
                    }

                    vdm.ActiveRule = ruleListEventArgs.CurrentRule;

                    // we need to re calculate max rule priorty for edit rule, 
                    // to restrict users for not getting bigger priorty number than activated rules
                    if (vdm.ActiveRule.RuleType == RuleType.TagOnly)
                    {
                        // For a tagging rule the bound is the number of enabled marking rules plus
                        // one.
                        this.ucRuleDetails.MaxRulePriority = GetMaxRulePriority(vdm.ActiveRule.IsEnabled, RuleType.TagOnly);
                    }
                    else if (vdm.ActiveRule.RuleType != RuleType.Unspecified)
                    {
                        // For marking rule types the same count plus one is computed and then
                        // reduced by one when it exceeds 1. For example, 5 enabled marking rules
                        // give 6 and then 5. A result of 1 or less leaves the previous
                        // MaxRulePriority in place.
                        int maxPriority = GetMaxRulePriority(vdm.ActiveRule.IsEnabled, RuleType.TagOnly);
                        if (maxPriority > 1)
                            this.ucRuleDetails.MaxRulePriority = maxPriority - 1;
                    }

                    this.ucRuleDetails.DataContext = vdm.ActiveRule;

                    // The rule XML is parsed only when present. All three attributes must exist on
                    // the first rulebuilder element, because the attribute indexer yields null for
                    // a missing name and reading .Value then throws.
                    if (!string.IsNullOrEmpty(vdm.ActiveRule.XmlRepresentation))
                    {
                        this.ucRuleDetails.XmlRepresentation = vdm.ActiveRule.XmlRepresentation;
                        XmlDocument d = new XmlDocument();
                        d.LoadXml(vdm.ActiveRule.XmlRepresentation);
                        XmlNodeList nl = d.GetElementsByTagName(RULEBUILDER_NODE);
                        XmlNode node = nl[0];
                        var cOption = vdm.ActiveRule.SelectedCustodianOption;
                        if (!cOption.Equals(null))
                        {
                            // Each stored integer is turned back into a CustodianOption so that
                            // the option shown in the details control carries the localized text
                            // for that stored id.
                            vdm.ActiveRule.SelectedCustodianOption = GetCustodianOptionByID(Convert.ToInt32(node.Attributes[CUSTODIANOPTION_ATTR].Value));
                        }
                        if (!vdm.ActiveRule.DistributionListOption.Equals(null))
                        {
                            vdm.ActiveRule.DistributionListOption = GetCustodianOptionByID(Convert.ToInt32(node.Attributes[GROUPOPTION_ATTR].Value));
                        }
                        // Convert.ToBoolean accepts "True" or "False" in any letter case; any
                        // other text throws a FormatException.
                        vdm.ActiveRule.ExpandDistributionList = Convert.ToBoolean(node.Attributes[DLEXPAND_ATTR].Value);
                        // Advanced rules hide the visual condition grid, and simple rules show it.
                        if (vdm.ActiveRule.IsAdvancedRule)
                            this.ucRuleDetails.ToggleRuleConditionsVisibility(Visibility.Collapsed);
                        else
                            this.ucRuleDetails.ToggleRuleConditionsVisibility(Visibility.Visible);

                        this.ucRuleDetails.RDL = vdm.ActiveRule.RDL;
                    }

                    this.ucRuleDetails.RulePriority = vdm.ActiveRule.Priority;

                    // Select matching tags
                    ObservableCollection<MarkingGroupHelper> groups = presenter.RuleBuilderVDM.TagGroups;
                    RuleActionEntity[] actions = vdm.ActiveRule.Actions;
                    // MarkSelected first clears every tag selection, then selects and expands the
                    // groups whose markings match this rule's tag actions. The filtered action
                    // array is written back to ActiveRule before the details control gets it.
                    MarkSelected(ref actions, ref groups);
                    vdm.ActiveRule.Actions = actions;
                    this.ucRuleDetails.Actions = vdm.ActiveRule.Actions;

                    // If user come from another view users presenter will be null in ucRuleDetails
                    this.ucRuleDetails.TagGroups = groups;

                    // Attached on every selection, so later property edits on this rule flag the
                    // view as edited through Handle_PropertyChanged.
                    vdm.ActiveRule.PropertyChanged += Handle_PropertyChanged;
                }
                else
                {
                    this.ucRuleDetails.ResetForm();
                }
            }
        }

        private void ucRulesList_Apply(object sender, RoutedEventArgs e)
        {
            // IsEdited is cleared before the save is attempted, so it stays cleared even if the
            // save throws. The list is re-enabled whatever the outcome.
            presenter.RuleBuilderVDM.IsEdited = false;
            // Only marking rules are copied into the array; the priority order saved here does not
            // include tagging rules.
            RuleEntity[] rules = new RuleEntity[this.ucRulesList.MarkingRules.Count];
            for (int i = 0; i < rules.Length; i++)
            {
                rules[i] = this.ucRulesList.MarkingRules[i];
            }

            try
            {
                RuleSummaryDataModel vdm = DataContext as RuleSummaryDataModel;
                // The whole marking list goes to SaveRule, then a rerun without override is
                // requested and the list is rebound to pick up saved priorities.
                vdm.ViewCommands.SaveRule.Execute(rules, this.ucRuleDetails);
                ReRunAllRules(false, false);
                RefreshRulesList();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        
         EnableRulesList(true);
        }
        private void ucRulesList_Cancel(object sender, RoutedEventArgs e)
        {
            presenter.RuleBuilderVDM.IsEdited = false;
            // Discards reordering by reloading every collection through the presenter and
            // rebinding the list, which also unlocks it.
            presenter.RefreshAll();
            RefreshRulesList();
            EnableRulesList(true);

        }

        private void ucRulesList_PriorityChanged(object sender, RoutedEventArgs e)
        {
            // A reorder flags unsaved changes and disables the rule builder menu until Apply or
            // Cancel calls EnableRulesList(true).
            presenter.RuleBuilderVDM.IsEdited = true;
            ruleBuilderMenu.IsEnabled = false;
            ruleListEdited = true;
        }

        private void ucRuleDetails_SaveCurrentRule(object sender, RoutedEventArgs e)
        {
            RuleListEventArgs ruleListEventArgs = e as RuleListEventArgs;
            RuleSummaryDataModel vdm = DataContext as RuleSummaryDataModel;
            // Saving goes ahead only when at least one rule is selected. IsEdited is cleared only
            // once the save succeeds, so a failed save keeps the edits marked as unsaved.
            if (ruleListEventArgs.SelectedRules != null && ruleListEventArgs.SelectedRules.Length > 0)
            {
                // The parser parameters carry the details control's RDL, the standard time zone
                // name, the current culture and the custodian options from the combo boxes.
                // CheckSyntax and the condition add handler build the same set.
                ParserParams param = new ParserParams();
                param.RDL = ucRuleDetails.RDL;
                param.TimeZone = CurrentTimeZoneConversion.StandardName;
                param.Culture = CultureInfo.CurrentCulture.Name;
                param.CustodianOptions = GetCustodianOptions();
                ParserOutput parserOutput = RulesService.Parse(presenter.RuleBuilderVDM.RuleBuilderAttributes, param);
                // A null parser output does nothing. An empty ParsedSQL counts as a parse failure,
                // and the errors from ParserErrorsXML are shown instead of saving.
                if (parserOutput != null)
                {
                    if (string.IsNullOrEmpty(parserOutput.ParsedSQL))
                    {
                        AccCustomDialog.ShowDialog(
                        MyRes.Get("Error_Caption"),
                        VisualConditionHelper.GetParserError(parserOutput.ParserErrorsXML),
                        null, null, true, AccCustomDialogIcon.Warning);
                    }
                    else
                    {
                        // The parsed SQL and the active case id are stored on the rule before the
                        // save command runs, so both are saved with it.
                        ruleListEventArgs.CurrentRule.ParsedSql = parserOutput.ParsedSQL;
                        ruleListEventArgs.CurrentRule.CaseId = presenter.RuleBuilderVDM.ActiveCaseId;
                        try
                        {
                            // Name and id are captured before saving because the refresh replaces
                            // the list contents, and they are needed to find the saved rule again.
                            string currentName = ruleListEventArgs.SelectedRules[0].Name;
                            int currentId = ruleListEventArgs.SelectedRules[0].Id;
                            //Save the selected rule
                            vdm.ViewCommands.SaveRule.Execute(ruleListEventArgs.SelectedRules, this.ucRuleDetails);
                            presenter.RefreshAll();
                            // Refresh rule list to reflect new changes done by user

                            RefreshRulesList();

                            // Update Max Rule Priority after save 

                            this.ucRuleDetails.MaxRulePriority = GetMaxRulePriority(ruleListEventArgs.CurrentRule.IsEnabled, ruleListEventArgs.CurrentRule.RuleType);
                            //Set the selection to saved rule
                            int index = -1;
                            // The saved rule is searched for in the list for its type. It matches
                            // by id or by name, ignoring case, so a new rule saved as "Finance"
                            // with Id 0 is found by its name. The index counts up from -1 to the
                            // matching position.
                            if (ruleListEventArgs.SelectedRules[0].RuleType == RuleType.TagOnly)
                            {
                                foreach (RuleEntity rule in this.ucRulesList.TagingRules)
                                {
                                    index++;
                                    if (rule.Id == currentId || string.Compare(rule.Name, currentName, true) == 0)
                                    {
                                        this.ucRulesList.SelectedTaggingRuleIndex = index;
                                        break;
                                    }

                                }
                            }
                            else
                            {
                                foreach (RuleEntity rule in this.ucRulesList.MarkingRules)
                                {
                                    index++;
                                    if (rule.Id == currentId || string.Compare(rule.Name, currentName, true) == 0)
                                    {
                                        this.ucRulesList.SelectedMarkingRuleIndex = index;
                                        // Once the marking rule is reselected, the details control
                                        // is given the active rule's priority as refreshed after
                                        // the save.
                                        this.ucRuleDetails.RulePriority = vdm.ActiveRule.Priority;

                                        break;
                                    }
                                }
                            }
                            // if status is not disabled or it was a new one to save
                            if (wasDisabled == 0 || !ruleListEventArgs.CurrentRule.Disabled)
                            {
                                // Requests a rerun without overriding manual markings.
                                ReRunAllRules(false, false);
                            }
                            EnableRulesList(true);
                            // Cleared only after every step of the save has succeeded.
                            presenter.RuleBuilderVDM.IsEdited = false;
                        }
                        catch (Exception exp)
                        {
                            // A SqlException numbered 50000 shows the rule-insert message and
                            // refocuses the details form. Any other error, SQL or not, goes to
                            // HandleException.
                            SqlException exception = (exp as SqlException);
                            if (exception != null)
                            {
                                if (exception.Number == 50000)
                                {
                                    AccCustomDialog.ShowDialog(
                                        MyRes.Get("Error_Caption"),
                                        MyRes.Get("ERROR_usp_tblRules_Insert"),
                                        String.Empty, String.Empty, true, AccCustomDialogIcon.Warning);
                                    ucRuleDetails.DefaultFocus();
                                }
                                else
                                {
                                    HandleException(exception);
                                }
                            }
                            else
                            {
                                HandleException(exp);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the custodian options from the details control: a date window from the SQL
        /// minimum date to one day past the local time now, the two combo selections cast to
        /// CustodianManagerAddressOption, the expansion checkbox and the active case id.
        /// </summary>
        private CustodianManagerOptions GetCustodianOptions()
        {
            DateTime? minDate = new DateTime?(ALRIDEX.Accelerator.Common.CurrentTimeZoneConversion.SQLMinDate);
            DateTime? maxDate = new DateTime?(DateTime.Now.AddDays(1));
            // Convert.ToInt32 turns a null SelectedValue into 0, which is then cast to the enum
            // value 0.
            CustodianManagerAddressOption custodianOption = (CustodianManagerAddressOption)Convert.ToInt32(ucRuleDetails.cmbCustodianOptions.SelectedValue);
            CustodianManagerAddressOption distributionListOption = (CustodianManagerAddressOption)Convert.ToInt32(ucRuleDetails.cmbDistributionOptions.SelectedValue);
            // IsChecked.Value requires the checkbox to be checked or unchecked, since reading
            // Value on a null bool? throws an InvalidOperationException.
            CustodianManagerOptions custodianManagerOptions = new CustodianManagerOptions(minDate, maxDate, custodianOption, distributionListOption, ucRuleDetails.chkIsDLExpanded.IsChecked.Value, presenter.RuleBuilderVDM.ActiveCaseId);
            return custodianManagerOptions;
        }

        /// <summary>
        /// Runs the same parse as saving, but only reports the result: the parser errors, or a
        /// valid-syntax message. Exceptions go to HandleException and are followed by a generic
        /// syntax error dialog.
        /// </summary>
        private void ucRuleDetails_CheckSyntax(object sender, RoutedEventArgs e)
        {
            try
            {
                ParserParams param = new ParserParams();
                param.RDL = ucRuleDetails.RDL;
                param.TimeZone = CurrentTimeZoneConversion.StandardName;
                param.Culture = CultureInfo.CurrentCulture.Name;
                param.CustodianOptions = GetCustodianOptions();
                ParserOutput parserOutput = RulesService.Parse(presenter.RuleBuilderVDM.RuleBuilderAttributes, param);

                if (parserOutput != null)
                {
                    if (string.IsNullOrEmpty(parserOutput.ParsedSQL))
                    {
                        String errors = VisualConditionHelper.GetParserError(parserOutput.ParserErrorsXML);

                        AccCustomDialog.ShowDialog(
                                         MyRes.Get("Error_Caption"),
                                         errors,
                                         String.Empty, String.Empty, true, AccCustomDialogIcon.Warning);
                    }
                    else
                    {
                        AccCustomDialog.ShowDialog(
                                MyRes.Get("Information_Caption"),
                                MyRes.Get("Message_ValidRuleQuerySyntax"),
                                String.Empty, String.Empty, true, AccCustomDialogIcon.Information);
                    }
                }
            }
            catch (Exception exception)
            {
                HandleException(exception);
                AccCustomDialog.ShowDialog(MyRes.Get("Error_Caption"), MyRes.Get("Error_RuleQuerySyntax"),
                                           String.Empty, String.Empty, true, AccCustomDialogIcon.Warning);
            }
        }

        /// <summary>
        /// Focusing an input control inside the details form switches the active rule into editing
        /// and locks the rule list. The type test is an exact match, so a subclass of a listed
        /// control type does not qualify unless it is listed itself.
        /// </summary>
        private void ucRuleDetails_GotFocus(object sender, RoutedEventArgs e)
        {
            if (presenter.RuleBuilderVDM.ActiveRule != null)
            {
                Type senderType = e.OriginalSource.GetType();
                Control senderControl = e.OriginalSource as Control;

                if (senderType == typeof(TextBox) ||
                    senderType == typeof(ListView) ||
                    senderType == typeof(CheckBox) ||
                    senderType == typeof(RadioButton) ||
                    senderType == typeof(ComboBox) ||
                    senderType == typeof(Button) ||
                    senderType == typeof(AccTextBox) ||
                    senderType == typeof(ListViewItem)
                    )
                {
                    // do not allow users to modify attributes for out of the box markings, if they are not 
                    // with proper roles/classifications , that all comes back from below top condition
                    if (senderType == typeof(TextBox))
                    {
                        TextBox senderTextBox = senderControl as TextBox;

                        if (senderTextBox != null)
                        {
                            if (senderTextBox.IsReadOnly)
                            {
                                return;
                            }
                        }
                    }

                    presenter.RuleBuilderVDM.ActiveRule.IsEditable = true;
                    // A positive Id marks an existing rule, which switches to Edit mode. Otherwise
                    // the mode becomes New, unless the rule is a copy in Copy mode; copies have Id
                    // 0 and keep Copy mode.
                    if (presenter.RuleBuilderVDM.ActiveRule.Id > 0)
                    {
                        this.ucRuleDetails.CurrentMode = Common.Mode.Edit;
                    }

                    else if (this.ucRuleDetails.CurrentMode != Common.Mode.Copy)
                    {
                        this.ucRuleDetails.CurrentMode = Common.Mode.New;
                    }

                    // Locks the list and menu while the rule is being edited. Save and both cancel
                    // handlers unlock them again.
                    EnableRulesList(false);

                }
            }
        }

        private void ucRuleDetails_RuleConditionsGridAddClick(object sender, RoutedEventArgs e)
        {
            // Only NewRuleConditionEventArgs carry the condition's RDL; other event args do
            // nothing.
            NewRuleConditionEventArgs newRuleCondition = e as NewRuleConditionEventArgs;

            try
            {
                if (newRuleCondition != null)
                {
                    ParserParams param = new ParserParams();

                    param.RDL = newRuleCondition.RDL;
                    param.TimeZone = CurrentTimeZoneConversion.StandardName;
                    param.Culture = CultureInfo.CurrentCulture.Name;
                    param.CustodianOptions = GetCustodianOptions();
                    ParserOutput parserOutput = RulesService.Parse(presenter.RuleBuilderVDM.RuleBuilderAttributes, param);

                    if (parserOutput != null)
                    {
                        if (string.IsNullOrEmpty(parserOutput.ParsedSQL))
                        {
                            // IsRuleConditionValid follows the parse outcome. A null parser output
                            // or an exception leaves it unchanged.
                            this.ucRuleDetails.IsRuleConditionValid = false;
                            String errors = VisualConditionHelper.GetParserError(parserOutput.ParserErrorsXML);

                            AccCustomDialog.ShowDialog(
                                            MyRes.Get("Error_Caption"),
                                            errors,
                                            String.Empty, String.Empty, true, AccCustomDialogIcon.Warning);

                        }
                        else
                        {
                            this.ucRuleDetails.IsRuleConditionValid = true;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                HandleException(exception);
                AccCustomDialog.ShowDialog(MyRes.Get("Error_Caption"), MyRes.Get("Error_RuleQuerySyntax"),
                                           String.Empty, String.Empty, true, AccCustomDialogIcon.Warning);
            }
        }

        /// <summary>
        /// Restores the edited list from the original collections with CloneRules, rebinds it, and
        /// reselects the active rule by its position. The details form then goes back to ReadOnly
        /// and the list is unlocked.
        /// </summary>
        private void ucRuleDetails_Cancel(object sender, RoutedEventArgs e)
        {
            RuleSummaryDataModel vdm = DataContext as RuleSummaryDataModel;
            if (presenter.RuleBuilderVDM.ActiveRule != null)
            {
                int selectedRuleIndex;
                if (presenter.RuleBuilderVDM.ActiveRule.RuleType == RuleType.TagOnly)
                {
                    presenter.CloneRules(presenter.RuleBuilderVDM.OriginalTaggingRules, presenter.RuleBuilderVDM.TagingRules);
                    this.ucRulesList.TagingRules = presenter.RuleBuilderVDM.TagingRules;
                    this.ucRulesList.Refresh();
                    // IndexOf gives -1 when the active rule is not in the restored collection, for
                    // example a new rule that was never saved.
                    selectedRuleIndex = this.ucRulesList.TagingRules.IndexOf(presenter.RuleBuilderVDM.ActiveRule);
                    this.ucRulesList.SelectedTaggingRuleIndex = selectedRuleIndex;
                }
                else
                {
                    presenter.CloneRules(presenter.RuleBuilderVDM.OriginalMarkingRules, presenter.RuleBuilderVDM.MarkingRules);
                    this.ucRulesList.MarkingRules = presenter.RuleBuilderVDM.MarkingRules;
                    this.ucRulesList.Refresh();
                    selectedRuleIndex = this.ucRulesList.MarkingRules.IndexOf(presenter.RuleBuilderVDM.ActiveRule);
                    // Only the marking branch recomputes the bound: the enabled marking count plus
                    // one, or the count itself in Edit mode.
                    this.ucRuleDetails.MaxRulePriority = GetMaxRulePriority(true, presenter.RuleBuilderVDM.ActiveRule.RuleType);
                    if (selectedRuleIndex >= 0)
                        this.ucRulesList.SelectedMarkingRuleIndex = selectedRuleIndex;
                }

                // When the active rule was not found, the first marking rule is selected if any
                // exist.
                if (selectedRuleIndex < 0 && this.ucRulesList.MarkingRules.Count > 0)
                {
                    this.ucRulesList.SelectedMarkingRuleIndex = 0;
                }

                // With both lists empty, the active rule is kept but made non-editable so the form
                // stays read-only.
                if (this.ucRulesList.MarkingRules.Count == 0 && this.ucRulesList.TagingRules.Count == 0)
                {
                    RuleEntity rule = vdm.ActiveRule;
                    if (rule != null)
                    {
                        rule.IsEditable = false;
                        vdm.ActiveRule = rule;
                        RefreshRulesList();
                    }
                }

                this.ucRuleDetails.CurrentMode = Common.Mode.ReadOnly;
                EnableRulesList(true);
            }
            // Cleared even when there is no active rule.
            presenter.RuleBuilderVDM.IsEdited = false;
        }

        private void ucRulesList_NewRule(object sender, RoutedEventArgs e)
        {
            NewRule();
        }

        /// <summary>
        /// Starts an enabled MarkOnly rule with cleared details and tag selections, and locks the
        /// list. Its priority defaults to the enabled marking count plus one; with 3 enabled rules
        /// it becomes 4, the last position.
        /// </summary>
        private void NewRule()
        {
            RuleSummaryDataModel vdm = DataContext as RuleSummaryDataModel;
            RuleEntity rule = new RuleEntity();
            // Attached so that edits to the new rule flag the view as edited once it becomes the
            // active rule.
            rule.PropertyChanged += Handle_PropertyChanged;
            this.ucRuleDetails.IsEnabled = true;
            rule.IsEditable = true;
            rule.IsAdvancedRule = false;
            rule.IsEnabled = true;
            rule.RuleType = RuleType.MarkOnly;
            vdm.ActiveRule = rule;
            this.ucRuleDetails.DataContext = vdm.ActiveRule;
            this.ucRuleDetails.XmlRepresentation = string.Empty;
            this.ucRuleDetails.RDL = string.Empty;

            this.ucRuleDetails.Actions = new RuleActionEntity[0];
            this.ucRuleDetails.ToggleRuleConditionsVisibility(Visibility.Visible);
            this.ucRuleDetails.MaxRulePriority = GetMaxRulePriority(false, RuleType.Unspecified);
            this.ucRuleDetails.RulePriority = this.ucRuleDetails.MaxRulePriority;
            this.ucRulesList.ClearRuleSelections();
            this.ucRuleDetails.CurrentMode = Common.Mode.New;
            this.ucRuleDetails.Reset();
            this.ucRuleDetails.RuleEnabled(true, RuleType.MarkOnly);
            ObservableCollection<MarkingGroupHelper> groups = presenter.RuleBuilderVDM.TagGroups;
            Reset(ref groups);
            this.ucRuleDetails.TagGroups = groups;
            EnableRulesList(false);
            // Returns the save rerun check to its starting value for the new rule.
            wasDisabled = -1;
            ucRuleDetails.DefaultFocus();
        }

        /// <summary>
        /// Clones the active rule, resets its id to 0 and renames it, then puts the details form in
        /// Copy mode and locks the list. An active rule is required; the copy item is enabled only
        /// when exactly one rule is selected.
        /// </summary>
        private void ucRulesList_CopyRule(object sender, RoutedEventArgs e)
        {
            RuleSummaryDataModel vdm = DataContext as RuleSummaryDataModel;
            RuleEntity CopiedRule = new RuleEntity();
            CopiedRule = vdm.ActiveRule.Clone() as RuleEntity;
            CopiedRule.PropertyChanged += Handle_PropertyChanged;
            CopiedRule.IsEditable = true;
            vdm.ActiveRule = CopiedRule;
            // Set default copy rule name
            CopiedRule.Name = String.Format(MyRes.Get("CopiedRule_NamePrefix"), CopiedRule.Name);
            CopiedRule.Id = 0; // Reset Id as It is Copied rule

            this.ucRuleDetails.DataContext = CopiedRule;
            if (vdm.ActiveRule.XmlRepresentation != string.Empty)
            {
                this.ucRuleDetails.XmlRepresentation = CopiedRule.XmlRepresentation;
                this.ucRuleDetails.RDL = vdm.ActiveRule.RDL;
            }
            // Copy mode is set before the priority is computed, because GetMaxRulePriority adds a
            // slot for MarkOnly and MarkTag rules only in Copy mode.
            this.ucRuleDetails.CurrentMode = Common.Mode.Copy;
            this.ucRulesList.ClearRuleSelections();
            ucRuleDetails.DefaultFocus();

            // An enabled marking copy goes to the last slot: with 4 enabled marking rules, the
            // bound and the priority are both 5.
            if (CopiedRule.RuleType != RuleType.TagOnly && CopiedRule.IsEnabled)
            {
                this.ucRuleDetails.MaxRulePriority = GetMaxRulePriority(false, CopiedRule.RuleType);
                this.ucRuleDetails.RulePriority = this.ucRuleDetails.MaxRulePriority;
            }
            else // in case of tagging rule, set priority to 0, in copy mode we are making priority visibility collapse
            {
                this.ucRuleDetails.RulePriority = 0;
            }

            EnableRulesList(false);
        }

        /// <summary>
        /// After confirmation, runs the DeleteRule command and removes each deleted rule from the
        /// local collection it belongs to, moving the selection as lists empty. It then recomputes
        /// the bound, requests a rerun and refreshes. If both lists end up empty, a fresh read-only
        /// rule fills the details form.
        /// </summary>
        private void ucRulesList_DeleteRule(object sender, RoutedEventArgs e)
        {
            if (AccCustomDialog.ShowDialog(MyRes.Get("View_RuleBuilder_Label"),
                  MyRes.Get("AskConfirmation_DeleteRule"),
                  null,
                  null,
                  true,
                  MyRes.Get("Ok_Button_Text"), MyRes.Get("Cancel_Button_Text")) == AccCustomDialogResult.Affirmative)
            {
                RuleEntity[] deletedRules = this.ucRulesList.SelectedRules;
                RuleSummaryDataModel vdm = DataContext as RuleSummaryDataModel;
                if (deletedRules != null)
                {
                    vdm.ViewCommands.DeleteRule.Execute(deletedRules, this.ucRulesList);
                    foreach (RuleEntity rule in deletedRules)
                    {
                        if (vdm.MarkingRules.Contains(rule))
                        {
                            // When the active marking rule is deleted, the first marking rule is
                            // selected; that can still be the deleted rule, since removal happens
                            // afterwards. With no marking rules, a blank entity fills the details.
                            if (vdm.ActiveRule == rule)
                            {
                                if (vdm.MarkingRules.Count > 0)
                                {
                                    this.ucRulesList.SelectedMarkingRuleIndex = 0;
                                }
                                else
                                {
                                    RuleEntity newRule = new RuleEntity();
                                    ucRuleDetails.DataContext = newRule;
                                    ucRuleDetails.Reset();
                                }
                            }
                            vdm.MarkingRules.Remove(rule);

                            // When the marking list becomes empty, the selection moves to the
                            // first tagging rule; the tagging branch mirrors this.
                            if (vdm.MarkingRules.Count == 0)
                            {
                                this.ucRulesList.SelectedTaggingRuleIndex = 0;
                            }
                        }
                        else if (vdm.TagingRules.Contains(rule))
                        {
                            vdm.TagingRules.Remove(rule);
                            if (vdm.TagingRules.Count == 0)
                            {
                                this.ucRulesList.SelectedMarkingRuleIndex = 0;
                            }
                        }
                    }

                    if (vdm.MarkingRules.Count == 0 && vdm.TagingRules.Count == 0)
                    {
                        // NewRule leaves the rule editable and the list locked, so the next two
                        // lines make it read-only and unlock the list for an empty view.
                        NewRule();
                        vdm.ActiveRule.IsEditable = false;
                        EnableRulesList(true);
                    }

                    this.ucRuleDetails.MaxRulePriority = GetMaxRulePriority(true, RuleType.Unspecified);
                    ReRunAllRules(false, false);
                    presenter.RefreshAll();
                    RefreshRulesList();
                }
            }
        }

        /// <summary>
        /// Refuses to run when analytics are disabled or only initialized. Otherwise it requests a
        /// rerun that overrides manual markings and reports an existing override setting.
        /// </summary>
        private void ucRuleList_RunAllRules(object sender, RoutedEventArgs e)
        {
            RuleSummaryDataModel vdm = DataContext as RuleSummaryDataModel;
            CaseEntity caseEntity = CaseService.GetCaseSummary(vdm.ActiveCaseId);
            AnalyticsStateEntity state = AnalyticsService.GetAnalyticsState(caseEntity);
            if (state.Status == JobStatus.AnalyticsDisabled
                || state.Status == JobStatus.AnalyticsIntialized)
            {
                AccCustomDialog.ShowDialog(MyRes.Get("Error_Caption"), 
                        MyRes.Get("Error_AnalyticsNotEnabled_Msg"), 
                         string.Empty, 
                         string.Empty, 
                         true,
                         AccCustomDialogIcon.Warning);
                return;
            }

            ReRunAllRules(true, true);
        }

        private void lastMenuItem_LostFocus(object sender, RoutedEventArgs e)
        {
            // Keeps keyboard focus cycling: leaving the delete item returns focus to the list only
            // when run-all is disabled, and leaving any other handled item always returns it.
            HighlanderButton menuItem = sender as HighlanderButton;
            if (menuItem == this.deleteMenuItem)
            {
                if (!runAllRulesMenuItem.IsEnabled)
                    ucRulesList.DefaultFocus();
            }
            else
            {
                ucRulesList.DefaultFocus();
            }
        }

        #endregion

        /// <summary>
        /// Rebinds both lists from the data model. When both collections are non-null and empty,
        /// the details form is cleared, made read-only and disabled, and the action menu is turned
        /// off. A null collection takes the other branch, which enables the menu items, the list
        /// and the details form.
        /// </summary>
        private void RefreshRulesList()
        {
            this.ucRulesList.MarkingRules = presenter.RuleBuilderVDM.MarkingRules;
            this.ucRulesList.TagingRules = presenter.RuleBuilderVDM.TagingRules;

            if ((presenter.RuleBuilderVDM.MarkingRules != null &&
                presenter.RuleBuilderVDM.MarkingRules.Count == 0) &&
                (presenter.RuleBuilderVDM.TagingRules != null &&
                presenter.RuleBuilderVDM.TagingRules.Count == 0))
            {
                this.ucRuleDetails.CurrentMode = Common.Mode.ReadOnly;
                this.ucRuleDetails.ResetForm();
                this.ucRuleDetails.IsEnabled = false;
                EnableActionsMenu(false);
            }
            else
            {
                // EnableMenuItems also unlocks the list and the rule builder menu through
                // EnableRulesList.
                EnableMenuItems(true);
                this.ucRuleDetails.IsEnabled = true;
            }

            this.ucRulesList.Refresh();
            this.ucRulesList.EnableUpDownArrowButton();
        }

        private void EnableMenuItems(bool isEnabled)
        {
            EnableRulesList(isEnabled);
            this.copyMenuItem.IsEnabled = isEnabled;
            this.runAllRulesMenuItem.IsEnabled = isEnabled;
            this.deleteMenuItem.IsEnabled = isEnabled;
        }

        /// <summary>
        /// Locks or unlocks the list and the rule builder menu together. The edited flag is always
        /// the opposite of the flag passed in.
        /// </summary>
        private void EnableRulesList(bool isEnabled)
        {
            this.ruleBuilderMenu.IsEnabled = isEnabled;
            this.ucRulesList.EnableForEditing(isEnabled);
            this.ruleListEdited = !isEnabled;
        }

        /// <summary>
        /// Counts non-disabled marking rules, then adds one for TagOnly or Unspecified, and adds
        /// one in Copy mode for MarkTag or MarkOnly. With rules A enabled, B disabled and C
        /// enabled, the count is 2: Unspecified gives 3, and MarkOnly outside Copy mode gives 2.
        /// </summary>
        private int GetMaxRulePriority(bool isEnabled, RuleType currentRuleType)
        {
            int priority = 0;
            // Assumption : We are sorting by priority order of our rule by asceding
            if (presenter.RuleBuilderVDM.MarkingRules != null)
            {
                foreach (RuleEntity rule in presenter.RuleBuilderVDM.MarkingRules)
                {
                    if (!rule.Disabled)
                    {
                        priority++;
                    }
                }
            }

            // Add the currentRule
            if (currentRuleType == RuleType.TagOnly || currentRuleType == RuleType.Unspecified)
            {
                priority++;
            }
            else if (this.ucRuleDetails.CurrentMode == Common.Mode.Copy)
            {
                // Right now we aren't allowing diableled Marking rule , so this condition check needs to be changed in future
                // when we are supporting/allowing disabled enabled mark rule
                if (currentRuleType == RuleType.MarkTag || currentRuleType == RuleType.MarkOnly)
                {
                    priority++;
                }
            }

            return priority;

        }

        /// <summary>
        /// Used when a rule is switched to enabled. It counts non-disabled marking rules, adds one
        /// in Copy mode for any specified type, and adds one in Edit mode only for TagOnly. With 2
        /// enabled marking rules, editing a TagOnly rule gives 3 and editing a MarkOnly rule gives
        /// 2.
        /// </summary>
        private int GetMaxRulePriority(RuleType currentRuleType)
        {
            int priority = 0;
            // Assumption : We are sorting by priority order of our rule by asceding
            if (presenter.RuleBuilderVDM.MarkingRules != null)
            {
                foreach (RuleEntity rule in presenter.RuleBuilderVDM.MarkingRules)
                {
                    if (!rule.Disabled)
                    {
                        priority++;
                    }
                }
            }

            // Add the currentRule
            if (this.ucRuleDetails.CurrentMode == Common.Mode.Copy)
            {
                if (currentRuleType != RuleType.Unspecified)
                {
                    priority++;
                }
            }
            else if ((this.ucRuleDetails.CurrentMode == Common.Mode.Edit)
                && (currentRuleType == RuleType.TagOnly))
            {
                priority++;
            }

            return priority;
        }

        /// <summary>
        /// Collapses every tag group and clears every marking's selection flag, so the previous
        /// rule's selections do not carry over.
        /// </summary>
        private void Reset(ref ObservableCollection<MarkingGroupHelper> tagGroups)
        {
            foreach (MarkingGroupHelper group in tagGroups)
            {
                group.IsExpanded = false;
                foreach (MarkingHelperEntity helper in group.Markings)
                {
                    helper.DummyIsSelected.IsSelected = false;
                }
            }
        }

        /// <summary>
        /// After clearing all selections, mark actions are kept as they are. Any other action is
        /// kept only if a marking has its TargetId and MarkGroupId, and each match also selects
        /// that marking and expands its group. Such an action is added once for every matching
        /// marking. A null array leaves the groups cleared and the array null.
        /// </summary>
        private void MarkSelected(ref RuleActionEntity[] ruleActions, ref ObservableCollection<MarkingGroupHelper> tagGroups)
        {
            Reset(ref tagGroups);

            if (ruleActions != null)
            {
                List<RuleActionEntity> actions = new List<RuleActionEntity>();

                foreach (RuleActionEntity action in ruleActions)
                {
                    if (action.Action == RuleActionType.Mark)
                    {
                        actions.Add(action);
                    }
                    else
                    {
                        foreach (MarkingGroupHelper group in tagGroups)
                        {
                            foreach (MarkingHelperEntity helper in group.Markings)
                            {
                                if (helper.Mark.ID == action.TargetId &&
                                    group.MarkingGroup.ID == action.MarkGroupId)
                                {
                                    actions.Add(action);
                                    group.IsExpanded = true;
                                    helper.DummyIsSelected.IsSelected = true;
                                }
                            }
                        }
                    }
                }

                ruleActions = actions.ToArray();
            }
        }

        /// <summary>
        /// Does nothing without a RuleSummaryDataModel context or when analytics are disabled. If
        /// override manual is already set for the case, it returns, showing a notice only when
        /// asked by fromOverrideManual. If the rule engine needs a run, it sends a RunRuleEngine
        /// operation with the parameter XML. Otherwise, only an override request stores rerun
        /// parameters marked as requiring a rerun.
        /// </summary>
        private void ReRunAllRules(Boolean overrideManual, Boolean fromOverrideManual)
        {
            RuleSummaryDataModel vdm = DataContext as RuleSummaryDataModel;
            
            if (vdm == null)
                return;

            CaseEntity caseEntity = CaseService.GetCaseSummary(vdm.ActiveCaseId);
            AnalyticsStateEntity state = AnalyticsService.GetAnalyticsState(caseEntity);
            if (state.Status != JobStatus.AnalyticsDisabled)
            {
                Int32 overrideManualValue = 0;
                String parameterXML = string.Empty;
                if (overrideManual == true)
                    overrideManualValue = 1;

                parameterXML = string.Format(RERUNPARAM_XML, overrideManualValue);

                if (RulesService.IsOverrideManualSet(presenter.RuleBuilderVDM.ActiveCaseId))
                {
                    if (fromOverrideManual)
                    {
                        AccCustomDialog.ShowDialog(MyRes.Get("View_RuleBuilder_Label"),
                                           MyRes.Get("Warning_OverrideManualSetting"), string.Empty, string.Empty, true,
                                           AccCustomDialogIcon.Information);
                    }

                    return;
                }

                if (RulesService.IsRuleEngineRequireRun(vdm.ActiveCaseId))
                {
                    // Run Analytics without changing Manual setting.
                    CaseService.SendOperationMessage(caseEntity, Job_Type.RunRuleEngine, parameterXML);
                    return;
                }

                if (overrideManual)
                {
                    // Set Override Maunal in the settings tab.
                    ReRunParameter parameter = new ReRunParameter();
                    parameter.RequireReRun = true;
                    parameter.ParameterXml = parameterXML;
                    RulesService.SetRuleEngineReRunParameters(parameter, vdm.ActiveCaseId);
                }
            }
        }

        /// <summary>
        /// The id is copied as given and cast to CustodianManagerAddressOption for the switch. The
        /// three known values get localized text; any other id leaves Option at its default.
        /// </summary>
        public CustodianOption GetCustodianOptionByID(int custodianManagerOptionID)
        {
            CustodianOption custodianOption = new CustodianOption();
            CustodianManagerAddressOption customOptions = (CustodianManagerAddressOption)custodianManagerOptionID;
            custodianOption.ID = custodianManagerOptionID;
            switch (customOptions)
            {
                case CustodianManagerAddressOption.DisplayNames:
                    custodianOption.Option = MyRes.Get("display_names");
                    break;
                case CustodianManagerAddressOption.EmailAddresses:
                    custodianOption.Option = MyRes.Get("email_addresses");
                    break;
                case CustodianManagerAddressOption.Both:
                    custodianOption.Option = MyRes.Get("emails_and_displayname");
                    break;
            }

            return custodianOption;
        }

        /// <summary>
        /// Stops and rewinds the storyboard before starting it. It is started as controllable so
        /// that the later Stop call on ProgressImage takes effect; the background turns white while
        /// it spins.
        /// </summary>
        public void StartSpinning()
        {
            Storyboard board = FindResource("Progress") as Storyboard;
            if (board != null)
            {
                board.Stop(ProgressImage);
                board.Seek(ProgressImage, new TimeSpan(0), TimeSeekOrigin.BeginTime);
                board.Begin(ProgressImage, true);
                _TabsBody.Background = Brushes.White;
            }
        }

        public void StopSpinning()
        {
            Storyboard board = FindResource("Progress") as Storyboard;
            if (board != null)
            {
                board.Stop(ProgressImage);
                _TabsBody.Background = Brushes.Transparent;
            }
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Any property change except IsSelected or IsFirstLoad sets IsEdited when the current
        /// active rule is editable, and clears it otherwise. The decision looks at ActiveRule, not
        /// the sender. When the change is to IsEnabled, the priority bound is recomputed: enabling
        /// uses the one-argument overload, disabling uses the two-argument one.
        /// </summary>
        private void Handle_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.ToUpper() != "ISSELECTED" && e.PropertyName.ToUpper() != "ISFIRSTLOAD")
            {
                if (presenter.RuleBuilderVDM.ActiveRule != null)
                {
                    if (presenter.RuleBuilderVDM.ActiveRule.IsEditable)
                    {
                        presenter.RuleBuilderVDM.IsEdited = true;
                        if (string.Compare(e.PropertyName, "ISENABLED", true) == 0)
                        {
                            if (presenter.RuleBuilderVDM.ActiveRule.IsEnabled)
                            {
                                this.ucRuleDetails.MaxRulePriority = GetMaxRulePriority(presenter.RuleBuilderVDM.ActiveRule.RuleType);
                            }
                            else
                            {
                                this.ucRuleDetails.MaxRulePriority = GetMaxRulePriority(presenter.RuleBuilderVDM.ActiveRule.IsEnabled,
                                                                                        presenter.RuleBuilderVDM.ActiveRule.RuleType);
                            }
                        }
                    }
                    else
                    {
                        presenter.RuleBuilderVDM.IsEdited = false;
                    }
                }
                else
                {
                    presenter.RuleBuilderVDM.IsEdited = false;
                }
            }
        }

        private void Handle_VDMPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Acts only when IsDataLoaded turns true. A failed load is traced, disables the view
            // and shows a warning; a successful load enables the view and binds the data through
            // LoadData.
            if (e.PropertyName.ToUpper() == "ISDATALOADED")
            {
                if (presenter.RuleBuilderVDM.IsDataLoaded)
                {
                    if (presenter.RuleBuilderVDM.FailedToLoad)
                    {
                        ATrace.WriteLine(this, ATraceLevel.Error,
                            "Failed to load the data possible cause can be a sql exception, (time out)");

                        this.IsEnabled = false;
                        AccCustomDialog.ShowDialog(MyRes.Get("Error_Caption"), MyRes.Get("FailedToLoad_Message"),
                                               string.Empty, string.Empty, true, AccCustomDialogIcon.Warning);
                    }
                    else
                    {
                        this.IsEnabled = true;
                        LoadData();
                    }
                }
            }
        }
        
        #endregion
    }
}
