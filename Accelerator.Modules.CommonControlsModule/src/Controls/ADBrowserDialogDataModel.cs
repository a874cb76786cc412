/*
 * Holds the state of the directory user picker that its view binds to. Plain values (the command
 * set, use case and input flags) raise PropertyChanged on the model when they are set. The rest
 * are AccDataField wrappers whose setters replace the whole wrapper and then notify.
 * ConfirmedUserSelection is the output: the broker reads it after the dialog closes.
 */
using System;
using System.Data;
using System.Collections.ObjectModel;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Controls;
using ALRIDEX.Accelerator.Interfaces.TypedDatasets;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Messages;

namespace Accelerator.Modules.CommonControlsModule.Controls
{
    /// <summary>
    /// View model for the directory browser dialog; bindable values are wrapped in AccDataField so
    /// the XAML binds to their Data.
    /// </summary>
    public class ADBrowserDialogDataModel : AccViewDataModel
    {
        /// <summary>
        /// Starts in browse mode with typed usernames disallowed, state NoDomainsAvailable, the
        /// close flag false and no confirmed user. The domain list and member wrappers hold null
        /// Data until they are filled. The filter wrapper already holds a new
        /// StringOnlyFilterCriteria, so its Data is not null.
        /// </summary>
        public ADBrowserDialogDataModel()
        {
            _allowUserToTypeUsername = false;
            _inputMethodIsBrowse = true;
            _WindowsDomains = new AccDataField<ObservableCollection<String>>(null);
            _SelectedWindowsDomain = new AccDataField<String>(String.Empty);
            _DomainMembers = new AccDataField<WindowsPrincipalDataSet>(null);
            _SelectedWindowsUser = new AccDataField<DataRowView>(null);
            _ADBrowserState = new AccDataField<ADBrowserStateEnum>(ADBrowserStateEnum.NoDomainsAvailable);
            _UserHasSelectedOrCancelled = new AccDataField<Boolean>(false);
            _currentDomain = new AccDataField<String>(String.Empty);
            _inputUsername = new AccDataField<String>(String.Empty);
            _userFilterCriteria = new AccDataField<StringOnlyFilterCriteria>(new StringOnlyFilterCriteria());
            _userSearchCriteria = new AccDataField<String>(String.Empty);

            _ConfirmedUserSelection = null;
        }

        #region Public Properties

        /// <summary>
        /// Null until assigned, because the constructor does not create a command set.
        /// </summary>
        public ADBrowserCommands ViewCommands
        {
            get { return _viewCommands; }
            set
            {
                _viewCommands = value;
                this.SendPropertyChanged("ViewCommands");
            }
        }

        public Boolean AllowUserToTypeUsername
        {
            get { return _allowUserToTypeUsername; }
            set
            {
                _allowUserToTypeUsername = value;
                this.SendPropertyChanged("AllowUserToTypeUsername");
            }
        }

        public Boolean InputMethodIsBrowse
        {
            get { return _inputMethodIsBrowse; }
            set
            {
                _inputMethodIsBrowse = value;
                this.SendPropertyChanged("InputMethodIsBrowse");
            }
        }

        /// <summary>
        /// Not set by the constructor, so it reads null until assigned.
        /// </summary>
        public String PresenterUseCase
        {
            get { return _presenterUseCase; }
            set
            {
                _presenterUseCase = value;
                this.SendPropertyChanged("PresenterUseCase");
            }
        }

        /// <summary>
        /// Data is null at first, so a binding to it shows no domains until a collection is
        /// supplied.
        /// </summary>
        public AccDataField<ObservableCollection<String>> WindowsDomains
        {
            get
            {
                return this._WindowsDomains;
            }
            set
            {
                this._WindowsDomains = value;
                this.SendPropertyChanged("WindowsDomains");
            }
        }

        /// <summary>
        /// Starts holding String.Empty, as do CurrentDomain, InputUsername and UserSearchCriteria,
        /// so bound text does not read null at first.
        /// </summary>
        public AccDataField<String> SelectedWindowsDomain
        {
            get
            {
                return this._SelectedWindowsDomain;
            }
            set
            {
                this._SelectedWindowsDomain = value;
                this.SendPropertyChanged("SelectedWindowsDomain");
            }
        }

