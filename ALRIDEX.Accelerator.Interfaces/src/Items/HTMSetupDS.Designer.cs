// Typed DataSet: what an export to HTML includes; only the columns that the code calls.
namespace ALRIDEX.Accelerator.Items {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("HTMSetupDS")]
    public partial class HTMSetupDS : global::System.Data.DataSet {
        private HTMLSetupDataTable tableHTMLSetup;

        public HTMSetupDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected HTMSetupDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["HTMLSetup"] != null)) { base.Tables.Add(new HTMLSetupDataTable(ds.Tables["HTMLSetup"])); }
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
        public HTMLSetupDataTable HTMLSetup { get { return this.tableHTMLSetup; } }

        public override global::System.Data.DataSet Clone() {
            HTMSetupDS cln = ((HTMSetupDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableHTMLSetup = ((HTMLSetupDataTable)(base.Tables["HTMLSetup"]));
            if (((initTable == true) && (this.tableHTMLSetup != null))) { this.tableHTMLSetup.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "HTMSetupDS";
            this.EnforceConstraints = true;
            this.tableHTMLSetup = new HTMLSetupDataTable();
            base.Tables.Add(this.tableHTMLSetup);
        }

        [global::System.Serializable()]
        public partial class HTMLSetupDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnIncludeMarkHistory;
            private global::System.Data.DataColumn columnIncludeAppraisals;
            private global::System.Data.DataColumn columnIncludeAttachment;
            private global::System.Data.DataColumn columnIncludeComments;
            private global::System.Data.DataColumn columnIncludeDepartmentInformation;
            private global::System.Data.DataColumn columnIncludeEscalations;
            private global::System.Data.DataColumn columnIncludeMergedHistory;
            private global::System.Data.DataColumn columnIncludePolicies;

            public HTMLSetupDataTable() {
                this.TableName = "HTMLSetup";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal HTMLSetupDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected HTMLSetupDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn IncludeMarkHistoryColumn { get { return this.columnIncludeMarkHistory; } }
            public global::System.Data.DataColumn IncludeAppraisalsColumn { get { return this.columnIncludeAppraisals; } }
            public global::System.Data.DataColumn IncludeAttachmentColumn { get { return this.columnIncludeAttachment; } }
            public global::System.Data.DataColumn IncludeCommentsColumn { get { return this.columnIncludeComments; } }
            public global::System.Data.DataColumn IncludeDepartmentInformationColumn { get { return this.columnIncludeDepartmentInformation; } }
            public global::System.Data.DataColumn IncludeEscalationsColumn { get { return this.columnIncludeEscalations; } }
            public global::System.Data.DataColumn IncludeMergedHistoryColumn { get { return this.columnIncludeMergedHistory; } }
            public global::System.Data.DataColumn IncludePoliciesColumn { get { return this.columnIncludePolicies; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public HTMLSetupRow this[int index] { get { return ((HTMLSetupRow)(this.Rows[index])); } }

            public void AddHTMLSetupRow(HTMLSetupRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                HTMLSetupDataTable cln = ((HTMLSetupDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new HTMLSetupDataTable(); }

            internal void InitVars() {
                this.columnIncludeMarkHistory = base.Columns["IncludeMarkHistory"];
                this.columnIncludeAppraisals = base.Columns["IncludeAppraisals"];
                this.columnIncludeAttachment = base.Columns["IncludeAttachment"];
                this.columnIncludeComments = base.Columns["IncludeComments"];
                this.columnIncludeDepartmentInformation = base.Columns["IncludeDepartmentInformation"];
                this.columnIncludeEscalations = base.Columns["IncludeEscalations"];
                this.columnIncludeMergedHistory = base.Columns["IncludeMergedHistory"];
                this.columnIncludePolicies = base.Columns["IncludePolicies"];
            }

            private void InitClass() {
                this.columnIncludeMarkHistory = new global::System.Data.DataColumn("IncludeMarkHistory", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIncludeMarkHistory);
                this.columnIncludeAppraisals = new global::System.Data.DataColumn("IncludeAppraisals", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIncludeAppraisals);
                this.columnIncludeAttachment = new global::System.Data.DataColumn("IncludeAttachment", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIncludeAttachment);
                this.columnIncludeComments = new global::System.Data.DataColumn("IncludeComments", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIncludeComments);
                this.columnIncludeDepartmentInformation = new global::System.Data.DataColumn("IncludeDepartmentInformation", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIncludeDepartmentInformation);
                this.columnIncludeEscalations = new global::System.Data.DataColumn("IncludeEscalations", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIncludeEscalations);
                this.columnIncludeMergedHistory = new global::System.Data.DataColumn("IncludeMergedHistory", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIncludeMergedHistory);
                this.columnIncludePolicies = new global::System.Data.DataColumn("IncludePolicies", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIncludePolicies);
                this.columnIncludeMarkHistory.DefaultValue = ((bool)(false));
                this.columnIncludeAppraisals.DefaultValue = ((bool)(false));
                this.columnIncludeAttachment.DefaultValue = ((bool)(false));
                this.columnIncludeComments.DefaultValue = ((bool)(false));
                this.columnIncludeDepartmentInformation.DefaultValue = ((bool)(false));
                this.columnIncludeEscalations.DefaultValue = ((bool)(false));
                this.columnIncludeMergedHistory.DefaultValue = ((bool)(false));
                this.columnIncludePolicies.DefaultValue = ((bool)(false));
            }

            public HTMLSetupRow NewHTMLSetupRow() { return ((HTMLSetupRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new HTMLSetupRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(HTMLSetupRow); }

            public void RemoveHTMLSetupRow(HTMLSetupRow row) { this.Rows.Remove(row); }
        }

        public partial class HTMLSetupRow : global::System.Data.DataRow {
            private HTMLSetupDataTable tableHTMLSetup;

            internal HTMLSetupRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableHTMLSetup = ((HTMLSetupDataTable)(this.Table)); }

            public bool IncludeMarkHistory {
                get { try { return ((bool)(this[this.tableHTMLSetup.IncludeMarkHistoryColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'IncludeMarkHistory' in table 'HTMLSetup' is DBNull.", e); } }
                set { this[this.tableHTMLSetup.IncludeMarkHistoryColumn] = value; }
            }

            public bool IncludeAppraisals {
                get { try { return ((bool)(this[this.tableHTMLSetup.IncludeAppraisalsColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'IncludeAppraisals' in table 'HTMLSetup' is DBNull.", e); } }
                set { this[this.tableHTMLSetup.IncludeAppraisalsColumn] = value; }
            }

            public bool IncludeAttachment {
                get { try { return ((bool)(this[this.tableHTMLSetup.IncludeAttachmentColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'IncludeAttachment' in table 'HTMLSetup' is DBNull.", e); } }
                set { this[this.tableHTMLSetup.IncludeAttachmentColumn] = value; }
            }

            public bool IncludeComments {
                get { try { return ((bool)(this[this.tableHTMLSetup.IncludeCommentsColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'IncludeComments' in table 'HTMLSetup' is DBNull.", e); } }
                set { this[this.tableHTMLSetup.IncludeCommentsColumn] = value; }
            }

            public bool IncludeDepartmentInformation {
                get { try { return ((bool)(this[this.tableHTMLSetup.IncludeDepartmentInformationColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'IncludeDepartmentInformation' in table 'HTMLSetup' is DBNull.", e); } }
                set { this[this.tableHTMLSetup.IncludeDepartmentInformationColumn] = value; }
            }

            public bool IncludeEscalations {
                get { try { return ((bool)(this[this.tableHTMLSetup.IncludeEscalationsColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'IncludeEscalations' in table 'HTMLSetup' is DBNull.", e); } }
                set { this[this.tableHTMLSetup.IncludeEscalationsColumn] = value; }
            }

            public bool IncludeMergedHistory {
                get { try { return ((bool)(this[this.tableHTMLSetup.IncludeMergedHistoryColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'IncludeMergedHistory' in table 'HTMLSetup' is DBNull.", e); } }
                set { this[this.tableHTMLSetup.IncludeMergedHistoryColumn] = value; }
            }

            public bool IncludePolicies {
                get { try { return ((bool)(this[this.tableHTMLSetup.IncludePoliciesColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'IncludePolicies' in table 'HTMLSetup' is DBNull.", e); } }
                set { this[this.tableHTMLSetup.IncludePoliciesColumn] = value; }
            }
        }
    }
}
