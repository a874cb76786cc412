/*
 * Shows archive tree nodes in a filtered, sortable list. FilterCallback decides each node's
 * visibility by asking an ArchivesFilterCriteria about the node's archive. The two comparers order
 * nodes by vault name or display status when the base list view asks for a comparer by column
 * name.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Entities;
using Accelerator.Modules.CaseAdministrationModule.Views;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Modules.CaseAdministrationModule.UserControls
{
    public class ArchivesListView : FilterSortListView<ArchivesFilterCriteria>
    {
        #region Constructor

        public ArchivesListView()
        {
            // Only the AlridexVaultName and DisplayStatus columns have comparers; any other
            // column name yields null.
            this.ComparerForSort = (colName, bAscending) =>
            {
                switch (colName)
                {
                    case "AlridexVaultName":
                        {
                            return new ArchiveNameComparer(bAscending);
                        }
                    case "DisplayStatus":
                        {
                            return new ArchiveDisplayStatusComparer(bAscending);
                        }
                }

                return null;
            };
        }

        #endregion

        /// <summary>
        /// An archive node is shown when its archive matches every criterion of the filter.
        /// </summary>
        protected override bool FilterCallback(object item)
        {
            TreeNode node = item as TreeNode;
            // Items that are not TreeNodes, and nodes without an archive entity, are hidden rather
            // than tested.
            if (node == null || node.ArchiveEntity == null)
            {
                return false;
            }
            VaultEntity archive = node.ArchiveEntity;
            // The && chain stops at the first criterion that fails, so a later matcher runs only
            // for archives that passed every earlier one.
            return this.Filter.Matches(archive.AlridexVaultName)
                && this.Filter.Matches(archive.Include)
                && this.Filter.Matches(archive.TypeID)
                && this.Filter.MatchesVaultStore(archive.VaultStoreID)
                && this.Filter.MatchesVaultStoreList(archive.VaultStoreID)
                && this.Filter.MatchesStatus(archive);
        }
    }

    public class ArchiveNameComparer : System.Collections.IComparer
    {
        /// <summary>
        /// Set at construction; Compare reads it to decide operand order.
        /// </summary>
        bool m_bAscending;

        public ArchiveNameComparer(bool bAscending)
        {
            m_bAscending = bAscending;
        }

        public int Compare(object x, object y)
        {
            // Descending order comes from swapping the two operands rather than negating the
            // result, so names "A" and "B" compare negative ascending and positive descending.
            TreeNode treeNodeX = m_bAscending ? (TreeNode)x : (TreeNode)y;
            TreeNode treeNodeY = m_bAscending ? (TreeNode)y : (TreeNode)x;
            // string.Compare orders culture-sensitively and puts a null name before any non-null
            // one; an item that is not a TreeNode throws at the cast above.
            int compare = string.Compare(treeNodeX.ArchiveEntity.AlridexVaultName, treeNodeY.ArchiveEntity.AlridexVaultName);
            return compare;
        }
    }

    public class ArchiveDisplayStatusComparer : System.Collections.IComparer
    {
        bool m_bAscending;

        public ArchiveDisplayStatusComparer(bool bAscending)
        {
            m_bAscending = bAscending;
        }

        public int Compare(object x, object y)
        {
            // Same operand swap as ArchiveNameComparer, applied to DisplayStatus.
            TreeNode treeNodeX = m_bAscending ? (TreeNode)x : (TreeNode)y;
            TreeNode treeNodeY = m_bAscending ? (TreeNode)y : (TreeNode)x;
            int compare = string.Compare(treeNodeX.ArchiveEntity.DisplayStatus, treeNodeY.ArchiveEntity.DisplayStatus);
            return compare;
        }
    }
}
