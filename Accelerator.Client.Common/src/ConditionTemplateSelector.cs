/*
 * Picks the cell template for a rule condition row: ConditionCellTemplate when the condition's
 * ShowCondition is true, otherwise BlankConditionCellTemplate. Each is looked up by key from the
 * container's resources upward; a null item gets no template.
 */
using ALRIDEX.Accelerator.Interfaces;
using System.Windows;
using System.Windows.Controls;

namespace Accelerator.Client.Common
{
    public class ConditionTemplateSelector : DataTemplateSelector
    {
        private const string CONDITIONCELL_TEMPLATE = "ConditionCellTemplate";
        private const string BLANKCONDITIONCELL_TEMPLATE = "BlankConditionCellTemplate";

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            RuleConditionEntity ruleCondition = null;
            DataTemplate templateToUse = null;

            if (item != null)
            {
                ruleCondition = item as RuleConditionEntity;

                // The container is cast to ContentPresenter so that FindResource searches from
                // that cell up through the visual tree and application resources.
                ContentPresenter presenter = (ContentPresenter)container;
                if (ruleCondition.ShowCondition == true)
                {
                    templateToUse = presenter.FindResource(CONDITIONCELL_TEMPLATE) as DataTemplate;
                }
                else
                {
                    templateToUse = presenter.FindResource(BLANKCONDITIONCELL_TEMPLATE) as DataTemplate;
                }
            }

            return templateToUse;
        }
    }
}
