// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.AddressManager {

    public partial class TargetDS : global::System.Data.DataSet {
        private tblAddressUserDataTable tabletblAddressUser;
        private EmailAddressDataTable tableEmailAddress;
        private TargetInCaseDataTable tableTargetInCase;
        private MonitoredDataTable tableMonitored;
        private GroupDataTable tableGroup;
        private HistoryDataTable tableHistory;
        private RoleDataTable tableRole;
        private PermissionHistoryDataTable tablePermissionHistory;
        private TargetAttributeDataTable tableTargetAttribute;
        private EmailAddressHistoryDataTable tableEmailAddressHistory;
        private TargetAttributeHistoryDataTable tableTargetAttributeHistory;
        private GroupMembershipHistoryDataTable tableGroupMembershipHistory;
        private global::System.Data.DataRelation relationtblAddressUserEmailAddress;
        private global::System.Data.DataRelation relationtblAddressUsertblIntTarget;
        private global::System.Data.DataRelation relationtblAddressUserMonitored;
        private global::System.Data.DataRelation relationtblAddressUserGroup;
        private global::System.Data.DataRelation relationtblAddressUserview_HistoryCaseAddressUser;
        private global::System.Data.DataRelation relationtblAddressUserRole;
        private global::System.Data.DataRelation relationtblAddressUserview_HistCasePermission;
        private global::System.Data.DataRelation relationtblAddressUser_TargetAttribute;
        private global::System.Data.DataRelation relationFK_tblAddressUser_EmailAddressHistory;
        private global::System.Data.DataRelation relationFK_tblAddressUser_GroupMembershipHistory;
        private global::System.Data.DataRelation relationFK_tblAddressUser_TargetAttributeHistory;

        public TargetDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected TargetDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["tblAddressUser"] != null)) { base.Tables.Add(new tblAddressUserDataTable(ds.Tables["tblAddressUser"])); }
                if ((ds.Tables["EmailAddress"] != null)) { base.Tables.Add(new EmailAddressDataTable(ds.Tables["EmailAddress"])); }
                if ((ds.Tables["TargetInCase"] != null)) { base.Tables.Add(new TargetInCaseDataTable(ds.Tables["TargetInCase"])); }
                if ((ds.Tables["Monitored"] != null)) { base.Tables.Add(new MonitoredDataTable(ds.Tables["Monitored"])); }
                if ((ds.Tables["Group"] != null)) { base.Tables.Add(new GroupDataTable(ds.Tables["Group"])); }
                if ((ds.Tables["History"] != null)) { base.Tables.Add(new HistoryDataTable(ds.Tables["History"])); }
                if ((ds.Tables["Role"] != null)) { base.Tables.Add(new RoleDataTable(ds.Tables["Role"])); }
                if ((ds.Tables["PermissionHistory"] != null)) { base.Tables.Add(new PermissionHistoryDataTable(ds.Tables["PermissionHistory"])); }
                if ((ds.Tables["TargetAttribute"] != null)) { base.Tables.Add(new TargetAttributeDataTable(ds.Tables["TargetAttribute"])); }
                if ((ds.Tables["EmailAddressHistory"] != null)) { base.Tables.Add(new EmailAddressHistoryDataTable(ds.Tables["EmailAddressHistory"])); }
                if ((ds.Tables["TargetAttributeHistory"] != null)) { base.Tables.Add(new TargetAttributeHistoryDataTable(ds.Tables["TargetAttributeHistory"])); }
                if ((ds.Tables["GroupMembershipHistory"] != null)) { base.Tables.Add(new GroupMembershipHistoryDataTable(ds.Tables["GroupMembershipHistory"])); }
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

        [global::System.ComponentModel.Browsable(false)]
        public EmailAddressDataTable EmailAddress { get { return this.tableEmailAddress; } }

        [global::System.ComponentModel.Browsable(false)]
        public TargetInCaseDataTable TargetInCase { get { return this.tableTargetInCase; } }

        [global::System.ComponentModel.Browsable(false)]
        public MonitoredDataTable Monitored { get { return this.tableMonitored; } }

        [global::System.ComponentModel.Browsable(false)]
        public GroupDataTable Group { get { return this.tableGroup; } }

        [global::System.ComponentModel.Browsable(false)]
        public HistoryDataTable History { get { return this.tableHistory; } }

        [global::System.ComponentModel.Browsable(false)]
        public RoleDataTable Role { get { return this.tableRole; } }

        [global::System.ComponentModel.Browsable(false)]
        public PermissionHistoryDataTable PermissionHistory { get { return this.tablePermissionHistory; } }

        [global::System.ComponentModel.Browsable(false)]
        public TargetAttributeDataTable TargetAttribute { get { return this.tableTargetAttribute; } }

        [global::System.ComponentModel.Browsable(false)]
        public EmailAddressHistoryDataTable EmailAddressHistory { get { return this.tableEmailAddressHistory; } }

        [global::System.ComponentModel.Browsable(false)]
        public TargetAttributeHistoryDataTable TargetAttributeHistory { get { return this.tableTargetAttributeHistory; } }

        [global::System.ComponentModel.Browsable(false)]
        public GroupMembershipHistoryDataTable GroupMembershipHistory { get { return this.tableGroupMembershipHistory; } }

        public override global::System.Data.DataSet Clone() {
            TargetDS cln = ((TargetDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tabletblAddressUser = ((tblAddressUserDataTable)(base.Tables["tblAddressUser"]));
            if (((initTable == true) && (this.tabletblAddressUser != null))) { this.tabletblAddressUser.InitVars(); }
            this.tableEmailAddress = ((EmailAddressDataTable)(base.Tables["EmailAddress"]));
            if (((initTable == true) && (this.tableEmailAddress != null))) { this.tableEmailAddress.InitVars(); }
            this.tableTargetInCase = ((TargetInCaseDataTable)(base.Tables["TargetInCase"]));
            if (((initTable == true) && (this.tableTargetInCase != null))) { this.tableTargetInCase.InitVars(); }
            this.tableMonitored = ((MonitoredDataTable)(base.Tables["Monitored"]));
            if (((initTable == true) && (this.tableMonitored != null))) { this.tableMonitored.InitVars(); }
            this.tableGroup = ((GroupDataTable)(base.Tables["Group"]));
            if (((initTable == true) && (this.tableGroup != null))) { this.tableGroup.InitVars(); }
            this.tableHistory = ((HistoryDataTable)(base.Tables["History"]));
            if (((initTable == true) && (this.tableHistory != null))) { this.tableHistory.InitVars(); }
            this.tableRole = ((RoleDataTable)(base.Tables["Role"]));
            if (((initTable == true) && (this.tableRole != null))) { this.tableRole.InitVars(); }
            this.tablePermissionHistory = ((PermissionHistoryDataTable)(base.Tables["PermissionHistory"]));
            if (((initTable == true) && (this.tablePermissionHistory != null))) { this.tablePermissionHistory.InitVars(); }
            this.tableTargetAttribute = ((TargetAttributeDataTable)(base.Tables["TargetAttribute"]));
            if (((initTable == true) && (this.tableTargetAttribute != null))) { this.tableTargetAttribute.InitVars(); }
            this.tableEmailAddressHistory = ((EmailAddressHistoryDataTable)(base.Tables["EmailAddressHistory"]));
            if (((initTable == true) && (this.tableEmailAddressHistory != null))) { this.tableEmailAddressHistory.InitVars(); }
            this.tableTargetAttributeHistory = ((TargetAttributeHistoryDataTable)(base.Tables["TargetAttributeHistory"]));
            if (((initTable == true) && (this.tableTargetAttributeHistory != null))) { this.tableTargetAttributeHistory.InitVars(); }
            this.tableGroupMembershipHistory = ((GroupMembershipHistoryDataTable)(base.Tables["GroupMembershipHistory"]));
            if (((initTable == true) && (this.tableGroupMembershipHistory != null))) { this.tableGroupMembershipHistory.InitVars(); }
            this.relationtblAddressUserEmailAddress = this.Relations["tblAddressUserEmailAddress"];
            this.relationtblAddressUsertblIntTarget = this.Relations["tblAddressUsertblIntTarget"];
            this.relationtblAddressUserMonitored = this.Relations["tblAddressUserMonitored"];
            this.relationtblAddressUserGroup = this.Relations["tblAddressUserGroup"];
            this.relationtblAddressUserview_HistoryCaseAddressUser = this.Relations["tblAddressUserview_HistoryCaseAddressUser"];
            this.relationtblAddressUserRole = this.Relations["tblAddressUserRole"];
            this.relationtblAddressUserview_HistCasePermission = this.Relations["tblAddressUserview_HistCasePermission"];
            this.relationtblAddressUser_TargetAttribute = this.Relations["tblAddressUser_TargetAttribute"];
            this.relationFK_tblAddressUser_EmailAddressHistory = this.Relations["FK_tblAddressUser_EmailAddressHistory"];
            this.relationFK_tblAddressUser_GroupMembershipHistory = this.Relations["FK_tblAddressUser_GroupMembershipHistory"];
            this.relationFK_tblAddressUser_TargetAttributeHistory = this.Relations["FK_tblAddressUser_TargetAttributeHistory"];
        }

        private void InitClass() {
            this.DataSetName = "TargetDS";
            this.EnforceConstraints = true;
            this.tabletblAddressUser = new tblAddressUserDataTable();
            base.Tables.Add(this.tabletblAddressUser);
            this.tableEmailAddress = new EmailAddressDataTable();
            base.Tables.Add(this.tableEmailAddress);
            this.tableTargetInCase = new TargetInCaseDataTable();
            base.Tables.Add(this.tableTargetInCase);
            this.tableMonitored = new MonitoredDataTable();
            base.Tables.Add(this.tableMonitored);
            this.tableGroup = new GroupDataTable();
            base.Tables.Add(this.tableGroup);
            this.tableHistory = new HistoryDataTable();
            base.Tables.Add(this.tableHistory);
            this.tableRole = new RoleDataTable();
            base.Tables.Add(this.tableRole);
            this.tablePermissionHistory = new PermissionHistoryDataTable();
            base.Tables.Add(this.tablePermissionHistory);
            this.tableTargetAttribute = new TargetAttributeDataTable();
            base.Tables.Add(this.tableTargetAttribute);
            this.tableEmailAddressHistory = new EmailAddressHistoryDataTable();
            base.Tables.Add(this.tableEmailAddressHistory);
            this.tableTargetAttributeHistory = new TargetAttributeHistoryDataTable();
            base.Tables.Add(this.tableTargetAttributeHistory);
            this.tableGroupMembershipHistory = new GroupMembershipHistoryDataTable();
            base.Tables.Add(this.tableGroupMembershipHistory);
            this.relationtblAddressUserEmailAddress = new global::System.Data.DataRelation("tblAddressUserEmailAddress", new global::System.Data.DataColumn[] { this.tabletblAddressUser.AddressOwnerIDColumn }, new global::System.Data.DataColumn[] { this.tableEmailAddress.AddressOwnerIDColumn }, false);
            this.Relations.Add(this.relationtblAddressUserEmailAddress);
            this.relationtblAddressUsertblIntTarget = new global::System.Data.DataRelation("tblAddressUsertblIntTarget", new global::System.Data.DataColumn[] { this.tabletblAddressUser.AddressOwnerIDColumn }, new global::System.Data.DataColumn[] { this.tableTargetInCase.AddressOwnerIDColumn }, false);
            this.Relations.Add(this.relationtblAddressUsertblIntTarget);
            this.relationtblAddressUserMonitored = new global::System.Data.DataRelation("tblAddressUserMonitored", new global::System.Data.DataColumn[] { this.tabletblAddressUser.AddressOwnerIDColumn }, new global::System.Data.DataColumn[] { this.tableMonitored.AddressOwnerIDColumn }, false);
            this.Relations.Add(this.relationtblAddressUserMonitored);
            this.relationtblAddressUserGroup = new global::System.Data.DataRelation("tblAddressUserGroup", new global::System.Data.DataColumn[] { this.tabletblAddressUser.AddressOwnerIDColumn }, new global::System.Data.DataColumn[] { this.tableGroup.AddressOwnerIDColumn }, false);
            this.Relations.Add(this.relationtblAddressUserGroup);
            this.relationtblAddressUserview_HistoryCaseAddressUser = new global::System.Data.DataRelation("tblAddressUserview_HistoryCaseAddressUser", new global::System.Data.DataColumn[] { this.tabletblAddressUser.AddressOwnerIDColumn }, new global::System.Data.DataColumn[] { this.tableHistory.AddressOwnerIDColumn }, false);
            this.Relations.Add(this.relationtblAddressUserview_HistoryCaseAddressUser);
            this.relationtblAddressUserRole = new global::System.Data.DataRelation("tblAddressUserRole", new global::System.Data.DataColumn[] { this.tabletblAddressUser.AddressOwnerIDColumn }, new global::System.Data.DataColumn[] { this.tableRole.AddressOwnerIDColumn }, false);
            this.Relations.Add(this.relationtblAddressUserRole);
            this.relationtblAddressUserview_HistCasePermission = new global::System.Data.DataRelation("tblAddressUserview_HistCasePermission", new global::System.Data.DataColumn[] { this.tabletblAddressUser.AddressOwnerIDColumn }, new global::System.Data.DataColumn[] { this.tablePermissionHistory.AddressOwnerIDColumn }, false);
            this.Relations.Add(this.relationtblAddressUserview_HistCasePermission);
            this.relationtblAddressUser_TargetAttribute = new global::System.Data.DataRelation("tblAddressUser_TargetAttribute", new global::System.Data.DataColumn[] { this.tabletblAddressUser.AddressOwnerIDColumn }, new global::System.Data.DataColumn[] { this.tableTargetAttribute.AddressOwnerIDColumn }, false);
            this.Relations.Add(this.relationtblAddressUser_TargetAttribute);
            this.relationFK_tblAddressUser_EmailAddressHistory = new global::System.Data.DataRelation("FK_tblAddressUser_EmailAddressHistory", new global::System.Data.DataColumn[] { this.tabletblAddressUser.AddressOwnerIDColumn }, new global::System.Data.DataColumn[] { this.tableEmailAddressHistory.AddressOwnerIDColumn }, false);
            this.Relations.Add(this.relationFK_tblAddressUser_EmailAddressHistory);
            this.relationFK_tblAddressUser_GroupMembershipHistory = new global::System.Data.DataRelation("FK_tblAddressUser_GroupMembershipHistory", new global::System.Data.DataColumn[] { this.tabletblAddressUser.AddressOwnerIDColumn }, new global::System.Data.DataColumn[] { this.tableGroupMembershipHistory.AddressOwnerIDColumn }, false);
            this.Relations.Add(this.relationFK_tblAddressUser_GroupMembershipHistory);
            this.relationFK_tblAddressUser_TargetAttributeHistory = new global::System.Data.DataRelation("FK_tblAddressUser_TargetAttributeHistory", new global::System.Data.DataColumn[] { this.tabletblAddressUser.AddressOwnerIDColumn }, new global::System.Data.DataColumn[] { this.tableTargetAttributeHistory.AddressOwnerIDColumn }, false);
            this.Relations.Add(this.relationFK_tblAddressUser_TargetAttributeHistory);
        }

        [global::System.Serializable()]
        public partial class tblAddressUserDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnAddressOwnerID;
            private global::System.Data.DataColumn columnPrincipalName;
            private global::System.Data.DataColumn columnPrincipalLogin;
            private global::System.Data.DataColumn columnUserType;
            private global::System.Data.DataColumn columnFullName;
            private global::System.Data.DataColumn columnSyncDate;
            private global::System.Data.DataColumn columnSyncError;
            private global::System.Data.DataColumn columnLotusUserID;
            private global::System.Data.DataColumn columnLotusSync;
            private global::System.Data.DataColumn columnLotusSyncDate;
            private global::System.Data.DataColumn columnLotusLDAPPath;
            private global::System.Data.DataColumn columnLotusLDAPServer;
            private global::System.Data.DataColumn columnLotusSyncError;
            private global::System.Data.DataColumn columnLastSynchDateBeforeDeactivateDetected;
            private global::System.Data.DataColumn columnDeactivated;
            private global::System.Data.DataColumn columnNumSynchOfDeactivatedAccount;
            private global::System.Data.DataColumn columnHistStartDate;
            private global::System.Data.DataColumn columnHistEndDate;
            private global::System.Data.DataColumn columnAddedBy;
            private global::System.Data.DataColumn columnRemovedBy;
            private global::System.Data.DataColumn columnDominoCertificate;
            private global::System.Data.DataColumn columnFirstName;
            private global::System.Data.DataColumn columnSurname;
            private global::System.Data.DataColumn columnMiddleName;
            private global::System.Data.DataColumn columnDisplayName;
            private global::System.Data.DataColumn columnStartDate;
            private global::System.Data.DataColumn columnEndDate;
            private global::System.Data.DataColumn columnDepartment;
            private global::System.Data.DataColumn columnTitle;
            private global::System.Data.DataColumn columnEmployeeID;
            private global::System.Data.DataColumn columnMonitorStatusID;
            private global::System.Data.DataColumn columnMonitoredStatus;
            private global::System.Data.DataColumn columnTypeID;
            private global::System.Data.DataColumn columnType;
            private global::System.Data.DataColumn columnADSync;
            private global::System.Data.DataColumn columnLDAP_Path;
            private global::System.Data.DataColumn columnPrincipalID;
            private global::System.Data.DataColumn columnSID;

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

            public global::System.Data.DataColumn AddressOwnerIDColumn { get { return this.columnAddressOwnerID; } }
            public global::System.Data.DataColumn PrincipalNameColumn { get { return this.columnPrincipalName; } }
            public global::System.Data.DataColumn PrincipalLoginColumn { get { return this.columnPrincipalLogin; } }
            public global::System.Data.DataColumn UserTypeColumn { get { return this.columnUserType; } }
            public global::System.Data.DataColumn FullNameColumn { get { return this.columnFullName; } }
            public global::System.Data.DataColumn SyncDateColumn { get { return this.columnSyncDate; } }
            public global::System.Data.DataColumn SyncErrorColumn { get { return this.columnSyncError; } }
            public global::System.Data.DataColumn LotusUserIDColumn { get { return this.columnLotusUserID; } }
            public global::System.Data.DataColumn LotusSyncColumn { get { return this.columnLotusSync; } }
            public global::System.Data.DataColumn LotusSyncDateColumn { get { return this.columnLotusSyncDate; } }
            public global::System.Data.DataColumn LotusLDAPPathColumn { get { return this.columnLotusLDAPPath; } }
            public global::System.Data.DataColumn LotusLDAPServerColumn { get { return this.columnLotusLDAPServer; } }
            public global::System.Data.DataColumn LotusSyncErrorColumn { get { return this.columnLotusSyncError; } }
            public global::System.Data.DataColumn LastSynchDateBeforeDeactivateDetectedColumn { get { return this.columnLastSynchDateBeforeDeactivateDetected; } }
            public global::System.Data.DataColumn DeactivatedColumn { get { return this.columnDeactivated; } }
            public global::System.Data.DataColumn NumSynchOfDeactivatedAccountColumn { get { return this.columnNumSynchOfDeactivatedAccount; } }
            public global::System.Data.DataColumn HistStartDateColumn { get { return this.columnHistStartDate; } }
            public global::System.Data.DataColumn HistEndDateColumn { get { return this.columnHistEndDate; } }
            public global::System.Data.DataColumn AddedByColumn { get { return this.columnAddedBy; } }
            public global::System.Data.DataColumn RemovedByColumn { get { return this.columnRemovedBy; } }
            public global::System.Data.DataColumn DominoCertificateColumn { get { return this.columnDominoCertificate; } }
            public global::System.Data.DataColumn FirstNameColumn { get { return this.columnFirstName; } }
            public global::System.Data.DataColumn SurnameColumn { get { return this.columnSurname; } }
            public global::System.Data.DataColumn MiddleNameColumn { get { return this.columnMiddleName; } }
            public global::System.Data.DataColumn DisplayNameColumn { get { return this.columnDisplayName; } }
            public global::System.Data.DataColumn StartDateColumn { get { return this.columnStartDate; } }
            public global::System.Data.DataColumn EndDateColumn { get { return this.columnEndDate; } }
            public global::System.Data.DataColumn DepartmentColumn { get { return this.columnDepartment; } }
            public global::System.Data.DataColumn TitleColumn { get { return this.columnTitle; } }
            public global::System.Data.DataColumn EmployeeIDColumn { get { return this.columnEmployeeID; } }
            public global::System.Data.DataColumn MonitorStatusIDColumn { get { return this.columnMonitorStatusID; } }
            public global::System.Data.DataColumn MonitoredStatusColumn { get { return this.columnMonitoredStatus; } }
            public global::System.Data.DataColumn TypeIDColumn { get { return this.columnTypeID; } }
            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }
            public global::System.Data.DataColumn ADSyncColumn { get { return this.columnADSync; } }
            public global::System.Data.DataColumn LDAP_PathColumn { get { return this.columnLDAP_Path; } }
            public global::System.Data.DataColumn PrincipalIDColumn { get { return this.columnPrincipalID; } }
            public global::System.Data.DataColumn SIDColumn { get { return this.columnSID; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public tblAddressUserRow this[int index] { get { return ((tblAddressUserRow)(this.Rows[index])); } }

            public void AddtblAddressUserRow(tblAddressUserRow row) { this.Rows.Add(row); }

            public tblAddressUserRow FindByAddressOwnerID(int AddressOwnerID) { return ((tblAddressUserRow)(this.Rows.Find(new object[] { AddressOwnerID }))); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                tblAddressUserDataTable cln = ((tblAddressUserDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new tblAddressUserDataTable(); }

            internal void InitVars() {
                this.columnAddressOwnerID = base.Columns["AddressOwnerID"];
                this.columnPrincipalName = base.Columns["PrincipalName"];
                this.columnPrincipalLogin = base.Columns["PrincipalLogin"];
                this.columnUserType = base.Columns["UserType"];
                this.columnFullName = base.Columns["FullName"];
                this.columnSyncDate = base.Columns["SyncDate"];
                this.columnSyncError = base.Columns["SyncError"];
                this.columnLotusUserID = base.Columns["LotusUserID"];
                this.columnLotusSync = base.Columns["LotusSync"];
                this.columnLotusSyncDate = base.Columns["LotusSyncDate"];
                this.columnLotusLDAPPath = base.Columns["LotusLDAPPath"];
                this.columnLotusLDAPServer = base.Columns["LotusLDAPServer"];
                this.columnLotusSyncError = base.Columns["LotusSyncError"];
                this.columnLastSynchDateBeforeDeactivateDetected = base.Columns["LastSynchDateBeforeDeactivateDetected"];
                this.columnDeactivated = base.Columns["Deactivated"];
                this.columnNumSynchOfDeactivatedAccount = base.Columns["NumSynchOfDeactivatedAccount"];
                this.columnHistStartDate = base.Columns["HistStartDate"];
                this.columnHistEndDate = base.Columns["HistEndDate"];
                this.columnAddedBy = base.Columns["AddedBy"];
                this.columnRemovedBy = base.Columns["RemovedBy"];
                this.columnDominoCertificate = base.Columns["DominoCertificate"];
                this.columnFirstName = base.Columns["FirstName"];
                this.columnSurname = base.Columns["Surname"];
                this.columnMiddleName = base.Columns["MiddleName"];
                this.columnDisplayName = base.Columns["DisplayName"];
                this.columnStartDate = base.Columns["StartDate"];
                this.columnEndDate = base.Columns["EndDate"];
                this.columnDepartment = base.Columns["Department"];
                this.columnTitle = base.Columns["Title"];
                this.columnEmployeeID = base.Columns["EmployeeID"];
                this.columnMonitorStatusID = base.Columns["MonitorStatusID"];
                this.columnMonitoredStatus = base.Columns["MonitoredStatus"];
                this.columnTypeID = base.Columns["TypeID"];
                this.columnType = base.Columns["Type"];
                this.columnADSync = base.Columns["ADSync"];
                this.columnLDAP_Path = base.Columns["LDAP_Path"];
                this.columnPrincipalID = base.Columns["PrincipalID"];
                this.columnSID = base.Columns["SID"];
            }

            private void InitClass() {
                this.columnAddressOwnerID = new global::System.Data.DataColumn("AddressOwnerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddressOwnerID);
                this.columnPrincipalName = new global::System.Data.DataColumn("PrincipalName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrincipalName);
                this.columnPrincipalLogin = new global::System.Data.DataColumn("PrincipalLogin", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrincipalLogin);
                this.columnUserType = new global::System.Data.DataColumn("UserType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserType);
                this.columnFullName = new global::System.Data.DataColumn("FullName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFullName);
                this.columnSyncDate = new global::System.Data.DataColumn("SyncDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSyncDate);
                this.columnSyncError = new global::System.Data.DataColumn("SyncError", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSyncError);
                this.columnLotusUserID = new global::System.Data.DataColumn("LotusUserID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLotusUserID);
                this.columnLotusSync = new global::System.Data.DataColumn("LotusSync", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLotusSync);
                this.columnLotusSyncDate = new global::System.Data.DataColumn("LotusSyncDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLotusSyncDate);
                this.columnLotusLDAPPath = new global::System.Data.DataColumn("LotusLDAPPath", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLotusLDAPPath);
                this.columnLotusLDAPServer = new global::System.Data.DataColumn("LotusLDAPServer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLotusLDAPServer);
                this.columnLotusSyncError = new global::System.Data.DataColumn("LotusSyncError", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLotusSyncError);
                this.columnLastSynchDateBeforeDeactivateDetected = new global::System.Data.DataColumn("LastSynchDateBeforeDeactivateDetected", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastSynchDateBeforeDeactivateDetected);
                this.columnDeactivated = new global::System.Data.DataColumn("Deactivated", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeactivated);
                this.columnNumSynchOfDeactivatedAccount = new global::System.Data.DataColumn("NumSynchOfDeactivatedAccount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumSynchOfDeactivatedAccount);
                this.columnHistStartDate = new global::System.Data.DataColumn("HistStartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHistStartDate);
                this.columnHistEndDate = new global::System.Data.DataColumn("HistEndDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHistEndDate);
                this.columnAddedBy = new global::System.Data.DataColumn("AddedBy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddedBy);
                this.columnRemovedBy = new global::System.Data.DataColumn("RemovedBy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemovedBy);
                this.columnDominoCertificate = new global::System.Data.DataColumn("DominoCertificate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDominoCertificate);
                this.columnFirstName = new global::System.Data.DataColumn("FirstName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstName);
                this.columnSurname = new global::System.Data.DataColumn("Surname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSurname);
                this.columnMiddleName = new global::System.Data.DataColumn("MiddleName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMiddleName);
                this.columnDisplayName = new global::System.Data.DataColumn("DisplayName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisplayName);
                this.columnStartDate = new global::System.Data.DataColumn("StartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartDate);
                this.columnEndDate = new global::System.Data.DataColumn("EndDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndDate);
                this.columnDepartment = new global::System.Data.DataColumn("Department", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDepartment);
                this.columnTitle = new global::System.Data.DataColumn("Title", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitle);
                this.columnEmployeeID = new global::System.Data.DataColumn("EmployeeID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployeeID);
                this.columnMonitorStatusID = new global::System.Data.DataColumn("MonitorStatusID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonitorStatusID);
                this.columnMonitoredStatus = new global::System.Data.DataColumn("MonitoredStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonitoredStatus);
                this.columnTypeID = new global::System.Data.DataColumn("TypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypeID);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnADSync = new global::System.Data.DataColumn("ADSync", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnADSync);
                this.columnLDAP_Path = new global::System.Data.DataColumn("LDAP_Path", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLDAP_Path);
                this.columnPrincipalID = new global::System.Data.DataColumn("PrincipalID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrincipalID);
                this.columnSID = new global::System.Data.DataColumn("SID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("tblAddressUserKey1", new global::System.Data.DataColumn[] { this.columnAddressOwnerID }, true));
                this.columnAddressOwnerID.AllowDBNull = false;
            }

            public tblAddressUserRow NewtblAddressUserRow() { return ((tblAddressUserRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new tblAddressUserRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(tblAddressUserRow); }

            public void RemovetblAddressUserRow(tblAddressUserRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class EmailAddressDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnAddressID;
            private global::System.Data.DataColumn columnAddressTypeID;
            private global::System.Data.DataColumn columnAddress;
            private global::System.Data.DataColumn columnAddressOwnerID;
            private global::System.Data.DataColumn columnHistStartDate;
            private global::System.Data.DataColumn columnAddedBy;

            public EmailAddressDataTable() {
                this.TableName = "EmailAddress";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal EmailAddressDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected EmailAddressDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn AddressIDColumn { get { return this.columnAddressID; } }
            public global::System.Data.DataColumn AddressTypeIDColumn { get { return this.columnAddressTypeID; } }
            public global::System.Data.DataColumn AddressColumn { get { return this.columnAddress; } }
            public global::System.Data.DataColumn AddressOwnerIDColumn { get { return this.columnAddressOwnerID; } }
            public global::System.Data.DataColumn HistStartDateColumn { get { return this.columnHistStartDate; } }
            public global::System.Data.DataColumn AddedByColumn { get { return this.columnAddedBy; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public EmailAddressRow this[int index] { get { return ((EmailAddressRow)(this.Rows[index])); } }

            public void AddEmailAddressRow(EmailAddressRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                EmailAddressDataTable cln = ((EmailAddressDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new EmailAddressDataTable(); }

            internal void InitVars() {
                this.columnAddressID = base.Columns["AddressID"];
                this.columnAddressTypeID = base.Columns["AddressTypeID"];
                this.columnAddress = base.Columns["Address"];
                this.columnAddressOwnerID = base.Columns["AddressOwnerID"];
                this.columnHistStartDate = base.Columns["HistStartDate"];
                this.columnAddedBy = base.Columns["AddedBy"];
            }

            private void InitClass() {
                this.columnAddressID = new global::System.Data.DataColumn("AddressID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddressID);
                this.columnAddressTypeID = new global::System.Data.DataColumn("AddressTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddressTypeID);
                this.columnAddress = new global::System.Data.DataColumn("Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnAddressOwnerID = new global::System.Data.DataColumn("AddressOwnerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddressOwnerID);
                this.columnHistStartDate = new global::System.Data.DataColumn("HistStartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHistStartDate);
                this.columnAddedBy = new global::System.Data.DataColumn("AddedBy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddedBy);
            }

            public EmailAddressRow NewEmailAddressRow() { return ((EmailAddressRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new EmailAddressRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(EmailAddressRow); }

            public void RemoveEmailAddressRow(EmailAddressRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class TargetInCaseDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnAddressOwnerID;
            private global::System.Data.DataColumn columnCaseID;
            private global::System.Data.DataColumn columnPercentageReviewExchInternal;
            private global::System.Data.DataColumn columnPercentageReviewExchExtIn;
            private global::System.Data.DataColumn columnPercentageReviewExchExtOut;
            private global::System.Data.DataColumn columnPercentageReviewIM;
            private global::System.Data.DataColumn columnPercentageReviewBloomberg;
            private global::System.Data.DataColumn columnPercentageReviewFaxInternal;
            private global::System.Data.DataColumn columnPercentageReviewFaxExtIn;
            private global::System.Data.DataColumn columnPercentageReviewFaxExtOut;
            private global::System.Data.DataColumn columnPercentageReviewLotusInternal;
            private global::System.Data.DataColumn columnPercentageReviewLotusExtIn;
            private global::System.Data.DataColumn columnPercentageReviewLotusExtOut;
            private global::System.Data.DataColumn columnDisableCapping;
            private global::System.Data.DataColumn columnIsException;
            private global::System.Data.DataColumn columnReviewerID;
            private global::System.Data.DataColumn columnFirstName;
            private global::System.Data.DataColumn columnSurname;

            public TargetInCaseDataTable() {
                this.TableName = "TargetInCase";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal TargetInCaseDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected TargetInCaseDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn AddressOwnerIDColumn { get { return this.columnAddressOwnerID; } }
            public global::System.Data.DataColumn CaseIDColumn { get { return this.columnCaseID; } }
            public global::System.Data.DataColumn PercentageReviewExchInternalColumn { get { return this.columnPercentageReviewExchInternal; } }
            public global::System.Data.DataColumn PercentageReviewExchExtInColumn { get { return this.columnPercentageReviewExchExtIn; } }
            public global::System.Data.DataColumn PercentageReviewExchExtOutColumn { get { return this.columnPercentageReviewExchExtOut; } }
            public global::System.Data.DataColumn PercentageReviewIMColumn { get { return this.columnPercentageReviewIM; } }
            public global::System.Data.DataColumn PercentageReviewBloombergColumn { get { return this.columnPercentageReviewBloomberg; } }
            public global::System.Data.DataColumn PercentageReviewFaxInternalColumn { get { return this.columnPercentageReviewFaxInternal; } }
            public global::System.Data.DataColumn PercentageReviewFaxExtInColumn { get { return this.columnPercentageReviewFaxExtIn; } }
            public global::System.Data.DataColumn PercentageReviewFaxExtOutColumn { get { return this.columnPercentageReviewFaxExtOut; } }
            public global::System.Data.DataColumn PercentageReviewLotusInternalColumn { get { return this.columnPercentageReviewLotusInternal; } }
            public global::System.Data.DataColumn PercentageReviewLotusExtInColumn { get { return this.columnPercentageReviewLotusExtIn; } }
            public global::System.Data.DataColumn PercentageReviewLotusExtOutColumn { get { return this.columnPercentageReviewLotusExtOut; } }
            public global::System.Data.DataColumn DisableCappingColumn { get { return this.columnDisableCapping; } }
            public global::System.Data.DataColumn IsExceptionColumn { get { return this.columnIsException; } }
            public global::System.Data.DataColumn ReviewerIDColumn { get { return this.columnReviewerID; } }
            public global::System.Data.DataColumn FirstNameColumn { get { return this.columnFirstName; } }
            public global::System.Data.DataColumn SurnameColumn { get { return this.columnSurname; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public TargetInCaseRow this[int index] { get { return ((TargetInCaseRow)(this.Rows[index])); } }

            public void AddTargetInCaseRow(TargetInCaseRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                TargetInCaseDataTable cln = ((TargetInCaseDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new TargetInCaseDataTable(); }

            internal void InitVars() {
                this.columnAddressOwnerID = base.Columns["AddressOwnerID"];
                this.columnCaseID = base.Columns["CaseID"];
                this.columnPercentageReviewExchInternal = base.Columns["PercentageReviewExchInternal"];
                this.columnPercentageReviewExchExtIn = base.Columns["PercentageReviewExchExtIn"];
                this.columnPercentageReviewExchExtOut = base.Columns["PercentageReviewExchExtOut"];
                this.columnPercentageReviewIM = base.Columns["PercentageReviewIM"];
                this.columnPercentageReviewBloomberg = base.Columns["PercentageReviewBloomberg"];
                this.columnPercentageReviewFaxInternal = base.Columns["PercentageReviewFaxInternal"];
                this.columnPercentageReviewFaxExtIn = base.Columns["PercentageReviewFaxExtIn"];
                this.columnPercentageReviewFaxExtOut = base.Columns["PercentageReviewFaxExtOut"];
                this.columnPercentageReviewLotusInternal = base.Columns["PercentageReviewLotusInternal"];
                this.columnPercentageReviewLotusExtIn = base.Columns["PercentageReviewLotusExtIn"];
                this.columnPercentageReviewLotusExtOut = base.Columns["PercentageReviewLotusExtOut"];
                this.columnDisableCapping = base.Columns["DisableCapping"];
                this.columnIsException = base.Columns["IsException"];
                this.columnReviewerID = base.Columns["ReviewerID"];
                this.columnFirstName = base.Columns["FirstName"];
                this.columnSurname = base.Columns["Surname"];
            }

            private void InitClass() {
                this.columnAddressOwnerID = new global::System.Data.DataColumn("AddressOwnerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddressOwnerID);
                this.columnCaseID = new global::System.Data.DataColumn("CaseID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaseID);
                this.columnPercentageReviewExchInternal = new global::System.Data.DataColumn("PercentageReviewExchInternal", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewExchInternal);
                this.columnPercentageReviewExchExtIn = new global::System.Data.DataColumn("PercentageReviewExchExtIn", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewExchExtIn);
                this.columnPercentageReviewExchExtOut = new global::System.Data.DataColumn("PercentageReviewExchExtOut", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewExchExtOut);
                this.columnPercentageReviewIM = new global::System.Data.DataColumn("PercentageReviewIM", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewIM);
                this.columnPercentageReviewBloomberg = new global::System.Data.DataColumn("PercentageReviewBloomberg", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewBloomberg);
                this.columnPercentageReviewFaxInternal = new global::System.Data.DataColumn("PercentageReviewFaxInternal", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewFaxInternal);
                this.columnPercentageReviewFaxExtIn = new global::System.Data.DataColumn("PercentageReviewFaxExtIn", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewFaxExtIn);
                this.columnPercentageReviewFaxExtOut = new global::System.Data.DataColumn("PercentageReviewFaxExtOut", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewFaxExtOut);
                this.columnPercentageReviewLotusInternal = new global::System.Data.DataColumn("PercentageReviewLotusInternal", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewLotusInternal);
                this.columnPercentageReviewLotusExtIn = new global::System.Data.DataColumn("PercentageReviewLotusExtIn", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewLotusExtIn);
                this.columnPercentageReviewLotusExtOut = new global::System.Data.DataColumn("PercentageReviewLotusExtOut", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewLotusExtOut);
                this.columnDisableCapping = new global::System.Data.DataColumn("DisableCapping", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisableCapping);
                this.columnIsException = new global::System.Data.DataColumn("IsException", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsException);
                this.columnReviewerID = new global::System.Data.DataColumn("ReviewerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReviewerID);
                this.columnFirstName = new global::System.Data.DataColumn("FirstName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstName);
                this.columnSurname = new global::System.Data.DataColumn("Surname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSurname);
            }

            public TargetInCaseRow NewTargetInCaseRow() { return ((TargetInCaseRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new TargetInCaseRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(TargetInCaseRow); }

            public void RemoveTargetInCaseRow(TargetInCaseRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class MonitoredDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnPercentageReviewExchInternal;
            private global::System.Data.DataColumn columnPercentageReviewExchExtIn;
            private global::System.Data.DataColumn columnPercentageReviewExchExtOut;
            private global::System.Data.DataColumn columnPercentageReviewIM;
            private global::System.Data.DataColumn columnPercentageReviewBloomberg;
            private global::System.Data.DataColumn columnPercentageReviewFaxInternal;
            private global::System.Data.DataColumn columnPercentageReviewFaxExtIn;
            private global::System.Data.DataColumn columnPercentageReviewFaxExtOut;
            private global::System.Data.DataColumn columnPercentageReviewLotusInternal;
            private global::System.Data.DataColumn columnPercentageReviewLotusExtIn;
            private global::System.Data.DataColumn columnPercentageReviewLotusExtOut;
            private global::System.Data.DataColumn columnDisableCapping;
            private global::System.Data.DataColumn columnCleanSampleCap;
            private global::System.Data.DataColumn columnCleanSampleCapExchange;
            private global::System.Data.DataColumn columnCleanSampleCapIM;
            private global::System.Data.DataColumn columnCleanSampleCapBloomberg;
            private global::System.Data.DataColumn columnCleanSampleCapFax;
            private global::System.Data.DataColumn columnCleanSampleCapLotus;
            private global::System.Data.DataColumn columnAddressOwnerID;
            private global::System.Data.DataColumn columnCaseID;

            public MonitoredDataTable() {
                this.TableName = "Monitored";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal MonitoredDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected MonitoredDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn AddressOwnerIDColumn { get { return this.columnAddressOwnerID; } }
            public global::System.Data.DataColumn CaseIDColumn { get { return this.columnCaseID; } }
            private MonitoredRowChangeEventHandler MonitoredRowChangingEvent;
            private MonitoredRowChangeEventHandler MonitoredRowChangedEvent;
            private MonitoredRowChangeEventHandler MonitoredRowDeletingEvent;
            private MonitoredRowChangeEventHandler MonitoredRowDeletedEvent;
        }

        [global::System.Serializable()]
        public partial class HistoryDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCaseID;
            private global::System.Data.DataColumn columnDepartment;
            private global::System.Data.DataColumn columnAddressOwnerID;
            private global::System.Data.DataColumn columnEmployee;
            private global::System.Data.DataColumn columnStartDate;
            private global::System.Data.DataColumn columnEndDate;
            private global::System.Data.DataColumn columnIsException;

            public HistoryDataTable() {
                this.TableName = "History";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal HistoryDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected HistoryDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CaseIDColumn { get { return this.columnCaseID; } }
            public global::System.Data.DataColumn DepartmentColumn { get { return this.columnDepartment; } }
            public global::System.Data.DataColumn AddressOwnerIDColumn { get { return this.columnAddressOwnerID; } }
            public global::System.Data.DataColumn EmployeeColumn { get { return this.columnEmployee; } }
            public global::System.Data.DataColumn StartDateColumn { get { return this.columnStartDate; } }
            public global::System.Data.DataColumn EndDateColumn { get { return this.columnEndDate; } }
            public global::System.Data.DataColumn IsExceptionColumn { get { return this.columnIsException; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public HistoryRow this[int index] { get { return ((HistoryRow)(this.Rows[index])); } }

            public void AddHistoryRow(HistoryRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                HistoryDataTable cln = ((HistoryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new HistoryDataTable(); }

            internal void InitVars() {
                this.columnCaseID = base.Columns["CaseID"];
                this.columnDepartment = base.Columns["Department"];
                this.columnAddressOwnerID = base.Columns["AddressOwnerID"];
                this.columnEmployee = base.Columns["Employee"];
                this.columnStartDate = base.Columns["StartDate"];
                this.columnEndDate = base.Columns["EndDate"];
                this.columnIsException = base.Columns["IsException"];
            }

            private void InitClass() {
                this.columnCaseID = new global::System.Data.DataColumn("CaseID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaseID);
                this.columnDepartment = new global::System.Data.DataColumn("Department", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDepartment);
                this.columnAddressOwnerID = new global::System.Data.DataColumn("AddressOwnerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddressOwnerID);
                this.columnEmployee = new global::System.Data.DataColumn("Employee", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee);
                this.columnStartDate = new global::System.Data.DataColumn("StartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartDate);
                this.columnEndDate = new global::System.Data.DataColumn("EndDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndDate);
                this.columnIsException = new global::System.Data.DataColumn("IsException", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsException);
            }

            public HistoryRow NewHistoryRow() { return ((HistoryRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new HistoryRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(HistoryRow); }

            public void RemoveHistoryRow(HistoryRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class RoleDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCaseID;
            private global::System.Data.DataColumn columnRoleID;
            private global::System.Data.DataColumn columnAddressOwnerID;
            private global::System.Data.DataColumn columnProxyForID;
            private global::System.Data.DataColumn columnGroupProxyForID;

            public RoleDataTable() {
                this.TableName = "Role";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal RoleDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected RoleDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CaseIDColumn { get { return this.columnCaseID; } }
            public global::System.Data.DataColumn RoleIDColumn { get { return this.columnRoleID; } }
            public global::System.Data.DataColumn AddressOwnerIDColumn { get { return this.columnAddressOwnerID; } }
            public global::System.Data.DataColumn ProxyForIDColumn { get { return this.columnProxyForID; } }
            public global::System.Data.DataColumn GroupProxyForIDColumn { get { return this.columnGroupProxyForID; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public RoleRow this[int index] { get { return ((RoleRow)(this.Rows[index])); } }

            public void AddRoleRow(RoleRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                RoleDataTable cln = ((RoleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new RoleDataTable(); }

            internal void InitVars() {
                this.columnCaseID = base.Columns["CaseID"];
                this.columnRoleID = base.Columns["RoleID"];
                this.columnAddressOwnerID = base.Columns["AddressOwnerID"];
                this.columnProxyForID = base.Columns["ProxyForID"];
                this.columnGroupProxyForID = base.Columns["GroupProxyForID"];
            }

            private void InitClass() {
                this.columnCaseID = new global::System.Data.DataColumn("CaseID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaseID);
                this.columnRoleID = new global::System.Data.DataColumn("RoleID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoleID);
                this.columnAddressOwnerID = new global::System.Data.DataColumn("AddressOwnerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddressOwnerID);
                this.columnProxyForID = new global::System.Data.DataColumn("ProxyForID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProxyForID);
                this.columnGroupProxyForID = new global::System.Data.DataColumn("GroupProxyForID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupProxyForID);
            }

            public RoleRow NewRoleRow() { return ((RoleRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new RoleRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(RoleRow); }

            public void RemoveRoleRow(RoleRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class PermissionHistoryDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnHistCasePermissionID;
            private global::System.Data.DataColumn columnCaseID;
            private global::System.Data.DataColumn columnPrincipalID;
            private global::System.Data.DataColumn columnPermissionID;
            private global::System.Data.DataColumn columnStartDate;
            private global::System.Data.DataColumn columnEndDate;
            private global::System.Data.DataColumn columnAddressOwnerID;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnProxyForID;
            private global::System.Data.DataColumn columnName;

            public PermissionHistoryDataTable() {
                this.TableName = "PermissionHistory";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal PermissionHistoryDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected PermissionHistoryDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn HistCasePermissionIDColumn { get { return this.columnHistCasePermissionID; } }
            public global::System.Data.DataColumn CaseIDColumn { get { return this.columnCaseID; } }
            public global::System.Data.DataColumn PrincipalIDColumn { get { return this.columnPrincipalID; } }
            public global::System.Data.DataColumn PermissionIDColumn { get { return this.columnPermissionID; } }
            public global::System.Data.DataColumn StartDateColumn { get { return this.columnStartDate; } }
            public global::System.Data.DataColumn EndDateColumn { get { return this.columnEndDate; } }
            public global::System.Data.DataColumn AddressOwnerIDColumn { get { return this.columnAddressOwnerID; } }
            public global::System.Data.DataColumn DescriptionColumn { get { return this.columnDescription; } }
            public global::System.Data.DataColumn ProxyForIDColumn { get { return this.columnProxyForID; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public PermissionHistoryRow this[int index] { get { return ((PermissionHistoryRow)(this.Rows[index])); } }

            public void AddPermissionHistoryRow(PermissionHistoryRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                PermissionHistoryDataTable cln = ((PermissionHistoryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new PermissionHistoryDataTable(); }

            internal void InitVars() {
                this.columnHistCasePermissionID = base.Columns["HistCasePermissionID"];
                this.columnCaseID = base.Columns["CaseID"];
                this.columnPrincipalID = base.Columns["PrincipalID"];
                this.columnPermissionID = base.Columns["PermissionID"];
                this.columnStartDate = base.Columns["StartDate"];
                this.columnEndDate = base.Columns["EndDate"];
                this.columnAddressOwnerID = base.Columns["AddressOwnerID"];
                this.columnDescription = base.Columns["Description"];
                this.columnProxyForID = base.Columns["ProxyForID"];
                this.columnName = base.Columns["Name"];
            }

            private void InitClass() {
                this.columnHistCasePermissionID = new global::System.Data.DataColumn("HistCasePermissionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHistCasePermissionID);
                this.columnCaseID = new global::System.Data.DataColumn("CaseID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaseID);
                this.columnPrincipalID = new global::System.Data.DataColumn("PrincipalID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrincipalID);
                this.columnPermissionID = new global::System.Data.DataColumn("PermissionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPermissionID);
                this.columnStartDate = new global::System.Data.DataColumn("StartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartDate);
                this.columnEndDate = new global::System.Data.DataColumn("EndDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndDate);
                this.columnAddressOwnerID = new global::System.Data.DataColumn("AddressOwnerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddressOwnerID);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnProxyForID = new global::System.Data.DataColumn("ProxyForID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProxyForID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
            }

            public PermissionHistoryRow NewPermissionHistoryRow() { return ((PermissionHistoryRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PermissionHistoryRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(PermissionHistoryRow); }

            public void RemovePermissionHistoryRow(PermissionHistoryRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class TargetAttributeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnAddressOwnerID;
            private global::System.Data.DataColumn columnAttributeDefinitionID;
            private global::System.Data.DataColumn columnAttributeID;
            private global::System.Data.DataColumn columnName;

            public TargetAttributeDataTable() {
                this.TableName = "TargetAttribute";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal TargetAttributeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected TargetAttributeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn AddressOwnerIDColumn { get { return this.columnAddressOwnerID; } }
            public global::System.Data.DataColumn AttributeDefinitionIDColumn { get { return this.columnAttributeDefinitionID; } }
            public global::System.Data.DataColumn AttributeIDColumn { get { return this.columnAttributeID; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public TargetAttributeRow this[int index] { get { return ((TargetAttributeRow)(this.Rows[index])); } }

            public void AddTargetAttributeRow(TargetAttributeRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                TargetAttributeDataTable cln = ((TargetAttributeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new TargetAttributeDataTable(); }

            internal void InitVars() {
                this.columnAddressOwnerID = base.Columns["AddressOwnerID"];
                this.columnAttributeDefinitionID = base.Columns["AttributeDefinitionID"];
                this.columnAttributeID = base.Columns["AttributeID"];
                this.columnName = base.Columns["Name"];
            }

            private void InitClass() {
                this.columnAddressOwnerID = new global::System.Data.DataColumn("AddressOwnerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddressOwnerID);
                this.columnAttributeDefinitionID = new global::System.Data.DataColumn("AttributeDefinitionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttributeDefinitionID);
                this.columnAttributeID = new global::System.Data.DataColumn("AttributeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttributeID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
            }

            public TargetAttributeRow NewTargetAttributeRow() { return ((TargetAttributeRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new TargetAttributeRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(TargetAttributeRow); }

            public void RemoveTargetAttributeRow(TargetAttributeRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class EmailAddressHistoryDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnAddressID;
            private global::System.Data.DataColumn columnAddressTypeID;
            private global::System.Data.DataColumn columnAddress;
            private global::System.Data.DataColumn columnAddressOwnerID;
            private global::System.Data.DataColumn columnHistStartDate;
            private global::System.Data.DataColumn columnAddedBy;
            private global::System.Data.DataColumn columnAddedByLogin;
            private global::System.Data.DataColumn columnHistEndDate;
            private global::System.Data.DataColumn columnRemovedBy;
            private global::System.Data.DataColumn columnRemovedByLogin;
            private global::System.Data.DataColumn columnActive;

            public EmailAddressHistoryDataTable() {
                this.TableName = "EmailAddressHistory";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal EmailAddressHistoryDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected EmailAddressHistoryDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn AddressIDColumn { get { return this.columnAddressID; } }
            public global::System.Data.DataColumn AddressTypeIDColumn { get { return this.columnAddressTypeID; } }
            public global::System.Data.DataColumn AddressColumn { get { return this.columnAddress; } }
            public global::System.Data.DataColumn AddressOwnerIDColumn { get { return this.columnAddressOwnerID; } }
            public global::System.Data.DataColumn HistStartDateColumn { get { return this.columnHistStartDate; } }
            public global::System.Data.DataColumn AddedByColumn { get { return this.columnAddedBy; } }
            public global::System.Data.DataColumn AddedByLoginColumn { get { return this.columnAddedByLogin; } }
            public global::System.Data.DataColumn HistEndDateColumn { get { return this.columnHistEndDate; } }
            public global::System.Data.DataColumn RemovedByColumn { get { return this.columnRemovedBy; } }
            public global::System.Data.DataColumn RemovedByLoginColumn { get { return this.columnRemovedByLogin; } }
            public global::System.Data.DataColumn ActiveColumn { get { return this.columnActive; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public EmailAddressHistoryRow this[int index] { get { return ((EmailAddressHistoryRow)(this.Rows[index])); } }

            public void AddEmailAddressHistoryRow(EmailAddressHistoryRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                EmailAddressHistoryDataTable cln = ((EmailAddressHistoryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new EmailAddressHistoryDataTable(); }

            internal void InitVars() {
                this.columnAddressID = base.Columns["AddressID"];
                this.columnAddressTypeID = base.Columns["AddressTypeID"];
                this.columnAddress = base.Columns["Address"];
                this.columnAddressOwnerID = base.Columns["AddressOwnerID"];
                this.columnHistStartDate = base.Columns["HistStartDate"];
                this.columnAddedBy = base.Columns["AddedBy"];
                this.columnAddedByLogin = base.Columns["AddedByLogin"];
                this.columnHistEndDate = base.Columns["HistEndDate"];
                this.columnRemovedBy = base.Columns["RemovedBy"];
                this.columnRemovedByLogin = base.Columns["RemovedByLogin"];
                this.columnActive = base.Columns["Active"];
            }

            private void InitClass() {
                this.columnAddressID = new global::System.Data.DataColumn("AddressID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddressID);
                this.columnAddressTypeID = new global::System.Data.DataColumn("AddressTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddressTypeID);
                this.columnAddress = new global::System.Data.DataColumn("Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnAddressOwnerID = new global::System.Data.DataColumn("AddressOwnerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddressOwnerID);
                this.columnHistStartDate = new global::System.Data.DataColumn("HistStartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHistStartDate);
                this.columnAddedBy = new global::System.Data.DataColumn("AddedBy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddedBy);
                this.columnAddedByLogin = new global::System.Data.DataColumn("AddedByLogin", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddedByLogin);
                this.columnHistEndDate = new global::System.Data.DataColumn("HistEndDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHistEndDate);
                this.columnRemovedBy = new global::System.Data.DataColumn("RemovedBy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemovedBy);
                this.columnRemovedByLogin = new global::System.Data.DataColumn("RemovedByLogin", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemovedByLogin);
                this.columnActive = new global::System.Data.DataColumn("Active", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActive);
            }

            public EmailAddressHistoryRow NewEmailAddressHistoryRow() { return ((EmailAddressHistoryRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new EmailAddressHistoryRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(EmailAddressHistoryRow); }

            public void RemoveEmailAddressHistoryRow(EmailAddressHistoryRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class TargetAttributeHistoryDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnAttributeID;
            private global::System.Data.DataColumn columnAddressOwnerID;
            private global::System.Data.DataColumn columnHistStartDate;
            private global::System.Data.DataColumn columnAddedBy;
            private global::System.Data.DataColumn columnAddedByLogin;

            public TargetAttributeHistoryDataTable() {
                this.TableName = "TargetAttributeHistory";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal TargetAttributeHistoryDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected TargetAttributeHistoryDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn AttributeIDColumn { get { return this.columnAttributeID; } }
            public global::System.Data.DataColumn AddressOwnerIDColumn { get { return this.columnAddressOwnerID; } }
            public global::System.Data.DataColumn HistStartDateColumn { get { return this.columnHistStartDate; } }
            public global::System.Data.DataColumn AddedByColumn { get { return this.columnAddedBy; } }
            public global::System.Data.DataColumn AddedByLoginColumn { get { return this.columnAddedByLogin; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public TargetAttributeHistoryRow this[int index] { get { return ((TargetAttributeHistoryRow)(this.Rows[index])); } }

            public void AddTargetAttributeHistoryRow(TargetAttributeHistoryRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                TargetAttributeHistoryDataTable cln = ((TargetAttributeHistoryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new TargetAttributeHistoryDataTable(); }

            internal void InitVars() {
                this.columnAttributeID = base.Columns["AttributeID"];
                this.columnAddressOwnerID = base.Columns["AddressOwnerID"];
                this.columnHistStartDate = base.Columns["HistStartDate"];
                this.columnAddedBy = base.Columns["AddedBy"];
                this.columnAddedByLogin = base.Columns["AddedByLogin"];
            }

            private void InitClass() {
                this.columnAttributeID = new global::System.Data.DataColumn("AttributeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttributeID);
                this.columnAddressOwnerID = new global::System.Data.DataColumn("AddressOwnerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddressOwnerID);
                this.columnHistStartDate = new global::System.Data.DataColumn("HistStartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHistStartDate);
                this.columnAddedBy = new global::System.Data.DataColumn("AddedBy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddedBy);
                this.columnAddedByLogin = new global::System.Data.DataColumn("AddedByLogin", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddedByLogin);
            }

            public TargetAttributeHistoryRow NewTargetAttributeHistoryRow() { return ((TargetAttributeHistoryRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new TargetAttributeHistoryRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(TargetAttributeHistoryRow); }

            public void RemoveTargetAttributeHistoryRow(TargetAttributeHistoryRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class GroupMembershipHistoryDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnTargetGroupID;
            private global::System.Data.DataColumn columnAddressOwnerID;
            private global::System.Data.DataColumn columnHistStartDate;
            private global::System.Data.DataColumn columnAddedBy;
            private global::System.Data.DataColumn columnAddedByLogin;
            private global::System.Data.DataColumn columnHistEndDate;
            private global::System.Data.DataColumn columnRemovedBy;
            private global::System.Data.DataColumn columnRemovedByLogin;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnActive;

            public GroupMembershipHistoryDataTable() {
                this.TableName = "GroupMembershipHistory";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal GroupMembershipHistoryDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected GroupMembershipHistoryDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn TargetGroupIDColumn { get { return this.columnTargetGroupID; } }
            public global::System.Data.DataColumn AddressOwnerIDColumn { get { return this.columnAddressOwnerID; } }
            public global::System.Data.DataColumn HistStartDateColumn { get { return this.columnHistStartDate; } }
            public global::System.Data.DataColumn AddedByColumn { get { return this.columnAddedBy; } }
            public global::System.Data.DataColumn AddedByLoginColumn { get { return this.columnAddedByLogin; } }
            public global::System.Data.DataColumn HistEndDateColumn { get { return this.columnHistEndDate; } }
            public global::System.Data.DataColumn RemovedByColumn { get { return this.columnRemovedBy; } }
            public global::System.Data.DataColumn RemovedByLoginColumn { get { return this.columnRemovedByLogin; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn ActiveColumn { get { return this.columnActive; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public GroupMembershipHistoryRow this[int index] { get { return ((GroupMembershipHistoryRow)(this.Rows[index])); } }

            public void AddGroupMembershipHistoryRow(GroupMembershipHistoryRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                GroupMembershipHistoryDataTable cln = ((GroupMembershipHistoryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new GroupMembershipHistoryDataTable(); }

            internal void InitVars() {
                this.columnTargetGroupID = base.Columns["TargetGroupID"];
                this.columnAddressOwnerID = base.Columns["AddressOwnerID"];
                this.columnHistStartDate = base.Columns["HistStartDate"];
                this.columnAddedBy = base.Columns["AddedBy"];
                this.columnAddedByLogin = base.Columns["AddedByLogin"];
                this.columnHistEndDate = base.Columns["HistEndDate"];
                this.columnRemovedBy = base.Columns["RemovedBy"];
                this.columnRemovedByLogin = base.Columns["RemovedByLogin"];
                this.columnName = base.Columns["Name"];
                this.columnActive = base.Columns["Active"];
            }

            private void InitClass() {
                this.columnTargetGroupID = new global::System.Data.DataColumn("TargetGroupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTargetGroupID);
                this.columnAddressOwnerID = new global::System.Data.DataColumn("AddressOwnerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddressOwnerID);
                this.columnHistStartDate = new global::System.Data.DataColumn("HistStartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHistStartDate);
                this.columnAddedBy = new global::System.Data.DataColumn("AddedBy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddedBy);
                this.columnAddedByLogin = new global::System.Data.DataColumn("AddedByLogin", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddedByLogin);
                this.columnHistEndDate = new global::System.Data.DataColumn("HistEndDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHistEndDate);
                this.columnRemovedBy = new global::System.Data.DataColumn("RemovedBy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemovedBy);
                this.columnRemovedByLogin = new global::System.Data.DataColumn("RemovedByLogin", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemovedByLogin);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnActive = new global::System.Data.DataColumn("Active", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActive);
            }

            public GroupMembershipHistoryRow NewGroupMembershipHistoryRow() { return ((GroupMembershipHistoryRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new GroupMembershipHistoryRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(GroupMembershipHistoryRow); }

            public void RemoveGroupMembershipHistoryRow(GroupMembershipHistoryRow row) { this.Rows.Remove(row); }
        }

        public partial class tblAddressUserRow : global::System.Data.DataRow {
            private tblAddressUserDataTable tabletblAddressUser;

            internal tblAddressUserRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tabletblAddressUser = ((tblAddressUserDataTable)(this.Table)); }

            public int AddressOwnerID { get { return ((int)(this[this.tabletblAddressUser.AddressOwnerIDColumn])); } set { this[this.tabletblAddressUser.AddressOwnerIDColumn] = value; } }

            public string FirstName {
                get { try { return ((string)(this[this.tabletblAddressUser.FirstNameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'FirstName' in table 'tblAddressUser' is DBNull.", e); } }
                set { this[this.tabletblAddressUser.FirstNameColumn] = value; }
            }

            public string Surname {
                get { try { return ((string)(this[this.tabletblAddressUser.SurnameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Surname' in table 'tblAddressUser' is DBNull.", e); } }
                set { this[this.tabletblAddressUser.SurnameColumn] = value; }
            }

            public string MiddleName {
                get { try { return ((string)(this[this.tabletblAddressUser.MiddleNameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'MiddleName' in table 'tblAddressUser' is DBNull.", e); } }
                set { this[this.tabletblAddressUser.MiddleNameColumn] = value; }
            }

            public string DisplayName {
                get { try { return ((string)(this[this.tabletblAddressUser.DisplayNameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'DisplayName' in table 'tblAddressUser' is DBNull.", e); } }
                set { this[this.tabletblAddressUser.DisplayNameColumn] = value; }
            }

            public global::System.DateTime StartDate {
                get { try { return ((global::System.DateTime)(this[this.tabletblAddressUser.StartDateColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'StartDate' in table 'tblAddressUser' is DBNull.", e); } }
                set { this[this.tabletblAddressUser.StartDateColumn] = value; }
            }

            public global::System.DateTime EndDate {
                get { try { return ((global::System.DateTime)(this[this.tabletblAddressUser.EndDateColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'EndDate' in table 'tblAddressUser' is DBNull.", e); } }
                set { this[this.tabletblAddressUser.EndDateColumn] = value; }
            }

            public string Department {
                get { try { return ((string)(this[this.tabletblAddressUser.DepartmentColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Department' in table 'tblAddressUser' is DBNull.", e); } }
                set { this[this.tabletblAddressUser.DepartmentColumn] = value; }
            }

            public string Title {
                get { try { return ((string)(this[this.tabletblAddressUser.TitleColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Title' in table 'tblAddressUser' is DBNull.", e); } }
                set { this[this.tabletblAddressUser.TitleColumn] = value; }
            }

            public string EmployeeID {
                get { try { return ((string)(this[this.tabletblAddressUser.EmployeeIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'EmployeeID' in table 'tblAddressUser' is DBNull.", e); } }
                set { this[this.tabletblAddressUser.EmployeeIDColumn] = value; }
            }

            public int MonitorStatusID {
                get { try { return ((int)(this[this.tabletblAddressUser.MonitorStatusIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'MonitorStatusID' in table 'tblAddressUser' is DBNull.", e); } }
                set { this[this.tabletblAddressUser.MonitorStatusIDColumn] = value; }
            }

            public string MonitoredStatus {
                get { try { return ((string)(this[this.tabletblAddressUser.MonitoredStatusColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'MonitoredStatus' in table 'tblAddressUser' is DBNull.", e); } }
                set { this[this.tabletblAddressUser.MonitoredStatusColumn] = value; }
            }

            public int TypeID {
                get { try { return ((int)(this[this.tabletblAddressUser.TypeIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'TypeID' in table 'tblAddressUser' is DBNull.", e); } }
                set { this[this.tabletblAddressUser.TypeIDColumn] = value; }
            }

            public string Type {
                get { try { return ((string)(this[this.tabletblAddressUser.TypeColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Type' in table 'tblAddressUser' is DBNull.", e); } }
                set { this[this.tabletblAddressUser.TypeColumn] = value; }
            }

            public bool ADSync {
                get { try { return ((bool)(this[this.tabletblAddressUser.ADSyncColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ADSync' in table 'tblAddressUser' is DBNull.", e); } }
                set { this[this.tabletblAddressUser.ADSyncColumn] = value; }
            }

            public string LDAP_Path {
                get { try { return ((string)(this[this.tabletblAddressUser.LDAP_PathColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'LDAP_Path' in table 'tblAddressUser' is DBNull.", e); } }
                set { this[this.tabletblAddressUser.LDAP_PathColumn] = value; }
            }

            public int PrincipalID {
                get { try { return ((int)(this[this.tabletblAddressUser.PrincipalIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PrincipalID' in table 'tblAddressUser' is DBNull.", e); } }
                set { this[this.tabletblAddressUser.PrincipalIDColumn] = value; }
            }

            public string SID {
                get { try { return ((string)(this[this.tabletblAddressUser.SIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'SID' in table 'tblAddressUser' is DBNull.", e); } }
                set { this[this.tabletblAddressUser.SIDColumn] = value; }
            }
        }

        public partial class TargetAttributeHistoryRow : global::System.Data.DataRow {

            public tblAddressUserRow tblAddressUserRow {
                get { return ((tblAddressUserRow)(this.GetParentRow(this.Table.ParentRelations["FK_tblAddressUser_TargetAttributeHistory"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["FK_tblAddressUser_TargetAttributeHistory"]); }
            }
        }

        public partial class GroupMembershipHistoryRow : global::System.Data.DataRow {
            private GroupMembershipHistoryDataTable tableGroupMembershipHistory;

            internal GroupMembershipHistoryRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableGroupMembershipHistory = ((GroupMembershipHistoryDataTable)(this.Table)); }

            public int TargetGroupID {
                get { try { return ((int)(this[this.tableGroupMembershipHistory.TargetGroupIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'TargetGroupID' in table 'GroupMembershipHistory' is DBNull.", e); } }
                set { this[this.tableGroupMembershipHistory.TargetGroupIDColumn] = value; }
            }

            public int AddressOwnerID {
                get { try { return ((int)(this[this.tableGroupMembershipHistory.AddressOwnerIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'AddressOwnerID' in table 'GroupMembershipHistory' is DBNull.", e); } }
                set { this[this.tableGroupMembershipHistory.AddressOwnerIDColumn] = value; }
            }

            public global::System.DateTime HistStartDate {
                get { try { return ((global::System.DateTime)(this[this.tableGroupMembershipHistory.HistStartDateColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'HistStartDate' in table 'GroupMembershipHistory' is DBNull.", e); } }
                set { this[this.tableGroupMembershipHistory.HistStartDateColumn] = value; }
            }

            public int AddedBy {
                get { try { return ((int)(this[this.tableGroupMembershipHistory.AddedByColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'AddedBy' in table 'GroupMembershipHistory' is DBNull.", e); } }
                set { this[this.tableGroupMembershipHistory.AddedByColumn] = value; }
            }

            public string AddedByLogin {
                get { try { return ((string)(this[this.tableGroupMembershipHistory.AddedByLoginColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'AddedByLogin' in table 'GroupMembershipHistory' is DBNull.", e); } }
                set { this[this.tableGroupMembershipHistory.AddedByLoginColumn] = value; }
            }

            public global::System.DateTime HistEndDate {
                get { try { return ((global::System.DateTime)(this[this.tableGroupMembershipHistory.HistEndDateColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'HistEndDate' in table 'GroupMembershipHistory' is DBNull.", e); } }
                set { this[this.tableGroupMembershipHistory.HistEndDateColumn] = value; }
            }

            public int RemovedBy {
                get { try { return ((int)(this[this.tableGroupMembershipHistory.RemovedByColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'RemovedBy' in table 'GroupMembershipHistory' is DBNull.", e); } }
                set { this[this.tableGroupMembershipHistory.RemovedByColumn] = value; }
            }

            public string RemovedByLogin {
                get { try { return ((string)(this[this.tableGroupMembershipHistory.RemovedByLoginColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'RemovedByLogin' in table 'GroupMembershipHistory' is DBNull.", e); } }
                set { this[this.tableGroupMembershipHistory.RemovedByLoginColumn] = value; }
            }

            public string Name {
                get { try { return ((string)(this[this.tableGroupMembershipHistory.NameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Name' in table 'GroupMembershipHistory' is DBNull.", e); } }
                set { this[this.tableGroupMembershipHistory.NameColumn] = value; }
            }

            public int Active {
                get { try { return ((int)(this[this.tableGroupMembershipHistory.ActiveColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Active' in table 'GroupMembershipHistory' is DBNull.", e); } }
                set { this[this.tableGroupMembershipHistory.ActiveColumn] = value; }
            }

            public tblAddressUserRow tblAddressUserRow {
                get { return ((tblAddressUserRow)(this.GetParentRow(this.Table.ParentRelations["FK_tblAddressUser_GroupMembershipHistory"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["FK_tblAddressUser_GroupMembershipHistory"]); }
            }
        }

        public class MonitoredRowChangeEvent : global::System.EventArgs {
            private MonitoredRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public MonitoredRowChangeEvent(MonitoredRow row, global::System.Data.DataRowAction action) { this.eventRow = row; this.eventAction = action; }
            public MonitoredRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        public delegate void MonitoredRowChangeEventHandler(object sender, MonitoredRowChangeEvent e);

        public class GroupRowChangeEvent : global::System.EventArgs {
            private GroupRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public GroupRowChangeEvent(GroupRow row, global::System.Data.DataRowAction action) { this.eventRow = row; this.eventAction = action; }
            public GroupRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        public delegate void GroupRowChangeEventHandler(object sender, GroupRowChangeEvent e);

        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            TargetDS ds = new TargetDS();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (!xs.Contains(dsSchema.TargetNamespace)) { xs.Add(dsSchema); }
            return type;
        }
    }
}
