/*
 * Observable list of display tags that notifies bound views of changes.
 */
using System.Collections.ObjectModel;

namespace Accelerator.Client.Review
{
    public class DisplayTagCollection : ObservableCollection <DisplayTag>
    {
    }

}
