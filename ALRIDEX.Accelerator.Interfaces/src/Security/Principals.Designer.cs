// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.Security {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("Principals")]
    public partial class Principals : global::System.Data.DataSet {
        private tblPrincipalDataTable tabletblPrincipal;

        public Principals() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected Principals(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["tblPrincipal"] != null)) { base.Tables.Add(new tblPrincipalDataTable(ds.Tables["tblPrincipal"])); }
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
        public tblPrincipalDataTable tblPrincipal { get { return this.tabletblPrincipal; } }

        public override global::System.Data.DataSet Clone() {
            Principals cln = ((Principals)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tabletblPrincipal = ((tblPrincipalDataTable)(base.Tables["tblPrincipal"]));
            if (((initTable == true) && (this.tabletblPrincipal != null))) { this.tabletblPrincipal.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "Principals";
            this.EnforceConstraints = true;
            this.tabletblPrincipal = new tblPrincipalDataTable();
            base.Tables.Add(this.tabletblPrincipal);
        }

        [global::System.Serializable()]
        public partial class tblPrincipalDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnPrincipalID;
            private global::System.Data.DataColumn columnSID;
            private global::System.Data.DataColumn columnPrincipalName;
            private global::System.Data.DataColumn columnPrincipalLogin;
            private global::System.Data.DataColumn columnUserType;
            private global::System.Data.DataColumn columnAddressOwnerID;
            private global::System.Data.DataColumn columnADSync;
            private global::System.Data.DataColumn columnSyncDate;
            private global::System.Data.DataColumn columnRowVersion;
            private global::System.Data.DataColumn columnDeactivated;
            private global::System.Data.DataColumn columnSyncError;
            private global::System.Data.DataColumn columnLDAP_Path;
            private global::System.Data.DataColumn columnFullName;
            private global::System.Data.DataColumn columnTargetGroupID;

            public tblPrincipalDataTable() {
                this.TableName = "tblPrincipal";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal tblPrincipalDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected tblPrincipalDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn PrincipalIDColumn { get { return this.columnPrincipalID; } }
            public global::System.Data.DataColumn SIDColumn { get { return this.columnSID; } }
            public global::System.Data.DataColumn PrincipalNameColumn { get { return this.columnPrincipalName; } }
            public global::System.Data.DataColumn PrincipalLoginColumn { get { return this.columnPrincipalLogin; } }
            public global::System.Data.DataColumn UserTypeColumn { get { return this.columnUserType; } }
            public global::System.Data.DataColumn AddressOwnerIDColumn { get { return this.columnAddressOwnerID; } }
            public global::System.Data.DataColumn ADSyncColumn { get { return this.columnADSync; } }
            public global::System.Data.DataColumn SyncDateColumn { get { return this.columnSyncDate; } }
            public global::System.Data.DataColumn RowVersionColumn { get { return this.columnRowVersion; } }
            public global::System.Data.DataColumn DeactivatedColumn { get { return this.columnDeactivated; } }
            public global::System.Data.DataColumn SyncErrorColumn { get { return this.columnSyncError; } }
            public global::System.Data.DataColumn LDAP_PathColumn { get { return this.columnLDAP_Path; } }
            public global::System.Data.DataColumn FullNameColumn { get { return this.columnFullName; } }
            public global::System.Data.DataColumn TargetGroupIDColumn { get { return this.columnTargetGroupID; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public tblPrincipalRow this[int index] { get { return ((tblPrincipalRow)(this.Rows[index])); } }

            public void AddtblPrincipalRow(tblPrincipalRow row) { this.Rows.Add(row); }

            public tblPrincipalRow FindByPrincipalID(int PrincipalID) { return ((tblPrincipalRow)(this.Rows.Find(new object[] { PrincipalID }))); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                tblPrincipalDataTable cln = ((tblPrincipalDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new tblPrincipalDataTable(); }

            internal void InitVars() {
                this.columnPrincipalID = base.Columns["PrincipalID"];
                this.columnSID = base.Columns["SID"];
                this.columnPrincipalName = base.Columns["PrincipalName"];
                this.columnPrincipalLogin = base.Columns["PrincipalLogin"];
                this.columnUserType = base.Columns["UserType"];
                this.columnAddressOwnerID = base.Columns["AddressOwnerID"];
                this.columnADSync = base.Columns["ADSync"];
                this.columnSyncDate = base.Columns["SyncDate"];
                this.columnRowVersion = base.Columns["RowVersion"];
                this.columnDeactivated = base.Columns["Deactivated"];
                this.columnSyncError = base.Columns["SyncError"];
                this.columnLDAP_Path = base.Columns["LDAP_Path"];
                this.columnFullName = base.Columns["FullName"];
                this.columnTargetGroupID = base.Columns["TargetGroupID"];
            }

            private void InitClass() {
                this.columnPrincipalID = new global::System.Data.DataColumn("PrincipalID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrincipalID);
                this.columnSID = new global::System.Data.DataColumn("SID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSID);
                this.columnPrincipalName = new global::System.Data.DataColumn("PrincipalName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrincipalName);
                this.columnPrincipalLogin = new global::System.Data.DataColumn("PrincipalLogin", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrincipalLogin);
                this.columnUserType = new global::System.Data.DataColumn("UserType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserType);
                this.columnAddressOwnerID = new global::System.Data.DataColumn("AddressOwnerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddressOwnerID);
                this.columnADSync = new global::System.Data.DataColumn("ADSync", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnADSync);
                this.columnSyncDate = new global::System.Data.DataColumn("SyncDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSyncDate);
                this.columnRowVersion = new global::System.Data.DataColumn("RowVersion", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRowVersion);
                this.columnDeactivated = new global::System.Data.DataColumn("Deactivated", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeactivated);
                this.columnSyncError = new global::System.Data.DataColumn("SyncError", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSyncError);
                this.columnLDAP_Path = new global::System.Data.DataColumn("LDAP_Path", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLDAP_Path);
                this.columnFullName = new global::System.Data.DataColumn("FullName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFullName);
                this.columnTargetGroupID = new global::System.Data.DataColumn("TargetGroupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTargetGroupID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("tblPrincipalKey1", new global::System.Data.DataColumn[] { this.columnPrincipalID }, true));
                this.columnPrincipalID.AllowDBNull = false;
                this.columnPrincipalID.AutoIncrement = true;
            }

            public tblPrincipalRow NewtblPrincipalRow() { return ((tblPrincipalRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new tblPrincipalRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(tblPrincipalRow); }

            public void RemovetblPrincipalRow(tblPrincipalRow row) { this.Rows.Remove(row); }
        }

        public partial class tblPrincipalRow : global::System.Data.DataRow {
            private tblPrincipalDataTable tabletblPrincipal;

            internal tblPrincipalRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tabletblPrincipal = ((tblPrincipalDataTable)(this.Table)); }

            public int PrincipalID { get { return ((int)(this[this.tabletblPrincipal.PrincipalIDColumn])); } set { this[this.tabletblPrincipal.PrincipalIDColumn] = value; } }

            public string SID {
                get { try { return ((string)(this[this.tabletblPrincipal.SIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'SID' in table 'tblPrincipal' is DBNull.", e); } }
                set { this[this.tabletblPrincipal.SIDColumn] = value; }
            }

            public string PrincipalName {
                get { try { return ((string)(this[this.tabletblPrincipal.PrincipalNameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PrincipalName' in table 'tblPrincipal' is DBNull.", e); } }
                set { this[this.tabletblPrincipal.PrincipalNameColumn] = value; }
            }

            public string PrincipalLogin {
                get { try { return ((string)(this[this.tabletblPrincipal.PrincipalLoginColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PrincipalLogin' in table 'tblPrincipal' is DBNull.", e); } }
                set { this[this.tabletblPrincipal.PrincipalLoginColumn] = value; }
            }

            public string UserType {
                get { try { return ((string)(this[this.tabletblPrincipal.UserTypeColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'UserType' in table 'tblPrincipal' is DBNull.", e); } }
                set { this[this.tabletblPrincipal.UserTypeColumn] = value; }
            }

            public int AddressOwnerID {
                get { try { return ((int)(this[this.tabletblPrincipal.AddressOwnerIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'AddressOwnerID' in table 'tblPrincipal' is DBNull.", e); } }
                set { this[this.tabletblPrincipal.AddressOwnerIDColumn] = value; }
            }

            public bool ADSync {
                get { try { return ((bool)(this[this.tabletblPrincipal.ADSyncColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ADSync' in table 'tblPrincipal' is DBNull.", e); } }
                set { this[this.tabletblPrincipal.ADSyncColumn] = value; }
            }

            public global::System.DateTime SyncDate {
                get { try { return ((global::System.DateTime)(this[this.tabletblPrincipal.SyncDateColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'SyncDate' in table 'tblPrincipal' is DBNull.", e); } }
                set { this[this.tabletblPrincipal.SyncDateColumn] = value; }
            }

            public long RowVersion {
                get { try { return ((long)(this[this.tabletblPrincipal.RowVersionColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'RowVersion' in table 'tblPrincipal' is DBNull.", e); } }
                set { this[this.tabletblPrincipal.RowVersionColumn] = value; }
            }

            public bool Deactivated {
                get { try { return ((bool)(this[this.tabletblPrincipal.DeactivatedColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Deactivated' in table 'tblPrincipal' is DBNull.", e); } }
                set { this[this.tabletblPrincipal.DeactivatedColumn] = value; }
            }

            public string SyncError {
                get { try { return ((string)(this[this.tabletblPrincipal.SyncErrorColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'SyncError' in table 'tblPrincipal' is DBNull.", e); } }
                set { this[this.tabletblPrincipal.SyncErrorColumn] = value; }
            }

            public string LDAP_Path {
                get { try { return ((string)(this[this.tabletblPrincipal.LDAP_PathColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'LDAP_Path' in table 'tblPrincipal' is DBNull.", e); } }
                set { this[this.tabletblPrincipal.LDAP_PathColumn] = value; }
            }

            public string FullName {
                get { try { return ((string)(this[this.tabletblPrincipal.FullNameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'FullName' in table 'tblPrincipal' is DBNull.", e); } }
                set { this[this.tabletblPrincipal.FullNameColumn] = value; }
            }

            public int TargetGroupID {
                get { try { return ((int)(this[this.tabletblPrincipal.TargetGroupIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'TargetGroupID' in table 'tblPrincipal' is DBNull.", e); } }
                set { this[this.tabletblPrincipal.TargetGroupIDColumn] = value; }
            }

            public bool IsAddressOwnerIDNull() { return this.IsNull(this.tabletblPrincipal.AddressOwnerIDColumn); }
            public void SetAddressOwnerIDNull() { this[this.tabletblPrincipal.AddressOwnerIDColumn] = global::System.Convert.DBNull; }

            public bool IsDeactivatedNull() { return this.IsNull(this.tabletblPrincipal.DeactivatedColumn); }
            public void SetDeactivatedNull() { this[this.tabletblPrincipal.DeactivatedColumn] = global::System.Convert.DBNull; }
        }
    }
}
