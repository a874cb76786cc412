/*
 * Drives a dialog for browsing users on a Domino server and picking one. The constructor hooks
 * changes to the selected domain and fills in the starting server from configuration or from the
 * last server that answered. If configuration locks the server, it searches at once. Find loads
 * the server's user table into the view data model and moves DominoBrowserState through
 * retrieving, empty, ready or error. Filter narrows the loaded table's default view by display
 * name. OK or Cancel set UserHasSelectedOrCancelled, which the view watches to close its window.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.MiddleTierAccess;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using System.ComponentModel;

namespace Accelerator.Modules.CommonControlsModule.Controls
{
    /// <summary>
    /// This class is the presenter for the Domino Browser
    /// </summary>
    internal class DominoBrowserDialogPresenter : AccPresenter
    {
        #region Private Declarations

        private bool _isDisposed;

        /// <summary>
        /// View data model shared with the view, which uses it as its DataContext; Dispose sets it
        /// to null.
        /// </summary>
        private DominoBrowserDialogDataModel _DominoBrowserDialogVDM;
        public DominoBrowserDialogDataModel DominoBrowserDialogVDM
        {
            get { return _DominoBrowserDialogVDM; }
            set { _DominoBrowserDialogVDM = value; }
        }
        #endregion Private Declarations

        #region Constructor
    
        /// <summary>
        /// This method is the constructor for the class
        /// </summary>
        public DominoBrowserDialogPresenter(FrameworkElement fe)
            : base(fe)
        {
            try
            {
                // DominoBrowserDialogVDM must already exist here; InitialiseViewDataModel is the
                // only place in this class that assigns it. The handler is attached before
                // PopulateDataModel assigns the starting domain.
                DominoBrowserDialogVDM.SelectedDominoDomain.PropertyChanged += new PropertyChangedEventHandler(SelectedDominoDomain_PropertyChanged);
                PopulateDataModel();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        #endregion Constructor
        #region Protected Methods

        /// <summary>
        /// This method initialises the commands.
        /// </summary>
        protected override void InitialiseCommands()
        {
            // Each command is registered with its name, a label taken from the resources, an
            // execute handler and a can-execute handler; the filter command alone gets an empty
            // label.
            CommandDefinitions.AddCommand(DominoBrowserCommandNames.DominoBrowser_OK.ToString(), MyRes.Get("Confirmation_OKAffirmativeContent"), typeof(DominoBrowserDialogPresenter), null, DominoBrowser_OnOK, DominoBrowser_OKEnabler);
            CommandDefinitions.AddCommand(DominoBrowserCommandNames.DominoBrowser_Cancel.ToString(), MyRes.Get("Confirmation_AbortButtonContent"), typeof(DominoBrowserDialogPresenter), null, DominoBrowser_OnCancel, DominoBrowser_CancelEnabler);
            CommandDefinitions.AddCommand(DominoBrowserCommandNames.DominoBrowser_FindDomain.ToString(), MyRes.Get("FindButton_Text"), typeof(DominoBrowserDialogPresenter), null, DominoBrowser_OnFind, DominoBrowser_FindEnabler);
            CommandDefinitions.AddCommand(DominoBrowserCommandNames.DominoBrowser_FilterApply.ToString(), string.Empty, typeof(DominoBrowserDialogPresenter), null, DominoBrowser_OnFilter, DominoBrowser_FilterEnabler);
            base.InitialiseCommands();
        }

        /// <summary>
        /// This method initialise the ViewDataModel for the class.
        /// </summary>
        protected override void InitialiseViewDataModel()
        {
            DominoBrowserDialogVDM = new DominoBrowserDialogDataModel();
            // The command wrapper is built over CommandDefinitions, so the view's commands reach
            // the handlers registered in InitialiseCommands.
            DominoBrowserCommands DominoBrowserCommands = new DominoBrowserCommands(CommandDefinitions);
            DominoBrowserDialogVDM.ViewCommands = DominoBrowserCommands;
        }

        /// <summary>
        /// Dispose of resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The guard makes a second Dispose call do nothing. Without it, the unsubscribe would
            // run against the model field after it had been set to null.
            if (!_isDisposed)
            {
                base.Dispose(disposing);
                // The handler is detached before the model reference is cleared, because it is
                // reached through that model.
                DominoBrowserDialogVDM.SelectedDominoDomain.PropertyChanged -= new PropertyChangedEventHandler(SelectedDominoDomain_PropertyChanged);
                DominoBrowserDialogVDM = null;
                _isDisposed = true;
            }
        }

        #endregion Protected Methods
        #region Public Methods

        /// <summary>
        /// Create an instance of SelectedDominoUserEntity with the information about the user selected in the view
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void DominoBrowser_OnOK(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                SelectedDominoUserEntity selectedDominoUser = new SelectedDominoUserEntity();

                // The selected item's row is cast to the typed address-user row, so the selection
                // must come from the DominoUsersDS user table.
                ALRIDEX.Accelerator.Interfaces.TypedDatasets.DominoUsersDS.tblAddressUserRow selectedUserRow = (ALRIDEX.Accelerator.Interfaces.TypedDatasets.DominoUsersDS.tblAddressUserRow)DominoBrowserDialogVDM.SelectedDominoUser.Data.Row;
                // A display name of only whitespace, such as "   ", trims to length 0, so
                // LotusUserID is used instead.
                selectedDominoUser.DisplayName = (selectedUserRow.DisplayName.Trim().Length > 0 ? selectedUserRow.DisplayName.Trim() : selectedUserRow.LotusUserID);
                selectedDominoUser.LDAPServer = selectedUserRow.LDAPServer;
                selectedDominoUser.Username = selectedUserRow.LotusUserID;

                // The confirmed selection is stored before the flag is raised, so it is already in
                // place when the view reacts to the flag by closing.
                DominoBrowserDialogVDM.ConfirmedUserSelection = selectedDominoUser;
                DominoBrowserDialogVDM.UserHasSelectedOrCancelled.Data = true;

            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// This method controls the enabled/disabled state of the OK accbutton.        
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void DominoBrowser_OKEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            // OK is enabled only while a user is selected in the list.
            e.CanExecute = (DominoBrowserDialogVDM.SelectedDominoUser.Data != null);
        }

        public void DominoBrowser_OnCancel(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // Cancel raises the same flag as OK but leaves ConfirmedUserSelection unset.
                DominoBrowserDialogVDM.UserHasSelectedOrCancelled.Data = true;
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        public void DominoBrowser_CancelEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        public void DominoBrowser_OnFind(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // The retrieving state is set before the server call so the view can show it while
                // the call runs.
                DominoBrowserDialogVDM.DominoBrowserState.Data = DominoBrowserStateEnum.RetreivingUsersFromServer;
                DominoBrowserDialogVDM.DomainMembers.Data = EmployeeService.GetDominoUsersFromLDAPServer(DominoBrowserDialogVDM.SelectedDominoDomain.Data);

                // A null result and a table with zero rows are both reported as a server with no
                // users.
                if (DominoBrowserDialogVDM.DomainMembers.Data == null || DominoBrowserDialogVDM.DomainMembers.Data.tblAddressUser.Rows.Count == 0)
                {
                    DominoBrowserDialogVDM.DominoBrowserState.Data = DominoBrowserStateEnum.NoUsersInSelectedServer;
                }
                else
                {
                    DominoBrowserDialogVDM.DominoBrowserState.Data = DominoBrowserStateEnum.ReadyToQueryServer;
                    // Only a search that returns users records the server as the last good one.
                    // PopulateDataModel reads this value when no default server is configured.
                    AccApplication.Current.AppContext["LastGoodDominoServer"] = DominoBrowserDialogVDM.SelectedDominoDomain.Data;
                }

                // If a filter was in place before this search, it is applied again to the new
                // table without parsing again and without changing FilterState.
                if (DominoBrowserDialogVDM.UserFilterCriteria.Data.FilterState != FilterStateEnum.NoFilterApplied)
                {
                    FilterUserList(true);
                }
            }
            catch (Exception ex)
            {
                // On failure the member list is cleared so stale users from an earlier server are
                // not shown with the error.
                DominoBrowserDialogVDM.DomainMembers.Data = null;
                DominoBrowserDialogVDM.DominoBrowserState.Data = DominoBrowserStateEnum.ErrorFromServer;
                string errMessage = ex.Message;
                if (!string.IsNullOrEmpty(errMessage))
                {
                    // Long messages keep their first 150 characters. For example, a 300-character
                    // message is cut to 150, then line breaks are removed, so the result can be
                    // shorter still.
                    if (errMessage.Length > 150) errMessage = errMessage.Substring(0, 150);
                    errMessage = errMessage.Replace("\n", "").Replace("\r", "").Trim();
                }
                DominoBrowserDialogVDM.LastErrorFromServer.Data = string.Format(MyRes.Get("DominoErrorFromServerFormat_Text"), errMessage);
            }
        }

        public void DominoBrowser_FindEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            // Find stays enabled in every state except NoServerSelected, including after an error,
            // so the user can retry.
            e.CanExecute = DominoBrowserDialogVDM.DominoBrowserState.Data != DominoBrowserStateEnum.NoServerSelected;
        }

        public void DominoBrowser_OnFilter(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // The filter button toggles. With no filter applied, it applies one unless the
                // criteria are empty. After a filter has been applied, it clears it. If the text
                // was edited after filtering, it applies the new text instead of clearing.
                switch(DominoBrowserDialogVDM.UserFilterCriteria.Data.FilterState)
                {
                    case FilterStateEnum.NoFilterApplied:
                        if(!DominoBrowserDialogVDM.UserFilterCriteria.Data.IsEmpty)
                        {
                            FilterUserList(false);
                        }
                        break;
                    case FilterStateEnum.FilterAppliedOrCleared:
                        ResetFilterUserList();
                        break;
                    case FilterStateEnum.FilteredThenModified:
                        FilterUserList(false);
                        break;
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// This method controls the enabled/disabled state of the Filter accbutton.        
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void DominoBrowser_FilterEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        #endregion Public Methods
        #region Private Methods

        private void SelectedDominoDomain_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A domain of only whitespace counts as no server, which disables Find. Any other
            // value makes the dialog ready to query.
            if (DominoBrowserDialogVDM.SelectedDominoDomain.Data.Trim().Length == 0)
            {
                DominoBrowserDialogVDM.DominoBrowserState.Data = DominoBrowserStateEnum.NoServerSelected;
                return;
            }
            DominoBrowserDialogVDM.DominoBrowserState.Data = DominoBrowserStateEnum.ReadyToQueryServer;
        }

        private void PopulateDataModel()
        {
            try
            {
                // A configured default server takes precedence. The last good server from this
                // application session is used only when the default trims to empty.
                DominoBrowserDialogVDM.SelectedDominoDomain.Data = AppConfig.DefaultDominoServerWhenBrowsing.Trim();
                if (DominoBrowserDialogVDM.SelectedDominoDomain.Data.Length > 0)
                {
                    // Locking the server happens only when a default server is both configured and
                    // forced.
                    if (AppConfig.ForceUsersToUseDefaultDominoServerWhenBrowsing)
                    {
                        DominoBrowserDialogVDM.UsersCannotChangeDominoServer.Data = true;
                    }
                }
                else if (AccApplication.Current.AppContext.ContainsKey("LastGoodDominoServer"))
                {
                    DominoBrowserDialogVDM.SelectedDominoDomain.Data = (string)AccApplication.Current.AppContext["LastGoodDominoServer"];
                }

                if (DominoBrowserDialogVDM.UsersCannotChangeDominoServer.Data)
                {
                    // With the server locked, the search runs straight away with null arguments;
                    // OnFind does not read its sender or event arguments.
                    DominoBrowser_OnFind(null, null);
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        private void ResetFilterUserList()
        {
            // Clearing the row filter needs a loaded table, but the criteria are cleared even when
            // no table has been loaded.
            if (DominoBrowserDialogVDM.DomainMembers.Data != null)
            {
                DominoBrowserDialogVDM.DomainMembers.Data.tblAddressUser.DefaultView.RowFilter = string.Empty;
            }
            DominoBrowserDialogVDM.UserFilterCriteria.Data.Clear();
        }

        private void FilterUserList(bool ReapplyingFilter)
        {
            StringOnlyFilterCriteria DominoUserssFilterCriteria = DominoBrowserDialogVDM.UserFilterCriteria.Data;

            // Parse runs only for a new filter from the user. A re-apply after Find reuses the
            // criteria's existing ParsedSQLFriendlyFilterText.
            if (!ReapplyingFilter)
            {
                DominoUserssFilterCriteria.Parse();
            }

            if (DominoBrowserDialogVDM.DomainMembers.Data != null)
            {
                // For example, parsed text abc gives the row filter DisplayName LIKE '%abc%',
                // which keeps rows whose display name contains abc.
                DominoBrowserDialogVDM.DomainMembers.Data.tblAddressUser.DefaultView.RowFilter = string.Format("DisplayName LIKE '%{0}%'", DominoUserssFilterCriteria.ParsedSQLFriendlyFilterText);
            }
            if (!ReapplyingFilter)
            {
                // Marking the state as applied makes the next Filter command clear the filter
                // instead of applying it again.
                DominoUserssFilterCriteria.FilterState = FilterStateEnum.FilterAppliedOrCleared;
            }
        }
        #endregion Private Methods
    }
}
