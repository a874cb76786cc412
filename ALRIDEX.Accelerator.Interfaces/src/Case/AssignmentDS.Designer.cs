// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.Case {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("AssignmentDS")]
    public partial class AssignmentDS : global::System.Data.DataSet {
        private AssignmentDataTable tableAssignment;
        private CaseDataTable tableCase;

        public AssignmentDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected AssignmentDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Assignment"] != null)) { base.Tables.Add(new AssignmentDataTable(ds.Tables["Assignment"])); }
                if ((ds.Tables["Case"] != null)) { base.Tables.Add(new CaseDataTable(ds.Tables["Case"])); }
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
        public AssignmentDataTable Assignment { get { return this.tableAssignment; } }

        [global::System.ComponentModel.Browsable(false)]
        public CaseDataTable Case { get { return this.tableCase; } }

        public override global::System.Data.DataSet Clone() {
            AssignmentDS cln = ((AssignmentDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableAssignment = ((AssignmentDataTable)(base.Tables["Assignment"]));
            if (((initTable == true) && (this.tableAssignment != null))) { this.tableAssignment.InitVars(); }
            this.tableCase = ((CaseDataTable)(base.Tables["Case"]));
            if (((initTable == true) && (this.tableCase != null))) { this.tableCase.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "AssignmentDS";
            this.EnforceConstraints = true;
            this.tableAssignment = new AssignmentDataTable();
            base.Tables.Add(this.tableAssignment);
            this.tableCase = new CaseDataTable();
            base.Tables.Add(this.tableCase);
        }

        [global::System.Serializable()]
        public partial class AssignmentDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnPrincipalID;
            private global::System.Data.DataColumn columnPrincipalName;
            private global::System.Data.DataColumn columnAssigned;
            private global::System.Data.DataColumn columnMarked;
            private global::System.Data.DataColumn columnUnmarked;
            private global::System.Data.DataColumn columnQuestioned;
            private global::System.Data.DataColumn columnTotal;

            public AssignmentDataTable() {
                this.TableName = "Assignment";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal AssignmentDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected AssignmentDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn PrincipalIDColumn { get { return this.columnPrincipalID; } }
            public global::System.Data.DataColumn PrincipalNameColumn { get { return this.columnPrincipalName; } }
            public global::System.Data.DataColumn AssignedColumn { get { return this.columnAssigned; } }
            public global::System.Data.DataColumn MarkedColumn { get { return this.columnMarked; } }
            public global::System.Data.DataColumn UnmarkedColumn { get { return this.columnUnmarked; } }
            public global::System.Data.DataColumn QuestionedColumn { get { return this.columnQuestioned; } }
            public global::System.Data.DataColumn TotalColumn { get { return this.columnTotal; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public AssignmentRow this[int index] { get { return ((AssignmentRow)(this.Rows[index])); } }

            public void AddAssignmentRow(AssignmentRow row) { this.Rows.Add(row); }

            public AssignmentRow AddAssignmentRow(int PrincipalID, string PrincipalName, int Assigned, int Marked, int Unmarked, int Questioned, int Total) {
                AssignmentRow rowAssignmentRow = ((AssignmentRow)(this.NewRow()));
                object[] columnValuesArray = new object[] { PrincipalID, PrincipalName, Assigned, Marked, Unmarked, Questioned, Total };
                rowAssignmentRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowAssignmentRow);
                return rowAssignmentRow;
            }

            public AssignmentRow FindByPrincipalID(int PrincipalID) { return ((AssignmentRow)(this.Rows.Find(new object[] { PrincipalID }))); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                AssignmentDataTable cln = ((AssignmentDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new AssignmentDataTable(); }

            internal void InitVars() {
                this.columnPrincipalID = base.Columns["PrincipalID"];
                this.columnPrincipalName = base.Columns["PrincipalName"];
                this.columnAssigned = base.Columns["Assigned"];
                this.columnMarked = base.Columns["Marked"];
                this.columnUnmarked = base.Columns["Unmarked"];
                this.columnQuestioned = base.Columns["Questioned"];
                this.columnTotal = base.Columns["Total"];
            }

            private void InitClass() {
                this.columnPrincipalID = new global::System.Data.DataColumn("PrincipalID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrincipalID);
                this.columnPrincipalName = new global::System.Data.DataColumn("PrincipalName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrincipalName);
                this.columnAssigned = new global::System.Data.DataColumn("Assigned", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAssigned);
                this.columnMarked = new global::System.Data.DataColumn("Marked", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarked);
                this.columnUnmarked = new global::System.Data.DataColumn("Unmarked", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnmarked);
                this.columnQuestioned = new global::System.Data.DataColumn("Questioned", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestioned);
                this.columnTotal = new global::System.Data.DataColumn("Total", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotal);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("AssignmentKey1", new global::System.Data.DataColumn[] { this.columnPrincipalID }, true));
            }

            public AssignmentRow NewAssignmentRow() { return ((AssignmentRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new AssignmentRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(AssignmentRow); }

            public void RemoveAssignmentRow(AssignmentRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class CaseDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnTotal;
            private global::System.Data.DataColumn columnMarked;
            private global::System.Data.DataColumn columnUnmarked;
            private global::System.Data.DataColumn columnAssigned;

            public CaseDataTable() {
                this.TableName = "Case";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal CaseDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected CaseDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn TotalColumn { get { return this.columnTotal; } }
            public global::System.Data.DataColumn MarkedColumn { get { return this.columnMarked; } }
            public global::System.Data.DataColumn UnmarkedColumn { get { return this.columnUnmarked; } }
            public global::System.Data.DataColumn AssignedColumn { get { return this.columnAssigned; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public CaseRow this[int index] { get { return ((CaseRow)(this.Rows[index])); } }

            public void AddCaseRow(CaseRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                CaseDataTable cln = ((CaseDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new CaseDataTable(); }

            internal void InitVars() {
                this.columnTotal = base.Columns["Total"];
                this.columnMarked = base.Columns["Marked"];
                this.columnUnmarked = base.Columns["Unmarked"];
                this.columnAssigned = base.Columns["Assigned"];
            }

            private void InitClass() {
                this.columnTotal = new global::System.Data.DataColumn("Total", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotal);
                this.columnMarked = new global::System.Data.DataColumn("Marked", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarked);
                this.columnUnmarked = new global::System.Data.DataColumn("Unmarked", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnmarked);
                this.columnAssigned = new global::System.Data.DataColumn("Assigned", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAssigned);
            }

            public CaseRow NewCaseRow() { return ((CaseRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new CaseRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(CaseRow); }

            public void RemoveCaseRow(CaseRow row) { this.Rows.Remove(row); }
        }

        public partial class AssignmentRow : global::System.Data.DataRow {
            private AssignmentDataTable tableAssignment;

            internal AssignmentRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableAssignment = ((AssignmentDataTable)(this.Table)); }

            public int PrincipalID {
                get { try { return ((int)(this[this.tableAssignment.PrincipalIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PrincipalID' in table 'Assignment' is DBNull.", e); } }
                set { this[this.tableAssignment.PrincipalIDColumn] = value; }
            }

            public string PrincipalName {
                get { try { return ((string)(this[this.tableAssignment.PrincipalNameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PrincipalName' in table 'Assignment' is DBNull.", e); } }
                set { this[this.tableAssignment.PrincipalNameColumn] = value; }
            }

            public int Assigned {
                get { try { return ((int)(this[this.tableAssignment.AssignedColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Assigned' in table 'Assignment' is DBNull.", e); } }
                set { this[this.tableAssignment.AssignedColumn] = value; }
            }

            public int Marked {
                get { try { return ((int)(this[this.tableAssignment.MarkedColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Marked' in table 'Assignment' is DBNull.", e); } }
                set { this[this.tableAssignment.MarkedColumn] = value; }
            }

            public int Unmarked {
                get { try { return ((int)(this[this.tableAssignment.UnmarkedColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Unmarked' in table 'Assignment' is DBNull.", e); } }
                set { this[this.tableAssignment.UnmarkedColumn] = value; }
            }

            public int Questioned {
                get { try { return ((int)(this[this.tableAssignment.QuestionedColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Questioned' in table 'Assignment' is DBNull.", e); } }
                set { this[this.tableAssignment.QuestionedColumn] = value; }
            }

            public int Total {
                get { try { return ((int)(this[this.tableAssignment.TotalColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Total' in table 'Assignment' is DBNull.", e); } }
                set { this[this.tableAssignment.TotalColumn] = value; }
            }
        }

        public partial class CaseRow : global::System.Data.DataRow {
            private CaseDataTable tableCase;

            internal CaseRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableCase = ((CaseDataTable)(this.Table)); }

            public int Total {
                get { try { return ((int)(this[this.tableCase.TotalColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Total' in table 'Case' is DBNull.", e); } }
                set { this[this.tableCase.TotalColumn] = value; }
            }

            public int Marked {
                get { try { return ((int)(this[this.tableCase.MarkedColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Marked' in table 'Case' is DBNull.", e); } }
                set { this[this.tableCase.MarkedColumn] = value; }
            }

            public int Unmarked {
                get { try { return ((int)(this[this.tableCase.UnmarkedColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Unmarked' in table 'Case' is DBNull.", e); } }
                set { this[this.tableCase.UnmarkedColumn] = value; }
            }

            public int Assigned {
                get { try { return ((int)(this[this.tableCase.AssignedColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Assigned' in table 'Case' is DBNull.", e); } }
                set { this[this.tableCase.AssignedColumn] = value; }
            }
        }
    }
}
