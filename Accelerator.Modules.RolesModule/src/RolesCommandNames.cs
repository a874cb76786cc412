namespace Accelerator.Modules.RolesModule
{
    /// <summary>
    /// Enumeration of Role commands.
    /// </summary>
    public enum RolesCommandNames
    {
        /// <summary>
        /// Add new Role
        /// </summary>
        Roles_NewRole,

        /// <summary>
        /// Delete Role
        /// </summary>
        Roles_DeleteRole,

        /// <summary>
        /// Change Role Scope
        /// </summary>
        Roles_ChangeRoleScope,

        /// <summary>
        /// Cancel Changes
        /// </summary>
        Roles_CancelChanges,

        /// <summary>
        /// Save Changes
        /// </summary>
        Roles_SaveChanges,

        /// <summary>
        /// Filter roles list
        /// </summary>
        Roles_FilterRoles
    }
}
