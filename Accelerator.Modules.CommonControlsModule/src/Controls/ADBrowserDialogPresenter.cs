/*
 * Runs a dialog for picking a Windows domain user or group, either by browsing a domain's member
 * list or by typing an account name. The constructor subscribes to domain changes and then calls
 * PopulateDataModel, which picks the starting domain. A domain change, or the search command,
 * reloads the members through LoadWindowsUsersGroups, which also reapplies any active name filter.
 * The OK handler confirms the choice and stores the input method and domain in the application
 * context, and PopulateDataModel reads them back the next time the dialog opens.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces.TypedDatasets;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Common.Application;
using Accelerator.Client.MiddleTierAccess;

namespace Accelerator.Modules.CommonControlsModule.Controls
{
	/// <summary>
	/// Presenter class for the Active Directory browser.
	/// Allows user to get domain Windows user details
	/// </summary>
	internal class ADBrowserDialogPresenter : AccPresenter
	{
        #region Constructor / Destructor

		/// <summary>
		/// Initializes new instance of the ADBrowserDialogPresenter class
		/// </summary>
		public ADBrowserDialogPresenter(
            FrameworkElement fe, 
            bool AllowUserToTypeUsername, 
            string CurrentUsername,
            bool IncludeGroups
            )
			: base(fe)
		{
			// ADBrowserDialogVDM must already exist here because it is dereferenced at once.
			// Subscribing before PopulateDataModel lets the domain chosen there reach
			// SelectedWindowsDomain_PropertyChanged and load that domain's members.
			try
			{
                // Kept for later loads: LoadWindowsUsersGroups passes this flag to both the
                // listing service call and the search service call.
                ADBrowserDialogIncludeGroups = IncludeGroups;

                ADBrowserDialogVDM
                    .SelectedWindowsDomain.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(SelectedWindowsDomain_PropertyChanged);

                PopulateDataModel(AllowUserToTypeUsername, CurrentUsername);
			}
			catch (Exception x)
			{
				// Failures while loading domains or reading the context are passed to the base
				// handler, so the dialog may open with only part of its data set.
				HandleException(x);
			}
		}

        #endregion
        #region Protected Methods

        /// <summary>
        /// Initialises commands
        /// </summary>
        protected override void InitialiseCommands()
        {
            // Each command is registered under the name of its enum member, together with an
            // execute handler and an enabler that WPF queries to enable or disable the bound
            // control.
            CommandDefinitions.AddCommand(
                ADBrowserCommandNames.ADBrowser_OK.ToString(),
                MyRes.Get("Confirmation_OKAffirmativeContent"),
                typeof(ADBrowserDialogPresenter),
                null,
                this.ADBrowser_OnOK,
                this.ADBrowser_OKEnabler
                );

            CommandDefinitions.AddCommand(
                ADBrowserCommandNames.ADBrowser_Cancel.ToString(),
                MyRes.Get("Confirmation_AbortButtonContent"),
                typeof(ADBrowserDialogPresenter),
                null,
                this.ADBrowser_OnCancel,
                this.ADBrowser_CancelEnabler
                );

            // The filter and search commands get empty labels, unlike OK and Cancel, which take
            // their text from resources.
            CommandDefinitions.AddCommand(
                ADBrowserCommandNames.ADBrowser_FilterApply.ToString(),
                string.Empty,
                typeof(ADBrowserDialogPresenter),
                null,
                this.ADBrowser_OnFilter,
                this.ADBrowser_FilterEnabler
                );

            CommandDefinitions.AddCommand(
                ADBrowserCommandNames.ADBrowser_ApplySearch.ToString(),
                string.Empty,
                typeof(ADBrowserDialogPresenter),
                null,
                this.ADBrowser_OnSearch,
                this.ADBrowser_SearchEnabler
                );
                                                                                
            base.InitialiseCommands();
        }


        /// <summary>
        /// Initialises view data model
        /// </summary>
        protected override void InitialiseViewDataModel()
        {
            ADBrowserDialogVDM = new ADBrowserDialogDataModel();
            // The commands wrapper looks definitions up by name in CommandDefinitions, so it
            // shares the registrations made in InitialiseCommands.
            ADBrowserCommands commands = new ADBrowserCommands(CommandDefinitions);
            ADBrowserDialogVDM.ViewCommands = commands;
        }

        bool _isDisposed = false;
        protected override void Dispose(bool disposing)
        {
            // The guard turns repeated Dispose calls into no-ops, so the model is never
            // dereferenced after it has been set to null.
            if (!_isDisposed)
            {
                base.Dispose(disposing);

                // Removing a newly built delegate works because delegates compare equal by target
                // and method.
                ADBrowserDialogVDM
                    .SelectedWindowsDomain.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(SelectedWindowsDomain_PropertyChanged);

                ADBrowserDialogVDM = null;

                _isDisposed = true;
            }
        }

        #endregion
        #region Command Handlers

        #region OK Command Handlers

		/// <summary>
		/// Handles the ExecuteCommand event for the OK command.
		/// </summary>
		public void ADBrowser_OnOK(object sender, ExecutedRoutedEventArgs e)
		{
			try
			{
                // In browse mode the selected grid row is confirmed directly. In typing mode the
                // trimmed name is looked up through RolesService, and a null result leaves the
                // flag unset so the dialog stays open.
                if (ADBrowserDialogVDM.InputMethodIsBrowse)
                {
                    // Here if got the user from the list

                    ADBrowserDialogVDM.ConfirmedUserSelection =
                        (WindowsPrincipalDataSet.PrincipalRow)ADBrowserDialogVDM.SelectedWindowsUser.Data.Row;

                    ADBrowserDialogVDM.UserHasSelectedOrCancelled.Data = true;
                }
                else
                {
                    // Here if the user has entered their username - we have to check it against ADSI

                    ADBrowserDialogVDM.ConfirmedUserSelection = RolesService.GetAccountNameFromLogin(ADBrowserDialogVDM.InputUsername.Data.Trim());
                    if (ADBrowserDialogVDM.ConfirmedUserSelection != null)
                    {
                        ADBrowserDialogVDM.UserHasSelectedOrCancelled.Data = true;
                    }
                }

                // This block runs only after a successful selection. Because of the null check
                // above, ConfirmedUserSelection is non-null here in the typing path.
                if (ADBrowserDialogVDM.UserHasSelectedOrCancelled.Data)
                {
                    // The input method is remembered only when typing is allowed, and
                    // PopulateDataModel reopens the dialog in typing mode when Typing was last
                    // stored.
                    if (ADBrowserDialogVDM.AllowUserToTypeUsername)
                    {
                        if (ADBrowserDialogVDM.InputMethodIsBrowse)
                            AccApplication.Current.AppContext["LastGoodADSelectionMethod"] = Accelerator.Client.Common.Application.AccClient.ADInputMethod.Browse;
                        else
                            AccApplication.Current.AppContext["LastGoodADSelectionMethod"] = Accelerator.Client.Common.Application.AccClient.ADInputMethod.Typing;
                    }

                    // A blank full name falls back to the qualified user name, so later displays
                    // never show an empty name.
                    if (ADBrowserDialogVDM.ConfirmedUserSelection.FullName.Trim().Length == 0)
                        ADBrowserDialogVDM.ConfirmedUserSelection.FullName = ADBrowserDialogVDM.ConfirmedUserSelection.DQUserName; 

                    // Reparsing the confirmed name sets CurrentDomain when the name holds exactly
                    // one backslash. That value, rather than SelectedWindowsDomain, is what gets
                    // saved as LastDomainSelected.
                    ParseCurrentUsername(ADBrowserDialogVDM.ConfirmedUserSelection.DQUserName);
                    AccApplication.Current.AppContext["LastDomainSelected"] = ADBrowserDialogVDM.CurrentDomain.Data;
                }
			}
			catch (Exception x)
			{
				HandleException(x);
			}
		}

		/// <summary>
		/// Handles the EnableCommand event for the OK command.
		/// </summary>
		public void ADBrowser_OKEnabler(object sender, CanExecuteRoutedEventArgs e)
		{
            // Browse mode needs a selected row, which LoadWindowsUsersGroups clears on every
            // reload. Typing mode needs non-empty text, and whitespace-only text passes here but
            // is trimmed before the lookup.
            if (ADBrowserDialogVDM.InputMethodIsBrowse)
            {
                e.CanExecute = !(ADBrowserDialogVDM.SelectedWindowsUser.Data == null);
            }
            else
            {
                e.CanExecute = !(string.IsNullOrEmpty(ADBrowserDialogVDM.InputUsername.Data));
            }
		}
		#endregion

		#region Cancel Command Handlers

		/// <summary>
		/// Handles the ExecuteCommand event for the Cancel command.
		/// </summary>
		public void ADBrowser_OnCancel(object sender, ExecutedRoutedEventArgs e)
		{

			try
			{
                // Cancel sets the same flag as a successful OK and leaves ConfirmedUserSelection
                // unchanged.
                ADBrowserDialogVDM.UserHasSelectedOrCancelled.Data = true;
			}
			catch (Exception x)
			{
				HandleException(x);
			}
		}

		/// <summary>
		/// Handles the EnableCommand event for the Cancel command.
		/// </summary>
		public void ADBrowser_CancelEnabler(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = true;
		}

		#endregion

        #region Filter Command Handlers

        /// <summary>
        /// Handles the ExecuteCommand event for the Apply command.
        /// </summary>
        public void ADBrowser_OnFilter(object sender, ExecutedRoutedEventArgs e)
        {

            try
            {
                // The filter button acts as a toggle that depends on the filter state. When idle
                // it applies non-empty criteria, once applied it clears the filter, and after the
                // text changes it filters again. States not listed here do nothing.
                switch (ADBrowserDialogVDM.UserFilterCriteria.Data.FilterState)
                {
                    // Idle
                    case FilterStateEnum.NoFilterApplied:

                        if (ADBrowserDialogVDM.UserFilterCriteria.Data.IsEmpty == false)
                        {
                            FilterUserList(false);
                        }
                        break;
                    // A second press of the button removes the filter: the row filter is emptied
                    // and the criteria are cleared.
                    case FilterStateEnum.FilterAppliedOrCleared: // User wants to stop filtering

                        ResetFilterUserList();
                        break;
                    case FilterStateEnum.FilteredThenModified: // User wants to refilter list
                        FilterUserList(false);
                        break;
                }
            }
            catch (Exception x)
            {
                HandleException(x);
            }
        }

        /// <summary>
        /// Handles the EnabledCommand event for the Apply command.
        /// </summary>
        public void ADBrowser_FilterEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        #endregion

        #region Search Command Handlers

        /// <summary>
        /// Handles the ExecuteCommand event for the search command.
        /// </summary>
        public void ADBrowser_OnSearch(object sender, ExecutedRoutedEventArgs e)
        {
            // The search runs synchronously on the calling thread, and its results depend on
            // whether UserSearchCriteria is empty.
            LoadWindowsUsersGroups();
        }

        /// <summary>
        /// Handles the EnabledCommand event for the search command.
        /// </summary>
        public void ADBrowser_SearchEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }
        #endregion

        #endregion
        #region Event Handlers

        private void SelectedWindowsDomain_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only changes to the field's Data value trigger a reload, so other property
            // notifications from the field are ignored.
            if (e.PropertyName == "Data")
            {
                LoadWindowsUsersGroups();
            }
        }

        #endregion
		#region Private Methods

		/// <summary>
		/// Populates the view data object data fields
		/// </summary>
		private void PopulateDataModel(bool AllowUserToTypeUsername, string CurrentUsername)
		{
			try
			{
                // The domain list from the service is the collection that is changed in place
                // below when the user's domain is missing from it.
                ADBrowserDialogVDM.WindowsDomains.Data = EmployeeService.GetWindowsDomains();

                ParseCurrentUsername(CurrentUsername);

                // The starting domain is chosen in this order: the domain parsed from
                // CurrentUsername, then LastDomainSelected from the application context if it is
                // still listed, then the machine's user domain in upper case if listed, and
                // finally the first domain in the list.
                if (!string.IsNullOrEmpty(ADBrowserDialogVDM.CurrentDomain.Data))
                {
                    // Here if want to displau a specific domain

                    string requiredDomain = ADBrowserDialogVDM.CurrentDomain.Data;

                    // If the current user's domain is in the list of accessible domains, default to that

                    if (!ADBrowserDialogVDM.WindowsDomains.Data.Contains(requiredDomain))
                    {
                        // Here if the current domain is not in the list of accessible domains - add it
                        // into the list in alpha order

                        ObservableCollection<string> domains = ADBrowserDialogVDM.WindowsDomains
                            .Data;

                        bool inserted = false;
                        // The domain is inserted before the first entry that sorts after it,
                        // ignoring case. For example, with ALPHA and GAMMA, BETA compares greater
                        // than ALPHA and less than GAMMA, so it is inserted at index 1. If no
                        // entry sorts after it, it is appended after the loop.
                        for (int ctr = 0; ctr < domains.Count && !inserted; ctr++)
                        {
                            if (string.Compare(requiredDomain, domains[ctr], true) < 0)
                            {
                                domains.Insert(ctr, requiredDomain);
                                inserted = true;
                            }
                        }

                        if (!inserted)
                            domains.Add(requiredDomain);
                    }

                    ADBrowserDialogVDM.SelectedWindowsDomain.Data = ADBrowserDialogVDM.CurrentDomain.Data;
                }

                // With no domains there is nothing to select, so the state flag reports that and
                // domain selection is skipped.
                if (ADBrowserDialogVDM.WindowsDomains.Data == null || ADBrowserDialogVDM.WindowsDomains.Data.Count == 0)
                {
                    ADBrowserDialogVDM.ADBrowserState.Data = ADBrowserStateEnum.NoDomainsAvailable;
                }
                else
                {
                    // This step is skipped when CurrentDomain already set a domain, so a
                    // remembered domain never overrides the one in the supplied user name.
                    if (string.IsNullOrEmpty(ADBrowserDialogVDM.SelectedWindowsDomain.Data))
                    {
                        if (AccApplication.Current.AppContext.ContainsKey("LastDomainSelected"))
                        {
                            // Here if we've already got an entry in the config for last domain used

                            string lastDomainSelected = (string)AccApplication.Current.AppContext["LastDomainSelected"];
                            if (ADBrowserDialogVDM.WindowsDomains.Data.Contains(lastDomainSelected)) //If this domain still exists in the available domains list
                            {
                                ADBrowserDialogVDM.SelectedWindowsDomain.Data = lastDomainSelected;
                            }
                        }
                    }

                    if (string.IsNullOrEmpty(ADBrowserDialogVDM.SelectedWindowsDomain.Data))
                    {
                        // Here if we've not selected a domain to show based on the current user
                        // Try to use the machine domains as the one to display
                        string machineDomain = System.Environment.UserDomainName;
                        // The machine domain is upper-cased before the lookup because Contains is
                        // case-sensitive and the list is expected to hold upper-case names.
                        if (!string.IsNullOrEmpty(machineDomain))
                        {
                            machineDomain = machineDomain.ToUpper();
                            if (ADBrowserDialogVDM.WindowsDomains.Data.Contains(machineDomain))
                            {
                                ADBrowserDialogVDM.SelectedWindowsDomain.Data = machineDomain;
                            }
                        }
                    }

                    if (string.IsNullOrEmpty(ADBrowserDialogVDM.SelectedWindowsDomain.Data))
                    {
                        // Here if we still do not have a domain to display - default to the first
                        ADBrowserDialogVDM.SelectedWindowsDomain.Data = ADBrowserDialogVDM.WindowsDomains.Data[0];
                    }
                }

                // Check if where the user previously typed in the username rather than browsed the list

                ADBrowserDialogVDM.AllowUserToTypeUsername = AllowUserToTypeUsername;
                // Browse mode remains the default unless typing is allowed and Typing was the last
                // method that succeeded.
                if (AllowUserToTypeUsername)
                {
                    if (AccApplication.Current.AppContext.ContainsKey("LastGoodADSelectionMethod"))
                    {
                        AccClient.ADInputMethod goodADSelection = (AccClient.ADInputMethod)AccApplication.Current.AppContext["LastGoodADSelectionMethod"];
                        if (goodADSelection == AccClient.ADInputMethod.Typing)
                        {
                            ADBrowserDialogVDM.InputMethodIsBrowse = false;
                        }
                    }
                }

			}
			catch (Exception x)
			{
				HandleException(x);
			}
		}

        private void ParseCurrentUsername(string CurrentUsername)
        {
            if (!string.IsNullOrEmpty(CurrentUsername))
            {
                string[] splitUR = CurrentUsername.Trim().Split("\\".ToCharArray());
                if (splitUR.Length == 2)
                {
                    ADBrowserDialogVDM.CurrentDomain.Data = splitUR[0].ToUpper(); // Our domains are upper
                }

                ADBrowserDialogVDM.InputUsername.Data = CurrentUsername;
            }
        }

        private void ResetFilterUserList()
        {
            // Clearing the RowFilter of the default view shows every loaded row again, because
            // filtering hides rows without removing them.
            if (ADBrowserDialogVDM.DomainMembers.Data != null)
            {
                ADBrowserDialogVDM.DomainMembers.Data.Principal.DefaultView.RowFilter = string.Empty;
            }
            ADBrowserDialogVDM.UserFilterCriteria.Data.Clear();
        }

        private void FilterUserList(bool ReapplyingFilter)
        {
            // When ReapplyingFilter is true, the criteria already parsed are reused and the filter
            // state is left alone. This is how a reload keeps the current filter on the new data
            // set.
            var filterCriteria = ADBrowserDialogVDM.UserFilterCriteria.Data;

            if (!ReapplyingFilter)
            {
                filterCriteria.Parse();
            }

            if (ADBrowserDialogVDM.DomainMembers.Data != null)
            {
                // For parsed text "abc" the view filter becomes FullName LIKE '%abc%', which keeps
                // rows whose full name contains "abc" anywhere.
                ADBrowserDialogVDM.DomainMembers.Data.Principal.DefaultView.RowFilter = string.Format("FullName LIKE '%{0}%'",
                    filterCriteria.ParsedSQLFriendlyFilterText);
            }

            if (!ReapplyingFilter)
            {
                filterCriteria.FilterState = FilterStateEnum.FilterAppliedOrCleared;
            }
        }

        private void LoadWindowsUsersGroups()
        {
            // Clearing the selection first disables OK in browse mode until the user picks a row
            // from the new list.
            ADBrowserDialogVDM.SelectedWindowsUser.Data = null;

            if (!string.IsNullOrEmpty(ADBrowserDialogVDM.SelectedWindowsDomain.Data))
            {
                WindowsPrincipalDataSet principalsList = null;
                string WindowsDomain = string.Empty;

                System.Diagnostics.Stopwatch stopwatch = System.Diagnostics.Stopwatch.StartNew();
                bool DirectoryEntriesListTruncated = false;
                bool SearchResultsTruncated = false;
                // The service calls return at most 1000 principals and report through their out
                // flags when the result was cut short.
                int MaxUsersDefined = 1000;
                try
                {
                    WindowsDomain = ADBrowserDialogVDM.SelectedWindowsDomain.Data;

                    // An empty search text lists the domain's members, and non-empty text runs a
                    // search. Only the out flag of the branch taken can become true.
                    if (string.IsNullOrEmpty(ADBrowserDialogVDM.UserSearchCriteria.Data))
                    {
                        principalsList = EmployeeService.GetNWindowsUsersInDomain(
                            WindowsDomain,
                            ADBrowserDialogIncludeGroups,
                            MaxUsersDefined,
                            out DirectoryEntriesListTruncated);

                    }
                    else
                    {
                        principalsList = EmployeeService.SearchNWindowsUsersInDomain(
                            WindowsDomain,
                            ADBrowserDialogIncludeGroups,
                            MaxUsersDefined,
                            ADBrowserDialogVDM.UserSearchCriteria.Data,
                            out SearchResultsTruncated
                            );
                    }
                    ATrace.WriteLine(
                        this,
                        ATraceLevel.Medium,
                        "Fetched {0} Windows users from domain '{1}' after {2}ms.",
                        principalsList == null ? "0 (null)" : principalsList.Principal.Count.ToString(),
                        WindowsDomain,
                        stopwatch.ElapsedMilliseconds);
                }
                catch (Exception x)
                {
                    // Failures are only traced. principalsList stays null, so the dialog shows the
                    // no-users state instead of raising the error.
                    ATrace.WriteLine(
                        this,
                        ATraceLevel.Medium,
                        "Unable to get Windows users from domain '{0}' after {1}ms : {2}",
                        WindowsDomain,
                        stopwatch.ElapsedMilliseconds,
                        x.Message);
                }

                if (principalsList == null)
                {
                    ADBrowserDialogVDM.DomainMembers.Data = null;
                }
                else
                {
                    if (AppConfig.HideADAccountsEndingWithDollar)
                    {
                        // Here if we're showing the Windows users - hide any ending with $

                        DataRow[] nWindowsUserEntity = principalsList.Principal.Select("DQUserName LIKE '%$'");

                        for (int ctr = 0; ctr < nWindowsUserEntity.Length; ctr++)
                        {
                            principalsList.Principal.Rows.Remove(nWindowsUserEntity[ctr]);
                        }
                    }

                    ADBrowserDialogVDM.DomainMembers.Data = principalsList;
                    // A filter that is active or modified is reapplied to the new data set using
                    // its existing parsed text.
                    if(ADBrowserDialogVDM.UserFilterCriteria.Data.FilterState != FilterStateEnum.NoFilterApplied)
                    {
                        FilterUserList(true);
                    }
                }

                // The states are checked in priority order: no data, then a truncated listing,
                // then truncated search results, and otherwise a normal listing.
                if (ADBrowserDialogVDM.DomainMembers.Data == null)
                {
                    ADBrowserDialogVDM.ADBrowserState.Data = ADBrowserStateEnum.NoUsersInSelectedDomain;
                }
                else if (DirectoryEntriesListTruncated)
                {
                    ADBrowserDialogVDM.ADBrowserState.Data = ADBrowserStateEnum.ObjectsListTruncated;
                }
                else if (SearchResultsTruncated)
                {
                    ADBrowserDialogVDM.ADBrowserState.Data = ADBrowserStateEnum.SearchResultsTruncated;
                }
                else
                {
                    ADBrowserDialogVDM.ADBrowserState.Data = ADBrowserStateEnum.ListingUsersInDomain;
                }
            }
        }
		#endregion
        #region Properties

        /// <summary>
		/// Gets/sets the view data mode
		/// </summary>
		public ADBrowserDialogDataModel ADBrowserDialogVDM { get; set; }
        /// <summary>
        /// Set once in the constructor and read on every load to decide whether groups are returned
        /// along with users.
        /// </summary>
        bool ADBrowserDialogIncludeGroups {get; set;}
        #endregion
	}
}
