 #pragma warning disable 1591

namespace ALRIDEX.Accelerator.Application {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataloadDS : global::System.Data.DataSet {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DataloadDS";
            this.Prefix = "";
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableCase = new CaseDataTable();
            base.Tables.Add(this.tableCase);
            this.tableApplicationVaultStore = new ApplicationVaultStoreDataTable();
            base.Tables.Add(this.tableApplicationVaultStore);
            this.tableApplicationVault = new ApplicationVaultDataTable();
            base.Tables.Add(this.tableApplicationVault);
            this.tableCaptureExclusions = new CaptureExclusionsDataTable();
            base.Tables.Add(this.tableCaptureExclusions);
            this.tableCaptureExclusion = new CaptureExclusionDataTable();
            base.Tables.Add(this.tableCaptureExclusion);
            this.tableEmployee = new EmployeeDataTable();
            base.Tables.Add(this.tableEmployee);
            this.tableEmailAddress = new EmailAddressDataTable();
            base.Tables.Add(this.tableEmailAddress);
            this.tableApplicationEmployeeRole = new ApplicationEmployeeRoleDataTable();
            base.Tables.Add(this.tableApplicationEmployeeRole);
            this.tableEmployeeGroup = new EmployeeGroupDataTable();
            base.Tables.Add(this.tableEmployeeGroup);
            this.tableGroupMember = new GroupMemberDataTable();
            base.Tables.Add(this.tableGroupMember);
            this.tableApplicationGroupRole = new ApplicationGroupRoleDataTable();
            base.Tables.Add(this.tableApplicationGroupRole);
            this.tableApplicationTarget = new ApplicationTargetDataTable();
            base.Tables.Add(this.tableApplicationTarget);
            this.tableApplicationTargetEmailAddress = new ApplicationTargetEmailAddressDataTable();
            base.Tables.Add(this.tableApplicationTargetEmailAddress);
            this.tableApplicationTargetGroup = new ApplicationTargetGroupDataTable();
            base.Tables.Add(this.tableApplicationTargetGroup);
            this.tableApplicationTargetMember = new ApplicationTargetMemberDataTable();
            base.Tables.Add(this.tableApplicationTargetMember);
            this.tableHotWordCategory = new HotWordCategoryDataTable();
            base.Tables.Add(this.tableHotWordCategory);
            this.tableHotWord = new HotWordDataTable();
            base.Tables.Add(this.tableHotWord);
            this.tableAttribute_1_Definition = new Attribute_1_DefinitionDataTable();
            base.Tables.Add(this.tableAttribute_1_Definition);
            this.tableAttribute_1_Value = new Attribute_1_ValueDataTable();
            base.Tables.Add(this.tableAttribute_1_Value);
            this.tableAttribute_2_Definition = new Attribute_2_DefinitionDataTable();
            base.Tables.Add(this.tableAttribute_2_Definition);
            this.tableAttribute_2_Value = new Attribute_2_ValueDataTable();
            base.Tables.Add(this.tableAttribute_2_Value);
            this.tableAttribute_3_Definition = new Attribute_3_DefinitionDataTable();
            base.Tables.Add(this.tableAttribute_3_Definition);
            this.tableAttribute_3_Value = new Attribute_3_ValueDataTable();
            base.Tables.Add(this.tableAttribute_3_Value);
            this.tableDepartment = new DepartmentDataTable();
            base.Tables.Add(this.tableDepartment);
            this.tableDepartmentGroup = new DepartmentGroupDataTable();
            base.Tables.Add(this.tableDepartmentGroup);
            this.tableDepartmentGroupRole = new DepartmentGroupRoleDataTable();
            base.Tables.Add(this.tableDepartmentGroupRole);
            this.tableDepartmentMember = new DepartmentMemberDataTable();
            base.Tables.Add(this.tableDepartmentMember);
            this.tableDepartmentEmployeeRole = new DepartmentEmployeeRoleDataTable();
            base.Tables.Add(this.tableDepartmentEmployeeRole);
            this.tableExceptionEmployeeRole = new ExceptionEmployeeRoleDataTable();
            base.Tables.Add(this.tableExceptionEmployeeRole);
            this.tableExceptionGroupRole = new ExceptionGroupRoleDataTable();
            base.Tables.Add(this.tableExceptionGroupRole);
            this.tableDepartmentTarget = new DepartmentTargetDataTable();
            base.Tables.Add(this.tableDepartmentTarget);
            this.tableDepartmentTargetEmailAddress = new DepartmentTargetEmailAddressDataTable();
            base.Tables.Add(this.tableDepartmentTargetEmailAddress);
            this.tableDepartmentTargetGroup = new DepartmentTargetGroupDataTable();
            base.Tables.Add(this.tableDepartmentTargetGroup);
            this.tableDepartmentTargetMember = new DepartmentTargetMemberDataTable();
            base.Tables.Add(this.tableDepartmentTargetMember);
            this.tableDepartmentApplicationTargetMember = new DepartmentApplicationTargetMemberDataTable();
            base.Tables.Add(this.tableDepartmentApplicationTargetMember);
            this.tableVaultStore = new VaultStoreDataTable();
            base.Tables.Add(this.tableVaultStore);
            this.tableVault = new VaultDataTable();
            base.Tables.Add(this.tableVault);
            this.tableDepartmentHotWordCategory = new DepartmentHotWordCategoryDataTable();
            base.Tables.Add(this.tableDepartmentHotWordCategory);
            this.tableDepartmentHotWord = new DepartmentHotWordDataTable();
            base.Tables.Add(this.tableDepartmentHotWord);
            this.tablePartition = new PartitionDataTable();
            base.Tables.Add(this.tablePartition);
            this.tableDepartmentPartition = new DepartmentPartitionDataTable();
            base.Tables.Add(this.tableDepartmentPartition);
            this.tableProxy = new ProxyDataTable();
            base.Tables.Add(this.tableProxy);
            this.tableAttributeDefinition = new AttributeDefinitionDataTable();
            base.Tables.Add(this.tableAttributeDefinition);
            this.tableAttributeValue = new AttributeValueDataTable();
            base.Tables.Add(this.tableAttributeValue);
            this.tableAttributeAssignedTo = new AttributeAssignedToDataTable();
            base.Tables.Add(this.tableAttributeAssignedTo);
            this.tableStandardReviewComment = new StandardReviewCommentDataTable();
            base.Tables.Add(this.tableStandardReviewComment);
            global::System.Data.ForeignKeyConstraint fkc;
            fkc = new global::System.Data.ForeignKeyConstraint("ApplicationVaultStore_ApplicationVault", new global::System.Data.DataColumn[] {
                        this.tableApplicationVaultStore.VaultStoreEntryIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableApplicationVault.VaultStoreEntryIDColumn});
            this.tableApplicationVault.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("CaseApplicationVault", new global::System.Data.DataColumn[] {
                        this.tableCase.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableApplicationVault.CustIDColumn});
            this.tableApplicationVault.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("Case_CaptureExclusions", new global::System.Data.DataColumn[] {
                        this.tableCase.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableCaptureExclusions.CustIDColumn});
            this.tableCaptureExclusions.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("CaptureExclusions_CaptureExclusion", new global::System.Data.DataColumn[] {
                        this.tableCaptureExclusions.CustCaptureExclusionsIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableCaptureExclusion.CustCaptureExclusionsIDColumn});
            this.tableCaptureExclusion.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("Case_Employee", new global::System.Data.DataColumn[] {
                        this.tableCase.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableEmployee.CustIDColumn});
            this.tableEmployee.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("Employee_EmailAddress", new global::System.Data.DataColumn[] {
                        this.tableEmployee.EmployeeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableEmailAddress.EmployeeIDColumn});
            this.tableEmailAddress.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("Employee_ApplicationEmployeeRole", new global::System.Data.DataColumn[] {
                        this.tableEmployee.EmployeeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableApplicationEmployeeRole.EmployeeIDColumn});
            this.tableApplicationEmployeeRole.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("Case_EmployeeGroup", new global::System.Data.DataColumn[] {
                        this.tableCase.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableEmployeeGroup.CustIDColumn});
            this.tableEmployeeGroup.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("EmployeeGroup_GroupMember", new global::System.Data.DataColumn[] {
                        this.tableEmployeeGroup.CustGroupIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableGroupMember.CustGroupIDColumn});
            this.tableGroupMember.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("EmployeeGroup_ApplicationGroupRole", new global::System.Data.DataColumn[] {
                        this.tableEmployeeGroup.CustGroupIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableApplicationGroupRole.CustGroupIDColumn});
            this.tableApplicationGroupRole.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("Case_ApplicationTarget", new global::System.Data.DataColumn[] {
                        this.tableCase.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableApplicationTarget.CustIDColumn});
            this.tableApplicationTarget.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ApplicationTarget_ApplicationTargetEmailAddress", new global::System.Data.DataColumn[] {
                        this.tableApplicationTarget.CustTargetIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableApplicationTargetEmailAddress.CustTargetIDColumn});
            this.tableApplicationTargetEmailAddress.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("Case_ApplicationTargetGroup", new global::System.Data.DataColumn[] {
                        this.tableCase.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableApplicationTargetGroup.CustIDColumn});
            this.tableApplicationTargetGroup.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ApplicationTargetGroup_ApplicationTargetMember", new global::System.Data.DataColumn[] {
                        this.tableApplicationTargetGroup.CustTargetGroupIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableApplicationTargetMember.CustTargetGroupIDColumn});
            this.tableApplicationTargetMember.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ApplicationTargetApplicationTargetMember", new global::System.Data.DataColumn[] {
                        this.tableApplicationTarget.CustTargetIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableApplicationTargetMember.CustTargetIDColumn});
            this.tableApplicationTargetMember.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("Case_HotWordCategory", new global::System.Data.DataColumn[] {
                        this.tableCase.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableHotWordCategory.CustIDColumn});
            this.tableHotWordCategory.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("HotWordCategoryHotWord", new global::System.Data.DataColumn[] {
                        this.tableHotWordCategory.CustHotWordCategoryIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableHotWord.CustHotWordCategoryIDColumn});
            this.tableHotWord.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("CaseHotWord", new global::System.Data.DataColumn[] {
                        this.tableCase.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableHotWord.CustIDColumn});
            this.tableHotWord.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("Case_Attribute_1_Definition", new global::System.Data.DataColumn[] {
                        this.tableCase.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableAttribute_1_Definition.CustIDColumn});
            this.tableAttribute_1_Definition.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("Attribute_1_Definition_Attribute_1_Value", new global::System.Data.DataColumn[] {
                        this.tableAttribute_1_Definition.CustAttributeDefinitionIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableAttribute_1_Value.CustAttributeDefinitionIDColumn});
            this.tableAttribute_1_Value.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("Case_Attribute_1_Value", new global::System.Data.DataColumn[] {
                        this.tableCase.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableAttribute_1_Value.CustIDColumn});
            this.tableAttribute_1_Value.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("Case_Attribute_2_Definition", new global::System.Data.DataColumn[] {
                        this.tableCase.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableAttribute_2_Definition.CustIDColumn});
            this.tableAttribute_2_Definition.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("Attribute_2_Definition_Attribute_2_Value", new global::System.Data.DataColumn[] {
                        this.tableAttribute_2_Definition.CustAttributeDefinitionIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableAttribute_2_Value.CustAttributeDefinitionIDColumn});
            this.tableAttribute_2_Value.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("Case_Attribute_2_Value", new global::System.Data.DataColumn[] {
                        this.tableCase.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableAttribute_2_Value.CustIDColumn});
            this.tableAttribute_2_Value.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("Case_Attribute_3_Definition", new global::System.Data.DataColumn[] {
                        this.tableCase.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableAttribute_3_Definition.CustIDColumn});
            this.tableAttribute_3_Definition.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("Attribute_3_Definition_Attribute_3_Value", new global::System.Data.DataColumn[] {
                        this.tableAttribute_3_Definition.CustAttributeDefinitionIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableAttribute_3_Value.CustAttributeDefinitionIDColumn});
            this.tableAttribute_3_Value.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("Case_Attribute_3_Value", new global::System.Data.DataColumn[] {
                        this.tableCase.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableAttribute_3_Value.CustIDColumn});
            this.tableAttribute_3_Value.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("CaseDepartment", new global::System.Data.DataColumn[] {
                        this.tableCase.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDepartment.ParentCustIDColumn});
            this.tableDepartment.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("Department_DepartmentGroup", new global::System.Data.DataColumn[] {
                        this.tableDepartment.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDepartmentGroup.CustIDColumn});
            this.tableDepartmentGroup.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("DepartmentGroup_DepartmentGroupRole", new global::System.Data.DataColumn[] {
                        this.tableDepartmentGroup.CustGroupIDColumn,
                        this.tableDepartmentGroup.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDepartmentGroupRole.CustGroupIDColumn,
                        this.tableDepartmentGroupRole.CustIDColumn});
            this.tableDepartmentGroupRole.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("DepartmentDepartmentGroupRole", new global::System.Data.DataColumn[] {
                        this.tableDepartment.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDepartmentGroupRole.CustIDColumn});
            this.tableDepartmentGroupRole.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("Department_DepartmentMember", new global::System.Data.DataColumn[] {
                        this.tableDepartment.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDepartmentMember.CustIDColumn});
            this.tableDepartmentMember.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("EmployeeDepartmentMember", new global::System.Data.DataColumn[] {
                        this.tableEmployee.EmployeeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDepartmentMember.EmployeeIDColumn});
            this.tableDepartmentMember.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("DepartmentMember_DepartmentEmployeeRole", new global::System.Data.DataColumn[] {
                        this.tableDepartmentMember.EmployeeIDColumn,
                        this.tableDepartmentMember.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDepartmentEmployeeRole.EmployeeIDColumn,
                        this.tableDepartmentEmployeeRole.CustIDColumn});
            this.tableDepartmentEmployeeRole.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.None;
            fkc.UpdateRule = global::System.Data.Rule.None;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Department_DepartmentEmployeeRole", new global::System.Data.DataColumn[] {
                        this.tableDepartment.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDepartmentEmployeeRole.CustIDColumn});
            this.tableDepartmentEmployeeRole.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_DepartmentMember_ExceptionEmployeeRole", new global::System.Data.DataColumn[] {
                        this.tableDepartmentMember.EmployeeIDColumn,
                        this.tableDepartmentMember.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableExceptionEmployeeRole.EmployeeIDColumn,
                        this.tableExceptionEmployeeRole.CustIDColumn});
            this.tableExceptionEmployeeRole.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Department_ExceptionEmployeeRole", new global::System.Data.DataColumn[] {
                        this.tableDepartment.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableExceptionEmployeeRole.CustIDColumn});
            this.tableExceptionEmployeeRole.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_DepartmentMember_ExceptionGroupRole", new global::System.Data.DataColumn[] {
                        this.tableDepartmentMember.EmployeeIDColumn,
                        this.tableDepartmentMember.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableExceptionGroupRole.EmployeeIDColumn,
                        this.tableExceptionGroupRole.CustIDColumn});
            this.tableExceptionGroupRole.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("Department_ExceptionGroupRole", new global::System.Data.DataColumn[] {
                        this.tableDepartment.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableExceptionGroupRole.CustIDColumn});
            this.tableExceptionGroupRole.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("Department_DepartmentTarget", new global::System.Data.DataColumn[] {
                        this.tableDepartment.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDepartmentTarget.CustIDColumn});
            this.tableDepartmentTarget.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("DepartmentTarget_DepartmentTargetEmailAddress", new global::System.Data.DataColumn[] {
                        this.tableDepartmentTarget.CustTargetIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDepartmentTargetEmailAddress.CustTargetIDColumn});
            this.tableDepartmentTargetEmailAddress.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("Department_DepartmentTargetGroup", new global::System.Data.DataColumn[] {
                        this.tableDepartment.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDepartmentTargetGroup.CustIDColumn});
            this.tableDepartmentTargetGroup.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("DepartmentTargetGroupDepartmentTargetMember", new global::System.Data.DataColumn[] {
                        this.tableDepartmentTargetGroup.CustTargetGroupIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDepartmentTargetMember.CustTargetGroupIDColumn});
            this.tableDepartmentTargetMember.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("DepartmentTargetGroup_DepartmentApplicationTargetMember", new global::System.Data.DataColumn[] {
                        this.tableDepartmentTargetGroup.CustTargetGroupIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDepartmentApplicationTargetMember.CustTargetGroupIDColumn});
            this.tableDepartmentApplicationTargetMember.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ApplicationTargetDepartmentApplicationTargetMember", new global::System.Data.DataColumn[] {
                        this.tableApplicationTarget.CustTargetIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDepartmentApplicationTargetMember.CustTargetIDColumn});
            this.tableDepartmentApplicationTargetMember.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("Department_VaultStore", new global::System.Data.DataColumn[] {
                        this.tableDepartment.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableVaultStore.CustIDColumn});
            this.tableVaultStore.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_VaultStore_Vault", new global::System.Data.DataColumn[] {
                        this.tableVaultStore.VaultStoreEntryIDColumn,
                        this.tableVaultStore.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableVault.VaultStoreEntryIDColumn,
                        this.tableVault.CustIDColumn});
            this.tableVault.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("CaseVault", new global::System.Data.DataColumn[] {
                        this.tableDepartment.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableVault.CustIDColumn});
            this.tableVault.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Department_DepartmentHotWordCategory", new global::System.Data.DataColumn[] {
                        this.tableDepartment.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDepartmentHotWordCategory.CustIDColumn});
            this.tableDepartmentHotWordCategory.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("DepartmentHotWordCategory_DepartmentHotWord", new global::System.Data.DataColumn[] {
                        this.tableDepartmentHotWordCategory.CustHotWordCategoryIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDepartmentHotWord.CustHotWordCategoryIDColumn});
            this.tableDepartmentHotWord.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("DepartmentDepartmentHotWord", new global::System.Data.DataColumn[] {
                        this.tableDepartment.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDepartmentHotWord.CustIDColumn});
            this.tableDepartmentHotWord.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Case_Partition", new global::System.Data.DataColumn[] {
                        this.tableCase.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tablePartition.CustIDColumn});
            this.tablePartition.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Partition_DepartmentPartition", new global::System.Data.DataColumn[] {
                        this.tablePartition.CustPartitionIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDepartmentPartition.CustPartitionIDColumn});
            this.tableDepartmentPartition.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Case_DepartmentPartition", new global::System.Data.DataColumn[] {
                        this.tableDepartment.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDepartmentPartition.CustIDColumn});
            this.tableDepartmentPartition.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("Case_Proxy", new global::System.Data.DataColumn[] {
                        this.tableCase.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProxy.CustIDColumn});
            this.tableProxy.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("Case_AttributeDefinition", new global::System.Data.DataColumn[] {
                        this.tableCase.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableAttributeDefinition.CustIDColumn});
            this.tableAttributeDefinition.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("AttributeDefinition_AttributeValue", new global::System.Data.DataColumn[] {
                        this.tableAttributeDefinition.CustAttributeDefinitionIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableAttributeValue.CustAttributeDefinitionIDColumn});
            this.tableAttributeValue.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("Case_AttributeValue", new global::System.Data.DataColumn[] {
                        this.tableCase.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableAttributeValue.CustIDColumn});
            this.tableAttributeValue.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("AttributeValue_AttributeAssignedTo", new global::System.Data.DataColumn[] {
                        this.tableAttributeValue.CustAttributeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableAttributeAssignedTo.CustAttributeIDColumn});
            this.tableAttributeAssignedTo.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("Case_StandardReviewComment", new global::System.Data.DataColumn[] {
                        this.tableCase.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableStandardReviewComment.CustIDColumn});
            this.tableStandardReviewComment.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            this.relationApplicationVaultStore_ApplicationVault = new global::System.Data.DataRelation("ApplicationVaultStore_ApplicationVault", new global::System.Data.DataColumn[] {
                        this.tableApplicationVaultStore.VaultStoreEntryIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableApplicationVault.VaultStoreEntryIDColumn}, false);
            this.relationApplicationVaultStore_ApplicationVault.Nested = true;
            this.Relations.Add(this.relationApplicationVaultStore_ApplicationVault);
            this.relationCaseApplicationVault = new global::System.Data.DataRelation("CaseApplicationVault", new global::System.Data.DataColumn[] {
                        this.tableCase.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableApplicationVault.CustIDColumn}, false);
            this.Relations.Add(this.relationCaseApplicationVault);
            this.relationCase_CaptureExclusions = new global::System.Data.DataRelation("Case_CaptureExclusions", new global::System.Data.DataColumn[] {
                        this.tableCase.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableCaptureExclusions.CustIDColumn}, false);
            this.relationCase_CaptureExclusions.Nested = true;
            this.Relations.Add(this.relationCase_CaptureExclusions);
            this.relationCaptureExclusions_CaptureExclusion = new global::System.Data.DataRelation("CaptureExclusions_CaptureExclusion", new global::System.Data.DataColumn[] {
                        this.tableCaptureExclusions.CustCaptureExclusionsIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableCaptureExclusion.CustCaptureExclusionsIDColumn}, false);
            this.relationCaptureExclusions_CaptureExclusion.Nested = true;
            this.Relations.Add(this.relationCaptureExclusions_CaptureExclusion);
            this.relationCase_Employee = new global::System.Data.DataRelation("Case_Employee", new global::System.Data.DataColumn[] {
                        this.tableCase.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableEmployee.CustIDColumn}, false);
            this.relationCase_Employee.Nested = true;
            this.Relations.Add(this.relationCase_Employee);
            this.relationEmployee_EmailAddress = new global::System.Data.DataRelation("Employee_EmailAddress", new global::System.Data.DataColumn[] {
                        this.tableEmployee.EmployeeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableEmailAddress.EmployeeIDColumn}, false);
            this.relationEmployee_EmailAddress.Nested = true;
            this.Relations.Add(this.relationEmployee_EmailAddress);
            this.relationEmployee_ApplicationEmployeeRole = new global::System.Data.DataRelation("Employee_ApplicationEmployeeRole", new global::System.Data.DataColumn[] {
                        this.tableEmployee.EmployeeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableApplicationEmployeeRole.EmployeeIDColumn}, false);
            this.relationEmployee_ApplicationEmployeeRole.Nested = true;
            this.Relations.Add(this.relationEmployee_ApplicationEmployeeRole);
            this.relationCase_EmployeeGroup = new global::System.Data.DataRelation("Case_EmployeeGroup", new global::System.Data.DataColumn[] {
                        this.tableCase.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableEmployeeGroup.CustIDColumn}, false);
            this.relationCase_EmployeeGroup.Nested = true;
            this.Relations.Add(this.relationCase_EmployeeGroup);
            this.relationEmployeeGroup_GroupMember = new global::System.Data.DataRelation("EmployeeGroup_GroupMember", new global::System.Data.DataColumn[] {
                        this.tableEmployeeGroup.CustGroupIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableGroupMember.CustGroupIDColumn}, false);
            this.relationEmployeeGroup_GroupMember.Nested = true;
            this.Relations.Add(this.relationEmployeeGroup_GroupMember);
            this.relationEmployeeGroup_ApplicationGroupRole = new global::System.Data.DataRelation("EmployeeGroup_ApplicationGroupRole", new global::System.Data.DataColumn[] {
                        this.tableEmployeeGroup.CustGroupIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableApplicationGroupRole.CustGroupIDColumn}, false);
            this.relationEmployeeGroup_ApplicationGroupRole.Nested = true;
            this.Relations.Add(this.relationEmployeeGroup_ApplicationGroupRole);
            this.relationCase_ApplicationTarget = new global::System.Data.DataRelation("Case_ApplicationTarget", new global::System.Data.DataColumn[] {
                        this.tableCase.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableApplicationTarget.CustIDColumn}, false);
            this.relationCase_ApplicationTarget.Nested = true;
            this.Relations.Add(this.relationCase_ApplicationTarget);
            this.relationApplicationTarget_ApplicationTargetEmailAddress = new global::System.Data.DataRelation("ApplicationTarget_ApplicationTargetEmailAddress", new global::System.Data.DataColumn[] {
                        this.tableApplicationTarget.CustTargetIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableApplicationTargetEmailAddress.CustTargetIDColumn}, false);
            this.relationApplicationTarget_ApplicationTargetEmailAddress.Nested = true;
            this.Relations.Add(this.relationApplicationTarget_ApplicationTargetEmailAddress);
            this.relationCase_ApplicationTargetGroup = new global::System.Data.DataRelation("Case_ApplicationTargetGroup", new global::System.Data.DataColumn[] {
                        this.tableCase.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableApplicationTargetGroup.CustIDColumn}, false);
            this.relationCase_ApplicationTargetGroup.Nested = true;
            this.Relations.Add(this.relationCase_ApplicationTargetGroup);
            this.relationApplicationTargetGroup_ApplicationTargetMember = new global::System.Data.DataRelation("ApplicationTargetGroup_ApplicationTargetMember", new global::System.Data.DataColumn[] {
                        this.tableApplicationTargetGroup.CustTargetGroupIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableApplicationTargetMember.CustTargetGroupIDColumn}, false);
            this.relationApplicationTargetGroup_ApplicationTargetMember.Nested = true;
            this.Relations.Add(this.relationApplicationTargetGroup_ApplicationTargetMember);
            this.relationApplicationTargetApplicationTargetMember = new global::System.Data.DataRelation("ApplicationTargetApplicationTargetMember", new global::System.Data.DataColumn[] {
                        this.tableApplicationTarget.CustTargetIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableApplicationTargetMember.CustTargetIDColumn}, false);
            this.Relations.Add(this.relationApplicationTargetApplicationTargetMember);
            this.relationCase_HotWordCategory = new global::System.Data.DataRelation("Case_HotWordCategory", new global::System.Data.DataColumn[] {
                        this.tableCase.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableHotWordCategory.CustIDColumn}, false);
            this.relationCase_HotWordCategory.Nested = true;
            this.Relations.Add(this.relationCase_HotWordCategory);
            this.relationHotWordCategoryHotWord = new global::System.Data.DataRelation("HotWordCategoryHotWord", new global::System.Data.DataColumn[] {
                        this.tableHotWordCategory.CustHotWordCategoryIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableHotWord.CustHotWordCategoryIDColumn}, false);
            this.relationHotWordCategoryHotWord.Nested = true;
            this.Relations.Add(this.relationHotWordCategoryHotWord);
            this.relationCaseHotWord = new global::System.Data.DataRelation("CaseHotWord", new global::System.Data.DataColumn[] {
                        this.tableCase.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableHotWord.CustIDColumn}, false);
            this.Relations.Add(this.relationCaseHotWord);
            this.relationCase_Attribute_1_Definition = new global::System.Data.DataRelation("Case_Attribute_1_Definition", new global::System.Data.DataColumn[] {
                        this.tableCase.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableAttribute_1_Definition.CustIDColumn}, false);
            this.relationCase_Attribute_1_Definition.Nested = true;
            this.Relations.Add(this.relationCase_Attribute_1_Definition);
            this.relationAttribute_1_Definition_Attribute_1_Value = new global::System.Data.DataRelation("Attribute_1_Definition_Attribute_1_Value", new global::System.Data.DataColumn[] {
                        this.tableAttribute_1_Definition.CustAttributeDefinitionIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableAttribute_1_Value.CustAttributeDefinitionIDColumn}, false);
            this.relationAttribute_1_Definition_Attribute_1_Value.Nested = true;
            this.Relations.Add(this.relationAttribute_1_Definition_Attribute_1_Value);
            this.relationCase_Attribute_1_Value = new global::System.Data.DataRelation("Case_Attribute_1_Value", new global::System.Data.DataColumn[] {
                        this.tableCase.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableAttribute_1_Value.CustIDColumn}, false);
            this.Relations.Add(this.relationCase_Attribute_1_Value);
            this.relationCase_Attribute_2_Definition = new global::System.Data.DataRelation("Case_Attribute_2_Definition", new global::System.Data.DataColumn[] {
                        this.tableCase.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableAttribute_2_Definition.CustIDColumn}, false);
            this.relationCase_Attribute_2_Definition.Nested = true;
            this.Relations.Add(this.relationCase_Attribute_2_Definition);
            this.relationAttribute_2_Definition_Attribute_2_Value = new global::System.Data.DataRelation("Attribute_2_Definition_Attribute_2_Value", new global::System.Data.DataColumn[] {
                        this.tableAttribute_2_Definition.CustAttributeDefinitionIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableAttribute_2_Value.CustAttributeDefinitionIDColumn}, false);
            this.relationAttribute_2_Definition_Attribute_2_Value.Nested = true;
            this.Relations.Add(this.relationAttribute_2_Definition_Attribute_2_Value);
            this.relationCase_Attribute_2_Value = new global::System.Data.DataRelation("Case_Attribute_2_Value", new global::System.Data.DataColumn[] {
                        this.tableCase.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableAttribute_2_Value.CustIDColumn}, false);
            this.Relations.Add(this.relationCase_Attribute_2_Value);
            this.relationCase_Attribute_3_Definition = new global::System.Data.DataRelation("Case_Attribute_3_Definition", new global::System.Data.DataColumn[] {
                        this.tableCase.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableAttribute_3_Definition.CustIDColumn}, false);
            this.relationCase_Attribute_3_Definition.Nested = true;
            this.Relations.Add(this.relationCase_Attribute_3_Definition);
            this.relationAttribute_3_Definition_Attribute_3_Value = new global::System.Data.DataRelation("Attribute_3_Definition_Attribute_3_Value", new global::System.Data.DataColumn[] {
                        this.tableAttribute_3_Definition.CustAttributeDefinitionIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableAttribute_3_Value.CustAttributeDefinitionIDColumn}, false);
            this.relationAttribute_3_Definition_Attribute_3_Value.Nested = true;
            this.Relations.Add(this.relationAttribute_3_Definition_Attribute_3_Value);
            this.relationCase_Attribute_3_Value = new global::System.Data.DataRelation("Case_Attribute_3_Value", new global::System.Data.DataColumn[] {
                        this.tableCase.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableAttribute_3_Value.CustIDColumn}, false);
            this.Relations.Add(this.relationCase_Attribute_3_Value);
            this.relationCaseDepartment = new global::System.Data.DataRelation("CaseDepartment", new global::System.Data.DataColumn[] {
                        this.tableCase.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDepartment.ParentCustIDColumn}, false);
            this.relationCaseDepartment.Nested = true;
            this.Relations.Add(this.relationCaseDepartment);
            this.relationDepartment_DepartmentGroup = new global::System.Data.DataRelation("Department_DepartmentGroup", new global::System.Data.DataColumn[] {
                        this.tableDepartment.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDepartmentGroup.CustIDColumn}, false);
            this.relationDepartment_DepartmentGroup.Nested = true;
            this.Relations.Add(this.relationDepartment_DepartmentGroup);
            this.relationDepartmentGroup_DepartmentGroupRole = new global::System.Data.DataRelation("DepartmentGroup_DepartmentGroupRole", new global::System.Data.DataColumn[] {
                        this.tableDepartmentGroup.CustGroupIDColumn,
                        this.tableDepartmentGroup.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDepartmentGroupRole.CustGroupIDColumn,
                        this.tableDepartmentGroupRole.CustIDColumn}, false);
            this.relationDepartmentGroup_DepartmentGroupRole.Nested = true;
            this.Relations.Add(this.relationDepartmentGroup_DepartmentGroupRole);
            this.relationDepartmentDepartmentGroupRole = new global::System.Data.DataRelation("DepartmentDepartmentGroupRole", new global::System.Data.DataColumn[] {
                        this.tableDepartment.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDepartmentGroupRole.CustIDColumn}, false);
            this.Relations.Add(this.relationDepartmentDepartmentGroupRole);
            this.relationDepartment_DepartmentMember = new global::System.Data.DataRelation("Department_DepartmentMember", new global::System.Data.DataColumn[] {
                        this.tableDepartment.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDepartmentMember.CustIDColumn}, false);
            this.relationDepartment_DepartmentMember.Nested = true;
            this.Relations.Add(this.relationDepartment_DepartmentMember);
            this.relationEmployeeDepartmentMember = new global::System.Data.DataRelation("EmployeeDepartmentMember", new global::System.Data.DataColumn[] {
                        this.tableEmployee.EmployeeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDepartmentMember.EmployeeIDColumn}, false);
            this.Relations.Add(this.relationEmployeeDepartmentMember);
            this.relationDepartmentMember_DepartmentEmployeeRole = new global::System.Data.DataRelation("DepartmentMember_DepartmentEmployeeRole", new global::System.Data.DataColumn[] {
                        this.tableDepartmentMember.EmployeeIDColumn,
                        this.tableDepartmentMember.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDepartmentEmployeeRole.EmployeeIDColumn,
                        this.tableDepartmentEmployeeRole.CustIDColumn}, false);
            this.relationDepartmentMember_DepartmentEmployeeRole.Nested = true;
            this.Relations.Add(this.relationDepartmentMember_DepartmentEmployeeRole);
            this.relationFK_Department_DepartmentEmployeeRole = new global::System.Data.DataRelation("FK_Department_DepartmentEmployeeRole", new global::System.Data.DataColumn[] {
                        this.tableDepartment.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDepartmentEmployeeRole.CustIDColumn}, false);
            this.Relations.Add(this.relationFK_Department_DepartmentEmployeeRole);
            this.relationFK_DepartmentMember_ExceptionEmployeeRole = new global::System.Data.DataRelation("FK_DepartmentMember_ExceptionEmployeeRole", new global::System.Data.DataColumn[] {
                        this.tableDepartmentMember.EmployeeIDColumn,
                        this.tableDepartmentMember.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableExceptionEmployeeRole.EmployeeIDColumn,
                        this.tableExceptionEmployeeRole.CustIDColumn}, false);
            this.relationFK_DepartmentMember_ExceptionEmployeeRole.Nested = true;
            this.Relations.Add(this.relationFK_DepartmentMember_ExceptionEmployeeRole);
            this.relationFK_Department_ExceptionEmployeeRole = new global::System.Data.DataRelation("FK_Department_ExceptionEmployeeRole", new global::System.Data.DataColumn[] {
                        this.tableDepartment.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableExceptionEmployeeRole.CustIDColumn}, false);
            this.Relations.Add(this.relationFK_Department_ExceptionEmployeeRole);
            this.relationFK_DepartmentMember_ExceptionGroupRole = new global::System.Data.DataRelation("FK_DepartmentMember_ExceptionGroupRole", new global::System.Data.DataColumn[] {
                        this.tableDepartmentMember.EmployeeIDColumn,
                        this.tableDepartmentMember.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableExceptionGroupRole.EmployeeIDColumn,
                        this.tableExceptionGroupRole.CustIDColumn}, false);
            this.relationFK_DepartmentMember_ExceptionGroupRole.Nested = true;
            this.Relations.Add(this.relationFK_DepartmentMember_ExceptionGroupRole);
            this.relationDepartment_ExceptionGroupRole = new global::System.Data.DataRelation("Department_ExceptionGroupRole", new global::System.Data.DataColumn[] {
                        this.tableDepartment.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableExceptionGroupRole.CustIDColumn}, false);
            this.Relations.Add(this.relationDepartment_ExceptionGroupRole);
            this.relationDepartment_DepartmentTarget = new global::System.Data.DataRelation("Department_DepartmentTarget", new global::System.Data.DataColumn[] {
                        this.tableDepartment.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDepartmentTarget.CustIDColumn}, false);
            this.relationDepartment_DepartmentTarget.Nested = true;
            this.Relations.Add(this.relationDepartment_DepartmentTarget);
            this.relationDepartmentTarget_DepartmentTargetEmailAddress = new global::System.Data.DataRelation("DepartmentTarget_DepartmentTargetEmailAddress", new global::System.Data.DataColumn[] {
                        this.tableDepartmentTarget.CustTargetIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDepartmentTargetEmailAddress.CustTargetIDColumn}, false);
            this.relationDepartmentTarget_DepartmentTargetEmailAddress.Nested = true;
            this.Relations.Add(this.relationDepartmentTarget_DepartmentTargetEmailAddress);
            this.relationDepartment_DepartmentTargetGroup = new global::System.Data.DataRelation("Department_DepartmentTargetGroup", new global::System.Data.DataColumn[] {
                        this.tableDepartment.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDepartmentTargetGroup.CustIDColumn}, false);
            this.relationDepartment_DepartmentTargetGroup.Nested = true;
            this.Relations.Add(this.relationDepartment_DepartmentTargetGroup);
            this.relationDepartmentTargetGroupDepartmentTargetMember = new global::System.Data.DataRelation("DepartmentTargetGroupDepartmentTargetMember", new global::System.Data.DataColumn[] {
                        this.tableDepartmentTargetGroup.CustTargetGroupIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDepartmentTargetMember.CustTargetGroupIDColumn}, false);
            this.relationDepartmentTargetGroupDepartmentTargetMember.Nested = true;
            this.Relations.Add(this.relationDepartmentTargetGroupDepartmentTargetMember);
            this.relationDepartmentTargetGroup_DepartmentApplicationTargetMember = new global::System.Data.DataRelation("DepartmentTargetGroup_DepartmentApplicationTargetMember", new global::System.Data.DataColumn[] {
                        this.tableDepartmentTargetGroup.CustTargetGroupIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDepartmentApplicationTargetMember.CustTargetGroupIDColumn}, false);
            this.relationDepartmentTargetGroup_DepartmentApplicationTargetMember.Nested = true;
            this.Relations.Add(this.relationDepartmentTargetGroup_DepartmentApplicationTargetMember);
            this.relationApplicationTargetDepartmentApplicationTargetMember = new global::System.Data.DataRelation("ApplicationTargetDepartmentApplicationTargetMember", new global::System.Data.DataColumn[] {
                        this.tableApplicationTarget.CustTargetIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDepartmentApplicationTargetMember.CustTargetIDColumn}, false);
            this.Relations.Add(this.relationApplicationTargetDepartmentApplicationTargetMember);
            this.relationDepartment_VaultStore = new global::System.Data.DataRelation("Department_VaultStore", new global::System.Data.DataColumn[] {
                        this.tableDepartment.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableVaultStore.CustIDColumn}, false);
            this.relationDepartment_VaultStore.Nested = true;
            this.Relations.Add(this.relationDepartment_VaultStore);
            this.relationFK_VaultStore_Vault = new global::System.Data.DataRelation("FK_VaultStore_Vault", new global::System.Data.DataColumn[] {
                        this.tableVaultStore.VaultStoreEntryIDColumn,
                        this.tableVaultStore.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableVault.VaultStoreEntryIDColumn,
                        this.tableVault.CustIDColumn}, false);
            this.relationFK_VaultStore_Vault.Nested = true;
            this.Relations.Add(this.relationFK_VaultStore_Vault);
            this.relationCaseVault = new global::System.Data.DataRelation("CaseVault", new global::System.Data.DataColumn[] {
                        this.tableDepartment.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableVault.CustIDColumn}, false);
            this.Relations.Add(this.relationCaseVault);
            this.relationFK_Department_DepartmentHotWordCategory = new global::System.Data.DataRelation("FK_Department_DepartmentHotWordCategory", new global::System.Data.DataColumn[] {
                        this.tableDepartment.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDepartmentHotWordCategory.CustIDColumn}, false);
            this.relationFK_Department_DepartmentHotWordCategory.Nested = true;
            this.Relations.Add(this.relationFK_Department_DepartmentHotWordCategory);
            this.relationDepartmentHotWordCategory_DepartmentHotWord = new global::System.Data.DataRelation("DepartmentHotWordCategory_DepartmentHotWord", new global::System.Data.DataColumn[] {
                        this.tableDepartmentHotWordCategory.CustHotWordCategoryIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDepartmentHotWord.CustHotWordCategoryIDColumn}, false);
            this.relationDepartmentHotWordCategory_DepartmentHotWord.Nested = true;
            this.Relations.Add(this.relationDepartmentHotWordCategory_DepartmentHotWord);
            this.relationDepartmentDepartmentHotWord = new global::System.Data.DataRelation("DepartmentDepartmentHotWord", new global::System.Data.DataColumn[] {
                        this.tableDepartment.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDepartmentHotWord.CustIDColumn}, false);
            this.Relations.Add(this.relationDepartmentDepartmentHotWord);
            this.relationFK_Case_Partition = new global::System.Data.DataRelation("FK_Case_Partition", new global::System.Data.DataColumn[] {
                        this.tableCase.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tablePartition.CustIDColumn}, false);
            this.relationFK_Case_Partition.Nested = true;
            this.Relations.Add(this.relationFK_Case_Partition);
            this.relationFK_Partition_DepartmentPartition = new global::System.Data.DataRelation("FK_Partition_DepartmentPartition", new global::System.Data.DataColumn[] {
                        this.tablePartition.CustPartitionIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDepartmentPartition.CustPartitionIDColumn}, false);
            this.relationFK_Partition_DepartmentPartition.Nested = true;
            this.Relations.Add(this.relationFK_Partition_DepartmentPartition);
            this.relationCase_Proxy = new global::System.Data.DataRelation("Case_Proxy", new global::System.Data.DataColumn[] {
                        this.tableCase.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableProxy.CustIDColumn}, false);
            this.relationCase_Proxy.Nested = true;
            this.Relations.Add(this.relationCase_Proxy);
            this.relationCase_AttributeDefinition = new global::System.Data.DataRelation("Case_AttributeDefinition", new global::System.Data.DataColumn[] {
                        this.tableCase.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableAttributeDefinition.CustIDColumn}, false);
            this.relationCase_AttributeDefinition.Nested = true;
            this.Relations.Add(this.relationCase_AttributeDefinition);
            this.relationAttributeDefinition_AttributeValue = new global::System.Data.DataRelation("AttributeDefinition_AttributeValue", new global::System.Data.DataColumn[] {
                        this.tableAttributeDefinition.CustAttributeDefinitionIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableAttributeValue.CustAttributeDefinitionIDColumn}, false);
            this.relationAttributeDefinition_AttributeValue.Nested = true;
            this.Relations.Add(this.relationAttributeDefinition_AttributeValue);
            this.relationCase_AttributeValue = new global::System.Data.DataRelation("Case_AttributeValue", new global::System.Data.DataColumn[] {
                        this.tableCase.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableAttributeValue.CustIDColumn}, false);
            this.Relations.Add(this.relationCase_AttributeValue);
            this.relationAttributeValue_AttributeAssignedTo = new global::System.Data.DataRelation("AttributeValue_AttributeAssignedTo", new global::System.Data.DataColumn[] {
                        this.tableAttributeValue.CustAttributeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableAttributeAssignedTo.CustAttributeIDColumn}, false);
            this.relationAttributeValue_AttributeAssignedTo.Nested = true;
            this.Relations.Add(this.relationAttributeValue_AttributeAssignedTo);
            this.relationCase_StandardReviewComment = new global::System.Data.DataRelation("Case_StandardReviewComment", new global::System.Data.DataColumn[] {
                        this.tableCase.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableStandardReviewComment.CustIDColumn}, false);
            this.relationCase_StandardReviewComment.Nested = true;
            this.Relations.Add(this.relationCase_StandardReviewComment);
            this.relationCase_ApplicationVaultStore = new global::System.Data.DataRelation("Case_ApplicationVaultStore", new global::System.Data.DataColumn[] {
                        this.tableCase.CustIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableApplicationVaultStore.CustIDColumn}, false);
            this.relationCase_ApplicationVaultStore.Nested = true;
            this.Relations.Add(this.relationCase_ApplicationVaultStore);
        }
    }
}

#pragma warning restore 1591
