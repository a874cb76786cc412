// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.Application {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("LookupTransactionDS")]
    public partial class LookupTransactionDS : global::System.Data.DataSet {
        private LookupVaultStoreDataTable tableLookupVaultStore;
        private LookupVaultDataTable tableLookupVault;
        private LookupTransactionDataTable tableLookupTransaction;
        private global::System.Data.DataRelation relationLookupVaultStore_LookupVault;
        private global::System.Data.DataRelation relationLookupVault_LookupTransaction;

        public LookupTransactionDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected LookupTransactionDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["LookupVaultStore"] != null)) { base.Tables.Add(new LookupVaultStoreDataTable(ds.Tables["LookupVaultStore"])); }
                if ((ds.Tables["LookupVault"] != null)) { base.Tables.Add(new LookupVaultDataTable(ds.Tables["LookupVault"])); }
                if ((ds.Tables["LookupTransaction"] != null)) { base.Tables.Add(new LookupTransactionDataTable(ds.Tables["LookupTransaction"])); }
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
        public LookupVaultStoreDataTable LookupVaultStore { get { return this.tableLookupVaultStore; } }

        [global::System.ComponentModel.Browsable(false)]
        public LookupVaultDataTable LookupVault { get { return this.tableLookupVault; } }

        [global::System.ComponentModel.Browsable(false)]
        public LookupTransactionDataTable LookupTransaction { get { return this.tableLookupTransaction; } }

        public override global::System.Data.DataSet Clone() {
            LookupTransactionDS cln = ((LookupTransactionDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableLookupVaultStore = ((LookupVaultStoreDataTable)(base.Tables["LookupVaultStore"]));
            if (((initTable == true) && (this.tableLookupVaultStore != null))) { this.tableLookupVaultStore.InitVars(); }
            this.tableLookupVault = ((LookupVaultDataTable)(base.Tables["LookupVault"]));
            if (((initTable == true) && (this.tableLookupVault != null))) { this.tableLookupVault.InitVars(); }
            this.tableLookupTransaction = ((LookupTransactionDataTable)(base.Tables["LookupTransaction"]));
            if (((initTable == true) && (this.tableLookupTransaction != null))) { this.tableLookupTransaction.InitVars(); }
            this.relationLookupVaultStore_LookupVault = this.Relations["LookupVaultStore_LookupVault"];
            this.relationLookupVault_LookupTransaction = this.Relations["LookupVault_LookupTransaction"];
        }

        private void InitClass() {
            this.DataSetName = "LookupTransactionDS";
            this.EnforceConstraints = true;
            this.tableLookupVaultStore = new LookupVaultStoreDataTable();
            base.Tables.Add(this.tableLookupVaultStore);
            this.tableLookupVault = new LookupVaultDataTable();
            base.Tables.Add(this.tableLookupVault);
            this.tableLookupTransaction = new LookupTransactionDataTable();
            base.Tables.Add(this.tableLookupTransaction);
            this.relationLookupVaultStore_LookupVault = new global::System.Data.DataRelation("LookupVaultStore_LookupVault", new global::System.Data.DataColumn[] { this.tableLookupVaultStore.VSIDColumn }, new global::System.Data.DataColumn[] { this.tableLookupVault.VSIDColumn }, true);
            this.relationLookupVaultStore_LookupVault.Nested = true;
            this.Relations.Add(this.relationLookupVaultStore_LookupVault);
            this.relationLookupVault_LookupTransaction = new global::System.Data.DataRelation("LookupVault_LookupTransaction", new global::System.Data.DataColumn[] { this.tableLookupVault.VIDColumn }, new global::System.Data.DataColumn[] { this.tableLookupTransaction.VIDColumn }, true);
            this.relationLookupVault_LookupTransaction.Nested = true;
            this.Relations.Add(this.relationLookupVault_LookupTransaction);
        }

        [global::System.Serializable()]
        public partial class LookupVaultStoreDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnVSID;

            public LookupVaultStoreDataTable() {
                this.TableName = "LookupVaultStore";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal LookupVaultStoreDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected LookupVaultStoreDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn VSIDColumn { get { return this.columnVSID; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public LookupVaultStoreRow this[int index] { get { return ((LookupVaultStoreRow)(this.Rows[index])); } }

            public void AddLookupVaultStoreRow(LookupVaultStoreRow row) { this.Rows.Add(row); }

            public LookupVaultStoreRow AddLookupVaultStoreRow(string VSID) {
                LookupVaultStoreRow rowLookupVaultStoreRow = ((LookupVaultStoreRow)(this.NewRow()));
                object[] columnValuesArray = new object[] { VSID };
                rowLookupVaultStoreRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowLookupVaultStoreRow);
                return rowLookupVaultStoreRow;
            }

            public LookupVaultStoreRow FindByVSID(string VSID) { return ((LookupVaultStoreRow)(this.Rows.Find(new object[] { VSID }))); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                LookupVaultStoreDataTable cln = ((LookupVaultStoreDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new LookupVaultStoreDataTable(); }

            internal void InitVars() {
                this.columnVSID = base.Columns["VSID"];
            }

            private void InitClass() {
                this.columnVSID = new global::System.Data.DataColumn("VSID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVSID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("LookupVaultStoreKey1", new global::System.Data.DataColumn[] { this.columnVSID }, true));
                this.columnVSID.AllowDBNull = false;
                this.columnVSID.Unique = true;
            }

            public LookupVaultStoreRow NewLookupVaultStoreRow() { return ((LookupVaultStoreRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new LookupVaultStoreRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(LookupVaultStoreRow); }

            public void RemoveLookupVaultStoreRow(LookupVaultStoreRow row) { this.Rows.Remove(row); }
        }

        public partial class LookupVaultStoreRow : global::System.Data.DataRow {
            private LookupVaultStoreDataTable tableLookupVaultStore;

            internal LookupVaultStoreRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableLookupVaultStore = ((LookupVaultStoreDataTable)(this.Table)); }

            public string VSID {
                get { try { return ((string)(this[this.tableLookupVaultStore.VSIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'VSID' in table 'LookupVaultStore' is DBNull.", e); } }
                set { this[this.tableLookupVaultStore.VSIDColumn] = value; }
            }
        }

        [global::System.Serializable()]
        public partial class LookupVaultDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnVID;
            private global::System.Data.DataColumn columnVSID;

            public LookupVaultDataTable() {
                this.TableName = "LookupVault";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal LookupVaultDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected LookupVaultDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn VIDColumn { get { return this.columnVID; } }
            public global::System.Data.DataColumn VSIDColumn { get { return this.columnVSID; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public LookupVaultRow this[int index] { get { return ((LookupVaultRow)(this.Rows[index])); } }

            public void AddLookupVaultRow(LookupVaultRow row) { this.Rows.Add(row); }

            public LookupVaultRow AddLookupVaultRow(string VID, LookupVaultStoreRow parentLookupVaultStoreRowByLookupVaultStore_LookupVault) {
                LookupVaultRow rowLookupVaultRow = ((LookupVaultRow)(this.NewRow()));
                object[] columnValuesArray = new object[] { VID, null };
                if ((parentLookupVaultStoreRowByLookupVaultStore_LookupVault != null)) { columnValuesArray[1] = parentLookupVaultStoreRowByLookupVaultStore_LookupVault[0]; }
                rowLookupVaultRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowLookupVaultRow);
                return rowLookupVaultRow;
            }

            public LookupVaultRow FindByVID(string VID) { return ((LookupVaultRow)(this.Rows.Find(new object[] { VID }))); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                LookupVaultDataTable cln = ((LookupVaultDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new LookupVaultDataTable(); }

            internal void InitVars() {
                this.columnVID = base.Columns["VID"];
                this.columnVSID = base.Columns["VSID"];
            }

            private void InitClass() {
                this.columnVID = new global::System.Data.DataColumn("VID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVID);
                this.columnVSID = new global::System.Data.DataColumn("VSID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVSID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("LookupVaultKey1", new global::System.Data.DataColumn[] { this.columnVID }, true));
                this.columnVID.AllowDBNull = false;
                this.columnVID.Unique = true;
            }

            public LookupVaultRow NewLookupVaultRow() { return ((LookupVaultRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new LookupVaultRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(LookupVaultRow); }

            public void RemoveLookupVaultRow(LookupVaultRow row) { this.Rows.Remove(row); }
        }

        public partial class LookupVaultRow : global::System.Data.DataRow {
            private LookupVaultDataTable tableLookupVault;

            internal LookupVaultRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableLookupVault = ((LookupVaultDataTable)(this.Table)); }

            public string VID {
                get { try { return ((string)(this[this.tableLookupVault.VIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'VID' in table 'LookupVault' is DBNull.", e); } }
                set { this[this.tableLookupVault.VIDColumn] = value; }
            }

            public string VSID {
                get { try { return ((string)(this[this.tableLookupVault.VSIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'VSID' in table 'LookupVault' is DBNull.", e); } }
                set { this[this.tableLookupVault.VSIDColumn] = value; }
            }
        }

        [global::System.Serializable()]
        public partial class LookupTransactionDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnTID;
            private global::System.Data.DataColumn columnVID;

            public LookupTransactionDataTable() {
                this.TableName = "LookupTransaction";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal LookupTransactionDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected LookupTransactionDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn TIDColumn { get { return this.columnTID; } }
            public global::System.Data.DataColumn VIDColumn { get { return this.columnVID; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public LookupTransactionRow this[int index] { get { return ((LookupTransactionRow)(this.Rows[index])); } }

            public void AddLookupTransactionRow(LookupTransactionRow row) { this.Rows.Add(row); }

            public LookupTransactionRow AddLookupTransactionRow(string TID, LookupVaultRow parentLookupVaultRowByLookupVault_LookupTransaction) {
                LookupTransactionRow rowLookupTransactionRow = ((LookupTransactionRow)(this.NewRow()));
                object[] columnValuesArray = new object[] { TID, null };
                if ((parentLookupVaultRowByLookupVault_LookupTransaction != null)) { columnValuesArray[1] = parentLookupVaultRowByLookupVault_LookupTransaction[0]; }
                rowLookupTransactionRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowLookupTransactionRow);
                return rowLookupTransactionRow;
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                LookupTransactionDataTable cln = ((LookupTransactionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new LookupTransactionDataTable(); }

            internal void InitVars() {
                this.columnTID = base.Columns["TID"];
                this.columnVID = base.Columns["VID"];
            }

            private void InitClass() {
                this.columnTID = new global::System.Data.DataColumn("TID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTID);
                this.columnVID = new global::System.Data.DataColumn("VID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVID);
            }

            public LookupTransactionRow NewLookupTransactionRow() { return ((LookupTransactionRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new LookupTransactionRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(LookupTransactionRow); }

            public void RemoveLookupTransactionRow(LookupTransactionRow row) { this.Rows.Remove(row); }
        }

        public partial class LookupTransactionRow : global::System.Data.DataRow {
            private LookupTransactionDataTable tableLookupTransaction;

            internal LookupTransactionRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableLookupTransaction = ((LookupTransactionDataTable)(this.Table)); }

            public string TID {
                get { try { return ((string)(this[this.tableLookupTransaction.TIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'TID' in table 'LookupTransaction' is DBNull.", e); } }
                set { this[this.tableLookupTransaction.TIDColumn] = value; }
            }

            public string VID {
                get { try { return ((string)(this[this.tableLookupTransaction.VIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'VID' in table 'LookupTransaction' is DBNull.", e); } }
                set { this[this.tableLookupTransaction.VIDColumn] = value; }
            }
        }

    }
}
