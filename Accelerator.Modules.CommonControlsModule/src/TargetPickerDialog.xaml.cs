/*
 * Implements a picker dialog that lets the user choose targets, target groups, custodians,
 * custodian groups or custodians matched by an attribute value for one case. It returns the choice
 * as prefix-tagged search terms. Every kind of item lives in the single table myTargets. Its "on"
 * column is the selection flag, and the DefaultView RowFilter decides which rows the main list
 * shows. A second view filtered on "on=1" shows the current selection across all modes. Custodian
 * lists are fetched on a BackgroundWorker. The completion handler discards any result whose mode,
 * attribute or search text no longer matches the dialog. On OK, the selected rows plus the
 * untagged free-text terms are written back into the list the caller passed in.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Data;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.ComponentModel;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.AddressManager;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.MiddleTierAccess;


namespace Accelerator.Modules.CommonControlsModule
{
    /// <summary>
    /// Interaction logic for TargetPickerDialog.xaml
    /// </summary>
    public partial class TargetPickerDialog : AccWindow
    {
        /// <summary>
        /// Set only by ShowData, and only in the custodians-by-attribute mode. It makes the search
        /// button load by attribute rather than by display name.
        /// </summary>
        public static readonly DependencyProperty IsCustodiansByAttributeProperty =
            DependencyProperty.Register("IsCustodiansByAttribute", typeof(bool), typeof(TargetPickerDialog));

        /// <summary>
        /// When true, the next custodian load is a count-only first pass. The completion handler
        /// then shows the match count in firstLoadLabel and imports no rows.
        /// </summary>
        public static readonly DependencyProperty IsFirstLoadProperty = DependencyProperty.Register("IsFirstLoad", typeof(bool), typeof(TargetPickerDialog));
        public static readonly DependencyProperty IsSearchedProperty = DependencyProperty.Register("IsSearched", typeof(bool), typeof(TargetPickerDialog));
        /// <summary>
        /// Set from the worker result when the server reported truncation. A full reload through
        /// ShowData(true) clears it.
        /// </summary>
        public static readonly DependencyProperty IsListTruncatedProperty = DependencyProperty.Register("IsListTruncated", typeof(bool), typeof(TargetPickerDialog));
        public static readonly DependencyProperty IsFilterActivatedProperty = DependencyProperty.Register("IsFilterActivated", typeof(bool), typeof(TargetPickerDialog));
        /// <summary>
        /// Mirrors whether every row passing the current view filter has on=1. It is changed only
        /// through UpdateHeaderCheckbox.
        /// </summary>
        public static readonly DependencyProperty AreAllSelectedProperty = DependencyProperty.Register("AreAllSelected", typeof(bool), typeof(TargetPickerDialog));
        public static readonly DependencyProperty IsSearchEnabledProperty = DependencyProperty.Register("IsSearchEnabled", typeof(bool), typeof(TargetPickerDialog));
        public static readonly DependencyProperty IsLoadingProperty = DependencyProperty.Register("IsLoading", typeof(bool), typeof(TargetPickerDialog));
        
        /// <summary>
        /// One table shared by all modes. Rows are keyed by ID and Type (FindByIDType), "on" is 1
        /// or 0 for selected, and Hidden marks custodians outside the latest search. Switching
        /// modes only swaps the RowFilter, so selections made in one mode survive in the others.
        /// </summary>
        private TargetsAndTargetGroupsDS myTargets;
        /// <summary>
        /// Fetched only when the custodian manager is available, so it stays null otherwise. Both
        /// GetSelectionOptions and the attribute combo depend on it.
        /// </summary>
        private CustodianAndCustodianGroupsDS myAttributeDefinitions;
        private PrefixTags myTags = new PrefixTags();
        /// <summary>
        /// Local date bounds. They are converted to universal time on every service call rather
        /// than stored converted.
        /// </summary>
        private DateTime? myStartDate = null;
        private DateTime? myEndDate = null;

        /// <summary>
        /// Terms that carried no recognised prefix. They are set aside by PreselectTargetsForDialog
        /// and appended again unchanged on OK.
        /// </summary>
        private List<string> myFreeText;
        /// <summary>
        /// The caller's own list instance. OK clears and refills this same object, so the caller
        /// reads the result through its reference.
        /// </summary>
        private List<string> myResultTerms;
        private bool myIsCustodianManagerAvailable;
        /// <summary>
        /// Guards LoadCustodianGroups so the groups are fetched from the service at most once per
        /// dialog.
        /// </summary>
        private bool myCustodianGroupsLoaded;


        /// <summary>
        /// Local text filter set through FilterText and applied as a LIKE on Description. Custodian
        /// modes reset it to empty because their search goes to the server instead.
        /// </summary>
        private string _Filter = string.Empty;
        private int _caseID = -1;
        /// <summary>
        /// Cap sent with display-name custodian loads. It is also the count shown in the truncation
        /// messages.
        /// </summary>
        private int maxResults = 1000;

        /// <summary>
        /// One-shot flag. It is set just before AreAllSelected is changed from code, so the Checked
        /// or Unchecked event that follows returns early once instead of selecting or clearing
        /// every listed row.
        /// </summary>
        private bool ignoreHeaderCheckBoxEvents = false;
        /// <summary>
        /// Only the most recent worker is referenced. Each new load cancels and replaces it, and
        /// results of superseded workers are filtered out in backgroundWorker_RunWorkerCompleted.
        /// </summary>
        private BackgroundWorker backgroundWorker;
        /// <summary>
        /// Escaped search-box text sent to the server. It is null when the box is empty and empty
        /// after a mode or attribute change. The staleness check uses String.Equals, which treats
        /// null and empty as different filters.
        /// </summary>
        private string _searchFilter = string.Empty;

        /// <summary>
        /// The order matters. Tags must exist before PreselectTargetsForDialog parses prefixes,
        /// myTargets must be loaded before rows can be marked, and custodian-manager availability
        /// must be known before the combo options are built. Any failure is traced and rethrown, so
        /// the dialog is never returned half-built.
        /// </summary>
        public TargetPickerDialog(int caseID, List<string> partTerms, DateTime? StartDate, DateTime? EndDate)
        {
            try
            {
                InitializeComponent();
                HelpContextID = "UC_Custodians_TargetPicker";
          
                _caseID = caseID;
                InitialiseTags();

                // Bind UI components
                DataContext = this;

                // Loads only target and target group rows. Custodians and custodian groups are
                // added later, on demand.
                myTargets = TargetService.GetTargetsAndTargetGroups(_caseID);
                myResultTerms = partTerms;
                myStartDate = StartDate.HasValue ? StartDate : null;
                myEndDate = EndDate.HasValue ? EndDate : null;

                myIsCustodianManagerAvailable = CustodianManagerService.IsCustodianManagerAvailable();
                if (myIsCustodianManagerAvailable)
                {
                    myAttributeDefinitions = CustodianManagerService.AttributeDefinitions(_caseID, CurrentTimeZoneConversion.ToUniversalTime(myStartDate), CurrentTimeZoneConversion.ToUniversalTime(myEndDate));
                }

                // Populate target type combo first
                targetTypeCombo.ItemsSource = GetSelectionOptions();
                // Target groups is the initial mode.
                targetTypeCombo.SelectedValue = TargetPickerItem.TargetGroups;

                //Populate attribute combo for custodians by attributes
                if (myAttributeDefinitions != null && myAttributeDefinitions.AttributeDefinitions.Rows.Count > 0)
                {
                    attributeCombo.ItemsSource = myAttributeDefinitions.AttributeDefinitions;
                }
                
                // Preselect targets
                myFreeText = PreselectTargetsForDialog(partTerms);
               
                // A second view over the same table. Its "on=1" filter lists the current selection
                // independently of the mode filter on DefaultView. Because toggling a row's "on"
                // value adds it to or removes it from this view, its ListChanged events signal
                // selection changes.
                DataView viewGroupDataSource = new DataView(myTargets.TargetsAndTargetGroups);
                viewGroupDataSource.RowFilter = "on=1";
                viewGroupDataSource.ListChanged += new ListChangedEventHandler(selectedTargetsView_ListChanged);
                selectedTargetsList.ItemsSource = viewGroupDataSource;
            }
            catch (Exception ex)
            {
                ATrace.WriteLine(ex);
                throw;
            }
        }

        /// <summary>
        /// DialogResult is set before the result list is rebuilt and the window closed.
        /// </summary>
        private void okButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;

            // Clears and refills the caller's list instead of replacing it, so the caller's
            // reference sees the new terms.
            myResultTerms.Clear();
            myResultTerms.AddRange(GetTargetDialogSelection());

            Close();
        }

        private void cancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }

        /// <summary>
        /// Cancels any running load and drops the reference, so the reload below starts a fresh
        /// worker. The search box and server filter are cleared because they belong to the previous
        /// mode.
        /// </summary>
        private void targetTypeCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (backgroundWorker != null && backgroundWorker.IsBusy)
            {
                backgroundWorker.CancelAsync();
                backgroundWorker = null;
            }
            attributeValueTextBox.Text = string.Empty;
            _searchFilter = string.Empty;
            ShowData(true);
        }

        /// <summary>
        /// Hides the custodians found for the previous attribute so none linger while the new
        /// attribute loads. IsFirstLoad makes the reload a count-only pass.
        /// </summary>
        private void attributeCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (backgroundWorker != null && backgroundWorker.IsBusy)
            {
                backgroundWorker.CancelAsync();
                backgroundWorker = null;
            }
            _searchFilter = string.Empty;
            attributeValueTextBox.Text = string.Empty;
            HideAllCustodians();
            IsFirstLoad = true;
            ShowData(true);
        }

        /// <summary>
        /// A search imports rows rather than just counting, so IsFirstLoad is cleared before the
        /// load starts.
        /// </summary>
        private void attributeValueSearch_Click(object sender, RoutedEventArgs e)
        {
            if (backgroundWorker != null && backgroundWorker.IsBusy)
            {                   
                backgroundWorker.CancelAsync();                 
                backgroundWorker = null;            
            }
            IsFirstLoad = false;
            if (!string.IsNullOrEmpty(attributeValueTextBox.Text))
            {
                // Filter is a LIKE only "[" and "%" and "_" need neutered
                _searchFilter = attributeValueTextBox.Text.Replace("[", "[[]").Replace("%", "[%]").Replace("_", "[_]");
            }
            else
            {
                // An empty box sends null rather than an empty string. The completion handler's
                // String.Equals check therefore treats it as a different filter from the empty
                // value set on mode change.
                _searchFilter = null;
            }
            if (IsCustodiansByAttribute)
            {
                LoadCustodiansWithAttributes();
            }
            else
            {
                LoadCustodians();
            }
            // Runs right after the load starts. If the load collapsed targetList, this finds the
            // list not visible and clears AreAllSelected.
            UpdateHeaderCheckbox();
            
        }

        /// <summary>
        /// Selects every row that passes the current view filter, is not hidden and is still off.
        /// For example, with RowFilter "Type='TARGET'" the query becomes "Type='TARGET' AND Hidden
        /// = 0 AND on = 0".
        /// </summary>
        private void HeaderCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            if (ignoreHeaderCheckBoxEvents)
            {
                ignoreHeaderCheckBoxEvents = false;
                return;
            }
            // Reusing the view's RowFilter limits the change to the rows the list shows. Hidden =
            // 0 leaves out custodians kept only from earlier searches.
            foreach (DataRow r in myTargets.TargetsAndTargetGroups.Select(myTargets.TargetsAndTargetGroups.DefaultView.RowFilter + " AND Hidden = 0 AND on = 0"))
            {
                //This will set the selection of all items
                TargetsAndTargetGroupsDS.TargetsAndTargetGroupsRow row = (TargetsAndTargetGroupsDS.TargetsAndTargetGroupsRow)r;
                row.on = 1;
            }
        }

        private void HeaderCheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            if (ignoreHeaderCheckBoxEvents)
            {
                ignoreHeaderCheckBoxEvents = false;
                return;
            }       
            // Mirror of the checked handler. It clears the selection of the listed, non-hidden
            // rows that are on.
            foreach (DataRow r in myTargets.TargetsAndTargetGroups.Select(myTargets.TargetsAndTargetGroups.DefaultView.RowFilter + " AND Hidden = 0 AND on = 1"))
            {
                //This will clear the selection of all items
                TargetsAndTargetGroupsDS.TargetsAndTargetGroupsRow row = (TargetsAndTargetGroupsDS.TargetsAndTargetGroupsRow)r;
                row.on = 0;
            }
        }

        
        
        /// <summary>
        /// A row leaving the "on=1" view means it was deselected, which can only turn
        /// AreAllSelected from true to false. A row entering it can only turn it from false to
        /// true. Each case re-checks only when the flag could flip.
        /// </summary>
        private void selectedTargetsView_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemDeleted)
            {
                if (AreAllSelected)
                {
                    UpdateHeaderCheckbox();
                }
            }
            else if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                if (!AreAllSelected)
                {
                    UpdateHeaderCheckbox();
                }
            }
        }
        

        /// <summary>
        /// The spinner runs exactly while the loading panel is visible.
        /// </summary>
        private void _LoadingPanel_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if ((bool)e.NewValue)
            {
                StartSpinning();
            }
            else
            {
                StopSpinning();
            }
        }

        /// <summary>
        /// Starts the progress spinning.
        /// </summary>
        public void StartSpinning()
        {
            // Update the spinner storyboard
            Storyboard progressStoryboard = FindResource("Progress") as Storyboard;
            // If the "Progress" resource cannot be found as a Storyboard, nothing happens.
            if (progressStoryboard != null)
            {
                // Stop and Seek to zero restart the animation from its first frame. Begin with
                // isControllable true is what lets the later Stop(ProgressImage) take effect.
                progressStoryboard.Stop(ProgressImage);
                progressStoryboard.Seek(ProgressImage,
                        new TimeSpan(0),
                        TimeSeekOrigin.BeginTime);

                progressStoryboard.Begin(ProgressImage, true);
                _TabsBody.Background = Brushes.White;
            }
        }

        /// <summary>
        /// Stops the progress spinning.
        /// </summary>
        public void StopSpinning()
        {
            Storyboard progressStoryboard = FindResource("Progress") as Storyboard;
            if (progressStoryboard != null)
            {
                progressStoryboard.Stop(ProgressImage);
                _TabsBody.Background = Brushes.Transparent;
            }
        }
       

        /// <summary>
        /// Targets and target groups are always offered. Custodians and custodian groups need the
        /// custodian manager, and custodians-by-attribute also needs at least one attribute
        /// definition. TargetsAndTargetGroups is never added here, even though ShowData handles it.
        /// </summary>
        private NameIDEntity<TargetPickerItem>[] GetSelectionOptions()
        {
            List<NameIDEntity<TargetPickerItem>> options = new List<NameIDEntity<TargetPickerItem>>();
            
            foreach (NameIDEntity<TargetPickerItem> nie in ResourceEnumConverter.GetValues<TargetPickerItem>())
            {
                if (nie.ID == TargetPickerItem.Targets || nie.ID == TargetPickerItem.TargetGroups)
                {
                    options.Add(nie);
                }
                else if (myIsCustodianManagerAvailable)
                {
                    if (nie.ID == TargetPickerItem.Custodians || nie.ID == TargetPickerItem.CustodianGroups)
                    {
                        options.Add(nie);
                    }
                    else if (nie.ID == TargetPickerItem.CustodiansWithAttributes && myAttributeDefinitions != null && myAttributeDefinitions.AttributeDefinitions.Count > 0)
                    {
                        options.Add(nie);
                    }
                }
            }

            return options.ToArray();
        }

        /// <summary>
        /// Resets the panel state, then builds the RowFilter from the selected mode plus the local
        /// text filter. loadData true is a full reload that can start custodian loads; false, as
        /// used by FilterText, only reapplies the filter.
        /// </summary>
        private void ShowData(bool loadData)
        {
            NameIDEntity<TargetPickerItem> comboItem = targetTypeCombo.SelectedItem as NameIDEntity<TargetPickerItem>;

            IsCustodiansByAttribute = false;

            //Show filter panel by default
            PickerFilter.Visibility = Visibility.Visible;

            IsFirstLoad = false;
            IsSearched = true;
            IsSearchEnabled = false;
            resultsLabel.Content = string.Empty;
            // The attribute value column stays collapsed except in the attribute mode.
            AttributeValueColumn.Width = 0;
            string typeFilter = null;
            targetList.Visibility = Visibility.Visible;

            if (loadData)
            {
                IsListTruncated = false;
            }

            switch (comboItem.ID)
            {
                case TargetPickerItem.Targets:
                    typeFilter = "Type='TARGET'";
                    break;
                case TargetPickerItem.TargetGroups:
                    typeFilter = "Type='TARGETGROUP'";
                    break;
                case TargetPickerItem.TargetsAndTargetGroups:
                    typeFilter = "Type IN ('TARGETGROUP','TARGET')";
                    break;
                case TargetPickerItem.Custodians:
                    if (loadData)
                    {
                        IsFirstLoad = true;
                        IsSearched = false;

                        LoadCustodians();
                    }
                    else
                    {
                        IsFirstLoad = false;
                        IsSearched = true;
                    }
                    // Hidden <> 1 shows only custodians from the latest search. Selected
                    // custodians from earlier searches stay in the table and in the selection
                    // list.
                    typeFilter = "Type='CUSTODIAN' AND Hidden <> 1";
                    PickerFilter.Visibility = Visibility.Collapsed;
                    searchForLabel.Content = MyRes.Get("DisplayName_Text");
                    _Filter = string.Empty;
                    IsSearchEnabled = true;
                    break;
                case TargetPickerItem.CustodianGroups:
                    if (loadData)
                    {
                        // Custodian groups are fetched once, synchronously, and are then only
                        // filtered locally.
                        LoadCustodianGroups();
                    }
                    typeFilter = "Type='CUSTODIANGROUP'";
                    break;
                case TargetPickerItem.CustodiansWithAttributes:
                    if (loadData)
                    {
                        IsFirstLoad = true;
                        IsSearched = false;
                        LoadCustodiansWithAttributes();
                    }
                    else
                    {
                        IsFirstLoad = false;
                        IsSearched = true;
                        AttributeValueColumn.Width = 300;
                    }
                    typeFilter = "Type='CUSTODIAN' AND Hidden <> 1";
                    PickerFilter.Visibility = Visibility.Collapsed;
                    searchForLabel.Content = MyRes.Get("AttributeValue_Text");
                    _Filter = string.Empty;
                    IsCustodiansByAttribute = true;
                    IsSearchEnabled = true;
                    break;
            }

            // Example: _Filter "ab" in Targets mode gives the RowFilter "Type='TARGET' AND
            // Description LIKE '%ab%' ".
            string descriptionFilter = "";

            if (!string.IsNullOrEmpty(_Filter))
            {
                // Single quotes are doubled to stay inside the RowFilter string literal, e.g.
                // O'Brien becomes O''Brien, and the wildcards * and % and the brackets are
                // bracketed to be taken literally, e.g. 50% becomes 50[%].
                string likeText = Regex.Replace(_Filter, @"[\[\]*%]", "[$0]").Replace("'", "''");
                if (IsCustodiansByAttribute)
                {
                    descriptionFilter = string.Format(" AND (Description LIKE '%{0}%' OR AttributeValue LIKE '%{0}%')", likeText);
                }
                else
                {
                    descriptionFilter = string.Format(" AND Description LIKE '%{0}%' ", likeText);
                }
            }

            // This RowFilter is also read by the header checkbox handlers and
            // UpdateHeaderCheckbox, which append their own conditions to it.
            myTargets.TargetsAndTargetGroups.DefaultView.RowFilter = typeFilter + descriptionFilter;

            targetList.ItemsSource = myTargets.TargetsAndTargetGroups.DefaultView;
            if (loadData)
            {
                // Only a full reload re-evaluates the header checkbox.
                UpdateHeaderCheckbox();
            }
        }

        /// <summary>
        /// The header is true only when the list is visible, not empty, and no row passing the
        /// current filter is off. For example, with "Type='TARGETGROUP'" and three listed groups
        /// all on, the query "Type='TARGETGROUP' AND on=0" returns zero rows, so allSelected is
        /// true.
        /// </summary>
        private void UpdateHeaderCheckbox()
        {
            bool allSelected = false;
            if (targetList.Visibility == Visibility.Visible && targetList.Items.Count > 0)
            {
                DataRow[] selectedRows = myTargets.TargetsAndTargetGroups.Select(myTargets.TargetsAndTargetGroups.DefaultView.RowFilter + " AND on=0");
                allSelected = selectedRows.Length <= 0;
            }

            // Writing only on change, with the one-shot flag set first, stops the resulting
            // checkbox event from rewriting every row.
            if (AreAllSelected != allSelected)
            {
                ignoreHeaderCheckBoxEvents = true;
                AreAllSelected = allSelected;
            }
        }

        /// <summary>
        /// Shows the loading state and hides the list until the worker completes.
        /// </summary>
        private void ShowProgress()
        {
            IsLoading = true;
            targetList.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Starts a display-name custodian load. attributeId -1 marks it as a non-attribute load.
        /// The mode item and filter are captured so the completion handler can tell whether the
        /// result is still current.
        /// </summary>
        private void LoadCustodians()
        {
            ShowProgress();
            WorkerArguments arg = new WorkerArguments();
            arg.attributeId = -1;
            arg.maxResults = maxResults;
            arg.selectedComboItem = targetTypeCombo.SelectedItem as NameIDEntity<TargetPickerItem>;
            arg.valueFilter = _searchFilter;

            // CancelAsync only sets CancellationPending. The DoWork handlers here never check it
            // or set e.Cancel, so a superseded worker still finishes its service call, and its
            // result is discarded by the staleness check.
            if (backgroundWorker != null && backgroundWorker.IsBusy && !backgroundWorker.CancellationPending)
            {
                backgroundWorker.CancelAsync();
            }
            backgroundWorker = new BackgroundWorker();
            backgroundWorker.DoWork += new DoWorkEventHandler(LoadCustodians);
            backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);
            backgroundWorker.WorkerSupportsCancellation = true;
            backgroundWorker.RunWorkerAsync(arg);
        }

        /// <summary>
        /// Runs on a worker thread. It reads only the argument snapshot, _caseID and the dates, and
        /// echoes the snapshot fields into the result for the staleness check.
        /// </summary>
        private void LoadCustodians(object sender, DoWorkEventArgs e)
        {
            WorkerArguments arg = (WorkerArguments)e.Argument;

            TargetsAndTargetGroupsDS custodiansTable;
            int matchedResultsCount;
            bool resultTruncated;

            // The service fills resultTruncated and matchedResultsCount through out parameters
            // alongside the returned rows.
            custodiansTable = CustodianManagerService.Custodians(_caseID, ALRIDEX.Accelerator.Common.CurrentTimeZoneConversion.ToUniversalTime(myStartDate), ALRIDEX.Accelerator.Common.CurrentTimeZoneConversion.ToUniversalTime(myEndDate), arg.valueFilter, arg.maxResults, out resultTruncated, out matchedResultsCount);

            WorkerResults result = new WorkerResults();
            result.custodiansTable = custodiansTable;
            result.matchedResultsCount = matchedResultsCount;
            result.resultTruncated = resultTruncated;
            result.selectedComboItem = arg.selectedComboItem;
            result.valueFilter = arg.valueFilter;
            result.attributeId = arg.attributeId;
            e.Result = result;
        }

        /// <summary>
        /// Load Custodian Groups and add new rows to the target table
        /// Should only bother with this the first time the dialog is opened.
        /// </summary>
        private void LoadCustodianGroups()
        {
            if (myCustodianGroupsLoaded)
            {
                return; //already loaded
            }

            // The fetch runs synchronously on the UI thread inside a BusyFeedback scope.
            using (new BusyFeedback(true))
            {
                TargetsAndTargetGroupsDS custodianGroupTable = CustodianManagerService.CustodianGroups(_caseID, CurrentTimeZoneConversion.ToUniversalTime(myStartDate), CurrentTimeZoneConversion.ToUniversalTime(myEndDate), null);

                foreach (TargetsAndTargetGroupsDS.TargetsAndTargetGroupsRow row in custodianGroupTable.TargetsAndTargetGroups)
                {
                    // Skips groups already in the table, for example ones merged in by
                    // preselection, so no row with the same ID and type is imported twice.
                    if (myTargets.TargetsAndTargetGroups.FindByIDType(row.ID, "CUSTODIANGROUP") == null)
                    {
                        myTargets.TargetsAndTargetGroups.ImportRow(row);
                    }
                }
            }
            myCustodianGroupsLoaded = true;
        }

        /// <summary>
        /// Resolves tagged custodian and group names from the incoming terms in one service call.
        /// For example, custodian "Alpha" and group "Team1" produce
        /// "&lt;custodiansAndGroups&gt;&lt;custodian description="Alpha" /&gt;&lt;custodianGroup
        /// description="Team1" /&gt;&lt;/custodiansAndGroups&gt;". With both lists empty, no call
        /// is made.
        /// </summary>
        private void FindCustodiansUsingDisplayNames(List<string> custodianDescriptions, List<string> custodianGroupDescriptions)
        {
            if (custodianDescriptions.Count == 0 && custodianGroupDescriptions.Count == 0)
            {
                return;
            }

            StringBuilder stb = new StringBuilder();

            foreach (string desc in custodianDescriptions)
            {
                stb.Append(string.Format(@"<custodian description=""{0}"" />", StringUtils.XMLEncode(desc)));
            }

            foreach (string desc in custodianGroupDescriptions)
            {
                stb.Append(string.Format(@"<custodianGroup description=""{0}"" />", StringUtils.XMLEncode(desc)));
            }

            string custodianXML = string.Format("<custodiansAndGroups>{0}</custodiansAndGroups>", stb.ToString());

            TargetsAndTargetGroupsDS custodians = CustodianManagerService.FindUsingDisplayNames(_caseID, CurrentTimeZoneConversion.ToUniversalTime(myStartDate), CurrentTimeZoneConversion.ToUniversalTime(myEndDate), custodianXML);

            foreach (TargetsAndTargetGroupsDS.TargetsAndTargetGroupsRow row in custodians.TargetsAndTargetGroups)
            {
                // Returned rows are marked on before merging so they arrive selected and appear in
                // the selection list.
                row.on = 1;
            }

            // Merge adds the returned rows to the shared table.
            myTargets.TargetsAndTargetGroups.Merge(custodians.TargetsAndTargetGroups);
        }


        /// <summary>
        /// Hidden rows stay in the table. Selected ones keep on=1, so they remain in the selection
        /// list and in the OK result.
        /// </summary>
        private void HideAllCustodians()
        {
            foreach (TargetsAndTargetGroupsDS.TargetsAndTargetGroupsRow row in myTargets.TargetsAndTargetGroups)
            {
                if (row.Type == "CUSTODIAN")
                {
                    row.Hidden = true;
                }
            }
        }

        private void UnhideAllCustodians()
        {
            foreach (TargetsAndTargetGroupsDS.TargetsAndTargetGroupsRow row in myTargets.TargetsAndTargetGroups)
            {
                if (row.Type == "CUSTODIAN")
                {
                    row.Hidden = false;
                }
            }
        }

        /// <summary>
        /// Hides all custodians first, even when returning early, so an unfinished attribute choice
        /// leaves the list empty.
        /// </summary>
        private void LoadCustodiansWithAttributes()
        {
            const int numberOfResults = 1000;
            HideAllCustodians();

            // Does nothing outside the attribute mode, for example when called from the search
            // button in another mode.
            if ((TargetPickerItem)targetTypeCombo.SelectedValue != TargetPickerItem.CustodiansWithAttributes)
            {
                return;
            }

            // With no attribute chosen there is nothing to query.
            if (attributeCombo.SelectedIndex == -1)
            {
                return;
            }

            IsLoading = true;
            
            targetList.Visibility = Visibility.Collapsed;

            WorkerArguments arg = new WorkerArguments();
            arg.attributeId = (int)attributeCombo.SelectedValue;
            arg.maxResults = numberOfResults;
            arg.selectedComboItem = targetTypeCombo.SelectedItem as NameIDEntity<TargetPickerItem>;
            arg.valueFilter = _searchFilter;

            // Any previous worker is cancelled and replaced, so the new handlers are attached to a
            // fresh instance.
            if (backgroundWorker == null)
            {
                backgroundWorker = new BackgroundWorker();
            }
            else
            {
                if (backgroundWorker.IsBusy && !backgroundWorker.CancellationPending)
                {
                    backgroundWorker.CancelAsync();
                }
                backgroundWorker = null;
                backgroundWorker = new BackgroundWorker();
            }
            backgroundWorker.DoWork += new DoWorkEventHandler(LoadCustodiansByAttribute);
            backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);
            backgroundWorker.WorkerSupportsCancellation = true;
            backgroundWorker.RunWorkerAsync(arg);
        }

        /// <summary>
        /// Runs on the UI thread. The loading state is cleared and the list or first-load label
        /// revealed before the checks, so the dialog leaves its loading state even when the result
        /// is discarded.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            IsLoading = false;
            if (!IsFirstLoad)
            {
                targetList.Visibility = Visibility.Visible;
            }
            else
            {
                firstLoadLabel.Visibility = Visibility.Visible;
            }
            if (e.Cancelled)
            {
                return;
            }
            if (e.Error != null)
            {
                // Rethrows the worker's exception on the UI thread.
                throw e.Error;
            }

            WorkerResults result = (WorkerResults)e.Result;

            NameIDEntity<TargetPickerItem> currentSelectedItem = targetTypeCombo.SelectedItem as NameIDEntity<TargetPickerItem>;

            // The current attribute is compared only in the attribute mode with a selection;
            // otherwise it stays -1.
            int attributeId = -1;
            if (currentSelectedItem.ID == TargetPickerItem.CustodiansWithAttributes && attributeCombo.SelectedIndex != -1)
            {
                attributeId = (int)attributeCombo.SelectedValue;
            }

            string valueFilter = _searchFilter;

            // Discards results from superseded loads. For example, if the user searches "ab" and
            // then "abc", the first result carries valueFilter "ab", which no longer equals
            // _searchFilter, so it returns here. The mode comparison is by object reference.
            if (currentSelectedItem != result.selectedComboItem ||
                (result.attributeId != -1 && attributeId != result.attributeId) ||
                !String.Equals(valueFilter, result.valueFilter)
                )
            {
                return;
            }

            // A count-only first pass only reports the number of matches.
            if (!IsFirstLoad)
            {
                IsSearched = true;

                if (result.attributeId != -1)
                {
                    AttributeValueColumn.Header = ((DataRowView)attributeCombo.SelectedItem)["Name"];
                    AttributeValueColumn.Width = 300;
                }

                if (result.resultTruncated)
                {
                    resultsLabel.Content = string.Format(MyRes.Get("ShowingResultsOutOfCount_Text"), maxResults, result.matchedResultsCount);
                    WarningBannerText.Text = string.Format(MyRes.Get("ShowingResultsTruncated_Text"), maxResults);
                    IsListTruncated = true;
                }
                else
                {
                    resultsLabel.Content = string.Format(MyRes.Get("ShowingResultsCount_Text"), result.matchedResultsCount);
                    IsListTruncated = false;
                }

                // Hides everything, then unhides or imports just the returned custodians. Imported
                // rows are forced visible, and existing rows get the new attribute value on
                // attribute loads.
                HideAllCustodians();

                foreach (TargetsAndTargetGroupsDS.TargetsAndTargetGroupsRow resultRow in result.custodiansTable.TargetsAndTargetGroups)
                {
                    TargetsAndTargetGroupsDS.TargetsAndTargetGroupsRow existingTarget = myTargets.TargetsAndTargetGroups.FindByIDType(resultRow.ID, "CUSTODIAN");

                    if (existingTarget == null)
                    {
                        resultRow.Hidden = false;
                        myTargets.TargetsAndTargetGroups.ImportRow(resultRow);
                    }
                    else
                    {
                        existingTarget.Hidden = false;
                        if (result.attributeId != -1)
                        {
                            existingTarget.AttributeValue = resultRow.AttributeValue;
                        }
                    }
                }
            }
            else
            {
                firstLoadLabel.Content = string.Format(MyRes.Get("SearchMsgAndTotalCount_Text"), result.matchedResultsCount);
                resultsLabel.Content = string.Empty;
            }

            // Removes custodians that are now hidden and unselected, so the table holds only the
            // current results plus the selected custodians.
            UnloadUnselectedRows();
            
        }

        /// <summary>
        /// Worker-thread body for attribute loads. It uses its own cap of 1000 and the attribute
        /// and filter from the snapshot.
        /// </summary>
        private void LoadCustodiansByAttribute(object sender, DoWorkEventArgs e)
        {
            WorkerArguments arg = (WorkerArguments)e.Argument;
            int attributeId = arg.attributeId;
            string valueFilter = arg.valueFilter;
            int numberOfResults = 1000;

            TargetsAndTargetGroupsDS custodiansTable;
            int matchedResultsCount;
            bool resultTruncated;
            custodiansTable = CustodianManagerService.CustodiansByAttribute(_caseID, attributeId, CurrentTimeZoneConversion.ToUniversalTime(myStartDate), CurrentTimeZoneConversion.ToUniversalTime(myEndDate), null, valueFilter, numberOfResults, out resultTruncated, out matchedResultsCount);

            WorkerResults result = new WorkerResults();
            result.custodiansTable = custodiansTable;
            result.matchedResultsCount = matchedResultsCount;
            result.resultTruncated = resultTruncated;
            result.selectedComboItem = arg.selectedComboItem;
            result.valueFilter = arg.valueFilter;
            result.attributeId = arg.attributeId;
            e.Result = result;
        }

        /// <summary>
        /// Removes hidden, unselected custodian rows. AcceptChanges then commits all pending row
        /// changes in the data set.
        /// </summary>
        private void UnloadUnselectedRows()
        {
            foreach (DataRow r in myTargets.TargetsAndTargetGroups.Select("Type='CUSTODIAN' AND Hidden = 1 AND on = 0"))
            {
                TargetsAndTargetGroupsDS.TargetsAndTargetGroupsRow row = (TargetsAndTargetGroupsDS.TargetsAndTargetGroupsRow)r;
                myTargets.TargetsAndTargetGroups.RemoveTargetsAndTargetGroupsRow(row);
            }
            myTargets.AcceptChanges();
        }

        /// <summary>
        /// Splits incoming terms by prefix. The order of the checks decides which tag wins when a
        /// term starts with more than one. Target and group terms select loaded rows whose
        /// Description matches exactly. Custodian and group terms are resolved by the service.
        /// Anything else is returned as free text, and null or empty terms are dropped.
        /// </summary>
        private List<string> PreselectTargetsForDialog(List<string> terms)
        {
            List<string> custodianDescriptions = new List<string>();
            List<string> custodianGroupDescriptions = new List<string>();
            List<string> portableTerms = new List<string>();

            string value;

            foreach (string t in terms)
            {
                if (string.IsNullOrEmpty(t))
                {
                    continue;
                }

                if (t.StartsWith(myTags.TargetTag))
                {
                    // target
                    value = t.Remove(0, myTags.TargetTag.Length);

                    foreach (TargetsAndTargetGroupsDS.TargetsAndTargetGroupsRow row in myTargets.TargetsAndTargetGroups)
                    {
                        if (row.Type == "TARGET" && row.Description == value)
                        {
                            row.on = 1;
                        }
                    }
                }
                else if (t.StartsWith(myTags.TargetGroupTag))
                {
                    //targetgroup
                    value = t.Remove(0, myTags.TargetGroupTag.Length);

                    foreach (TargetsAndTargetGroupsDS.TargetsAndTargetGroupsRow row in myTargets.TargetsAndTargetGroups)
                    {
                        if (row.Type == "TARGETGROUP" && row.Description == value)
                        {
                            row.on = 1;
                        }
                    }
                }
                else if (t.StartsWith(myTags.CustodianTag))
                {
                    custodianDescriptions.Add(t.Remove(0, myTags.CustodianTag.Length));
                }
                else if (t.StartsWith(myTags.CustodianGroupTag))
                {
                    custodianGroupDescriptions.Add(t.Remove(0, myTags.CustodianGroupTag.Length));
                }
                else
                {
                    //freetext
                    portableTerms.Add(t);
                }

            }

            FindCustodiansUsingDisplayNames(custodianDescriptions, custodianGroupDescriptions);

            return portableTerms;

        }

        /// <summary>
        /// Walks the whole table, not just the visible view, so selected custodians hidden by a
        /// later search are still returned. Rows keep table order, and free text is appended after
        /// them.
        /// </summary>
        private List<string> GetTargetDialogSelection()
        {
            List<string> matches = new List<string>();

            foreach (TargetsAndTargetGroupsDS.TargetsAndTargetGroupsRow row in myTargets.TargetsAndTargetGroups)
            {
                if (row.on == 1)
                {

                    if (row.Type.Equals("TARGETGROUP"))
                    {
                        matches.Add(myTags.TargetGroupTag + row.Description);
                    }
                    else if (row.Type.Equals("TARGET"))
                    {
                        matches.Add(myTags.TargetTag + row.Description);
                    }
                    else if (row.Type.Equals("CUSTODIAN"))
                    {
                        matches.Add(myTags.CustodianTag + row.Description);
                    }
                    else if (row.Type.Equals("CUSTODIANGROUP"))
                    {
                        matches.Add(myTags.CustodianGroupTag + row.Description);
                    }

                }
            }

            // re-add any text that the user had in the search box as well
            matches.AddRange(myFreeText);

            return matches;
        }


        /// <summary>
        /// Prefixes come from the search service, so these strings must match what the search side
        /// recognises.
        /// </summary>
        private void InitialiseTags()
        {
            myTags.TargetTag = SearchService.GetTargetTag();
            myTags.TargetGroupTag = SearchService.GetTargetGroupTag();
            myTags.CustodianTag = SearchService.GetCustodianTag();
            myTags.CustodianGroupTag = SearchService.GetCustodianGroupTag();
        }

        public bool IsCustodiansByAttribute
        {
            get { return (bool)GetValue(IsCustodiansByAttributeProperty); }
            set { SetValue(IsCustodiansByAttributeProperty, value); }
        }

        public bool IsFirstLoad
        {
            get { return (bool)GetValue(IsFirstLoadProperty); }
            set { SetValue(IsFirstLoadProperty, value); }
        }

        public bool IsSearched
        {
            get { return (bool)GetValue(IsSearchedProperty); }
            set { SetValue(IsSearchedProperty, value); }
        }

        public bool IsListTruncated
        {
            get { return (bool)GetValue(IsListTruncatedProperty); }
            set { SetValue(IsListTruncatedProperty, value); }
        }

        public bool AreAllSelected
        {
            get { return (bool)GetValue(AreAllSelectedProperty); }
            set { SetValue(AreAllSelectedProperty, value); }
        }

        public bool IsSearchEnabled
        {
            get { return (bool)GetValue(IsSearchEnabledProperty); }
            set { SetValue(IsSearchEnabledProperty, value); }
        }

        public bool IsLoading
        {
            get { return (bool)GetValue(IsLoadingProperty); }
            set { SetValue(IsLoadingProperty, value); }
        }

        /// <summary>
        /// Setting the text reapplies the local filter through ShowData(false) without reloading
        /// anything.
        /// </summary>
        public string FilterText
        {
            get
            {
                return _Filter;
            }
            set
            {
                _Filter = value;
                IsFilterActivated = _Filter.Length > 0;
                ShowData(false);
            }
        }

        public bool IsFilterActivated
        {
            get { return (bool)GetValue(IsFilterActivatedProperty); }
            set { SetValue(IsFilterActivatedProperty, value); }
        }

        /// <summary>
        /// Snapshot handed to the worker, so DoWork reads no UI or mutable dialog state.
        /// </summary>
        private struct WorkerArguments
        {
            public int attributeId;
            public string valueFilter;
            public int maxResults;
            public NameIDEntity<TargetPickerItem> selectedComboItem;
        }

        /// <summary>
        /// Carries the service results plus the echoed snapshot that the completion handler
        /// compares with the current dialog state.
        /// </summary>
        private struct WorkerResults
        {
            public TargetsAndTargetGroupsDS custodiansTable;
            public int matchedResultsCount;
            public bool resultTruncated;
            public NameIDEntity<TargetPickerItem> selectedComboItem;
            public int attributeId;
            public string valueFilter;
        }
    }
}
