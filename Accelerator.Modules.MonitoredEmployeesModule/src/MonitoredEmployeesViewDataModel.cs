/*
 * Defines the activity states of the monitored employees view and the data model the summary view
 * binds to. The model holds the employee tree, the effective policy nodes, the selected employee,
 * the percentage entity being shown and an undo entity, a set of permission flags, and eleven
 * channel validations gathered into one collection. Most setters raise a property change notice
 * under the property's own name; UndoEntity and CurrentMainWindowContent do not. CurrentActivity
 * also drives the read-only IsInEditMode. Clear puts everything back into the viewing state with
 * empty collections.
 */
using ALRIDEX.Accelerator.Interfaces;

using Accelerator.Client.Common;
using Accelerator.Client.Common.ObjectExplorerCommon;
using Accelerator.Client.Common.Application;

namespace Accelerator.Modules.MonitoredEmployeesModule.Views
{
	//---------------------------------------------------------------------------
	public enum MonitoredEmployeesViewActivity
	{
		/// <summary>
		/// As the first member this is the enum's default, so a new model starts in this activity
		/// before CurrentActivity is ever set, and Clear sets it back to it.
		/// </summary>
		ViewMonitoringPercentage,
		/// <summary>
		/// The only activity for which IsInEditMode is true and for which the summary view's
		/// HasUnsavedChanges reports unsaved work.
		/// </summary>
		EditMonitoringPercentage,
		ViewEffectivePolicy
	}

