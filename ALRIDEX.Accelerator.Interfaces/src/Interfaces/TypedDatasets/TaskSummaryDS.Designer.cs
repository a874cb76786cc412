// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.Interfaces.TypedDatasets {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("TaskSummaryDS")]
    public partial class TaskSummaryDS : global::System.Data.DataSet {
        private TaskSummariesDataTable tableTaskSummaries;
        private TotalForUserTaskDataTable tableTotalForUserTask;

        public TaskSummaryDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected TaskSummaryDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["TaskSummaries"] != null)) { base.Tables.Add(new TaskSummariesDataTable(ds.Tables["TaskSummaries"])); }
                if ((ds.Tables["TotalForUserTask"] != null)) { base.Tables.Add(new TotalForUserTaskDataTable(ds.Tables["TotalForUserTask"])); }
                this.DataSetName = ds.DataSetName; this.Prefix = ds.Prefix; this.Namespace = ds.Namespace; this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive; this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
        }

        [global::System.ComponentModel.Browsable(false)]
        public TaskSummariesDataTable TaskSummaries { get { return this.tableTaskSummaries; } }

        [global::System.ComponentModel.Browsable(false)]
        public TotalForUserTaskDataTable TotalForUserTask { get { return this.tableTotalForUserTask; } }

        public override global::System.Data.DataSet Clone() {
            TaskSummaryDS cln = ((TaskSummaryDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableTaskSummaries = ((TaskSummariesDataTable)(base.Tables["TaskSummaries"]));
            if (((initTable == true) && (this.tableTaskSummaries != null))) { this.tableTaskSummaries.InitVars(); }
            this.tableTotalForUserTask = ((TotalForUserTaskDataTable)(base.Tables["TotalForUserTask"]));
            if (((initTable == true) && (this.tableTotalForUserTask != null))) { this.tableTotalForUserTask.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "TaskSummaryDS";
            this.EnforceConstraints = true;
            this.tableTaskSummaries = new TaskSummariesDataTable();
            base.Tables.Add(this.tableTaskSummaries);
            this.tableTotalForUserTask = new TotalForUserTaskDataTable();
            base.Tables.Add(this.tableTotalForUserTask);
        }

        [global::System.Serializable()]
        public partial class TaskSummariesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCaseID;
            private global::System.Data.DataColumn columnCaseName;
            private global::System.Data.DataColumn columnObjectID;
            private global::System.Data.DataColumn columnObjectName;
            private global::System.Data.DataColumn columnType;
            private global::System.Data.DataColumn columnStatus;
            private global::System.Data.DataColumn columnStatusID;
            private global::System.Data.DataColumn columnExtendedStatus;
            private global::System.Data.DataColumn columnTotalItems;
            private global::System.Data.DataColumn columnNumItems;

            public TaskSummariesDataTable() {
                this.TableName = "TaskSummaries";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal TaskSummariesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected TaskSummariesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CaseIDColumn { get { return this.columnCaseID; } }
            public global::System.Data.DataColumn CaseNameColumn { get { return this.columnCaseName; } }
            public global::System.Data.DataColumn ObjectIDColumn { get { return this.columnObjectID; } }
            public global::System.Data.DataColumn ObjectNameColumn { get { return this.columnObjectName; } }
            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }
            public global::System.Data.DataColumn StatusColumn { get { return this.columnStatus; } }
            public global::System.Data.DataColumn StatusIDColumn { get { return this.columnStatusID; } }
            public global::System.Data.DataColumn ExtendedStatusColumn { get { return this.columnExtendedStatus; } }
            public global::System.Data.DataColumn TotalItemsColumn { get { return this.columnTotalItems; } }
            public global::System.Data.DataColumn NumItemsColumn { get { return this.columnNumItems; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public TaskSummariesRow this[int index] { get { return ((TaskSummariesRow)(this.Rows[index])); } }

            public void AddTaskSummariesRow(TaskSummariesRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                TaskSummariesDataTable cln = ((TaskSummariesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new TaskSummariesDataTable(); }

            internal void InitVars() {
                this.columnCaseID = base.Columns["CaseID"];
                this.columnCaseName = base.Columns["CaseName"];
                this.columnObjectID = base.Columns["ObjectID"];
                this.columnObjectName = base.Columns["ObjectName"];
                this.columnType = base.Columns["Type"];
                this.columnStatus = base.Columns["Status"];
                this.columnStatusID = base.Columns["StatusID"];
                this.columnExtendedStatus = base.Columns["ExtendedStatus"];
                this.columnTotalItems = base.Columns["TotalItems"];
                this.columnNumItems = base.Columns["NumItems"];
            }

            private void InitClass() {
                this.columnCaseID = new global::System.Data.DataColumn("CaseID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaseID);
                this.columnCaseName = new global::System.Data.DataColumn("CaseName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaseName);
                this.columnObjectID = new global::System.Data.DataColumn("ObjectID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObjectID);
                this.columnObjectName = new global::System.Data.DataColumn("ObjectName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObjectName);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnStatusID = new global::System.Data.DataColumn("StatusID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusID);
                this.columnExtendedStatus = new global::System.Data.DataColumn("ExtendedStatus", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExtendedStatus);
                this.columnTotalItems = new global::System.Data.DataColumn("TotalItems", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalItems);
                this.columnNumItems = new global::System.Data.DataColumn("NumItems", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumItems);
            }

            public TaskSummariesRow NewTaskSummariesRow() { return ((TaskSummariesRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new TaskSummariesRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(TaskSummariesRow); }

            public void RemoveTaskSummariesRow(TaskSummariesRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class TotalForUserTaskDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnType;
            private global::System.Data.DataColumn columnStatusID;
            private global::System.Data.DataColumn columnNumItems;

            public TotalForUserTaskDataTable() {
                this.TableName = "TotalForUserTask";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal TotalForUserTaskDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected TotalForUserTaskDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }
            public global::System.Data.DataColumn StatusIDColumn { get { return this.columnStatusID; } }
            public global::System.Data.DataColumn NumItemsColumn { get { return this.columnNumItems; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public TotalForUserTaskRow this[int index] { get { return ((TotalForUserTaskRow)(this.Rows[index])); } }

            public void AddTotalForUserTaskRow(TotalForUserTaskRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                TotalForUserTaskDataTable cln = ((TotalForUserTaskDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new TotalForUserTaskDataTable(); }

            internal void InitVars() {
                this.columnType = base.Columns["Type"];
                this.columnStatusID = base.Columns["StatusID"];
                this.columnNumItems = base.Columns["NumItems"];
            }

            private void InitClass() {
                this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnStatusID = new global::System.Data.DataColumn("StatusID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusID);
                this.columnNumItems = new global::System.Data.DataColumn("NumItems", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumItems);
            }

            public TotalForUserTaskRow NewTotalForUserTaskRow() { return ((TotalForUserTaskRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new TotalForUserTaskRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(TotalForUserTaskRow); }

            public void RemoveTotalForUserTaskRow(TotalForUserTaskRow row) { this.Rows.Remove(row); }
        }

        public partial class TaskSummariesRow : global::System.Data.DataRow {
            private TaskSummariesDataTable tableTaskSummaries;

            internal TaskSummariesRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableTaskSummaries = ((TaskSummariesDataTable)(this.Table)); }

            public int CaseID {
                get { try { return ((int)(this[this.tableTaskSummaries.CaseIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'CaseID' in table 'TaskSummaries' is DBNull.", e); } }
                set { this[this.tableTaskSummaries.CaseIDColumn] = value; }
            }

            public string CaseName {
                get { try { return ((string)(this[this.tableTaskSummaries.CaseNameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'CaseName' in table 'TaskSummaries' is DBNull.", e); } }
                set { this[this.tableTaskSummaries.CaseNameColumn] = value; }
            }

            public int ObjectID {
                get { try { return ((int)(this[this.tableTaskSummaries.ObjectIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ObjectID' in table 'TaskSummaries' is DBNull.", e); } }
                set { this[this.tableTaskSummaries.ObjectIDColumn] = value; }
            }

            public string ObjectName {
                get { try { return ((string)(this[this.tableTaskSummaries.ObjectNameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ObjectName' in table 'TaskSummaries' is DBNull.", e); } }
                set { this[this.tableTaskSummaries.ObjectNameColumn] = value; }
            }

            public int Type {
                get { try { return ((int)(this[this.tableTaskSummaries.TypeColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Type' in table 'TaskSummaries' is DBNull.", e); } }
                set { this[this.tableTaskSummaries.TypeColumn] = value; }
            }

            public string Status {
                get { try { return ((string)(this[this.tableTaskSummaries.StatusColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Status' in table 'TaskSummaries' is DBNull.", e); } }
                set { this[this.tableTaskSummaries.StatusColumn] = value; }
            }

            public int StatusID {
                get { try { return ((int)(this[this.tableTaskSummaries.StatusIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'StatusID' in table 'TaskSummaries' is DBNull.", e); } }
                set { this[this.tableTaskSummaries.StatusIDColumn] = value; }
            }

            public int ExtendedStatus {
                get { try { return ((int)(this[this.tableTaskSummaries.ExtendedStatusColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ExtendedStatus' in table 'TaskSummaries' is DBNull.", e); } }
                set { this[this.tableTaskSummaries.ExtendedStatusColumn] = value; }
            }

            public int TotalItems {
                get { try { return ((int)(this[this.tableTaskSummaries.TotalItemsColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'TotalItems' in table 'TaskSummaries' is DBNull.", e); } }
                set { this[this.tableTaskSummaries.TotalItemsColumn] = value; }
            }

            public int NumItems {
                get { try { return ((int)(this[this.tableTaskSummaries.NumItemsColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'NumItems' in table 'TaskSummaries' is DBNull.", e); } }
                set { this[this.tableTaskSummaries.NumItemsColumn] = value; }
            }
        }

        public partial class TotalForUserTaskRow : global::System.Data.DataRow {
            private TotalForUserTaskDataTable tableTotalForUserTask;

            internal TotalForUserTaskRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableTotalForUserTask = ((TotalForUserTaskDataTable)(this.Table)); }

            public int Type {
                get { try { return ((int)(this[this.tableTotalForUserTask.TypeColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Type' in table 'TotalForUserTask' is DBNull.", e); } }
                set { this[this.tableTotalForUserTask.TypeColumn] = value; }
            }

            public int StatusID {
                get { try { return ((int)(this[this.tableTotalForUserTask.StatusIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'StatusID' in table 'TotalForUserTask' is DBNull.", e); } }
                set { this[this.tableTotalForUserTask.StatusIDColumn] = value; }
            }

            public int NumItems {
                get { try { return ((int)(this[this.tableTotalForUserTask.NumItemsColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'NumItems' in table 'TotalForUserTask' is DBNull.", e); } }
                set { this[this.tableTotalForUserTask.NumItemsColumn] = value; }
            }
        }
    }
}
