/*
 * Hosts the object explorer in a WPF view and supplies the drag-and-drop logic for its tree and
 * list. The host control builds one ObjectExplorerPresenter, uses its data model as DataContext
 * and hands the presenter to its base class and its inner content; its SelectedObjectID changes
 * when a user or department case becomes the active object. ResExtension and MyRes look up strings
 * from this module's resources. Each advisor records the item under the mouse in IsDraggable and
 * packs its Node into a DataObject in GetDataObject. On the target side, IsDroppable hit-tests the
 * drop point and asks ObjectExplorerService for approval, and OnDropCompleted hands both nodes to
 * the presenter found above the control.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Accelerator.Client.Common.Interface;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.ObjectExplorerCommon;


namespace Accelerator.Modules.ObjectExplorerModule
{
    /// <summary>
    /// Interaction logic for AcceleratorReviewOEHostControl.xaml
    /// </summary>
    public partial class AcceleratorReviewOEHostControl : Accelerator.Client.Common.Controls.AccView, IOEActiveObjectChanger
    {
        #region fields
        /// <summary>
        /// Created once in the constructor and shared by the base view, the DataContext and the
        /// inner _VOEContent, so all of them see the same data model.
        /// </summary>
        private ObjectExplorerPresenter _presenter;

        /// <summary>
        /// Defaults to -1 until ChangeActiveObject stores an ID. Because it is a dependency
        /// property, XAML bindings can observe the change.
        /// </summary>
        public static readonly DependencyProperty SelectedObjectIDProperty =
            DependencyProperty.Register("SelectedObjectID",typeof(int),
            typeof(AcceleratorReviewOEHostControl), new UIPropertyMetadata(-1));
        #endregion

        #region constructor
        /// <summary>
        /// The presenter is built before InitializeComponent so the DataContext is in place when
        /// XAML bindings first resolve. _VOEContent is a named XAML element, which only exists
        /// after InitializeComponent, so its presenter must be assigned last.
        /// </summary>
        public AcceleratorReviewOEHostControl() : base()
        {
            _presenter = new ObjectExplorerPresenter(null,this,null);
            this.DataContext = _presenter.ObjectExplorerDM;
            base.Presenter = _presenter;  

            // Relies on the presenter assigned just above; it makes this control the view used for
            // common dialogs.
            this.Presenter.CommonDialogView = this;

            InitializeComponent();

            _VOEContent.Presenter = _presenter;
        }
        #endregion

        #region pivate methods
        /// <summary>
        /// WPF can call OnRender many times, not only on first display, so TriggerLoading runs on
        /// every render pass before the base drawing.
        /// </summary>
        protected override void OnRender(System.Windows.Media.DrawingContext drawingContext)
        {
            _presenter.TriggerLoading();
            base.OnRender(drawingContext);
        }
        #endregion

        #region public properties
        /// <summary>
        /// The value is read from the data model, but writes go through presenter.SetLocation
        /// rather than assigning the model directly.
        /// </summary>
        public LocationType Location
        {
            get
            {
                return _presenter.ObjectExplorerDM.Location;
            }
            set
            {
                _presenter.SetLocation(value);
            }
        }

        /// <summary>
        /// WPF bindings and XAML setters call GetValue/SetValue directly and bypass this wrapper,
        /// so any logic added here would not run for them.
        /// </summary>
        public int SelectedObjectID
        {
            get
            {
                return (int)GetValue(SelectedObjectIDProperty);
            }
            set
            {
                SetValue(SelectedObjectIDProperty, value);
            }
        }
        #endregion

        #region IOEActiveObjectChanger
        /// <summary>
        /// Approves every request, whatever the sender, object type, ID or location.
        /// </summary>
        public bool IsOKToChangeActiveObject(object sender,
            ActiveObjectType objectType, int objectID, LocationType location)
        {
            return true;
        }

        /// <summary>
        /// Only User and DeptCase objects update SelectedObjectID. Every other type returns with no
        /// change. Sender, location and forceChange are not consulted.
        /// </summary>
        public void ChangeActiveObject(object sender,
            ActiveObjectType objectType, int objectID, LocationType location, bool forceChange)
        {
            switch (objectType)
            {
                case ActiveObjectType.User: //click on person:open OE on person
                case ActiveObjectType.DeptCase://fall through
                    //this would cause the OE to change to the person object.
                    this.SelectedObjectID = objectID;
                    break;
                default:
                    return;
            }
        }
        #endregion
    }

    /// <summary>
    /// Binds the shared ResourceExtension base to this module's ObjectExplorerModuleResource
    /// strings.
    /// </summary>
    public class ResExtension : Accelerator.Client.Common.ResourceExtension
    {
        public ResExtension(string name) : base(name)
        {
        }
        /// <summary>
        /// Fills m_resourceManager lazily on the first get. A manager set through the setter is
        /// kept, and setting null makes the next get fall back to the module resource manager
        /// again.
        /// </summary>
        protected override System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (m_resourceManager == null)
                {
                    m_resourceManager = ALRIDEX.Accelerator.Messages.ObjectExplorerModuleResource.ResourceManager;
                }
                return m_resourceManager;
            }
            set
            {
                m_resourceManager = value;
            }
        }
    }

    public class MyRes
    {
        /// <summary>
        /// Creates a throwaway extension per call and resolves it with a null service provider. A
        /// result that is not a string would make the cast throw InvalidCastException.
        /// </summary>
        public static string Get(string name)
        {
            string ret = (string)(new ResExtension(name)).ProvideValue(null);
            return ret;
        }
    }

    #region drag support
    //OE-tree
    public class ObjectExplorerTreeViewAdvisor : Accelerator.Client.Common.DragDropManager.IDragSourceAdvisor, Accelerator.Client.Common.DragDropManager.IDropTargetAdvisor
    {
        /// <summary>
        /// A single field backs both SourceUI and TargetUI, so whichever assignment happens last
        /// decides which tree both roles use.
        /// </summary>
        TreeView _sourceTargetTreeView = null;
        /// <summary>
        /// Set in IsDraggable when the mouse goes down, read by GetDataObject and cleared by
        /// FinishDrag.
        /// </summary>
        TreeViewItem _draggedTreeViewItem = null;


        #region IDragSourceAdvisor Members

        public UIElement SourceUI
        {
            get { return _sourceTargetTreeView; }
            set { _sourceTargetTreeView = value as TreeView; }
        }

        public DragDropEffects SupportedEffects
        {
            get { return DragDropEffects.Move; }
        }

        /// <summary>
        /// Returns null when IsDraggable recorded no item. The data object carries the node, a
        /// fixed (0,0) offset and the source tag "ObjectExplorer", which IsDroppable later passes
        /// to the service.
        /// </summary>
        public DataObject GetDataObject(UIElement draggedElement, Point offsetPoint)
        {
            if (_draggedTreeViewItem == null) return null;

            Node obj = _draggedTreeViewItem.Header as Node;
            DataObject dataObj = new DataObject();

            //将指定数据保存到data object
            dataObj.SetData("ObjectExplorerData", obj);

            //保存当前坐标
            dataObj.SetData("MousePointerOffsetPoint", new Point(0, 0));

            //保存发起Drag 操作的box
            dataObj.SetData("SourceLocation", "ObjectExplorer");
            return dataObj;

        }

        public void FinishDrag(UIElement draggedElement, DragDropEffects finalEffects)
        {
            //一次拖动完成了！
            _draggedTreeViewItem = null;
        }

        /// <summary>
        /// Dragging is possible only in CA_Depts mode while UI operations are allowed. The pointed
        /// item is stored before the node checks, so it can stay recorded even when this returns
        /// false. Nodes with ID -1 and any type outside the six listed are refused.
        /// </summary>
        public bool IsDraggable(UIElement draggedElement, Point offsetPoint)
        {
            TreeView box = draggedElement as TreeView;
            if (box == null) return false;
            ObjectExplorerDataModel wholeDM = box.DataContext as ObjectExplorerDataModel;
            if (wholeDM == null) return false;
            switch (wholeDM.CurrentMode)
            {
                case ObjectExplorerMode.CA_Depts:
                    {
                        if (!wholeDM.AreUIOperationsAllowed) return false;
                        //Drag start with pressing down mouse;
                        _draggedTreeViewItem = GetPointedItem(box, offsetPoint);
                        if (_draggedTreeViewItem == null) return false;
                        Node node = _draggedTreeViewItem.Header as Node;
                        if (node == null) return false;
                        if (node.NodeID == -1) return false;
                        switch (node.NodeType)
                        {
                            case NodeObjectType.Department:
                            case NodeObjectType.Case:
                            case NodeObjectType.DepartmentUser:
                            case NodeObjectType.Principal:
                            case NodeObjectType.PersonContact:
                            case NodeObjectType.VehicleContact:
                                return true;
                            default:
                                return false;
                        }
                    }
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns false when the point lies on a ToggleButton or ScrollBar inside the tree, so
        /// expanders and scrolling still receive the press. It returns true elsewhere, and false
        /// when the element is not a TreeView.
        /// </summary>
        public bool StopMouseDownForDND(UIElement draggedElement, Point offsetPoint)
        {
            TreeView box = draggedElement as TreeView;
            if (box == null) return false;

            if (IsRealUIElementHit(box, offsetPoint))
                return false;
            else
                return true;
        }

        /// <summary>
        /// Selects the item under the point, so a press held back for drag detection still ends up
        /// selecting as a normal click would.
        /// </summary>
        public void ReplayMouseDown(UIElement draggedElement, Point offsetPoint)
        {
            TreeView box = draggedElement as TreeView;
            if (box == null) return;
            TreeViewItem item = GetPointedItem(box, offsetPoint);
            if (item == null) return;
            item.IsSelected = true;
        }

        #endregion

        #region IDropAdvisor Members

        public UIElement TargetUI
        {
            get { return _sourceTargetTreeView; }
            set { _sourceTargetTreeView = value as TreeView; }
        }

        /// <summary>
        /// Shows the dragged node at 70% opacity. If the data holds no Node, the presenter's
        /// content is null.
        /// </summary>
        public UIElement GetVisualFeedback(IDataObject obj)
        {
            Node node = obj.GetData("ObjectExplorerData") as Node;
            ContentPresenter item = new ContentPresenter();
            item.Content = node;
            item.Opacity = 0.7;
            return item;
        }

        /// <summary>
        /// Checks run from cheapest to the service call. The drop is refused if the model blocks UI
        /// operations or the data lacks a Node. It is also refused for a target that is the dragged
        /// node itself, by reference or by equal ID and type, or one with ID -1. The service then
        /// decides using the source tag and the target tag "ObjectExplorerTree".
        /// </summary>
        public bool IsDroppable(IDataObject obj, System.Windows.Point offsetPoint)
        {

            ObjectExplorerDataModel wholeDM = _sourceTargetTreeView.DataContext as ObjectExplorerDataModel;
            if (wholeDM == null) return false;
            if (!wholeDM.AreUIOperationsAllowed) return false;
            if (!obj.GetDataPresent("ObjectExplorerData", false))
                return false;

            Node from_node = obj.GetData("ObjectExplorerData") as Node;
            if (from_node == null) return false;

            //Need to check if drop target is allowed
            TreeViewItem item = GetPointedItem(_sourceTargetTreeView, offsetPoint);
            if (item == null) return false;
            Node node = item.Header as Node;
            if (node == null) return false;
            if(node == from_node) return false;
            if (node.NodeID == from_node.NodeID && node.NodeType == from_node.NodeType) return false;
            if (node.NodeID == -1) return false;
            //do type check, for the source type (from_node.NodeType), the to-node type (node.NodeType) is allowed?
            string source = obj.GetData("SourceLocation") as string;
            bool ret = Accelerator.Client.MiddleTierAccess.ObjectExplorerService.IsDroppable(
                from_node, node, null, source, "ObjectExplorerTree");
            return ret;
        }

        /// <summary>
        /// Hit-tests the drop point again instead of reusing state from IsDroppable. The dragged
        /// node is passed on as read, even if it is null, and the presenter's result becomes the
        /// drop result.
        /// </summary>
        public bool OnDropCompleted(IDataObject obj, Point dropPoint, DragDropEffects requestedEffects)
        {
            TreeViewItem item = GetPointedItem(_sourceTargetTreeView, dropPoint);
            if (item == null) return false;
            Node node = item.Header as Node;
            if (node == null) return false;

            Node from_node = obj.GetData("ObjectExplorerData") as Node;
            ObjectExplorerPresenter presenter = GetObjectExplorerPresenter(_sourceTargetTreeView);
            if (presenter == null) return false;
            return presenter.OnNodeDrop(from_node, node);
        }

        /// <summary>
        /// Data built by these advisors always yields (0,0), because GetDataObject stores a fixed
        /// point.
        /// </summary>
        public Point GetOffsetPoint(IDataObject obj)
        {
            return (Point)obj.GetData("MousePointerOffsetPoint");
        }

        #endregion

        #region private functions

        /// <summary>
        /// Walks up the visual tree from the hit element and stops at the box or at null. It starts
        /// from the innermost element, so with nested items a click on a child's text returns the
        /// child, not its parent. Items whose Header is not a Node are passed over.
        /// </summary>
        private TreeViewItem GetPointedItem(TreeView box, Point point)
        {
            if (box == null) return null;
            UIElement element = box.InputHitTest(point) as UIElement;

            for (; ; )
            {
                if (element == null || element == box) return null;
                TreeViewItem item = element as TreeViewItem;
                if (item != null)
                {
                    if (item.Header is Node) return item;
                }
                element = (UIElement)VisualTreeHelper.GetParent(element);
            }
        }
        /// <summary>
        /// Reports whether the hit element or any visual ancestor below the tree is a ToggleButton
        /// or ScrollBar. It is false for an empty hit.
        /// </summary>
        private bool IsRealUIElementHit(TreeView box, Point point)
        {
            if (box == null) return false;
            UIElement element = box.InputHitTest(point) as UIElement;
            for (; ; )
            {
                if (element == null || element == box) return false;
                if (element is System.Windows.Controls.Primitives.ToggleButton) return true;
                if (element is System.Windows.Controls.Primitives.ScrollBar) return true;
                element = (UIElement)VisualTreeHelper.GetParent(element);
            }
        }
        /// <summary>
        /// Follows the logical tree, not the visual one, to the first Content ancestor and uses its
        /// presenter. Without such an ancestor it returns null and the drop reports failure.
        /// </summary>
        private ObjectExplorerPresenter GetObjectExplorerPresenter(TreeView treeView)
        {
            for (UIElement root = treeView; ; )
            {
                if (root == null) return null;
                Content content = root as Content;
                if (content != null) return content.Presenter;
                root = (UIElement)LogicalTreeHelper.GetParent(root);
            }
        }
        #endregion
    }

    //OE-list
    public class ObjectExplorerListBoxAdvisor : Accelerator.Client.Common.DragDropManager.IDragSourceAdvisor, Accelerator.Client.Common.DragDropManager.IDropTargetAdvisor
    {
        /// <summary>
        /// Backs both SourceUI and TargetUI, as in the tree advisor.
        /// </summary>
        ListBox _sourceTargetListBox = null;
        /// <summary>
        /// Set by IsDraggable, read by GetDataObject and cleared by FinishDrag.
        /// </summary>
        ListBoxItem _draggedListBoxItem = null;


        #region IDragSourceAdvisor Members

        public UIElement SourceUI
        {
            get { return _sourceTargetListBox; }
            set { _sourceTargetListBox = value as ListBox; }
        }

        public DragDropEffects SupportedEffects
        {
            get { return DragDropEffects.Move; }
        }

        /// <summary>
        /// List items hold the Node in Content rather than Header. Otherwise the payload matches
        /// the tree advisor: the node, a (0,0) offset and the "ObjectExplorer" source tag.
        /// </summary>
        public DataObject GetDataObject(UIElement draggedElement, Point offsetPoint)
        {
            if (_draggedListBoxItem == null) return null;

            Node obj = _draggedListBoxItem.Content as Node;
            DataObject dataObj = new DataObject();
            //将指定数据保存到data object
            dataObj.SetData("ObjectExplorerData", obj);

            //保存当前坐标
            dataObj.SetData("MousePointerOffsetPoint", new Point(0, 0));

            //保存发起Drag 操作的box

            dataObj.SetData("SourceLocation", "ObjectExplorer");

            return dataObj;

        }

        public void FinishDrag(UIElement draggedElement, DragDropEffects finalEffects)
        {
            //一次拖动完成了！
            _draggedListBoxItem = null;
        }

        /// <summary>
        /// Same gate as the tree: CA_Depts mode, UI operations allowed and an ID other than -1. The
        /// list also accepts Vehicle and Citation nodes, eight types in all, and the item is stored
        /// before the node checks.
        /// </summary>
        public bool IsDraggable(UIElement draggedElement, Point offsetPoint)
        {
            ListBox box = draggedElement as ListBox;
            if (box == null) return false;
            ObjectExplorerDataModel wholeDM = box.DataContext as ObjectExplorerDataModel;
            if (wholeDM == null) return false;
            switch (wholeDM.CurrentMode)
            {
                case ObjectExplorerMode.CA_Depts:
                    {
                        if (!wholeDM.AreUIOperationsAllowed) return false;
                        //Drag start with pressing down mouse;
                        _draggedListBoxItem = GetPointedItem(box, offsetPoint);
                        if (_draggedListBoxItem == null) return false;
                        Node node = _draggedListBoxItem.Content as Node;
                        if (node == null) return false;
                        if (node.NodeID == -1) return false; 
                        switch (node.NodeType)
                        {
                            case NodeObjectType.Department:
                            case NodeObjectType.Case:
                            case NodeObjectType.DepartmentUser:
                            case NodeObjectType.Principal:
                            case NodeObjectType.PersonContact:
                            case NodeObjectType.VehicleContact:
							case NodeObjectType.Vehicle:
							case NodeObjectType.Citation:
								return true;
                        }
                        return false;
                    }
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns false on ToggleButton or ScrollBar hits so those controls keep their clicks,
        /// true otherwise, and false when the element is not a ListBox.
        /// </summary>
        public bool StopMouseDownForDND(UIElement draggedElement, Point offsetPoint)
        {
            ListBox box = draggedElement as ListBox;
            if (box == null) return false;

            if (IsRealUIElementHit(box, offsetPoint))
                return false;
            else
                return true;
        }

        /// <summary>
        /// Selects the item under the pressed point, standing in for the held-back click.
        /// </summary>
        public void ReplayMouseDown(UIElement draggedElement, Point offsetPoint)
        {
            ListBox box = draggedElement as ListBox;
            if (box == null) return;
            ListBoxItem item = GetPointedItem(box, offsetPoint);
            if (item == null) return;
            item.IsSelected = true;
        }

        #endregion

        #region IDropTargetAdvisor Members

        public UIElement TargetUI
        {
            get { return _sourceTargetListBox; }
            set { _sourceTargetListBox = value as ListBox; }
        }

        /// <summary>
        /// Shows the dragged node at 70% opacity; the content is null when the data holds no Node.
        /// </summary>
        public UIElement GetVisualFeedback(IDataObject obj)
        {
            Node node = obj.GetData("ObjectExplorerData") as Node;
            ContentPresenter item = new ContentPresenter();
            item.Content = node;
            item.Opacity = 0.7;
            return item;
        }

        /// <summary>
        /// The local checks are the model's UI flag, the presence of a Node in the data, a Node
        /// under the point and a target ID other than -1. Every other rule comes from the service
        /// call with the target tag "ObjectExplorerList".
        /// </summary>
        public bool IsDroppable(IDataObject obj, System.Windows.Point offsetPoint)
        {

            ObjectExplorerDataModel wholeDM = _sourceTargetListBox.DataContext as ObjectExplorerDataModel;
            if (wholeDM == null) return false;
            if (!wholeDM.AreUIOperationsAllowed) return false;
            if (!obj.GetDataPresent("ObjectExplorerData", false))
                return false;

            Node from_node = obj.GetData("ObjectExplorerData") as Node;
            if (from_node == null) return false;

            //Need to check if drop target is allowed
            ListBoxItem item = GetPointedItem(_sourceTargetListBox, offsetPoint);
            if (item == null) return false;
            Node node = item.Content as Node;
            if (node == null) return false;
            if (node.NodeID == -1) return false;
            //do type check, for the source type (from_node.NodeType), the to-node type (node.NodeType) is allowed?
            string source = obj.GetData("SourceLocation") as string;
            bool ret = Accelerator.Client.MiddleTierAccess.ObjectExplorerService.IsDroppable(
                from_node, node, null, source, "ObjectExplorerList");
            return ret;
        }

        /// <summary>
        /// Resolves the target item at the drop point, then gives the dragged node and the target
        /// node to the presenter's OnNodeDrop, whose result is returned.
        /// </summary>
        public bool OnDropCompleted(IDataObject obj, Point dropPoint, DragDropEffects requestedEffects)
        {
            ListBoxItem item = GetPointedItem(_sourceTargetListBox, dropPoint);
            if (item == null) return false;
            Node node = item.Content as Node;
            if (node == null) return false;

            Node from_node = obj.GetData("ObjectExplorerData") as Node;
            ObjectExplorerPresenter presenter = GetObjectExplorerPresenter(_sourceTargetListBox);
            if (presenter == null) return false;
            return presenter.OnNodeDrop(from_node, node);
        }

        /// <summary>
        /// Yields (0,0) for data made by GetDataObject.
        /// </summary>
        public Point GetOffsetPoint(IDataObject obj)
        {
            return (Point)obj.GetData("MousePointerOffsetPoint");
        }

        #endregion

        #region private functions

        /// <summary>
        /// Climbs the visual tree from the hit element to the first ListBoxItem whose Content is a
        /// Node. It returns null on reaching the box or a null parent.
        /// </summary>
        private ListBoxItem GetPointedItem(ListBox box, Point point)
        {
            if (box == null) return null;
            UIElement element = box.InputHitTest(point) as UIElement;

            for (; ; )
            {
                if (element == null || element == box) return null;
                ListBoxItem item = element as ListBoxItem;
                if (item != null)
                {
                    if (item.Content is Node) return item;
                }
                element = (UIElement)VisualTreeHelper.GetParent(element);
            }
        }
        /// <summary>
        /// Climbs the logical tree and takes the presenter from whichever comes first, a Content or
        /// a CADeptsContainer. This lets the list work inside either host, and it returns null when
        /// neither is found.
        /// </summary>
        private ObjectExplorerPresenter GetObjectExplorerPresenter(ListBox listBox)
        {
            for (UIElement root = listBox; ; )
            {
                if (root == null) return null;
                Content content = root as Content;
                if (content != null) return content.Presenter;
                CADeptsContainer container = root as CADeptsContainer;
                if (container != null) return container.Presenter;
                root = (UIElement)LogicalTreeHelper.GetParent(root);
            }
        }
        /// <summary>
        /// True only when the hit element or an ancestor below the list is a ToggleButton or
        /// ScrollBar.
        /// </summary>
        private bool IsRealUIElementHit(ListBox box, Point point)
        {
            if (box == null) return false;
            UIElement element = box.InputHitTest(point) as UIElement;
            for (; ; )
            {
                if (element == null || element == box) return false;
                if (element is System.Windows.Controls.Primitives.ToggleButton) return true;
                if (element is System.Windows.Controls.Primitives.ScrollBar) return true;
                element = (UIElement)VisualTreeHelper.GetParent(element);
            }
        }
        #endregion
    }
    #endregion

}
