// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.Application {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("HelpDS")]
    public partial class HelpDS : global::System.Data.DataSet {
        private tblHelpDataTable tabletblHelp;

        public HelpDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected HelpDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["tblHelp"] != null)) { base.Tables.Add(new tblHelpDataTable(ds.Tables["tblHelp"])); }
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
        public tblHelpDataTable tblHelp { get { return this.tabletblHelp; } }

        public override global::System.Data.DataSet Clone() {
            HelpDS cln = ((HelpDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tabletblHelp = ((tblHelpDataTable)(base.Tables["tblHelp"]));
            if (((initTable == true) && (this.tabletblHelp != null))) { this.tabletblHelp.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "HelpDS";
            this.EnforceConstraints = true;
            this.tabletblHelp = new tblHelpDataTable();
            base.Tables.Add(this.tabletblHelp);
        }

        [global::System.Serializable()]
        public partial class tblHelpDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnHelpPage;

            public tblHelpDataTable() {
                this.TableName = "tblHelp";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal tblHelpDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected tblHelpDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn HelpPageColumn { get { return this.columnHelpPage; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public tblHelpRow this[int index] { get { return ((tblHelpRow)(this.Rows[index])); } }

            public void AddtblHelpRow(tblHelpRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                tblHelpDataTable cln = ((tblHelpDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new tblHelpDataTable(); }

            internal void InitVars() {
                this.columnHelpPage = base.Columns["HelpPage"];
            }

            private void InitClass() {
                this.columnHelpPage = new global::System.Data.DataColumn("HelpPage", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHelpPage);
            }

            public tblHelpRow NewtblHelpRow() { return ((tblHelpRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new tblHelpRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(tblHelpRow); }

            public void RemovetblHelpRow(tblHelpRow row) { this.Rows.Remove(row); }
        }

        public partial class tblHelpRow : global::System.Data.DataRow {
            private tblHelpDataTable tabletblHelp;

            internal tblHelpRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tabletblHelp = ((tblHelpDataTable)(this.Table)); }

            public string HelpPage {
                get { try { return ((string)(this[this.tabletblHelp.HelpPageColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'HelpPage' in table 'tblHelp' is DBNull.", e); } }
                set { this[this.tabletblHelp.HelpPageColumn] = value; }
            }

            public bool IsHelpPageNull() { return this.IsNull(this.tabletblHelp.HelpPageColumn); }

            public void SetHelpPageNull() { this[this.tabletblHelp.HelpPageColumn] = global::System.Convert.DBNull; }
        }

    }
}
