/*
 * Enumerates six report command names; members take default values zero through five in declared
 * order.
 */
using Accelerator.Client.Common;

namespace Accelerator.Modules.ReportingModule
{
    public enum ReportCommandNames
    {
        Report_NewReport,
        Report_DeleteReport,
        Report_SaveNewReport,
        Report_CancelNewReport,
        Report_FilterAction,
        Report_GetParameters
    }
}
