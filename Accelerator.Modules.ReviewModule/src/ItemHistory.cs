/*
 * Gives one item's history views over its item dataset and policy dataset. The item row is the
 * first row of the DiscoveryItem table. Each history list is that table's rows sorted newest first
 * on its date column, returned as a typed array built by a fresh Select on every read. Policies
 * are all policy rows unsorted. A discovery flag, with its negation IsCompliance, and an item ID
 * are stored alongside. This is a plain holder that raises no change notifications, and ItemID is
 * not checked against the item row.
 */
using System;
using System.Data;

namespace Accelerator.Client.Review
{
    using ALRIDEX.Accelerator.Application;
    using ALRIDEX.Accelerator.Interfaces;
    using ALRIDEX.Accelerator.Items;

    public class ItemHistory
    {
        private DiscoveryItemDS m_itemDS;
        private PolicyDS m_policyDS;
        private bool m_bDiscovery;
        private long m_itemID;

        public ItemHistory(long itemID, DiscoveryItemDS itemDS, PolicyDS policyDS, bool bDiscovery)
        {
            m_itemID = itemID;
            m_itemDS = itemDS;
            m_policyDS = policyDS;
            m_bDiscovery = bDiscovery;
        }

        #region Properties
        public DiscoveryItemDS ItemDS
        {
            get
            {
                return m_itemDS;
            }
            set
            {
                m_itemDS = value;
            }
        }

        public DiscoveryItemDS.DiscoveryItemRow Item
        {
            get
            {
                // The first row of the DiscoveryItem table; an empty table throws rather than
                // returning null.
                return m_itemDS.DiscoveryItem[0];
            }
        }

        public PolicyDS PolicyDS
        {
            get
            {
                return m_policyDS;
            }
            set
            {
                m_policyDS = value;
            }
        }

        public DiscoveryItemDS.CommentRow[] CommentHistory
        {
            get
            {
                // The empty filter keeps every row and the sort puts the newest comment first.
                // Each read returns a new array, so a caller that reads it repeatedly may want to
                // keep the result.
                return (DiscoveryItemDS.CommentRow[])m_itemDS.Comment.Select("", "CommentDate DESC");
            }
        }

        public DiscoveryItemDS.MarkHistoryRow[] MarkHistory
        {
            get
            {
                return (DiscoveryItemDS.MarkHistoryRow[])m_itemDS.MarkHistory.Select("", "MarkDate DESC");
            }
        }

        public DiscoveryItemDS.HistoryRow[] FullHistory
        {
            get
            {
                return (DiscoveryItemDS.HistoryRow[])m_itemDS.History.Select("", "DateTime DESC");
            }
        }

        public DiscoveryItemDS.AppraisalHistoryRow[] AppraisalHistory
        {
            get
            {
                return (DiscoveryItemDS.AppraisalHistoryRow[])m_itemDS.AppraisalHistory.Select("", "DateTime DESC");
            }
        }

        public DiscoveryItemDS.EscalationHistoryRow[] EscalationHistory
        {
            get
            {
                return (DiscoveryItemDS.EscalationHistoryRow[])m_itemDS.EscalationHistory.Select("", "DateTime DESC");
            }
        }

        public PolicyDS.tblPolicyRow[] Policies
        {
            get
            {
                // All policy rows in table order. It reads through the PolicyDS property, so a
                // replaced dataset takes effect on the next read.
                return (PolicyDS.tblPolicyRow[])PolicyDS.tblPolicy.Select();
            }
        }

        public bool IsDiscovery
        {
            get
            {
                return m_bDiscovery;
            }
            set
            {
                m_bDiscovery = value;
            }
        }

        public bool IsCompliance
        {
            get
            {
                // Always the opposite of IsDiscovery; there is no separate compliance flag.
                return !m_bDiscovery;
            }
        }

        public long ItemID
        {
            get
            {
                return m_itemID;
            }
            set
            {
                m_itemID = value;
            }
        }

        #endregion
    }
}
