using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Data;

namespace Accelerator.Client.Common.ObjectExplorerCommon
{
    /// <summary>
    /// Encapsulates collection of hierarchically structured nodes.
    /// </summary>
    public class NodeCollection : ObservableCollection<Node>
    {
        #region Pulic methods
        /// <summary>
        /// Creates empty node collection.
        /// </summary>
        public NodeCollection()
        {
            // The view wraps this collection, so adds and removes show up in it; the Filter
            // predicate reads this collection's flag fields each time the view refreshes.
            View = new ListCollectionView(this);
            View.Filter = new Predicate<object>(NodeFilterPredicate);

            // watch collection modifications (adding/removing top-level nodes, i.e. non-child items)
            CollectionChanged += new NotifyCollectionChangedEventHandler(ObserveCollectionChange);

            // Sorting goes by a property named SortingField on Node, so every node type must
            // expose it or sorting fails to find it.
            View.SortDescriptions.Add(new SortDescription("SortingField", ListSortDirection.Ascending));
        }

        /// <summary>
        /// Gets the collection's view in which the filters are applied (if any).
        /// </summary>
        public ListCollectionView View { get; private set; }

        /// <summary>
        /// Gets/sets whether this is the top-level collection of the tree.
        /// </summary>
        public bool IsTopLevel { get; set; }
        #endregion

        #region Data-bindable properties
        /// <summary>
        /// Gets/sets whether to show only the elements in personal scope (own roots and own workspaces).
        /// </summary>
        public bool UserShowAll
        {
            get { return _userShowAll; }
            set
            {
                // The field is stored before the children are touched, so a child's setter that
                // reads the flags already sees the new value.
                _userShowAll = value;

                // propagate to children...
                foreach (Node child in this)
                {
                    // Child collections are not top-level, so they store the flag and recurse but
                    // never flip other flags or reapply the filter themselves.
                    child.Nodes.UserShowAll = value;
                }

                // when setting show all, clear show reviewers & show supervisors filters:
                // (note: this must not be done in the children collections; it is done here for the whole collection (from the top))
                if (IsTopLevel)
                {
                    // Turning on show all clears the three role filters; each of those setters
                    // re-enters here, sees show all already true and leaves it alone.
                    if (value)
                    {
                        if (UserShowAdmins) UserShowAdmins = false;
                        if (UserShowReviewers) UserShowReviewers = false;
                        if (UserShowSupervisors) UserShowSupervisors = false;
                    }
                    // The change is announced and the filter reapplied only once, from the top,
                    // after the whole tree holds the new value.
                    SendPropertyChanged("UserShowAll");
                    PropagateFilter();
                }
            }
        }

        /// <summary>
        /// Gets/sets whether to show only the reviewers from the person scope (own roots and own workspaces).
        /// </summary>
        public bool UserShowReviewers
        {
            get { return _userShowReviewers; }
            set
            {
                _userShowReviewers = value;

                // propagate to children...
                foreach (Node child in this)
                {
                    child.Nodes.UserShowReviewers = value;
                }

                // when setting show reviewers clear show all filter
                // (note: this must not be done in the children collections; it is done here for the whole collection (from the top))
                if (IsTopLevel)
                {
                    // Turning on a role filter switches show all off, since show all would let
                    // every user through regardless of the role flags.
                    if (value && UserShowAll) UserShowAll = false;
                    // If the last role filter goes off, show all comes back on, so at least one
                    // user filter is always active and users never all vanish.
                    if (!value && !UserShowAll
                        && !UserShowAdmins && !UserShowSupervisors) UserShowAll = true; // don't let all three be unleshed

                    SendPropertyChanged("UserShowReviewers");
                    PropagateFilter();
                }
            }
        }

        /// <summary>
        /// Gets/sets whether to show only the supervisors from the person scope (own roots and own workspaces).
        /// </summary>
        public bool UserShowSupervisors
        {
            get { return _userShowSupervisors; }
            set
            {
                _userShowSupervisors = value;

                // propagate to children...
                foreach (Node child in this)
                {
                    child.Nodes.UserShowSupervisors = value;
                }

                // when setting show supervisors clear show all filter
                // (note: this must not be done in the children collections; it is done here for the whole collection (from the top))
                if (IsTopLevel)
                {
                    if (value && UserShowAll) UserShowAll = false;
                    if (!value && !UserShowAll
                        && !UserShowReviewers && !UserShowAdmins) UserShowAll = true; // don't let all three be unleshed

                    SendPropertyChanged("UserShowSupervisors");
                    PropagateFilter();
                }
            }
        }

