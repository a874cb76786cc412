// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.AddressManager {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("Target_MonitoredDS")]
    public partial class Target_MonitoredDS : global::System.Data.DataSet {
        private MonitoredDataTable tableMonitored;

        public Target_MonitoredDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected Target_MonitoredDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Monitored"] != null)) { base.Tables.Add(new MonitoredDataTable(ds.Tables["Monitored"])); }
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
        public MonitoredDataTable Monitored { get { return this.tableMonitored; } }

        public override global::System.Data.DataSet Clone() {
            Target_MonitoredDS cln = ((Target_MonitoredDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableMonitored = ((MonitoredDataTable)(base.Tables["Monitored"]));
            if (((initTable == true) && (this.tableMonitored != null))) { this.tableMonitored.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "Target_MonitoredDS";
            this.EnforceConstraints = true;
            this.tableMonitored = new MonitoredDataTable();
            base.Tables.Add(this.tableMonitored);
        }

        [global::System.Serializable()]
        public partial class MonitoredDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            public MonitoredDataTable() {
                this.TableName = "Monitored";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal MonitoredDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected MonitoredDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public MonitoredRow this[int index] { get { return ((MonitoredRow)(this.Rows[index])); } }

            public void AddMonitoredRow(MonitoredRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                MonitoredDataTable cln = ((MonitoredDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new MonitoredDataTable(); }

            internal void InitVars() {
            }

            private void InitClass() {
            }

            public MonitoredRow NewMonitoredRow() { return ((MonitoredRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new MonitoredRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(MonitoredRow); }

            public void RemoveMonitoredRow(MonitoredRow row) { this.Rows.Remove(row); }
        }

        public partial class MonitoredRow : global::System.Data.DataRow {
            private MonitoredDataTable tableMonitored;

            internal MonitoredRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableMonitored = ((MonitoredDataTable)(this.Table)); }
        }
    }
}
