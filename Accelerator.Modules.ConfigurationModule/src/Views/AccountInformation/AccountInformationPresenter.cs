using System.Windows.Controls;
using System.Windows.Input;
using System.ComponentModel;

using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Messages;
using ALRIDEX.Accelerator.Security;
using Accelerator.Client.Common;
using Accelerator.Client.MiddleTierAccess;

namespace Accelerator.Modules.ConfigurationModule.Views.AccountInformation
{
    /// <summary>
    /// Presenter for the Account Information
    /// </summary>
    public class AccountInformationPresenter : AccPresenter
    {
        private AccountInformationDataModel _accountInformationVDM;
        public AccountInformationDataModel AccountInformationVDM
        {
            get { return _accountInformationVDM; }
            set { _accountInformationVDM = value; }
        }

        #region Constructor and destructor

        public AccountInformationPresenter()
        {
            try
            {
                // The data model must already exist here, since the base constructor is expected
                // to have run InitialiseViewDataModel; if it has not, the exception is routed to
                // HandleException and changes to the active entry are never tracked.
                AccountInformationVDM.ActiveAccountInformation.PropertyChanged += new PropertyChangedEventHandler(ActiveAccountInformationChanged);
            }
            catch (System.Exception ex)
            {
                HandleException(ex);
            }
        }
        #endregion

        #region AccPresenter Overrides

        /// <summary>
        /// Add commands that are managed by this presenter.
        /// </summary>
        protected override void InitialiseCommands()
        {
            // set the command definitions for this presenter
            CommandDefinitions.AddCommand(AccountInformationCommandNames.AccountInformation_NewAccountInformation.ToString(),
                MyRes.Get("Command_New_Text"), typeof(AccountInformationPresenter), null,
                OnNewAccountInformation, NewAccountInformationEnabler);

            // Each command pairs a handler with an enabler; the enablers read CurrentActivity, so
            // the New, Delete, Apply and Cancel buttons switch on and off as the activity moves
            // between View, Create and Edit.
            CommandDefinitions.AddCommand(AccountInformationCommandNames.AccountInformation_DeleteAccountInformation.ToString(),
                MyRes.Get("Command_Delete_Text"), typeof(AccountInformationPresenter), null,
                OnDeleteAccountInformation, DeleteAccountInformationEnabler);

            CommandDefinitions.AddCommand(AccountInformationCommandNames.AccountInformation_ApplyChanges.ToString(),
                MyRes.Get("Command_Apply_Text"), typeof(AccountInformationPresenter), null,
                OnApplyChanges, ApplyChangesEnabler);

            CommandDefinitions.AddCommand(AccountInformationCommandNames.AccountInformation_CancelChanges.ToString(),
                MyRes.Get("Command_Cancel_Text"), typeof(AccountInformationPresenter), null,
                OnCancelChanges, CancelChangesEnabler);

            base.InitialiseCommands();
        }

        /// <summary>
        /// Do things when the nominated view is ready
        /// </summary>
        /// <param name="sender">Sender of the ready event</param>
        public override void OnViewReady(object sender)
        {
            base.OnViewReady(sender);
            // Only the summary view triggers a reload; other views reporting ready leave the list
            // untouched.
            if (sender.GetType() == typeof(AccountInformationSummaryView))
            {
                // Reloading while in Create or Edit would reset the activity to View and discard
                // the entry being typed.
                if (AccountInformationVDM.CurrentActivity == AccountInformationActivity.View)
                {
                    string selection = string.Empty;
                    if (AccountInformationVDM.SelectedAccountInformation.Data != null)
                        selection = AccountInformationVDM.SelectedAccountInformation.Data.DomainName;
                    // Passing the current domain name keeps the same entry selected after the
                    // reload; an empty name falls back to the first entry.
                    PopulateDataModel(selection);
                }
            }
        }

        /// <summary>
        ///  Gives a chance to do something with the DataModel
        /// </summary>
        protected override void InitialiseViewDataModel()
        {
            // This runs before the constructor body, which subscribes to ActiveAccountInformation
            // on the model created here.
            AccountInformationVDM = new AccountInformationDataModel();
            AccountInformationCommands commands = new AccountInformationCommands(CommandDefinitions);
            AccountInformationVDM.ViewCommands = commands;
        }

