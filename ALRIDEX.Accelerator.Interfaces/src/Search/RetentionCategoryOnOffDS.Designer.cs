// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.Search {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("RetentionCategoryOnOffDS")]
    public partial class RetentionCategoryOnOffDS : global::System.Data.DataSet {
        private RetentionCategoryDataTable tableRetentionCategory;

        public RetentionCategoryOnOffDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected RetentionCategoryOnOffDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["RetentionCategory"] != null)) { base.Tables.Add(new RetentionCategoryDataTable(ds.Tables["RetentionCategory"])); }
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
        public RetentionCategoryDataTable RetentionCategory { get { return this.tableRetentionCategory; } }

        public override global::System.Data.DataSet Clone() {
            RetentionCategoryOnOffDS cln = ((RetentionCategoryOnOffDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableRetentionCategory = ((RetentionCategoryDataTable)(base.Tables["RetentionCategory"]));
            if (((initTable == true) && (this.tableRetentionCategory != null))) { this.tableRetentionCategory.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "RetentionCategoryOnOffDS";
            this.EnforceConstraints = true;
            this.tableRetentionCategory = new RetentionCategoryDataTable();
            base.Tables.Add(this.tableRetentionCategory);
        }

        [global::System.Serializable()]
        public partial class RetentionCategoryDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnOn;

            public RetentionCategoryDataTable() {
                this.TableName = "RetentionCategory";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal RetentionCategoryDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected RetentionCategoryDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn OnColumn { get { return this.columnOn; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public RetentionCategoryRow this[int index] { get { return ((RetentionCategoryRow)(this.Rows[index])); } }

            public void AddRetentionCategoryRow(RetentionCategoryRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                RetentionCategoryDataTable cln = ((RetentionCategoryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new RetentionCategoryDataTable(); }

            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
                this.columnOn = base.Columns["On"];
            }

            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnOn = new global::System.Data.DataColumn("On", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOn);
            }

            public RetentionCategoryRow NewRetentionCategoryRow() { return ((RetentionCategoryRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new RetentionCategoryRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(RetentionCategoryRow); }

            public void RemoveRetentionCategoryRow(RetentionCategoryRow row) { this.Rows.Remove(row); }
        }

        public partial class RetentionCategoryRow : global::System.Data.DataRow {
            private RetentionCategoryDataTable tableRetentionCategory;

            internal RetentionCategoryRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableRetentionCategory = ((RetentionCategoryDataTable)(this.Table)); }

            public int ID {
                get { try { return ((int)(this[this.tableRetentionCategory.IDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ID' in table 'RetentionCategory' is DBNull.", e); } }
                set { this[this.tableRetentionCategory.IDColumn] = value; }
            }

            public string Name {
                get { try { return ((string)(this[this.tableRetentionCategory.NameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Name' in table 'RetentionCategory' is DBNull.", e); } }
                set { this[this.tableRetentionCategory.NameColumn] = value; }
            }

            public int On {
                get { try { return ((int)(this[this.tableRetentionCategory.OnColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'On' in table 'RetentionCategory' is DBNull.", e); } }
                set { this[this.tableRetentionCategory.OnColumn] = value; }
            }
        }
    }
}
