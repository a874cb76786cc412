/*
 * Provides five WPF routed commands for creating, editing, saving, cancelling and deleting
 * schedules. Each is created once in a static field and handed out by a read-only property, so
 * every command source and CommandBinding refers to the same instance; nothing here executes them,
 * and routing finds handlers through the element tree.
 */
using System.Windows.Input;

namespace Accelerator.Modules.SearchModule
{
    public static class ScheduleCommands
    {
        /// <summary>
        /// The name string and owner type identify the command; ScheduleCommands is the owner of
        /// all five.
        /// </summary>
        private static RoutedCommand _createSchedule = new RoutedCommand("ScheduleCommands_CreateSchedule", typeof(ScheduleCommands));
        private static RoutedCommand _editSchedule = new RoutedCommand("ScheduleCommands_EditSchedule", typeof(ScheduleCommands));
        private static RoutedCommand _saveSchedule = new RoutedCommand("ScheduleCommands_SaveSchedule", typeof(ScheduleCommands));
        private static RoutedCommand _cancelSchedule = new RoutedCommand("ScheduleCommands_CancelSchedule", typeof(ScheduleCommands));
        private static RoutedCommand _deleteSchedule = new RoutedCommand("ScheduleCommands_DeleteSchedule", typeof(ScheduleCommands));

        public static RoutedCommand CreateSchedule
        {
            get { return _createSchedule; }
        }

        public static RoutedCommand EditSchedule
        {
            get { return _editSchedule; }
        }

        public static RoutedCommand SaveSchedule
        {
            get { return _saveSchedule; }
        }

        public static RoutedCommand CancelSchedule
        {
            get { return _cancelSchedule; }
        }

        public static RoutedCommand DeleteSchedule
        {
            get { return _deleteSchedule; }
        }

    }
}