        #endregion

        #region Private Methods and Commands under the AccountInformation Menu

        /// <summary>
        /// Occurs when the user selects New Account Information under the AccountInformation menu.
        /// Create a new vm.
        /// </summary>
        /// <param name="sender">Object that triggered the command</param>
        /// <param name="e">Event details</param>
        public void OnNewAccountInformation(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                AccountInformationVDM.CurrentActivity = AccountInformationActivity.Create;
                // The list is locked so a selection change cannot overwrite the new entry while it
                // is being created.
                AccountInformationVDM.AccountInformationList.Enabled = false;
                AccountInformationVDM.ActiveAccountInformation.Enabled = true;
                AccountInformationEntity item = new AccountInformationEntity();
                // Assigning Data raises the change that wires up
                // ActiveAccountInformationDataChanged and validates the entry without showing
                // errors, because a new entity is expected to carry ID -1.
                AccountInformationVDM.ActiveAccountInformation.Data = item;
            }
            catch (System.Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Enable the new command when viewing and the user has the correct permission.
        /// </summary>
        /// <param name="sender">Object that triggered the command</param>
        /// <param name="e">Event details</param>
        public void NewAccountInformationEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute =
                AccountInformationVDM.CanModify.Data &&
                AccountInformationVDM.CurrentActivity == AccountInformationActivity.View;
        }

        /// <summary>
        /// Occurs when the user selects Delete Account Information under the Account Information menu.
        /// </summary>
        /// <param name="sender">Object that triggered the command</param>
        /// <param name="e">Event details</param>
        public void OnDeleteAccountInformation(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // The delete only goes ahead when the first dialog button, labelled Delete, is
                // chosen; any other result leaves the entry in place.
                if (CommonDialogView.ShowDialog(MyRes.Get("View_AccountInformation_AccountInformation_Text"),
                    string.Format(MyRes.Get("View_AccountInformationConfirmDelete_Text"),
                        AccountInformationVDM.ActiveAccountInformation.Data.DomainName),
                    string.Empty,
                    "DELETE_AccountInformation",
                    false,
                    MyRes.Get("Command_Delete_Text"),
                    MyRes.Get("Command_Cancel_Text")) == Client.Common.Interface.AccCustomDialogResult.Affirmative)
                {
                    // delete the account information
                    ConfigurationService.DeleteAccountInformation(AccountInformationVDM.ActiveAccountInformation.Data);
                    // refresh
                    PopulateDataModel(string.Empty);
                }
            }
            catch (System.Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Enable the delete command when an account information is active and the user has the correct permission.
        /// </summary>
        /// <param name="sender">Object that triggered the command</param>
        /// <param name="e">Event details</param>
        public void DeleteAccountInformationEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute =
                AccountInformationVDM.CanModify.Data &&
                AccountInformationVDM.ActiveAccountInformation.Data != null &&
                AccountInformationVDM.CurrentActivity == AccountInformationActivity.View;
        }

