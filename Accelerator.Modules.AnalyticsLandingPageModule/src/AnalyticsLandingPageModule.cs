/*
 * Adds the analytics landing page to the host as a module with two use cases, "UC_Cases_Analytics"
 * and "UC_Research_Analytics". IsUseCaseAvailable, IsUseCaseValid and IsUseCaseEnabled gate each
 * one by permission, active object type and a positive object ID. StartUseCase opens the shared
 * AnalyticsLandingPageView and gives its presenter the matching location. Any other use-case
 * string is passed to ModuleBase unchanged, except in StartUseCase, where it only produces the
 * enter and exit trace lines.
 */
using System;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Modules.AnalyticsLandingPageModule.Views;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Messages;
using ALRIDEX.Accelerator.Security;

namespace Accelerator.Modules.AnalyticsLandingPageModule
{
    /// <summary>
    /// AnalyticsLandingPageModule class
    /// </summary>
    public class AnalyticsLandingPageModule : ModuleBase
    {
        public AnalyticsLandingPageModule(string moduleName)
            : base(moduleName)
        {
        }

        /// <summary>
        /// StartUseCase method
        /// </summary>
        /// <param name="secondaryUseCase">secondaryUseCase parameter</param>
        /// <param name="param">param parameter</param>
        public override void StartUseCase(String secondaryUseCase, Object param)
        {
            ATrace.WriteLine(this,ATraceLevel.Low,"StartUseCase - Enter");

            // Both use cases open the same view; only the location given to the presenter differs.
            if(secondaryUseCase == "UC_Cases_Analytics")
            {
                AccApplication.Current.AccUseCaseModuleService.ShowViewInWorkspace<AnalyticsLandingPageView>();
                // The presenter is read from AppContext.ActivePresenter after the view is shown;
                // if that is not an AnalyticsLandingPagePresenter, the as cast yields null and no
                // location is set.
                AnalyticsLandingPagePresenter presenter = AccApplication.Current.AppContext.ActivePresenter as AnalyticsLandingPagePresenter;
                // A location is assigned only while it is still Undefined, so a presenter that
                // already has one keeps it; a presenter already set to CasesDepartments is not
                // moved to Research if it comes back here for the research use case.
                if (null != presenter && presenter.MyLocation == LocationType.Undefined)
                {
                    presenter.MyLocation = LocationType.CasesDepartments;
                }
            }
            else if (secondaryUseCase == "UC_Research_Analytics")
            {                
                AccApplication.Current.AccUseCaseModuleService.ShowViewInWorkspace<AnalyticsLandingPageView>();
                AnalyticsLandingPagePresenter presenter = AccApplication.Current.AppContext.ActivePresenter as AnalyticsLandingPagePresenter;
                if (null != presenter && presenter.MyLocation == LocationType.Undefined)
                {
                    presenter.MyLocation = LocationType.Research;
                }
            }

            ATrace.WriteLine(this,ATraceLevel.Low,"StartUseCase - Exit");
            
        }


        /// <summary>
        /// Availability depends only on permission, and the arguments are fixed (-506, -1 for
        /// cases, -2003, -1 for research) rather than an object ID, so the answer does not change
        /// with the selected object.
        /// </summary>
        public override Boolean IsUseCaseAvailable(string useCase)
        {
            switch (useCase)
            {
                case "UC_Cases_Analytics":
                    return PermissionsBase.CanManageAnalytics(-506, -1);
                case "UC_Research_Analytics":
                     return PermissionsBase.CanManageAnalytics(-2003, -1);
            }
                
            
            return base.IsUseCaseAvailable(useCase);
               
        }

        /// <summary>
        /// Validity is a shape check with no permission call: cases need a DeptCase and research a
        /// Folder, each with objectID above zero. For example, UC_Cases_Analytics is valid with
        /// DeptCase 7, but not with DeptCase 0 or Folder 7.
        /// </summary>
        public override bool IsUseCaseValid(string useCase, ActiveObjectType type, int objectID)
        {
            switch (useCase)
            {
                case "UC_Cases_Analytics":
                    ActiveObjectType currentType1 = type;
                    switch (currentType1)
                    {
                        case ActiveObjectType.DeptCase:
                            if (objectID > 0)
                            {
                                return true;
                            }
                            return false;
                    }
                    return false;
                case "UC_Research_Analytics":
                    ActiveObjectType currentType2 = type;
                    switch (currentType2)
                    {
                        case ActiveObjectType.Folder:
                            if (objectID > 0)
                            {
                                return true;
                            }
                            return false;
                    }
                    return false;
            }

            return base.IsUseCaseValid(useCase, type, objectID);


        }

        /// <summary>
        /// Repeats the type and ID gate of IsUseCaseValid, then asks CanManageAnalytics about the
        /// actual object: DeptCase 42 under UC_Cases_Analytics gives CanManageAnalytics(42, -1),
        /// while ID 0 or a wrong type returns false without any permission call.
        /// </summary>
        public override bool IsUseCaseEnabled(string useCase, ActiveObjectType type, int objectID)
        {
            switch (useCase)
            {
                case "UC_Cases_Analytics":
                    switch (type)
                    {
                        case ActiveObjectType.DeptCase:
                            if (objectID > 0)
                            {
                                return PermissionsBase.CanManageAnalytics(objectID, -1);
                            }
                            return false;
                    }
                    return false;
                case "UC_Research_Analytics":
                    switch (type)
                    {
                        case ActiveObjectType.Folder:
                            if (objectID > 0)
                            {
                                return PermissionsBase.CanManageAnalytics(objectID, -1);
                            }
                            return false;
                    }
                    return false;

            } 

            return base.IsUseCaseEnabled(useCase, type, objectID);


        }
    }



}
