using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Collections;
using System.Collections.Generic;

using ALRIDEX.Accelerator.Interfaces;

using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.ObjectExplorerCommon;

using Accelerator.Client.MiddleTierAccess;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Security;

namespace Accelerator.Modules.UserSummaryModule.Views
{
	#region Summary	
	/// <summary>	
	/// This class provides the presentation logic for the user summary view.
	/// </summary>	
	#endregion Summary	
	public partial class UserSummaryPresenter : AccPresenter
	{
		#region Constructors

		#region Summary
		/// <summary>
		///  The default class constructor.
		/// </summary>
		#endregion Summary
		public UserSummaryPresenter()
		{
		}
		#endregion Constructors

		#region AccPresenter members

		#region Summary
		/// <summary>
		/// When the view is ready, is will load the user
		/// </summary>
		/// <param name="sender">The object raising the event</param>
		#endregion Summary
		public override void OnViewReady(Object sender)
		{
			// load with current user
			switch ( AccApplication.Current.AppContext.ActiveObjectType )
			{
				// Any other active object type leaves the view model unloaded.
				case ActiveObjectType.User:
					PopulateDataModel(AccApplication.Current.AppContext.UserID, false);
					break;

				case ActiveObjectType.UserGroup:
					PopulateDataModel(AccApplication.Current.AppContext.UserID, true);
					break;
			}
		}
		protected override void OnActiveObjectChanged(Object sender, ActiveObjectChangedEventArgs args)
		{
			// Only selections made in the object explorer reload the summary, and only while this
			// view is active.
			if ( IsActive && args.Location == LocationType.CasesDepartments )
			{
				if ( args.ObjectType == ActiveObjectType.User )
				{
					PopulateDataModel(args.ObjectID, false);
				}
				else if ( args.ObjectType == ActiveObjectType.UserGroup )
				{
					PopulateDataModel(args.ObjectID, true);
				}
			}
		}

		#region Summary
		/// <summary>
		/// Initialises the view commands and attaches command handlers.
		/// </summary>
		#endregion Summary
		protected override void InitialiseCommands()
		{
			// add command definitions for all view fields	
			// register and attach handlers	
			CommandDefinitions.AddCommand(
				UserSummaryViewCommandNames.UserSummaryView_Remove.ToString(),
				MyRes.Get("Command_Remove_Text"),
				typeof(UserSummaryPresenter),
				null,
				new ExecutedRoutedEventHandler(CommandHandler_Remove),
				new CanExecuteRoutedEventHandler(CommandEnabler_Remove)
			);
			// add command definitions for all view fields	
			// register and attach handlers	
			CommandDefinitions.AddCommand(
				UserSummaryViewCommandNames.UserSummaryView_AssignDelegate.ToString(),
				MyRes.Get("Command_AssignDelegate_Text"),
				typeof(UserSummaryPresenter),
				null,
				new ExecutedRoutedEventHandler(CommandHandler_AssignDelegate),
				new CanExecuteRoutedEventHandler(CommandEnabler_ManageDelegate)
			);
			// add command definitions for all view fields	
			// register and attach handlers	
			CommandDefinitions.AddCommand(
				UserSummaryViewCommandNames.UserSummaryView_MakeUserADelegate.ToString(),
				MyRes.Get("Command_MakeUserADelegate_Text"),
				typeof(UserSummaryPresenter),
				null,
				new ExecutedRoutedEventHandler(CommandHandler_MakeUserADelegate),
				new CanExecuteRoutedEventHandler(CommandEnabler_ManageDelegate)
			);

			// add command definitions for all view fields	
			// register and attach handlers	
			CommandDefinitions.AddCommand(
				UserSummaryViewCommandNames.UserSummaryView_AssignDepartmentsToReview.ToString(),
				MyRes.Get("Command_AssignDepartmentsToReview_Text"),
				typeof(UserSummaryPresenter),
				null,
				new ExecutedRoutedEventHandler(CommandHandler_AssignDepartmentsToReview),
				new CanExecuteRoutedEventHandler(CommandEnabler_AssignDepartments)
			);

			// add command definitions for all view fields	
			// register and attach handlers	
			CommandDefinitions.AddCommand(
				UserSummaryViewCommandNames.UserSummaryView_AssignExceptionsToReview.ToString(),
				MyRes.Get("Command_AssignExceptionsToReview_Text"),
				typeof(UserSummaryPresenter),
				null,
				new ExecutedRoutedEventHandler(CommandHandler_AssignExceptionsToReview),
				new CanExecuteRoutedEventHandler(CommandEnabler_AssignExceptionsToReview)
			);

			// add command definitions for all view fields	
			// register and attach handlers	
			CommandDefinitions.AddCommand(
				UserSummaryViewCommandNames.UserSummaryView_AssignDepartmentsToSupervise.ToString(),
				MyRes.Get("Command_AssignDepartmentsToSupervise_Text"),
				typeof(UserSummaryPresenter),
				null,
				new ExecutedRoutedEventHandler(CommandHandler_AssignDepartmentsToSupervise),
				new CanExecuteRoutedEventHandler(CommandEnabler_AssignDepartments)
			);

			// call the base class
			base.InitialiseCommands();
		}

