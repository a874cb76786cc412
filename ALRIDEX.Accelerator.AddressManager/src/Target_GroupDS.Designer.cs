// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.AddressManager {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("Target_GroupDS")]
    public partial class Target_GroupDS : global::System.Data.DataSet {
        private GroupDataTable tableGroup;

        public Target_GroupDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected Target_GroupDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Group"] != null)) { base.Tables.Add(new GroupDataTable(ds.Tables["Group"])); }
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
        public GroupDataTable Group { get { return this.tableGroup; } }

        public override global::System.Data.DataSet Clone() {
            Target_GroupDS cln = ((Target_GroupDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableGroup = ((GroupDataTable)(base.Tables["Group"]));
            if (((initTable == true) && (this.tableGroup != null))) { this.tableGroup.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "Target_GroupDS";
            this.EnforceConstraints = true;
            this.tableGroup = new GroupDataTable();
            base.Tables.Add(this.tableGroup);
        }

        [global::System.Serializable()]
        public partial class GroupDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            public GroupDataTable() {
                this.TableName = "Group";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal GroupDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected GroupDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public GroupRow this[int index] { get { return ((GroupRow)(this.Rows[index])); } }

            public void AddGroupRow(GroupRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                GroupDataTable cln = ((GroupDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new GroupDataTable(); }

            internal void InitVars() {
            }

            private void InitClass() {
            }

            public GroupRow NewGroupRow() { return ((GroupRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new GroupRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(GroupRow); }

            public void RemoveGroupRow(GroupRow row) { this.Rows.Remove(row); }
        }

        public partial class GroupRow : global::System.Data.DataRow {
            private GroupDataTable tableGroup;

            internal GroupRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableGroup = ((GroupDataTable)(this.Table)); }
        }
    }
}
