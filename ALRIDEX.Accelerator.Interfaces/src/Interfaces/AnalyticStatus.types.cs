/*
 * Defines serializable records for the analytics process: the overall job state, disk-full details
 * from ingestion, per-marking and per-rule counts, per-task status, item errors and ingestion
 * counts. AnalyticsStatusEntity gathers these into one snapshot: a state entity, arrays of rule
 * statistics and three task-status entities. The data members are private fields marked
 * [DataMember], so both the data contract and binary serialization read and write the fields
 * directly, without calling the setters. Apart from TaskStatusEntity.TaskId, each property setter
 * assigns its field and then raises PropertyChanged with the property's name. Equals compares
 * references only. Clone makes a shallow copy with no subscribers, so nested entities, arrays and
 * lists are shared between a copy and its source.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ServiceModel;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// The Status of the Analytic Service during the analytics process
    /// </summary>
    [Serializable]
    [DataContract]
    public class AnalyticsStateEntity : INotifyPropertyChanged, IEquatable<AnalyticsStateEntity>, ICloneable
    {
        #region Status
        /// <summary>
        /// No Name is given, so this is serialized under the field name status; renaming the
        /// private field changes the contract member name, and a peer built against the old name
        /// would no longer read this value.
        /// </summary>
        [DataMember]
        [EnumMemberAttribute()]
        private JobStatus status;

        /// <summary>
        /// The status of Analytics Service
        /// </summary>
        public JobStatus Status
        {
            get { return status; }
            // The setter assigns and notifies without comparing, so setting the same value again
            // still raises PropertyChanged.
            set
            {
                status = value;
                OnPropertyChanged("Status");
            }
        }
        #endregion

        #region LastStatus
        /// <summary>
        /// Stored separately from status: the Status setter never copies the previous value here,
        /// so callers that want the prior state kept must set LastStatus themselves.
        /// </summary>
        [DataMember]
        [EnumMemberAttribute()]
        private JobStatus lastStatus;

        /// <summary>
        /// Gets and Sets the last status of Analytics Service
        /// </summary>
        public JobStatus LastStatus
        {
            // Defaults to the JobStatus value numbered 0 until it is first assigned.
            get { return lastStatus; }
            set
            {
                lastStatus = value;
                OnPropertyChanged("LastStatus");
            }
        }
        #endregion

        #region StatusMessage
        [DataMember]
        private string statusMessage;

        /// <summary>
        /// Gets or sets the status message.
        /// </summary>
        /// <value>The status message.</value>
        public string StatusMessage
        {
            // Null until assigned; the getter returns the raw field and does not substitute an
            // empty string.
            get { return statusMessage; }
            set
            {
                statusMessage = value;
                OnPropertyChanged("StatusMessage");
            }
        }
        #endregion

        #region INotifyPropertyChanged Members

        /// <summary>
        /// NonSerialized is applied to the event's hidden delegate field, so binary serialization
        /// does not try to serialize subscribers, and a deserialized object starts with no
        /// handlers; the event is not a DataMember either, so the data contract never carries it.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null-conditional call reads the delegate field once, so a handler removed between
        /// the check and the call cannot cause a NullReferenceException, and with no subscribers
        /// nothing happens. Being virtual, it lets a derived class observe every property change,
        /// provided the override still calls the base.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(
                                     this,
                                     new PropertyChangedEventArgs(propertyName));
        }

        #endregion
        #region IEquatable<AnalyticsStateEntity> Members

        /// <summary>
        /// The class defines no == overload, so this is a reference comparison: a.Equals(a) is
        /// true, a.Equals((AnalyticsStateEntity)a.Clone()) is false although every field matches,
        /// and Equals(null) is false.
        /// </summary>
        public bool Equals(AnalyticsStateEntity other)
        {
            return this == other;
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// This is a shallow copy: reference fields are shared with the original, but the copy
        /// starts with no PropertyChanged subscribers.
        /// </summary>
        public object Clone()
        {
            AnalyticsStateEntity copy = (AnalyticsStateEntity)MemberwiseClone();
            // MemberwiseClone also copies the event's delegate field; without this reset, the
            // copy's setters would notify the original's subscribers, passing the copy as sender.
            copy.PropertyChanged = null;
            return copy;
        }

        #endregion
    }

    /// <summary>
    /// Class represents Disk Full Error Stats for Ingestion
    /// </summary>
    [Serializable]
    [DataContract]
    public class AnalyticsDiskFullErrorInfoEntity : INotifyPropertyChanged, IEquatable<AnalyticsDiskFullErrorInfoEntity>, ICloneable
    {
        #region NewFileExpectedSizeByData
        /// <summary>
        /// The sizes are plain Int64 values with no unit conversion or range check here, so
        /// negative or zero values are stored as given.
        /// </summary>
        [DataMember]
        private Int64 newFileExpectedSizeByData;

        public Int64 NewFileExpectedSizeByData
        {
            get { return newFileExpectedSizeByData; }
            set
            {
                newFileExpectedSizeByData = value;
                OnPropertyChanged("NewFileExpectedSizeByData");
            }
        }
        #endregion
        #region CurrentSize
        /// <summary>
        /// The attribute still applies to the field below despite the blank line; inserting another
        /// member between them would move the attribute to that member.
        /// </summary>
        [DataMember]

        private Int64 currentSize;

        public Int64 CurrentSize
        {
            get { return currentSize; }
            set
            {
                // A write to CurrentSize leaves NewFileExpectedSizeByData unchanged; the class
                // keeps no relation between the two.
                currentSize = value;
                OnPropertyChanged("CurrentSize");
            }
        }
        #endregion

        #region DatabaseServerName
        [DataMember]

        private string databaseServerName;

        /// <summary>
        /// Null until assigned, as with DatabaseName and FileGroupName below; none of the three is
        /// checked for emptiness.
        /// </summary>
        public string DatabaseServerName
        {
            get
            {
                return databaseServerName;
            }
            set
            {
                databaseServerName = value;
                OnPropertyChanged("DatabaseServerName");
            }
        }
        #endregion

        #region DatabaseName
        [DataMember]

        private string databaseName;

        public string DatabaseName
        {
            get
            {
                return databaseName;
            }
            set
            {
                databaseName = value;
                OnPropertyChanged("DatabaseName");
            }
        }
        #endregion

        #region FileGroupName
        [DataMember]

        private string fileGroupName;

        public string FileGroupName
        {
            get
            {
                return fileGroupName;
            }
            set
            {
                fileGroupName = value;
                OnPropertyChanged("FileGroupName");
            }
        }
        #endregion

        #region DataFiles
        /// <summary>
        /// The field has no initializer, so DataFiles is null until a list is assigned, and callers
        /// must assign one before adding names.
        /// </summary>
        [DataMember]

        private List<string> dataFiles;

        public List<string> DataFiles
        {
            get
            {
                return dataFiles;
            }
            set
            {
                // Only replacing the whole list raises PropertyChanged; Add or Remove on the
                // existing list changes its contents without any notification.
                dataFiles = value;
                OnPropertyChanged("DataFiles");
            }
        }
        #endregion

        #region INotifyPropertyChanged Members

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(
                                     this,
                                     new PropertyChangedEventArgs(propertyName));
        }

        #endregion
        #region IEquatable<AnalyticsDiskFullErrorInfoEntity> Members

        /// <summary>
        /// Reference equality, as in the other records here: two disk-full records naming the same
        /// server, database and file group are still unequal unless they are one object.
        /// </summary>
        public bool Equals(AnalyticsDiskFullErrorInfoEntity other)
        {
            return this == other;
        }

        #endregion

        #region ICloneable Members

        public object Clone()
        {
            // Shallow copy: DataFiles is the same List in both objects, so if the original holds
            // two names and copy.DataFiles.Add adds a third, the original also reports three.
            // CurrentSize and the other value fields are copied and then change independently.
            AnalyticsDiskFullErrorInfoEntity copy = (AnalyticsDiskFullErrorInfoEntity)MemberwiseClone();
            copy.PropertyChanged = null;
            return copy;
        }

        #endregion

    }

    /// <summary>
    /// The number of items per marking.
    /// </summary>
    [Serializable]
    [DataContract]
    public class RuleMarkingCountsEntity : INotifyPropertyChanged, IEquatable<RuleMarkingCountsEntity>, ICloneable
    {
        #region MarkingId
        /// <summary>
        /// Defaults to 0; nothing here checks that the id matches MarkName or any defined marking.
        /// </summary>
        [DataMember]
        private Int32 markingId;

        public Int32 MarkingId
        {
            get { return markingId; }
            set
            {
                markingId = value;
                OnPropertyChanged("MarkingId");
            }
        }
        #endregion
        #region MarkName
        [DataMember]

        private string markName;

        public string MarkName
        {
            get { return markName; }
            set
            {
                markName = value;
                OnPropertyChanged("MarkName");
            }
        }
        #endregion

        #region TotalItems
        /// <summary>
        /// TotalItems is Int64, so counts above Int32.MaxValue (2,147,483,647) fit, while MarkingId
        /// stays Int32.
        /// </summary>
        [DataMember]
        private Int64 totalItems;

        public Int64 TotalItems
        {
            get { return totalItems; }
            set
            {
                totalItems = value;
                OnPropertyChanged("TotalItems");
            }
        }
        #endregion

        #region INotifyPropertyChanged Members

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(
                                     this,
                                     new PropertyChangedEventArgs(propertyName));
        }

        #endregion
        #region IEquatable<RuleMarkingCountsEntity> Members

        /// <summary>
        /// Two count records with equal MarkingId and TotalItems are unequal unless they are the
        /// same instance.
        /// </summary>
        public bool Equals(RuleMarkingCountsEntity other)
        {
            return this == other;
        }

        #endregion

        #region ICloneable Members

        public object Clone()
        {
            // Every field is an int, long or string, and strings are immutable, so after the copy
            // a change through one object's setters never shows in the other.
            RuleMarkingCountsEntity copy = (RuleMarkingCountsEntity)MemberwiseClone();
            copy.PropertyChanged = null;
            return copy;
        }

        #endregion
    }

    /// <summary>
    /// The hit statistics of a rule.
    /// </summary>
    [Serializable]
    [DataContract]
    public class RuleHitStatsEntity : INotifyPropertyChanged, IEquatable<RuleHitStatsEntity>, ICloneable
    {
        #region RulePriority
        /// <summary>
        /// Held as given; this class neither sorts by priority nor checks that it is unique.
        /// </summary>
        [DataMember]
        private Int32 rulePriority;

        public Int32 RulePriority
        {
            get { return rulePriority; }
            set
            {
                rulePriority = value;
                OnPropertyChanged("RulePriority");
            }
        }
        #endregion

        #region RuleName
        [DataMember]
        private string ruleName;

        public string RuleName
        {
            get { return ruleName; }
            set
            {
                ruleName = value;
                OnPropertyChanged("RuleName");
            }
        }
        #endregion

        #region Marks
        /// <summary>
        /// Marks and Tags are single strings rather than arrays, and nothing here splits or joins
        /// their contents.
        /// </summary>
        [DataMember]

        private string marks;

        public string Marks
        {
            get { return marks; }
            set
            {
                marks = value;
                OnPropertyChanged("Marks");
            }
        }
        #endregion

        #region Tags
        [DataMember]

        private string tags;

        public string Tags
        {
            get { return tags; }
            set
            {
                tags = value;
                OnPropertyChanged("Tags");
            }
        }
        #endregion

        #region ItemsCategorized
        [DataMember]

        private long itemsCategorized;

        /// <summary>
        /// ItemsCategorized is a long and is not derived from Marks or Tags.
        /// </summary>
        public long ItemsCategorized
        {
            get { return itemsCategorized; }
            set
            {
                itemsCategorized = value;
                OnPropertyChanged("ItemsCategorized");
            }
        }
        #endregion

        #region RuleType
        /// <summary>
        /// The data contract uses the field name rule_type, while notifications use the property
        /// name Rule_Type; renaming either changes the contract name or breaks bindings that listen
        /// for the string.
        /// </summary>
        [DataMember]

        private RuleType rule_type;

        public RuleType Rule_Type
        {
            get { return rule_type; }
            set
            {
                rule_type = value;
                // The string must match the property name exactly, underscore included, or a
                // binding on Rule_Type will not refresh.
                OnPropertyChanged("Rule_Type");
            }
        }
        #endregion

        #region INotifyPropertyChanged Members

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(
                                     this,
                                     new PropertyChangedEventArgs(propertyName));
        }

        #endregion
        #region IEquatable<RuleHitStatsEntity> Members

        public bool Equals(RuleHitStatsEntity other)
        {
            return this == other;
        }

        #endregion

        #region ICloneable Members

        public object Clone()
        {
            // All fields are value types, an enum or strings, so the copy is independent of the
            // original once made.
            RuleHitStatsEntity copy = (RuleHitStatsEntity)MemberwiseClone();
            copy.PropertyChanged = null;
            return copy;
        }

        #endregion
    }

    /// <summary>
    /// The Analytics Task status.
    /// </summary>
    [Serializable]
    [DataContract]
    public class TaskStatusEntity : INotifyPropertyChanged, IEquatable<TaskStatusEntity>, ICloneable
    {
        #region TaskId
        /// <summary>
        /// Defaults to 0 until assigned.
        /// </summary>
        [DataMember]
        private Int32 taskId;

        /// <summary>
        /// Gets or sets the TaskId.
        /// </summary>
        /// <value>The TaskId.</value>
        public Int32 TaskId
        {
            get { return taskId; }
            // Unlike the other setters in this file, this one raises no PropertyChanged, so a
            // listener bound to TaskId is not told when it changes.
            set
            {
                taskId = value;
            }
        }
        #endregion

        #region TaskStatus
        [DataMember]

        private TransactionStatus taskStatus;

        /// <summary>
        /// Gets or sets the TaskStatus.
        /// </summary>
        /// <value>The TaskStatus.</value>
        public TransactionStatus TaskStatus
        {
            // Setting TaskStatus leaves StartedAt, CompletedAt and Error untouched; callers update
            // those fields separately.
            get { return taskStatus; }
            set
            {
                taskStatus = value;
                OnPropertyChanged("TaskStatus");
            }
        }
        #endregion

        #region StartedAt
        /// <summary>
        /// StartedAt and CompletedAt hold DateTime.MinValue until set. Nothing here requires
        /// CompletedAt to be later than StartedAt or normalizes their DateTimeKind.
        /// </summary>
        [DataMember]

        private DateTime startedAt;

        /// <summary>
        /// Gets or sets the startedAt.
        /// </summary>
        /// <value>The startedAt.</value>
        public DateTime StartedAt
        {
            get { return startedAt; }
            set
            {
                startedAt = value;
                OnPropertyChanged("StartedAt");
            }
        }
        #endregion

        #region CompletedAt
        [DataMember]

        private DateTime completedAt;

        /// <summary>
        /// Gets or sets the completedAt.
        /// </summary>
        /// <value>The completedAt.</value>
        public DateTime CompletedAt
        {
            get { return completedAt; }
            set
            {
                completedAt = value;
                OnPropertyChanged("CompletedAt");
            }
        }
        #endregion

        #region TaskType
        [DataMember]

        private AnalyticTasks taskType;

        /// <summary>
        /// Gets or sets the taskType.
        /// </summary>
        /// <value>The taskType.</value>
        public AnalyticTasks TaskType
        {
            // The task type is stored as given; the aggregate's three task properties do not force
            // a matching TaskType.
            get { return taskType; }
            set
            {
                taskType = value;
                OnPropertyChanged("TaskType");
            }
        }
        #endregion

        #region Error
        /// <summary>
        /// Null until set, and not tied to TaskStatus, so a failed status may arrive with no error
        /// text unless the caller sets both.
        /// </summary>
        [DataMember]

        private string error;

        /// <summary>
        /// Gets or sets the error of the task.
        /// </summary>
        /// <value>The error.</value>
        public string Error
        {
            get { return error; }
            set
            {
                error = value;
                OnPropertyChanged("Error");
            }
        }
        #endregion

        #region INotifyPropertyChanged Members

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(
                                     this,
                                     new PropertyChangedEventArgs(propertyName));
        }

        #endregion
        #region IEquatable<TaskStatusEntity> Members

        public bool Equals(TaskStatusEntity other)
        {
            return this == other;
        }

        #endregion

        #region ICloneable Members

        public object Clone()
        {
            // The fields are ints, enums, DateTimes and strings, so this copy shares no mutable
            // state with its source.
            TaskStatusEntity copy = (TaskStatusEntity)MemberwiseClone();
            copy.PropertyChanged = null;
            return copy;
        }

        #endregion
    }

    /// <summary>
    /// Aggregates a full analytics snapshot: the overall state entity, item counters, marking and
    /// rule-hit arrays, and one TaskStatusEntity each for ingestion, the rule engine and
    /// conversation analysis.
    /// </summary>
    [Serializable]
    [DataContract]
    public class AnalyticsStatusEntity : INotifyPropertyChanged, IEquatable<AnalyticsStatusEntity>, ICloneable
    {
        #region AnalyticsState
        /// <summary>
        /// This holds a reference. A change made through AnalyticsState.Status raises
        /// PropertyChanged on the nested entity only; subscribers to this object hear of it only
        /// when AnalyticsState itself is replaced.
        /// </summary>
        [DataMember]
        private AnalyticsStateEntity analyticsStateEntity;

        /// <summary>
        /// Gets or sets the state of the analytics.
        /// </summary>
        /// <value>The state of the analytics.</value>
        public AnalyticsStateEntity AnalyticsState
        {
            get
            {
                return analyticsStateEntity;
            }
            set
            {
                analyticsStateEntity = value;
                OnPropertyChanged("AnalyticsState");
            }
        }
        #endregion

        #region TotalItemsForAnalysis
        /// <summary>
        /// Each counter is an independent long; nothing here derives one from another or keeps
        /// ingested plus failed totals within TotalItemsForAnalysis.
        /// </summary>
        [DataMember]
        private long totalItemsForAnalysis;

        /// <summary>
        /// Gets or sets the total number of items for analysis.
        /// </summary>
        /// <value>The total Items for analysis.</value>
        public long TotalItemsForAnalysis
        {
            get { return totalItemsForAnalysis; }
            set
            {
                totalItemsForAnalysis = value;
                OnPropertyChanged("TotalItemsForAnalysis");
            }
        }
        #endregion

        #region TotalSuccessfullyIngested
        [DataMember]

        private long totalSuccessfullyIngested;

        /// <summary>
        /// Gets or sets the total number of items Successfully Ingested.
        /// </summary>
        /// <value>The total Items Successfully Ingested.</value>
        public long TotalSuccessfullyIngested
        {
            get { return totalSuccessfullyIngested; }
            set
            {
                totalSuccessfullyIngested = value;
                OnPropertyChanged("TotalSuccessfullyIngested");
            }
        }
        #endregion

        #region TotalPermanentFailedIngestion
        /// <summary>
        /// Permanent and temporary failures are kept as separate counters and are never summed
        /// here.
        /// </summary>
        [DataMember]

        private long totalPermanentFailedIngestion;

        /// <summary>
        /// Gets or sets the total number of items Failed For Ingestion
        /// </summary>
        public long TotalPermanentFailedIngestion
        {
            get { return totalPermanentFailedIngestion; }
            set
            {
                totalPermanentFailedIngestion = value;
                OnPropertyChanged("TotalPermanentFailedIngestion");
            }
        }
        #endregion

        #region TotalTemporaryFailedIngestion
        [DataMember]

        private long totalTemporaryFailedIngestion;

        /// <summary>
        /// Gets or sets the total number of items Failed For Ingestion
        /// </summary>
        public long TotalTemporaryFailedIngestion
        {
            get { return totalTemporaryFailedIngestion; }
            set
            {
                totalTemporaryFailedIngestion = value;
                OnPropertyChanged("TotalTemporaryFailedIngestion");
            }
        }
        #endregion

        #region TotalItemsDeletedFromEV
        [DataMember]

        private long totalItemsDeletedFromEV;

        /// <summary>
        /// Gets or sets the total number of items Deleted From EV
        /// </summary>
        public long TotalItemsDeletedFromEV
        {
            get { return totalItemsDeletedFromEV; }
            set
            {
                totalItemsDeletedFromEV = value;
                OnPropertyChanged("TotalItemsDeletedFromEV");
            }
        }
        #endregion

        #region TotalItemsWithoutContentData
        [DataMember]

        private long totalItemsWithoutContentData;

        /// <summary>
        /// Gets or sets the total number of items without content data
        /// </summary>
        public long TotalItemsWithoutContentData
        {
            get { return totalItemsWithoutContentData; }
            set
            {
                totalItemsWithoutContentData = value;
                OnPropertyChanged("TotalItemsWithoutContentData");
            }
        }
        #endregion

        #region PercentIngested
        /// <summary>
        /// Stored as given and never computed from the item counters in this class.
        /// </summary>
        [DataMember]

        private double percentIngested;

        /// <summary>
        /// Gets or sets the PercentIngested.
        /// </summary>
        /// <value>The PercentIngested.</value>
        public double PercentIngested
        {
            get { return percentIngested; }
            set
            {
                percentIngested = value;
                OnPropertyChanged("PercentIngested");
            }
        }
        #endregion

        #region TotalItemsConversationAnalyzed
        /// <summary>
        /// Set independently of TotalConversations; the class does not check how the two counts
        /// relate.
        /// </summary>
        [DataMember]

        private long totalItemsConversationAnalyzed;

        /// <summary>
        /// Gets or sets the total number of items Conversation Analyzed.
        /// </summary>
        /// <value>The total Items Conversation Analyzed.</value>
        public long TotalItemsConversationAnalyzed
        {
            get { return totalItemsConversationAnalyzed; }
            set
            {
                totalItemsConversationAnalyzed = value;
                OnPropertyChanged("TotalItemsConversationAnalyzed");
            }
        }
        #endregion

        #region TotalConversations
        [DataMember]

        private long totalConversations;

        /// <summary>
        /// Gets or sets the TotalConversations.
        /// </summary>
        /// <value>The TotalConversations.</value>
        public long TotalConversations
        {
            get { return totalConversations; }
            set
            {
                totalConversations = value;
                OnPropertyChanged("TotalConversations");
            }
        }
        #endregion

        #region TotalMarksDefined
        /// <summary>
        /// TotalMarksDefined and TotalTagsDefined are plain counts and are not taken from the
        /// lengths of the statistics arrays below.
        /// </summary>
        [DataMember]

        private long totalMarksDefined;

        /// <summary>
        /// Gets or sets the TotalMarksDefined.
        /// </summary>
        /// <value>The TotalMarksDefined.</value>
        public long TotalMarksDefined
        {
            get { return totalMarksDefined; }
            set
            {
                totalMarksDefined = value;
                OnPropertyChanged("TotalMarksDefined");
            }
        }
        #endregion

        #region TotalTagsDefined
        [DataMember]

        private long totalTagsDefined;

        /// <summary>
        /// Gets or sets the TotalTagsDefined.
        /// </summary>
        /// <value>The TotalTagsDefined.</value>
        public long TotalTagsDefined
        {
            get { return totalTagsDefined; }
            set
            {
                totalTagsDefined = value;
                OnPropertyChanged("TotalTagsDefined");
            }
        }
        #endregion

        #region RuleMarkingStatistics
        /// <summary>
        /// The arrays start null. Assigning a new array raises PropertyChanged, but replacing an
        /// element in place, as in RuleMarkingStatistics[0] = x, does not.
        /// </summary>
        [DataMember]

        private RuleMarkingCountsEntity[] ruleMarkingStatistics;

        /// <summary>
        /// Gets or sets the RuleMarkingStatistics.
        /// </summary>
        /// <value>The RuleMarkingStatistics.</value>
        public RuleMarkingCountsEntity[] RuleMarkingStatistics
        {
            get { return ruleMarkingStatistics; }
            set
            {
                ruleMarkingStatistics = value;
                OnPropertyChanged("RuleMarkingStatistics");
            }
        }
        #endregion

        #region RuleHitStatistics
        [DataMember]

        private RuleHitStatsEntity[] ruleHitStats;

        /// <summary>
        /// Gets or set the Rule Hit Statistics
        /// </summary>
        public RuleHitStatsEntity[] RuleHitStatistics
        {
            get { return ruleHitStats; }
            set
            {
                ruleHitStats = value;
                OnPropertyChanged("RuleHitStatistics");
            }
        }
        #endregion

        #region IngestionTaskStatus
        /// <summary>
        /// The three task-status fields are separate references and may stay null; the setters
        /// accept null and notify as usual.
        /// </summary>
        [DataMember]
        private TaskStatusEntity ingestionTaskStatusEntity;

        /// <summary>
        /// Gets or sets the ingestion TaskStatus.
        /// </summary>
        /// <value>The ingestion TaskStatus.</value>
        public TaskStatusEntity IngestionTaskStatus
        {
            get
            {
                return ingestionTaskStatusEntity;
            }
            set
            {
                ingestionTaskStatusEntity = value;
                OnPropertyChanged("IngestionTaskStatus");
            }
        }
        #endregion

        #region RuleEngineTaskStatus
        [DataMember]

        private TaskStatusEntity ruleEngineTaskStatusEntity;

        /// <summary>
        /// Gets or sets the rule engine TaskStatus.
        /// </summary>
        /// <value>The rule engine TaskStatus.</value>
        public TaskStatusEntity RuleEngineTaskStatus
        {
            get
            {
                return ruleEngineTaskStatusEntity;
            }
            set
            {
                ruleEngineTaskStatusEntity = value;
                OnPropertyChanged("RuleEngineTaskStatus");
            }
        }
        #endregion

        #region ConversationAnalysisTaskStatusEntity
        [DataMember]
        private TaskStatusEntity conversationAnalysisTaskStatusEntity;

        /// <summary>
        /// Gets or sets the conversation analysis TaskStatus.
        /// </summary>
        /// <value>The conversation analysis TaskStatus.</value>
        public TaskStatusEntity ConversationAnalysisTaskStatusEntity
        {
            get
            {
                return conversationAnalysisTaskStatusEntity;
            }
            set
            {
                conversationAnalysisTaskStatusEntity = value;
                // The notification name carries the Entity suffix because the property does,
                // unlike the other two task properties.
                OnPropertyChanged("ConversationAnalysisTaskStatusEntity");
            }
        }
        #endregion
        #region INotifyPropertyChanged Members

        /// <summary>
        /// Only this object's own setters raise this event; events from nested entities are not
        /// forwarded through it.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(
                                     this,
                                     new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region IEquatable<AnalyticsStatusEntity> Members

        public bool Equals(AnalyticsStatusEntity other)
        {
            // Reference comparison only, so an aggregate and its clone are never equal, even
            // though the clone shares every nested object.
            return this == other;
        }

        #endregion

        #region ICloneable Members

        public object Clone()
        {
            // Shallow copy: AnalyticsState, the three task entities and both arrays are shared, so
            // copy.IngestionTaskStatus.TaskStatus = x also changes the original's ingestion
            // status; only the long and double counters are independent. Clone the nested entities
            // as well when an independent snapshot is needed.
            AnalyticsStatusEntity copy = (AnalyticsStatusEntity)MemberwiseClone();
            copy.PropertyChanged = null;
            return copy;
        }

        #endregion

    }

    /// <summary>
    /// Describes an item error: its error count, message and code, plus the discovered item ids it
    /// applies to.
    /// </summary>
    [Serializable]
    [DataContract]
    public class AnalyticItemErrorEntity : INotifyPropertyChanged, IEquatable<AnalyticItemErrorEntity>, ICloneable
    {
        /// <summary>
        /// This array is the serialized list of ids. It is separate from DiscoveredItemIdList
        /// below, and the class never copies values between them.
        /// </summary>
        [DataMember]
        private Int64[] discoveredItemIds;

        public Int64[] DiscoveredItemIds
        {
            get { return discoveredItemIds; }
            set
            {
                discoveredItemIds = value;
                OnPropertyChanged("DiscoveredItemIds");
            }
        }

        #region ErrorCount
        [DataMember]

        private Int64 errorCount;

        /// <summary>
        /// Gets or sets the error count.
        /// </summary>
        /// <value>the error count.</value>
        public Int64 ErrorCount
        {
            // ErrorCount is set independently and is not derived from the length of
            // DiscoveredItemIds.
            get { return errorCount; }
            set
            {
                errorCount = value;
                OnPropertyChanged("ErrorCount");
            }
        }
        #endregion

        #region ErrorMesssage
        [DataMember]

        private string errorMessage;

        /// <summary>
        /// Gets or sets the error message.
        /// </summary>
        /// <value>the error message.</value>
        public string ErrorMessage
        {
            get { return errorMessage; }
            set
            {
                errorMessage = value;
                OnPropertyChanged("ErrorMessage");
            }
        }
        #endregion

        #region ErrorCode
        [DataMember]

        private string errorCode;

        /// <summary>
        /// Gets or sets the error code.
        /// </summary>
        /// <value>the error code.</value>
        public string ErrorCode
        {
            // The error code is kept as text; nothing here parses it or checks it against
            // ErrorMessage.
            get { return errorCode; }
            set
            {
                errorCode = value;
                OnPropertyChanged("ErrorCode");
            }
        }
        #endregion

        #region INotifyPropertyChanged Members

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(
                                     this,
                                     new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region IEquatable<AnalyticItemErrorEntity> Members

        public bool Equals(AnalyticItemErrorEntity other)
        {
            return this == other;
        }

        #endregion

        #region ICloneable Members

        public object Clone()
        {
            // The copy shares the DiscoveredItemIds array and the DiscoveredItemIdList list with
            // the original, so an id added to one object's list also appears in the other's.
            AnalyticItemErrorEntity copy = (AnalyticItemErrorEntity)MemberwiseClone();
            copy.PropertyChanged = null;
            return copy;
        }

        #endregion

        /// <summary>
        /// A public field without [DataMember], so it is left out of the data contract, although
        /// binary serialization still includes it. Data-contract deserialization skips field
        /// initializers, so on an object read that way this list is null rather than empty. Changes
        /// to it raise no PropertyChanged.
        /// </summary>
        public List<Int64> DiscoveredItemIdList = new List<Int64>();

    }

    /// <summary>
    /// Carries two ingestion counters, items that failed and items still to be ingested, as one
    /// notifying record.
    /// </summary>
    [Serializable]
    [DataContract]
    public class AnalyticsIngestionStatusCountEntity : INotifyPropertyChanged, IEquatable<AnalyticsIngestionStatusCountEntity>, ICloneable
    {
        #region IngestionFailedItemsCount
        [DataMember]

        private Int64 ingestionFailedItemsCount;

        /// <summary>
        /// The two counts are independent; nothing here sums them, keeps them non-negative or
        /// clears one when the other changes.
        /// </summary>
        public Int64 IngestionFailedItemsCount
        {
            get { return ingestionFailedItemsCount; }
            set
            {
                ingestionFailedItemsCount = value;
                OnPropertyChanged("IngestionFailedItemsCount");
            }
        }
        #endregion

        #region ItemsToBeIngestedCount
        [DataMember]

        private Int64 itemsToBeIngestedCount;

        public Int64 ItemsToBeIngestedCount
        {
            get { return itemsToBeIngestedCount; }
            set
            {
                itemsToBeIngestedCount = value;
                OnPropertyChanged("ItemsToBeIngestedCount");
            }
        }
        #endregion

        #region INotifyPropertyChanged Members

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(
                                     this,
                                     new PropertyChangedEventArgs(propertyName));
        }

        #endregion
        #region IEquatable<AnalyticsIngestionStatusCountEntity> Members

        public bool Equals(AnalyticsIngestionStatusCountEntity other)
        {
            // Reference equality again, so two records with the same counts compare unequal unless
            // they are one object.
            return this == other;
        }

        #endregion

        #region ICloneable Members

        public object Clone()
        {
            // Both fields are Int64 values, so the copy shares no state with its source.
            AnalyticsIngestionStatusCountEntity copy = (AnalyticsIngestionStatusCountEntity)MemberwiseClone();
            copy.PropertyChanged = null;
            return copy;
        }

        #endregion
    }
}
