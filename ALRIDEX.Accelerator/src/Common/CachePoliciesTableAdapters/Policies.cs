using System.Web.Caching;

namespace ALRIDEX.Accelerator.Common.CachePoliciesTableAdapters
{
    /// <summary>
    /// Table adapter placeholder for the cache policies.
    /// </summary>
    public class Policies
    {
        /// <summary>
        /// Constructor for the <code>CachePoliciesTableAdapters.Policies</code> object
        /// </summary>
        public Policies() : base() 
        {
        }
    }
}
