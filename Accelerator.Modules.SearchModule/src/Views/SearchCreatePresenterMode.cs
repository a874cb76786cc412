/*
 * Two presenter modes for creating searches: standard or read-only.
 */
using System.Windows;
using ALRIDEX.Accelerator.Search;

namespace Accelerator.Modules.SearchModule.Views
{
    public enum SearchCreatePresenterMode
    {
        Standard,
        ReadOnly
    }
}
