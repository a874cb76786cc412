using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Input;

using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Security;

using Accelerator.Client.Common.Interface;
using Accelerator.Client.Common.ObjectExplorerCommon;
using Accelerator.Client.MiddleTierAccess;

namespace Accelerator.Modules.UserSummaryModule.Views
{
	/// <summary>
	/// The commands that give or take the summarised user's roles, and the drops on the summary
	/// tree.
	/// </summary>
	public partial class UserSummaryPresenter
	{
		#region Command handlers
		private void CommandHandler_AssignDepartmentsToReview(object sender, ExecutedRoutedEventArgs args)
		{
			AssignCases(NodeObjectType.ReviewersContainer, RoleType.DepartmentReviewer, false, "Picker_AssignDepartmentsToReviewHeadline");
		}

		private void CommandHandler_AssignDepartmentsToSupervise(object sender, ExecutedRoutedEventArgs args)
		{
			AssignCases(NodeObjectType.SupervisorsContainer, RoleType.ComplianceSupervisor, false, "Picker_AssignDepartmentsToSuperviseHeadline");
		}

		private void CommandHandler_AssignExceptionsToReview(object sender, ExecutedRoutedEventArgs args)
		{
			AssignCases(NodeObjectType.ExceptionsList, RoleType.Exception, true, "Picker_AssignExceptionsToReviewHeadline");
		}

		/// <summary>
		/// Removes the selected entry's role after a confirmation; the command parameter is the
		/// selected node, as for CommandEnabler_Remove.
		/// </summary>
		private void CommandHandler_Remove(object sender, ExecutedRoutedEventArgs args)
		{
			Node node = args.Parameter as Node;
			if ( node == null )
			{
				return;
			}

			DeptCasePersonEntity user = UserSummaryVDM.CurrentUser;
			string category, kind, personName, otherName;
			Action remove;

			switch ( node.NodeType )
			{
				// A delegate of the user, under "has delegates".
				case NodeObjectType.Delegate:
					category = _confirmation_DelegateCategory;
					kind = "Delegate";
					personName = node.DisplayName;
					otherName = user.Name;
					remove = () => ObjectExplorerService.RemoveDelegate(user.PrincipalID, node.PrincipalID);
					break;

				// Someone the user is a delegate of, under "delegate of".
				case NodeObjectType.Principal:
					category = _confirmation_DelegateCategory;
					kind = "Delegate";
					personName = user.Name;
					otherName = node.DisplayName;
					remove = () => ObjectExplorerService.RemoveDelegate(node.PrincipalID, user.PrincipalID);
					break;

				// A department the user reviews or supervises, as its container says.
				case NodeObjectType.Department:
					bool supervises = node.Parent.NodeType == NodeObjectType.SupervisorsContainer;
					category = supervises ? _confirmation_SupervisorCategory : _confirmation_DepartmentReviewerCategory;
					kind = supervises ? "Supervisor" : "DepartmentReviewer";
					personName = user.Name;
					otherName = node.DisplayName;
					remove = () => ObjectExplorerService.RemoveExceptionReviewerSupervisor(node.NodeID, user.AddressOwnerTargetGroupID,
						supervises ? RoleType.ComplianceSupervisor : RoleType.DepartmentReviewer, user.IsGroup);
					break;

				// Another reviewer or supervisor listed under one of the user's departments.
				case NodeObjectType.Reviewer:
				case NodeObjectType.ReviewerGroup:
				case NodeObjectType.Supervisor:
				case NodeObjectType.SupervisorGroup:
					bool isSupervisor = node.NodeType == NodeObjectType.Supervisor || node.NodeType == NodeObjectType.SupervisorGroup;
					category = isSupervisor ? _confirmation_SupervisorCategory : _confirmation_DepartmentReviewerCategory;
					kind = isSupervisor ? "Supervisor" : "DepartmentReviewer";
					personName = node.DisplayName;
					otherName = node.Parent.DisplayName;
					remove = () => ObjectExplorerService.RemoveExceptionReviewerSupervisor(node.Parent.NodeID, node.AddressOwnerTargetGroupID,
						isSupervisor ? RoleType.ComplianceSupervisor : RoleType.DepartmentReviewer, node.IsGroup);
					break;

				// An exception the user reviews, under "reviews exceptions".
				case NodeObjectType.ExceptionDepartment:
					category = _confirmation_ExceptionReviewerCategory;
					kind = "ExceptionReviewer";
					personName = user.Name;
					otherName = node.DisplayName;
					remove = () => ObjectExplorerService.RemoveExceptionReviewerSupervisor(node.ExceptionCaseID, user.AddressOwnerTargetGroupID,
						RoleType.Exception, user.IsGroup);
					break;

				// Another reviewer of an exception listed in the tree.
				case NodeObjectType.ExceptionReviewer:
				case NodeObjectType.ExceptionReviewerGroup:
					category = _confirmation_ExceptionReviewerCategory;
					kind = "ExceptionReviewer";
					personName = node.DisplayName;
					otherName = node.Parent.DisplayName;
					remove = () => ObjectExplorerService.RemoveExceptionReviewerSupervisor(node.Parent.ExceptionCaseID, node.AddressOwnerTargetGroupID,
						RoleType.Exception, node.IsGroup);
					break;

				default:
					return;
			}

			if ( CommonDialogView.ShowDialog(MyRes.Get("Confirmation_" + kind + "RoleHeadline"),
					String.Format(MyRes.Get("Confirmation_" + kind + "Message"), personName, otherName),
					String.Empty, category, false,
					MyRes.Get("Confirmation_RemoveAffirmButton"), MyRes.Get("Confirmation_RemoveAbortButton")) != AccCustomDialogResult.Affirmative )
			{
				return;
			}

			remove();
			RefreshNodeCollection(node);
		}
		#endregion Command handlers

