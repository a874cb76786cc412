/*
 * Keeps a filtered DataView of the current case's ProductionDS in the data model and switches
 * between two activities. In View, the list's selection sets ActiveExportProduction, which enables
 * stop, retry, resume, re-export and item fetching. In New, a one-row production with its own
 * argument and HTML setup rows is edited until applied or cancelled. The case comes from the
 * application's active object for MyLocation, read when the view is ready and on each
 * active-object change in that location. Stop, retry and re-export reload the list after their
 * server call, and handlers pass exceptions to HandleException.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Input;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.MiddleTierAccess;
using ALRIDEX.Accelerator.Items;
using ALRIDEX.Accelerator.Production;

namespace Accelerator.Modules.ExportProductionModule.Views
{
    /// <summary>
    /// Presenter of the export and production summary: lists the exports and productions of the
    /// active case or folder, starts a new one with its options, stops, retries and re-exports the
    /// selected one and fetches the results of its items, all through CaseService.
    /// </summary>
    public class CaseExportProductionSummaryPresenter : AccPresenter
    {
        private LocationType _myLocation = LocationType.Undefined;

        public CaseExportProductionSummaryViewDataModel DataModel { get; set; }

        /// <summary>
        /// Where the view was opened: the module sets CasesDepartments or Research once, right
        /// after showing the view; Undefined until then.
        /// </summary>
        public LocationType MyLocation
        {
            get { return _myLocation; }
            set { _myLocation = value; }
        }

        public CaseExportProductionSummaryPresenter()
        {
            try
            {
                // Keeps ActiveExportProduction in step with the list's selection through
                // SelectedExportProductionChanged; an exception here goes to HandleException
                // instead of leaving the constructor.
                DataModel.SelectedExportProduction.PropertyChanged += SelectedExportProductionChanged;
            }
            catch (Exception e)
            {
                HandleException(e);
            }
        }

        protected override void InitialiseCommands()
        {
            AddCommand(CaseExportProductionViewCommandNames.CaseExportProductionView_Add, "CommandExportProduction_Add_Text", OnAdd, AddEnabler);
            AddCommand(CaseExportProductionViewCommandNames.CaseExportProductionView_ApplyChanges, "CommandExportProduction_ApplyChanges_Text", OnApplyChanges, NewExportProductionEnabler);
            AddCommand(CaseExportProductionViewCommandNames.CaseExportProductionView_CancelChanges, "CommandExportProduction_CancelChanges_Text", OnCancelChanges, NewExportProductionEnabler);
            AddCommand(CaseExportProductionViewCommandNames.CaseExportProductionView_Stop, "CommandExportProduction_Stop_Text", OnStop, ActiveExportProductionEnabler);
            AddCommand(CaseExportProductionViewCommandNames.CaseExportProductionView_ReTry, "CommandExportProduction_ReTry_Text", OnReTry, ActiveExportProductionEnabler);
            AddCommand(CaseExportProductionViewCommandNames.CaseExportProductionView_ReExport, "CommandExportProduction_ReExport_Text", OnReExport, ActiveExportProductionEnabler);
            // The server offers no resume call of its own: a stopped export resumes through the retry
            // of its errors, as ReTry does, rather than the re-export, which would produce every item again.
            AddCommand(CaseExportProductionViewCommandNames.CaseExportProductionView_Resume, "CommandExportProduction_Resume_Text", OnReTry, ActiveExportProductionEnabler);
            AddCommand(CaseExportProductionViewCommandNames.CaseExportProductionView_SelectItems, "CommandExportProduction_SelectItems_Text", OnSelectItems, ActiveExportProductionEnabler);
            AddCommand(CaseExportProductionViewCommandNames.CaseExportProductionView_Filter, "CommandExportProduction_Filter_Text", OnFilter, FilterEnabler);

            base.InitialiseCommands();
        }

        private void AddCommand(CaseExportProductionViewCommandNames name, string textKey, ExecutedRoutedEventHandler handler, CanExecuteRoutedEventHandler enabler)
        {
            // Each command is registered under its enum member's name as a string, with its
            // display text looked up in the module resources by textKey.
            CommandDefinitions.AddCommand(name.ToString(), MyRes.Get(textKey), typeof(CaseExportProductionSummaryPresenter), null, handler, enabler);
        }

        protected override void InitialiseViewDataModel()
        {
            DataModel = new CaseExportProductionSummaryViewDataModel();
            DataModel.ViewCommands = new CaseExportProductionViewCommands(CommandDefinitions);
        }

        public override void OnViewReady(object sender)
        {
            base.OnViewReady(sender);

            // Only the summary view triggers a load, and only in View activity, so a new export
            // being entered when the view becomes ready is not swept away by a reload.
            if (sender is CaseExportProductionSummaryView && DataModel.CurrentActivity == ProductionActivity.View)
            {
                LoadActiveCase();
            }
        }

        protected override void OnActiveObjectChanged(object sender, ActiveObjectChangedEventArgs args)
        {
            try
            {
                // Changes in other locations are ignored: with MyLocation set to Research, a case
                // chosen under CasesDepartments leaves this list as it is.
                if (args.Location == MyLocation)
                {
                    // A new export that was being entered belongs to the case left behind.
                    DataModel.NewExportProduction = null;
                    // Back in View activity, selection and the list commands work again for the
                    // newly active case.
                    DataModel.CurrentActivity = ProductionActivity.View;
                    LoadActiveCase();
                }
            }
            catch (Exception e)
            {
                HandleException(e);
            }
        }

        /// <summary>
        /// The case (or folder) whose exports are listed: the active object of this presenter's
        /// location when it is a case or a folder, else -1.
        /// </summary>
        private int ActiveCaseID()
        {
            ActiveObjectIDGroup group;
            // TryGetValue fails while no active object is recorded for this location, for instance
            // while MyLocation is still Undefined; that case and any other object type both give
            // -1.
            if (AccApplication.Current.AppContext.ActiveObjectIDs.TryGetValue(MyLocation, out group) &&
                (group.ActiveObjectType == ActiveObjectType.DeptCase || group.ActiveObjectType == ActiveObjectType.Folder))
            {
                return group.ActiveObjectID;
            }
            return -1;
        }

        private void LoadActiveCase()
        {
            DataModel.CaseID = ActiveCaseID();
            RefreshExportProductions();
        }

        /// <summary>
        /// Lists the exports and productions of the current case, through the filter set.
        /// </summary>
        private void RefreshExportProductions()
        {
            ProductionDS productions = null;
            // A CaseID of -1 or 0 skips the server call; that case and a null reply both end in an
            // empty ProductionDS, so the list shows nothing instead of failing.
            if (DataModel.CaseID > 0)
            {
                productions = CaseService.GetExportProductions(DataModel.CaseID);
            }
            if (productions == null)
            {
                productions = new ProductionDS();
            }

            DataView view = productions.Production.DefaultView;
            // The data model's filter is set on the fresh view; OnFilter reapplies it later
            // without fetching again.
            view.RowFilter = DataModel.Filter.Filter;
            // The old active row belongs to the replaced dataset, so it is cleared; the commands
            // that need an active export stay disabled until the selection sets one again.
            DataModel.ActiveExportProduction = null;
            DataModel.ExportProductions.Data = view;
        }

        private void SelectedExportProductionChanged(object sender, PropertyChangedEventArgs e)
        {
            // While a new export is being entered, selection changes are ignored, so
            // ActiveExportProduction stays null as OnAdd requires for the HTML setup.
            if (DataModel.CurrentActivity == ProductionActivity.View)
            {
                // With several rows selected only the first becomes active; an empty or missing
                // selection gives null.
                DataModel.ActiveExportProduction = (DataModel.SelectedExportProduction.Data != null && DataModel.SelectedExportProduction.Data.Count > 0) ?
                    DataModel.SelectedExportProduction.Data[0] : null;
            }
        }

        #region Commands

        public void OnAdd(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // If fetching the creation data throws, nothing below runs and the activity stays
                // View.
                DataModel.CreationData = CaseService.GetExportProductionCreationData(DataModel.CaseID);

                ProductionDS production = new ProductionDS();
                ProductionDS.ProductionRow row = production.Production.NewProductionRow();
                row.ProductionID = -1;
                row.CaseID = DataModel.CaseID;
                row.Name = string.Empty;
                row.Location = string.Empty;
                row.BatchName = string.Empty;
                // Defaults of a new entry: an export with a Unicode PST, written to PST and NSF
                // but not HTML, files left writable, stamped with the current UTC time.
                row.Type = (int)ProductionType.Export;
                row.PSTVersion = (byte)ProductionPSTVersion.Unicode;
                row.ExportToHTML = false;
                row.ExportToPST = true;
                row.ExportToNSF = true;
                row.SetFilesReadOnly = false;
                row.CreateDate = DateTime.UtcNow;
                // Each row is added to its table because GetXml in OnApplyChanges serializes only
                // the rows a table holds; a row only created with NewRow would be left out.
                production.Production.AddProductionRow(row);

                ProductionArgumentDS arguments = new ProductionArgumentDS();
                ProductionArgumentDS.ArgsRow args = arguments.Args.NewArgsRow();
                arguments.Args.AddArgsRow(args);

                HTMSetupDS htmlSetup = new HTMSetupDS();
                HTMSetupDS.HTMLSetupRow setup = htmlSetup.HTMLSetup.NewHTMLSetupRow();
                htmlSetup.HTMLSetup.AddHTMLSetupRow(setup);

                // The HTML options of the new export are edited in the active setup, which is
                // free while no export of the list is active.
                DataModel.ActiveExportProduction = null;
                DataModel.ActiveHTMLSetup.Data = setup;
                DataModel.ActiveProductionArguments.Data = args;
                DataModel.CurrentActivity = ProductionActivity.New;
                DataModel.NewExportProduction = row;
                DataModel.NewExportProductionValidators.Validate(false);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        public void AddEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            // Adding needs View activity and a context, so a second new entry cannot be started
            // while one is open.
            e.CanExecute = DataModel.CurrentActivity == ProductionActivity.View && !DataModel.HasNoContext.Data;
        }

        /// <summary>
        /// Starts the new export or production: its arguments and HTML options travel as XML on
        /// its row.
        /// </summary>
        public void OnApplyChanges(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // On any validation error the method returns with the activity still New, so the
                // user can correct the entry and apply again.
                DataModel.NewExportProductionValidators.Validate(true);
                if (DataModel.NewExportProductionValidators.ContainsErrors)
                {
                    return;
                }

                // These run before the argument and setup rows are turned into XML, so whatever
                // they store in those rows is carried along.
                DataModel.StoreMessageType();
                DataModel.StorePolicyActions();
                DataModel.StoreCaptureDate();

                ProductionDS.ProductionRow row = DataModel.NewExportProduction;
                // The argument and HTML setup datasets each hold the single row added by OnAdd;
                // their XML travels in the production row's XmlParameters and HTMLSetup columns.
                row.XmlParameters = DataModel.ActiveProductionArguments.Data.Table.DataSet.GetXml();
                row.HTMLSetup = DataModel.ActiveHTMLSetup.Data.Table.DataSet.GetXml();

                // The whole one-row ProductionDS holding the new row is sent; the reload
                // afterwards lists the started export.
                CaseService.AddExportProduction((ProductionDS)row.Table.DataSet);

                DataModel.NewExportProduction = null;
                DataModel.CurrentActivity = ProductionActivity.View;
                RefreshExportProductions();
            }
            catch (Exception ex)
            {
                // The exception message serves as a resource key; when the validators do not take
                // the error, the general handler gets it and the entry stays open.
                if (!DataModel.NewExportProductionValidators.HandleServerException(ex, MyRes.Get(ex.Message)))
                {
                    HandleException(ex);
                }
            }
        }

        public void OnCancelChanges(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                DataModel.NewExportProduction = null;
                // Clears the setup used by the new entry; the call below with null arguments makes
                // the current selection active again, since SelectedExportProductionChanged does
                // not read its arguments.
                DataModel.ActiveHTMLSetup.Data = null;
                DataModel.CurrentActivity = ProductionActivity.View;
                DataModel.NewExportProductionValidators.Validate(false);
                SelectedExportProductionChanged(this, null);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        public void NewExportProductionEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            // Apply and cancel are offered only while a new entry exists in New activity.
            e.CanExecute = DataModel.CurrentActivity == ProductionActivity.New && DataModel.NewExportProduction != null;
        }

        public void OnStop(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // ActiveExportProduction is not null here because the command's enabler requires
                // it.
                CaseService.StopExportProduction(DataModel.CaseID, DataModel.ActiveExportProduction.ProductionID);
                // The reload shows the changed status and clears the active export.
                RefreshExportProductions();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        public void OnReTry(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                CaseService.RetryExportProductionErrors(DataModel.CaseID, DataModel.ActiveExportProduction.ProductionID);
                RefreshExportProductions();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Runs the selected export again, to the location confirmed (and maybe changed) in the
        /// re-export confirmation.
        /// </summary>
        public void OnReExport(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // The dialog opens with the active export's location, and the server call uses the
                // location it returns.
                ReExportConfirmation confirmation = new ReExportConfirmation(DataModel.ActiveExportProduction.Location);
                // ShowDialog returns a nullable bool, so both a cancel (false) and no result
                // (null) skip the re-export.
                if (confirmation.ShowDialog() == true)
                {
                    CaseService.ReExportProduction(DataModel.CaseID, DataModel.ActiveExportProduction.ProductionID, confirmation.Location);
                    RefreshExportProductions();
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Fetches the items of the selected export, each with the result of its run.
        /// </summary>
        public void OnSelectItems(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                ProductionItemDS items = CaseService.GetExportProductionItems(DataModel.CaseID, DataModel.ActiveExportProduction.ProductionID);
                // A null reply becomes an empty item table, so the list is cleared instead of
                // keeping the previous export's items.
                DataModel.SelectedExportProductionsItems.Data = (items ?? new ProductionItemDS()).ProductionItem;
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        public void ActiveExportProductionEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            // These commands are off while a new entry is edited, since ActiveExportProduction is
            // then null.
            e.CanExecute = DataModel.CurrentActivity == ProductionActivity.View && DataModel.ActiveExportProduction != null;
        }

        public void OnFilter(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // Before the first load there is no view to filter.
                if (DataModel.ExportProductions.Data != null)
                {
                    DataModel.ExportProductions.Data.RowFilter = DataModel.Filter.Filter;
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        public void FilterEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            // Filtering is always offered; with no list yet OnFilter does nothing.
            e.CanExecute = true;
        }

        #endregion
    }
}
