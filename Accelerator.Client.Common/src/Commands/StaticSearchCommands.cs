/*
 * Each search-area action gets one routed command instance, created once in a static field and
 * exposed through a read-only property. XAML and code-behind therefore work with the same object.
 * A RoutedCommand does no work itself: it travels up the element tree until a CommandBinding for
 * that exact instance handles it, so a binding only matches if it uses the object these properties
 * return.
 */
using System.Windows.Input;

namespace Accelerator.Client.Common.Commands
{
    /// <summary>
    /// This class defines the commands for anything related to Search area
    /// </summary>
    public static class StaticSearchCommands
    {
        /// <summary>
        /// The static initializers run before any property is first read, so every read of a
        /// property gives back the same instance and command bindings keep matching.
        /// </summary>
        private static RoutedCommand addTextClauseCommand = new RoutedCommand();
        private static RoutedCommand deleteTextClauseCommand = new RoutedCommand();
        private static RoutedCommand pickTargetCommand = new RoutedCommand();
        private static RoutedCommand pickHotwordCommand = new RoutedCommand();
        private static RoutedCommand expandScheduleCommand = new RoutedCommand();
        private static RoutedCommand saveSearchCommand = new RoutedCommand();
        private static RoutedCommand cancelEditSearchCommand = new RoutedCommand();
        private static RoutedCommand newSearchCommand = new RoutedCommand();
        private static RoutedCommand abandonSearchCommand = new RoutedCommand();
        private static RoutedCommand bulkPauseCommand = new RoutedCommand();
        private static RoutedCommand bulkResubmitCommand = new RoutedCommand();
        private static RoutedCommand refreshCommand = new RoutedCommand();
        private static RoutedCommand acceptCommand = new RoutedCommand();
        private static RoutedCommand rejectCommand = new RoutedCommand();
        private static RoutedCommand examineSearchCommand = new RoutedCommand();
        /// <summary>
        /// Filter alone is a RoutedUICommand, so consumers get that type through the property. It
        /// is created with no arguments, so it gets no name or input gestures here.
        /// </summary>
        private static RoutedUICommand filterCommand = new RoutedUICommand();
        private static RoutedCommand cancelNewSearchCommand = new RoutedCommand();
        private static RoutedCommand pickDestinationFolderCommand = new RoutedCommand();

        /// <summary>
        /// Some property names differ from their fields; for example, CancelEdit returns
        /// cancelEditSearchCommand. Add a new command as a field plus a property in the same way.
        /// </summary>
        public static RoutedCommand AddTextClause { get { return addTextClauseCommand; } }
        public static RoutedCommand DeleteTextClause { get { return deleteTextClauseCommand; } }
        public static RoutedCommand PickTarget { get { return pickTargetCommand; } }
        public static RoutedCommand PickHotword { get { return pickHotwordCommand; } }
        public static RoutedCommand ExpandSchedule { get { return expandScheduleCommand; } }
        public static RoutedCommand SaveSearch { get { return saveSearchCommand; } }
        public static RoutedCommand CancelEdit { get { return cancelEditSearchCommand; } }
        public static RoutedCommand NewSearch { get {return newSearchCommand;} }
        public static RoutedCommand CancelNewSearch { get { return cancelNewSearchCommand; } }
        public static RoutedCommand AbandonSearch { get {return abandonSearchCommand;} }
        public static RoutedCommand BulkPause { get {return bulkPauseCommand;} }
        public static RoutedCommand BulkResubmit { get {return bulkResubmitCommand;} }
        public static RoutedCommand Refresh { get { return refreshCommand; } }
        public static RoutedCommand Accept { get { return acceptCommand; } }
        public static RoutedCommand Reject { get { return rejectCommand; } }
        public static RoutedUICommand Filter { get { return filterCommand; } }
        public static RoutedCommand PickDestinationFolder { get { return pickDestinationFolderCommand; } }
        public static RoutedCommand ExamineSearch { get { return examineSearchCommand; } }
    }
}
