/*
 * Declares what a summary view of export productions exposes: its commands, a data field holding
 * the DataView of listed productions, one holding filter criteria, and whether a production is
 * being viewed, added or edited.
 */
using System.Data;
using Accelerator.Client.Common;

namespace Accelerator.Modules.ExportProductionModule
{
    /// <summary>
    /// Interface for the view
    /// </summary>
    public interface ICaseExportProductionSummaryView
    {
        Accelerator.Modules.ExportProductionModule.Views.CaseExportProductionViewCommands ViewCommands { get; set; }


        AccDataField<DataView> ExportProductions { get; set; }

        AccDataField<Accelerator.Modules.ExportProductionModule.UserControls.ExportProductionFilterCriteria> ExportProductionFilterCriteria { get; set; }

        // Viewing or editing production
        Accelerator.Modules.ExportProductionModule.Views.ProductionActivity CurrentActivity { get; set; }
    }
}
