/*
 * Maps case and research use-case names to workspace views and answers three permission questions
 * for each use case. IsUseCaseAvailable checks the user's general rights, IsUseCaseValid checks
 * the selected object's type and ID, and IsUseCaseEnabled checks rights on that one object. Names
 * these switches do not handle go to ModuleBase. StartUseCase runs the base logic before AddViews
 * shows a view and, for case management, sets up the CaseManagePresenter for create or edit.
 * Static case USN values are shared through public fields and properties, and static helpers pull
 * case IDs out of a CaseCollection for placing or releasing legal holds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Configuration;
using System.Windows;
using Accelerator.Client.Common;
using Accelerator.Modules.CaseAdministrationModule.Views;
using Accelerator.Client.Entities;
using Accelerator.Client.Common.Application;
using Accelerator.Client.MiddleTierAccess;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Security;
using ALRIDEX.Accelerator.LegalHold;
using Accelerator.Modules.CaseAdministrationModule.Constants;


namespace Accelerator.Modules.CaseAdministrationModule
{
    public class CaseAdministrationModule : ModuleBase
    {
        public CaseAdministrationModule(string moduleName)
            : base(moduleName)
        {
        }

        /// <summary>
        /// Read once when the class is first initialized; Convert.ToInt32 turns a missing setting
        /// (null) into 0, while non-numeric text throws.
        /// </summary>
        private static int _customerID = Convert.ToInt32(ConfigurationManager.AppSettings["CustomerID"]);
        /// <summary>
        /// Public field, so code that reads it directly skips the refresh-time check in the CaseUsn
        /// getter.
        /// </summary>
        public static long _caseUsn = -1;

        /// <summary>
        /// The setter always stores the value, but the getter returns it only while refreshing is
        /// on. For example, after CaseUsn = 42 the getter returns 42 when the refresh setting is
        /// absent, and -1 when it is "0".
        /// </summary>
        public static Int64 CaseUsn
        {
            get
            {
                int refreshTimeInSec = 60;
                // The setting is read again on every get, so a change to the loaded configuration
                // takes effect without resetting the stored USN.
                if (ConfigurationManager.AppSettings["Cases page refresh time"] != null)
                {
                    // Int32.Parse throws on a value that is present but not numeric, so the getter
                    // itself can throw.
                    refreshTimeInSec = Int32.Parse(ConfigurationManager.AppSettings["Cases page refresh time"]);
                }
                // A refresh time of 0 turns refreshing off, and the getter then reports the unset
                // marker -1.
                if (refreshTimeInSec.Equals(0))
                {
                    return -1;
                }
                else
                {
                    return _caseUsn;
                }
            }
            set
            {
                _caseUsn = value;
            }
        }

        /// <summary>
        /// Unlike CaseUsn, this is a plain pass-through with no refresh-time check; it also starts
        /// at -1.
        /// </summary>
        public static Int64 _deletedCaseUsn = -1;

        public static Int64 DeletedCaseUsn
        {
            get
            {
                return _deletedCaseUsn;
            }
            set
            {
                _deletedCaseUsn = value;
            }
        }

        /// <summary>
        /// Base processing runs first, and only then are views added for the secondary use case.
        /// </summary>
        public override void StartUseCase(string secondaryUseCase, object param)
        {
            base.StartUseCase(secondaryUseCase, param);
            AddViews(secondaryUseCase, param);
        }

        /// <summary>
        /// Picks the view for the use case and, for the two case-management use cases, sets up the
        /// presenter that is active after the view is shown.
        /// </summary>
        private void AddViews(string useCaseName, object param)
        {
            switch (useCaseName)
            {
                // These three use cases share the summary view and need no presenter setup.
                case (UseCaseConstants.UC_CASES):
                case (UseCaseConstants.UC_CASES_CASESUMMARY):
                case (UseCaseConstants.UC_RESEARCH_SUMMARY):
                    {
                        AccApplication.Current.AccUseCaseModuleService.ShowViewInWorkspace<CaseSummaryView>();
                        break;
                    }
                case (UseCaseConstants.UC_RESEARCH_PROPERTIES):
                    {
                        AccApplication.Current.AccUseCaseModuleService.ShowViewInWorkspace<FolderDetailsView>();
                        // If the active presenter is not a CaseManagePresenter, vdm is null and no
                        // case is created, though the view is still shown.
                        var vdm = AccApplication.Current.AppContext.ActivePresenter as CaseManagePresenter;
                        // A hard cast: null passes through as null, but a param of any other type
                        // throws here, unlike the 'as' cast used for case management.
                        var caseParameter = (CaseParameters)param;
                        if (caseParameter != null && caseParameter.Operation == CaseOperation.CreateCase && vdm != null)
                        {
                            vdm.CaseManageVDM.IsEditingCaseOrFolder = false;
                            // The edit flag and the active case are reset before CreateCase, so
                            // the new case starts from an empty entity and not from a case shown
                            // earlier.
                            vdm.CaseManageVDM.ActiveCase.Data = new CaseEntity();
                            
                            vdm.CreateCase(caseParameter.ParentID);
                        }
                        break;
                    }
                case (UseCaseConstants.UC_CASES_CASEMANAGE):
                    {
                        AccApplication.Current.AccUseCaseModuleService.ShowViewInWorkspace<CaseManageView>();
                        var vdm = AccApplication.Current.AppContext.ActivePresenter as CaseManagePresenter;
                        // With no parameter the view opens in edit mode for whatever case the
                        // presenter already holds.
                        if (param != null)
                        {
                            // A soft cast, so a parameter of another type gives null, and then
                            // neither the create branch nor the edit branch runs.
                            var caseParameter = param as CaseParameters;
                            if (caseParameter != null && caseParameter.Operation == CaseOperation.CreateCase)
                            {
                                if (vdm != null && caseParameter.Operation == CaseOperation.CreateCase)
                                {
                                    vdm.CaseManageVDM.IsEditingCaseOrFolder = false;
                                    vdm.CaseManageVDM.ActiveCase.Data = new CaseEntity();
                                    vdm.CreateCase(caseParameter.ParentID);
                                }
                            }
                            // As in the create branch, edit mode is set only when the active
                            // presenter is a CaseManagePresenter.
                            if (caseParameter != null && caseParameter.Operation == CaseOperation.ManageCase && vdm != null)
                            {
                                vdm.CaseManageVDM.IsEditingCaseOrFolder = true;
                            }

                        }
                        else
                        {
                            if (vdm != null)
                            {
                                vdm.CaseManageVDM.IsEditingCaseOrFolder = true;
                            }
                        }
                    }
                    break;
                // All three archive use cases show the same view with no further setup.
                case (UseCaseConstants.UC_CASES_ARCHIVES):
                    AccApplication.Current.AccUseCaseModuleService.ShowViewInWorkspace<ArchivesView>();
                    break;
                case (UseCaseConstants.APPLICATION_ARCHIVES):
                    AccApplication.Current.AccUseCaseModuleService.ShowViewInWorkspace<ArchivesView>();
                    break;
                case (UseCaseConstants.UC_RESEARCH_ARCHIVES):
                    AccApplication.Current.AccUseCaseModuleService.ShowViewInWorkspace<ArchivesView>();
                    break;
                // Any use case not listed, including names the base class handles, falls back to
                // the summary view.
                default:

                    AccApplication.Current.AccUseCaseModuleService.ShowViewInWorkspace<CaseSummaryView>();
                    break;
            }
        }

        /// <summary>
        /// Checks the user's rights with no particular object selected. Most branches try one
        /// permission after another and stop at the first that grants access; names not listed
        /// defer to the base class.
        /// </summary>
        public override bool IsUseCaseAvailable(string useCase)
        {
            bool val = false;
            switch (useCase)
            {
                case (UseCaseConstants.UC_CASES_CASEMANAGE):
                    {
                        // The AnyNonFolderCase scope with INVALID_ID asks whether the user can
                        // configure properties on at least some non-folder case.
                        val = PermissionsBase.CanConfigureDepartmentProperties(PermissionsBase.AnyNonFolderCase, InvalidConstants.INVALID_ID);
                        break;
                    }
                case (UseCaseConstants.UC_CASES_CASESUMMARY):
                    {
                        // Creating departments or deleting cases is enough; otherwise an admin
                        // role on any non-folder case still makes the summary available.
                        val = PermissionsBase.CanCreateDepartments() || PermissionsBase.CanDeleteCase();
                        if (!val)
                        {
                            val = PermissionsBase.HasAdminRoles(PermissionsBase.AnyNonFolderCase, InvalidConstants.INVALID_ID);
                        }
                        break;
                    }
                // The case-level archive use case asks about vaults on any non-folder case, while
                // the application-level one below uses the overload with no scope.
                case (UseCaseConstants.UC_CASES_ARCHIVES):
                    val = PermissionsBase.CanManageVaults(PermissionsBase.AnyNonFolderCase, InvalidConstants.INVALID_ID);
                    break;
                case (UseCaseConstants.APPLICATION_ARCHIVES):
                    val = PermissionsBase.CanManageVaults();
                    break;
                // Tries three rights in turn: creating research folders, then creating any folder,
                // then deleting any folder. The first true result wins.
                case (UseCaseConstants.UC_RESEARCH_SUMMARY):
                    {
                        val = PermissionsBase.CanCreateResearchFolders();
                        if (!val)
                        {
                            val = PermissionsBase.CanCreateFolder(PermissionsBase.AnyFolder, InvalidConstants.INVALID_ID);
                            if (!val)
                            {
                                val = PermissionsBase.CanDeleteFolder(PermissionsBase.AnyFolder, InvalidConstants.INVALID_ID);
                                break;
                            }
                        }
                        break;
                    }
                case (UseCaseConstants.UC_RESEARCH_ARCHIVES):
                    {
                        val = PermissionsBase.CanAllowArchiveSelectionInResearchFolders();
                        break;
                    }
                case (UseCaseConstants.UC_RESEARCH_PROPERTIES):
                    {
                        val = PermissionsBase.CanCreateResearchFolders();
                        if (!val)
                        {
                            val = PermissionsBase.CanCreateFolder(PermissionsBase.AnyFolder, InvalidConstants.INVALID_ID);
                            if (!val)
                            {
                                // The last fallback checks department properties for the fixed
                                // scope value -2003 and not for AnyFolder.
                                val = PermissionsBase.CanConfigureDepartmentProperties(-2003, InvalidConstants.INVALID_ID);
                                break;
                            }
                        }
                        break;
                    }
                default:
                    return base.IsUseCaseAvailable(useCase);
            }
            return val;
        }

        /// <summary>
        /// Checks whether the selected object's type and ID fit the use case. Most branches return
        /// directly; those that break fall through to the shared DeptCase and DeptException check
        /// at the end.
        /// </summary>
        public override bool IsUseCaseValid(string useCase, ActiveObjectType type, int objectID)
        {
            switch (useCase)
            {
                // Case management has no rule of its own and relies only on the shared check
                // below.
                case (UseCaseConstants.UC_CASES_CASEMANAGE):
                    {
                        break;
                    }
                case (UseCaseConstants.UC_CASES_CASESUMMARY):
                    {
                        switch (type)
                        {
                            // DeptCase and DeptException count only as the collection root, with an ID
                            // of 0 or less; an individual case is always valid.
                            case ActiveObjectType.DeptCase:
                            case ActiveObjectType.DeptException:
                                {
                                    if (objectID <= 0)
                                        return true;
                                    return false;
                                }
                            case ActiveObjectType.ExceptionsContainer:
                                return true;
                            default:
                                return false;
                        }
                    }
                // Only a DeptCase object with a positive ID reaches the shared check below; every
                // other type or ID is rejected here.
                case (UseCaseConstants.UC_CASES_ARCHIVES):
                    {
                        switch (type)
                        {
                            case ActiveObjectType.DeptCase:
                                {
                                    if (objectID <= 0)
                                        return false;
                                    break;
                                }
                            default:
                                return false;
                        }
                        break;
                    }
                // Application archives are valid for every object type and ID.
                case (UseCaseConstants.APPLICATION_ARCHIVES):
                    {
                        return true;
                    }
                // Research summary accepts case and exception objects and the folder container of
                // any ID, but not the exceptions container.
                case (UseCaseConstants.UC_RESEARCH_SUMMARY):
                    {
                        switch (type)
                        {
                            case ActiveObjectType.DeptCase:
                            case ActiveObjectType.DeptException:
                            case ActiveObjectType.FoldersContainer:
                                return true;
                            // Only the folder root counts here, so a Folder with ID 0 is valid and
                            // a Folder with ID 7 is not.
                            case ActiveObjectType.Folder:
                                {
                                    if (objectID > 0)
                                        return false;
                                    return true;
                                }
                            case ActiveObjectType.ExceptionsContainer:
                            default:
                                return false;
                        }
                    }

                // Positive folder IDs trigger a service lookup. Only an unlinked folder passes; a
                // linked or missing folder breaks to the shared check, which rejects the Folder
                // type.
                case (UseCaseConstants.UC_RESEARCH_ARCHIVES):
                    {
                        switch (type)
                        {
                            case ActiveObjectType.Folder:
                                {
                                    if (objectID <= 0)
                                        return false;
                                    var details = CaseService.GetCaseDetails(objectID);
                                    if (details != null && details.IsUnLinkedFolder)
                                        return true;

                                    break;

                                }
                            default:
                                return false;
                        }
                        break;
                    }
                // Properties apply only to a real folder, so only a Folder with a positive ID is
                // valid.
                case (UseCaseConstants.UC_RESEARCH_PROPERTIES):
                    {
                        switch (type)
                        {
                            case ActiveObjectType.Folder:
                                {
                                    if (objectID <= 0)
                                        return false;
                                    return true;
                                }
                            default:
                                return false;
                        }
                        
                    }
                default:
                    return base.IsUseCaseValid(useCase, type, objectID);
            }

            // Reached only for UC_CASES_CASEMANAGE and for archive or research-archive cases that
            // broke out of their inner switch. Only a DeptCase or DeptException object with a
            // positive ID passes; for example DeptCase with ID 5 is valid, DeptCase with ID 0 is not.
            switch (type)
            {
                case ActiveObjectType.DeptCase:
                case ActiveObjectType.DeptException:
                    {
                        if (objectID > 0)
                            return true;
                        break;
                    }
                default:
                    return false;
            }
            return false;
        }

        /// <summary>
        /// Checks rights on the one selected object. Positive IDs are passed on to per-object
        /// permission checks, while IDs of 0 or less mostly fall through to false.
        /// </summary>
        public override bool IsUseCaseEnabled(string useCase, ActiveObjectType type, int objectID)
        {
            switch (useCase)
            {
                case (UseCaseConstants.UC_CASES_CASEMANAGE):
                    {
                        switch (type)
                        {
                            // A case is enabled only if the user can configure properties on that
                            // case ID.
                            case (ActiveObjectType.DeptCase):
                                {
                                    if (objectID > 0)
                                    {
                                        var val = PermissionsBase.CanConfigureDepartmentProperties(objectID, InvalidConstants.INVALID_ID);
                                        return val;
                                    }
                                    break;
                                }
                            case (ActiveObjectType.DeptException):
                                {
                                    if (objectID > 0)
                                    {
                                        // The case is fetched to check rights on its parent
                                        // exception; a case that is not found is not enabled.
                                        CaseEntity caseEntity = CaseService.GetCaseDetails(objectID);
                                        var val = caseEntity != null && PermissionsBase.CanManageException(caseEntity.ParentExceptionID, InvalidConstants.INVALID_ID);
                                        return val;
                                    }
                                    break;
                                }
                            default:
                                return false;
                        }
                        break;
                    }

                // Archive management is enabled for a positive case ID only when the user can
                // manage vaults for that case.
                case (UseCaseConstants.UC_CASES_ARCHIVES):
                    {
                        switch (type)
                        {
                            case ActiveObjectType.DeptCase:
                                {
                                    if (objectID > 0)
                                    {
                                        return PermissionsBase.CanManageVaults(objectID, InvalidConstants.INVALID_ID);
                                    }
                                    break;
                                }
                            default:
                                return false;
                        }
                        break;
                    }
                // These use cases are always enabled once they are available and valid.
                case (UseCaseConstants.UC_RESEARCH_ARCHIVES):
                case (UseCaseConstants.UC_CASES_CASESUMMARY):
                case (UseCaseConstants.APPLICATION_ARCHIVES):
                    return true;
                case (UseCaseConstants.UC_RESEARCH_SUMMARY):
                    {
                        switch (type)
                        {
                            case ActiveObjectType.DeptCase:
                            case ActiveObjectType.DeptException:
                            case ActiveObjectType.FoldersContainer:
                                return true;
                            // A negative folder ID is always enabled. An ID of 0 is not caught
                            // here and is passed to the folder permission checks unchanged.
                            case ActiveObjectType.Folder:
                                {
                                    if (objectID < 0)
                                    {
                                        return true;
                                    }
                                    // Same fallback order as in IsUseCaseAvailable, but scoped to
                                    // this folder ID and not to any folder.
                                    var val = PermissionsBase.CanCreateResearchFolders();
                                    if (!val)
                                    {
                                        val = PermissionsBase.CanCreateFolder(objectID, InvalidConstants.INVALID_ID);
                                        if (!val)
                                        {
                                            val = PermissionsBase.CanDeleteFolder(objectID, InvalidConstants.INVALID_ID);
                                        }
                                    }
                                    return val;
                                }
                            case ActiveObjectType.ExceptionsContainer:
                            default:
                                return false;
                        }
                    }
                // Research properties are enabled for a positive folder ID only if the user can
                // configure properties on that folder.
                case UseCaseConstants.UC_RESEARCH_PROPERTIES:
                    {
                        switch (type)
                        {
                            case ActiveObjectType.Folder:
                                {
                                    if (objectID > 0)
                                    {
                                        var val = PermissionsBase.CanConfigureDepartmentProperties(objectID, InvalidConstants.INVALID_ID);
                                        return val;
                                    }
                                    break;
                                }
                            default:
                                return false;
                        }
                    }
                    break;
                default:
                    return base.IsUseCaseEnabled(useCase, type, objectID);
            }
            // Reached when a DeptCase, DeptException or folder object has an ID of 0 or less.
            return false;
        }

        #region Utilities

        /// <summary>
        /// Returns the IDs in collection order with duplicates kept; a null or empty collection
        /// gives an empty list and not null.
        /// </summary>
        public static List<int> GetCaseIDs(CaseCollection caseColl)
        {
            List<int> caseIDs = new List<int>();
            if (caseColl != null && caseColl.Count > 0)
            {
                foreach (CaseEntity a_case in caseColl)
                {
                    caseIDs.Add(a_case.ID);
                }
            }
            return caseIDs;
        }

        /// <summary>
        /// Collects every case whose hold is not already Enabled, so cases that already have a hold
        /// are left out.
        /// </summary>
        public static List<int> GetCaseIDForPlaceHolds(CaseCollection caseColl)
        {
            List<int> caseIDs = new List<int>();
            if (caseColl != null && caseColl.Count > 0)
            {
                foreach (CaseEntity a_case in caseColl)
                {
                    LegalHoldState holdState = a_case.HoldState;
                    if (holdState != LegalHoldState.Enabled)
                    {
                        caseIDs.Add(a_case.ID);
                    }
                }
            }
            return caseIDs;
        }

        /// <summary>
        /// Collects every case whose hold is not Disabled. A case in any state other than Enabled
        /// or Disabled appears in both this list and the place-holds list.
        /// </summary>
        public static List<int> GetCaseIDForReleaseHolds(CaseCollection caseColl)
        {
            List<int> caseIDs = new List<int>();
            if (caseColl != null && caseColl.Count > 0)
            {
                foreach (CaseEntity a_case in caseColl)
                {
                    LegalHoldState holdState = a_case.HoldState;
                    if (holdState != LegalHoldState.Disabled)
                    {
                        caseIDs.Add(a_case.ID);

                    }
                }
            }
            return caseIDs;
        }
        #endregion
    }
}
