// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.AddressManager {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("EmailAddressDS")]
    public partial class EmailAddressDS : global::System.Data.DataSet {
        private EmailAddessDataTable tableEmailAddess;
        private GroupEmailAddressDataTable tableGroupEmailAddress;

        public EmailAddressDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected EmailAddressDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["EmailAddess"] != null)) { base.Tables.Add(new EmailAddessDataTable(ds.Tables["EmailAddess"])); }
                if ((ds.Tables["GroupEmailAddress"] != null)) { base.Tables.Add(new GroupEmailAddressDataTable(ds.Tables["GroupEmailAddress"])); }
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
        public EmailAddessDataTable EmailAddess { get { return this.tableEmailAddess; } }

        [global::System.ComponentModel.Browsable(false)]
        public GroupEmailAddressDataTable GroupEmailAddress { get { return this.tableGroupEmailAddress; } }

        public override global::System.Data.DataSet Clone() {
            EmailAddressDS cln = ((EmailAddressDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableEmailAddess = ((EmailAddessDataTable)(base.Tables["EmailAddess"]));
            if (((initTable == true) && (this.tableEmailAddess != null))) { this.tableEmailAddess.InitVars(); }
            this.tableGroupEmailAddress = ((GroupEmailAddressDataTable)(base.Tables["GroupEmailAddress"]));
            if (((initTable == true) && (this.tableGroupEmailAddress != null))) { this.tableGroupEmailAddress.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "EmailAddressDS";
            this.EnforceConstraints = true;
            this.tableEmailAddess = new EmailAddessDataTable();
            base.Tables.Add(this.tableEmailAddess);
            this.tableGroupEmailAddress = new GroupEmailAddressDataTable();
            base.Tables.Add(this.tableGroupEmailAddress);
        }

        [global::System.Serializable()]
        public partial class EmailAddessDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnAddressID;
            private global::System.Data.DataColumn columnAddressTypeID;
            private global::System.Data.DataColumn columnAddress;
            private global::System.Data.DataColumn columnAddressOwnerID;

            public EmailAddessDataTable() {
                this.TableName = "EmailAddess";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal EmailAddessDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected EmailAddessDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn AddressIDColumn { get { return this.columnAddressID; } }
            public global::System.Data.DataColumn AddressTypeIDColumn { get { return this.columnAddressTypeID; } }
            public global::System.Data.DataColumn AddressColumn { get { return this.columnAddress; } }
            public global::System.Data.DataColumn AddressOwnerIDColumn { get { return this.columnAddressOwnerID; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public EmailAddessRow this[int index] { get { return ((EmailAddessRow)(this.Rows[index])); } }

            public void AddEmailAddessRow(EmailAddessRow row) { this.Rows.Add(row); }

            public EmailAddessRow AddEmailAddessRow(int AddressID, byte AddressTypeID, string Address, int AddressOwnerID) {
                EmailAddessRow rowEmailAddessRow = ((EmailAddessRow)(this.NewRow()));
                rowEmailAddessRow.ItemArray = new object[] { AddressID, AddressTypeID, Address, AddressOwnerID };
                this.Rows.Add(rowEmailAddessRow);
                return rowEmailAddessRow;
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                EmailAddessDataTable cln = ((EmailAddessDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new EmailAddessDataTable(); }

            internal void InitVars() {
                this.columnAddressID = base.Columns["AddressID"];
                this.columnAddressTypeID = base.Columns["AddressTypeID"];
                this.columnAddress = base.Columns["Address"];
                this.columnAddressOwnerID = base.Columns["AddressOwnerID"];
            }

            private void InitClass() {
                this.columnAddressID = new global::System.Data.DataColumn("AddressID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddressID);
                this.columnAddressTypeID = new global::System.Data.DataColumn("AddressTypeID", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddressTypeID);
                this.columnAddress = new global::System.Data.DataColumn("Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnAddressOwnerID = new global::System.Data.DataColumn("AddressOwnerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddressOwnerID);
            }

            public EmailAddessRow NewEmailAddessRow() { return ((EmailAddessRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new EmailAddessRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(EmailAddessRow); }

            public void RemoveEmailAddessRow(EmailAddessRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class GroupEmailAddressDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnAddressID;
            private global::System.Data.DataColumn columnAddressTypeID;
            private global::System.Data.DataColumn columnAddress;
            private global::System.Data.DataColumn columnTargetGroupID;

            public GroupEmailAddressDataTable() {
                this.TableName = "GroupEmailAddress";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal GroupEmailAddressDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected GroupEmailAddressDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn AddressIDColumn { get { return this.columnAddressID; } }
            public global::System.Data.DataColumn AddressTypeIDColumn { get { return this.columnAddressTypeID; } }
            public global::System.Data.DataColumn AddressColumn { get { return this.columnAddress; } }
            public global::System.Data.DataColumn TargetGroupIDColumn { get { return this.columnTargetGroupID; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public GroupEmailAddressRow this[int index] { get { return ((GroupEmailAddressRow)(this.Rows[index])); } }

            public void AddGroupEmailAddressRow(GroupEmailAddressRow row) { this.Rows.Add(row); }

            public GroupEmailAddressRow AddGroupEmailAddressRow(int AddressID, byte AddressTypeID, string Address, int TargetGroupID) {
                GroupEmailAddressRow rowGroupEmailAddressRow = ((GroupEmailAddressRow)(this.NewRow()));
                rowGroupEmailAddressRow.ItemArray = new object[] { AddressID, AddressTypeID, Address, TargetGroupID };
                this.Rows.Add(rowGroupEmailAddressRow);
                return rowGroupEmailAddressRow;
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                GroupEmailAddressDataTable cln = ((GroupEmailAddressDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new GroupEmailAddressDataTable(); }

            internal void InitVars() {
                this.columnAddressID = base.Columns["AddressID"];
                this.columnAddressTypeID = base.Columns["AddressTypeID"];
                this.columnAddress = base.Columns["Address"];
                this.columnTargetGroupID = base.Columns["TargetGroupID"];
            }

            private void InitClass() {
                this.columnAddressID = new global::System.Data.DataColumn("AddressID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddressID);
                this.columnAddressTypeID = new global::System.Data.DataColumn("AddressTypeID", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddressTypeID);
                this.columnAddress = new global::System.Data.DataColumn("Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnTargetGroupID = new global::System.Data.DataColumn("TargetGroupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTargetGroupID);
            }

            public GroupEmailAddressRow NewGroupEmailAddressRow() { return ((GroupEmailAddressRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new GroupEmailAddressRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(GroupEmailAddressRow); }

            public void RemoveGroupEmailAddressRow(GroupEmailAddressRow row) { this.Rows.Remove(row); }
        }

        public partial class EmailAddessRow : global::System.Data.DataRow {
            private EmailAddessDataTable tableEmailAddess;

            internal EmailAddessRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableEmailAddess = ((EmailAddessDataTable)(this.Table)); }

            public int AddressID {
                get { try { return ((int)(this[this.tableEmailAddess.AddressIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'AddressID' in table 'EmailAddess' is DBNull.", e); } }
                set { this[this.tableEmailAddess.AddressIDColumn] = value; }
            }

            public byte AddressTypeID {
                get { try { return ((byte)(this[this.tableEmailAddess.AddressTypeIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'AddressTypeID' in table 'EmailAddess' is DBNull.", e); } }
                set { this[this.tableEmailAddess.AddressTypeIDColumn] = value; }
            }

            public string Address {
                get { try { return ((string)(this[this.tableEmailAddess.AddressColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Address' in table 'EmailAddess' is DBNull.", e); } }
                set { this[this.tableEmailAddess.AddressColumn] = value; }
            }

            public int AddressOwnerID {
                get { try { return ((int)(this[this.tableEmailAddess.AddressOwnerIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'AddressOwnerID' in table 'EmailAddess' is DBNull.", e); } }
                set { this[this.tableEmailAddess.AddressOwnerIDColumn] = value; }
            }
        }

        public partial class GroupEmailAddressRow : global::System.Data.DataRow {
            private GroupEmailAddressDataTable tableGroupEmailAddress;

            internal GroupEmailAddressRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableGroupEmailAddress = ((GroupEmailAddressDataTable)(this.Table)); }

            public int AddressID {
                get { try { return ((int)(this[this.tableGroupEmailAddress.AddressIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'AddressID' in table 'GroupEmailAddress' is DBNull.", e); } }
                set { this[this.tableGroupEmailAddress.AddressIDColumn] = value; }
            }

            public byte AddressTypeID {
                get { try { return ((byte)(this[this.tableGroupEmailAddress.AddressTypeIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'AddressTypeID' in table 'GroupEmailAddress' is DBNull.", e); } }
                set { this[this.tableGroupEmailAddress.AddressTypeIDColumn] = value; }
            }

            public string Address {
                get { try { return ((string)(this[this.tableGroupEmailAddress.AddressColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Address' in table 'GroupEmailAddress' is DBNull.", e); } }
                set { this[this.tableGroupEmailAddress.AddressColumn] = value; }
            }

            public int TargetGroupID {
                get { try { return ((int)(this[this.tableGroupEmailAddress.TargetGroupIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'TargetGroupID' in table 'GroupEmailAddress' is DBNull.", e); } }
                set { this[this.tableGroupEmailAddress.TargetGroupIDColumn] = value; }
            }
        }
    }
}
