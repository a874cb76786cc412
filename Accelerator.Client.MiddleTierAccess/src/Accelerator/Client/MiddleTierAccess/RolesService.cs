/*
 * Client-side wrappers over the remote Roles object: each static method gets an IRBO_Roles proxy
 * from RBOClientInstance, calls the matching remote method and returns its result. Failures go to
 * HandleRolesException. On a not-permitted error it refreshes PermissionsBase, restarts the
 * current use case and returns normally, so the wrapper returns its preset default (null, -1, an
 * empty string or false) instead of throwing. Other exceptions go to
 * MiddleTierAccessBase.HandleException. Only UpdateRole lets validation failures through to its
 * caller untouched.
 */
using System;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Interfaces.TypedDatasets;
using System.Security.Principal;
using System.Windows.Forms;
using ALRIDEX.Accelerator.Security;

using Accelerator.Client.Common.Application;
using Accelerator.Client.Common;

namespace Accelerator.Client.MiddleTierAccess
{
    public class RolesService : MiddleTierAccessBase
    {
        public static ObservableCollection<RoleEntity> GetRoles( RoleScopeEnum[] excludeRoleScopes, RoleTypeEnum[] excludeRoleTypes )
        {
            // Stays null when the call fails and the handler returns, so callers need a null
            // check.
            ObservableCollection<RoleEntity> roles = null;
            try
            {
                IRBO_Roles RolesRBO = RBOClientInstance.GetRBO<IRBO_Roles>( "Roles" );
                roles = RolesRBO.GetRoles( excludeRoleScopes, excludeRoleTypes );
            }
            catch ( Exception e )
            {
                HandleRolesException( e );
            }
            return roles;
        }
        public static int GetRoleIDFromType( RoleTypeEnum roleType )
        {
            // -1 is returned when the lookup fails and the handler does not throw.
            int roleID = -1;
            try
            {
                IRBO_Roles RolesRBO = RBOClientInstance.GetRBO<IRBO_Roles>( "Roles" );
                roleID = RolesRBO.GetRoleIDFromType( roleType );
            }
            catch ( Exception e )
            {
                HandleRolesException( e );
            }
            return roleID;
        }
        public static string GetPrincipalLogin( int principalID )
        {
            // Empty rather than null on a handled failure.
            string login = string.Empty;
            try
            {
                IRBO_Roles RolesRBO = RBOClientInstance.GetRBO<IRBO_Roles>( "Roles" );
                login = RolesRBO.GetPrincipalLogin( principalID );
            }
            catch ( Exception e )
            {
                HandleRolesException( e );
            }
            return login;
        }
        public static WindowsPrincipalDataSet.PrincipalRow GetAccountNameFromLogin( string loginName )
        {
            // Only the first Principal row is returned; a null or empty dataset gives null.
            WindowsPrincipalDataSet.PrincipalRow principal = null;
            try
            {
                IRBO_Roles RolesRBO = RBOClientInstance.GetRBO<IRBO_Roles>( "Roles" );
                WindowsPrincipalDataSet localDS = RolesRBO.GetAccountNameFromLogin( loginName );
                if ( localDS != null && localDS.Principal.Count > 0 )
                {
                    principal = localDS.Principal[ 0 ];
                }
            }
            catch ( Exception e )
            {
                HandleRolesException( e );
            }
            return principal;
        }
        public static bool HasMonitoredEmployee( int caseID )
        {
            // false both when the case has no monitored employee and when the call failed and was
            // handled.
            bool hasMonitoredEmployee = false;
            try
            {
                IRBO_Roles RolesRBO = RBOClientInstance.GetRBO<IRBO_Roles>( "Roles" );
                hasMonitoredEmployee = RolesRBO.HasMonitoredEmployee( caseID );
            }
            catch ( Exception e )
            {
                HandleRolesException( e );
            }
            return hasMonitoredEmployee;
        }
        public static bool IsPrincipalCaseOwner( int caseID, int principalID )
        {
            bool isOwner = false;
            try
            {
                IRBO_Roles RolesRBO = RBOClientInstance.GetRBO<IRBO_Roles>( "Roles" );
                isOwner = RolesRBO.IsPrincipalCaseOwner( caseID, principalID );
            }
            catch ( Exception e )
            {
                HandleRolesException( e );
            }
            return isOwner;
        }
        public static ObservableCollection<RoleTargetEntity> GetRoleTargets( int caseID )
        {
            // null on a handled failure, distinct from an empty collection returned by the server.
            ObservableCollection<RoleTargetEntity> roleTargets = null;
            try
            {
                IRBO_Roles RolesRBO = RBOClientInstance.GetRBO<IRBO_Roles>( "Roles" );
                roleTargets = RolesRBO.GetRoleTargets( caseID );
            }
            catch ( Exception e )
            {
                HandleRolesException( e );
            }
            return roleTargets;
        }
        public static IList<EmployeeAndGroupBasicEntity> GetPrincipalsForRoles( int CaseID )
        {
            IList<EmployeeAndGroupBasicEntity> roleTargets = null;
            try
            {
                IRBO_Roles RolesRBO = RBOClientInstance.GetRBO<IRBO_Roles>( "Roles" );
                roleTargets = RolesRBO.GetPrincipalsForRoles( CaseID );
            }
            catch ( Exception e )
            {
                HandleRolesException( e );
            }
            return roleTargets;
        }
        public static RoleEntity ChangeRoleScope( RoleEntity role, RoleScopeEnum newScope )
        {
            // A handled failure returns null, not the role passed in.
            RoleEntity updatedRole = null;
            try
            {
                IRBO_Roles RolesRBO = RBOClientInstance.GetRBO<IRBO_Roles>( "Roles" );
                updatedRole = RolesRBO.ChangeRoleScope( role, newScope );
            }
            catch ( Exception e )
            {
                HandleRolesException( e );
            }
            return updatedRole;
        }
        public static void UpdateRole( RoleEntity role, bool updatePermissions )
        {
            try
            {
                IRBO_Roles RolesRBO = RBOClientInstance.GetRBO<IRBO_Roles>( "Roles" );
                RolesRBO.UpdateRole( role, updatePermissions );
            }
            catch ( AccServerValidationFailedException )
            {
                throw;
            }
            catch ( Exception e )
            {
                HandleRolesException( e );
            }
        }
        public static int UpdateRoleTarget( int caseID, RoleTargetEntity roleTarget )
        {
            // -1 when the update fails and the handler returns.
            int key = -1;
            try
            {
                IRBO_Roles RolesRBO = RBOClientInstance.GetRBO<IRBO_Roles>( "Roles" );
                key = RolesRBO.UpdateRoleTarget( caseID, roleTarget );
            }
            catch ( Exception e )
            {
                HandleRolesException( e );
            }
            return key;
        }
        /// <summary>
        /// Returns nothing, so to the caller a handled not-permitted failure looks the same as
        /// success.
        /// </summary>
        public static void DeleteRole( RoleEntity role )
        {
            try
            {
                IRBO_Roles RolesRBO = RBOClientInstance.GetRBO<IRBO_Roles>( "Roles" );
                RolesRBO.DeleteRole( role );
            }
            catch ( Exception e )
            {
                HandleRolesException( e );
            }
        }

        /// <summary>
        /// The single error path for every method here; returning from it makes the caller fall
        /// through to its default value.
        /// </summary>
        private static void HandleRolesException(Exception e)
        {
            if (e is AccUserNotPermittedException)
            {
                // if you get this exception it means your user's permissions have changed without you knowing.
                // this happens when trying to edit roles for cases you no longer have access to, i.e. you
                // no longer have "Role Administration - Targeted Roles, "Workflow - Search Preview" etc.

                //  main thing is permissions have changed, refresh them
                // and the current UserUseCase
                PermissionsBase.Refresh();
                // Runs after the refresh, so the current use case starts again under the new
                // permissions.
                AccApplication.Current.AccUseCaseModuleService.StartUseCase(AccApplication.Current.AccUseCaseModuleService.CurrentUseCase);
                return;
            }
            else
            {
                // Whether the caller then returns a default depends on whether the shared handler
                // throws.
                MiddleTierAccessBase.HandleException(e);
            }
        }
    }
}
