/*
 * Lists search contexts: non-research, all research, folder, unlinked folder, exception.
 */
using System;

namespace Accelerator.Modules.SearchModule.Views
{
    public enum SearchContext
    {
        NotResearch,
        AllResearch,
        Folder,
        UnlinkedFolder,
        Exception
    }
}
