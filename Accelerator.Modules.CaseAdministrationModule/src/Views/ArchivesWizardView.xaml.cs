namespace Accelerator.Modules.CaseAdministrationModule.Views
{
    /// <summary>
    /// Activity performed on the archives
    /// </summary>
    public enum ArchivesActivity
    {
        /// <summary>
        /// Values are explicit so each number stays fixed even if the members are reordered.
        /// </summary>
        EditArchives = 0,
        ViewArchives = 1
    }

    /// <summary>
    /// Enum defined for identifying the context
    /// </summary>
    internal enum ArchivesMode
    {
        /// <summary>
        /// Enum defined for identifying the Cases
        /// </summary>
        Cases = 0,

        /// <summary>
        /// Enum defined for identifying the Research
        /// </summary>
        Research = 1,

        /// <summary>
        /// Enum defined for identifying the Application
        /// </summary>
        Application = 2
    }
}
