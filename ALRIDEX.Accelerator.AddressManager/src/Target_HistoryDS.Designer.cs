// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.AddressManager {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("Target_HistoryDS")]
    public partial class Target_HistoryDS : global::System.Data.DataSet {
        private HistoryDataTable tableHistory;

        public Target_HistoryDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected Target_HistoryDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["History"] != null)) { base.Tables.Add(new HistoryDataTable(ds.Tables["History"])); }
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
        public HistoryDataTable History { get { return this.tableHistory; } }

        public override global::System.Data.DataSet Clone() {
            Target_HistoryDS cln = ((Target_HistoryDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableHistory = ((HistoryDataTable)(base.Tables["History"]));
            if (((initTable == true) && (this.tableHistory != null))) { this.tableHistory.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "Target_HistoryDS";
            this.EnforceConstraints = true;
            this.tableHistory = new HistoryDataTable();
            base.Tables.Add(this.tableHistory);
        }

        [global::System.Serializable()]
        public partial class HistoryDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            public HistoryDataTable() {
                this.TableName = "History";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal HistoryDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected HistoryDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public HistoryRow this[int index] { get { return ((HistoryRow)(this.Rows[index])); } }

            public void AddHistoryRow(HistoryRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                HistoryDataTable cln = ((HistoryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new HistoryDataTable(); }

            internal void InitVars() {
            }

            private void InitClass() {
            }

            public HistoryRow NewHistoryRow() { return ((HistoryRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new HistoryRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(HistoryRow); }

            public void RemoveHistoryRow(HistoryRow row) { this.Rows.Remove(row); }
        }

        public partial class HistoryRow : global::System.Data.DataRow {
            private HistoryDataTable tableHistory;

            internal HistoryRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableHistory = ((HistoryDataTable)(this.Table)); }
        }
    }
}
