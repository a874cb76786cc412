// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.Application {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("SSIDResolvedTransactions")]
    public partial class SSIDResolvedTransactions : global::System.Data.DataSet {
        private ResolvedTransactionsDataTable tableResolvedTransactions;

        public SSIDResolvedTransactions() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected SSIDResolvedTransactions(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["ResolvedTransactions"] != null)) { base.Tables.Add(new ResolvedTransactionsDataTable(ds.Tables["ResolvedTransactions"])); }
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
        public ResolvedTransactionsDataTable ResolvedTransactions { get { return this.tableResolvedTransactions; } }

        public override global::System.Data.DataSet Clone() {
            SSIDResolvedTransactions cln = ((SSIDResolvedTransactions)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableResolvedTransactions = ((ResolvedTransactionsDataTable)(base.Tables["ResolvedTransactions"]));
            if (((initTable == true) && (this.tableResolvedTransactions != null))) { this.tableResolvedTransactions.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "SSIDResolvedTransactions";
            this.EnforceConstraints = true;
            this.tableResolvedTransactions = new ResolvedTransactionsDataTable();
            base.Tables.Add(this.tableResolvedTransactions);
        }

        [global::System.Serializable()]
        public partial class ResolvedTransactionsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnVaultSampleID;
            private global::System.Data.DataColumn columnALRIDEXSaveSetID;

            public ResolvedTransactionsDataTable() {
                this.TableName = "ResolvedTransactions";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ResolvedTransactionsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected ResolvedTransactionsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn VaultSampleIDColumn { get { return this.columnVaultSampleID; } }
            public global::System.Data.DataColumn ALRIDEXSaveSetIDColumn { get { return this.columnALRIDEXSaveSetID; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public ResolvedTransactionsRow this[int index] { get { return ((ResolvedTransactionsRow)(this.Rows[index])); } }

            public void AddResolvedTransactionsRow(ResolvedTransactionsRow row) { this.Rows.Add(row); }

            public ResolvedTransactionsRow AddResolvedTransactionsRow(long VaultSampleID, string ALRIDEXSaveSetID) {
                ResolvedTransactionsRow rowResolvedTransactionsRow = ((ResolvedTransactionsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] { VaultSampleID, ALRIDEXSaveSetID };
                rowResolvedTransactionsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowResolvedTransactionsRow);
                return rowResolvedTransactionsRow;
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                ResolvedTransactionsDataTable cln = ((ResolvedTransactionsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new ResolvedTransactionsDataTable(); }

            internal void InitVars() {
                this.columnVaultSampleID = base.Columns["VaultSampleID"];
                this.columnALRIDEXSaveSetID = base.Columns["ALRIDEXSaveSetID"];
            }

            private void InitClass() {
                this.columnVaultSampleID = new global::System.Data.DataColumn("VaultSampleID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVaultSampleID);
                this.columnALRIDEXSaveSetID = new global::System.Data.DataColumn("ALRIDEXSaveSetID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnALRIDEXSaveSetID);
            }

            public ResolvedTransactionsRow NewResolvedTransactionsRow() { return ((ResolvedTransactionsRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ResolvedTransactionsRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(ResolvedTransactionsRow); }

            public void RemoveResolvedTransactionsRow(ResolvedTransactionsRow row) { this.Rows.Remove(row); }
        }

        public partial class ResolvedTransactionsRow : global::System.Data.DataRow {
            private ResolvedTransactionsDataTable tableResolvedTransactions;

            internal ResolvedTransactionsRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableResolvedTransactions = ((ResolvedTransactionsDataTable)(this.Table)); }

            public long VaultSampleID {
                get { try { return ((long)(this[this.tableResolvedTransactions.VaultSampleIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'VaultSampleID' in table 'ResolvedTransactions' is DBNull.", e); } }
                set { this[this.tableResolvedTransactions.VaultSampleIDColumn] = value; }
            }

            public string ALRIDEXSaveSetID {
                get { try { return ((string)(this[this.tableResolvedTransactions.ALRIDEXSaveSetIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ALRIDEXSaveSetID' in table 'ResolvedTransactions' is DBNull.", e); } }
                set { this[this.tableResolvedTransactions.ALRIDEXSaveSetIDColumn] = value; }
            }
        }

    }
}
