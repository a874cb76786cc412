namespace Accelerator.Modules.RuleBuilder
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Text;
    using System.Windows;
    using System.Windows.Controls;

    using Accelerator.Client.Common;
    using Accelerator.Client.Common.Application;
    using Accelerator.Client.Common.Controls;
    using Accelerator.Client.Common.Interface;
    using Accelerator.Client.Entities;
    using Accelerator.Client.MiddleTierAccess;
    using Accelerator.Modules.CommonControlsModule;

    using ALRIDEX.Accelerator.Common;
    using ALRIDEX.Accelerator.Interfaces;

    /// <summary>
    /// This code behind class of the view, RuleDetailsView which binds to the RuleDetailsViewModel and acts as the main view for the rule builder module
    /// </summary>
    public partial class RuleDetailsView : UserControl
    {
        #region Constants

        private const int RULEQUERY_ROWINDEX = 1;
        private const int RULECONDITION_ROWINDEX = 0;
        private const int MAX_HEIGHT = 255;
        private const int MIN_HEIGHT = 50;

        /// <summary>
        /// The constant for colon
        /// </summary>
        private const string COLON = ":";
        #endregion

        #region Private int

        /// <summary>
        /// This variables holds the current module in which the control would be loaded..
        /// </summary>
        private string _initUseCase;

        #endregion

        #region Static Fields

        /// <summary>
        /// This static field holds the save current rule event
        /// </summary>
        public static readonly RoutedEvent SaveRuleEvent = EventManager.RegisterRoutedEvent(
            "SaveCurrentRule", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(RuleDetailsView));

        /// <summary>
        /// This static field holds the cancel event
        /// </summary>
        public static readonly RoutedEvent CancelEvent = EventManager.RegisterRoutedEvent(
            "Cancel", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(RuleDetailsView));

        /// <summary>
        /// This static field holds the check syntax event
        /// </summary>
        public static readonly RoutedEvent CheckSyntaxEvent = EventManager.RegisterRoutedEvent(
            "CheckSyntax", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(RuleDetailsView));

        /// <summary>
        /// This static field holds the Gridview’s RuleConditionsGridAddClick
        /// </summary>
        public static readonly RoutedEvent RuleConditionsGridAddClickEvent = EventManager.RegisterRoutedEvent(
            "RuleConditionsGridAddClick", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(RuleConditionsGrid));

        #endregion

        #region Fields

        /// <summary>
        /// The xml representation
        /// </summary>
        private string xmlRepresentation = string.Empty;

        /// <summary>
        /// The rule actions
        /// </summary>
        private List<RuleActionEntity> ruleActions = null;

        /// <summary>
        /// The actions
        /// </summary>
        private RuleActionEntity[] actions = null;

        /// <summary>
        /// The current mode
        /// </summary>
        private Common.Mode currentMode;

        /// <summary>
        /// The tag groups
        /// </summary>
        private ObservableCollection<MarkingGroupHelper> tagGroups = null;

        /// <summary>
        /// The marks
        /// </summary>
        private ObservableCollection<MarkingBaseEntity> marks = null;

        /// <summary>
        /// The attributes
        /// </summary>
        private ObservableCollection<RuleAttributeEntity> attributes = null;

        /// <summary>
        /// The max rule priority
        /// </summary>
        private int maxRulePriority;

        /// <summary>
        /// Indicates if the rule builder panel size has been changed 
        /// </summary>
        private bool isSizeChanged;
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="RuleDetailsView"/> class.
        /// </summary>
        public RuleDetailsView()
        {
            this.InitializeComponent();
            this.txtRuleName.AccValidation = new AccValidation(string.Empty, string.Empty, ValidateSeverity.Error, string.Empty);
            this._initUseCase = AccApplication.Current.AccUseCaseModuleService.CurrentUseCase;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Handles the TargetPicker event of the ucRuleCondition control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void ucRuleCondition_TargetPicker(object sender, RoutedEventArgs e)
        {
            RuleConditionsEventArgs args = (RuleConditionsEventArgs)e;
            this.LaunchTargetPicker(args, false);
        }

        /// <summary>
        /// Handles the Loaded event of the control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // We need to use CustodianManagerService as this code is in module
            if (CustodianManagerService.IsCustodianManagerAvailable())
            {
                custodianManagerSection.Visibility = Visibility.Visible;
            }
            else
            {
                custodianManagerSection.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Handles the TargetPicker event of the ucAdvancedRule control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void ucAdvancedRule_TargetPicker(object sender, RoutedEventArgs e)
        {
            RuleConditionsEventArgs args = (RuleConditionsEventArgs)e;
            this.LaunchTargetPicker(args, true);
        }

        /// <summary>
        /// Launches the target picker.
        /// </summary>
        /// <param name="args">The <see cref="RuleConditionsEventArgs" /> instance containing the event data.</param>
        /// <param name="isAdvancedRule">if set to <c>true</c> [is advanced rule].</param>
        private void LaunchTargetPicker(RuleConditionsEventArgs args, bool isAdvancedRule)
        {
            var custodians = new List<string>();

            DateTime? fromDate = CurrentTimeZoneConversion.ToLocalTime(CurrentTimeZoneConversion.SQLMinDate);
            DateTime? toDate = DateTime.Now.AddDays(1);
            string entryToSplit = string.Empty;
            if (isAdvancedRule)
            {
                entryToSplit = ucRuleQuery.InputValue;
            }
            else
            {
                entryToSplit = args.SelectedRow.InputValue;
            }

            custodians = this.SplitCustodianEntries(entryToSplit);

            int folderId = -1;
            if (this._initUseCase == "UC_Cases_RuleBuilder")
            {
                folderId = AccApplication.Current.AppContext.ActiveObjectIDs[LocationType.CasesDepartments].CaseID;
            }
            else if (this._initUseCase == "UC_Research_RuleBuilder")
            {
                folderId = AccApplication.Current.AppContext.ActiveObjectIDs[LocationType.Research].FolderID;
            }

            var targetDialog = new TargetPickerDialog(folderId, custodians, fromDate, toDate);
            targetDialog.Owner = AccApplication.Current.MainWindow;
            bool? okClicked = targetDialog.ShowDialog();
            if (okClicked.GetValueOrDefault() && okClicked.HasValue)
            {
                StringBuilder formattedString = new StringBuilder();
                foreach (string custodian in custodians)
                {
                    string formatted = string.Empty;
                    if (!string.Equals(formattedString.ToString(), string.Empty))
                    {
                        formattedString.Append(Environment.NewLine);
                    }

                    if (VisualConditionHelper.IsCustodianValue(
                        custodian,
                        SearchService.GetTargetTag(),
                        SearchService.GetTargetGroupTag(),
                        SearchService.GetCustodianTag(),
                        SearchService.GetCustodianGroupTag()))
                    {
                        formatted = VisualConditionHelper.GetEscapedDoubleQuotedString(custodian);
                        formatted = VisualConditionHelper.GetEscapedSingleQuotedString(formatted);
                    }

                    if (!string.IsNullOrEmpty(formatted))
                    {
                        formattedString.Append(formatted);
                    }
                    else
                    {
                        formattedString.Append(custodian);
                    }
                }

                if (isAdvancedRule)
                {
                    ucRuleQuery.InputValue = formattedString.ToString();
                }
                else
                {
                    if (args != null && args.SelectedRow != null)
                    {
                        args.SelectedRow.InputValue = formattedString.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the btnSaveRule control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void btnSaveRule_Click(object sender, RoutedEventArgs e)
        {
            RuleEntity[] rules = new RuleEntity[] { this.DataContext as RuleEntity };
            if (this.ucRuleActions != null)
            {
                if (this.ucRuleActions.Actions != null)
                {
                    rules[0].Actions = this.ucRuleActions.Actions.ToArray();
                }
            }

            string result = Validate(rules[0]);

            if (string.IsNullOrEmpty(result))
            {
                if (!string.IsNullOrEmpty(rules[0].Name) && rules[0].Name.Length > txtRuleName.MaxLength)
                {
                    AccCustomDialog.ShowDialog(MyRes.Get("Error_Caption"), string.Format(MyRes.Get("NameLength_MaxLengthValidation"), rules[0].Name.Length - txtRuleName.MaxLength), null, null, true, AccCustomDialogIcon.Error);

                    return;
                }

                if (rules[0].IsAdvancedRule)
                {
                    if (!string.IsNullOrEmpty(this.ucRuleQuery.XmlRepresentation))
                    {
                        rules[0].XmlRepresentation = ucRuleQuery.XmlRepresentation;
                    }
                }
                else
                {
                    if (this.ucRuleBuilder.RuleConditions != null && this.ucRuleBuilder.RuleConditions.Count > 0)
                    {
                        ucRuleBuilder.ConvertToRDL();
                        rules[0].XmlRepresentation = VisualConditionHelper.ConvertRuleConditionsToXML(ucRuleBuilder.RuleConditions, ucRuleBuilder.RDL);
                    }
                }

                rules[0].XmlRepresentation = VisualConditionHelper.ChangeXMLRepresentation(rules[0].SelectedCustodianOption.ID, rules[0].DistributionListOption.ID, rules[0].ExpandDistributionList, rules[0].IsAdvancedRule, rules[0].XmlRepresentation);
                rules[0].XmlRepresentation = this.ConvertCustodianHotwords(rules[0].XmlRepresentation);
                rules[0].Priority = this.ucRuleActions.SelectedPriority;
                rules[0].RuleType = this.ucRuleActions.CurrentRuleType;
                if (!string.IsNullOrEmpty(rules[0].Name))
                {
                    rules[0].Name = rules[0].Name.Trim();
                }

                RuleListEventArgs saveArgs = new RuleListEventArgs(rules, RuleDetailsView.SaveRuleEvent);
                this.RaiseEvent(saveArgs);
            }
            else
            {
                AccCustomDialog.ShowDialog(MyRes.Get("InputValidation_Caption"), result, null, null, true, AccCustomDialogIcon.Error);
            }
        }

        /// <summary>
        /// Validates the specified current rule.
        /// </summary>
        /// <param name="currentRule">The current rule.</param>
        /// <returns>Error message</returns>
        private string Validate(RuleEntity currentRule)
        {
            StringBuilder stringBuilder = new StringBuilder();
            RuleEntity newRule = this.DataContext as RuleEntity;
            bool isActionRequiredError = false;

            if (string.IsNullOrEmpty(currentRule.Name))
            {
                stringBuilder.Append(MyRes.Get("Rulename_Required_Error"));
            }

            if (currentRule.Actions.Length == 0)
            {
                if (!string.Equals(stringBuilder.ToString(), string.Empty))
                {
                    stringBuilder.Append(Environment.NewLine);
                }

                isActionRequiredError = true;
                stringBuilder.Append(MyRes.Get("Ruleactions_Required_Error"));
            }

            if (string.IsNullOrEmpty(currentRule.XmlRepresentation) && this.ucRuleQuery.Text.Trim() == string.Empty)
            {
                if (!string.Equals(stringBuilder.ToString(), string.Empty))
                {
                    stringBuilder.Append(Environment.NewLine);
                }

                if (!(newRule.IsAdvancedRule))
                {
                    string ruleConditionerror = this.ucRuleBuilder.ValidateRuleConditions(false);
                    if (!string.IsNullOrEmpty(ruleConditionerror))
                    {
                        stringBuilder.Append(ruleConditionerror);
                    }
                    else
                    {
                        stringBuilder.Append(MyRes.Get("Rulecondition_Required_Error"));
                    }
                }
                else
                {
                    stringBuilder.Append(MyRes.Get("Rulecondition_Required_Error"));
                }
            }
            else
            {
                if (!string.Equals(stringBuilder.ToString(), string.Empty))
                {
                    stringBuilder.Append(Environment.NewLine);
                }

                if (!(newRule.IsAdvancedRule))
                {
                    string ruleConditionerror = this.ucRuleBuilder.ValidateRuleConditions(false);

                    if (!string.IsNullOrEmpty(ruleConditionerror))
                    {
                        stringBuilder.Append(ruleConditionerror);
                    }
                }
            }

            string actionValidate = this.ucRuleActions.Validate(); 
            if (!string.Equals(actionValidate, string.Empty) && !isActionRequiredError)
            {
                // Action required error appended in the condition if validated False, so this extra error display is not required.
                if (!string.Equals(stringBuilder.ToString(), string.Empty))
                {
                    stringBuilder.Append(Environment.NewLine);
                }

                stringBuilder.Append(actionValidate);
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Handles the Click event of the btnCancelRule control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void btnCancelRule_Click(object sender, RoutedEventArgs e)
        {
            this.ResetForm();
            RoutedEventArgs args = new RoutedEventArgs(RuleDetailsView.CancelEvent);
            this.RaiseEvent(args);
        }

        /// <summary>
        /// Resets the form.
        /// </summary>
        public void ResetForm()
        {
            RuleEntity[] rules = new RuleEntity[] { this.DataContext as RuleEntity };
            if (this.CurrentMode == Common.Mode.Copy || this.CurrentMode == Common.Mode.New || this.CurrentMode == Common.Mode.ReadOnly)
            {
                this.txtRuleName.Text = string.Empty;
                this.txtRuleDescription.Text = string.Empty;
                this.ucRuleBuilder.XMLRepresentation = string.Empty;
                this.ucRuleQuery.Text = string.Empty;
                this.Reset();
            }

            this.ucRuleQuery.ResetControl();
        }

        /// <summary>
        /// Handles the RuleQueryEdited event of the ucRuleQuery control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void ucRuleQuery_RuleQueryEdited(object sender, RoutedEventArgs e)
        {
            string ruleConditionerror = this.ucRuleBuilder.ValidateRuleConditions(false);
            if (string.Equals(ruleConditionerror, string.Empty))
            {
                this.ucRuleBuilder.ConvertToRDL();

                string warningMessage = MyRes.Get("Warning_EditingRuleQuery");
                string warningCaption = MyRes.Get("Warning_Caption");
                AccCustomDialogResult result = AccCustomDialog.ShowDialog(warningCaption, warningMessage, null, null, true, MyRes.Get("Ok_Button_Text"), null, MyRes.Get("Command_Cancel_Text"), AccCustomDialogButton.AffirmAbort, AccCustomDialogResult.Abort, AccCustomDialogIcon.Warning, WPFUtils.GetParentWindow(this));
                if (result == AccCustomDialogResult.Affirmative)
                {
                    RuleEntity rule = this.DataContext as RuleEntity;
                    rule.IsAdvancedRule = true;
                    this.ucRuleQuery.MaxHeight = this.grdRuleBuilder.ActualHeight;
                    this.ToggleRuleConditionsVisibility(Visibility.Collapsed);
                    this.ucRuleQuery.DefaultFocus();
                }
            }
            else
            {
                AccCustomDialog.ShowDialog(MyRes.Get("Error_Caption"), ruleConditionerror, null, null, true, AccCustomDialogIcon.Error);
            }
        }

        /// <summary>
        /// Toggles the rule conditions visibility.
        /// </summary>
        /// <param name="conditionsVisibility">The conditions visibility.</param>
        public void ToggleRuleConditionsVisibility(Visibility conditionsVisibility)
        {
            ucRuleBuilder.Visibility = conditionsVisibility;
            double MinHeightOfRow = MIN_HEIGHT;
            GridLength heightOfRuleConditions;
            GridLength heightOfRuleQuery;
            if (conditionsVisibility == Visibility.Visible)
            {
                ruleBuilderSplitter.Visibility = Visibility.Visible;
                heightOfRuleConditions = new GridLength(6, GridUnitType.Star);
                heightOfRuleQuery = new GridLength(4, GridUnitType.Star);
                grdRuleBuilder.RowDefinitions[RULECONDITION_ROWINDEX].MinHeight = MinHeightOfRow;
                grdRuleBuilder.RowDefinitions[RULECONDITION_ROWINDEX].Height = heightOfRuleConditions;
                grdRuleBuilder.RowDefinitions[RULEQUERY_ROWINDEX].Height = heightOfRuleQuery;
                this.ucRuleQuery.AdvancedRuleHelperVisibility = Visibility.Collapsed;
                this.ucRuleQuery.TextBoxIsReadOnly = true;
            }
            else
            {
                this.ucRuleQuery.AdvancedRuleHelperVisibility = Visibility.Visible;
                ruleBuilderSplitter.Visibility = Visibility.Collapsed;
                heightOfRuleQuery = new GridLength(10, GridUnitType.Star);
                grdRuleBuilder.RowDefinitions[RULECONDITION_ROWINDEX].MinHeight = 0;
                grdRuleBuilder.RowDefinitions[RULECONDITION_ROWINDEX].Height = new GridLength(0, GridUnitType.Pixel);
                grdRuleBuilder.RowDefinitions[RULEQUERY_ROWINDEX].Height = heightOfRuleQuery;
                this.ucRuleQuery.MaxHeight = this.ucRuleQuery.MaxHeight + this.ucRuleBuilder.MaxHeight;
                this.ucRuleQuery.TextBoxIsReadOnly = false;
            }
        }

        /// <summary>
        /// Handles the CheckSyntax event of the ucRuleQuery control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void ucRuleQuery_CheckSyntax(object sender, RoutedEventArgs e)
        {
            RuleEntity rule = this.DataContext as RuleEntity;
            rule.RDL = ucRuleQuery.Text.Trim();

            RuleListEventArgs checkEventArgs = new RuleListEventArgs(rule, RuleDetailsView.CheckSyntaxEvent);
            this.RaiseEvent(checkEventArgs);
        }

        /// <summary>
        /// Handles the RuleConditionAdded event of the ucRuleBuilder control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void ucRuleBuilder_RuleConditionAdded(object sender, RoutedEventArgs e)
        {
            this.ucRuleQuery.Text = ucRuleBuilder.RDL;
            RuleEntity rule = this.DataContext as RuleEntity;
            if (rule != null)
            {
                rule.RDL = ucRuleBuilder.RDL;
                rule.XmlRepresentation = ucRuleBuilder.XMLRepresentation.Replace("'{0}'", "'False'");
                this.ucRuleQuery.ScrollToEnd();
            }
        }

        /// <summary>
        /// Handles the RuleConditionRemoved event of the ucRuleBuilder control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void ucRuleBuilder_RuleConditionRemoved(object sender, RoutedEventArgs e)
        {
            this.ucRuleQuery.Text = ucRuleBuilder.RDL;

            RuleEntity rule = this.DataContext as RuleEntity;
            rule.XmlRepresentation = ucRuleBuilder.XMLRepresentation.Replace("'{0}'", "'False'");
            this.ucRuleQuery.ScrollToEnd();
        }

        /// <summary>
        /// Handles the AddRuleConditionClick event of the ucRuleBuilder control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void ucRuleBuilder_AddRuleConditionClick(object sender, RoutedEventArgs e)
        {
            NewRuleConditionEventArgs args = e as NewRuleConditionEventArgs;
            if (args != null)
            {
                args.RDL = this.ConvertCustodianHotwords(args.RDL);
                NewRuleConditionEventArgs addArgs = new NewRuleConditionEventArgs(args.RDL);
                addArgs.RoutedEvent = RuleDetailsView.RuleConditionsGridAddClickEvent;
                this.RaiseEvent(addArgs);
            }
        }

        /// <summary>
        /// Handles the LostFocus event of the tblCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void tblCancel_LostFocus(object sender, RoutedEventArgs e)
        {
            txtRuleName.Focus();
        }

        /// <summary>
        /// Handles the Chekced event of the chkRuleEnabled control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void chkRuleEnabled_Chekced(object sender, RoutedEventArgs e)
        {
            RuleEntity rule = this.DataContext as RuleEntity;
            if (rule != null)
            {
                this.ucRuleActions.RuleEnabled(rule.IsEnabled, rule.RuleType, this.CurrentMode);
            }
        }

        /// <summary>
        /// Handles the Unchekced event of the chkRuleEnabled control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void chkRuleEnabled_Unchekced(object sender, RoutedEventArgs e)
        {
            RuleEntity rule = this.DataContext as RuleEntity;
            if (rule != null)
            {
                this.ucRuleActions.RuleEnabled(rule.IsEnabled, rule.RuleType, this.CurrentMode);
                rule.Priority = 0;
            }
        }

        private void UserControl_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (!this.isSizeChanged)
            {
                this.ucRuleBuilder.UpdateRuleGridLayout();
                this.isSizeChanged = true;
            }
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the marks.
        /// </summary>
        /// <value>
        /// The marks.
        /// </value>
        public ObservableCollection<MarkingBaseEntity> Marks
        {
            get
            {
                return this.marks;
            }

            set
            {
                this.marks = value;
                this.ucRuleActions.Marks = this.marks;
            }
        }

        /// <summary>
        /// Enables the control in Edit Mode only
        /// </summary>
        private void EnableForEditing(bool enable)
        {
            //enabling / disabling all rule actions controls
            this.ucRuleActions.Enabled = enable;

            //Enabling / Disabling the Builder / RDL Text box for editing
            RuleEntity rule = this.DataContext as RuleEntity;
            if (rule != null)
            {
                if (rule.IsAdvancedRule)
                {
                    ucRuleQuery.TextBoxIsReadOnly = false;
                }
                else
                {
                    ucRuleQuery.TextBoxIsReadOnly = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets the tag groups.
        /// </summary>
        /// <value>
        /// The tag groups.
        /// </value>
        public ObservableCollection<MarkingGroupHelper> TagGroups
        {
            get
            {
                return this.tagGroups;
            }

            set
            {
                this.tagGroups = value;
                this.ucRuleActions.TagGroups = this.tagGroups;
            }
        }

        /// <summary>
        /// Gets or sets the attributes.
        /// </summary>
        /// <value>
        /// The attributes.
        /// </value>
        public ObservableCollection<RuleAttributeEntity> Attributes
        {
            get
            {
                return this.attributes;
            }

            set
            {
                this.attributes = value;
                this.ucRuleBuilder.Attributes = this.attributes;
                this.ucRuleQuery.Attributes = this.attributes;
            }
        }

        /// <summary>
        /// Gets or sets the xml representation.
        /// </summary>
        /// <value>
        /// The xml representation.
        /// </value>
        public string XmlRepresentation
        {
            get
            {
                return this.xmlRepresentation;
            }

            set
            {
                this.xmlRepresentation = value;
                this.xmlRepresentation = ConvertHotwordsIDs(this.xmlRepresentation);

                RuleEntity currentRule = this.DataContext as RuleEntity;
                if (currentRule.IsAdvancedRule)
                {
                    this.ucRuleQuery.XmlRepresentation = this.xmlRepresentation;
                }
                else
                {
                    this.ucRuleBuilder.XMLRepresentation = this.xmlRepresentation;
                }
            }
        }

        /// <summary>
        /// Gets or sets the maximum rule priority.
        /// </summary>
        /// <value>
        /// The maximum rule priority.
        /// </value>
        public int MaxRulePriority
        {
            get
            {
                return this.maxRulePriority;
            }

            set
            {
                this.maxRulePriority = value;
                this.ucRuleActions.MaxRulePriority = this.maxRulePriority;
            }
        }

        /// <summary>
        /// Gets or sets the rule priority.
        /// </summary>
        /// <value>
        /// The rule priority.
        /// </value>
        public int RulePriority
        {
            get
            {
                return this.ucRuleActions.SelectedPriority;
            }

            set
            {
                this.ucRuleActions.SelectedPriority = value;
            }
        }

        /// <summary>
        /// Gets the rule actions.
        /// </summary>
        /// <value>
        /// The rule actions.
        /// </value>
        public RuleActionEntity[] Actions
        {
            get
            {
                if (this.ucRuleActions.Actions != null)
                {
                    return this.ucRuleActions.Actions.ToArray();
                }

                return null;
            }
            
            set
            {
                this.actions = value;
            
                //We are loading one rule at a time for the moment hence there will be only RuleEntityModel defined but still added a foreach loop just in case.
                RuleEntity currentRule = this.DataContext as RuleEntity;
                if (currentRule != null)
                {
                    this.ucRuleActions.CurrentRuleType = currentRule.RuleType;
                }

                this.ruleActions = new List<RuleActionEntity>();
                if (this.actions != null)
                {
                    foreach (RuleActionEntity action in this.actions)
                    {
                        this.ruleActions.Add(action);
                    }

                    this.ucRuleActions.Actions = this.ruleActions;
                }
            }
        }

        /// <summary>
        /// Gets or sets the RDL.
        /// </summary>
        /// <value>
        /// The RDL.
        /// </value>
        public string RDL
        {
            get
            {
                return ConvertCustodianHotwords(this.ucRuleQuery.Text);
            }

            set
            {
                this.ucRuleQuery.Text = ConvertHotwordsIDs(value);
            }
        }

        /// <summary>
        /// Gets or sets the custodian options.
        /// </summary>
        /// <value>
        /// The custodian options.
        /// </value>
        public List<CustodianOption> CustodianOptions
        {
            get { return this.cmbCustodianOptions.ItemsSource as List<CustodianOption>; }
            set { this.cmbCustodianOptions.ItemsSource = value; this.cmbDistributionOptions.ItemsSource = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the rule condition is valid.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [is rule condition valid]; otherwise, <c>false</c>.
        /// </value>
        public bool IsRuleConditionValid
        {
            get { return this.ucRuleBuilder.IsCurrentRuleConditionValid; }
            set { this.ucRuleBuilder.IsCurrentRuleConditionValid = value; this.ucRuleQuery.IsCurrentConditionValid = value; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Resets this instance.
        /// </summary>
        public void Reset()
        {
            if (this.cmbCustodianOptions.Items != null && this.cmbCustodianOptions.Items.Count > 0)
            {
                this.cmbCustodianOptions.SelectedItem = this.cmbCustodianOptions.Items[0];
            }

            if (this.cmbDistributionOptions.Items != null && this.cmbDistributionOptions.Items.Count > 0)
            {
                this.cmbDistributionOptions.SelectedItem = this.cmbDistributionOptions.Items[0];
            }

            chkIsDLExpanded.IsChecked = false;
            this.ucRuleActions.Reset();
        }

        /// <summary>
        /// Defaults the focus.
        /// </summary>
        public void DefaultFocus()
        {
            this.txtRuleName.Focus();
        }

        /// <summary>
        /// Gets or sets the current mode.
        /// </summary>
        /// <value>
        /// The current mode.
        /// </value>
        public Common.Mode CurrentMode
        {
            get
            {
                return this.currentMode;
            }

            set
            {
                this.currentMode = value;
                switch (this.currentMode)
                {
                    case Common.Mode.New:
                    case Common.Mode.Copy:
                    case Common.Mode.Edit:
                        this.EnableForEditing(true);
                        break;
                    case Common.Mode.ReadOnly:
                        this.EnableForEditing(false);
                        break;
                }
            }
        }

        /// <summary>
        /// Rules the enabled.
        /// </summary>
        /// <param name="isRLEnabled">The is rule enabled.</param>
        /// <param name="ruleType">Type of the rule.</param>
        public void RuleEnabled(bool? isRLEnabled, RuleType ruleType)
        {
            RuleEntity rule = this.DataContext as RuleEntity;
            if (rule.IsAdvancedRule)
            {
                if (this.CurrentMode == Common.Mode.Copy || this.CurrentMode == Common.Mode.Edit)
                {
                    ucRuleQuery.TextBoxIsReadOnly = false;
                }
            }

            this.ucRuleActions.RuleEnabled(isRLEnabled, ruleType, this.CurrentMode);
        }

        /// <summary>
        /// This function will convert the custodian hotwords with their Ids.
        /// For example: this function will convert (**Custodian._Id_1_,0**) (**CustodianGroup._Id_1_,0**) to (**Custodian.John Smith,0**) (**CustodianGroup.XY Group,Open**)
        /// </summary>
        /// <param name="strRDL">RDL</param>
        /// <returns>RDL in which Id's will be replaced by their actual tag or group name.</returns>
        public string ConvertCustodianHotwords(string strRDL)
        {
            return VisualConditionHelper.ConvertCustodianHotwords(strRDL, SearchService.GetTargetTag(), SearchService.GetTargetGroupTag(), SearchService.GetCustodianTag(), SearchService.GetCustodianGroupTag());
        }

        /// <summary>
        /// This function will convert the custodian hotwords with their Ids.
        /// This is exactly the opposite of the ConvertCustodianHotwords method.
        /// This function will convert (**Custodian.John Doe,0**) (**CustodianGroup.XY Group,Open**) to (**Custodian._Id_1_,0**) (**CustodianGroup._Id_1_,0**)
        /// </summary>
        /// <param name="strRDL">RDL</param>
        /// <returns>RDL in which tag or group names will be replaced by their equal Ids..</returns>
        public string ConvertHotwordsIDs(string strRDL)
        {
            return VisualConditionHelper.ConvertHotwordsIDs(strRDL, SearchService.GetTargetTag(), SearchService.GetTargetGroupTag(), SearchService.GetCustodianTag(), SearchService.GetCustodianGroupTag());
        }

        /// <summary>
        /// The function will split custodian entries to list of individual entries.
        /// </summary>
        /// <param name="entryToSplit">Input to split</param>
        /// <returns>List of individual entries</returns>
        public List<string> SplitCustodianEntries(string entryToSplit)
        {
            return VisualConditionHelper.SplitCustodianEntries(entryToSplit, SearchService.GetTargetTag(), SearchService.GetTargetGroupTag(), SearchService.GetCustodianTag(), SearchService.GetCustodianGroupTag());
        }

        #endregion

        #region Events

        /// <summary>
        /// Occurs when [save current rule].
        /// </summary>
        public event RoutedEventHandler SaveCurrentRule
        {
            add { this.AddHandler(RuleDetailsView.SaveRuleEvent, value); }
            remove { this.RemoveHandler(RuleDetailsView.SaveRuleEvent, value); }
        }

        /// <summary>
        /// Occurs when [cancel].
        /// </summary>
        public event RoutedEventHandler Cancel
        {
            add { this.AddHandler(RuleDetailsView.CancelEvent, value); }
            remove { this.RemoveHandler(RuleDetailsView.CancelEvent, value); }
        }

        /// <summary>
        /// Occurs when [check syntax].
        /// </summary>
        public event RoutedEventHandler CheckSyntax
        {
            add { this.AddHandler(RuleDetailsView.CheckSyntaxEvent, value); }
            remove { this.RemoveHandler(RuleDetailsView.CheckSyntaxEvent, value); }
        }

        /// <summary>
        /// Occurs when [rule condition grid add click].
        /// </summary>
        public event RoutedEventHandler RuleConditionsGridAddClick
        {
            add { this.AddHandler(RuleDetailsView.RuleConditionsGridAddClickEvent, value); }
            remove { this.RemoveHandler(RuleDetailsView.RuleConditionsGridAddClickEvent, value); }
        }
        #endregion
    }
}
