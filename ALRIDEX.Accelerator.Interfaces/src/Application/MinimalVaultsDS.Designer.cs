// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.Application {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("MinimalVaultsDS")]
    public partial class MinimalVaultsDS : global::System.Data.DataSet {
        private VaultDataTable tableVault;

        public MinimalVaultsDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected MinimalVaultsDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Vault"] != null)) { base.Tables.Add(new VaultDataTable(ds.Tables["Vault"])); }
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
        public VaultDataTable Vault { get { return this.tableVault; } }

        public override global::System.Data.DataSet Clone() {
            MinimalVaultsDS cln = ((MinimalVaultsDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableVault = ((VaultDataTable)(base.Tables["Vault"]));
            if (((initTable == true) && (this.tableVault != null))) { this.tableVault.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "MinimalVaultsDS";
            this.EnforceConstraints = true;
            this.tableVault = new VaultDataTable();
            base.Tables.Add(this.tableVault);
        }

        [global::System.Serializable()]
        public partial class VaultDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnVaultID;
            private global::System.Data.DataColumn columnVaultStoreID;
            private global::System.Data.DataColumn columnALRIDEXVaultName;
            private global::System.Data.DataColumn columnType;
            private global::System.Data.DataColumn columnInclude;

            public VaultDataTable() {
                this.TableName = "Vault";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal VaultDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected VaultDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn VaultIDColumn { get { return this.columnVaultID; } }
            public global::System.Data.DataColumn VaultStoreIDColumn { get { return this.columnVaultStoreID; } }
            public global::System.Data.DataColumn ALRIDEXVaultNameColumn { get { return this.columnALRIDEXVaultName; } }
            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }
            public global::System.Data.DataColumn IncludeColumn { get { return this.columnInclude; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public VaultRow this[int index] { get { return ((VaultRow)(this.Rows[index])); } }

            public void AddVaultRow(VaultRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                VaultDataTable cln = ((VaultDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new VaultDataTable(); }

            internal void InitVars() {
                this.columnVaultID = base.Columns["VaultID"];
                this.columnVaultStoreID = base.Columns["VaultStoreID"];
                this.columnALRIDEXVaultName = base.Columns["ALRIDEXVaultName"];
                this.columnType = base.Columns["Type"];
                this.columnInclude = base.Columns["Include"];
            }

            private void InitClass() {
                this.columnVaultID = new global::System.Data.DataColumn("VaultID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVaultID);
                this.columnVaultStoreID = new global::System.Data.DataColumn("VaultStoreID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVaultStoreID);
                this.columnALRIDEXVaultName = new global::System.Data.DataColumn("ALRIDEXVaultName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnALRIDEXVaultName);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnInclude = new global::System.Data.DataColumn("Include", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInclude);
            }

            public VaultRow NewVaultRow() { return ((VaultRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new VaultRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(VaultRow); }

            public void RemoveVaultRow(VaultRow row) { this.Rows.Remove(row); }
        }

        public partial class VaultRow : global::System.Data.DataRow {
            private VaultDataTable tableVault;

            internal VaultRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableVault = ((VaultDataTable)(this.Table)); }

            public int VaultID {
                get { try { return ((int)(this[this.tableVault.VaultIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'VaultID' in table 'Vault' is DBNull.", e); } }
                set { this[this.tableVault.VaultIDColumn] = value; }
            }

            public int VaultStoreID {
                get { try { return ((int)(this[this.tableVault.VaultStoreIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'VaultStoreID' in table 'Vault' is DBNull.", e); } }
                set { this[this.tableVault.VaultStoreIDColumn] = value; }
            }

            public string ALRIDEXVaultName {
                get { try { return ((string)(this[this.tableVault.ALRIDEXVaultNameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ALRIDEXVaultName' in table 'Vault' is DBNull.", e); } }
                set { this[this.tableVault.ALRIDEXVaultNameColumn] = value; }
            }

            public int Type {
                get { try { return ((int)(this[this.tableVault.TypeColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Type' in table 'Vault' is DBNull.", e); } }
                set { this[this.tableVault.TypeColumn] = value; }
            }

            public bool Include {
                get { try { return ((bool)(this[this.tableVault.IncludeColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Include' in table 'Vault' is DBNull.", e); } }
                set { this[this.tableVault.IncludeColumn] = value; }
            }
        }
    }
}
