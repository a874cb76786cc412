/*
 * Shows the monitored employees, groups and effective monitoring policy of the active department
 * case, and lets the user edit per-channel review percentages, clear overrides, toggle exception
 * status and remove checked entries. PopulateDataModel is the main reload path: it clears the view
 * data model, re-reads permission flags, rebuilds the nodes from the service and restores a
 * selection. CurrentActivity on the data model is the state every enabler reads. NotifyDataChanged
 * moves it into editing, and Save, Cancel and Close Effective Policy move it back to viewing. A
 * permission refresh that arrives outside viewing is held in _isPermissionRefreshPending and
 * replayed by those three handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using System.Windows.Threading;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Security;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Interface;
using Accelerator.Client.Common.ObjectExplorerCommon;
using Accelerator.Client.MiddleTierAccess;

namespace Accelerator.Modules.MonitoredEmployeesModule.Views
{
	public partial class MonitoredEmployeesPresenter : AccPresenter
	{
		/// <summary>
		/// Category strings passed as the category argument of CommonDialogView.ShowDialog when a
		/// confirmation prompt is shown.
		/// </summary>
		private const string _clearPolicyCategory = "AccCustomDialog_MonitoredEmployees_ClearPolicy";
		private const string _removeEmployeeCategory = "AccCustomDialog_MonitoredEmployees_RemoveEmployee";
		private const string _removeExceptionReviewerCategory = "AccCustomDialog_MonitoredEmployees_RemoveExceptionReviewer";
		private const string _removeExceptionStatusCategory = "AccCustomDialog_MonitoredEmployees_RemoveExceptionStatus";

		// Members
		private System.Windows.Threading.Dispatcher _mainThreadDispatcher;
		/// <summary>
		/// View data model that every enabler and handler reads. It is created in
		/// InitialiseViewDataModel and is replaced wholesale only through the property setter.
		/// </summary>
		private MonitoredEmployeesViewDataModel _monitoredEmployeesVDM;
		private IMonitoredEmployeesView _mainView;
		/// <summary>
		/// Set when permissions refresh while the user is editing percentages or viewing the
		/// effective policy. Save, Cancel and Close Effective Policy check it and replay
		/// MyPermissions_Refreshed, which clears it once a reload in view mode has run.
		/// </summary>
		private bool _isPermissionRefreshPending = false;
		/// <summary>
		/// Shared active-object group for the CasesDepartments location. Each handler reads its
		/// CaseID and ActiveObjectType at call time, so actions apply to whatever case is active at
		/// that moment rather than to a copied value.
		/// </summary>
		private ActiveObjectIDGroup _casesIDs;

		public MonitoredEmployeesPresenter(IMonitoredEmployeesView mainView)
		{
			_mainView = mainView;
			// The Refreshed subscription below posts MyPermissions_Refreshed through this
			// dispatcher, so the handler runs on the thread that constructed the presenter,
			// whichever thread raises the event.
			_mainThreadDispatcher = Dispatcher.CurrentDispatcher;
			_casesIDs = AccApplication.Current.AppContext.ActiveObjectIDs[LocationType.CasesDepartments];

			// Subscribe to Permission Changes
			MyPermissions.Refreshed += delegate { _mainThreadDispatcher.BeginInvoke(DispatcherPriority.Normal, new EventHandler(MyPermissions_Refreshed), this, null); };
		}

		/// <summary>
		/// Skips the reload while an edit is in progress or the effective policy is shown, so
		/// unsaved percentages and the open effective-policy view survive. Otherwise it loads the
		/// active case with no node requested, which selects the first node, and puts the view into
		/// viewing mode.
		/// </summary>
		public override void OnViewReady(Object sender)
		{
			if (MonitoredEmployeesVDM.CurrentActivity != MonitoredEmployeesViewActivity.ViewEffectivePolicy
				&& MonitoredEmployeesVDM.CurrentActivity != MonitoredEmployeesViewActivity.EditMonitoringPercentage)
			{
				ActiveObjectType activeType = _casesIDs.ActiveObjectType;
				// For any other active object type the data model is left as it was, but the
				// activity is still set to viewing below.
				if (activeType == ActiveObjectType.DeptCase)
				{
					// Initial load
					PopulateDataModel(_casesIDs.CaseID, 0, false);
				}
				MonitoredEmployeesVDM.CurrentActivity = MonitoredEmployeesViewActivity.ViewMonitoringPercentage;
			}
		}

		/// <summary>
		/// Registers each command with its label, handler and enabler. Most enablers check
		/// CurrentActivity first and then the department permission flags that PopulateDataModel
		/// loads, so those flags must be current for the buttons to be right.
		/// </summary>
		protected override void InitialiseCommands()
		{
			// Register Commands
			CommandDefinitions.AddCommand(MonitoredEmployeesViewCommandNames.MonitoredEmployeesView_SavePolicy.ToString(),
				MyRes.Get("SavePolicyCommand_Text"), typeof(MonitoredEmployeesPresenter), null,
				CommandHandler_SavePolicy, CommandEnabler_SavePolicy);

			CommandDefinitions.AddCommand(MonitoredEmployeesViewCommandNames.MonitoredEmployeesView_CancelPolicy.ToString(),
				MyRes.Get("CancelPolicyCommand_Text"), typeof(MonitoredEmployeesPresenter), null,
				CommandHandler_CancelPolicy, CommandEnabler_CancelPolicy);

			CommandDefinitions.AddCommand(MonitoredEmployeesViewCommandNames.MonitoredEmployeesView_ShowEffectivePolicy.ToString(),
				MyRes.Get("ShowEffectivePolicyCommand_Text"), typeof(MonitoredEmployeesPresenter), null,
				CommandHandler_ShowEffectivePolicy, CommandEnabler_ShowEffectivePolicy);

			CommandDefinitions.AddCommand(MonitoredEmployeesViewCommandNames.MonitoredEmployeesView_CloseEffectivePolicy.ToString(),
				MyRes.Get("CloseEffectivePolicyCommand_Text"), typeof(MonitoredEmployeesPresenter), null,
				CommandHandler_CloseEffectivePolicy, CommandEnabler_CloseEffectivePolicy);

			CommandDefinitions.AddCommand(MonitoredEmployeesViewCommandNames.MonitoredEmployeesView_ClearPolicyOverride.ToString(),
				MyRes.Get("ClearPolicyOverrideCommand_Text"), typeof(MonitoredEmployeesPresenter), null,
				CommandHandler_ClearPolicyOverride, CommandEnabler_ClearPolicyOverride);

			CommandDefinitions.AddCommand(MonitoredEmployeesViewCommandNames.MonitoredEmployeesView_RemoveEmployee.ToString(),
				MyRes.Get("RemoveEmployeeCommand_Text"), typeof(MonitoredEmployeesPresenter), null,
				CommandHandler_RemoveEmployee, CommandEnabler_RemoveEmployee);

			// Registered with an empty label; the one command both makes and removes exception
			// status, depending on the node passed as its parameter.
			CommandDefinitions.AddCommand(MonitoredEmployeesViewCommandNames.MonitoredEmployeesView_MakeRemoveException.ToString(),
				string.Empty, typeof(MonitoredEmployeesPresenter), null,
				CommandHandler_MakeRemoveException, CommandEnabler_MakeRemoveException);

			CommandDefinitions.AddCommand(MonitoredEmployeesViewCommandNames.MonitoredEmployeesView_AddEmployee.ToString(),
				MyRes.Get("AddEmployeeCommand_Text"), typeof(MonitoredEmployeesPresenter), null,
				CommandHandler_AddEmployee, CommandEnabler_AddEmployee);

			CommandDefinitions.AddCommand(MonitoredEmployeesViewCommandNames.MonitoredEmployeesView_AddExceptionReviewers.ToString(),
				MyRes.Get("AddExceptionReviewersCommand_Text"), typeof(MonitoredEmployeesPresenter), null,
				CommandHandler_AddExceptionReviewers, CommandEnabler_AddExceptionReviewers);

			CommandDefinitions.AddCommand(MonitoredEmployeesViewCommandNames.MonitoredEmployeesView_SelectEmployees.ToString(),
				string.Empty, typeof(MonitoredEmployeesPresenter), null,
				CommandHandler_SelectEmployees, null);

			base.InitialiseCommands();
		}

		/// <summary>
		/// Creates a fresh data model and wraps CommandDefinitions so the view can bind to the
		/// commands registered in InitialiseCommands.
		/// </summary>
		protected override void InitialiseViewDataModel()
		{
			// Bind commands
			this.MonitoredEmployeesVDM = new MonitoredEmployeesViewDataModel();
			this.MonitoredEmployeesVDM.ViewCommands = new MonitoredEmployeesViewCommands(CommandDefinitions);
		}

		/// <summary>
		/// Reacts only to the CasesDepartments location and only while the presenter is active.
		/// When inactive, nothing is reloaded here; OnViewReady later reads the shared _casesIDs
		/// instead.
		/// </summary>
		protected override void OnActiveObjectChanged(Object sender, ActiveObjectChangedEventArgs args)
		{
			if (args.Location != LocationType.CasesDepartments)
			{
				return;
			}

			if (IsActive)
			{
				if (args.ObjectType == ActiveObjectType.DeptCase)
				{
					// Reloads with node id 0, so any previous selection is dropped and the first
					// node in the list is selected.
					PopulateDataModel(args.ObjectID, 0, false);
				}
				// Asks WPF to re-run every CanExecute handler, since the case id and permission
				// flags they read changed without any user input.
				CommandManager.InvalidateRequerySuggested();
			}
		}
#region Properties
		public MonitoredEmployeesViewDataModel MonitoredEmployeesVDM
		{
			get
			{
				return _monitoredEmployeesVDM;
			}
			set
			{
				_monitoredEmployeesVDM = value;
			}
		}
#endregion

#region Command Enablers
		/// <summary>
		/// Save and Cancel are available only while editing, which NotifyDataChanged enters and
		/// these two handlers leave.
		/// </summary>
		private void CommandEnabler_SavePolicy(object sender, CanExecuteRoutedEventArgs args)
		{
			args.CanExecute = MonitoredEmployeesVDM.CurrentActivity == MonitoredEmployeesViewActivity.EditMonitoringPercentage;
		}

		private void CommandEnabler_CancelPolicy(object sender, CanExecuteRoutedEventArgs args)
		{
			args.CanExecute = MonitoredEmployeesVDM.CurrentActivity == MonitoredEmployeesViewActivity.EditMonitoringPercentage;
		}

		/// <summary>
		/// Requires viewing mode, a positive CaseID and a DeptCase active object. A CaseID of 0 or
		/// less matches the deptID &lt;= 0 early return in PopulateDataModel, where no data is
		/// loaded.
		/// </summary>
		private void CommandEnabler_ShowEffectivePolicy(object sender, CanExecuteRoutedEventArgs args)
		{
			if (MonitoredEmployeesVDM.CurrentActivity != MonitoredEmployeesViewActivity.ViewMonitoringPercentage)
			{
				args.CanExecute = false;
				return;
			}

			if (_casesIDs.CaseID <= 0)
			{
				args.CanExecute = false;
				return;
			}

			if (_casesIDs.ActiveObjectType != ActiveObjectType.DeptCase)
			{
				args.CanExecute = false;
				return;
			}

			args.CanExecute = true;
		}

		private void CommandEnabler_CloseEffectivePolicy(object sender, CanExecuteRoutedEventArgs args)
		{
			if (MonitoredEmployeesVDM.CurrentActivity != MonitoredEmployeesViewActivity.ViewEffectivePolicy)
			{
				args.CanExecute = false;
				return;
			}

			args.CanExecute = true;
		}

		/// <summary>
		/// Requires viewing mode, the department percentage permission and a command parameter that
		/// is a Node whose IsMonitoringPolicyOverridden is set. A null or non-Node parameter
		/// disables the command.
		/// </summary>
		private void CommandEnabler_ClearPolicyOverride(object sender, CanExecuteRoutedEventArgs args)
		{
			if (MonitoredEmployeesVDM.CurrentActivity != MonitoredEmployeesViewActivity.ViewMonitoringPercentage)
			{
				args.CanExecute = false;
				return;
			}

			if (!MonitoredEmployeesVDM.CanAssignPercentageInDepartment)
			{
				args.CanExecute = false;
				return;
			}

			Node selectedNode = args.Parameter as Node;

			if (selectedNode == null)
			{
				args.CanExecute = false;
				return;
			}

			if (!selectedNode.IsMonitoringPolicyOverridden)
			{
				args.CanExecute = false;
				return;
			}

			args.CanExecute = true;
		}

		private void CommandEnabler_RemoveEmployee(object sender, CanExecuteRoutedEventArgs args)
		{
			if (MonitoredEmployeesVDM.CurrentActivity != MonitoredEmployeesViewActivity.ViewMonitoringPercentage)
			{
				args.CanExecute = false;
				return;
			}

			// Enabled only if at least one checked node could actually be removed by this user, as
			// decided per node type by the recursive walk.
			args.CanExecute = IsAnybodyCheckedWithPermission(MonitoredEmployeesVDM.MonitoredEmployees.Data);
		}

		/// <summary>
		/// Allows one non-group node of type MonitoredEmployee or MonitoredException, in viewing
		/// mode and with the department exception permission. Groups are rejected before the type
		/// switch, and the handler checks for groups again.
		/// </summary>
		private void CommandEnabler_MakeRemoveException(object sender, CanExecuteRoutedEventArgs args)
		{
			if (MonitoredEmployeesVDM.CurrentActivity != MonitoredEmployeesViewActivity.ViewMonitoringPercentage)
			{
				args.CanExecute = false;
				return;
			}

			if (!MonitoredEmployeesVDM.CanManageExceptionsInDepartment)
			{
				args.CanExecute = false;
				return;
			}

			Node selectedNode = args.Parameter as Node;

			if (selectedNode == null)
			{
				args.CanExecute = false;
				return;
			}

			if (selectedNode.IsGroup)
			{
				// Cannot make group exception
				args.CanExecute = false;
				return;
			}

			switch (selectedNode.NodeType)
			{
				case NodeObjectType.MonitoredEmployee:
				case NodeObjectType.MonitoredException:
					args.CanExecute = true;
					return;
			}

			args.CanExecute = false;
		}

		/// <summary>
		/// Adding employees needs viewing mode, the department add permission and a loaded case; no
		/// node parameter is involved.
		/// </summary>
		private void CommandEnabler_AddEmployee(object sender, CanExecuteRoutedEventArgs args)
		{
			if (MonitoredEmployeesVDM.CurrentActivity != MonitoredEmployeesViewActivity.ViewMonitoringPercentage)
			{
				args.CanExecute = false;
				return;
			}

			if (!MonitoredEmployeesVDM.CanAddMonitoredEmployeesInDepartment)
			{
				args.CanExecute = false;
				return;
			}

			if (_casesIDs.CaseID <= 0)
			{
				args.CanExecute = false;
				return;
			}

			args.CanExecute = true;
		}

		/// <summary>
		/// Reviewers can be added only to a node of type MonitoredException, with viewing mode and
		/// the department exception permission.
		/// </summary>
		private void CommandEnabler_AddExceptionReviewers(object sender, CanExecuteRoutedEventArgs args)
		{
			if (MonitoredEmployeesVDM.CurrentActivity != MonitoredEmployeesViewActivity.ViewMonitoringPercentage)
			{
				args.CanExecute = false;
				return;
			}

			if (!MonitoredEmployeesVDM.CanManageExceptionsInDepartment)
			{
				args.CanExecute = false;
				return;
			}

			Node selectedNode = args.Parameter as Node;

			if (selectedNode == null)
			{
				args.CanExecute = false;
				return;
			}

			if (selectedNode.NodeType != NodeObjectType.MonitoredException)
			{
				args.CanExecute = false;
				return;
			}

			args.CanExecute = true;
		}
#endregion

#region Command Handlers
		/// <summary>
		/// Validates the form, sends the edited percentages for the selected employee or group to
		/// the service, reloads with that node reselected, and returns to viewing. If validation or
		/// the service call fails, the activity stays on editing and the tree stays disabled, so
		/// the user can correct the values.
		/// </summary>
		private void CommandHandler_SavePolicy(object sender, ExecutedRoutedEventArgs args)
		{
			// Clear errors
			MonitoredEmployeesVDM.Validators.Validate(true);

			// Client-side Validation
			ValidateCurrentPolicy();

			// Check for validation errors
			if (!MonitoredEmployeesVDM.Validators.ContainsErrors)
			{
				// Call service
				MonitoringPercentageEntity monitoringPercentages = MonitoredEmployeesVDM.ActiveMonitoredEmployeePercentage;
				// These values are read before the service call because PopulateDataModel
				// afterwards replaces the selected node with a newly built one.
				Int32 caseID = _casesIDs.CaseID;
				Int32 addressOwnerTargetGroupID = MonitoredEmployeesVDM.SelectedMonitoredEmployee.Data.AddressOwnerTargetGroupID;
				Boolean isGroup = MonitoredEmployeesVDM.SelectedMonitoredEmployee.Data.IsGroup;
				try
				{
					MonitoredEmployeesService.UpdateMonitoringPolicy(caseID, addressOwnerTargetGroupID, monitoringPercentages, isGroup);

					// Save successful - refresh data model
					PopulateDataModel(caseID, addressOwnerTargetGroupID, isGroup);

					// Enable treeview
					MonitoredEmployeesVDM.MonitoredEmployees.Enabled = true;

					// Reset view
					MonitoredEmployeesVDM.CurrentActivity = MonitoredEmployeesViewActivity.ViewMonitoringPercentage;

					// Refresh permission if they were changed in the middle of editing.
					if (_isPermissionRefreshPending)
					{
						// Replays a refresh held back during the edit. CurrentActivity was just
						// set to viewing, so the handler reloads now and clears the pending flag.
						MyPermissions_Refreshed(this, null);
					}
				}
				catch (Exception ex)
				{
					// The exception message is used as a resource key, and the translated text is
					// what the validators show.
					String errorMessage = MyRes.Get(ex.Message);
					// The attached field-id list names all eleven percentage fields, so
					// HandleServerException can flag each of them, which matches the client-side
					// all-or-nothing check in ValidateCurrentPolicy.
					if (ex.Message == "Validation_AllOrNothing")
					{
						// "All numeric input or nothing"
						ex.Data[ALRIDEX.Accelerator.Common.AccServerValidationFailedException.DataKeys.FieldIDs] =
							"Bloomberg,ExchExtIn,ExchExtOut,ExchInternal,FaxExtIn,FaxExtOut,FaxInternal,IM,LotusExtIn,LotusExtOut,LotusInternal";
					}
					// Exceptions that the validators do not claim go to the generic handler. In
					// either case the presenter stays in editing mode.
					if (!MonitoredEmployeesVDM.Validators.HandleServerException(ex, errorMessage))
					{
						HandleException(ex);
					}
				}
			}
		}

		private void CommandHandler_CancelPolicy(object sender, ExecutedRoutedEventArgs args)
		{
			// Reset view
			MonitoredEmployeesVDM.MonitoredEmployees.Enabled = true;
			MonitoredEmployeesVDM.CurrentActivity = MonitoredEmployeesViewActivity.ViewMonitoringPercentage;
			// UndoEntity refers to the selected node's own PercentageEntity. Cloning it again
			// keeps the editable copy separate, so a later edit cannot change the node's stored
			// values.
			MonitoredEmployeesVDM.ActiveMonitoredEmployeePercentage = (MonitoringPercentageEntity)MonitoredEmployeesVDM.UndoEntity.Clone();

			// Clear errors
			MonitoredEmployeesVDM.Validators.Validate(false);

			// Refresh permission if they were changed in the middle of editing.
			if (_isPermissionRefreshPending)
			{
				MyPermissions_Refreshed(this, null);
			}
		}

		private void CommandHandler_ShowEffectivePolicy(object sender, ExecutedRoutedEventArgs args)
		{
			// The view is opened before the activity changes. While the activity is on viewing the
			// effective policy, OnViewReady skips its reload and only Close Effective Policy is
			// enabled.
			_mainView.ShowEffectivePolicyView();
			MonitoredEmployeesVDM.CurrentActivity = MonitoredEmployeesViewActivity.ViewEffectivePolicy;
		}

		private void CommandHandler_CloseEffectivePolicy(object sender, ExecutedRoutedEventArgs args)
		{
			_mainView.CloseEffectivePolicyView();

			// Closing clears the data model's main-window content and returns to viewing, the only
			// mode in which the refresh below reloads instead of staying pending.
			MonitoredEmployeesVDM.CurrentMainWindowContent = null;
			MonitoredEmployeesVDM.CurrentActivity = MonitoredEmployeesViewActivity.ViewMonitoringPercentage;

			// Refresh permission if they were changed in the middle of viewing.
			if (_isPermissionRefreshPending)
			{
				MyPermissions_Refreshed(this, null);
			}
		}

		private void CommandHandler_ClearPolicyOverride(object sender, ExecutedRoutedEventArgs args)
		{
			Node selectedNode = args.Parameter as Node;
			if (selectedNode != null)
			{
				// Any result other than Affirmative, including closing the dialog, leaves the
				// policy unchanged.
				if (CommonDialogView.ShowDialog(
					MyRes.Get("Confirmation_ClearPolicyHeadline"),
					String.Format(MyRes.Get("Confirmation_ClearPolicyMessage"), selectedNode.DisplayName),
					string.Empty,
					_clearPolicyCategory,
					false,
					MyRes.Get("Confirmation_ClearPolicyAffirmButtonText"),
					MyRes.Get("Confirmation_CancelButtonText")
					) != AccCustomDialogResult.Affirmative)
				{
					return;
				}

				// Writes MonitoringPercentageEntity.Empty as the node's policy through the same
				// service call Save uses, then reloads with the same node reselected by its id and
				// group flag.
				MonitoringPercentageEntity monitoringPercentages = MonitoringPercentageEntity.Empty;
				Int32 caseID = _casesIDs.CaseID;
				Int32 addressOwnerTargetGroupID = selectedNode.AddressOwnerTargetGroupID;
				Boolean isGroup = selectedNode.IsGroup;

				MonitoredEmployeesService.UpdateMonitoringPolicy(
					caseID,
					addressOwnerTargetGroupID,
					monitoringPercentages,
					isGroup
					);

				PopulateDataModel(caseID, addressOwnerTargetGroupID, isGroup);
			}
		}

		private void CommandHandler_SelectEmployees(object sender, ExecutedRoutedEventArgs args)
		{
			// Copies AreAllEmployeesSelected onto every top-level node and its direct children.
			// For example, with the flag true, an exception node and the reviewer nodes under it
			// all become checked; deeper levels are not visited.
			Boolean state = MonitoredEmployeesVDM.AreAllEmployeesSelected;
			foreach (Node group in MonitoredEmployeesVDM.MonitoredEmployees.Data)
			{
				group.IsChecked = state;
				foreach (Node node in group.Nodes)
				{
					node.IsChecked = state;
				}
			}
		}

		private void CommandHandler_MakeRemoveException(object sender, ExecutedRoutedEventArgs args)
		{
			// Repeats the enabler's null and group checks, then toggles: an exception node loses
			// its status, and any other node is made an exception.
			Node selectedNode = args.Parameter as Node;
			if (selectedNode == null)
			{
				return;
			}

			if (selectedNode.IsGroup)
			{
				// Cannot make group exception!
				return;
			}

			// If it's already a reviewee exception, we remove its status as RE
			// Otherwise we mark it as RE
			if (selectedNode.IsException)
			{
				RemoveExceptionStatus(selectedNode, _casesIDs.CaseID, selectedNode.AddressOwnerTargetGroupID);
			}
			else
			{
				MakeException(selectedNode);
			}
		}

		public void CommandHandler_AddEmployee(object sender, ExecutedRoutedEventArgs args)
		{
			// Uses the currently active case id; OEContextMenu_AddMonitoredEmployees reaches the
			// same method with an id taken from a node instead.
			AddMonitoredEmployees(_casesIDs.CaseID);
		}
#endregion

		/// <summary>
		/// Loads the chosen node into the editing form. The form receives a clone of the node's
		/// percentages and UndoEntity keeps the original for Cancel. A node without percentages
		/// shows an empty entity and leaves UndoEntity as it was. The form is enabled only for
		/// nodes whose IsMonitoredEmployee is set.
		/// </summary>
		public void MonitoredEmployeeSelected(Node selectedNode)
		{
			if (selectedNode == null)
			{
				return;
			}

			if (selectedNode.PercentageEntity != null)
			{
				MonitoredEmployeesVDM.ActiveMonitoredEmployeePercentage = (MonitoringPercentageEntity)selectedNode.PercentageEntity.Clone();
				MonitoredEmployeesVDM.UndoEntity = selectedNode.PercentageEntity;
			}
			else
			{
				MonitoredEmployeesVDM.ActiveMonitoredEmployeePercentage = MonitoringPercentageEntity.Empty;
			}
			MonitoredEmployeesVDM.SelectedMonitoredEmployee.Data = selectedNode;
			MonitoredEmployeesVDM.SelectedMonitoredEmployee.Enabled = selectedNode.IsMonitoredEmployee;

			// Clear error indicators
			MonitoredEmployeesVDM.Validators.Validate(false);
		}

		/// <summary>
		/// Makes the form editable when data is changed.
		/// </summary>
		public void NotifyDataChanged()
		{
			// Enters editing only from viewing and only with the department percentage permission.
			// Disabling the employee tree keeps the selection fixed until Save or Cancel enables
			// it again.
			if (MonitoredEmployeesVDM.CurrentActivity == MonitoredEmployeesViewActivity.ViewMonitoringPercentage
				&& MonitoredEmployeesVDM.CanAssignPercentageInDepartment)
			{
				MonitoredEmployeesVDM.CurrentActivity = MonitoredEmployeesViewActivity.EditMonitoringPercentage;
				MonitoredEmployeesVDM.MonitoredEmployees.Enabled = false;
			}
		}
		
		/// <summary>
		/// Rebuilds the data model for deptID: permission flags, monitored employees with exception
		/// reviewers as children, groups, and the effective policy list. It then restores the
		/// selection. employeeAddressOwnerIDToSelect together with isGroupToSelect names the node
		/// to select again, and 0 selects the first item instead.
		/// </summary>
		private void PopulateDataModel(Int32 deptID, Int32 employeeAddressOwnerIDToSelect, Boolean isGroupToSelect)
		{
			// Clear all data
			MonitoredEmployeesVDM.Clear();

			// With no case loaded, CaseID is 0. The model stays cleared and no permission or
			// service calls are made.
			if (deptID <= 0)
			{
				return;
			}

			// Retrieves new permissions for current department
			MonitoredEmployeesVDM.CanAssignPercentageInDepartment = PermissionsBase.CanAssignPercentageReviewRequirement(deptID);
			MonitoredEmployeesVDM.CanManageExceptionsInDepartment = PermissionsBase.CanManageException(deptID);
			MonitoredEmployeesVDM.CanAddMonitoredEmployeesInDepartment = PermissionsBase.CanAddMonitoredEmployees(deptID);
			MonitoredEmployeesVDM.CanAssignPercentageAtAll = PermissionsBase.CanAssignPercentageReviewRequirement();
			MonitoredEmployeesVDM.CanManageExceptionsAtAll = PermissionsBase.CanManageException();
			MonitoredEmployeesVDM.CanAddMonitoredEmployeesAtAll = PermissionsBase.CanAddMonitoredEmployees();

			MonitoredEmployeesVDM.CanManageExceptionsOrAddEmployeesAtAll = MonitoredEmployeesVDM.CanManageExceptionsAtAll
				|| MonitoredEmployeesVDM.CanAddMonitoredEmployeesAtAll;
			MonitoredEmployeesVDM.AreChineseWallsEnabled = AppConfig.EnableChineseWallDeptUsers;
			MonitoredEmployeesVDM.CanManageDepartmentUsers = PermissionsBase.CanManageDepartmentUsers();

			// Populates collections
			Node tempNode;

			foreach (MonitoredEmployeeEntity entity in MonitoredEmployeesService.GetMonitoredEmployees(deptID))
			{
				tempNode = Node.NodeFromEntity(entity);

				// Reviewers are fetched only for exceptions with a positive ExceptionCaseDeptID.
				// LoadExceptionReviewers then queries by the node's ExceptionCaseID.
				if (entity.IsException && entity.ExceptionCaseDeptID > 0)
				{
					LoadExceptionReviewers(tempNode);
				}

				MonitoredEmployeesVDM.MonitoredEmployees.Data.Add(tempNode);

				// isGroupToSelect decides which loop may match, so an employee and a group with
				// the same id are never both selected. For example, id 42 with isGroupToSelect
				// false selects employee 42 here, and the group loop ignores group 42.
				if (!isGroupToSelect && entity.AddressOwnerTargetGroupID == employeeAddressOwnerIDToSelect)
				{
					// Highlight selected employee node
					MonitoredEmployeesVDM.SelectedMonitoredEmployee.Data = tempNode;
					MonitoredEmployeesVDM.SelectedMonitoredEmployee.Data.IsSelected = true;
				}
			}

			Node groupNode;
			foreach (MonitoredEmployeeEntity entity in MonitoredEmployeesService.GetMonitoredEmployeeGroups(deptID))
			{
				groupNode = Node.NodeFromEntity(entity);

				// Groups come through the same factory as employees, so their node type and icon
				// are overwritten after creation.
				groupNode.NodeType = NodeObjectType.MonitoredGroup;
				groupNode.IconPath = "Data_NodeObject_Icon_RevieweeGroup";

				MonitoredEmployeesVDM.MonitoredEmployees.Data.Add(groupNode);

				if (isGroupToSelect && entity.AddressOwnerTargetGroupID == employeeAddressOwnerIDToSelect)
				{
					// Highlight selected employee node
					MonitoredEmployeesVDM.SelectedMonitoredEmployee.Data = groupNode;
					MonitoredEmployeesVDM.SelectedMonitoredEmployee.Data.IsSelected = true;
				}
			}

			// Exception reviewers are shown under their exceptions, as the user summary shows them.
			MonitoredEmployeesVDM.MonitoredEmployees.Data.ShowReviewers = true;

			Node effectiveNode;
			// The effective policy goes into its own collection and never takes part in the
			// selection logic.
			foreach (MonitoredEmployeeEntity entity in MonitoredEmployeesService.GetEffectiveMonitoringPolicy(deptID))
			{
				effectiveNode = Node.NodeFromEntity(entity);

				MonitoredEmployeesVDM.EffectiveMonitoringPolicy.Data.Add(effectiveNode);
			}

			// Clear formatted fields and perfom validations
			if (MonitoredEmployeesVDM.MonitoredEmployees.Data.Count == 0)
			{
				// With no nodes, the form is reset to an empty entity and disabled, so no stale
				// percentages stay editable.
				MonitoredEmployeesVDM.ActiveMonitoredEmployeePercentage = MonitoringPercentageEntity.Empty;
				MonitoredEmployeesVDM.SelectedMonitoredEmployee.Data = null;
				MonitoredEmployeesVDM.SelectedMonitoredEmployee.Enabled = false;
			}
			else
			{
				MonitoredEmployeesVDM.SelectedMonitoredEmployee.Enabled = true;

				// Id 0 means no particular node was requested, so the first item in the collection
				// view's current order is selected. A nonzero id keeps whatever the two loops
				// selected.
				if (employeeAddressOwnerIDToSelect == 0)
				{
					MonitoredEmployeesVDM.SelectedMonitoredEmployee.Data = MonitoredEmployeesVDM.MonitoredEmployees.Data.View.GetItemAt(0) as Node;
					MonitoredEmployeesVDM.SelectedMonitoredEmployee.Data.IsSelected = true;
				}
			}
			MonitoredEmployeesVDM.Validators.Validate(false);
		}

		/// <summary>
		/// Replaces parentNode's children with the reviewers of its exception case for
		/// RoleType.Exception. Calling it again after a removal brings that one exception's list
		/// back in line without a full reload.
		/// </summary>
		internal void LoadExceptionReviewers(Node parentNode)
		{
			parentNode.Nodes.Clear();

			Node tempNode;
			IEnumerable<DeptCasePersonEntity> exceptionReviewers = ObjectExplorerService.GetDepartmentReviewers(
				RoleType.Exception, parentNode.ExceptionCaseID, -1);
			foreach (DeptCasePersonEntity entity in exceptionReviewers)
			{
				tempNode = Node.NodeFromEntity(entity, new Node());
				tempNode.NodeID = tempNode.AddressOwnerTargetGroupID; // Exception Reviewer has no node ID, but InspectSelectedNodeParent always queries node ID
				// Parent lets RemoveSelectedEmployees and RemoveExceptionReviewer reach the
				// exception's ExceptionCaseID from a reviewer node.
				tempNode.Parent = parentNode;

				tempNode.IconPath = entity.IsGroup
					? "Data_NodeObject_Icon_ReviewerExceptionGroup"
					: "Data_NodeObject_Icon_ReviewerException";

				tempNode.NodeType = entity.IsGroup
					? NodeObjectType.ExceptionReviewerGroup
					: NodeObjectType.ExceptionReviewer;

				parentNode.Nodes.Add(tempNode);
			}
		}

		/// <summary>
		/// Returns false only when the user cancels the dialog; otherwise the service is called and
		/// true is returned. In the three-button dialog, Affirmative means retaining reviewers and
		/// Negative means not. For example, UnreviewedItemsCount 3 with the negative button gives
		/// RemoveExceptionStatus(caseID, id, false), and the retain button gives true.
		/// </summary>
		private Boolean RemoveExceptionStatusConfirmed(Node selectedNode, Int32 caseID, Int32 exceptionAddressOwnerID)
		{
			// Confirm
			AccCustomDialogResult result = AccCustomDialogResult.Abort;
			// The question about keeping reviewers is asked only when unreviewed items remain.
			// Otherwise result stays Abort, and the service is called with false.
			if (selectedNode.UnreviewedItemsCount > 0)
			{
				result = CommonDialogView.ShowDialog(
					MyRes.Get("Confirmation_RemoveExceptionStatusHeadline"),
					String.Format(MyRes.Get("Confirmation_RemoveException_RetainReviewersMessage"), selectedNode.DisplayName),
					string.Empty,
					string.Empty,
					true,
					MyRes.Get("Confirmation_RemoveException_RetainReviewersAffirmButtonText"),
					MyRes.Get("Confirmation_RemoveException_RetainReviewersNegativeButtonText"),
					MyRes.Get("Confirmation_CancelButtonText"),
					AccCustomDialogButton.AffirmNegativeAbort,
					AccCustomDialogResult.Abort,
					AccCustomDialogIcon.Question);

				// Abort here is the cancel button, so the exception status is left unchanged and
				// false is returned.
				if (result == AccCustomDialogResult.Abort)
				{
					return false;
				}
			}

			MonitoredEmployeesService.RemoveExceptionStatus(caseID, exceptionAddressOwnerID, result == AccCustomDialogResult.Affirmative);
			return true;
		}

		/// <summary>
		/// Confirms, removes one reviewer from its parent exception's case, and reloads only that
		/// exception's children instead of the whole model. It needs selectedNode.Parent, which
		/// LoadExceptionReviewers sets.
		/// </summary>
		private void RemoveExceptionReviewer(Node selectedNode)
		{
			Node parentNode = selectedNode.Parent;
			if (CommonDialogView.ShowDialog(
				MyRes.Get("Confirmation_RemoveExceptionReviewerHeadline"),
				String.Format(MyRes.Get("Confirmation_RemoveExceptionReviewerMessage"), selectedNode.DisplayName, parentNode.DisplayName),
				string.Empty,
				_removeExceptionReviewerCategory,
				false,
				MyRes.Get("Confirmation_RemoveEmployeeAffirmButtonText"),
				MyRes.Get("Confirmation_CancelButtonText")) != AccCustomDialogResult.Affirmative)
			{
				return;
			}

			ObjectExplorerService.RemoveExceptionReviewerSupervisor(
				parentNode.ExceptionCaseID,
				selectedNode.AddressOwnerTargetGroupID,
				RoleType.Exception,
				selectedNode.IsGroup);

			LoadExceptionReviewers(parentNode);
		}

		/// <summary>
		/// Runs through the dispatcher when the Refreshed event fires, and directly from Save,
		/// Cancel and Close Effective Policy. While inactive it neither reloads nor sets the
		/// pending flag, and the fresh permissions arrive with the next PopulateDataModel.
		/// </summary>
		private void MyPermissions_Refreshed(object sender, EventArgs args)
		{
			// Queries permission and updates view
			if (IsActive)
			{
				if (MonitoredEmployeesVDM.CurrentActivity == MonitoredEmployeesViewActivity.ViewMonitoringPercentage)
				{
					// Clear and populate data collections and their dependent objects
					Int32 caseID = _casesIDs.CaseID;
					// The reload reselects the same node by its id and group flag. With nothing
					// selected, id 0 selects the first node.
					Node selectedNode = MonitoredEmployeesVDM.SelectedMonitoredEmployee.Data;
					if (selectedNode != null)
					{
						PopulateDataModel(caseID, selectedNode.AddressOwnerTargetGroupID, selectedNode.IsGroup);
					}
					else
					{
						PopulateDataModel(caseID, 0, false);
					}

					CommandManager.InvalidateRequerySuggested();

					// Cleared only after a reload in viewing mode, so a refresh during editing
					// remains pending until that mode ends.
					_isPermissionRefreshPending = false;
				}
				else
				{
					// Preparing to switch from edit/effective policy to view
					_isPermissionRefreshPending = true;
				}
			}
		}

		/// <summary>
		/// Returns true at the first checked node this user may remove. Exceptions and their
		/// reviewer children need the exception permission, and employees and groups need the add
		/// permission. Recursion happens only into an unchecked exception's children. For example,
		/// an unchecked exception with one checked reviewer, with the exception permission, returns
		/// true.
		/// </summary>
		private Boolean IsAnybodyCheckedWithPermission(NodeCollection collection)
		{
			foreach (Node node in collection)
			{
				switch (node.NodeType)
				{
					case NodeObjectType.MonitoredException:
						if (MonitoredEmployeesVDM.CanManageExceptionsInDepartment)
						{
							if (node.IsChecked)
							{
								return true;
							}

							Boolean childNodeChecked = IsAnybodyCheckedWithPermission(node.Nodes);

							if (childNodeChecked)
							{
								return true;
							}
						}
						break;
					case NodeObjectType.ExceptionReviewer:
					case NodeObjectType.ExceptionReviewerGroup:
						if (MonitoredEmployeesVDM.CanManageExceptionsInDepartment && node.IsChecked)
						{
							return true;
						}
						break;
					case NodeObjectType.MonitoredEmployee:
					case NodeObjectType.MonitoredGroup:
						if (MonitoredEmployeesVDM.CanAddMonitoredEmployeesInDepartment && node.IsChecked)
						{
							return true;
						}
						break;
					case NodeObjectType.RevieweeExceptionReviewee:
						break;
				}
			}
			return false;
		}

		/// <summary>
		/// Performs removals for the checked nodes this user may remove, walking the same shape as
		/// IsAnybodyCheckedWithPermission. It returns true when an exception status or an exception
		/// reviewer was removed. A checked exception loses its status after confirmation and is
		/// dropped from the monitored list only with the add permission as well; its children are
		/// then not visited.
		/// </summary>
		private Boolean RemoveSelectedEmployees(NodeCollection collection)
		{
			Int32 caseID = _casesIDs.CaseID;
			Boolean changesMade = false;
			foreach (Node node in collection)
			{
				switch (node.NodeType)
				{
					case NodeObjectType.MonitoredException:
						if (node.IsChecked)
						{
							// Remove exception status
							if (MonitoredEmployeesVDM.CanManageExceptionsInDepartment
								&& RemoveExceptionStatusConfirmed(node, caseID, node.AddressOwnerTargetGroupID))
							{
								if (MonitoredEmployeesVDM.CanAddMonitoredEmployeesInDepartment)
								{
									// Also remove from list of monitored employees
									MonitoredEmployeesService.RemoveMonitoredEmployee(caseID, node.AddressOwnerTargetGroupID, node.IsGroup);
								}
								changesMade = true;
							}
						}
						else
						{
							// Check children
							Boolean childNodeCheckedAndRemoved = RemoveSelectedEmployees(node.Nodes);
							if (childNodeCheckedAndRemoved)
							{
								changesMade = true;
							}
						}
						break;
					case NodeObjectType.ExceptionReviewer:
					case NodeObjectType.ExceptionReviewerGroup:
						if (node.IsChecked && MonitoredEmployeesVDM.CanManageExceptionsInDepartment)
						{
							// Remove exception reviewer
							ObjectExplorerService.RemoveExceptionReviewerSupervisor(
								node.Parent.ExceptionCaseID, node.AddressOwnerTargetGroupID, RoleType.Exception, node.IsGroup);
							changesMade = true;
						}
						break;
					case NodeObjectType.MonitoredEmployee:
					case NodeObjectType.MonitoredGroup:
						if (node.IsChecked && MonitoredEmployeesVDM.CanAddMonitoredEmployeesInDepartment)
						{
							// Remove group or monitored employee
							MonitoredEmployeesService.RemoveMonitoredEmployee(caseID, node.AddressOwnerTargetGroupID, node.IsGroup);
						}
						break;
					case NodeObjectType.RevieweeExceptionReviewee:
						break;
				}
			}
			return changesMade;
		}

		/// <summary>
		/// Checks the eleven channel percentages in two passes. Each one must be blank or a number
		/// from 0 to 100, and only when all pass must the set be entirely blank or entirely filled.
		/// For example, ten fields at 10 with one blank fails on every field, while all eleven
		/// blank passes.
		/// </summary>
		private void ValidateCurrentPolicy()
		{
			MonitoredEmployeesViewDataModel dataModel = MonitoredEmployeesVDM;
			MonitoringPercentageEntity percentageEntity = dataModel.ActiveMonitoredEmployeePercentage;
			// Each field is checked even after one fails, so every invalid field gets its own
			// error marker.
			Boolean everythingIsValid = true;

			// Check for invalid numbers
			if (!ValidateSinglePercentage(percentageEntity.ReviewBloomberg, dataModel.Valid_Bloomberg)) { everythingIsValid = false; }
			if (!ValidateSinglePercentage(percentageEntity.ReviewExchExtIn, dataModel.Valid_ExchExtIn)) { everythingIsValid = false; }
			if (!ValidateSinglePercentage(percentageEntity.ReviewExchExtOut, dataModel.Valid_ExchExtOut)) { everythingIsValid = false; }
			if (!ValidateSinglePercentage(percentageEntity.ReviewExchInternal, dataModel.Valid_ExchInternal)) { everythingIsValid = false; }
			if (!ValidateSinglePercentage(percentageEntity.ReviewFaxExtIn, dataModel.Valid_FaxExtIn)) { everythingIsValid = false; }
			if (!ValidateSinglePercentage(percentageEntity.ReviewFaxExtOut, dataModel.Valid_FaxExtOut)) { everythingIsValid = false; }
			if (!ValidateSinglePercentage(percentageEntity.ReviewFaxInternal, dataModel.Valid_FaxInternal)) { everythingIsValid = false; }
			if (!ValidateSinglePercentage(percentageEntity.ReviewIM, dataModel.Valid_IM)) { everythingIsValid = false; }
			if (!ValidateSinglePercentage(percentageEntity.ReviewLotusExtIn, dataModel.Valid_LotusExtIn)) { everythingIsValid = false; }
			if (!ValidateSinglePercentage(percentageEntity.ReviewLotusExtOut, dataModel.Valid_LotusExtOut)) { everythingIsValid = false; }
			if (!ValidateSinglePercentage(percentageEntity.ReviewLotusInternal, dataModel.Valid_LotusInternal)) { everythingIsValid = false; }

			if (!everythingIsValid)
			{
				// No extra client-side validation if some of the fields are not numbers
				return;
			}

			// "All numeric input or nothing"
			Boolean hasValues = false;
			Boolean hasEmptyValue = false;

			if (String.IsNullOrEmpty(percentageEntity.ReviewBloomberg.StringValue))
			{
				hasEmptyValue = true;
			}
			else
			{
				hasValues = true;
			}

			if (String.IsNullOrEmpty(percentageEntity.ReviewExchExtIn.StringValue))
			{
				hasEmptyValue = true;
			}
			else
			{
				hasValues = true;
			}

			if (String.IsNullOrEmpty(percentageEntity.ReviewExchExtOut.StringValue))
			{
				hasEmptyValue = true;
			}
			else
			{
				hasValues = true;
			}

			if (String.IsNullOrEmpty(percentageEntity.ReviewExchInternal.StringValue))
			{
				hasEmptyValue = true;
			}
			else
			{
				hasValues = true;
			}

			if (String.IsNullOrEmpty(percentageEntity.ReviewFaxExtIn.StringValue))
			{
				hasEmptyValue = true;
			}
			else
			{
				hasValues = true;
			}

			if (String.IsNullOrEmpty(percentageEntity.ReviewFaxExtOut.StringValue))
			{
				hasEmptyValue = true;
			}
			else
			{
				hasValues = true;
			}

			if (String.IsNullOrEmpty(percentageEntity.ReviewFaxInternal.StringValue))
			{
				hasEmptyValue = true;
			}
			else
			{
				hasValues = true;
			}

			if (String.IsNullOrEmpty(percentageEntity.ReviewIM.StringValue))
			{
				hasEmptyValue = true;
			}
			else
			{
				hasValues = true;
			}

			if (String.IsNullOrEmpty(percentageEntity.ReviewLotusExtIn.StringValue))
			{
				hasEmptyValue = true;
			}
			else
			{
				hasValues = true;
			}

			if (String.IsNullOrEmpty(percentageEntity.ReviewLotusExtOut.StringValue))
			{
				hasEmptyValue = true;
			}
			else
			{
				hasValues = true;
			}

			if (String.IsNullOrEmpty(percentageEntity.ReviewLotusInternal.StringValue))
			{
				hasEmptyValue = true;
			}
			else
			{
				hasValues = true;
			}

			// Mixed input marks all eleven validators, not only the blank ones, matching the field
			// list the save handler attaches for the server form of this error.
			if ((hasEmptyValue) && (hasValues))
			{
				dataModel.Valid_Bloomberg.Severity = ValidateSeverity.Error;
				dataModel.Valid_ExchExtIn.Severity = ValidateSeverity.Error;
				dataModel.Valid_ExchExtOut.Severity = ValidateSeverity.Error;
				dataModel.Valid_ExchInternal.Severity = ValidateSeverity.Error;
				dataModel.Valid_FaxExtIn.Severity = ValidateSeverity.Error;
				dataModel.Valid_FaxExtOut.Severity = ValidateSeverity.Error;
				dataModel.Valid_FaxInternal.Severity = ValidateSeverity.Error;
				dataModel.Valid_IM.Severity = ValidateSeverity.Error;
				dataModel.Valid_LotusExtIn.Severity = ValidateSeverity.Error;
				dataModel.Valid_LotusExtOut.Severity = ValidateSeverity.Error;
				dataModel.Valid_LotusInternal.Severity = ValidateSeverity.Error;

				dataModel.Valid_Bloomberg.Description = MyRes.Get("Validation_AllOrNothing");
				dataModel.Valid_ExchExtIn.Description = MyRes.Get("Validation_AllOrNothing");
				dataModel.Valid_ExchExtOut.Description = MyRes.Get("Validation_AllOrNothing");
				dataModel.Valid_ExchInternal.Description = MyRes.Get("Validation_AllOrNothing");
				dataModel.Valid_FaxExtIn.Description = MyRes.Get("Validation_AllOrNothing");
				dataModel.Valid_FaxExtOut.Description = MyRes.Get("Validation_AllOrNothing");
				dataModel.Valid_FaxInternal.Description = MyRes.Get("Validation_AllOrNothing");
				dataModel.Valid_IM.Description = MyRes.Get("Validation_AllOrNothing");
				dataModel.Valid_LotusExtIn.Description = MyRes.Get("Validation_AllOrNothing");
				dataModel.Valid_LotusExtOut.Description = MyRes.Get("Validation_AllOrNothing");
				dataModel.Valid_LotusInternal.Description = MyRes.Get("Validation_AllOrNothing");
			}
		}

		/// <summary>
		/// Validates single percentage and updates associated validator
		/// </summary>
		private Boolean ValidateSinglePercentage(MonitoringPercentage singlePercentage, AccValidation validator)
		{
			Single percentValue;
			// Blank or whitespace input means the channel is disabled and stores -1. Otherwise the
			// text must parse as a Single in the current culture and lie between 0 and 100
			// inclusive. For example, " 50 " stores 50, while "150" or "-3" gets the number error
			// and leaves Value unchanged.
			String val = singlePercentage.StringValue.Trim();

			if (String.IsNullOrEmpty(val))
			{
				// disabled
				singlePercentage.Value = -1;
				return true;
			}

			if (!Single.TryParse(val, out percentValue)
				|| percentValue < 0 || percentValue > 100
				)
			{
				validator.Severity = ValidateSeverity.Error;
				validator.Description = MyRes.Get("Validation_NumberError");
				return false;
			}

			singlePercentage.Value = percentValue;
			return true;
		}
		
		// This method is referenced in ObjectExplorer module via strings configured in the UseCaseModules module.
		public static void OEContextMenu_AddMonitoredEmployees(Object param)
		{
			Node selectedNode = param as Node;
			if (selectedNode == null)
			{
				// The current module does not know about ObjectExplorer module right-click context menu and how it passes its parameters.
				return;
			}

			// Starts the monitored-employees use case and gets its presenter. The clicked node's
			// NodeID is then passed to AddMonitoredEmployees as the case id. If no presenter comes
			// back, the method returns without doing anything.
			MonitoredEmployeesPresenter presenter = AccApplication.Current.AccUseCaseModuleService.StartUseCase<MonitoredEmployeesPresenter>(
				"UC_Cases_MonitoredEmployees",
				null);
			if (presenter == null)
			{
				return;
			}

			presenter.AddMonitoredEmployees(selectedNode.NodeID);
		}
	}
}
