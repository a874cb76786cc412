/*
 * Holds the state the user summary view binds to: a root node whose children form the top-level
 * tree, the user being shown, the command set and the permission flags that enable actions. Most
 * setters raise a change notification under the property's own name so that bindings update.
 */
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.ObjectExplorerCommon;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Modules.UserSummaryModule.Views
{
	//=====================================================
	public class UserSummaryViewDataModel
		: AccViewDataModel
	{
		private UserSummaryViewCommands _viewCommands;
		private DeptCasePersonEntity _currentUser;
		private bool _canManageDelegatesAtAll;
		private bool _canGrantUserAccessInAnyCase;
		private bool _canGrantUserAccessInAnyException;
		private bool _canManageExceptionInAnyCase;
		private bool _canManageDepartmentUsers;

		public UserSummaryViewDataModel()
		{
			// RootNode is created only here and has a private setter, so Collection always refers
			// to this one node list.
			RootNode = new Node();
			// The root gets NodeType -1 cast to NodeObjectType.
			RootNode.NodeType = (NodeObjectType)(-1);
			// Marks the root's child list as the top level.
			this.Collection.IsTopLevel = true;
		}

		public UserSummaryViewCommands ViewCommands
		{
			get { return _viewCommands; }
			set { _viewCommands = value; SendPropertyChanged("ViewCommands"); }
		}

		public Node RootNode
		{
			get;
			private set;
		}

		public NodeCollection Collection
		{
			get { return RootNode.Nodes; }
		}

		public DeptCasePersonEntity CurrentUser
		{
			get { return _currentUser; }
			set { _currentUser = value; SendPropertyChanged("CurrentUser"); }
		}

		/// <summary>
		/// Unlike the other flags, this one raises no change notification.
		/// </summary>
		public bool AreChineseWallsEnabled
		{
			get;
			set;
		}

		public bool CanManageDelegatesAtAll
		{
			get { return _canManageDelegatesAtAll; }
			set { _canManageDelegatesAtAll = value; SendPropertyChanged("CanManageDelegatesAtAll"); }
		}

		public bool CanGrantUserAccessInAnyCase
		{
			get { return _canGrantUserAccessInAnyCase; }
			set { _canGrantUserAccessInAnyCase = value; SendPropertyChanged("CanGrantUserAccessInAnyCase"); }
		}

		public bool CanGrantUserAccessInAnyException
		{
			get { return _canGrantUserAccessInAnyException; }
			set { 
				_canGrantUserAccessInAnyException = value; 
				SendPropertyChanged("CanGrantUserAccessInAnyException");
				// CanManageExceptionAtAll has no setter of its own, so each of its two inputs also
				// raises a notification for it.
				SendPropertyChanged("CanManageExceptionAtAll");
			}
		}

		public bool CanManageExceptionInAnyCase
		{
			get { return _canManageExceptionInAnyCase; }
			set { 
				_canManageExceptionInAnyCase = value; 
				SendPropertyChanged("CanManageExceptionInAnyCase");
				SendPropertyChanged("CanManageExceptionAtAll");
			}
		}

		public bool CanManageExceptionAtAll
		{
			// True when either exception flag is set; for example, false and true gives true.
			get { return CanGrantUserAccessInAnyException || CanManageExceptionInAnyCase; }
		}

		public bool CanManageDepartmentUsers
		{
			get { return _canManageDepartmentUsers; }
			set { _canManageDepartmentUsers = value; SendPropertyChanged("CanManageDepartmentUsers"); }
		}
	}
}
