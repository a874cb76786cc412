/*
 * Lists the search activities: having no case context, browsing each kind of search list, and
 * editing, creating or viewing case, folder and application searches.
 */
namespace Accelerator.Modules.SearchModule.Constants
{
    public enum SearchActivity
    {
        NoCaseContext,
        BrowseCaseSearches,
        BrowseMonitorSearches,
        BrowseResearchSearches,
        BrowseApplicationSearches,
        EditSearch,
        CreateCaseSearch,
        CreateFolderSearch,
        CreateApplicationSearch,
        ViewCaseSearch,
        ViewFolderSearch,
        ViewApplicationSearch
    }
}
