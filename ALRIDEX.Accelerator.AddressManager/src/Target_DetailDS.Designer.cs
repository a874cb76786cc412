// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.AddressManager {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("Target_DetailDS")]
    public partial class Target_DetailDS : global::System.Data.DataSet {
        private DetailDataTable tableDetail;
        private MinimalDetailDataTable tableMinimalDetail;

        public Target_DetailDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected Target_DetailDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Detail"] != null)) { base.Tables.Add(new DetailDataTable(ds.Tables["Detail"])); }
                if ((ds.Tables["MinimalDetail"] != null)) { base.Tables.Add(new MinimalDetailDataTable(ds.Tables["MinimalDetail"])); }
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
        public DetailDataTable Detail { get { return this.tableDetail; } }

        [global::System.ComponentModel.Browsable(false)]
        public MinimalDetailDataTable MinimalDetail { get { return this.tableMinimalDetail; } }

        public override global::System.Data.DataSet Clone() {
            Target_DetailDS cln = ((Target_DetailDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableDetail = ((DetailDataTable)(base.Tables["Detail"]));
            if (((initTable == true) && (this.tableDetail != null))) { this.tableDetail.InitVars(); }
            this.tableMinimalDetail = ((MinimalDetailDataTable)(base.Tables["MinimalDetail"]));
            if (((initTable == true) && (this.tableMinimalDetail != null))) { this.tableMinimalDetail.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "Target_DetailDS";
            this.EnforceConstraints = true;
            this.tableDetail = new DetailDataTable();
            base.Tables.Add(this.tableDetail);
            this.tableMinimalDetail = new MinimalDetailDataTable();
            base.Tables.Add(this.tableMinimalDetail);
        }

        [global::System.Serializable()]
        public partial class DetailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            public DetailDataTable() {
                this.TableName = "Detail";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal DetailDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected DetailDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public DetailRow this[int index] { get { return ((DetailRow)(this.Rows[index])); } }

            public void AddDetailRow(DetailRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                DetailDataTable cln = ((DetailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new DetailDataTable(); }

            internal void InitVars() {
            }

            private void InitClass() {
            }

            public DetailRow NewDetailRow() { return ((DetailRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DetailRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(DetailRow); }

            public void RemoveDetailRow(DetailRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class MinimalDetailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            public MinimalDetailDataTable() {
                this.TableName = "MinimalDetail";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal MinimalDetailDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected MinimalDetailDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public MinimalDetailRow this[int index] { get { return ((MinimalDetailRow)(this.Rows[index])); } }

            public void AddMinimalDetailRow(MinimalDetailRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                MinimalDetailDataTable cln = ((MinimalDetailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new MinimalDetailDataTable(); }

            internal void InitVars() {
            }

            private void InitClass() {
            }

            public MinimalDetailRow NewMinimalDetailRow() { return ((MinimalDetailRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new MinimalDetailRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(MinimalDetailRow); }

            public void RemoveMinimalDetailRow(MinimalDetailRow row) { this.Rows.Remove(row); }
        }

        public partial class DetailRow : global::System.Data.DataRow {
            private DetailDataTable tableDetail;

            internal DetailRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableDetail = ((DetailDataTable)(this.Table)); }
        }

        public partial class MinimalDetailRow : global::System.Data.DataRow {
            private MinimalDetailDataTable tableMinimalDetail;

            internal MinimalDetailRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableMinimalDetail = ((MinimalDetailDataTable)(this.Table)); }
        }
    }
}
