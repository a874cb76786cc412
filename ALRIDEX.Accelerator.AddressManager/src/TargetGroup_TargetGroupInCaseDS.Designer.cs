// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.AddressManager {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("TargetGroup_TargetGroupInCaseDS")]
    public partial class TargetGroup_TargetGroupInCaseDS : global::System.Data.DataSet {
        private TargetGroupInCaseDataTable tableTargetGroupInCase;

        public TargetGroup_TargetGroupInCaseDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected TargetGroup_TargetGroupInCaseDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["TargetGroupInCase"] != null)) { base.Tables.Add(new TargetGroupInCaseDataTable(ds.Tables["TargetGroupInCase"])); }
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
        public TargetGroupInCaseDataTable TargetGroupInCase { get { return this.tableTargetGroupInCase; } }

        public override global::System.Data.DataSet Clone() {
            TargetGroup_TargetGroupInCaseDS cln = ((TargetGroup_TargetGroupInCaseDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableTargetGroupInCase = ((TargetGroupInCaseDataTable)(base.Tables["TargetGroupInCase"]));
            if (((initTable == true) && (this.tableTargetGroupInCase != null))) { this.tableTargetGroupInCase.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "TargetGroup_TargetGroupInCaseDS";
            this.EnforceConstraints = true;
            this.tableTargetGroupInCase = new TargetGroupInCaseDataTable();
            base.Tables.Add(this.tableTargetGroupInCase);
        }

        [global::System.Serializable()]
        public partial class TargetGroupInCaseDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            public TargetGroupInCaseDataTable() {
                this.TableName = "TargetGroupInCase";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal TargetGroupInCaseDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected TargetGroupInCaseDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public TargetGroupInCaseRow this[int index] { get { return ((TargetGroupInCaseRow)(this.Rows[index])); } }

            public void AddTargetGroupInCaseRow(TargetGroupInCaseRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                TargetGroupInCaseDataTable cln = ((TargetGroupInCaseDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new TargetGroupInCaseDataTable(); }

            internal void InitVars() {
            }

            private void InitClass() {
            }

            public TargetGroupInCaseRow NewTargetGroupInCaseRow() { return ((TargetGroupInCaseRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new TargetGroupInCaseRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(TargetGroupInCaseRow); }

            public void RemoveTargetGroupInCaseRow(TargetGroupInCaseRow row) { this.Rows.Remove(row); }
        }

        public partial class TargetGroupInCaseRow : global::System.Data.DataRow {
            private TargetGroupInCaseDataTable tableTargetGroupInCase;

            internal TargetGroupInCaseRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableTargetGroupInCase = ((TargetGroupInCaseDataTable)(this.Table)); }
        }
    }
}
