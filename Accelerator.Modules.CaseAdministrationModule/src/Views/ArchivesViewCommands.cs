/*
 * Defines five routed commands for the archives view and creates them once in the static
 * constructor; each is owned by this type and named with an ArchivesView_ prefix. A RoutedCommand
 * carries no logic itself: it routes Execute and CanExecute through the element tree to whichever
 * CommandBindings the views register.
 */
using System.Windows.Input;

using Accelerator.Client.Common;

using ALRIDEX.Accelerator.Common;

namespace Accelerator.Modules.CaseAdministrationModule.Views
{
    public static class ArchivesViewCommands
    {

        static ArchivesViewCommands()
        {
            FilterArchives = new RoutedCommand("ArchivesView_FilterArchives", typeof (ArchivesViewCommands));
            SaveData = new RoutedCommand("ArchivesView_SaveData", typeof(ArchivesViewCommands));
            CancelArchives = new RoutedCommand("ArchivesView_CancelArchives", typeof (ArchivesViewCommands));
            SynchronizeArchives = new RoutedCommand("ArchivesView_SynchronizeArchives", typeof(ArchivesViewCommands));
            RefreshArchives = new RoutedCommand("ArchivesView_RefreshArchives", typeof(ArchivesViewCommands));
        }

        /// <summary>
        /// The setters are private, so only the static constructor assigns these commands, and
        /// every binding shares the same instances.
        /// </summary>
        public static RoutedCommand FilterArchives { get; private set; }

        public static RoutedCommand SaveData { get; private set; }

        public static RoutedCommand CancelArchives { get; private set; }

        public static RoutedCommand SynchronizeArchives { get; private set; }

        public static RoutedCommand RefreshArchives { get; private set; }
    }
}
