using System.Collections.Generic;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Static class to provide common sort order definitions and utilities
    /// </summary>
    class ItemSortUtils
    {
        /// <summary>
        /// A preferred default sort order (this is typically used as the default by the middle tier too)
        /// </summary>
        static SortOrder sm_defaultSortOrder = new SortOrder("MailDate", true);
        /// <summary>
        /// A preferred default sort order (this is typically used as the default by the middle tier too)
        /// </summary>
        internal static SortOrder DefaultSortOrder
        {
            get { return sm_defaultSortOrder; }
        }

        /// <summary>
        /// Determine if the primary sort given is valid for a fetch (i.e. currently it cannot sort by a GUID - only integers, strings and dates)
        /// </summary>
        /// <param name="sortOrder">The primary sort order column to test</param>
        /// <returns>True if this column can be used as a sort order in a fetch</returns>
        internal static bool IsValidFetchSortOrder(SortOrder sortOrder)
        {
            //For now there's a limitation on which columns we can sort by on the fetch.  IF we try to sort an unrecognized column the
            //middle tier will throw an error.  In particular it can't support sorting by a GUID 'P_ID'.
            if (0 == string.Compare(sortOrder.Column, "MailDate", System.StringComparison.InvariantCultureIgnoreCase)
                || 0 == string.Compare(sortOrder.Column, "Subject", System.StringComparison.InvariantCultureIgnoreCase)
                || 0 == string.Compare(sortOrder.Column, "Author", System.StringComparison.InvariantCultureIgnoreCase)
                || 0 == string.Compare(sortOrder.Column, "PolicyAction", System.StringComparison.InvariantCultureIgnoreCase)
                || 0 == string.Compare(sortOrder.Column, "DiscoveredItemID", System.StringComparison.InvariantCultureIgnoreCase)
                )
                return true;

            return false;
        }

        /// <summary>
        /// Return a list of sort orders given a primary column sortorder - if the primary column is not mail date, add a secondary sort by mail date.
        /// </summary>
        /// <param name="primarySortOrder">The primary/desired sort order</param>
        /// <returns></returns>
        internal static List<SortOrder> GetFullSortOrder(SortOrder primarySortOrder)
        {
            // For a primary of Subject the result is Subject then Maildate descending; for a
            // MailDate primary it holds only the primary.
            List<SortOrder> sortOrders = new List<SortOrder>();

            //Add the primary sort first
            sortOrders.Add(primarySortOrder);

            //If the primary sort is already date just return the primary - else also add a secondary date sort descending
            if (0 != string.Compare(primarySortOrder.Column, "maildate", System.StringComparison.InvariantCultureIgnoreCase))
                sortOrders.Add(new SortOrder("Maildate", true));

            return sortOrders;
        }
    }
}
