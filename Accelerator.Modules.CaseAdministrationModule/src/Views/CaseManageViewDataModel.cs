/*
 * Holds the bindable state of the case management screen and builds its field checks. Almost every
 * property stores its field and then calls the inherited SendPropertyChanged with its own name; a
 * few plain flags and the attribute definition names skip that notice. The presenter sets
 * PresenterUseCase and then calls AddValidators, which adds export, folder, discovery and
 * compliance checks to the single CaseValidators collection based on the use case and the
 * inherited mode flags. SetVaultStoreValidationState must come after that, because it switches the
 * vault checks made there according to the selection in NodesList.
 */
namespace Accelerator.Modules.CaseAdministrationModule.Views
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Text.RegularExpressions;
    using System.Windows.Controls;
    using Accelerator.Client.Common;
    using Accelerator.Client.Common.Application;
    using Accelerator.Client.Entities;
    using Accelerator.Modules.CaseAdministrationModule.Constants;
    using ALRIDEX.Accelerator.Case;
    using ALRIDEX.Accelerator.Interfaces;
    using static ALRIDEX.Accelerator.Security.Principals;

    /// <summary>
    /// View state for the case management screen. It holds case details, folder trees, attributes,
    /// permission flags and tab visibility, and builds the field checks for the active use case.
    /// </summary>
    public class CaseManageViewDataModel : AccViewDataModel, ICaseManage
    {
        /// <summary>
        /// Command set handed to the view. Nothing in this class creates it, so it stays null until
        /// ViewCommands is assigned.
        /// </summary>
        private CaseManageViewCommands _viewCommands;
        /// <summary>
        /// Protected, so derived models can reach the field directly. Doing so bypasses the Cases
        /// setter and its notification. It starts wrapped around an empty CaseCollection, so
        /// bindings never see null before data arrives.
        /// </summary>
        protected AccDataField<CaseCollection> _cases = new AccDataField<CaseCollection>(new CaseCollection());
        /// <summary>
        /// Use-case key compared by exact, case-sensitive string equality against literals such as
        /// UC_Cases_CaseManage, UC_Research_Properties and UC_Application_Archives. It is null
        /// until set, and a null value makes SetVaultStoreValidationState change nothing.
        /// </summary>
        private string _presenterUseCase;
        private bool _isApplicationArchives;
        private bool _deleteAnalyticsSchema;
        /// <summary>
        /// Folder tree that SetVaultStoreValidationState hands to TreeHelper.IsVaultSelected. It
        /// starts as an empty collection rather than null, so that call never receives null unless
        /// NodesList is set to null.
        /// </summary>
        private TreeNodeCollection _NodesList = new TreeNodeCollection();
        /// <summary>
        /// Kept apart from _NodesList, so replacing one collection through its property leaves the
        /// other in place.
        /// </summary>
        private TreeNodeCollection _NodesListClone = new TreeNodeCollection();
        private List<EmployeeHistoryEntity> _employeesHistoryList = new List<EmployeeHistoryEntity>();
        /// <summary>
        /// Case being shown or edited. The string validators name paths under ActiveCase.Data, such
        /// as ActiveCase.Data.Name and ActiveCase.Data.DeptEntity.CapFax. It starts with a new,
        /// empty CaseEntity rather than null.
        /// </summary>
        private AccDataField<ALRIDEX.Accelerator.Interfaces.CaseEntity> _activeCase = new AccDataField<ALRIDEX.Accelerator.Interfaces.CaseEntity>(new ALRIDEX.Accelerator.Interfaces.CaseEntity());
        /// <summary>
        /// Starts with an empty principal table, so bindings get an empty table instead of null
        /// before loading.
        /// </summary>
        private AccDataField<tblPrincipalDataTable> _principals = new AccDataField<tblPrincipalDataTable>(new tblPrincipalDataTable());
        /// <summary>
        /// Maps each case status to display text. It starts empty and is only replaced as a whole
        /// through CaseStatuses.
        /// </summary>
        private Dictionary<ALRIDEX.Accelerator.Case.CaseStatus, string> _caseStatuses = new Dictionary<ALRIDEX.Accelerator.Case.CaseStatus, string>();
        /// <summary>
        /// Wraps an initially empty DataSet of vault stores, so bindings never see null before one
        /// is loaded.
        /// </summary>
        private AccDataField<DataSet> _vaultStores = new AccDataField<DataSet>(new DataSet());
        /// <summary>
        /// Archives are assumed to be available until told otherwise.
        /// </summary>
        private bool _archivesAvailable = true;
        /// <summary>
        /// Holds the enum's zero value until assigned. The attribute text setters move it to
        /// EditCase unless it is already EditCase or CreateCase.
        /// </summary>
        private CaseActivity _currentActivity;
        /// <summary>
        /// Starts as a new, empty dataset, so AttributesDS is never null before it is replaced.
        /// </summary>
        private AttributeDS _AttributesDS = new AttributeDS();
        /// <summary>
        /// The three definition names start null and are set without change notification.
        /// </summary>
        private string _attribute_Def_1_Name;
        private string _attribute_Def_2_Name;
        private string _attribute_Def_3_Name;
        /// <summary>
        /// One entity list per attribute slot. Each starts empty rather than null.
        /// </summary>
        private List<CaseAttributesEntity> _attribute_1_EntityList = new List<CaseAttributesEntity>();
        private List<CaseAttributesEntity> _attribute_2_EntityList = new List<CaseAttributesEntity>();
        private List<CaseAttributesEntity> _attribute_3_EntityList = new List<CaseAttributesEntity>();
        /// <summary>
        /// The editable and enabled flags for all three attributes start false, so every attribute
        /// begins read-only and disabled until the presenter turns it on.
        /// </summary>
        private bool _isAttribute_1_Editable;
        private bool _isAttribute_2_Editable;
        private bool _isAttribute_3_Editable;
        private bool _isAttribute_3_Enabled;
        private bool _isAttribute_2_Enabled;
        private bool _isAttribute_1_Enabled;
        /// <summary>
        /// The three attribute texts start null. Because the setters compare against the old value,
        /// the first assignment of any non-null text, including an empty string, counts as a
        /// change.
        /// </summary>
        private string _attribute_Def_1_Text;
        private string _attribute_Def_2_Text;
        private string _attribute_Def_3_Text;
        /// <summary>
        /// False by default, so attributes stay hidden until this is set.
        /// </summary>
        private bool _canShowAttributes;
        /// <summary>
        /// Wraps an empty case attribute table, separate from the table inside _AttributesDS.
        /// </summary>
        private AccDataField<AttributeDS.CaseAttributeDataTable> _attributes = new AccDataField<AttributeDS.CaseAttributeDataTable>(new AttributeDS.CaseAttributeDataTable());
        /// <summary>
        /// Maps each archive filter choice to its display text. It starts empty.
        /// </summary>
        private Dictionary<ArchiveFilterSelection, string> _archiveFilterIncludeOptions = new Dictionary<ArchiveFilterSelection, string>();
        /// <summary>
        /// Keyed by int, with string values. It starts empty and can only be replaced as a whole
        /// through NewAttributes.
        /// </summary>
        private Dictionary<int, string> _newAttributes = new Dictionary<int, string>();
        /// <summary>
        /// Starts in editing mode, with the new-item flag false to match.
        /// </summary>
        private bool _isEditingCaseOrFolder = true;
        /// <summary>
        /// False to mirror _isEditingCaseOrFolder starting true. Only the IsEditingCaseOrFolder
        /// setter keeps the two in step after that.
        /// </summary>
        private bool _isNewCaseOrFolder;
        /// <summary>
        /// Both tabs start hidden until their flags are set.
        /// </summary>
        private bool _canShowMonitoringTab;
        private bool _canShowHistoryTab;
        /// <summary>
        /// -1 means no initiating case has been set.
        /// </summary>
        private int _initiatingCaseID = -1;
        /// <summary>
        /// All application and department permission flags start false, so each permission is off
        /// until it is granted by assignment.
        /// </summary>
        private bool _appCanCreateDepartments;
        private bool _appCanDeleteDepartments;
        private bool _deptReviewMessages;
        private bool _deptCreateFolder;
        private bool _deptProduceMessages;
        private bool _deptConfigureDepartmentProperties;
        private bool _deptManageException;
        private bool _deptDeleteFolder;
        /// <summary>
        /// The case-level permission flags also start false. Unlike them, _canShowExportPanel is
        /// the one visibility flag here that starts true.
        /// </summary>
        private bool _caseCanProduce;
        /// <summary>
        /// The export panel is shown by default.
        /// </summary>
        private bool _canShowExportPanel = true;
        private bool _caseCanDeleteFolder;
        private bool _caseCanCreateFolder;
        private bool _caseCanManageLegalHolds;
        private bool _caseCanDeleteCase;
        private bool _caseCanReview;
        private bool _caseAdmin;
        private bool _caseAppManageCase;
        /// <summary>
        /// Starts false, so access is not marked as denied until something sets it.
        /// </summary>
        private bool _accessDenied;
        /// <summary>
        /// The one collection that AddValidators, AddDiscoveryValidators and
        /// AddComplianceValidators all add to. CaseValidators has no setter, so whoever reads it
        /// always gets this same object and sees every later addition.
        /// </summary>
        private AccValidationCollection _caseValidators = new AccValidationCollection();
        /// <summary>
        /// Starts false until the property is assigned.
        /// </summary>
        private bool _blegalHoldsEnabled;
        /// <summary>
        /// Setting this does not rebuild the checks. AddValidators has to be called afterwards for
        /// a new use case to take effect.
        /// </summary>
        public string PresenterUseCase
        {
            get
            {
                return this._presenterUseCase;
            }
            set
            {
                this._presenterUseCase = value;
                base.SendPropertyChanged("PresenterUseCase");
            }
        }
        /// <summary>
        /// Stored separately from the UC_Application_Archives test in AddValidators and
        /// SetVaultStoreValidationState. Those methods read PresenterUseCase, not this flag.
        /// </summary>
        public bool IsApplicationArchives
        {
            get
            {
                return _isApplicationArchives;
            }
            set
            {
                _isApplicationArchives = value;
                base.SendPropertyChanged("IsApplicationArchives");
            }
        }

        /// <summary>
        /// Stored and announced here only. Nothing in this class reads it.
        /// </summary>
        public bool DeleteAnalyticsSchema
        {
            get
            {
                return _deleteAnalyticsSchema;
            }
            set
            {
                _deleteAnalyticsSchema = value;
                base.SendPropertyChanged("DeleteAnalyticsSchema");
            }
        }

        /// <summary>
        /// Replacing the command set notifies the view so that it can rebind.
        /// </summary>
        public CaseManageViewCommands ViewCommands
        {
            get
            {
                return this._viewCommands;
            }
            set
            {
                this._viewCommands = value;
                base.SendPropertyChanged("ViewCommands");
            }
        }

        /// <summary>
        /// Only replacing the wrapper is announced. Changes made inside the wrapped collection
        /// raise nothing from this setter.
        /// </summary>
        public AccDataField<CaseCollection> Cases
        {
            get
            {
                return this._cases;
            }
            set
            {
                this._cases = value;
                base.SendPropertyChanged("Cases");
            }
        }
        /// <summary>
        /// Replacing the tree does not re-run SetVaultStoreValidationState. Call that method after
        /// assigning a new tree so the vault check matches the new selection.
        /// </summary>
        public TreeNodeCollection NodesList
        {
            get
            {
                return this._NodesList;
            }
            set
            {
                this._NodesList = value;
                base.SendPropertyChanged("NodesList");
            }
        }

        /// <summary>
        /// Notifies under its own name, independent of NodesList.
        /// </summary>
        public TreeNodeCollection NodesListClone
        {
            get
            {
                return this._NodesListClone;
            }
            set
            {
                this._NodesListClone = value;
                base.SendPropertyChanged("NodesListClone");
            }
        }

        /// <summary>
        /// Only replacing the whole list notifies. Adding to the current list through the getter
        /// raises nothing here.
        /// </summary>
        public List<EmployeeHistoryEntity> EmployeesHistoryList
        {
            get
            {
                return this._employeesHistoryList;
            }
            set
            {
                this._employeesHistoryList = value;
                base.SendPropertyChanged("EmployeesHistoryList");
            }
        }

        /// <summary>
        /// Replacing the wrapper notifies "ActiveCase". Edits to fields inside the wrapped entity
        /// are not announced by this setter.
        /// </summary>
        public AccDataField<ALRIDEX.Accelerator.Interfaces.CaseEntity> ActiveCase
        {
            get
            {
                return this._activeCase;
            }
            set
            {
                this._activeCase = value;
                base.SendPropertyChanged("ActiveCase");
            }
        }

        /// <summary>
        /// Replacing the wrapper notifies. Changes to rows inside the table are not announced here.
        /// </summary>
        public AccDataField<tblPrincipalDataTable> Principals
        {
            get
            {
                return this._principals;
            }
            set
            {
                this._principals = value;
                base.SendPropertyChanged("Principals");
            }
        }
        /// <summary>
        /// In discovery mode, adds name, owner and hold reason checks only on the case-manage
        /// screen. The vault check is added for every discovery screen.
        /// </summary>
        public void AddDiscoveryValidators()
        {
            // Discovery mode alone is not enough: the use case must also be exactly
            // UC_Cases_CaseManage, so other discovery screens get only the vault check below.
            if (IsDiscovery && PresenterUseCase == "UC_Cases_CaseManage")
            {
                // The name and owner checks are error level with an empty message. The label text
                // passed in identifies the field in the result.
                Valid_Name_DA = new AccStringValidation(this, "ActiveCase.Data.Name", "ActiveCase.Data.Name", CasesRes.Get("View_CaseDetailsView_CaseName_Label"), ValidateSeverity.Error, string.Empty);
                Valid_Owner_DA = new AccStringValidation(this, "ActiveCase.Data.CaseOwner", "ActiveCase.Data.CaseOwner", CasesRes.Get("View_CaseDetailsView_CaseOwner_Label"), ValidateSeverity.Error, string.Empty);
                // Hold reason is required at error level, which applies only to discovery case
                // management.
                Valid_LegalHoldReason = new AccStringValidation(this, "ActiveCase.Data.HoldReason", "ActiveCase.Data.HoldReason", CasesRes.Get("View_Reason_Label"), ValidateSeverity.Error, string.Empty);
                // Each call adds new objects. Nothing here removes earlier entries, so a second
                // call leaves two sets in CaseValidators while the properties point only at the
                // newest.
                CaseValidators.Add(Valid_Name_DA);
                CaseValidators.Add(Valid_Owner_DA);
                CaseValidators.Add(Valid_LegalHoldReason);
            }
            // Reached on every discovery screen, whatever the use case, including screens where
            // the block above was skipped.
            if (IsDiscovery)
            {
                // Created with severity None, so it does not block anything until
                // SetVaultStoreValidationState marks it as an error.
                Valid_VaultStore_DA = new AccValidation("VaultStore", CasesRes.Get("Validation_VaultStore"), ValidateSeverity.None, CasesRes.Get("Validation_VaultStore"));
                // Registered at severity None, so it is present in the collection from the start
                // but only reports once it is raised.
                CaseValidators.Add(Valid_VaultStore_DA);
            }

        }
        /// <summary>
        /// In compliance mode, adds the name, owner, channel, sample-percent, message-cap and
        /// attribute checks only on the case-manage screen. The vault check is added for every
        /// compliance screen.
        /// </summary>
        public void AddComplianceValidators()
        {
            // Same double condition as the discovery method: compliance mode on any screen other
            // than UC_Cases_CaseManage gets only the vault check.
            if (IsCompliance && PresenterUseCase == "UC_Cases_CaseManage")
            {
                // Separate objects from the discovery name and owner checks, even though they bind
                // the same two paths.
                Valid_Name_CA = new AccStringValidation(this, "ActiveCase.Data.Name", "ActiveCase.Data.Name", CasesRes.Get("View_CaseDetailsView_CaseName_Label"), ValidateSeverity.Error, string.Empty);
                Valid_Owner_CA = new AccStringValidation(this, "ActiveCase.Data.CaseOwner", "ActiveCase.Data.CaseOwner", CasesRes.Get("View_CaseDetailsView_CaseOwner_Label"), ValidateSeverity.Error, string.Empty);
                // These channel and attribute entries start at None with an empty message. They
                // report only once their severity is raised by other code.
                Valid_Bloomberg = new AccValidation("Bloomberg", CasesRes.Get("Bloomberg_Label"), ValidateSeverity.None, string.Empty);
                Valid_ExchExtIn = new AccValidation("ExchExtIn", CasesRes.Get("ExternalInbound_Label"), ValidateSeverity.None, string.Empty);
                Valid_ExchExtOut = new AccValidation("ExchExtOut", CasesRes.Get("ExternalOutbound_Label"), ValidateSeverity.None, string.Empty);
                Valid_ExchInternal = new AccValidation("ExchInternal", CasesRes.Get("Internal_Label"), ValidateSeverity.None, string.Empty);
                // The Fax and Lotus entries reuse the same three labels as Exchange, so only the
                // key string tells apart the inbound, outbound and internal checks of different
                // channels.
                Valid_FaxExtIn = new AccValidation("FaxExtIn", CasesRes.Get("ExternalInbound_Label"), ValidateSeverity.None, string.Empty);
                Valid_FaxExtOut = new AccValidation("FaxExtOut", CasesRes.Get("ExternalOutbound_Label"), ValidateSeverity.None, string.Empty);
                Valid_FaxInternal = new AccValidation("FaxInternal", CasesRes.Get("Internal_Label"), ValidateSeverity.None, string.Empty);
                // A single instant messaging entry, with no inbound, outbound or internal split
                // like the other channels.
                Valid_IM = new AccValidation("IM", CasesRes.Get("InstantMessaging_Label"), ValidateSeverity.None, string.Empty);
                Valid_LotusExtIn = new AccValidation("LotusExtIn", CasesRes.Get("ExternalInbound_Label"), ValidateSeverity.None, string.Empty);
                Valid_LotusExtOut = new AccValidation("LotusExtOut", CasesRes.Get("ExternalOutbound_Label"), ValidateSeverity.None, string.Empty);
                Valid_LotusInternal = new AccValidation("LotusInternal", CasesRes.Get("Internal_Label"), ValidateSeverity.None, string.Empty);
                // Unlike the channel entries, this one starts at Error severity and already has
                // its message.
                Valid_SearchSamplePercent = new AccValidation("ActiveCase.Data.SearchSamplePercent", CasesRes.Get("View_DefaultPercentForNewSearches_Label"), ValidateSeverity.Error, CasesRes.Get("Validation_DefaultSearchSamplePercent"));
                // The cap checks carry the maximum-messages text as their message and bind to the
                // DeptEntity cap fields of the active case.
                Valid_CapBloomberg = new AccStringValidation(this, "ActiveCase.Data.DeptEntity.CapBloomberg", "ActiveCase.Data.DeptEntity.CapBloomberg", CasesRes.Get("Cap_Label"), ValidateSeverity.Error, CasesRes.Get("Validation_CapMaximumMessages"));
                Valid_CapExchange = new AccStringValidation(this, "ActiveCase.Data.DeptEntity.CapExchange", "ActiveCase.Data.DeptEntity.CapExchange", CasesRes.Get("Cap_Label"), ValidateSeverity.Error, CasesRes.Get("Validation_CapMaximumMessages"));
                Valid_CapFax = new AccStringValidation(this, "ActiveCase.Data.DeptEntity.CapFax", "ActiveCase.Data.DeptEntity.CapFax", CasesRes.Get("Cap_Label"), ValidateSeverity.Error, CasesRes.Get("Validation_CapMaximumMessages"));
                Valid_CapIM = new AccStringValidation(this, "ActiveCase.Data.DeptEntity.CapIM", "ActiveCase.Data.DeptEntity.CapIM", CasesRes.Get("Cap_Label"), ValidateSeverity.Error, CasesRes.Get("Validation_CapMaximumMessages"));
                Valid_CapLotus = new AccStringValidation(this, "ActiveCase.Data.DeptEntity.CapLotus", "ActiveCase.Data.DeptEntity.CapLotus", CasesRes.Get("Cap_Label"), ValidateSeverity.Error, CasesRes.Get("Validation_CapMaximumMessages"));
                // The total cap binds to CapTotalMessages, the only cap whose path differs from
                // its property suffix.
                Valid_CapTotal = new AccStringValidation(this, "ActiveCase.Data.DeptEntity.CapTotalMessages", "ActiveCase.Data.DeptEntity.CapTotalMessages", CasesRes.Get("Cap_Label"), ValidateSeverity.Error, CasesRes.Get("Validation_CapMaximumMessages"));
                // All three attribute checks share one label. Only the keys Attrib_1_DefaultValue,
                // Attrib_2_DefaultValue and Attrib_3_DefaultValue distinguish them.
                Valid_Attrib_1 = new AccValidation("Attrib_1_DefaultValue", CasesRes.Get("Validation_Attribute"), ValidateSeverity.None, string.Empty);
                Valid_Attrib_2 = new AccValidation("Attrib_2_DefaultValue", CasesRes.Get("Validation_Attribute"), ValidateSeverity.None, string.Empty);
                Valid_Attrib_3 = new AccValidation("Attrib_3_DefaultValue", CasesRes.Get("Validation_Attribute"), ValidateSeverity.None, string.Empty);
                // Added in this fixed order, 23 entries in all: name, owner, the eleven channel
                // entries, the sample percent, the six caps, then the three attributes.
                CaseValidators.Add(Valid_Name_CA);
                CaseValidators.Add(Valid_Owner_CA);
                CaseValidators.Add(Valid_Bloomberg);
                CaseValidators.Add(Valid_ExchExtIn);
                CaseValidators.Add(Valid_ExchExtOut);
                CaseValidators.Add(Valid_ExchInternal);
                CaseValidators.Add(Valid_FaxExtIn);
                CaseValidators.Add(Valid_FaxExtOut);
                CaseValidators.Add(Valid_FaxInternal);
                CaseValidators.Add(Valid_IM);
                CaseValidators.Add(Valid_LotusExtIn);
                CaseValidators.Add(Valid_LotusExtOut);
                CaseValidators.Add(Valid_LotusInternal);
                CaseValidators.Add(Valid_SearchSamplePercent);
                CaseValidators.Add(Valid_CapBloomberg);
                CaseValidators.Add(Valid_CapExchange);
                CaseValidators.Add(Valid_CapFax);
                CaseValidators.Add(Valid_CapIM);
                CaseValidators.Add(Valid_CapLotus);
                CaseValidators.Add(Valid_CapTotal);
                CaseValidators.Add(Valid_Attrib_1);
                CaseValidators.Add(Valid_Attrib_2);
                CaseValidators.Add(Valid_Attrib_3);
            }
            // Reached on every compliance screen, so Valid_VaultStore_CA exists whenever
            // IsCompliance was true at the time of the call.
            if (IsCompliance)
            {
                // Like the discovery vault check, this starts at None and is switched by
                // SetVaultStoreValidationState.
                Valid_VaultStore_CA = new AccValidation("VaultStore", CasesRes.Get("Validation_VaultStore"), ValidateSeverity.None, CasesRes.Get("Validation_VaultStore"));
                // As with the other entries, a repeated call adds another vault check without
                // removing the first.
                CaseValidators.Add(Valid_VaultStore_CA);
            }
        }
        /// <summary>
        /// Builds the field checks for the current use case. PresenterUseCase must be set first,
        /// because every branch here and in the two calls below depends on it. Each call adds new
        /// entries to CaseValidators and none are removed here.
        /// </summary>
        public void AddValidators()
        {
            // The export folder must match RegExpressions.ValidPath. This is an error-level check.
            Valid_OutPutFolder = new AccStringValidation(this, "ActiveCase.Data.ExportDirectory", "ActiveCase.Data.ExportDirectory", CasesRes.Get("View_CaseDetailsView_OutputFolder_Label"), ValidateSeverity.Error, CasesRes.Get("View_MandatoryOutPutFolder_Message"), new AccValidationPredicate[] { new AccValidationPredicate(RegExpressions.ValidPath, CasesRes.Get("View_MandatoryOutPutFolder_Message"), false) });
            // The prefix is checked against RegExpressions.ExportPrefix with severity None.
            Valid_Prefix = new AccStringValidation(this, "ActiveCase.Data.ExportBatchName", "ActiveCase.Data.ExportBatchName", CasesRes.Get("View_CaseDetailsView_Prefix_Label"), ValidateSeverity.None, string.Empty, new AccValidationPredicate[] { new AccValidationPredicate(RegExpressions.ExportPrefix, CasesRes.Get("View_CaseDetailsView_Prefix_Label"), false) });
            // The two export checks are always created but only registered outside the application
            // archives screen, so there they exist without taking part in validation.
            if (PresenterUseCase != "UC_Application_Archives")
            {
                // For example, a first call on UC_Cases_CaseManage in compliance mode adds these
                // 2, no folder checks, the 23 compliance entries and the compliance vault check,
                // 26 in all. In discovery mode the same screen gets 2, then 3, then 1, 6 in all.
                // UC_Application_Archives in compliance mode gets only the vault check.
                CaseValidators.Add(Valid_Prefix);
                CaseValidators.Add(Valid_OutPutFolder);
            }
            // The folder properties screen also needs a name and a parent. Its name check is
            // separate from the case-name checks added by the discovery and compliance methods.
            if (PresenterUseCase == "UC_Research_Properties")
            {
                // Created only on the folder properties screen, so Valid_Name_Folder stays null on
                // every other use case.
                Valid_Name_Folder = new AccStringValidation(this, "ActiveCase.Data.Name", "ActiveCase.Data.Name", CasesRes.Get("View_CaseDetailsView_CaseName_Label"), ValidateSeverity.Error, string.Empty);
                CaseValidators.Add(Valid_Name_Folder);
                // Keyed ParentID. It is error level and has its message from creation, unlike the
                // vault checks, which start at None.
                Valid_Parent = new AccValidation("ParentID", CasesRes.Get("Validation_Parent"), ValidateSeverity.Error, CasesRes.Get("Validation_Parent"));
                CaseValidators.Add(Valid_Parent);
            }
            // Both calls run unconditionally. Each one adds only when its own mode flag is set.
            AddDiscoveryValidators();
            // Neither call checks the other's flag, so if IsDiscovery and IsCompliance were both
            // true, both sets would be added after the export and folder checks.
            AddComplianceValidators();
        }
        /// <summary>
        /// Returns this same instance, not a copy.
        /// </summary>
        private CaseManageViewDataModel DataModel()
        {
            return this;
        }
        /// <summary>
        /// Setting this directly always notifies, even for an unchanged value. The attribute text
        /// setters use this setter to announce EditCase.
        /// </summary>
        public CaseActivity CurrentActivity
        {
            get
            {
                return _currentActivity;
            }
            set
            {
                _currentActivity = value;
                base.SendPropertyChanged("CurrentActivity");
            }
        }
        /// <summary>
        /// Replacing the dictionary notifies. Entries added to the current one raise nothing here.
        /// </summary>
        public Dictionary<ALRIDEX.Accelerator.Case.CaseStatus, string> CaseStatuses
        {
            get
            {
                return _caseStatuses;
            }
            set
            {
                _caseStatuses = value;
                base.SendPropertyChanged("CaseStatuses");
            }
        }

        /// <summary>
        /// Replacing the wrapper notifies. Changes to tables inside the DataSet are not announced
        /// by this setter.
        /// </summary>
        public AccDataField<DataSet> VaultStores
        {
            get
            {
                return _vaultStores;
            }
            set
            {
                _vaultStores = value;
                base.SendPropertyChanged("VaultStores");
            }
        }

        /// <summary>
        /// Setting false notifies, but nothing in this class reads the value.
        /// </summary>
        public bool ArchivesAvailable
        {
            get
            {
                return _archivesAvailable;
            }
            set
            {
                _archivesAvailable = value;
                base.SendPropertyChanged("ArchivesAvailable");
            }
        }
        /// <summary>
        /// Replacing the dataset notifies. It is a separate object from the table wrapped by
        /// Attributes.
        /// </summary>
        public AttributeDS AttributesDS
        {
            get
            {
                return _AttributesDS;
            }
            set
            {
                _AttributesDS = value;
                base.SendPropertyChanged("AttributesDS");
            }
        }

        /// <summary>
        /// The three attribute definition names raise no change notification, so bindings do not
        /// pick up later assignments.
        /// </summary>
        public string Attribute_Def_1_Name
        {
            get
            {
                return this._attribute_Def_1_Name;
            }
            set
            {
                this._attribute_Def_1_Name = value;
            }
        }

        public string Attribute_Def_2_Name
        {
            get
            {
                return this._attribute_Def_2_Name;
            }
            set
            {
                this._attribute_Def_2_Name = value;
            }
        }

        public string Attribute_Def_3_Name
        {
            get
            {
                return this._attribute_Def_3_Name;
            }
            set
            {
                this._attribute_Def_3_Name = value;
            }
        }

        /// <summary>
        /// Replacing the list notifies. Items added to the current list raise nothing here.
        /// </summary>
        public List<CaseAttributesEntity> Attribute_1_EntityList
        {
            get
            {
                return this._attribute_1_EntityList;
            }
            set
            {
                this._attribute_1_EntityList = value;
                base.SendPropertyChanged("Attribute_1_EntityList");
                base.SendPropertyChanged("Attribute_1_EntityList");
            }
        }

        public List<CaseAttributesEntity> Attribute_2_EntityList
        {
            get
            {
                return this._attribute_2_EntityList;
            }
            set
            {
                this._attribute_2_EntityList = value;
                base.SendPropertyChanged("Attribute_2_EntityList");
                base.SendPropertyChanged("Attribute_2_EntityList");
            }
        }
        public List<CaseAttributesEntity> Attribute_3_EntityList
        {
            get
            {
                return this._attribute_3_EntityList;
            }
            set
            {
                this._attribute_3_EntityList = value;
                base.SendPropertyChanged("Attribute_3_EntityList");
                base.SendPropertyChanged("Attribute_3_EntityList");
            }
        }

        /// <summary>
        /// Editable and Enabled are separate flags for each attribute. Each setter notifies only
        /// for itself and leaves the other flag unchanged.
        /// </summary>
        public bool IsAttribute_1_Editable
        {
            get
            {
                return this._isAttribute_1_Editable;
            }
            set
            {
                this._isAttribute_1_Editable = value;
                base.SendPropertyChanged("IsAttribute_1_Editable");
            }
        }

        public bool IsAttribute_2_Editable
        {
            get
            {
                return this._isAttribute_2_Editable;
            }
            set
            {
                this._isAttribute_2_Editable = value;
                base.SendPropertyChanged("IsAttribute_2_Editable");
            }
        }

        public bool IsAttribute_3_Editable
        {
            get
            {
                return this._isAttribute_3_Editable;
            }
            set
            {
                this._isAttribute_3_Editable = value;
                base.SendPropertyChanged("IsAttribute_3_Editable");
            }
        }
        /// <summary>
        /// The enabled flags are listed from 3 down to 1 but behave the same: plain store, then a
        /// notice.
        /// </summary>
        public bool IsAttribute_3_Enabled
        {
            get
            {
                return this._isAttribute_3_Enabled;
            }
            set
            {
                this._isAttribute_3_Enabled = value;
                base.SendPropertyChanged("IsAttribute_3_Enabled");
            }
        }

        public bool IsAttribute_2_Enabled
        {
            get
            {
                return this._isAttribute_2_Enabled;
            }
            set
            {
                this._isAttribute_2_Enabled = value;
                base.SendPropertyChanged("IsAttribute_2_Enabled");
            }
        }
        public bool IsAttribute_1_Enabled
        {
            get
            {
                return this._isAttribute_1_Enabled;
            }
            set
            {
                this._isAttribute_1_Enabled = value;
                base.SendPropertyChanged("IsAttribute_1_Enabled");
            }
        }

        public string Attribute_Def_1_Text
        {
            get
            {
                return this._attribute_Def_1_Text;
            }
            set
            {
                // Assigning the same text again does nothing, so rebinding the value neither
                // notifies nor marks the case as being edited.
                if (this._attribute_Def_1_Text != value)
                {
                    // Stored before the activity check, so any handler reacting to CurrentActivity
                    // already sees the new text.
                    this._attribute_Def_1_Text = (string)value;
                    // While changes are monitored, the first edit of a case that is not already
                    // being created or edited switches the activity to EditCase. CreateCase is
                    // kept so that a new case is not turned into an edit.
                    if (this.CanMonitorChanges && ((this.CurrentActivity != CaseActivity.EditCase) && (this.CurrentActivity != CaseActivity.CreateCase)))
                    {
                        // Example: with CanMonitorChanges true and CurrentActivity at neither
                        // EditCase nor CreateCase, changing the text from null to "Blue" first
                        // sets EditCase, which notifies, and then announces the text. A second
                        // change to "Green" keeps EditCase and announces only the text.
                        this.CurrentActivity = CaseActivity.EditCase;
                    }
                    // Raised only inside the change branch, so assigning the current text again
                    // sends no notification.
                    base.SendPropertyChanged("Attribute_Def_1_Text");
                }
            }
        }

        public string Attribute_Def_2_Text
        {
            get
            {
                return this._attribute_Def_2_Text;
            }
            set
            {
                // Same rule as Attribute_Def_1_Text: no change means no notification and no switch
                // of activity.
                if (this._attribute_Def_2_Text != value)
                {
                    // The stored text is read back unchanged through the getter; no trimming or
                    // checking is applied.
                    this._attribute_Def_2_Text = (string)value;
                    if (this.CanMonitorChanges && ((this.CurrentActivity != CaseActivity.EditCase) && (this.CurrentActivity != CaseActivity.CreateCase)))
                    {
                        this.CurrentActivity = CaseActivity.EditCase;
                    }
                    base.SendPropertyChanged("Attribute_Def_2_Text");
                }
            }
        }

        public string Attribute_Def_3_Text
        {
            get
            {
                return this._attribute_Def_3_Text;
            }
            set
            {
                // Same rule as Attribute_Def_1_Text: no change means no notification and no switch
                // of activity.
                if (this._attribute_Def_3_Text != value)
                {
                    // Like the other two slots, this setter checks neither content nor length;
                    // IsValidAttribute has to be called separately.
                    this._attribute_Def_3_Text = (string)value;
                    if (this.CanMonitorChanges && ((this.CurrentActivity != CaseActivity.EditCase) && (this.CurrentActivity != CaseActivity.CreateCase)))
                    {
                        this.CurrentActivity = CaseActivity.EditCase;
                    }
                    base.SendPropertyChanged("Attribute_Def_3_Text");
                }
            }
        }

        /// <summary>
        /// False by default, so attributes stay hidden until this is set.
        /// </summary>
        public bool CanShowAttributes
        {
            get
            {
                return _canShowAttributes;
            }
            set
            {
                _canShowAttributes = value;
                base.SendPropertyChanged("CanShowAttributes");
            }
        }
        /// <summary>
        /// Replacing the wrapper notifies. Rows changed inside the table are not announced here.
        /// </summary>
        public AccDataField<AttributeDS.CaseAttributeDataTable> Attributes
        {
            get
            {
                return this._attributes;
            }
            set
            {
                this._attributes = value;
                base.SendPropertyChanged("Attributes");
            }
        }

        /// <summary>
        /// Replacing the dictionary notifies. Options added to the current one raise nothing here.
        /// </summary>
        public Dictionary<ArchiveFilterSelection, string> ArchiveFilterIncludeOptions
        {
            get
            {
                return _archiveFilterIncludeOptions;
            }
            set
            {
                _archiveFilterIncludeOptions = value;
                base.SendPropertyChanged("ArchiveFilterIncludeOptions");
            }
        }

        /// <summary>
        /// Additions made through the getter raise nothing. Only a new dictionary notifies.
        /// </summary>
        public Dictionary<int, string> NewAttributes
        {
            get
            {
                return _newAttributes;
            }
            set
            {
                _newAttributes = value;
                base.SendPropertyChanged("NewAttributes");
            }
        }

        public bool IsEditingCaseOrFolder
        {
            get
            {
                return _isEditingCaseOrFolder;
            }
            // Keeps IsNewCaseOrFolder as the inverse of this value. Setting IsNewCaseOrFolder
            // directly does not update this one.
            set
            {
                // The field is stored first, so handlers on IsNewCaseOrFolder already see the new
                // editing value.
                _isEditingCaseOrFolder = value;
                // This runs the IsNewCaseOrFolder setter, so its notice goes out before the one
                // for IsEditingCaseOrFolder. For example, setting false leaves editing false and
                // new true.
                IsNewCaseOrFolder = !value;
                base.SendPropertyChanged("IsEditingCaseOrFolder");
            }
        }

        /// <summary>
        /// Setting this alone leaves IsEditingCaseOrFolder unchanged, so the two can then both be
        /// true or both be false.
        /// </summary>
        public bool IsNewCaseOrFolder
        {
            get
            {
                return _isNewCaseOrFolder;
            }
            set
            {
                _isNewCaseOrFolder = value;
                base.SendPropertyChanged("IsNewCaseOrFolder");
            }
        }

        /// <summary>
        /// Plain store and notice; the monitoring tab starts hidden.
        /// </summary>
        public bool CanShowMonitoringTab
        {
            get
            {
                return _canShowMonitoringTab;
            }
            set
            {
                _canShowMonitoringTab = value;
                base.SendPropertyChanged("CanShowMonitoringTab");
            }
        }

        public bool CanShowHistoryTab
        {
            get
            {
                return _canShowHistoryTab;
            }
            set
            {
                _canShowHistoryTab = value;
                base.SendPropertyChanged("CanShowHistoryTab");
            }
        }

        /// <summary>
        /// The setter accepts any int, including -1 to go back to no initiating case, and does not
        /// check it.
        /// </summary>
        public int InitiatingCaseID
        {
            get
            {
                return _initiatingCaseID;
            }
            set
            {
                _initiatingCaseID = value;
                base.SendPropertyChanged("InitiatingCaseID");
            }
        }

        /// <summary>
        /// Plain flag with no change notification.
        /// </summary>
        public bool IsFirstLoad { get; set; }

        /// <summary>
        /// Each permission flag below is a plain store followed by a notice. This class does not
        /// combine them or check one against another.
        /// </summary>
        public bool AppCanCreateDepartments
        {
            get
            {
                return _appCanCreateDepartments;
            }
            set
            {
                _appCanCreateDepartments = value;
                base.SendPropertyChanged("AppCanCreateDepartments");
            }
        }
        public bool AppCanDeleteDepartments
        {
            get
            {
                return _appCanDeleteDepartments;
            }
            set
            {
                _appCanDeleteDepartments = value;
                base.SendPropertyChanged("AppCanDeleteDepartments");
            }
        }

        public bool DeptReviewMessages
        {
            get
            {
                return _deptReviewMessages;
            }
            set
            {
                _deptReviewMessages = value;
                base.SendPropertyChanged("DeptReviewMessages");
            }
        }

        public bool DeptCreateFolder
        {
            get
            {
                return _deptCreateFolder;
            }
            set
            {
                _deptCreateFolder = value;
                base.SendPropertyChanged("DeptCreateFolder");
            }
        }

        public bool DeptProduceMessages
        {
            get
            {
                return _deptProduceMessages;
            }
            set
            {
                _deptProduceMessages = value;
                base.SendPropertyChanged("DeptProduceMessages");
            }
        }

        public bool DeptConfigureDepartmentProperties
        {
            get
            {
                return _deptConfigureDepartmentProperties;
            }
            set
            {
                _deptConfigureDepartmentProperties = value;
                base.SendPropertyChanged("DeptConfigureDepartmentProperties");
            }
        }

        public bool DeptManageException
        {
            get
            {
                return _deptManageException;
            }
            set
            {
                _deptManageException = value;
                base.SendPropertyChanged("DeptManageException");
            }
        }

        public bool DeptDeleteFolder
        {
            get
            {
                return _deptDeleteFolder;
            }
            set
            {
                _deptDeleteFolder = value;
                base.SendPropertyChanged("DeptDeleteFolder");
            }
        }

        public bool CaseCanProduce
        {
            get
            {
                return _caseCanProduce;
            }
            set
            {
                _caseCanProduce = value;
                base.SendPropertyChanged("CaseCanProduce");
            }
        }

        /// <summary>
        /// Hiding the panel does not remove the prefix and output-folder checks. Only
        /// PresenterUseCase decides whether AddValidators registers them.
        /// </summary>
        public bool CanShowExportPanel
        {
            get
            {
                return _canShowExportPanel;
            }
            set
            {
                _canShowExportPanel = value;
                base.SendPropertyChanged("CanShowExportPanel");
            }
        }

        public bool CaseCanDeleteFolder
        {
            get
            {
                return _caseCanDeleteFolder;
            }
            set
            {
                _caseCanDeleteFolder = value;
                base.SendPropertyChanged("CaseCanDeleteFolder");
            }
        }

        public bool CaseCanCreateFolder
        {
            get
            {
                return _caseCanCreateFolder;
            }
            set
            {
                _caseCanCreateFolder = value;
                base.SendPropertyChanged("CaseCanCreateFolder");
            }
        }

        /// <summary>
        /// Independent of blegalHoldsEnabled: setting one does not change the other.
        /// </summary>
        public bool CaseCanManageLegalHolds
        {
            get
            {
                return _caseCanManageLegalHolds;
            }
            set
            {
                _caseCanManageLegalHolds = value;
                base.SendPropertyChanged("CaseCanManageLegalHolds");
            }
        }

        public bool CaseCanDeleteCase
        {
            get
            {
                return _caseCanDeleteCase;
            }
            set
            {
                _caseCanDeleteCase = value;
                base.SendPropertyChanged("CaseCanDeleteCase");
            }
        }

        public bool CaseCanReview
        {
            get
            {
                return _caseCanReview;
            }
            set
            {
                _caseCanReview = value;
                base.SendPropertyChanged("CaseCanReview");
            }
        }

        public bool CaseAdmin
        {
            get
            {
                return _caseAdmin;
            }
            set
            {
                _caseAdmin = value;
                base.SendPropertyChanged("CaseAdmin");
            }
        }

        public bool CaseAppManageCase
        {
            get
            {
                return _caseAppManageCase;
            }
            set
            {
                _caseAppManageCase = value;
                base.SendPropertyChanged("CaseAppManageCase");
            }
        }

        /// <summary>
        /// Setting this does not change any permission flag or check; it is stored and announced
        /// like the others.
        /// </summary>
        public bool AccessDenied
        {
            get
            {
                return _accessDenied;
            }
            set
            {
                _accessDenied = value;
                base.SendPropertyChanged("AccessDenied");
            }
        }

        /// <summary>
        /// Plain flag with no change notification.
        /// </summary>
        public bool IsDataStale { get; set; }

        /// <summary>
        /// Nullable so that a select-all box can show a third, mixed state. It starts as null.
        /// </summary>
        private bool? _selectAllArchives;
        /// <summary>
        /// Accepts true, false or null. Setting it does not change NodesList or the vault check.
        /// </summary>
        public bool? SelectAllArchives
        {
            get
            {
                return _selectAllArchives;
            }
            set
            {
                _selectAllArchives = value;
                base.SendPropertyChanged("SelectAllArchives");
            }
        }

        /// <summary>
        /// Starts at 0, the first tab.
        /// </summary>
        private int _activeTab = 0;
        /// <summary>
        /// No range check: any int is stored and announced, whatever number of tabs the view has.
        /// </summary>
        public int ActiveTab
        {
            get
            {
                return _activeTab;
            }
            set
            {
                _activeTab = value;
                base.SendPropertyChanged("ActiveTab");
            }
        }

        /// <summary>
        /// Gates the automatic switch to EditCase in the attribute text setters. Leave it false
        /// while loading values so that loading is not taken for an edit.
        /// </summary>
        public bool CanMonitorChanges { get; set; }

        /// <summary>
        /// These properties have public setters. Assigning a new object leaves the earlier one in
        /// CaseValidators, so the collection and the property no longer refer to the same check.
        /// </summary>
        public AccStringValidation Valid_Name_CA { get; set; }

        public AccStringValidation Valid_Name_DA { get; set; }

        /// <summary>
        /// Set only on UC_Research_Properties; on other screens it stays null.
        /// </summary>
        public AccStringValidation Valid_Name_Folder { get; set; }

        public AccStringValidation Valid_OutPutFolder { get; set; }

        public AccStringValidation Valid_Owner_CA { get; set; }

        public AccStringValidation Valid_Owner_DA { get; set; }
        /// <summary>
        /// Created only in discovery mode on UC_Cases_CaseManage, so it is null elsewhere.
        /// </summary>
        public AccStringValidation Valid_LegalHoldReason { get; set; }
        public AccStringValidation Valid_Prefix { get; set; }

        /// <summary>
        /// None of the Add methods here creates it, so it stays null unless assigned from outside.
        /// </summary>
        public AccValidation Valid_Percentage { get; set; }

        public AccValidation Valid_Bloomberg { get; set; }

        public AccValidation Valid_ExchExtIn { get; set; }

        public AccValidation Valid_ExchExtOut { get; set; }

        public AccValidation Valid_ExchInternal { get; set; }

        public AccValidation Valid_FaxExtIn { get; set; }

        public AccValidation Valid_FaxExtOut { get; set; }

        public AccValidation Valid_FaxInternal { get; set; }
        public AccValidation Valid_IM { get; set; }
        public AccValidation Valid_LotusExtIn { get; set; }

        public AccValidation Valid_LotusExtOut { get; set; }

        public AccValidation Valid_LotusInternal { get; set; }

        /// <summary>
        /// Created only in compliance mode on UC_Cases_CaseManage. It starts at Error rather than
        /// None.
        /// </summary>
        public AccValidation Valid_SearchSamplePercent { get; set; }

        public AccStringValidation Valid_CapFax { get; set; }

        public AccStringValidation Valid_CapIM { get; set; }

        public AccStringValidation Valid_CapLotus { get; set; }

        public AccStringValidation Valid_CapBloomberg { get; set; }

        public AccStringValidation Valid_CapExchange { get; set; }

        public AccStringValidation Valid_CapTotal { get; set; }

        /// <summary>
        /// Null until AddComplianceValidators runs with IsCompliance true.
        /// SetVaultStoreValidationState uses it whenever IsDiscovery is false.
        /// </summary>
        public AccValidation Valid_VaultStore_CA { get; set; }

        /// <summary>
        /// Null until AddDiscoveryValidators runs with IsDiscovery true.
        /// SetVaultStoreValidationState uses it whenever IsDiscovery is true.
        /// </summary>
        public AccValidation Valid_VaultStore_DA { get; set; }

        /// <summary>
        /// Created only on UC_Research_Properties.
        /// </summary>
        public AccValidation Valid_Parent { get; set; }

        public AccValidation Valid_Attrib_1 { get; set; }

        public AccValidation Valid_Attrib_2 { get; set; }

        public AccValidation Valid_Attrib_3 { get; set; }

        /// <summary>
        /// Get-only: the collection itself is fixed, and validators are only ever added to it.
        /// </summary>
        public AccValidationCollection CaseValidators
        {
            // Returns the same collection on every read; it is never replaced.
            get
            {
                return _caseValidators;
            }
        }

        /// <summary>
        /// Turns the archive-selection check on or off depending on whether any vault is selected
        /// in NodesList. Call this after AddValidators, because it dereferences Valid_VaultStore_DA
        /// or Valid_VaultStore_CA and those are only created there.
        /// </summary>
        public void SetVaultStoreValidationState()
        {
            // With no use case set, or on the application archives screen, nothing changes and the
            // vault validators keep whatever state they had.
            if (PresenterUseCase != null && PresenterUseCase != "UC_Application_Archives")
            {
                // Any mode that is not discovery takes the compliance branch, so
                // Valid_VaultStore_CA must exist whenever IsDiscovery is false.
                if (IsDiscovery)
                {
                    // Example: in discovery mode on UC_Cases_CaseManage with no vault checked in
                    // NodesList, the check becomes relevant at Error with the standard text. After
                    // a vault is checked and this method runs again, it drops to None and is
                    // marked not relevant.
                    if (TreeHelper.IsVaultSelected(this.NodesList) == false)
                    {
                        Valid_VaultStore_DA.Relevant = true;
                        Valid_VaultStore_DA.Severity = ValidateSeverity.Error;
                        // The description is rewritten each time the check fails, so a text that
                        // was changed elsewhere is restored before it is shown.
                        Valid_VaultStore_DA.Description = CasesRes.Get("Validation_VaultStore");
                    }
                    else
                    {
                        // Selecting a vault clears the error, but the description is left as it
                        // was.
                        Valid_VaultStore_DA.Relevant = false;
                        Valid_VaultStore_DA.Severity = ValidateSeverity.None;
                    }
                }
                else
                {
                    // Same decision as the discovery branch, applied to the compliance vault
                    // check. The tree is queried again here rather than once for both branches.
                    if (TreeHelper.IsVaultSelected(this.NodesList) == false)
                    {
                        Valid_VaultStore_CA.Relevant = true;
                        Valid_VaultStore_CA.Severity = ValidateSeverity.Error;
                        Valid_VaultStore_CA.Description = CasesRes.Get("Validation_VaultStore");
                    }
                    else
                    {
                        Valid_VaultStore_CA.Relevant = false;
                        Valid_VaultStore_CA.Severity = ValidateSeverity.None;
                    }
                }
            }
        }
        /// <summary>
        /// Returns true only for a non-null, non-empty value of at most 100 characters after
        /// trimming that contains none of the excluded characters. For example, "Region A" is true,
        /// "a:b" is false, and a whitespace-only value is true.
        /// </summary>
        public bool IsValidAttribute(string attribute)
        {
            // Starts false, so null and empty input return false without building the pattern.
            bool returnValue = false;
            // Checks only null and the empty string here. Whitespace-only text gets past this
            // test.
            if ((attribute != null) && (attribute != string.Empty))
            {
                // Rejects any value containing : * ? " \ < > or |. An empty match is allowed, so
                // only the length and null checks below rule out blanks.
                Regex r = new Regex("^[^:*?\"\\\\<>|]*$");
                // The length limit counts the trimmed text, but the pattern is matched against the
                // untrimmed text. A 103-character value with two leading spaces passes because 101
                // minus... its trimmed length is 101, so it fails; a value of three spaces has
                // trimmed length 0 and passes.
                if ((attribute.Trim().Length <= 100) && (r.IsMatch(attribute)))
                {
                    // Reached only when both the length limit and the pattern pass.
                    returnValue = true;
                }
            }
            // Traced examples: null and "" give false; 100 letters give true; 101 letters give
            // false; "x" followed by 150 spaces gives true, because its trimmed length is 1; "a|b"
            // gives false.
            return returnValue;
        }

        /// <summary>
        /// Notifies under its own lower-case name, so bindings must use that exact spelling.
        /// </summary>
        public bool blegalHoldsEnabled
        {
            get
            {
                return _blegalHoldsEnabled;
            }
            set
            {
                _blegalHoldsEnabled = value;
                base.SendPropertyChanged("blegalHoldsEnabled");
            }
        }

        /// <summary>
        /// Does nothing beyond the field initializers and does not build the checks. Set
        /// PresenterUseCase and call AddValidators before SetVaultStoreValidationState.
        /// </summary>
        public CaseManageViewDataModel()
        {
        }
    }
}
