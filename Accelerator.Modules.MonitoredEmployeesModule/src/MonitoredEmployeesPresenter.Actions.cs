using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Input;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Security;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Interface;
using Accelerator.Client.Common.ObjectExplorerCommon;
using Accelerator.Client.MiddleTierAccess;

namespace Accelerator.Modules.MonitoredEmployeesModule.Views
{
	/// <summary>
	/// Adding and removing monitored employees, their exception status and exception reviewers,
	/// and the drops on the monitored employees tree.
	/// </summary>
	public partial class MonitoredEmployeesPresenter
	{
		#region Command Handlers
		private void CommandHandler_RemoveEmployee(object sender, ExecutedRoutedEventArgs args)
		{
			if (CommonDialogView.ShowDialog(
				MyRes.Get("Confirmation_RemoveEmployeeHeadline"),
				MyRes.Get("Confirmation_RemoveEmployeeMessage"),
				string.Empty,
				_removeEmployeeCategory,
				false,
				MyRes.Get("Confirmation_RemoveEmployeeAffirmButtonText"),
				MyRes.Get("Confirmation_CancelButtonText")) != AccCustomDialogResult.Affirmative)
			{
				return;
			}

			// Exceptions and their reviewers show in the object explorer as well.
			if (RemoveSelectedEmployees(MonitoredEmployeesVDM.MonitoredEmployees.Data))
			{
				AccApplication.Current.AppContext.RequestOERefresh(this, LocationType.CasesDepartments);
			}
			PopulateDataModel(_casesIDs.CaseID, 0, false);
		}

		private void CommandHandler_AddExceptionReviewers(object sender, ExecutedRoutedEventArgs args)
		{
			Node exceptionNode = args.Parameter as Node;
			if (exceptionNode == null)
			{
				return;
			}

			// The present reviewers are not offered again, nor the employee the exception is about.
			List<IPickable> existing = new List<IPickable>();
			foreach (Node reviewer in exceptionNode.Nodes)
			{
				existing.Add(reviewer);
			}
			existing.Add(exceptionNode);

			IList<IPickable> picked = CommonSelector.PromptSelection(ObjectExplorerService.GetAllReviewers(), existing,
				CommonDialogView, MyRes.Get("Picker_NewExceptionReviewersHeadline"));
			if (picked.Count > 0)
			{
				ObjectExplorerService.AddReviewersSupervisorsToCase(exceptionNode.ExceptionCaseID, picked as ICollection, RoleType.Exception);
				LoadExceptionReviewers(exceptionNode);
			}
		}
		#endregion

		/// <summary>
		/// Offers the employees and groups that the department does not monitor yet, and adds the
		/// picked ones to its monitored employees.
		/// </summary>
		internal void AddMonitoredEmployees(Int32 deptID)
		{
			List<IPickable> candidates = new List<IPickable>(MonitoredEmployeesService.GetBaseTargets(false));
			candidates.AddRange(MonitoredEmployeesService.GetBaseTargets(true));
			List<IPickable> existing = new List<IPickable>(MonitoredEmployeesService.GetMonitoredEmployees(deptID));
			existing.AddRange(MonitoredEmployeesService.GetMonitoredEmployeeGroups(deptID));

			IList<IPickable> picked = CommonSelector.PromptSelection(candidates, existing, CommonDialogView,
				MyRes.Get("Picker_NewEmployeesHeadline"));
			if (picked.Count == 0)
			{
				return;
			}

			MonitoredEmployeesService.AddEmployees(deptID, picked as ICollection);
			AccApplication.Current.AppContext.RequestOERefresh(this, LocationType.CasesDepartments);
			PopulateDataModel(_casesIDs.CaseID, 0, false);
		}

		/// <summary>
		/// Makes the monitored employee a reviewee exception, with no reviewers yet; they are added
		/// with AddExceptionReviewers or by a drop.
		/// </summary>
		private void MakeException(Node selectedNode)
		{
			Int32 caseID = _casesIDs.CaseID;
			MonitoredEmployeesService.MakeException(selectedNode.AddressOwnerTargetGroupID, caseID, string.Empty);
			AccApplication.Current.AppContext.RequestOERefresh(this, LocationType.CasesDepartments);
			PopulateDataModel(caseID, selectedNode.AddressOwnerTargetGroupID, false);
		}

		/// <summary>
		/// Takes the exception status away after a confirmation; with unreviewed items left, the
		/// question whether to keep the reviewers is that confirmation.
		/// </summary>
		private void RemoveExceptionStatus(Node selectedNode, Int32 caseID, Int32 exceptionAddressOwnerID)
		{
			if (selectedNode.UnreviewedItemsCount <= 0
				&& CommonDialogView.ShowDialog(
					MyRes.Get("Confirmation_RemoveExceptionStatusHeadline"),
					MyRes.Get("Confirmation_RemoveExceptionStatusMessage"),
					string.Empty,
					_removeExceptionStatusCategory,
					false,
					MyRes.Get("Confirmation_RemoveEmployeeAffirmButtonText"),
					MyRes.Get("Confirmation_CancelButtonText")) != AccCustomDialogResult.Affirmative)
			{
				return;
			}

			if (RemoveExceptionStatusConfirmed(selectedNode, caseID, exceptionAddressOwnerID))
			{
				AccApplication.Current.AppContext.RequestOERefresh(this, LocationType.CasesDepartments);
				PopulateDataModel(caseID, exceptionAddressOwnerID, false);
			}
		}

		/// <summary>
		/// Carries out a drop that ObjectExplorerService.IsDroppable has allowed on this tree: an
		/// exception and an employee or group, either one dropped on the other; after a
		/// confirmation the employee or group reviews the exception. Returns whether it was added.
		/// </summary>
		public bool OnNodeDrop(Node dragNode, Node dropNode)
		{
			Node exception = dragNode.NodeType == NodeObjectType.MonitoredException ? dragNode : dropNode;
			Node person = exception == dragNode ? dropNode : dragNode;
			if (exception.NodeType != NodeObjectType.MonitoredException)
			{
				return false;
			}

			string kind = person.IsGroup ? "ExceptionReviewerGroup" : "ExceptionReviewer";
			if (CommonDialogView.ShowDialog(OERes.Get("DnD_" + kind + "Headline"),
					String.Format(OERes.Get("DnD_" + kind + "Message"), person.DisplayName, exception.DisplayName),
					String.Empty, OEDragDropQuestionCategories.DragDropOpsExceptionReviewer, false,
					OERes.Get("DnD_AffirmButtonStringAdd"), OERes.Get("DnD_NegativeButtonString")) != AccCustomDialogResult.Affirmative)
			{
				return false;
			}

			bool added = ObjectExplorerService.AddReviewerSupervisor(exception.ExceptionCaseID, person.PrincipalID,
				person.AddressOwnerTargetGroupID, RoleType.Exception, person.IsGroup, false);
			LoadExceptionReviewers(exception);
			return added;
		}
	}
}
