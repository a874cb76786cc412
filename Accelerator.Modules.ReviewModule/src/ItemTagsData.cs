/*
 * Holds the item tags dataset and lazily builds a per-item index over it. Replacing ItemTags drops
 * the index and announces both properties, so the next read of ItemTagsByDiscoveredItemID builds a
 * fresh index over the new data instead of returning a stale one.
 */
namespace Accelerator.Client.Review
{
    using ALRIDEX.Accelerator.Interfaces;
    using ALRIDEX.Accelerator.Interfaces.Review;
    using ALRIDEX.Accelerator.Items;

    public class ItemTagsData : NotifyPropertyChanged
    {
        ALRIDEX.Accelerator.Items.ItemTagsDS m_itemTags;
        ItemTagsByDiscoveredItemID m_itemTagsByDiscoveredItemID;

        public ItemTagsData(ALRIDEX.Accelerator.Items.ItemTagsDS itemTags)
        {
            m_itemTags = itemTags;
        }

        public ALRIDEX.Accelerator.Items.ItemTagsDS ItemTags
        {
            get
            {
                return m_itemTags;
            }
            set
            {
                m_itemTags = value;
                m_itemTagsByDiscoveredItemID = null;
                SendPropertyChanged("ItemTags");
                SendPropertyChanged("ItemTagsByDiscoveredItemID");
            }
        }

        public ItemTagsByDiscoveredItemID ItemTagsByDiscoveredItemID
        {
            get
            {
                // The index is built on first read and cached; it stays null while no dataset is
                // set.
                if (m_itemTagsByDiscoveredItemID == null && m_itemTags != null)
                {
                    m_itemTagsByDiscoveredItemID = new ItemTagsByDiscoveredItemID(m_itemTags);
                }
                return m_itemTagsByDiscoveredItemID;
            }
        }
    }
}
