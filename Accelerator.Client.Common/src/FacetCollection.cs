using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Accelerator.Client.Common
{
    /// <summary>
    /// Facets, looked up by ID.
    /// </summary>
    public class FacetCollection : KeyedCollection<string, Facet>
    {
        /// <summary>
        /// Adds the facets that the collection does not hold yet.
        /// </summary>
        public void AddRange(IEnumerable<Facet> facets)
        {
            foreach (Facet facet in facets)
            {
                if (!Contains(facet.ID))
                    Add(facet);
            }
        }

        protected override string GetKeyForItem(Facet item)
        {
            return item.ID;
        }
    }
}
