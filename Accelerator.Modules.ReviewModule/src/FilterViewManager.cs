using System;
using System.Collections.Generic;
using ALRIDEX.Accelerator.Interfaces.Review;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Keeps the view model's filter preset list and the user preference list of user presets in
    /// step when presets are selected, saved, deleted or rebuilt.
    /// </summary>
    public class FilterViewManager
    {
        ReviewViewModel m_viewModel;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="viewModel">The view model</param>
        public FilterViewManager(ReviewViewModel viewModel)
        {
            m_viewModel = viewModel;

        }

        /// <summary>
        /// Sets the filter view to the default
        /// </summary>
        public void SetFilterViewToDefault()
        {
            //Set default based on the ReviewUserPreference
            string defaultPresetID = m_viewModel.ReviewPreferences.FilterOptions.DefaultPresetID;
            // A null default preset ID skips the search, and an ID with no matching preset leaves
            // the current selection as it was.
            if (defaultPresetID != null && m_viewModel.FilterViews != null)
            {
                foreach (FilterView filterView in m_viewModel.FilterViews)
                {
                    if (filterView.ID == defaultPresetID)
                    {
                        m_viewModel.SelectedFilterView = filterView;
                        break;
                    }
                }
            }

            // Check if the filter view is null, it may be if the preferences are set to "none"
            // Another case is if the filter presets for the service are not built for some reason
            if (m_viewModel.SelectedFilterView == null)
            {
                // Falls back to the first preset. The predefined presets are added first, so this
                // is the first predefined preset when one exists.
                if (m_viewModel.FilterViews != null && m_viewModel.FilterViews.Count > 0)
                {
                    m_viewModel.SelectedFilterView = m_viewModel.FilterViews[0];
                }

                // Note: else nothing set
            }
        }

        /// <summary>
        /// Sets the filter view to the custom type
        /// </summary>
        /// <param name="bClear">True to clear the selected filter criteria</param>
        public void SetFilterViewToCustom(bool bClear)
        {
            // Only the first Custom preset is used. If there is none, the selection is left
            // unchanged.
            foreach (FilterView filterView in m_viewModel.FilterViews)
            {
                if (filterView.Type == FilterViewType.Implicit)
                {
                    if (bClear)
                    {
                        filterView.FacetValues.Clear();
                    }

                    m_viewModel.SelectedFilterView = filterView;
                    break;
                }
            }
        }

        /// <summary>
        /// Save the filter view
        /// </summary>
        /// <param name="newFilterViewName">New filter view name</param>
        public void SaveFilterView(string newFilterViewName)
        {
            // "custom" is the reserved ID of the Custom preset, so any casing of that name is
            // refused.
            if (newFilterViewName.ToLowerInvariant() == "custom")
            {
                throw new Exception("'custom' not allowed for name");
            }

            // Check if the name exists already in the filter collection
            if (m_viewModel.FilterViews.Contains(newFilterViewName))
            {
                // Get the item
                FilterView existingFilterView = m_viewModel.FilterViews.GetFilterView(newFilterViewName);
                // Only a User preset can be overwritten by name. Predefined and Custom presets
                // keep their names.
                if (existingFilterView.Type != FilterViewType.UserDefined)
                {
                    throw new Exception("Cannot use name of predefined preset");
                }

                // Remove the already existing one.
                m_viewModel.FilterViews.Remove(newFilterViewName);
                // The old entry is removed from the preferences too, so that saving under the same
                // name replaces it rather than adding a duplicate.
                m_viewModel.ReviewPreferences.FilterOptions.UserFilterViews.Remove(newFilterViewName);
            }

            // The name is used as both the ID and the display text, so later lookups by name find
            // this preset.
            FilterView newFilterView = new FilterView(FilterViewType.UserDefined, newFilterViewName, newFilterViewName);
            // The preset records the facet selections that are current at the moment it is saved.
            FilterViewHelpers.PopulateFilterViewFromFacets(newFilterView, m_viewModel.Facets);

            // Add the new one, by default to the top of the list
            m_viewModel.FilterViews.InsertBeforeFirstUserDefinedView(newFilterView);
            // Index 1 places the new preset just after the Custom entry, which PopulateFilterViews
            // keeps at index 0 of the preference list. This throws if that list is empty.
            m_viewModel.ReviewPreferences.FilterOptions.UserFilterViews.Insert(1, newFilterView);

            // Finally, set the selected item to the new one
            m_viewModel.SelectedFilterView = newFilterView;
        }

        /// <summary>
        /// Delete the current selected filter view
        /// </summary>
        public void DeleteCurrentFilterView()
        {
            // The selected preset is removed from both lists before the selection moves to index
            // 0. An empty list makes the index 0 lookup throw.
            FilterView selectedFilterView = m_viewModel.SelectedFilterView;

            // Remove the item from both collections
            m_viewModel.FilterViews.Remove(selectedFilterView);
            m_viewModel.ReviewPreferences.FilterOptions.UserFilterViews.Remove(selectedFilterView);

            // Select the first type I
            m_viewModel.SelectedFilterView = m_viewModel.FilterViews[0];
        }

        /// <summary>
        /// Populate the filter views
        /// </summary>
        public void PopulateFilterViews()
        {
            // Builds a new collection rather than changing the old one, then assigns it once at
            // the end.
            FilterViewObservableCollection theFilterViews = new FilterViewObservableCollection();

            // Fetch the predefined filters and put those first
            FilterViewCollection predefinedFilters = FilterViewBuilder.BuildFilterViews(m_viewModel.IsDiscovery, m_viewModel.IsAnalyticsEnabledForCase);
            theFilterViews.Add(predefinedFilters);

            // Fetch the user defined filters and put them after the PreDefined
            FilterViewCollection userDefinedFilters = m_viewModel.ReviewPreferences.FilterOptions.UserFilterViews;

            // Insert a 'fake' custom filter definition at the top of the user filter collection
            // This gets persisted to user preferences
            //'custom' is not allowed as a user defined filter
            if (!userDefinedFilters.Contains("custom"))
            {
                FilterView customFilterView = new FilterView(FilterViewType.Implicit, "custom", RRes.Get("Review_Custom"));
                // Inserting here also changes the preference list itself, so the Custom entry is
                // saved with the user's presets and is not added a second time.
                userDefinedFilters.Insert(0, customFilterView);
            }
            theFilterViews.Add(userDefinedFilters);

            // Predefined presets come first, then Custom, then the User presets.
            // InsertBeforeFirstUserDefinedView depends on this order.
            m_viewModel.FilterViews = theFilterViews;
        }
    }
}
