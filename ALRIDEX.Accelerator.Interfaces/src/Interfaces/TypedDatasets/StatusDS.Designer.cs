// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.Interfaces.TypedDatasets {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("StatusDS")]
    public partial class StatusDS : global::System.Data.DataSet {
        private tblStatusDataTable tabletblStatus;

        public StatusDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected StatusDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["tblStatus"] != null)) { base.Tables.Add(new tblStatusDataTable(ds.Tables["tblStatus"])); }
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
        public tblStatusDataTable tblStatus { get { return this.tabletblStatus; } }

        public override global::System.Data.DataSet Clone() {
            StatusDS cln = ((StatusDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tabletblStatus = ((tblStatusDataTable)(base.Tables["tblStatus"]));
            if (((initTable == true) && (this.tabletblStatus != null))) { this.tabletblStatus.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "StatusDS";
            this.EnforceConstraints = true;
            this.tabletblStatus = new tblStatusDataTable();
            base.Tables.Add(this.tabletblStatus);
        }

        [global::System.Serializable()]
        public partial class tblStatusDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnStatusID;
            private global::System.Data.DataColumn columnResourceID;

            public tblStatusDataTable() {
                this.TableName = "tblStatus";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal tblStatusDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected tblStatusDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn StatusIDColumn { get { return this.columnStatusID; } }
            public global::System.Data.DataColumn ResourceIDColumn { get { return this.columnResourceID; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public tblStatusRow this[int index] { get { return ((tblStatusRow)(this.Rows[index])); } }

            public void AddtblStatusRow(tblStatusRow row) { this.Rows.Add(row); }

            public tblStatusRow FindByStatusID(int StatusID) { return ((tblStatusRow)(this.Rows.Find(new object[] { StatusID }))); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                tblStatusDataTable cln = ((tblStatusDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new tblStatusDataTable(); }

            internal void InitVars() {
                this.columnStatusID = base.Columns["StatusID"];
                this.columnResourceID = base.Columns["ResourceID"];
            }

            private void InitClass() {
                this.columnStatusID = new global::System.Data.DataColumn("StatusID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusID);
                this.columnResourceID = new global::System.Data.DataColumn("ResourceID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResourceID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("tblStatusKey1", new global::System.Data.DataColumn[] { this.columnStatusID }, true));
                this.columnStatusID.AllowDBNull = false;
            }

            public tblStatusRow NewtblStatusRow() { return ((tblStatusRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new tblStatusRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(tblStatusRow); }

            public void RemovetblStatusRow(tblStatusRow row) { this.Rows.Remove(row); }
        }

        public partial class tblStatusRow : global::System.Data.DataRow {
            private tblStatusDataTable tabletblStatus;

            internal tblStatusRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tabletblStatus = ((tblStatusDataTable)(this.Table)); }

            public int StatusID { get { return ((int)(this[this.tabletblStatus.StatusIDColumn])); } set { this[this.tabletblStatus.StatusIDColumn] = value; } }

            public string ResourceID {
                get { try { return ((string)(this[this.tabletblStatus.ResourceIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ResourceID' in table 'tblStatus' is DBNull.", e); } }
                set { this[this.tabletblStatus.ResourceIDColumn] = value; }
            }

            public bool IsResourceIDNull() { return this.IsNull(this.tabletblStatus.ResourceIDColumn); }
            public void SetResourceIDNull() { this[this.tabletblStatus.ResourceIDColumn] = global::System.Convert.DBNull; }
        }
    }
}
