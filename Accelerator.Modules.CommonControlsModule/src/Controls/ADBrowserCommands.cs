/*
 * Exposes the dialog's four routed commands. Each property fetches a RoutedUICommand through the
 * base class's GetCommand, using the text of the matching ADBrowserCommandNames member as the key.
 * Renaming an enum member therefore changes the key that is looked up.
 */
using System.Windows.Input;
using Accelerator.Client.Common;

namespace Accelerator.Modules.CommonControlsModule.Controls
{
    /// <summary>
    /// The AD browser dialog's command set.
    /// These are the commands that this control makes available.
    /// </summary>
    public class ADBrowserCommands : AccCommandBase
    {
        /// <summary>
        /// The definitions are handed to the base class, which the getters below query.
        /// </summary>
        public ADBrowserCommands(AccCommandDefinitions commandDefinitions)
            : base(commandDefinitions)
        {
        }

        public RoutedUICommand ADBrowser_OK
        {
            get
            {
                return this.GetCommand(ADBrowserCommandNames.ADBrowser_OK.ToString());
            }
        }

        public RoutedUICommand ADBrowser_Cancel
        {
            get
            {
                return this.GetCommand(ADBrowserCommandNames.ADBrowser_Cancel.ToString());
            }
        }

        public RoutedUICommand ADBrowser_FilterApply
        {
            get
            {
                return this.GetCommand(ADBrowserCommandNames.ADBrowser_FilterApply.ToString());
            }
        }

        public RoutedUICommand ADBrowser_ApplySearch
        {
            get
            {
                return this.GetCommand(ADBrowserCommandNames.ADBrowser_ApplySearch.ToString());
            }
        }
    }
}
