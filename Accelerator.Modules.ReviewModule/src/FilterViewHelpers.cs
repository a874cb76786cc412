using System.Collections.Generic;

using Accelerator.Client.Common;

using ALRIDEX.Accelerator.Interfaces.Review;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Turns the user's current facet selections into the facet list stored on a filter view.
    /// </summary>
    public class FilterViewHelpers
    {
        /// <summary>
        /// Builds FacetValueIDs from a collection of selected facets and assigns them to the specified filter view.
        /// </summary>
        /// <param name="filterView">The filter view whose FacetValues to populate.</param>
        /// <param name="facets">The collection of facets whose selected values should be used to populate the filter view.</param>
        public static void PopulateFilterViewFromFacets(FilterView filterView, FacetCollection facets)
        {
            // Replaces rather than merges, so any earlier FacetValues on the view are discarded.
            // No selections gives an empty list.
            List<FacetValueID> facetValueIDs = new List<FacetValueID>();
            foreach (Facet facet in facets)
            {
                foreach (FacetValue facetValue in facet.SelectedFacetValues)
                {
                    // We use DisplayInFilterPanel as a proxy to tell us whether a particular facet could be shared by a filter view.
                    if (facetValue.Facet.DisplayInFilterPanel)
                    {
                        // Uses facet.ID from the outer loop, not facetValue.Facet, and keeps the
                        // display name so the view can be shown without looking the value up
                        // again.
                        FacetValueID facetValueID = new FacetValueID(facet.ID, facetValue.ID, facetValue.DisplayName);
                        facetValueIDs.Add(facetValueID);
                    }
                }
            }
            filterView.FacetValues = facetValueIDs;
        }

    }
}
