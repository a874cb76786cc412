namespace Accelerator.Modules.RolesModule.Views.RoleAssignment
{
    /// <summary>
    /// Activity states of the role assignment view.
    /// </summary>
    public enum RoleAssignmentActivity
    {
        /// <summary>
        /// Viewing assignments.
        /// </summary>
        View,

        /// <summary>
        /// Editing assignments.
        /// </summary>
        Edit,

        /// <summary>
        /// Creating assignments.
        /// </summary>
        Create
    }
}
