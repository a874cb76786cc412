// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.Case {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("PartitionDS")]
    public partial class PartitionDS : global::System.Data.DataSet {
        private PartitionDataTable tablePartition;
        private PartitionCaseDataTable tablePartitionCase;

        public PartitionDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected PartitionDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Partition"] != null)) { base.Tables.Add(new PartitionDataTable(ds.Tables["Partition"])); }
                if ((ds.Tables["PartitionCase"] != null)) { base.Tables.Add(new PartitionCaseDataTable(ds.Tables["PartitionCase"])); }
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
        public PartitionDataTable Partition { get { return this.tablePartition; } }

        [global::System.ComponentModel.Browsable(false)]
        public PartitionCaseDataTable PartitionCase { get { return this.tablePartitionCase; } }

        public override global::System.Data.DataSet Clone() {
            PartitionDS cln = ((PartitionDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tablePartition = ((PartitionDataTable)(base.Tables["Partition"]));
            if (((initTable == true) && (this.tablePartition != null))) { this.tablePartition.InitVars(); }
            this.tablePartitionCase = ((PartitionCaseDataTable)(base.Tables["PartitionCase"]));
            if (((initTable == true) && (this.tablePartitionCase != null))) { this.tablePartitionCase.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "PartitionDS";
            this.EnforceConstraints = true;
            this.tablePartition = new PartitionDataTable();
            base.Tables.Add(this.tablePartition);
            this.tablePartitionCase = new PartitionCaseDataTable();
            base.Tables.Add(this.tablePartitionCase);
        }

        [global::System.Serializable()]
        public partial class PartitionDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnPartitionID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnDescription;

            public PartitionDataTable() {
                this.TableName = "Partition";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal PartitionDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected PartitionDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn PartitionIDColumn { get { return this.columnPartitionID; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn DescriptionColumn { get { return this.columnDescription; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public PartitionRow this[int index] { get { return ((PartitionRow)(this.Rows[index])); } }

            public void AddPartitionRow(PartitionRow row) { this.Rows.Add(row); }

            public PartitionRow AddPartitionRow(int PartitionID, string Name, string Description) {
                PartitionRow rowPartitionRow = ((PartitionRow)(this.NewRow()));
                object[] columnValuesArray = new object[] { PartitionID, Name, Description };
                rowPartitionRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPartitionRow);
                return rowPartitionRow;
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                PartitionDataTable cln = ((PartitionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new PartitionDataTable(); }

            internal void InitVars() {
                this.columnPartitionID = base.Columns["PartitionID"];
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
            }

            private void InitClass() {
                this.columnPartitionID = new global::System.Data.DataColumn("PartitionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPartitionID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
            }

            public PartitionRow NewPartitionRow() { return ((PartitionRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PartitionRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(PartitionRow); }

            public void RemovePartitionRow(PartitionRow row) { this.Rows.Remove(row); }
        }

        public partial class PartitionRow : global::System.Data.DataRow {
            private PartitionDataTable tablePartition;

            internal PartitionRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablePartition = ((PartitionDataTable)(this.Table)); }

            public int PartitionID {
                get { try { return ((int)(this[this.tablePartition.PartitionIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PartitionID' in table 'Partition' is DBNull.", e); } }
                set { this[this.tablePartition.PartitionIDColumn] = value; }
            }

            public string Name {
                get { try { return ((string)(this[this.tablePartition.NameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Name' in table 'Partition' is DBNull.", e); } }
                set { this[this.tablePartition.NameColumn] = value; }
            }

            public string Description {
                get { try { return ((string)(this[this.tablePartition.DescriptionColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Description' in table 'Partition' is DBNull.", e); } }
                set { this[this.tablePartition.DescriptionColumn] = value; }
            }

            public bool IsDescriptionNull() { return this.IsNull(this.tablePartition.DescriptionColumn); }
        }

        [global::System.Serializable()]
        public partial class PartitionCaseDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnPartitionID;
            private global::System.Data.DataColumn columnCaseID;
            private global::System.Data.DataColumn columnCaseName;

            public PartitionCaseDataTable() {
                this.TableName = "PartitionCase";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal PartitionCaseDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected PartitionCaseDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn PartitionIDColumn { get { return this.columnPartitionID; } }
            public global::System.Data.DataColumn CaseIDColumn { get { return this.columnCaseID; } }
            public global::System.Data.DataColumn CaseNameColumn { get { return this.columnCaseName; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public PartitionCaseRow this[int index] { get { return ((PartitionCaseRow)(this.Rows[index])); } }

            public void AddPartitionCaseRow(PartitionCaseRow row) { this.Rows.Add(row); }

            public PartitionCaseRow AddPartitionCaseRow(int PartitionID, int CaseID, string CaseName) {
                PartitionCaseRow rowPartitionCaseRow = ((PartitionCaseRow)(this.NewRow()));
                object[] columnValuesArray = new object[] { PartitionID, CaseID, CaseName };
                rowPartitionCaseRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPartitionCaseRow);
                return rowPartitionCaseRow;
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                PartitionCaseDataTable cln = ((PartitionCaseDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new PartitionCaseDataTable(); }

            internal void InitVars() {
                this.columnPartitionID = base.Columns["PartitionID"];
                this.columnCaseID = base.Columns["CaseID"];
                this.columnCaseName = base.Columns["CaseName"];
            }

            private void InitClass() {
                this.columnPartitionID = new global::System.Data.DataColumn("PartitionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPartitionID);
                this.columnCaseID = new global::System.Data.DataColumn("CaseID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaseID);
                this.columnCaseName = new global::System.Data.DataColumn("CaseName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaseName);
            }

            public PartitionCaseRow NewPartitionCaseRow() { return ((PartitionCaseRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PartitionCaseRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(PartitionCaseRow); }

            public void RemovePartitionCaseRow(PartitionCaseRow row) { this.Rows.Remove(row); }
        }

        public partial class PartitionCaseRow : global::System.Data.DataRow {
            private PartitionCaseDataTable tablePartitionCase;

            internal PartitionCaseRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablePartitionCase = ((PartitionCaseDataTable)(this.Table)); }

            public int PartitionID {
                get { try { return ((int)(this[this.tablePartitionCase.PartitionIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PartitionID' in table 'PartitionCase' is DBNull.", e); } }
                set { this[this.tablePartitionCase.PartitionIDColumn] = value; }
            }

            public int CaseID {
                get { try { return ((int)(this[this.tablePartitionCase.CaseIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'CaseID' in table 'PartitionCase' is DBNull.", e); } }
                set { this[this.tablePartitionCase.CaseIDColumn] = value; }
            }

            public string CaseName {
                get { try { return ((string)(this[this.tablePartitionCase.CaseNameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'CaseName' in table 'PartitionCase' is DBNull.", e); } }
                set { this[this.tablePartitionCase.CaseNameColumn] = value; }
            }
        }
    }
}
