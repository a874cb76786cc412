using System;
using System.Data;
using System.Windows.Data;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces.Review;
using ALRIDEX.Accelerator.Items;
using Accelerator.Client.Entities;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Handles navigation through the items.
    /// </summary>
    internal class ItemNavigation
    {
        #region Fields

        private ReviewModel m_model;
        private ReviewViewModel m_viewModel;
        private IReviewView m_view;
        private ReviewPresenter m_presenter;

        #endregion

        #region Constructor
        internal ItemNavigation(ReviewModel model, ReviewViewModel viewModel, IReviewView view, ReviewPresenter presenter)
        {
            m_model = model;
            m_viewModel = viewModel;
            m_view = view;
            m_presenter = presenter;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Select a specified item number
        /// </summary>
        /// <param name="itemNumber">1 based index of the item</param>
        /// <param name="bForcePageReload">Re-download page even if this is the current page</param>
        internal void GoToItem(int itemNumber, bool bForcePageReload)
        {
            ATrace.Low(this, "GoToItem {0}, forceReload={1}", itemNumber, bForcePageReload);

            int pageSize = m_viewModel.ReviewPreferences.ReviewLayout.PageSize;
            // Example: with a page size of 25, item 30 is on page 2 at position 4 (counting from
            // 0).
            int newPage = PageUtils.GetPageForItem(pageSize, itemNumber);
            int positionInPage = PageUtils.GetItemPositionOnPage(pageSize, itemNumber);

            ATrace.Low(this, "GoToItem: Page size={0}, newPage={1}, positionInPage={2}", pageSize, newPage, positionInPage);

            if (newPage != m_viewModel.PageNumber ||
                bForcePageReload)
            {
                ATrace.Low(this, "GoToItem: Need to switch pages.");
                // Ok that one doesn't exist - reload the page
                LoadPage(newPage, positionInPage);
            }
            else
            {
                ATrace.Low(this, "GoToItem: Item on current page, so just moving position.");
                // It's all in this page - select it
                m_viewModel.ItemsPage.Items.MoveCurrentToPosition(positionInPage);
            }

            // Runs on both paths, so a newly selected item's group is always expanded.
            ExpandGroupForSelectedItem();
        }

        /// <summary>
        /// Load the specified page of items.
        /// </summary>
        /// <param name="pageNumber">1-based index into pages</param>
        internal void LoadPage(int pageNumber)
        {
            LoadPage(pageNumber, 0);
        }

        /// <summary>
        /// Load the specified page of items.
        /// </summary>
        /// <param name="pageNumber">1-based index into pages</param>
        /// <param name="itemOffset">Position of item to make current.</param>
        internal void LoadPage(int pageNumber, int itemOffset)
        {
            // -1 means no item set is loaded, so there is nothing to fetch.
            if (m_model.ItemSetID == -1)
            {
                return;
            }

            int pageSize = m_viewModel.ReviewPreferences.ReviewLayout.PageSize;
            // Page numbers start at 1. Example: page 3 with a page size of 25 starts at offset 50.
            int offset = pageSize * (pageNumber - 1);
            int count = pageSize;                       // Ignore what is left, the RBOItems will dish up "count" items or what is left until the end of the items

            ItemTagsDS itemTags;
            DiscoveryItemDS items = GetItems(offset, count, out itemTags);

            // GetItems has already done this pass. Running it again only repeats the check.
            HandleDeletedItems(items);

            CollectionView viewItems = new BindingListCollectionView(items.DiscoveryItem.DefaultView);
            viewItems.MoveCurrentToPosition(itemOffset);

            // ItemsPage is assigned last so that tags, PageCount and PageNumber are already
            // current when bindings react to the new page.
            ItemsPageData itemsPage = new ItemsPageData(viewItems, pageNumber, pageSize, m_viewModel.ItemSetCount);

            m_viewModel.ItemTagsData = new ItemTagsData(itemTags);
            // The page of the last item is the page count. Example: 101 items with a page size of
            // 25 give 5 pages.
            int actualPage = PageUtils.GetPageForItem(pageSize, m_viewModel.ItemSetCount);
            m_viewModel.PageCount = actualPage;

            // PageNumber is set with presenter notifications suppressed, so the change does not
            // start another page load.
            m_presenter.BeginIgnoreViewModelNotifications();
            m_viewModel.PageNumber = pageNumber;
            m_presenter.EndIgnoreViewModelNotifications();

            m_viewModel.ItemsPage = itemsPage;
        }

        /// <summary>
        /// Re-downloads the current items in the current page and merges the changes
        /// into the current dataset.
        /// </summary>        
        internal void ReloadPage()
        {
            if (m_viewModel.ItemsPage == null)
            {
                return;
            }
            int pageNumber = m_viewModel.PageNumber;

            int pageSize = m_viewModel.ReviewPreferences.ReviewLayout.PageSize;
            int offset = pageSize * (pageNumber - 1);
            int count = pageSize;                       // Ignore what is left, the RBOItems will dish up "count" items or what is left until the end of the items

            ItemTagsDS itemTags;
            DiscoveryItemDS items = GetItems(offset, count, out itemTags);

            HandleDeletedItems(items);

            ItemsPageData itemsPageDataNew;

            // This reuses the current page object. The rows are updated in place instead of
            // replacing the view, so the selection and bindings are kept.
            itemsPageDataNew = m_viewModel.ItemsPage;
            m_viewModel.ItemTagsData.ItemTags = itemTags;

            // Relies on the current page being built by LoadPage over a DataView.
            DataView modelItemsView = (DataView)itemsPageDataNew.Items.SourceCollection;
            DiscoveryItemDS.DiscoveryItemDataTable modelItems = (DiscoveryItemDS.DiscoveryItemDataTable)modelItemsView.Table;

            items.EnforceConstraints = true;                        // From discovery service we can enforce constraints
            modelItems.DataSet.EnforceConstraints = true;
                
            using (TraceTimer timer = new TraceTimer("ReloadPage: Merge new items with old"))
            {
                // The view is refreshed once after all the updates, not once per row.
                using (itemsPageDataNew.Items.DeferRefresh())
                {
                    // Now go through updating merging them in
                    foreach (DiscoveryItemDS.DiscoveryItemRow rowOrg in modelItems)
                    {
                        // Rows are matched by DiscoveredItemID. Existing rows that the new data no
                        // longer contains are left as they are.
                        DiscoveryItemDS.DiscoveryItemRow rowNew = items.DiscoveryItem.FindByDiscoveredItemID(rowOrg.DiscoveredItemID);
                        if (rowNew != null)
                        {
                            ItemUtils.UpdateItem(rowNew, rowOrg);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Retrieves items and tags
        /// </summary>
        /// <param name="offset">Offset of first item wanted in set</param>
        /// <param name="count">Maxmimum count of items to return</param>
        /// <param name="itemTagsDS">Tag summaries for retrieved items</param>
        /// <returns></returns>
        private DiscoveryItemDS GetItems(int offset, int count, out ItemTagsDS itemTagsDS)
        {
            DiscoveryItemDS itemsDS = null;

            using (TraceTimer tt = new TraceTimer("GetItems: RBOItems.GetItems (offset={0}, count={1})", offset, count))
            {
                // The service returns at most count items, fewer on the last page.
                itemsDS = m_model.RBOItems.GetItems(m_viewModel.ReviewPreferences.OnBehalfOfID, m_model.ItemSetID, offset, count, out itemTagsDS);
                HandleDeletedItems(itemsDS);               
            }

            if (itemTagsDS != null)
            {
                using (TraceTimer tt = new TraceTimer("GetItems: Tag processing ({0} rows)", itemTagsDS.ItemTags.Rows.Count))
                {
                    // populate tags summary
                    foreach (ItemTagsDS.ItemTagsRow itemTag in itemTagsDS.ItemTags.Rows)
                    {
                        DiscoveryItemDS.DiscoveryItemRow item = itemsDS.DiscoveryItem.FindByDiscoveredItemID(itemTag.DiscoveredItemID);
                        if (item != null)
                        {
                            // A row with several tags gets every tag name joined with ", ".
                            String tagSummary = item.IsTagSummaryNull() ? "" : item.TagSummary;
                            if (tagSummary.Length > 0)
                            {
                                tagSummary += ", ";
                            }
                            tagSummary += itemTag.Name;
                            item.TagSummary = tagSummary;
                        }
                    }
                }
            }

            return itemsDS;
        }

        /// <summary>
        /// Replaces the deleted item details with something more informative
        /// </summary>
        /// <remarks>
        /// This is a workaround to a strange quirk in the way Recommind returns XML. Deleted items
        /// are just returned with zero length XML nodes
        /// <code>
        /// <Items>
        ///   <i fid="">
        ///     <a family=" " htm="" mime="" doctitle="" last_on="" created="" sender="" subject="" avgrank="" custom1="" custom2="" custom3="" messid="" />
        ///   </i>
        ///   <i fid="PST5:6098-086163B7">
        ///     <a family=" " htm="" mime="" doctitle="" last_on="" created="" sender="" subject="" avgrank="" custom1="" custom2="" custom3="" messid="" />
        ///   </i>
        /// </Items>
        /// </code>
        /// </remarks>
        /// <param name="ds">DS to update</param>
        private void HandleDeletedItems(DiscoveryItemDS ds)
        {
            // Placeholder values replace the empty fields of deleted rows so that they show as
            // "not available" instead of blank.
            foreach (DiscoveryItemDS.DiscoveryItemRow row in ds.DiscoveryItem)
            {
                // If the discoveredItemID is not set, this must mean the KCD for this item
                // is missing from the services, i.e. it has been deleted
                if (row["DiscoveredItemID"] == DBNull.Value)
                {
                    // Know the row id
                    long rowId = (long)row["ItemID"];

                    // Use defaults for the collection values
                    foreach (DataColumn column in row.Table.Columns)
                    {
                        // Columns of other types keep the values they already have.
                        if (column.DataType == typeof(string))
                        {
                            row[column] = "";
                        }
                        else if (column.DataType == typeof(int))
                        {
                            row[column] = -1;
                        }
                        else if (column.DataType == typeof(long))
                        {
                            row[column] = -1;
                        }
                    }

                    // Now fill in the key details
                    row["Author"] = RRes.Get("Review_NotAvailable");
                    row["Subject"] = RRes.Get("Review_NotAvailable");
                    row["NumAttachments"] = 0;
                    row["DiscoveredItemID"] = rowId;

                    // The placeholder values are accepted so that the row does not appear as
                    // modified.
                    row.AcceptChanges();
                }
            }
        }

        /// <summary>
        /// In Manual and Fair Distribution models move to the next item
        /// if that functionality isn't disabled in the preferences
        /// </summary>
        internal bool AutoMoveToNextItem()
        {
            // Returns whether a move happened, so the caller can tell if the selection changed.
            if (m_viewModel.ReviewPreferences.MoveToNextItemAfterMarking == true)
            {
                MoveToNextItem();

                return true;
            }

            return false;
        }

        /// <summary>
        /// Select the next item, if possible switching pages
        /// </summary>
        internal void MoveToNextItem()
        {
            CollectionView viewItems = m_viewModel.ItemsPage.Items;

            // At the end of the page, the selection is moved back onto the last item and the next
            // page is tried. If there is no next page, the selection stays on the last item.
            viewItems.MoveCurrentToNext();

            if (viewItems.IsCurrentAfterLast)
            {
                // Ok that one doesn't exist - move back and decide what to do next
                viewItems.MoveCurrentToPrevious();
                MoveToNextPage();
            }

            ExpandGroupForSelectedItem();
        }

        internal void ExpandGroupForSelectedItem()
        {
            if (m_viewModel.SelectedDiscoveryItem != null)
            {
                m_viewModel.SelectedDiscoveryItem.IsGroupExpanded = true;
            }
        }

        /// <summary>
        /// Select the next conversation item, if possible 
        /// </summary>
        internal void MoveToNextConversationItem()
        {
            if (m_viewModel.ReviewPreferences.MoveToNextItemAfterMarking == true)
            {
                // Moves through the conversation in depth-first order. Children come first, then
                // the next sibling, then the next item found higher up the tree. At the end, the
                // current item is selected again.
                ConversationItemsEntity selectedItem = m_viewModel.SelectedConversationItem;

                // Check if the item is a child item
                if (selectedItem.Parent != null)
                {
                    int index = selectedItem.Parent.ChildMessages.IndexOf(selectedItem);

                    if (index > -1)
                    {
                        // unselect current item
                        selectedItem.Parent.ChildMessages[index].IsSelected = false;

                        // check for child messages
                        if (selectedItem.ChildMessages != null && selectedItem.ChildMessages.Count > 0)
                        {
                            selectedItem.IsExpanded = true;
                            // select next child message
                            selectedItem.ChildMessages[0].IsSelected = true;
                        }
                        else
                        {
                            // if parent message has more child items select next child item
                            if (selectedItem.Parent.ChildMessages.Count > index + 1)
                            {
                                selectedItem.Parent.ChildMessages[index + 1].IsSelected = true;
                            }
                            else
                            {
                                // move to next conversation item
                                ConversationItemsEntity nextItem = this.FindNextItem(selectedItem);
                                if (nextItem != null)
                                {
                                    nextItem.IsSelected = true;
                                }
                                else
                                {
                                    // reselect last item
                                    selectedItem.Parent.ChildMessages[index].IsSelected = true;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // A top-level item is looked up in Conversations. If it is not found there,
                    // nothing is selected and the current selection is already left cleared.
                    int index = m_viewModel.Conversations.IndexOf(selectedItem);

                    if (index > -1)
                    {
                        m_viewModel.Conversations[index].IsSelected = false;

                        // check for child messages
                        if (selectedItem.ChildMessages != null && selectedItem.ChildMessages.Count > 0)
                        {
                            selectedItem.IsExpanded = true;
                            // select next child message
                            selectedItem.ChildMessages[0].IsSelected = true;
                        }
                        else
                        {
                            // if parent message has more child items select next child item
                            if (m_viewModel.Conversations.Count > index + 1)
                            {
                                m_viewModel.Conversations[index + 1].IsSelected = true;
                            }
                            else
                            {
                                // move to next conversation item
                                ConversationItemsEntity nextItem = this.FindNextItem(selectedItem);
                                if (nextItem != null)
                                {
                                    nextItem.IsSelected = true;
                                }
                                else
                                {
                                    // reselect last item
                                    m_viewModel.Conversations[index].IsSelected = true;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Climbs the parent chain until it finds an ancestor that has a next sibling, then ends at
        /// the top-level list. Returns null after the last conversation.
        /// </summary>
        private ConversationItemsEntity FindNextItem(ConversationItemsEntity currentItem)
        {
            ConversationItemsEntity nextItem = null;
            bool found = false;

            ConversationItemsEntity item = currentItem;
            while (!found)
            {
                int index = -1;
                if (item.Parent != null && item.Parent.ChildMessages != null)
                {
                    index = item.Parent.ChildMessages.IndexOf(item);
                }

                if (index > -1)
                {
                    // If the parent has no later child, the search moves up to the parent and
                    // tries again.
                    if (item.Parent != null)
                    {
                        if (item.Parent.ChildMessages != null && item.Parent.ChildMessages.Count > index + 1)
                        {
                            found = true;
                            nextItem = item.Parent.ChildMessages[index + 1];
                        }
                        else
                        {
                            item = item.Parent;
                        }
                    }
                }

                else
                {
                    // When the item is not in Conversations, tmp is -1, so the first conversation
                    // is returned if the list is not empty.
                    int tmp = m_viewModel.Conversations.IndexOf(item);

                    if (m_viewModel.Conversations.Count > tmp + 1)
                    {
                        nextItem = m_viewModel.Conversations[tmp + 1];
                        break;
                    }
                    else
                    {
                        break;
                    }
                }
            }

            return nextItem;
        }

        /// <summary>
        /// Select the previous item, if possible switching pages
        /// </summary>
        internal void MoveToPreviousItem()
        {
            CollectionView viewItems = m_viewModel.ItemsPage.Items;

            viewItems.MoveCurrentToPrevious();

            if (viewItems.IsCurrentBeforeFirst)
            {
                // Ok that one doesn't exist - move back and decide what to do next
                viewItems.MoveCurrentToNext();
                // This loads the previous page with the last position selected, which is page size
                // - 1 because earlier pages are full.
                MoveToPreviousPage(true);
            }

            ExpandGroupForSelectedItem();
        }

        /// <summary>
        /// Move to the next page of items
        /// </summary>
        internal void MoveToNextPage()
        {
            if (m_viewModel.PageNumber < m_viewModel.PageCount)
            {
                LoadPage(m_viewModel.PageNumber + 1);
            }
            else
            {
                // On the last page, offers to reapply the filter only when no assignment model is
                // active.
                if (m_viewModel.AssignmentOptions.AssignmentModel == ReviewAssignmentModel.Undefined)
                {
                    // ask if they want to let Accelerator reassign based on new filter
                    bool? bResponse = m_view.AskUserQuestion(RRes.Get("Review_ReapplyFilterTitle"), RRes.Get("Review_ReapplyFilterQuestion"));

                    // Null means the dialog was closed without an answer, and it is treated as
                    // "no".
                    if (bResponse == null || bResponse == false)
                    {
                        // nothing to do
                    }
                    else
                    {
                        m_presenter.ApplyFilterAsync();
                    }
                }
            }
        }

        /// <summary>
        /// Move to the previous page of items
        /// </summary>
        /// <param name="bSelectLastItem">true to select the last item on the default page</param>
        internal void MoveToPreviousPage(bool bSelectLastItem)
        {
            if (m_viewModel.PageNumber > 1)
            {
                LoadPage(m_viewModel.PageNumber - 1, bSelectLastItem ? m_viewModel.ReviewPreferences.ReviewLayout.PageSize - 1 : 0);
            }
        }

        /// <summary>
        /// Move to the first item
        /// </summary>
        internal void MoveToFirst()
        {
            if (m_viewModel.ItemsPage != null && m_viewModel.ItemsPage.Items != null)
            {
                LoadPage(1, 0);
            }
        }

        /// <summary>
        /// Move to the last item
        /// </summary>
        internal void MoveToLast()
        {
            if (m_viewModel.ItemsPage != null && m_viewModel.ItemsPage.Items != null && m_viewModel.ItemsPage.TotalItems > 0)
            {
                // Example: 101 items with a page size of 25 give 101 % 25 - 1 = 0, the first slot
                // of the last page. 100 items give -1, which is corrected below.
                int positionInPage = (m_viewModel.ItemsPage.TotalItems % m_viewModel.ItemsPage.PageSize) - 1;
                if (positionInPage < 0)
                {
                    // The last page is full
                    positionInPage = m_viewModel.ItemsPage.PageSize - 1;
                }

                LoadPage(m_viewModel.PageCount, positionInPage);
            }
        }

        #endregion
    }
}
