/*
 * Gives the target summary view its routed commands as properties for creating, deleting,
 * refreshing, saving and cancelling targets and target groups, changing group membership, and
 * filtering. Each getter turns a TargetSummaryViewCommandNames member into its name and fetches
 * the command through the inherited GetCommand on every read.
 */
using System.Windows.Input;
using Accelerator.Modules.EmployeeTargetManagementModule;
using Accelerator.Client.Common;

namespace Accelerator.Modules.EmployeeTargetManagementModule.Views
{
    public class TargetSummaryViewCommands : AccCommandBase
    {
        /// <summary>
        /// The definitions are passed straight to the base class, and no other state is kept.
        /// </summary>
        public TargetSummaryViewCommands(AccCommandDefinitions commandDefinitions) : base(commandDefinitions) { }

        public RoutedUICommand NewTarget { get { return GetCommand(TargetSummaryViewCommandNames.TargetSummaryView_NewTarget.ToString()); } }        
        public RoutedUICommand NewTargetGroup { get { return GetCommand(TargetSummaryViewCommandNames.TargetSummaryView_NewTargetGroup.ToString()); } }
        /// <summary>
        /// One command deletes targets and target groups alike, unlike the separate New commands
        /// above.
        /// </summary>
        public RoutedUICommand DeleteTargetsAndTargetGroups { get { return GetCommand(TargetSummaryViewCommandNames.TargetSummaryView_DeleteTargetsAndTargetGroups.ToString()); } }
        public RoutedUICommand RefreshTargetsAndTargetGroups { get { return GetCommand(TargetSummaryViewCommandNames.TargetSummaryView_RefreshTargetsAndTargetGroups.ToString()); } }
        public RoutedUICommand CancelTargetChange { get { return GetCommand(TargetSummaryViewCommandNames.TargetSummaryView_CancelTargetChange.ToString()); } }
        public RoutedUICommand SaveTargetChange { get { return GetCommand(TargetSummaryViewCommandNames.TargetSummaryView_SaveTargetChange.ToString()); } }
        public RoutedUICommand CancelTargetGroupChange { get { return GetCommand(TargetSummaryViewCommandNames.TargetSummaryView_CancelTargetGroupChange.ToString()); } }
        public RoutedUICommand SaveTargetGroupChange { get { return GetCommand(TargetSummaryViewCommandNames.TargetSummaryView_SaveTargetGroupChange.ToString()); } }
        
        /// <summary>
        /// Membership changes have their own pair of keys, for example
        /// TargetSummaryView_AddTargetsToGroup for adding.
        /// </summary>
        public RoutedUICommand AddTargetsToGroup { get { return GetCommand(TargetSummaryViewCommandNames.TargetSummaryView_AddTargetsToGroup.ToString()); } }
        public RoutedUICommand RemoveTargetsFromGroup { get { return GetCommand(TargetSummaryViewCommandNames.TargetSummaryView_RemoveTargetsFromGroup.ToString()); } }

        /// <summary>
        /// Targets and Target Groups Filter
        /// </summary>
        public RoutedUICommand TargetsAndGroupsFilter { get { return GetCommand(TargetSummaryViewCommandNames.TargetSummaryView_TargetsAndGroupsFilter.ToString()); } }
    }
}
