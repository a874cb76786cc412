/*
 * Wraps command definitions for the folders view, adding no commands beyond what the base class
 * provides.
 */
using Accelerator.Client.Common;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Resources;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Modules.CaseAdministrationModule.Views
{
    public class FoldersViewCommands : AccCommandBase
    {
        public FoldersViewCommands(AccCommandDefinitions commandDefinitions)
            : base(commandDefinitions) { }
    }
}
