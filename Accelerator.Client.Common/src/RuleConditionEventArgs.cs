using System.Collections.ObjectModel;
using System.Windows;

namespace Accelerator.Client.Common
{
    /// <summary>
    /// A rule condition that is to be added, with its rule text (RDL), which listeners may
    /// rewrite before it is checked.
    /// </summary>
    public class NewRuleConditionEventArgs : RoutedEventArgs
    {
        public NewRuleConditionEventArgs(string rdl)
        {
            RDL = rdl;
        }

        public NewRuleConditionEventArgs(RuleConditionEntity ruleCondition)
            : this(VisualConditionHelper.ConvertRuleToRDL(new ObservableCollection<RuleConditionEntity> { ruleCondition }, string.Empty))
        {
            RuleCondition = ruleCondition;
        }

        public string RDL { get; set; }

        /// <summary>
        /// The condition, where the event was raised for one.
        /// </summary>
        public RuleConditionEntity RuleCondition { get; private set; }
    }

    /// <summary>
    /// A row of the rule conditions (such as the one removed, or the one a target picker fills).
    /// </summary>
    public class RuleConditionsEventArgs : RoutedEventArgs
    {
        public RuleConditionsEventArgs(RuleConditionEntity selectedRow, int rowIndex, RoutedEvent routedEvent)
            : base(routedEvent)
        {
            SelectedRow = selectedRow;
            RowIndex = rowIndex;
        }

        public RuleConditionEntity SelectedRow { get; private set; }
        public int RowIndex { get; private set; }
    }
}