		#region Summary
		/// <summary>	
		/// Sets up the view data model, binds the commands to the data	
		/// model.	
		/// </summary>	
		#endregion Summary	

		protected override void InitialiseViewDataModel()
		{
			// Create the view data model			
			UserSummaryVDM = new UserSummaryViewDataModel();

			// bind commands			
			UserSummaryVDM.ViewCommands = new UserSummaryViewCommands(CommandDefinitions);
		}
		#endregion AccPresenter members

		#region Public properties
		#region Summary
		/// <summary>
		///  Provides access to the view data model.
		/// </summary>
		#endregion Summary
		public UserSummaryViewDataModel UserSummaryVDM
		{
			get
			{
				return _userSummaryVDM;
			}
			set
			{
				_userSummaryVDM = value;
			}
		}
		#endregion Public properties

		#region Command handlers
		#region Summary
		/// <summary>
		/// The command enabler handler is attached.
		/// </summary>
		/// <param name="sender">The object raising the event.</param>
		/// <param name="args">The event arguments.</param>
		#endregion Summary
		private void CommandEnabler_ManageDelegate(object sender, CanExecuteRoutedEventArgs args)
		{
			if ( UserSummaryVDM.CurrentUser == null )
			{
				args.CanExecute = false;
				return;
			}

			if ( UserSummaryVDM.CurrentUser.IsGroup == true )
			{
				args.CanExecute = false;
				return;
			}

			if ( !UserSummaryVDM.CanManageDelegatesAtAll )
			{
				args.CanExecute = false;
				return;
			}

			args.CanExecute = true;
		}

		#region Summary
		/// <summary>
		/// The command enabler handler is attached.
		/// </summary>
		/// <param name="sender">The object raising the event.</param>
		/// <param name="args">The event arguments.</param>
		#endregion Summary
		private void CommandEnabler_AssignDepartments(object sender, CanExecuteRoutedEventArgs args)
		{
			if ( UserSummaryVDM.CurrentUser == null )
			{
				args.CanExecute = false;
				return;
			}

			if ( !UserSummaryVDM.CanGrantUserAccessInAnyCase )
			{
				args.CanExecute = false;
				return;
			}

			args.CanExecute = true;
		}

		#region Summary
		/// <summary>
		/// The command enabler handler is attached.
		/// </summary>
		/// <param name="sender">The object raising the event.</param>
		/// <param name="args">The event arguments.</param>
		#endregion Summary
		private void CommandEnabler_AssignExceptionsToReview(object sender, CanExecuteRoutedEventArgs args)
		{
			if ( UserSummaryVDM.CurrentUser == null )
			{
				args.CanExecute = false;
				return;
			}

			if ( !UserSummaryVDM.CanManageExceptionAtAll )
			{
				args.CanExecute = false;
				return;
			}

			args.CanExecute = true;
		}

		#region Summary
		/// <summary>
		/// The command enabler handler is attached.
		/// </summary>
		/// <param name="sender">The object raising the event.</param>
		/// <param name="args">The event arguments.</param>
		#endregion Summary
		private void CommandEnabler_Remove(object sender, CanExecuteRoutedEventArgs args)
		{
			Node currentSelection = args.Parameter as Node;
			if ( currentSelection == null )
			{
				args.CanExecute = false;
				return;
			}

			// Containers and "drop here" placeholders are built with NodeID -1, so this keeps
			// Remove off for anything that is not a real entry.
			if ( currentSelection.NodeID == -1 )
			{
				args.CanExecute = false;
				return;
			}

			// Exceptions under the "is reviewer of" container can never be removed from here.
			// Exceptions under "reviews exceptions" fall through to the permission check in the
			// switch below. Every Exception node is built with Parent set, so Parent is not null
			// here.
			if ( currentSelection.NodeType == NodeObjectType.ExceptionDepartment && currentSelection.Parent.NodeType == NodeObjectType.ReviewedExceptionsList )
			{
				args.CanExecute = false;
				return;
			}

			// Node types not listed here reach the default branch and are enabled without a
			// permission check of their own.
			switch ( currentSelection.NodeType )
			{
				// Delegate and principal entries both depend on the one global delegate
				// permission, not on a department.
				case NodeObjectType.Delegate:
				case NodeObjectType.Principal:
					if ( !UserSummaryVDM.CanManageDelegatesAtAll )
					{
						args.CanExecute = false;
						return;

					}
					break;
				case NodeObjectType.Department:
					// A department node's own NodeID is the department, so the grant check runs
					// against it directly.
					if ( !PermissionsBase.CanGrantUsersAccess(currentSelection.NodeID, -1) )
					{
						args.CanExecute = false;
						return;
					}
					break;
				case NodeObjectType.Reviewer:
				case NodeObjectType.Supervisor:
				case NodeObjectType.ReviewerGroup:
				case NodeObjectType.SupervisorGroup:
					// AddUsers hangs reviewer and supervisor nodes under their department node, so
					// the permission is checked on the parent's ID, not on the person's.
					if ( !PermissionsBase.CanGrantUsersAccess(currentSelection.Parent.NodeID, -1) )
					{
						args.CanExecute = false;
						return;
					}
					break;

				case NodeObjectType.ExceptionDepartment:
					// Either permission is enough: managing exceptions in the parent case
					// department, or granting access on the exception case itself.
					if ( !(PermissionsBase.CanManageException(currentSelection.ParentCaseDeptID, -1)
						|| PermissionsBase.CanGrantUsersAccess(currentSelection.ExceptionCaseID, -1)) )
					{
						args.CanExecute = false;
						return;
					}
					break;

				case NodeObjectType.ExceptionReviewer:
				case NodeObjectType.ExceptionReviewerGroup:
					// Reviewer nodes sit one level below their exception, so the same two checks
					// are made against the parent exception's IDs.
					if ( !(PermissionsBase.CanManageException(currentSelection.Parent.ParentCaseDeptID, -1)
						|| PermissionsBase.CanGrantUsersAccess(currentSelection.Parent.ExceptionCaseID, -1)) )
					{
						args.CanExecute = false;
						return;
					}
					break;

				default:
					break;
			}

			args.CanExecute = true;
		}

