// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.AddressManager {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("Target_RoleDS")]
    public partial class Target_RoleDS : global::System.Data.DataSet {
        private RoleDataTable tableRole;

        public Target_RoleDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected Target_RoleDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Role"] != null)) { base.Tables.Add(new RoleDataTable(ds.Tables["Role"])); }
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
        public RoleDataTable Role { get { return this.tableRole; } }

        public override global::System.Data.DataSet Clone() {
            Target_RoleDS cln = ((Target_RoleDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableRole = ((RoleDataTable)(base.Tables["Role"]));
            if (((initTable == true) && (this.tableRole != null))) { this.tableRole.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "Target_RoleDS";
            this.EnforceConstraints = true;
            this.tableRole = new RoleDataTable();
            base.Tables.Add(this.tableRole);
        }

        [global::System.Serializable()]
        public partial class RoleDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            public RoleDataTable() {
                this.TableName = "Role";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal RoleDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected RoleDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public RoleRow this[int index] { get { return ((RoleRow)(this.Rows[index])); } }

            public void AddRoleRow(RoleRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                RoleDataTable cln = ((RoleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new RoleDataTable(); }

            internal void InitVars() {
            }

            private void InitClass() {
            }

            public RoleRow NewRoleRow() { return ((RoleRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new RoleRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(RoleRow); }

            public void RemoveRoleRow(RoleRow row) { this.Rows.Remove(row); }
        }

        public partial class RoleRow : global::System.Data.DataRow {
            private RoleDataTable tableRole;

            internal RoleRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableRole = ((RoleDataTable)(this.Table)); }
        }
    }
}
