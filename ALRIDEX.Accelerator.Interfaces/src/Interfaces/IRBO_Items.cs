using System.ServiceModel;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// The "items" remote business object: an item set's pages, sorting, facet counts and updates
    /// (IItemSet) with the item details that need no set (IItems).
    /// </summary>
    [ServiceContract(Namespace = "http://alvovio.com/enterprisevault/accelerators")]
    public interface IRBO_Items : IItems, IItemSet
    {
    }
}
