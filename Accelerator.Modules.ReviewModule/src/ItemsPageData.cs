/*
 * Bundles one page of items with its paging numbers for binding: the items view, page number, page
 * size and total count. The constructor sets all of them, and each setter announces its own name.
 * No property derives from another, and nothing here checks that the view holds at most PageSize
 * entries or that PageNumber fits within TotalItems, so callers must keep these consistent when
 * updating them.
 */
using System.Windows.Data;

namespace Accelerator.Client.Review
{
    using ALRIDEX.Accelerator.Interfaces;
    using ALRIDEX.Accelerator.Items;

    public class ItemsPageData : NotifyPropertyChanged
    {
        #region Member Vars

        /// <summary>
        /// The view is held by reference. The Items setter announces only a replacement of the
        /// view; changes inside the view are reported by the view itself.
        /// </summary>
        CollectionView m_items;
        int m_pageNumber;
        int m_pageSize;
        int m_totalItems;

        #endregion

        #region Constructor

        public ItemsPageData(CollectionView items, int pageNumber, int pageSize, int totalItems)
        {
            m_items = items;
            m_pageNumber = pageNumber;
            m_pageSize = pageSize;
            m_totalItems = totalItems;
        }

        #endregion

        #region Properties

        public CollectionView Items
        {
            get
            {
                return m_items;
            }
            set
            {
                m_items = value;
                SendPropertyChanged("Items");
            }
        }

        public int PageNumber
        {
            get
            {
                return m_pageNumber;
            }
            set
            {
                m_pageNumber = value;
                SendPropertyChanged("PageNumber");
            }
        }

        public int PageSize
        {
            get
            {
                return m_pageSize;
            }
            set
            {
                m_pageSize = value;
                SendPropertyChanged("PageSize");
            }
        }
        public int TotalItems
        {
            get
            {
                return m_totalItems;
            }
            set
            {
                m_totalItems = value;
                SendPropertyChanged("TotalItems");
            }
        }

        #endregion
    }
}
