// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.Application {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("VaultStoreDS")]
    public partial class VaultStoreDS : global::System.Data.DataSet {
        private VaultStoreDataTable tableVaultStore;

        public VaultStoreDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected VaultStoreDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["VaultStore"] != null)) { base.Tables.Add(new VaultStoreDataTable(ds.Tables["VaultStore"])); }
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
        public VaultStoreDataTable VaultStore { get { return this.tableVaultStore; } }

        public override global::System.Data.DataSet Clone() {
            VaultStoreDS cln = ((VaultStoreDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableVaultStore = ((VaultStoreDataTable)(base.Tables["VaultStore"]));
            if (((initTable == true) && (this.tableVaultStore != null))) { this.tableVaultStore.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "VaultStoreDS";
            this.EnforceConstraints = true;
            this.tableVaultStore = new VaultStoreDataTable();
            base.Tables.Add(this.tableVaultStore);
        }

        [global::System.Serializable()]
        public partial class VaultStoreDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnVaultStoreID;
            private global::System.Data.DataColumn columnVaultStoreEntryID;
            private global::System.Data.DataColumn columnDirectoryServer;

            public VaultStoreDataTable() {
                this.TableName = "VaultStore";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal VaultStoreDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected VaultStoreDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn VaultStoreIDColumn { get { return this.columnVaultStoreID; } }
            public global::System.Data.DataColumn VaultStoreEntryIDColumn { get { return this.columnVaultStoreEntryID; } }
            public global::System.Data.DataColumn DirectoryServerColumn { get { return this.columnDirectoryServer; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public VaultStoreRow this[int index] { get { return ((VaultStoreRow)(this.Rows[index])); } }

            public void AddVaultStoreRow(VaultStoreRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                VaultStoreDataTable cln = ((VaultStoreDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new VaultStoreDataTable(); }

            internal void InitVars() {
                this.columnVaultStoreID = base.Columns["VaultStoreID"];
                this.columnVaultStoreEntryID = base.Columns["VaultStoreEntryID"];
                this.columnDirectoryServer = base.Columns["DirectoryServer"];
            }

            private void InitClass() {
                this.columnVaultStoreID = new global::System.Data.DataColumn("VaultStoreID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVaultStoreID);
                this.columnVaultStoreEntryID = new global::System.Data.DataColumn("VaultStoreEntryID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVaultStoreEntryID);
                this.columnDirectoryServer = new global::System.Data.DataColumn("DirectoryServer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDirectoryServer);
            }

            public VaultStoreRow NewVaultStoreRow() { return ((VaultStoreRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new VaultStoreRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(VaultStoreRow); }

            public void RemoveVaultStoreRow(VaultStoreRow row) { this.Rows.Remove(row); }
        }

        public partial class VaultStoreRow : global::System.Data.DataRow {
            private VaultStoreDataTable tableVaultStore;

            internal VaultStoreRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableVaultStore = ((VaultStoreDataTable)(this.Table)); }

            public int VaultStoreID {
                get { try { return ((int)(this[this.tableVaultStore.VaultStoreIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'VaultStoreID' in table 'VaultStore' is DBNull.", e); } }
                set { this[this.tableVaultStore.VaultStoreIDColumn] = value; }
            }

            public string VaultStoreEntryID {
                get { try { return ((string)(this[this.tableVaultStore.VaultStoreEntryIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'VaultStoreEntryID' in table 'VaultStore' is DBNull.", e); } }
                set { this[this.tableVaultStore.VaultStoreEntryIDColumn] = value; }
            }

            public string DirectoryServer {
                get { try { return ((string)(this[this.tableVaultStore.DirectoryServerColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'DirectoryServer' in table 'VaultStore' is DBNull.", e); } }
                set { this[this.tableVaultStore.DirectoryServerColumn] = value; }
            }
        }
    }
}
