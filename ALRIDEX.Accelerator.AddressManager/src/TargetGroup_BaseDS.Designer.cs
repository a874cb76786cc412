// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.AddressManager {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("TargetGroup_BaseDS")]
    public partial class TargetGroup_BaseDS : global::System.Data.DataSet {
        private BaseDataTable tableBase;

        public TargetGroup_BaseDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected TargetGroup_BaseDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Base"] != null)) { base.Tables.Add(new BaseDataTable(ds.Tables["Base"])); }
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
        public BaseDataTable Base { get { return this.tableBase; } }

        public override global::System.Data.DataSet Clone() {
            TargetGroup_BaseDS cln = ((TargetGroup_BaseDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableBase = ((BaseDataTable)(base.Tables["Base"]));
            if (((initTable == true) && (this.tableBase != null))) { this.tableBase.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "TargetGroup_BaseDS";
            this.EnforceConstraints = true;
            this.tableBase = new BaseDataTable();
            base.Tables.Add(this.tableBase);
        }

        [global::System.Serializable()]
        public partial class BaseDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            public BaseDataTable() {
                this.TableName = "Base";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal BaseDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected BaseDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public BaseRow this[int index] { get { return ((BaseRow)(this.Rows[index])); } }

            public void AddBaseRow(BaseRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                BaseDataTable cln = ((BaseDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new BaseDataTable(); }

            internal void InitVars() {
            }

            private void InitClass() {
            }

            public BaseRow NewBaseRow() { return ((BaseRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new BaseRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(BaseRow); }

            public void RemoveBaseRow(BaseRow row) { this.Rows.Remove(row); }
        }

        public partial class BaseRow : global::System.Data.DataRow {
            private BaseDataTable tableBase;

            internal BaseRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableBase = ((BaseDataTable)(this.Table)); }
        }
    }
}
