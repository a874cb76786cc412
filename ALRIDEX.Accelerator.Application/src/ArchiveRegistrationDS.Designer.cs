// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.Application {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("ArchiveRegistrationDS")]
    public partial class ArchiveRegistrationDS : global::System.Data.DataSet {
        private ArchiveDataTable tableArchive;

        public ArchiveRegistrationDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected ArchiveRegistrationDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Archive"] != null)) { base.Tables.Add(new ArchiveDataTable(ds.Tables["Archive"])); }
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
        public ArchiveDataTable Archive { get { return this.tableArchive; } }

        public override global::System.Data.DataSet Clone() {
            ArchiveRegistrationDS cln = ((ArchiveRegistrationDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableArchive = ((ArchiveDataTable)(base.Tables["Archive"]));
            if (((initTable == true) && (this.tableArchive != null))) { this.tableArchive.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "ArchiveRegistrationDS";
            this.Namespace = "ALRIDEX.Accelerator.Application";
            this.EnforceConstraints = true;
            this.tableArchive = new ArchiveDataTable();
            base.Tables.Add(this.tableArchive);
        }

        [global::System.Serializable()]
        public partial class ArchiveDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnVaultID;
            private global::System.Data.DataColumn columnALRIDEXVaultEntryID;
            private global::System.Data.DataColumn columnDirectoryServer;
            private global::System.Data.DataColumn columnNeedToBeRegistered;
            private global::System.Data.DataColumn columnLastRegistrationDate;

            public ArchiveDataTable() {
                this.TableName = "Archive";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ArchiveDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected ArchiveDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn VaultIDColumn { get { return this.columnVaultID; } }
            public global::System.Data.DataColumn ALRIDEXVaultEntryIDColumn { get { return this.columnALRIDEXVaultEntryID; } }
            public global::System.Data.DataColumn DirectoryServerColumn { get { return this.columnDirectoryServer; } }
            public global::System.Data.DataColumn NeedToBeRegisteredColumn { get { return this.columnNeedToBeRegistered; } }
            public global::System.Data.DataColumn LastRegistrationDateColumn { get { return this.columnLastRegistrationDate; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public ArchiveRow this[int index] { get { return ((ArchiveRow)(this.Rows[index])); } }

            public void AddArchiveRow(ArchiveRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                ArchiveDataTable cln = ((ArchiveDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new ArchiveDataTable(); }

            internal void InitVars() {
                this.columnVaultID = base.Columns["VaultID"];
                this.columnALRIDEXVaultEntryID = base.Columns["ALRIDEXVaultEntryID"];
                this.columnDirectoryServer = base.Columns["DirectoryServer"];
                this.columnNeedToBeRegistered = base.Columns["NeedToBeRegistered"];
                this.columnLastRegistrationDate = base.Columns["LastRegistrationDate"];
            }

            private void InitClass() {
                this.columnVaultID = new global::System.Data.DataColumn("VaultID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVaultID);
                this.columnALRIDEXVaultEntryID = new global::System.Data.DataColumn("ALRIDEXVaultEntryID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnALRIDEXVaultEntryID);
                this.columnDirectoryServer = new global::System.Data.DataColumn("DirectoryServer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDirectoryServer);
                this.columnNeedToBeRegistered = new global::System.Data.DataColumn("NeedToBeRegistered", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNeedToBeRegistered);
                this.columnLastRegistrationDate = new global::System.Data.DataColumn("LastRegistrationDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastRegistrationDate);
            }

            public ArchiveRow NewArchiveRow() { return ((ArchiveRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ArchiveRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(ArchiveRow); }

            public void RemoveArchiveRow(ArchiveRow row) { this.Rows.Remove(row); }
        }

        public partial class ArchiveRow : global::System.Data.DataRow {
            private ArchiveDataTable tableArchive;

            internal ArchiveRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableArchive = ((ArchiveDataTable)(this.Table)); }

            public int VaultID {
                get { try { return ((int)(this[this.tableArchive.VaultIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'VaultID' in table 'Archive' is DBNull.", e); } }
                set { this[this.tableArchive.VaultIDColumn] = value; }
            }

            public string ALRIDEXVaultEntryID {
                get { try { return ((string)(this[this.tableArchive.ALRIDEXVaultEntryIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ALRIDEXVaultEntryID' in table 'Archive' is DBNull.", e); } }
                set { this[this.tableArchive.ALRIDEXVaultEntryIDColumn] = value; }
            }

            public string DirectoryServer {
                get { try { return ((string)(this[this.tableArchive.DirectoryServerColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'DirectoryServer' in table 'Archive' is DBNull.", e); } }
                set { this[this.tableArchive.DirectoryServerColumn] = value; }
            }

            public int NeedToBeRegistered {
                get { try { return ((int)(this[this.tableArchive.NeedToBeRegisteredColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'NeedToBeRegistered' in table 'Archive' is DBNull.", e); } }
                set { this[this.tableArchive.NeedToBeRegisteredColumn] = value; }
            }

            public global::System.DateTime LastRegistrationDate {
                get { try { return ((global::System.DateTime)(this[this.tableArchive.LastRegistrationDateColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'LastRegistrationDate' in table 'Archive' is DBNull.", e); } }
                set { this[this.tableArchive.LastRegistrationDateColumn] = value; }
            }

            public bool IsLastRegistrationDateNull() { return this.IsNull(this.tableArchive.LastRegistrationDateColumn); }

            public void SetLastRegistrationDateNull() { this[this.tableArchive.LastRegistrationDateColumn] = global::System.Convert.DBNull; }
        }

    }
}