	//-----------------------------------------------------------------------
	public class MonitoredEmployeesViewDataModel : AccViewDataModel
	{
		//---------------------------------------------------------------------
		#region Private Members
		private MonitoredEmployeesViewCommands _viewCommands;
		/// <summary>
		/// Built around a new empty NodeCollection so the field holds a collection from
		/// construction, which Clear empties in place rather than replacing.
		/// </summary>
		private AccDataField<NodeCollection> _monitoredEmployees = new AccDataField<NodeCollection>(new NodeCollection());
		private AccDataField<NodeCollection> _effectiveMonitoringPolicy = new AccDataField<NodeCollection>(new NodeCollection());
		/// <summary>
		/// Created with no node; Clear later sets its Data to null and its Enabled to false.
		/// </summary>
		private AccDataField<Node> _selectedMonitoredEmployee = new AccDataField<Node>();
		private MonitoringPercentageEntity _activeMonitoredEmployeePercentage;
		private MonitoredEmployeesViewActivity _currentActivity;
		/// <summary>
		/// Kept without change notification, so nothing bound to it refreshes when it is replaced;
		/// Clear sets it to null.
		/// </summary>
		private MonitoringPercentageEntity _undoEntity;
		/// <summary>
		/// The summary view's ShowEffectivePolicyView stores the main window's content here before
		/// swapping in the effective policy view, and CloseEffectivePolicyView puts this value back
		/// into the main window.
		/// </summary>
		private object _currentMainWindowContent;
		/// <summary>
		/// The permission flags below each raise a property change notice on set, so bound controls
		/// update when a flag is reassigned; none is derived from another here.
		/// </summary>
		private bool _canAssignPercentageInDepartment;
		private bool _canAssignPercentageAtAll;
		private bool _canAddMonitoredEmployeesAtAll;
		private bool _canAddMonitoredEmployeesInDepartment;
		private bool _canManageExceptionsAtAll;
		private bool _canManageExceptionsInDepartment;
		private bool _canManageExceptionsOrAddEmployeesAtAll;
		private bool _canManageDepartmentUsers;
		private bool _areAllEmployeesSelected;
		#endregion
		//---------------------------------------------------------------------
		#region Public Members
		//---------------------------------------------------------------------
		public MonitoredEmployeesViewDataModel()
		{
			// The collection must exist before the Add calls below, since each validation is added
			// to it right after being created.
			Validators = new AccValidationCollection();

			// Each validation gets a key equal to its property suffix, a header text looked up
			// through MyRes, ValidateSeverity.None and an empty string, so every one starts at
			// severity None.
			Valid_Bloomberg = new AccValidation("Bloomberg", MyRes.Get("View_HeaderBloomberg"), ValidateSeverity.None, string.Empty);
			Valid_ExchExtIn = new AccValidation("ExchExtIn", MyRes.Get("View_HeaderExchangeInbound"), ValidateSeverity.None, string.Empty);
			Valid_ExchExtOut = new AccValidation("ExchExtOut", MyRes.Get("View_HeaderExchangeOutbound"), ValidateSeverity.None, string.Empty);
			Valid_ExchInternal = new AccValidation("ExchInternal", MyRes.Get("View_HeaderExchangeInternal"), ValidateSeverity.None, string.Empty);
			Valid_FaxExtIn = new AccValidation("FaxExtIn", MyRes.Get("View_HeaderFaxInbound"), ValidateSeverity.None, string.Empty);
			Valid_FaxExtOut = new AccValidation("FaxExtOut", MyRes.Get("View_HeaderFaxOutbound"), ValidateSeverity.None, string.Empty);
			Valid_FaxInternal = new AccValidation("FaxInternal", MyRes.Get("View_HeaderFaxInternal"), ValidateSeverity.None, string.Empty);
			Valid_IM = new AccValidation("IM", MyRes.Get("View_HeaderIM"), ValidateSeverity.None, string.Empty);
			Valid_LotusExtIn = new AccValidation("LotusExtIn", MyRes.Get("View_HeaderDominoInbound"), ValidateSeverity.None, string.Empty);
			Valid_LotusExtOut = new AccValidation("LotusExtOut", MyRes.Get("View_HeaderDominoOutbound"), ValidateSeverity.None, string.Empty);
			Valid_LotusInternal = new AccValidation("LotusInternal", MyRes.Get("View_HeaderDominoInternal"), ValidateSeverity.None, string.Empty);

			// Adding in this order fixes the order of the validations in Validators, while the
			// Valid_ properties still give direct access to each one.
			Validators.Add(Valid_Bloomberg);
			Validators.Add(Valid_ExchExtIn);
			Validators.Add(Valid_ExchExtOut);
			Validators.Add(Valid_ExchInternal);
			Validators.Add(Valid_FaxExtIn);
			Validators.Add(Valid_FaxExtOut);
			Validators.Add(Valid_FaxInternal);
			Validators.Add(Valid_IM);
			Validators.Add(Valid_LotusExtIn);
			Validators.Add(Valid_LotusExtOut);
			Validators.Add(Valid_LotusInternal);
		}

		//---------------------------------------------------------------------
		public bool AreChineseWallsEnabled { get; set; }

		//---------------------------------------------------------------------
		public bool CanAssignPercentageInDepartment
		{
			get
			{
				return _canAssignPercentageInDepartment;
			}
			set
			{
				_canAssignPercentageInDepartment = value;
				// The notice uses a string literal equal to the property name; renaming the
				// property without changing this string leaves bindings without updates.
				SendPropertyChanged("CanAssignPercentageInDepartment");
			}
		}

		//---------------------------------------------------------------------
		public bool CanAssignPercentageAtAll
		{
			get
			{
				return _canAssignPercentageAtAll;
			}
			set
			{
				_canAssignPercentageAtAll = value;
				SendPropertyChanged("CanAssignPercentageAtAll");
			}
		}
		//---------------------------------------------------------------------
		public bool CanAddMonitoredEmployeesAtAll
		{
			get
			{
				return _canAddMonitoredEmployeesAtAll;
			}
			set
			{
				_canAddMonitoredEmployeesAtAll = value;
				SendPropertyChanged("CanAddMonitoredEmployeesAtAll");
			}
		}

