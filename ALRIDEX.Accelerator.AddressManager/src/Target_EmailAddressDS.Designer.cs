// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.AddressManager {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("Target_EmailAddressDS")]
    public partial class Target_EmailAddressDS : global::System.Data.DataSet {
        private EmailAddressDataTable tableEmailAddress;

        public Target_EmailAddressDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected Target_EmailAddressDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["EmailAddress"] != null)) { base.Tables.Add(new EmailAddressDataTable(ds.Tables["EmailAddress"])); }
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
        public EmailAddressDataTable EmailAddress { get { return this.tableEmailAddress; } }

        public override global::System.Data.DataSet Clone() {
            Target_EmailAddressDS cln = ((Target_EmailAddressDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableEmailAddress = ((EmailAddressDataTable)(base.Tables["EmailAddress"]));
            if (((initTable == true) && (this.tableEmailAddress != null))) { this.tableEmailAddress.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "Target_EmailAddressDS";
            this.EnforceConstraints = true;
            this.tableEmailAddress = new EmailAddressDataTable();
            base.Tables.Add(this.tableEmailAddress);
        }

        [global::System.Serializable()]
        public partial class EmailAddressDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            public EmailAddressDataTable() {
                this.TableName = "EmailAddress";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal EmailAddressDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected EmailAddressDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public EmailAddressRow this[int index] { get { return ((EmailAddressRow)(this.Rows[index])); } }

            public void AddEmailAddressRow(EmailAddressRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                EmailAddressDataTable cln = ((EmailAddressDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new EmailAddressDataTable(); }

            internal void InitVars() {
            }

            private void InitClass() {
            }

            public EmailAddressRow NewEmailAddressRow() { return ((EmailAddressRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new EmailAddressRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(EmailAddressRow); }

            public void RemoveEmailAddressRow(EmailAddressRow row) { this.Rows.Remove(row); }
        }

        public partial class EmailAddressRow : global::System.Data.DataRow {
            private EmailAddressDataTable tableEmailAddress;

            internal EmailAddressRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableEmailAddress = ((EmailAddressDataTable)(this.Table)); }
        }
    }
}
