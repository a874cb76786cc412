/*
 * Names the rule overview commands and exposes each one as a RoutedUICommand property that is
 * looked up in the base command definitions by the enum member's string name. The enum and the
 * properties are linked only through ToString, so renaming a member changes the key that the
 * matching property passes to GetCommand.
 */
#region Includes
using Accelerator.Client.Common;
using System.Windows.Input;
#endregion

namespace Accelerator.Modules.RuleBuilder
{
    /// <summary>
    /// Names of the rule overview commands, as registered by RuleSummaryPresenter.
    /// </summary>
    public enum RuleSummaryViewCommandNames
    {
        RuleSummaryView_NewRule,
        RuleSummaryView_CopyRule,
        RuleSummaryView_EditRule,
        RuleSummaryView_SaveRule,
        RuleSummaryView_CancelEditRule,
        RuleSummaryView_DeleteRule,
        RuleSummaryView_RunAllRules,
        /// <summary>
        /// The CheckSyntax property uses this member, so its command is found under
        /// RuleSummaryView_CheckRuleSyntax even though the property name is shorter.
        /// </summary>
        RuleSummaryView_CheckRuleSyntax
    }

    /// <summary>
    /// Each property calls GetCommand every time it is read instead of caching the command.
    /// </summary>
    public class RuleSummaryViewCommands: AccCommandBase
    {
        #region Constructor
        /// <summary>
        /// Hands the command definitions to the base class, whose GetCommand the properties below
        /// call with a command name.
        /// </summary>
        public RuleSummaryViewCommands(AccCommandDefinitions commandDefinitions): base(commandDefinitions) { }
        #endregion

        #region Public Properties
        // NewRule
        public RoutedUICommand NewRule { get { return base.GetCommand(RuleSummaryViewCommandNames.RuleSummaryView_NewRule.ToString()); } }

        // CopyRule
        public RoutedUICommand CopyRule { get { return base.GetCommand(RuleSummaryViewCommandNames.RuleSummaryView_CopyRule.ToString()); } }

        // EditRule
        public RoutedUICommand EditRule { get { return base.GetCommand(RuleSummaryViewCommandNames.RuleSummaryView_EditRule.ToString()); } }

        // SaveRule
        public RoutedUICommand SaveRule { get { return base.GetCommand(RuleSummaryViewCommandNames.RuleSummaryView_SaveRule.ToString()); } }

        // Cancel Edit Rule
        public RoutedUICommand CancelEditRule { get { return base.GetCommand(RuleSummaryViewCommandNames.RuleSummaryView_CancelEditRule.ToString()); } }

        // Delete Rule
        public RoutedUICommand DeleteRule { get { return base.GetCommand(RuleSummaryViewCommandNames.RuleSummaryView_DeleteRule.ToString()); } }

        // Run All Rules
        public RoutedUICommand RunAllRules { get { return base.GetCommand(RuleSummaryViewCommandNames.RuleSummaryView_RunAllRules.ToString()); } }

        // Check Syntax
        public RoutedUICommand CheckSyntax { get { return base.GetCommand(RuleSummaryViewCommandNames.RuleSummaryView_CheckRuleSyntax.ToString()); } }
        #endregion
    }
}
