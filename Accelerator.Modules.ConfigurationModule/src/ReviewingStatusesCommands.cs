/*
 * Exposes the cancel and apply commands of the reviewing statuses editor. Each getter passes its
 * enum member's name to the base class's GetCommand.
 */
using System.Windows.Input;

using Accelerator.Client.Common;

namespace Accelerator.Modules.ConfigurationModule
{
    public class
ReviewingStatusesCommands : AccCommandBase
    {
        public
ReviewingStatusesCommands(AccCommandDefinitions commandDefinitions)
            : base(commandDefinitions)
        {
        }

        public RoutedUICommand CancelChanges
        {
            get { return GetCommand(ReviewingStatusesCommandNames.ReviewingStatuses_CancelChanges.ToString()); }
        }

        public RoutedUICommand ApplyChanges
        {
            get { return GetCommand(ReviewingStatusesCommandNames.ReviewingStatuses_ApplyChanges.ToString()); }
        }
    }
}
