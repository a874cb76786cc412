/*
 * Gives the status bar its routed commands from the definitions handed to the base class.
 */
#region Microsoft
using System.Windows.Input;
#endregion

#region Accelerator
using Accelerator.Client.Common;
#endregion

namespace Accelerator.AcceleratorClient
{
    public partial class StatusBarViewCommands : AccCommandBase
    {
        #region Constructor
        public StatusBarViewCommands(AccCommandDefinitions commandDefinitions)
            : base(commandDefinitions)
        {
        }
        #endregion

        #region Properties

        public RoutedUICommand ChangeCustomer
        {
            get
            {
                // The name string of the enum member is the lookup key, so renaming the member
                // changes which definition is found.
                return GetCommand(StatusBarViewCommandNames.StatusBarView_ChangeCustomer.ToString());
            }
        }
        #endregion
    }
} // Accelerator.AcceleratorClient
