// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.Application {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("ShortCutKeyDS")]
    public partial class ShortCutKeyDS : global::System.Data.DataSet {
        private ShortCutKeyDataTable tableShortCutKey;

        public ShortCutKeyDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected ShortCutKeyDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["ShortCutKey"] != null)) { base.Tables.Add(new ShortCutKeyDataTable(ds.Tables["ShortCutKey"])); }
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
        public ShortCutKeyDataTable ShortCutKey { get { return this.tableShortCutKey; } }

        public override global::System.Data.DataSet Clone() {
            ShortCutKeyDS cln = ((ShortCutKeyDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableShortCutKey = ((ShortCutKeyDataTable)(base.Tables["ShortCutKey"]));
            if (((initTable == true) && (this.tableShortCutKey != null))) { this.tableShortCutKey.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "ShortCutKeyDS";
            this.EnforceConstraints = true;
            this.tableShortCutKey = new ShortCutKeyDataTable();
            base.Tables.Add(this.tableShortCutKey);
        }

        [global::System.Serializable()]
        public partial class ShortCutKeyDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnShortCutKeyID;
            private global::System.Data.DataColumn columnAccessKey;

            public ShortCutKeyDataTable() {
                this.TableName = "ShortCutKey";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ShortCutKeyDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected ShortCutKeyDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn ShortCutKeyIDColumn { get { return this.columnShortCutKeyID; } }
            public global::System.Data.DataColumn AccessKeyColumn { get { return this.columnAccessKey; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public ShortCutKeyRow this[int index] { get { return ((ShortCutKeyRow)(this.Rows[index])); } }

            public void AddShortCutKeyRow(ShortCutKeyRow row) { this.Rows.Add(row); }

            public ShortCutKeyRow FindByShortCutKeyID(int ShortCutKeyID) { return ((ShortCutKeyRow)(this.Rows.Find(new object[] { ShortCutKeyID }))); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                ShortCutKeyDataTable cln = ((ShortCutKeyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new ShortCutKeyDataTable(); }

            internal void InitVars() {
                this.columnShortCutKeyID = base.Columns["ShortCutKeyID"];
                this.columnAccessKey = base.Columns["AccessKey"];
            }

            private void InitClass() {
                this.columnShortCutKeyID = new global::System.Data.DataColumn("ShortCutKeyID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShortCutKeyID);
                this.columnAccessKey = new global::System.Data.DataColumn("AccessKey", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccessKey);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("ShortCutKeyKey1", new global::System.Data.DataColumn[] { this.columnShortCutKeyID }, true));
                this.columnShortCutKeyID.AllowDBNull = false;
            }

            public ShortCutKeyRow NewShortCutKeyRow() { return ((ShortCutKeyRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ShortCutKeyRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(ShortCutKeyRow); }

            public void RemoveShortCutKeyRow(ShortCutKeyRow row) { this.Rows.Remove(row); }
        }

        public partial class ShortCutKeyRow : global::System.Data.DataRow {
            private ShortCutKeyDataTable tableShortCutKey;

            internal ShortCutKeyRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableShortCutKey = ((ShortCutKeyDataTable)(this.Table)); }

            public int ShortCutKeyID { get { return ((int)(this[this.tableShortCutKey.ShortCutKeyIDColumn])); } set { this[this.tableShortCutKey.ShortCutKeyIDColumn] = value; } }

            public string AccessKey {
                get { try { return ((string)(this[this.tableShortCutKey.AccessKeyColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'AccessKey' in table 'ShortCutKey' is DBNull.", e); } }
                set { this[this.tableShortCutKey.AccessKeyColumn] = value; }
            }
        }
    }
}
