// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.AddressManager {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("Target_AttributeDS")]
    public partial class Target_AttributeDS : global::System.Data.DataSet {
        private TargetAttributeDataTable tableTargetAttribute;

        public Target_AttributeDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected Target_AttributeDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["TargetAttribute"] != null)) { base.Tables.Add(new TargetAttributeDataTable(ds.Tables["TargetAttribute"])); }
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
        public TargetAttributeDataTable TargetAttribute { get { return this.tableTargetAttribute; } }

        public override global::System.Data.DataSet Clone() {
            Target_AttributeDS cln = ((Target_AttributeDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableTargetAttribute = ((TargetAttributeDataTable)(base.Tables["TargetAttribute"]));
            if (((initTable == true) && (this.tableTargetAttribute != null))) { this.tableTargetAttribute.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "Target_AttributeDS";
            this.EnforceConstraints = true;
            this.tableTargetAttribute = new TargetAttributeDataTable();
            base.Tables.Add(this.tableTargetAttribute);
        }

        [global::System.Serializable()]
        public partial class TargetAttributeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            public TargetAttributeDataTable() {
                this.TableName = "TargetAttribute";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal TargetAttributeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected TargetAttributeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public TargetAttributeRow this[int index] { get { return ((TargetAttributeRow)(this.Rows[index])); } }

            public void AddTargetAttributeRow(TargetAttributeRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                TargetAttributeDataTable cln = ((TargetAttributeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new TargetAttributeDataTable(); }

            internal void InitVars() {
            }

            private void InitClass() {
            }

            public TargetAttributeRow NewTargetAttributeRow() { return ((TargetAttributeRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new TargetAttributeRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(TargetAttributeRow); }

            public void RemoveTargetAttributeRow(TargetAttributeRow row) { this.Rows.Remove(row); }
        }

        public partial class TargetAttributeRow : global::System.Data.DataRow {
            private TargetAttributeDataTable tableTargetAttribute;

            internal TargetAttributeRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableTargetAttribute = ((TargetAttributeDataTable)(this.Table)); }
        }
    }
}
