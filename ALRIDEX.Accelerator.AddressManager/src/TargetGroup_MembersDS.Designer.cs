// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.AddressManager {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("TargetGroup_MembersDS")]
    public partial class TargetGroup_MembersDS : global::System.Data.DataSet {
        private MembersDataTable tableMembers;

        public TargetGroup_MembersDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected TargetGroup_MembersDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Members"] != null)) { base.Tables.Add(new MembersDataTable(ds.Tables["Members"])); }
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
        public MembersDataTable Members { get { return this.tableMembers; } }

        public override global::System.Data.DataSet Clone() {
            TargetGroup_MembersDS cln = ((TargetGroup_MembersDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableMembers = ((MembersDataTable)(base.Tables["Members"]));
            if (((initTable == true) && (this.tableMembers != null))) { this.tableMembers.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "TargetGroup_MembersDS";
            this.EnforceConstraints = true;
            this.tableMembers = new MembersDataTable();
            base.Tables.Add(this.tableMembers);
        }

        [global::System.Serializable()]
        public partial class MembersDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            public MembersDataTable() {
                this.TableName = "Members";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal MembersDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected MembersDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public MembersRow this[int index] { get { return ((MembersRow)(this.Rows[index])); } }

            public void AddMembersRow(MembersRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                MembersDataTable cln = ((MembersDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new MembersDataTable(); }

            internal void InitVars() {
            }

            private void InitClass() {
            }

            public MembersRow NewMembersRow() { return ((MembersRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new MembersRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(MembersRow); }

            public void RemoveMembersRow(MembersRow row) { this.Rows.Remove(row); }
        }

        public partial class MembersRow : global::System.Data.DataRow {
            private MembersDataTable tableMembers;

            internal MembersRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableMembers = ((MembersDataTable)(this.Table)); }
        }
    }
}
