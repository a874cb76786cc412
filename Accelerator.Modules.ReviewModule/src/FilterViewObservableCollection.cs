using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ALRIDEX.Accelerator.Interfaces.Review;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Encapsulates a FilterView observable collection
    /// </summary>
    /// 
    [Serializable]
    public class FilterViewObservableCollection : ObservableCollection<FilterView>
    {
        /// <summary>
        /// Add filterViews in the collection
        /// </summary>
        /// <param name="filterViews">Collection of FilterView</param>
        public virtual void Add(IList<FilterView> filterViews)
        {
            // A null list is ignored, so a source that is missing adds nothing.
            if (filterViews != null)
            {
                foreach (FilterView filterView in filterViews)
                {
                    Add(filterView);
                }
            }
        }

        /// <summary>
        /// Insert the filter view before the first User defined view
        /// </summary>
        /// <param name="filterView">A FilterView</param>
        public virtual void InsertBeforeFirstUserDefinedView(FilterView filterView)
        {
            // Loop until we find the first User defined view
            int index = 0; 
            
            // Counts the entries that come before the first User preset. With no User preset the
            // index equals Count, so the new view is added at the end.
            foreach (FilterView foundFilterView in this.Items)
            {
                if (foundFilterView.Type == FilterViewType.UserDefined)
                {
                    break;
                }

                index++;
            }

            Insert(index, filterView);
        }

        /// <summary>
        /// Remove given the view Id
        /// </summary>
        /// <param name="id">ID of the view</param>
        public virtual void Remove(string id)
        {
            // Matches are collected first because removing items while enumerating Items would
            // invalidate the enumerator. Every entry with this ID is removed, not only the first.
            List<FilterView> itemsToRemove = new List<FilterView>();

            foreach (FilterView filterView in this.Items)
            {
                if (filterView.ID == id)
                {
                    itemsToRemove.Add(filterView);
                }
            }

            foreach (FilterView filterView in itemsToRemove)
            {
                // Calls the FilterView overload, which raises collection change notifications.
                Remove(filterView);
            }
        }

        /// <summary>
        /// Return if contains a given view Id
        /// </summary>
        /// <param name="id">ID of the view</param>
        /// <returns>Returns true a view exits within the collection</returns>
        public virtual bool Contains(string id)
        {
            // IDs are compared with ordinal, case-sensitive string equality.
            bool bFound = false;

            foreach (FilterView filterView in this.Items)
            {
                if (filterView.ID == id)
                {
                    bFound = true;
                    break;
                }
            }

            return bFound;
        }

        /// <summary>
        /// Get the filter view with a specific id
        /// </summary>
        /// <param name="id">ID of the view</param>
        /// <returns>Returns the filter view, or null is not found</returns>
        public FilterView GetFilterView(string id)
        {
            foreach (FilterView filterView in this.Items)
            {
                if (filterView.ID == id)
                {
                    return filterView;
                }
            }

            // Returns null when no entry has this ID. Callers check Contains first.
            return null;
        }
    }
}
