using Accelerator.Client.Common;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces.Review;
using ALRIDEX.Accelerator.Items;
using ALRIDEX.Accelerator.LegalHold;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Loads legal hold details for the displayed items on a background worker. Results from a
    /// request that a newer one has replaced are thrown away.
    /// </summary>
    internal class LegalHoldDetailsRetriever
    {
        #region Fields
        private ReviewModel m_model;
        private ReviewViewModel m_viewModel;
        private DiscoveryItemCollection m_itemsToDisplay;

        /// <summary>
        /// Protects us from DB connection timeout exceptions being 
        /// thrown because we cannot get the lock at this time.
        /// </summary>
        private ReviewThreadThrottler m_threadThrottler = new ReviewThreadThrottler();
        #endregion

        #region Constructor
        public LegalHoldDetailsRetriever(ReviewModel model, ReviewViewModel viewModel)
        {
            m_model = model;
            m_viewModel = viewModel;
        }
        #endregion

        #region Get legal hold details methods
        public void GetLegalHoldDetailsAsync(DiscoveryItemCollection items)
        {
            // Only the items shown in the reading pane are requested, up to
            // MaxItemsToShowInReadingPane. The new collection also marks this request as the
            // latest, which the hash checks in DoWork and Completed rely on.
            m_itemsToDisplay = new DiscoveryItemCollection(items, m_viewModel.MaxItemsToShowInReadingPane);

            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(GetLegalHoldDetails_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(GetLegalHoldDetails_RunWorkerCompleted);
            worker.RunWorkerAsync(m_itemsToDisplay);
        }

        private void GetLegalHoldDetails_DoWork(object sender, DoWorkEventArgs e)
        {
            // Set the correct culture
            CultureHelper.SetThreadCulture();

            // Get a collection of items ids
            DiscoveryItemCollection itemsToDisplay = (DiscoveryItemCollection)e.Argument;
            List<string> itemsIdsToDisplay = new List<string>();
            // IDs are gathered before the throttle is acquired, so the lock is held only for the
            // query.
            foreach (DiscoveryItemDS.DiscoveryItemRow item in itemsToDisplay)
            {
                itemsIdsToDisplay.Add(item.ALRIDEXSaveSetID);
            }

            // If can acquire the time to wait for a read lock
            if (m_threadThrottler.Acquire())
            {
                // If the throttler cannot be acquired, the work is skipped and the result stays
                // null, which the completed handler ignores.
                try
                {
                    // If the items collection changed since we started, then bail
                    if (m_itemsToDisplay.GetHashCode() != itemsToDisplay.GetHashCode())
                    {
                        // A newer request has replaced this one, so the query is skipped.
                        return;
                    }

                    // Get the legal hold item details through the RBO layer
                    LegalHoldItemDetailDS legalHoldDetails = m_model.RBOItems.GetLegalHoldDetails(itemsIdsToDisplay.ToArray());

                    // Note: we don't use the server side paging here
                    // because we cannot Link Reference <-> Subreference.
                    // Therefore, we find all matching subreferences, but
                    // |only those in the same page as the reference| are visible
                    List<ItemLegalHoldDetails> legalHoldDetailsList = new List<ItemLegalHoldDetails>();

                    foreach (DiscoveryItemDS.DiscoveryItemRow item in itemsToDisplay)
                    {
                        // Doubling single quotes keeps an ID that contains a quote valid in the
                        // DataTable.Select filter expression.
                        ItemLegalHoldDetails rowToAdd = new ItemLegalHoldDetails(
                            (LegalHoldItemDetailDS.LegalHoldItemDetailRow[])
                            legalHoldDetails.LegalHoldItemDetail.Select(string.Format("ALRIDEXSavesetID = '{0}'", item.ALRIDEXSaveSetID.Replace("'", "''"))), item);

                        // Parse the xml mode and take the first <reason> value
                        foreach (LegalHoldItemDetailDS.LegalHoldItemDetailRow itemRow in rowToAdd.LegalHoldDetails)
                        {
                            // LegalHoldReason holds XML as loaded. It is replaced in place with
                            // the plain reason text.
                            string legalHoldReasonXml = itemRow.LegalHoldReason;
                            MetaData metaData = new MetaData();
                            metaData.ReadXml(new StringReader(legalHoldReasonXml));

                            // Take into account only the first reason
                            if (metaData.Reason.Rows.Count == 1)
                            {
                                // The text is replaced only when exactly one reason is present.
                                // Rows with no reason or several reasons keep their raw XML.
                                itemRow.LegalHoldReason = ((MetaData.ReasonRow)metaData.Reason.Rows[0]).Value;
                            }
                        }

                        legalHoldDetailsList.Add(rowToAdd);
                    }

                    // The item collection goes back with the result so the completed handler can
                    // repeat the staleness check.
                    e.Result = new Result(legalHoldDetailsList, itemsToDisplay);
                }
                finally
                {
                    // Make sure we release the semaphore again
                    m_threadThrottler.Release();
                }
            }
        }

        private void GetLegalHoldDetails_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An error is shown on the LegalHold tab of the reading pane. A successful run clears
            // any earlier error, even when its result is later discarded.
            if (e.Error != null)
            {
                Diag.LogEx(this, e.Error, "Failed to get legal hold details");
                m_viewModel.ReadingPaneError = new ReadingPaneError(EReadingPaneTab.LegalHolds, e.Error);

                return;
            }
            else
            {
                // Clear legal hold reading pane error
                m_viewModel.ReadingPaneError = null;
            }

            Result result = e.Result as Result;
            if (result == null)
            {
                // No result means the throttle was not acquired or the request was already stale.
                return;
            }

            // If the items collection changed since we started, then bail
            if (m_itemsToDisplay.GetHashCode() != result.Items.GetHashCode())
            {
                // A newer request started while this one was running, so this result is not
                // published.
                return;
            }

            m_viewModel.ItemLegalHoldDetailsCollection = result.LegalHoldDetailsList;
        }
        #endregion

        #region Result class
        private class Result
        {
            internal IList<ItemLegalHoldDetails> LegalHoldDetailsList;
            internal DiscoveryItemCollection Items;

            internal Result(IList<ItemLegalHoldDetails> legalHoldDetailsList, DiscoveryItemCollection items)
            {
                this.LegalHoldDetailsList = legalHoldDetailsList;
                this.Items = items;
            }
        }
        #endregion
    }
}
