/*
 * Exposes the reporting view's routed commands as typed properties. Each property turns its
 * ReportCommandNames member into its name string and hands it to the base class's GetCommand, so
 * the command is fetched from the definitions passed in at construction rather than kept in a
 * field here.
 */
using System.Windows.Input;
using Accelerator.Client.Common;

namespace Accelerator.Modules.ReportingModule
{
    /// <summary>
    /// The reporting view's routed commands, looked up by their ReportCommandNames name in the
    /// presenter's command definitions.
    /// </summary>
    public class ReportCommands : AccCommandBase
    {
        /// <summary>
        /// The definitions are passed unchanged to the base, which resolves every command property
        /// below.
        /// </summary>
        public ReportCommands(AccCommandDefinitions commandDefinitions)
            : base(commandDefinitions)
        {
        }

        public RoutedUICommand NewReport
        {
            // Each getter resolves again on every read, so a caller sees the base class's current
            // answer for that name.
            get { return GetCommand(ReportCommandNames.Report_NewReport.ToString()); }
        }

        public RoutedUICommand DeleteReport
        {
            get { return GetCommand(ReportCommandNames.Report_DeleteReport.ToString()); }
        }

        public RoutedUICommand SaveNewReport
        {
            get { return GetCommand(ReportCommandNames.Report_SaveNewReport.ToString()); }
        }

        public RoutedUICommand CancelNewReport
        {
            get { return GetCommand(ReportCommandNames.Report_CancelNewReport.ToString()); }
        }

        public RoutedUICommand FilterAction
        {
            get { return GetCommand(ReportCommandNames.Report_FilterAction.ToString()); }
        }

        public RoutedUICommand GetParameters
        {
            get { return GetCommand(ReportCommandNames.Report_GetParameters.ToString()); }
        }
    }
}
