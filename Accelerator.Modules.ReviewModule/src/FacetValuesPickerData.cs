/*
 * Bindable state for picking values of one facet. The facet is fixed at construction; around it
 * sit paging numbers, a view of the values, a display name filter, a cap on values shown, the
 * chosen values, and a sort order. Each setter announces its own property. TotalItems also
 * announces PageCount because PageCount is computed from it on every read rather than stored.
 */
using Accelerator.Client.Common;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Items;

namespace Accelerator.Client.Review
{
using System.Collections.Generic;
    using System.Windows.Data;

    public class FacetValuesPickerData : NotifyPropertyChanged
    {
        #region Static & member vars

        private Facet                   m_facet;
        private int                     m_maxValuesToDisplay = 10;
        private int                     m_pageNumber;
        private int                     m_totalItems;
        private int                     m_pageSize;
        /// <summary>
        /// Starts as an empty list, so selections can be added without a null check. The setter
        /// replaces the whole list by reference.
        /// </summary>
        private IList<string>           m_selectedValues = new List<string>();
        private CollectionView          m_facetValues;
        private string                  m_displayNameFilter;
        /// <summary>
        /// Starts sorted on the displayname key.
        /// </summary>
        private SortOrder               m_sortOrder = new SortOrder("displayname", true);

        #endregion

        public FacetValuesPickerData(Facet facet)
        {
            m_facet = facet;
        }

        #region properties

        public Facet Facet
        {
            get
            {
                return m_facet;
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
                // PageCount derives from TotalItems, so it is announced here as well.
                SendPropertyChanged("PageCount");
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

        public int PageCount
        {
            get
            {
                // Rounds up: with size 10, total 25 gives 24/10+1 = 3 and total 20 gives 2. Total
                // 0 gives 1 because -1/10 truncates to 0. PageSize starts at 0, and reading this
                // before setting it divides by zero.
                return ((m_totalItems - 1) / m_pageSize) + 1;
            }
        }

        public CollectionView FacetValues
        {
            get
            {
                return m_facetValues;
            }
            set
            {
                m_facetValues = value;
                SendPropertyChanged("FacetValues");
            }
        }

        public string DisplayNameFilter
        {
            get
            {
                return m_displayNameFilter;
            }
            set
            {
                m_displayNameFilter = value;
                SendPropertyChanged("DisplayNameFilter");
            }
        }

        public int MaxValuesToDisplay
        {
            get
            {
                return m_maxValuesToDisplay;
            }
            set
            {
                m_maxValuesToDisplay = value;
                SendPropertyChanged("MaxValuesToDisplay");
            }
        }

        public IList<string> SelectedValues
        {
            get
            {
                return m_selectedValues;
            }
            set
            {
                m_selectedValues = value;
                SendPropertyChanged("SelectedValues");
            }
        }

        public SortOrder SortOrder
        {
            get
            {
                return m_sortOrder;
            }
            set
            {
                m_sortOrder = value;
                SendPropertyChanged("SortOrder");
            }
        }

        #endregion
    }
}
