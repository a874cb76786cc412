/*
 * Holds the Rule Summary view's state: the marking and tagging rules for the active case,
 * untouched clones of those rules, the marks, tag groups and tags, the attributes and custodian
 * options, and the flags that track loading and editing. Most setters store the value and then
 * raise a change notification under the property's name, so the view refreshes when a property is
 * replaced. The rule lists are meant to be filled first, with the Original copies cloned from them
 * afterwards.
 */
using System.Collections.Generic;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using ALRIDEX.Accelerator.Interfaces;
using System.Collections.ObjectModel;
using Accelerator.Client.Entities;

namespace Accelerator.Modules.RuleBuilder
{
    /// <summary>
    /// Class that holds the data model for the Rule Summary View
    /// </summary>
    public class RuleSummaryDataModel : AccViewDataModel
    {
        #region Variables
        private RuleSummaryViewCommands viewCommands;
        private ObservableCollection<RuleEntity> markingRules;
        /// <summary>
        /// Clones of the loaded marking rules; each load clears and refills this same collection
        /// and creates it only when it is null, so the setter's notification fires just once.
        /// </summary>
        private ObservableCollection<RuleEntity> originalMarkingRules;
        private ObservableCollection<RuleEntity> tagingRules;
        private ObservableCollection<RuleEntity> originalTaggingRules;
        private ObservableCollection<RuleAttributeEntity> ruleBuilderAttributes;
        private ObservableCollection<MarkingBaseEntity> marks;
        private ObservableCollection<MarkingGroupHelper> tagGroups;
        private ObservableCollection<MarkingEntity> tags;
        private RuleEntity activeRule;
        /// <summary>
        /// Holds the case ID at the CasesDepartments location or the folder ID at Research; it is
        /// -1 when the location is neither.
        /// </summary>
        private int activeCaseId;
        /// <summary>
        /// Each rule fetch overwrites this flag, so after a full load it reflects the tagging-rule
        /// fetch, which runs second; a load that throws sets it to true.
        /// </summary>
        private bool failedToLoad;
        private bool isReRunRulesEnabled;
        /// <summary>
        /// Starts true and is set back to true whenever the view becomes inactive at its own
        /// location.
        /// </summary>
        private bool isFirstLoad = true;
        /// <summary>
        /// Set false before a background load starts and true when the load completes, even when
        /// the load failed.
        /// </summary>
        private bool isDataLoaded;
        private bool isEdited;
        private List<CustodianOption> custodianOptions;
        #endregion

        #region Properties

        public RuleSummaryViewCommands ViewCommands
        {
            get { return viewCommands; }
            set { viewCommands = value; SendPropertyChanged("ViewCommands"); }
        }

        public ObservableCollection<RuleEntity> MarkingRules
        {
            get { return markingRules; }
            set { markingRules = value; SendPropertyChanged("MarkingRules"); }
        }
        public ObservableCollection<RuleEntity> TagingRules
        {
            get { return tagingRules; }
            set { tagingRules = value; SendPropertyChanged("TagingRules"); }
        }

        public ObservableCollection<RuleEntity> OriginalMarkingRules
        {
            get { return originalMarkingRules; }
            set { originalMarkingRules = value; SendPropertyChanged("OriginalMarkingRules"); }
        }

        public ObservableCollection<RuleEntity> OriginalTaggingRules
        {
            get { return originalTaggingRules; }
            set { originalTaggingRules = value; SendPropertyChanged("OriginalTaggingRules"); }
        }

        public ObservableCollection<RuleAttributeEntity> RuleBuilderAttributes
        {
            get { return ruleBuilderAttributes; }
            // This setter, like those of CustodianOptions and IsEdited, raises no change
            // notification, so a binding keeps showing the old value until something else
            // refreshes it.
            set { ruleBuilderAttributes = value; }
        }

        public ObservableCollection<MarkingBaseEntity> Marks
        {
            get { return marks; }
            set { marks = value; SendPropertyChanged("Marks"); }
        }

        public ObservableCollection<MarkingGroupHelper> TagGroups
        {
            get { return tagGroups; }
            set { tagGroups = value; SendPropertyChanged("TagGroups"); }
        }

        public ObservableCollection<MarkingEntity> Tags
        {
            get { return tags; }
            set { tags = value; SendPropertyChanged("Tags"); }
        }

        public RuleEntity ActiveRule
        {
            get { return activeRule; }
            set { activeRule = value; SendPropertyChanged("ActiveRule"); }
        }

        public int ActiveCaseId
        {
            get { return activeCaseId; }
            set { activeCaseId = value; SendPropertyChanged("ActiveCaseId"); }
        }

        public bool IsReRunRulesEnabled
        {
            // Set true at the end of each view population, after all the collections have been
            // loaded.
            set { isReRunRulesEnabled = value; SendPropertyChanged("IsReRunRulesEnabled"); }
            get { return isReRunRulesEnabled; }
        }

        public List<CustodianOption> CustodianOptions
        {
            get { return custodianOptions; }
            set { custodianOptions = value; }
        }

        public bool IsEdited
        {
            get { return isEdited; }
            // Cleared when a load starts and when the view becomes inactive at its location.
            set { isEdited = value; }
        }

        public bool IsFirstLoad
        {
            get { return isFirstLoad; }
            set { isFirstLoad = value; SendPropertyChanged("IsFirstLoad"); }
        }

        public bool IsDataLoaded
        {
            get { return isDataLoaded; }
            set { isDataLoaded = value; SendPropertyChanged("IsDataLoaded"); }
        }

        public bool FailedToLoad
        {
            get { return failedToLoad; }
            set { failedToLoad = value; SendPropertyChanged("FailedToLoad"); }
        }
        #endregion
    }
}
