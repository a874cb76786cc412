// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.AddressManager {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("TargetGroupDS")]
    public partial class TargetGroupDS : global::System.Data.DataSet {
        private TargetGroupDataTable tableTargetGroup;
        private TargetGroupInCaseDataTable tableTargetGroupInCase;
        private MembersDataTable tableMembers;
        private RoleDataTable tableRole;
        private UpdateMembersDataTable tableUpdateMembers;
        private MembershipHistoryDataTable tableMembershipHistory;
        private EmailAddressHistoryDataTable tableEmailAddressHistory;
        private EmailAddressDataTable tableEmailAddress;
        private global::System.Data.DataRelation relationTargetGrouptblIntTargetToTargetGroup;
        private global::System.Data.DataRelation relationTargetGrouptblIntTargetGroup;
        private global::System.Data.DataRelation relationTargetGroupRole;
        private global::System.Data.DataRelation relationTargetGroupUpdateMembers;
        private global::System.Data.DataRelation relationTargetGroup_MembershipHistory;
        private global::System.Data.DataRelation relationFK_TargetGroup_EmailAddressHistory;
        private global::System.Data.DataRelation relationFK_TargetGroup_EmailAddress;

        public TargetGroupDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected TargetGroupDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["TargetGroup"] != null)) { base.Tables.Add(new TargetGroupDataTable(ds.Tables["TargetGroup"])); }
                if ((ds.Tables["TargetGroupInCase"] != null)) { base.Tables.Add(new TargetGroupInCaseDataTable(ds.Tables["TargetGroupInCase"])); }
                if ((ds.Tables["Members"] != null)) { base.Tables.Add(new MembersDataTable(ds.Tables["Members"])); }
                if ((ds.Tables["Role"] != null)) { base.Tables.Add(new RoleDataTable(ds.Tables["Role"])); }
                if ((ds.Tables["UpdateMembers"] != null)) { base.Tables.Add(new UpdateMembersDataTable(ds.Tables["UpdateMembers"])); }
                if ((ds.Tables["MembershipHistory"] != null)) { base.Tables.Add(new MembershipHistoryDataTable(ds.Tables["MembershipHistory"])); }
                if ((ds.Tables["EmailAddressHistory"] != null)) { base.Tables.Add(new EmailAddressHistoryDataTable(ds.Tables["EmailAddressHistory"])); }
                if ((ds.Tables["EmailAddress"] != null)) { base.Tables.Add(new EmailAddressDataTable(ds.Tables["EmailAddress"])); }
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
        public TargetGroupDataTable TargetGroup { get { return this.tableTargetGroup; } }

        [global::System.ComponentModel.Browsable(false)]
        public TargetGroupInCaseDataTable TargetGroupInCase { get { return this.tableTargetGroupInCase; } }

        [global::System.ComponentModel.Browsable(false)]
        public MembersDataTable Members { get { return this.tableMembers; } }

        [global::System.ComponentModel.Browsable(false)]
        public RoleDataTable Role { get { return this.tableRole; } }

        [global::System.ComponentModel.Browsable(false)]
        public UpdateMembersDataTable UpdateMembers { get { return this.tableUpdateMembers; } }

        [global::System.ComponentModel.Browsable(false)]
        public MembershipHistoryDataTable MembershipHistory { get { return this.tableMembershipHistory; } }

        [global::System.ComponentModel.Browsable(false)]
        public EmailAddressHistoryDataTable EmailAddressHistory { get { return this.tableEmailAddressHistory; } }

        [global::System.ComponentModel.Browsable(false)]
        public EmailAddressDataTable EmailAddress { get { return this.tableEmailAddress; } }

        public override global::System.Data.DataSet Clone() {
            TargetGroupDS cln = ((TargetGroupDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableTargetGroup = ((TargetGroupDataTable)(base.Tables["TargetGroup"]));
            if (((initTable == true) && (this.tableTargetGroup != null))) { this.tableTargetGroup.InitVars(); }
            this.tableTargetGroupInCase = ((TargetGroupInCaseDataTable)(base.Tables["TargetGroupInCase"]));
            if (((initTable == true) && (this.tableTargetGroupInCase != null))) { this.tableTargetGroupInCase.InitVars(); }
            this.tableMembers = ((MembersDataTable)(base.Tables["Members"]));
            if (((initTable == true) && (this.tableMembers != null))) { this.tableMembers.InitVars(); }
            this.tableRole = ((RoleDataTable)(base.Tables["Role"]));
            if (((initTable == true) && (this.tableRole != null))) { this.tableRole.InitVars(); }
            this.tableUpdateMembers = ((UpdateMembersDataTable)(base.Tables["UpdateMembers"]));
            if (((initTable == true) && (this.tableUpdateMembers != null))) { this.tableUpdateMembers.InitVars(); }
            this.tableMembershipHistory = ((MembershipHistoryDataTable)(base.Tables["MembershipHistory"]));
            if (((initTable == true) && (this.tableMembershipHistory != null))) { this.tableMembershipHistory.InitVars(); }
            this.tableEmailAddressHistory = ((EmailAddressHistoryDataTable)(base.Tables["EmailAddressHistory"]));
            if (((initTable == true) && (this.tableEmailAddressHistory != null))) { this.tableEmailAddressHistory.InitVars(); }
            this.tableEmailAddress = ((EmailAddressDataTable)(base.Tables["EmailAddress"]));
            if (((initTable == true) && (this.tableEmailAddress != null))) { this.tableEmailAddress.InitVars(); }
            this.relationTargetGrouptblIntTargetToTargetGroup = this.Relations["TargetGrouptblIntTargetToTargetGroup"];
            this.relationTargetGrouptblIntTargetGroup = this.Relations["TargetGrouptblIntTargetGroup"];
            this.relationTargetGroupRole = this.Relations["TargetGroupRole"];
            this.relationTargetGroupUpdateMembers = this.Relations["TargetGroupUpdateMembers"];
            this.relationTargetGroup_MembershipHistory = this.Relations["TargetGroup_MembershipHistory"];
            this.relationFK_TargetGroup_EmailAddressHistory = this.Relations["FK_TargetGroup_EmailAddressHistory"];
            this.relationFK_TargetGroup_EmailAddress = this.Relations["FK_TargetGroup_EmailAddress"];
        }

        private void InitClass() {
            this.DataSetName = "TargetGroupDS";
            this.EnforceConstraints = true;
            this.tableTargetGroup = new TargetGroupDataTable();
            base.Tables.Add(this.tableTargetGroup);
            this.tableTargetGroupInCase = new TargetGroupInCaseDataTable();
            base.Tables.Add(this.tableTargetGroupInCase);
            this.tableMembers = new MembersDataTable();
            base.Tables.Add(this.tableMembers);
            this.tableRole = new RoleDataTable();
            base.Tables.Add(this.tableRole);
            this.tableUpdateMembers = new UpdateMembersDataTable();
            base.Tables.Add(this.tableUpdateMembers);
            this.tableMembershipHistory = new MembershipHistoryDataTable();
            base.Tables.Add(this.tableMembershipHistory);
            this.tableEmailAddressHistory = new EmailAddressHistoryDataTable();
            base.Tables.Add(this.tableEmailAddressHistory);
            this.tableEmailAddress = new EmailAddressDataTable();
            base.Tables.Add(this.tableEmailAddress);
            this.relationTargetGrouptblIntTargetToTargetGroup = new global::System.Data.DataRelation("TargetGrouptblIntTargetToTargetGroup", new global::System.Data.DataColumn[] { this.tableTargetGroup.TargetGroupIDColumn }, new global::System.Data.DataColumn[] { this.tableMembers.TargetGroupIDColumn }, false);
            this.Relations.Add(this.relationTargetGrouptblIntTargetToTargetGroup);
            this.relationTargetGrouptblIntTargetGroup = new global::System.Data.DataRelation("TargetGrouptblIntTargetGroup", new global::System.Data.DataColumn[] { this.tableTargetGroup.TargetGroupIDColumn }, new global::System.Data.DataColumn[] { this.tableTargetGroupInCase.TargetGroupIDColumn }, false);
            this.Relations.Add(this.relationTargetGrouptblIntTargetGroup);
            this.relationTargetGroupRole = new global::System.Data.DataRelation("TargetGroupRole", new global::System.Data.DataColumn[] { this.tableTargetGroup.TargetGroupIDColumn }, new global::System.Data.DataColumn[] { this.tableRole.TargetGroupIDColumn }, false);
            this.Relations.Add(this.relationTargetGroupRole);
            this.relationTargetGroupUpdateMembers = new global::System.Data.DataRelation("TargetGroupUpdateMembers", new global::System.Data.DataColumn[] { this.tableTargetGroup.TargetGroupIDColumn }, new global::System.Data.DataColumn[] { this.tableUpdateMembers.TargetGroupIDColumn }, false);
            this.Relations.Add(this.relationTargetGroupUpdateMembers);
            this.relationTargetGroup_MembershipHistory = new global::System.Data.DataRelation("TargetGroup_MembershipHistory", new global::System.Data.DataColumn[] { this.tableTargetGroup.TargetGroupIDColumn }, new global::System.Data.DataColumn[] { this.tableMembershipHistory.TargetGroupIDColumn }, false);
            this.Relations.Add(this.relationTargetGroup_MembershipHistory);
            this.relationFK_TargetGroup_EmailAddressHistory = new global::System.Data.DataRelation("FK_TargetGroup_EmailAddressHistory", new global::System.Data.DataColumn[] { this.tableTargetGroup.TargetGroupIDColumn }, new global::System.Data.DataColumn[] { this.tableEmailAddressHistory.TargetGroupIDColumn }, false);
            this.Relations.Add(this.relationFK_TargetGroup_EmailAddressHistory);
            this.relationFK_TargetGroup_EmailAddress = new global::System.Data.DataRelation("FK_TargetGroup_EmailAddress", new global::System.Data.DataColumn[] { this.tableTargetGroup.TargetGroupIDColumn }, new global::System.Data.DataColumn[] { this.tableEmailAddress.TargetGroupIDColumn }, false);
            this.Relations.Add(this.relationFK_TargetGroup_EmailAddress);
        }

        [global::System.Serializable()]
        public partial class TargetGroupDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            public TargetGroupDataTable() {
                this.TableName = "TargetGroup";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal TargetGroupDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected TargetGroupDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }
        }

        public partial class TargetGroupInCaseDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private void InitClass() {
                this.columnCaseID = new global::System.Data.DataColumn("CaseID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaseID);
                this.columnTargetGroupID = new global::System.Data.DataColumn("TargetGroupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTargetGroupID);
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
                this.Constraints.Add(new global::System.Data.UniqueConstraint("TargetGroupInCaseKey1", new global::System.Data.DataColumn[] { this.columnCaseID, this.columnTargetGroupID }, true));
                this.columnCaseID.AllowDBNull = false;
                this.columnTargetGroupID.AllowDBNull = false;
            }

            public TargetGroupInCaseRow NewTargetGroupInCaseRow() { return ((TargetGroupInCaseRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new TargetGroupInCaseRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(TargetGroupInCaseRow); }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.targetGroupInCaseRowChangingEvent != null)) { this.targetGroupInCaseRowChangingEvent(this, new TargetGroupInCaseRowChangeEvent(((TargetGroupInCaseRow)(e.Row)), e.Action)); }
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.targetGroupInCaseRowChangedEvent != null)) { this.targetGroupInCaseRowChangedEvent(this, new TargetGroupInCaseRowChangeEvent(((TargetGroupInCaseRow)(e.Row)), e.Action)); }
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.targetGroupInCaseRowDeletingEvent != null)) { this.targetGroupInCaseRowDeletingEvent(this, new TargetGroupInCaseRowChangeEvent(((TargetGroupInCaseRow)(e.Row)), e.Action)); }
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.targetGroupInCaseRowDeletedEvent != null)) { this.targetGroupInCaseRowDeletedEvent(this, new TargetGroupInCaseRowChangeEvent(((TargetGroupInCaseRow)(e.Row)), e.Action)); }
            }

            public void RemoveTargetGroupInCaseRow(TargetGroupInCaseRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class MembersDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnTargetGroupID;
            private global::System.Data.DataColumn columnAddressOwnerID;
            private global::System.Data.DataColumn columnFirstName;
            private global::System.Data.DataColumn columnSurname;
            private global::System.Data.DataColumn columnDisplayName;
            private global::System.Data.DataColumn columnDeactivated;

            public MembersDataTable() {
                this.TableName = "Members";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal MembersDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected MembersDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn TargetGroupIDColumn { get { return this.columnTargetGroupID; } }
            public global::System.Data.DataColumn AddressOwnerIDColumn { get { return this.columnAddressOwnerID; } }
            public global::System.Data.DataColumn FirstNameColumn { get { return this.columnFirstName; } }
            public global::System.Data.DataColumn SurnameColumn { get { return this.columnSurname; } }
            public global::System.Data.DataColumn DisplayNameColumn { get { return this.columnDisplayName; } }
            public global::System.Data.DataColumn DeactivatedColumn { get { return this.columnDeactivated; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public MembersRow this[int index] { get { return ((MembersRow)(this.Rows[index])); } }

            public void AddMembersRow(MembersRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                MembersDataTable cln = ((MembersDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new MembersDataTable(); }

            internal void InitVars() {
                this.columnTargetGroupID = base.Columns["TargetGroupID"];
                this.columnAddressOwnerID = base.Columns["AddressOwnerID"];
                this.columnFirstName = base.Columns["FirstName"];
                this.columnSurname = base.Columns["Surname"];
                this.columnDisplayName = base.Columns["DisplayName"];
                this.columnDeactivated = base.Columns["Deactivated"];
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
                this.columnDisplayName = new global::System.Data.DataColumn("DisplayName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisplayName);
                this.columnDeactivated = new global::System.Data.DataColumn("Deactivated", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeactivated);
            }

            public MembersRow NewMembersRow() { return ((MembersRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new MembersRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(MembersRow); }

            public void RemoveMembersRow(MembersRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class RoleDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCaseID;
            private global::System.Data.DataColumn columnRoleID;
            private global::System.Data.DataColumn columnTargetGroupID;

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
            public global::System.Data.DataColumn TargetGroupIDColumn { get { return this.columnTargetGroupID; } }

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
                this.columnTargetGroupID = base.Columns["TargetGroupID"];
            }

            private void InitClass() {
                this.columnCaseID = new global::System.Data.DataColumn("CaseID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaseID);
                this.columnRoleID = new global::System.Data.DataColumn("RoleID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoleID);
                this.columnTargetGroupID = new global::System.Data.DataColumn("TargetGroupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTargetGroupID);
            }

            public RoleRow NewRoleRow() { return ((RoleRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new RoleRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(RoleRow); }

            public void RemoveRoleRow(RoleRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class UpdateMembersDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnTargetGroupID;
            private global::System.Data.DataColumn columnAddressOwnerID;
            private global::System.Data.DataColumn columnPrincipalLogin;
            private global::System.Data.DataColumn columnDeleted;
            private global::System.Data.DataColumn columnNeedSync;
            private global::System.Data.DataColumn columnLotusUserID;
            private global::System.Data.DataColumn columnLotusLDAPServer;
            private global::System.Data.DataColumn columnADObjectGUID;
            private global::System.Data.DataColumn columnDominoCertificate;

            public UpdateMembersDataTable() {
                this.TableName = "UpdateMembers";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal UpdateMembersDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected UpdateMembersDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn TargetGroupIDColumn { get { return this.columnTargetGroupID; } }
            public global::System.Data.DataColumn AddressOwnerIDColumn { get { return this.columnAddressOwnerID; } }
            public global::System.Data.DataColumn PrincipalLoginColumn { get { return this.columnPrincipalLogin; } }
            public global::System.Data.DataColumn DeletedColumn { get { return this.columnDeleted; } }
            public global::System.Data.DataColumn NeedSyncColumn { get { return this.columnNeedSync; } }
            public global::System.Data.DataColumn LotusUserIDColumn { get { return this.columnLotusUserID; } }
            public global::System.Data.DataColumn LotusLDAPServerColumn { get { return this.columnLotusLDAPServer; } }
            public global::System.Data.DataColumn ADObjectGUIDColumn { get { return this.columnADObjectGUID; } }
            public global::System.Data.DataColumn DominoCertificateColumn { get { return this.columnDominoCertificate; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public UpdateMembersRow this[int index] { get { return ((UpdateMembersRow)(this.Rows[index])); } }

            public void AddUpdateMembersRow(UpdateMembersRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                UpdateMembersDataTable cln = ((UpdateMembersDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new UpdateMembersDataTable(); }

            internal void InitVars() {
                this.columnTargetGroupID = base.Columns["TargetGroupID"];
                this.columnAddressOwnerID = base.Columns["AddressOwnerID"];
                this.columnPrincipalLogin = base.Columns["PrincipalLogin"];
                this.columnDeleted = base.Columns["Deleted"];
                this.columnNeedSync = base.Columns["NeedSync"];
                this.columnLotusUserID = base.Columns["LotusUserID"];
                this.columnLotusLDAPServer = base.Columns["LotusLDAPServer"];
                this.columnADObjectGUID = base.Columns["ADObjectGUID"];
                this.columnDominoCertificate = base.Columns["DominoCertificate"];
            }

            private void InitClass() {
                this.columnTargetGroupID = new global::System.Data.DataColumn("TargetGroupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTargetGroupID);
                this.columnAddressOwnerID = new global::System.Data.DataColumn("AddressOwnerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddressOwnerID);
                this.columnPrincipalLogin = new global::System.Data.DataColumn("PrincipalLogin", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrincipalLogin);
                this.columnDeleted = new global::System.Data.DataColumn("Deleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeleted);
                this.columnNeedSync = new global::System.Data.DataColumn("NeedSync", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNeedSync);
                this.columnLotusUserID = new global::System.Data.DataColumn("LotusUserID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLotusUserID);
                this.columnLotusLDAPServer = new global::System.Data.DataColumn("LotusLDAPServer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLotusLDAPServer);
                this.columnADObjectGUID = new global::System.Data.DataColumn("ADObjectGUID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnADObjectGUID);
                this.columnDominoCertificate = new global::System.Data.DataColumn("DominoCertificate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDominoCertificate);
            }

            public UpdateMembersRow NewUpdateMembersRow() { return ((UpdateMembersRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new UpdateMembersRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(UpdateMembersRow); }

            public void RemoveUpdateMembersRow(UpdateMembersRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class MembershipHistoryDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnTargetGroupID;
            private global::System.Data.DataColumn columnAddressOwnerID;
            private global::System.Data.DataColumn columnHistStartDate;
            private global::System.Data.DataColumn columnAddedBy;
            private global::System.Data.DataColumn columnAddedByLogin;
            private global::System.Data.DataColumn columnHistEndDate;
            private global::System.Data.DataColumn columnRemovedBy;
            private global::System.Data.DataColumn columnRemovedByLogin;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnDisplayName;
            private global::System.Data.DataColumn columnActive;

            public MembershipHistoryDataTable() {
                this.TableName = "MembershipHistory";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal MembershipHistoryDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected MembershipHistoryDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn TargetGroupIDColumn { get { return this.columnTargetGroupID; } }
            public global::System.Data.DataColumn AddressOwnerIDColumn { get { return this.columnAddressOwnerID; } }
            public global::System.Data.DataColumn HistStartDateColumn { get { return this.columnHistStartDate; } }
            public global::System.Data.DataColumn AddedByColumn { get { return this.columnAddedBy; } }
            public global::System.Data.DataColumn AddedByLoginColumn { get { return this.columnAddedByLogin; } }
            public global::System.Data.DataColumn HistEndDateColumn { get { return this.columnHistEndDate; } }
            public global::System.Data.DataColumn RemovedByColumn { get { return this.columnRemovedBy; } }
            public global::System.Data.DataColumn RemovedByLoginColumn { get { return this.columnRemovedByLogin; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn DisplayNameColumn { get { return this.columnDisplayName; } }
            public global::System.Data.DataColumn ActiveColumn { get { return this.columnActive; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public MembershipHistoryRow this[int index] { get { return ((MembershipHistoryRow)(this.Rows[index])); } }

            public void AddMembershipHistoryRow(MembershipHistoryRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                MembershipHistoryDataTable cln = ((MembershipHistoryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new MembershipHistoryDataTable(); }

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
                this.columnDisplayName = base.Columns["DisplayName"];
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
                this.columnDisplayName = new global::System.Data.DataColumn("DisplayName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisplayName);
                this.columnActive = new global::System.Data.DataColumn("Active", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActive);
            }

            public MembershipHistoryRow NewMembershipHistoryRow() { return ((MembershipHistoryRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new MembershipHistoryRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(MembershipHistoryRow); }

            public void RemoveMembershipHistoryRow(MembershipHistoryRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class EmailAddressHistoryDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnGroupAddressID;
            private global::System.Data.DataColumn columnAddressTypeID;
            private global::System.Data.DataColumn columnAddress;
            private global::System.Data.DataColumn columnTargetGroupID;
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

            public global::System.Data.DataColumn GroupAddressIDColumn { get { return this.columnGroupAddressID; } }
            public global::System.Data.DataColumn AddressTypeIDColumn { get { return this.columnAddressTypeID; } }
            public global::System.Data.DataColumn AddressColumn { get { return this.columnAddress; } }
            public global::System.Data.DataColumn TargetGroupIDColumn { get { return this.columnTargetGroupID; } }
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
                this.columnGroupAddressID = base.Columns["GroupAddressID"];
                this.columnAddressTypeID = base.Columns["AddressTypeID"];
                this.columnAddress = base.Columns["Address"];
                this.columnTargetGroupID = base.Columns["TargetGroupID"];
                this.columnHistStartDate = base.Columns["HistStartDate"];
                this.columnAddedBy = base.Columns["AddedBy"];
                this.columnAddedByLogin = base.Columns["AddedByLogin"];
                this.columnHistEndDate = base.Columns["HistEndDate"];
                this.columnRemovedBy = base.Columns["RemovedBy"];
                this.columnRemovedByLogin = base.Columns["RemovedByLogin"];
                this.columnActive = base.Columns["Active"];
            }

            private void InitClass() {
                this.columnGroupAddressID = new global::System.Data.DataColumn("GroupAddressID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupAddressID);
                this.columnAddressTypeID = new global::System.Data.DataColumn("AddressTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddressTypeID);
                this.columnAddress = new global::System.Data.DataColumn("Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnTargetGroupID = new global::System.Data.DataColumn("TargetGroupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTargetGroupID);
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
        public partial class EmailAddressDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnGroupAddressID;
            private global::System.Data.DataColumn columnAddressTypeID;
            private global::System.Data.DataColumn columnAddress;
            private global::System.Data.DataColumn columnTargetGroupID;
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

            public global::System.Data.DataColumn GroupAddressIDColumn { get { return this.columnGroupAddressID; } }
            public global::System.Data.DataColumn AddressTypeIDColumn { get { return this.columnAddressTypeID; } }
            public global::System.Data.DataColumn AddressColumn { get { return this.columnAddress; } }
            public global::System.Data.DataColumn TargetGroupIDColumn { get { return this.columnTargetGroupID; } }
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
                this.columnGroupAddressID = base.Columns["GroupAddressID"];
                this.columnAddressTypeID = base.Columns["AddressTypeID"];
                this.columnAddress = base.Columns["Address"];
                this.columnTargetGroupID = base.Columns["TargetGroupID"];
                this.columnHistStartDate = base.Columns["HistStartDate"];
                this.columnAddedBy = base.Columns["AddedBy"];
            }

            private void InitClass() {
                this.columnGroupAddressID = new global::System.Data.DataColumn("GroupAddressID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupAddressID);
                this.columnAddressTypeID = new global::System.Data.DataColumn("AddressTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddressTypeID);
                this.columnAddress = new global::System.Data.DataColumn("Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnTargetGroupID = new global::System.Data.DataColumn("TargetGroupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTargetGroupID);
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

        public partial class TargetGroupRow : global::System.Data.DataRow {
            private TargetGroupDataTable tableTargetGroup;

            internal TargetGroupRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableTargetGroup = ((TargetGroupDataTable)(this.Table)); }

            public int TargetGroupID { get { return ((int)(this[this.tableTargetGroup.TargetGroupIDColumn])); } set { this[this.tableTargetGroup.TargetGroupIDColumn] = value; } }

            public string Name {
                get { try { return ((string)(this[this.tableTargetGroup.NameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Name' in table 'TargetGroup' is DBNull.", e); } }
                set { this[this.tableTargetGroup.NameColumn] = value; }
            }

            public string Description {
                get { try { return ((string)(this[this.tableTargetGroup.DescriptionColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Description' in table 'TargetGroup' is DBNull.", e); } }
                set { this[this.tableTargetGroup.DescriptionColumn] = value; }
            }

            public int TypeID {
                get { try { return ((int)(this[this.tableTargetGroup.TypeIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'TypeID' in table 'TargetGroup' is DBNull.", e); } }
                set { this[this.tableTargetGroup.TypeIDColumn] = value; }
            }

            public bool ADSync {
                get { try { return ((bool)(this[this.tableTargetGroup.ADSyncColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ADSync' in table 'TargetGroup' is DBNull.", e); } }
                set { this[this.tableTargetGroup.ADSyncColumn] = value; }
            }

            public global::System.DateTime SyncDate {
                get { try { return ((global::System.DateTime)(this[this.tableTargetGroup.SyncDateColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'SyncDate' in table 'TargetGroup' is DBNull.", e); } }
                set { this[this.tableTargetGroup.SyncDateColumn] = value; }
            }

            public string SyncError {
                get { try { return ((string)(this[this.tableTargetGroup.SyncErrorColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'SyncError' in table 'TargetGroup' is DBNull.", e); } }
                set { this[this.tableTargetGroup.SyncErrorColumn] = value; }
            }

            public string LDAP_Path {
                get { try { return ((string)(this[this.tableTargetGroup.LDAP_PathColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'LDAP_Path' in table 'TargetGroup' is DBNull.", e); } }
                set { this[this.tableTargetGroup.LDAP_PathColumn] = value; }
            }

            public string LDAP_Base {
                get { try { return ((string)(this[this.tableTargetGroup.LDAP_BaseColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'LDAP_Base' in table 'TargetGroup' is DBNull.", e); } }
                set { this[this.tableTargetGroup.LDAP_BaseColumn] = value; }
            }

            public int PrincipalID {
                get { try { return ((int)(this[this.tableTargetGroup.PrincipalIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PrincipalID' in table 'TargetGroup' is DBNull.", e); } }
                set { this[this.tableTargetGroup.PrincipalIDColumn] = value; }
            }

            public bool Deactivated {
                get { try { return ((bool)(this[this.tableTargetGroup.DeactivatedColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Deactivated' in table 'TargetGroup' is DBNull.", e); } }
                set { this[this.tableTargetGroup.DeactivatedColumn] = value; }
            }

            public global::System.DateTime HistStartDate {
                get { try { return ((global::System.DateTime)(this[this.tableTargetGroup.HistStartDateColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'HistStartDate' in table 'TargetGroup' is DBNull.", e); } }
                set { this[this.tableTargetGroup.HistStartDateColumn] = value; }
            }

            public global::System.DateTime HistEndDate {
                get { try { return ((global::System.DateTime)(this[this.tableTargetGroup.HistEndDateColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'HistEndDate' in table 'TargetGroup' is DBNull.", e); } }
                set { this[this.tableTargetGroup.HistEndDateColumn] = value; }
            }

            public int AddedBy {
                get { try { return ((int)(this[this.tableTargetGroup.AddedByColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'AddedBy' in table 'TargetGroup' is DBNull.", e); } }
                set { this[this.tableTargetGroup.AddedByColumn] = value; }
            }

            public int RemovedBy {
                get { try { return ((int)(this[this.tableTargetGroup.RemovedByColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'RemovedBy' in table 'TargetGroup' is DBNull.", e); } }
                set { this[this.tableTargetGroup.RemovedByColumn] = value; }
            }

            public global::System.DateTime LastSynchDateBeforeDeactivateDetected {
                get { try { return ((global::System.DateTime)(this[this.tableTargetGroup.LastSynchDateBeforeDeactivateDetectedColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'LastSynchDateBeforeDeactivateDetected' in table 'TargetGroup' is DBNull.", e); } }
                set { this[this.tableTargetGroup.LastSynchDateBeforeDeactivateDetectedColumn] = value; }
            }

            public int NumSynchOfDeactivatedAccount {
                get { try { return ((int)(this[this.tableTargetGroup.NumSynchOfDeactivatedAccountColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'NumSynchOfDeactivatedAccount' in table 'TargetGroup' is DBNull.", e); } }
                set { this[this.tableTargetGroup.NumSynchOfDeactivatedAccountColumn] = value; }
            }

            public string ADObjectGUID {
                get { try { return ((string)(this[this.tableTargetGroup.ADObjectGUIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ADObjectGUID' in table 'TargetGroup' is DBNull.", e); } }
                set { this[this.tableTargetGroup.ADObjectGUIDColumn] = value; }
            }

            public MembersRow[] GetMembersRows() {
                if ((this.Table.ChildRelations["TargetGrouptblIntTargetToTargetGroup"] == null)) { return new MembersRow[0]; }
                return ((MembersRow[])(base.GetChildRows(this.Table.ChildRelations["TargetGrouptblIntTargetToTargetGroup"])));
            }

            public TargetGroupInCaseRow[] GetTargetGroupInCaseRows() {
                if ((this.Table.ChildRelations["TargetGrouptblIntTargetGroup"] == null)) { return new TargetGroupInCaseRow[0]; }
                return ((TargetGroupInCaseRow[])(base.GetChildRows(this.Table.ChildRelations["TargetGrouptblIntTargetGroup"])));
            }

            public RoleRow[] GetRoleRows() {
                if ((this.Table.ChildRelations["TargetGroupRole"] == null)) { return new RoleRow[0]; }
                return ((RoleRow[])(base.GetChildRows(this.Table.ChildRelations["TargetGroupRole"])));
            }

            public UpdateMembersRow[] GetUpdateMembersRows() {
                if ((this.Table.ChildRelations["TargetGroupUpdateMembers"] == null)) { return new UpdateMembersRow[0]; }
                return ((UpdateMembersRow[])(base.GetChildRows(this.Table.ChildRelations["TargetGroupUpdateMembers"])));
            }

            public MembershipHistoryRow[] GetMembershipHistoryRows() {
                if ((this.Table.ChildRelations["TargetGroup_MembershipHistory"] == null)) { return new MembershipHistoryRow[0]; }
                return ((MembershipHistoryRow[])(base.GetChildRows(this.Table.ChildRelations["TargetGroup_MembershipHistory"])));
            }

            public EmailAddressHistoryRow[] GetEmailAddressHistoryRows() {
                if ((this.Table.ChildRelations["FK_TargetGroup_EmailAddressHistory"] == null)) { return new EmailAddressHistoryRow[0]; }
                return ((EmailAddressHistoryRow[])(base.GetChildRows(this.Table.ChildRelations["FK_TargetGroup_EmailAddressHistory"])));
            }

            public EmailAddressRow[] GetEmailAddressRows() {
                if ((this.Table.ChildRelations["FK_TargetGroup_EmailAddress"] == null)) { return new EmailAddressRow[0]; }
                return ((EmailAddressRow[])(base.GetChildRows(this.Table.ChildRelations["FK_TargetGroup_EmailAddress"])));
            }

            public void SetTypeIDNull() { this[this.tableTargetGroup.TypeIDColumn] = global::System.Convert.DBNull; }

            public void SetLDAP_BaseNull() { this[this.tableTargetGroup.LDAP_BaseColumn] = global::System.Convert.DBNull; }

            public void SetLDAP_PathNull() { this[this.tableTargetGroup.LDAP_PathColumn] = global::System.Convert.DBNull; }

            public void SetSyncErrorNull() { this[this.tableTargetGroup.SyncErrorColumn] = global::System.Convert.DBNull; }
        }

        public partial class TargetGroupInCaseRow : global::System.Data.DataRow {
            private TargetGroupInCaseDataTable tableTargetGroupInCase;

            internal TargetGroupInCaseRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableTargetGroupInCase = ((TargetGroupInCaseDataTable)(this.Table)); }

            public int CaseID { get { return ((int)(this[this.tableTargetGroupInCase.CaseIDColumn])); } set { this[this.tableTargetGroupInCase.CaseIDColumn] = value; } }

            public int TargetGroupID { get { return ((int)(this[this.tableTargetGroupInCase.TargetGroupIDColumn])); } set { this[this.tableTargetGroupInCase.TargetGroupIDColumn] = value; } }

            public float PercentageReviewExchInternal {
                get { try { return ((float)(this[this.tableTargetGroupInCase.PercentageReviewExchInternalColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PercentageReviewExchInternal' in table 'TargetGroupInCase' is DBNull.", e); } }
                set { this[this.tableTargetGroupInCase.PercentageReviewExchInternalColumn] = value; }
            }

            public float PercentageReviewExchExtIn {
                get { try { return ((float)(this[this.tableTargetGroupInCase.PercentageReviewExchExtInColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PercentageReviewExchExtIn' in table 'TargetGroupInCase' is DBNull.", e); } }
                set { this[this.tableTargetGroupInCase.PercentageReviewExchExtInColumn] = value; }
            }

            public float PercentageReviewExchExtOut {
                get { try { return ((float)(this[this.tableTargetGroupInCase.PercentageReviewExchExtOutColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PercentageReviewExchExtOut' in table 'TargetGroupInCase' is DBNull.", e); } }
                set { this[this.tableTargetGroupInCase.PercentageReviewExchExtOutColumn] = value; }
            }

            public float PercentageReviewIM {
                get { try { return ((float)(this[this.tableTargetGroupInCase.PercentageReviewIMColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PercentageReviewIM' in table 'TargetGroupInCase' is DBNull.", e); } }
                set { this[this.tableTargetGroupInCase.PercentageReviewIMColumn] = value; }
            }

            public float PercentageReviewBloomberg {
                get { try { return ((float)(this[this.tableTargetGroupInCase.PercentageReviewBloombergColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PercentageReviewBloomberg' in table 'TargetGroupInCase' is DBNull.", e); } }
                set { this[this.tableTargetGroupInCase.PercentageReviewBloombergColumn] = value; }
            }
        }
    }
}
