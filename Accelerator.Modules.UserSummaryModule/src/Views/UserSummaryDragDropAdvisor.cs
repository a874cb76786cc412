/*
 * Lets one tree view in the user summary view act as both drag source and drop target for nodes.
 * IsDraggable hit-tests the pressed point and caches the tree item under it. GetDataObject and
 * FinishDrag then read that cached item, so IsDraggable must run first in each drag. On the target
 * side, IsDroppable filters candidate drops before asking ObjectExplorerService. OnDropCompleted
 * and FinishDrag pass the actual move and the refresh to the presenter of the enclosing
 * UserSummaryView.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.ObjectExplorerCommon;
using Accelerator.Client.Common.DragDropManager;
using Accelerator.Client.MiddleTierAccess;

namespace Accelerator.Modules.UserSummaryModule.Views
{
	#region DragSourceAdvisorBase
	//=====================================================
	public class UserSummaryDragDropAdvisor
		: IDragSourceAdvisor, IDropTargetAdvisor
	{
		/// <summary>
		/// Shared by SourceUI and TargetUI, so setting either one replaces the tree for both roles;
		/// a value that is not a TreeView is stored as null.
		/// </summary>
		private TreeView _sourceTargetTreeView;
		/// <summary>
		/// Set by IsDraggable and cleared by FinishDrag at the end of each drag.
		/// </summary>
		private TreeViewItem _draggedTreeViewItem;

		#region IDragSourceAdvisor
		//-----------------------------------------------------
		public UIElement SourceUI
		{
			get { return _sourceTargetTreeView; }
			set { _sourceTargetTreeView = value as TreeView; }
		}

		//-----------------------------------------------------
		public DragDropEffects SupportedEffects
		{
			// Only moves are offered; copy and link are never supported.
			get { return DragDropEffects.Move; }
		}

		//-----------------------------------------------------
		public DataObject GetDataObject(UIElement draggedElement, Point offsetPoint)
		{
			Node node = _draggedTreeViewItem.Header as Node;
			DataObject obj = new DataObject();
            // The node, a zero pointer offset and the source tag "UserSummary" are stored under
            // separate formats, and IsDroppable and GetOffsetPoint read them back.
            obj.SetData("ObjectExplorerData", node);
			obj.SetData("MousePointerOffsetPoint", new Point(0, 0));
            obj.SetData("SourceLocation", "UserSummary");
            return obj;
		}

		//-----------------------------------------------------
		public void FinishDrag(UIElement draggedElement, DragDropEffects finalEffects)
		{
			// The refresh runs only when the drop produced some effect; the cached item is cleared
			// either way.
			if (finalEffects != DragDropEffects.None)
			{
				//move nodes
				Node node = _draggedTreeViewItem.Header as Node;
				if (node != null)
				{
					UserSummaryPresenter oep = GetUserSummaryPresenter(_sourceTargetTreeView);
					if (oep != null)
					{       //node already moved
						oep.RefreshNodeCollection(node);
					}
				}
			}
			_draggedTreeViewItem = null;
		}

		//-----------------------------------------------------
		public bool IsDraggable(UIElement draggedElement, Point offsetPoint)
		{
			TreeView treeView = draggedElement as TreeView;
			if (treeView == null)
			{
				return false;
			}

			// Caching here is what later gives GetDataObject the node being dragged.
			_draggedTreeViewItem = GetPointedItem(treeView, offsetPoint);
			if (_draggedTreeViewItem == null)
			{
				return false;
			}

			Node node = _draggedTreeViewItem.Header as Node;
			if (node == null)
			{
				return false;
			}

			// A node whose NodeID is -1 can never be dragged.
			if (node.NodeID == -1)
			{
				return false;
			}
            return true;
		}

		//-----------------------------------------------------
		public bool StopMouseDownForDND(UIElement draggedElement, Point offsetPoint)
		{
			return false;
		}

		//-----------------------------------------------------
		public void ReplayMouseDown(UIElement draggedElement, Point offsetPoint)
		{
		}

		#endregion IDragSourceAdvisor


		#region IDropTargetAdvisor
		//-----------------------------------------------------
		public UIElement TargetUI
		{
			get { return _sourceTargetTreeView; }
			set { _sourceTargetTreeView = value as TreeView; }
		}

		//-----------------------------------------------------
		public UIElement GetVisualFeedback(IDataObject obj)
		{
			// Shows the dragged node as content at 70% opacity.
			Node node = obj.GetData("ObjectExplorerData") as Node;
			ContentPresenter cp = new ContentPresenter();
			cp.Content = node;
			cp.Opacity = 0.7;
			return cp;
		}

		//-----------------------------------------------------
		public bool IsDroppable(IDataObject obj, Point offsetPoint)
		{
			if (!obj.GetDataPresent("ObjectExplorerData", false))
			{     //not interesing
				return false;
			}
			Node draggedNode = obj.GetData("ObjectExplorerData") as Node;
			if (draggedNode == null)
			{
				return false;
			}

			TreeViewItem item = GetPointedItem(_sourceTargetTreeView, offsetPoint);
			if (item == null)
			{
				return false;
			}

			Node targetNode = item.Header as Node;
			if (targetNode == null)
			{
				return false;
			}

			// The node whose id equals the logged-in user's id is refused.
			if (draggedNode.NodeID == AccApplication.Current.AppContext.UserID)
			{ //cannot drag currernt user
				return false;
			}

			// Both the id and the type must match for a drop to count as onto itself, so a node
			// with the same id but another type is still accepted.
			if (targetNode.NodeID == draggedNode.NodeID && targetNode.NodeType == draggedNode.NodeType)
			{ //cannot drop on to self
				return false;
			}

			UserSummaryPresenter oep = GetUserSummaryPresenter(_sourceTargetTreeView);
			if (oep == null)
			{
				return false;
			}

			// The source tag from GetDataObject and the fixed target location "UserSummary" let
			// the service decide using the view's current user.
			string sourceLocation = obj.GetData("SourceLocation") as string;

            // test valid move or not
            return ObjectExplorerService.IsDroppable(draggedNode, targetNode, oep.UserSummaryVDM.CurrentUser, sourceLocation, "UserSummary");
        }

		//-----------------------------------------------------
		public bool OnDropCompleted(IDataObject obj, Point dropPoint, DragDropEffects requestedEffects)
		{

			// The pointed item is found again at the drop point, and the result depends only on
			// the presenter's OnNodeDrop.
			TreeViewItem item = GetPointedItem(_sourceTargetTreeView, dropPoint);
			if (item == null)
			{
				return false;
			}

			Node targetNode = item.Header as Node;
			if (targetNode == null)
			{
				return false;
			}

			Node draggedNode = obj.GetData("ObjectExplorerData") as Node;
            UserSummaryPresenter oep = GetUserSummaryPresenter(_sourceTargetTreeView);
			if (oep != null)
			{
				return oep.OnNodeDrop(draggedNode, targetNode);
			}
			return false;
		}

		//-----------------------------------------------------
		public Point GetOffsetPoint(IDataObject obj)
		{
			// Data built by GetDataObject always yields (0,0) here.
			return (Point)obj.GetData("MousePointerOffsetPoint");
		}

		#endregion IDropTargetAdvisor


		//-----------------------------------------------------
		private TreeViewItem GetPointedItem(TreeView box, Point point)
		{
			if (box == null)
			{
				return null;
			}

			// Walks up from the hit element through visual parents, so the innermost tree item
			// holding a Node header is returned. Reaching the tree view itself, or running out of
			// parents, gives null.
			UIElement ui = box.InputHitTest(point) as UIElement;
			while (true)
			{
				if (ui == null || ui == box)
				{
					return null;
				}

				TreeViewItem item = ui as TreeViewItem;
				if (item != null && item.Header is Node)
				{
					return item;
				}
				ui = (UIElement)VisualTreeHelper.GetParent(ui);
			}
		}

		//-----------------------------------------------------
		private UserSummaryPresenter GetUserSummaryPresenter(TreeView TreeView)
		{
			// Climbs the logical tree to the enclosing UserSummaryView and returns its presenter;
			// null is returned if there is no such ancestor.
			UIElement ui = TreeView;
			while (true)
			{
				if (ui == null)
				{
					return null;
				}

				UserSummaryView uiv = ui as UserSummaryView;
				if (uiv != null)
				{
					return uiv.TypedPresenter;
				}
				ui = (UIElement)LogicalTreeHelper.GetParent(ui);
			}
		}
	}
	#endregion DragSourceAdvisorBase
}
