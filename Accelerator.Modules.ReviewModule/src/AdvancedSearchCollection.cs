/*
 * Observable list of search entries that notifies bound views of changes.
 */
using System.Collections.ObjectModel;

namespace Accelerator.Client.Review
{
    public class AdvancedSearchCollection : ObservableCollection<AdvancedSearch>
    {
    }
}