		#region Summary
		/// <summary>
		/// The command handler handler is attached.
		/// </summary>
		/// <param name="sender">The object raising the event.</param>
		/// <param name="args">The event arguments.</param>
		#endregion Summary
		private void CommandHandler_AssignDelegate(object sender, ExecutedRoutedEventArgs args)
		{
			// get the delegate node
			Node delegateNode = UserSummaryVDM.RootNode.FindNode(NodeObjectType.HasTheseDelegatesList, -1, false);

			// grab all principals and remove self and list of nodes
			IEnumerable<DeptCasePersonEntity> targetNodes = MonitoredEmployeesService.GetBaseTargets(false);
			List<DeptCasePersonEntity> targetPrincipals = new List<DeptCasePersonEntity>();
			foreach ( DeptCasePersonEntity principalEntity in targetNodes )
			{
				// Entries with PrincipalID -1 cannot be delegates and are left out. ID is
				// overwritten with PrincipalID so that the picker compares candidates, existing
				// nodes and the current user by the same principal ID. This changes the entities
				// returned by the service.
				if ( principalEntity.PrincipalID != -1 )
				{
					principalEntity.ID = principalEntity.PrincipalID;
					targetPrincipals.Add(principalEntity);
				}
			}

			// prepare existing entries to exclude
			List<IPickable> excludedItems = new List<IPickable>();
			foreach ( Node existingNode in delegateNode.Nodes )
			{
				excludedItems.Add(existingNode);
			}
			// exclude the current user as a target
			DeptCasePersonEntity selectedUser = UserSummaryVDM.CurrentUser;
			// This overwrites ID on the view model's CurrentUser so that it matches candidates by
			// principal ID and is kept out of the list.
			selectedUser.ID = selectedUser.PrincipalID;
			excludedItems.Add(selectedUser);

			// display selector
			IList<IPickable> selectedDelegates = CommonSelector.PromptSelection(targetPrincipals, excludedItems,
				CommonDialogView, MyRes.Get("Picker_AssignDelegateHeadline"));

			// An empty selection means the dialog was cancelled or nothing was chosen, so nothing
			// is written and nothing is refreshed.
			if ( selectedDelegates.Count > 0 )
			{
				// The true flag adds the chosen principals as delegates of the current user. The
				// HasTheseDelegatesList container is then rebuilt.
				ObjectExplorerService.AddDelegates(UserSummaryVDM.CurrentUser.PrincipalID, selectedDelegates as ICollection,
					true);
				// Only the container that holds the delegates is rebuilt, not the whole tree.
				RefreshNodeCollection(delegateNode);
			}
		}

		#region Summary
		/// <summary>
		/// The command handler handler is attached.
		/// </summary>
		/// <param name="sender">The object raising the event.</param>
		/// <param name="args">The event arguments.</param>
		#endregion Summary
		private void CommandHandler_MakeUserADelegate(object sender, ExecutedRoutedEventArgs args)
		{
			// get the delegate node
			Node delegateNode = UserSummaryVDM.RootNode.FindNode(NodeObjectType.DelegateOfList, -1, false);

			// grab all principals and remove self and list of nodes
			IEnumerable<DeptCasePersonEntity> targetNodes = MonitoredEmployeesService.GetBaseTargets(false);
			List<DeptCasePersonEntity> targetPrincipals = new List<DeptCasePersonEntity>();
			foreach ( DeptCasePersonEntity principalEntity in targetNodes )
			{
				// Same filtering and ID rewrite as in CommandHandler_AssignDelegate.
				if ( principalEntity.PrincipalID != -1 )
				{
					principalEntity.ID = principalEntity.PrincipalID;
					targetPrincipals.Add(principalEntity);
				}
			}

			// prepare existing entries to exclude
			List<IPickable> excludedItems = new List<IPickable>();
			foreach ( Node existingNode in delegateNode.Nodes )
			{
				excludedItems.Add(existingNode);
			}
			// exclude the current user as a target
			DeptCasePersonEntity selectedUser = UserSummaryVDM.CurrentUser;
			// Same ID rewrite as in CommandHandler_AssignDelegate, so the current user is excluded
			// by principal ID.
			selectedUser.ID = selectedUser.PrincipalID;
			excludedItems.Add(selectedUser);

			// display selector
			IList<IPickable> selectedDelegates = CommonSelector.PromptSelection(targetPrincipals, excludedItems,
				CommonDialogView, MyRes.Get("Picker_AssignDelegateHeadline"));

			if ( selectedDelegates.Count > 0 )
			{
				// The false flag records the reverse direction: the current user becomes a
				// delegate of the chosen principals. The DelegateOfList container is then rebuilt.
				ObjectExplorerService.AddDelegates(UserSummaryVDM.CurrentUser.PrincipalID, selectedDelegates as ICollection,
					false);
				RefreshNodeCollection(delegateNode);
			}
		}
		#endregion Command handlers

