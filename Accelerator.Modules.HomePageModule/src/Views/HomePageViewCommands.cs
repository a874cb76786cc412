using System.Windows.Input;

using Accelerator.Client.Common;

namespace Accelerator.Modules.HomePageModule.Views
{
    /// <summary>
    /// Routed commands of the home page: opening or closing a department's row in the review
    /// summary, and changing how many cases the summary shows.
    /// </summary>
    public class HomePageViewCommands : AccCommandBase
    {
        public HomePageViewCommands(AccCommandDefinitions commandDefinitions)
            : base(commandDefinitions)
        {
        }

        public RoutedUICommand ExpandCollapseCmd
        {
            get { return GetCommand(HomePageViewCommandNames.HomePageView_ExpandCollapseDepartment.ToString()); }
        }

        public RoutedUICommand NumberOfCasesChangedCmd
        {
            get { return GetCommand(HomePageViewCommandNames.HomePageView_NumberOfCasesChanged.ToString()); }
        }
    }
}
