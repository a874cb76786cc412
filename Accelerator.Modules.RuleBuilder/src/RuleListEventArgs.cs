using System;
using System.Windows;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Modules.RuleBuilder
{
    /// <summary>
    /// SelectionChanged EventArgs class to send currently changed values to Rule View to manage SelectionChanged event.
    /// </summary>
    public class RuleListEventArgs:RoutedEventArgs
    {
        #region [ Members ]

        private RuleEntity[] selectedRules;
        private RuleEntity currentRule;
        private bool isRemovedItem;
        #endregion [ Members ]

        #region [ Constructors ]

        /// <summary>
        /// Constructor to create object of RuleListEventArgs type.
        /// <param name="currentlySelectedRules">Selected rules</param>
        /// </summary>
        public RuleListEventArgs(RuleEntity[] currentlySelectedRules, System.Windows.RoutedEvent routedEvent)
            : base(routedEvent)
        {
            if (currentlySelectedRules != null)
            {
                selectedRules = currentlySelectedRules;
                if (selectedRules.Length > 0)
                {
                    // With several rules selected, the last one in the array becomes the current
                    // rule. An empty array leaves it null.
                    currentRule = selectedRules[selectedRules.Length - 1]; //We need only last selected rule as current rule for pane updates. 
                }
            }
        }

        /// <summary>
        /// Constructor to pass single Ruleentiy.
        /// <param name="ruleEntity">RuleEntity</param>
        /// </summary>
        public RuleListEventArgs(RuleEntity ruleEntity, System.Windows.RoutedEvent routedEvent)
            : base(routedEvent)
        {
            // A null rule leaves CurrentRule null. SelectedRules stays null with this constructor.
            if (ruleEntity != null)
            {
                currentRule = ruleEntity;
            }
        }

        #endregion

        #region [ Public Properties ]
        /// <summary>
        /// Set and Get Selected RuleActionEntity
        /// </summary>
        public RuleEntity[] SelectedRules
        {
            get
            {
                return selectedRules;
            }
            set
            {
                selectedRules = value;
            }
        }

        /// <summary>
        /// Get Current Rule.
        /// </summary>
        public RuleEntity CurrentRule
        {
            get
            {
                return currentRule;
            }
        }

        /// <summary>
        /// To indicate if the user se/unselected a rule or ruleAction
        /// </summary>
        public bool IsRemovedItem
        {
            get { return isRemovedItem; }
            // Defaults to false. Senders must set it after construction to signal a removal.
            set { isRemovedItem = value; }
        }

        #endregion

    }
}
