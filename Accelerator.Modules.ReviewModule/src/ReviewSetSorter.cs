/*
 * Sorts an item set on a background thread and reports back through an event. The constructor
 * fixes the model, item set ID and sort orders. SortItemSetAsync stores caller data and starts the
 * worker, which calls the model's SortItemSet. On completion, ReviewSetSortCompleted is raised
 * with that data and any error from the work.
 */
using System.ComponentModel;
using System.Collections.Generic;
using ALRIDEX.Accelerator.Interfaces;
using Accelerator.Client.Common;

namespace Accelerator.Client.Review
{
    internal class ReviewSetSorter
    {
        #region Private Data

        private ReviewModel m_model;
        private BackgroundWorker m_worker = new BackgroundWorker();
        private int m_itemSetID;
        private List<SortOrder> m_sortOrders;
        private object m_data;

        #endregion

        #region Construction
        public ReviewSetSorter(ReviewModel model, int itemSetID, IList<SortOrder> sortOrders)
        {
            m_model = model;
            m_itemSetID = itemSetID;
            // The list is copied, so later changes to the caller's list do not affect the sort.
            m_sortOrders = new List<SortOrder>(sortOrders);
            m_worker.DoWork += new DoWorkEventHandler(SortItemSet_DoWork);
            m_worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(SortItemSet_RunWorkerCompleted);
        }

        #endregion

        #region Public Events

        public event ReviewSetSortCompletedEventHandler ReviewSetSortCompleted;

        #endregion

        #region Public Methods
        public void SortItemSetAsync(object data)
        {
            // The data is stored before starting, so the completion handler can pass it back. A
            // second call while the worker is busy throws InvalidOperationException from
            // BackgroundWorker.
            m_data = data;
            m_worker.RunWorkerAsync();
        }

        #endregion

        #region Private Methods

        private void SortItemSet_DoWork(object sender, DoWorkEventArgs e)
        {
            // This runs on a worker thread, so its culture is set before the middle-tier call.
            CultureHelper.SetThreadCulture();
            m_model.RBOItems.SortItemSet(m_itemSetID, m_sortOrders.ToArray());
        }

        private void SortItemSet_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception thrown in DoWork reaches here as e.Error rather than propagating, so
            // handlers must check Error. With no subscribers, nothing is raised.
            ReviewSetSortCompleted?.Invoke(sender, new ReviewSetSortCompletedEventArgs(m_data, e));
        }

        #endregion
    }

    internal class ReviewSetSortCompletedEventArgs
    {
        #region Private Data

        System.Exception m_error;
        object m_data;

        #endregion

        #region Construction
        public ReviewSetSortCompletedEventArgs(object data, RunWorkerCompletedEventArgs rwArgs)
        {
            m_data = data;
            // Only the error is carried over; cancellation and result are dropped.
            m_error = rwArgs.Error;
        }

        #endregion

        #region Public Properties

        public System.Exception Error
        {
            get { return m_error; }
        }

        public object Data
        {
            get { return m_data; }
        }
        #endregion
    }
}
