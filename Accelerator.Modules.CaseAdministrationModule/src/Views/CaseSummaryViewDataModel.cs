/*
 * Holds the state behind a case summary screen as fields wrapped in properties, with no logic
 * beyond storing values and announcing changes. Every setter except those of IsLegalHoldEnabled,
 * FilterApplied and IsFirstLoad stores the new value and then passes the property's own name to
 * SendPropertyChanged from the base class. Collection and selection state lives in AccDataField
 * wrappers, and their setters replace the whole wrapper rather than its contents. Field
 * initializers give most members a starting value. The constructor then builds the two
 * hold-selection wrappers over one shared list and hides all three selection wrappers. No setter
 * compares old and new values, so assigning an unchanged value still raises the notification.
 */
using System.Collections.Generic;
using System.Data;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Interface;
using Accelerator.Client.Entities;
using Accelerator.Modules.CaseAdministrationModule.Constants;
using Accelerator.Modules.CaseAdministrationModule.UserControls;
using ALRIDEX.Accelerator.Case;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.LegalHold;
using ALRIDEX.Accelerator.Security;
using static ALRIDEX.Accelerator.Security.Principals;

namespace Accelerator.Modules.CaseAdministrationModule.Views
{
    /// <summary>
    /// View data model behind the case summary screen: holds the case list, the hold, release and
    /// delete selections, filter state and the three case attribute slots. Most setters raise a
    /// change notification so bound controls refresh.
    /// </summary>
    public class CaseSummaryViewDataModel : AccViewDataModel, ICaseSummary
    {
        /// <summary>
        /// Defaults to false and is a separate field from _blegalHoldsEnabled, so setting one of
        /// the two legal hold flags leaves the other unchanged.
        /// </summary>
        private bool _isLegalHoldEnabled;

        /// <summary>
        /// Unlike blegalHoldsEnabled, this setter raises no change notification, so bindings only
        /// see the value read when they first bind.
        /// </summary>
        public bool IsLegalHoldEnabled
        {
            get { return _isLegalHoldEnabled; }
            set { _isLegalHoldEnabled = value; }
        }

        /// <summary>
        /// Null until a caller assigns a prompt.
        /// </summary>
        private string _filterPrompt;

        public string FilterPrompt
        {
            get { return _filterPrompt; }
            set 
            { 
                _filterPrompt = value;
                // The literal must match the property name exactly; a different string would
                // announce a name that bindings on FilterPrompt never see.
                SendPropertyChanged("FilterPrompt");
            }
        }

        /// <summary>
        /// Null until set; this class only stores the value and never reads it itself.
        /// </summary>
        private string _presenterUseCase;

        public string PresenterUseCase
        {
            get { return _presenterUseCase; }
            set 
            { 
                _presenterUseCase = value;
                SendPropertyChanged("PresenterUseCase");
            }
        }
    
        /// <summary>
        /// Null until a caller assigns the commands, so code that reads ViewCommands before then
        /// gets null.
        /// </summary>
        private CaseSummaryViewCommands _viewCommands;
        /// <summary>
        /// Shared by the place-holds and release-holds fields in the constructor, so both start out
        /// wrapping the same collection instance.
        /// </summary>
        private CaseCollection _internalCasesList = new CaseCollection();
        /// <summary>
        /// Starts with an empty collection, so bindings to Cases.Data see an empty list rather than
        /// null before the first load.
        /// </summary>
        private AccDataField<CaseCollection> _cases = new AccDataField<CaseCollection>(new CaseCollection());
        /// <summary>
        /// Not initialized here; the constructor creates it around _internalCasesList.
        /// </summary>
        private AccDataField<CaseCollection> _casesForPlaceHolds;
        /// <summary>
        /// Starts as an empty string rather than null, though the setter still accepts null.
        /// </summary>
        private string _reasonForPlaceHolds = string.Empty;
        private bool _deleteAnalyticsSchema;
        /// <summary>
        /// Null until the constructor body runs, which then builds it over the same list object as
        /// _casesForPlaceHolds.
        /// </summary>
        private AccDataField<CaseCollection> _casesForReleaseHolds;
        /// <summary>
        /// Unlike the other collections, this field starts with no collection inside it.
        /// </summary>
        private AccDataField<CaseCollection> _casesForDeletion = new AccDataField<CaseCollection>();
        /// <summary>
        /// Starts with its own empty collection, separate from the list the two hold fields share.
        /// </summary>
        private AccDataField<CaseCollection> _selectedCases = new AccDataField<CaseCollection>(new CaseCollection());
        /// <summary>
        /// Starts true, so the filter shows unless a caller hides it.
        /// </summary>
        private bool _canShowFilter = true;
        /// <summary>
        /// These three flags start false, and nothing in this class keeps them consistent with one
        /// another, so callers must set each one.
        /// </summary>
        private bool _isDiscoveryAndNotFolder;
        private bool _isComplianceAndNotFolder;
        private bool _isFolder;
        /// <summary>
        /// Starts true, so a new model reports editing until a caller sets it otherwise.
        /// </summary>
        private bool _isEditingCaseOrFolder = true;
        /// <summary>
        /// Created through the parameterless constructor, unlike Cases and SelectedCases, which are
        /// given a starting collection.
        /// </summary>
        private AccDataField<bool> _isExceptionsView = new AccDataField<bool>();

