// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.AddressManager {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("TargetGroupOnOffDS")]
    public partial class TargetGroupOnOffDS : global::System.Data.DataSet {
        private TargetGroupMemberDataTable tableTargetGroupMember;

        public TargetGroupOnOffDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected TargetGroupOnOffDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["TargetGroupMember"] != null)) { base.Tables.Add(new TargetGroupMemberDataTable(ds.Tables["TargetGroupMember"])); }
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
        public TargetGroupMemberDataTable TargetGroupMember { get { return this.tableTargetGroupMember; } }

        public override global::System.Data.DataSet Clone() {
            TargetGroupOnOffDS cln = ((TargetGroupOnOffDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableTargetGroupMember = ((TargetGroupMemberDataTable)(base.Tables["TargetGroupMember"]));
            if (((initTable == true) && (this.tableTargetGroupMember != null))) { this.tableTargetGroupMember.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "TargetGroupOnOffDS";
            this.EnforceConstraints = true;
            this.tableTargetGroupMember = new TargetGroupMemberDataTable();
            base.Tables.Add(this.tableTargetGroupMember);
        }

        [global::System.Serializable()]
        public partial class TargetGroupMemberDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnTargetGroupID;
            private global::System.Data.DataColumn columnAddressOwnerID;
            private global::System.Data.DataColumn columnFirstName;
            private global::System.Data.DataColumn columnSurname;
            private global::System.Data.DataColumn columnon;
            private global::System.Data.DataColumn columnDisplayName;

            public TargetGroupMemberDataTable() {
                this.TableName = "TargetGroupMember";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal TargetGroupMemberDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected TargetGroupMemberDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn TargetGroupIDColumn { get { return this.columnTargetGroupID; } }
            public global::System.Data.DataColumn AddressOwnerIDColumn { get { return this.columnAddressOwnerID; } }
            public global::System.Data.DataColumn FirstNameColumn { get { return this.columnFirstName; } }
            public global::System.Data.DataColumn SurnameColumn { get { return this.columnSurname; } }
            public global::System.Data.DataColumn onColumn { get { return this.columnon; } }
            public global::System.Data.DataColumn DisplayNameColumn { get { return this.columnDisplayName; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public TargetGroupMemberRow this[int index] { get { return ((TargetGroupMemberRow)(this.Rows[index])); } }

            public void AddTargetGroupMemberRow(TargetGroupMemberRow row) { this.Rows.Add(row); }

            public TargetGroupMemberRow FindByAddressOwnerID(int AddressOwnerID) { return ((TargetGroupMemberRow)(this.Rows.Find(new object[] { AddressOwnerID }))); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                TargetGroupMemberDataTable cln = ((TargetGroupMemberDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new TargetGroupMemberDataTable(); }

            internal void InitVars() {
                this.columnTargetGroupID = base.Columns["TargetGroupID"];
                this.columnAddressOwnerID = base.Columns["AddressOwnerID"];
                this.columnFirstName = base.Columns["FirstName"];
                this.columnSurname = base.Columns["Surname"];
                this.columnon = base.Columns["on"];
                this.columnDisplayName = base.Columns["DisplayName"];
            }

            private void InitClass() {
                this.columnTargetGroupID = new global::System.Data.DataColumn("TargetGroupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTargetGroupID);
                this.columnAddressOwnerID = new global::System.Data.DataColumn("AddressOwnerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddressOwnerID);
                this.columnFirstName = new global::System.Data.DataColumn("FirstName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstName);
                this.columnSurname = new global::System.Data.DataColumn("Surname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSurname);
                this.columnon = new global::System.Data.DataColumn("on", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnon);
                this.columnDisplayName = new global::System.Data.DataColumn("DisplayName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisplayName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("TargetGroupMemberKey1", new global::System.Data.DataColumn[] { this.columnAddressOwnerID }, true));
                this.columnAddressOwnerID.AllowDBNull = false;
            }

            public TargetGroupMemberRow NewTargetGroupMemberRow() { return ((TargetGroupMemberRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new TargetGroupMemberRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(TargetGroupMemberRow); }

            public void RemoveTargetGroupMemberRow(TargetGroupMemberRow row) { this.Rows.Remove(row); }
        }

        public partial class TargetGroupMemberRow : global::System.Data.DataRow {
            private TargetGroupMemberDataTable tableTargetGroupMember;

            internal TargetGroupMemberRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableTargetGroupMember = ((TargetGroupMemberDataTable)(this.Table)); }

            public int TargetGroupID {
                get { try { return ((int)(this[this.tableTargetGroupMember.TargetGroupIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'TargetGroupID' in table 'TargetGroupMember' is DBNull.", e); } }
                set { this[this.tableTargetGroupMember.TargetGroupIDColumn] = value; }
            }

            public int AddressOwnerID { get { return ((int)(this[this.tableTargetGroupMember.AddressOwnerIDColumn])); } set { this[this.tableTargetGroupMember.AddressOwnerIDColumn] = value; } }

            public string FirstName {
                get { try { return ((string)(this[this.tableTargetGroupMember.FirstNameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'FirstName' in table 'TargetGroupMember' is DBNull.", e); } }
                set { this[this.tableTargetGroupMember.FirstNameColumn] = value; }
            }

            public string Surname {
                get { try { return ((string)(this[this.tableTargetGroupMember.SurnameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Surname' in table 'TargetGroupMember' is DBNull.", e); } }
                set { this[this.tableTargetGroupMember.SurnameColumn] = value; }
            }

            public int on {
                get { try { return ((int)(this[this.tableTargetGroupMember.onColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'on' in table 'TargetGroupMember' is DBNull.", e); } }
                set { this[this.tableTargetGroupMember.onColumn] = value; }
            }

            public string DisplayName {
                get { try { return ((string)(this[this.tableTargetGroupMember.DisplayNameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'DisplayName' in table 'TargetGroupMember' is DBNull.", e); } }
                set { this[this.tableTargetGroupMember.DisplayNameColumn] = value; }
            }
        }
    }
}
