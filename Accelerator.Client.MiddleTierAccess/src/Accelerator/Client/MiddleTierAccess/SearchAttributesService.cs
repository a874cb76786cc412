/*
 * Passes search attribute reads and saves straight to the remote SearchAttributes object, with no
 * error handling, so remote exceptions reach the caller unchanged.
 */
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Search;

namespace Accelerator.Client.MiddleTierAccess
{
    public class SearchAttributesService : MiddleTierAccessBase
    {
        public static CustomAttributeDS GetSearchAttributes( )
        {
            return SearchAttributesRBO.GetSearchAttributes();
        }

        public static CustomAttributeDS GetSearchAttributeTemplates()
        {
            return SearchAttributesRBO.GetSearchAttributeTemplates();
        }

        public static void SaveSearchAttributes( CustomAttributeDS attributes )
        {
            SearchAttributesRBO.SaveSearchAttributes( attributes );
        }

        /// <summary>
        /// Requests a new proxy on every access, so each call above uses its own.
        /// </summary>
        static IRBO_SearchAttributes SearchAttributesRBO
        {
            get { return RBOClientInstance.GetRBO<IRBO_SearchAttributes>( "SearchAttributes" );  }
        }
    }
}
