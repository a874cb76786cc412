// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.AddressManager {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("ReviewerTreeDS")]
    public partial class ReviewerTreeDS : global::System.Data.DataSet {
        private ReviewersDataTable tableReviewers;
        private MonitoredDepartmentsDataTable tableMonitoredDepartments;
        private DepartmentReviewersDataTable tableDepartmentReviewers;
        private global::System.Data.DataRelation relationReviewers_MonitoredDepartments;
        private global::System.Data.DataRelation relationMonitoredDepartments_DepartmentReviewers;

        public ReviewerTreeDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected ReviewerTreeDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Reviewers"] != null)) { base.Tables.Add(new ReviewersDataTable(ds.Tables["Reviewers"])); }
                if ((ds.Tables["MonitoredDepartments"] != null)) { base.Tables.Add(new MonitoredDepartmentsDataTable(ds.Tables["MonitoredDepartments"])); }
                if ((ds.Tables["DepartmentReviewers"] != null)) { base.Tables.Add(new DepartmentReviewersDataTable(ds.Tables["DepartmentReviewers"])); }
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
        public ReviewersDataTable Reviewers { get { return this.tableReviewers; } }

        [global::System.ComponentModel.Browsable(false)]
        public MonitoredDepartmentsDataTable MonitoredDepartments { get { return this.tableMonitoredDepartments; } }

        [global::System.ComponentModel.Browsable(false)]
        public DepartmentReviewersDataTable DepartmentReviewers { get { return this.tableDepartmentReviewers; } }

        public override global::System.Data.DataSet Clone() {
            ReviewerTreeDS cln = ((ReviewerTreeDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableReviewers = ((ReviewersDataTable)(base.Tables["Reviewers"]));
            if (((initTable == true) && (this.tableReviewers != null))) { this.tableReviewers.InitVars(); }
            this.tableMonitoredDepartments = ((MonitoredDepartmentsDataTable)(base.Tables["MonitoredDepartments"]));
            if (((initTable == true) && (this.tableMonitoredDepartments != null))) { this.tableMonitoredDepartments.InitVars(); }
            this.tableDepartmentReviewers = ((DepartmentReviewersDataTable)(base.Tables["DepartmentReviewers"]));
            if (((initTable == true) && (this.tableDepartmentReviewers != null))) { this.tableDepartmentReviewers.InitVars(); }
            this.relationReviewers_MonitoredDepartments = this.Relations["Reviewers_MonitoredDepartments"];
            this.relationMonitoredDepartments_DepartmentReviewers = this.Relations["MonitoredDepartments_DepartmentReviewers"];
        }

        private void InitClass() {
            this.DataSetName = "ReviewerTreeDS";
            this.EnforceConstraints = true;
            this.tableReviewers = new ReviewersDataTable();
            base.Tables.Add(this.tableReviewers);
            this.tableMonitoredDepartments = new MonitoredDepartmentsDataTable();
            base.Tables.Add(this.tableMonitoredDepartments);
            this.tableDepartmentReviewers = new DepartmentReviewersDataTable();
            base.Tables.Add(this.tableDepartmentReviewers);
            this.relationReviewers_MonitoredDepartments = new global::System.Data.DataRelation("Reviewers_MonitoredDepartments", new global::System.Data.DataColumn[] { this.tableReviewers.ReviewerIDColumn }, new global::System.Data.DataColumn[] { this.tableMonitoredDepartments.MonitoredByReviewerIDColumn }, true);
            this.Relations.Add(this.relationReviewers_MonitoredDepartments);
            this.relationMonitoredDepartments_DepartmentReviewers = new global::System.Data.DataRelation("MonitoredDepartments_DepartmentReviewers", new global::System.Data.DataColumn[] { this.tableMonitoredDepartments.CaseIDColumn }, new global::System.Data.DataColumn[] { this.tableDepartmentReviewers.CaseIDColumn }, false);
            this.Relations.Add(this.relationMonitoredDepartments_DepartmentReviewers);
        }

        [global::System.Serializable()]
        public partial class ReviewersDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnReviewerID;
            private global::System.Data.DataColumn columnReviewerName;
            private global::System.Data.DataColumn columnIsGroup;

            public ReviewersDataTable() {
                this.TableName = "Reviewers";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ReviewersDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected ReviewersDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn ReviewerIDColumn { get { return this.columnReviewerID; } }
            public global::System.Data.DataColumn ReviewerNameColumn { get { return this.columnReviewerName; } }
            public global::System.Data.DataColumn IsGroupColumn { get { return this.columnIsGroup; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public ReviewersRow this[int index] { get { return ((ReviewersRow)(this.Rows[index])); } }

            public void AddReviewersRow(ReviewersRow row) { this.Rows.Add(row); }

            public ReviewersRow FindByReviewerID(int ReviewerID) { return ((ReviewersRow)(this.Rows.Find(new object[] { ReviewerID }))); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                ReviewersDataTable cln = ((ReviewersDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new ReviewersDataTable(); }

            internal void InitVars() {
                this.columnReviewerID = base.Columns["ReviewerID"];
                this.columnReviewerName = base.Columns["ReviewerName"];
                this.columnIsGroup = base.Columns["IsGroup"];
            }

            private void InitClass() {
                this.columnReviewerID = new global::System.Data.DataColumn("ReviewerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReviewerID);
                this.columnReviewerName = new global::System.Data.DataColumn("ReviewerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReviewerName);
                this.columnIsGroup = new global::System.Data.DataColumn("IsGroup", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsGroup);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("ReviewersKey1", new global::System.Data.DataColumn[] { this.columnReviewerID }, true));
            }

            public ReviewersRow NewReviewersRow() { return ((ReviewersRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ReviewersRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(ReviewersRow); }

            public void RemoveReviewersRow(ReviewersRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class MonitoredDepartmentsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCaseID;
            private global::System.Data.DataColumn columnCaseName;
            private global::System.Data.DataColumn columnMonitoredByReviewerID;
            private global::System.Data.DataColumn columnException;
            private global::System.Data.DataColumn columnRoleID;

            public MonitoredDepartmentsDataTable() {
                this.TableName = "MonitoredDepartments";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal MonitoredDepartmentsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected MonitoredDepartmentsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CaseIDColumn { get { return this.columnCaseID; } }
            public global::System.Data.DataColumn CaseNameColumn { get { return this.columnCaseName; } }
            public global::System.Data.DataColumn MonitoredByReviewerIDColumn { get { return this.columnMonitoredByReviewerID; } }
            public global::System.Data.DataColumn ExceptionColumn { get { return this.columnException; } }
            public global::System.Data.DataColumn RoleIDColumn { get { return this.columnRoleID; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public MonitoredDepartmentsRow this[int index] { get { return ((MonitoredDepartmentsRow)(this.Rows[index])); } }

            public void AddMonitoredDepartmentsRow(MonitoredDepartmentsRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                MonitoredDepartmentsDataTable cln = ((MonitoredDepartmentsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new MonitoredDepartmentsDataTable(); }

            internal void InitVars() {
                this.columnCaseID = base.Columns["CaseID"];
                this.columnCaseName = base.Columns["CaseName"];
                this.columnMonitoredByReviewerID = base.Columns["MonitoredByReviewerID"];
                this.columnException = base.Columns["Exception"];
                this.columnRoleID = base.Columns["RoleID"];
            }

            private void InitClass() {
                this.columnCaseID = new global::System.Data.DataColumn("CaseID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaseID);
                this.columnCaseName = new global::System.Data.DataColumn("CaseName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaseName);
                this.columnMonitoredByReviewerID = new global::System.Data.DataColumn("MonitoredByReviewerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonitoredByReviewerID);
                this.columnException = new global::System.Data.DataColumn("Exception", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnException);
                this.columnRoleID = new global::System.Data.DataColumn("RoleID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoleID);
            }

            public MonitoredDepartmentsRow NewMonitoredDepartmentsRow() { return ((MonitoredDepartmentsRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new MonitoredDepartmentsRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(MonitoredDepartmentsRow); }

            public void RemoveMonitoredDepartmentsRow(MonitoredDepartmentsRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class DepartmentReviewersDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnReviewerID;
            private global::System.Data.DataColumn columnReviewerName;
            private global::System.Data.DataColumn columnCaseID;
            private global::System.Data.DataColumn columnIsGroup;

            public DepartmentReviewersDataTable() {
                this.TableName = "DepartmentReviewers";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal DepartmentReviewersDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected DepartmentReviewersDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn ReviewerIDColumn { get { return this.columnReviewerID; } }
            public global::System.Data.DataColumn ReviewerNameColumn { get { return this.columnReviewerName; } }
            public global::System.Data.DataColumn CaseIDColumn { get { return this.columnCaseID; } }
            public global::System.Data.DataColumn IsGroupColumn { get { return this.columnIsGroup; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public DepartmentReviewersRow this[int index] { get { return ((DepartmentReviewersRow)(this.Rows[index])); } }

            public void AddDepartmentReviewersRow(DepartmentReviewersRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                DepartmentReviewersDataTable cln = ((DepartmentReviewersDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new DepartmentReviewersDataTable(); }

            internal void InitVars() {
                this.columnReviewerID = base.Columns["ReviewerID"];
                this.columnReviewerName = base.Columns["ReviewerName"];
                this.columnCaseID = base.Columns["CaseID"];
                this.columnIsGroup = base.Columns["IsGroup"];
            }

            private void InitClass() {
                this.columnReviewerID = new global::System.Data.DataColumn("ReviewerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReviewerID);
                this.columnReviewerName = new global::System.Data.DataColumn("ReviewerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReviewerName);
                this.columnCaseID = new global::System.Data.DataColumn("CaseID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaseID);
                this.columnIsGroup = new global::System.Data.DataColumn("IsGroup", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsGroup);
            }

            public DepartmentReviewersRow NewDepartmentReviewersRow() { return ((DepartmentReviewersRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DepartmentReviewersRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(DepartmentReviewersRow); }

            public void RemoveDepartmentReviewersRow(DepartmentReviewersRow row) { this.Rows.Remove(row); }
        }

        public partial class ReviewersRow : global::System.Data.DataRow {
            private ReviewersDataTable tableReviewers;

            internal ReviewersRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableReviewers = ((ReviewersDataTable)(this.Table)); }

            public int ReviewerID {
                get { try { return ((int)(this[this.tableReviewers.ReviewerIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ReviewerID' in table 'Reviewers' is DBNull.", e); } }
                set { this[this.tableReviewers.ReviewerIDColumn] = value; }
            }

            public string ReviewerName {
                get { try { return ((string)(this[this.tableReviewers.ReviewerNameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ReviewerName' in table 'Reviewers' is DBNull.", e); } }
                set { this[this.tableReviewers.ReviewerNameColumn] = value; }
            }

            public bool IsGroup {
                get { try { return ((bool)(this[this.tableReviewers.IsGroupColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'IsGroup' in table 'Reviewers' is DBNull.", e); } }
                set { this[this.tableReviewers.IsGroupColumn] = value; }
            }

            public MonitoredDepartmentsRow[] GetMonitoredDepartmentsRows() { return ((MonitoredDepartmentsRow[])(base.GetChildRows(this.Table.ChildRelations["Reviewers_MonitoredDepartments"]))); }
        }

        public partial class MonitoredDepartmentsRow : global::System.Data.DataRow {
            private MonitoredDepartmentsDataTable tableMonitoredDepartments;

            internal MonitoredDepartmentsRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableMonitoredDepartments = ((MonitoredDepartmentsDataTable)(this.Table)); }

            public int CaseID {
                get { try { return ((int)(this[this.tableMonitoredDepartments.CaseIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'CaseID' in table 'MonitoredDepartments' is DBNull.", e); } }
                set { this[this.tableMonitoredDepartments.CaseIDColumn] = value; }
            }

            public string CaseName {
                get { try { return ((string)(this[this.tableMonitoredDepartments.CaseNameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'CaseName' in table 'MonitoredDepartments' is DBNull.", e); } }
                set { this[this.tableMonitoredDepartments.CaseNameColumn] = value; }
            }

            public int MonitoredByReviewerID {
                get { try { return ((int)(this[this.tableMonitoredDepartments.MonitoredByReviewerIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'MonitoredByReviewerID' in table 'MonitoredDepartments' is DBNull.", e); } }
                set { this[this.tableMonitoredDepartments.MonitoredByReviewerIDColumn] = value; }
            }

            public bool Exception {
                get { try { return ((bool)(this[this.tableMonitoredDepartments.ExceptionColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Exception' in table 'MonitoredDepartments' is DBNull.", e); } }
                set { this[this.tableMonitoredDepartments.ExceptionColumn] = value; }
            }

            public int RoleID {
                get { try { return ((int)(this[this.tableMonitoredDepartments.RoleIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'RoleID' in table 'MonitoredDepartments' is DBNull.", e); } }
                set { this[this.tableMonitoredDepartments.RoleIDColumn] = value; }
            }

            public ReviewersRow ReviewersRow { get { return ((ReviewersRow)(this.GetParentRow(this.Table.ParentRelations["Reviewers_MonitoredDepartments"]))); } }

            public DepartmentReviewersRow[] GetDepartmentReviewersRows() { return ((DepartmentReviewersRow[])(base.GetChildRows(this.Table.ChildRelations["MonitoredDepartments_DepartmentReviewers"]))); }
        }

        public partial class DepartmentReviewersRow : global::System.Data.DataRow {
            private DepartmentReviewersDataTable tableDepartmentReviewers;

            internal DepartmentReviewersRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableDepartmentReviewers = ((DepartmentReviewersDataTable)(this.Table)); }

            public int ReviewerID {
                get { try { return ((int)(this[this.tableDepartmentReviewers.ReviewerIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ReviewerID' in table 'DepartmentReviewers' is DBNull.", e); } }
                set { this[this.tableDepartmentReviewers.ReviewerIDColumn] = value; }
            }

            public string ReviewerName {
                get { try { return ((string)(this[this.tableDepartmentReviewers.ReviewerNameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ReviewerName' in table 'DepartmentReviewers' is DBNull.", e); } }
                set { this[this.tableDepartmentReviewers.ReviewerNameColumn] = value; }
            }

            public int CaseID {
                get { try { return ((int)(this[this.tableDepartmentReviewers.CaseIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'CaseID' in table 'DepartmentReviewers' is DBNull.", e); } }
                set { this[this.tableDepartmentReviewers.CaseIDColumn] = value; }
            }

            public bool IsGroup {
                get { try { return ((bool)(this[this.tableDepartmentReviewers.IsGroupColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'IsGroup' in table 'DepartmentReviewers' is DBNull.", e); } }
                set { this[this.tableDepartmentReviewers.IsGroupColumn] = value; }
            }
        }
    }
}
