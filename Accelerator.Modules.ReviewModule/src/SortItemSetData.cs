/*
 * Holds the state for sorting an item set: the selected item's ID from before the sort and the
 * list of sort orders to apply.
 */
using System.Collections.Generic;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Client.Review
{
    internal class SortItemSetData
    {
        public long SelectedItemIDBeforeSort { get; set; }

        public IList<SortOrder> SortOrders { get; set; }
    }
}
