// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.Application {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("SSIDlessTransactions")]
    public partial class SSIDlessTransactions : global::System.Data.DataSet {
        private TransactionsDataTable tableTransactions;

        public SSIDlessTransactions() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected SSIDlessTransactions(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Transactions"] != null)) { base.Tables.Add(new TransactionsDataTable(ds.Tables["Transactions"])); }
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
        public TransactionsDataTable Transactions { get { return this.tableTransactions; } }

        public override global::System.Data.DataSet Clone() {
            SSIDlessTransactions cln = ((SSIDlessTransactions)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableTransactions = ((TransactionsDataTable)(base.Tables["Transactions"]));
            if (((initTable == true) && (this.tableTransactions != null))) { this.tableTransactions.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "SSIDlessTransactions";
            this.EnforceConstraints = true;
            this.tableTransactions = new TransactionsDataTable();
            base.Tables.Add(this.tableTransactions);
        }

        [global::System.Serializable()]
        public partial class TransactionsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnVaultSampleID;
            private global::System.Data.DataColumn columnTransactionID;
            private global::System.Data.DataColumn columnALRIDEXVaultEntryID;
            private global::System.Data.DataColumn columnVaultStoreEntryID;

            public TransactionsDataTable() {
                this.TableName = "Transactions";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal TransactionsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected TransactionsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn VaultSampleIDColumn { get { return this.columnVaultSampleID; } }
            public global::System.Data.DataColumn TransactionIDColumn { get { return this.columnTransactionID; } }
            public global::System.Data.DataColumn ALRIDEXVaultEntryIDColumn { get { return this.columnALRIDEXVaultEntryID; } }
            public global::System.Data.DataColumn VaultStoreEntryIDColumn { get { return this.columnVaultStoreEntryID; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public TransactionsRow this[int index] { get { return ((TransactionsRow)(this.Rows[index])); } }

            public void AddTransactionsRow(TransactionsRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                TransactionsDataTable cln = ((TransactionsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new TransactionsDataTable(); }

            internal void InitVars() {
                this.columnVaultSampleID = base.Columns["VaultSampleID"];
                this.columnTransactionID = base.Columns["TransactionID"];
                this.columnALRIDEXVaultEntryID = base.Columns["ALRIDEXVaultEntryID"];
                this.columnVaultStoreEntryID = base.Columns["VaultStoreEntryID"];
            }

            private void InitClass() {
                this.columnVaultSampleID = new global::System.Data.DataColumn("VaultSampleID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVaultSampleID);
                this.columnTransactionID = new global::System.Data.DataColumn("TransactionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransactionID);
                this.columnALRIDEXVaultEntryID = new global::System.Data.DataColumn("ALRIDEXVaultEntryID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnALRIDEXVaultEntryID);
                this.columnVaultStoreEntryID = new global::System.Data.DataColumn("VaultStoreEntryID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVaultStoreEntryID);
            }

            public TransactionsRow NewTransactionsRow() { return ((TransactionsRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new TransactionsRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(TransactionsRow); }

            public void RemoveTransactionsRow(TransactionsRow row) { this.Rows.Remove(row); }
        }

        public partial class TransactionsRow : global::System.Data.DataRow {
            private TransactionsDataTable tableTransactions;

            internal TransactionsRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableTransactions = ((TransactionsDataTable)(this.Table)); }

            public long VaultSampleID {
                get { try { return ((long)(this[this.tableTransactions.VaultSampleIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'VaultSampleID' in table 'Transactions' is DBNull.", e); } }
                set { this[this.tableTransactions.VaultSampleIDColumn] = value; }
            }

            public string TransactionID {
                get { try { return ((string)(this[this.tableTransactions.TransactionIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'TransactionID' in table 'Transactions' is DBNull.", e); } }
                set { this[this.tableTransactions.TransactionIDColumn] = value; }
            }

            public string ALRIDEXVaultEntryID {
                get { try { return ((string)(this[this.tableTransactions.ALRIDEXVaultEntryIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ALRIDEXVaultEntryID' in table 'Transactions' is DBNull.", e); } }
                set { this[this.tableTransactions.ALRIDEXVaultEntryIDColumn] = value; }
            }

            public string VaultStoreEntryID {
                get { try { return ((string)(this[this.tableTransactions.VaultStoreEntryIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'VaultStoreEntryID' in table 'Transactions' is DBNull.", e); } }
                set { this[this.tableTransactions.VaultStoreEntryIDColumn] = value; }
            }
        }

    }
}
