// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.Marking {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("AppraisalStatusDS")]
    public partial class AppraisalStatusDS : global::System.Data.DataSet {
        private StatusesDataTable tableStatuses;

        public AppraisalStatusDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected AppraisalStatusDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Statuses"] != null)) { base.Tables.Add(new StatusesDataTable(ds.Tables["Statuses"])); }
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
        public StatusesDataTable Statuses { get { return this.tableStatuses; } }

        public override global::System.Data.DataSet Clone() {
            AppraisalStatusDS cln = ((AppraisalStatusDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableStatuses = ((StatusesDataTable)(base.Tables["Statuses"]));
            if (((initTable == true) && (this.tableStatuses != null))) { this.tableStatuses.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "AppraisalStatusDS";
            this.EnforceConstraints = true;
            this.tableStatuses = new StatusesDataTable();
            base.Tables.Add(this.tableStatuses);
        }

        [global::System.Serializable()]
        public partial class StatusesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnAppraisalID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnAccessKey;

            public StatusesDataTable() {
                this.TableName = "Statuses";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal StatusesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected StatusesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn AppraisalIDColumn { get { return this.columnAppraisalID; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn DescriptionColumn { get { return this.columnDescription; } }
            public global::System.Data.DataColumn AccessKeyColumn { get { return this.columnAccessKey; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public StatusesRow this[int index] { get { return ((StatusesRow)(this.Rows[index])); } }

            public void AddStatusesRow(StatusesRow row) { this.Rows.Add(row); }

            public StatusesRow FindByAppraisalID(int AppraisalID) { return ((StatusesRow)(this.Rows.Find(new object[] { AppraisalID }))); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                StatusesDataTable cln = ((StatusesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new StatusesDataTable(); }

            internal void InitVars() {
                this.columnAppraisalID = base.Columns["AppraisalID"];
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
                this.columnAccessKey = base.Columns["AccessKey"];
            }

            private void InitClass() {
                this.columnAppraisalID = new global::System.Data.DataColumn("AppraisalID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAppraisalID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnAccessKey = new global::System.Data.DataColumn("AccessKey", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccessKey);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("StatusesKey1", new global::System.Data.DataColumn[] { this.columnAppraisalID }, true));
                this.columnAppraisalID.AllowDBNull = false;
            }

            public StatusesRow NewStatusesRow() { return ((StatusesRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new StatusesRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(StatusesRow); }

            public void RemoveStatusesRow(StatusesRow row) { this.Rows.Remove(row); }
        }

        public partial class StatusesRow : global::System.Data.DataRow {
            private StatusesDataTable tableStatuses;

            internal StatusesRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableStatuses = ((StatusesDataTable)(this.Table)); }

            public int AppraisalID { get { return ((int)(this[this.tableStatuses.AppraisalIDColumn])); } set { this[this.tableStatuses.AppraisalIDColumn] = value; } }

            public string Name {
                get { try { return ((string)(this[this.tableStatuses.NameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Name' in table 'Statuses' is DBNull.", e); } }
                set { this[this.tableStatuses.NameColumn] = value; }
            }

            public string Description {
                get { try { return ((string)(this[this.tableStatuses.DescriptionColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Description' in table 'Statuses' is DBNull.", e); } }
                set { this[this.tableStatuses.DescriptionColumn] = value; }
            }

            public string AccessKey {
                get { try { return ((string)(this[this.tableStatuses.AccessKeyColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'AccessKey' in table 'Statuses' is DBNull.", e); } }
                set { this[this.tableStatuses.AccessKeyColumn] = value; }
            }
        }
    }
}
