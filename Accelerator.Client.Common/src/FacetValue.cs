/*
 * Holds one value of a facet: its ID and display name, the payload used when filtering, its
 * selection state, counts and a tree of child values. The constructor checks that an int or
 * DateTime range payload carries the same ID as the value, so the range can later be found by that
 * ID. Counts start at CountLoading until set. AllChildren flattens the child tree, and
 * AllSelectedChildren and DeselectAllChildren work on that flat list. The static helpers read or
 * trim a FacetValueCollection, which is keyed by each value's ID.
 */
using System;
using System.Collections.Generic;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Client.Common
{
    public class FacetValue : NotifyPropertyChanged
    {
        public FacetValue(Facet facet, string id, string displayName, Object filterValue)
        {
            // Only int and DateTime ranges are checked; any other payload, including null, is
            // accepted as is. A mismatch throws before any field is set.
            FacetValueRange<DateTime> range = filterValue as FacetValueRange<DateTime>;
            if (range != null)
            {
                if (range.ID != id)
                    throw new Exception("FacetValueRange filterValue must have same ID as facet value");
            }
            FacetValueRange<int> rangeInt = filterValue as FacetValueRange<int>;
            if (rangeInt != null)
            {
                if (rangeInt.ID != id)
                    throw new Exception("FacetValueRange filterValue must have same ID as facet value");
            }

            m_id = id;
            m_displayName = displayName;
            m_filterValue = filterValue;
            m_facet = facet;
        }

        #region Public Properties

        public Facet Facet
        {
            get { return m_facet; }
        }

        public bool        Selected { get { return m_selected; } set { m_selected = value; } }
        /// <summary>
        /// Count1 is the only property here that raises a change notification, so bindings to the
        /// other properties don't refresh on their own.
        /// </summary>
        public int         Count1 { get { return m_count1; } set { m_count1 = value; SendPropertyChanged("Count1"); } }
        public int         Count2 { get { return m_count2; } set { m_count2 = value; } }
        public int         OutsideItemSetCount { get { return m_outsideItemSetCount; } set { m_outsideItemSetCount = value;} }
        /// <summary>
        /// FacetValueCollection takes an item's key from ID when the item is inserted, so a value
        /// already in a collection stays filed under its old ID after this setter runs.
        /// </summary>
        public string      ID { get { return m_id; } set { m_id = value; } }
        public string      DisplayName { get { return m_displayName; } set { m_displayName = value; } }
        public Object      FilterValue { get { return m_filterValue; } set { m_filterValue = value; } }
        public bool        PartOfItemSet { get { return m_bPartOfItemSet; } set { m_bPartOfItemSet = value; } }
        public bool        PartOfItemSetFilter { get { return m_bPartOfItemSetFilter; } set { m_bPartOfItemSetFilter = value; } }
        public bool        UserAdded { get { return m_bUserAdded; } set { m_bUserAdded = value; } }

        public FacetValueCollection ImmediateChildren { get { return m_children; } }
        /// <summary>
        /// Builds a new collection on each read. Because that collection is keyed by ID, two
        /// descendants with the same ID make Add throw ArgumentException.
        /// </summary>
        public FacetValueCollection AllChildren
        {
            get
            {
                FacetValueCollection allChildren = new FacetValueCollection();
                AddChildrenRecursively(allChildren, this.ImmediateChildren);
                return allChildren;
            }
        }

        public FacetValueCollection AllSelectedChildren
        {
            get
            {
                FacetValueCollection selected = new FacetValueCollection();
                FacetValueCollection children = this.AllChildren;

                foreach (FacetValue child in children)
                {
                    if (child.Selected)
                        selected.Add(child);
                }
                return selected;
            }
        }

        #endregion Public Properties

        #region Static Methods

        public static FacetValueCollection GetSelectedValues(FacetValueCollection facetValues)
        {
            FacetValueCollection selectedValues = new FacetValueCollection();

            foreach (FacetValue facetValue in facetValues)
            {
                if (facetValue.Selected)
                    selectedValues.Add(facetValue);
            }
            return selectedValues;
        }

        /// <summary>
        /// Looks only at the given level, not at children, and returns at the first selected value.
        /// An empty collection gives false.
        /// </summary>
        public static bool HasSelectedValue(FacetValueCollection facetValues)
        {
            foreach (FacetValue facetValue in facetValues)
            {
                if (facetValue.Selected)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Removes every value whose UserAdded is false and keeps the user-added ones. It works
        /// only on the top level of the collection.
        /// </summary>
        public static void RemoveDynamicValues(FacetValueCollection facetValues)
        {
            FacetValueCollection dynamicValues = new FacetValueCollection();

            // Can't delete items while enumerating so just store the dynamic values found
            // in an array then remove them afterwards.
            foreach (FacetValue facetValue in facetValues)
            {
                if (facetValue.UserAdded == false)
                    dynamicValues.Add(facetValue);
            }

            foreach (FacetValue facetValue in dynamicValues)
                facetValues.Remove(facetValue);
        }

        /// <summary>
        /// Returns null instead of throwing when the ID is missing.
        /// </summary>
        public static FacetValue GetFacetValue(FacetValueCollection facetValues, string id)
        {
            if (facetValues.Contains(id) == false)
                return null;
            return facetValues[id];
        }

        #endregion

        #region Public Methods

        public void DeselectAllChildren()   
        {
            foreach (FacetValue facetValue in AllChildren)
                facetValue.Selected = false;
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// The order is parent first, then that parent's subtree. Example: if A has children B and
        /// D, and B has child C, the list is B, C, D.
        /// </summary>
        private void AddChildrenRecursively(FacetValueCollection allChildren, FacetValueCollection values)
        {
            foreach (FacetValue facetValue in values)
            {
                allChildren.Add(facetValue);
                AddChildrenRecursively(allChildren, facetValue.ImmediateChildren);
            }
        }

        #endregion Private Methods

        #region Private data members

        /// <summary>
        /// Both values are below any real count. All three counts start at CountLoading.
        /// </summary>
        public const int NoCountAvailable = -2;
        public const int CountLoading = -1;

        private string              m_id;
        private string              m_displayName;
        private Object              m_filterValue;
        private bool                m_selected;
        private int                 m_count1 =  CountLoading;
        private int                 m_count2 = CountLoading;
        private int                 m_outsideItemSetCount = CountLoading;
        private bool                m_bPartOfItemSet;
        private bool                m_bPartOfItemSetFilter;
        private Facet               m_facet;
        private FacetValueCollection m_children = new FacetValueCollection();
        private bool                m_bUserAdded;

        #endregion Private data members
    }
}
