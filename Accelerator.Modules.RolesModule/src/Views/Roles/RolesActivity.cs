namespace Accelerator.Modules.RolesModule.Views.Roles
{
    /// <summary>
    /// Activity states of the roles view.
    /// </summary>
    public enum RolesActivity
    {
        /// <summary>
        /// Viewing roles.
        /// </summary>
        View,

        /// <summary>
        /// Editing a role.
        /// </summary>
        Edit,

        /// <summary>
        /// Creating a role.
        /// </summary>
        Create
    }
}