        /// <summary>
        /// Zero until a caller assigns a parent.
        /// </summary>
        private int _parentID;
        /// <summary>
        /// Created with no case passed in at construction.
        /// </summary>
        private AccDataField<CaseEntity> _activeCase = new AccDataField<CaseEntity>();
        /// <summary>
        /// Starts wrapping a new DataSet, which has no tables.
        /// </summary>
        private AccDataField<DataSet> _vaultStores = new AccDataField<DataSet>(new DataSet());
        /// <summary>
        /// tblPrincipalDataTable resolves unqualified through the using static import of
        /// Principals.
        /// </summary>
        private AccDataField<tblPrincipalDataTable> _principals = new AccDataField<tblPrincipalDataTable>();
        /// <summary>
        /// This wrapper is built without a dictionary, unlike the two plain dictionaries below,
        /// which start empty and non-null.
        /// </summary>
        private AccDataField<Dictionary<LegalHoldState, string>> _LegalHoldStates = new AccDataField<Dictionary<LegalHoldState, string>>();
        private Dictionary<CaseStatus, string> _caseStatuses = new Dictionary<CaseStatus, string>();
        /// <summary>
        /// These are plain dictionaries rather than wrappers, so only swapping the whole dictionary
        /// notifies; adding entries to the existing one raises nothing from this class.
        /// </summary>
        private Dictionary<JobStatus, string> _analyticsStatuses = new Dictionary<JobStatus, string>();

        /// <summary>
        /// Starts with a new CasesFilterCriteria passed in, rather than an empty wrapper.
        /// </summary>
        private AccDataField<CasesFilterCriteria> _casesFilterCriteriaSelectedInFilter = new AccDataField<CasesFilterCriteria>(new CasesFilterCriteria());

        /// <summary>
        /// Created with no string passed in.
        /// </summary>
        private AccDataField<string> _name = new AccDataField<string>();

        public AccDataField<CasesFilterCriteria> CasesFilterCriteriaSelectedInFilter
        {
            get { return _casesFilterCriteriaSelectedInFilter; }
            set
            {
                // Replaces the wrapper itself; code that kept a reference to the old wrapper keeps
                // seeing the old criteria.
                _casesFilterCriteriaSelectedInFilter = value;
                SendPropertyChanged("CasesFilterCriteriaSelectedInFilter");
            }
        }
        /// <summary>
        /// Null until NodesList is assigned; no initializer creates a collection.
        /// </summary>
        private TreeNodeCollection _treeNodesList;
        /// <summary>
        /// Starts in view mode; the edit and create paths move it away from ViewCase.
        /// </summary>
        private CaseActivity _currentActivity = CaseActivity.ViewCase;
        /// <summary>
        /// A new AttributeDS instance, so AttributesDS is non-null from the start.
        /// </summary>
        private AttributeDS _AttributesDS = new AttributeDS();
        /// <summary>
        /// The three attribute slots are parallel: each has an entity list, an editable flag, an
        /// enabled flag and a default value, held in separate fields with the slot number in the
        /// name.
        /// </summary>
        private List<CaseAttributesEntity> _attribute_1_EntityList = new List<CaseAttributesEntity>();
        private List<CaseAttributesEntity> _attribute_2_EntityList = new List<CaseAttributesEntity>();
        private List<CaseAttributesEntity> _attribute_3_EntityList = new List<CaseAttributesEntity>();
        /// <summary>
        /// All editable and enabled flags start false, as does _canShowAttributes.
        /// </summary>
        private bool _isAttribute_1_Editable;
        private bool _isAttribute_2_Editable;
        private bool _isAttribute_3_Editable;
        private bool _isAttribute_3_Enabled;
        private bool _isAttribute_2_Enabled;
        private bool _isAttribute_1_Enabled;
        private bool _canShowAttributes;
        /// <summary>
        /// Default values start at 0 until a caller assigns them.
        /// </summary>
        private int _attrib_1_DefaultValue;
        private int _attrib_2_DefaultValue;
        private int _attrib_3_DefaultValue;
        /// <summary>
        /// Backs blegalHoldsEnabled and is independent of _isLegalHoldEnabled.
        /// </summary>
        private bool _blegalHoldsEnabled;

