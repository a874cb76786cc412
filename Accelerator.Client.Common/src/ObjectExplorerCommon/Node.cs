/*
 * A tree node for the object explorer. Each node holds its children in Nodes and walks up through
 * Parent for Level, ancestor expansion, ancestry checks and selection dispatch. A selection
 * bubbles up to the root, which alone raises NodeSelected. Setting NodeType fills a description
 * from resources, which Name falls back to. Name and SortingFormat together keep SortingField as
 * the format applied to the name. DisplayName and DisplayToolTip are built on first read and then
 * cached. The NodeFromEntity overloads copy entity data into nodes, and the FindNode overloads
 * search the descendants.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Controls.Primitives;

using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Common;
using Accelerator.Client.Common.Application;

namespace Accelerator.Client.Common.ObjectExplorerCommon
{
    public class Node : System.ComponentModel.INotifyPropertyChanged, IPickable
    {
        #region Constants

        /// <summary>
        /// The letter before the comma groups nodes when SortingField is compared as a string. "a"
        /// through "f" come before the default "m", "y" and "z" come after it, and the name orders
        /// nodes within a group.
        /// </summary>
        public const string SortFormatStringFirst = "a,{0}";
        public const string SortFormatStringSecond = "b,{0}";
        public const string SortFormatStringThird = "c,{0}";
        public const string SortFormatStringFourth = "d,{0}";
        public const string SortFormatStringFifth = "e,{0}";
        public const string SortFormatStringSixth = "f,{0}";

        public const string SortFormatStringDefault = "m,{0}";

        public const string SortFormatStringOneButLast = "y,{0}";
        public const string SortFormatStringLast = "z,{0}";

        #endregion Constants

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when no handler is attached; otherwise the handlers run on the calling
        /// thread.
        /// </summary>
        protected void SendPropertyChanged(String name)
        {
            if ( this.PropertyChanged != null )
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }

        #region Constructor

        /// <summary>
        /// The ID fields start at -1 and IsShownByFilter starts true. Both lists are created here,
        /// so Nodes and ContextMenuList, whose setters are private, are non-null from construction.
        /// </summary>
        public Node()
        {
            this.NodeID                 = -1;
            this.PrincipalID            = -1;
            this.AddressOwnerTargetGroupID = -1;
            this.ParentCaseDeptID       = -1;
            this.ExceptionCaseID        = -1;
            
            this.IsShownByFilter        = true;

            this.ContextMenuList        = new List<ContextMenuItem>();
            this.Nodes                  = new NodeCollection();
        }

        #endregion Constructor

        #region Public Properties

        #region GetSet Properties

        public NodeCollection                   Nodes               { get; private set; }
        /// <summary>
        /// Level, ShowParent, ExpandParent, IsDescendant and selection bubbling all follow this
        /// link upward. A node whose Parent is null is treated as a root.
        /// </summary>
        public Node                             Parent              { get; set; }
        public String                           NodeTypeDescription { get; private set; }
        public String                           SortingField        { get; set; }
        public Int32                            NodeID              { get; set; }
        public Int32                            PrincipalID         { get; set; }
        public Int32                            AddressOwnerTargetGroupID { get; set; }
        public Int32                            ParentCaseDeptID    { get; set; }
        public Boolean                          IsGroup             { get; set; }
        public Boolean                          IsUserReviewer      { get; set; }
        public Boolean                          IsUserSupervisor    { get; set; }
        public Boolean                          IsUserAdmin         { get; set; }
        public Boolean                          IsShownByFilter     { get; set; }
        public Boolean                          IsShownAsParent     { get; set; }
        public Boolean                          IsTeleport          { get; set; }
        public String                           TeleportPath        { get; set; }
        public Boolean                          IsUnreviewed        { get; set; }
        public Boolean                          IsUnsupervised      { get; set; }
        public Boolean                          IsException         { get; set; }
        
        public MonitoringPercentageEntity       PercentageEntity    { get; set; }
        public MonitoringPercentageEntity       EffectivePercentageEntity { get; set; }
        public Boolean                          IsMonitoringPolicyOverridden { get; set; }
        public Boolean                          IsSuspended         { get; set; }
        public Boolean                          IsMonitoredEmployee { get; set; }
        public Int32                            ExceptionCaseID     { get; set; }
        public Boolean                          CanContainDepartments { get; set; }

        public List<ContextMenuItem>            ContextMenuList     { get; private set; }
        public List<Int32>                      DUDepartmentsMembership { get; set; }

        public Boolean                          IsOutsideFiltering  { get; set; }
        public Int32                            UnreviewedItemsCount { get; set; }
        public NodeObjectType                   NodeType 
        { 
            get
            {
                return this._nodeType;
            }
            set
            {
                this._nodeType = value;
                // The resource key is built from the enum name, e.g. NodeObjectType.Folder looks
                // up "Data_NodeObject_Name_Folder". A missing or empty entry gives an empty
                // description. No change notification is raised, and a DisplayName or
                // DisplayToolTip already cached keeps its old text.
                var tempTypeDescription = ALRIDEX.Accelerator.Messages.ObjectExplorerModuleResource.ResourceManager.GetString(string.Format("Data_NodeObject_Name_{0}", this._nodeType));
                if (String.IsNullOrEmpty(tempTypeDescription))
                    NodeTypeDescription = string.Empty;
                else
                    NodeTypeDescription = tempTypeDescription;
            }
        }

        public string Name
        {
            get
            {
                // With no name set, the type description is assigned through the setter, so
                // SortingField is filled as well. If that description is also empty, _name stays
                // empty and this step repeats on every read.
                if (String.IsNullOrEmpty(this._name))
                {
                    this.Name = NodeTypeDescription;
                }
                return this._name;
            }
            set
            {
                this._name = value;
                // Example: with the default format "m,{0}", setting Name to "Sales" gives
                // SortingField "m,Sales".
                SortingField = String.Format(this.SortingFormat, value);
            }
        }

        public string SortingFormat
        {
            get
            {
                return this._sortingFormat;
            }
            set
            {
                this._sortingFormat = value;
                // Re-applying the format to an existing name means Name and SortingFormat can be
                // set in either order. With no name yet, SortingField waits until Name is set.
                if (!String.IsNullOrEmpty(this._name))
                {
                    SortingField = String.Format(this.SortingFormat, this._name);
                }
            }
        }

        public string DisplayName
        {
            get
            {
                // Once non-empty, the cached text no longer follows changes to Name, NodeType or
                // UnreviewedItemsCount. Example: a MonitoredException node named "X" with 3
                // unreviewed items shows "X (3)". With 0 items it shows "X (0)" only when
                // AppConfig.ShowZeroUnreviewed is set, and "X" otherwise.
                if (String.IsNullOrEmpty(this._displayName))
                {
                    if (this.NodeType == NodeObjectType.MonitoredException)
                    {
                        if (this.UnreviewedItemsCount > 0 || AppConfig.ShowZeroUnreviewed)
                        {
                            this._displayName    = String.Format("{0} ({1})", this.Name, this.UnreviewedItemsCount);
                        }
                        else
                        {
                            this._displayName = this.Name;
                        }
                    }
                    else
                    {
                        this._displayName    = this.Name;
                    }
                }
                return this._displayName;
            }
        }

        public int ID
        {
            get
            {
                return this.NodeID;
            }
        }

        public string DisplayToolTip
        {
            get
            {
                // Cached the same way as DisplayName. MonitoredException nodes add a resource text
                // in parentheses: one that includes the count when the count is above zero, and a
                // no-items text otherwise.
                if (String.IsNullOrEmpty(this._displayToolTip))
                {
                    if (this.NodeType == NodeObjectType.MonitoredException)
                    {
                        if (this.UnreviewedItemsCount > 0)
                        {
                            string unreviewedItemsText = String.Format(ALRIDEX.Accelerator.Messages.ObjectExplorerModuleResource.Data_XUnreviewedItems, this.UnreviewedItemsCount);
                            this._displayToolTip = string.Format("{0} ({1})", this.NodeTypeDescription, unreviewedItemsText);
                        }
                        else
                        {
                            this._displayToolTip = string.Format("{0} ({1})", this.NodeTypeDescription, ALRIDEX.Accelerator.Messages.ObjectExplorerModuleResource.Data_NoUnreviewedItems);
                        }
                    }
                    else
                    {
                        this._displayToolTip = this.NodeTypeDescription;
                    }
                }
                return this._displayToolTip;
            }
        }

        #endregion GetSet Properties

        #region PropertyChangedMembers 
        public Boolean IsExpanded
        {
            get
            {
                return this._isExpanded;
            }
            set
            {
                this._isExpanded = value;
                SendPropertyChanged("IsExpanded");
            }
        }

        public Boolean IsSelected
        {
            get
            {
                return this._isSelected;
            }
            set
            {
                // Dispatches only when the flag goes from false to true and no SelectAndDispatch
                // call is running. Selecting a node that is already selected, or deselecting,
                // dispatches nothing. The dispatch runs before the notifications and carries an
                // empty command and a null parameter.
                Boolean dispatchSelected    = !this._isSelected && value != false && _isSelectOperationInProgress == false;
                this._isSelected             = value;
                if (dispatchSelected)
                    BubbleOrRaiseSelected(this, String.Empty, null);
                try
                {
                    SendPropertyChanged("IsSelected");
                    SendPropertyChanged("DisplayToolTip");
                }
                catch (InvalidOperationException)
                {
                    // There are circumstances in the Object Explorer that cause IsSelected to be set
                    // from another dispatcher thread.
                }
            }
        }

        public Boolean IsChecked
        {
            get
            {
                return this._isChecked;
            }
            set
            {
                this._isChecked  = value;
                SendPropertyChanged("IsChecked");
            }
        }

        public String IconPath
        {
            get
            {
                return this._iconPath;
            }
            set
            {
                this._iconPath = value;
                SendPropertyChanged("IconPath");
            }
        }

        #endregion PropertyChangedMembers
        #region PublicEvents

        /// <summary>
        /// Raised only on the root, because BubbleOrRaiseSelected passes each selection up through
        /// Parent. Handlers attached to a node that has a parent are not called by this code.
        /// </summary>
        public event NodeSelectedHandler NodeSelected;

        #endregion PublicEvents

        #endregion Public Properties

        #region Private Members

        /// <summary>
        /// Counted by walking Parent links on every read: a root is 0, its child 1 and a grandchild
        /// 2.
        /// </summary>
        public int Level 
        { 
            get 
            {
                if (Parent == null)
                {
                    return 0;
                }
                return Parent.Level + 1;
            }
        }

        private string              _sortingFormat  = SortFormatStringDefault;
        private string              _displayName    = string.Empty;
        private string              _displayToolTip = string.Empty;
        private NodeObjectType      _nodeType;
        private string              _name;
        private string              _iconPath       = "Data_NodeObject_Icon_Department";

        private Boolean             _isExpanded;
        private Boolean             _isSelected;
        private Boolean             _isChecked;
        /// <summary>
        /// True only while SelectAndDispatch runs, so that the IsSelected setter skips its own
        /// dispatch.
        /// </summary>
        private Boolean             _isSelectOperationInProgress;

        /// <summary>
        /// The root passes the originally selected node to the handlers, not itself.
        /// </summary>
        private void BubbleOrRaiseSelected(Node selectedNode, String dispatchCommand, Object param)
        {
            if (this.Parent == null)
            {
                if (this.NodeSelected != null)
                    this.NodeSelected(selectedNode, dispatchCommand, param);
            }
            else
                this.Parent.BubbleOrRaiseSelected(selectedNode, dispatchCommand, param);
        }

        public void SelectAndDispatch(String dispatchCommand, object param)
        {
            try
            {
                // The guard is set first so that setting IsSelected doesn't raise a second event
                // without a command. Exactly one event then carries the given command and
                // parameter, even if the node was already selected. The finally block clears the
                // guard even when a handler throws.
                _isSelectOperationInProgress = true;
                this.IsSelected = true;
                BubbleOrRaiseSelected(this, dispatchCommand, param);
            }
            finally
            {
                _isSelectOperationInProgress = false;
            }
        }

        /// <summary>
        /// Marks every ancestor up to the root as shown-as-parent, leaving the node itself
        /// unchanged. This flag raises no change notification.
        /// </summary>
        public void ShowParent()
        {
            Node parentNode         = this.Parent;
            if (parentNode != null)
            {
                parentNode.IsShownAsParent = true;
                parentNode.ShowParent();
            }
        }

        /// <summary>
        /// Expands every ancestor up to the root, each one raising an IsExpanded notification. The
        /// node's own expansion is left as is.
        /// </summary>
        public void ExpandParent()
        {
            Node parentNode         = this.Parent;
            if (parentNode != null)
            {
                parentNode.IsExpanded   = true;
                parentNode.ExpandParent();
            }
        }

        /// <summary>
        /// Checks this node, then each ancestor, for one with the same NodeType and NodeID as
        /// checkedNode. Matching is by type and ID, not by reference. checkedNode must be non-null,
        /// since its fields are read at the first step.
        /// </summary>
        public Boolean IsDescendant(Node checkedNode)
        {
            Node node   = this;
            while (node != null)
            {
                if (node.NodeType == checkedNode.NodeType && node.NodeID == checkedNode.NodeID)
                    return true;
                node    = node.Parent;
            }
            return false;
        }

        /// <summary>
        /// Fills the node passed in and returns it, leaving NodeType and the icon to the caller.
        /// For an exception, the name becomes "entity name - parent name", e.g. "Alpha - Beta", and
        /// SortingField follows it. ParentCaseDeptID then comes from the parent exception ID
        /// instead of the parent ID.
        /// </summary>
        public static Node NodeFromEntity(CaseEntity entity, Node node)
        {
            node.NodeID     = entity.ID;
            node.Name       = entity.Name;
            node.IsException        = entity.IsException;
            if (node.IsException)
            {
                node.ExceptionCaseID    = entity.ID;
                node.ParentCaseDeptID   = entity.ParentExceptionID;
                node.Name               = String.Format("{0} - {1}", entity.Name, entity.ParentName);
            }
            else
            {
                node.ParentCaseDeptID   = entity.ParentID;
            }
            node.IsUnreviewed               = entity.IsUnreviewed;
            node.IsUnsupervised             = entity.IsUnsupervised;
            node.AddressOwnerTargetGroupID  = entity.EmployeeExceptionID;
            node.CanContainDepartments      = entity.CanContainDepartment;
            return node;
        }

        /// <summary>
        /// Fills the node in place, and both NodeID and PrincipalID take the principal ID.
        /// </summary>
        public static Node NodeFromEntity(DeptCasePersonEntity personEntity, Node node)
        {
            node.NodeID             = personEntity.PrincipalID;
            node.PrincipalID        = personEntity.PrincipalID;
            node.AddressOwnerTargetGroupID = personEntity.AddressOwnerTargetGroupID;
            node.Name               = personEntity.Name;
            node.IsGroup            = personEntity.IsGroup;
            node.ParentCaseDeptID   = personEntity.CaseID;
            return node;
        }

        /// <summary>
        /// Creates a new node whose NodeID is the address-owner target group ID, not the principal
        /// ID.
        /// </summary>
        public static Node NodeFromEntity(MonitoredEmployeeEntity monitoredEmployeeEntity)
        {
            Node node = new Node();

            node.Name                   = monitoredEmployeeEntity.Name;
            node.NodeID                 = monitoredEmployeeEntity.AddressOwnerTargetGroupID;
            node.PrincipalID            = monitoredEmployeeEntity.PrincipalID;
            node.AddressOwnerTargetGroupID     = monitoredEmployeeEntity.AddressOwnerTargetGroupID;
            node.IsException            = monitoredEmployeeEntity.IsException;
            node.IsGroup                = monitoredEmployeeEntity.IsGroup;
            node.PercentageEntity       = monitoredEmployeeEntity.PercentageEntity;
            node.EffectivePercentageEntity = monitoredEmployeeEntity.EffectivePercentageEntity;
            node.IsMonitoringPolicyOverridden = Node.IsPolicyAssigned(monitoredEmployeeEntity.PercentageEntity);
            // Setting the type here fills NodeTypeDescription. The exception branch below may
            // replace the type with MonitoredException.
            node.NodeType               = NodeObjectType.MonitoredEmployee;
            node.IconPath               = "Data_NodeObject_Icon_Reviewee";
            node.IsSuspended            = monitoredEmployeeEntity.IsSuspended;
            node.IsMonitoredEmployee    = true;
            node.ParentCaseDeptID       = monitoredEmployeeEntity.CaseID;

            // Picks the suspended-exception, exception or suspended icon, or keeps the plain
            // reviewee icon set above. An exception becomes a MonitoredException node with an
            // unreviewed count only when its exception case ID is above 0. Otherwise the node
            // keeps the MonitoredEmployee type with an exception icon.
            if (monitoredEmployeeEntity.IsException == true)
            {
                if (node.IsSuspended)
                {
                    node.IconPath     = "Data_NodeObject_Icon_RevieweeExceptionSuspended";
                }
                else
                {
                    node.IconPath     = "Data_NodeObject_Icon_RevieweeException";
                }
                if (monitoredEmployeeEntity.ExceptionCaseDeptID > 0)
                {
                    node.ExceptionCaseID    = monitoredEmployeeEntity.ExceptionCaseDeptID;
                    node.NodeType           = NodeObjectType.MonitoredException;
                    node.UnreviewedItemsCount = monitoredEmployeeEntity.ExceptionUnreviewedMessages;
                }
            }
            else
            {
                if (node.IsSuspended)
                {
                    node.IconPath     = "Data_NodeObject_Icon_RevieweeSuspended";
                }
            }

            return node;
        }

        /// <summary>
        /// Returns true at the first of the eleven review settings whose value is above -1, so 0
        /// already counts as set. It returns false only when all of them are -1 or lower. policy
        /// must be non-null.
        /// </summary>
        private static Boolean IsPolicyAssigned(MonitoringPercentageEntity policy)
        {
            if (policy.ReviewBloomberg.Value > -1)
                return true;
            if (policy.ReviewExchExtIn.Value > -1)
                return true;
            if (policy.ReviewExchExtOut.Value > -1)
                return true;
            if (policy.ReviewExchInternal.Value > -1)
                return true;
            if (policy.ReviewFaxExtIn.Value > -1)
                return true;
            if (policy.ReviewFaxExtOut.Value > -1)
                return true;
            if (policy.ReviewFaxInternal.Value > -1)
                return true;
            if (policy.ReviewIM.Value > -1)
                return true;
            if (policy.ReviewLotusExtIn.Value > -1)
                return true;
            if (policy.ReviewLotusExtOut.Value > -1)
                return true;
            if (policy.ReviewLotusInternal.Value > -1)
                return true;

            return false;
        }

        /// <summary>
        /// A depth-first search of the descendants, not of this node itself. Each child is tested
        /// against the node types that the object type maps to, and then its own subtree is
        /// searched before the next sibling. A department or case directly under an unreviewed or
        /// unsupervised container is passed over, so a match elsewhere in the tree is returned
        /// instead. Node types not listed never match, and the result is null when nothing matches.
        /// </summary>
        public Node FindNode(ActiveObjectType objectType, int objectID)
        {
            foreach (Node node in this.Nodes)
            {
                switch (node.NodeType)
                {
                    case NodeObjectType.Department:
                    case NodeObjectType.Case:
                        if (objectType == ActiveObjectType.DeptCase && node.NodeID == objectID)
                        {
                            Node parent = node.Parent;
                            if (parent == null || (parent.NodeType != NodeObjectType.UnreviewedDeptContainer && parent.NodeType != NodeObjectType.UnsupervisedDeptContainer) )
                                return node;
                        }
                        break;

                    case NodeObjectType.ExceptionDepartment:
                        if (objectType == ActiveObjectType.DeptException && node.NodeID == objectID)
                            return node;
                        break;

                    case NodeObjectType.Reviewer:
                    case NodeObjectType.Supervisor:
                    case NodeObjectType.MonitoredEmployee:
                    case NodeObjectType.ExceptionReviewer:
                    case NodeObjectType.MonitoredException:
                    case NodeObjectType.DepartmentUser:
                        if (objectType == ActiveObjectType.User && node.NodeID == objectID)
                            return node;
                        break;
                    case NodeObjectType.ReviewerGroup:
                    case NodeObjectType.SupervisorGroup:
                    case NodeObjectType.MonitoredGroup:
                    case NodeObjectType.ExceptionReviewerGroup:
                    case NodeObjectType.DepartmentUserGroup:
                        if (objectType == ActiveObjectType.UserGroup && node.NodeID == objectID)
                            return node;
                        break;
                    case NodeObjectType.Folder:
                        if (objectType == ActiveObjectType.Folder && node.NodeID == objectID)
                            return node;
                        break;
                }
                Node result = node.FindNode(objectType, objectID);
                if (result != null)
                    return result;
            }
            return null;
        }

        /// <summary>
        /// NodeType.Undefined always returns null. Non-recursive mode still descends into the listed
        /// container types so items grouped under them are found.
        /// </summary>
        public Node FindNode(NodeObjectType nodeType, int nodeID, bool searchRecursively)
        {
            if (nodeType == NodeObjectType.Undefined)
                return null;
            
            foreach (Node node in this.Nodes)
            {
                if (node.NodeType == nodeType && node.NodeID == nodeID)
                    return node;

                if (searchRecursively)
                {
                    Node child = node.FindNode(nodeType, nodeID, searchRecursively);
                    if (child != null)
                        return child;
                }
                else
                {
                    // Implicitly, no need to iterate into leaf nodes we should just operate on
                    // container nodes
                    switch (node.NodeType)
                    {
                        case NodeObjectType.ReviewersContainer:
                        case NodeObjectType.SupervisorsContainer:
                        case NodeObjectType.ExceptionsContainer:
                        case NodeObjectType.ExceptionReviewersContainer:
                        case NodeObjectType.FoldersContainer:
                            // The call passes false down again, so in non-recursive mode only
                            // containers nested inside these containers are entered; other
                            // children are never searched.
                            Node child = node.FindNode(nodeType, nodeID, searchRecursively);
                            if (child != null)
                                return child;
                            break;
                    }
                }

            }
            return null;
        }

        #endregion Private Members
    }
}
