/*
 * Adapts the tree list view of the monitored employees summary to a generic drag-and-drop manager,
 * acting as both the drag source and the drop target of the same control. Dragging starts in
 * IsDraggable, which records the row under the mouse; GetDataObject packages that row's Node, and
 * FinishDrag clears it, so these calls depend on that order. Drops are first screened locally and
 * then by the middle tier's ObjectExplorerService. The outcome is handed to the
 * MonitoredEmployeesPresenter found by walking up the logical tree to the enclosing summary view.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using Accelerator.Client.Common;
using Accelerator.Client.Common.DragDropManager;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Common.ObjectExplorerCommon;

namespace Accelerator.Modules.MonitoredEmployeesModule.Views
{
    public class MonitoredEmployeesDragDropAdvisor : IDragSourceAdvisor, IDropTargetAdvisor
    {
        #region Private Members

        /// <summary>
        /// One field backs both SourceUI and TargetUI, so whichever setter runs last decides the
        /// control used for hit testing and presenter lookup.
        /// </summary>
        private TreeListView _sourceTargetTreeListView;
        /// <summary>
        /// Set by IsDraggable and read by GetDataObject and FinishDrag; it is reset to null when a
        /// drag finishes.
        /// </summary>
        private TreeListViewItem _draggedTreeListViewItem;
       #endregion Private Members

        #region IDragSourceAdvisor Members

        public UIElement SourceUI
        {
            get { return _sourceTargetTreeListView; }
            // A value that is not a TreeListView leaves the field null, and then GetPointedItem
            // finds no item.
            set { _sourceTargetTreeListView = value as TreeListView; }    
        }

        public DragDropEffects SupportedEffects
        {
            get { return DragDropEffects.Move; }
        }

        /// <summary>
        /// Returns null when IsDraggable has not recorded a row, which gives the manager no data to
        /// drag.
        /// </summary>
        public DataObject GetDataObject(UIElement draggedElement, Point offsetPoint)
        {
           if (_draggedTreeListViewItem == null) { return null; }

            Node node = _draggedTreeListViewItem.Header as Node;
            DataObject data = new DataObject();
            // The three keys written here are the ones read back by IsDroppable,
            // GetVisualFeedback, OnDropCompleted and GetOffsetPoint.
            data.SetData("ObjectExplorerData", node);
            data.SetData("MousePointerOffsetPoint", new Point(0, 0));
            data.SetData("SourceLocation", "MonitoredEmployees");
            return data;
        }

        /// <summary>
        /// If the dragged row holds a Node and a presenter is found, the advisor is passed back to
        /// it through OnViewReady.
        /// </summary>
        public void FinishDrag(UIElement draggedElement, DragDropEffects finalEffects)
        {
            Node node = _draggedTreeListViewItem.Header as Node;
            
            if (node != null)
            {
                MonitoredEmployeesPresenter presenter = GetMonitoredEmployeesPresenter(_sourceTargetTreeListView);

                if (presenter != null)
                {
                    presenter.OnViewReady(this);
                }
            }
            _draggedTreeListViewItem = null;
        }

        public bool IsDraggable(UIElement draggedElement, Point offsetPoint)
        {
            TreeListView treeListView = draggedElement as TreeListView;
            if (treeListView == null) { return false; }

            // The row is cached here for GetDataObject and FinishDrag, even when a permission
            // check below then rejects the drag.
            _draggedTreeListViewItem = this.GetPointedItem(treeListView, offsetPoint);
            if (_draggedTreeListViewItem == null) { return false; }

            Node node = _draggedTreeListViewItem.Header as Node;
            if (node == null) { return false; }

            // Permissions are checked against the case department that owns the node; node types
            // not listed here can be dragged without a check.
            switch (node.NodeType)
            {
                case NodeObjectType.MonitoredEmployee:
                case NodeObjectType.MonitoredGroup:
                    if (!ALRIDEX.Accelerator.Security.PermissionsBase.CanAddMonitoredEmployees(node.ParentCaseDeptID))
                    {
                        return false;
                    }
                    break;
                //Drag CPT OE node. Can drag only the user who have permission to manage exceptions 
                case NodeObjectType.MonitoredException:
                    if (!ALRIDEX.Accelerator.Security.PermissionsBase.CanManageException(node.ParentCaseDeptID))
                    {                        
                        return false;
                    }
                    break;
                default:
                    break;
            }
           
            return true;
        }

        /// <summary>
        /// Returning false lets the mouse-down through, so ReplayMouseDown has nothing to replay.
        /// </summary>
        public bool StopMouseDownForDND(UIElement draggedElement, Point offsetPoint)
        {
            return false;
        }

        public void ReplayMouseDown(UIElement draggedElement, Point offsetPoint) { }

        #endregion // IDragSourceAdvisor Members

        #region IDropTargetAdvisor Members

        public UIElement TargetUI
        {
            get { return _sourceTargetTreeListView; }
            set { _sourceTargetTreeListView = value as TreeListView; }
        }

        /// <summary>
        /// The drag image is a 70% opaque presenter of the dragged Node itself, drawn with that
        /// node's usual templates.
        /// </summary>
        public UIElement GetVisualFeedback(IDataObject obj)
        {
            Node node = obj.GetData("ObjectExplorerData") as Node;

            ContentPresenter feedback = new ContentPresenter();
            feedback.Content = node;
            feedback.Opacity = 0.7;

            return feedback;
        }

        /// <summary>
        /// Local checks reject the drop before the service call. The data must carry a Node, the
        /// pointer must be over a Node row, and the target must not be the dragged node.
        /// </summary>
        public bool IsDroppable(IDataObject obj, Point offsetPoint)
        {
           
            if (!obj.GetDataPresent("ObjectExplorerData", false)) { return false; }
            //Drag operation who's starting node is null will not be allowed.
            Node dragStartNode = obj.GetData("ObjectExplorerData") as Node;
            if (dragStartNode == null) { return false; }

            //Drop operation who's ending node is null will not be allowed.
            TreeListViewItem treeListViewItem = this.GetPointedItem(_sourceTargetTreeListView, offsetPoint);
            if (treeListViewItem == null) { return false; }

            Node dragEndNode = treeListViewItem.Header as Node;
            if (dragEndNode == null) { return false; }

            //Drag n Drop on itself is not allowed  
            if (dragEndNode == dragStartNode) { return false; }

            // Two separate Node objects with the same ID and type stand for the same item, so this
            // also counts as a drop on itself.
            if (dragEndNode.NodeID == dragStartNode.NodeID && dragEndNode.NodeType == dragStartNode.NodeType)
            {
                return false;
            }

            string location = obj.GetData("SourceLocation") as string;


            // The service gets the drag's source location and this view's own "MonitoredEmployees"
            // name as the target location.
            bool droppable = Client.MiddleTierAccess.ObjectExplorerService.IsDroppable(dragStartNode, dragEndNode, null, location,   
                                                    "MonitoredEmployees");

            return droppable;

        }

        /// <summary>
        /// The target row is found again from the drop point; the change itself is made by the
        /// presenter's OnNodeDrop, and false is returned when no presenter is found.
        /// </summary>
        public bool OnDropCompleted(IDataObject obj, Point dropPoint, DragDropEffects requestedEffects)
        {
          
            TreeListViewItem dropTreeListViewItem = this.GetPointedItem(_sourceTargetTreeListView, dropPoint);
            if (dropTreeListViewItem == null) { return false; }

            Node dropNode = dropTreeListViewItem.Header as Node;
            if (dropNode == null) { return false; }

            Node dragNode = obj.GetData("ObjectExplorerData") as Node;
           
            MonitoredEmployeesPresenter presenter = GetMonitoredEmployeesPresenter(_sourceTargetTreeListView);

            return presenter == null ? false : presenter.OnNodeDrop(dragNode, dropNode);

        }

        /// <summary>
        /// Always yields (0, 0) for data built by GetDataObject, because that is the offset it
        /// stores.
        /// </summary>
        public System.Windows.Point GetOffsetPoint(System.Windows.IDataObject obj)
        {
            return (Point)obj.GetData("MousePointerOffsetPoint");
        }

        #endregion // IDropTargetAdvisor Members

        #region Private Methods

        /// <summary>
        /// Find the item pointed by the mouse
        /// </summary>
        /// <param name="box"></param>
        /// <param name="point"></param>
        /// <returns></returns>
        private TreeListViewItem GetPointedItem(TreeListView box, Point point)
        {
            if (box == null)
            {
                return null;
            }

            // The hit element is usually a descendant inside a row, such as a text element, and
            // not the row itself.
            UIElement element = box.InputHitTest(point) as UIElement; //Gets the element at the point
            while (true)
            {
                // Reaching the tree control, or running out of parents, means the point is on no
                // row, for example on empty space below the last item.
                if (element == null || element == box)
                {
                    return null;
                }

                TreeListViewItem treeListViewItem = element as TreeListViewItem;
                // A row whose Header is not a Node is skipped, and the walk continues to its
                // parents.
                if (treeListViewItem != null && treeListViewItem.Header is Node)
                {
                    return treeListViewItem;
                }

                // Climbs the visual tree one step, so a text element inside a row leads up to the
                // TreeListViewItem that contains it.
                element = (UIElement)VisualTreeHelper.GetParent(element);
            }
        }


        /// <summary>
        /// Get the MonitoredEmployeesPresenter , given the target control.
        /// </summary>
        /// <param name="treeListView">param is the target of the drag and drop.</param>
        /// <returns>returns the MonitoredEmployeesPresenter</returns>
        private MonitoredEmployeesPresenter GetMonitoredEmployeesPresenter(TreeListView treeListView)
        {
            // The logical tree is used here, unlike the visual tree in GetPointedItem, so the walk
            // follows element ownership up to the view.
            UIElement ParentObj = treeListView;

            while (ParentObj != null)
            {
                MonitoredEmployeesSummaryView ParentView = ParentObj as MonitoredEmployeesSummaryView;
                if (ParentView != null)
                {
                    return ParentView.TypedPresenter;
                }

                ParentObj = (UIElement)(System.Windows.LogicalTreeHelper.GetParent(ParentObj));

            }

            // Reached when the control is not hosted inside a MonitoredEmployeesSummaryView.
            return null;
        }

        #endregion
    }
}