		#region Helper methods
		#region Summary
		/// <summary>
		/// Loads the summary of the given user or group.
		/// </summary>
		/// <param name="principalID">The user being presented</param>
		/// <param name="isGroup">Whether the principal is a group.</param>
		#endregion Summary
		public void PopulateDataModel(int principalID, bool isGroup)
		{
			// load the principal
			UserSummaryVDM.CurrentUser = ObjectExplorerService.GetUser(principalID, isGroup);

			// sort departments memberships
			if ( UserSummaryVDM.CurrentUser != null && UserSummaryVDM.CurrentUser.DUDepartmentsMembership != null )
			{
				// Memberships are sorted once, on load, before any nodes are built.
				UserSummaryVDM.CurrentUser.DUDepartmentsMembership.Sort();
			}

			// set the permissions
			UserSummaryVDM.CanManageDelegatesAtAll = PermissionsBase.CanManageDelegates();
			UserSummaryVDM.CanManageExceptionInAnyCase = PermissionsBase.CanManageException(-1407, -1);
			UserSummaryVDM.CanGrantUserAccessInAnyCase = PermissionsBase.CanGrantUsersAccess(-1407, -1);
			UserSummaryVDM.CanGrantUserAccessInAnyException = PermissionsBase.CanGrantUsersAccess(-2902, -1);
			UserSummaryVDM.AreChineseWallsEnabled = AppConfig.EnableChineseWallDeptUsers;
			UserSummaryVDM.CanManageDepartmentUsers = PermissionsBase.CanManageDepartmentUsers();

			// reset the nodes
			UserSummaryVDM.Collection.Clear();

			// No principal was found, so the summary is left empty.
			if ( UserSummaryVDM.CurrentUser == null )
			{
				return;
			}

			// EnterCachedMode is paired with ExitCachedMode in finally, so cached mode is left
			// even when a node load throws.
			try
			{
				// request cached mode
				ObjectExplorerService.EnterCachedMode();

				// create nodes
				DisplayNode_ReviewsTheseDepartments(UserSummaryVDM.CurrentUser.PrincipalID);
				DisplayNode_ReviewsTheseExceptions(UserSummaryVDM.CurrentUser.PrincipalID);
				DisplayNode_SupervisesTheseDepartments(UserSummaryVDM.CurrentUser.PrincipalID);
				// Groups get no delegate containers and no "is reviewer of" container.
				// CommandEnabler_ManageDelegate also turns delegate commands off for groups.
				if ( !isGroup )
				{
					// Both delegate containers are built only when the operator may manage
					// delegates.
					if ( UserSummaryVDM.CanManageDelegatesAtAll )
					{
						DisplayNode_DelegateOf(UserSummaryVDM.CurrentUser.PrincipalID);
						DisplayNode_HasTheseDelegates(UserSummaryVDM.CurrentUser.PrincipalID);
					}

					// who is this person a reviewer for
					DisplayNode_IsReviewerException(UserSummaryVDM.CurrentUser.AddressOwnerTargetGroupID);
				}
			}
			finally
			{
				ObjectExplorerService.ExitCachedMode();
			}

			// Set after the tree is built, and set again by RefreshNodeCollection after each
			// rebuild.
			UserSummaryVDM.Collection.ShowReviewers = true;
			// Only the top-level containers are expanded. Nested nodes keep their default state.
			foreach ( Node node in UserSummaryVDM.Collection )
			{
				node.IsExpanded = true;
			}
		}

