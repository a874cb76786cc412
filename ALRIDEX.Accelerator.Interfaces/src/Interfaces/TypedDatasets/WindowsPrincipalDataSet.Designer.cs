// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.Interfaces.TypedDatasets {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("WindowsPrincipalDataSet")]
    public partial class WindowsPrincipalDataSet : global::System.Data.DataSet {
        private PrincipalDataTable tablePrincipal;

        public WindowsPrincipalDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected WindowsPrincipalDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Principal"] != null)) { base.Tables.Add(new PrincipalDataTable(ds.Tables["Principal"])); }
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
        public PrincipalDataTable Principal { get { return this.tablePrincipal; } }

        public override global::System.Data.DataSet Clone() {
            WindowsPrincipalDataSet cln = ((WindowsPrincipalDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tablePrincipal = ((PrincipalDataTable)(base.Tables["Principal"]));
            if (((initTable == true) && (this.tablePrincipal != null))) { this.tablePrincipal.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "WindowsPrincipalDataSet";
            this.EnforceConstraints = true;
            this.tablePrincipal = new PrincipalDataTable();
            base.Tables.Add(this.tablePrincipal);
        }

        [global::System.Serializable()]
        public partial class PrincipalDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnChecked;
            private global::System.Data.DataColumn columnDQUserName;
            private global::System.Data.DataColumn columnsSID;
            private global::System.Data.DataColumn columnType;
            private global::System.Data.DataColumn columnFullName;

            public PrincipalDataTable() {
                this.TableName = "Principal";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal PrincipalDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected PrincipalDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CheckedColumn { get { return this.columnChecked; } }
            public global::System.Data.DataColumn DQUserNameColumn { get { return this.columnDQUserName; } }
            public global::System.Data.DataColumn sSIDColumn { get { return this.columnsSID; } }
            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }
            public global::System.Data.DataColumn FullNameColumn { get { return this.columnFullName; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public PrincipalRow this[int index] { get { return ((PrincipalRow)(this.Rows[index])); } }

            public void AddPrincipalRow(PrincipalRow row) { this.Rows.Add(row); }

            public PrincipalRow AddPrincipalRow(bool Checked, string DQUserName, string sSID, string Type, string FullName) {
                PrincipalRow rowPrincipalRow = ((PrincipalRow)(this.NewRow()));
                object[] columnValuesArray = new object[] { Checked, DQUserName, sSID, Type, FullName };
                rowPrincipalRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPrincipalRow);
                return rowPrincipalRow;
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                PrincipalDataTable cln = ((PrincipalDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new PrincipalDataTable(); }

            internal void InitVars() {
                this.columnChecked = base.Columns["Checked"];
                this.columnDQUserName = base.Columns["DQUserName"];
                this.columnsSID = base.Columns["sSID"];
                this.columnType = base.Columns["Type"];
                this.columnFullName = base.Columns["FullName"];
            }

            private void InitClass() {
                this.columnChecked = new global::System.Data.DataColumn("Checked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChecked);
                this.columnDQUserName = new global::System.Data.DataColumn("DQUserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDQUserName);
                this.columnsSID = new global::System.Data.DataColumn("sSID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsSID);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnFullName = new global::System.Data.DataColumn("FullName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFullName);
            }

            public PrincipalRow NewPrincipalRow() { return ((PrincipalRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PrincipalRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(PrincipalRow); }

            public void RemovePrincipalRow(PrincipalRow row) { this.Rows.Remove(row); }
        }

        public partial class PrincipalRow : global::System.Data.DataRow {
            private PrincipalDataTable tablePrincipal;

            internal PrincipalRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablePrincipal = ((PrincipalDataTable)(this.Table)); }

            public bool Checked {
                get { try { return ((bool)(this[this.tablePrincipal.CheckedColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Checked' in table 'Principal' is DBNull.", e); } }
                set { this[this.tablePrincipal.CheckedColumn] = value; }
            }

            public string DQUserName {
                get { try { return ((string)(this[this.tablePrincipal.DQUserNameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'DQUserName' in table 'Principal' is DBNull.", e); } }
                set { this[this.tablePrincipal.DQUserNameColumn] = value; }
            }

            public string sSID {
                get { try { return ((string)(this[this.tablePrincipal.sSIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'sSID' in table 'Principal' is DBNull.", e); } }
                set { this[this.tablePrincipal.sSIDColumn] = value; }
            }

            public string Type {
                get { try { return ((string)(this[this.tablePrincipal.TypeColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Type' in table 'Principal' is DBNull.", e); } }
                set { this[this.tablePrincipal.TypeColumn] = value; }
            }

            public string FullName {
                get { try { return ((string)(this[this.tablePrincipal.FullNameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'FullName' in table 'Principal' is DBNull.", e); } }
                set { this[this.tablePrincipal.FullNameColumn] = value; }
            }
        }
    }
}
