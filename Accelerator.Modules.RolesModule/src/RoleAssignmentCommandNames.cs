namespace Accelerator.Modules.RolesModule
{
    /// <summary>
    /// Enumeration of Role Assignment commands.
    /// </summary>
    public enum RoleAssignmentCommandNames
    {
        /// <summary>
        /// Add User.
        /// </summary>
        RoleAssignment_AddUser,

        /// <summary>
        /// Remove User.
        /// </summary>
        RoleAssignment_RemoveUser,

        /// <summary>
        /// Add role.
        /// </summary>
        RoleAssignment_AddRole,

        /// <summary>
        /// Remove role.
        /// </summary>
        RoleAssignment_RemoveRole,

        /// <summary>
        /// Cancel command.
        /// </summary>
        RoleAssignment_CancelChanges,

        /// <summary>
        /// Apply command.
        /// </summary>
        RoleAssignment_SaveChanges,

        /// <summary>
        /// Send email invite.
        /// </summary>
        RoleAssignment_SendEmailInvite
    }
}
