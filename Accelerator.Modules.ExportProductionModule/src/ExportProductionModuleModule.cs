/*
 * Routes two export production use cases, one for cases and one for research, to a single shared
 * summary view and decides when each may be offered. StartUseCase shows the view, hands it the use
 * case name and any filter, and then sets a review location on the active presenter. Permission
 * checks come in three layers: availability asks whether either permission is held anywhere in the
 * matching kind of node, validity checks only the object type and a positive ID, and enablement
 * also asks for either permission on that object. Use case names not handled here are passed to
 * the base class in all three checks and in StartUseCase.
 */
using System;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Modules.ExportProductionModule.Views;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Security;
using Accelerator.Client.MiddleTierAccess;

namespace Accelerator.Modules.ExportProductionModule
{
    public class ExportProductionModuleModule : ModuleBase
    {
        public ExportProductionModuleModule( string moduleName ) : base( moduleName ) {}

        /// <summary>
        /// The base runs first; both use cases open the same summary view and differ only in the
        /// review location they set.
        /// </summary>
        public override void StartUseCase( string secondaryUseCase, object param )
        {
            base.StartUseCase( secondaryUseCase, param );

            switch ( secondaryUseCase )
            {
                case "UC_Cases_ExportProduction":
                    {                        
                        CaseExportProductionSummaryView view = AccApplication.Current.AccUseCaseModuleService.ShowViewInWorkspace<CaseExportProductionSummaryView>();

                        // Both use cases open the same view class, so the view is told which one
                        // opened it.
                        view.UseCase = secondaryUseCase;

                        // Initialisation data is applied only when the parameter is a
                        // SummaryFilter; other parameters are ignored.
                        if( param != null && param is SummaryFilter )
                        {
                            view.InitialisationData = (SummaryFilter)param;                            
                        }

                        // The presenter is read from the application context after the view is
                        // shown; if the active presenter is of another type the cast gives null
                        // and no location is set.
                        var presenter = AccApplication.Current.AppContext.ActivePresenter as CaseExportProductionSummaryPresenter;
                        // A location that is already set is kept, so reopening the view does not
                        // overwrite it.
                        if( presenter != null && presenter.MyLocation == LocationType.Undefined )
                        {
                            presenter.MyLocation = LocationType.CasesDepartments;
                        }
                    }
                    break;
                // Mirrors the cases branch step for step; only the location set at the end
                // differs.
                case "UC_Research_ExportProduction":
                    {
                        CaseExportProductionSummaryView view = AccApplication.Current.AccUseCaseModuleService.ShowViewInWorkspace<CaseExportProductionSummaryView>();

                        view.UseCase = secondaryUseCase;

                        if( param != null && param is SummaryFilter )
                        {
                            view.InitialisationData = (SummaryFilter)param;
                        }

                        var presenter = AccApplication.Current.AppContext.ActivePresenter as CaseExportProductionSummaryPresenter;
                        if( presenter != null && presenter.MyLocation == LocationType.Undefined )
                        {
                            presenter.MyLocation = LocationType.Research;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Either permission on its own is enough to make a use case available.
        /// </summary>
        public override bool IsUseCaseAvailable( string useCase )
        {
            switch( useCase )
            {
                case "UC_Cases_ExportProduction":
                    // This is checked at the Cases root node; whether a particular case is allowed
                    // is decided in IsUseCaseEnabled.
                    return PermissionsBase.CanProduceMessages( PermissionsBase.AnyNonFolderCase, -1      ) ||
                           PermissionsBase.CanExportEscalations( PermissionsBase.AnyNonFolderCase, -1  );
                case "UC_Research_ExportProduction":
                    // Research checks the any-folder scope, while the cases use case checks any
                    // non-folder case.
                    return PermissionsBase.CanProduceMessages( PermissionsBase.AnyFolder, -1 ) ||
                           PermissionsBase.CanExportEscalations( PermissionsBase.AnyFolder, -1 );
            }
            return base.IsUseCaseAvailable( useCase );
        }

        /// <summary>
        /// For the two handled names the result is settled here and the base is never asked; only
        /// other names reach the base.
        /// </summary>
        public override bool IsUseCaseValid(string useCase, ActiveObjectType type, int objectID)
        {
            switch (useCase) {
            case "UC_Cases_ExportProduction":
                switch (type)
                {
                case ActiveObjectType.DeptCase:
                case ActiveObjectType.Folder:
                    // Only positive IDs are valid objects; any other type or ID gives false
                    // without asking the base.
                    if (objectID > 0) {
                        return true;
                    }
                    // The break leaves the inner switch and falls through to the false below.
                    break;
                }
            	return false;
            // Research accepts only folders, so a department case with a positive ID gives false
            // here even though the cases use case accepts it.
            case "UC_Research_ExportProduction":
                switch (type)
                {
                    case ActiveObjectType.Folder:
                        if (objectID > 0) {
                            return true;
                        }
                        break;
                }
            	return false;
            }
            return base.IsUseCaseValid(useCase, type, objectID);
        }

        /// <summary>
        /// Enablement repeats the validity rule and adds a permission check on the object itself;
        /// for example, folder 42 with only produce permission gives true.
        /// </summary>
        public override bool IsUseCaseEnabled(string useCase, ActiveObjectType type, int objectID)
        {
            switch (useCase) { 
            case "UC_Cases_ExportProduction":
                switch (type)
                {
                case ActiveObjectType.DeptCase:
                case ActiveObjectType.Folder:
                    // Enabled takes a valid object and either permission on that object itself.
                    if (objectID > 0 && (PermissionsBase.CanProduceMessages(objectID, -1) ||
                                         PermissionsBase.CanExportEscalations(objectID, -1)))  {
                        return true;
                    }
                    break;
                }
            	return false;
            case "UC_Research_ExportProduction":
                switch (type)
                {
                case ActiveObjectType.Folder:
                    // Same test as the cases branch, reached only for folders.
                    if (objectID > 0 && (PermissionsBase.CanProduceMessages(objectID, -1) || 
                                         PermissionsBase.CanExportEscalations(objectID, -1)))
                    {
                        return true;
                    }
                    break;
                }
            	return false;
            }
            // Names not handled above are left to the base module.
            return base.IsUseCaseEnabled(useCase, type, objectID);
        }
    }
}
