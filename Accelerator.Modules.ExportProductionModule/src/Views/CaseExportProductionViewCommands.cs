/*
 * Exposes the export-production view's routed UI commands as properties. Each property resolves
 * its command on every get by passing a CaseExportProductionViewCommandNames member's name to the
 * base class's GetCommand. The properties hold no state of their own. Which RoutedUICommand comes
 * back for a name depends entirely on GetCommand.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Accelerator.Client.Common;
using Accelerator.Client.MiddleTierAccess;
using ALRIDEX.Accelerator.Common;

namespace Accelerator.Modules.ExportProductionModule.Views {
    public class CaseExportProductionViewCommands : AccCommandBase {
        /// <summary>
        /// The constructor only forwards the command definitions to AccCommandBase and keeps no
        /// copy of them.
        /// </summary>
        public CaseExportProductionViewCommands(AccCommandDefinitions commandDefinitions)
            : base(commandDefinitions) {
        }

        /// <summary>
        /// The key is the enum member's name taken through ToString. Renaming that member therefore
        /// changes the string passed to GetCommand.
        /// </summary>
        public System.Windows.Input.RoutedUICommand Add {
            get {
                return base.GetCommand(CaseExportProductionViewCommandNames.CaseExportProductionView_Add.ToString());
            }
        }

        public System.Windows.Input.RoutedUICommand Stop {
            get {
                return base.GetCommand(CaseExportProductionViewCommandNames.CaseExportProductionView_Stop.ToString());
            }
        }

        public System.Windows.Input.RoutedUICommand ReTry {
            get {
                return base.GetCommand(CaseExportProductionViewCommandNames.CaseExportProductionView_ReTry.ToString());
            }
        }

        public System.Windows.Input.RoutedUICommand SelectItems {
            get {
                return base.GetCommand(CaseExportProductionViewCommandNames.CaseExportProductionView_SelectItems.ToString());
            }
        }

        public System.Windows.Input.RoutedUICommand Filter {
            get {
                return base.GetCommand(CaseExportProductionViewCommandNames.CaseExportProductionView_Filter.ToString());
            }
        }

        public System.Windows.Input.RoutedUICommand ReExport {
            get {
                return base.GetCommand(CaseExportProductionViewCommandNames.CaseExportProductionView_ReExport.ToString());
            }
        }

        public System.Windows.Input.RoutedUICommand Resume {
            get {
                return base.GetCommand(CaseExportProductionViewCommandNames.CaseExportProductionView_Resume.ToString());
            }
        }

        /// <summary>
        /// Like the others, this command is looked up anew on each get rather than cached here.
        /// Callers receive whatever GetCommand returns at that moment.
        /// </summary>
        public System.Windows.Input.RoutedUICommand CancelChanges {
            get {
                return base.GetCommand(CaseExportProductionViewCommandNames.CaseExportProductionView_CancelChanges.ToString());
            }
        }

        public System.Windows.Input.RoutedUICommand ApplyChanges {
            get {
                return base.GetCommand(CaseExportProductionViewCommandNames.CaseExportProductionView_ApplyChanges.ToString());
            }
        }

    }
}
