/*
 * Holds the state shared by the target management views: the target and group list, the selected
 * list entry, the detailed entity shown, the current activity, the members picked inside a group
 * and the search criteria. Each value sits in an AccDataField. Setters call SendPropertyChanged
 * when a field object itself is replaced, while changes to a field's Data do not pass through
 * them. The constructor creates every field, starting the activity at ViewNothing and the group
 * selection as an empty collection. It also builds validators into two separate collections, one
 * for targets and one for target groups.
 */
using System.Windows;
using System.Collections.ObjectModel;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using ALRIDEX.Accelerator.Interfaces;


namespace Accelerator.Modules.EmployeeTargetManagementModule.Views
{
    public partial class TargetManagementSummaryDataModel : AccViewDataModel
    {
        #region ctor

        public TargetManagementSummaryDataModel()
        {
            // These three fields are created without an initial value, unlike the three below,
            // which are seeded.
            this.TargetAndGroupList = new AccDataField<ObservableCollection<TargetAndGroupBasicEntity>>();
            this.SelectedTargetAndGroup = new AccDataField<TargetAndGroupBasicEntity>();
            this.ActiveTargetAndGroup = new AccDataField<TargetAndGroupDetailedBaseEntity>();

            // Starting at ViewNothing means the detail views report no unsaved changes until
            // another activity is set.
            this.CurrentActivity = new AccDataField<TargetManagementActivity>(TargetManagementActivity.ViewNothing);
            // Starts as an empty collection, so the group view's selection handler can add and
            // remove members at once.
            this.SelectedTargetsInGroupList = new AccDataField<ObservableCollection<TargetAndGroupBasicEntity>>(new ObservableCollection<TargetAndGroupBasicEntity>());
            
            this.TargetAndTargetGroupCriteria = new AccDataField<TargetAndGroupCriteria>(new TargetAndGroupCriteria());

            // Each validator gets this model, a path into the active entity's Data, a second
            // identifier string, a localized label, a severity and a message. Display name is an
            // Error with no extra message; email addresses are only a Warning, with text from
            // EmailAddressesReqForSearching_Text.
            this.Valid_DisplayName = new AccStringValidation(this, "ActiveTargetAndGroup.Data.DisplayName", "tblAddressUser.DisplayName", MyRes.Get("View_DisplayName_Text"), ValidateSeverity.Error, string.Empty);
            this.Valid_EmailAddresses = new AccStringValidation(this, "ActiveTargetAndGroup.Data.Addresses", "tblAddress.Address", MyRes.Get("EmailAddresses"), ValidateSeverity.Warning, MyRes.Get("EmailAddressesReqForSearching_Text"));
            // _targetvalidators is created by its field initializer, which runs before this
            // constructor body, so it exists when Add is called here.
            this._targetvalidators.Add(this.Valid_DisplayName);
            this._targetvalidators.Add(this.Valid_EmailAddresses);

            // Group name is the only group validator, and it is kept apart from the target
            // validators.
            this.Valid_GroupName = new AccStringValidation(this, "ActiveTargetAndGroup.Data.GroupName", "tblTargetGroup.Name", MyRes.Get("View_Name_Text"), ValidateSeverity.Error, string.Empty);
            this._targetgroupvalidators.Add(this.Valid_GroupName);
        }
        #endregion

        #region Properties

        public TargetSummaryViewCommands ViewCommands
        {
            get { return _viewCommands; }
            // Replacing the value calls SendPropertyChanged with this property's name; every
            // setter below follows the same pattern with its own name.
            set { _viewCommands = value; base.SendPropertyChanged("ViewCommands"); }
        }

        public string PresenterUseCase
        {
            get { return _presenterUseCase; }
            set { _presenterUseCase = value; base.SendPropertyChanged("PresenterUseCase"); }
        }

        public AccDataField<ObservableCollection<TargetAndGroupBasicEntity>> TargetAndGroupList
        {
            get { return _targetAndGroupList; }
            set { _targetAndGroupList = value; base.SendPropertyChanged("TargetAndGroupList"); }
        }

        public AccDataField<TargetAndGroupBasicEntity> SelectedTargetAndGroup
        {
            get { return _selectedTargetAndGroup; }
            set { _selectedTargetAndGroup = value; base.SendPropertyChanged("SelectedTargetAndGroup"); }
        }

        public AccDataField<TargetAndGroupDetailedBaseEntity> ActiveTargetAndGroup
        {
            get { return _activeTargetAndGroup; }
            set { _activeTargetAndGroup = value; base.SendPropertyChanged("ActiveTargetAndGroup"); }
        }

        /// <summary>
        /// The detail views compare CurrentActivity.Data against the create and edit activities to
        /// decide whether work is unsaved.
        /// </summary>
        public AccDataField<TargetManagementActivity> CurrentActivity
        {
            get { return _currentActivity; }
            set { _currentActivity = value; base.SendPropertyChanged("CurrentActivity"); }
        }

        public AccDataField<ObservableCollection<TargetAndGroupBasicEntity>> SelectedTargetsInGroupList
        {
            get { return _selectedTargetsInGroupList; }
            set { _selectedTargetsInGroupList = value; base.SendPropertyChanged("SelectedTargetsInGroupList"); }
        }

        public AccDataField<TargetAndGroupCriteria> TargetAndTargetGroupCriteria
        {
            get { return _targetAndTargetGroupCriteria; }
            set { _targetAndTargetGroupCriteria = value; base.SendPropertyChanged("TargetAndTargetGroupCriteria"); }
        }
        #endregion
    
        #region Target Validation

        public AccStringValidation Valid_DisplayName { get; set; }
        public AccStringValidation Valid_EmailAddresses { get; set; }

        /// <summary>
        /// Read-only: the collection object cannot be replaced, only added to.
        /// </summary>
        public AccValidationCollection Targetvalidators
        {
            get { return this._targetvalidators; }
        }
        #endregion

        #region TargetGroup Validation

        public AccStringValidation Valid_GroupName { get; set; }

        public AccValidationCollection Targetgroupvalidators
        {
            get { return this._targetgroupvalidators; }
        }
        #endregion

        #region Enums

        /// <summary>
        /// ViewNothing is listed first, so it is the enum's default value (0) and the activity
        /// CurrentActivity starts with.
        /// </summary>
        public enum TargetManagementActivity
        {
            ViewNothing,
            ViewTarget,
            EditTarget,
            CreateTarget,
            ViewTargetGroup,
            EditTargetGroup,
            CreateTargetGroup
        }
        #endregion

        #region Fields
        private TargetSummaryViewCommands _viewCommands;
        private string _presenterUseCase;

        private AccDataField<ObservableCollection<TargetAndGroupBasicEntity>> _targetAndGroupList;
        private AccDataField<TargetAndGroupBasicEntity> _selectedTargetAndGroup;
        private AccDataField<TargetAndGroupDetailedBaseEntity> _activeTargetAndGroup;

        private AccDataField<TargetManagementActivity> _currentActivity;
        private AccDataField<ObservableCollection<TargetAndGroupBasicEntity>> _selectedTargetsInGroupList;

        private AccDataField<TargetAndGroupCriteria> _targetAndTargetGroupCriteria;
        #endregion

        // validity collection for target management
        private AccValidationCollection _targetvalidators = new AccValidationCollection();

        // validity collection for targetgroup management
        private AccValidationCollection _targetgroupvalidators = new AccValidationCollection();
    }
}
