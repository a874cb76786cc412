/*
 * Plugs the roles screens into the client's use-case framework under four use-case names:
 * application-wide roles, application-wide role assignment, and role assignment for cases and for
 * research. Availability is a permission check with no object. Validity checks the active object's
 * type and id. Enabling adds a permission check on that specific object. Starting a use case shows
 * its summary view in the workspace. Each of these methods hands any other use-case name to
 * ModuleBase.
 */
using System;
using Accelerator.Client.Common;
using Accelerator.Modules.RolesModule.Views.Roles;
using Accelerator.Modules.RolesModule.Views.RoleAssignment;
using ALRIDEX.Accelerator.Security;
using Accelerator.Client.Common.Application;

namespace Accelerator.Modules.RolesModule
{
    public class RolesModule : ModuleBase
    {
        public RolesModule(string moduleName)
            : base(moduleName)
        {
        }

        #region public methods

        /// <summary>
        /// The base class runs first, then the views are added. For the cases and research use
        /// cases, AddViews also sets the new presenter's location.
        /// </summary>
        public override void StartUseCase(string useCase, object param)
        {
            base.StartUseCase(useCase, param);

            //instantiate use case views and add them to the workspace
            AddViews(useCase);
        }

        public override bool IsUseCaseAvailable(string useCase)
        {
            switch (useCase)
            {
                case "UC_Application_Roles":
                    // Availability ignores the active object. The cases and research checks pass
                    // fixed ids together with -1 instead of a real object id.
                    return PermissionsBase.CanManageRoles();
                case "UC_Application_RoleAssignment":
                    return PermissionsBase.CanGrantUsersAccess();
                case "UC_Cases_RoleAssignment":
                    return PermissionsBase.CanGrantUsersAccess(-506, -1);
                case "UC_Research_RoleAssignment":
                    return PermissionsBase.CanGrantUsersAccess(-2003, -1);
                default:
                    return base.IsUseCaseAvailable(useCase);
            }
        }

        /// <summary>
        /// Validity depends only on the object type and on whether the id is positive, with no
        /// permission lookup. For example, UC_Cases_RoleAssignment with a DeptCase and id 42 is
        /// valid, but the same use case with id 0, or with a Folder, is not.
        /// </summary>
        public override bool IsUseCaseValid(string useCase, ActiveObjectType type, int objectID)
        {
            switch (useCase)
            {
                case "UC_Application_Roles":
                    return true;
                case "UC_Application_RoleAssignment":
                    return true;
                case "UC_Cases_RoleAssignment":
                    switch (type)
                    {
                        // Departments or cases and their exceptions take role assignments.
                        case ActiveObjectType.DeptCase:
                        case ActiveObjectType.DeptException:
                            if (objectID > 0)
                                return true;
                            else
                                return false;
                        default:
                            return false;
                    }
                case "UC_Research_RoleAssignment":
                    switch (type)
                    {
                        case ActiveObjectType.Folder:
                            if (objectID > 0)
                                return true;
                            else
                                return false;
                        default:
                            return false;
                    }
                default:
                    return base.IsUseCaseValid(useCase, type, objectID);
            }
        }

        /// <summary>
        /// Enabling repeats the type and id checks of IsUseCaseValid and adds a permission check
        /// against the actual object id. The two application-wide use cases are always enabled.
        /// </summary>
        public override bool IsUseCaseEnabled(string useCase, ActiveObjectType type, int objectID)
        {
            switch (useCase)
            {
                case "UC_Application_Roles":
                    return true;
                case "UC_Application_RoleAssignment":
                    return true;
                case "UC_Cases_RoleAssignment":
                    switch (type)
                    {
                        case ActiveObjectType.DeptCase:
                            if (objectID > 0)
                                return PermissionsBase.CanGrantUsersAccess(objectID, -1);
                            else
                                return false;
                        case ActiveObjectType.DeptException:
                            if (objectID > 0)
                            {
                                // For an exception, the case details are fetched from the middle
                                // tier so the parent exception's id can be checked. The user
                                // qualifies with either grant-access rights on this object or
                                // manage rights on the parent exception. The service call is made
                                // before either check runs.
                                ALRIDEX.Accelerator.Interfaces.CaseEntity clientCase =
                                    Accelerator.Client.MiddleTierAccess.CaseService.GetCaseDetails(objectID);
                                return PermissionsBase.CanGrantUsersAccess(objectID, -1)
                                    || PermissionsBase.CanManageException(clientCase.ParentExceptionID, -1);
                            }
                            else
                                return false;
                        default:
                            return false;
                    }
                case "UC_Research_RoleAssignment":
                    switch (type)
                    {
                        case ActiveObjectType.Folder:
                            if (objectID > 0)
                                return PermissionsBase.CanGrantUsersAccess(objectID, -1);
                            else
                                return false;
                        default:
                            return false;
                    }
                default:
                    return base.IsUseCaseEnabled(useCase, type, objectID);
            }
        }
        #endregion

        #region private methods

        /// <summary>
        /// Shows the summary view that belongs to the use case; an unknown name shows nothing.
        /// </summary>
        private void AddViews(string useCase)
        {
            switch (useCase)
            {
                case "UC_Application_Roles":
                    AccApplication.Current.AccUseCaseModuleService.ShowViewInWorkspace<RolesSummaryView>();
                    break;
                case "UC_Application_RoleAssignment":
                    AccApplication.Current.AccUseCaseModuleService.ShowViewInWorkspace<RoleAssignmentSummaryView>();
                    break;
                case "UC_Cases_RoleAssignment":
                    AccApplication.Current.AccUseCaseModuleService.ShowViewInWorkspace<RoleAssignmentSummaryView>();
                    // The active presenter is read after the view is shown and is expected to be
                    // the role-assignment presenter. Its location is set only while it is still
                    // Undefined, so a location chosen earlier is kept.
                    RoleAssignmentPresenter wpc =
                        AccApplication.Current.AppContext.ActivePresenter as RoleAssignmentPresenter;

                    if (wpc != null && wpc.MyLocation == LocationType.Undefined)
                        wpc.MyLocation = LocationType.CasesDepartments;

                    break;
                case "UC_Research_RoleAssignment":
                    AccApplication.Current.AccUseCaseModuleService.ShowViewInWorkspace<RoleAssignmentSummaryView>();
                    RoleAssignmentPresenter rap =
                        AccApplication.Current.AppContext.ActivePresenter as RoleAssignmentPresenter;

                    if (rap != null && rap.MyLocation == LocationType.Undefined)
                        rap.MyLocation = LocationType.Research;

                    break;
            }
        }
        #endregion
    }
}
