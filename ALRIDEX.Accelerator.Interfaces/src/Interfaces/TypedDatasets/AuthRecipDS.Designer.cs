// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.Interfaces.TypedDatasets {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("AuthRecipDS")]
    public partial class AuthRecipDS : global::System.Data.DataSet {
        private DepartmentDataTable tableDepartment;
        private EmployeeDataTable tableEmployee;
        private ReadonlySummaryDataTable tableReadonlySummary;
        private global::System.Data.DataRelation relationDepartment_Employee;

        public AuthRecipDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected AuthRecipDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Department"] != null)) { base.Tables.Add(new DepartmentDataTable(ds.Tables["Department"])); }
                if ((ds.Tables["Employee"] != null)) { base.Tables.Add(new EmployeeDataTable(ds.Tables["Employee"])); }
                if ((ds.Tables["ReadonlySummary"] != null)) { base.Tables.Add(new ReadonlySummaryDataTable(ds.Tables["ReadonlySummary"])); }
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
        public DepartmentDataTable Department { get { return this.tableDepartment; } }

        [global::System.ComponentModel.Browsable(false)]
        public EmployeeDataTable Employee { get { return this.tableEmployee; } }

        [global::System.ComponentModel.Browsable(false)]
        public ReadonlySummaryDataTable ReadonlySummary { get { return this.tableReadonlySummary; } }

        public override global::System.Data.DataSet Clone() {
            AuthRecipDS cln = ((AuthRecipDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableDepartment = ((DepartmentDataTable)(base.Tables["Department"]));
            if (((initTable == true) && (this.tableDepartment != null))) { this.tableDepartment.InitVars(); }
            this.tableEmployee = ((EmployeeDataTable)(base.Tables["Employee"]));
            if (((initTable == true) && (this.tableEmployee != null))) { this.tableEmployee.InitVars(); }
            this.tableReadonlySummary = ((ReadonlySummaryDataTable)(base.Tables["ReadonlySummary"]));
            if (((initTable == true) && (this.tableReadonlySummary != null))) { this.tableReadonlySummary.InitVars(); }
            this.relationDepartment_Employee = this.Relations["Department_Employee"];
        }

        private void InitClass() {
            this.DataSetName = "AuthRecipDS";
            this.EnforceConstraints = true;
            this.tableDepartment = new DepartmentDataTable();
            base.Tables.Add(this.tableDepartment);
            this.tableEmployee = new EmployeeDataTable();
            base.Tables.Add(this.tableEmployee);
            this.tableReadonlySummary = new ReadonlySummaryDataTable();
            base.Tables.Add(this.tableReadonlySummary);
            this.relationDepartment_Employee = new global::System.Data.DataRelation("Department_Employee", new global::System.Data.DataColumn[] { this.tableDepartment.CaseIDColumn }, new global::System.Data.DataColumn[] { this.tableEmployee.CaseIDColumn }, false);
            this.relationDepartment_Employee.Nested = true;
            this.Relations.Add(this.relationDepartment_Employee);
        }

        [global::System.Serializable()]
        public partial class DepartmentDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCaseID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnParentID;
            private global::System.Data.DataColumn columnIsChecked;
            private global::System.Data.DataColumn columnIsPopulated;
            private global::System.Data.DataColumn columnIsEnabled;
            private global::System.Data.DataColumn columnIsInPartition;

            public DepartmentDataTable() {
                this.TableName = "Department";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal DepartmentDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected DepartmentDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CaseIDColumn { get { return this.columnCaseID; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn ParentIDColumn { get { return this.columnParentID; } }
            public global::System.Data.DataColumn IsCheckedColumn { get { return this.columnIsChecked; } }
            public global::System.Data.DataColumn IsPopulatedColumn { get { return this.columnIsPopulated; } }
            public global::System.Data.DataColumn IsEnabledColumn { get { return this.columnIsEnabled; } }
            public global::System.Data.DataColumn IsInPartitionColumn { get { return this.columnIsInPartition; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public DepartmentRow this[int index] { get { return ((DepartmentRow)(this.Rows[index])); } }

            public void AddDepartmentRow(DepartmentRow row) { this.Rows.Add(row); }

            public DepartmentRow AddDepartmentRow(int CaseID, string Name, int ParentID, bool IsChecked, bool IsPopulated, bool IsEnabled, bool IsInPartition) {
                DepartmentRow rowDepartmentRow = ((DepartmentRow)(this.NewRow()));
                object[] columnValuesArray = new object[] { CaseID, Name, ParentID, IsChecked, IsPopulated, IsEnabled, IsInPartition };
                rowDepartmentRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDepartmentRow);
                return rowDepartmentRow;
            }

            public DepartmentRow FindByCaseID(int CaseID) { return ((DepartmentRow)(this.Rows.Find(new object[] { CaseID }))); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                DepartmentDataTable cln = ((DepartmentDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new DepartmentDataTable(); }

            internal void InitVars() {
                this.columnCaseID = base.Columns["CaseID"];
                this.columnName = base.Columns["Name"];
                this.columnParentID = base.Columns["ParentID"];
                this.columnIsChecked = base.Columns["IsChecked"];
                this.columnIsPopulated = base.Columns["IsPopulated"];
                this.columnIsEnabled = base.Columns["IsEnabled"];
                this.columnIsInPartition = base.Columns["IsInPartition"];
            }

            private void InitClass() {
                this.columnCaseID = new global::System.Data.DataColumn("CaseID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaseID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnParentID = new global::System.Data.DataColumn("ParentID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentID);
                this.columnIsChecked = new global::System.Data.DataColumn("IsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsChecked);
                this.columnIsPopulated = new global::System.Data.DataColumn("IsPopulated", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsPopulated);
                this.columnIsEnabled = new global::System.Data.DataColumn("IsEnabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsEnabled);
                this.columnIsInPartition = new global::System.Data.DataColumn("IsInPartition", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsInPartition);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("DepartmentKey1", new global::System.Data.DataColumn[] { this.columnCaseID }, true));
                this.columnCaseID.AllowDBNull = false;
            }

            public DepartmentRow NewDepartmentRow() { return ((DepartmentRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DepartmentRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(DepartmentRow); }

            public void RemoveDepartmentRow(DepartmentRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class EmployeeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnAddressOwnerID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnIsChecked;
            private global::System.Data.DataColumn columnCaseID;
            private global::System.Data.DataColumn columnIsAllEmployeesChecked;
            private global::System.Data.DataColumn columnIsHidden;

            public EmployeeDataTable() {
                this.TableName = "Employee";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal EmployeeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected EmployeeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn AddressOwnerIDColumn { get { return this.columnAddressOwnerID; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn IsCheckedColumn { get { return this.columnIsChecked; } }
            public global::System.Data.DataColumn CaseIDColumn { get { return this.columnCaseID; } }
            public global::System.Data.DataColumn IsAllEmployeesCheckedColumn { get { return this.columnIsAllEmployeesChecked; } }
            public global::System.Data.DataColumn IsHiddenColumn { get { return this.columnIsHidden; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public EmployeeRow this[int index] { get { return ((EmployeeRow)(this.Rows[index])); } }

            public void AddEmployeeRow(EmployeeRow row) { this.Rows.Add(row); }

            public EmployeeRow AddEmployeeRow(int AddressOwnerID, string Name, bool IsChecked, DepartmentRow parentDepartmentRowByCaseID, bool IsAllEmployeesChecked, bool IsHidden) {
                EmployeeRow rowEmployeeRow = ((EmployeeRow)(this.NewRow()));
                object[] columnValuesArray = new object[] { AddressOwnerID, Name, IsChecked, null, IsAllEmployeesChecked, IsHidden };
                if ((parentDepartmentRowByCaseID != null)) { columnValuesArray[3] = parentDepartmentRowByCaseID["CaseID"]; }
                rowEmployeeRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowEmployeeRow);
                return rowEmployeeRow;
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                EmployeeDataTable cln = ((EmployeeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new EmployeeDataTable(); }

            internal void InitVars() {
                this.columnAddressOwnerID = base.Columns["AddressOwnerID"];
                this.columnName = base.Columns["Name"];
                this.columnIsChecked = base.Columns["IsChecked"];
                this.columnCaseID = base.Columns["CaseID"];
                this.columnIsAllEmployeesChecked = base.Columns["IsAllEmployeesChecked"];
                this.columnIsHidden = base.Columns["IsHidden"];
            }

            private void InitClass() {
                this.columnAddressOwnerID = new global::System.Data.DataColumn("AddressOwnerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddressOwnerID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnIsChecked = new global::System.Data.DataColumn("IsChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsChecked);
                this.columnCaseID = new global::System.Data.DataColumn("CaseID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaseID);
                this.columnIsAllEmployeesChecked = new global::System.Data.DataColumn("IsAllEmployeesChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsAllEmployeesChecked);
                this.columnIsHidden = new global::System.Data.DataColumn("IsHidden", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsHidden);
            }

            public EmployeeRow NewEmployeeRow() { return ((EmployeeRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new EmployeeRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(EmployeeRow); }

            public void RemoveEmployeeRow(EmployeeRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class ReadonlySummaryDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnAddressOwnerID;
            private global::System.Data.DataColumn columnCaseID;
            private global::System.Data.DataColumn columnDepartmentName;
            private global::System.Data.DataColumn columnEmployeeName;
            private global::System.Data.DataColumn columnType;
            private global::System.Data.DataColumn columnIsNoLongerSearchable;

            public ReadonlySummaryDataTable() {
                this.TableName = "ReadonlySummary";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ReadonlySummaryDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected ReadonlySummaryDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn AddressOwnerIDColumn { get { return this.columnAddressOwnerID; } }
            public global::System.Data.DataColumn CaseIDColumn { get { return this.columnCaseID; } }
            public global::System.Data.DataColumn DepartmentNameColumn { get { return this.columnDepartmentName; } }
            public global::System.Data.DataColumn EmployeeNameColumn { get { return this.columnEmployeeName; } }
            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }
            public global::System.Data.DataColumn IsNoLongerSearchableColumn { get { return this.columnIsNoLongerSearchable; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public ReadonlySummaryRow this[int index] { get { return ((ReadonlySummaryRow)(this.Rows[index])); } }

            public void AddReadonlySummaryRow(ReadonlySummaryRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                ReadonlySummaryDataTable cln = ((ReadonlySummaryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new ReadonlySummaryDataTable(); }

            internal void InitVars() {
                this.columnAddressOwnerID = base.Columns["AddressOwnerID"];
                this.columnCaseID = base.Columns["CaseID"];
                this.columnDepartmentName = base.Columns["DepartmentName"];
                this.columnEmployeeName = base.Columns["EmployeeName"];
                this.columnType = base.Columns["Type"];
                this.columnIsNoLongerSearchable = base.Columns["IsNoLongerSearchable"];
            }

            private void InitClass() {
                this.columnAddressOwnerID = new global::System.Data.DataColumn("AddressOwnerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddressOwnerID);
                this.columnCaseID = new global::System.Data.DataColumn("CaseID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaseID);
                this.columnDepartmentName = new global::System.Data.DataColumn("DepartmentName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDepartmentName);
                this.columnEmployeeName = new global::System.Data.DataColumn("EmployeeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployeeName);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnIsNoLongerSearchable = new global::System.Data.DataColumn("IsNoLongerSearchable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsNoLongerSearchable);
            }

            public ReadonlySummaryRow NewReadonlySummaryRow() { return ((ReadonlySummaryRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ReadonlySummaryRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(ReadonlySummaryRow); }

            public void RemoveReadonlySummaryRow(ReadonlySummaryRow row) { this.Rows.Remove(row); }
        }

        public partial class DepartmentRow : global::System.Data.DataRow {
            private DepartmentDataTable tableDepartment;

            internal DepartmentRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableDepartment = ((DepartmentDataTable)(this.Table)); }

            public int CaseID { get { return ((int)(this[this.tableDepartment.CaseIDColumn])); } set { this[this.tableDepartment.CaseIDColumn] = value; } }

            public string Name {
                get { try { return ((string)(this[this.tableDepartment.NameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Name' in table 'Department' is DBNull.", e); } }
                set { this[this.tableDepartment.NameColumn] = value; }
            }

            public int ParentID {
                get { try { return ((int)(this[this.tableDepartment.ParentIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ParentID' in table 'Department' is DBNull.", e); } }
                set { this[this.tableDepartment.ParentIDColumn] = value; }
            }

            public bool IsChecked {
                get { try { return ((bool)(this[this.tableDepartment.IsCheckedColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'IsChecked' in table 'Department' is DBNull.", e); } }
                set { this[this.tableDepartment.IsCheckedColumn] = value; }
            }

            public bool IsPopulated {
                get { try { return ((bool)(this[this.tableDepartment.IsPopulatedColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'IsPopulated' in table 'Department' is DBNull.", e); } }
                set { this[this.tableDepartment.IsPopulatedColumn] = value; }
            }

            public bool IsEnabled {
                get { try { return ((bool)(this[this.tableDepartment.IsEnabledColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'IsEnabled' in table 'Department' is DBNull.", e); } }
                set { this[this.tableDepartment.IsEnabledColumn] = value; }
            }

            public bool IsInPartition {
                get { try { return ((bool)(this[this.tableDepartment.IsInPartitionColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'IsInPartition' in table 'Department' is DBNull.", e); } }
                set { this[this.tableDepartment.IsInPartitionColumn] = value; }
            }

            public bool IsParentIDNull() { return this.IsNull(this.tableDepartment.ParentIDColumn); }
            public void SetParentIDNull() { this[this.tableDepartment.ParentIDColumn] = global::System.Convert.DBNull; }

            public EmployeeRow[] GetEmployeeRows() {
                if ((this.Table.ChildRelations["Department_Employee"] == null)) { return new EmployeeRow[0]; }
                return ((EmployeeRow[])(base.GetChildRows(this.Table.ChildRelations["Department_Employee"])));
            }
        }

        public partial class EmployeeRow : global::System.Data.DataRow {
            private EmployeeDataTable tableEmployee;

            internal EmployeeRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableEmployee = ((EmployeeDataTable)(this.Table)); }

            public int AddressOwnerID {
                get { try { return ((int)(this[this.tableEmployee.AddressOwnerIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'AddressOwnerID' in table 'Employee' is DBNull.", e); } }
                set { this[this.tableEmployee.AddressOwnerIDColumn] = value; }
            }

            public string Name {
                get { try { return ((string)(this[this.tableEmployee.NameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Name' in table 'Employee' is DBNull.", e); } }
                set { this[this.tableEmployee.NameColumn] = value; }
            }

            public bool IsChecked {
                get { try { return ((bool)(this[this.tableEmployee.IsCheckedColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'IsChecked' in table 'Employee' is DBNull.", e); } }
                set { this[this.tableEmployee.IsCheckedColumn] = value; }
            }

            public int CaseID {
                get { try { return ((int)(this[this.tableEmployee.CaseIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'CaseID' in table 'Employee' is DBNull.", e); } }
                set { this[this.tableEmployee.CaseIDColumn] = value; }
            }

            public bool IsAllEmployeesChecked {
                get { try { return ((bool)(this[this.tableEmployee.IsAllEmployeesCheckedColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'IsAllEmployeesChecked' in table 'Employee' is DBNull.", e); } }
                set { this[this.tableEmployee.IsAllEmployeesCheckedColumn] = value; }
            }

            public bool IsHidden {
                get { try { return ((bool)(this[this.tableEmployee.IsHiddenColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'IsHidden' in table 'Employee' is DBNull.", e); } }
                set { this[this.tableEmployee.IsHiddenColumn] = value; }
            }

            public DepartmentRow DepartmentRow {
                get { return ((DepartmentRow)(this.GetParentRow(this.Table.ParentRelations["Department_Employee"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["Department_Employee"]); }
            }
        }

        public partial class ReadonlySummaryRow : global::System.Data.DataRow {
            private ReadonlySummaryDataTable tableReadonlySummary;

            internal ReadonlySummaryRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableReadonlySummary = ((ReadonlySummaryDataTable)(this.Table)); }

            public int AddressOwnerID {
                get { try { return ((int)(this[this.tableReadonlySummary.AddressOwnerIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'AddressOwnerID' in table 'ReadonlySummary' is DBNull.", e); } }
                set { this[this.tableReadonlySummary.AddressOwnerIDColumn] = value; }
            }

            public int CaseID {
                get { try { return ((int)(this[this.tableReadonlySummary.CaseIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'CaseID' in table 'ReadonlySummary' is DBNull.", e); } }
                set { this[this.tableReadonlySummary.CaseIDColumn] = value; }
            }

            public string DepartmentName {
                get { try { return ((string)(this[this.tableReadonlySummary.DepartmentNameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'DepartmentName' in table 'ReadonlySummary' is DBNull.", e); } }
                set { this[this.tableReadonlySummary.DepartmentNameColumn] = value; }
            }

            public string EmployeeName {
                get { try { return ((string)(this[this.tableReadonlySummary.EmployeeNameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'EmployeeName' in table 'ReadonlySummary' is DBNull.", e); } }
                set { this[this.tableReadonlySummary.EmployeeNameColumn] = value; }
            }

            public int Type {
                get { try { return ((int)(this[this.tableReadonlySummary.TypeColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Type' in table 'ReadonlySummary' is DBNull.", e); } }
                set { this[this.tableReadonlySummary.TypeColumn] = value; }
            }

            public bool IsNoLongerSearchable {
                get { try { return ((bool)(this[this.tableReadonlySummary.IsNoLongerSearchableColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'IsNoLongerSearchable' in table 'ReadonlySummary' is DBNull.", e); } }
                set { this[this.tableReadonlySummary.IsNoLongerSearchableColumn] = value; }
            }

            public bool IsEmployeeNameNull() { return this.IsNull(this.tableReadonlySummary.EmployeeNameColumn); }
            public void SetEmployeeNameNull() { this[this.tableReadonlySummary.EmployeeNameColumn] = global::System.Convert.DBNull; }
        }
    }
}
