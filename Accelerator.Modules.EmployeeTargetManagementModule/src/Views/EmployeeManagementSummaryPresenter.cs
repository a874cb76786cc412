/*
 * Drives a screen for managing employees and employee groups. It registers routed commands with
 * their CanExecute enablers, loads a summary list of basic entities from EmployeeService, and
 * turns the list selection into a detailed "active" entity fetched from the server. Shared state
 * lives on the data model: SelectedEmployeeAndGroup, ActiveEmployeeAndGroup, CurrentActivity (the
 * view, create or edit mode), EmpInfoToFetch flags and the filter criteria. Handlers wired in the
 * constructor form a chain: a new selection reloads the active entity in a View mode, and any
 * property change on it moves View to Edit, which disables the list and enables Save and Cancel.
 * Filters work by setting predicates on the default collection views of the bound collections.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Interfaces.TypedDatasets;
using ALRIDEX.Accelerator.AddressManager;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Common.Application;
using Accelerator.Client.MiddleTierAccess;
using Accelerator.Client.Common.Interface;

namespace Accelerator.Modules.EmployeeTargetManagementModule.Views
{
	/// <summary>
	/// Presenter for the employee management summary view. It supplies its commands and view data
	/// model through overrides of AccPresenter's InitialiseCommands and InitialiseViewDataModel,
	/// and keeps its working state on EmployeeManagementSummaryVDM.
	/// </summary>
	internal class EmployeeManagementSummaryPresenter : AccPresenter
	{
		#region Constructors

		/// <summary>
		/// The body reads EmployeeManagementSummaryVDM straight away, so that property must already
		/// hold a model when it runs; InitialiseViewDataModel is the only place here that assigns
		/// it. Handlers are subscribed before PopulateDataModel runs, so the resets it makes
		/// (CurrentActivity to ViewNothing, ActiveEmployeeAndGroup to null) already pass through
		/// them. PopulateDataModel also sets ActiveEmployeeAndGroup.Enabled back to true, undoing
		/// the first step.
		/// </summary>
		public EmployeeManagementSummaryPresenter()
		{
			try
			{
				/// Start with control being off
				/// 
				this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.Enabled = false;
				
				/// Track ActiveEmployeeAndGroup property changes 
				/// Track the data inside ActiveEmployeeAndGroup
				/// 
				this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.PropertyChanged +=
					new PropertyChangedEventHandler(ActiveEmployeeAndGroupChanged);

				/// Track commands that require selection changes
				/// 
				this.EmployeeManagementSummaryVDM.SelectedEmployeeAndGroup.PropertyChanged +=
					new PropertyChangedEventHandler(SelectedEmployeeAndGroupChanged);

				// Keeps the main list's Enabled state in step with the mode, so the list cannot be
				// used while an entity is being created or edited.
				this.EmployeeManagementSummaryVDM.CurrentActivity.PropertyChanged +=
					new PropertyChangedEventHandler(CurrentActivity_PropertyChanged);

				// Fetches extra employee detail on demand when the view asks for more parts
				// through the EmpInfoToFetch flags.
				this.EmployeeManagementSummaryVDM.EmpInfoToFetch.PropertyChanged +=
					new PropertyChangedEventHandler(EmpInfoToFetch_PropertyChanged);

				// If the list load fails, PopulateDataModel handles the exception itself and the
				// list stays null. ServerIsUpAndRunning then reads false, which disables every
				// command whose enabler depends on it.
				PopulateDataModel(true);
			}
			catch (Exception ex)
			{
				// If a step throws, every subscription after it is skipped; the error is only
				// reported.
				HandleException(ex);
			}
		}

		#endregion

		#region Private Members

		/// <summary>
		/// Read once at construction. When FirstName or LastName changes and FirstName is not
		/// empty, this picks the order used to rebuild DisplayName: true gives "Ann Lee", false
		/// gives "Lee Ann".
		/// </summary>
		bool _ShowFirstNameLastName = AppConfig.ShowFirstNameLastName;

		#endregion

		#region Public Properties

		/// <summary>
		/// Backing field for the view data model; every binding, enabler and handler in this
		/// presenter reads its state through it.
		/// </summary>
		private EmployeeManagementSummaryDataModel _EmployeeManagementSummaryVDM;

		/// <summary>
		/// The setter only swaps the reference and raises no notification. Handlers subscribed in
		/// the constructor stay attached to the sub-objects of whichever model was current at that
		/// time.
		/// </summary>
		public EmployeeManagementSummaryDataModel EmployeeManagementSummaryVDM
		{
			get
			{ return _EmployeeManagementSummaryVDM; }
			set
			{ _EmployeeManagementSummaryVDM = value; }
		}

    #endregion

    #region Initialisation

    /// <summary>
    /// Each registration pairs a command name (an EmployeeSummaryViewCommandNames value as a
    /// string) with a localized label, an executed handler and an enabler. The view finds its
    /// commands through these names. base.InitialiseCommands runs only after all of this
    /// presenter's commands are added.
    /// </summary>
    protected override void InitialiseCommands()
    {
      this.CommandDefinitions.AddCommand(
				EmployeeSummaryViewCommandNames.EmployeeSummaryView_NewEmployee.ToString(),
				MyRes.Get("NewEmployee"),
				typeof(EmployeeManagementSummaryPresenter),
				null,
				new ExecutedRoutedEventHandler(OnNewEmployee),
				new CanExecuteRoutedEventHandler(NewEmployeeEnabler));

			this.CommandDefinitions.AddCommand(
				EmployeeSummaryViewCommandNames.EmployeeSummaryView_NewEmployeeGroup.ToString(),
				MyRes.Get("NewEmployeeGroup"),
				typeof(EmployeeManagementSummaryPresenter),
				null,
				new ExecutedRoutedEventHandler(OnNewEmployeeGroup),
				new CanExecuteRoutedEventHandler(NewEmployeeGroupEnabler));

			this.CommandDefinitions.AddCommand(
				EmployeeSummaryViewCommandNames.EmployeeSummaryView_DeleteEmployeeGroups.ToString(),
				MyRes.Get("Delete"),
				typeof(EmployeeManagementSummaryPresenter),
				null,
				new ExecutedRoutedEventHandler(OnDeleteEmployeeGroups),
				new CanExecuteRoutedEventHandler(DeleteEmployeeGroupsEnabler));

			this.CommandDefinitions.AddCommand(
				EmployeeSummaryViewCommandNames.EmployeeSummaryView_RefreshEmployeesAndEmployeeGroups.ToString(),
				MyRes.Get("MenuItem_Refresh_Text"),
				typeof(EmployeeManagementSummaryPresenter),
				null,
				new ExecutedRoutedEventHandler(OnRefreshEmployeesAndEmployeeGroups),
				new CanExecuteRoutedEventHandler(RefreshEmployeesAndEmployeeGroupsEnabler));

			this.CommandDefinitions.AddCommand(
				EmployeeSummaryViewCommandNames.EmployeeSummaryView_SynchronizeAllEmployees.ToString(),
				MyRes.Get("MenuItem_SynchronizeAllEmployees_Text"),
				typeof(EmployeeManagementSummaryPresenter),
				null,
				new ExecutedRoutedEventHandler(OnSynchronizeAllEmployees),
				new CanExecuteRoutedEventHandler(SynchronizeAllEmployeesEnabler));

			this.CommandDefinitions.AddCommand(
				EmployeeSummaryViewCommandNames.EmployeeSummaryView_SynchronizeSelectedEmployeeGroups.ToString(),
				MyRes.Get("MenuItem_SynchronizeSelectedEmployeeGroups_Text"),
				typeof(EmployeeManagementSummaryPresenter),
				null,
				new ExecutedRoutedEventHandler(OnSynchronizeSelectedEmployeeGroups),
				new CanExecuteRoutedEventHandler(SynchronizeSelectedEmployeeGroupsEnabler));

			this.CommandDefinitions.AddCommand(
				EmployeeSummaryViewCommandNames.EmployeeSummaryView_SuspendMonitoringSelectedEmployees.ToString(),
				MyRes.Get("MenuItem_SuspendMonitoring_Text"),
				typeof(EmployeeManagementSummaryPresenter),
				null,
				new ExecutedRoutedEventHandler(OnSuspendMonitoringSelectedEmployees),
				new CanExecuteRoutedEventHandler(SuspendMonitoringSelectedEmployeesEnabler));

			this.CommandDefinitions.AddCommand(
				EmployeeSummaryViewCommandNames.EmployeeSummaryView_EnableMonitoringSelectedEmployees.ToString(),
				MyRes.Get("MenuItem_EnableMonitoring_Text"),
				typeof(EmployeeManagementSummaryPresenter),
				null,
				new ExecutedRoutedEventHandler(OnEnableMonitoringSelectedEmployees),
				new CanExecuteRoutedEventHandler(EnableMonitoringSelectedEmployeesEnabler));

			// The employee and group variants of Cancel and Save share one handler pair.
			// OnSaveEmployeeOrGroupChange chooses its path from the runtime type of the active
			// entity, not from which command was invoked.
			this.CommandDefinitions.AddCommand(
				EmployeeSummaryViewCommandNames.EmployeeSummaryView_CancelEmployeeChange.ToString(),
				MyRes.Get("Cancel"),
				typeof(EmployeeManagementSummaryPresenter),
				null,
				new ExecutedRoutedEventHandler(OnCancelEmployeeOrGroupChange),
				new CanExecuteRoutedEventHandler(CancelEmployeeOrGroupChangeEnabler));

			this.CommandDefinitions.AddCommand(
				EmployeeSummaryViewCommandNames.EmployeeSummaryView_SaveEmployeeChange.ToString(),
				MyRes.Get("View_Save_Text"),
				typeof(EmployeeManagementSummaryPresenter),
				null,
				new ExecutedRoutedEventHandler(OnSaveEmployeeOrGroupChange),
				new CanExecuteRoutedEventHandler(SaveEmployeeOrGroupChangeEnabler));

			this.CommandDefinitions.AddCommand(
				EmployeeSummaryViewCommandNames.EmployeeSummaryView_CancelEmployeeGroupChange.ToString(),
				MyRes.Get("Cancel"),
				typeof(EmployeeManagementSummaryPresenter),
				null,
				new ExecutedRoutedEventHandler(OnCancelEmployeeOrGroupChange),
				new CanExecuteRoutedEventHandler(CancelEmployeeOrGroupChangeEnabler));

			this.CommandDefinitions.AddCommand(
				EmployeeSummaryViewCommandNames.EmployeeSummaryView_SaveEmployeeGroupChange.ToString(),
				MyRes.Get("View_Save_Text"),
				typeof(EmployeeManagementSummaryPresenter),
				null,
				new ExecutedRoutedEventHandler(OnSaveEmployeeOrGroupChange),
				new CanExecuteRoutedEventHandler(SaveEmployeeOrGroupChangeEnabler));

			this.CommandDefinitions.AddCommand(
				EmployeeSummaryViewCommandNames.EmployeeSummaryView_DeactivateSelectedEmployees.ToString(),
				MyRes.Get("View_Deactivate_Text"),
				typeof(EmployeeManagementSummaryPresenter),
				null,
				new ExecutedRoutedEventHandler(OnDeactivateSelected),
				new CanExecuteRoutedEventHandler(DeactivateSelectedEnabler));

			this.CommandDefinitions.AddCommand(
				EmployeeSummaryViewCommandNames.EmployeeSummaryView_ReactivateSelectedEmployees.ToString(),
				MyRes.Get("View_Reactivate_Text"),
				typeof(EmployeeManagementSummaryPresenter),
				null,
				new ExecutedRoutedEventHandler(OnActivateSelected),
				new CanExecuteRoutedEventHandler(ActivateSelectedEnabler));

			this.CommandDefinitions.AddCommand(
				EmployeeSummaryViewCommandNames.EmployeeSummaryView_AddEmployeesToGroup.ToString(),
				MyRes.Get("AddEllipses_Text"),
				typeof(EmployeeManagementSummaryPresenter),
				null,
				new ExecutedRoutedEventHandler(OnAddEmployeeToGroup),
				new CanExecuteRoutedEventHandler(AddEmployeeToGroupEnabler));

			this.CommandDefinitions.AddCommand(
				EmployeeSummaryViewCommandNames.EmployeeSummaryView_RemoveEmployeesFromGroup.ToString(),
				MyRes.Get("Remove_Text"),
				typeof(EmployeeManagementSummaryPresenter),
				null,
				new ExecutedRoutedEventHandler(OnRemoveEmployeeFromGroup),
				new CanExecuteRoutedEventHandler(RemoveEmployeeFromGroupEnabler));

			// Both browse commands use the same label text; they differ only in the directory
			// picker their handlers open.
			this.CommandDefinitions.AddCommand(
				EmployeeSummaryViewCommandNames.EmployeeSummaryView_BrowseADForEmployee.ToString(),
				MyRes.Get("BrowseEllipses_Text"),
				typeof(EmployeeManagementSummaryPresenter),
				null,
				new ExecutedRoutedEventHandler(OnBrowseADForEmployee),
				new CanExecuteRoutedEventHandler(BrowseADForEmployeeEnabler));

			this.CommandDefinitions.AddCommand(
				EmployeeSummaryViewCommandNames.EmployeeSummaryView_BrowseDominoForEmployee.ToString(),
				MyRes.Get("BrowseEllipses_Text"),
				typeof(EmployeeManagementSummaryPresenter),
				null,
				new ExecutedRoutedEventHandler(OnBrowseDominoForEmployee),
				new CanExecuteRoutedEventHandler(BrowseDominoForEmployeeEnabler));

			// The four detail filters and the main-list filter below each use one command to both
			// apply and clear, depending on the criteria's FilterState.
			this.CommandDefinitions.AddCommand(
				EmployeeSummaryViewCommandNames.EmployeeSummaryView_EmployeeDeptMembershipFilter.ToString(),
				MyRes.Get("DepartmentMembership_Text"),
				typeof(EmployeeManagementSummaryPresenter),
				null,
				new ExecutedRoutedEventHandler(OnEmployeeDeptMembershipFilter),
				new CanExecuteRoutedEventHandler(EmployeeDeptMembershipFilterEnabler));

			this.CommandDefinitions.AddCommand(
				EmployeeSummaryViewCommandNames.EmployeeSummaryView_EmployeeGroupMembershipFilter.ToString(),
				MyRes.Get("GroupMembership_Text"),
				typeof(EmployeeManagementSummaryPresenter),
				null,
				new ExecutedRoutedEventHandler(OnEmployeeGroupMembershipFilter),
				new CanExecuteRoutedEventHandler(EmployeeGroupMembershipFilterEnabler));

			this.CommandDefinitions.AddCommand(
				EmployeeSummaryViewCommandNames.EmployeeSummaryView_EmployeeDeptHistoryFilter.ToString(),
				MyRes.Get("DepartmentHistory_Text"),
				typeof(EmployeeManagementSummaryPresenter),
				null,
				new ExecutedRoutedEventHandler(OnEmployeeDeptHistoryFilter),
				new CanExecuteRoutedEventHandler(EmployeeDeptHistoryFilterEnabler));

			this.CommandDefinitions.AddCommand(
				EmployeeSummaryViewCommandNames.EmployeeSummaryView_EmployeePermissionHistoryFilter.ToString(),
				MyRes.Get("PermissionHistory_Text"),
				typeof(EmployeeManagementSummaryPresenter),
				null,
				new ExecutedRoutedEventHandler(OnEmployeePermissionHistoryFilter),
				new CanExecuteRoutedEventHandler(EmployeePermissionHistoryFilterEnabler));

			this.CommandDefinitions.AddCommand(
				EmployeeSummaryViewCommandNames.EmployeeSummaryView_EmployeesAndGroupsFilter.ToString(),
				MyRes.Get("Employees_Text"),
				typeof(EmployeeManagementSummaryPresenter),
				null,
				new ExecutedRoutedEventHandler(OnEmployeesAndGroupsFilter),
				new CanExecuteRoutedEventHandler(EmployeesAndGroupsFilterEnabler));

      base.InitialiseCommands();
    }

		/// <summary>
		/// Builds a fresh data model, wraps CommandDefinitions in an EmployeeSummaryViewCommands
		/// object for the view, and records the module's use case. PopulateDataModel loads the list
		/// only when PresenterUseCase is "UC_Employees_EmployeesGroups"; any other value leaves the
		/// list untouched.
		/// </summary>
		protected override void InitialiseViewDataModel()
		{
			EmployeeManagementSummaryVDM = new EmployeeManagementSummaryDataModel();

			EmployeeSummaryViewCommands viewCommands = new EmployeeSummaryViewCommands(this.CommandDefinitions);
			EmployeeManagementSummaryVDM.ViewCommands = viewCommands;

			EmployeeManagementSummaryVDM.PresenterUseCase = EmployeeTargetModule.ModuleUseCase;
		}

		#endregion

		#region Command support methods

		/// <summary>
		/// Assigning a new EmployeeDetailedEntity raises a Data change, and
		/// ActiveEmployeeAndGroupChanged then subscribes to the new entity's edits. Validation runs
		/// before the mode switch to clear messages left from the previous entity. Setting
		/// CreateEmployee makes UserIsCreatingorEditing true, which disables the main list and
		/// enables Save and Cancel.
		/// </summary>
		public void OnNewEmployee(object sender, ExecutedRoutedEventArgs e)
		{
			try
			{
				/// Create the basic info for a new employee
				/// 
        this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.Data =
          new EmployeeDetailedEntity();

				/// Perform validation, in case an error message is no longer applicable
				this.EmployeeManagementSummaryVDM.Employeevalidators.Validate(false);

				/// Change state of the datamodel
        this.EmployeeManagementSummaryVDM.CurrentActivity.Data = EmployeeManagementSummaryDataModel.EmployeeManagementActivity.CreateEmployee;
			}
			catch (Exception ex)
			{
				HandleException(ex);
			}
		}
		/// <summary>
		/// New entities can only be started while the list is loaded and no other create or edit is
		/// in progress, so unsaved changes are never silently replaced.
		/// </summary>
		public void NewEmployeeEnabler(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = this.ServerIsUpAndRunning && !this.UserIsCreatingorEditing;
		}

		/// <summary>
		/// The new group must be the active entity before MarkIrrelevantFieldsForActiveGroup runs,
		/// because that method does nothing unless the active entity is an
		/// EmployeeGroupDetailedEntity.
		/// </summary>
		public void OnNewEmployeeGroup(object sender, ExecutedRoutedEventArgs e)
		{
			try
			{
				/// Create the basic info for a new employee group
				/// 
				this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.Data =
					new EmployeeGroupDetailedEntity();

				/// Change state of the datamodel
				this.EmployeeManagementSummaryVDM.CurrentActivity.Data = 
					EmployeeManagementSummaryDataModel.EmployeeManagementActivity.CreateEmployeeGroup;

				// Marks sync-dependent fields as irrelevant before validation, so the empty new
				// group shows no errors for fields its sync settings do not use.
				MarkIrrelevantFieldsForActiveGroup();

				/// Perform validation, in case an error message is no longer applicable
				this.EmployeeManagementSummaryVDM.Employeegroupvalidators.Validate(false);
			}
			catch (Exception ex)
			{
				HandleException(ex);
			}
		}
		public void NewEmployeeGroupEnabler(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = this.ServerIsUpAndRunning && !this.UserIsCreatingorEditing;
		}

		/// <summary>
		/// Deletes only the selected group, and only after the user confirms; cancelling the dialog
		/// or selecting an employee does nothing. The server delete runs first. Only if it succeeds
		/// is the entity removed from the list and the selection cleared, so a failure leaves the
		/// list as it was until the exception handler repopulates it.
		/// </summary>
		public void OnDeleteEmployeeGroups(object sender, ExecutedRoutedEventArgs e)
		{
			try
			{
				/// Get the basic info for the group selected from the list
				/// 
				EmployeeAndGroupBasicEntity presentEmpGroup = this.EmployeeManagementSummaryVDM.SelectedEmployeeAndGroup.Data;

				/// This procedure applies to employees groups only
				/// 
				if (presentEmpGroup.Type == EmployeeTypeEnum.EmployeeGroup)
				{
					// Ask the user for confirmation of deletion
					if (CommonDialogView.ShowDialog(
						MyRes.Get("DeleteEmployeeGroupSummary"),
						string.Format(MyRes.Get("DeleteEmployeeGroupConfirmation"), presentEmpGroup.DisplayName),
						"",
						"DELETE_EMPLOYEEGROUP",
						false,
						MyRes.Get("Delete"),
						MyRes.Get("Cancel")) == AccCustomDialogResult.Affirmative)
					{
						/// Delete the target group at the server, using the ID of the basic
						/// info for the target group.
						/// 
						int[] groupIDs = new int[] { presentEmpGroup.ID };
						// The service takes an array of IDs; here it always holds the single
						// selected group.
						EmployeeService.DeleteEmployeeGroups(groupIDs);

						/// Remove the basic info from the main list
						/// 
						this.EmployeeManagementSummaryVDM.EmployeeAndGroupList.Data.Remove(presentEmpGroup);

						/// Change the selected info to none
						this.EmployeeManagementSummaryVDM.SelectedEmployeeAndGroup.Data = null;
						// With the selection now null, this clears the active entity and sets the
						// mode to ViewNothing, so the detail pane no longer shows the deleted
						// group.
						this.ChangeActiveEntityToSelectedEntity();
					}
				}
			}
			catch (Exception ex)
			{
				// For predictable failures this also repopulates the list, so the display matches
				// the server again after a partly finished delete.
				HandleExceptionAndRepopulate(ex);
			}
		}
		/// <summary>
		/// The null check must come before the Type check; &amp;&amp; stops evaluating early, so
		/// Type is never read from a null selection.
		/// </summary>
		public void DeleteEmployeeGroupsEnabler(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = this.ServerIsUpAndRunning && !this.UserIsCreatingorEditing &&
				(this.EmployeeManagementSummaryVDM.SelectedEmployeeAndGroup.Data != null) &&
				(this.EmployeeManagementSummaryVDM.SelectedEmployeeAndGroup.Data.Type == EmployeeTypeEnum.EmployeeGroup);
		}

		/// <summary>
		/// The selection is captured before PopulateDataModel replaces the list. The list is then
		/// restored from the server, any saved main-list filter is applied again, and the old
		/// selection is put back if the new list still contains a matching entity.
		/// </summary>
		public void OnRefreshEmployeesAndEmployeeGroups(object sender, ExecutedRoutedEventArgs e)
		{
			try
			{
				/// Get the basic info for the target selected from the list
				/// 
				EmployeeAndGroupBasicEntity presentEmpGroup = 
					this.EmployeeManagementSummaryVDM.SelectedEmployeeAndGroup.Data;

				// Refresh repopulates the list so that it can pick up any updates 
				// that other people may have made to the entities that it contains
				// 
				PopulateDataModel(true);

        // Should we reapply any saved filter?
        if (this.EmployeeManagementSummaryVDM.EmployeeAndEmployeeGroupCriteria.Data.FilterState != FilterStateEnum.NoFilterApplied)
				{
					// The filter predicate belongs to the default view of the list instance. A
					// replaced list needs the predicate set again. Passing true skips re-parsing
					// the criteria and leaves FilterState as it is.
					FilterEmployeeAndGroupList(true);
				}

				/// Restore the selection, so that the user continues working with 
				/// the same item that they were
				/// 
				if (this.EmployeeManagementSummaryVDM.EmployeeAndGroupList.Data != null &&
					this.EmployeeManagementSummaryVDM.EmployeeAndGroupList.Data.Contains(presentEmpGroup))
				{
					// Contains uses the entity's equality. The captured instance, not the new
					// list's copy, becomes the selection, and this raises the selection handler
					// that reloads the detail.
					this.EmployeeManagementSummaryVDM.SelectedEmployeeAndGroup.Data = presentEmpGroup;
				}

				// Reloads the active entity from the selection as it now stands. If nothing could
				// be restored, the active entity is cleared and the mode becomes ViewNothing.
				this.ChangeActiveEntityToSelectedEntity();
			}
			catch (Exception ex)
			{
				HandleException(ex);
			}
		}
		public void RefreshEmployeesAndEmployeeGroupsEnabler(object sender, CanExecuteRoutedEventArgs e)
		{
			// Unlike most commands, this one does not require ServerIsUpAndRunning. It is how a
			// list left null by a failed load gets fetched again.
			e.CanExecute = !this.UserIsCreatingorEditing;
		}

    /// <summary>
    /// Only starts synchronisation on the server and shows an information dialog; the list is not
    /// reloaded here, so its sync states do not change until a refresh.
    /// </summary>
    public void OnSynchronizeAllEmployees(object sender, ExecutedRoutedEventArgs e)
    {
      try
      {
        /// Start the synching process for all employees
        /// 
        EmployeeService.SynchroniseAllEmployees();

        /// Report that this has happened
        /// 
        CommonDialogView.ShowDialog(
          MyRes.Get("Synchronizing_Text"),
					MyRes.Get("SynchronizingAllEmployeesNotification_Text"),
          "", "SYNC_ALL_EMPLOYEES", false, AccCustomDialogIcon.Information);
      }
      catch (Exception ex)
      {
        HandleExceptionAndRepopulate(ex);
      }
    }
		/// <summary>
		/// Enabled only when not editing, the list is loaded and it holds at least one
		/// Employee-typed item. The loop stops at the first match: for [GroupA, Bob], GroupA is
		/// skipped and Bob sets the flag. A list of only groups, or an empty one, disables the
		/// command.
		/// </summary>
		public void SynchronizeAllEmployeesEnabler(object sender, CanExecuteRoutedEventArgs e)
		{
			bool overallState = !this.UserIsCreatingorEditing;
			bool individualState = false;
			if (overallState && this.ServerIsUpAndRunning && (this.EmployeeManagementSummaryVDM.EmployeeAndGroupList.Data != null))
			{
				/// Attempt to find at least one employee in the list - do not bother about
				/// the sync state of individual employees as this may take time to determine simply
				/// to enable a command
				/// 
				foreach (EmployeeAndGroupBasicEntity item in
					this.EmployeeManagementSummaryVDM.EmployeeAndGroupList.Data)
				{
					if (item.Type == EmployeeTypeEnum.Employee)
					{
						individualState = true;
						break;
					}
				}
			}
			e.CanExecute = overallState && individualState;
		}

    /// <summary>
    /// Sends the selected group's ID to the server, then builds the notification text. An empty
    /// DisplayName gets the unnamed wording; otherwise the name is formatted into the message.
    /// </summary>
    public void OnSynchronizeSelectedEmployeeGroups(object sender, ExecutedRoutedEventArgs e)
    {
      try
      {
        /// Get the basic info for the group selected from the list
        /// 
        EmployeeAndGroupBasicEntity empGroup = this.EmployeeManagementSummaryVDM.SelectedEmployeeAndGroup.Data;

        /// Start the synching process for the selected group
        /// 
        int[] groupIDs = new int[] { empGroup.ID };
        EmployeeService.SynchroniseEmployeeGroups(groupIDs);

        /// Report that this has happened
        /// 
				// Setup a string to summarize the users that are to be synchronized
				string syncNotification = string.Empty;

				// Do we have more than one user selected?
				if (groupIDs.Length > 1)
				{
					// Multiple user selections
					syncNotification = string.Format(MyRes.Get("SynchronizingMultipleEmployeeGroupNotification_Text"), groupIDs.Length);
				}
				else if (string.IsNullOrEmpty(empGroup.DisplayName))
				{
					// Unnamed user selection
					syncNotification = MyRes.Get("SynchronizingOneEmployeeGroupUnnamedNotification_Text");
				}
				else
				{
					// Named user selection
					syncNotification = string.Format(MyRes.Get("SynchronizingOneEmployeeGroupNotification_Text"), empGroup.DisplayName);
				}

				CommonDialogView.ShowDialog(MyRes.Get("Synchronizing_Text"),
					syncNotification, "", "SYNC_SEL_EMPLOYEEGROUPS", false, AccCustomDialogIcon.Information);
      }
      catch (Exception ex)
      {
        HandleExceptionAndRepopulate(ex);
      }
    }
		/// <summary>
		/// Enabled only for a selected group whose SyncStatus is anything other than NotSynced.
		/// </summary>
		public void SynchronizeSelectedEmployeeGroupsEnabler(object sender, CanExecuteRoutedEventArgs e)
		{
			bool overallState = !this.UserIsCreatingorEditing;
			bool individualState = false;
			if (overallState && this.ServerIsUpAndRunning)
			{
				/// Get the basic info for the group selected from the list
				/// 
				EmployeeAndGroupBasicEntity empGroup =
					this.EmployeeManagementSummaryVDM.SelectedEmployeeAndGroup.Data;
				individualState = (empGroup != null) &&
					(empGroup.Type == EmployeeTypeEnum.EmployeeGroup) &&
					(empGroup.SyncStatus != SyncStatusEnum.NotSynced);
			}
			e.CanExecute = individualState;
		}

		/// <summary>
		/// Suspend and enable share MonitoringOfSelectedEmployees and differ only in the flag they
		/// pass: false here, true for enable.
		/// </summary>
		public void OnSuspendMonitoringSelectedEmployees(object sender, ExecutedRoutedEventArgs e)
		{
			MonitoringOfSelectedEmployees(false);
		}
		/// <summary>
		/// Enabled only for a selected employee that is not suspended. The enable-monitoring
		/// enabler requires the opposite, so at most one of the two commands is available at a
		/// time.
		/// </summary>
		public void SuspendMonitoringSelectedEmployeesEnabler(object sender, CanExecuteRoutedEventArgs e)
		{
			bool overallState = !this.UserIsCreatingorEditing;
			bool individualState = false;
			if (overallState && this.ServerIsUpAndRunning)
			{
				/// Get the basic info for the subject selected from the list
				/// 
				EmployeeAndGroupBasicEntity empGroup = this.EmployeeManagementSummaryVDM.SelectedEmployeeAndGroup.Data;
				individualState = (empGroup != null) &&
					(empGroup.Type == EmployeeTypeEnum.Employee) &&
					!empGroup.Suspended;
			}
			e.CanExecute = individualState;
		}

		public void OnEnableMonitoringSelectedEmployees(object sender, ExecutedRoutedEventArgs e)
		{
			MonitoringOfSelectedEmployees(true);
		}
		/// <summary>
		/// Requires a selected employee whose Suspended flag is set, mirroring the suspend enabler.
		/// </summary>
		public void EnableMonitoringSelectedEmployeesEnabler(object sender, CanExecuteRoutedEventArgs e)
		{
			bool overallState = !this.UserIsCreatingorEditing;
			bool individualState = false;
			if (overallState && this.ServerIsUpAndRunning)
			{
				/// Get the basic info for the subject selected from the list
				/// 
				EmployeeAndGroupBasicEntity empGroup = this.EmployeeManagementSummaryVDM.SelectedEmployeeAndGroup.Data;
				individualState = (empGroup != null) &&
					(empGroup.Type == EmployeeTypeEnum.Employee) &&
					empGroup.Suspended;
			}
			e.CanExecute = overallState && individualState;
		}

    /// <summary>
    /// Discards edits by reloading the selected entity from the server, which also puts the mode
    /// back to a View state. If nothing is selected, for example while creating a first entity, the
    /// active entity is cleared and the mode becomes ViewNothing.
    /// </summary>
    public void OnCancelEmployeeOrGroupChange(object sender, ExecutedRoutedEventArgs e)
    {
      try
      {
				this.ChangeActiveEntityToSelectedEntity();
      }
      catch (Exception ex)
      {
        HandleExceptionAndRepopulate(ex);
      }
    }
    /// <summary>
    /// Cancel is offered only in one of the four create or edit modes.
    /// </summary>
    public void CancelEmployeeOrGroupChangeEnabler(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = this.UserIsCreatingorEditing;
    }

		/// <summary>
		/// Validates the active entity by its runtime type and saves it only if its validators
		/// report no errors; otherwise nothing further happens and the mode stays create or edit so
		/// the user can correct the fields. A successful save returns a value that
		/// GetBasicEmployeeAndGroup turns into a basic entity for the main list. A new entity is
		/// added and selected; an existing one is updated in place.
		/// </summary>
		public void OnSaveEmployeeOrGroupChange(object sender, ExecutedRoutedEventArgs e)
		{
			try
			{
				bool isNew = false;
				EmployeeAndGroupBasicEntity newBasicInfo = null;

				/// Check out what sort of employee it is and call the relevant service
				/// 
				if (this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.Data
					is EmployeeDetailedEntity)
				{
					/// First validate to find out if there any errors
					/// 
					this.EmployeeManagementSummaryVDM.Employeevalidators.Validate(true);

					if (!this.EmployeeManagementSummaryVDM.Employeevalidators.ContainsErrors)
					{
						/// Save the employee
						/// 
						EmployeeDetailedEntity theEmployee =
							(EmployeeDetailedEntity)this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.Data;
						// An ID of -1 marks an employee not yet stored on the server, so a new one
						// is added to the list rather than matched against it.
						isNew = (theEmployee.TargetID == -1);
						newBasicInfo =
							EmployeeService.GetBasicEmployeeAndGroup(
							EmployeeService.SaveEmployee(theEmployee), EmployeeTypeEnum.Employee);
					}
				}
				else if (this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.Data
					is EmployeeGroupDetailedEntity)
				{
					/// First validate to find out if there any errors
					/// 
					this.EmployeeManagementSummaryVDM.Employeegroupvalidators.Validate(true);

					if (!this.EmployeeManagementSummaryVDM.Employeegroupvalidators.ContainsErrors)
					{
						/// Save the group
						/// 
						EmployeeGroupDetailedEntity theGroup =
							(EmployeeGroupDetailedEntity)this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.Data;
						// Same rule for groups, using TargetGroupID.
						isNew = (theGroup.TargetGroupID == -1);
						newBasicInfo =
							EmployeeService.GetBasicEmployeeAndGroup(
							EmployeeService.SaveEmployeeGroup(theGroup), EmployeeTypeEnum.EmployeeGroup);
					}
				}

				/// Add the new ID and name into the main list
				/// 
				if (newBasicInfo != null)
				{
					// Reloading a null list also clears the active entity and sets ViewNothing,
					// before the saved entity is added to or located in the fresh list.
					if (this.EmployeeManagementSummaryVDM.EmployeeAndGroupList.Data == null)
					{
						PopulateDataModel(true);
					}

					// Selecting the newly added entity raises the selection handler, which reloads
					// it from the server and switches the mode to ViewEmployee or
					// ViewEmployeeGroup.
					if (isNew)
					{
						/// Add the basic info for the new subject to the main list
						/// This is done because the subject has just been created
						/// 
						this.EmployeeManagementSummaryVDM.EmployeeAndGroupList.Data.Add(newBasicInfo);
						this.EmployeeManagementSummaryVDM.SelectedEmployeeAndGroup.Data = newBasicInfo;
					}
					else
					{
						/// Replace the entity in the basic list with the one that has just been saved
						/// 
						int argIndex = this.EmployeeManagementSummaryVDM.EmployeeAndGroupList.Data.IndexOf(newBasicInfo);
						if (argIndex >= 0)
						{
							newBasicInfo.CopyTo(this.EmployeeManagementSummaryVDM.EmployeeAndGroupList.Data[argIndex]);
						}
						
						// Reloads the detail and returns to a View mode, which ends the edit and
						// re-enables the main list.
						this.ChangeActiveEntityToSelectedEntity();
					}
				}
			}
			catch (Exception ex)
			{
				// Try to handle the server exception by presenting the reason to the validators
				bool handled = false;
				// The exception message is used as a resource key to get the display text handed
				// to the validators.
				string msg = MyRes.Get(ex.Message);
				// The active entity can be only one of the two types, so at most one block runs.
				// Only when no validator claims the error does it go to the general handler, which
				// may also repopulate the list.
				if (this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.Data is EmployeeDetailedEntity)
				{
					handled = this.EmployeeManagementSummaryVDM.Employeevalidators.HandleServerException(ex, msg);
				}
				if (this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.Data is EmployeeGroupDetailedEntity)
				{
					handled = this.EmployeeManagementSummaryVDM.Employeegroupvalidators.HandleServerException(ex, msg);
				}
				if (!handled)
				{
					HandleExceptionAndRepopulate(ex);
				}
			}
		}
		public void SaveEmployeeOrGroupChangeEnabler(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = this.UserIsCreatingorEditing;
		}

    /// <summary>
    /// The command is enabled only outside create or edit mode, and there the active entity is the
    /// detailed form of the selected employee, so the cast matches. If the employee's login owns
    /// cases, a warning is shown and nothing is deactivated. Otherwise the user must confirm first.
    /// </summary>
    public void OnDeactivateSelected(object sender, ExecutedRoutedEventArgs e)
    {
			EmployeeDetailedEntity theEmployee = 
				(EmployeeDetailedEntity)this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.Data;
			if (!CaseService.IsPrincipalCaseOwner(theEmployee.PrincipalLogin))
			{
				if (CommonDialogView.ShowDialog(
					MyRes.Get("View_DeactivateEmployee_Text"),
					string.Format(MyRes.Get("View_Deactivate_Message"), theEmployee.DisplayName),
					"", "DEACTIVATE_EMPLOYEE", true, MyRes.Get("View_Deactivate_Text"), MyRes.Get("Cancel")) == AccCustomDialogResult.Affirmative)
				{
					this.ActivationOfSelectedEmployees(false);
				}
			}
			else
			{
				// The result of GetCasesOwnedByPrincipal is formatted into the warning text so the
				// user can see why deactivation is refused.
				CommonDialogView.ShowDialog(
					MyRes.Get("View_DeactivateEmployee_Text"),
					string.Format(MyRes.Get("Cannot_Deactivate_Text"), 
								 CaseService.GetCasesOwnedByPrincipal(theEmployee.PrincipalLogin)),
					"", "CANNOT_DEACTIVATE", true, AccCustomDialogIcon.Warning);
			}
    }
    /// <summary>
    /// Enabled only for a selected employee that is not deactivated. ActivateSelectedEnabler
    /// requires the opposite, so only one of the two commands is offered at a time.
    /// </summary>
    public void DeactivateSelectedEnabler(object sender, CanExecuteRoutedEventArgs e)
    {
			bool overallState = !this.UserIsCreatingorEditing;
      bool individualState = false;
			if (overallState && this.ServerIsUpAndRunning)
      {
				/// Get the basic info for the subject selected from the list
				/// 
				EmployeeAndGroupBasicEntity empGroup = this.EmployeeManagementSummaryVDM.SelectedEmployeeAndGroup.Data;
				individualState = (empGroup != null) &&
					(empGroup.Type == EmployeeTypeEnum.Employee) &&
					!empGroup.Deactivated;
      }
      e.CanExecute = individualState;
    }

    /// <summary>
    /// Reactivation needs only confirmation; there is no case-ownership check on this path.
    /// </summary>
    public void OnActivateSelected(object sender, ExecutedRoutedEventArgs e)
    {
      if (CommonDialogView.ShowDialog(
					MyRes.Get("View_Reactivate_Text"),
        MyRes.Get("View_Reactivate_Confirmation_Text"),
        "", "ACTIVATE_EMPLOYEE", true, MyRes.Get("View_Reactivate_Text"), MyRes.Get("Cancel")) == AccCustomDialogResult.Affirmative)
      {
        this.ActivationOfSelectedEmployees(true);
      }
    }
    /// <summary>
    /// Requires a selected employee whose Deactivated flag is set.
    /// </summary>
    public void ActivateSelectedEnabler(object sender, CanExecuteRoutedEventArgs e)
    {
			bool overallState = !this.UserIsCreatingorEditing;
      bool individualState = false;
			if (overallState && this.ServerIsUpAndRunning)
      {
				/// Get the basic info for the subject selected from the list
				/// 
				EmployeeAndGroupBasicEntity empGroup = this.EmployeeManagementSummaryVDM.SelectedEmployeeAndGroup.Data;
				individualState = (empGroup != null) &&
					(empGroup.Type == EmployeeTypeEnum.Employee) &&
					empGroup.Deactivated;
      }
			e.CanExecute = overallState && individualState;
    }

		/// <summary>
		/// Builds the candidate list from the server's on/off membership table by removing current
		/// members, unless they are locally marked Removed, and members already marked Added
		/// locally. The user picks from the rest. Example: server members 5 (Unchanged) and 7
		/// (locally Removed), local 9 Added, non-member 12. Candidates are 7 and 12. Picking both
		/// sets 7 back to Unchanged and adds 12 as Added.
		/// </summary>
		public void OnAddEmployeeToGroup(object sender, ExecutedRoutedEventArgs e)
		{
			try
			{
				/// Get the ID of the group that has the employees that we may want to add
				/// Also get the current state of those employees relative to the group
				/// 
				EmployeeGroupDetailedEntity theGroup =
					(EmployeeGroupDetailedEntity)this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.Data;
				// Each row of TargetGroupMember carries AddressOwnerID, DisplayName and an "on"
				// column; the selection query treats on = 1 as current membership.
				TargetGroupOnOffDS tgMembers = EmployeeService.GetEmployeeGroupMembersOnOff(theGroup.TargetGroupID);

        /// Set all the Off employees that are exist and are not showing removal of membership
        /// then set them to On (by deleting them from the 'Off' list)
        /// 
        foreach (DataRow aDataRow in tgMembers.TargetGroupMember.Select("on = 1"))
        {
          TargetGroupOnOffDS.TargetGroupMemberRow aRow = (TargetGroupOnOffDS.TargetGroupMemberRow)aDataRow;
          int argIndex = -1;

          // A temporary entity with only Type and ID is enough for IndexOf to find the matching
          // member by equality.
          EmployeeAndGroupBasicEntity TempEmpGroup = new EmployeeAndGroupBasicEntity();
          TempEmpGroup.Type = EmployeeTypeEnum.Employee;
          TempEmpGroup.ID = aRow.AddressOwnerID;
          argIndex = theGroup.Members.IndexOf(TempEmpGroup);

          // A member missing from the local list, or present in any state other than Removed, is
          // dropped from the candidates. Members the user removed in this edit stay selectable so
          // they can be added back.
          if (argIndex < 0 || theGroup.Members[argIndex].AddedRemovedState != AddRemoveState.Removed)
          {
            tgMembers.TargetGroupMember.RemoveTargetGroupMemberRow(aRow);
          }
        }

        /// Remove the employees already marked for addition from the 'Off' list
        /// 
        foreach (EmployeeAndGroupBasicEntity aBasicEmpGroup in theGroup.Members)
        {
          if (aBasicEmpGroup.AddedRemovedState == AddRemoveState.Added)
          {
            // An Added member may have no row in the table, so a null result is skipped.
            TargetGroupOnOffDS.TargetGroupMemberRow aRow = tgMembers.TargetGroupMember.FindByAddressOwnerID(aBasicEmpGroup.ID);

            if(aRow != null)
            {
              tgMembers.TargetGroupMember.RemoveTargetGroupMemberRow(aRow);
            }
          }
        }


        /// Prompt for new employees to add to the targetgroup
        /// 
        string argPrompt = MyRes.Get("AddEmployeesToUnnamedEmployeeGroup");
        if (!string.IsNullOrEmpty(theGroup.GroupName))
        {
          argPrompt =  string.Format(MyRes.Get("AddEmployeesToNamedEmployeeGroup"), theGroup.GroupName);
        }
				// Shows the remaining rows by DisplayName and returns the chosen AddressOwnerID
				// values. A null or empty result leaves the group unchanged.
				IList<int> rv = CommonDialogView.PromptUserToSelectValues<int> (
          argPrompt, tgMembers.TargetGroupMember, "DisplayName", "AddressOwnerID", true);

				/// Add the employees to the list as new
				/// For employees that were already members of the group and marked as removed
				/// from it, simply mark them as unchanged again
        /// 
				if (rv != null && rv.Count > 0)
				{
					/// Create a local list that replaces the active one
					/// 
          List<EmployeeAndGroupBasicEntity> newMembers =
            new List<EmployeeAndGroupBasicEntity>(theGroup.Members);

					foreach (int sel in rv)
					{
						/// Check whether this employee or employeegroup is already in the Members list
						/// 
						EmployeeAndGroupBasicEntity item = new EmployeeAndGroupBasicEntity();
						item.AddedRemovedState = AddRemoveState.Added;
						// sel came from a row still in the table, so the lookup finds that row and
						// its DisplayName.
						item.DisplayName = tgMembers.TargetGroupMember.FindByAddressOwnerID(sel).DisplayName;
						item.ID = sel;
						item.Type = EmployeeTypeEnum.Employee;
            int argIndex1 = newMembers.IndexOf(item);
            // Not yet a member: add it as Added. Locally Removed: set it back to Unchanged, since
            // the server membership was never deleted. Already Added or Unchanged: leave it alone,
            // so a duplicate pick adds nothing.
            if (argIndex1 < 0)
            {
              newMembers.Add(item);
            }
					  else if (newMembers[argIndex1].AddedRemovedState == AddRemoveState.Removed)
					  {
							newMembers[argIndex1].AddedRemovedState = AddRemoveState.Unchanged;
						}
				  }

					/// Make this new list the officially permitted list
					/// 
          theGroup.Members = newMembers;
				}
			}
			catch (Exception ex)
			{
				HandleExceptionAndRepopulate(ex);
			}
		}
		/// <summary>
		/// Depends only on ServerIsUpAndRunning; the handler expects the active entity to be an
		/// EmployeeGroupDetailedEntity.
		/// </summary>
		public void AddEmployeeToGroupEnabler(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = this.ServerIsUpAndRunning;
		}

		/// <summary>
		/// Works on a copy of the active group's Members and assigns it back, so bindings see a new
		/// collection. Each selected member found in the copy changes by state: Unchanged becomes
		/// Removed and stays listed so the save can delete the server membership; Added is dropped,
		/// as it was never saved; Removed stays as it is. Example: selecting A (Unchanged), B
		/// (Added) and C (Removed) leaves A Removed, removes B and keeps C Removed.
		/// </summary>
		public void OnRemoveEmployeeFromGroup(object sender, ExecutedRoutedEventArgs e)
		{
			try
			{
				/// Prepare a list of current members as the basis of an altered list
				/// 
        List<EmployeeAndGroupBasicEntity> rv =
          new List<EmployeeAndGroupBasicEntity>(
          ((EmployeeGroupDetailedEntity)this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.Data).Members);

				/// Go through the selected group members and
				/// see which matches exist in the current members list
				/// If one is found, change it's selected state
        /// 
				foreach (EmployeeAndGroupBasicEntity item in 
					this.EmployeeManagementSummaryVDM.SelectedEmployeesInGroupList.Data)
        {
          // The match is by equality, not by instance, so selected entries are found even if they
          // are not the same objects as those in the copy.
          int argIndex = rv.IndexOf(item);
          if (argIndex >= 0)
          {
            switch (rv[argIndex].AddedRemovedState)
            {
              /// Set it to removed for Unchanged entities
              case AddRemoveState.Unchanged:
								rv[argIndex].AddedRemovedState = AddRemoveState.Removed;
                break;
              /// Delete it from the entities list for Added entities
              case AddRemoveState.Added:
								rv.RemoveAt(argIndex);
                break;
            }
          }
        }

				/// Bind the new list to the main group with the altered member list
				/// 
				((EmployeeGroupDetailedEntity)this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.Data).Members = rv;
			}
			catch (Exception ex)
			{
				HandleException(ex);
			}
		}
		/// <summary>
		/// Requires a non-empty selection in the group's member list; the null check comes first so
		/// Count is never read on null.
		/// </summary>
		public void RemoveEmployeeFromGroupEnabler(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = this.ServerIsUpAndRunning &&
				this.EmployeeManagementSummaryVDM.SelectedEmployeesInGroupList.Data != null &&
				this.EmployeeManagementSummaryVDM.SelectedEmployeesInGroupList.Data.Count > 0;
		}


		/// <summary>
		/// Opens the Windows user picker with the current login preselected. A null result means
		/// the user cancelled, and the employee stays as it was. Otherwise the login and display
		/// name come from the chosen row, the name parts are cleared and ADSync is set.
		/// </summary>
		public void OnBrowseADForEmployee(object sender, ExecutedRoutedEventArgs e)
		{
			try
			{
				string presentLogin =
					((EmployeeDetailedEntity)this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.Data).PrincipalLogin;

        WindowsPrincipalDataSet.PrincipalRow wpDataRow = 
          this.CommonDataboundControls.SelectWindowsUser(false, presentLogin, false);
				if (wpDataRow != null)
				{
					EmployeeDetailedEntity theEmployee = (EmployeeDetailedEntity)this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.Data;
					// These assignments go through the entity's PropertyChanged, so in view mode
					// the first one already moves the activity to EditEmployee and enables Save.
					theEmployee.PrincipalLogin = wpDataRow.DQUserName;
					theEmployee.FirstName = string.Empty;
					theEmployee.Initials = string.Empty;
					theEmployee.LastName = string.Empty;
					// DisplayName is set after FirstName, Initials and LastName are cleared. If
					// those clears raise FirstName or LastName changes,
					// ActiveEmployeeAndGroupDataChanged rebuilds DisplayName from the empty name
					// parts; setting it last keeps the directory's full name.
					theEmployee.DisplayName = wpDataRow.FullName;
          theEmployee.ADSync = true;
				}
			}
			catch (Exception ex)
			{
				HandleException(ex);
			}
		}
		public void BrowseADForEmployeeEnabler(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = this.ServerIsUpAndRunning;
		}

		/// <summary>
		/// Same pattern as the Windows picker: on a non-null result the name parts are cleared
		/// before DisplayName is set, then the sync flag, LDAP server and user ID from the
		/// selection are stored.
		/// </summary>
		public void OnBrowseDominoForEmployee(object sender, ExecutedRoutedEventArgs e)
		{
			try
			{
				/// Invoke the directory search facility on the Domino server
				/// 
        SelectedDominoUserEntity rv = this.CommonDataboundControls.SelectDominoUser();
				if (rv != null)
				{
					EmployeeDetailedEntity theEmployee = (EmployeeDetailedEntity)this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.Data;
					theEmployee.FirstName = string.Empty;
					theEmployee.Initials = string.Empty;
					theEmployee.LastName = string.Empty;
					theEmployee.DisplayName = rv.DisplayName;
          theEmployee.DominoSync = true;
          theEmployee.DominoLDAPServer = rv.LDAPServer;
          theEmployee.DominoUserID = rv.Username;
				}
			}
			catch (Exception ex)
			{
				HandleException(ex);
			}
		}
		public void BrowseDominoForEmployeeEnabler(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = this.ServerIsUpAndRunning;
		}

		/// <summary>
		/// One command both applies and clears. With no filter applied, it applies only if criteria
		/// text has been entered. With a filter already applied or just cleared, it resets,
		/// clearing the view filter and the criteria. If the criteria changed after filtering, it
		/// applies again with the new text.
		/// </summary>
		public void OnEmployeeDeptMembershipFilter(object sender, ExecutedRoutedEventArgs e)
		{
			try
			{
				EmployeeDetailedEntity employeeDetailed =
					(EmployeeDetailedEntity)this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.Data;
				StringOnlyFilterCriteria sf = this.EmployeeManagementSummaryVDM.EmployeeDeptMembershipFilterCriteria.Data;

        switch (sf.FilterState)
        {
          case FilterStateEnum.NoFilterApplied:
            if (!sf.IsEmpty)
            {
              FilterEmployeeDeptMemberships(false);
            }
            break;

          case FilterStateEnum.FilterAppliedOrCleared:
            ResetFilterEmployeeDeptMemberships();
            break;

          case FilterStateEnum.FilteredThenModified:
            FilterEmployeeDeptMemberships(false);
            break;
        }
			}
			catch (Exception ex)
			{
				HandleException(ex);
			}
		}
    /// <summary>
    /// The four detail filters and the main-list filter are always enabled; their handlers decide
    /// from FilterState whether to apply, clear or do nothing.
    /// </summary>
    public void EmployeeDeptMembershipFilterEnabler(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = true;
    }

    /// <summary>
    /// Same apply/clear state machine as the department membership filter, working on
    /// GroupMembership with its own criteria.
    /// </summary>
    public void OnEmployeeGroupMembershipFilter(object sender, ExecutedRoutedEventArgs e)
    {
      try
      {
        EmployeeDetailedEntity employeeDetailed =
          (EmployeeDetailedEntity)this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.Data;
        StringOnlyFilterCriteria sf = this.EmployeeManagementSummaryVDM.EmployeeGroupMembershipFilterCriteria.Data;

        switch (sf.FilterState)
        {
          case FilterStateEnum.NoFilterApplied:
            if (!sf.IsEmpty)
            {
              FilterEmployeeGroupMemberships(false);
            }
            break;

          case FilterStateEnum.FilterAppliedOrCleared:
            ResetFilterEmployeeGroupMemberships();
            break;

          case FilterStateEnum.FilteredThenModified:
            FilterEmployeeGroupMemberships(false);
            break;
        }
      }
      catch (Exception ex)
      {
        HandleException(ex);
      }
    }
    public void EmployeeGroupMembershipFilterEnabler(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = true;
    }

    /// <summary>
    /// Same state machine, for DeptHistory.
    /// </summary>
    public void OnEmployeeDeptHistoryFilter(object sender, ExecutedRoutedEventArgs e)
    {
      try
      {
        EmployeeDetailedEntity employeeDetailed =
          (EmployeeDetailedEntity)this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.Data;
        StringOnlyFilterCriteria sf = this.EmployeeManagementSummaryVDM.EmployeeDeptHistoryFilterCriteria.Data;

        switch (sf.FilterState)
        {
          case FilterStateEnum.NoFilterApplied:
            if (!sf.IsEmpty)
            {
              FilterEmployeeDeptHistory(false);
            }
            break;

          case FilterStateEnum.FilterAppliedOrCleared:
            ResetFilterEmployeeDeptHistory();
            break;

          case FilterStateEnum.FilteredThenModified:
            FilterEmployeeDeptHistory(false);
            break;
        }
      }
      catch (Exception ex)
      {
        HandleException(ex);
      }
    }
    public void EmployeeDeptHistoryFilterEnabler(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = true;
    }

		/// <summary>
		/// Same state machine, for PermissionHistory; its callback matches on either the permission
		/// name or its description.
		/// </summary>
		public void OnEmployeePermissionHistoryFilter(object sender, ExecutedRoutedEventArgs e)
		{
			try
			{
				EmployeeDetailedEntity employeeDetailed =
					(EmployeeDetailedEntity)this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.Data;
				StringOnlyFilterCriteria sf = this.EmployeeManagementSummaryVDM.EmployeePermissionFilterCriteria.Data;

        switch (sf.FilterState)
        {
          case FilterStateEnum.NoFilterApplied:
            if (!sf.IsEmpty)
            {
              FilterEmployeePermissionHistory(false);
            }
            break;

          case FilterStateEnum.FilterAppliedOrCleared:
            ResetFilterEmployeePermissionHistory();
            break;

          case FilterStateEnum.FilteredThenModified:
            FilterEmployeePermissionHistory(false);
            break;
        }
			}
			catch (Exception ex)
			{
				HandleException(ex);
			}
		}
    public void EmployeePermissionHistoryFilterEnabler(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = true;
    }

    /// <summary>
    /// Same state machine for the main list, using EmployeeAndGroupCriteria, which matches against
    /// the whole basic entity rather than a single string.
    /// </summary>
    public void OnEmployeesAndGroupsFilter(object sender, ExecutedRoutedEventArgs e)
    {
      try
      {
        EmployeeAndGroupCriteria empGrpCri = this.EmployeeManagementSummaryVDM.EmployeeAndEmployeeGroupCriteria.Data;
        switch (empGrpCri.FilterState)
        {
          case FilterStateEnum.NoFilterApplied:
            if (!empGrpCri.IsEmpty)
            {
              FilterEmployeeAndGroupList(false);
            }
            break;

          case FilterStateEnum.FilterAppliedOrCleared:
            ResetFilterEmployeeAndGroupList();
            break;

          case FilterStateEnum.FilteredThenModified:
            FilterEmployeeAndGroupList(false);
            break;
        }
      }
      catch (Exception ex)
      {
        HandleException(ex);
      }
    }
    public void EmployeesAndGroupsFilterEnabler(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = true;
    }

    #endregion

    #region Management methods

    /// <summary>
    /// Each time a new entity becomes active, this subscribes ActiveEmployeeAndGroupDataChanged to
    /// its edits. That subscription is how an edit moves a View mode to Edit. A null entity, or one
    /// of neither detailed type, gets no subscription.
    /// </summary>
    void ActiveEmployeeAndGroupChanged(object sender, PropertyChangedEventArgs e)
    {
      if (e.PropertyName == "Data")
      {
        if (this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.Data != null)
        {
          /// Check out what sort of employee it is and track the changes 
					/// that can happen in its 'Data' sub-objects
					/// 
					if (this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.Data is
						EmployeeDetailedEntity)
					{
						((EmployeeDetailedEntity)this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.Data).PropertyChanged +=
							new PropertyChangedEventHandler(ActiveEmployeeAndGroupDataChanged);

          }
					else if (this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.Data is
						EmployeeGroupDetailedEntity)
					{
						((EmployeeGroupDetailedEntity)this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.Data).PropertyChanged +=
							new PropertyChangedEventHandler(ActiveEmployeeAndGroupDataChanged);
					}
        }
      }
    }

    /// <summary>
    /// Any new selection, including null, rebuilds the active entity from the server. Failures
    /// reload the list for predictable errors.
    /// </summary>
    void SelectedEmployeeAndGroupChanged(object sender, PropertyChangedEventArgs e)
    {
      try
      {
        if (e.PropertyName == "Data")
        {
          this.ChangeActiveEntityToSelectedEntity();
        }
      }
      catch (Exception ex)
      {
        HandleExceptionAndRepopulate(ex);
      }
    }

		/// <summary>
		/// Runs on every property change of the active entity. A View mode becomes the matching
		/// Edit mode, while Create modes stay as they are. Then, for employees, DisplayName is
		/// rebuilt when FirstName or LastName changes. For groups, a change to Sync or SyncType
		/// re-marks which sync fields are validated.
		/// </summary>
		void ActiveEmployeeAndGroupDataChanged(object sender, PropertyChangedEventArgs e)
		{
			/// Set appropriate states to clearly indicate to the user when something is potentially
			/// about to occur that they will be able to commit by using the save command
			/// 
			if (this.EmployeeManagementSummaryVDM.CurrentActivity.Data ==
				EmployeeManagementSummaryDataModel.EmployeeManagementActivity.ViewEmployee)
			{
				this.EmployeeManagementSummaryVDM.CurrentActivity.Data =
					EmployeeManagementSummaryDataModel.EmployeeManagementActivity.EditEmployee;
			}
			if (this.EmployeeManagementSummaryVDM.CurrentActivity.Data ==
				EmployeeManagementSummaryDataModel.EmployeeManagementActivity.ViewEmployeeGroup)
			{
				this.EmployeeManagementSummaryVDM.CurrentActivity.Data =
					EmployeeManagementSummaryDataModel.EmployeeManagementActivity.EditEmployeeGroup;
			}

      /// Automatically sets the presentation full name field when the firstname or lastname are typed in
      /// 
			EmployeeDetailedEntity  argDetailedEmpEntity 
                          = this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.Data as EmployeeDetailedEntity;
      // An empty FirstName gives just LastName, with no leading space. Otherwise the configured
      // order applies: FirstName "Ann" and LastName "Lee" give "Ann Lee" or "Lee Ann". DisplayName
      // is not one of the watched property names, so setting it does not re-enter this branch.
      if (argDetailedEmpEntity != null)
      {
        if(e.PropertyName == "FirstName" || e.PropertyName == "LastName")
        {
            if (string.IsNullOrEmpty(argDetailedEmpEntity.FirstName))
            {
              argDetailedEmpEntity.DisplayName = argDetailedEmpEntity.LastName;
            }
            else if (_ShowFirstNameLastName)
            {
              argDetailedEmpEntity.DisplayName = string.Format("{0} {1}", argDetailedEmpEntity.FirstName, argDetailedEmpEntity.LastName);
            }
            else
            {
              argDetailedEmpEntity.DisplayName = string.Format("{0} {1}", argDetailedEmpEntity.LastName, argDetailedEmpEntity.FirstName);
            }
        }
      }

			/// Restore references that may no longer be relevant to the user because they
			/// currently may not be used by the active set of relationships once the change set is 
			/// complete
			/// 
      if (e.PropertyName == "Sync" ||
        e.PropertyName == "SyncType")
      {
        // Keeps validator relevance in step with the group's chosen sync method while it is
        // edited; for an employee the call does nothing.
        MarkIrrelevantFieldsForActiveGroup();
      }
    }

    /// <summary>
    /// Only Data changes matter. The list is disabled in the four create or edit modes, so the
    /// selection cannot change and reload the active entity while edits are unsaved.
    /// </summary>
    void CurrentActivity_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if (e.PropertyName == "Data")
      {
        this.EmployeeManagementSummaryVDM.EmployeeAndGroupList.Enabled = !this.UserIsCreatingorEditing;
      }
    }

		/// <summary>
		/// Fetches only the parts that are requested and not yet loaded. A part is needed when its
		/// flag is set in EmpInfoToFetch and the entity's matching "Set" property is false.
		/// Example: flags DeptMembership and PermHistory, with DeptMembershipSet true and
		/// PermissionHistorySet false, fetch only the permission history. Groups are ignored.
		/// </summary>
		void EmpInfoToFetch_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			EmployeeDetailedEntity employeeDetailed =
				this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.Data as EmployeeDetailedEntity;
			if (employeeDetailed != null)
			{
				/// Is there anything different in the set of information that has been asked for
				/// in the detailed entity?
				/// 
				bool needDeptMembership = !employeeDetailed.DeptMembershipSet &&
					((this.EmployeeManagementSummaryVDM.EmpInfoToFetch.Data &
					EmployeeManagementSummaryDataModel.EmployeeInfoToFetch.Employee_DeptMembership) > 0);
				bool needGroupMembership = !employeeDetailed.GroupMembershipSet &&
					((this.EmployeeManagementSummaryVDM.EmpInfoToFetch.Data &
					EmployeeManagementSummaryDataModel.EmployeeInfoToFetch.Employee_GroupMembership) > 0);
				bool needDeptHistory = !employeeDetailed.DeptHistorySet &&
					((this.EmployeeManagementSummaryVDM.EmpInfoToFetch.Data &
					EmployeeManagementSummaryDataModel.EmployeeInfoToFetch.Employee_DeptHistory) > 0);
				bool needPermissionHistory = !employeeDetailed.PermissionHistorySet &&
					((this.EmployeeManagementSummaryVDM.EmpInfoToFetch.Data &
					EmployeeManagementSummaryDataModel.EmployeeInfoToFetch.Employee_PermHistory) > 0);

				/// If so, then fetch the additional information
				/// 
				if (needDeptMembership || needGroupMembership || needDeptHistory || needPermissionHistory)
				{
					try
					{
						EmployeeDetailedEntity tempDetailed = 
							EmployeeService.GetAdvancedInfoForDetailedEmployee(employeeDetailed, 
							needDeptMembership, needGroupMembership, needDeptHistory, needPermissionHistory);
						// Replacing Data raises ActiveEmployeeAndGroupChanged, which subscribes to
						// the returned entity. CurrentActivity is not touched, so the current mode
						// is kept.
						this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.Data = tempDetailed;
					}
					catch (Exception ex)
					{
						HandleExceptionAndRepopulate(ex);
					}
				}
			}
		}

		/// <summary>
		/// Marks which synchronization-sensitive fields of the active group take part in validation,
		/// based on whether and how the group is synchronized
		/// </summary>
    private void MarkIrrelevantFieldsForActiveGroup()
    {
			// Every sync field is first marked irrelevant, then only those used by the group's
			// SyncType are marked relevant, and only when Sync is set. Example: Sync with NTGroup
			// makes only Valid_WindowsGroupName relevant. Sync off, or a SyncType with no case,
			// leaves all seven off. The call does nothing if the active entity is not a group.
			EmployeeGroupDetailedEntity theGroup = 
				this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.Data as EmployeeGroupDetailedEntity;
			if (theGroup != null)
			{
				/// Assume to start with that all the synchronization-sensitive fields
				/// are not relevant in terms of providing validation
				/// 
				this.EmployeeManagementSummaryVDM.Valid_ADFilter.Relevant = false;
				this.EmployeeManagementSummaryVDM.Valid_ADRoot.Relevant = false;
				this.EmployeeManagementSummaryVDM.Valid_ADsPath.Relevant = false;
				this.EmployeeManagementSummaryVDM.Valid_WindowsGroupName.Relevant = false;
				this.EmployeeManagementSummaryVDM.Valid_DominoFilter.Relevant = false;
				this.EmployeeManagementSummaryVDM.Valid_DominoRoot.Relevant = false;
				this.EmployeeManagementSummaryVDM.Valid_DominoGroupName.Relevant = false;

				/// Now declare which ones are relevant based on the sync state of the group so that
				/// they can show a validation status
				/// 
				if (theGroup.Sync)
				{
					switch (theGroup.SyncType)
					{
						case ADQueryEnum.LDAPQuery:
							this.EmployeeManagementSummaryVDM.Valid_ADFilter.Relevant = true;
							this.EmployeeManagementSummaryVDM.Valid_ADRoot.Relevant = true;
							break;

            case ADQueryEnum.LDAPContainer:
              this.EmployeeManagementSummaryVDM.Valid_ADsPath.Relevant = true;
              break;

						case ADQueryEnum.NTGroup:
              this.EmployeeManagementSummaryVDM.Valid_WindowsGroupName.Relevant = true;
							break;

						case ADQueryEnum.DominoLDAPQuery:
							this.EmployeeManagementSummaryVDM.Valid_DominoFilter.Relevant = true;
							this.EmployeeManagementSummaryVDM.Valid_DominoRoot.Relevant = true;
							break;

						case ADQueryEnum.DominoGroup:
              this.EmployeeManagementSummaryVDM.Valid_DominoGroupName.Relevant = true;
							break;
					}
				}
			}
    }

		/// <summary>
		/// Sends the selected ID and the monitoring flag to the server, then reloads the active
		/// entity. The fresh Suspended value is copied onto the list's basic entity so the suspend
		/// and enable enablers flip. The cast assumes the selection is an employee, which both
		/// enablers require.
		/// </summary>
		void MonitoringOfSelectedEmployees(bool Monitor)
		{
			try
			{
				/// Get the ID of the entity that has been selected from the list
				/// 
				int[] EmpIDs = new int[] { this.EmployeeManagementSummaryVDM.SelectedEmployeeAndGroup.Data.ID };
				EmployeeService.MonitoringOfEmployees(EmpIDs, Monitor);

				/// Make sure data is refreshed
				/// 
				this.ChangeActiveEntityToSelectedEntity();

				/// Assign the monitoring state to the selection list
				/// 
				this.EmployeeManagementSummaryVDM.SelectedEmployeeAndGroup.Data.Suspended =
					((EmployeeDetailedEntity)this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.Data).Suspended;
			}
			catch (Exception ex)
			{
				HandleExceptionAndRepopulate(ex);
			}
		}

		/// <summary>
		/// Same flow as monitoring, but for Deactivated. Afterwards the case cache is updated and a
		/// refresh is requested for both the CasesDepartments and Research locations.
		/// </summary>
		void ActivationOfSelectedEmployees(bool Activate)
		{
			try
			{
				/// Get the ID of the entity that has been selected from the list
				/// 
				int[] EmpIDs = new int[] { this.EmployeeManagementSummaryVDM.SelectedEmployeeAndGroup.Data.ID };
				EmployeeService.ActivationOfEmployees(EmpIDs, Activate);

				/// Make sure data is refreshed
				/// 
				this.ChangeActiveEntityToSelectedEntity();

				/// Assign the activation state to the selection list
				/// 
				this.EmployeeManagementSummaryVDM.SelectedEmployeeAndGroup.Data.Deactivated =
					((EmployeeDetailedEntity)this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.Data).Deactivated;

        // Update the Case Cache
        CaseService.UpdateCache();

        // Tell Accelerator to refresh all OEs as right now we don't know which cases are being handled
        // by the employee we're activating/deactivating.
        AccApplication.Current.AppContext.RequestOERefresh(this, LocationType.CasesDepartments);
        AccApplication.Current.AppContext.RequestOERefresh(this, LocationType.Research);
      }
      catch (Exception ex)
      {
        HandleExceptionAndRepopulate(ex);
      }
    }

    /// <summary>
    /// Each detail-filter trio applies, tests or clears a filter on one collection of the active
    /// employee. It pairs that collection with its own criteria and passes both to the shared
    /// string-only helpers.
    /// </summary>
    void FilterEmployeeDeptMemberships(bool ReapplyingFilter)
    {
      Predicate<object> fd = new Predicate<object>(FilterEmployeeDeptMemberships_FilterCallback);
      FilterStringOnlyFilter(
        ((EmployeeDetailedEntity)this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.Data).DeptMembership,
        this.EmployeeManagementSummaryVDM.EmployeeDeptMembershipFilterCriteria.Data, fd, ReapplyingFilter);
    }
    /// <summary>
    /// Items of any other type return false and are hidden; a kept item is one whose DeptName
    /// matches the parsed criteria.
    /// </summary>
    bool FilterEmployeeDeptMemberships_FilterCallback(object item)
    {
			EmployeeMemberOfDeptEntity dp = item as EmployeeMemberOfDeptEntity;
      if (dp == null)
      {
        return false;
      }
		  return this.EmployeeManagementSummaryVDM.EmployeeDeptMembershipFilterCriteria.Data.Matches(dp.DeptName);
    }
    void ResetFilterEmployeeDeptMemberships()
    {
      ResetStringOnlyFilter(
        ((EmployeeDetailedEntity)this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.Data).DeptMembership,
        this.EmployeeManagementSummaryVDM.EmployeeDeptMembershipFilterCriteria.Data);
    }
    
    void FilterEmployeeGroupMemberships(bool ReapplyingFilter)
    {
      Predicate<object> fd = new Predicate<object>(FilterEmployeeGroupMemberships_FilterCallback);
      FilterStringOnlyFilter(
        ((EmployeeDetailedEntity)this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.Data).GroupMembership,
        this.EmployeeManagementSummaryVDM.EmployeeGroupMembershipFilterCriteria.Data, fd, ReapplyingFilter);
    }
    /// <summary>
    /// Matches an item on GroupName only.
    /// </summary>
    bool FilterEmployeeGroupMemberships_FilterCallback(object item)
    {
			EmployeeMemberOfGroupEntity dp = item as EmployeeMemberOfGroupEntity;
      if (dp == null)
      {
        return false;
      }
		  return this.EmployeeManagementSummaryVDM.EmployeeGroupMembershipFilterCriteria.Data.Matches(dp.GroupName);
    }
    void ResetFilterEmployeeGroupMemberships()
    {
      ResetStringOnlyFilter(
        ((EmployeeDetailedEntity)this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.Data).GroupMembership,
        this.EmployeeManagementSummaryVDM.EmployeeGroupMembershipFilterCriteria.Data);
    }

    void FilterEmployeeDeptHistory(bool ReapplyingFilter)
    {
      Predicate<object> fd = new Predicate<object>(FilterEmployeeDeptHistory_FilterCallback);
      FilterStringOnlyFilter(
				((EmployeeDetailedEntity)this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.Data).DeptHistory,
        this.EmployeeManagementSummaryVDM.EmployeeDeptHistoryFilterCriteria.Data, fd, ReapplyingFilter);
    }
    /// <summary>
    /// Matches an item on Department only.
    /// </summary>
    bool FilterEmployeeDeptHistory_FilterCallback(object item)
    {
			EmployeeHistoricMemberOfDeptEntity dp = item as EmployeeHistoricMemberOfDeptEntity;
      if (dp == null)
      {
        return false;
      }
		  return this.EmployeeManagementSummaryVDM.EmployeeDeptHistoryFilterCriteria.Data.Matches(dp.Department);
    }
    void ResetFilterEmployeeDeptHistory()
    {
      ResetStringOnlyFilter(
        ((EmployeeDetailedEntity)this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.Data).DeptHistory,
        this.EmployeeManagementSummaryVDM.EmployeeDeptHistoryFilterCriteria.Data);
    }

    void FilterEmployeePermissionHistory(bool ReapplyingFilter)
    {
      Predicate<object> fd = new Predicate<object>(FilterEmployeePermissionHistory_FilterCallback);
      FilterStringOnlyFilter(
				((EmployeeDetailedEntity)this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.Data).PermissionHistory,
        this.EmployeeManagementSummaryVDM.EmployeePermissionFilterCriteria.Data, fd, ReapplyingFilter);
    }
    /// <summary>
    /// An item is kept if either PermissionName or PermissionDesc matches, so one search term
    /// covers both columns.
    /// </summary>
    bool FilterEmployeePermissionHistory_FilterCallback(object item)
    {
			HistoricPermissionEntity em = item as HistoricPermissionEntity;
      if (em == null)
      {
        return false;
      }
			return this.EmployeeManagementSummaryVDM.EmployeePermissionFilterCriteria.Data.Matches(em.PermissionName) ||
				this.EmployeeManagementSummaryVDM.EmployeePermissionFilterCriteria.Data.Matches(em.PermissionDesc);
    }
    void ResetFilterEmployeePermissionHistory()
    {
      ResetStringOnlyFilter(
				((EmployeeDetailedEntity)this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.Data).PermissionHistory,
        this.EmployeeManagementSummaryVDM.EmployeePermissionFilterCriteria.Data);
    }


    /// <summary>
    /// For a new filter the criteria are parsed and FilterState becomes FilterAppliedOrCleared.
    /// When reapplying, only the predicate is set, leaving the parsed criteria and state as they
    /// were. If the collection has no default view, for example because it was never fetched,
    /// nothing changes, not even FilterState.
    /// </summary>
    void FilterStringOnlyFilter(object ViewSource, StringOnlyFilterCriteria sf, Predicate<object> pred, bool ReapplyingFilter)
    {
      ICollectionView cv = CollectionViewSource.GetDefaultView(ViewSource);
      if (cv != null && pred != null)
      {
        if (!ReapplyingFilter)
        {
          sf.Parse();
        }
        cv.Filter = pred;
        if (!ReapplyingFilter)
        {
          sf.FilterState = FilterStateEnum.FilterAppliedOrCleared;
        }
      }
    }
    /// <summary>
    /// Clearing the predicate shows all items again. The criteria are cleared even when there is no
    /// view.
    /// </summary>
    void ResetStringOnlyFilter(object ViewSource, StringOnlyFilterCriteria sf)
    {
      ICollectionView cv = CollectionViewSource.GetDefaultView(ViewSource);
      if (cv != null)
      {
        cv.Filter = null;
      }
      sf.Clear();
    }

    #endregion

    #region Utility methods

    /// <summary>
    /// The error is always reported first. Only AccPredictableFailureException leads to
    /// repopulating. If it is also AccServerUnavailableException, PopulateDataModel(false) nulls
    /// the list and selection without calling the server, so ServerIsUpAndRunning reads false and
    /// mostly Refresh remains. Any other predictable failure reloads the list. Other exceptions
    /// leave the data as it was.
    /// </summary>
    void HandleExceptionAndRepopulate(Exception ex)
    {
      HandleException(ex);

			/// Decide whether data needs to be refetched
			/// 
			if (ex is AccPredictableFailureException)
      {
				/// whether to get new Data or expect changes on the UI
				PopulateDataModel(!(ex is AccServerUnavailableException));
      }
    }

    /// <summary>
    /// Refetches data and updates the data model. Resets the Views
    /// </summary>
    void PopulateDataModel(bool FetchData)
    {
			/// Turn off any editing activity as the fetching of the entity also causes a change
			/// to the presentation
			/// 
			this.EmployeeManagementSummaryVDM.CurrentActivity.Data = EmployeeManagementSummaryDataModel.EmployeeManagementActivity.ViewNothing;

			/// Clear down the current entity as there is no selection
			/// 
			this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.Data = null;
			// Undoes the constructor's initial Enabled = false, so the detail area is enabled
			// after any repopulate.
			this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.Enabled = true;

      /// Check if the module has been requested to be activated but the data has not been retrieved
      /// This will enable the list if not loaded (probably due to a comms error)
      if (!FetchData)
      {
        // The no-fetch path leaves everything empty. A null list is what ServerIsUpAndRunning
        // reads as the server being unavailable.
        this.EmployeeManagementSummaryVDM.EmployeeAndGroupList.Data = null;
        this.EmployeeManagementSummaryVDM.SelectedEmployeeAndGroup.Data = null;
        return;
      }
      try
      {
        // If the service call throws, the assignment does not happen and the list keeps its
        // previous value, which is null on a first load. The exception is handled here, so callers
        // carry on.
        switch (this.EmployeeManagementSummaryVDM.PresenterUseCase)
        {
          case "UC_Employees_EmployeesGroups":
            this.EmployeeManagementSummaryVDM.EmployeeAndGroupList.Data =
              EmployeeService.GetBasicEmployeesAndGroups();
            break;
        }


      }
      catch (Exception ex)
      {
        HandleException(ex);
      }
    }

		/// <summary>
		/// True only for CreateEmployee, EditEmployee, CreateEmployeeGroup and EditEmployeeGroup.
		/// ViewNothing and the two View modes read as false.
		/// </summary>
		bool UserIsCreatingorEditing
		{
			get
			{
				return
					(this.EmployeeManagementSummaryVDM.CurrentActivity.Data ==
						EmployeeManagementSummaryDataModel.EmployeeManagementActivity.CreateEmployee) ||
					(this.EmployeeManagementSummaryVDM.CurrentActivity.Data ==
						EmployeeManagementSummaryDataModel.EmployeeManagementActivity.EditEmployee) ||
					(this.EmployeeManagementSummaryVDM.CurrentActivity.Data ==
						EmployeeManagementSummaryDataModel.EmployeeManagementActivity.CreateEmployeeGroup) ||
					(this.EmployeeManagementSummaryVDM.CurrentActivity.Data ==
						EmployeeManagementSummaryDataModel.EmployeeManagementActivity.EditEmployeeGroup);
			}
		}

		/// <summary>
		/// Never contacts the server; a loaded list counts as the server being up, and a null list
		/// as it being down.
		/// </summary>
		bool ServerIsUpAndRunning
		{
			get
			{
				return this.EmployeeManagementSummaryVDM.EmployeeAndGroupList.Data != null;
			}
		}

		/// <summary>
		/// Builds the detailed active entity from the current selection and sets the matching View
		/// mode. For an employee, the optional parts are requested according to the EmpInfoToFetch
		/// flags. For a group, the sync-field relevance is marked before validation so unused
		/// fields are not validated. A selection of neither type leaves the active entity
		/// unchanged.
		/// </summary>
		void ChangeActiveEntityToSelectedEntity()
		{
			EmployeeAndGroupBasicEntity presentEmpGroup = this.EmployeeManagementSummaryVDM.SelectedEmployeeAndGroup.Data;

			/// If there is no selected entity at the moment, there is no active entity either
			/// 
			if (presentEmpGroup == null)
			{
				// With no selection, the detail is cleared and the mode becomes ViewNothing, which
				// also re-enables the main list.
				this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.Data = null;
				this.EmployeeManagementSummaryVDM.CurrentActivity.Data = EmployeeManagementSummaryDataModel.EmployeeManagementActivity.ViewNothing;
				return;
			}

			/// Check out what sort of employee it is and call the relevant service
			/// 
			if (presentEmpGroup.Type == EmployeeTypeEnum.Employee)
			{
				/// Create the entity based on what information needs to be included
				/// 
				bool fetchInfoDeptMembership =
					((this.EmployeeManagementSummaryVDM.EmpInfoToFetch.Data &
					EmployeeManagementSummaryDataModel.EmployeeInfoToFetch.Employee_DeptMembership) > 0);
				bool fetchInfoGroupMembership =
					((this.EmployeeManagementSummaryVDM.EmpInfoToFetch.Data &
					EmployeeManagementSummaryDataModel.EmployeeInfoToFetch.Employee_GroupMembership) > 0);
				bool fetchInfoDeptHistory =
					((this.EmployeeManagementSummaryVDM.EmpInfoToFetch.Data &
					EmployeeManagementSummaryDataModel.EmployeeInfoToFetch.Employee_DeptHistory) > 0);
				bool fetchInfoPermissionHistory =
					((this.EmployeeManagementSummaryVDM.EmpInfoToFetch.Data &
					EmployeeManagementSummaryDataModel.EmployeeInfoToFetch.Employee_PermHistory) > 0);
				// Assigning Data raises ActiveEmployeeAndGroupChanged, which subscribes to the
				// fetched entity. The mode is set to ViewEmployee afterwards, so later edits move
				// it to EditEmployee.
				this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.Data =
					EmployeeService.GetDetailedEmployee(
					presentEmpGroup.ID,
					fetchInfoDeptMembership,
					fetchInfoGroupMembership,
					fetchInfoDeptHistory,
					fetchInfoPermissionHistory);
				this.EmployeeManagementSummaryVDM.CurrentActivity.Data =
					EmployeeManagementSummaryDataModel.EmployeeManagementActivity.ViewEmployee;

				/// Declare the newly displayed fields as valid
				/// 
				this.EmployeeManagementSummaryVDM.Employeevalidators.Validate(true);

        // Need to reapply filters for the criteria that weren't re-loaded from the server
        if (this.EmployeeManagementSummaryVDM.EmployeeDeptMembershipFilterCriteria.Data.FilterState != FilterStateEnum.NoFilterApplied)
        {
          this.FilterEmployeeDeptMemberships(true);
        }
        if (this.EmployeeManagementSummaryVDM.EmployeeGroupMembershipFilterCriteria.Data.FilterState != FilterStateEnum.NoFilterApplied)
        {
          this.FilterEmployeeGroupMemberships(true);
        }
        if (this.EmployeeManagementSummaryVDM.EmployeeDeptHistoryFilterCriteria.Data.FilterState != FilterStateEnum.NoFilterApplied)
        {
          this.FilterEmployeeDeptHistory(true);
        }
        if (this.EmployeeManagementSummaryVDM.EmployeePermissionFilterCriteria.Data.FilterState != FilterStateEnum.NoFilterApplied)
        {
          this.FilterEmployeePermissionHistory(true);
        }
			}
			else if (presentEmpGroup.Type == EmployeeTypeEnum.EmployeeGroup)
			{
				this.EmployeeManagementSummaryVDM.ActiveEmployeeAndGroup.Data =
					EmployeeService.GetDetailedEmployeeGroup(presentEmpGroup.ID);
				this.EmployeeManagementSummaryVDM.CurrentActivity.Data =
					EmployeeManagementSummaryDataModel.EmployeeManagementActivity.ViewEmployeeGroup;

				/// Declare the newly displayed fields as valid
				/// Before doing that, first mark the irrelevant ones so that they are not validated
				/// 
				this.MarkIrrelevantFieldsForActiveGroup();
				this.EmployeeManagementSummaryVDM.Employeegroupvalidators.Validate(true);
			}
		}

    /// <summary>
    /// Applies the employee and group filter to the main list
    /// </summary>
    void FilterEmployeeAndGroupList(bool ReapplyingFilter)
    {
      Predicate<object> fd = new Predicate<object>(FilterEmployeeAndGroupList_FilterCallback);
      if (fd != null)
      {
        ICollectionView cv = CollectionViewSource.GetDefaultView(
          this.EmployeeManagementSummaryVDM.EmployeeAndGroupList.Data);
        if (cv != null)
        {
          EmployeeAndGroupCriteria empGrpFilter = this.EmployeeManagementSummaryVDM.EmployeeAndEmployeeGroupCriteria.Data;
          if (!ReapplyingFilter)
          {
            empGrpFilter.Parse();
          }
          
          cv.Filter = fd;

          if (!ReapplyingFilter)
          {
            empGrpFilter.FilterState = FilterStateEnum.FilterAppliedOrCleared;
          }
        }
      }
    }

    /// <summary>
    /// Clears the predicate on the current list's view so every item shows, and clears the criteria
    /// even when there is no view.
    /// </summary>
    void ResetFilterEmployeeAndGroupList()
    {
      ICollectionView cv = CollectionViewSource.GetDefaultView(
        this.EmployeeManagementSummaryVDM.EmployeeAndGroupList.Data);
      if (cv != null)
      {
        cv.Filter = null;
      }
      this.EmployeeManagementSummaryVDM.EmployeeAndEmployeeGroupCriteria.Data.Clear();
    }

    /// <summary>
    /// This method reference by the filter delegate. It indicates if the filter  has been
    /// matched by this entity or not.
    /// </summary>
    /// <param name="item">This is directly by the filter itself. It assumes it is of
    /// type EmployeeAndGroupBasicEntity.</param>
    /// <returns>Returns true if matched and false if it didn't match</returns>
    private bool FilterEmployeeAndGroupList_FilterCallback(object item)
    {
      EmployeeAndGroupBasicEntity empGroup = item as EmployeeAndGroupBasicEntity;
      if (empGroup == null)
      {
        return false;
      }
      // Unlike the string-only callbacks, Matches gets the whole basic entity, so the criteria can
      // test more than one field.
      return this.EmployeeManagementSummaryVDM.EmployeeAndEmployeeGroupCriteria.Data.Matches(empGroup);
    }
    #endregion
  }
}
