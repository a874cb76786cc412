using System.Collections.ObjectModel;

namespace Accelerator.Client.Common
{
    /// <summary>
    /// Collection class that lets us do item lookups by name
    /// </summary>
    public class FacetValueCollection : KeyedCollection<string, FacetValue>
    {
        public FacetValueCollection()   : base()
        {
        }

        /// <summary>
        /// Mutations lock on the collection itself; enumeration is not locked, so iterating while
        /// another thread adds or removes can still throw.
        /// </summary>
        protected override void InsertItem(int index, FacetValue item)
        {
            lock (this)
            {
                base.InsertItem(index, item);
            }
        }

        protected override void RemoveItem(int index)
        {
            lock (this)
            {
                base.RemoveItem(index);
            }
        }

        protected override void ClearItems()
        {
            lock (this)
            {
                base.ClearItems();
            }
        }

        // This is required by the base class
        protected override string GetKeyForItem(FacetValue item)
        {
            // Lookups by string use the value's ID, so two values with the same ID cannot both be
            // added.
            return item.ID;
        }
    }
}
