using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Accelerator.Client.Common;
using ALRIDEX.Accelerator.Application;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces.Review;
using ALRIDEX.Accelerator.Items;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Asyncronous thread to ensure interactive performance while retrieving, and subsequently displaying, the full history for all
    /// of the documents selected in the Grid.
    /// </summary>
    internal class ItemHistoryRetriever : IDisposable
    {
        #region Fields

        private ReviewModel m_model;
        private ReviewViewModel m_viewModel;
        private ReviewThreadThrottler m_threadThrottler = new ReviewThreadThrottler();
        private DiscoveryItemCollection m_itemsToDisplay;

        #endregion // Fields

        #region Public methods

        public ItemHistoryRetriever(ReviewModel model, ReviewViewModel viewModel)
        {
            m_model = model;
            m_viewModel = viewModel;
        }

        /// <summary>
        /// Public method for initiating history retrieval of the selected items.
        /// </summary>
        public void GetItemHistoryAsync(DiscoveryItemCollection items)
        {
            // Each call replaces this collection; running workers compare against it to find out
            // their results are stale.
            m_itemsToDisplay = new DiscoveryItemCollection(items, m_viewModel.MaxItemsToShowInReadingPane);
            System.ComponentModel.BackgroundWorker bw = new System.ComponentModel.BackgroundWorker();

            bw.WorkerSupportsCancellation = true;

            // Add the functionality to run asyncronously
            bw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.GetItemHistory_DoWork);
            bw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(GetItemHistory_RunWorkerCompleted);

            bw.RunWorkerAsync(m_itemsToDisplay);
        }

        /// <summary>
        /// Private method for populating each selected item with a history.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private void GetItemHistory_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            CultureHelper.SetThreadCulture();

            DiscoveryItemCollection itemCollection = (DiscoveryItemCollection)e.Argument;

            // When the throttler refuses, the worker ends with a null result and the completion
            // handler does nothing.
            if (m_threadThrottler.Acquire() == true)
            {
                try
                {
                    // now that we have secured a lock, see if we're still working on the items that are to be displayed
                    if (m_itemsToDisplay.GetHashCode() != itemCollection.GetHashCode())
                    {
                        return;
                    }

                    List<ItemHistory> itemHistoryCollection = new List<ItemHistory>();
                    int itemsProcessed = 0;
                    foreach (DiscoveryItemDS.DiscoveryItemRow item in itemCollection)
                    {
                        PolicyDS policy = null;
                        DiscoveryItemDS itemHistory = m_model.RBOItems.GetItemWithHistory(m_viewModel.ReviewPreferences.OnBehalfOfID, item.DiscoveredItemID, out policy);
                        ItemHistory history = new ItemHistory(item.DiscoveredItemID, itemHistory, policy, m_model.IsDiscovery);
                        itemHistoryCollection.Add(history);

                        // the user could have changed the selection - in which case, return
                        if (m_itemsToDisplay.GetHashCode() != itemCollection.GetHashCode())
                        {
                            return;
                        }

                        // only get history for the N-first documents based on config.

                        if (++itemsProcessed >= m_viewModel.MaxItemsToShowInReadingPane)
                        {
                            break;
                        }
                    }

                    e.Result = new Result(itemHistoryCollection, itemCollection);
                }
                finally
                {
                    m_threadThrottler.Release();
                }
            }
        }

        /// <summary>
        /// Private method to display the history of the selected items, or alternatively handle the displaying, or lack thereof, of an error.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [SuppressMessage("Microsoft.Security", "CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands")]
        private void GetItemHistory_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // now that we are back - see if still applicable.
            ATrace.WriteLine(this, ATraceLevel.Low, "GetItemHistory_RunWorkerCompleted()");

            if (e.Error != null)
            {
                Diag.LogEx(this, e.Error, "Failed to load item history");
                // The error goes to the History tab of the reading pane instead of being thrown.
                m_viewModel.ReadingPaneError = new ReadingPaneError(EReadingPaneTab.History, e.Error);
                return;
            }
            else
            {
                // Clears any earlier error once a retrieval completes without one, even when its
                // result is discarded afterwards.
                m_viewModel.ReadingPaneError = null;
            }

            Result result = e.Result as Result;

            if (result == null)
                return;

            // the user could have changed the selection - in which case, return
            if (m_itemsToDisplay.GetHashCode() != result.Items.GetHashCode())
            {
                ATrace.WriteLine(this, ATraceLevel.Low, "GetItemHistory_DoWork() - items no longer to be displayed, so discarding.");
                return;
            }

            m_viewModel.ItemHistoryCollection = result.ItemHistoryCollection;
        }

        /// <summary>
        /// Disposes the thread throttler. Implementation of IDisposable.
        /// </summary>
        public void Dispose()
        {
            m_threadThrottler.Dispose();
        }

        #endregion  // Public methods

        #region Private classes

        private class Result
        {
            internal IList<ItemHistory> ItemHistoryCollection;
            internal DiscoveryItemCollection Items;

            internal Result(IList<ItemHistory> itemHistoryCollection, DiscoveryItemCollection items)
            {
                ItemHistoryCollection = itemHistoryCollection;
                Items = items;
            }
        }

        #endregion  // Private classes
    }
}
