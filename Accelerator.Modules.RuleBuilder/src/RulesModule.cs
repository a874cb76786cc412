#region Includes
using System;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using Accelerator.Client.Common;
using ALRIDEX.Accelerator.Security;
using System.Windows;
using Accelerator.Client.Common.Application;
#endregion

namespace Accelerator.Modules.RuleBuilder
{
    /// <summary>
    /// Opens the rule builder workspace for cases or research and decides when that use case is
    /// offered, valid and enabled.
    /// </summary>
    public class RulesModule : ModuleBase
    {
        public RulesModule(string moduleName)
            : base(moduleName)
        {
        }

        /// <summary>
        ///  Method Use To Start UseCase
        /// </summary>
        /// <param name="secondaryUseCase"></param>
        /// <param name="param"></param>
        public override void StartUseCase(string secondaryUseCase, object param)
        {
            ATrace.WriteLine(this, ATraceLevel.Medium, "StartUseCase - Enter");
           
            // Use cases other than the two rule builder names fall through and do nothing here.
            switch (secondaryUseCase)
            {
                case "UC_Cases_RuleBuilder":
                    AccApplication.Current.AccUseCaseModuleService.ShowViewInWorkspace<RuleSummaryView>();
                    // The presenter is read right after the view is shown, assuming that showing
                    // it makes its presenter the active one; if not, the cast yields null and no
                    // location is set.
                    var presenterCases = AccApplication.Current.AppContext.ActivePresenter as RuleSummaryPresenter;
                    // The location is only set while still None, so a presenter that already has a
                    // location keeps it when the view is reopened.
                    if (presenterCases != null && presenterCases.MyLocation == LocationType.Undefined)
                        presenterCases.MyLocation = LocationType.CasesDepartments;
                    break;
                case "UC_Research_RuleBuilder":
                    AccApplication.Current.AccUseCaseModuleService.ShowViewInWorkspace<RuleSummaryView>();
                    var presenterResearch = AccApplication.Current.AppContext.ActivePresenter as RuleSummaryPresenter;
                    if (presenterResearch != null && presenterResearch.MyLocation == LocationType.Undefined)
                        presenterResearch.MyLocation = LocationType.Research;
                    break;
            }


            ATrace.WriteLine(this, ATraceLevel.Medium, "StartUseCase - Exit");
        }

        /// <summary>
        /// Verifies if use case is available (rigths, existence of permission for the use case)
        /// </summary>
        /// <param name="useCase">UseCase</param>
        /// <returns>Returns true of false</returns>
        public override bool IsUseCaseAvailable(string useCase)
        {
            // Availability is checked against the temporary object ID for the area and the
            // unassigned ID, not against a concrete object.
            switch (useCase)
            {
                // RUle Builder Usecase for cases
                case "UC_Cases_RuleBuilder":
                    return PermissionsBase.CanManageAutomaticCategorization(PermissionsBase.AnyNonFolderCase, -1);
                // RUle Builder Usecase for research
                case "UC_Research_RuleBuilder":
                    return PermissionsBase.CanManageAutomaticCategorization(PermissionsBase.AnyFolder, -1);
            }
            // if no specific usecaae is valid, do the rest of usecase rules
            return base.IsUseCaseAvailable(useCase);
        }

        /// <summary>
        /// Cases are valid only for a DeptCase object and research only for a Folder, each
        /// with a positive ID; every other type gives false.
        /// </summary>
        public override bool IsUseCaseValid(string useCase, ActiveObjectType type, int objectID)
        {
            switch (useCase)
            {
                // RUle Builder Usecase for cases
                case "UC_Cases_RuleBuilder":
                    switch (type)
                    {
                        case ActiveObjectType.DeptCase:
                            // Zero or negative IDs are rejected, matching the enabled check below.
                            if (objectID > 0)
                                return true;
                            else
                                return false;
                        default:
                            return false;
                    }
                 // RUle Builder Usecase for research
                case "UC_Research_RuleBuilder":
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

            }
            // if no specific usecaae is valid, do the rest of usecase rules
            return base.IsUseCaseValid(useCase,type,objectID);
        }

        /// <summary>
        /// Verified if the current object of the type is in a state where useCase is enable / availabel.
        /// I.e. UseCase right, valid object and permission for the object is verified
        /// </summary>
        /// <param name="useCase">UseCase which will be started if decided to exec the useCase.</param>
        /// <param name="type">Type of object.</param>
        /// <param name="objectID">ID of the object.</param>
        /// <returns>Returns true of false</returns>
        public override bool IsUseCaseEnabled(string useCase, ActiveObjectType type, int objectID)
        {
            // Same type and ID rules as validity, but a permitted combination also needs
            // permission for that object ID.
            switch (useCase)
            {
                // RUle Builder Usecase for cases
                case "UC_Cases_RuleBuilder":
                    switch (type)
                    {
                        case ActiveObjectType.DeptCase:
                            // Permission is asked for the actual object ID, unlike the
                            // availability check, which uses the temporary ID.
                            if (objectID > 0)
                                return PermissionsBase.CanManageAutomaticCategorization(objectID, -1);
                            else
                                return false;
                        default:
                            return false;
                    }
                 // RUle Builder Usecase for Research
                case "UC_Research_RuleBuilder":
                    switch (type)
                    {
                        case ActiveObjectType.Folder:
                            if (objectID > 0)
                                return PermissionsBase.CanManageAutomaticCategorization(objectID, -1);
                            else
                                return false;
                        default:
                            return false;
                    }
            }
            // if no specific usecase is valid, do the rest of usecase rules
            return base.IsUseCaseEnabled(useCase, type, objectID);
        }
    }
}
