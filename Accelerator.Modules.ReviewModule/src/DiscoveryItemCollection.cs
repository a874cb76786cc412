using System;
using System.Collections.Generic;

namespace Accelerator.Client.Review
{
    using ALRIDEX.Accelerator.Items;

    /// <summary>
    /// A typed list of item rows. FindAll is hidden so that its result stays this type.
    /// </summary>
    public class DiscoveryItemCollection : System.Collections.Generic.List<ALRIDEX.Accelerator.Items.DiscoveryItemDS.DiscoveryItemRow>
    {
        public DiscoveryItemCollection()
        {
        }

        /// <summary>
        /// The rows are shared with this list and are not copied.
        /// </summary>
        public new DiscoveryItemCollection FindAll(Predicate<DiscoveryItemDS.DiscoveryItemRow> match)
        {
            List<DiscoveryItemDS.DiscoveryItemRow> list = base.FindAll(match);
            DiscoveryItemCollection discoveryItemCollection = new DiscoveryItemCollection();
            discoveryItemCollection.AddRange(list);

            return discoveryItemCollection;
        }

        /// <summary>
        /// Used to create a portion of a larger DiscoveryItemCollection,
        /// NOTE: this uses the same DiscoveryItemsDS as the collection that's passed in
        /// </summary>
        /// <param name="itemsToCopy"></param>
        /// <param name="nMaxItemsToCopy"></param>
        public DiscoveryItemCollection(DiscoveryItemCollection itemsToCopy, int nMaxItemsToCopy)
        {
            // Takes at most the first nMaxItemsToCopy rows. A negative or zero limit gives an
            // empty collection.
            for (int i = 0; i < Math.Min(itemsToCopy.Count, nMaxItemsToCopy); i++)
            {
                this.Add(itemsToCopy[i]);
            }
        }
    }
}
