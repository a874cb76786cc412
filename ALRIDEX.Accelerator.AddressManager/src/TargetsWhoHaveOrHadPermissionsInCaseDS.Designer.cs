// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.AddressManager {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("TargetsWhoHaveOrHadPermissionsInCaseDS")]
    public partial class TargetsWhoHaveOrHadPermissionsInCaseDS : global::System.Data.DataSet {
        private TargetsDataTable tableTargets;

        public TargetsWhoHaveOrHadPermissionsInCaseDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected TargetsWhoHaveOrHadPermissionsInCaseDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Targets"] != null)) { base.Tables.Add(new TargetsDataTable(ds.Tables["Targets"])); }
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
        public TargetsDataTable Targets { get { return this.tableTargets; } }

        public override global::System.Data.DataSet Clone() {
            TargetsWhoHaveOrHadPermissionsInCaseDS cln = ((TargetsWhoHaveOrHadPermissionsInCaseDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableTargets = ((TargetsDataTable)(base.Tables["Targets"]));
            if (((initTable == true) && (this.tableTargets != null))) { this.tableTargets.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "TargetsWhoHaveOrHadPermissionsInCaseDS";
            this.EnforceConstraints = true;
            this.tableTargets = new TargetsDataTable();
            base.Tables.Add(this.tableTargets);
        }

        [global::System.Serializable()]
        public partial class TargetsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            public TargetsDataTable() {
                this.TableName = "Targets";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal TargetsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected TargetsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public TargetsRow this[int index] { get { return ((TargetsRow)(this.Rows[index])); } }

            public void AddTargetsRow(TargetsRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                TargetsDataTable cln = ((TargetsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new TargetsDataTable(); }

            internal void InitVars() {
            }

            private void InitClass() {
            }

            public TargetsRow NewTargetsRow() { return ((TargetsRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new TargetsRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(TargetsRow); }

            public void RemoveTargetsRow(TargetsRow row) { this.Rows.Remove(row); }
        }

        public partial class TargetsRow : global::System.Data.DataRow {
            private TargetsDataTable tableTargets;

            internal TargetsRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableTargets = ((TargetsDataTable)(this.Table)); }
        }
    }
}
