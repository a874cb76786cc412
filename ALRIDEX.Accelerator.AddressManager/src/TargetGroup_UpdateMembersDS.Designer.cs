// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.AddressManager {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("TargetGroup_UpdateMembersDS")]
    public partial class TargetGroup_UpdateMembersDS : global::System.Data.DataSet {
        private UpdateMembersDataTable tableUpdateMembers;

        public TargetGroup_UpdateMembersDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected TargetGroup_UpdateMembersDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["UpdateMembers"] != null)) { base.Tables.Add(new UpdateMembersDataTable(ds.Tables["UpdateMembers"])); }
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
        public UpdateMembersDataTable UpdateMembers { get { return this.tableUpdateMembers; } }

        public override global::System.Data.DataSet Clone() {
            TargetGroup_UpdateMembersDS cln = ((TargetGroup_UpdateMembersDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableUpdateMembers = ((UpdateMembersDataTable)(base.Tables["UpdateMembers"]));
            if (((initTable == true) && (this.tableUpdateMembers != null))) { this.tableUpdateMembers.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "TargetGroup_UpdateMembersDS";
            this.EnforceConstraints = true;
            this.tableUpdateMembers = new UpdateMembersDataTable();
            base.Tables.Add(this.tableUpdateMembers);
        }

        [global::System.Serializable()]
        public partial class UpdateMembersDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            public UpdateMembersDataTable() {
                this.TableName = "UpdateMembers";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal UpdateMembersDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected UpdateMembersDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public UpdateMembersRow this[int index] { get { return ((UpdateMembersRow)(this.Rows[index])); } }

            public void AddUpdateMembersRow(UpdateMembersRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                UpdateMembersDataTable cln = ((UpdateMembersDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new UpdateMembersDataTable(); }

            internal void InitVars() {
            }

            private void InitClass() {
            }

            public UpdateMembersRow NewUpdateMembersRow() { return ((UpdateMembersRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new UpdateMembersRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(UpdateMembersRow); }

            public void RemoveUpdateMembersRow(UpdateMembersRow row) { this.Rows.Remove(row); }
        }

        public partial class UpdateMembersRow : global::System.Data.DataRow {
            private UpdateMembersDataTable tableUpdateMembers;

            internal UpdateMembersRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableUpdateMembers = ((UpdateMembersDataTable)(this.Table)); }
        }
    }
}
