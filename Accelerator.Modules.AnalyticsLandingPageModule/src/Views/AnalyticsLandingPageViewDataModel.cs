/*
 * Holds the state shown by the analytics landing view as bindable properties: the active case and
 * analytics status entities, progress text and timestamps for ingestion, the rule engine and
 * conversation analysis, rule-hit tables, visibility settings and load flags. Every setter stores
 * its value and then calls SendPropertyChanged with the property's own name, including when the
 * assigned value is unchanged. Counts and times are held as ready-formatted strings, so the code
 * that fills the model does the formatting. Clone returns a shallow copy that shares the
 * referenced entities and arrays with the original.
 */
using System;
using System.Windows;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Modules.AnalyticsLandingPageModule.Views
{
    /// <summary>
    /// The string passed to SendPropertyChanged matches the property name in every setter, odd
    /// spellings included (AnayticsStatus, OverrideManCatVisbility, RuleEngineStartedAtVisiblity).
    /// Keep them matching when renaming, because the notification is identified only by that
    /// string.
    /// </summary>
    public class AnalyticsLandingPageViewDataModel : AccViewDataModel, ICloneable
    {

        /// <summary>
        /// Holds the AnalyticsLandingPageCommands instance reached through ViewCommands; it is null
        /// until assigned.
        /// </summary>
        private AnalyticsLandingPageCommands viewCommands;

        /// <summary>
        /// These are the backing fields for ActiveCase and AnayticsStatus; AnalyticsState has no
        /// field of its own and reads and writes through anayticsStatus.
        /// </summary>
        private CaseEntity caseEntity;
        private AnalyticsStatusEntity anayticsStatus;

        private Boolean autoRefreshStatistics;
        private string statusString;
        private string analyticsMessage;

        /// <summary>
        /// For each stage, every timestamp string has its own Visibility, so the view can hide the
        /// start time and the completion time independently of each other and of the state text.
        /// </summary>
        private string ingestionStateString;
        private string ingestionStartedAt;
        private Visibility ingestionStartedAtVisibility;
        private string ingestionCompletedAt;
        private string ingestionState;
        private Visibility ingestionCompletedAtVisibility;
        private string itemsIngestedSuccessfullyCount;
        private string ingestionCompletedLabelString;
        /// <summary>
        /// This field starts true, so the refresh control is enabled before any code sets it. The
        /// other bool fields (autoRefreshStatistics, isDataLoaded, isRulesAndMarksDataLoaded,
        /// isErrorDetailLinkEnabled) start false.
        /// </summary>
        private bool refreshButtonEnabled = true;
        /// <summary>
        /// Counts are kept as strings, so formatting and any placeholder text are chosen by the
        /// code that assigns them; until then they are null, which a text binding shows as empty.
        /// </summary>
        private string itemsAnalyzedForConversation;
        private string conversationsFound;
        private string tempIngestionFailedItems;
        private string permanentIngestionFailedItems;
        private string itemsWithoutIndexableContent;
        private string itemsDeletedFromEV;
        private string marksDefined;
        private string tagsDefined;
        /// <summary>
        /// The rule-hit rows for marks and tags are replaced as whole arrays. Changing an element
        /// inside an existing array raises no notification, because only the setter calls
        /// SendPropertyChanged.
        /// </summary>
        private RuleHitDisplayEntity[] markRuleHitStats;
        private RuleHitDisplayEntity[] tagRuleHitStats;
        /// <summary>
        /// A Visibility field with no initializer starts at Visibility.Visible, the enum's default
        /// value, so each of these is shown until code sets it otherwise.
        /// </summary>
        private Visibility analyticsSpecificUIState;
        /// <summary>
        /// This is the only Visibility field with an initializer: it starts Collapsed and stays
        /// hidden until it is explicitly set.
        /// </summary>
        private Visibility overrideManCatVisbility = Visibility.Collapsed;
        private string noRulesDefinedMessage;
        private string markingRulesTabCaption;
        private string taggingRulesTabCaption;
        private string dataLastRefreshedAtLabelContent;
        private string ruleEngineTaskStatusString;
        private string conversationAnalysisStatusString;

        private string ruleEngineStartedAt;
        private Visibility ruleEngineStartedAtVisiblity;
        private string ruleEngineCompletedAt;
        private string ruleEngineState;
        private Visibility ruleEngineCompletedAtVisiblity;
        private Visibility analyticsErrorLabelVisibility;
        /// <summary>
        /// The loading message starts Visible while both load flags start false. Neither property
        /// changes the other, so code that finishes loading must update each one itself.
        /// </summary>
        private Visibility loadingMessageVisibility;
        private bool isDataLoaded;
        private bool isRulesAndMarksDataLoaded;
        /// <summary>
        /// These two start as empty strings instead of null, unlike the other strings here, so
        /// reading Length or binding to them works before any failure is recorded.
        /// </summary>
        private string rulesDetailFailureMessage=string.Empty;
        private string marksDetailFailureMessage = string.Empty;
        private Visibility conversationAnalysisCompletedAtVisibility;
        private string conversationAnalysisCompletedAt;
        private string conversationAnalysisState;
        private Visibility conversationAnalysisStartedAtVisibility;
        private string conversationAnalysisStartedAt;
        private bool isErrorDetailLinkEnabled;
        /// <summary>
        /// It is null until assigned, like the other entity fields.
        /// </summary>
        private AnalyticsDiskFullErrorInfoEntity diskFullErrorInfo;

        /// <summary>
        /// Reassigning this notifies bindings that reach the commands through the ViewCommands
        /// path.
        /// </summary>
        public AnalyticsLandingPageCommands ViewCommands
        {
            get { return viewCommands; }
            set
            {
                viewCommands = value;
                SendPropertyChanged("ViewCommands");
            }
        }

        /// <summary>
        /// Stores the reference as given, without a copy, so edits to the entity's own members are
        /// not announced by this class.
        /// </summary>
        public CaseEntity ActiveCase
        {
            get { return caseEntity; }
            set
            {
                caseEntity = value; 
                SendPropertyChanged("ActiveCase");
            }
        }

        /// <summary>
        /// Assigning a new status raises only the AnayticsStatus notification, not AnalyticsState,
        /// so a binding on AnalyticsState must be refreshed separately.
        /// </summary>
        public AnalyticsStatusEntity AnayticsStatus
        {
            get { return anayticsStatus; }
            set
            {
                anayticsStatus = value; 
                SendPropertyChanged("AnayticsStatus");
            }
        }

        /// <summary>
        /// A pass-through to AnayticsStatus.AnalyticsState: both accessors dereference
        /// AnayticsStatus, so it must be assigned first or they throw NullReferenceException. The
        /// setter writes into the shared status entity, so a copy made by Clone sees the change
        /// too.
        /// </summary>
        public AnalyticsStateEntity AnalyticsState
        {
            get { return AnayticsStatus.AnalyticsState; }
            set
            {
                AnayticsStatus.AnalyticsState = value;
                SendPropertyChanged("AnalyticsState");
            }
        }

        public Boolean AutoRefreshStatistics
        {
            get { return autoRefreshStatistics; }
            set
            {
                autoRefreshStatistics = value; 
                SendPropertyChanged("AutoRefreshStatistics");
            }
        }

        public string StatusString
        {
            get { return statusString; }
            set
            {
                statusString = value; 
                SendPropertyChanged("StatusString");
            }
        }

        public string AnalyticsMessage
        {
            get { return analyticsMessage; }
            set
            {
                analyticsMessage = value; 
                SendPropertyChanged("AnalyticsMessage");
            }
        }

        public String IngestionStateString
        {
            get { return ingestionStateString; }
            set
            {
                ingestionStateString = value; 
                SendPropertyChanged("IngestionStateString");
            }
        }

        /// <summary>
        /// Setting a time does not touch IngestionStartedAtVisibility; the text and its visibility
        /// are assigned separately.
        /// </summary>
        public String IngestionStartedAt
        {
            get { return ingestionStartedAt; }
            set
            {
                ingestionStartedAt = value; 
                SendPropertyChanged("IngestionStartedAt");
            }
        }

        public Visibility IngestionStartedAtVisibility
        {
            get { return ingestionStartedAtVisibility; }
            set
            {
                ingestionStartedAtVisibility = value; 
                SendPropertyChanged("IngestionStartedAtVisibility");
            }
        }

        public String IngestionCompletedAt
        {
            get { return ingestionCompletedAt; }
            set
            {
                ingestionCompletedAt = value; 
                SendPropertyChanged("IngestionCompletedAt");
            }
        }

        public string IngestionState
        {
            get { return ingestionState; }
            set
            {
                ingestionState = value; 
                SendPropertyChanged("IngestionState");
            }
        }

        public Visibility IngestionCompletedAtVisibility
        {
            get { return ingestionCompletedAtVisibility; }
            set
            {
                ingestionCompletedAtVisibility = value; 
                SendPropertyChanged("IngestionCompletedAtVisibility");
            }
        }

        public string ItemsIngestedSuccessfullyCount
        {
            get { return itemsIngestedSuccessfullyCount; }
            set
            {
                itemsIngestedSuccessfullyCount = value; 
                SendPropertyChanged("ItemsIngestedSuccessfullyCount");
            }
        }

        public string IngestionCompletedLabelString
        {
            get { return ingestionCompletedLabelString; }
            set
            {
                ingestionCompletedLabelString = value; 
                SendPropertyChanged("IngestionCompletedLabelString");
            }
        }

        /// <summary>
        /// Nothing in this class toggles the flag during a refresh; the code that starts or ends a
        /// load has to set it.
        /// </summary>
        public bool RefreshButtonEnabled
        {
            get { return refreshButtonEnabled; }
            set
            {
                refreshButtonEnabled = value; 
                SendPropertyChanged("RefreshButtonEnabled");
            }
        }

        public string ItemsAnalyzedForConversation
        {
            get { return itemsAnalyzedForConversation; }
            set
            {
                itemsAnalyzedForConversation = value; 
                SendPropertyChanged("ItemsAnalyzedForConversation");
            }
        }

        public string ConversationsFound
        {
            
            get { return conversationsFound; }
            set
            {
                conversationsFound = value; 
                SendPropertyChanged("ConversationsFound");
            }
        }

        public String TempIngestionFailedItems
        {
            get { return tempIngestionFailedItems; }
            set
            {
                tempIngestionFailedItems = value; 
                SendPropertyChanged("TempIngestionFailedItems");
            }
        }

        public String PermanentIngestionFailedItems
        {
            get { return permanentIngestionFailedItems; }
            set
            {
                permanentIngestionFailedItems = value; 
                SendPropertyChanged("PermanentIngestionFailedItems");
            }
        }

        public string ItemsWithoutIndexableContent
        {
            get { return itemsWithoutIndexableContent; }
            set
            {
                itemsWithoutIndexableContent = value; 
                SendPropertyChanged("ItemsWithoutIndexableContent");
            }
        }

        public string ItemsDeletedFromEV
        {
            get { return itemsDeletedFromEV; }
            set
            {
                itemsDeletedFromEV = value; 
                SendPropertyChanged("ItemsDeletedFromEV");
            }
        }

        public String MarksDefined
        {
            get { return marksDefined; }
            set
            {
                marksDefined = value; 
                SendPropertyChanged("MarksDefined");
            }
        }

        public String TagsDefined
        {
            get { return tagsDefined; }
            set
            {
                tagsDefined = value; 
                SendPropertyChanged("TagsDefined");
            }
        }

        public RuleHitDisplayEntity[] MarkRuleHitStats
        {
            get { return markRuleHitStats; }
            set
            {
                markRuleHitStats = value; 
                SendPropertyChanged("MarkRuleHitStats");
            }
        }

        public RuleHitDisplayEntity[] TagRuleHitStats
        {
            get { return tagRuleHitStats; }
            set
            {
                tagRuleHitStats = value; 
                SendPropertyChanged("TagRuleHitStats");
            }
        }

        public Visibility AnalyticsSpecificUIState
        {
            get { return analyticsSpecificUIState; }
            set
            {
                analyticsSpecificUIState = value; 
                SendPropertyChanged("AnalyticsSpecificUIState");
            }
        }

        public Visibility OverrideManCatVisbility
        {
            get { return overrideManCatVisbility; }
            set { overrideManCatVisbility = value;
            SendPropertyChanged("OverrideManCatVisbility");
            }
        }

        public string NoRulesDefinedMessage
        {
            get { return noRulesDefinedMessage; }
            set
            {
                noRulesDefinedMessage = value; 
                SendPropertyChanged("NoRulesDefinedMessage");
            }
        }

        public string MarkingRulesTabCaption
        {
            get { return markingRulesTabCaption; }
            set
            {
                markingRulesTabCaption = value; 
                SendPropertyChanged("MarkingRulesTabCaption");
            }
        }

        public string TaggingRulesTabCaption
        {
            get { return taggingRulesTabCaption; }
            set
            {
                taggingRulesTabCaption = value; 
                SendPropertyChanged("TaggingRulesTabCaption");
            }
        }

        /// <summary>
        /// This holds the whole label text, so any time in it is formatted by the caller before
        /// assignment.
        /// </summary>
        public string DataLastRefreshedAtLabelContent
        {
            get { return dataLastRefreshedAtLabelContent; }
            set
            {
                dataLastRefreshedAtLabelContent = value; 
                SendPropertyChanged("DataLastRefreshedAtLabelContent");
            }
        }

        public string RuleEngineTaskStatusString
        {
            get { return ruleEngineTaskStatusString; }
            set
            {
                ruleEngineTaskStatusString = value; 
                SendPropertyChanged("RuleEngineTaskStatusString");
            }
        }
        public string ConversationAnalysisStatusString
        {
            get { return conversationAnalysisStatusString; }
            set
            {
                conversationAnalysisStatusString = value; 
                SendPropertyChanged("ConversationAnalysisStatusString");
            }
        }

        public string RuleEngineStartedAt
        {
            get { return ruleEngineStartedAt; }
            set
            {
                ruleEngineStartedAt = value; 
                SendPropertyChanged("RuleEngineStartedAt");
            }
        }

        public Visibility RuleEngineStartedAtVisiblity 
        {
            get { return ruleEngineStartedAtVisiblity; }
            set
            {
                ruleEngineStartedAtVisiblity = value; 
                SendPropertyChanged("RuleEngineStartedAtVisiblity");
            }
        }

        public string RuleEngineCompletedAt
        {
            get { return ruleEngineCompletedAt; }
            set
            {
                ruleEngineCompletedAt = value; 
                SendPropertyChanged("RuleEngineCompletedAt");
            }
        }

        public string RuleEngineState
        {
            get { return ruleEngineState; }
            set
            {
                ruleEngineState = value; 
                SendPropertyChanged("RuleEngineState");
            }
        }

        public Visibility RuleEngineCompletedAtVisiblity
        {
            get { return ruleEngineCompletedAtVisiblity; }
            set
            {
                ruleEngineCompletedAtVisiblity = value; 
                SendPropertyChanged("RuleEngineCompletedAtVisiblity");
            }
        }


        public Visibility AnalyticsErrorLabelVisibility
        {
            get { return analyticsErrorLabelVisibility; }
            set
            {
                analyticsErrorLabelVisibility = value; 
                SendPropertyChanged("AnalyticsErrorLabelVisibility");
            }
        }

        public Visibility LoadingMessageVisibility
        {
            get { return loadingMessageVisibility; }
            set
            {
                loadingMessageVisibility = value; 
                SendPropertyChanged("LoadingMessageVisibility");
            }
        }

        /// <summary>
        /// IsDataLoaded is independent of IsRulesAndMarksDataLoaded. The two are set separately, so
        /// one part of the page can be loaded while the other is not.
        /// </summary>
        public bool IsDataLoaded
        {
            get { return isDataLoaded; }
            set
            {
                isDataLoaded = value;
                SendPropertyChanged("IsDataLoaded");
            }
        }


        public bool IsRulesAndMarksDataLoaded
        {
            get { return isRulesAndMarksDataLoaded; }
            set
            {
                isRulesAndMarksDataLoaded = value;
                SendPropertyChanged("IsRulesAndMarksDataLoaded");
            }
        }

        public Visibility ConversationAnalysisCompletedAtVisibility
        {
            get { return conversationAnalysisCompletedAtVisibility; }
            set
            {
                conversationAnalysisCompletedAtVisibility = value;
                SendPropertyChanged("ConversationAnalysisCompletedAtVisibility");
            }
        }


        public string ConversationAnalysisCompletedAt
        {
            get { return conversationAnalysisCompletedAt; }
            set
            {
                conversationAnalysisCompletedAt = value;
                SendPropertyChanged("ConversationAnalysisCompletedAt");
            }
        }

        public string ConversationAnalysisState
        {
            get { return conversationAnalysisState; }
            set
            {
                conversationAnalysisState = value;
                SendPropertyChanged("ConversationAnalysisState");
            }
        }

        public Visibility ConversationAnalysisStartedAtVisibility
        {
            get { return conversationAnalysisStartedAtVisibility; }
            set
            {
                conversationAnalysisStartedAtVisibility = value;
                SendPropertyChanged("ConversationAnalysisStartedAtVisibility");
            }
        }

        public string ConversationAnalysisStartedAt
        {
            get { return conversationAnalysisStartedAt; }
            set
            {
                conversationAnalysisStartedAt = value;
                SendPropertyChanged("ConversationAnalysisStartedAt");
            }
        }

        /// <summary>
        /// This starts false and stays false until assigned, whatever AnalyticsErrorLabelVisibility
        /// holds, even though that visibility starts Visible.
        /// </summary>
        public bool IsErrorDetailLinkEnabled
        {
            get { return isErrorDetailLinkEnabled; }
            set
            {
                isErrorDetailLinkEnabled = value;
                SendPropertyChanged("IsErrorDetailLinkEnabled");
            }
        }

        /// <summary>
        /// Assigning null here replaces the empty-string start value, so readers can no longer
        /// count on a non-null message.
        /// </summary>
        public string RulesDetailFailureMessage
        {
            get { return rulesDetailFailureMessage; }
            set
            {
                rulesDetailFailureMessage = value;
                SendPropertyChanged("RulesDetailFailureMessage");
            }
        }

        public string MarksDetailFailureMessage
        {
            get { return marksDetailFailureMessage; }
            set
            {
                marksDetailFailureMessage = value;
                SendPropertyChanged("MarksDetailFailureMessage");
            }
        }

        public AnalyticsDiskFullErrorInfoEntity DiskFullErrorInfo
        {
            get { return diskFullErrorInfo; }
            set {
                diskFullErrorInfo = value;
                SendPropertyChanged("DiskFullErrorInfo");
            }
        }

        /// <summary>
        /// MemberwiseClone copies every field, base-class fields included, into a new object of the
        /// same runtime type. Strings and value fields are copied, while entities, arrays and the
        /// command set stay shared references, so editing MarkRuleHitStats elements or
        /// AnayticsStatus through the clone also changes the original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