		#region Summary
		/// <summary>
		/// Public helper to force node refresh.
		/// </summary>
		/// <param name="node">The node to be refreshed.</param>
		#endregion Summary
		public void RefreshNodeCollection(Node node)
		{
			// Climbs to the top-level container. The rebuild always works on a whole container,
			// whatever node was passed.
			Node rootNode = node;
			while ( rootNode.Parent != null )
			{
				rootNode = rootNode.Parent;
			}
			// Clearing drops every child along with its expanded state. Only the node matching the
			// one passed in gets its state back below.
			rootNode.Nodes.Clear();

			// The container's NodeType picks the loader. A type not listed here leaves the
			// container empty.
			switch ( rootNode.NodeType )
			{
				case NodeObjectType.ReviewersContainer:
					Add_ReviewsTheseDepartments(rootNode, UserSummaryVDM.CurrentUser.PrincipalID);
					break;

				case NodeObjectType.ExceptionsList:
					Add_ReviewsTheseExceptions(rootNode, UserSummaryVDM.CurrentUser.PrincipalID);
					break;

				case NodeObjectType.SupervisorsContainer:
					Add_SupervisesTheseDepartments(rootNode, UserSummaryVDM.CurrentUser.PrincipalID);
					break;

				case NodeObjectType.DelegateOfList:
					Add_DelegateOf(rootNode, UserSummaryVDM.CurrentUser.PrincipalID);
					break;

				case NodeObjectType.HasTheseDelegatesList:
					Add_HasTheseDelegates(rootNode, UserSummaryVDM.CurrentUser.PrincipalID);
					break;

				case NodeObjectType.ReviewedExceptionsList:
					// As in PopulateDataModel, this container is keyed by
					// AddressOwnerTargetGroupID.
					Add_IsReviewerException(rootNode, UserSummaryVDM.CurrentUser.AddressOwnerTargetGroupID);
					break;
			}

			UserSummaryVDM.Collection.ShowReviewers = true;
			// The rebuilt children are new objects, so the matching node is found by type and ID.
			// If no match is found, no expansion state is restored.
			Node equivalentNode = rootNode.FindNode(node.NodeType, node.NodeID, true);
			if ( equivalentNode != null )
			{
				equivalentNode.IsExpanded = node.IsExpanded;
			}
		}

		#region Summary
		/// <summary>
		/// Creates the 'reviews departments' nodes.
		/// </summary>
		/// <param name="principalID">The user this belongs to</param>
		#endregion Summary
		private void DisplayNode_ReviewsTheseDepartments(int principalID)
		{
			// node
			Node reviewsDepartmentsNode = new Node();
			// The letter prefix orders the containers: a reviews departments, b reviews
			// exceptions, c is reviewer of, d supervises, e delegate of, f has delegates.
			reviewsDepartmentsNode.SortingFormat = "a,{0}";
			reviewsDepartmentsNode.Name = MyRes.Get("Presenter_ReviewsDepartments");
			reviewsDepartmentsNode.IconPath = "Data_NodeObject_Icon_Reviewer";
			reviewsDepartmentsNode.NodeType = NodeObjectType.ReviewersContainer;
			// NodeID -1 marks a container, which CommandEnabler_Remove refuses to remove.
			reviewsDepartmentsNode.NodeID = -1;
			reviewsDepartmentsNode.AddressOwnerTargetGroupID = UserSummaryVDM.CurrentUser.AddressOwnerTargetGroupID;
			reviewsDepartmentsNode.IsGroup = UserSummaryVDM.CurrentUser.IsGroup;

			// add elements
			Add_ReviewsTheseDepartments(reviewsDepartmentsNode, principalID);
			UserSummaryVDM.Collection.Add(reviewsDepartmentsNode);
		}

		#region Summary
		/// <summary>
		/// Creates the 'reveiws exceptions' nodes.
		/// </summary>
		/// <param name="principalID">The user this belongs to</param>
		#endregion Summary
		private void DisplayNode_ReviewsTheseExceptions(int principalID)
		{
			// node
			Node reviewsExceptionsNode = new Node();
			reviewsExceptionsNode.SortingFormat = "b,{0}";		
			reviewsExceptionsNode.Name = MyRes.Get("Presenter_ReviewsExceptions");
			reviewsExceptionsNode.IconPath = "Data_NodeObject_Icon_RevieweeExceptionContainer";
			reviewsExceptionsNode.NodeType = NodeObjectType.ExceptionsList;
			reviewsExceptionsNode.NodeID = -1;
			reviewsExceptionsNode.AddressOwnerTargetGroupID = UserSummaryVDM.CurrentUser.AddressOwnerTargetGroupID;
			reviewsExceptionsNode.IsGroup = UserSummaryVDM.CurrentUser.IsGroup;

			// add elements
			Add_ReviewsTheseExceptions(reviewsExceptionsNode, principalID);
			UserSummaryVDM.Collection.Add(reviewsExceptionsNode);
		}