        /// <summary>
        /// Gets/sets whether to show only the admins from the person scope (own roots and own workspaces).
        /// </summary>
        public bool UserShowAdmins
        {
            get { return _userShowAdmins; }
            set
            {
                _userShowAdmins = value;

                // propagate to children...
                foreach (Node child in this)
                {
                    child.Nodes.UserShowAdmins = value;
                }

                // when setting show admins clear show all filter
                // (note: this must not be done in the children collections; it is done here for the whole collection (from the top))
                if (IsTopLevel)
                {
                    if (value && UserShowAll) UserShowAll = false;
                    if (!value && !UserShowAll
                        && !UserShowReviewers && !UserShowSupervisors) UserShowAll = true; // don't let all three be unleshed

                    SendPropertyChanged("UserShowAdmins");
                    PropagateFilter();
                }
            }
        }

        /// <summary>
        /// Gets/sets whether to show the exception departments from the person scope (own roots and own workspaces).
        /// </summary>
        public bool ShowExceptions
        {
            get { return _showExceptions; }
            set
            {
                // Unlike the user filters, this has no IsTopLevel guard; PropagateFilter itself
                // does nothing below the top, so only the root reapplies.
                _showExceptions = value;

                // propagate to children...
                foreach (Node child in this)
                {
                    child.Nodes.ShowExceptions = value;
                }

                PropagateFilter();
            }
        }

        /// <summary>
        /// Gets/sets whether to show the folders from the person scope (own roots and own workspaces).
        /// </summary>
        public bool ShowFolders
        {
            get { return _showFolders; }
            set
            {
                _showFolders = value;

                // propagate to children...
                foreach (Node child in this)
                {
                    child.Nodes.ShowFolders = value;
                }

                PropagateFilter();
            }
        }

        /// <summary>
        /// Gets/sets whether to show the reviewers under departments.
        /// </summary>
        public bool ShowReviewers
        {
            get { return _showReviewers; }
            set
            {
                _showReviewers = value;

                // propagate to children...
                foreach (Node child in this)
                {
                    child.Nodes.ShowReviewers = value;
                }

                PropagateFilter();
            }
        }

        /// <summary>
        /// Gets/sets whether to show only the departments from the person scope (own roots and own workspaces).
        /// </summary>
        public DeptsFilterMode DeptsFilter
        {
            get { return _deptsFilter; }
            set
            {
                _deptsFilter = value;

                // propagate to children...
                foreach (Node child in this)
                {
                    child.Nodes.DeptsFilter = value;
                }

                PropagateFilter();
            }
        }

        /// <summary>
        /// Gets/sets the string to filter the collection by.
        /// </summary>
        public string FilterText
        {
            // The getter returns the saved filter string, which ApplyFilter overwrites at the top
            // with its argument, so after a toggle it holds the upper-cased text.
            get { return _filterString; }
            set
            {
                // Setting this only stores and announces the text; it does not refilter, so the
                // caller must invoke ApplyFilter.
                _filterString = value;
                SendPropertyChanged("FilterText");
            }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Applies the text filter to specified (sub-)collection, and recursively to its children.
        /// </summary>
        public void ApplyFilter(string filterString)
        {
            // Each node's visibility is decided here and then handed down, so a call at the top
            // walks the whole tree.
            foreach (Node child in this)
            {
                // apply filter to custom node containers:
                if (string.IsNullOrEmpty(filterString))
                {
                    // Empty or null text clears every filter mark and drops any forced parent
                    // display left from earlier text.
                    child.IsShownByFilter = true;
                    child.IsShownAsParent = false;
                }
                else
                {
                    switch (child.NodeType)
                    {
                        case NodeObjectType.ReviewersContainer:
                        case NodeObjectType.SupervisorsContainer:
                        case NodeObjectType.ExceptionsContainer:
                        case NodeObjectType.ExceptionReviewersContainer:
                        case NodeObjectType.FoldersContainer:
                            // Containers never match text themselves; they stay visible only if a
                            // matching descendant marks them through ShowParent.
                            child.IsShownByFilter = false;
                            child.IsShownAsParent = false;
                            break;

                        default:
                            // is node outside of object explorer's main filtering scope? (i.e. filtering by highlight sits)
                            if (child.IsOutsideFiltering)
                            {
                                child.IsShownByFilter = true;
                                child.IsShownAsParent = false;
                            }
                            else
                            {
                                // test whether the node passes filter, and if it does True to all parents to show it:
                                if (child.Name.ToUpper().Contains(filterString))
                                {
                                    child.IsShownByFilter = true;

                                    // show all parents, if node shown by filter is visible (accessible) in the tree view
                                    if (NodeFilterPredicate(child)) child.ShowParent();
                                }
                                else
                                {
                                    child.IsShownByFilter = false;
                                    child.IsShownAsParent = false;
                                }
                            }
                            break;
                    }
                }

                // ...and to its children nodes.
                child.Nodes.ApplyFilter(filterString);
            }

            // apply filters in this collection view, but: don't apply sorting again!
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));

