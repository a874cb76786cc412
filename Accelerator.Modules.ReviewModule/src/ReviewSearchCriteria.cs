/*
 * Holds the two forms a review search can take: a quick search query and an advanced search rule.
 * Both are independent plain properties that are null until set. Nothing here decides which one
 * applies when both are present.
 */
namespace Accelerator.Client.Review
{
    using ALRIDEX.Accelerator.Interfaces;

    public class ReviewSearchCriteria
    {
        #region Properties

        public QuickSearchQuery SimpleSearch
        {
            get
            {
                return m_simpleSearch;
            }
            set
            {
                m_simpleSearch = value;
            }
        }

        public RuleEntity AdvancedSearchRule
        {
            get
            {
                return m_advancedSearchRule;
            }
            set
            {
                m_advancedSearchRule = value;
            }
        }

        #endregion
        
        #region Member vars

        private QuickSearchQuery m_simpleSearch;
        private RuleEntity m_advancedSearchRule;
	
        #endregion
    }
}