		#region Summary
		/// <summary>
		/// Creates the 'supervises departments' nodes.
		/// </summary>
		/// <param name="principalID">The user this belongs to</param>
		#endregion Summary
		private void DisplayNode_SupervisesTheseDepartments(int principalID)
		{
			// node
			Node supervisesDepartmentsNode = new Node();
			supervisesDepartmentsNode.SortingFormat = "d,{0}";
			supervisesDepartmentsNode.Name = MyRes.Get("Presenter_SupervisesDepartments");
			supervisesDepartmentsNode.IconPath = "Data_NodeObject_Icon_Supervisor";
			supervisesDepartmentsNode.NodeType = NodeObjectType.SupervisorsContainer;
			supervisesDepartmentsNode.NodeID = -1;
			supervisesDepartmentsNode.AddressOwnerTargetGroupID = UserSummaryVDM.CurrentUser.AddressOwnerTargetGroupID;
			supervisesDepartmentsNode.IsGroup = UserSummaryVDM.CurrentUser.IsGroup;

			// add elements
			Add_SupervisesTheseDepartments(supervisesDepartmentsNode, principalID);
			UserSummaryVDM.Collection.Add(supervisesDepartmentsNode);
		}

		#region Summary
		/// <summary>
		/// Creates the 'delegates' nodes.
		/// </summary>
		/// <param name="principalID">The user this belongs to</param>
		#endregion Summary
		private void DisplayNode_DelegateOf(int principalID)
		{
			// node
			Node delegateOfNode = new Node();
			delegateOfNode.SortingFormat = "e,{0}";
			delegateOfNode.Name = MyRes.Get("Presenter_DelegateOf");
			delegateOfNode.IconPath = "Data_NodeObject_Icon_PrincipalContainer";
			delegateOfNode.NodeType = NodeObjectType.DelegateOfList;
			// This container sets no AddressOwnerTargetGroupID or IsGroup, unlike the review
			// containers.
			delegateOfNode.NodeID = -1;

			// add elements
			Add_DelegateOf(delegateOfNode, principalID);
			UserSummaryVDM.Collection.Add(delegateOfNode);
		}

		#region Summary
		/// <summary>
		/// Creates the 'reveiw delegation' nodes.
		/// </summary>
		/// <param name="principalID">The user this belongs to</param>
		#endregion Summary
		private void DisplayNode_HasTheseDelegates(int principalID)
		{
			// node
			Node hasDelegatesNode = new Node();
			hasDelegatesNode.SortingFormat = "f,{0}";
			hasDelegatesNode.Name = MyRes.Get("Presenter_HasDelegates");
			hasDelegatesNode.IconPath = "Data_NodeObject_Icon_DelegateContainer";
			hasDelegatesNode.NodeType = NodeObjectType.HasTheseDelegatesList;
			hasDelegatesNode.NodeID = -1;

			// add elements
			Add_HasTheseDelegates(hasDelegatesNode, principalID);
			UserSummaryVDM.Collection.Add(hasDelegatesNode);
		}

		#region Summary
		/// <summary>
		/// Creates the 'reviewers of exception' nodes.
		/// </summary>
		/// <param name="addressOwnerID">The user this belongs to.</param>
		#endregion Summary
		private void DisplayNode_IsReviewerException(int addressOwnerID)
		{
			// node
			Node reviewerExceptions = new Node();
			reviewerExceptions.SortingFormat = "c,{0}";
			reviewerExceptions.Name = MyRes.Get("Presenter_IsReviewedException");
			reviewerExceptions.IconPath = "Data_NodeObject_Icon_ReviewerExceptionContainer";
			reviewerExceptions.NodeType = NodeObjectType.ReviewedExceptionsList;
			reviewerExceptions.NodeID = -1;
			reviewerExceptions.AddressOwnerTargetGroupID = UserSummaryVDM.CurrentUser.AddressOwnerTargetGroupID;
			reviewerExceptions.IsGroup = UserSummaryVDM.CurrentUser.IsGroup;

			// add elements
			Add_IsReviewerException(reviewerExceptions, addressOwnerID);
			// This container is added only when it has entries, and Add_IsReviewerException adds
			// no "drop here" placeholder.
			if ( reviewerExceptions.Nodes.Count > 0 )
			{
				UserSummaryVDM.Collection.Add(reviewerExceptions);
			}
		}

		private void AddUsers(Node parentNode, RoleType roleType, int excludePrincipalID)
		{
			// The parent's NodeID is the department or exception ID that the reviewers are fetched
			// for.
			int departmentID = parentNode.NodeID;
			// The browsed principal is passed as excludePrincipalID, so the people listed under
			// each entry are the others who share the role.
			ICollection<DeptCasePersonEntity> userEntities = ObjectExplorerService.GetDepartmentReviewers(roleType, departmentID, excludePrincipalID);

			foreach ( DeptCasePersonEntity entity in userEntities )
			{
				Node node = Node.NodeFromEntity(entity, new Node());
				node.Parent = parentNode;

				// A role type not handled below leaves the node Unspecified with no icon.
				NodeObjectType nodeType = NodeObjectType.Undefined;
				string iconPath = null;

				switch ( roleType )
				{
					case RoleType.DepartmentReviewer:
						iconPath = entity.IsGroup ? "Data_NodeObject_Icon_ReviewerGroup" : "Data_NodeObject_Icon_Reviewer";
						nodeType = entity.IsGroup ? NodeObjectType.ReviewerGroup : NodeObjectType.Reviewer;
						break;

					case RoleType.ComplianceSupervisor:
						iconPath = entity.IsGroup ? "Data_NodeObject_Icon_SupervisorGroup" : "Data_NodeObject_Icon_Supervisor";
						nodeType = entity.IsGroup ? NodeObjectType.SupervisorGroup : NodeObjectType.Supervisor;
						break;

					case RoleType.Exception:
						iconPath = entity.IsGroup ? "Data_NodeObject_Icon_ReviewerExceptionGroup" : "Data_NodeObject_Icon_ReviewerException";
						nodeType = entity.IsGroup ? NodeObjectType.ExceptionReviewerGroup : NodeObjectType.ExceptionReviewer;
						break;
				}

				node.IconPath = iconPath;
				node.NodeType = nodeType;

				parentNode.Nodes.Add(node);
			}
		}

