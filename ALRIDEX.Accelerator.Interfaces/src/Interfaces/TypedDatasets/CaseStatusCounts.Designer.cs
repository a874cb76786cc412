// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.Interfaces.TypedDatasets {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("CaseStatusCounts")]
    public partial class CaseStatusCounts : global::System.Data.DataSet {
        private CaseStatusCountsTableDataTable tableCaseStatusCountsTable;

        public CaseStatusCounts() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected CaseStatusCounts(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["CaseStatusCountsTable"] != null)) { base.Tables.Add(new CaseStatusCountsTableDataTable(ds.Tables["CaseStatusCountsTable"])); }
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
        public CaseStatusCountsTableDataTable CaseStatusCountsTable { get { return this.tableCaseStatusCountsTable; } }

        public override global::System.Data.DataSet Clone() {
            CaseStatusCounts cln = ((CaseStatusCounts)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableCaseStatusCountsTable = ((CaseStatusCountsTableDataTable)(base.Tables["CaseStatusCountsTable"]));
            if (((initTable == true) && (this.tableCaseStatusCountsTable != null))) { this.tableCaseStatusCountsTable.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "CaseStatusCounts";
            this.EnforceConstraints = true;
            this.tableCaseStatusCountsTable = new CaseStatusCountsTableDataTable();
            base.Tables.Add(this.tableCaseStatusCountsTable);
        }

        [global::System.Serializable()]
        public partial class CaseStatusCountsTableDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCaseID;
            private global::System.Data.DataColumn columnStatusID;
            private global::System.Data.DataColumn columnCount;

            public CaseStatusCountsTableDataTable() {
                this.TableName = "CaseStatusCountsTable";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal CaseStatusCountsTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected CaseStatusCountsTableDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CaseIDColumn { get { return this.columnCaseID; } }
            public global::System.Data.DataColumn StatusIDColumn { get { return this.columnStatusID; } }
            public global::System.Data.DataColumn CountColumn { get { return this.columnCount; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public CaseStatusCountsTableRow this[int index] { get { return ((CaseStatusCountsTableRow)(this.Rows[index])); } }

            public void AddCaseStatusCountsTableRow(CaseStatusCountsTableRow row) { this.Rows.Add(row); }

            public CaseStatusCountsTableRow FindByCaseIDStatusID(int CaseID, int StatusID) { return ((CaseStatusCountsTableRow)(this.Rows.Find(new object[] { CaseID, StatusID }))); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                CaseStatusCountsTableDataTable cln = ((CaseStatusCountsTableDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new CaseStatusCountsTableDataTable(); }

            internal void InitVars() {
                this.columnCaseID = base.Columns["CaseID"];
                this.columnStatusID = base.Columns["StatusID"];
                this.columnCount = base.Columns["Count"];
            }

            private void InitClass() {
                this.columnCaseID = new global::System.Data.DataColumn("CaseID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaseID);
                this.columnStatusID = new global::System.Data.DataColumn("StatusID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusID);
                this.columnCount = new global::System.Data.DataColumn("Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCount);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("CaseStatusCountsTableKey1", new global::System.Data.DataColumn[] { this.columnCaseID, this.columnStatusID }, true));
                this.columnCaseID.AllowDBNull = false;
                this.columnStatusID.AllowDBNull = false;
            }

            public CaseStatusCountsTableRow NewCaseStatusCountsTableRow() { return ((CaseStatusCountsTableRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new CaseStatusCountsTableRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(CaseStatusCountsTableRow); }

            public void RemoveCaseStatusCountsTableRow(CaseStatusCountsTableRow row) { this.Rows.Remove(row); }
        }

        public partial class CaseStatusCountsTableRow : global::System.Data.DataRow {
            private CaseStatusCountsTableDataTable tableCaseStatusCountsTable;

            internal CaseStatusCountsTableRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableCaseStatusCountsTable = ((CaseStatusCountsTableDataTable)(this.Table)); }

            public int CaseID { get { return ((int)(this[this.tableCaseStatusCountsTable.CaseIDColumn])); } set { this[this.tableCaseStatusCountsTable.CaseIDColumn] = value; } }

            public int StatusID { get { return ((int)(this[this.tableCaseStatusCountsTable.StatusIDColumn])); } set { this[this.tableCaseStatusCountsTable.StatusIDColumn] = value; } }

            public int Count {
                get { try { return ((int)(this[this.tableCaseStatusCountsTable.CountColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Count' in table 'CaseStatusCountsTable' is DBNull.", e); } }
                set { this[this.tableCaseStatusCountsTable.CountColumn] = value; }
            }
        }
    }
}
