/*
 * Indexes item tag rows by discovered item ID through a DataView sorted on that column, so one
 * item's tags are found by key lookup instead of a table scan.
 */
namespace Accelerator.Client.Review
{
    using ALRIDEX.Accelerator.Items;

    using System.Collections.Generic;
    using System.Data;

    public class ItemTagsByDiscoveredItemID
    {
        private DataView m_dataView;

        public ItemTagsByDiscoveredItemID(ALRIDEX.Accelerator.Items.ItemTagsDS itemTagsDS)
        {
            m_dataView = new DataView(itemTagsDS.ItemTags, "", "DiscoveredItemID", DataViewRowState.CurrentRows);
        }

        public IList<ItemTagsDS.ItemTagsRow> GetTagsForItem(long itemID)
        {
            List<ItemTagsDS.ItemTagsRow> rows = new List<ItemTagsDS.ItemTagsRow>();
            
            // FindRows matches on the view's sort key. An item with no tags yields an empty list,
            // never null.
            DataRowView[] foundRows = m_dataView.FindRows(itemID);
            foreach(DataRowView drv in foundRows)
            {
                ItemTagsDS.ItemTagsRow itr = (ItemTagsDS.ItemTagsRow)drv.Row;
                rows.Add(itr);
            }

            return rows;
        }
    }
}
