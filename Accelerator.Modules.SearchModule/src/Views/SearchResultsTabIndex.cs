namespace Accelerator.Modules.SearchModule.Views
{
    /// <summary>
    /// The tabs under the search list, in the order the view holds them: the searched archives,
    /// then the preview of the results.
    /// </summary>
    public enum SearchResultsTabIndex
    {
        VaultList = 0,
        SearchPreview = 1
    }
}