        /// <summary>
        /// Occurs when the Apply menu item is selected and we need to create or update the account information entity.
        /// </summary>
        /// <param name="sender">Object that triggered the command</param>
        /// <param name="e">Event details</param>
        public void OnApplyChanges(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // validate
                AccountInformationVDM.AccountInformationValidators.Validate(true);

                // perform an extra level of verification when the dummy account password text is specified
                if (AccountInformationVDM.ValidAccountPassword.Severity == ValidateSeverity.None &&
                    AccountInformationVDM.ActiveAccountInformation.Data != null &&
                    AccountInformationVDM.ActiveAccountInformation.Data.UseSpecificAccount &&
                    AccountInformationVDM.ActiveAccountInformation.Data.AccountPassword == AcceleratorInterfacesResource.AccountInformation_DummyPassword_Text)
                {
                    // perform extra validation of the account password
                    if ((AccountInformationVDM.SelectedAccountInformation.Data != null && AccountInformationVDM.ActiveAccountInformation.Data.AccountUserName != AccountInformationVDM.SelectedAccountInformation.Data.AccountUserName) || (AccountInformationVDM.SelectedAccountInformation.Data == null && string.IsNullOrEmpty(AccountInformationVDM.ActiveAccountInformation.Data.AccountUserName)))
                    {
                        // the username has changed so we can't use the dummy password!
                        AccountInformationVDM.ValidAccountPassword.Severity = ValidateSeverity.Error;
                        // The placeholder password only stands for the stored password of the same
                        // user name, so it is rejected when the user name differs from the
                        // selected entry or when there is no selected entry and no user name.
                        AccountInformationVDM.ValidAccountPassword.Description = MyRes.Get("View_AccountInformation_InvalidAccountPassword_Text");
                    }
                }

                // perform an extra level of master key verification when a username and password are specified
                if (AccountInformationVDM.ValidMasterKey.Severity == ValidateSeverity.None &&
                    AccountInformationVDM.ActiveAccountInformation.Data != null &&
                    !AccountInformationVDM.HasMasterKey.Data &&
                    AccountInformationVDM.ActiveAccountInformation.Data.UseSpecificAccount &&
                    string.IsNullOrEmpty(AccountInformationVDM.AccountInformationMasterKey.Data))
                {
                    // master key is required
                    AccountInformationVDM.ValidMasterKey.Severity = ValidateSeverity.Error;
                    // A master key must be given the first time a specific account is used; once
                    // the server reports one exists, HasMasterKey makes this check pass without
                    // it.
                    AccountInformationVDM.ValidMasterKey.Description = MyRes.Get("View_AccountInformation_InvalidMasterKey_Text");
                }

                // The extra checks above set their validators directly, so they must come after
                // Validate and before this test, or Validate would overwrite them.
                if (!AccountInformationVDM.AccountInformationValidators.ContainsErrors)
                {
                    // The domain name is captured before saving so the refresh can select the same
                    // entry again, including one that was just created.
                    string selectionName = string.Empty;
                    if (AccountInformationVDM.ActiveAccountInformation.Data != null)
                        selectionName = AccountInformationVDM.ActiveAccountInformation.Data.DomainName;

                    // In View mode nothing is saved, but the list is still refreshed.
                    if (AccountInformationVDM.CurrentActivity == AccountInformationActivity.Create ||
                        AccountInformationVDM.CurrentActivity == AccountInformationActivity.Edit)
                    {
                        // try and save the master key, if one was passed to us
                        if (AccountInformationVDM.ActiveAccountInformation.Data != null &&
                            !string.IsNullOrEmpty(AccountInformationVDM.AccountInformationMasterKey.Data) &&
                            !AccountInformationVDM.HasMasterKey.Data &&
                            AccountInformationVDM.ActiveAccountInformation.Data.UseSpecificAccount)
                        {
                            // store the master key
                            ConfigurationService.CreateAccountInformationMasterKey(AccountInformationVDM.AccountInformationMasterKey.Data);
                        }

                        // save the account information
                        if (AccountInformationVDM.ActiveAccountInformation.Data != null)
                            ConfigurationService.UpdateAccountInformation(AccountInformationVDM.ActiveAccountInformation.Data);
                    }
                    // refresh
                    PopulateDataModel(selectionName);
                }
            }
            catch (System.Exception ex)
            {
                // Server errors are first offered to the validators using the exception message as
                // a resource key, so a known error can be shown on a field; anything they do not
                // claim goes to the general handler.
                string localisedMessage = MyRes.Get(ex.Message);
                if (!AccountInformationVDM.AccountInformationValidators.HandleServerException(ex, localisedMessage))
                    HandleException(ex);
            }
        }

