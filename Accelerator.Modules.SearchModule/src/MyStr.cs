/*
 * Gives the search module fixed resource keys, so callers name a string by constant instead of a
 * typed literal; each value spells its own constant name exactly.
 */
namespace Accelerator.Modules.SearchModule
{
    /// <summary>
    /// Names of the search-module strings that code reads through MyRes; each constant is its own
    /// resource key.
    /// </summary>
    public static class MyStr
    {
        public const string Archive = "Archive";
        public const string ArchivesFileName = "ArchivesFileName";
        public const string Cancel = "Cancel";
        /// <summary>
        /// The underscores are part of the key, so the matching resource entry must carry them too.
        /// </summary>
        public const string Download_Cancelled = "Download_Cancelled";
        public const string Download_Completed_Text = "Download_Completed_Text";
        public const string Duration = "Duration";
        public const string Error_DownloadingFile = "Error_DownloadingFile";
        public const string Hits = "Hits";
        public const string Information = "Information";
        public const string Message_SaveFileAs = "Message_SaveFileAs";
        public const string PleaseSelectDepartment = "PleaseSelectDepartment";
        public const string Save_Dlg_Filter = "Save_Dlg_Filter";
        public const string Search = "Search";
        public const string SearchContextCaption = "SearchContextCaption";
        public const string Status = "Status";
        public const string VaultStore = "VaultStore";
        /// <summary>
        /// Being const, these values are compiled into calling assemblies, so changing one needs
        /// those callers rebuilt.
        /// </summary>
        public const string Volume = "Volume";
    }
}
