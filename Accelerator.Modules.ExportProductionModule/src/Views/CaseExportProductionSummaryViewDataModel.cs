/*
 * Holds the state and derived flags behind the export production summary view: the list of
 * productions, the selected and new production rows, the argument row being edited, its HTML setup
 * and the counts of message types available for a new export. Most setters raise change
 * notifications for their own property and for every computed property that depends on it, so
 * bound controls recompute. The argument row is watched: assigning a new row hooks its table's
 * column changes, and edits to its capture type or message type columns refresh the search list
 * and the message type flags. The Store methods turn the row's checkbox columns and relative date
 * into the stored list and date strings, so they must run before that row is saved.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using ALRIDEX.Accelerator.Common;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Interface;
using Accelerator.Client.MiddleTierAccess;
using Accelerator.Modules.ExportProductionModule.UserControls;
using ALRIDEX.Accelerator.Security;
using ALRIDEX.Accelerator.Items;
using ALRIDEX.Accelerator.Production;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Modules.ExportProductionModule.Views
{
    /// <summary>
    /// The data model for the view
    /// </summary>
    public class CaseExportProductionSummaryViewDataModel : AccViewDataModel
    {
        /// <summary>
        ///  Constructor that sets up the validators for a new export production
        /// </summary>
        public CaseExportProductionSummaryViewDataModel()
        {
            // The name is required (Error severity with the "empty" message) and must also match
            // the ExportPrefix expression; the first argument ties the check to this model and the
            // next two name the bound property path and the database column it reports against.
            Valid_NewName = new AccStringValidation(
                this,
                "NewExportProduction.Name",
                "tblProduction.Name",
                MyRes.Get("ExportProductionNameField"),
                ValidateSeverity.Error,
                MyRes.Get("ExportNameEmpty"),
                new AccValidationPredicate(RegExpressions.ExportPrefix, MyRes.Get("ExportProductionNameInvalid"))
                );

            _newExportProductionValidators.Add(Valid_NewName);

            // The output folder passes an empty message where the name passes one, so only the
            // ValidPath expression produces an error for it.
            Valid_NewOutputFolder = new AccStringValidation(
                this,
                "NewExportProduction.Location",
                "tblProduction.Location",
                MyRes.Get("ExportProductionLocationField"),
                ValidateSeverity.Error,
                string.Empty,
                new AccValidationPredicate(RegExpressions.ValidPath, MyRes.Get("ExportProductionLocationInvalid"))
                );                                  

            _newExportProductionValidators.Add(Valid_NewOutputFolder);

            // IsDiscovery is read once here, so the batch name validator is added only if it is
            // already true when the model is constructed; a later change does not add or remove
            // it.
            if (IsDiscovery)
            {
                // The batch name uses the same ExportPrefix expression as the name but only at
                // Info severity.
                Valid_NewPrefix = new AccStringValidation(
                    this,
                    "NewExportProduction.BatchName",
                    "tblProduction.BatchName",
                    MyRes.Get("ExportProductionBatchNameField"),
                    ValidateSeverity.Info,
                    string.Empty,
                    new AccValidationPredicate(RegExpressions.ExportPrefix, MyRes.Get("ExportProductionBatchNameInvalid"))
                    );

                _newExportProductionValidators.Add(Valid_NewPrefix);
            }

            // The searches offered follow the capture type of the arguments being edited.
            _ActiveProductionArguments.PropertyChanged += ActiveProductionArgumentsChanged;
        }

        /// <summary>
        /// The three validators are also kept in NewExportProductionValidators; the two or three it
        /// holds are checked as one group for the new production.
        /// </summary>
        public AccStringValidation Valid_NewName { get; set; }
        public AccStringValidation Valid_NewPrefix { get; set; }
        public AccStringValidation Valid_NewOutputFolder { get; set; }

        private AccValidationCollection _newExportProductionValidators = new AccValidationCollection();

        public AccValidationCollection NewExportProductionValidators
        {
            get
            {
                return _newExportProductionValidators;
            }
        }


        #region Properties

        private BindingListCollectionView _ExportProductionsView;
        public BindingListCollectionView ExportProductionsView
        {
            get
            {
                return _ExportProductionsView;
            }
            set
            {
                _ExportProductionsView = value;
                SendPropertyChanged("ExportProductionsView");
            }
        }

        private string _presenter;
        /// <summary>
        /// Property to bind from the UI to ensure the UI is populated with the correct partuclars
        /// once a user has swapped between a Case and Research environment
        /// </summary>
        public string Presenter
        {
            get
            {
                return _presenter;
            }
            set
            {
                _presenter = value;

                SendPropertyChanged("Presenter");
            }
        }

        private CaseExportProductionViewCommands _viewCommands;

        /// <summary>
        /// View commands for the view
        /// </summary>
        public CaseExportProductionViewCommands ViewCommands
        {
            get
            {
                return _viewCommands;
            }
            set
            {
                _viewCommands = value;
                SendPropertyChanged("ViewCommands");
            }
        }

        /// <summary>
        /// Starts as the default view of an empty production table, so bindings always have a
        /// non-null view with the right columns before real data is assigned.
        /// </summary>
        private AccDataField<DataView> _ExportProductions = new AccDataField<DataView>(new ALRIDEX.Accelerator.Production.ProductionDS.ProductionDataTable().DefaultView);
        /// <summary>
        /// Collection of export productions
        /// </summary>
        public AccDataField<DataView> ExportProductions
        {
            get
            {
                return _ExportProductions;
            }
            set
            {
                _ExportProductions = value;
                SendPropertyChanged("ExportProductions");
            }
        }

        /// <summary>
        /// The summary filter passed in when the view is opened; exposed through
        /// InitialisationData.
        /// </summary>
        private Accelerator.Client.Common.SummaryFilter _initialisationData;

        /// <summary>
        /// The Send methods raise change notifications for computed properties that have no setter
        /// of their own, so callers can make bindings re-read them after configuration,
        /// permissions, the active production, capture type or message types change.
        /// </summary>
        public void SendNotificationOfConfigurationRefresh()
        {
            SendPropertyChanged("ShowPSTVersionOptionOnExportRun");
        }

        public void SendNotificationOfPermissionRefresh()
        {
            SendPropertyChanged("HasNoContext");
        }

        public void SendNotificationOfUpdate()
        {
            SendPropertyChanged("ActiveExportProduction");
        }

        /// <summary>
        /// The search list depends on the capture type, and reading it can reset SearchID, so the
        /// argument row is announced again as well.
        /// </summary>
        public void SendNotificationOfCaptureTypeChanged()
        {
            SendPropertyChanged("ViewSearches");
            SendPropertyChanged("ActiveProductionArguments");
        }

        /// <summary>
        /// The native options and the read-only files option follow the message types checked.
        /// </summary>
        public void SendNotificationOfMessageTypeChanged()
        {
            SendPropertyChanged("HasAnyExchangeMessagesSelected");
            SendPropertyChanged("HasNonExchangeMessagesSelected");
        }

        /// <summary>
        /// New arguments (a new export) announce their searches and message types, and so does every
        /// later change of their capture type or message types.
        /// </summary>
        private void ActiveProductionArgumentsChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Runs on every change notification of the arguments field, but only a new non-null
            // row matters; the handler then hooks that row's table and pushes both notifications
            // so the view matches the new row straight away.
            if (e.PropertyName == "Data" && _ActiveProductionArguments.Data != null)
            {
                // Hooks the whole table rather than the row, so column changes on any row in that
                // table reach CaptureTypeChanged.
                _ActiveProductionArguments.Data.Table.ColumnChanged += CaptureTypeChanged;
                SendNotificationOfCaptureTypeChanged();
                SendNotificationOfMessageTypeChanged();
            }
        }

        private void CaptureTypeChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Only the CaptureType column and columns whose name begins with "MessageType" are
            // acted on; writing the combined MessageType column in StoreMessageType matches the
            // prefix too, while setting SearchID in ViewSearches matches neither and raises
            // nothing here.
            if (e.Column.ColumnName == "CaptureType")
            {
                SendNotificationOfCaptureTypeChanged();
            }
            else if (e.Column.ColumnName.StartsWith("MessageType"))
            {
                SendNotificationOfMessageTypeChanged();
            }
        }

        /// <summary>
        /// The setter raises only its own notification; nothing else in this model reads the value.
        /// </summary>
        public Accelerator.Client.Common.SummaryFilter InitialisationData
        {
            get
            {
                return _initialisationData;
            }
            set
            {
                _initialisationData = value;
                SendPropertyChanged("InitialisationData");
            }
        }

        private string _useCase;

        /// <summary>
        /// The usecase calling the view
        /// </summary>
        public string UseCase
        {
            get
            {
                return _useCase;
            }
            set
            {
                _useCase = value;
                SendPropertyChanged("UseCase");
            }
        }

        /// <summary>
        /// Determine the visiibility for the filter
        /// </summary>
        private bool _canShowFilter = true;
        /// <summary>
        /// Starts true, so the filter is shown unless a caller turns it off.
        /// </summary>
        public bool CanShowFilter
        {
            get
            {
                return _canShowFilter;
            }
            set
            {
                _canShowFilter = value;
                SendPropertyChanged("CanShowFilter");
            }
        }

        /// <summary>
        /// -1 means no case is set; HasNoContext and IsFolder both test for it.
        /// </summary>
        private int _CaseID = -1;
        /// <summary>
        /// Current Case ID
        /// </summary>
        public int CaseID
        {
            get
            {
                return _CaseID;
            }
            set
            {
                // The permissions, the folder test and the export option text all depend on the
                // case, so each of them is announced along with the ID.
                _CaseID = value;
                SendPropertyChanged("CaseID");
                SendPropertyChanged( "HasNoContext" );
                SendPropertyChanged( "IsFolder" );
                SendPropertyChanged( "ShowPSTVersionOptionOnExportRun" );                
                SendPropertyChanged( "HasExportOptionDescription" );
                SendPropertyChanged("ExportOptionDescription");
            }
        }

        /// <summary>
        /// Determines if user has context - either a case or a research node (ie != null for both)
        /// </summary>
        public AccDataField<bool> HasNoContext
        {
            // True when no case is set or when the user may neither produce messages nor export
            // escalations for it. For CaseID 5 with produce rights but no escalation rights, the
            // second clause is false and the result is false. A new field is built on each read,
            // and the permission calls are made again each time.
            get
            {
                return new AccDataField<bool>(CaseID < 0  
                    || 
                    (!PermissionsBase.CanProduceMessages( CaseID, -1 )
                    &&
                    !PermissionsBase.CanExportEscalations( CaseID, -1 )) );
            }
        }

        private ALRIDEX.Accelerator.Production.ProductionDS.ProductionRow _activeExportProduction = null;
        /// <summary>
        /// The Active Production selected from the list on the UI
        /// </summary>
        public ALRIDEX.Accelerator.Production.ProductionDS.ProductionRow ActiveExportProduction
        {
            get
            {
                return _activeExportProduction;
            }
            // Clearing the cached HTML setup makes the next read of ActiveHTMLSetup re-parse it
            // from the new row; the description properties are then announced so they rebuild from
            // that setup.
            set
            {
                _activeExportProduction = value;
                _ActiveHTMLSetup.Data = null;

                SendPropertyChanged("HasExportOptionDescription");
                SendPropertyChanged("ExportOptionDescription");

                SendPropertyChanged( "ActiveExportProduction" );

            }
        }


        /// <summary>
        /// Holds the row that the name, location and batch name validators point at through their
        /// "NewExportProduction." paths.
        /// </summary>
        private ALRIDEX.Accelerator.Production.ProductionDS.ProductionRow _newExportProduction = null;
        /// <summary>
        /// The New Production in the database that refresh when ever the user gets into a creating type state such as 
        /// AddNew, Saving or refreshing of tabs
        /// </summary>
        public ALRIDEX.Accelerator.Production.ProductionDS.ProductionRow NewExportProduction
        {
            get
            {
                return _newExportProduction;
            }
            set
            {
                _newExportProduction = value;
                SendPropertyChanged("NewExportProduction");
            }
        }



        /// <summary>
        /// Holds the arguments of the active export production
        /// </summary>
        private AccDataField<ALRIDEX.Accelerator.Production.ProductionArgumentDS.ArgsRow> _ActiveProductionArguments = new AccDataField<ALRIDEX.Accelerator.Production.ProductionArgumentDS.ArgsRow>();
        /// <summary>
        /// Prouction Arguments of the active export production
        /// </summary>
        public AccDataField<ALRIDEX.Accelerator.Production.ProductionArgumentDS.ArgsRow> ActiveProductionArguments
        {
            // Replacing the whole field does not move the PropertyChanged subscription made in the
            // constructor, which stays on the original field object; only a change of Data on that
            // original field hooks the new row's table.
            get
            {
                return _ActiveProductionArguments;
            }
            set
            {
                _ActiveProductionArguments = value;
                SendPropertyChanged("ActiveProductionArguments");
            }
        }

        /// <summary>
        /// Used to determine and filter searches displayed to the user
        /// </summary>
        private List<DropDownListData> viewSearches = new List<DropDownListData>();
        /// <summary>
        /// Builds the search list for the current capture type from CreationData.Searches and, when
        /// the argument row's SearchID is not among the searches offered, resets it to -1. Both
        /// ActiveProductionArguments.Data and CreationData must be set before this is read.
        /// </summary>
        public List<DropDownListData> ViewSearches
        {
            get
            {
                bool found = false;
                // SearchID is compared as text because DropDownListData.Value holds a string.
                String searchID = ActiveProductionArguments.Data.SearchID.ToString();
                List<DropDownListData> list = new List<DropDownListData>();

                // Get list of searches
                switch ((CaptureType)ActiveProductionArguments.Data.CaptureType)
                {
                    // Collected data keeps the collected data searches plus the entry whose value
                    // is "-1", so that entry stays selectable for every filtered capture type.
                    case CaptureType.CollectedData:
                        foreach (DropDownListData ddld in CreationData.Searches)
                        {
                            if (ddld.Info == (int)SearchType.CollectedData
                                || ddld.Value == "-1")
                            {
                                // found records whether the current SearchID is still offered. For
                                // SearchID 12 with capture type Messages, a collected data search
                                // whose value is "12" is left out, found stays false and SearchID
                                // becomes -1.
                                if (!found && searchID == ddld.Value)
                                {
                                    found = true;
                                }
                                list.Add(ddld);
                            }
                        }
                        break;
                    case CaptureType.All:
                        // Returns the creation data's own list rather than a copy, and sets found
                        // without checking the SearchID.
                        list = CreationData.Searches;
                        found = true;  // Value can be blank 
                        break;
                    // Messages keep both the full text archive searches and the SQL searches, plus
                    // the "-1" entry.
                    case CaptureType.Messages:
                        foreach (DropDownListData ddld in CreationData.Searches)
                        {
                            if (ddld.Info == (int)SearchType.MessageFullTextArchiveSearch
                                || ddld.Info == (int)SearchType.MessageSQLSearch
                                || ddld.Value == "-1")
                            {
                                if (!found && searchID == ddld.Value)
                                {
                                    found = true;
                                }
                                list.Add(ddld);
                            }
                        }
                        break;
                }
                // Any capture type other than the three handled leaves the list empty and found
                // false, so the SearchID is reset in that case as well.
                if (!found)
                {
                    // Writing SearchID changes a column of the argument row; CaptureTypeChanged
                    // ignores that column, so the only notification comes from the next line.
                    ActiveProductionArguments.Data.SearchID = -1;
                    SendPropertyChanged("ActiveProductionArguments");
                }
                return list;
            }
        }

        /// <summary>
        /// Holds a row of the Active export production HTML setup
        /// </summary>
        private AccDataField<ALRIDEX.Accelerator.Items.HTMSetupDS.HTMLSetupRow> _ActiveHTMLSetup = new AccDataField<ALRIDEX.Accelerator.Items.HTMSetupDS.HTMLSetupRow>();
        /// <summary>
        /// Prouction Arguments of the active export production
        /// </summary>
        public AccDataField<ALRIDEX.Accelerator.Items.HTMSetupDS.HTMLSetupRow> ActiveHTMLSetup
        {
            get
            {
                // Parses lazily: the setup is read from the active production's HTMLSetup XML only
                // while the cached row is empty, and later reads return the cached row until the
                // ActiveExportProduction setter clears it.
                if (_ActiveHTMLSetup != null && _ActiveHTMLSetup.Data == null)
                {
                    try
                    {
                        if (this.ActiveExportProduction != null)
                        {
                            ALRIDEX.Accelerator.Items.HTMSetupDS htmlDataSet = new ALRIDEX.Accelerator.Items.HTMSetupDS();
                            // HTMLSetup holds the setup serialised as XML, which ReadXml loads
                            // into a new typed data set.
                            System.IO.StringReader tr = new System.IO.StringReader(this.ActiveExportProduction.HTMLSetup);
                            htmlDataSet.ReadXml(tr);

                            // Only a single setup row is taken; with zero or several rows the
                            // cache stays empty and the XML is parsed again on the next read.
                            if (htmlDataSet.HTMLSetup.Rows.Count == 1)
                            {
                                // The notification is raised from inside the getter so that
                                // bindings that read the empty value earlier pick up the parsed
                                // row.
                                _ActiveHTMLSetup.Data = htmlDataSet.HTMLSetup.Rows[0] as ALRIDEX.Accelerator.Items.HTMSetupDS.HTMLSetupRow;
                                SendPropertyChanged("ActiveHTMLSetup");
                            }
                        }
                    }
                    catch
                    {
                    }
                }

                // Any error while reading the XML is swallowed, so a bad or missing setup gives a
                // field whose Data is null, and the next read tries again.
                return _ActiveHTMLSetup;
            }
            set
            {
                _ActiveHTMLSetup = value;
                SendPropertyChanged("ActiveHTMLSetup");
            }
        }

        /// <summary>
        /// Holds the arguments of the selected export production
        /// </summary>
        private AccDataField<ObservableCollection<ALRIDEX.Accelerator.Production.ProductionDS.ProductionRow>> _SelectedExportProduction = new AccDataField<ObservableCollection<ALRIDEX.Accelerator.Production.ProductionDS.ProductionRow>>();
        /// <summary>
        /// Prouction Arguments of the selected export production
        /// </summary>
        public AccDataField<ObservableCollection<ALRIDEX.Accelerator.Production.ProductionDS.ProductionRow>> SelectedExportProduction
        {
            get
            {
                return _SelectedExportProduction;
            }
            set
            {
                _SelectedExportProduction = value;
                SendPropertyChanged("SelectedExportProduction");
            }
        }

        /// <summary>
        ///  Gets Watermark text based on CaseExport or ResearchExport, since WaterMarkText binding is the same
        /// for both of them
        /// </summary>
        public string WaterMarkText
        {
            // Chooses the text from the use case currently reported by the application service,
            // not from this model's UseCase property; every use case other than the research
            // export gets the case text.
            get
            {
                var useCase = Accelerator.Client.Common.Application.AccApplication.Current.AccUseCaseModuleService.CurrentUseCase;
                string waterMarkText = "";
                if (useCase == "UC_Research_ExportProduction")
                {
                    waterMarkText = MyRes.Get("ExportProductionResearchWaterMarkText");
                }
                else
                {
                    waterMarkText = MyRes.Get("ExportProductionCaseWaterMarkText");
                }
                return waterMarkText;
            }
        }

        #region DataSet Binding

        private AccDataField<ALRIDEX.Accelerator.Production.ProductionItemDS.ProductionItemDataTable> _SelectedExportProductionsItems = new AccDataField<ALRIDEX.Accelerator.Production.ProductionItemDS.ProductionItemDataTable>( new ALRIDEX.Accelerator.Production.ProductionItemDS.ProductionItemDataTable());
        public AccDataField<ALRIDEX.Accelerator.Production.ProductionItemDS.ProductionItemDataTable> SelectedExportProductionsItems
        {
            get
            {
                return _SelectedExportProductionsItems;
            }
            set
            {
                _SelectedExportProductionsItems = value;
                SendPropertyChanged("SelectedExportProductionsItems");
            }
        }

        #endregion

        /// <summary>
        /// The creation data supplies the Searches list that ViewSearches filters.
        /// </summary>
        public ALRIDEX.Accelerator.Interfaces.ExportProductionCreationData _CreationData;
        public ALRIDEX.Accelerator.Interfaces.ExportProductionCreationData CreationData
        {
            get
            {
                return _CreationData;
            }
            set
            {
                _CreationData = value;
                SendPropertyChanged("CreationData");
            }
        }

        /// <summary>
        /// Maps each message type to its count for a new export; the HasMessageType flags test only
        /// for a key.
        /// </summary>
        public AccDataField< Dictionary<MessageType, int> > _CreationTotalMessageCount = new AccDataField<Dictionary<MessageType, int>>();
        public AccDataField<Dictionary<MessageType, int>> CreationTotalMessageCount
        {
            get
            {
                return _CreationTotalMessageCount;
            }
            set
            {
                // Each HasMessageType flag is computed from this dictionary, so all eight are
                // announced when it is replaced. Changing entries inside the existing dictionary
                // raises nothing.
                _CreationTotalMessageCount = value;

                SendPropertyChanged("HasMessageTypeBloomberg");
                SendPropertyChanged("HasMessageTypeExchange");
                SendPropertyChanged("HasMessageTypeFax");
                SendPropertyChanged("HasMessageTypeFSA");
                SendPropertyChanged("HasMessageTypeInstantMessaging");
                SendPropertyChanged("HasMessageTypeLotus");
                SendPropertyChanged("HasMessageTypeNotSpecified");
                SendPropertyChanged("HasMessageTypeSMTP");
            }
        }

        /// <summary>
        /// True only when the dictionary has a Bloomberg key, whatever its count, so an entry with
        /// count 0 still counts as present; a null field or dictionary gives false. The seven flags
        /// below follow the same rule for their own message type.
        /// </summary>
        public AccDataField<bool> HasMessageTypeBloomberg
        {
            get
            {
                if (CreationTotalMessageCount != null && CreationTotalMessageCount.Data != null)
                {
                    return new AccDataField<bool>(CreationTotalMessageCount.Data.ContainsKey(MessageType.Bloomberg));
                }
                else
                { 
                    return new AccDataField<bool>(false);
                }
            }
        }
        public AccDataField<bool> HasMessageTypeExchange
        {
            get
            {
                if (CreationTotalMessageCount != null && CreationTotalMessageCount.Data != null)
                {
                    return new AccDataField<bool>(CreationTotalMessageCount.Data.ContainsKey(MessageType.Exchange));
                }
                else
                {
                    return new AccDataField<bool>(false);
                }
            }
        }
        public AccDataField<bool> HasMessageTypeFax
        {
            get
            {
                if (CreationTotalMessageCount != null && CreationTotalMessageCount.Data != null)
                {
                    return new AccDataField<bool>(CreationTotalMessageCount.Data.ContainsKey(MessageType.Fax));
                }
                else
                {
                    return new AccDataField<bool>(false);
                }
            }
        }
        public AccDataField<bool> HasMessageTypeFSA
        {
            get
            {
                if (CreationTotalMessageCount != null && CreationTotalMessageCount.Data != null)
                {
                    return new AccDataField<bool>(CreationTotalMessageCount.Data.ContainsKey(MessageType.FSA));
                }
                else
                {
                    return new AccDataField<bool>(false);
                }
            }
        }
        public AccDataField<bool> HasMessageTypeInstantMessaging
        {
            get
            {
                if (CreationTotalMessageCount != null && CreationTotalMessageCount.Data != null)
                {
                    return new AccDataField<bool>(CreationTotalMessageCount.Data.ContainsKey(MessageType.InstantMessaging));
                }
                else
                {
                    return new AccDataField<bool>(false);
                }
            }
        }
        public AccDataField<bool> HasMessageTypeLotus
        {
            get
            {
                if (CreationTotalMessageCount != null && CreationTotalMessageCount.Data != null)
                {
                    return new AccDataField<bool>(CreationTotalMessageCount.Data.ContainsKey(MessageType.Lotus));
                }
                else
                {
                    return new AccDataField<bool>(false);
                }
            }
        }
        public AccDataField<bool> HasMessageTypeNotSpecified
        {
            get
            {
                if (CreationTotalMessageCount != null && CreationTotalMessageCount.Data != null)
                {
                    return new AccDataField<bool>(CreationTotalMessageCount.Data.ContainsKey(MessageType.NotSpecified));
                }
                else
                {
                    return new AccDataField<bool>(false);
                }
            }
        }
        public AccDataField<bool> HasMessageTypeSMTP
        {
            get
            {
                if (CreationTotalMessageCount != null && CreationTotalMessageCount.Data != null)
                {
                    return new AccDataField<bool>(CreationTotalMessageCount.Data.ContainsKey(MessageType.SMTP));
                }
                else
                {
                    return new AccDataField<bool>(false);
                }
            }
        }



        /// <summary>
        /// True if any of six message type columns is checked: Exchange, Bloomberg, instant
        /// messaging, Fax, not specified or SMTP. Reads ActiveProductionArguments.Data with no null
        /// check, so a row must be set before bindings read this.
        /// </summary>
        public AccDataField<bool> HasAnyExchangeMessagesSelected
        {
            get
            {
                if (
                    ActiveProductionArguments.Data.MessageTypeExchange ||
                    ActiveProductionArguments.Data.MessageTypeBloomberg ||
                    ActiveProductionArguments.Data.MessageTypeInstantMessaging ||
                    ActiveProductionArguments.Data.MessageTypeFax ||
                    ActiveProductionArguments.Data.MessageTypeNotSpecified ||
                    ActiveProductionArguments.Data.MessageTypeSMTP)
                {
                    return new AccDataField<bool>(true);
                }
                else
                {
                    return new AccDataField<bool>(false);
                }
            }
        }

        /// <summary>
        /// True if FSA or Lotus is checked; the two flags are not exclusive, so both can be true
        /// when types from both groups are checked.
        /// </summary>
        public AccDataField<bool> HasNonExchangeMessagesSelected
        {
            get
            {
                if ( ActiveProductionArguments.Data.MessageTypeFSA || 
                     ActiveProductionArguments.Data.MessageTypeLotus)
                {
                    return new AccDataField<bool>(true);
                }
                else
                {
                    return new AccDataField<bool>(false);
                }
            }
        }

        /// <summary>
        /// Writes the checked message types into the MessageType column as a comma-separated list
        /// of their integer enum values, in a fixed order: Exchange, instant messaging, SMTP,
        /// Lotus, Bloomberg, not specified, FSA, Fax. With Exchange and Fax checked the result is
        /// the Exchange value, a comma, then the Fax value; with none checked it is an empty
        /// string.
        /// </summary>
        public void StoreMessageType()
        {
            string msgTypeList = string.Empty;
            
            if (ActiveProductionArguments.Data.MessageTypeExchange)
            {
                // A comma is added only once the list is non-empty, so there is never a leading or
                // trailing comma; each block below repeats this step.
                if (!string.IsNullOrEmpty(msgTypeList))
                {
                    msgTypeList += ",";
                }

                msgTypeList += (Convert.ToInt32(MessageType.Exchange)).ToString();
            }

            if (ActiveProductionArguments.Data.MessageTypeInstantMessaging)
            {
                if (!string.IsNullOrEmpty(msgTypeList))
                {
                    msgTypeList += ",";
                }

                msgTypeList += (Convert.ToInt32(MessageType.InstantMessaging)).ToString();
            }
            
            if (ActiveProductionArguments.Data.MessageTypeSMTP)
            {
                if (!string.IsNullOrEmpty(msgTypeList))
                {
                    msgTypeList += ",";
                }

                msgTypeList += (Convert.ToInt32(MessageType.SMTP)).ToString();
            }

            if (ActiveProductionArguments.Data.MessageTypeLotus)
            {
                if (!string.IsNullOrEmpty(msgTypeList))
                {
                    msgTypeList += ",";
                }

                msgTypeList += (Convert.ToInt32(MessageType.Lotus)).ToString();
            }
            
            if (ActiveProductionArguments.Data.MessageTypeBloomberg)
            {
                if (!string.IsNullOrEmpty(msgTypeList))
                {
                    msgTypeList += ",";
                }

                msgTypeList += (Convert.ToInt32(MessageType.Bloomberg)).ToString();
            }

            if (ActiveProductionArguments.Data.MessageTypeNotSpecified)
            {
                if (!string.IsNullOrEmpty(msgTypeList))
                {
                    msgTypeList += ",";
                }

                msgTypeList += (Convert.ToInt32(MessageType.NotSpecified)).ToString();
            }

            if (ActiveProductionArguments.Data.MessageTypeFSA)
            {
                if (!string.IsNullOrEmpty(msgTypeList))
                {
                    msgTypeList += ",";
                }

                msgTypeList += (Convert.ToInt32(MessageType.FSA)).ToString();
            }

            if (ActiveProductionArguments.Data.MessageTypeFax)
            {
                if (!string.IsNullOrEmpty(msgTypeList))
                {
                    msgTypeList += ",";
                }

                msgTypeList += (Convert.ToInt32(MessageType.Fax)).ToString();
            }

            // Writing this column raises ColumnChanged, and its name begins with "MessageType", so
            // the message type flags are announced again.
            ActiveProductionArguments.Data.MessageType = msgTypeList;
        }

        /// <summary>
        /// Builds the PolicyActions column the same way as StoreMessageType, as the integer values
        /// of the checked actions in the order include, exclude, no action, not specified,
        /// separated by commas, or an empty string if none is checked.
        /// </summary>
        public void StorePolicyActions()
        {
            string policyActionList = string.Empty;

            if (ActiveProductionArguments.Data.PolicyActionInclude)
            {
                if (!string.IsNullOrEmpty(policyActionList))
                {
                    policyActionList += ",";
                }

                policyActionList += (Convert.ToInt32(PolicyAction.Include)).ToString();
            }

            if (ActiveProductionArguments.Data.PolicyActionExclude)
            {
                if (!string.IsNullOrEmpty(policyActionList))
                {
                    policyActionList += ",";
                }

                policyActionList += (Convert.ToInt32(PolicyAction.Exclude)).ToString();
            }

            if (ActiveProductionArguments.Data.PolicyActionNoAction)
            {
                if (!string.IsNullOrEmpty(policyActionList))
                {
                    policyActionList += ",";
                }

                policyActionList += (Convert.ToInt32(PolicyAction.NoAction)).ToString();
            }

            if (ActiveProductionArguments.Data.PolicyActionNotSpecified)
            {
                if (!string.IsNullOrEmpty(policyActionList))
                {
                    policyActionList += ",";
                }

                policyActionList += (Convert.ToInt32(PolicyAction.NotSpecified)).ToString();
            }
            ActiveProductionArguments.Data.PolicyActions = policyActionList;
        }

        /// <summary>
        /// Turns the relative date held in CaptureFromDate into real from and to dates, both
        /// written in the sortable "s" format (yyyy-MM-ddTHH:mm:ss). CaptureFromDate must still
        /// hold a RelativeDate name or number when this runs; a date string written by an earlier
        /// call does not parse, and both dates are then cleared.
        /// </summary>
        public void StoreCaptureDate()
        {
            // Anything that fails to parse, along with a null CaptureFromDate, ends up as
            // NotSpecified.
            RelativeDate relDate = RelativeDate.NotSpecified;
            try
            {
                // System.ArgumentException if field is '' (empty)
                if (ActiveProductionArguments.Data.IsCaptureFromDateNull() == false)
                {
                    // Enum.Parse accepts either a member name or a numeric string and throws on
                    // text that is neither.
                    relDate = (RelativeDate)Enum.Parse(typeof(RelativeDate), ActiveProductionArguments.Data.CaptureFromDate);
                }
            }
            catch
            {
                relDate = RelativeDate.NotSpecified;
            }
            if (relDate != RelativeDate.NotSpecified)
            {
                // The enum's integer value is used as a number of days back. If it were 7, the
                // from date would be midnight seven days before today.
                int iRelDate = Convert.ToInt32(relDate);
                System.DateTime dt = DateTime.Now;
                dt = dt.AddDays(-iRelDate);

                // dt.Date drops the time, so the range always starts at midnight.
                ActiveProductionArguments.Data.CaptureFromDate = dt.Date.ToString("s");
                // Yesterday ends at midnight today so today is left out; every other relative date
                // ends at the current time.
                ActiveProductionArguments.Data.CaptureToDate = (relDate == RelativeDate.Yesterday) ? DateTime.Now.Date.ToString("s") : DateTime.Now.ToString("s");
            }
            else
            {
                // Clearing both dates means no capture date limit is stored.
                ActiveProductionArguments.Data.CaptureFromDate = "";
                ActiveProductionArguments.Data.CaptureToDate = "";
            }

        }


        /// <summary>
        /// Filter variable that can find a grip of productions
        /// </summary>
        private ExportProductionFilterCriteria _ExportProductionFilterCriteria = new ExportProductionFilterCriteria();

        /// <summary>
        /// Variable used to find the export processes for the current case
        /// </summary>
        public ExportProductionFilterCriteria Filter
        {
            get
            {
                return _ExportProductionFilterCriteria;
            }
            set
            {
                _ExportProductionFilterCriteria = value;
                SendPropertyChanged("Filter");
            }
        }

        /// <summary>
        /// Predicate on the filter to determine if a row is to be filtered
        /// </summary>
        private Predicate<object> _ProductionRowFilter;
        public Predicate<object> ProductionRowFilter
        {
            get
            {
                return _ProductionRowFilter;
            }
            set
            {
                _ProductionRowFilter = value;
            }
        }

        /// <summary>
        /// False when no case is set; otherwise the case summary is fetched again on each read and
        /// any folder type other than the plain Folder type counts as a folder.
        /// </summary>
        public bool IsFolder
        {
            get
            {
                if (this.CaseID == -1)
                {
                    return false;
                }
                var caseSummary = CaseService.GetCaseSummary(this.CaseID);
                // Every folder type other than Folder (a virtual folder) counts as a folder.
                return !(caseSummary.FolderType == ALRIDEX.Accelerator.Case.FolderType.Folder);

            }
        }

        /// <summary>
        /// Indicates if the UI is in a new activity mode which will directly effect the screen buttons and tab page 
        /// to be displayed to the user 
        /// </summary>
        private ProductionActivity _currentActivity;
        /// <summary>
        /// Setting the activity announces InProductionActivityNew as well, because that flag is
        /// derived from it.
        /// </summary>
        public ProductionActivity CurrentActivity
        {
            get
            {
               return _currentActivity;
            }
            set
            {
                _currentActivity = value;

                SendPropertyChanged( "CurrentActivity" );
                SendPropertyChanged("InProductionActivityNew");
            }
        }

        /// <summary>
        /// True only while the activity is New; a new field is built on each read.
        /// </summary>
        public AccDataField<bool> InProductionActivityNew
        {
            get
            {
                return new AccDataField<bool>( CurrentActivity == ProductionActivity.New );
            }
        }

        /// <summary>
        /// Read straight from the application configuration on every get;
        /// SendNotificationOfConfigurationRefresh makes bindings read it again.
        /// </summary>
        public bool ShowPSTVersionOptionOnExportRun
        {
            get {
                return AppConfig.ShowPSTVersionOptionOnExportRun;
            }
        }

        public bool HasExportOptionDescription
        {
            get
            {
                // Rebuilds the full description to test it, which can also trigger the lazy parse
                // of the HTML setup.
                return this.ExportOptionDescription != "";
            }
        }

        /// <summary>
        /// Lists the HTML export options that are switched on, one label per option, each followed
        /// by a CRLF. With comments and policies included, the text is the comments label, CRLF,
        /// the policies label, CRLF.
        /// </summary>
        public String ExportOptionDescription
        {
            get 
            {
                String result = "";
                // Only an active production that exports to HTML and has a parsed setup row gets a
                // description; in every other case the result is empty, and
                // HasExportOptionDescription is false.
                if( this.ActiveExportProduction != null && this.ActiveExportProduction.ExportToHTML && this.ActiveHTMLSetup != null && this.ActiveHTMLSetup.Data != null )
                {

                    // Labels are appended in a fixed order: appraisals, attachments, comments,
                    // department information, escalations, mark history, merged history, policies.
                    if( this.ActiveHTMLSetup.Data.IncludeAppraisals )
                    {
                        result += MyRes.Get("ExportOptionsIncludeAppraisalsLabel") + "\r\n";
                    }

                    if( this.ActiveHTMLSetup.Data.IncludeAttachment )
                    {
                        result += MyRes.Get("ExportOptionsIncludeAttachmentLabel") + "\r\n";
                    }

                    if( this.ActiveHTMLSetup.Data.IncludeComments )
                    {
                        result += MyRes.Get("ExportOptionsIncludeCommentsLabel") + "\r\n";
                    }
                            
                    if( this.ActiveHTMLSetup.Data.IncludeDepartmentInformation )
                    {
                        result += MyRes.Get("ExportOptionsIncludeDepartmentInformationLabel") + "\r\n";
                    }

                    if( this.ActiveHTMLSetup.Data.IncludeEscalations )
                    {
                        result += MyRes.Get("ExportOptionsIncludeEscalationsLabel") + "\r\n";
                    }

                    if( this.ActiveHTMLSetup.Data.IncludeMarkHistory )
                    {
                        result += MyRes.Get("ExportOptionsMarkHistoryLabel") + "\r\n";
                    }

                    if( this.ActiveHTMLSetup.Data.IncludeMergedHistory )
                    {
                        result += MyRes.Get("ExportOptionsIncludeMergedHistoryLabel") + "\r\n";
                    }

                    if( this.ActiveHTMLSetup.Data.IncludePolicies )
                    {
                        result += MyRes.Get("ExportOptionsIncludePoliciesLabel") + "\r\n";
                    }
                }
                // The last label keeps its trailing CRLF, and a setup with no options switched on
                // gives an empty string.
                return result;
            }
        }
        #endregion
    }
}
