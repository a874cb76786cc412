namespace Accelerator.Modules.MarkingModule.Views
{
    /// <summary>
    /// An enum indicating the current activity state of the Markings Details window.
    /// </summary>
    public enum MarkingActivity : int
    {
        /// <summary>
        /// Viewing markings.
        /// </summary>
        View = 0,

        /// <summary>
        /// Editing markings.
        /// </summary>
        Edit = 1,

        /// <summary>
        /// Creating markings.
        /// </summary>
        Create = 2,

        /// <summary>
        /// Adding new markings.
        /// </summary>
        Add = 3
    }
}
