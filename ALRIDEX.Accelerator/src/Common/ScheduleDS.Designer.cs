#pragma warning disable 1591

namespace ALRIDEX.Accelerator.Common {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("ScheduleDS")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class ScheduleDS : global::System.Data.DataSet {
        
        private ScheduleDataTable tableSchedule;
        
        private StepDataTable tableStep;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ScheduleDS() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected ScheduleDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Schedule"] != null)) {
                    base.Tables.Add(new ScheduleDataTable(ds.Tables["Schedule"]));
                }
                if ((ds.Tables["Step"] != null)) {
                    base.Tables.Add(new StepDataTable(ds.Tables["Step"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ScheduleDataTable Schedule {
            get {
                return this.tableSchedule;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public StepDataTable Step {
            get {
                return this.tableStep;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(true)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            ScheduleDS cln = ((ScheduleDS)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["Schedule"] != null)) {
                    base.Tables.Add(new ScheduleDataTable(ds.Tables["Schedule"]));
                }
                if ((ds.Tables["Step"] != null)) {
                    base.Tables.Add(new StepDataTable(ds.Tables["Step"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableSchedule = ((ScheduleDataTable)(base.Tables["Schedule"]));
            if ((initTable == true)) {
                if ((this.tableSchedule != null)) {
                    this.tableSchedule.InitVars();
                }
            }
            this.tableStep = ((StepDataTable)(base.Tables["Step"]));
            if ((initTable == true)) {
                if ((this.tableStep != null)) {
                    this.tableStep.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "ScheduleDS";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/ScheduleDS.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSchedule = new ScheduleDataTable();
            base.Tables.Add(this.tableSchedule);
            this.tableStep = new StepDataTable();
            base.Tables.Add(this.tableStep);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ScheduleDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnSchedulerID;
            
            private global::System.Data.DataColumn columnJobID;
            
            private global::System.Data.DataColumn columnJobName;
            
            private global::System.Data.DataColumn columnJobDescription;
            
            private global::System.Data.DataColumn columnScheduleFreqType;
            
            private global::System.Data.DataColumn columnScheduleFreqInterval;
            
            private global::System.Data.DataColumn columnScheduleActiveStartDate;
            
            private global::System.Data.DataColumn columnScheduleActiveStartTime;
            
            private global::System.Data.DataColumn columnScheduleActiveEndDate;
            
            private global::System.Data.DataColumn columnScheduleActiveEndTime;
            
            private global::System.Data.DataColumn columnScheduleFreqSubDayType;
            
            private global::System.Data.DataColumn columnScheduleFreqSubdayInterval;
            
            private global::System.Data.DataColumn columnScheduleFreqRelativeInterval;
            
            private global::System.Data.DataColumn columnScheduleFreqRecurrenceFactor;
            
            private global::System.Data.DataColumn columnJobOwnerLoginName;
            
            private global::System.Data.DataColumn columnJobCategoryName;
            
            private global::System.Data.DataColumn columnJobEnabled;
            
            private global::System.Data.DataColumn columnJobNotifyLevelEmail;
            
            private global::System.Data.DataColumn columnJobNotifyLevelPage;
            
            private global::System.Data.DataColumn columnJobNotifyLevelNetsend;
            
            private global::System.Data.DataColumn columnJobNotifyLevelEventlog;
            
            private global::System.Data.DataColumn columnJobDeleteLevel;
            
            private global::System.Data.DataColumn columnJobNotifyEmailOperatorName;
            
            private global::System.Data.DataColumn columnJobNotifyNetsendOperatorName;
            
            private global::System.Data.DataColumn columnJobNotifyPageOperatorName;
            
            private global::System.Data.DataColumn columnJobServerName;
            
            private global::System.Data.DataColumn columnScheduleName;
            
            private global::System.Data.DataColumn columnScheduleEnabled;
            
            private global::System.Data.DataColumn columnJobDateCreated;
            
            private global::System.Data.DataColumn columnJobDateModified;
            
            private global::System.Data.DataColumn columnJobLastRunOutcome;
            
            private global::System.Data.DataColumn columnJobNextRunDate;
            
            private global::System.Data.DataColumn columnJobNextRunTime;
            
            private global::System.Data.DataColumn columnJobNextRunSchedulerID;
            
            private global::System.Data.DataColumn columnJobCurrentExecutionStatus;
            
            private global::System.Data.DataColumn columnJobCurrentExecutionStep;
            
            private global::System.Data.DataColumn columnJobHasStep;
            
            private global::System.Data.DataColumn columnJobHasSchedule;
            
            private global::System.Data.DataColumn columnJobHasTarget;
            
            private global::System.Data.DataColumn columnJobType;
            
            private global::System.Data.DataColumn columnJobOriginatingServer;
            
            private global::System.Data.DataColumn columnJobStartStepId;
            
            private global::System.Data.DataColumn columnJobVersionNumber;
            
            private global::System.Data.DataColumn columnJobLastRunDate;
            
            private global::System.Data.DataColumn columnJobLastRunTime;
            
            private global::System.Data.DataColumn columnJobCurrentRetryAttempt;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ScheduleDataTable() {
                this.TableName = "Schedule";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ScheduleDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ScheduleDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SchedulerIDColumn {
                get {
                    return this.columnSchedulerID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ScheduleRow this[int index] {
                get {
                    return ((ScheduleRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddScheduleRow(ScheduleRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ScheduleDataTable cln = ((ScheduleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ScheduleDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSchedulerID = base.Columns["SchedulerID"];
                this.columnJobID = base.Columns["JobID"];
                this.columnJobName = base.Columns["JobName"];
                this.columnJobDescription = base.Columns["JobDescription"];
                this.columnScheduleFreqType = base.Columns["ScheduleFreqType"];
                this.columnScheduleFreqInterval = base.Columns["ScheduleFreqInterval"];
                this.columnScheduleActiveStartDate = base.Columns["ScheduleActiveStartDate"];
                this.columnScheduleActiveStartTime = base.Columns["ScheduleActiveStartTime"];
                this.columnScheduleActiveEndDate = base.Columns["ScheduleActiveEndDate"];
                this.columnScheduleActiveEndTime = base.Columns["ScheduleActiveEndTime"];
                this.columnScheduleFreqSubDayType = base.Columns["ScheduleFreqSubDayType"];
                this.columnScheduleFreqSubdayInterval = base.Columns["ScheduleFreqSubdayInterval"];
                this.columnScheduleFreqRelativeInterval = base.Columns["ScheduleFreqRelativeInterval"];
                this.columnScheduleFreqRecurrenceFactor = base.Columns["ScheduleFreqRecurrenceFactor"];
                this.columnJobOwnerLoginName = base.Columns["JobOwnerLoginName"];
                this.columnJobCategoryName = base.Columns["JobCategoryName"];
                this.columnJobEnabled = base.Columns["JobEnabled"];
                this.columnJobNotifyLevelEmail = base.Columns["JobNotifyLevelEmail"];
                this.columnJobNotifyLevelPage = base.Columns["JobNotifyLevelPage"];
                this.columnJobNotifyLevelNetsend = base.Columns["JobNotifyLevelNetsend"];
                this.columnJobNotifyLevelEventlog = base.Columns["JobNotifyLevelEventlog"];
                this.columnJobDeleteLevel = base.Columns["JobDeleteLevel"];
                this.columnJobNotifyEmailOperatorName = base.Columns["JobNotifyEmailOperatorName"];
                this.columnJobNotifyNetsendOperatorName = base.Columns["JobNotifyNetsendOperatorName"];
                this.columnJobNotifyPageOperatorName = base.Columns["JobNotifyPageOperatorName"];
                this.columnJobServerName = base.Columns["JobServerName"];
                this.columnScheduleName = base.Columns["ScheduleName"];
                this.columnScheduleEnabled = base.Columns["ScheduleEnabled"];
                this.columnJobDateCreated = base.Columns["JobDateCreated"];
                this.columnJobDateModified = base.Columns["JobDateModified"];
                this.columnJobLastRunOutcome = base.Columns["JobLastRunOutcome"];
                this.columnJobNextRunDate = base.Columns["JobNextRunDate"];
                this.columnJobNextRunTime = base.Columns["JobNextRunTime"];
                this.columnJobNextRunSchedulerID = base.Columns["JobNextRunSchedulerID"];
                this.columnJobCurrentExecutionStatus = base.Columns["JobCurrentExecutionStatus"];
                this.columnJobCurrentExecutionStep = base.Columns["JobCurrentExecutionStep"];
                this.columnJobHasStep = base.Columns["JobHasStep"];
                this.columnJobHasSchedule = base.Columns["JobHasSchedule"];
                this.columnJobHasTarget = base.Columns["JobHasTarget"];
                this.columnJobType = base.Columns["JobType"];
                this.columnJobOriginatingServer = base.Columns["JobOriginatingServer"];
                this.columnJobStartStepId = base.Columns["JobStartStepId"];
                this.columnJobVersionNumber = base.Columns["JobVersionNumber"];
                this.columnJobLastRunDate = base.Columns["JobLastRunDate"];
                this.columnJobLastRunTime = base.Columns["JobLastRunTime"];
                this.columnJobCurrentRetryAttempt = base.Columns["JobCurrentRetryAttempt"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSchedulerID = new global::System.Data.DataColumn("SchedulerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSchedulerID);
                this.columnJobID = new global::System.Data.DataColumn("JobID", typeof(global::System.Byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobID);
                this.columnJobName = new global::System.Data.DataColumn("JobName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobName);
                this.columnJobDescription = new global::System.Data.DataColumn("JobDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobDescription);
                this.columnScheduleFreqType = new global::System.Data.DataColumn("ScheduleFreqType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheduleFreqType);
                this.columnScheduleFreqInterval = new global::System.Data.DataColumn("ScheduleFreqInterval", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheduleFreqInterval);
                this.columnScheduleActiveStartDate = new global::System.Data.DataColumn("ScheduleActiveStartDate", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheduleActiveStartDate);
                this.columnScheduleActiveStartTime = new global::System.Data.DataColumn("ScheduleActiveStartTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheduleActiveStartTime);
                this.columnScheduleActiveEndDate = new global::System.Data.DataColumn("ScheduleActiveEndDate", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheduleActiveEndDate);
                this.columnScheduleActiveEndTime = new global::System.Data.DataColumn("ScheduleActiveEndTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheduleActiveEndTime);
                this.columnScheduleFreqSubDayType = new global::System.Data.DataColumn("ScheduleFreqSubDayType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheduleFreqSubDayType);
                this.columnScheduleFreqSubdayInterval = new global::System.Data.DataColumn("ScheduleFreqSubdayInterval", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheduleFreqSubdayInterval);
                this.columnScheduleFreqRelativeInterval = new global::System.Data.DataColumn("ScheduleFreqRelativeInterval", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheduleFreqRelativeInterval);
                this.columnScheduleFreqRecurrenceFactor = new global::System.Data.DataColumn("ScheduleFreqRecurrenceFactor", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheduleFreqRecurrenceFactor);
                this.columnJobOwnerLoginName = new global::System.Data.DataColumn("JobOwnerLoginName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobOwnerLoginName);
                this.columnJobCategoryName = new global::System.Data.DataColumn("JobCategoryName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobCategoryName);
                this.columnJobEnabled = new global::System.Data.DataColumn("JobEnabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobEnabled);
                this.columnJobNotifyLevelEmail = new global::System.Data.DataColumn("JobNotifyLevelEmail", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobNotifyLevelEmail);
                this.columnJobNotifyLevelPage = new global::System.Data.DataColumn("JobNotifyLevelPage", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobNotifyLevelPage);
                this.columnJobNotifyLevelNetsend = new global::System.Data.DataColumn("JobNotifyLevelNetsend", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobNotifyLevelNetsend);
                this.columnJobNotifyLevelEventlog = new global::System.Data.DataColumn("JobNotifyLevelEventlog", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobNotifyLevelEventlog);
                this.columnJobDeleteLevel = new global::System.Data.DataColumn("JobDeleteLevel", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobDeleteLevel);
                this.columnJobNotifyEmailOperatorName = new global::System.Data.DataColumn("JobNotifyEmailOperatorName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobNotifyEmailOperatorName);
                this.columnJobNotifyNetsendOperatorName = new global::System.Data.DataColumn("JobNotifyNetsendOperatorName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobNotifyNetsendOperatorName);
                this.columnJobNotifyPageOperatorName = new global::System.Data.DataColumn("JobNotifyPageOperatorName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobNotifyPageOperatorName);
                this.columnJobServerName = new global::System.Data.DataColumn("JobServerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobServerName);
                this.columnScheduleName = new global::System.Data.DataColumn("ScheduleName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheduleName);
                this.columnScheduleEnabled = new global::System.Data.DataColumn("ScheduleEnabled", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheduleEnabled);
                this.columnJobDateCreated = new global::System.Data.DataColumn("JobDateCreated", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobDateCreated);
                this.columnJobDateModified = new global::System.Data.DataColumn("JobDateModified", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobDateModified);
                this.columnJobLastRunOutcome = new global::System.Data.DataColumn("JobLastRunOutcome", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobLastRunOutcome);
                this.columnJobNextRunDate = new global::System.Data.DataColumn("JobNextRunDate", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobNextRunDate);
                this.columnJobNextRunTime = new global::System.Data.DataColumn("JobNextRunTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobNextRunTime);
                this.columnJobNextRunSchedulerID = new global::System.Data.DataColumn("JobNextRunSchedulerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobNextRunSchedulerID);
                this.columnJobCurrentExecutionStatus = new global::System.Data.DataColumn("JobCurrentExecutionStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobCurrentExecutionStatus);
                this.columnJobCurrentExecutionStep = new global::System.Data.DataColumn("JobCurrentExecutionStep", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobCurrentExecutionStep);
                this.columnJobHasStep = new global::System.Data.DataColumn("JobHasStep", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobHasStep);
                this.columnJobHasSchedule = new global::System.Data.DataColumn("JobHasSchedule", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobHasSchedule);
                this.columnJobHasTarget = new global::System.Data.DataColumn("JobHasTarget", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobHasTarget);
                this.columnJobType = new global::System.Data.DataColumn("JobType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobType);
                this.columnJobOriginatingServer = new global::System.Data.DataColumn("JobOriginatingServer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobOriginatingServer);
                this.columnJobStartStepId = new global::System.Data.DataColumn("JobStartStepId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobStartStepId);
                this.columnJobVersionNumber = new global::System.Data.DataColumn("JobVersionNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobVersionNumber);
                this.columnJobLastRunDate = new global::System.Data.DataColumn("JobLastRunDate", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobLastRunDate);
                this.columnJobLastRunTime = new global::System.Data.DataColumn("JobLastRunTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobLastRunTime);
                this.columnJobCurrentRetryAttempt = new global::System.Data.DataColumn("JobCurrentRetryAttempt", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobCurrentRetryAttempt);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("ScheduleKey1", new global::System.Data.DataColumn[] {
                                this.columnSchedulerID}, true));
                this.columnSchedulerID.AutoIncrement = true;
                this.columnSchedulerID.AutoIncrementSeed = -1;
                this.columnSchedulerID.AutoIncrementStep = -1;
                this.columnSchedulerID.AllowDBNull = false;
                this.columnSchedulerID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ScheduleRow NewScheduleRow() {
                return ((ScheduleRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ScheduleRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ScheduleRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveScheduleRow(ScheduleRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class StepDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnSchedulerStepID;
            
            private global::System.Data.DataColumn columnSchedulerID;
            
            private global::System.Data.DataColumn columnStepID;
            
            private global::System.Data.DataColumn columnJobStepName;
            
            private global::System.Data.DataColumn columnJobDatabaseName;
            
            private global::System.Data.DataColumn columnJobCommand;
            
            private global::System.Data.DataColumn columnJobServer;
            
            private global::System.Data.DataColumn columnJobDatabaseUserName;
            
            private global::System.Data.DataColumn columnJobSubSystem;
            
            private global::System.Data.DataColumn columnJobCmdExecSuccessCode;
            
            private global::System.Data.DataColumn columnJobFlags;
            
            private global::System.Data.DataColumn columnJobRetryAttempts;
            
            private global::System.Data.DataColumn columnJobRetryInterval;
            
            private global::System.Data.DataColumn columnJobOutputFileName;
            
            private global::System.Data.DataColumn columnJobOnSuccessStepId;
            
            private global::System.Data.DataColumn columnJobOnSuccessAction;
            
            private global::System.Data.DataColumn columnJobOnFailStepId;
            
            private global::System.Data.DataColumn columnJobOnFailAction;
            
            private global::System.Data.DataColumn columnJobOsRunPriority;
            
            private global::System.Data.DataColumn columnJobLastRunOutcome;
            
            private global::System.Data.DataColumn columnJobLastRunDuration;
            
            private global::System.Data.DataColumn columnJobLastRunRetries;
            
            private global::System.Data.DataColumn columnJobLastRunDate;
            
            private global::System.Data.DataColumn columnJobLastRunTime;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StepDataTable() {
                this.TableName = "Step";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StepDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected StepDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SchedulerStepIDColumn {
                get {
                    return this.columnSchedulerStepID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StepRow this[int index] {
                get {
                    return ((StepRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddStepRow(StepRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                StepDataTable cln = ((StepDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new StepDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSchedulerStepID = base.Columns["SchedulerStepID"];
                this.columnSchedulerID = base.Columns["SchedulerID"];
                this.columnStepID = base.Columns["StepID"];
                this.columnJobStepName = base.Columns["JobStepName"];
                this.columnJobDatabaseName = base.Columns["JobDatabaseName"];
                this.columnJobCommand = base.Columns["JobCommand"];
                this.columnJobServer = base.Columns["JobServer"];
                this.columnJobDatabaseUserName = base.Columns["JobDatabaseUserName"];
                this.columnJobSubSystem = base.Columns["JobSubSystem"];
                this.columnJobCmdExecSuccessCode = base.Columns["JobCmdExecSuccessCode"];
                this.columnJobFlags = base.Columns["JobFlags"];
                this.columnJobRetryAttempts = base.Columns["JobRetryAttempts"];
                this.columnJobRetryInterval = base.Columns["JobRetryInterval"];
                this.columnJobOutputFileName = base.Columns["JobOutputFileName"];
                this.columnJobOnSuccessStepId = base.Columns["JobOnSuccessStepId"];
                this.columnJobOnSuccessAction = base.Columns["JobOnSuccessAction"];
                this.columnJobOnFailStepId = base.Columns["JobOnFailStepId"];
                this.columnJobOnFailAction = base.Columns["JobOnFailAction"];
                this.columnJobOsRunPriority = base.Columns["JobOsRunPriority"];
                this.columnJobLastRunOutcome = base.Columns["JobLastRunOutcome"];
                this.columnJobLastRunDuration = base.Columns["JobLastRunDuration"];
                this.columnJobLastRunRetries = base.Columns["JobLastRunRetries"];
                this.columnJobLastRunDate = base.Columns["JobLastRunDate"];
                this.columnJobLastRunTime = base.Columns["JobLastRunTime"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSchedulerStepID = new global::System.Data.DataColumn("SchedulerStepID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSchedulerStepID);
                this.columnSchedulerID = new global::System.Data.DataColumn("SchedulerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSchedulerID);
                this.columnStepID = new global::System.Data.DataColumn("StepID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStepID);
                this.columnJobStepName = new global::System.Data.DataColumn("JobStepName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobStepName);
                this.columnJobDatabaseName = new global::System.Data.DataColumn("JobDatabaseName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobDatabaseName);
                this.columnJobCommand = new global::System.Data.DataColumn("JobCommand", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobCommand);
                this.columnJobServer = new global::System.Data.DataColumn("JobServer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobServer);
                this.columnJobDatabaseUserName = new global::System.Data.DataColumn("JobDatabaseUserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobDatabaseUserName);
                this.columnJobSubSystem = new global::System.Data.DataColumn("JobSubSystem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobSubSystem);
                this.columnJobCmdExecSuccessCode = new global::System.Data.DataColumn("JobCmdExecSuccessCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobCmdExecSuccessCode);
                this.columnJobFlags = new global::System.Data.DataColumn("JobFlags", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobFlags);
                this.columnJobRetryAttempts = new global::System.Data.DataColumn("JobRetryAttempts", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobRetryAttempts);
                this.columnJobRetryInterval = new global::System.Data.DataColumn("JobRetryInterval", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobRetryInterval);
                this.columnJobOutputFileName = new global::System.Data.DataColumn("JobOutputFileName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobOutputFileName);
                this.columnJobOnSuccessStepId = new global::System.Data.DataColumn("JobOnSuccessStepId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobOnSuccessStepId);
                this.columnJobOnSuccessAction = new global::System.Data.DataColumn("JobOnSuccessAction", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobOnSuccessAction);
                this.columnJobOnFailStepId = new global::System.Data.DataColumn("JobOnFailStepId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobOnFailStepId);
                this.columnJobOnFailAction = new global::System.Data.DataColumn("JobOnFailAction", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobOnFailAction);
                this.columnJobOsRunPriority = new global::System.Data.DataColumn("JobOsRunPriority", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobOsRunPriority);
                this.columnJobLastRunOutcome = new global::System.Data.DataColumn("JobLastRunOutcome", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobLastRunOutcome);
                this.columnJobLastRunDuration = new global::System.Data.DataColumn("JobLastRunDuration", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobLastRunDuration);
                this.columnJobLastRunRetries = new global::System.Data.DataColumn("JobLastRunRetries", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobLastRunRetries);
                this.columnJobLastRunDate = new global::System.Data.DataColumn("JobLastRunDate", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobLastRunDate);
                this.columnJobLastRunTime = new global::System.Data.DataColumn("JobLastRunTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobLastRunTime);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("StepKey1", new global::System.Data.DataColumn[] {
                                this.columnSchedulerStepID}, true));
                this.columnSchedulerStepID.AutoIncrement = true;
                this.columnSchedulerStepID.AutoIncrementSeed = -1;
                this.columnSchedulerStepID.AutoIncrementStep = -1;
                this.columnSchedulerStepID.AllowDBNull = false;
                this.columnSchedulerStepID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StepRow NewStepRow() {
                return ((StepRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new StepRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(StepRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveStepRow(StepRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ScheduleRow : global::System.Data.DataRow {
            
            private ScheduleDataTable tableSchedule;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ScheduleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSchedule = ((ScheduleDataTable)(this.Table));
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class StepRow : global::System.Data.DataRow {
            
            private StepDataTable tableStep;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StepRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStep = ((StepDataTable)(this.Table));
            }
            
        }
        
    }
}

#pragma warning restore 1591
