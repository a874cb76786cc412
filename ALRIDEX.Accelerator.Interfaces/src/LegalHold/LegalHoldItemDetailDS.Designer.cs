// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.LegalHold {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("LegalHoldItemDetailDS")]
    public partial class LegalHoldItemDetailDS : global::System.Data.DataSet {
        private LegalHoldItemDetailDataTable tableLegalHoldItemDetail;

        public LegalHoldItemDetailDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected LegalHoldItemDetailDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["LegalHoldItemDetail"] != null)) { base.Tables.Add(new LegalHoldItemDetailDataTable(ds.Tables["LegalHoldItemDetail"])); }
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
        public LegalHoldItemDetailDataTable LegalHoldItemDetail { get { return this.tableLegalHoldItemDetail; } }

        public override global::System.Data.DataSet Clone() {
            LegalHoldItemDetailDS cln = ((LegalHoldItemDetailDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableLegalHoldItemDetail = ((LegalHoldItemDetailDataTable)(base.Tables["LegalHoldItemDetail"]));
            if (((initTable == true) && (this.tableLegalHoldItemDetail != null))) { this.tableLegalHoldItemDetail.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "LegalHoldItemDetailDS";
            this.EnforceConstraints = true;
            this.tableLegalHoldItemDetail = new LegalHoldItemDetailDataTable();
            base.Tables.Add(this.tableLegalHoldItemDetail);
        }

        [global::System.Serializable()]
        public partial class LegalHoldItemDetailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnALRIDEXSavesetID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnLegalHoldReason;

            public LegalHoldItemDetailDataTable() {
                this.TableName = "LegalHoldItemDetail";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal LegalHoldItemDetailDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected LegalHoldItemDetailDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn ALRIDEXSavesetIDColumn { get { return this.columnALRIDEXSavesetID; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn LegalHoldReasonColumn { get { return this.columnLegalHoldReason; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public LegalHoldItemDetailRow this[int index] { get { return ((LegalHoldItemDetailRow)(this.Rows[index])); } }

            public void AddLegalHoldItemDetailRow(LegalHoldItemDetailRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                LegalHoldItemDetailDataTable cln = ((LegalHoldItemDetailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new LegalHoldItemDetailDataTable(); }

            internal void InitVars() {
                this.columnALRIDEXSavesetID = base.Columns["ALRIDEXSavesetID"];
                this.columnName = base.Columns["Name"];
                this.columnLegalHoldReason = base.Columns["LegalHoldReason"];
            }

            private void InitClass() {
                this.columnALRIDEXSavesetID = new global::System.Data.DataColumn("ALRIDEXSavesetID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnALRIDEXSavesetID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnLegalHoldReason = new global::System.Data.DataColumn("LegalHoldReason", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLegalHoldReason);
            }

            public LegalHoldItemDetailRow NewLegalHoldItemDetailRow() { return ((LegalHoldItemDetailRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new LegalHoldItemDetailRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(LegalHoldItemDetailRow); }

            public void RemoveLegalHoldItemDetailRow(LegalHoldItemDetailRow row) { this.Rows.Remove(row); }
        }

        public partial class LegalHoldItemDetailRow : global::System.Data.DataRow {
            private LegalHoldItemDetailDataTable tableLegalHoldItemDetail;

            internal LegalHoldItemDetailRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableLegalHoldItemDetail = ((LegalHoldItemDetailDataTable)(this.Table)); }

            public string ALRIDEXSavesetID {
                get { try { return ((string)(this[this.tableLegalHoldItemDetail.ALRIDEXSavesetIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ALRIDEXSavesetID' in table 'LegalHoldItemDetail' is DBNull.", e); } }
                set { this[this.tableLegalHoldItemDetail.ALRIDEXSavesetIDColumn] = value; }
            }

            public string Name {
                get { try { return ((string)(this[this.tableLegalHoldItemDetail.NameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Name' in table 'LegalHoldItemDetail' is DBNull.", e); } }
                set { this[this.tableLegalHoldItemDetail.NameColumn] = value; }
            }

            public string LegalHoldReason {
                get { try { return ((string)(this[this.tableLegalHoldItemDetail.LegalHoldReasonColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'LegalHoldReason' in table 'LegalHoldItemDetail' is DBNull.", e); } }
                set { this[this.tableLegalHoldItemDetail.LegalHoldReasonColumn] = value; }
            }
        }
    }
}
