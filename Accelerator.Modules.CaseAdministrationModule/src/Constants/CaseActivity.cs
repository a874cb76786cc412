using System.Linq;

namespace Accelerator.Modules.CaseAdministrationModule.Constants
{
    /// <summary>
    /// Indicates the current activity that is being perfomed to determine the action to be activated
    /// from the UI (i.e. Cancel button actions)
    /// </summary>
    public enum CaseActivity
    {
        /// <summary>
        /// Explicit values keep each member's number fixed if members are reordered.
        /// </summary>
        ViewCase = 0,
        CreateCase = 1,
        EditCase = 2,
        ManageCase = 3,
        DeleteCase = 4,
        PlaceHolds = 5,
        ReleaseHolds = 6
    }
}