		#region Summary
		/// <summary>
		/// Renders entities that describes the 'reviews departments' association.
		/// </summary>
		/// <param name="container">The node to attach to</param>
		/// <param name="principalID">Browse-from entity.</param>
		#endregion Summary
		private void Add_ReviewsTheseDepartments(Node container, int principalID)
		{
			// grab entities
			IEnumerable<CaseEntity> userEntities = ObjectExplorerService.GetReviewedDepartments(principalID);
			foreach ( CaseEntity entity in userEntities )
			{
				// attach a node
				Node node = Node.NodeFromEntity(entity, new Node());
				node.Parent = container;
				node.NodeType = NodeObjectType.Department;
				// Each department carries its fellow reviewers as children, built before the
				// department is attached.
				AddUsers(node, RoleType.DepartmentReviewer, principalID);
				container.Nodes.Add(node);
			}

			// An empty list gets a single "drop here" placeholder. Its type equals the container's
			// type and its NodeID is -1, so it cannot be removed.
			if ( container.Nodes.Count == 0 )
			{
				Node node = new Node();
				node.Parent = container;
				node.Name = MyRes.Get("Presenter_ReviewExistingDepartment");
				node.IconPath = "Data_NodeObject_Icon_DropHere";
				node.NodeType = NodeObjectType.ReviewersContainer;
				node.NodeID = -1;
				container.Nodes.Add(node);
			}
		}

		#region Summary
		/// <summary>
		/// Renders entities that describes the 'reviews exceptions' association.
		/// </summary>
		/// <param name="container">The node to attach to</param>
		/// <param name="principalID">Browse-from entity.</param>
		#endregion Summary
		private void Add_ReviewsTheseExceptions(Node container, int principalID)
		{
			// grab entities
			IEnumerable<CaseEntity> userEntities = ObjectExplorerService.GetReviewedExceptions(principalID);
			foreach ( CaseEntity entity in userEntities )
			{
				// attach a node
				Node node = Node.NodeFromEntity(entity, new Node());
				node.Parent = container;
				node.IconPath = "Data_NodeObject_Icon_RevieweeException";
				node.NodeType = NodeObjectType.ExceptionDepartment;

				// Fellow exception reviewers are listed under each exception, excluding the
				// browsed principal.
				AddUsers(node, RoleType.Exception, principalID);
				container.Nodes.Add(node);
			}

			if ( container.Nodes.Count == 0 )
			{
				Node node = new Node();
				node.Parent = container;
				node.Name = MyRes.Get("Presenter_ReviewExistingException");
				node.IconPath = "Data_NodeObject_Icon_DropHere";
				node.NodeType = NodeObjectType.ExceptionsList;
				node.NodeID = -1;
				container.Nodes.Add(node);
			}
		}

		#region Summary
		/// <summary>
		/// Renders entities that describes the 'supervises departments' association.
		/// </summary>
		/// <param name="container">The node to attach to</param>
		/// <param name="principalID">Browse-from entity.</param>
		#endregion Summary
		private void Add_SupervisesTheseDepartments(Node container, int principalID)
		{
			// grab entities
			IEnumerable<CaseEntity> userEntities = ObjectExplorerService.GetSupervisedDepartments(principalID);
			foreach ( CaseEntity entity in userEntities )
			{
				// attach a node
				Node node = Node.NodeFromEntity(entity, new Node());
				node.Parent = container;
				node.NodeType = NodeObjectType.Department;

				// Fellow supervisors are listed under each department, excluding the browsed
				// principal.
				AddUsers(node, RoleType.ComplianceSupervisor, principalID);

				container.Nodes.Add(node);
			}

			if ( container.Nodes.Count == 0 )
			{
				Node node = new Node();
				node.Parent = container;
				node.Name = MyRes.Get("Presenter_SuperviseExistingDepartment");
				node.IconPath = "Data_NodeObject_Icon_DropHere";
				node.NodeType = NodeObjectType.SupervisorsContainer;
				node.NodeID = -1;
				container.Nodes.Add(node);
			}
		}

