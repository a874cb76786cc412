/*
 * Exposes the cancel and apply commands of the directory mappings editor. Each getter passes its
 * enum member's name, converted with ToString, to the base class's GetCommand on every read.
 */
using System.Windows.Input;

using Accelerator.Client.Common;

namespace Accelerator.Modules.ConfigurationModule
{
    public class
DirectoryMappingsCommands : AccCommandBase
    {
        public
DirectoryMappingsCommands(AccCommandDefinitions commandDefinitions)
            : base(commandDefinitions)
        {
        }

        public RoutedUICommand CancelChanges
        {
            get { return GetCommand(DirectoryMappingsCommandNames.DirectoryMappings_CancelChanges.ToString()); }
        }

        public RoutedUICommand ApplyChanges
        {
            get { return GetCommand(DirectoryMappingsCommandNames.DirectoryMappings_ApplyChanges.ToString()); }
        }
    }
}
