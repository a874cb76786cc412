// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.Case {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("CaseVaultStoreDS")]
    public partial class CaseVaultStoreDS : global::System.Data.DataSet {
        private VaultStoreDataTable tableVaultStore;

        public CaseVaultStoreDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected CaseVaultStoreDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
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
            CaseVaultStoreDS cln = ((CaseVaultStoreDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableVaultStore = ((VaultStoreDataTable)(base.Tables["VaultStore"]));
            if (((initTable == true) && (this.tableVaultStore != null))) { this.tableVaultStore.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "CaseVaultStoreDS";
            this.EnforceConstraints = true;
            this.tableVaultStore = new VaultStoreDataTable();
            base.Tables.Add(this.tableVaultStore);
        }

        [global::System.Serializable()]
        public partial class VaultStoreDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnVaultStoreID;
            private global::System.Data.DataColumn columnVaultID;
            private global::System.Data.DataColumn columnALRIDEXVaultName;
            private global::System.Data.DataColumn columnTypeID;
            private global::System.Data.DataColumn columnInclude;
            private global::System.Data.DataColumn columnOn;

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
            public global::System.Data.DataColumn VaultIDColumn { get { return this.columnVaultID; } }
            public global::System.Data.DataColumn ALRIDEXVaultNameColumn { get { return this.columnALRIDEXVaultName; } }
            public global::System.Data.DataColumn TypeIDColumn { get { return this.columnTypeID; } }
            public global::System.Data.DataColumn IncludeColumn { get { return this.columnInclude; } }
            public global::System.Data.DataColumn OnColumn { get { return this.columnOn; } }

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
                this.columnVaultID = base.Columns["VaultID"];
                this.columnALRIDEXVaultName = base.Columns["ALRIDEXVaultName"];
                this.columnTypeID = base.Columns["TypeID"];
                this.columnInclude = base.Columns["Include"];
                this.columnOn = base.Columns["On"];
            }

            private void InitClass() {
                this.columnVaultStoreID = new global::System.Data.DataColumn("VaultStoreID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVaultStoreID);
                this.columnVaultID = new global::System.Data.DataColumn("VaultID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVaultID);
                this.columnALRIDEXVaultName = new global::System.Data.DataColumn("ALRIDEXVaultName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnALRIDEXVaultName);
                this.columnTypeID = new global::System.Data.DataColumn("TypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypeID);
                this.columnInclude = new global::System.Data.DataColumn("Include", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInclude);
                this.columnOn = new global::System.Data.DataColumn("On", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOn);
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

            public int VaultID {
                get { try { return ((int)(this[this.tableVaultStore.VaultIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'VaultID' in table 'VaultStore' is DBNull.", e); } }
                set { this[this.tableVaultStore.VaultIDColumn] = value; }
            }

            public string ALRIDEXVaultName {
                get { try { return ((string)(this[this.tableVaultStore.ALRIDEXVaultNameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ALRIDEXVaultName' in table 'VaultStore' is DBNull.", e); } }
                set { this[this.tableVaultStore.ALRIDEXVaultNameColumn] = value; }
            }

            public int TypeID {
                get { try { return ((int)(this[this.tableVaultStore.TypeIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'TypeID' in table 'VaultStore' is DBNull.", e); } }
                set { this[this.tableVaultStore.TypeIDColumn] = value; }
            }

            public bool Include {
                get { try { return ((bool)(this[this.tableVaultStore.IncludeColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Include' in table 'VaultStore' is DBNull.", e); } }
                set { this[this.tableVaultStore.IncludeColumn] = value; }
            }

            public bool On {
                get { try { return ((bool)(this[this.tableVaultStore.OnColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'On' in table 'VaultStore' is DBNull.", e); } }
                set { this[this.tableVaultStore.OnColumn] = value; }
            }
        }
    }
}