        /// <summary>
        /// Enable the apply changes command when the account information is valid and the user has the correct permission.
        /// </summary>
        /// <param name="sender">Object that triggered the command</param>
        /// <param name="e">Event details</param>
        public void ApplyChangesEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            // Apply does not depend on validation passing; validation runs inside OnApplyChanges
            // and blocks the save there.
            e.CanExecute =
                AccountInformationVDM.CanModify.Data &&
                AccountInformationVDM.ActiveAccountInformation.Data != null &&
                (AccountInformationVDM.CurrentActivity == AccountInformationActivity.Create ||
                AccountInformationVDM.CurrentActivity == AccountInformationActivity.Edit);
        }

        /// <summary>
        /// Occurs when the Cancel button is clicked and we want to cancel our create or edit session.
        /// </summary>
        /// <param name="sender">Object that triggered the command</param>
        /// <param name="e">Event details</param>
        public void OnCancelChanges(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                AccountInformationVDM.CurrentActivity = AccountInformationActivity.View;

                // A clone is restored so the edits made to the active copy never reach the entity
                // held in the list.
                if (AccountInformationVDM.SelectedAccountInformation.Data != null)
                    AccountInformationVDM.ActiveAccountInformation.Data = (AccountInformationEntity)AccountInformationVDM.SelectedAccountInformation.Data.Clone();
                else
                    AccountInformationVDM.ActiveAccountInformation.Data = null;

                // refresh the list of account informations
                AccountInformationVDM.AccountInformationList.Enabled = true;
                // With an empty list the details panel is disabled, matching the state
                // PopulateDataModel leaves it in.
                if (AccountInformationVDM.AccountInformationList.Data != null && AccountInformationVDM.AccountInformationList.Data.Count > 0)
                    AccountInformationVDM.ActiveAccountInformation.Enabled = true;
                else
                    AccountInformationVDM.ActiveAccountInformation.Enabled = false;
            }
            catch (System.Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Enable the cancel command when creating or editing and the user has the correct permission.
        /// </summary>
        /// <param name="sender">Object that triggered the command</param>
        /// <param name="e">Event details</param>
        public void CancelChangesEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute =
                AccountInformationVDM.CanModify.Data &&
                (AccountInformationVDM.CurrentActivity == AccountInformationActivity.Create ||
                AccountInformationVDM.CurrentActivity == AccountInformationActivity.Edit);
        }

        /// <summary>
        /// Deals with a new account information being nominated
        /// </summary>
        /// <param name="sender">Sender of the new account information event</param>
        /// <param name="e">Event arguments</param>
        private void ActiveAccountInformationChanged(object sender, PropertyChangedEventArgs e)
        {
            // a new account information object has been nominated so feed back changes in the different properties of it
            // to the Presenter
            if (e.PropertyName == "Data" && AccountInformationVDM.ActiveAccountInformation.Data != null)
            {
                // Each newly assigned entity gets its own subscription; earlier entities are not
                // unsubscribed here.
                AccountInformationVDM.ActiveAccountInformation.Data.PropertyChanged += new PropertyChangedEventHandler(ActiveAccountInformationDataChanged);

                // set the validators based on whether it's a new account like or an existing account
                SetRelevantValidators();

                // validate the fields according to this new data e.g. password validator
                AccountInformationVDM.AccountInformationValidators.Validate(AccountInformationVDM.ActiveAccountInformation.Data.ID != -1);
            }
        }

        /// <summary>
        /// Deals with changes to the properties for the existing nominated account information
        /// </summary>
        /// <param name="sender">Sender of the property changed event</param>
        /// <param name="e">Event arguments</param>
        private void ActiveAccountInformationDataChanged(object sender, PropertyChangedEventArgs e)
        {
            // Switching UseSpecificAccount or UseDedicatedGC changes which fields are required, so
            // relevance is worked out again on every property change.
            SetRelevantValidators();

            // a proper item is active so automatically change the activity to 'edit' mode if we're current 'viewing'
            if (AccountInformationVDM.CurrentActivity == AccountInformationActivity.View)
            {
                // The first edit of an entry in View mode moves to Edit and locks the list so the
                // change cannot be lost by picking another entry.
                AccountInformationVDM.AccountInformationList.Enabled = false;
                AccountInformationVDM.CurrentActivity = AccountInformationActivity.Edit;
            }
        }
        #endregion

        #region Misc. Utilties

        /// <summary>
        /// Change the selection and refresh the account information list from the database.
        /// </summary>
        /// <param name="selectionName">An account information key field to use when restoring the selection</param>
        private void PopulateDataModel(string selectionName)
        {
            try
            {
                // Any Create or Edit session is ended here, so callers must have saved or
                // discarded their changes first.
                AccountInformationVDM.CurrentActivity = AccountInformationActivity.View;    // ensure 'view' mode
                AccountInformationVDM.AccountInformationList.Enabled = true;                // enable the account information list
                // Permission is read again on each refresh, so the command enablers follow the
                // current rights.
                AccountInformationVDM.CanModify.Data = PermissionsBase.CanModifySystemConfiguration();
                if (AccountInformationVDM.AccountInformationList.Data == null)
                    AccountInformationVDM.AccountInformationList.Data = new System.Collections.ObjectModel.ObservableCollection<AccountInformationEntity>();

                // see if we have a master key
                AccountInformationVDM.HasMasterKey.Data = ConfigurationService.AccountInformationHasMasterKey();

                // attempt to restore the user's previously selected account information
                bool newSelection = false;

                // clear the list
                AccountInformationVDM.AccountInformationList.Data.Clear();

                // get array of additional account informations for the current system
                System.Collections.Generic.IList<AccountInformationEntity> array = ConfigurationService.GetAccountInformation();

                // build the additional account information list
                foreach (AccountInformationEntity temp in array)
                {
                    // add the additional account information to the list
                    AccountInformationVDM.AccountInformationList.Data.Add(temp);

                    // Domain names are compared exactly; if several match, the last one becomes
                    // the selection.
                    if (!string.IsNullOrEmpty(selectionName))
                    {
                        // check if it's the one we nominated to restore
                        if (temp.DomainName == selectionName)
                        {
                            newSelection = true;
                            // nominate it as the current item
                            AccountInformationVDM.SelectedAccountInformation.Data = temp;
                        }
                    }
                }

                // Setting SelectedAccountInformation updates the list selection through its
                // two-way binding, whose handler copies a clone into the active entry.
                if (AccountInformationVDM.AccountInformationList.Data.Count > 0)
                {
                    AccountInformationVDM.ActiveAccountInformation.Enabled = true;
                    // if we don't have any existing selection, set the first item in the collection as the default selection
                    if (!newSelection)
                        AccountInformationVDM.SelectedAccountInformation.Data = AccountInformationVDM.AccountInformationList.Data[0];
                }
                else
                {
                    // With nothing to show, the active entry is cleared so the Delete and Apply
                    // enablers turn off.
                    AccountInformationVDM.ActiveAccountInformation.Enabled = false;
                    AccountInformationVDM.ActiveAccountInformation.Data = null;
                }
            }
            catch (System.Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Set the set of validators deemed relevant depending on the type of account information
        /// </summary>
        private void SetRelevantValidators()
        {
            if (AccountInformationVDM.ActiveAccountInformation.Data != null)
            {
                // Without a specific account, the user name, password and master key are not
                // checked, so stale values in them cannot block Apply.
                if (!AccountInformationVDM.ActiveAccountInformation.Data.UseSpecificAccount)
                {
                    // not using a specific account so validation isn't relevant except for the domain name
                    AccountInformationVDM.ValidAccountUserName.Relevant = false;
                    AccountInformationVDM.ValidAccountPassword.Relevant = false;
                    AccountInformationVDM.ValidMasterKey.Relevant = false;
                }
                else
                {
                    // using a specific account so all the fields are relevant
                    AccountInformationVDM.ValidAccountUserName.Relevant = true;
                    AccountInformationVDM.ValidAccountPassword.Relevant = true;
                    // only care about entering the master key if the master key doesn't already exist
                    if (!AccountInformationVDM.HasMasterKey.Data)
                        AccountInformationVDM.ValidMasterKey.Relevant = true;
                    else
                        AccountInformationVDM.ValidMasterKey.Relevant = false;
                }

                // The catalog server field is required only when UseDedicatedGC is set.
                if (!AccountInformationVDM.ActiveAccountInformation.Data.UseDedicatedGC)
                {
                    // GC Server not applicable
                    AccountInformationVDM.ValidGCServer.Relevant = false;
                }
                else
                {
                    // GC Server is now applicable
                    AccountInformationVDM.ValidGCServer.Relevant = true;
                }
            }
        }
        #endregion
    }
}