		//---------------------------------------------------------------------
		public bool CanAddMonitoredEmployeesInDepartment
		{
			get
			{
				return _canAddMonitoredEmployeesInDepartment;
			}
			set
			{
				_canAddMonitoredEmployeesInDepartment = value;
				SendPropertyChanged("CanAddMonitoredEmployeesInDepartment");
			}
		}
		//---------------------------------------------------------------------
		public bool CanManageExceptionsAtAll
		{
			get
			{
				return _canManageExceptionsAtAll;
			}
			set
			{
				_canManageExceptionsAtAll = value;
				SendPropertyChanged("CanManageExceptionsAtAll");
			}
		}

		//---------------------------------------------------------------------
		public bool CanManageExceptionsInDepartment
		{
			get
			{
				return _canManageExceptionsInDepartment;
			}
			set
			{
				_canManageExceptionsInDepartment = value;
				SendPropertyChanged("CanManageExceptionsInDepartment");
			}
		}

		//---------------------------------------------------------------------
		public bool CanManageExceptionsOrAddEmployeesAtAll
		{
			get
			{
				return _canManageExceptionsOrAddEmployeesAtAll;
			}
			set
			{
				_canManageExceptionsOrAddEmployeesAtAll = value;
				SendPropertyChanged("CanManageExceptionsOrAddEmployeesAtAll");
			}
		}

		//---------------------------------------------------------------------
		public bool CanManageDepartmentUsers
		{
			get
			{
				return _canManageDepartmentUsers;
			}
			set
			{
				_canManageDepartmentUsers = value;
				SendPropertyChanged("CanManageDepartmentUsers");
			}
		} // End of public bool CanManageDepartmentUsers

		//---------------------------------------------------------------------
		public MonitoredEmployeesViewCommands ViewCommands
		{
			get
			{
				return _viewCommands;
			}
			set
			{
				// Stays null until assigned; the summary view calls ViewCommands.CancelPolicy when
				// the active object changes, so the commands must be set before that happens.
				_viewCommands = value;
				SendPropertyChanged("ViewCommands");
			}
		}

		//---------------------------------------------------------------------
		public AccDataField<NodeCollection> MonitoredEmployees
		{
			get
			{
				return _monitoredEmployees;
			}
			set
			{
				// Only replacing the whole AccDataField raises this notice; changes to the nodes
				// inside Data are not announced from here.
				_monitoredEmployees = value;
				SendPropertyChanged("MonitoredEmployees");
			}
		}

		//---------------------------------------------------------------------
		public AccDataField<NodeCollection> EffectiveMonitoringPolicy
		{
			get
			{
				return _effectiveMonitoringPolicy;
			}
			set
			{
				_effectiveMonitoringPolicy = value;
				SendPropertyChanged("EffectiveMonitoringPolicy");
			}
		}
		//---------------------------------------------------------------------
		public AccDataField<Node> SelectedMonitoredEmployee
		{
			get
			{
				return _selectedMonitoredEmployee;
			}
			set
			{
				_selectedMonitoredEmployee = value;
				SendPropertyChanged("SelectedMonitoredEmployee");
			}
		}

		//---------------------------------------------------------------------
		public MonitoringPercentageEntity ActiveMonitoredEmployeePercentage
		{
			get
			{
				return _activeMonitoredEmployeePercentage;
			}
			set
			{
				// Reassigning the entity raises the notice, but edits to the entity's own members
				// are not reported through this property.
				_activeMonitoredEmployeePercentage = value;
				SendPropertyChanged("ActiveMonitoredEmployeePercentage");
			}
		}


		//---------------------------------------------------------------------
		public MonitoredEmployeesViewActivity CurrentActivity
		{
			get
			{
				return _currentActivity;
			}
			set
			{
				// IsInEditMode has no setter and is computed from this value, so both names are
				// announced; without the second notice, bindings to IsInEditMode would keep a
				// stale value.
				_currentActivity = value;
				SendPropertyChanged("CurrentActivity");
				SendPropertyChanged("IsInEditMode");
			}
		}


