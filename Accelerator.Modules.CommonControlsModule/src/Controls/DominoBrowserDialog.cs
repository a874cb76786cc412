using System.Data;
using Accelerator.Client.Common.Controls;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Interfaces.TypedDatasets;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using System.Windows.Input;

namespace Accelerator.Modules.CommonControlsModule.Controls
{
    #region DataModel and Commands

    /// <summary>
    /// Class to define and map the commands available on the Domino Browser dialog.
    /// </summary>
    public class DominoBrowserCommands : AccCommandBase
    {

        public DominoBrowserCommands(AccCommandDefinitions commandDefinitions) :
            base(commandDefinitions)
        {
        }

        /// <summary>
        /// Returns the OK command definition
        /// </summary>
        public RoutedUICommand DominoBrowser_OK
        {
            get { return GetCommand(DominoBrowserCommandNames.DominoBrowser_OK.ToString()); }
        }

        /// <summary>
        /// Returns the Cancel command definition
        /// </summary>
        public RoutedUICommand DominoBrowser_Cancel
        {
            get { return GetCommand(DominoBrowserCommandNames.DominoBrowser_Cancel.ToString()); }
        }

        /// <summary>
        /// Returns the FindDomain command definition
        /// </summary>
        public RoutedUICommand DominoBrowser_FindDomain
        {
            get { return GetCommand(DominoBrowserCommandNames.DominoBrowser_FindDomain.ToString()); }
        }

        /// <summary>
        /// Returns the FilterApply command definition
        /// </summary>
        public RoutedUICommand DominoBrowser_FilterApply
        {
            get { return GetCommand(DominoBrowserCommandNames.DominoBrowser_FilterApply.ToString()); }
        }
    }

    /// <summary>
    /// Encapsulates data model for domino browser dialog
    /// </summary>
    public class DominoBrowserDialogDataModel : AccViewDataModel
    {
        private DominoBrowserCommands _viewCommands;
        private string _presenterUseCase;
        private AccDataField<string> _SelectedDominoDomain;
        private AccDataField<DominoUsersDS> _DomainMembers;
        private AccDataField<DataRowView> _SelectedDominoUser;
        private AccDataField<DominoBrowserStateEnum> _DominoBrowserState;
        private AccDataField<bool> _UsersCannotChangeDominoServer;
        private AccDataField<string> _LastErrorFromServer;
        private AccDataField<bool> _UserHasSelectedOrCancelled;
        private AccDataField<StringOnlyFilterCriteria> _userFilterCriteria;
        private SelectedDominoUserEntity _ConfirmedUserSelection;
        #region Constructor

        public DominoBrowserDialogDataModel()
        {
            // Every field starts with a non-null wrapper, so bindings and callers can read .Data
            // without null checks. Only DomainMembers, SelectedDominoUser and the confirmed
            // selection hold null data at the start.
            _SelectedDominoDomain = new AccDataField<string>(string.Empty);
            _DomainMembers = new AccDataField<DominoUsersDS>(null);
            _SelectedDominoUser = new AccDataField<DataRowView>(null);
            // The state starts as NoServerSelected until a presenter sets a server.
            _DominoBrowserState = new AccDataField<DominoBrowserStateEnum>(DominoBrowserStateEnum.NoServerSelected);

            _UsersCannotChangeDominoServer = new AccDataField<bool>(false);
            _LastErrorFromServer = new AccDataField<string>(string.Empty);
            _UserHasSelectedOrCancelled = new AccDataField<bool>(false);
            // The filter criteria object is created once here. Replacing the field swaps the whole
            // wrapper, and only then is a property-changed notification raised.
            _userFilterCriteria = new AccDataField<StringOnlyFilterCriteria>(new StringOnlyFilterCriteria());
            _ConfirmedUserSelection = null;
        }


        #endregion


        #region IADataModel Members

        /// <summary>
        /// Gets or sets the commands of the view
        /// </summary>
        public DominoBrowserCommands ViewCommands
        {
            // Setters replace the whole AccDataField wrapper and raise PropertyChanged for it.
            // Changes to .Data are signalled by the wrapper itself.
            get { return _viewCommands; }
            set
            {
                _viewCommands = value;
                SendPropertyChanged("ViewCommands");
            }
        }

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
        /// Gets or sets the dialog's selected domain
        /// </summary>
        public AccDataField<string> SelectedDominoDomain
        {
            get { return _SelectedDominoDomain; }
            set
            {
                _SelectedDominoDomain = value;
                SendPropertyChanged("SelectedDominoDomain");
            }
        }

        /// <summary>
        /// Gets or sets the dialog's member list of the chosen domain
        /// </summary>
        public AccDataField<DominoUsersDS> DomainMembers
        {
            get { return _DomainMembers; }
            set
            {
                _DomainMembers = value;
                SendPropertyChanged("DomainMembers");
            }
        }
        /// <summary>
        /// Gets or sets the Domino user that's selected on UI
        /// </summary>
        public AccDataField<DataRowView> SelectedDominoUser
        {
            get { return _SelectedDominoUser; }
            set
            {
                _SelectedDominoUser = value;
                SendPropertyChanged("SelectedDominoUser");
            }
        }
        /// <summary>
        /// Gets or sets the dialog's state
        /// </summary>
        public AccDataField<DominoBrowserStateEnum> DominoBrowserState
        {
            get { return _DominoBrowserState; }
            set
            {
                _DominoBrowserState = value;
                SendPropertyChanged("DominoBrowserState");
            }
        }

        /// <summary>
        /// Gets or sets the dialog's flag for disabling server change.
        /// </summary>
        public AccDataField<bool> UsersCannotChangeDominoServer
        {
            get { return _UsersCannotChangeDominoServer; }
            set
            {
                _UsersCannotChangeDominoServer = value;
                SendPropertyChanged("UsersCannotChangeDominoServer");
            }
        }

        /// <summary>
        /// Gets or sets the dialog's error from lastoperation attempted
        /// </summary>
        public AccDataField<string> LastErrorFromServer
        {
            get { return _LastErrorFromServer; }
            set
            {
                _LastErrorFromServer = value;
                SendPropertyChanged("LastErrorFromServer");
            }
        }
        #endregion

        /// <summary>
        /// Gets/Sets the UserHasSelectedOrCancelled field.
        /// </summary>
        public AccDataField<bool> UserHasSelectedOrCancelled
        {
            get { return _UserHasSelectedOrCancelled; }
            set
            {
                _UserHasSelectedOrCancelled = value;
                SendPropertyChanged("UserHasSelectedOrCancelled");
            }
        }
        /// <summary>
        /// Gets/Sets the user filter criteria field.
        /// </summary>
        public AccDataField<StringOnlyFilterCriteria> UserFilterCriteria
        {
            get { return _userFilterCriteria; }
            set
            {
                _userFilterCriteria = value;
                SendPropertyChanged("UserFilterCriteria");
            }
        }

        /// <summary>
        /// Gets or sets the ConfirmedUserSelection value
        /// </summary>
        public SelectedDominoUserEntity ConfirmedUserSelection
        {
            // Unlike the other properties, this setter raises no PropertyChanged, so views bound
            // to ConfirmedUserSelection are not notified of changes.
            get { return _ConfirmedUserSelection; }
            set { _ConfirmedUserSelection = value; }
        }
    }


    #endregion
}
