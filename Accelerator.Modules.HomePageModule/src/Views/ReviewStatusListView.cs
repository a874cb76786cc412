/*
 * Specializes the generic filter-and-sort list view to use ItemsFilterCriteria, and supplies its
 * own item filter callback.
 */
using Accelerator.Client.Common.Controls;
using Accelerator.Client.MiddleTierAccess;

namespace Accelerator.Modules.HomePageModule.Views
{
    public class ReviewStatusListView : FilterSortListView<ItemsFilterCriteria>
    {
        protected override bool FilterCallback(object item)
        {
            return false;
        }

    }
}
