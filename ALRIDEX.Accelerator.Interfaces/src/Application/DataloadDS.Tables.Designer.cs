// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.Application {

    public partial class DataloadDS : global::System.Data.DataSet {
        private CaseDataTable tableCase;
        private ApplicationVaultStoreDataTable tableApplicationVaultStore;
        private ApplicationVaultDataTable tableApplicationVault;
        private CaptureExclusionsDataTable tableCaptureExclusions;
        private CaptureExclusionDataTable tableCaptureExclusion;
        private EmployeeDataTable tableEmployee;
        private EmailAddressDataTable tableEmailAddress;
        private ApplicationEmployeeRoleDataTable tableApplicationEmployeeRole;
        private EmployeeGroupDataTable tableEmployeeGroup;
        private GroupMemberDataTable tableGroupMember;
        private ApplicationGroupRoleDataTable tableApplicationGroupRole;
        private ApplicationTargetDataTable tableApplicationTarget;
        private ApplicationTargetEmailAddressDataTable tableApplicationTargetEmailAddress;
        private ApplicationTargetGroupDataTable tableApplicationTargetGroup;
        private ApplicationTargetMemberDataTable tableApplicationTargetMember;
        private HotWordCategoryDataTable tableHotWordCategory;
        private HotWordDataTable tableHotWord;
        private Attribute_1_DefinitionDataTable tableAttribute_1_Definition;
        private Attribute_1_ValueDataTable tableAttribute_1_Value;
        private Attribute_2_DefinitionDataTable tableAttribute_2_Definition;
        private Attribute_2_ValueDataTable tableAttribute_2_Value;
        private Attribute_3_DefinitionDataTable tableAttribute_3_Definition;
        private Attribute_3_ValueDataTable tableAttribute_3_Value;
        private DepartmentDataTable tableDepartment;
        private DepartmentGroupDataTable tableDepartmentGroup;
        private DepartmentGroupRoleDataTable tableDepartmentGroupRole;
        private DepartmentMemberDataTable tableDepartmentMember;
        private DepartmentEmployeeRoleDataTable tableDepartmentEmployeeRole;
        private ExceptionEmployeeRoleDataTable tableExceptionEmployeeRole;
        private ExceptionGroupRoleDataTable tableExceptionGroupRole;
        private DepartmentTargetDataTable tableDepartmentTarget;
        private DepartmentTargetEmailAddressDataTable tableDepartmentTargetEmailAddress;
        private DepartmentTargetGroupDataTable tableDepartmentTargetGroup;
        private DepartmentTargetMemberDataTable tableDepartmentTargetMember;
        private DepartmentApplicationTargetMemberDataTable tableDepartmentApplicationTargetMember;
        private VaultStoreDataTable tableVaultStore;
        private VaultDataTable tableVault;
        private DepartmentHotWordCategoryDataTable tableDepartmentHotWordCategory;
        private DepartmentHotWordDataTable tableDepartmentHotWord;
        private PartitionDataTable tablePartition;
        private DepartmentPartitionDataTable tableDepartmentPartition;
        private ProxyDataTable tableProxy;
        private AttributeDefinitionDataTable tableAttributeDefinition;
        private AttributeValueDataTable tableAttributeValue;
        private AttributeAssignedToDataTable tableAttributeAssignedTo;
        private StandardReviewCommentDataTable tableStandardReviewComment;
        private global::System.Data.DataRelation relationApplicationVaultStore_ApplicationVault;
        private global::System.Data.DataRelation relationCaseApplicationVault;
        private global::System.Data.DataRelation relationCase_CaptureExclusions;
        private global::System.Data.DataRelation relationCaptureExclusions_CaptureExclusion;
        private global::System.Data.DataRelation relationCase_Employee;
        private global::System.Data.DataRelation relationEmployee_EmailAddress;
        private global::System.Data.DataRelation relationEmployee_ApplicationEmployeeRole;
        private global::System.Data.DataRelation relationCase_EmployeeGroup;
        private global::System.Data.DataRelation relationEmployeeGroup_GroupMember;
        private global::System.Data.DataRelation relationEmployeeGroup_ApplicationGroupRole;
        private global::System.Data.DataRelation relationCase_ApplicationTarget;
        private global::System.Data.DataRelation relationApplicationTarget_ApplicationTargetEmailAddress;
        private global::System.Data.DataRelation relationCase_ApplicationTargetGroup;
        private global::System.Data.DataRelation relationApplicationTargetGroup_ApplicationTargetMember;
        private global::System.Data.DataRelation relationApplicationTargetApplicationTargetMember;
        private global::System.Data.DataRelation relationCase_HotWordCategory;
        private global::System.Data.DataRelation relationHotWordCategoryHotWord;
        private global::System.Data.DataRelation relationCaseHotWord;
        private global::System.Data.DataRelation relationCase_Attribute_1_Definition;
        private global::System.Data.DataRelation relationAttribute_1_Definition_Attribute_1_Value;
        private global::System.Data.DataRelation relationCase_Attribute_1_Value;
        private global::System.Data.DataRelation relationCase_Attribute_2_Definition;
        private global::System.Data.DataRelation relationAttribute_2_Definition_Attribute_2_Value;
        private global::System.Data.DataRelation relationCase_Attribute_2_Value;
        private global::System.Data.DataRelation relationCase_Attribute_3_Definition;
        private global::System.Data.DataRelation relationAttribute_3_Definition_Attribute_3_Value;
        private global::System.Data.DataRelation relationCase_Attribute_3_Value;
        private global::System.Data.DataRelation relationCaseDepartment;
        private global::System.Data.DataRelation relationDepartment_DepartmentGroup;
        private global::System.Data.DataRelation relationDepartmentGroup_DepartmentGroupRole;
        private global::System.Data.DataRelation relationDepartmentDepartmentGroupRole;
        private global::System.Data.DataRelation relationDepartment_DepartmentMember;
        private global::System.Data.DataRelation relationEmployeeDepartmentMember;
        private global::System.Data.DataRelation relationDepartmentMember_DepartmentEmployeeRole;
        private global::System.Data.DataRelation relationFK_Department_DepartmentEmployeeRole;
        private global::System.Data.DataRelation relationFK_DepartmentMember_ExceptionEmployeeRole;
        private global::System.Data.DataRelation relationFK_Department_ExceptionEmployeeRole;
        private global::System.Data.DataRelation relationFK_DepartmentMember_ExceptionGroupRole;
        private global::System.Data.DataRelation relationDepartment_ExceptionGroupRole;
        private global::System.Data.DataRelation relationDepartment_DepartmentTarget;
        private global::System.Data.DataRelation relationDepartmentTarget_DepartmentTargetEmailAddress;
        private global::System.Data.DataRelation relationDepartment_DepartmentTargetGroup;
        private global::System.Data.DataRelation relationDepartmentTargetGroupDepartmentTargetMember;
        private global::System.Data.DataRelation relationDepartmentTargetGroup_DepartmentApplicationTargetMember;
        private global::System.Data.DataRelation relationApplicationTargetDepartmentApplicationTargetMember;
        private global::System.Data.DataRelation relationDepartment_VaultStore;
        private global::System.Data.DataRelation relationFK_VaultStore_Vault;
        private global::System.Data.DataRelation relationCaseVault;
        private global::System.Data.DataRelation relationFK_Department_DepartmentHotWordCategory;
        private global::System.Data.DataRelation relationDepartmentHotWordCategory_DepartmentHotWord;
        private global::System.Data.DataRelation relationDepartmentDepartmentHotWord;
        private global::System.Data.DataRelation relationFK_Case_Partition;
        private global::System.Data.DataRelation relationFK_Partition_DepartmentPartition;
        private global::System.Data.DataRelation relationCase_Proxy;
        private global::System.Data.DataRelation relationCase_AttributeDefinition;
        private global::System.Data.DataRelation relationAttributeDefinition_AttributeValue;
        private global::System.Data.DataRelation relationCase_AttributeValue;
        private global::System.Data.DataRelation relationAttributeValue_AttributeAssignedTo;
        private global::System.Data.DataRelation relationCase_StandardReviewComment;
        private global::System.Data.DataRelation relationCase_ApplicationVaultStore;

        public DataloadDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected DataloadDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Case"] != null)) { base.Tables.Add(new CaseDataTable(ds.Tables["Case"])); }
                if ((ds.Tables["ApplicationVaultStore"] != null)) { base.Tables.Add(new ApplicationVaultStoreDataTable(ds.Tables["ApplicationVaultStore"])); }
                if ((ds.Tables["ApplicationVault"] != null)) { base.Tables.Add(new ApplicationVaultDataTable(ds.Tables["ApplicationVault"])); }
                if ((ds.Tables["CaptureExclusions"] != null)) { base.Tables.Add(new CaptureExclusionsDataTable(ds.Tables["CaptureExclusions"])); }
                if ((ds.Tables["CaptureExclusion"] != null)) { base.Tables.Add(new CaptureExclusionDataTable(ds.Tables["CaptureExclusion"])); }
                if ((ds.Tables["Employee"] != null)) { base.Tables.Add(new EmployeeDataTable(ds.Tables["Employee"])); }
                if ((ds.Tables["EmailAddress"] != null)) { base.Tables.Add(new EmailAddressDataTable(ds.Tables["EmailAddress"])); }
                if ((ds.Tables["ApplicationEmployeeRole"] != null)) { base.Tables.Add(new ApplicationEmployeeRoleDataTable(ds.Tables["ApplicationEmployeeRole"])); }
                if ((ds.Tables["EmployeeGroup"] != null)) { base.Tables.Add(new EmployeeGroupDataTable(ds.Tables["EmployeeGroup"])); }
                if ((ds.Tables["GroupMember"] != null)) { base.Tables.Add(new GroupMemberDataTable(ds.Tables["GroupMember"])); }
                if ((ds.Tables["ApplicationGroupRole"] != null)) { base.Tables.Add(new ApplicationGroupRoleDataTable(ds.Tables["ApplicationGroupRole"])); }
                if ((ds.Tables["ApplicationTarget"] != null)) { base.Tables.Add(new ApplicationTargetDataTable(ds.Tables["ApplicationTarget"])); }
                if ((ds.Tables["ApplicationTargetEmailAddress"] != null)) { base.Tables.Add(new ApplicationTargetEmailAddressDataTable(ds.Tables["ApplicationTargetEmailAddress"])); }
                if ((ds.Tables["ApplicationTargetGroup"] != null)) { base.Tables.Add(new ApplicationTargetGroupDataTable(ds.Tables["ApplicationTargetGroup"])); }
                if ((ds.Tables["ApplicationTargetMember"] != null)) { base.Tables.Add(new ApplicationTargetMemberDataTable(ds.Tables["ApplicationTargetMember"])); }
                if ((ds.Tables["HotWordCategory"] != null)) { base.Tables.Add(new HotWordCategoryDataTable(ds.Tables["HotWordCategory"])); }
                if ((ds.Tables["HotWord"] != null)) { base.Tables.Add(new HotWordDataTable(ds.Tables["HotWord"])); }
                if ((ds.Tables["Attribute_1_Definition"] != null)) { base.Tables.Add(new Attribute_1_DefinitionDataTable(ds.Tables["Attribute_1_Definition"])); }
                if ((ds.Tables["Attribute_1_Value"] != null)) { base.Tables.Add(new Attribute_1_ValueDataTable(ds.Tables["Attribute_1_Value"])); }
                if ((ds.Tables["Attribute_2_Definition"] != null)) { base.Tables.Add(new Attribute_2_DefinitionDataTable(ds.Tables["Attribute_2_Definition"])); }
                if ((ds.Tables["Attribute_2_Value"] != null)) { base.Tables.Add(new Attribute_2_ValueDataTable(ds.Tables["Attribute_2_Value"])); }
                if ((ds.Tables["Attribute_3_Definition"] != null)) { base.Tables.Add(new Attribute_3_DefinitionDataTable(ds.Tables["Attribute_3_Definition"])); }
                if ((ds.Tables["Attribute_3_Value"] != null)) { base.Tables.Add(new Attribute_3_ValueDataTable(ds.Tables["Attribute_3_Value"])); }
                if ((ds.Tables["Department"] != null)) { base.Tables.Add(new DepartmentDataTable(ds.Tables["Department"])); }
                if ((ds.Tables["DepartmentGroup"] != null)) { base.Tables.Add(new DepartmentGroupDataTable(ds.Tables["DepartmentGroup"])); }
                if ((ds.Tables["DepartmentGroupRole"] != null)) { base.Tables.Add(new DepartmentGroupRoleDataTable(ds.Tables["DepartmentGroupRole"])); }
                if ((ds.Tables["DepartmentMember"] != null)) { base.Tables.Add(new DepartmentMemberDataTable(ds.Tables["DepartmentMember"])); }
                if ((ds.Tables["DepartmentEmployeeRole"] != null)) { base.Tables.Add(new DepartmentEmployeeRoleDataTable(ds.Tables["DepartmentEmployeeRole"])); }
                if ((ds.Tables["ExceptionEmployeeRole"] != null)) { base.Tables.Add(new ExceptionEmployeeRoleDataTable(ds.Tables["ExceptionEmployeeRole"])); }
                if ((ds.Tables["ExceptionGroupRole"] != null)) { base.Tables.Add(new ExceptionGroupRoleDataTable(ds.Tables["ExceptionGroupRole"])); }
                if ((ds.Tables["DepartmentTarget"] != null)) { base.Tables.Add(new DepartmentTargetDataTable(ds.Tables["DepartmentTarget"])); }
                if ((ds.Tables["DepartmentTargetEmailAddress"] != null)) { base.Tables.Add(new DepartmentTargetEmailAddressDataTable(ds.Tables["DepartmentTargetEmailAddress"])); }
                if ((ds.Tables["DepartmentTargetGroup"] != null)) { base.Tables.Add(new DepartmentTargetGroupDataTable(ds.Tables["DepartmentTargetGroup"])); }
                if ((ds.Tables["DepartmentTargetMember"] != null)) { base.Tables.Add(new DepartmentTargetMemberDataTable(ds.Tables["DepartmentTargetMember"])); }
                if ((ds.Tables["DepartmentApplicationTargetMember"] != null)) { base.Tables.Add(new DepartmentApplicationTargetMemberDataTable(ds.Tables["DepartmentApplicationTargetMember"])); }
                if ((ds.Tables["VaultStore"] != null)) { base.Tables.Add(new VaultStoreDataTable(ds.Tables["VaultStore"])); }
                if ((ds.Tables["Vault"] != null)) { base.Tables.Add(new VaultDataTable(ds.Tables["Vault"])); }
                if ((ds.Tables["DepartmentHotWordCategory"] != null)) { base.Tables.Add(new DepartmentHotWordCategoryDataTable(ds.Tables["DepartmentHotWordCategory"])); }
                if ((ds.Tables["DepartmentHotWord"] != null)) { base.Tables.Add(new DepartmentHotWordDataTable(ds.Tables["DepartmentHotWord"])); }
                if ((ds.Tables["Partition"] != null)) { base.Tables.Add(new PartitionDataTable(ds.Tables["Partition"])); }
                if ((ds.Tables["DepartmentPartition"] != null)) { base.Tables.Add(new DepartmentPartitionDataTable(ds.Tables["DepartmentPartition"])); }
                if ((ds.Tables["Proxy"] != null)) { base.Tables.Add(new ProxyDataTable(ds.Tables["Proxy"])); }
                if ((ds.Tables["AttributeDefinition"] != null)) { base.Tables.Add(new AttributeDefinitionDataTable(ds.Tables["AttributeDefinition"])); }
                if ((ds.Tables["AttributeValue"] != null)) { base.Tables.Add(new AttributeValueDataTable(ds.Tables["AttributeValue"])); }
                if ((ds.Tables["AttributeAssignedTo"] != null)) { base.Tables.Add(new AttributeAssignedToDataTable(ds.Tables["AttributeAssignedTo"])); }
                if ((ds.Tables["StandardReviewComment"] != null)) { base.Tables.Add(new StandardReviewCommentDataTable(ds.Tables["StandardReviewComment"])); }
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
        public CaseDataTable Case { get { return this.tableCase; } }

        [global::System.ComponentModel.Browsable(false)]
        public ApplicationVaultStoreDataTable ApplicationVaultStore { get { return this.tableApplicationVaultStore; } }

        [global::System.ComponentModel.Browsable(false)]
        public ApplicationVaultDataTable ApplicationVault { get { return this.tableApplicationVault; } }

        [global::System.ComponentModel.Browsable(false)]
        public CaptureExclusionsDataTable CaptureExclusions { get { return this.tableCaptureExclusions; } }

        [global::System.ComponentModel.Browsable(false)]
        public CaptureExclusionDataTable CaptureExclusion { get { return this.tableCaptureExclusion; } }

        [global::System.ComponentModel.Browsable(false)]
        public EmployeeDataTable Employee { get { return this.tableEmployee; } }

        [global::System.ComponentModel.Browsable(false)]
        public EmailAddressDataTable EmailAddress { get { return this.tableEmailAddress; } }

        [global::System.ComponentModel.Browsable(false)]
        public ApplicationEmployeeRoleDataTable ApplicationEmployeeRole { get { return this.tableApplicationEmployeeRole; } }

        [global::System.ComponentModel.Browsable(false)]
        public EmployeeGroupDataTable EmployeeGroup { get { return this.tableEmployeeGroup; } }

        [global::System.ComponentModel.Browsable(false)]
        public GroupMemberDataTable GroupMember { get { return this.tableGroupMember; } }

        [global::System.ComponentModel.Browsable(false)]
        public ApplicationGroupRoleDataTable ApplicationGroupRole { get { return this.tableApplicationGroupRole; } }

        [global::System.ComponentModel.Browsable(false)]
        public ApplicationTargetDataTable ApplicationTarget { get { return this.tableApplicationTarget; } }

        [global::System.ComponentModel.Browsable(false)]
        public ApplicationTargetEmailAddressDataTable ApplicationTargetEmailAddress { get { return this.tableApplicationTargetEmailAddress; } }

        [global::System.ComponentModel.Browsable(false)]
        public ApplicationTargetGroupDataTable ApplicationTargetGroup { get { return this.tableApplicationTargetGroup; } }

        [global::System.ComponentModel.Browsable(false)]
        public ApplicationTargetMemberDataTable ApplicationTargetMember { get { return this.tableApplicationTargetMember; } }

        [global::System.ComponentModel.Browsable(false)]
        public HotWordCategoryDataTable HotWordCategory { get { return this.tableHotWordCategory; } }

        [global::System.ComponentModel.Browsable(false)]
        public HotWordDataTable HotWord { get { return this.tableHotWord; } }

        [global::System.ComponentModel.Browsable(false)]
        public Attribute_1_DefinitionDataTable Attribute_1_Definition { get { return this.tableAttribute_1_Definition; } }

        [global::System.ComponentModel.Browsable(false)]
        public Attribute_1_ValueDataTable Attribute_1_Value { get { return this.tableAttribute_1_Value; } }

        [global::System.ComponentModel.Browsable(false)]
        public Attribute_2_DefinitionDataTable Attribute_2_Definition { get { return this.tableAttribute_2_Definition; } }

        [global::System.ComponentModel.Browsable(false)]
        public Attribute_2_ValueDataTable Attribute_2_Value { get { return this.tableAttribute_2_Value; } }

        [global::System.ComponentModel.Browsable(false)]
        public Attribute_3_DefinitionDataTable Attribute_3_Definition { get { return this.tableAttribute_3_Definition; } }

        [global::System.ComponentModel.Browsable(false)]
        public Attribute_3_ValueDataTable Attribute_3_Value { get { return this.tableAttribute_3_Value; } }

        [global::System.ComponentModel.Browsable(false)]
        public DepartmentDataTable Department { get { return this.tableDepartment; } }

        [global::System.ComponentModel.Browsable(false)]
        public DepartmentGroupDataTable DepartmentGroup { get { return this.tableDepartmentGroup; } }

        [global::System.ComponentModel.Browsable(false)]
        public DepartmentGroupRoleDataTable DepartmentGroupRole { get { return this.tableDepartmentGroupRole; } }

        [global::System.ComponentModel.Browsable(false)]
        public DepartmentMemberDataTable DepartmentMember { get { return this.tableDepartmentMember; } }

        [global::System.ComponentModel.Browsable(false)]
        public DepartmentEmployeeRoleDataTable DepartmentEmployeeRole { get { return this.tableDepartmentEmployeeRole; } }

        [global::System.ComponentModel.Browsable(false)]
        public ExceptionEmployeeRoleDataTable ExceptionEmployeeRole { get { return this.tableExceptionEmployeeRole; } }

        [global::System.ComponentModel.Browsable(false)]
        public ExceptionGroupRoleDataTable ExceptionGroupRole { get { return this.tableExceptionGroupRole; } }

        [global::System.ComponentModel.Browsable(false)]
        public DepartmentTargetDataTable DepartmentTarget { get { return this.tableDepartmentTarget; } }

        [global::System.ComponentModel.Browsable(false)]
        public DepartmentTargetEmailAddressDataTable DepartmentTargetEmailAddress { get { return this.tableDepartmentTargetEmailAddress; } }

        [global::System.ComponentModel.Browsable(false)]
        public DepartmentTargetGroupDataTable DepartmentTargetGroup { get { return this.tableDepartmentTargetGroup; } }

        [global::System.ComponentModel.Browsable(false)]
        public DepartmentTargetMemberDataTable DepartmentTargetMember { get { return this.tableDepartmentTargetMember; } }

        [global::System.ComponentModel.Browsable(false)]
        public DepartmentApplicationTargetMemberDataTable DepartmentApplicationTargetMember { get { return this.tableDepartmentApplicationTargetMember; } }

        [global::System.ComponentModel.Browsable(false)]
        public VaultStoreDataTable VaultStore { get { return this.tableVaultStore; } }

        [global::System.ComponentModel.Browsable(false)]
        public VaultDataTable Vault { get { return this.tableVault; } }

        [global::System.ComponentModel.Browsable(false)]
        public DepartmentHotWordCategoryDataTable DepartmentHotWordCategory { get { return this.tableDepartmentHotWordCategory; } }

        [global::System.ComponentModel.Browsable(false)]
        public DepartmentHotWordDataTable DepartmentHotWord { get { return this.tableDepartmentHotWord; } }

        [global::System.ComponentModel.Browsable(false)]
        public PartitionDataTable Partition { get { return this.tablePartition; } }

        [global::System.ComponentModel.Browsable(false)]
        public DepartmentPartitionDataTable DepartmentPartition { get { return this.tableDepartmentPartition; } }

        [global::System.ComponentModel.Browsable(false)]
        public ProxyDataTable Proxy { get { return this.tableProxy; } }

        [global::System.ComponentModel.Browsable(false)]
        public AttributeDefinitionDataTable AttributeDefinition { get { return this.tableAttributeDefinition; } }

        [global::System.ComponentModel.Browsable(false)]
        public AttributeValueDataTable AttributeValue { get { return this.tableAttributeValue; } }

        [global::System.ComponentModel.Browsable(false)]
        public AttributeAssignedToDataTable AttributeAssignedTo { get { return this.tableAttributeAssignedTo; } }

        [global::System.ComponentModel.Browsable(false)]
        public StandardReviewCommentDataTable StandardReviewComment { get { return this.tableStandardReviewComment; } }

        public override global::System.Data.DataSet Clone() {
            DataloadDS cln = ((DataloadDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        [global::System.Serializable()]
        public partial class CaseDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCustID;
            private global::System.Data.DataColumn columnLegalKey;

            public CaseDataTable() {
                this.TableName = "Case";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal CaseDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected CaseDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CustIDColumn { get { return this.columnCustID; } }
            public global::System.Data.DataColumn LegalKeyColumn { get { return this.columnLegalKey; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public CaseRow this[int index] { get { return ((CaseRow)(this.Rows[index])); } }

            public void AddCaseRow(CaseRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                CaseDataTable cln = ((CaseDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new CaseDataTable(); }

            internal void InitVars() {
                this.columnCustID = base.Columns["CustID"];
                this.columnLegalKey = base.Columns["LegalKey"];
            }

            private void InitClass() {
                this.columnCustID = new global::System.Data.DataColumn("CustID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustID);
                this.columnLegalKey = new global::System.Data.DataColumn("LegalKey", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLegalKey);
            }

            public CaseRow NewCaseRow() { return ((CaseRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new CaseRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(CaseRow); }

            public void RemoveCaseRow(CaseRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class ApplicationVaultStoreDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnVaultStoreEntryID;
            private global::System.Data.DataColumn columnCustID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnType;

            public ApplicationVaultStoreDataTable() {
                this.TableName = "ApplicationVaultStore";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ApplicationVaultStoreDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected ApplicationVaultStoreDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn VaultStoreEntryIDColumn { get { return this.columnVaultStoreEntryID; } }
            public global::System.Data.DataColumn CustIDColumn { get { return this.columnCustID; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public ApplicationVaultStoreRow this[int index] { get { return ((ApplicationVaultStoreRow)(this.Rows[index])); } }

            public void AddApplicationVaultStoreRow(ApplicationVaultStoreRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                ApplicationVaultStoreDataTable cln = ((ApplicationVaultStoreDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new ApplicationVaultStoreDataTable(); }

            internal void InitVars() {
                this.columnVaultStoreEntryID = base.Columns["VaultStoreEntryID"];
                this.columnCustID = base.Columns["CustID"];
                this.columnName = base.Columns["Name"];
                this.columnType = base.Columns["Type"];
            }

            private void InitClass() {
                this.columnVaultStoreEntryID = new global::System.Data.DataColumn("VaultStoreEntryID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVaultStoreEntryID);
                this.columnCustID = new global::System.Data.DataColumn("CustID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
            }

            public ApplicationVaultStoreRow NewApplicationVaultStoreRow() { return ((ApplicationVaultStoreRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ApplicationVaultStoreRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(ApplicationVaultStoreRow); }

            public void RemoveApplicationVaultStoreRow(ApplicationVaultStoreRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class ApplicationVaultDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnVaultStoreEntryID;
            private global::System.Data.DataColumn columnCustID;
            private global::System.Data.DataColumn columnVaultEntryID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnSearchable;
            private global::System.Data.DataColumn columnType;
            private global::System.Data.DataColumn columnVaultServer;
            private global::System.Data.DataColumn columnVaultServerVersion;

            public ApplicationVaultDataTable() {
                this.TableName = "ApplicationVault";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ApplicationVaultDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected ApplicationVaultDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn VaultStoreEntryIDColumn { get { return this.columnVaultStoreEntryID; } }
            public global::System.Data.DataColumn CustIDColumn { get { return this.columnCustID; } }
            public global::System.Data.DataColumn VaultEntryIDColumn { get { return this.columnVaultEntryID; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn SearchableColumn { get { return this.columnSearchable; } }
            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }
            public global::System.Data.DataColumn VaultServerColumn { get { return this.columnVaultServer; } }
            public global::System.Data.DataColumn VaultServerVersionColumn { get { return this.columnVaultServerVersion; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public ApplicationVaultRow this[int index] { get { return ((ApplicationVaultRow)(this.Rows[index])); } }

            public void AddApplicationVaultRow(ApplicationVaultRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                ApplicationVaultDataTable cln = ((ApplicationVaultDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new ApplicationVaultDataTable(); }

            internal void InitVars() {
                this.columnVaultStoreEntryID = base.Columns["VaultStoreEntryID"];
                this.columnCustID = base.Columns["CustID"];
                this.columnVaultEntryID = base.Columns["VaultEntryID"];
                this.columnName = base.Columns["Name"];
                this.columnSearchable = base.Columns["Searchable"];
                this.columnType = base.Columns["Type"];
                this.columnVaultServer = base.Columns["VaultServer"];
                this.columnVaultServerVersion = base.Columns["VaultServerVersion"];
            }

            private void InitClass() {
                this.columnVaultStoreEntryID = new global::System.Data.DataColumn("VaultStoreEntryID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVaultStoreEntryID);
                this.columnCustID = new global::System.Data.DataColumn("CustID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustID);
                this.columnVaultEntryID = new global::System.Data.DataColumn("VaultEntryID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVaultEntryID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnSearchable = new global::System.Data.DataColumn("Searchable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSearchable);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnVaultServer = new global::System.Data.DataColumn("VaultServer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVaultServer);
                this.columnVaultServerVersion = new global::System.Data.DataColumn("VaultServerVersion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVaultServerVersion);
            }

            public ApplicationVaultRow NewApplicationVaultRow() { return ((ApplicationVaultRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ApplicationVaultRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(ApplicationVaultRow); }

            public void RemoveApplicationVaultRow(ApplicationVaultRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class CaptureExclusionsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCustID;
            private global::System.Data.DataColumn columnCustCaptureExclusionsID;
            private global::System.Data.DataColumn columnRemoveAll;

            public CaptureExclusionsDataTable() {
                this.TableName = "CaptureExclusions";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal CaptureExclusionsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected CaptureExclusionsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CustIDColumn { get { return this.columnCustID; } }
            public global::System.Data.DataColumn CustCaptureExclusionsIDColumn { get { return this.columnCustCaptureExclusionsID; } }
            public global::System.Data.DataColumn RemoveAllColumn { get { return this.columnRemoveAll; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public CaptureExclusionsRow this[int index] { get { return ((CaptureExclusionsRow)(this.Rows[index])); } }

            public void AddCaptureExclusionsRow(CaptureExclusionsRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                CaptureExclusionsDataTable cln = ((CaptureExclusionsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new CaptureExclusionsDataTable(); }

            internal void InitVars() {
                this.columnCustID = base.Columns["CustID"];
                this.columnCustCaptureExclusionsID = base.Columns["CustCaptureExclusionsID"];
                this.columnRemoveAll = base.Columns["RemoveAll"];
            }

            private void InitClass() {
                this.columnCustID = new global::System.Data.DataColumn("CustID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustID);
                this.columnCustCaptureExclusionsID = new global::System.Data.DataColumn("CustCaptureExclusionsID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustCaptureExclusionsID);
                this.columnRemoveAll = new global::System.Data.DataColumn("RemoveAll", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemoveAll);
            }

            public CaptureExclusionsRow NewCaptureExclusionsRow() { return ((CaptureExclusionsRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new CaptureExclusionsRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(CaptureExclusionsRow); }

            public void RemoveCaptureExclusionsRow(CaptureExclusionsRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class CaptureExclusionDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCustCaptureExclusionsID;
            private global::System.Data.DataColumn columnCustCaptureExclusionID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnExcludeFromCapture;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnType;
            private global::System.Data.DataColumn columnRemove;

            public CaptureExclusionDataTable() {
                this.TableName = "CaptureExclusion";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal CaptureExclusionDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected CaptureExclusionDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CustCaptureExclusionsIDColumn { get { return this.columnCustCaptureExclusionsID; } }
            public global::System.Data.DataColumn CustCaptureExclusionIDColumn { get { return this.columnCustCaptureExclusionID; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn ExcludeFromCaptureColumn { get { return this.columnExcludeFromCapture; } }
            public global::System.Data.DataColumn DescriptionColumn { get { return this.columnDescription; } }
            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }
            public global::System.Data.DataColumn RemoveColumn { get { return this.columnRemove; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public CaptureExclusionRow this[int index] { get { return ((CaptureExclusionRow)(this.Rows[index])); } }

            public void AddCaptureExclusionRow(CaptureExclusionRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                CaptureExclusionDataTable cln = ((CaptureExclusionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new CaptureExclusionDataTable(); }

            internal void InitVars() {
                this.columnCustCaptureExclusionsID = base.Columns["CustCaptureExclusionsID"];
                this.columnCustCaptureExclusionID = base.Columns["CustCaptureExclusionID"];
                this.columnName = base.Columns["Name"];
                this.columnExcludeFromCapture = base.Columns["ExcludeFromCapture"];
                this.columnDescription = base.Columns["Description"];
                this.columnType = base.Columns["Type"];
                this.columnRemove = base.Columns["Remove"];
            }

            private void InitClass() {
                this.columnCustCaptureExclusionsID = new global::System.Data.DataColumn("CustCaptureExclusionsID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustCaptureExclusionsID);
                this.columnCustCaptureExclusionID = new global::System.Data.DataColumn("CustCaptureExclusionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustCaptureExclusionID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnExcludeFromCapture = new global::System.Data.DataColumn("ExcludeFromCapture", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcludeFromCapture);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnRemove = new global::System.Data.DataColumn("Remove", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemove);
            }

            public CaptureExclusionRow NewCaptureExclusionRow() { return ((CaptureExclusionRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new CaptureExclusionRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(CaptureExclusionRow); }

            public void RemoveCaptureExclusionRow(CaptureExclusionRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class EmployeeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCustID;
            private global::System.Data.DataColumn columnEmployeeID;
            private global::System.Data.DataColumn columnFirstName;
            private global::System.Data.DataColumn columnSurname;
            private global::System.Data.DataColumn columnMiddleName;
            private global::System.Data.DataColumn columnDisplayName;
            private global::System.Data.DataColumn columnStartDate;
            private global::System.Data.DataColumn columnEndDate;
            private global::System.Data.DataColumn columnDepartment;
            private global::System.Data.DataColumn columnTitle;
            private global::System.Data.DataColumn columnMonitorStatusID;
            private global::System.Data.DataColumn columnTypeID;
            private global::System.Data.DataColumn columnADSync;
            private global::System.Data.DataColumn columnLDAP_Path;
            private global::System.Data.DataColumn columnSID;
            private global::System.Data.DataColumn columnPrincipalLogin;
            private global::System.Data.DataColumn columnPercentageReviewExchInternal;
            private global::System.Data.DataColumn columnPercentageReviewExchExtIn;
            private global::System.Data.DataColumn columnPercentageReviewExchExtOut;
            private global::System.Data.DataColumn columnPercentageReviewIM;
            private global::System.Data.DataColumn columnPercentageReviewBloomberg;
            private global::System.Data.DataColumn columnPercentageReviewFaxInternal;
            private global::System.Data.DataColumn columnPercentageReviewFaxExtIn;
            private global::System.Data.DataColumn columnPercentageReviewFaxExtOut;
            private global::System.Data.DataColumn columnPercentageReviewDominoInternal;
            private global::System.Data.DataColumn columnPercentageReviewDominoExtIn;
            private global::System.Data.DataColumn columnPercentageReviewDominoExtOut;
            private global::System.Data.DataColumn columnRemove;
            private global::System.Data.DataColumn columnDominoSync;
            private global::System.Data.DataColumn columnDominoUserID;
            private global::System.Data.DataColumn columnDominoLDAPServer;
            private global::System.Data.DataColumn columnDeactivated;

            public EmployeeDataTable() {
                this.TableName = "Employee";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal EmployeeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected EmployeeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CustIDColumn { get { return this.columnCustID; } }
            public global::System.Data.DataColumn EmployeeIDColumn { get { return this.columnEmployeeID; } }
            public global::System.Data.DataColumn FirstNameColumn { get { return this.columnFirstName; } }
            public global::System.Data.DataColumn SurnameColumn { get { return this.columnSurname; } }
            public global::System.Data.DataColumn MiddleNameColumn { get { return this.columnMiddleName; } }
            public global::System.Data.DataColumn DisplayNameColumn { get { return this.columnDisplayName; } }
            public global::System.Data.DataColumn StartDateColumn { get { return this.columnStartDate; } }
            public global::System.Data.DataColumn EndDateColumn { get { return this.columnEndDate; } }
            public global::System.Data.DataColumn DepartmentColumn { get { return this.columnDepartment; } }
            public global::System.Data.DataColumn TitleColumn { get { return this.columnTitle; } }
            public global::System.Data.DataColumn MonitorStatusIDColumn { get { return this.columnMonitorStatusID; } }
            public global::System.Data.DataColumn TypeIDColumn { get { return this.columnTypeID; } }
            public global::System.Data.DataColumn ADSyncColumn { get { return this.columnADSync; } }
            public global::System.Data.DataColumn LDAP_PathColumn { get { return this.columnLDAP_Path; } }
            public global::System.Data.DataColumn SIDColumn { get { return this.columnSID; } }
            public global::System.Data.DataColumn PrincipalLoginColumn { get { return this.columnPrincipalLogin; } }
            public global::System.Data.DataColumn PercentageReviewExchInternalColumn { get { return this.columnPercentageReviewExchInternal; } }
            public global::System.Data.DataColumn PercentageReviewExchExtInColumn { get { return this.columnPercentageReviewExchExtIn; } }
            public global::System.Data.DataColumn PercentageReviewExchExtOutColumn { get { return this.columnPercentageReviewExchExtOut; } }
            public global::System.Data.DataColumn PercentageReviewIMColumn { get { return this.columnPercentageReviewIM; } }
            public global::System.Data.DataColumn PercentageReviewBloombergColumn { get { return this.columnPercentageReviewBloomberg; } }
            public global::System.Data.DataColumn PercentageReviewFaxInternalColumn { get { return this.columnPercentageReviewFaxInternal; } }
            public global::System.Data.DataColumn PercentageReviewFaxExtInColumn { get { return this.columnPercentageReviewFaxExtIn; } }
            public global::System.Data.DataColumn PercentageReviewFaxExtOutColumn { get { return this.columnPercentageReviewFaxExtOut; } }
            public global::System.Data.DataColumn PercentageReviewDominoInternalColumn { get { return this.columnPercentageReviewDominoInternal; } }
            public global::System.Data.DataColumn PercentageReviewDominoExtInColumn { get { return this.columnPercentageReviewDominoExtIn; } }
            public global::System.Data.DataColumn PercentageReviewDominoExtOutColumn { get { return this.columnPercentageReviewDominoExtOut; } }
            public global::System.Data.DataColumn RemoveColumn { get { return this.columnRemove; } }
            public global::System.Data.DataColumn DominoSyncColumn { get { return this.columnDominoSync; } }
            public global::System.Data.DataColumn DominoUserIDColumn { get { return this.columnDominoUserID; } }
            public global::System.Data.DataColumn DominoLDAPServerColumn { get { return this.columnDominoLDAPServer; } }
            public global::System.Data.DataColumn DeactivatedColumn { get { return this.columnDeactivated; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public EmployeeRow this[int index] { get { return ((EmployeeRow)(this.Rows[index])); } }

            public void AddEmployeeRow(EmployeeRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                EmployeeDataTable cln = ((EmployeeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new EmployeeDataTable(); }

            internal void InitVars() {
                this.columnCustID = base.Columns["CustID"];
                this.columnEmployeeID = base.Columns["EmployeeID"];
                this.columnFirstName = base.Columns["FirstName"];
                this.columnSurname = base.Columns["Surname"];
                this.columnMiddleName = base.Columns["MiddleName"];
                this.columnDisplayName = base.Columns["DisplayName"];
                this.columnStartDate = base.Columns["StartDate"];
                this.columnEndDate = base.Columns["EndDate"];
                this.columnDepartment = base.Columns["Department"];
                this.columnTitle = base.Columns["Title"];
                this.columnMonitorStatusID = base.Columns["MonitorStatusID"];
                this.columnTypeID = base.Columns["TypeID"];
                this.columnADSync = base.Columns["ADSync"];
                this.columnLDAP_Path = base.Columns["LDAP_Path"];
                this.columnSID = base.Columns["SID"];
                this.columnPrincipalLogin = base.Columns["PrincipalLogin"];
                this.columnPercentageReviewExchInternal = base.Columns["PercentageReviewExchInternal"];
                this.columnPercentageReviewExchExtIn = base.Columns["PercentageReviewExchExtIn"];
                this.columnPercentageReviewExchExtOut = base.Columns["PercentageReviewExchExtOut"];
                this.columnPercentageReviewIM = base.Columns["PercentageReviewIM"];
                this.columnPercentageReviewBloomberg = base.Columns["PercentageReviewBloomberg"];
                this.columnPercentageReviewFaxInternal = base.Columns["PercentageReviewFaxInternal"];
                this.columnPercentageReviewFaxExtIn = base.Columns["PercentageReviewFaxExtIn"];
                this.columnPercentageReviewFaxExtOut = base.Columns["PercentageReviewFaxExtOut"];
                this.columnPercentageReviewDominoInternal = base.Columns["PercentageReviewDominoInternal"];
                this.columnPercentageReviewDominoExtIn = base.Columns["PercentageReviewDominoExtIn"];
                this.columnPercentageReviewDominoExtOut = base.Columns["PercentageReviewDominoExtOut"];
                this.columnRemove = base.Columns["Remove"];
                this.columnDominoSync = base.Columns["DominoSync"];
                this.columnDominoUserID = base.Columns["DominoUserID"];
                this.columnDominoLDAPServer = base.Columns["DominoLDAPServer"];
                this.columnDeactivated = base.Columns["Deactivated"];
            }

            private void InitClass() {
                this.columnCustID = new global::System.Data.DataColumn("CustID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustID);
                this.columnEmployeeID = new global::System.Data.DataColumn("EmployeeID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployeeID);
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
                this.columnMonitorStatusID = new global::System.Data.DataColumn("MonitorStatusID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonitorStatusID);
                this.columnTypeID = new global::System.Data.DataColumn("TypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypeID);
                this.columnADSync = new global::System.Data.DataColumn("ADSync", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnADSync);
                this.columnLDAP_Path = new global::System.Data.DataColumn("LDAP_Path", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLDAP_Path);
                this.columnSID = new global::System.Data.DataColumn("SID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSID);
                this.columnPrincipalLogin = new global::System.Data.DataColumn("PrincipalLogin", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrincipalLogin);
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
                this.columnPercentageReviewDominoInternal = new global::System.Data.DataColumn("PercentageReviewDominoInternal", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewDominoInternal);
                this.columnPercentageReviewDominoExtIn = new global::System.Data.DataColumn("PercentageReviewDominoExtIn", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewDominoExtIn);
                this.columnPercentageReviewDominoExtOut = new global::System.Data.DataColumn("PercentageReviewDominoExtOut", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewDominoExtOut);
                this.columnRemove = new global::System.Data.DataColumn("Remove", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemove);
                this.columnDominoSync = new global::System.Data.DataColumn("DominoSync", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDominoSync);
                this.columnDominoUserID = new global::System.Data.DataColumn("DominoUserID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDominoUserID);
                this.columnDominoLDAPServer = new global::System.Data.DataColumn("DominoLDAPServer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDominoLDAPServer);
                this.columnDeactivated = new global::System.Data.DataColumn("Deactivated", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeactivated);
            }

            public EmployeeRow NewEmployeeRow() { return ((EmployeeRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new EmployeeRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(EmployeeRow); }

            public void RemoveEmployeeRow(EmployeeRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class EmailAddressDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnEmployeeID;
            private global::System.Data.DataColumn columnAddress;
            private global::System.Data.DataColumn columnAddressTypeID;
            private global::System.Data.DataColumn columnRemove;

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

            public global::System.Data.DataColumn EmployeeIDColumn { get { return this.columnEmployeeID; } }
            public global::System.Data.DataColumn AddressColumn { get { return this.columnAddress; } }
            public global::System.Data.DataColumn AddressTypeIDColumn { get { return this.columnAddressTypeID; } }
            public global::System.Data.DataColumn RemoveColumn { get { return this.columnRemove; } }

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
                this.columnEmployeeID = base.Columns["EmployeeID"];
                this.columnAddress = base.Columns["Address"];
                this.columnAddressTypeID = base.Columns["AddressTypeID"];
                this.columnRemove = base.Columns["Remove"];
            }

            private void InitClass() {
                this.columnEmployeeID = new global::System.Data.DataColumn("EmployeeID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployeeID);
                this.columnAddress = new global::System.Data.DataColumn("Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnAddressTypeID = new global::System.Data.DataColumn("AddressTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddressTypeID);
                this.columnRemove = new global::System.Data.DataColumn("Remove", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemove);
            }

            public EmailAddressRow NewEmailAddressRow() { return ((EmailAddressRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new EmailAddressRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(EmailAddressRow); }

            public void RemoveEmailAddressRow(EmailAddressRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class ApplicationEmployeeRoleDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnEmployeeID;
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnCustID;
            private global::System.Data.DataColumn columnRemove;

            public ApplicationEmployeeRoleDataTable() {
                this.TableName = "ApplicationEmployeeRole";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ApplicationEmployeeRoleDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected ApplicationEmployeeRoleDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn EmployeeIDColumn { get { return this.columnEmployeeID; } }
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn CustIDColumn { get { return this.columnCustID; } }
            public global::System.Data.DataColumn RemoveColumn { get { return this.columnRemove; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public ApplicationEmployeeRoleRow this[int index] { get { return ((ApplicationEmployeeRoleRow)(this.Rows[index])); } }

            public void AddApplicationEmployeeRoleRow(ApplicationEmployeeRoleRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                ApplicationEmployeeRoleDataTable cln = ((ApplicationEmployeeRoleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new ApplicationEmployeeRoleDataTable(); }

            internal void InitVars() {
                this.columnEmployeeID = base.Columns["EmployeeID"];
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
                this.columnCustID = base.Columns["CustID"];
                this.columnRemove = base.Columns["Remove"];
            }

            private void InitClass() {
                this.columnEmployeeID = new global::System.Data.DataColumn("EmployeeID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployeeID);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnCustID = new global::System.Data.DataColumn("CustID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustID);
                this.columnRemove = new global::System.Data.DataColumn("Remove", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemove);
            }

            public ApplicationEmployeeRoleRow NewApplicationEmployeeRoleRow() { return ((ApplicationEmployeeRoleRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ApplicationEmployeeRoleRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(ApplicationEmployeeRoleRow); }

            public void RemoveApplicationEmployeeRoleRow(ApplicationEmployeeRoleRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class EmployeeGroupDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCustID;
            private global::System.Data.DataColumn columnCustGroupID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnLDAP_Base;
            private global::System.Data.DataColumn columnLDAP_Path;
            private global::System.Data.DataColumn columnADSync;
            private global::System.Data.DataColumn columnTypeID;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnPercentageReviewExchInternal;
            private global::System.Data.DataColumn columnPercentageReviewExchExtIn;
            private global::System.Data.DataColumn columnPercentageReviewExchExtOut;
            private global::System.Data.DataColumn columnPercentageReviewIM;
            private global::System.Data.DataColumn columnPercentageReviewBloomberg;
            private global::System.Data.DataColumn columnPercentageReviewFaxInternal;
            private global::System.Data.DataColumn columnPercentageReviewFaxExtIn;
            private global::System.Data.DataColumn columnPercentageReviewFaxExtOut;
            private global::System.Data.DataColumn columnPercentageReviewDominoInternal;
            private global::System.Data.DataColumn columnPercentageReviewDominoExtIn;
            private global::System.Data.DataColumn columnPercentageReviewDominoExtOut;
            private global::System.Data.DataColumn columnRemove;

            public EmployeeGroupDataTable() {
                this.TableName = "EmployeeGroup";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal EmployeeGroupDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected EmployeeGroupDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CustIDColumn { get { return this.columnCustID; } }
            public global::System.Data.DataColumn CustGroupIDColumn { get { return this.columnCustGroupID; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn LDAP_BaseColumn { get { return this.columnLDAP_Base; } }
            public global::System.Data.DataColumn LDAP_PathColumn { get { return this.columnLDAP_Path; } }
            public global::System.Data.DataColumn ADSyncColumn { get { return this.columnADSync; } }
            public global::System.Data.DataColumn TypeIDColumn { get { return this.columnTypeID; } }
            public global::System.Data.DataColumn DescriptionColumn { get { return this.columnDescription; } }
            public global::System.Data.DataColumn PercentageReviewExchInternalColumn { get { return this.columnPercentageReviewExchInternal; } }
            public global::System.Data.DataColumn PercentageReviewExchExtInColumn { get { return this.columnPercentageReviewExchExtIn; } }
            public global::System.Data.DataColumn PercentageReviewExchExtOutColumn { get { return this.columnPercentageReviewExchExtOut; } }
            public global::System.Data.DataColumn PercentageReviewIMColumn { get { return this.columnPercentageReviewIM; } }
            public global::System.Data.DataColumn PercentageReviewBloombergColumn { get { return this.columnPercentageReviewBloomberg; } }
            public global::System.Data.DataColumn PercentageReviewFaxInternalColumn { get { return this.columnPercentageReviewFaxInternal; } }
            public global::System.Data.DataColumn PercentageReviewFaxExtInColumn { get { return this.columnPercentageReviewFaxExtIn; } }
            public global::System.Data.DataColumn PercentageReviewFaxExtOutColumn { get { return this.columnPercentageReviewFaxExtOut; } }
            public global::System.Data.DataColumn PercentageReviewDominoInternalColumn { get { return this.columnPercentageReviewDominoInternal; } }
            public global::System.Data.DataColumn PercentageReviewDominoExtInColumn { get { return this.columnPercentageReviewDominoExtIn; } }
            public global::System.Data.DataColumn PercentageReviewDominoExtOutColumn { get { return this.columnPercentageReviewDominoExtOut; } }
            public global::System.Data.DataColumn RemoveColumn { get { return this.columnRemove; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public EmployeeGroupRow this[int index] { get { return ((EmployeeGroupRow)(this.Rows[index])); } }

            public void AddEmployeeGroupRow(EmployeeGroupRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                EmployeeGroupDataTable cln = ((EmployeeGroupDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new EmployeeGroupDataTable(); }

            internal void InitVars() {
                this.columnCustID = base.Columns["CustID"];
                this.columnCustGroupID = base.Columns["CustGroupID"];
                this.columnName = base.Columns["Name"];
                this.columnLDAP_Base = base.Columns["LDAP_Base"];
                this.columnLDAP_Path = base.Columns["LDAP_Path"];
                this.columnADSync = base.Columns["ADSync"];
                this.columnTypeID = base.Columns["TypeID"];
                this.columnDescription = base.Columns["Description"];
                this.columnPercentageReviewExchInternal = base.Columns["PercentageReviewExchInternal"];
                this.columnPercentageReviewExchExtIn = base.Columns["PercentageReviewExchExtIn"];
                this.columnPercentageReviewExchExtOut = base.Columns["PercentageReviewExchExtOut"];
                this.columnPercentageReviewIM = base.Columns["PercentageReviewIM"];
                this.columnPercentageReviewBloomberg = base.Columns["PercentageReviewBloomberg"];
                this.columnPercentageReviewFaxInternal = base.Columns["PercentageReviewFaxInternal"];
                this.columnPercentageReviewFaxExtIn = base.Columns["PercentageReviewFaxExtIn"];
                this.columnPercentageReviewFaxExtOut = base.Columns["PercentageReviewFaxExtOut"];
                this.columnPercentageReviewDominoInternal = base.Columns["PercentageReviewDominoInternal"];
                this.columnPercentageReviewDominoExtIn = base.Columns["PercentageReviewDominoExtIn"];
                this.columnPercentageReviewDominoExtOut = base.Columns["PercentageReviewDominoExtOut"];
                this.columnRemove = base.Columns["Remove"];
            }

            private void InitClass() {
                this.columnCustID = new global::System.Data.DataColumn("CustID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustID);
                this.columnCustGroupID = new global::System.Data.DataColumn("CustGroupID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustGroupID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnLDAP_Base = new global::System.Data.DataColumn("LDAP_Base", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLDAP_Base);
                this.columnLDAP_Path = new global::System.Data.DataColumn("LDAP_Path", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLDAP_Path);
                this.columnADSync = new global::System.Data.DataColumn("ADSync", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnADSync);
                this.columnTypeID = new global::System.Data.DataColumn("TypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypeID);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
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
                this.columnPercentageReviewDominoInternal = new global::System.Data.DataColumn("PercentageReviewDominoInternal", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewDominoInternal);
                this.columnPercentageReviewDominoExtIn = new global::System.Data.DataColumn("PercentageReviewDominoExtIn", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewDominoExtIn);
                this.columnPercentageReviewDominoExtOut = new global::System.Data.DataColumn("PercentageReviewDominoExtOut", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewDominoExtOut);
                this.columnRemove = new global::System.Data.DataColumn("Remove", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemove);
            }

            public EmployeeGroupRow NewEmployeeGroupRow() { return ((EmployeeGroupRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new EmployeeGroupRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(EmployeeGroupRow); }

            public void RemoveEmployeeGroupRow(EmployeeGroupRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class GroupMemberDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCustGroupID;
            private global::System.Data.DataColumn columnEmployeeID;
            private global::System.Data.DataColumn columnRemove;

            public GroupMemberDataTable() {
                this.TableName = "GroupMember";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal GroupMemberDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected GroupMemberDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CustGroupIDColumn { get { return this.columnCustGroupID; } }
            public global::System.Data.DataColumn EmployeeIDColumn { get { return this.columnEmployeeID; } }
            public global::System.Data.DataColumn RemoveColumn { get { return this.columnRemove; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public GroupMemberRow this[int index] { get { return ((GroupMemberRow)(this.Rows[index])); } }

            public void AddGroupMemberRow(GroupMemberRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                GroupMemberDataTable cln = ((GroupMemberDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new GroupMemberDataTable(); }

            internal void InitVars() {
                this.columnCustGroupID = base.Columns["CustGroupID"];
                this.columnEmployeeID = base.Columns["EmployeeID"];
                this.columnRemove = base.Columns["Remove"];
            }

            private void InitClass() {
                this.columnCustGroupID = new global::System.Data.DataColumn("CustGroupID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustGroupID);
                this.columnEmployeeID = new global::System.Data.DataColumn("EmployeeID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployeeID);
                this.columnRemove = new global::System.Data.DataColumn("Remove", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemove);
            }

            public GroupMemberRow NewGroupMemberRow() { return ((GroupMemberRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new GroupMemberRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(GroupMemberRow); }

            public void RemoveGroupMemberRow(GroupMemberRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class ApplicationGroupRoleDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCustGroupID;
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnCustID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnRemove;

            public ApplicationGroupRoleDataTable() {
                this.TableName = "ApplicationGroupRole";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ApplicationGroupRoleDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected ApplicationGroupRoleDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CustGroupIDColumn { get { return this.columnCustGroupID; } }
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn CustIDColumn { get { return this.columnCustID; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn RemoveColumn { get { return this.columnRemove; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public ApplicationGroupRoleRow this[int index] { get { return ((ApplicationGroupRoleRow)(this.Rows[index])); } }

            public void AddApplicationGroupRoleRow(ApplicationGroupRoleRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                ApplicationGroupRoleDataTable cln = ((ApplicationGroupRoleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new ApplicationGroupRoleDataTable(); }

            internal void InitVars() {
                this.columnCustGroupID = base.Columns["CustGroupID"];
                this.columnID = base.Columns["ID"];
                this.columnCustID = base.Columns["CustID"];
                this.columnName = base.Columns["Name"];
                this.columnRemove = base.Columns["Remove"];
            }

            private void InitClass() {
                this.columnCustGroupID = new global::System.Data.DataColumn("CustGroupID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustGroupID);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnCustID = new global::System.Data.DataColumn("CustID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnRemove = new global::System.Data.DataColumn("Remove", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemove);
            }

            public ApplicationGroupRoleRow NewApplicationGroupRoleRow() { return ((ApplicationGroupRoleRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ApplicationGroupRoleRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(ApplicationGroupRoleRow); }

            public void RemoveApplicationGroupRoleRow(ApplicationGroupRoleRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class ApplicationTargetDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCustID;
            private global::System.Data.DataColumn columnCustTargetID;
            private global::System.Data.DataColumn columnFirstName;
            private global::System.Data.DataColumn columnSurname;
            private global::System.Data.DataColumn columnRemove;

            public ApplicationTargetDataTable() {
                this.TableName = "ApplicationTarget";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ApplicationTargetDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected ApplicationTargetDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CustIDColumn { get { return this.columnCustID; } }
            public global::System.Data.DataColumn CustTargetIDColumn { get { return this.columnCustTargetID; } }
            public global::System.Data.DataColumn FirstNameColumn { get { return this.columnFirstName; } }
            public global::System.Data.DataColumn SurnameColumn { get { return this.columnSurname; } }
            public global::System.Data.DataColumn RemoveColumn { get { return this.columnRemove; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public ApplicationTargetRow this[int index] { get { return ((ApplicationTargetRow)(this.Rows[index])); } }

            public void AddApplicationTargetRow(ApplicationTargetRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                ApplicationTargetDataTable cln = ((ApplicationTargetDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new ApplicationTargetDataTable(); }

            internal void InitVars() {
                this.columnCustID = base.Columns["CustID"];
                this.columnCustTargetID = base.Columns["CustTargetID"];
                this.columnFirstName = base.Columns["FirstName"];
                this.columnSurname = base.Columns["Surname"];
                this.columnRemove = base.Columns["Remove"];
            }

            private void InitClass() {
                this.columnCustID = new global::System.Data.DataColumn("CustID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustID);
                this.columnCustTargetID = new global::System.Data.DataColumn("CustTargetID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustTargetID);
                this.columnFirstName = new global::System.Data.DataColumn("FirstName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstName);
                this.columnSurname = new global::System.Data.DataColumn("Surname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSurname);
                this.columnRemove = new global::System.Data.DataColumn("Remove", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemove);
            }

            public ApplicationTargetRow NewApplicationTargetRow() { return ((ApplicationTargetRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ApplicationTargetRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(ApplicationTargetRow); }

            public void RemoveApplicationTargetRow(ApplicationTargetRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class ApplicationTargetEmailAddressDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCustTargetID;
            private global::System.Data.DataColumn columnAddress;
            private global::System.Data.DataColumn columnAddressTypeID;
            private global::System.Data.DataColumn columnRemove;

            public ApplicationTargetEmailAddressDataTable() {
                this.TableName = "ApplicationTargetEmailAddress";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ApplicationTargetEmailAddressDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected ApplicationTargetEmailAddressDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CustTargetIDColumn { get { return this.columnCustTargetID; } }
            public global::System.Data.DataColumn AddressColumn { get { return this.columnAddress; } }
            public global::System.Data.DataColumn AddressTypeIDColumn { get { return this.columnAddressTypeID; } }
            public global::System.Data.DataColumn RemoveColumn { get { return this.columnRemove; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public ApplicationTargetEmailAddressRow this[int index] { get { return ((ApplicationTargetEmailAddressRow)(this.Rows[index])); } }

            public void AddApplicationTargetEmailAddressRow(ApplicationTargetEmailAddressRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                ApplicationTargetEmailAddressDataTable cln = ((ApplicationTargetEmailAddressDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new ApplicationTargetEmailAddressDataTable(); }

            internal void InitVars() {
                this.columnCustTargetID = base.Columns["CustTargetID"];
                this.columnAddress = base.Columns["Address"];
                this.columnAddressTypeID = base.Columns["AddressTypeID"];
                this.columnRemove = base.Columns["Remove"];
            }

            private void InitClass() {
                this.columnCustTargetID = new global::System.Data.DataColumn("CustTargetID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustTargetID);
                this.columnAddress = new global::System.Data.DataColumn("Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnAddressTypeID = new global::System.Data.DataColumn("AddressTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddressTypeID);
                this.columnRemove = new global::System.Data.DataColumn("Remove", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemove);
            }

            public ApplicationTargetEmailAddressRow NewApplicationTargetEmailAddressRow() { return ((ApplicationTargetEmailAddressRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ApplicationTargetEmailAddressRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(ApplicationTargetEmailAddressRow); }

            public void RemoveApplicationTargetEmailAddressRow(ApplicationTargetEmailAddressRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class ApplicationTargetGroupDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCustID;
            private global::System.Data.DataColumn columnCustTargetGroupID;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnRemove;

            public ApplicationTargetGroupDataTable() {
                this.TableName = "ApplicationTargetGroup";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ApplicationTargetGroupDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected ApplicationTargetGroupDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CustIDColumn { get { return this.columnCustID; } }
            public global::System.Data.DataColumn CustTargetGroupIDColumn { get { return this.columnCustTargetGroupID; } }
            public global::System.Data.DataColumn DescriptionColumn { get { return this.columnDescription; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn RemoveColumn { get { return this.columnRemove; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public ApplicationTargetGroupRow this[int index] { get { return ((ApplicationTargetGroupRow)(this.Rows[index])); } }

            public void AddApplicationTargetGroupRow(ApplicationTargetGroupRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                ApplicationTargetGroupDataTable cln = ((ApplicationTargetGroupDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new ApplicationTargetGroupDataTable(); }

            internal void InitVars() {
                this.columnCustID = base.Columns["CustID"];
                this.columnCustTargetGroupID = base.Columns["CustTargetGroupID"];
                this.columnDescription = base.Columns["Description"];
                this.columnName = base.Columns["Name"];
                this.columnRemove = base.Columns["Remove"];
            }

            private void InitClass() {
                this.columnCustID = new global::System.Data.DataColumn("CustID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustID);
                this.columnCustTargetGroupID = new global::System.Data.DataColumn("CustTargetGroupID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustTargetGroupID);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnRemove = new global::System.Data.DataColumn("Remove", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemove);
            }

            public ApplicationTargetGroupRow NewApplicationTargetGroupRow() { return ((ApplicationTargetGroupRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ApplicationTargetGroupRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(ApplicationTargetGroupRow); }

            public void RemoveApplicationTargetGroupRow(ApplicationTargetGroupRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class ApplicationTargetMemberDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCustTargetGroupID;
            private global::System.Data.DataColumn columnCustTargetID;
            private global::System.Data.DataColumn columnRemove;

            public ApplicationTargetMemberDataTable() {
                this.TableName = "ApplicationTargetMember";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ApplicationTargetMemberDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected ApplicationTargetMemberDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CustTargetGroupIDColumn { get { return this.columnCustTargetGroupID; } }
            public global::System.Data.DataColumn CustTargetIDColumn { get { return this.columnCustTargetID; } }
            public global::System.Data.DataColumn RemoveColumn { get { return this.columnRemove; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public ApplicationTargetMemberRow this[int index] { get { return ((ApplicationTargetMemberRow)(this.Rows[index])); } }

            public void AddApplicationTargetMemberRow(ApplicationTargetMemberRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                ApplicationTargetMemberDataTable cln = ((ApplicationTargetMemberDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new ApplicationTargetMemberDataTable(); }

            internal void InitVars() {
                this.columnCustTargetGroupID = base.Columns["CustTargetGroupID"];
                this.columnCustTargetID = base.Columns["CustTargetID"];
                this.columnRemove = base.Columns["Remove"];
            }

            private void InitClass() {
                this.columnCustTargetGroupID = new global::System.Data.DataColumn("CustTargetGroupID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustTargetGroupID);
                this.columnCustTargetID = new global::System.Data.DataColumn("CustTargetID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustTargetID);
                this.columnRemove = new global::System.Data.DataColumn("Remove", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemove);
            }

            public ApplicationTargetMemberRow NewApplicationTargetMemberRow() { return ((ApplicationTargetMemberRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ApplicationTargetMemberRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(ApplicationTargetMemberRow); }

            public void RemoveApplicationTargetMemberRow(ApplicationTargetMemberRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class HotWordCategoryDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCustID;
            private global::System.Data.DataColumn columnCustHotWordCategoryID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnRemove;
            private global::System.Data.DataColumn columnRemoveAllHotWord;

            public HotWordCategoryDataTable() {
                this.TableName = "HotWordCategory";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal HotWordCategoryDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected HotWordCategoryDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CustIDColumn { get { return this.columnCustID; } }
            public global::System.Data.DataColumn CustHotWordCategoryIDColumn { get { return this.columnCustHotWordCategoryID; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn DescriptionColumn { get { return this.columnDescription; } }
            public global::System.Data.DataColumn RemoveColumn { get { return this.columnRemove; } }
            public global::System.Data.DataColumn RemoveAllHotWordColumn { get { return this.columnRemoveAllHotWord; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public HotWordCategoryRow this[int index] { get { return ((HotWordCategoryRow)(this.Rows[index])); } }

            public void AddHotWordCategoryRow(HotWordCategoryRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                HotWordCategoryDataTable cln = ((HotWordCategoryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new HotWordCategoryDataTable(); }

            internal void InitVars() {
                this.columnCustID = base.Columns["CustID"];
                this.columnCustHotWordCategoryID = base.Columns["CustHotWordCategoryID"];
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
                this.columnRemove = base.Columns["Remove"];
                this.columnRemoveAllHotWord = base.Columns["RemoveAllHotWord"];
            }

            private void InitClass() {
                this.columnCustID = new global::System.Data.DataColumn("CustID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustID);
                this.columnCustHotWordCategoryID = new global::System.Data.DataColumn("CustHotWordCategoryID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustHotWordCategoryID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnRemove = new global::System.Data.DataColumn("Remove", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemove);
                this.columnRemoveAllHotWord = new global::System.Data.DataColumn("RemoveAllHotWord", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemoveAllHotWord);
            }

            public HotWordCategoryRow NewHotWordCategoryRow() { return ((HotWordCategoryRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new HotWordCategoryRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(HotWordCategoryRow); }

            public void RemoveHotWordCategoryRow(HotWordCategoryRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class HotWordDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCustHotWordCategoryID;
            private global::System.Data.DataColumn columnCustID;
            private global::System.Data.DataColumn columnWordText;
            private global::System.Data.DataColumn columnRemove;

            public HotWordDataTable() {
                this.TableName = "HotWord";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal HotWordDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected HotWordDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CustHotWordCategoryIDColumn { get { return this.columnCustHotWordCategoryID; } }
            public global::System.Data.DataColumn CustIDColumn { get { return this.columnCustID; } }
            public global::System.Data.DataColumn WordTextColumn { get { return this.columnWordText; } }
            public global::System.Data.DataColumn RemoveColumn { get { return this.columnRemove; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public HotWordRow this[int index] { get { return ((HotWordRow)(this.Rows[index])); } }

            public void AddHotWordRow(HotWordRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                HotWordDataTable cln = ((HotWordDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new HotWordDataTable(); }

            internal void InitVars() {
                this.columnCustHotWordCategoryID = base.Columns["CustHotWordCategoryID"];
                this.columnCustID = base.Columns["CustID"];
                this.columnWordText = base.Columns["WordText"];
                this.columnRemove = base.Columns["Remove"];
            }

            private void InitClass() {
                this.columnCustHotWordCategoryID = new global::System.Data.DataColumn("CustHotWordCategoryID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustHotWordCategoryID);
                this.columnCustID = new global::System.Data.DataColumn("CustID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustID);
                this.columnWordText = new global::System.Data.DataColumn("WordText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWordText);
                this.columnRemove = new global::System.Data.DataColumn("Remove", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemove);
            }

            public HotWordRow NewHotWordRow() { return ((HotWordRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new HotWordRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(HotWordRow); }

            public void RemoveHotWordRow(HotWordRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class Attribute_1_DefinitionDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCustID;
            private global::System.Data.DataColumn columnCustAttributeDefinitionID;
            private global::System.Data.DataColumn columnCustLinkAttributeDefinitionID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnEnabled;
            private global::System.Data.DataColumn columnFreeText;
            private global::System.Data.DataColumn columnType;
            private global::System.Data.DataColumn columnBehaviorID;
            private global::System.Data.DataColumn columnDeleteAllAttributeValues;

            public Attribute_1_DefinitionDataTable() {
                this.TableName = "Attribute_1_Definition";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Attribute_1_DefinitionDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected Attribute_1_DefinitionDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CustIDColumn { get { return this.columnCustID; } }
            public global::System.Data.DataColumn CustAttributeDefinitionIDColumn { get { return this.columnCustAttributeDefinitionID; } }
            public global::System.Data.DataColumn CustLinkAttributeDefinitionIDColumn { get { return this.columnCustLinkAttributeDefinitionID; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn DescriptionColumn { get { return this.columnDescription; } }
            public global::System.Data.DataColumn EnabledColumn { get { return this.columnEnabled; } }
            public global::System.Data.DataColumn FreeTextColumn { get { return this.columnFreeText; } }
            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }
            public global::System.Data.DataColumn BehaviorIDColumn { get { return this.columnBehaviorID; } }
            public global::System.Data.DataColumn DeleteAllAttributeValuesColumn { get { return this.columnDeleteAllAttributeValues; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public Attribute_1_DefinitionRow this[int index] { get { return ((Attribute_1_DefinitionRow)(this.Rows[index])); } }

            public void AddAttribute_1_DefinitionRow(Attribute_1_DefinitionRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                Attribute_1_DefinitionDataTable cln = ((Attribute_1_DefinitionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new Attribute_1_DefinitionDataTable(); }

            internal void InitVars() {
                this.columnCustID = base.Columns["CustID"];
                this.columnCustAttributeDefinitionID = base.Columns["CustAttributeDefinitionID"];
                this.columnCustLinkAttributeDefinitionID = base.Columns["CustLinkAttributeDefinitionID"];
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
                this.columnEnabled = base.Columns["Enabled"];
                this.columnFreeText = base.Columns["FreeText"];
                this.columnType = base.Columns["Type"];
                this.columnBehaviorID = base.Columns["BehaviorID"];
                this.columnDeleteAllAttributeValues = base.Columns["DeleteAllAttributeValues"];
            }

            private void InitClass() {
                this.columnCustID = new global::System.Data.DataColumn("CustID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustID);
                this.columnCustAttributeDefinitionID = new global::System.Data.DataColumn("CustAttributeDefinitionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustAttributeDefinitionID);
                this.columnCustLinkAttributeDefinitionID = new global::System.Data.DataColumn("CustLinkAttributeDefinitionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustLinkAttributeDefinitionID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnEnabled = new global::System.Data.DataColumn("Enabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnabled);
                this.columnFreeText = new global::System.Data.DataColumn("FreeText", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFreeText);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnBehaviorID = new global::System.Data.DataColumn("BehaviorID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBehaviorID);
                this.columnDeleteAllAttributeValues = new global::System.Data.DataColumn("DeleteAllAttributeValues", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeleteAllAttributeValues);
            }

            public Attribute_1_DefinitionRow NewAttribute_1_DefinitionRow() { return ((Attribute_1_DefinitionRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new Attribute_1_DefinitionRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(Attribute_1_DefinitionRow); }

            public void RemoveAttribute_1_DefinitionRow(Attribute_1_DefinitionRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class Attribute_1_ValueDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCustAttributeDefinitionID;
            private global::System.Data.DataColumn columnCustID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnCustLinkAttributeID;
            private global::System.Data.DataColumn columnCustAttributeID;
            private global::System.Data.DataColumn columnRemove;

            public Attribute_1_ValueDataTable() {
                this.TableName = "Attribute_1_Value";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Attribute_1_ValueDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected Attribute_1_ValueDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CustAttributeDefinitionIDColumn { get { return this.columnCustAttributeDefinitionID; } }
            public global::System.Data.DataColumn CustIDColumn { get { return this.columnCustID; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn DescriptionColumn { get { return this.columnDescription; } }
            public global::System.Data.DataColumn CustLinkAttributeIDColumn { get { return this.columnCustLinkAttributeID; } }
            public global::System.Data.DataColumn CustAttributeIDColumn { get { return this.columnCustAttributeID; } }
            public global::System.Data.DataColumn RemoveColumn { get { return this.columnRemove; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public Attribute_1_ValueRow this[int index] { get { return ((Attribute_1_ValueRow)(this.Rows[index])); } }

            public void AddAttribute_1_ValueRow(Attribute_1_ValueRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                Attribute_1_ValueDataTable cln = ((Attribute_1_ValueDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new Attribute_1_ValueDataTable(); }

            internal void InitVars() {
                this.columnCustAttributeDefinitionID = base.Columns["CustAttributeDefinitionID"];
                this.columnCustID = base.Columns["CustID"];
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
                this.columnCustLinkAttributeID = base.Columns["CustLinkAttributeID"];
                this.columnCustAttributeID = base.Columns["CustAttributeID"];
                this.columnRemove = base.Columns["Remove"];
            }

            private void InitClass() {
                this.columnCustAttributeDefinitionID = new global::System.Data.DataColumn("CustAttributeDefinitionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustAttributeDefinitionID);
                this.columnCustID = new global::System.Data.DataColumn("CustID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnCustLinkAttributeID = new global::System.Data.DataColumn("CustLinkAttributeID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustLinkAttributeID);
                this.columnCustAttributeID = new global::System.Data.DataColumn("CustAttributeID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustAttributeID);
                this.columnRemove = new global::System.Data.DataColumn("Remove", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemove);
            }

            public Attribute_1_ValueRow NewAttribute_1_ValueRow() { return ((Attribute_1_ValueRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new Attribute_1_ValueRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(Attribute_1_ValueRow); }

            public void RemoveAttribute_1_ValueRow(Attribute_1_ValueRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class Attribute_2_DefinitionDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCustID;
            private global::System.Data.DataColumn columnCustAttributeDefinitionID;
            private global::System.Data.DataColumn columnCustLinkAttributeDefinitionID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnEnabled;
            private global::System.Data.DataColumn columnFreeText;
            private global::System.Data.DataColumn columnType;
            private global::System.Data.DataColumn columnBehaviorID;
            private global::System.Data.DataColumn columnDeleteAllAttributeValues;

            public Attribute_2_DefinitionDataTable() {
                this.TableName = "Attribute_2_Definition";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Attribute_2_DefinitionDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected Attribute_2_DefinitionDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CustIDColumn { get { return this.columnCustID; } }
            public global::System.Data.DataColumn CustAttributeDefinitionIDColumn { get { return this.columnCustAttributeDefinitionID; } }
            public global::System.Data.DataColumn CustLinkAttributeDefinitionIDColumn { get { return this.columnCustLinkAttributeDefinitionID; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn DescriptionColumn { get { return this.columnDescription; } }
            public global::System.Data.DataColumn EnabledColumn { get { return this.columnEnabled; } }
            public global::System.Data.DataColumn FreeTextColumn { get { return this.columnFreeText; } }
            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }
            public global::System.Data.DataColumn BehaviorIDColumn { get { return this.columnBehaviorID; } }
            public global::System.Data.DataColumn DeleteAllAttributeValuesColumn { get { return this.columnDeleteAllAttributeValues; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public Attribute_2_DefinitionRow this[int index] { get { return ((Attribute_2_DefinitionRow)(this.Rows[index])); } }

            public void AddAttribute_2_DefinitionRow(Attribute_2_DefinitionRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                Attribute_2_DefinitionDataTable cln = ((Attribute_2_DefinitionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new Attribute_2_DefinitionDataTable(); }

            internal void InitVars() {
                this.columnCustID = base.Columns["CustID"];
                this.columnCustAttributeDefinitionID = base.Columns["CustAttributeDefinitionID"];
                this.columnCustLinkAttributeDefinitionID = base.Columns["CustLinkAttributeDefinitionID"];
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
                this.columnEnabled = base.Columns["Enabled"];
                this.columnFreeText = base.Columns["FreeText"];
                this.columnType = base.Columns["Type"];
                this.columnBehaviorID = base.Columns["BehaviorID"];
                this.columnDeleteAllAttributeValues = base.Columns["DeleteAllAttributeValues"];
            }

            private void InitClass() {
                this.columnCustID = new global::System.Data.DataColumn("CustID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustID);
                this.columnCustAttributeDefinitionID = new global::System.Data.DataColumn("CustAttributeDefinitionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustAttributeDefinitionID);
                this.columnCustLinkAttributeDefinitionID = new global::System.Data.DataColumn("CustLinkAttributeDefinitionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustLinkAttributeDefinitionID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnEnabled = new global::System.Data.DataColumn("Enabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnabled);
                this.columnFreeText = new global::System.Data.DataColumn("FreeText", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFreeText);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnBehaviorID = new global::System.Data.DataColumn("BehaviorID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBehaviorID);
                this.columnDeleteAllAttributeValues = new global::System.Data.DataColumn("DeleteAllAttributeValues", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeleteAllAttributeValues);
            }

            public Attribute_2_DefinitionRow NewAttribute_2_DefinitionRow() { return ((Attribute_2_DefinitionRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new Attribute_2_DefinitionRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(Attribute_2_DefinitionRow); }

            public void RemoveAttribute_2_DefinitionRow(Attribute_2_DefinitionRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class Attribute_2_ValueDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCustAttributeDefinitionID;
            private global::System.Data.DataColumn columnCustID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnCustLinkAttributeID;
            private global::System.Data.DataColumn columnCustAttributeID;
            private global::System.Data.DataColumn columnRemove;

            public Attribute_2_ValueDataTable() {
                this.TableName = "Attribute_2_Value";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Attribute_2_ValueDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected Attribute_2_ValueDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CustAttributeDefinitionIDColumn { get { return this.columnCustAttributeDefinitionID; } }
            public global::System.Data.DataColumn CustIDColumn { get { return this.columnCustID; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn DescriptionColumn { get { return this.columnDescription; } }
            public global::System.Data.DataColumn CustLinkAttributeIDColumn { get { return this.columnCustLinkAttributeID; } }
            public global::System.Data.DataColumn CustAttributeIDColumn { get { return this.columnCustAttributeID; } }
            public global::System.Data.DataColumn RemoveColumn { get { return this.columnRemove; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public Attribute_2_ValueRow this[int index] { get { return ((Attribute_2_ValueRow)(this.Rows[index])); } }

            public void AddAttribute_2_ValueRow(Attribute_2_ValueRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                Attribute_2_ValueDataTable cln = ((Attribute_2_ValueDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new Attribute_2_ValueDataTable(); }

            internal void InitVars() {
                this.columnCustAttributeDefinitionID = base.Columns["CustAttributeDefinitionID"];
                this.columnCustID = base.Columns["CustID"];
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
                this.columnCustLinkAttributeID = base.Columns["CustLinkAttributeID"];
                this.columnCustAttributeID = base.Columns["CustAttributeID"];
                this.columnRemove = base.Columns["Remove"];
            }

            private void InitClass() {
                this.columnCustAttributeDefinitionID = new global::System.Data.DataColumn("CustAttributeDefinitionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustAttributeDefinitionID);
                this.columnCustID = new global::System.Data.DataColumn("CustID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnCustLinkAttributeID = new global::System.Data.DataColumn("CustLinkAttributeID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustLinkAttributeID);
                this.columnCustAttributeID = new global::System.Data.DataColumn("CustAttributeID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustAttributeID);
                this.columnRemove = new global::System.Data.DataColumn("Remove", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemove);
            }

            public Attribute_2_ValueRow NewAttribute_2_ValueRow() { return ((Attribute_2_ValueRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new Attribute_2_ValueRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(Attribute_2_ValueRow); }

            public void RemoveAttribute_2_ValueRow(Attribute_2_ValueRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class Attribute_3_DefinitionDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCustID;
            private global::System.Data.DataColumn columnCustAttributeDefinitionID;
            private global::System.Data.DataColumn columnCustLinkAttributeDefinitionID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnEnabled;
            private global::System.Data.DataColumn columnFreeText;
            private global::System.Data.DataColumn columnType;
            private global::System.Data.DataColumn columnBehaviorID;
            private global::System.Data.DataColumn columnDeleteAllAttributeValues;

            public Attribute_3_DefinitionDataTable() {
                this.TableName = "Attribute_3_Definition";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Attribute_3_DefinitionDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected Attribute_3_DefinitionDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CustIDColumn { get { return this.columnCustID; } }
            public global::System.Data.DataColumn CustAttributeDefinitionIDColumn { get { return this.columnCustAttributeDefinitionID; } }
            public global::System.Data.DataColumn CustLinkAttributeDefinitionIDColumn { get { return this.columnCustLinkAttributeDefinitionID; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn DescriptionColumn { get { return this.columnDescription; } }
            public global::System.Data.DataColumn EnabledColumn { get { return this.columnEnabled; } }
            public global::System.Data.DataColumn FreeTextColumn { get { return this.columnFreeText; } }
            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }
            public global::System.Data.DataColumn BehaviorIDColumn { get { return this.columnBehaviorID; } }
            public global::System.Data.DataColumn DeleteAllAttributeValuesColumn { get { return this.columnDeleteAllAttributeValues; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public Attribute_3_DefinitionRow this[int index] { get { return ((Attribute_3_DefinitionRow)(this.Rows[index])); } }

            public void AddAttribute_3_DefinitionRow(Attribute_3_DefinitionRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                Attribute_3_DefinitionDataTable cln = ((Attribute_3_DefinitionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new Attribute_3_DefinitionDataTable(); }

            internal void InitVars() {
                this.columnCustID = base.Columns["CustID"];
                this.columnCustAttributeDefinitionID = base.Columns["CustAttributeDefinitionID"];
                this.columnCustLinkAttributeDefinitionID = base.Columns["CustLinkAttributeDefinitionID"];
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
                this.columnEnabled = base.Columns["Enabled"];
                this.columnFreeText = base.Columns["FreeText"];
                this.columnType = base.Columns["Type"];
                this.columnBehaviorID = base.Columns["BehaviorID"];
                this.columnDeleteAllAttributeValues = base.Columns["DeleteAllAttributeValues"];
            }

            private void InitClass() {
                this.columnCustID = new global::System.Data.DataColumn("CustID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustID);
                this.columnCustAttributeDefinitionID = new global::System.Data.DataColumn("CustAttributeDefinitionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustAttributeDefinitionID);
                this.columnCustLinkAttributeDefinitionID = new global::System.Data.DataColumn("CustLinkAttributeDefinitionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustLinkAttributeDefinitionID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnEnabled = new global::System.Data.DataColumn("Enabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnabled);
                this.columnFreeText = new global::System.Data.DataColumn("FreeText", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFreeText);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnBehaviorID = new global::System.Data.DataColumn("BehaviorID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBehaviorID);
                this.columnDeleteAllAttributeValues = new global::System.Data.DataColumn("DeleteAllAttributeValues", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeleteAllAttributeValues);
            }

            public Attribute_3_DefinitionRow NewAttribute_3_DefinitionRow() { return ((Attribute_3_DefinitionRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new Attribute_3_DefinitionRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(Attribute_3_DefinitionRow); }

            public void RemoveAttribute_3_DefinitionRow(Attribute_3_DefinitionRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class Attribute_3_ValueDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCustAttributeDefinitionID;
            private global::System.Data.DataColumn columnCustID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnCustLinkAttributeID;
            private global::System.Data.DataColumn columnCustAttributeID;
            private global::System.Data.DataColumn columnRemove;

            public Attribute_3_ValueDataTable() {
                this.TableName = "Attribute_3_Value";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Attribute_3_ValueDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected Attribute_3_ValueDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CustAttributeDefinitionIDColumn { get { return this.columnCustAttributeDefinitionID; } }
            public global::System.Data.DataColumn CustIDColumn { get { return this.columnCustID; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn DescriptionColumn { get { return this.columnDescription; } }
            public global::System.Data.DataColumn CustLinkAttributeIDColumn { get { return this.columnCustLinkAttributeID; } }
            public global::System.Data.DataColumn CustAttributeIDColumn { get { return this.columnCustAttributeID; } }
            public global::System.Data.DataColumn RemoveColumn { get { return this.columnRemove; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public Attribute_3_ValueRow this[int index] { get { return ((Attribute_3_ValueRow)(this.Rows[index])); } }

            public void AddAttribute_3_ValueRow(Attribute_3_ValueRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                Attribute_3_ValueDataTable cln = ((Attribute_3_ValueDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new Attribute_3_ValueDataTable(); }

            internal void InitVars() {
                this.columnCustAttributeDefinitionID = base.Columns["CustAttributeDefinitionID"];
                this.columnCustID = base.Columns["CustID"];
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
                this.columnCustLinkAttributeID = base.Columns["CustLinkAttributeID"];
                this.columnCustAttributeID = base.Columns["CustAttributeID"];
                this.columnRemove = base.Columns["Remove"];
            }

            private void InitClass() {
                this.columnCustAttributeDefinitionID = new global::System.Data.DataColumn("CustAttributeDefinitionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustAttributeDefinitionID);
                this.columnCustID = new global::System.Data.DataColumn("CustID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnCustLinkAttributeID = new global::System.Data.DataColumn("CustLinkAttributeID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustLinkAttributeID);
                this.columnCustAttributeID = new global::System.Data.DataColumn("CustAttributeID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustAttributeID);
                this.columnRemove = new global::System.Data.DataColumn("Remove", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemove);
            }

            public Attribute_3_ValueRow NewAttribute_3_ValueRow() { return ((Attribute_3_ValueRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new Attribute_3_ValueRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(Attribute_3_ValueRow); }

            public void RemoveAttribute_3_ValueRow(Attribute_3_ValueRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class DepartmentGroupDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCustGroupID;
            private global::System.Data.DataColumn columnMonitored;
            private global::System.Data.DataColumn columnRemove;
            private global::System.Data.DataColumn columnPercentageReviewExchInternal;
            private global::System.Data.DataColumn columnPercentageReviewExchExtIn;
            private global::System.Data.DataColumn columnPercentageReviewExchExtOut;
            private global::System.Data.DataColumn columnPercentageReviewIM;
            private global::System.Data.DataColumn columnPercentageReviewBloomberg;
            private global::System.Data.DataColumn columnPercentageReviewFaxInternal;
            private global::System.Data.DataColumn columnPercentageReviewFaxExtIn;
            private global::System.Data.DataColumn columnPercentageReviewFaxExtOut;
            private global::System.Data.DataColumn columnPercentageReviewDominoInternal;
            private global::System.Data.DataColumn columnPercentageReviewDominoExtIn;
            private global::System.Data.DataColumn columnPercentageReviewDominoExtOut;
            private global::System.Data.DataColumn columnDisableCapping;
            private global::System.Data.DataColumn columnCustID;

            public DepartmentGroupDataTable() {
                this.TableName = "DepartmentGroup";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal DepartmentGroupDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected DepartmentGroupDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CustGroupIDColumn { get { return this.columnCustGroupID; } }
            public global::System.Data.DataColumn MonitoredColumn { get { return this.columnMonitored; } }
            public global::System.Data.DataColumn RemoveColumn { get { return this.columnRemove; } }
            public global::System.Data.DataColumn PercentageReviewExchInternalColumn { get { return this.columnPercentageReviewExchInternal; } }
            public global::System.Data.DataColumn PercentageReviewExchExtInColumn { get { return this.columnPercentageReviewExchExtIn; } }
            public global::System.Data.DataColumn PercentageReviewExchExtOutColumn { get { return this.columnPercentageReviewExchExtOut; } }
            public global::System.Data.DataColumn PercentageReviewIMColumn { get { return this.columnPercentageReviewIM; } }
            public global::System.Data.DataColumn PercentageReviewBloombergColumn { get { return this.columnPercentageReviewBloomberg; } }
            public global::System.Data.DataColumn PercentageReviewFaxInternalColumn { get { return this.columnPercentageReviewFaxInternal; } }
            public global::System.Data.DataColumn PercentageReviewFaxExtInColumn { get { return this.columnPercentageReviewFaxExtIn; } }
            public global::System.Data.DataColumn PercentageReviewFaxExtOutColumn { get { return this.columnPercentageReviewFaxExtOut; } }
            public global::System.Data.DataColumn PercentageReviewDominoInternalColumn { get { return this.columnPercentageReviewDominoInternal; } }
            public global::System.Data.DataColumn PercentageReviewDominoExtInColumn { get { return this.columnPercentageReviewDominoExtIn; } }
            public global::System.Data.DataColumn PercentageReviewDominoExtOutColumn { get { return this.columnPercentageReviewDominoExtOut; } }
            public global::System.Data.DataColumn DisableCappingColumn { get { return this.columnDisableCapping; } }
            public global::System.Data.DataColumn CustIDColumn { get { return this.columnCustID; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public DepartmentGroupRow this[int index] { get { return ((DepartmentGroupRow)(this.Rows[index])); } }

            public void AddDepartmentGroupRow(DepartmentGroupRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                DepartmentGroupDataTable cln = ((DepartmentGroupDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new DepartmentGroupDataTable(); }

            internal void InitVars() {
                this.columnCustGroupID = base.Columns["CustGroupID"];
                this.columnMonitored = base.Columns["Monitored"];
                this.columnRemove = base.Columns["Remove"];
                this.columnPercentageReviewExchInternal = base.Columns["PercentageReviewExchInternal"];
                this.columnPercentageReviewExchExtIn = base.Columns["PercentageReviewExchExtIn"];
                this.columnPercentageReviewExchExtOut = base.Columns["PercentageReviewExchExtOut"];
                this.columnPercentageReviewIM = base.Columns["PercentageReviewIM"];
                this.columnPercentageReviewBloomberg = base.Columns["PercentageReviewBloomberg"];
                this.columnPercentageReviewFaxInternal = base.Columns["PercentageReviewFaxInternal"];
                this.columnPercentageReviewFaxExtIn = base.Columns["PercentageReviewFaxExtIn"];
                this.columnPercentageReviewFaxExtOut = base.Columns["PercentageReviewFaxExtOut"];
                this.columnPercentageReviewDominoInternal = base.Columns["PercentageReviewDominoInternal"];
                this.columnPercentageReviewDominoExtIn = base.Columns["PercentageReviewDominoExtIn"];
                this.columnPercentageReviewDominoExtOut = base.Columns["PercentageReviewDominoExtOut"];
                this.columnDisableCapping = base.Columns["DisableCapping"];
                this.columnCustID = base.Columns["CustID"];
            }

            private void InitClass() {
                this.columnCustGroupID = new global::System.Data.DataColumn("CustGroupID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustGroupID);
                this.columnMonitored = new global::System.Data.DataColumn("Monitored", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonitored);
                this.columnRemove = new global::System.Data.DataColumn("Remove", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemove);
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
                this.columnPercentageReviewDominoInternal = new global::System.Data.DataColumn("PercentageReviewDominoInternal", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewDominoInternal);
                this.columnPercentageReviewDominoExtIn = new global::System.Data.DataColumn("PercentageReviewDominoExtIn", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewDominoExtIn);
                this.columnPercentageReviewDominoExtOut = new global::System.Data.DataColumn("PercentageReviewDominoExtOut", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewDominoExtOut);
                this.columnDisableCapping = new global::System.Data.DataColumn("DisableCapping", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisableCapping);
                this.columnCustID = new global::System.Data.DataColumn("CustID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustID);
            }

            public DepartmentGroupRow NewDepartmentGroupRow() { return ((DepartmentGroupRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DepartmentGroupRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(DepartmentGroupRow); }

            public void RemoveDepartmentGroupRow(DepartmentGroupRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class DepartmentGroupRoleDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnCustID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnRemove;
            private global::System.Data.DataColumn columnCustGroupID;

            public DepartmentGroupRoleDataTable() {
                this.TableName = "DepartmentGroupRole";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal DepartmentGroupRoleDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected DepartmentGroupRoleDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn CustIDColumn { get { return this.columnCustID; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn RemoveColumn { get { return this.columnRemove; } }
            public global::System.Data.DataColumn CustGroupIDColumn { get { return this.columnCustGroupID; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public DepartmentGroupRoleRow this[int index] { get { return ((DepartmentGroupRoleRow)(this.Rows[index])); } }

            public void AddDepartmentGroupRoleRow(DepartmentGroupRoleRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                DepartmentGroupRoleDataTable cln = ((DepartmentGroupRoleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new DepartmentGroupRoleDataTable(); }

            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnCustID = base.Columns["CustID"];
                this.columnName = base.Columns["Name"];
                this.columnRemove = base.Columns["Remove"];
                this.columnCustGroupID = base.Columns["CustGroupID"];
            }

            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnCustID = new global::System.Data.DataColumn("CustID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnRemove = new global::System.Data.DataColumn("Remove", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemove);
                this.columnCustGroupID = new global::System.Data.DataColumn("CustGroupID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustGroupID);
            }

            public DepartmentGroupRoleRow NewDepartmentGroupRoleRow() { return ((DepartmentGroupRoleRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DepartmentGroupRoleRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(DepartmentGroupRoleRow); }

            public void RemoveDepartmentGroupRoleRow(DepartmentGroupRoleRow row) { this.Rows.Remove(row); }
        }

        public partial class DepartmentMemberDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            internal void InitVars() {
                this.columnEmployeeID = base.Columns["EmployeeID"];
                this.columnRemove = base.Columns["Remove"];
                this.columnMonitored = base.Columns["Monitored"];
                this.columnException = base.Columns["Exception"];
                this.columnPercentageReviewExchInternal = base.Columns["PercentageReviewExchInternal"];
                this.columnPercentageReviewExchExtIn = base.Columns["PercentageReviewExchExtIn"];
                this.columnPercentageReviewExchExtOut = base.Columns["PercentageReviewExchExtOut"];
                this.columnPercentageReviewIM = base.Columns["PercentageReviewIM"];
                this.columnPercentageReviewBloomberg = base.Columns["PercentageReviewBloomberg"];
                this.columnPercentageReviewFaxInternal = base.Columns["PercentageReviewFaxInternal"];
                this.columnPercentageReviewFaxExtIn = base.Columns["PercentageReviewFaxExtIn"];
                this.columnPercentageReviewFaxExtOut = base.Columns["PercentageReviewFaxExtOut"];
                this.columnPercentageReviewDominoInternal = base.Columns["PercentageReviewDominoInternal"];
                this.columnPercentageReviewDominoExtIn = base.Columns["PercentageReviewDominoExtIn"];
                this.columnPercentageReviewDominoExtOut = base.Columns["PercentageReviewDominoExtOut"];
                this.columnDisableCapping = base.Columns["DisableCapping"];
                this.columnCustID = base.Columns["CustID"];
            }

            private void InitClass() {
                this.columnEmployeeID = new global::System.Data.DataColumn("EmployeeID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployeeID);
                this.columnRemove = new global::System.Data.DataColumn("Remove", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemove);
                this.columnMonitored = new global::System.Data.DataColumn("Monitored", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonitored);
                this.columnException = new global::System.Data.DataColumn("Exception", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnException);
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
                this.columnPercentageReviewDominoInternal = new global::System.Data.DataColumn("PercentageReviewDominoInternal", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewDominoInternal);
                this.columnPercentageReviewDominoExtIn = new global::System.Data.DataColumn("PercentageReviewDominoExtIn", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewDominoExtIn);
                this.columnPercentageReviewDominoExtOut = new global::System.Data.DataColumn("PercentageReviewDominoExtOut", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewDominoExtOut);
                this.columnDisableCapping = new global::System.Data.DataColumn("DisableCapping", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisableCapping);
                this.columnCustID = new global::System.Data.DataColumn("CustID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustID);
            }

            public DepartmentMemberRow NewDepartmentMemberRow() { return ((DepartmentMemberRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DepartmentMemberRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(DepartmentMemberRow); }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DepartmentMemberRowChangingEvent != null)) { this.DepartmentMemberRowChangingEvent(this, new DepartmentMemberRowChangeEvent(((DepartmentMemberRow)(e.Row)), e.Action)); }
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DepartmentMemberRowChangedEvent != null)) { this.DepartmentMemberRowChangedEvent(this, new DepartmentMemberRowChangeEvent(((DepartmentMemberRow)(e.Row)), e.Action)); }
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DepartmentMemberRowDeletingEvent != null)) { this.DepartmentMemberRowDeletingEvent(this, new DepartmentMemberRowChangeEvent(((DepartmentMemberRow)(e.Row)), e.Action)); }
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.DepartmentMemberRowDeletedEvent != null)) { this.DepartmentMemberRowDeletedEvent(this, new DepartmentMemberRowChangeEvent(((DepartmentMemberRow)(e.Row)), e.Action)); }
            }

            public void RemoveDepartmentMemberRow(DepartmentMemberRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class DepartmentEmployeeRoleDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnEmployeeID;
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnCustID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnRemove;

            public DepartmentEmployeeRoleDataTable() {
                this.TableName = "DepartmentEmployeeRole";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal DepartmentEmployeeRoleDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected DepartmentEmployeeRoleDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn EmployeeIDColumn { get { return this.columnEmployeeID; } }
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn CustIDColumn { get { return this.columnCustID; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn RemoveColumn { get { return this.columnRemove; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public DepartmentEmployeeRoleRow this[int index] { get { return ((DepartmentEmployeeRoleRow)(this.Rows[index])); } }

            public void AddDepartmentEmployeeRoleRow(DepartmentEmployeeRoleRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                DepartmentEmployeeRoleDataTable cln = ((DepartmentEmployeeRoleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new DepartmentEmployeeRoleDataTable(); }

            internal void InitVars() {
                this.columnEmployeeID = base.Columns["EmployeeID"];
                this.columnID = base.Columns["ID"];
                this.columnCustID = base.Columns["CustID"];
                this.columnName = base.Columns["Name"];
                this.columnRemove = base.Columns["Remove"];
            }

            private void InitClass() {
                this.columnEmployeeID = new global::System.Data.DataColumn("EmployeeID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployeeID);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnCustID = new global::System.Data.DataColumn("CustID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnRemove = new global::System.Data.DataColumn("Remove", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemove);
            }

            public DepartmentEmployeeRoleRow NewDepartmentEmployeeRoleRow() { return ((DepartmentEmployeeRoleRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DepartmentEmployeeRoleRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(DepartmentEmployeeRoleRow); }

            public void RemoveDepartmentEmployeeRoleRow(DepartmentEmployeeRoleRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class ExceptionEmployeeRoleDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnEmployeeID;
            private global::System.Data.DataColumn columnReviewerID;
            private global::System.Data.DataColumn columnCustID;
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnRemove;

            public ExceptionEmployeeRoleDataTable() {
                this.TableName = "ExceptionEmployeeRole";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ExceptionEmployeeRoleDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected ExceptionEmployeeRoleDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn EmployeeIDColumn { get { return this.columnEmployeeID; } }
            public global::System.Data.DataColumn ReviewerIDColumn { get { return this.columnReviewerID; } }
            public global::System.Data.DataColumn CustIDColumn { get { return this.columnCustID; } }
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn RemoveColumn { get { return this.columnRemove; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public ExceptionEmployeeRoleRow this[int index] { get { return ((ExceptionEmployeeRoleRow)(this.Rows[index])); } }

            public void AddExceptionEmployeeRoleRow(ExceptionEmployeeRoleRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                ExceptionEmployeeRoleDataTable cln = ((ExceptionEmployeeRoleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new ExceptionEmployeeRoleDataTable(); }

            internal void InitVars() {
                this.columnEmployeeID = base.Columns["EmployeeID"];
                this.columnReviewerID = base.Columns["ReviewerID"];
                this.columnCustID = base.Columns["CustID"];
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
                this.columnRemove = base.Columns["Remove"];
            }

            private void InitClass() {
                this.columnEmployeeID = new global::System.Data.DataColumn("EmployeeID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployeeID);
                this.columnReviewerID = new global::System.Data.DataColumn("ReviewerID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReviewerID);
                this.columnCustID = new global::System.Data.DataColumn("CustID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustID);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnRemove = new global::System.Data.DataColumn("Remove", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemove);
            }

            public ExceptionEmployeeRoleRow NewExceptionEmployeeRoleRow() { return ((ExceptionEmployeeRoleRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ExceptionEmployeeRoleRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(ExceptionEmployeeRoleRow); }

            public void RemoveExceptionEmployeeRoleRow(ExceptionEmployeeRoleRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class ExceptionGroupRoleDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnEmployeeID;
            private global::System.Data.DataColumn columnReviewerGroupID;
            private global::System.Data.DataColumn columnCustID;
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnRemove;

            public ExceptionGroupRoleDataTable() {
                this.TableName = "ExceptionGroupRole";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ExceptionGroupRoleDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected ExceptionGroupRoleDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn EmployeeIDColumn { get { return this.columnEmployeeID; } }
            public global::System.Data.DataColumn ReviewerGroupIDColumn { get { return this.columnReviewerGroupID; } }
            public global::System.Data.DataColumn CustIDColumn { get { return this.columnCustID; } }
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn RemoveColumn { get { return this.columnRemove; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public ExceptionGroupRoleRow this[int index] { get { return ((ExceptionGroupRoleRow)(this.Rows[index])); } }

            public void AddExceptionGroupRoleRow(ExceptionGroupRoleRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                ExceptionGroupRoleDataTable cln = ((ExceptionGroupRoleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new ExceptionGroupRoleDataTable(); }

            internal void InitVars() {
                this.columnEmployeeID = base.Columns["EmployeeID"];
                this.columnReviewerGroupID = base.Columns["ReviewerGroupID"];
                this.columnCustID = base.Columns["CustID"];
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
                this.columnRemove = base.Columns["Remove"];
            }

            private void InitClass() {
                this.columnEmployeeID = new global::System.Data.DataColumn("EmployeeID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployeeID);
                this.columnReviewerGroupID = new global::System.Data.DataColumn("ReviewerGroupID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReviewerGroupID);
                this.columnCustID = new global::System.Data.DataColumn("CustID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustID);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnRemove = new global::System.Data.DataColumn("Remove", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemove);
            }

            public ExceptionGroupRoleRow NewExceptionGroupRoleRow() { return ((ExceptionGroupRoleRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ExceptionGroupRoleRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(ExceptionGroupRoleRow); }

            public void RemoveExceptionGroupRoleRow(ExceptionGroupRoleRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class DepartmentTargetDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnFirstName;
            private global::System.Data.DataColumn columnSurname;
            private global::System.Data.DataColumn columnCustTargetID;
            private global::System.Data.DataColumn columnCustID;
            private global::System.Data.DataColumn columnRemove;

            public DepartmentTargetDataTable() {
                this.TableName = "DepartmentTarget";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal DepartmentTargetDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected DepartmentTargetDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn FirstNameColumn { get { return this.columnFirstName; } }
            public global::System.Data.DataColumn SurnameColumn { get { return this.columnSurname; } }
            public global::System.Data.DataColumn CustTargetIDColumn { get { return this.columnCustTargetID; } }
            public global::System.Data.DataColumn CustIDColumn { get { return this.columnCustID; } }
            public global::System.Data.DataColumn RemoveColumn { get { return this.columnRemove; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public DepartmentTargetRow this[int index] { get { return ((DepartmentTargetRow)(this.Rows[index])); } }

            public void AddDepartmentTargetRow(DepartmentTargetRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                DepartmentTargetDataTable cln = ((DepartmentTargetDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new DepartmentTargetDataTable(); }

            internal void InitVars() {
                this.columnFirstName = base.Columns["FirstName"];
                this.columnSurname = base.Columns["Surname"];
                this.columnCustTargetID = base.Columns["CustTargetID"];
                this.columnCustID = base.Columns["CustID"];
                this.columnRemove = base.Columns["Remove"];
            }

            private void InitClass() {
                this.columnFirstName = new global::System.Data.DataColumn("FirstName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstName);
                this.columnSurname = new global::System.Data.DataColumn("Surname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSurname);
                this.columnCustTargetID = new global::System.Data.DataColumn("CustTargetID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustTargetID);
                this.columnCustID = new global::System.Data.DataColumn("CustID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustID);
                this.columnRemove = new global::System.Data.DataColumn("Remove", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemove);
            }

            public DepartmentTargetRow NewDepartmentTargetRow() { return ((DepartmentTargetRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DepartmentTargetRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(DepartmentTargetRow); }

            public void RemoveDepartmentTargetRow(DepartmentTargetRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class DepartmentTargetEmailAddressDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCustTargetID;
            private global::System.Data.DataColumn columnAddress;
            private global::System.Data.DataColumn columnAddressTypeID;
            private global::System.Data.DataColumn columnRemove;

            public DepartmentTargetEmailAddressDataTable() {
                this.TableName = "DepartmentTargetEmailAddress";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal DepartmentTargetEmailAddressDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected DepartmentTargetEmailAddressDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CustTargetIDColumn { get { return this.columnCustTargetID; } }
            public global::System.Data.DataColumn AddressColumn { get { return this.columnAddress; } }
            public global::System.Data.DataColumn AddressTypeIDColumn { get { return this.columnAddressTypeID; } }
            public global::System.Data.DataColumn RemoveColumn { get { return this.columnRemove; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public DepartmentTargetEmailAddressRow this[int index] { get { return ((DepartmentTargetEmailAddressRow)(this.Rows[index])); } }

            public void AddDepartmentTargetEmailAddressRow(DepartmentTargetEmailAddressRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                DepartmentTargetEmailAddressDataTable cln = ((DepartmentTargetEmailAddressDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new DepartmentTargetEmailAddressDataTable(); }

            internal void InitVars() {
                this.columnCustTargetID = base.Columns["CustTargetID"];
                this.columnAddress = base.Columns["Address"];
                this.columnAddressTypeID = base.Columns["AddressTypeID"];
                this.columnRemove = base.Columns["Remove"];
            }

            private void InitClass() {
                this.columnCustTargetID = new global::System.Data.DataColumn("CustTargetID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustTargetID);
                this.columnAddress = new global::System.Data.DataColumn("Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnAddressTypeID = new global::System.Data.DataColumn("AddressTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddressTypeID);
                this.columnRemove = new global::System.Data.DataColumn("Remove", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemove);
            }

            public DepartmentTargetEmailAddressRow NewDepartmentTargetEmailAddressRow() { return ((DepartmentTargetEmailAddressRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DepartmentTargetEmailAddressRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(DepartmentTargetEmailAddressRow); }

            public void RemoveDepartmentTargetEmailAddressRow(DepartmentTargetEmailAddressRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class DepartmentTargetGroupDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCustTargetGroupID;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnCustID;
            private global::System.Data.DataColumn columnRemove;

            public DepartmentTargetGroupDataTable() {
                this.TableName = "DepartmentTargetGroup";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal DepartmentTargetGroupDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected DepartmentTargetGroupDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CustTargetGroupIDColumn { get { return this.columnCustTargetGroupID; } }
            public global::System.Data.DataColumn DescriptionColumn { get { return this.columnDescription; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn CustIDColumn { get { return this.columnCustID; } }
            public global::System.Data.DataColumn RemoveColumn { get { return this.columnRemove; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public DepartmentTargetGroupRow this[int index] { get { return ((DepartmentTargetGroupRow)(this.Rows[index])); } }

            public void AddDepartmentTargetGroupRow(DepartmentTargetGroupRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                DepartmentTargetGroupDataTable cln = ((DepartmentTargetGroupDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new DepartmentTargetGroupDataTable(); }

            internal void InitVars() {
                this.columnCustTargetGroupID = base.Columns["CustTargetGroupID"];
                this.columnDescription = base.Columns["Description"];
                this.columnName = base.Columns["Name"];
                this.columnCustID = base.Columns["CustID"];
                this.columnRemove = base.Columns["Remove"];
            }

            private void InitClass() {
                this.columnCustTargetGroupID = new global::System.Data.DataColumn("CustTargetGroupID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustTargetGroupID);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnCustID = new global::System.Data.DataColumn("CustID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustID);
                this.columnRemove = new global::System.Data.DataColumn("Remove", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemove);
            }

            public DepartmentTargetGroupRow NewDepartmentTargetGroupRow() { return ((DepartmentTargetGroupRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DepartmentTargetGroupRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(DepartmentTargetGroupRow); }

            public void RemoveDepartmentTargetGroupRow(DepartmentTargetGroupRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class DepartmentTargetMemberDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCustTargetID;
            private global::System.Data.DataColumn columnCustTargetGroupID;
            private global::System.Data.DataColumn columnRemove;

            public DepartmentTargetMemberDataTable() {
                this.TableName = "DepartmentTargetMember";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal DepartmentTargetMemberDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected DepartmentTargetMemberDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CustTargetIDColumn { get { return this.columnCustTargetID; } }
            public global::System.Data.DataColumn CustTargetGroupIDColumn { get { return this.columnCustTargetGroupID; } }
            public global::System.Data.DataColumn RemoveColumn { get { return this.columnRemove; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public DepartmentTargetMemberRow this[int index] { get { return ((DepartmentTargetMemberRow)(this.Rows[index])); } }

            public void AddDepartmentTargetMemberRow(DepartmentTargetMemberRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                DepartmentTargetMemberDataTable cln = ((DepartmentTargetMemberDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new DepartmentTargetMemberDataTable(); }

            internal void InitVars() {
                this.columnCustTargetID = base.Columns["CustTargetID"];
                this.columnCustTargetGroupID = base.Columns["CustTargetGroupID"];
                this.columnRemove = base.Columns["Remove"];
            }

            private void InitClass() {
                this.columnCustTargetID = new global::System.Data.DataColumn("CustTargetID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustTargetID);
                this.columnCustTargetGroupID = new global::System.Data.DataColumn("CustTargetGroupID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustTargetGroupID);
                this.columnRemove = new global::System.Data.DataColumn("Remove", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemove);
            }

            public DepartmentTargetMemberRow NewDepartmentTargetMemberRow() { return ((DepartmentTargetMemberRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DepartmentTargetMemberRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(DepartmentTargetMemberRow); }

            public void RemoveDepartmentTargetMemberRow(DepartmentTargetMemberRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class DepartmentApplicationTargetMemberDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCustTargetID;
            private global::System.Data.DataColumn columnRemove;
            private global::System.Data.DataColumn columnCustTargetGroupID;

            public DepartmentApplicationTargetMemberDataTable() {
                this.TableName = "DepartmentApplicationTargetMember";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal DepartmentApplicationTargetMemberDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected DepartmentApplicationTargetMemberDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CustTargetIDColumn { get { return this.columnCustTargetID; } }
            public global::System.Data.DataColumn RemoveColumn { get { return this.columnRemove; } }
            public global::System.Data.DataColumn CustTargetGroupIDColumn { get { return this.columnCustTargetGroupID; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public DepartmentApplicationTargetMemberRow this[int index] { get { return ((DepartmentApplicationTargetMemberRow)(this.Rows[index])); } }

            public void AddDepartmentApplicationTargetMemberRow(DepartmentApplicationTargetMemberRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                DepartmentApplicationTargetMemberDataTable cln = ((DepartmentApplicationTargetMemberDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new DepartmentApplicationTargetMemberDataTable(); }

            internal void InitVars() {
                this.columnCustTargetID = base.Columns["CustTargetID"];
                this.columnRemove = base.Columns["Remove"];
                this.columnCustTargetGroupID = base.Columns["CustTargetGroupID"];
            }

            private void InitClass() {
                this.columnCustTargetID = new global::System.Data.DataColumn("CustTargetID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustTargetID);
                this.columnRemove = new global::System.Data.DataColumn("Remove", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemove);
                this.columnCustTargetGroupID = new global::System.Data.DataColumn("CustTargetGroupID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustTargetGroupID);
            }

            public DepartmentApplicationTargetMemberRow NewDepartmentApplicationTargetMemberRow() { return ((DepartmentApplicationTargetMemberRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DepartmentApplicationTargetMemberRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(DepartmentApplicationTargetMemberRow); }

            public void RemoveDepartmentApplicationTargetMemberRow(DepartmentApplicationTargetMemberRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class VaultStoreDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnVaultStoreEntryID;
            private global::System.Data.DataColumn columnCustID;
            private global::System.Data.DataColumn columnRemove;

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

            public global::System.Data.DataColumn VaultStoreEntryIDColumn { get { return this.columnVaultStoreEntryID; } }
            public global::System.Data.DataColumn CustIDColumn { get { return this.columnCustID; } }
            public global::System.Data.DataColumn RemoveColumn { get { return this.columnRemove; } }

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
                this.columnVaultStoreEntryID = base.Columns["VaultStoreEntryID"];
                this.columnCustID = base.Columns["CustID"];
                this.columnRemove = base.Columns["Remove"];
            }

            private void InitClass() {
                this.columnVaultStoreEntryID = new global::System.Data.DataColumn("VaultStoreEntryID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVaultStoreEntryID);
                this.columnCustID = new global::System.Data.DataColumn("CustID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustID);
                this.columnRemove = new global::System.Data.DataColumn("Remove", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemove);
            }

            public VaultStoreRow NewVaultStoreRow() { return ((VaultStoreRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new VaultStoreRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(VaultStoreRow); }

            public void RemoveVaultStoreRow(VaultStoreRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class VaultDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnVaultStoreEntryID;
            private global::System.Data.DataColumn columnVaultEntryID;
            private global::System.Data.DataColumn columnSearchable;
            private global::System.Data.DataColumn columnCustID;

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

            public global::System.Data.DataColumn VaultStoreEntryIDColumn { get { return this.columnVaultStoreEntryID; } }
            public global::System.Data.DataColumn VaultEntryIDColumn { get { return this.columnVaultEntryID; } }
            public global::System.Data.DataColumn SearchableColumn { get { return this.columnSearchable; } }
            public global::System.Data.DataColumn CustIDColumn { get { return this.columnCustID; } }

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
                this.columnVaultStoreEntryID = base.Columns["VaultStoreEntryID"];
                this.columnVaultEntryID = base.Columns["VaultEntryID"];
                this.columnSearchable = base.Columns["Searchable"];
                this.columnCustID = base.Columns["CustID"];
            }

            private void InitClass() {
                this.columnVaultStoreEntryID = new global::System.Data.DataColumn("VaultStoreEntryID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVaultStoreEntryID);
                this.columnVaultEntryID = new global::System.Data.DataColumn("VaultEntryID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVaultEntryID);
                this.columnSearchable = new global::System.Data.DataColumn("Searchable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSearchable);
                this.columnCustID = new global::System.Data.DataColumn("CustID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustID);
            }

            public VaultRow NewVaultRow() { return ((VaultRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new VaultRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(VaultRow); }

            public void RemoveVaultRow(VaultRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class DepartmentHotWordCategoryDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnCustID;
            private global::System.Data.DataColumn columnCustHotWordCategoryID;
            private global::System.Data.DataColumn columnRemove;
            private global::System.Data.DataColumn columnRemoveAllHotWord;

            public DepartmentHotWordCategoryDataTable() {
                this.TableName = "DepartmentHotWordCategory";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal DepartmentHotWordCategoryDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected DepartmentHotWordCategoryDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn DescriptionColumn { get { return this.columnDescription; } }
            public global::System.Data.DataColumn CustIDColumn { get { return this.columnCustID; } }
            public global::System.Data.DataColumn CustHotWordCategoryIDColumn { get { return this.columnCustHotWordCategoryID; } }
            public global::System.Data.DataColumn RemoveColumn { get { return this.columnRemove; } }
            public global::System.Data.DataColumn RemoveAllHotWordColumn { get { return this.columnRemoveAllHotWord; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public DepartmentHotWordCategoryRow this[int index] { get { return ((DepartmentHotWordCategoryRow)(this.Rows[index])); } }

            public void AddDepartmentHotWordCategoryRow(DepartmentHotWordCategoryRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                DepartmentHotWordCategoryDataTable cln = ((DepartmentHotWordCategoryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new DepartmentHotWordCategoryDataTable(); }

            internal void InitVars() {
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
                this.columnCustID = base.Columns["CustID"];
                this.columnCustHotWordCategoryID = base.Columns["CustHotWordCategoryID"];
                this.columnRemove = base.Columns["Remove"];
                this.columnRemoveAllHotWord = base.Columns["RemoveAllHotWord"];
            }

            private void InitClass() {
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnCustID = new global::System.Data.DataColumn("CustID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustID);
                this.columnCustHotWordCategoryID = new global::System.Data.DataColumn("CustHotWordCategoryID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustHotWordCategoryID);
                this.columnRemove = new global::System.Data.DataColumn("Remove", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemove);
                this.columnRemoveAllHotWord = new global::System.Data.DataColumn("RemoveAllHotWord", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemoveAllHotWord);
            }

            public DepartmentHotWordCategoryRow NewDepartmentHotWordCategoryRow() { return ((DepartmentHotWordCategoryRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DepartmentHotWordCategoryRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(DepartmentHotWordCategoryRow); }

            public void RemoveDepartmentHotWordCategoryRow(DepartmentHotWordCategoryRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class DepartmentHotWordDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCustHotWordCategoryID;
            private global::System.Data.DataColumn columnWordText;
            private global::System.Data.DataColumn columnRemove;
            private global::System.Data.DataColumn columnCustID;

            public DepartmentHotWordDataTable() {
                this.TableName = "DepartmentHotWord";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal DepartmentHotWordDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected DepartmentHotWordDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CustHotWordCategoryIDColumn { get { return this.columnCustHotWordCategoryID; } }
            public global::System.Data.DataColumn WordTextColumn { get { return this.columnWordText; } }
            public global::System.Data.DataColumn RemoveColumn { get { return this.columnRemove; } }
            public global::System.Data.DataColumn CustIDColumn { get { return this.columnCustID; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public DepartmentHotWordRow this[int index] { get { return ((DepartmentHotWordRow)(this.Rows[index])); } }

            public void AddDepartmentHotWordRow(DepartmentHotWordRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                DepartmentHotWordDataTable cln = ((DepartmentHotWordDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new DepartmentHotWordDataTable(); }

            internal void InitVars() {
                this.columnCustHotWordCategoryID = base.Columns["CustHotWordCategoryID"];
                this.columnWordText = base.Columns["WordText"];
                this.columnRemove = base.Columns["Remove"];
                this.columnCustID = base.Columns["CustID"];
            }

            private void InitClass() {
                this.columnCustHotWordCategoryID = new global::System.Data.DataColumn("CustHotWordCategoryID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustHotWordCategoryID);
                this.columnWordText = new global::System.Data.DataColumn("WordText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWordText);
                this.columnRemove = new global::System.Data.DataColumn("Remove", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemove);
                this.columnCustID = new global::System.Data.DataColumn("CustID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustID);
            }

            public DepartmentHotWordRow NewDepartmentHotWordRow() { return ((DepartmentHotWordRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DepartmentHotWordRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(DepartmentHotWordRow); }

            public void RemoveDepartmentHotWordRow(DepartmentHotWordRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class PartitionDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnRemove;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnCustPartitionID;
            private global::System.Data.DataColumn columnRemoveAllDepartment;
            private global::System.Data.DataColumn columnCustID;

            public PartitionDataTable() {
                this.TableName = "Partition";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal PartitionDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected PartitionDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn RemoveColumn { get { return this.columnRemove; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn DescriptionColumn { get { return this.columnDescription; } }
            public global::System.Data.DataColumn CustPartitionIDColumn { get { return this.columnCustPartitionID; } }
            public global::System.Data.DataColumn RemoveAllDepartmentColumn { get { return this.columnRemoveAllDepartment; } }
            public global::System.Data.DataColumn CustIDColumn { get { return this.columnCustID; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public PartitionRow this[int index] { get { return ((PartitionRow)(this.Rows[index])); } }

            public void AddPartitionRow(PartitionRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                PartitionDataTable cln = ((PartitionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new PartitionDataTable(); }

            internal void InitVars() {
                this.columnRemove = base.Columns["Remove"];
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
                this.columnCustPartitionID = base.Columns["CustPartitionID"];
                this.columnRemoveAllDepartment = base.Columns["RemoveAllDepartment"];
                this.columnCustID = base.Columns["CustID"];
            }

            private void InitClass() {
                this.columnRemove = new global::System.Data.DataColumn("Remove", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemove);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnCustPartitionID = new global::System.Data.DataColumn("CustPartitionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustPartitionID);
                this.columnRemoveAllDepartment = new global::System.Data.DataColumn("RemoveAllDepartment", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemoveAllDepartment);
                this.columnCustID = new global::System.Data.DataColumn("CustID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustID);
            }

            public PartitionRow NewPartitionRow() { return ((PartitionRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PartitionRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(PartitionRow); }

            public void RemovePartitionRow(PartitionRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class DepartmentPartitionDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnRemove;
            private global::System.Data.DataColumn columnCustPartitionID;
            private global::System.Data.DataColumn columnCustID;

            public DepartmentPartitionDataTable() {
                this.TableName = "DepartmentPartition";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal DepartmentPartitionDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected DepartmentPartitionDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn RemoveColumn { get { return this.columnRemove; } }
            public global::System.Data.DataColumn CustPartitionIDColumn { get { return this.columnCustPartitionID; } }
            public global::System.Data.DataColumn CustIDColumn { get { return this.columnCustID; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public DepartmentPartitionRow this[int index] { get { return ((DepartmentPartitionRow)(this.Rows[index])); } }

            public void AddDepartmentPartitionRow(DepartmentPartitionRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                DepartmentPartitionDataTable cln = ((DepartmentPartitionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new DepartmentPartitionDataTable(); }

            internal void InitVars() {
                this.columnRemove = base.Columns["Remove"];
                this.columnCustPartitionID = base.Columns["CustPartitionID"];
                this.columnCustID = base.Columns["CustID"];
            }

            private void InitClass() {
                this.columnRemove = new global::System.Data.DataColumn("Remove", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemove);
                this.columnCustPartitionID = new global::System.Data.DataColumn("CustPartitionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustPartitionID);
                this.columnCustID = new global::System.Data.DataColumn("CustID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustID);
            }

            public DepartmentPartitionRow NewDepartmentPartitionRow() { return ((DepartmentPartitionRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DepartmentPartitionRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(DepartmentPartitionRow); }

            public void RemoveDepartmentPartitionRow(DepartmentPartitionRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class ProxyDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnEmployeeID;
            private global::System.Data.DataColumn columnProxyEmployeeID;
            private global::System.Data.DataColumn columnRemove;
            private global::System.Data.DataColumn columnCustID;

            public ProxyDataTable() {
                this.TableName = "Proxy";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ProxyDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected ProxyDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn EmployeeIDColumn { get { return this.columnEmployeeID; } }
            public global::System.Data.DataColumn ProxyEmployeeIDColumn { get { return this.columnProxyEmployeeID; } }
            public global::System.Data.DataColumn RemoveColumn { get { return this.columnRemove; } }
            public global::System.Data.DataColumn CustIDColumn { get { return this.columnCustID; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public ProxyRow this[int index] { get { return ((ProxyRow)(this.Rows[index])); } }

            public void AddProxyRow(ProxyRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                ProxyDataTable cln = ((ProxyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new ProxyDataTable(); }

            internal void InitVars() {
                this.columnEmployeeID = base.Columns["EmployeeID"];
                this.columnProxyEmployeeID = base.Columns["ProxyEmployeeID"];
                this.columnRemove = base.Columns["Remove"];
                this.columnCustID = base.Columns["CustID"];
            }

            private void InitClass() {
                this.columnEmployeeID = new global::System.Data.DataColumn("EmployeeID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployeeID);
                this.columnProxyEmployeeID = new global::System.Data.DataColumn("ProxyEmployeeID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProxyEmployeeID);
                this.columnRemove = new global::System.Data.DataColumn("Remove", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemove);
                this.columnCustID = new global::System.Data.DataColumn("CustID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustID);
            }

            public ProxyRow NewProxyRow() { return ((ProxyRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ProxyRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(ProxyRow); }

            public void RemoveProxyRow(ProxyRow row) { this.Rows.Remove(row); }
        }

        public partial class AttributeValueDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private void InitClass() {
                this.columnCustAttributeDefinitionID = new global::System.Data.DataColumn("CustAttributeDefinitionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustAttributeDefinitionID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnCustLinkAttributeID = new global::System.Data.DataColumn("CustLinkAttributeID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustLinkAttributeID);
                this.columnCustAttributeID = new global::System.Data.DataColumn("CustAttributeID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustAttributeID);
                this.columnCustID = new global::System.Data.DataColumn("CustID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustID);
                this.columnRemove = new global::System.Data.DataColumn("Remove", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemove);
            }

            public AttributeValueRow NewAttributeValueRow() { return ((AttributeValueRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new AttributeValueRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(AttributeValueRow); }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.AttributeValueRowChanging != null)) { this.AttributeValueRowChanging(this, new AttributeValueRowChangeEvent(((AttributeValueRow)(e.Row)), e.Action)); }
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.AttributeValueRowChanged != null)) { this.AttributeValueRowChanged(this, new AttributeValueRowChangeEvent(((AttributeValueRow)(e.Row)), e.Action)); }
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.AttributeValueRowDeleting != null)) { this.AttributeValueRowDeleting(this, new AttributeValueRowChangeEvent(((AttributeValueRow)(e.Row)), e.Action)); }
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.AttributeValueRowDeleted != null)) { this.AttributeValueRowDeleted(this, new AttributeValueRowChangeEvent(((AttributeValueRow)(e.Row)), e.Action)); }
            }

            public void RemoveAttributeValueRow(AttributeValueRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class AttributeAssignedToDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCustID;
            private global::System.Data.DataColumn columnCustAttributeID;
            private global::System.Data.DataColumn columnRemove;

            public AttributeAssignedToDataTable() {
                this.TableName = "AttributeAssignedTo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal AttributeAssignedToDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected AttributeAssignedToDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CustIDColumn { get { return this.columnCustID; } }
            public global::System.Data.DataColumn CustAttributeIDColumn { get { return this.columnCustAttributeID; } }
            public global::System.Data.DataColumn RemoveColumn { get { return this.columnRemove; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public AttributeAssignedToRow this[int index] { get { return ((AttributeAssignedToRow)(this.Rows[index])); } }

            public void AddAttributeAssignedToRow(AttributeAssignedToRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                AttributeAssignedToDataTable cln = ((AttributeAssignedToDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new AttributeAssignedToDataTable(); }

            internal void InitVars() {
                this.columnCustID = base.Columns["CustID"];
                this.columnCustAttributeID = base.Columns["CustAttributeID"];
                this.columnRemove = base.Columns["Remove"];
            }

            private void InitClass() {
                this.columnCustID = new global::System.Data.DataColumn("CustID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustID);
                this.columnCustAttributeID = new global::System.Data.DataColumn("CustAttributeID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustAttributeID);
                this.columnRemove = new global::System.Data.DataColumn("Remove", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemove);
            }

            public AttributeAssignedToRow NewAttributeAssignedToRow() { return ((AttributeAssignedToRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new AttributeAssignedToRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(AttributeAssignedToRow); }

            public void RemoveAttributeAssignedToRow(AttributeAssignedToRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class StandardReviewCommentDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCustID;
            private global::System.Data.DataColumn columnCannedCommentID;
            private global::System.Data.DataColumn columnCaseID;
            private global::System.Data.DataColumn columnShortComment;
            private global::System.Data.DataColumn columnFullComment;
            private global::System.Data.DataColumn columnCustCommentID;
            private global::System.Data.DataColumn columnRemove;

            public StandardReviewCommentDataTable() {
                this.TableName = "StandardReviewComment";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal StandardReviewCommentDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected StandardReviewCommentDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CustIDColumn { get { return this.columnCustID; } }
            public global::System.Data.DataColumn CannedCommentIDColumn { get { return this.columnCannedCommentID; } }
            public global::System.Data.DataColumn CaseIDColumn { get { return this.columnCaseID; } }
            public global::System.Data.DataColumn ShortCommentColumn { get { return this.columnShortComment; } }
            public global::System.Data.DataColumn FullCommentColumn { get { return this.columnFullComment; } }
            public global::System.Data.DataColumn CustCommentIDColumn { get { return this.columnCustCommentID; } }
            public global::System.Data.DataColumn RemoveColumn { get { return this.columnRemove; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public StandardReviewCommentRow this[int index] { get { return ((StandardReviewCommentRow)(this.Rows[index])); } }

            public void AddStandardReviewCommentRow(StandardReviewCommentRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                StandardReviewCommentDataTable cln = ((StandardReviewCommentDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new StandardReviewCommentDataTable(); }

            internal void InitVars() {
                this.columnCustID = base.Columns["CustID"];
                this.columnCannedCommentID = base.Columns["CannedCommentID"];
                this.columnCaseID = base.Columns["CaseID"];
                this.columnShortComment = base.Columns["ShortComment"];
                this.columnFullComment = base.Columns["FullComment"];
                this.columnCustCommentID = base.Columns["CustCommentID"];
                this.columnRemove = base.Columns["Remove"];
            }

            private void InitClass() {
                this.columnCustID = new global::System.Data.DataColumn("CustID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustID);
                this.columnCannedCommentID = new global::System.Data.DataColumn("CannedCommentID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCannedCommentID);
                this.columnCaseID = new global::System.Data.DataColumn("CaseID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaseID);
                this.columnShortComment = new global::System.Data.DataColumn("ShortComment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShortComment);
                this.columnFullComment = new global::System.Data.DataColumn("FullComment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFullComment);
                this.columnCustCommentID = new global::System.Data.DataColumn("CustCommentID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustCommentID);
                this.columnRemove = new global::System.Data.DataColumn("Remove", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemove);
            }

            public StandardReviewCommentRow NewStandardReviewCommentRow() { return ((StandardReviewCommentRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new StandardReviewCommentRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(StandardReviewCommentRow); }

            public void RemoveStandardReviewCommentRow(StandardReviewCommentRow row) { this.Rows.Remove(row); }
        }

        public partial class StandardReviewCommentRow : global::System.Data.DataRow {
            private StandardReviewCommentDataTable tableStandardReviewComment;

            internal StandardReviewCommentRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableStandardReviewComment = ((StandardReviewCommentDataTable)(this.Table)); }
        }

        public class DepartmentRowChangeEvent : global::System.EventArgs {
            private DepartmentRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public DepartmentRowChangeEvent(DepartmentRow row, global::System.Data.DataRowAction action) { this.eventRow = row; this.eventAction = action; }
            public DepartmentRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        public delegate void DepartmentRowChangeEventHandler(object sender, DepartmentRowChangeEvent e);

        public class DepartmentMemberRowChangeEvent : global::System.EventArgs {
            private DepartmentMemberRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public DepartmentMemberRowChangeEvent(DepartmentMemberRow row, global::System.Data.DataRowAction action) { this.eventRow = row; this.eventAction = action; }
            public DepartmentMemberRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        public delegate void DepartmentMemberRowChangeEventHandler(object sender, DepartmentMemberRowChangeEvent e);

        public class AttributeDefinitionRowChangeEvent : global::System.EventArgs {
            private AttributeDefinitionRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public AttributeDefinitionRowChangeEvent(AttributeDefinitionRow row, global::System.Data.DataRowAction action) { this.eventRow = row; this.eventAction = action; }
            public AttributeDefinitionRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        public delegate void AttributeDefinitionRowChangeEventHandler(object sender, AttributeDefinitionRowChangeEvent e);

        public class AttributeValueRowChangeEvent : global::System.EventArgs {
            private AttributeValueRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public AttributeValueRowChangeEvent(AttributeValueRow row, global::System.Data.DataRowAction action) { this.eventRow = row; this.eventAction = action; }
            public AttributeValueRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        public delegate void AttributeValueRowChangeEventHandler(object sender, AttributeValueRowChangeEvent e);

        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            DataloadDS ds = new DataloadDS();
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
