/*
 * Runs a modal window that creates or edits a saved advanced search rule. It has a condition grid
 * (ucRuleBuilder) and a free-text query box (ucRuleQuery), and both edit the same RuleEntity,
 * which is also the DataContext. On load it chooses Edit or New mode from whether the rule has a
 * name, snapshots an Edit rule into cloneRule, and pushes attributes, XML and query text into both
 * child controls through the Attributes, XmlRepresentation and RDL properties. Condition edits
 * keep the query text and the entity's XML in step. Saving validates the name and conditions,
 * rewrites the XML for the custodian options, and runs the query through RulesService.Parse,
 * keeping the window open on any error. Cancel, Escape and Reset copy the snapshot back into the
 * rule object.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Common.Interface;
using Accelerator.Client.MiddleTierAccess;
using Accelerator.Modules.CommonControlsModule;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using System.Linq;

namespace Accelerator.Client.Review
{
    public partial class AdvancedFilter : AccWindow
    {
        #region Members

        /// <summary>
        /// Row indexes inside grdRuleBuilder: row 0 holds the condition grid and row 1 holds the
        /// query box; ToggleRuleConditionsVisibility resizes these two rows.
        /// </summary>
        const int RULEQUERY_ROWINDEX = 1;
        const int RULECONDITION_ROWINDEX = 0;
        
        /// <summary>
        /// Set only through the CurrentMode property, whose setter turns editing on for New, Copy
        /// and Edit and off for ReadOnly.
        /// </summary>
        public enum Mode
        {
            New,
            Copy,
            Edit,
            ReadOnly
        }

        // The height we need if the window were to maximize
        const int MAX_HEIGHT = 390;
        const string COLON = ":";

        /// <summary>
        /// Backing field for CurrentMode; btnReset_Click branches on it, so New clears the inputs
        /// while Edit restores the snapshot.
        /// </summary>
        private Mode currentMode;
        /// <summary>
        /// Holds the last query text read or written through the RDL property; the getter refreshes
        /// it from ucRuleQuery.Text on every read.
        /// </summary>
        private string rdl = string.Empty;
        private string xmlRepresentation = string.Empty;
        /// <summary>
        /// Identifier of the search being edited; IsDuplicateSearchName uses it to ignore the
        /// rule's own entry when it checks for name clashes.
        /// </summary>
        private string searchId;
        private ObservableCollection<RuleAttributeEntity> attributes;
        private ObservableCollection<AdvancedSearch> advancedSearches;
        /// <summary>
        /// The caller's rule object, edited in place through the DataContext; Cancel, Escape and
        /// Reset undo changes by copying fields back from cloneRule.
        /// </summary>
        private RuleEntity currentRule;
        /// <summary>
        /// Snapshot taken on load, only when the rule already has a name (Edit mode); in New mode
        /// it stays null, and ResetToOriginal then does nothing.
        /// </summary>
        private RuleEntity cloneRule;
        /// <summary>
        /// Latch between AccWindow_SizeChanged and AccWindow_StateChanged, so the grid layout is
        /// refreshed once per state change rather than on every size event.
        /// </summary>
        private bool isSizeChanged = false;

        #endregion

        #region constructor

        public AdvancedFilter()
        {
            InitializeComponent();            
            // Gives the name box an informational validation object with empty texts.
            txtRuleName.AccValidation = new AccValidation(string.Empty, string.Empty, ValidateSeverity.Info, string.Empty);
            CanMinimize = false;
        }

        /// <summary>
        /// m_id is kept as searchId, and advancedSearches is the list of existing searches scanned
        /// for duplicate names when saving.
        /// </summary>
        public AdvancedFilter(RuleEntity entity, ObservableCollection<AdvancedSearch> advancedSearches, string m_id)
            : this()
        {
            searchId = m_id;
            HelpContextID = "UC_Review_AdvancedSearch";
            this.advancedSearches = advancedSearches;
            currentRule = entity;
            // IsEditable and IsEnabled are forced here; once the window loads, the CurrentMode
            // setter overwrites IsEditable again through EnableForEditing.
            currentRule.IsEditable = true;
            currentRule.IsEnabled = false;
            // Binding the window to the caller's entity means edits land directly on that object,
            // which is why the restore paths write fields back onto it.
            DataContext = currentRule;

            txtRuleName.Focus();
        }

        /// <summary>
        /// Order matters here. Mode is set first (EnableForEditing may lock the query box for
        /// advanced rules), then the condition grid is shown, and for an advanced rule it is
        /// collapsed last, which leaves the query box editable. Attributes are assigned before the
        /// XML so both child controls have them when the XML arrives.
        /// </summary>
        private void filterWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Check if Custodian Manager is available
            if (CustodianManagerService.IsCustodianManagerAvailable())
            {
                custodianManagerOptions.Visibility = Visibility.Visible;
            }
            else
            {
                custodianManagerOptions.Visibility = Visibility.Collapsed;
            }

            // currentRule is set only by the second constructor; with the parameterless
            // constructor nothing is loaded.
            if (currentRule != null)
            {
                // A named rule is treated as an existing one: it goes into Edit mode and is cloned
                // so it can be restored later.
                if (!string.IsNullOrEmpty(currentRule.Name))
                {
                    CurrentMode = Mode.Edit;
                    cloneRule = currentRule.Clone() as RuleEntity;
                }
                else
                {
                    CurrentMode = Mode.New;

                    // New rules default both combo boxes to the first entry, which
                    // FetchCustodianOptions makes email addresses.
                    cmbCustodianOptions.SelectedIndex = 0;
                    cmbDistributionOptions.SelectedIndex = 0;
                }

                Attributes = RulesService.GetAdvancedFilterAttributes(currentRule.CaseId);

                ToggleRuleConditionsVisibility(Visibility.Visible);

                // Both combo boxes share the same list instance of three options.
                List<CustodianOption> custodianOptions = FetchCustodianOptions();
                cmbCustodianOptions.ItemsSource = custodianOptions;
                cmbDistributionOptions.ItemsSource = custodianOptions;

                XmlRepresentation = currentRule.XmlRepresentation;

                // After the XML is pushed into the builder, the builder's RDL is preferred when it
                // has one; otherwise the rule's stored RDL text is used.
                if (!string.IsNullOrEmpty(ucRuleBuilder.RDL))
                    RDL = ucRuleBuilder.RDL;
                else
                    RDL = currentRule.RDL;

                // Advanced rules are edited only as free text, so the condition grid shown a few
                // lines above is hidden again.
                if (currentRule.IsAdvancedRule)
                {
                    ToggleRuleConditionsVisibility(Visibility.Collapsed);
                }
            }
        }

        void ucRuleCondition_TargetPicker(object sender, RoutedEventArgs e)
        {
            // The cast throws if the routed event does not carry RuleConditionsEventArgs.
            RuleConditionsEventArgs args = (RuleConditionsEventArgs)e;
            LaunchTargetPicker(args, false);
        }

        void ucAdvancedRule_TargetPicker(object sender, RoutedEventArgs e)
        {
            RuleConditionsEventArgs args = (RuleConditionsEventArgs)e;
            LaunchTargetPicker(args, true);
        }

        /// <summary>
        /// Shared by both target-picker buttons. The starting value comes from the query box for an
        /// advanced rule or from the selected grid row otherwise. It is split into custodian
        /// entries and shown in TargetPickerDialog. On confirmation, the entries are written back
        /// as one newline-separated string to the same place.
        /// </summary>
        private void LaunchTargetPicker(RuleConditionsEventArgs args, bool isAdvancedRule)
        {
            List<string> custodianList = new List<string>();

            // The date range runs from the SQL minimum date, converted to local time, through one
            // day past now.
            DateTime? minDate = CurrentTimeZoneConversion.ToLocalTime(CurrentTimeZoneConversion.SQLMinDate);
            DateTime? maxDate = DateTime.Now.AddDays(1);

            string inputValue = string.Empty;
            if (isAdvancedRule)
            {
                inputValue = ucRuleQuery.InputValue;
            }
            else
            {
                inputValue = args.SelectedRow.InputValue;
            }

            // This same list instance is handed to the dialog and is iterated again after it
            // closes to build the result text.
            custodianList = SplitCustodianEntries(inputValue);

            TargetPickerDialog tpd = new TargetPickerDialog(AccApplication.Current.AppContext.CaseID, custodianList, minDate, maxDate)
            {
                Owner = this
            };

            bool? dialogResult = tpd.ShowDialog();

            // Only an explicit true from ShowDialog writes anything back; false or null leaves the
            // input untouched.
            if (dialogResult.GetValueOrDefault() && dialogResult.HasValue)
            {
                StringBuilder rdlBuilder = new StringBuilder();

                // Entries are joined with newlines; for example, entries "x" and "y" give "x\r\ny"
                // on Windows. The separator is added only once the builder already has text.
                foreach (string currentItem in custodianList)
                {
                    string escapedCustodianString = string.Empty;
                    if (rdlBuilder.ToString() != string.Empty)
                        rdlBuilder.Append(Environment.NewLine);

                    // Entries recognised as custodian or target values by the four tags get
                    // double-quote escaping and then single-quote escaping; any other entry, or
                    // one whose escaped form is empty, is appended unchanged.
                    if (VisualConditionHelper.IsCustodianValue(currentItem, SearchService.GetTargetTag(),
                        SearchService.GetTargetGroupTag(), SearchService.GetCustodianTag(), SearchService.GetCustodianGroupTag()))
                    {
                        escapedCustodianString = VisualConditionHelper.GetEscapedDoubleQuotedString(currentItem);
                        escapedCustodianString = VisualConditionHelper.GetEscapedSingleQuotedString(escapedCustodianString);
                    }

                    if (!string.IsNullOrEmpty(escapedCustodianString))
                        rdlBuilder.Append(escapedCustodianString);
                    else
                        rdlBuilder.Append(currentItem);

                }

                if (isAdvancedRule)
                {
                    ucRuleQuery.InputValue = rdlBuilder.ToString();
                }
                else
                {
                    if (args != null && args.SelectedRow != null)
                    {
                        // Selected value to be set on the row
                        args.SelectedRow.InputValue = rdlBuilder.ToString();
                    }
                }
            }
        }

        #endregion
        #region Helper Methods

        /// <summary>
        /// Convert all the Custodian hotwords in the rdl
        /// </summary>
        public string ConvertCustodianHotwords(string strRDL)
        {
            // Delegates to VisualConditionHelper with the four tag values from SearchService; the
            // same tag set is passed by all three helpers in this region.
            return VisualConditionHelper.ConvertCustodianHotwords(strRDL, SearchService.GetTargetTag(),
                        SearchService.GetTargetGroupTag(), SearchService.GetCustodianTag(), SearchService.GetCustodianGroupTag());
        }

        /// <summary>
        /// Convert the Custodian Hotwords and hotwordID's in the rdl
        /// </summary>
        public string ConvertHotwordsIDs(string strRDL)
        {
            return VisualConditionHelper.ConvertHotwordsIDs(strRDL, SearchService.GetTargetTag(),
                        SearchService.GetTargetGroupTag(), SearchService.GetCustodianTag(), SearchService.GetCustodianGroupTag());
        }

        /// <summary>
        /// Method to split custodian based on criteria 1024:"a:b" (AND) 2028:"a,b" (OR)                
        /// </summary>
        /// <param name="entryToSplit"></param>
        /// <returns></returns>
        public List<string> SplitCustodianEntries(string entryToSplit)
        {
            // Used by LaunchTargetPicker to turn the current input value into the list of entries
            // the picker dialog starts from.
            return VisualConditionHelper.SplitCustodianEntries(entryToSplit, SearchService.GetTargetTag(), SearchService.GetTargetGroupTag(),
                                                        SearchService.GetCustodianTag(), SearchService.GetCustodianGroupTag());
        }

        #region Custodian Manager Methods

        /// <summary>
        /// Builds the three address choices in a fixed order (email addresses, display names,
        /// both), each with its enum value as ID and a localized label. Index 0 is therefore email
        /// addresses, which the New-mode and Reset defaults rely on.
        /// </summary>
        private List<CustodianOption> FetchCustodianOptions()
        {
            List<CustodianOption> optionsCollection = new List<CustodianOption>();
            CustodianOption custodianOption;

            // Add Email Addresses
            custodianOption = new CustodianOption();
            custodianOption.ID = (int)CustodianManagerAddressOption.EmailAddresses;
            custodianOption.Option = RRes.Get("email_addresses");
            optionsCollection.Add(custodianOption);

            // Add Display Names
            custodianOption = new CustodianOption();
            custodianOption.ID = (int)CustodianManagerAddressOption.DisplayNames;
            custodianOption.Option = RRes.Get("display_names");
            optionsCollection.Add(custodianOption);

            // Add Emails and Display Names
            custodianOption = new CustodianOption();
            custodianOption.ID = (int)CustodianManagerAddressOption.Both;
            custodianOption.Option = RRes.Get("emails_and_displayname");
            optionsCollection.Add(custodianOption);

            return optionsCollection;
        }

        /// <summary>
        /// Collects the custodian manager settings sent with every parse call: a date range, the
        /// two combo selections and the distribution-list expansion flag, for the current case.
        /// </summary>
        private CustodianManagerOptions GetCustodianOptions()
        {
                        //get the minimum date
            DateTime? minDate = CurrentTimeZoneConversion.SQLMinDate;
            //add 1 day as we need to include 23:59:59.997 for the current date
            DateTime? maxDate = DateTime.Now.AddDays(1);

            // SelectedValue is converted to int and cast to the enum; Convert.ToInt32 turns a null
            // selection into 0.
            CustodianManagerAddressOption selectedCustodianOption = (CustodianManagerAddressOption)Convert.ToInt32(cmbCustodianOptions.SelectedValue);
            CustodianManagerAddressOption selectedDistributionOption = (CustodianManagerAddressOption)Convert.ToInt32(cmbDistributionOptions.SelectedValue);

            // IsChecked.Value throws if the check box reports an indeterminate (null) state.
            CustodianManagerOptions options = new CustodianManagerOptions(minDate, maxDate, selectedCustodianOption, selectedDistributionOption, chkIsDLExpanded.IsChecked.Value, AccApplication.Current.AppContext.CaseID);

            return options;
        }

        #endregion

        #endregion

        #region Events

        /// <summary>
        /// Escape restores the snapshot, then closes with a null DialogResult, unlike Cancel, which
        /// sets false.
        /// </summary>
        private void window_keyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                ResetToOriginal();
                currentRule = cloneRule;
                DialogResult = null;
                Close();
            }
        }

        /// <summary>
        /// Save runs in this order: copy the latest XML out of whichever editor is active,
        /// validate, apply the custodian options to the XML, take the RDL from the query box, trim
        /// the name, then parse. Any validation or parser error shows a dialog and returns with the
        /// window still open. Only a clean parse stores the SQL and closes with DialogResult true.
        /// </summary>
        private void btnSaveRule_Click(object sender, RoutedEventArgs e)
        {
            if (currentRule.IsAdvancedRule)
            {
                // An empty XML string from the query control leaves the entity's existing XML in
                // place.
                if (!string.IsNullOrEmpty(ucRuleQuery.XmlRepresentation))
                {
                    //Ensure the updated XMLRepresentation from the Advance Rule query 
                    //is used in further processing
                    currentRule.XmlRepresentation = ucRuleQuery.XmlRepresentation;
                }

            }
            else
            {
                // With no grid conditions, the entity keeps the XML last set by the condition
                // added or removed handlers.
                if (ucRuleBuilder.RuleConditions != null && ucRuleBuilder.RuleConditions.Count > 0)
                {
                    //Before converting rule conditions to Xml, ensure the 
                    //RDL of the ruleconditions grid gets updated.
                    ucRuleBuilder.ConvertToRDL();
                    //Ensure the updated XMLRepresentation after RDL is updated on ucRulebuilde
                    //is used in further processing
                    currentRule.XmlRepresentation = VisualConditionHelper.ConvertRuleConditionsToXML(ucRuleBuilder.RuleConditions, ucRuleBuilder.RDL);
                }
            }

            string validation = Validate(currentRule);
            if (string.IsNullOrEmpty(validation))
            {
                //while saving the filter we need to check for Custodian Manager options selected and modify the XMLRepresentation
                currentRule.XmlRepresentation = VisualConditionHelper.ChangeXMLRepresentation(currentRule.SelectedCustodianOption.ID, currentRule.DistributionListOption.ID, currentRule.ExpandDistributionList, currentRule.IsAdvancedRule, currentRule.XmlRepresentation);

                // The saved RDL is always the query box text, for both advanced and grid rules.
                currentRule.RDL = ucRuleQuery.Text;

                // clean up and preserve the name.
                currentRule.Name = currentRule.Name.Trim();

                ParserParams parserParams = new ParserParams();
                // Custodian hotwords are converted only in the copy sent to the parser;
                // currentRule.RDL keeps the text as typed.
                parserParams.RDL = ConvertCustodianHotwords(currentRule.RDL);
                parserParams.TimeZone = CurrentTimeZoneConversion.StandardName;
                parserParams.Culture = System.Globalization.CultureInfo.CurrentCulture.Name;
                parserParams.CustodianOptions = GetCustodianOptions();

                ParserOutput output = RulesService.Parse(Attributes, parserParams);

                // Save treats any parser error XML as a failure; ucRuleQuery_CheckSyntax instead
                // treats an empty ParsedSQL as the failure.
                if (!string.IsNullOrEmpty(output.ParserErrorsXML))
                {
                    string error = VisualConditionHelper.GetParserError(output.ParserErrorsXML);
                    AccCustomDialog.ShowDialog(RRes.Get("Filter_ValidationDialog_Heading"), error, null, null, true, AccCustomDialogIcon.Error, this);

                    return;
                }
                else
                {
                    currentRule.ParsedSql = output.ParsedSQL;
                    DialogResult = true;
                    Close();
                }
            }
            else
            {
                AccCustomDialog.ShowDialog(RRes.Get("Filter_ValidationDialog_Heading"), validation, null, null, true, AccCustomDialogIcon.Error, this);
            }
        }

        /// <summary>
        /// Returns an empty string when valid; otherwise it returns localized messages joined by
        /// newlines. For example, an empty name with a blank query gives the name message, a
        /// newline, then a conditions message. The advanced flag is read from the DataContext
        /// entity, not from the parameter.
        /// </summary>
        private string Validate(RuleEntity currentRule)
        {
            StringBuilder builder = new StringBuilder();

            RuleEntity entity = DataContext as RuleEntity;

            //validate NAME
            if (string.IsNullOrEmpty(currentRule.Name))
            {
                builder.Append(RRes.Get("FilterName_Validation_Message"));
            }
            else
            {
                // The duplicate check runs only for a non-empty name, so one name message at most
                // is produced.
                if (IsDuplicateSearchName(currentRule))
                {
                    if (builder.ToString() != string.Empty)
                    {
                        builder.Append(Environment.NewLine);
                    }

                    builder.Append(string.Format(RRes.Get("FilterNameConflict_Validation_Message"), currentRule.Name.Trim()));
                }
            }

            //validate conditions
            if (string.IsNullOrEmpty(currentRule.XmlRepresentation) || ucRuleQuery.Text.Trim() == string.Empty)
            {
                if (builder.ToString() != string.Empty)
                {
                    builder.Append(Environment.NewLine);
                }

                if (!entity.IsAdvancedRule)
                {
                    string ruleConditionsValidation = ucRuleBuilder.ValidateRuleConditions(false);
                    if (!String.IsNullOrEmpty(ruleConditionsValidation))
                    {
                        builder.Append(ruleConditionsValidation);
                    }
                    else
                    {
                        builder.Append(RRes.Get("FilterConditions_Validation_Message"));
                    }
                }
                else
                {
                    builder.Append(RRes.Get("FilterConditions_Validation_Message"));
                }
            }
            else
            {
                // A newline is appended whenever earlier messages exist, even if this branch then
                // adds nothing.
                if (builder.ToString() != string.Empty)
                {
                    builder.Append(Environment.NewLine);
                }

                // When conditions exist, grid rules are still checked row by row; advanced rules
                // get no further checks here.
                if (!entity.IsAdvancedRule)
                {
                    string ruleConditionsValidation = ucRuleBuilder.ValidateRuleConditions(false);
                    if (!String.IsNullOrEmpty(ruleConditionsValidation))
                    {
                        builder.Append(ruleConditionsValidation);
                    }
                }
            }

            return builder.ToString();
        }

        /// <summary>
        /// Compares names trimmed and case-insensitively against every existing search. A match on
        /// a search with a different ID stops the loop and returns true; a match on the search's
        /// own ID is cleared and scanning continues. For example, renaming search 1 to "b " while
        /// search 2 is named "B" returns true.
        /// </summary>
        private bool IsDuplicateSearchName(RuleEntity currentRule)
        {
            bool isDuplicated = false;

            foreach (AdvancedSearch search in advancedSearches)
            {
                isDuplicated = string.Equals(search.Name.Trim(), currentRule.Name.Trim(), StringComparison.CurrentCultureIgnoreCase);

                if (isDuplicated)
                {
                    if (!string.Equals(search.ID, searchId, StringComparison.CurrentCultureIgnoreCase))
                    {
                        break;
                    }
                    else
                    {
                        isDuplicated = false;
                    }
                }
            }

            return isDuplicated;
        }

        /// <summary>
        /// Cancel restores the snapshot and closes with DialogResult false.
        /// </summary>
        private void btnCancelRule_Click(object sender, RoutedEventArgs e)
        {
            ResetToOriginal();
            DialogResult = false;
            Close();
        }

        /// <summary>
        /// New mode clears the name, description, conditions, query and both combo boxes; Edit mode
        /// restores the snapshot; other modes change nothing. Focus returns to the name box in
        /// every case.
        /// </summary>
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            if (CurrentMode == Mode.New)
            {
                txtRuleName.Text = string.Empty;
                txtRuleDescription.Text = string.Empty;
                ucRuleBuilder.XMLRepresentation = string.Empty;
                ucRuleQuery.Text = string.Empty;

                // Reset the target picker related options
                cmbCustodianOptions.SelectedIndex = 0;
                cmbDistributionOptions.SelectedIndex = 0;
            }
            else if (CurrentMode == Mode.Edit)
            {
                ResetToOriginal();
            }

            txtRuleName.Focus();
        }

        /// <summary>
        /// Copies the snapshot's name, description, XML, RDL and SQL onto the live rule, then
        /// pushes the RDL and XML through this window's properties so both child controls show the
        /// restored values.
        /// </summary>
        private void ResetToOriginal()
        {
            if (cloneRule != null)
            {
                currentRule.Name = cloneRule.Name;
                currentRule.Description = cloneRule.Description;
                this.currentRule.XmlRepresentation = cloneRule.XmlRepresentation;
                currentRule.RDL = cloneRule.RDL;
                currentRule.ParsedSql = cloneRule.ParsedSql;
                this.RDL = currentRule.RDL;
                this.XmlRepresentation = currentRule.XmlRepresentation;
            }
        }

        /// <summary>
        /// Switching to free-text editing is allowed only when the grid conditions are valid. The
        /// grid is first converted to RDL so the query box holds its current text, then a warning
        /// asks for confirmation. Affirming marks the rule advanced and hides the grid; no line
        /// shown here sets IsAdvancedRule back to false.
        /// </summary>
        private void ucRuleQuery_RuleQueryEdited(object sender, RoutedEventArgs e)
        {
            string error = ucRuleBuilder.ValidateRuleConditions(false);
            if (error == string.Empty)
            {
                ucRuleBuilder.ConvertToRDL();
                string message = RRes.Get("Warning_EditingRuleQuery");
                string caption = RRes.Get("Warning_Caption");
                AccCustomDialogResult result = AccCustomDialog.ShowDialog(caption,
                                                        message, null, null, true,
                                                        RRes.Get("Ok_Button_Text"), null,
                                                        RRes.Get("Command_Cancel_Text"),
                                                        AccCustomDialogButton.AffirmAbort, AccCustomDialogResult.Abort,
                                                        AccCustomDialogIcon.Warning, WPFUtils.GetParentWindow(this));

                if (result == AccCustomDialogResult.Affirmative)
                {
                    RuleEntity entity = DataContext as RuleEntity;
                    entity.IsAdvancedRule = true;
                    ToggleRuleConditionsVisibility(Visibility.Collapsed);
                    ucRuleQuery.DefaultFocus();
                }
            }
            else
            {
                // This error dialog gets no owner window, unlike the other dialogs raised here.
                AccCustomDialog.ShowDialog(RRes.Get("Error_Caption"), error, string.Empty, string.Empty, true, AccCustomDialogIcon.Error);
            }
        }

        /// <summary>
        /// Visible splits grdRuleBuilder 6:4 between conditions and query, gives the conditions row
        /// a 50 pixel minimum, and makes the query box read-only. Collapsed gives the conditions
        /// row zero pixels and the query row the full star height, and makes the query box
        /// editable. The method does nothing until ucRuleBuilder exists.
        /// </summary>
        public void ToggleRuleConditionsVisibility(Visibility conditionsVisibility)
        {
            if (ucRuleBuilder != null)
            {
                ucRuleBuilder.Visibility = conditionsVisibility;
                double ruleConditionsHeight = 50;
                if (conditionsVisibility == Visibility.Visible)
                {
                    // resize grid
                    ruleBuilderSplitter.Visibility = Visibility.Visible;
                    GridLength ruleBuilderHeight = new GridLength(6, GridUnitType.Star);
                    GridLength ruleQueryHeight = new GridLength(4, GridUnitType.Star);
                    grdRuleBuilder.RowDefinitions[RULECONDITION_ROWINDEX].MinHeight = ruleConditionsHeight;
                    grdRuleBuilder.RowDefinitions[RULECONDITION_ROWINDEX].Height = ruleBuilderHeight;
                    grdRuleBuilder.RowDefinitions[RULEQUERY_ROWINDEX].Height = ruleQueryHeight;
                    
                    ucRuleQuery.AdvancedRuleHelperVisibility = Visibility.Collapsed;
                    ucRuleQuery.TextBoxIsReadOnly = true;
                }
                else
                {
                    ucRuleQuery.AdvancedRuleHelperVisibility = Visibility.Visible;

                    ruleBuilderSplitter.Visibility = Visibility.Collapsed;
                    GridLength ruleBuilderHeight = new GridLength(1, GridUnitType.Star);
                    grdRuleBuilder.RowDefinitions[RULECONDITION_ROWINDEX].MinHeight = 0;
                    grdRuleBuilder.RowDefinitions[RULECONDITION_ROWINDEX].Height = new GridLength(0, GridUnitType.Pixel);
                    grdRuleBuilder.RowDefinitions[RULEQUERY_ROWINDEX].Height = ruleBuilderHeight;

                    // height comes to be auto because height is not set ,hence setting it to some extent
                    ucRuleQuery.MaxHeight += ucRuleBuilder.MaxHeight;
                    ucRuleQuery.TextBoxIsReadOnly = false;
                }
            }
        }

        private void ucRuleQuery_CheckSyntax(object sender, RoutedEventArgs e)
        {
            // Checks the live query text, and reports either
            // success or the parser's error. Empty RDL is silently ignored.
            if ((currentRule != null) && (!string.IsNullOrEmpty(RDL)))
            {
                // validate syntax in on demand-manner
                //Get the custodian manager options selected by user
                ParserParams parserParams = new ParserParams();
                // Uses the RDL property, which reads the live query box text, so unsaved edits are
                // checked.
                parserParams.RDL = ConvertCustodianHotwords(RDL);
                parserParams.TimeZone = CurrentTimeZoneConversion.StandardName;
                parserParams.Culture = System.Globalization.CultureInfo.CurrentCulture.Name;
                parserParams.CustodianOptions = GetCustodianOptions();

                ParserOutput output = RulesService.Parse(Attributes, parserParams);

                if (output != null)
                {
                    // An empty ParsedSQL counts as a syntax error and shows the parser's message;
                    // any SQL counts as valid.
                    if (string.IsNullOrEmpty(output.ParsedSQL))
                    {
                        string error = VisualConditionHelper.GetParserError(output.ParserErrorsXML);

                        AccCustomDialog.ShowDialog(RRes.Get("Error_Caption"),
                                                   error, null, null, true, AccCustomDialogIcon.Error, this);
                    }
                    else
                    {
                        AccCustomDialog.ShowDialog(RRes.Get("Information_Caption"),
                                                   RRes.Get("Message_ValidRuleQuerySyntax"), null, null,
                                                   true, AccCustomDialogIcon.Information, this);
                    }

                }
            }
        }

        /// <summary>
        /// Keeps the query box showing the grid's RDL after a condition is added.
        /// </summary>
        public void ucRuleBuilder_RuleConditionAdded(object sender, RoutedEventArgs e)
        {
            ucRuleQuery.Text = ucRuleBuilder.RDL;
            RuleEntity entity = DataContext as RuleEntity;
            if ((entity != null) && (!string.IsNullOrEmpty(ucRuleBuilder.XMLRepresentation)))
            {
                //XML representation is done with 'Modify' placeholder to maintain the custodian manager options
                //so changing XMLrepresentation to have a default '{0}' placeholder 
                entity.XmlRepresentation = ucRuleBuilder.XMLRepresentation.Replace("'{0}'", "'False'");
            }
        }

        public void ucRuleBuilder_RuleConditionRemoved(object sender, RoutedEventArgs e)
        {
            // The query text mirrors the grid after a removal as well; here every {0} is replaced,
            // quoted or not, and the cast result is used without a null check.
            ucRuleQuery.Text = ucRuleBuilder.RDL;
            (DataContext as RuleEntity).XmlRepresentation = ucRuleBuilder.XMLRepresentation.Replace("{0}", "False");
        }
        
        /// <summary>
        /// Moving focus back to the name box wraps the tab order from the Cancel control to the
        /// first input; a LostFocus event is then raised on this window.
        /// </summary>
        public void tblCancel_LostFocus(object sender, RoutedEventArgs e)
        {
            // give focus to the first input control in the tab sequence
            txtRuleName.Focus();
            
            var fromCancelRoutedEvent = new RoutedEventArgs(LostFocusEvent);
            RaiseEvent(fromCancelRoutedEvent);
        }

        /// <summary>
        /// Converts hotwords in the new condition's RDL and parses it. Both child controls are then
        /// flagged valid when SQL comes back, or invalid with an error dialog when it does not.
        /// args.RDL is overwritten in place, so the sender sees the converted text.
        /// </summary>
        private void ucRuleBuilder_AddRuleConditionClick(object sender, RoutedEventArgs e)
        {
            NewRuleConditionEventArgs args = e as NewRuleConditionEventArgs;

            if (args != null)
            {
                // Now build our Rule...
                args.RDL = ConvertCustodianHotwords(args.RDL);
                // Verify our rule... get parser object.
                if (args != null)
                {
                    //Get the custodian manager options selected by user
                    ParserParams parserParams = new ParserParams();
                    parserParams.RDL = args.RDL;
                    parserParams.TimeZone = CurrentTimeZoneConversion.StandardName;
                    parserParams.Culture = System.Globalization.CultureInfo.CurrentCulture.Name;
                    parserParams.CustodianOptions = GetCustodianOptions();

                    ParserOutput output;
                    output = RulesService.Parse(Attributes, parserParams);

                    if (output != null)
                    {
                        if (string.IsNullOrEmpty(output.ParsedSQL))
                        {
                            ucRuleBuilder.IsCurrentRuleConditionValid = false;
                            ucRuleQuery.IsCurrentConditionValid = false;

                            string error = VisualConditionHelper.GetParserError(output.ParserErrorsXML);
                            AccCustomDialog.ShowDialog(RRes.Get("Error_Caption"),
                                error, null, null, true, AccCustomDialogIcon.Error, this);
                        }
                        else
                        {
                            ucRuleBuilder.IsCurrentRuleConditionValid = true;
                            ucRuleQuery.IsCurrentConditionValid = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only the first size change after a state change refreshes the grid layout; the latch
        /// stays set until AccWindow_StateChanged clears it.
        /// </summary>
        private void AccWindow_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (!isSizeChanged)
            {
                if (ucRuleBuilder != null)
                {
                    ucRuleBuilder.UpdateRuleGridLayout();
                }

                isSizeChanged = true;
            }
        }

        /// <summary>
        /// Cases to handle : 
        /// 1> Window resizing via maximize/restore down buttons
        /// 2> Window resizing via a double-click of the title bar
        /// 3> Window resizing via SC_CLOSE (ALT+F4, click on window icon and select Close, click on upper-left close button, etc)
        /// 4> Window resizing via SC_SIZE -> Arrow Keys
        /// </summary>
        private void AccWindow_StateChanged(object sender, System.EventArgs e)
        {
            // The layout is refreshed on every state change, and the latch is reset so the next
            // size change refreshes it once more.
            if (ucRuleBuilder != null)
            {
                ucRuleBuilder.UpdateRuleGridLayout();

                isSizeChanged = false;
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Setting the mode immediately applies editability to the bound rule; the getter has no
        /// side effects.
        /// </summary>
        public Mode CurrentMode
        {
            get
            {
                return currentMode;
            }
            set
            {
                currentMode = value;

                switch (currentMode)
                {
                    case Mode.New:
                    case Mode.Copy:
                    case Mode.Edit:
                        // Copy shares the editable path with New and Edit, although Reset treats
                        // only New and Edit specially.
                        EnableForEditing(true);
                        break;
                    case Mode.ReadOnly:
                        EnableForEditing(false);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// The entity comes from the DataContext without a null check. For an advanced rule the
        /// query box is made read-only whatever enable is; ToggleRuleConditionsVisibility can
        /// change that afterwards.
        /// </summary>
        private void EnableForEditing(bool enable)
        {
            RuleEntity entity = DataContext as RuleEntity;
            entity.IsEditable = enable;
            if (entity.IsAdvancedRule)
            {
                ucRuleQuery.TextBoxIsReadOnly = true;
            }
        }

        /// <summary>
        /// Setting attributes passes the same collection to both the grid and the query box so
        /// their parsers and pickers agree.
        /// </summary>
        public ObservableCollection<RuleAttributeEntity> Attributes
        {
            get
            {
                return attributes;
            }
            set
            {
                attributes = value;
                ucRuleBuilder.Attributes = Attributes;
                ucRuleQuery.Attributes = Attributes;
            }
        }        

        /// <summary>
        /// The XML is stored here and pushed into both child controls; it is separate from the rule
        /// entity's own XmlRepresentation.
        /// </summary>
        public string XmlRepresentation
        {
            get
            {
                return xmlRepresentation;
            }
            set
            {
                xmlRepresentation = value;
                ucRuleBuilder.XMLRepresentation = XmlRepresentation;
                ucRuleQuery.XmlRepresentation = XmlRepresentation;
            }
        }

        /// <summary>
        /// The getter always re-reads ucRuleQuery.Text and refreshes the field, so the query box,
        /// not the field, is the source of truth. The setter writes straight into the query box.
        /// </summary>
        public string RDL
        {
            get
            {
                rdl = ucRuleQuery.Text;
                return rdl;
            }
            set
            {
                rdl = value;
                ucRuleQuery.Text = rdl;
            }
        }

        #endregion
    }
}