		#region Drag and drop
		/// <summary>
		/// Carries out a drop that ObjectExplorerService.IsDroppable has allowed on this tree, after
		/// a confirmation. Returns whether the role was given.
		/// </summary>
		public bool OnNodeDrop(Node draggedNode, Node targetNode)
		{
			DeptCasePersonEntity user = UserSummaryVDM.CurrentUser;

			switch ( targetNode.NodeType )
			{
				// A department dropped on "reviews departments" or "supervises departments": the
				// user takes that role in it.
				case NodeObjectType.ReviewersContainer:
					return AddRole(draggedNode.NodeID, draggedNode.DisplayName, user.PrincipalID, user.AddressOwnerTargetGroupID, user.IsGroup,
						user.Name, RoleType.DepartmentReviewer, targetNode);

				case NodeObjectType.SupervisorsContainer:
					return AddRole(draggedNode.NodeID, draggedNode.DisplayName, user.PrincipalID, user.AddressOwnerTargetGroupID, user.IsGroup,
						user.Name, RoleType.ComplianceSupervisor, targetNode);

				// An exception dropped on "reviews exceptions": the user reviews it.
				case NodeObjectType.ExceptionsList:
					return AddRole(draggedNode.ExceptionCaseID, draggedNode.DisplayName, user.PrincipalID, user.AddressOwnerTargetGroupID, user.IsGroup,
						user.Name, RoleType.Exception, targetNode);

				// A person dropped on one of the user's departments joins its reviewers or
				// supervisors, as the department's container says.
				case NodeObjectType.Department:
					if ( draggedNode.NodeType == NodeObjectType.Department || draggedNode.NodeType == NodeObjectType.ExceptionDepartment
						|| draggedNode.NodeType == NodeObjectType.MonitoredException )
					{
						return false;
					}
					return AddRole(targetNode.NodeID, targetNode.DisplayName, draggedNode.PrincipalID, draggedNode.AddressOwnerTargetGroupID, draggedNode.IsGroup,
						draggedNode.DisplayName,
						targetNode.Parent.NodeType == NodeObjectType.SupervisorsContainer ? RoleType.ComplianceSupervisor : RoleType.DepartmentReviewer,
						targetNode);

				// A person dropped on an exception reviews it.
				case NodeObjectType.ExceptionDepartment:
					return AddRole(targetNode.ExceptionCaseID, targetNode.DisplayName, draggedNode.PrincipalID, draggedNode.AddressOwnerTargetGroupID, draggedNode.IsGroup,
						draggedNode.DisplayName, RoleType.Exception, targetNode);

				// A department dropped on a person gives that person the role the node shows; an
				// exception dropped on a person makes the person its reviewer.
				case NodeObjectType.Reviewer:
				case NodeObjectType.Supervisor:
				case NodeObjectType.Principal:
				case NodeObjectType.Delegate:
					if ( draggedNode.NodeType == NodeObjectType.Department )
					{
						return AddRole(draggedNode.NodeID, draggedNode.DisplayName, targetNode.PrincipalID, targetNode.AddressOwnerTargetGroupID, targetNode.IsGroup,
							targetNode.DisplayName,
							targetNode.NodeType == NodeObjectType.Supervisor ? RoleType.ComplianceSupervisor : RoleType.DepartmentReviewer,
							targetNode);
					}
					return AddRole(draggedNode.ExceptionCaseID, draggedNode.DisplayName, targetNode.PrincipalID, targetNode.AddressOwnerTargetGroupID, targetNode.IsGroup,
						targetNode.DisplayName, RoleType.Exception, targetNode);

				// A person dropped on "has delegates" becomes the user's delegate.
				case NodeObjectType.HasTheseDelegatesList:
					if ( !ConfirmDelegate(draggedNode.DisplayName, user.Name) )
					{
						return false;
					}
					ObjectExplorerService.AddDelegate(user.PrincipalID, draggedNode.PrincipalID);
					RefreshNodeCollection(targetNode);
					return true;

				// A person dropped on "delegate of": the user becomes that person's delegate.
				case NodeObjectType.DelegateOfList:
					if ( !ConfirmDelegate(user.Name, draggedNode.DisplayName) )
					{
						return false;
					}
					ObjectExplorerService.AddDelegate(draggedNode.PrincipalID, user.PrincipalID);
					RefreshNodeCollection(targetNode);
					return true;

				default:
					return false;
			}
		}
		#endregion Drag and drop

