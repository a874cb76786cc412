// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.AddressManager {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("Target_PermissionHistoryDS")]
    public partial class Target_PermissionHistoryDS : global::System.Data.DataSet {
        private PermissionHistoryDataTable tablePermissionHistory;

        public Target_PermissionHistoryDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected Target_PermissionHistoryDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["PermissionHistory"] != null)) { base.Tables.Add(new PermissionHistoryDataTable(ds.Tables["PermissionHistory"])); }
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
        public PermissionHistoryDataTable PermissionHistory { get { return this.tablePermissionHistory; } }

        public override global::System.Data.DataSet Clone() {
            Target_PermissionHistoryDS cln = ((Target_PermissionHistoryDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tablePermissionHistory = ((PermissionHistoryDataTable)(base.Tables["PermissionHistory"]));
            if (((initTable == true) && (this.tablePermissionHistory != null))) { this.tablePermissionHistory.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "Target_PermissionHistoryDS";
            this.EnforceConstraints = true;
            this.tablePermissionHistory = new PermissionHistoryDataTable();
            base.Tables.Add(this.tablePermissionHistory);
        }

        [global::System.Serializable()]
        public partial class PermissionHistoryDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            public PermissionHistoryDataTable() {
                this.TableName = "PermissionHistory";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal PermissionHistoryDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected PermissionHistoryDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public PermissionHistoryRow this[int index] { get { return ((PermissionHistoryRow)(this.Rows[index])); } }

            public void AddPermissionHistoryRow(PermissionHistoryRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                PermissionHistoryDataTable cln = ((PermissionHistoryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new PermissionHistoryDataTable(); }

            internal void InitVars() {
            }

            private void InitClass() {
            }

            public PermissionHistoryRow NewPermissionHistoryRow() { return ((PermissionHistoryRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PermissionHistoryRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(PermissionHistoryRow); }

            public void RemovePermissionHistoryRow(PermissionHistoryRow row) { this.Rows.Remove(row); }
        }

        public partial class PermissionHistoryRow : global::System.Data.DataRow {
            private PermissionHistoryDataTable tablePermissionHistory;

            internal PermissionHistoryRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablePermissionHistory = ((PermissionHistoryDataTable)(this.Table)); }
        }
    }
}