            // save filter string to be propagated to new nodes
            if (IsTopLevel) _filterString = filterString;
        }
        #endregion


        #region Private methods
        /// <summary>
        /// Dynamically filters the nodes in the collection based on the state of persons interface.
        /// </summary>
        private bool NodeFilterPredicate(object nodeToTest)
        {
            // Non-Node items, including null, always pass.
            Node testThisNode = nodeToTest as Node;

            // null check
            if (testThisNode == null)
                return true;

            // is the node supposed to be shown because of its children?
            if (testThisNode.IsShownAsParent)
                return true;

            // is the node hidden by filter text?
            if (!testThisNode.IsShownByFilter)
                return false;

            // test by various filters:
            switch(testThisNode.NodeType)
            {
                case NodeObjectType.Department:
                    // In unsupervised/unreviewed mode a department shows only if it lacks a
                    // reviewer or a supervisor; in any other mode it falls through and shows.
                    if (DeptsFilter == DeptsFilterMode.UnsupervisedUnreviewed) return testThisNode.IsUnreviewed || testThisNode.IsUnsupervised;
                    break;
                case NodeObjectType.ExceptionDepartment:
                case NodeObjectType.ExceptionsContainer:
                    return ShowExceptions;
                case NodeObjectType.Reviewer:
                case NodeObjectType.ReviewerGroup:
                case NodeObjectType.ExceptionReviewer:
                case NodeObjectType.ExceptionReviewerGroup:
                case NodeObjectType.ReviewersContainer:
                case NodeObjectType.ExceptionReviewersContainer:
                    return ShowReviewers;
                case NodeObjectType.UnreviewedDeptContainer:
                case NodeObjectType.UnsupervisedDeptContainer:
                    return DeptsFilter == DeptsFilterMode.All;
                case NodeObjectType.DepartmentUser:
                case NodeObjectType.DepartmentUserGroup:
                    // Role filters combine with OR: a user who is a reviewer passes whenever the
                    // reviewers filter is on, even if the admins filter also is.
                    if (UserShowAll) return true;
                    bool show = false;
                    if (UserShowReviewers && testThisNode.IsUserReviewer) show = true;
                    if (UserShowSupervisors && testThisNode.IsUserSupervisor) show = true;
                    if (UserShowAdmins && testThisNode.IsUserAdmin) show = true;
                    return show;
                case NodeObjectType.Folder:
                case NodeObjectType.FoldersContainer:
                    return ShowFolders;
            }

            // if not filtered, show!
            return true;
        }

        /// <summary>
        /// Applies everything over the collection --calling the root's filtering should call it for the whole tree.
        /// </summary>
        private void PropagateFilter()
        {
            // Below the top this does nothing; at the top the stored text is upper-cased to match
            // the upper-cased names.
            if (IsTopLevel) ApplyFilter(_filterString.ToUpper());
        }

        /// <summary>
        /// Propagates the current filter settings to the children of added nodes.
        /// </summary>
        private void ObserveCollectionChange(object sender, NotifyCollectionChangedEventArgs args)
        {
            // Only adds copy flags down; the new nodes are not filtered until the next ApplyFilter
            // from the top.
            if(args.Action == NotifyCollectionChangedAction.Add)
            {
                foreach(Node node in args.NewItems)
                {
                    // ensure that all toggle buttons' settings propagate to children
                    node.Nodes.UserShowAll = UserShowAll;
                    // The user flags go to a collection that is not top-level, so their mutual
                    // clearing rules do not fire here and the values are copied as they are.
                    node.Nodes.UserShowReviewers = UserShowReviewers;
                    node.Nodes.UserShowSupervisors = UserShowSupervisors;
                    node.Nodes.UserShowAdmins = UserShowAdmins;
                    node.Nodes.ShowExceptions = ShowExceptions;
                    node.Nodes.ShowFolders = ShowFolders;
                    node.Nodes.ShowReviewers = ShowReviewers;
                    node.Nodes.DeptsFilter = DeptsFilter;
                }
            }
        }

        private void SendPropertyChanged(string name)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(name));
        }
        #endregion



        #region Nested classes/enums and fields
        #region View state fields
        private bool _userShowReviewers = false;
        private bool _userShowSupervisors = false;
        private bool _userShowAdmins = false;
        private bool _showFolders = false;
        private bool _showReviewers = false;
        private DeptsFilterMode _deptsFilter = DeptsFilterMode.All;
        private string _filterString = string.Empty;
        #endregion

        #region Other fields
        /// <summary>
        /// Show all and show exceptions start on, the other toggles off, so a fresh tree shows
        /// every user and the exceptions but hides reviewers and folders.
        /// </summary>
        private bool _userShowAll = true;
        private bool _showExceptions = true;
        #endregion
        #endregion

    }
}
