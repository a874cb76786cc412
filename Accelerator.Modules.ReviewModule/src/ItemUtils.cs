using System.Collections.Generic;
using ALRIDEX.Accelerator.Items;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Helpers and static utilities to manage DiscoveryItemDS
    /// </summary>
    internal class ItemUtils
    {
        /// <summary>
        /// Given a read source and write dest, update the dest row to match the source (where columns are different)
        /// </summary>
        /// <param name="sourceRow">The data changes to apply to the destination row, but leaving the destination primary key unchanged</param>
        internal static void UpdateItem(DiscoveryItemDS.DiscoveryItemRow sourceRow, DiscoveryItemDS.DiscoveryItemRow destRow)
        {
            // Copies every column that differs, including the key columns, so source and dest are
            // expected to describe the same item.
            foreach (System.Data.DataColumn column in ((System.Data.DataRow)sourceRow).Table.Columns)
            {
                string colName = column.ColumnName;
                // Expansion state is view-only and kept per destination row, so it is never
                // overwritten.
                if (colName == "IsGroupExpanded") continue;
                // Equals compares boxed values, so DBNull on both sides counts as equal and is not
                // rewritten.
                if (!((System.Data.DataRow)destRow)[colName].Equals(((System.Data.DataRow)sourceRow)[colName]))
                    ((System.Data.DataRow)destRow)[colName] = ((System.Data.DataRow)sourceRow)[colName];
            }
        }

        /// <summary>
        /// Return a list of distinct cases in a items collection
        /// </summary>
        /// <param name="items">DiscoveryItemDS - supplies one or more DiscoveryItemRecords with CaseID</param>
        /// <returns>List of case IDs contained in the collection</returns>
        internal static IList<int> GetCases(DiscoveryItemCollection items)
        {
            List<int> cases = new List<int>();
            foreach (DiscoveryItemDS.DiscoveryItemRow item in items)
            {
                // Deleted items are skipped so -1 or a null case never appears in the result.
                if (IsItemDeleted(item)) continue;
                // Contains keeps the list distinct in first-seen order; cost grows with items
                // times cases.
                if (!cases.Contains(item.CaseID)) cases.Add(item.CaseID);
            }
            return cases;
        }

        internal static bool IsItemDeleted(DiscoveryItemDS.DiscoveryItemRow item)
        {
            // A null or -1 CaseID is what marks an item as deleted here.
            return item.IsCaseIDNull() || item.CaseID == -1;
        }
    }
}
