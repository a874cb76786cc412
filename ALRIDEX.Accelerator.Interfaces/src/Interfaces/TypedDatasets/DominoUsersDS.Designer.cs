// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.Interfaces.TypedDatasets {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("DominoUsersDS")]
    public partial class DominoUsersDS : global::System.Data.DataSet {
        private tblAddressUserDataTable tabletblAddressUser;

        public DominoUsersDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected DominoUsersDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["tblAddressUser"] != null)) { base.Tables.Add(new tblAddressUserDataTable(ds.Tables["tblAddressUser"])); }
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
        public tblAddressUserDataTable tblAddressUser { get { return this.tabletblAddressUser; } }

        public override global::System.Data.DataSet Clone() {
            DominoUsersDS cln = ((DominoUsersDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tabletblAddressUser = ((tblAddressUserDataTable)(base.Tables["tblAddressUser"]));
            if (((initTable == true) && (this.tabletblAddressUser != null))) { this.tabletblAddressUser.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "DominoUsersDS";
            this.EnforceConstraints = true;
            this.tabletblAddressUser = new tblAddressUserDataTable();
            base.Tables.Add(this.tabletblAddressUser);
        }

        [global::System.Serializable()]
        public partial class tblAddressUserDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnAddress;
            private global::System.Data.DataColumn columnLotusUserID;
            private global::System.Data.DataColumn columnDisplayName;
            private global::System.Data.DataColumn columnLDAPServer;

            public tblAddressUserDataTable() {
                this.TableName = "tblAddressUser";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal tblAddressUserDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected tblAddressUserDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn AddressColumn { get { return this.columnAddress; } }
            public global::System.Data.DataColumn LotusUserIDColumn { get { return this.columnLotusUserID; } }
            public global::System.Data.DataColumn DisplayNameColumn { get { return this.columnDisplayName; } }
            public global::System.Data.DataColumn LDAPServerColumn { get { return this.columnLDAPServer; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public tblAddressUserRow this[int index] { get { return ((tblAddressUserRow)(this.Rows[index])); } }

            public void AddtblAddressUserRow(tblAddressUserRow row) { this.Rows.Add(row); }

            public tblAddressUserRow AddtblAddressUserRow(string Address, string LotusUserID, string DisplayName, string LDAPServer) {
                tblAddressUserRow rowtblAddressUserRow = ((tblAddressUserRow)(this.NewRow()));
                object[] columnValuesArray = new object[] { Address, LotusUserID, DisplayName, LDAPServer };
                rowtblAddressUserRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblAddressUserRow);
                return rowtblAddressUserRow;
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                tblAddressUserDataTable cln = ((tblAddressUserDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new tblAddressUserDataTable(); }

            internal void InitVars() {
                this.columnAddress = base.Columns["Address"];
                this.columnLotusUserID = base.Columns["LotusUserID"];
                this.columnDisplayName = base.Columns["DisplayName"];
                this.columnLDAPServer = base.Columns["LDAPServer"];
            }

            private void InitClass() {
                this.columnAddress = new global::System.Data.DataColumn("Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnLotusUserID = new global::System.Data.DataColumn("LotusUserID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLotusUserID);
                this.columnDisplayName = new global::System.Data.DataColumn("DisplayName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisplayName);
                this.columnLDAPServer = new global::System.Data.DataColumn("LDAPServer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLDAPServer);
            }

            public tblAddressUserRow NewtblAddressUserRow() { return ((tblAddressUserRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new tblAddressUserRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(tblAddressUserRow); }

            public void RemovetblAddressUserRow(tblAddressUserRow row) { this.Rows.Remove(row); }
        }

        public partial class tblAddressUserRow : global::System.Data.DataRow {
            private tblAddressUserDataTable tabletblAddressUser;

            internal tblAddressUserRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tabletblAddressUser = ((tblAddressUserDataTable)(this.Table)); }

            public string Address {
                get { try { return ((string)(this[this.tabletblAddressUser.AddressColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Address' in table 'tblAddressUser' is DBNull.", e); } }
                set { this[this.tabletblAddressUser.AddressColumn] = value; }
            }

            public string LotusUserID {
                get { try { return ((string)(this[this.tabletblAddressUser.LotusUserIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'LotusUserID' in table 'tblAddressUser' is DBNull.", e); } }
                set { this[this.tabletblAddressUser.LotusUserIDColumn] = value; }
            }

            public string DisplayName {
                get { try { return ((string)(this[this.tabletblAddressUser.DisplayNameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'DisplayName' in table 'tblAddressUser' is DBNull.", e); } }
                set { this[this.tabletblAddressUser.DisplayNameColumn] = value; }
            }

            public string LDAPServer {
                get { try { return ((string)(this[this.tabletblAddressUser.LDAPServerColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'LDAPServer' in table 'tblAddressUser' is DBNull.", e); } }
                set { this[this.tabletblAddressUser.LDAPServerColumn] = value; }
            }
        }
    }
}
