// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.Interfaces.TypedDatasets {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("SummariesDS")]
    public partial class SummariesDS : global::System.Data.DataSet {
        private DeptReviewSummariesDataTable tableDeptReviewSummaries;
        private AllDepartmentsSummaryDataTable tableAllDepartmentsSummary;

        public SummariesDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected SummariesDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["DeptReviewSummaries"] != null)) { base.Tables.Add(new DeptReviewSummariesDataTable(ds.Tables["DeptReviewSummaries"])); }
                if ((ds.Tables["AllDepartmentsSummary"] != null)) { base.Tables.Add(new AllDepartmentsSummaryDataTable(ds.Tables["AllDepartmentsSummary"])); }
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
        public DeptReviewSummariesDataTable DeptReviewSummaries { get { return this.tableDeptReviewSummaries; } }

        [global::System.ComponentModel.Browsable(false)]
        public AllDepartmentsSummaryDataTable AllDepartmentsSummary { get { return this.tableAllDepartmentsSummary; } }

        public override global::System.Data.DataSet Clone() {
            SummariesDS cln = ((SummariesDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableDeptReviewSummaries = ((DeptReviewSummariesDataTable)(base.Tables["DeptReviewSummaries"]));
            if (((initTable == true) && (this.tableDeptReviewSummaries != null))) { this.tableDeptReviewSummaries.InitVars(); }
            this.tableAllDepartmentsSummary = ((AllDepartmentsSummaryDataTable)(base.Tables["AllDepartmentsSummary"]));
            if (((initTable == true) && (this.tableAllDepartmentsSummary != null))) { this.tableAllDepartmentsSummary.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "SummariesDS";
            this.EnforceConstraints = true;
            this.tableDeptReviewSummaries = new DeptReviewSummariesDataTable();
            base.Tables.Add(this.tableDeptReviewSummaries);
            this.tableAllDepartmentsSummary = new AllDepartmentsSummaryDataTable();
            base.Tables.Add(this.tableAllDepartmentsSummary);
        }

        [global::System.Serializable()]
        public partial class DeptReviewSummariesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCaseID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnFolderType;
            private global::System.Data.DataColumn columnObjectType;
            private global::System.Data.DataColumn columnUnReviewed;
            private global::System.Data.DataColumn columnPending;
            private global::System.Data.DataColumn columnReviewed;
            private global::System.Data.DataColumn columnQuestioned;
            private global::System.Data.DataColumn columnNumItems;
            private global::System.Data.DataColumn columnItemsGreaterThanXDays;
            private global::System.Data.DataColumn columnLastActivity;

            public DeptReviewSummariesDataTable() {
                this.TableName = "DeptReviewSummaries";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal DeptReviewSummariesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected DeptReviewSummariesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CaseIDColumn { get { return this.columnCaseID; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn FolderTypeColumn { get { return this.columnFolderType; } }
            public global::System.Data.DataColumn ObjectTypeColumn { get { return this.columnObjectType; } }
            public global::System.Data.DataColumn UnReviewedColumn { get { return this.columnUnReviewed; } }
            public global::System.Data.DataColumn PendingColumn { get { return this.columnPending; } }
            public global::System.Data.DataColumn ReviewedColumn { get { return this.columnReviewed; } }
            public global::System.Data.DataColumn QuestionedColumn { get { return this.columnQuestioned; } }
            public global::System.Data.DataColumn NumItemsColumn { get { return this.columnNumItems; } }
            public global::System.Data.DataColumn ItemsGreaterThanXDaysColumn { get { return this.columnItemsGreaterThanXDays; } }
            public global::System.Data.DataColumn LastActivityColumn { get { return this.columnLastActivity; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public DeptReviewSummariesRow this[int index] { get { return ((DeptReviewSummariesRow)(this.Rows[index])); } }

            public void AddDeptReviewSummariesRow(DeptReviewSummariesRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                DeptReviewSummariesDataTable cln = ((DeptReviewSummariesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new DeptReviewSummariesDataTable(); }

            internal void InitVars() {
                this.columnCaseID = base.Columns["CaseID"];
                this.columnName = base.Columns["Name"];
                this.columnFolderType = base.Columns["FolderType"];
                this.columnObjectType = base.Columns["ObjectType"];
                this.columnUnReviewed = base.Columns["UnReviewed"];
                this.columnPending = base.Columns["Pending"];
                this.columnReviewed = base.Columns["Reviewed"];
                this.columnQuestioned = base.Columns["Questioned"];
                this.columnNumItems = base.Columns["NumItems"];
                this.columnItemsGreaterThanXDays = base.Columns["ItemsGreaterThanXDays"];
                this.columnLastActivity = base.Columns["LastActivity"];
            }

            private void InitClass() {
                this.columnCaseID = new global::System.Data.DataColumn("CaseID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaseID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnFolderType = new global::System.Data.DataColumn("FolderType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFolderType);
                this.columnObjectType = new global::System.Data.DataColumn("ObjectType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObjectType);
                this.columnUnReviewed = new global::System.Data.DataColumn("UnReviewed", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnReviewed);
                this.columnPending = new global::System.Data.DataColumn("Pending", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPending);
                this.columnReviewed = new global::System.Data.DataColumn("Reviewed", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReviewed);
                this.columnQuestioned = new global::System.Data.DataColumn("Questioned", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestioned);
                this.columnNumItems = new global::System.Data.DataColumn("NumItems", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumItems);
                this.columnItemsGreaterThanXDays = new global::System.Data.DataColumn("ItemsGreaterThanXDays", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemsGreaterThanXDays);
                this.columnLastActivity = new global::System.Data.DataColumn("LastActivity", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastActivity);
            }

            public DeptReviewSummariesRow NewDeptReviewSummariesRow() { return ((DeptReviewSummariesRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DeptReviewSummariesRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(DeptReviewSummariesRow); }

            public void RemoveDeptReviewSummariesRow(DeptReviewSummariesRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class AllDepartmentsSummaryDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnMarkID;
            private global::System.Data.DataColumn columnNumItems;

            public AllDepartmentsSummaryDataTable() {
                this.TableName = "AllDepartmentsSummary";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal AllDepartmentsSummaryDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected AllDepartmentsSummaryDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn MarkIDColumn { get { return this.columnMarkID; } }
            public global::System.Data.DataColumn NumItemsColumn { get { return this.columnNumItems; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public AllDepartmentsSummaryRow this[int index] { get { return ((AllDepartmentsSummaryRow)(this.Rows[index])); } }

            public void AddAllDepartmentsSummaryRow(AllDepartmentsSummaryRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                AllDepartmentsSummaryDataTable cln = ((AllDepartmentsSummaryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new AllDepartmentsSummaryDataTable(); }

            internal void InitVars() {
                this.columnMarkID = base.Columns["MarkID"];
                this.columnNumItems = base.Columns["NumItems"];
            }

            private void InitClass() {
                this.columnMarkID = new global::System.Data.DataColumn("MarkID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarkID);
                this.columnNumItems = new global::System.Data.DataColumn("NumItems", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumItems);
            }

            public AllDepartmentsSummaryRow NewAllDepartmentsSummaryRow() { return ((AllDepartmentsSummaryRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new AllDepartmentsSummaryRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(AllDepartmentsSummaryRow); }

            public void RemoveAllDepartmentsSummaryRow(AllDepartmentsSummaryRow row) { this.Rows.Remove(row); }
        }

        public partial class DeptReviewSummariesRow : global::System.Data.DataRow {
            private DeptReviewSummariesDataTable tableDeptReviewSummaries;

            internal DeptReviewSummariesRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableDeptReviewSummaries = ((DeptReviewSummariesDataTable)(this.Table)); }

            public int CaseID {
                get { try { return ((int)(this[this.tableDeptReviewSummaries.CaseIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'CaseID' in table 'DeptReviewSummaries' is DBNull.", e); } }
                set { this[this.tableDeptReviewSummaries.CaseIDColumn] = value; }
            }

            public string Name {
                get { try { return ((string)(this[this.tableDeptReviewSummaries.NameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Name' in table 'DeptReviewSummaries' is DBNull.", e); } }
                set { this[this.tableDeptReviewSummaries.NameColumn] = value; }
            }

            public int FolderType {
                get { try { return ((int)(this[this.tableDeptReviewSummaries.FolderTypeColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'FolderType' in table 'DeptReviewSummaries' is DBNull.", e); } }
                set { this[this.tableDeptReviewSummaries.FolderTypeColumn] = value; }
            }

            public int ObjectType {
                get { try { return ((int)(this[this.tableDeptReviewSummaries.ObjectTypeColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ObjectType' in table 'DeptReviewSummaries' is DBNull.", e); } }
                set { this[this.tableDeptReviewSummaries.ObjectTypeColumn] = value; }
            }

            public int UnReviewed {
                get { try { return ((int)(this[this.tableDeptReviewSummaries.UnReviewedColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'UnReviewed' in table 'DeptReviewSummaries' is DBNull.", e); } }
                set { this[this.tableDeptReviewSummaries.UnReviewedColumn] = value; }
            }

            public int Pending {
                get { try { return ((int)(this[this.tableDeptReviewSummaries.PendingColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Pending' in table 'DeptReviewSummaries' is DBNull.", e); } }
                set { this[this.tableDeptReviewSummaries.PendingColumn] = value; }
            }

            public int Reviewed {
                get { try { return ((int)(this[this.tableDeptReviewSummaries.ReviewedColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Reviewed' in table 'DeptReviewSummaries' is DBNull.", e); } }
                set { this[this.tableDeptReviewSummaries.ReviewedColumn] = value; }
            }

            public int Questioned {
                get { try { return ((int)(this[this.tableDeptReviewSummaries.QuestionedColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Questioned' in table 'DeptReviewSummaries' is DBNull.", e); } }
                set { this[this.tableDeptReviewSummaries.QuestionedColumn] = value; }
            }

            public int NumItems {
                get { try { return ((int)(this[this.tableDeptReviewSummaries.NumItemsColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'NumItems' in table 'DeptReviewSummaries' is DBNull.", e); } }
                set { this[this.tableDeptReviewSummaries.NumItemsColumn] = value; }
            }

            public int ItemsGreaterThanXDays {
                get { try { return ((int)(this[this.tableDeptReviewSummaries.ItemsGreaterThanXDaysColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ItemsGreaterThanXDays' in table 'DeptReviewSummaries' is DBNull.", e); } }
                set { this[this.tableDeptReviewSummaries.ItemsGreaterThanXDaysColumn] = value; }
            }

            public global::System.DateTime LastActivity {
                get { try { return ((global::System.DateTime)(this[this.tableDeptReviewSummaries.LastActivityColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'LastActivity' in table 'DeptReviewSummaries' is DBNull.", e); } }
                set { this[this.tableDeptReviewSummaries.LastActivityColumn] = value; }
            }

            public bool IsLastActivityNull() { return this.IsNull(this.tableDeptReviewSummaries.LastActivityColumn); }
            public void SetLastActivityNull() { this[this.tableDeptReviewSummaries.LastActivityColumn] = global::System.Convert.DBNull; }
        }

        public partial class AllDepartmentsSummaryRow : global::System.Data.DataRow {
            private AllDepartmentsSummaryDataTable tableAllDepartmentsSummary;

            internal AllDepartmentsSummaryRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableAllDepartmentsSummary = ((AllDepartmentsSummaryDataTable)(this.Table)); }

            public int MarkID {
                get { try { return ((int)(this[this.tableAllDepartmentsSummary.MarkIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'MarkID' in table 'AllDepartmentsSummary' is DBNull.", e); } }
                set { this[this.tableAllDepartmentsSummary.MarkIDColumn] = value; }
            }

            public int NumItems {
                get { try { return ((int)(this[this.tableAllDepartmentsSummary.NumItemsColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'NumItems' in table 'AllDepartmentsSummary' is DBNull.", e); } }
                set { this[this.tableAllDepartmentsSummary.NumItemsColumn] = value; }
            }
        }
    }
}
