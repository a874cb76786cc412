/*
 * Plain holder for one rule's row: priority, name, actions text and count of items categorized;
 * properties read and write backing fields with no change notification.
 */
namespace Accelerator.Modules.AnalyticsLandingPageModule.Views
{
	public class RuleHitDisplayEntity
	{
		private int rulePriority;
		private string ruleName;
		private string ruleActions;
		private long itemsCategorized;

		public int RulePriority
		{
			get { return rulePriority; }
			set { rulePriority = value; }
		}
		public string RuleName
		{
			get { return ruleName; }
			set { ruleName = value; }
		}
		public string RuleActions
		{
			get { return ruleActions; }
			set { ruleActions = value; }
		}
		public long ItemsCategorized
		{
			get { return itemsCategorized; }
			set { itemsCategorized = value; }
		}
	}
}
