/*
 * Shows a review conversation as a tree of messages with grid columns, lets the user select a
 * node, mark messages or copy them from a context menu, and rebuilds the columns from review
 * column definitions. When the control loads, Bind snapshots the columns declared in XAML, binds
 * the view model's Conversations, reveals the current selection, rebuilds the columns and raises
 * ConversationLoaded. Selecting a node pushes it into the view model and raises a review event
 * carrying its message. The mark menu items first gather messages into the view model's
 * SelectedItems through the shared childs collection, then raise MarkEntireConversation with the
 * dialog's choices; copying reads the same SelectedItems.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using ALRIDEX.Accelerator.Interfaces.Review;
using Accelerator.Client.Review;
using ALRIDEX.Accelerator.Items;
using System.Windows.Threading;
using System.Collections.ObjectModel;
using ALRIDEX.Accelerator.Interfaces;
using Accelerator.Client.Entities;
using ALRIDEX.Accelerator.Client;
using Accelerator.Client.Common.Controls;
using System.Windows.Xps.Packaging;
using System.Windows.Xps;
using Accelerator.Client.Common;
using ContextMenu=System.Windows.Controls.ContextMenu;
using MenuItem=System.Windows.Controls.MenuItem;
using System.Windows.Resources;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Interaction logic for ConversationTree.xaml
    /// </summary>
    public partial class ConversationTree : ReviewUserControlBase
    {
        /// <summary>
        /// Column definitions supplied through Columns; ConfigureColumns returns without changes
        /// while this is null.
        /// </summary>
        ReviewGridColumnDefinitionCollection columns;
        /// <summary>
        /// Scratch collection that GetChildItems appends into; each SetSelectedItems call replaces
        /// it before the recursion, so it holds the descendants of only one subtree at a time.
        /// </summary>
        DiscoveryItemCollection childs;
        ConversationItemsEntity selectedEntity;
        /// <summary>
        /// Snapshot of the columns declared in XAML, taken in Bind; ConfigureColumns picks from it
        /// by position (the first two) and by ID, so Bind must run before ConfigureColumns.
        /// </summary>
        List<GridViewColumn> m_originalColumns;

        public ConversationTree()
        {
            InitializeComponent();
            // An empty menu is attached here so ConversationView_ContextMenuOpening can fill it
            // each time it opens.
            conversationTreeView.ContextMenu = new ContextMenu();
        }
        public void Bind()
        {
            // A new list on each Bind, filled from the tree's current columns; a second Bind after
            // ConfigureColumns snapshots the rebuilt set rather than the XAML one.
            m_originalColumns = new List<GridViewColumn>();
            foreach (GridViewColumn col in conversationTreeView.Columns)
            {
                m_originalColumns.Add(col);
            }

            // If DataContext is not a ReviewViewModel, nothing is bound, columns are not
            // configured and ConversationLoaded is not raised.
            ReviewViewModel viewModel = DataContext as ReviewViewModel;
            if (viewModel != null)
            {
                AccWindow window = WPFUtils.GetParentWindow(this);
                if (window != null && !string.IsNullOrEmpty(viewModel.NormalisedSubject))
                    window.Title = viewModel.NormalisedSubject;

                conversationTreeView.DataContext = viewModel.Conversations;
                conversationTreeView.ItemsSource = viewModel.Conversations;
                // SelectedItem reads the tree's current selection, so this reveals whatever the
                // tree already has selected; with no selection it passes null and no item matches.
                BringItemIntoView(SelectedItem, conversationTreeView);
                ConfigureColumns();

                RoutedEventArgs args = new RoutedEventArgs(ConversationTree.ConversationLoadedEvent);
                RaiseEvent(args);
            }
        }
        private void conversationTree_Loaded(object sender, RoutedEventArgs e)
        {
            Bind();
        }
        /// <summary>
        /// Ignores selections that are not conversation entities. Otherwise it stores the node,
        /// hands it to the view model, reveals it in the sending tree and raises
        /// ConversationViewItemSelectionChanged with the node's message as tag.
        /// </summary>
        public void conversation_SelectedItemChanged(object sender, RoutedEventArgs e)
        {
            ConversationItemsEntity selectedItem = conversationTreeView.SelectedItem as ConversationItemsEntity;
            if (selectedItem != null)
            {
                SelectedItem = selectedItem;
                var item = ViewModel.SelectedConversationItem;
                ViewModel.SelectedConversationItem = selectedItem;
                TreeListView tlv = sender as TreeListView;
                BringItemIntoView(selectedItem, tlv);
                RaiseReviewEvent("ConversationViewItemSelectionChanged", selectedItem.Message);
            }
        }

        /// <summary>
        /// Searches depth first for the container of itemToSelect, selecting, scrolling to and
        /// focusing it, and returns true when found. The first pass checks only the containers at
        /// this level. The second expands each container that has children and recurses into it,
        /// restoring the earlier expanded state when the item is not below it. Nodes whose child
        /// containers are not yet generated are searched later from StatusChanged, so for them the
        /// call returns false and moves on to the next sibling.
        /// </summary>
        private bool BringItemIntoView(ConversationItemsEntity itemToSelect, ItemsControl conversationTree)
        {
            foreach (var conv in conversationTree.Items)
            {
                // ContainerFromItem gives null for items whose container has not been generated,
                // such as rows inside collapsed nodes; those are skipped here.
                TreeListViewItem tlvItem = conversationTree.ItemContainerGenerator.ContainerFromItem(conv) as TreeListViewItem;
                if (conv == itemToSelect && tlvItem != null)
                {
                    tlvItem.IsSelected = true;
                    tlvItem.BringIntoView();
                    tlvItem.Focus();
                    return true;
                }
            }

            foreach (var conv in conversationTree.Items)
            {
                TreeListViewItem currentContainer = conversationTree.ItemContainerGenerator.ContainerFromItem(conv) as TreeListViewItem;
                if (currentContainer != null)
                {
                    if (currentContainer.Items.Count > 0)
                    {
                        bool prevExpandedState = currentContainer.IsExpanded;
                        // Expanding makes the container generate its child containers, which the
                        // recursion needs in order to find them.
                        currentContainer.IsExpanded = true;

                        if (currentContainer.ItemContainerGenerator.Status != System.Windows.Controls.Primitives.GeneratorStatus.ContainersGenerated)
                        {
                            // The handler is declared before it is assigned so it can remove
                            // itself once generation finishes, which keeps it from running on
                            // later status changes.
                            EventHandler eh = null;
                            eh = delegate
                            {
                                if (currentContainer.ItemContainerGenerator.Status == System.Windows.Controls.Primitives.GeneratorStatus.ContainersGenerated)
                                {
                                    if (!BringItemIntoView(itemToSelect, currentContainer))
                                    {
                                        // On this deferred path, a node that does not hold the
                                        // item is collapsed rather than returned to its earlier
                                        // expanded state.
                                        currentContainer.IsExpanded = false;
                                    }
                                    currentContainer.ItemContainerGenerator.StatusChanged -= eh;
                                }
                            };
                            currentContainer.ItemContainerGenerator.StatusChanged += eh;
                        }
                        else
                        {
                            if (!BringItemIntoView(itemToSelect, currentContainer))
                            {
                                currentContainer.IsExpanded = prevExpandedState;
                            }
                            else
                                return true;
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// When the tree loads, clears the IsSelected flag of the entity the tree has selected.
        /// </summary>
        private void treeView_loaded(object sender, RoutedEventArgs e)
        {
            ConversationItemsEntity selectedEntity = conversationTreeView.SelectedItem as ConversationItemsEntity;
            if (selectedEntity != null)
                selectedEntity.IsSelected = false;
        }

        /// <summary>
        /// Bubbling event raised by the refresh button; the reload itself is left to handlers
        /// further up the element tree.
        /// </summary>
        public static readonly RoutedEvent RefreshListEvent = EventManager.RegisterRoutedEvent("RefreshList",
            RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ConversationTree));

        public event RoutedEventHandler RefreshList
        {
            add { AddHandler(RefreshListEvent, value); }
            remove { RemoveHandler(RefreshListEvent, value); }
        }

        /// <summary>
        /// Bubbling event raised at the end of Bind, after items are bound and columns configured.
        /// </summary>
        public static readonly RoutedEvent ConversationLoadedEvent = EventManager.RegisterRoutedEvent("ConversationLoaded",
            RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ConversationTree));

        public event RoutedEventHandler ConversationLoaded
        {
            add { AddHandler(ConversationLoadedEvent, value); }
            remove { RemoveHandler(ConversationLoadedEvent, value); }
        }
        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            RoutedEventArgs args = new RoutedEventArgs(ConversationTree.RefreshListEvent);

            RaiseEvent(args);
        }
        #region Code Mark

        /// <summary>
        /// Fills the view model's SelectedItems with every message in the bound conversations: each
        /// root message followed by all its descendants in depth-first order. Relies on
        /// conversationTreeView.DataContext being the ObservableCollection set in Bind; otherwise
        /// SelectedItems is left as it was.
        /// </summary>
        private void SetSelectedItems()
        {
            ObservableCollection<ConversationItemsEntity> items = conversationTreeView.DataContext as ObservableCollection<ConversationItemsEntity>;

            if (items != null)
            {
                ViewModel.SelectedItems.Clear();
                foreach (ConversationItemsEntity conversationItem in items)
                {
                    ViewModel.SelectedItems.Add(conversationItem.Message);
                    if (conversationItem.ChildMessages != null && conversationItem.ChildMessages.Count > 0)
                    {
                        // childs is recreated for each root, so each AddRange adds only that
                        // root's descendants.
                        childs = new DiscoveryItemCollection();
                        GetChildItems(conversationItem);
                        ViewModel.SelectedItems.AddRange(childs);
                    }
                }
            }
        }

        /// <summary>
        /// Fills SelectedItems for one subtree: the chosen node's message, then its descendants.
        /// GetChildItems enumerates ChildMessages without a null check, so the node must have a
        /// child list; the context menu checks this before offering the action.
        /// </summary>
        private void SetSelectedItems(ConversationItemsEntity selectedRoot)
        {
            ViewModel.SelectedItems.Clear();
            ViewModel.SelectedItems.Add(selectedRoot.Message);
            childs = new DiscoveryItemCollection();
            GetChildItems(selectedRoot);
            ViewModel.SelectedItems.AddRange(childs);
        }
        /// <summary>
        /// Appends messages into childs in pre-order. For a node with children A (which has child
        /// A1) and B, the order is A, A1, B.
        /// </summary>
        private void GetChildItems(ConversationItemsEntity conversationItem)
        {
            foreach (ConversationItemsEntity conversation in conversationItem.ChildMessages)
            {
                childs.Add(conversation.Message);
                if ((conversation.ChildMessages != null) && (conversation.ChildMessages.Count > 0))
                {
                    GetChildItems(conversation);
                }
            }
        }
        /// <summary>
        /// Shows the bulk mark dialog, owned by the parent window, and returns true only when the
        /// user confirms, copying the dialog's MarkID and TagOperations into data. data is always
        /// created, so callers get an empty instance on cancel.
        /// </summary>
        private bool ShowBulkMarkDialog(string descriptionResString, out MarkByFacetData data)
        {
            bool ret = false;
            BulkMarkDialog dialog = new BulkMarkDialog();
            dialog.FilterDescription = RRes.Get(descriptionResString);
            ReviewViewHelpers.InitDialog(dialog, ViewModel);
            AccWindow window = WPFUtils.GetParentWindow(this);
            dialog.Owner = window;
            dialog.NumberOfItemsToBeMarked = -1;

            data = new MarkByFacetData();

            bool? dlgRes = dialog.ShowDialog();

            if (dlgRes == true)
            {
                ret = true;

                data.MarkID = dialog.MarkID;
                data.TagOperations = dialog.TagOperations;
            }

            return ret;
        }
        #endregion
        #region Code Context Menu

        /// <summary>
        /// Selects the row under a right click so the context menu acts on it. The cast assumes
        /// this handler is attached to TreeListViewItem rows.
        /// </summary>
        private void conversationTreeView_MouseRightButtonDown(object sender,
			MouseButtonEventArgs e)
		{
            ((TreeListViewItem)sender).IsSelected = true;
            e.Handled = true;
        }
        /// <summary>
        /// A left double-click on a row raises ViewOriginalItem for the host to handle; other
        /// buttons do nothing.
        /// </summary>
        private void TreeListViewItem_MouseDoubleClick(object sender,
			MouseButtonEventArgs e)
		{
			if (e.ChangedButton == MouseButton.Left)
			{
				//Conversation item
				RaiseReviewEvent("ViewOriginalItem");
			}
		}
        /// <summary>
        /// Walks up from the clicked element to its row and selects it, so the selection handler
        /// updates the view model, then raises ViewOriginalItem. Clicks outside any row do nothing.
        /// </summary>
        private void MessageIcon_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            TreeListViewItem tlvItem = GetTreeListViewItemParent(e.OriginalSource as DependencyObject);
            if (tlvItem != null)
            {
                //Conversation item
                tlvItem.IsSelected = true;
                RaiseReviewEvent("ViewOriginalItem");
            }
        }
        /// <summary>
        /// The menu is rebuilt on every opening so the subtree mark item appears only when the
        /// selected node has a child list.
        /// </summary>
        private void ConversationView_ContextMenuOpening(object sender,
			ContextMenuEventArgs e)
		{
            //construct the menu
            conversationTreeView.ContextMenu.Items.Clear();
            MenuItem menuItem;

            menuItem = new MenuItem();
            menuItem.Header = RRes.Get("Review_CopyItemDetails");
            menuItem.Click += new RoutedEventHandler(miCopy_Click);
            conversationTreeView.ContextMenu.Items.Add(menuItem);

            menuItem = new MenuItem();
            menuItem.Header = RRes.Get("Review_ViewOriginal");
            menuItem.Click += new RoutedEventHandler(miViewOriginal_Click);
            menuItem.Icon = WPFResourceUtils.GetAccImage("icons/icn_ViewOriginalItem_16.png");
            conversationTreeView.ContextMenu.Items.Add(menuItem);

            menuItem = new MenuItem();
            menuItem.Header = RRes.Get("Conversation_MarkAll");
            menuItem.Click += new RoutedEventHandler(miMarkAll_Click);
            menuItem.Icon = WPFResourceUtils.GetAccImage("icons/icn_AMark_16.png");
            conversationTreeView.ContextMenu.Items.Add(menuItem);
            ConversationItemsEntity selectedItem = conversationTreeView.SelectedItem as ConversationItemsEntity;
            // A non-null ChildMessages is required because SetSelectedItems(selectedRoot)
            // enumerates it.
            if (selectedItem != null && selectedItem.ChildMessages != null)
            {
                menuItem = new MenuItem();
                menuItem.Header = RRes.Get("Mark_AllChilds_UnderThisItemMsg");
                menuItem.Click += new RoutedEventHandler(miMarkThisTree_Click);
                menuItem.Icon = WPFResourceUtils.GetAccImage("icons/icn_AMark_16.png");
                conversationTreeView.ContextMenu.Items.Add(menuItem);
            }

            if (conversationTreeView.ContextMenu.Items.Count == 0)
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Messages are gathered only after the dialog is confirmed; on cancel SelectedItems is
        /// left unchanged.
        /// </summary>
        private void miMarkAll_Click(object sender, RoutedEventArgs e)
        {
            MarkByFacetData data;
            if (ShowBulkMarkDialog("Bulk_Mark_FilterDescription", out data))
            {
                SetSelectedItems();
                RaiseReviewEvent("MarkEntireConversation", data);
            }
        }
        private void miMarkThisTree_Click(object sender, RoutedEventArgs e)
        {
            MarkByFacetData data;
            if (ShowBulkMarkDialog("Bulk_Mark_FilterDescription_MarkTree", out data))
            {
                // The selection is read after the dialog closes; if nothing is selected by then,
                // the dialog's choices are dropped.
                ConversationItemsEntity selectedItem = conversationTreeView.SelectedItem as ConversationItemsEntity;
                if(selectedItem!=null)
                {
                    SetSelectedItems(selectedItem);
                    RaiseReviewEvent("MarkEntireConversation", data);
                }
                
            }
        }
        /// <summary>
        /// Writes SelectedItems to the clipboard as a header line, then one line per item with
        /// seven fields. fs and re are passed as format arguments {0} and {1}, which go between
        /// fields and after each record. Nothing is copied when the list is empty, so the clipboard
        /// keeps its contents.
        /// </summary>
        private void miCopy_Click(object sender, RoutedEventArgs e)
        {
            if (ViewModel.SelectedItems.Count == 0)
                return;

			var fs = '\x09';
			var re = "\x0D\x0A";
            // copy them to clipboard
			StringBuilder toClipboard = new StringBuilder();
			toClipboard.AppendFormat(RRes.Get("Review_CopyToClipboardHeader"), fs, re);
			foreach (var row in ViewModel.SelectedItems)
			{
				// Arguments {2} to {8} are, in order, the ID, author, subject, mail date, status
				// name, vault entry ID and save set ID.
				toClipboard.AppendFormat("{2}{0}{3}{0}{4}{0}{5}{0}{6}{0}{7}{0}{8}{1}", fs, re
					, row.DiscoveredItemID, row.Author, row.Subject, row.MailDate, row.StatusName, row.ALRIDEXVaultEntryID, row.ALRIDEXSaveSetID);
			}

			Clipboard.SetText(toClipboard.ToString());
        }

        private void miViewOriginal_Click(object sender, RoutedEventArgs e)
        {
            RaiseReviewEvent("ViewOriginalItem");
        }
        #endregion

        /// <summary>
        /// Rebuilds the visible columns from Columns: the first two snapshot columns come first,
        /// then the column for each matching definition, in definition order. A definition is shown
        /// when it is Visible and its mode flags allow it. For example, DiscoveryOnly with
        /// IsDiscovery false makes (!DiscoveryOnly || IsDiscovery) false, so that column is
        /// skipped. When Columns is empty, the existing columns stay.
        /// </summary>
        private void ConfigureColumns()
        {
            ReviewGridColumnDefinitionCollection cols = Columns;
            if (cols == null) return;

            TreeListView tree = conversationTreeView;
            if (cols.Count > 0)
            {
                tree.Columns.Clear();
                // Positions 0 and 1 of the snapshot are taken as the check and flag columns, so
                // the XAML must declare those columns first.
                GridViewColumn colCheck = m_originalColumns[0];
                //The width needs to be set during run-time (for details: http://social.msdn.microsoft.com/Forums/en-US/wpf/thread/d03b725b-9fab-4dd4-b46f-f4ee55dc8b4f)
                colCheck.Width = colCheck.ActualWidth;

                GridViewColumn colFlag = m_originalColumns[1];
                colFlag.Width = colFlag.Width;

                tree.Columns.Add(colCheck);
                tree.Columns.Add(colFlag);
                GridViewColumn sortableColumn;
                foreach (ReviewGridColumnDefinition column in cols)
                {
                    if (column.Visible &&
                        (!column.ComplianceOnly || !this.ViewModel.IsDiscovery) &&
                        (!column.DiscoveryOnly || this.ViewModel.IsDiscovery) &&
                        (!column.FoldersOnly || this.ViewModel.IsFolder) &&
                        (column.ShownInSearchPreview || (ViewModel.Mode != ReviewMode.SearchPreview)))
                    {
                        sortableColumn = null;
                        // Matches a definition to a snapshot column by ID. Columns that are not
                        // SortableGridViewColumn are never matched, and a definition without a
                        // match adds nothing.
                        foreach (var col in m_originalColumns)
                        {
                            SortableGridViewColumn gridCol = col as SortableGridViewColumn;
                            if (gridCol != null && gridCol.ID == (column.ID))
                            {
                                sortableColumn = col;
                                break;
                            }
                        }
                        if (sortableColumn != null)
                        {
                            //Again, setting the width in run-time
                            sortableColumn.Width = sortableColumn.ActualWidth;
                            // Assigning ActualWidth first and then the definition's width makes
                            // the width take effect at run time.
                            sortableColumn.Width = column.Width;
                            if (column.UseCaptionForHeader)
                                sortableColumn.Header = column.Caption;

                            // Prevents the same column from being added twice when two definitions
                            // share an ID.
                            if (!tree.Columns.Contains(sortableColumn))
                            {
                                tree.Columns.Add(sortableColumn);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The getter returns the tree's current selection on every read and caches it in
        /// selectedEntity; the setter only sets that cache, which the next read replaces.
        /// </summary>
        public ConversationItemsEntity SelectedItem
        {
            get
            {
                selectedEntity = conversationTreeView.SelectedItem as ConversationItemsEntity;
                return selectedEntity;
            }
            set { selectedEntity = value; }
        }
        public TreeListView ConversationTreeListView
        {
            get { return conversationTreeView; }
        }
        public ReviewGridColumnDefinitionCollection Columns
        {
            get { return columns; }
            set { columns = value; }
        }
        /// <summary>
        /// Returns the nearest TreeListViewItem at or above child, or null when the walk reaches
        /// the top of the visual tree without finding one.
        /// </summary>
        private TreeListViewItem GetTreeListViewItemParent(DependencyObject child)
        {
            //iteratively traverse the visual tree upwards looking for the clicked  tab-row
            while ((child != null) && !(child is TreeListViewItem))
                child = VisualTreeHelper.GetParent(child);

            return child as TreeListViewItem;
        }
    }
}
