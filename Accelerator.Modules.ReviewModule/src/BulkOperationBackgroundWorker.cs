/*
 * Runs one review operation over many items on a BackgroundWorker thread, in one of two modes
 * chosen at construction. In the listed mode each batch gets its own copy of the data set, holding
 * only that batch's item rows and tag operations, and is sent against the model's item set. In the
 * operations-only mode the data set is sent unchanged with an offset and count into an item set,
 * which is built from the current filter when none is given and disposed afterwards. Progress goes
 * out before each batch and once more at the end; cancellation is checked only between batches.
 */
namespace Accelerator.Client.Review
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml;
    using Accelerator.Client.Common;
    using ALRIDEX.Accelerator.Common;
    using ALRIDEX.Accelerator.Interfaces;
    using ALRIDEX.Accelerator.Items;

    /// <summary>
    /// Sends one review operation (mark, comment, escalate, tag...) for many items to the server in
    /// batches, reporting progress after each batch and stopping between batches when cancelled.
    /// The items are either those listed in the data set's TheItem rows, or those of an item set:
    /// the given one, or one built for a facet value within the current filter (for no facet value,
    /// from the current filter alone).
    /// </summary>
    public class BulkOperationBackgroundWorker : BackgroundWorker
    {
        /// <summary>
        /// Used by the shorter constructors, and in place of any batch size of zero or less.
        /// </summary>
        public const int DefaultBatchSize = 100;

        /// <summary>
        /// What a progress report carries: OperationDescription is a format for the processed and
        /// total counts.
        /// </summary>
        public class BulkOperationProgress
        {
            public BulkOperationProgress(string operationDescription, int itemsProcessed, int totalItemsToProcess)
            {
                OperationDescription = operationDescription;
                ItemsProcessed = itemsProcessed;
                TotalItemsToProcess = totalItemsToProcess;
            }

            public string OperationDescription { get; private set; }
            public int ItemsProcessed { get; private set; }
            public int TotalItemsToProcess { get; private set; }
        }

        readonly ReviewModel m_model;
        readonly ReviewViewModel m_viewModel;
        readonly string m_description;
        readonly MultiDiscoveredItemDS m_ds;
        /// <summary>
        /// Per-tag operations that are turned into item operations for each batch's items; used
        /// only when m_itemTagOps is null.
        /// </summary>
        readonly TagOperationCollection m_tagOps;
        /// <summary>
        /// Operations already tied to item IDs; each batch gets only those whose item is in that
        /// batch.
        /// </summary>
        readonly ItemTagOperationCollection m_itemTagOps;
        readonly bool m_bOperationsOnly;
        readonly FacetValue m_facetValue;
        readonly int m_batchSize;
        /// <summary>
        /// -1 means no set was given, so OnDoWork builds one and disposes it when done.
        /// </summary>
        readonly int m_itemSetID;

        /// <summary>
        /// Listed mode with no tag operations.
        /// </summary>
        public BulkOperationBackgroundWorker(ReviewModel model, ReviewViewModel viewModel, string description, MultiDiscoveredItemDS ds)
            : this(model, viewModel, description, ds, null, null)
        {
        }

        /// <summary>
        /// Listed mode: the items are the data set's TheItem rows, sent in batches of
        /// DefaultBatchSize.
        /// </summary>
        public BulkOperationBackgroundWorker(ReviewModel model, ReviewViewModel viewModel, string description, MultiDiscoveredItemDS ds,
            TagOperationCollection tagOps, ItemTagOperationCollection itemTagOps)
            : this(model, viewModel, description, ds, tagOps, itemTagOps, false, null, DefaultBatchSize, -1)
        {
        }

        /// <param name="bOperationsOnly">The data set holds the operation only, and it applies to
        /// the items of an item set: itemSetID, or (when -1) one built for facetValue.</param>
        public BulkOperationBackgroundWorker(ReviewModel model, ReviewViewModel viewModel, string description, MultiDiscoveredItemDS ds,
            TagOperationCollection tagOps, ItemTagOperationCollection itemTagOps, bool bOperationsOnly, FacetValue facetValue, int batchSize, int itemSetID)
        {
            m_model = model;
            m_viewModel = viewModel;
            m_description = description;
            m_ds = ds;
            m_tagOps = tagOps;
            m_itemTagOps = itemTagOps;
            m_bOperationsOnly = bOperationsOnly;
            m_facetValue = facetValue;
            // For example 0 or -5 becomes 100.
            m_batchSize = batchSize > 0 ? batchSize : DefaultBatchSize;
            m_itemSetID = itemSetID;

            // BackgroundWorker throws on ReportProgress unless this is set, and would not take
            // CancelAsync without the next line.
            WorkerReportsProgress = true;
            WorkerSupportsCancellation = true;
        }

        /// <summary>
        /// Base OnDoWork is not called, so DoWork handlers are not raised; the work is done here on
        /// the worker thread.
        /// </summary>
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            CultureHelper.SetThreadCulture();
            int proxyID = m_viewModel.OnBehalfOfID;
            IRBO_Items rboItems = m_model.RBOItems;

            if (!m_bOperationsOnly)
            {
                UpdateListedItems(rboItems, proxyID, e);
                return;
            }

            // A local copy, because the finally block must still tell a set built here from one
            // that was passed in.
            int itemSetID = m_itemSetID;
            int total;
            if (itemSetID < 0)
            {
                bool bNoiseWords;
                itemSetID = rboItems.BuildItemSet(new ItemFilterCriteria(proxyID, m_viewModel.EscalationMode, m_viewModel.CaseIDs, -1,
                    GetFacetValueFilterXML(), m_viewModel.SearchCriteria.SimpleSearch, m_viewModel.SearchCriteria.AdvancedSearchRule),
                    false, m_viewModel.ReviewPreferences.ItemSetCap, new SortOrder[] { m_viewModel.FetchSortOrder }, out total, out bNoiseWords);
            }
            else
            {
                // The given set's size is taken from the view model, not from the set itself.
                total = m_viewModel.ItemSetCount;
            }

            try
            {
                // For example 250 items in batches of 100 go as offset 0 count 100, offset 100
                // count 100, offset 200 count 50; no items means no call, only the final report.
                for (int offset = 0; offset < total; offset += m_batchSize)
                {
                    if (CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    // Percent stays 0 here; only the counts in the progress object move.
                    ReportProgress(0, new BulkOperationProgress(m_description, offset, total));
                    rboItems.UpdateItems(proxyID, itemSetID, m_ds, m_tagOps, offset, Math.Min(m_batchSize, total - offset));
                }
                ReportProgress(100, new BulkOperationProgress(m_description, total, total));
            }
            finally
            {
                // Runs even on cancel or an exception, but only for a set built in this call.
                if (m_itemSetID < 0)
                    rboItems.Dispose(itemSetID);
            }
        }

        void UpdateListedItems(IRBO_Items rboItems, int proxyID, DoWorkEventArgs e)
        {
            // When the result does not cast to the typed array, the rows are copied out of the
            // table instead.
            MultiDiscoveredItemDS.TheItemRow[] items = m_ds.TheItem.Select() as MultiDiscoveredItemDS.TheItemRow[];
            if (items == null)
            {
                items = new MultiDiscoveredItemDS.TheItemRow[m_ds.TheItem.Count];
                m_ds.TheItem.Rows.CopyTo(items, 0);
            }
            int total = items.Length;

            for (int offset = 0; offset < total; offset += m_batchSize)
            {
                if (CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                // Max guards the division; with 250 items and batches of 100 this reports 0, 40
                // and 80, then 100 after the loop.
                ReportProgress(offset * 100 / Math.Max(total, 1), new BulkOperationProgress(m_description, offset, total));

                // Clone copies the schema only, so each batch starts empty; the remoting format is
                // set to match the original.
                MultiDiscoveredItemDS batch = (MultiDiscoveredItemDS)m_ds.Clone();
                batch.RemotingFormat = m_ds.RemotingFormat;
                // Every item row in the batch is parented to this one copied Items row, so the
                // data set needs at least one Items row.
                batch.Items.ImportRow(m_ds.Items[0]);
                HashSet<long> ids = new HashSet<long>();
                for (int i = offset; i < Math.Min(offset + m_batchSize, total); i++)
                {
                    batch.TheItem.AddTheItemRow(batch.Items[0], items[i].ID);
                    ids.Add(items[i].ID);
                }

                ItemTagOperationCollection tagOps = null;
                if (m_itemTagOps != null)
                {
                    tagOps = new ItemTagOperationCollection();
                    // The ID set keeps each batch to the operations of its own items.
                    tagOps.AddRange(m_itemTagOps.FindAll(op => ids.Contains(op.ItemID)));
                }
                else if (m_tagOps != null)
                {
                    tagOps = ItemTagOperationCollection.FromTagOperationCollection(batch, m_tagOps);
                }

                // Listed items go against the model's item set, not m_itemSetID.
                rboItems.UpdateItems(proxyID, m_model.ItemSetID, batch, tagOps);
            }
            // Skipped on cancel, since the loop returns before it.
            ReportProgress(100, new BulkOperationProgress(m_description, total, total));
        }

        /// <summary>
        /// The filter now applied, with the facet of the value narrowed to that value alone; with
        /// no facet value (the entire set), the filter now applied.
        /// </summary>
        string GetFacetValueFilterXML()
        {
            // No facet value: the applied filter stands as is.
            if (m_facetValue == null)
                return new FacetFilter(m_viewModel.Facets).GetFilterXMLForAppliedFilter();
            Facet facet = m_facetValue.Facet;
            // A copy of the facet holding only the chosen value, marked selected, so its filter
            // XML selects that value alone.
            Facet single = new Facet(facet.ID, facet.DisplayName, facet.ValueType, facet.Population);
            FacetValue value = new FacetValue(single, m_facetValue.ID, m_facetValue.DisplayName, m_facetValue.FilterValue);
            value.Selected = true;
            single.FacetValues.Add(value);
            FacetCollection singleFacet = new FacetCollection();
            singleFacet.Add(single);

            XmlDocument filter = new XmlDocument();
            // The applied filter without the value's facet; the single-value facet's nodes are
            // then appended, so for facet A with a1 and a2 applied plus facet B with b1, choosing
            // a1 gives B with b1 and A with a1 only.
            filter.LoadXml(new FacetFilter(m_viewModel.Facets).GetFilterXMLForAppliedFilterWithoutFacet(facet));
            XmlDocument valueFilter = new XmlDocument();
            valueFilter.LoadXml(new FacetFilter(singleFacet).GetFilterXML());
            foreach (XmlNode node in valueFilter.DocumentElement.ChildNodes)
            {
                filter.DocumentElement.AppendChild(filter.ImportNode(node, true));
            }
            return filter.OuterXml;
        }
    }
}