        public AccDataField<string> Name
        {
            get { return _name; }
            set
            {
                // Swaps the whole wrapper; the notification tells bindings to read Name again.
                _name = value;
                SendPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Both hold fields are created here over the same list, and all three selection fields
        /// start hidden until an activity shows them.
        /// </summary>
        public CaseSummaryViewDataModel()
        {
            // Field initializers run before the constructor body, so _internalCasesList already
            // holds a new collection here.
            _casesForPlaceHolds = new AccDataField<CaseCollection>(_internalCasesList);
            // Receives the same object as the line above; no copy is made here.
            _casesForReleaseHolds = new AccDataField<CaseCollection>(_internalCasesList);

            // These go through the properties, so the fields must already be assigned above or the
            // property getters return null.
            CasesForPlaceHolds.Visible = false;
            CasesForReleaseHolds.Visible = false;
            // CasesForDeletion is hidden as well, even though its wrapper was created without a
            // collection.
            CasesForDeletion.Visible = false;      
        }

        public CaseSummaryViewCommands ViewCommands
        {
            get { return this._viewCommands; }
            set 
            { 
                // Replacing the commands object raises a notification, so anything bound to
                // ViewCommands reads the new object.
                this._viewCommands = value;
                SendPropertyChanged("ViewCommands");
            }
        }

        public AccDataField<CaseCollection> Cases
        {
            get { return this._cases; }
            set
            {
                // Assigning a new wrapper replaces the starting empty one; holders of the old
                // wrapper are not updated.
                this._cases = value;
                SendPropertyChanged("Cases");
            }
        }

        public AccDataField<CaseCollection> SelectedCases
        {
            get { return this._selectedCases; }
            set
            {
                this._selectedCases = value;
                SendPropertyChanged("SelectedCases");
            }
        }

        public AccDataField<CaseCollection> CasesForPlaceHolds
        {
            get { return this._casesForPlaceHolds; }
            set
            {
                // The new wrapper need not share a list with CasesForReleaseHolds; the
                // constructor's sharing applies only to the starting wrappers.
                this._casesForPlaceHolds = value;
                SendPropertyChanged("CasesForPlaceHolds");
            }
        }

        public string ReasonForPlaceHolds
        {
            get { return this._reasonForPlaceHolds; }
            set
            {
                // Null is stored as given; only the initial value is guaranteed to be empty rather
                // than null.
                this._reasonForPlaceHolds = value;
                SendPropertyChanged("ReasonForPlaceHolds");
            }
        }

        public bool DeleteAnalyticsSchema
        {
            get { return this._deleteAnalyticsSchema; }
            set
            {
                this._deleteAnalyticsSchema = value;
                SendPropertyChanged("DeleteAnalyticsSchema");
            }
        }

        public AccDataField<CaseCollection> CasesForReleaseHolds
        {
            get { return this._casesForReleaseHolds; }
            set
            {
                // A replacement here leaves the place-holds wrapper untouched, and the reverse
                // also holds.
                this._casesForReleaseHolds = value;
                SendPropertyChanged("CasesForReleaseHolds");
            }
        }

        public AccDataField<CaseCollection> CasesForDeletion
        {
            get { return this._casesForDeletion; }
            set
            {
                // The hidden state set in the constructor belongs to the old wrapper; a
                // replacement keeps whatever Visible value it already had.
                this._casesForDeletion = value;
                SendPropertyChanged("CasesForDeletion");
            }
        }

        public bool CanShowFilter
        {
            get { return this._canShowFilter; }
            set 
            { 
                this._canShowFilter = value;
                SendPropertyChanged("CanShowFilter");
            }
        }

        public bool IsDiscoveryAndNotFolder
        {
            get { return this._isDiscoveryAndNotFolder; }
            set
            {
                this._isDiscoveryAndNotFolder = value;
                SendPropertyChanged("IsDiscoveryAndNotFolder");
            }
        }

        public bool IsComplianceAndNotFolder
        {
            get { return this._isComplianceAndNotFolder; }
            set
            {
                this._isComplianceAndNotFolder = value;
                SendPropertyChanged("IsComplianceAndNotFolder");
            }
        }

        /// <summary>
        /// IsFolder is set on its own; IsDiscoveryAndNotFolder and IsComplianceAndNotFolder are not
        /// recomputed when it changes.
        /// </summary>
        public bool IsFolder
        {
            get { return this._isFolder; }
            set
            {
                this._isFolder = value;
                SendPropertyChanged("IsFolder");
            }
        }

        public bool IsEditingCaseOrFolder
        {
            get { return this._isEditingCaseOrFolder; }
            set
            {
                this._isEditingCaseOrFolder = value;
                SendPropertyChanged("IsEditingCaseOrFolder");
            }
        }

        /// <summary>
        /// Auto-property: setting it raises no change notification.
        /// </summary>
        public bool FilterApplied { get; set; }

        public AccDataField<bool> IsExceptionsView
        {
            get { return this._isExceptionsView; }
            set 
            { 
                this._isExceptionsView = value;
                SendPropertyChanged("IsExceptionsView");
            }
        }

        public int ParentID
        {
            get { return this._parentID; }
            set
            {
                // No range check is made; any int is accepted, and 0 is the starting value.
                this._parentID = value;
                SendPropertyChanged("ParentID");
            }
        }

        public AccDataField<CaseEntity> ActiveCase
        {
            get { return this._activeCase; }
            set
            {
                // Swaps the wrapper; changes made through the old wrapper stay with that old
                // object.
                this._activeCase = value;
                SendPropertyChanged("ActiveCase");
            }
        }

        public AccDataField<DataSet> VaultStores
        {
            get { return this._vaultStores; }
            set
            {
                this._vaultStores = value;
                SendPropertyChanged("VaultStores");
            }
        }

        public AccDataField<tblPrincipalDataTable> Principals
        {
            get { return this._principals; }
            set
            {
                this._principals = value;
                SendPropertyChanged("Principals");
            }
        }

        public AccDataField<Dictionary<LegalHoldState, string>> LegalHoldStates
        {
            get { return this._LegalHoldStates; }
            set
            {
                this._LegalHoldStates = value;
                SendPropertyChanged("LegalHoldStates");
            }
        }

        public Dictionary<CaseStatus, string> CaseStatuses
        {
            get { return this._caseStatuses; }
            set
            {
                this._caseStatuses = value;
                SendPropertyChanged("CaseStatuses");
            }
        }

        public Dictionary<JobStatus, string> AnalyticsStatuses
        {
            get { return this._analyticsStatuses; }
            set
            {
                this._analyticsStatuses = value;
                SendPropertyChanged("AnalyticsStatuses");
            }
        }

        public TreeNodeCollection NodesList
        {
            get { return this._treeNodesList; }
            set
            {
                // Null is accepted and announced like any other value.
                this._treeNodesList = value;
                SendPropertyChanged("NodesList");
            }
        }

        /// <summary>
        /// Auto-property: setting it raises no change notification.
        /// </summary>
        public bool IsFirstLoad { get; set; }
        /// <summary>
        /// (ENUM VALUE) This property indicates whether you are on Edit mode, view more or just looking the Case Summary.
        /// This allows the application to determine the action that needs to be activated in every circumstances (i.e. Cancel button)
        /// </summary>
        public CaseActivity CurrentActivity
        {
            get { return this._currentActivity; }
            set 
            { 
                this._currentActivity = value;
                SendPropertyChanged("CurrentActivity");
            }
        }

        public AttributeDS AttributesDS
        {
            get { return this._AttributesDS; }
            set
            {
                // Replacing the data set notifies; filling rows in the existing one does not go
                // through this setter, so it raises nothing from this class.
                this._AttributesDS = value;
                SendPropertyChanged("AttributesDS");
            }
        }

        public List<CaseAttributesEntity> Attribute_1_EntityList
        {
            get { return this._attribute_1_EntityList; }
            set
            {
                // Swaps the list for slot 1; adding items to the current List raises no
                // notification, because List<T> does not report its changes.
                this._attribute_1_EntityList = value;
                SendPropertyChanged("Attribute_1_EntityList");
            }
        }

        public List<CaseAttributesEntity> Attribute_2_EntityList
        {
            get { return this._attribute_2_EntityList; }
            set
            {
                this._attribute_2_EntityList = value;
                SendPropertyChanged("Attribute_2_EntityList");
            }
        }

        public List<CaseAttributesEntity> Attribute_3_EntityList
        {
            get { return this._attribute_3_EntityList; }
            set
            {
                this._attribute_3_EntityList = value;
                SendPropertyChanged("Attribute_3_EntityList");
            }
        }

        /// <summary>
        /// The editable and enabled flags are separate for each slot, so setting one does not touch
        /// the other.
        /// </summary>
        public bool IsAttribute_1_Editable
        {
            get { return this._isAttribute_1_Editable; }
            set
            {
                this._isAttribute_1_Editable = value;
                SendPropertyChanged("IsAttribute_1_Editable");
            }
        }

        public bool IsAttribute_2_Editable
        {
            get { return this._isAttribute_2_Editable; }
            set
            {
                this._isAttribute_2_Editable = value;
                SendPropertyChanged("IsAttribute_2_Editable");
            }
        }

        public bool IsAttribute_3_Editable
        {
            get { return this._isAttribute_3_Editable; }
            set
            {
                this._isAttribute_3_Editable = value;
                SendPropertyChanged("IsAttribute_3_Editable");
            }
        }

        /// <summary>
        /// The enabled properties are declared in reverse slot order, 3 then 2 then 1, but each one
        /// maps only to its own field.
        /// </summary>
        public bool IsAttribute_3_Enabled
        {
            get { return this._isAttribute_3_Enabled; }
            set
            {
                this._isAttribute_3_Enabled = value;
                SendPropertyChanged("IsAttribute_3_Enabled");
            }
        }

        public bool IsAttribute_2_Enabled
        {
            get { return this._isAttribute_2_Enabled; }
            set
            {
                this._isAttribute_2_Enabled = value;
                SendPropertyChanged("IsAttribute_2_Enabled");
            }
        }

        public bool IsAttribute_1_Enabled
        {
            get { return this._isAttribute_1_Enabled; }
            set
            {
                this._isAttribute_1_Enabled = value;
                SendPropertyChanged("IsAttribute_1_Enabled");
            }
        }

        public bool CanShowAttributes
        {
            get { return this._canShowAttributes; }
            set
            {
                this._canShowAttributes = value;
                SendPropertyChanged("CanShowAttributes");
            }
        }
        /// <summary>
        /// Plain int with no range check, and 0 is both the starting value and a value a caller may
        /// set on purpose, so 0 alone does not show whether a default was assigned.
        /// </summary>
        public int Attrib_1_DefaultValue
        {
            get
            {
                return this._attrib_1_DefaultValue;
            }
            set
            {
                this._attrib_1_DefaultValue = value;
                SendPropertyChanged("Attrib_1_DefaultValue");
            }
        }

        public int Attrib_2_DefaultValue
        {
            get
            {
                return this._attrib_2_DefaultValue;
            }
            set
            {
                this._attrib_2_DefaultValue = value;
                SendPropertyChanged("Attrib_2_DefaultValue");
            }
        }

        public int Attrib_3_DefaultValue
        {
            get
            {
                return this._attrib_3_DefaultValue;
            }
            set
            {
                this._attrib_3_DefaultValue = value;
                SendPropertyChanged("Attrib_3_DefaultValue");
            }
        }
        /// <summary>
        /// Lower-case name is the binding path; renaming it breaks both XAML bindings and the
        /// string passed to SendPropertyChanged.
        /// </summary>
        public bool blegalHoldsEnabled
        {
            // Returns only this field and never consults IsLegalHoldEnabled, so the two legal hold
            // flags can hold different values.
            get { return this._blegalHoldsEnabled; }
            set { this._blegalHoldsEnabled = value; SendPropertyChanged("blegalHoldsEnabled"); }
        }
    }
}