		//---------------------------------------------------------------------
		public bool IsInEditMode
		{
			get
			{
				// For example, setting CurrentActivity to EditMonitoringPercentage makes this
				// true, while ViewMonitoringPercentage or ViewEffectivePolicy makes it false.
				return CurrentActivity == MonitoredEmployeesViewActivity.EditMonitoringPercentage;
			}
		}

		//---------------------------------------------------------------------
		public bool AreAllEmployeesSelected
		{
			get
			{
				return _areAllEmployeesSelected;
			}

			set
			{
				_areAllEmployeesSelected = value;
				SendPropertyChanged("AreAllEmployeesSelected");
			}
		}// End of AreAllEmployeesSelected


		//---------------------------------------------------------------------
		public MonitoringPercentageEntity UndoEntity
		{
			get
			{
				return _undoEntity;
			}
			// Plain storage with no change notice, unlike most properties in this model.
			set
			{
				_undoEntity = value;
			}
		}
		//---------------------------------------------------------------------
		public object CurrentMainWindowContent
		{
			get
			{
				return _currentMainWindowContent;
			}
			// Plain storage with no change notice; it only carries the saved window content
			// between ShowEffectivePolicyView and CloseEffectivePolicyView.
			set
			{
				_currentMainWindowContent = value;
			}
		}

		#endregion
		#region Validators

		//---------------------------------------------------------------------
		public AccValidation Valid_Bloomberg { get; private set; }

		//---------------------------------------------------------------------
		public AccValidation Valid_ExchExtIn { get; private set; }

		//---------------------------------------------------------------------
		public AccValidation Valid_ExchExtOut { get; private set; }

		//---------------------------------------------------------------------
		public AccValidation Valid_ExchInternal { get; private set; }

		//---------------------------------------------------------------------
		public AccValidation Valid_FaxExtIn { get; private set; }

		//---------------------------------------------------------------------
		public AccValidation Valid_FaxExtOut { get; private set; }

		//---------------------------------------------------------------------
		public AccValidation Valid_FaxInternal { get; private set; }

		//---------------------------------------------------------------------
		public AccValidation Valid_IM { get; private set; }

		//---------------------------------------------------------------------
		public AccValidation Valid_LotusExtIn { get; private set; }

		//---------------------------------------------------------------------
		public AccValidation Valid_LotusExtOut { get; private set; }

		//---------------------------------------------------------------------
		public AccValidation Valid_LotusInternal { get; private set; }

		//---------------------------------------------------------------------
		public AccValidationCollection Validators { get; private set; }

		#endregion

		//---------------------------------------------------------------------
		public void Clear()
		{
			// Both collections are emptied in place, so controls bound to the same AccDataField
			// objects keep their reference and just see empty data.
			MonitoredEmployees.Data.Clear();
			EffectiveMonitoringPolicy.Data.Clear();
			SelectedMonitoredEmployee.Data = null;
			// Disabling the selection field together with clearing its node leaves no selected
			// employee available until a new one is set.
			SelectedMonitoredEmployee.Enabled = false;
			ActiveMonitoredEmployeePercentage = null;
			// Going through the property setter raises both the CurrentActivity and IsInEditMode
			// notices, so edit-mode bindings switch off as well.
			CurrentActivity  = MonitoredEmployeesViewActivity.ViewMonitoringPercentage;
			UndoEntity = null;
			// Drops the saved main window content, so nothing is held from an earlier
			// ShowEffectivePolicyView after a reset.
			CurrentMainWindowContent = null;
			// Reset through the setter so bound selection controls receive the change notice.
			AreAllEmployeesSelected = false;
		}
	}// End of public class MonitoredEmployeesViewDataModel : AccViewDataModel
}// End of namespace Accelerator.Modules.MonitoredEmployeesModule.Views