        /// <summary>
        /// Holds a whole WindowsPrincipalDataSet, whose PrincipalRow type is also the type
        /// ConfirmedUserSelection returns.
        /// </summary>
        public AccDataField<WindowsPrincipalDataSet> DomainMembers
        {
            get
            {
                return this._DomainMembers;
            }
            set
            {
                this._DomainMembers = value;
                this.SendPropertyChanged("DomainMembers");
            }
        }

        /// <summary>
        /// Holds a DataRowView rather than a typed PrincipalRow, and its Data starts null.
        /// </summary>
        public AccDataField<DataRowView> SelectedWindowsUser
        {
            get
            {
                return this._SelectedWindowsUser;
            }
            set
            {
                this._SelectedWindowsUser = value;
                this.SendPropertyChanged("SelectedWindowsUser");
            }
        }

        public AccDataField<ADBrowserStateEnum> ADBrowserState
        {
            get
            {
                return this._ADBrowserState;
            }
            set
            {
                this._ADBrowserState = value;
                this.SendPropertyChanged("ADBrowserState");
            }
        }

        /// <summary>
        /// The view attaches its close handler to the wrapper instance that exists when the view is
        /// constructed. Assigning a new wrapper here raises PropertyChanged on the model, but the
        /// handler stays on the old instance. Only changes to the original wrapper's value close
        /// the window.
        /// </summary>
        public AccDataField<Boolean> UserHasSelectedOrCancelled
        {
            get
            {
                return this._UserHasSelectedOrCancelled;
            }
            set
            {
                this._UserHasSelectedOrCancelled = value;
                this.SendPropertyChanged("UserHasSelectedOrCancelled");
            }
        }

        public AccDataField<String> CurrentDomain
        {
            get
            {
                return this._currentDomain;
            }
            set
            {
                this._currentDomain = value;
                this.SendPropertyChanged("CurrentDomain");
            }
        }

        public AccDataField<String> InputUsername
        {
            get
            {
                return this._inputUsername;
            }
            set
            {
                this._inputUsername = value;
                this.SendPropertyChanged("InputUsername");
            }
        }

        public AccDataField<StringOnlyFilterCriteria> UserFilterCriteria
        {
            get
            {
                return this._userFilterCriteria;
            }
            set
            {
                this._userFilterCriteria = value;
                this.SendPropertyChanged("UserFilterCriteria");
            }
        }

        public AccDataField<String> UserSearchCriteria
        {
            get
            {
                return this._userSearchCriteria;
            }
            set
            {
                this._userSearchCriteria = value;
                this.SendPropertyChanged("UserSearchCriteria");
            }
        }

        /// <summary>
        /// Unlike the other properties, setting this raises no PropertyChanged, so bindings do not
        /// see changes. The broker reads it once after ShowDialog returns and passes it on as-is,
        /// null included.
        /// </summary>
        public WindowsPrincipalDataSet.PrincipalRow ConfirmedUserSelection
        {
            get
            {
                return this._ConfirmedUserSelection;
            }
            set
            {
                _ConfirmedUserSelection = value;
            }
        }

        #endregion


        #region Private Fields

        ADBrowserCommands _viewCommands;
        string _presenterUseCase;
        Boolean _allowUserToTypeUsername;
        Boolean _inputMethodIsBrowse;
        AccDataField<ObservableCollection<String>> _WindowsDomains;
        AccDataField<String> _SelectedWindowsDomain;
        AccDataField<WindowsPrincipalDataSet> _DomainMembers;
        AccDataField<DataRowView> _SelectedWindowsUser;
        AccDataField<ADBrowserStateEnum> _ADBrowserState;
        AccDataField<Boolean> _UserHasSelectedOrCancelled;
        AccDataField<String> _currentDomain;
        AccDataField<String> _inputUsername;
        AccDataField<StringOnlyFilterCriteria> _userFilterCriteria;
        AccDataField<String> _userSearchCriteria;

        WindowsPrincipalDataSet.PrincipalRow _ConfirmedUserSelection;
        #endregion
    }
}