		#region Summary
		/// <summary>
		/// Renders entities that describes the 'delegate of' relationship.
		/// </summary>
		/// <param name="container">The node to attach to</param>
		/// <param name="principalID">Browse-from entity.</param>
		#endregion Summary
		private void Add_DelegateOf(Node container, int principalID)
		{
			// grab entities
			IEnumerable<DeptCasePersonEntity> userEntities = ObjectExplorerService.GetProxies(principalID);
			foreach ( DeptCasePersonEntity entity in userEntities )
			{
				// attach a node
				Node node = Node.NodeFromEntity(entity, new Node());
				node.Parent = container;
				node.IconPath = "Data_NodeObject_Icon_Principal";
				node.NodeType = NodeObjectType.Principal;
				container.Nodes.Add(node);
			}

			// The placeholder uses the container's type, DelegateOfList, and NodeID -1, so Remove stays
			// off for it.
			if ( container.Nodes.Count == 0 )
			{
				Node node = new Node();
				node.Parent = container;
				node.Name = MyRes.Get("Presenter_DelegateDrop");
				node.IconPath = "Data_NodeObject_Icon_DropHere";
				node.NodeType = NodeObjectType.DelegateOfList;
				node.NodeID = -1;
				container.Nodes.Add(node);
			}
		}

		#region Summary
		/// <summary>
		/// Renders entities that describes the 'has delegates' relationship.
		/// </summary>
		/// <param name="container">The node to attach to</param>
		/// <param name="principalID">Browse-from entity.</param>
		#endregion Summary
		private void Add_HasTheseDelegates(Node container, int principalID)
		{
			// grab entities
			IEnumerable<DeptCasePersonEntity> userEntities = ObjectExplorerService.GetProxyReviewers(principalID);
			foreach ( DeptCasePersonEntity entity in userEntities )
			{
				// attach a node
				Node node = Node.NodeFromEntity(entity, new Node());
				node.Parent = container;
				node.IconPath = "Data_NodeObject_Icon_Delegate";
				node.NodeType = NodeObjectType.Delegate;
				container.Nodes.Add(node);
			}

			// The placeholder uses the container's type, HasTheseDelegatesList, and NodeID -1, so Remove
			// stays off for it.
			if ( container.Nodes.Count == 0 )
			{
				Node node = new Node();
				node.Parent = container;
				node.Name = MyRes.Get("Presenter_DelegateDrop");
				node.IconPath = "Data_NodeObject_Icon_DropHere";
				node.NodeType = NodeObjectType.HasTheseDelegatesList;
				node.NodeID = -1;
				container.Nodes.Add(node);
			}
		}

		#region Summary
		/// <summary>
		/// Renders entities that describes the 'is reveiwer of' relationship.
		/// </summary>
		/// <param name="container">The node to attach to</param>
		/// <param name="addressOwnerID">The address owner whose exceptions are listed.</param>
		#endregion Summary
		private void Add_IsReviewerException(Node container, int addressOwnerID)
		{
			// grab entities
			IEnumerable<CaseEntity> productEntities = ObjectExplorerService.GetExceptionCases(addressOwnerID);
			foreach ( CaseEntity entity in productEntities )
			{
				// attach a node
				Node node = Node.NodeFromEntity(entity, new Node());
				node.Parent = container;
				node.IconPath = "Data_NodeObject_Icon_RevieweeException";
				node.NodeType = NodeObjectType.ExceptionDepartment;

				// The exclusion here uses the address owner ID, not a principal ID.
				AddUsers(node, RoleType.Exception, addressOwnerID);
				container.Nodes.Add(node);
			}
		}
		#endregion Helper methods

		#region OE Context menu handlers
		#region Summary
		/// <summary>
		/// Called by OE to assign a delegate on current user.
		/// </summary>
		/// <param name="param">Command parameter is the node cliked.</param>
		#endregion Summary
		public static void OEContextMenu_AssignDelegate(object param)
		{
			// Only a Node parameter starts the use case. The node's content is not used further.
			Node result = param as Node;
			if ( result == null )
			{
				return;
			}

			// start the use case
			UserSummaryPresenter presenter = AccApplication.Current.AccUseCaseModuleService.StartUseCase<UserSummaryPresenter>(
				"UC_Cases_UserSummary", null);

			// A null presenter means the use case did not start, so there is nothing to execute.
			if ( presenter == null )
			{
				return;
			}

			// check permissions

			if ( presenter.UserSummaryVDM.ViewCommands.AssignDelegate.CanExecute(null, null) )
			{
				presenter.UserSummaryVDM.ViewCommands.AssignDelegate.Execute(null, null);
			}
		}
		#endregion OE Context menu handlers

		#region Fields
		/// <summary>
		/// Category keys for the remove confirmation dialogs, one per kind of entry.
		/// </summary>
		private const string _confirmation_DelegateCategory = "AccCustomDialog_Remove_Delegate";
		private const string _confirmation_DepartmentReviewerCategory = "AccCustomDialog_Remove_DepartmentReviewer";
		private const string _confirmation_ExceptionReviewerCategory = "AccCustomDialog_Remove_ExceptionReviewer";
		private const string _confirmation_SupervisorCategory = "AccCustomDialog_Remove_Supervisor";
		private UserSummaryViewDataModel _userSummaryVDM;
		#endregion Fields
	}
}
