using System;
using System.Collections.Generic;

using Accelerator.Client.MiddleTierAccess;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.ObjectExplorerCommon;

using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Modules.MonitoredEmployeesModule.Views
{
	// Command list
	public enum MonitoredEmployeesViewCommandNames
	{
		/// <summary>
		/// Save Monitoring Policy Percentage
		/// </summary>
		MonitoredEmployeesView_SavePolicy,
		/// <summary>
		/// Cancel Policy Percentage edit
		/// </summary>
		MonitoredEmployeesView_CancelPolicy,
		/// <summary>
		/// Show Effective Policy
		/// </summary>
		MonitoredEmployeesView_ShowEffectivePolicy,
		/// <summary>
		/// Close Effective Policy
		/// </summary>
		MonitoredEmployeesView_CloseEffectivePolicy,
		/// <summary>
		/// Delete Policy Rule
		/// </summary>
		MonitoredEmployeesView_ClearPolicyOverride,

		/// <summary>
		/// Remove Monitored Employee from Monitoring list
		/// </summary>
		MonitoredEmployeesView_RemoveEmployee,
		/// <summary>
		/// Add Monitored Employee to Exception List
		/// </summary>
		MonitoredEmployeesView_MakeRemoveException,
		/// <summary>
		///  Add Employee
		/// </summary>
		MonitoredEmployeesView_AddEmployee,
		/// <summary>
		/// Add Exception Reviewers
		/// </summary>
		MonitoredEmployeesView_AddExceptionReviewers,
		/// <summary>
		/// Select Multiple Employees
		/// </summary>
		MonitoredEmployeesView_SelectEmployees,
	}
}