		#region Helper methods
		/// <summary>
		/// Offers the departments, or the exceptions, that the operator may grant access to and
		/// that the user does not hold the role in yet, then gives the user the role in the picked
		/// ones.
		/// </summary>
		private void AssignCases(NodeObjectType containerType, RoleType roleType, bool exceptions, string headlineKey)
		{
			DeptCasePersonEntity user = UserSummaryVDM.CurrentUser;
			Node container = UserSummaryVDM.RootNode.FindNode(containerType, -1, false);

			List<CaseEntity> candidates = new List<CaseEntity>();
			foreach ( CaseEntity entity in ObjectExplorerService.GetAllDepartmentsTree() )
			{
				if ( entity.IsException != exceptions )
				{
					continue;
				}

				// The same grants that Remove asks for each kind of entry; nobody reviews an
				// exception about himself.
				bool permitted = exceptions
					? (PermissionsBase.CanManageException(entity.ParentExceptionID, -1) || PermissionsBase.CanGrantUsersAccess(entity.ID, -1))
						&& (user.IsGroup || entity.EmployeeExceptionID != user.AddressOwnerTargetGroupID)
					: PermissionsBase.CanGrantUsersAccess(entity.ID, -1);
				if ( permitted )
				{
					candidates.Add(entity);
				}
			}

			IList<IPickable> picked = CommonSelector.PromptSelection(candidates, container.Nodes, CommonDialogView, MyRes.Get(headlineKey));
			if ( picked.Count > 0 )
			{
				ObjectExplorerService.AddReviewerSupervisorToCases(picked as ICollection, user.AddressOwnerTargetGroupID, roleType, user.IsGroup);
				RefreshNodeCollection(container);
			}
		}

		/// <summary>
		/// Gives the person the role in the department or exception once the operator confirms, then
		/// rebuilds the container of the node dropped on.
		/// </summary>
		private bool AddRole(int caseID, string caseName, int principalID, int addressOwnerID, bool isGroup, string personName,
			RoleType roleType, Node droppedOn)
		{
			string kind, category;
			switch ( roleType )
			{
				case RoleType.ComplianceSupervisor:
					kind = "Supervisor";
					category = OEDragDropQuestionCategories.DragDropOpsSupervisor;
					break;
				case RoleType.Exception:
					kind = "ExceptionReviewer";
					category = OEDragDropQuestionCategories.DragDropOpsExceptionReviewer;
					break;
				default:
					kind = "DepartmentReviewer";
					category = OEDragDropQuestionCategories.DragDropOpsDepartmentReviewer;
					break;
			}
			if ( isGroup )
			{
				kind += "Group";
			}

			if ( CommonDialogView.ShowDialog(OERes.Get("DnD_" + kind + "Headline"),
					String.Format(OERes.Get("DnD_" + kind + "Message"), personName, caseName),
					String.Empty, category, false,
					OERes.Get("DnD_AffirmButtonStringAdd"), OERes.Get("DnD_NegativeButtonString")) != AccCustomDialogResult.Affirmative )
			{
				return false;
			}

			bool added = ObjectExplorerService.AddReviewerSupervisor(caseID, principalID, addressOwnerID, roleType, isGroup, false);
			RefreshNodeCollection(droppedOn);
			return added;
		}

		private bool ConfirmDelegate(string delegateName, string principalName)
		{
			return CommonDialogView.ShowDialog(OERes.Get("DnD_DelegateHeadline"),
				String.Format(OERes.Get("DnD_DelegateMessage"), delegateName, principalName),
				String.Empty, OEDragDropQuestionCategories.DragDropOpsDelegate, false,
				OERes.Get("DnD_AffirmButtonStringMake"), OERes.Get("DnD_NegativeButtonString")) == AccCustomDialogResult.Affirmative;
		}
		#endregion Helper methods
	}
}
