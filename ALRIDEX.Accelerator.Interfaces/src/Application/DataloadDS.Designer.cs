namespace ALRIDEX.Accelerator.Application {
    
    
    public partial class DataloadDS : global::System.Data.DataSet {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tableCase = ((CaseDataTable)(base.Tables["Case"]));
            if ((initTable == true)) {
                if ((this.tableCase != null)) {
                    this.tableCase.InitVars();
                }
            }
            this.tableApplicationVaultStore = ((ApplicationVaultStoreDataTable)(base.Tables["ApplicationVaultStore"]));
            if ((initTable == true)) {
                if ((this.tableApplicationVaultStore != null)) {
                    this.tableApplicationVaultStore.InitVars();
                }
            }
            this.tableApplicationVault = ((ApplicationVaultDataTable)(base.Tables["ApplicationVault"]));
            if ((initTable == true)) {
                if ((this.tableApplicationVault != null)) {
                    this.tableApplicationVault.InitVars();
                }
            }
            this.tableCaptureExclusions = ((CaptureExclusionsDataTable)(base.Tables["CaptureExclusions"]));
            if ((initTable == true)) {
                if ((this.tableCaptureExclusions != null)) {
                    this.tableCaptureExclusions.InitVars();
                }
            }
            this.tableCaptureExclusion = ((CaptureExclusionDataTable)(base.Tables["CaptureExclusion"]));
            if ((initTable == true)) {
                if ((this.tableCaptureExclusion != null)) {
                    this.tableCaptureExclusion.InitVars();
                }
            }
            this.tableEmployee = ((EmployeeDataTable)(base.Tables["Employee"]));
            if ((initTable == true)) {
                if ((this.tableEmployee != null)) {
                    this.tableEmployee.InitVars();
                }
            }
            this.tableEmailAddress = ((EmailAddressDataTable)(base.Tables["EmailAddress"]));
            if ((initTable == true)) {
                if ((this.tableEmailAddress != null)) {
                    this.tableEmailAddress.InitVars();
                }
            }
            this.tableApplicationEmployeeRole = ((ApplicationEmployeeRoleDataTable)(base.Tables["ApplicationEmployeeRole"]));
            if ((initTable == true)) {
                if ((this.tableApplicationEmployeeRole != null)) {
                    this.tableApplicationEmployeeRole.InitVars();
                }
            }
            this.tableEmployeeGroup = ((EmployeeGroupDataTable)(base.Tables["EmployeeGroup"]));
            if ((initTable == true)) {
                if ((this.tableEmployeeGroup != null)) {
                    this.tableEmployeeGroup.InitVars();
                }
            }
            this.tableGroupMember = ((GroupMemberDataTable)(base.Tables["GroupMember"]));
            if ((initTable == true)) {
                if ((this.tableGroupMember != null)) {
                    this.tableGroupMember.InitVars();
                }
            }
            this.tableApplicationGroupRole = ((ApplicationGroupRoleDataTable)(base.Tables["ApplicationGroupRole"]));
            if ((initTable == true)) {
                if ((this.tableApplicationGroupRole != null)) {
                    this.tableApplicationGroupRole.InitVars();
                }
            }
            this.tableApplicationTarget = ((ApplicationTargetDataTable)(base.Tables["ApplicationTarget"]));
            if ((initTable == true)) {
                if ((this.tableApplicationTarget != null)) {
                    this.tableApplicationTarget.InitVars();
                }
            }
            this.tableApplicationTargetEmailAddress = ((ApplicationTargetEmailAddressDataTable)(base.Tables["ApplicationTargetEmailAddress"]));
            if ((initTable == true)) {
                if ((this.tableApplicationTargetEmailAddress != null)) {
                    this.tableApplicationTargetEmailAddress.InitVars();
                }
            }
            this.tableApplicationTargetGroup = ((ApplicationTargetGroupDataTable)(base.Tables["ApplicationTargetGroup"]));
            if ((initTable == true)) {
                if ((this.tableApplicationTargetGroup != null)) {
                    this.tableApplicationTargetGroup.InitVars();
                }
            }
            this.tableApplicationTargetMember = ((ApplicationTargetMemberDataTable)(base.Tables["ApplicationTargetMember"]));
            if ((initTable == true)) {
                if ((this.tableApplicationTargetMember != null)) {
                    this.tableApplicationTargetMember.InitVars();
                }
            }
            this.tableHotWordCategory = ((HotWordCategoryDataTable)(base.Tables["HotWordCategory"]));
            if ((initTable == true)) {
                if ((this.tableHotWordCategory != null)) {
                    this.tableHotWordCategory.InitVars();
                }
            }
            this.tableHotWord = ((HotWordDataTable)(base.Tables["HotWord"]));
            if ((initTable == true)) {
                if ((this.tableHotWord != null)) {
                    this.tableHotWord.InitVars();
                }
            }
            this.tableAttribute_1_Definition = ((Attribute_1_DefinitionDataTable)(base.Tables["Attribute_1_Definition"]));
            if ((initTable == true)) {
                if ((this.tableAttribute_1_Definition != null)) {
                    this.tableAttribute_1_Definition.InitVars();
                }
            }
            this.tableAttribute_1_Value = ((Attribute_1_ValueDataTable)(base.Tables["Attribute_1_Value"]));
            if ((initTable == true)) {
                if ((this.tableAttribute_1_Value != null)) {
                    this.tableAttribute_1_Value.InitVars();
                }
            }
            this.tableAttribute_2_Definition = ((Attribute_2_DefinitionDataTable)(base.Tables["Attribute_2_Definition"]));
            if ((initTable == true)) {
                if ((this.tableAttribute_2_Definition != null)) {
                    this.tableAttribute_2_Definition.InitVars();
                }
            }
            this.tableAttribute_2_Value = ((Attribute_2_ValueDataTable)(base.Tables["Attribute_2_Value"]));
            if ((initTable == true)) {
                if ((this.tableAttribute_2_Value != null)) {
                    this.tableAttribute_2_Value.InitVars();
                }
            }
            this.tableAttribute_3_Definition = ((Attribute_3_DefinitionDataTable)(base.Tables["Attribute_3_Definition"]));
            if ((initTable == true)) {
                if ((this.tableAttribute_3_Definition != null)) {
                    this.tableAttribute_3_Definition.InitVars();
                }
            }
            this.tableAttribute_3_Value = ((Attribute_3_ValueDataTable)(base.Tables["Attribute_3_Value"]));
            if ((initTable == true)) {
                if ((this.tableAttribute_3_Value != null)) {
                    this.tableAttribute_3_Value.InitVars();
                }
            }
            this.tableDepartment = ((DepartmentDataTable)(base.Tables["Department"]));
            if ((initTable == true)) {
                if ((this.tableDepartment != null)) {
                    this.tableDepartment.InitVars();
                }
            }
            this.tableDepartmentGroup = ((DepartmentGroupDataTable)(base.Tables["DepartmentGroup"]));
            if ((initTable == true)) {
                if ((this.tableDepartmentGroup != null)) {
                    this.tableDepartmentGroup.InitVars();
                }
            }
            this.tableDepartmentGroupRole = ((DepartmentGroupRoleDataTable)(base.Tables["DepartmentGroupRole"]));
            if ((initTable == true)) {
                if ((this.tableDepartmentGroupRole != null)) {
                    this.tableDepartmentGroupRole.InitVars();
                }
            }
            this.tableDepartmentMember = ((DepartmentMemberDataTable)(base.Tables["DepartmentMember"]));
            if ((initTable == true)) {
                if ((this.tableDepartmentMember != null)) {
                    this.tableDepartmentMember.InitVars();
                }
            }
            this.tableDepartmentEmployeeRole = ((DepartmentEmployeeRoleDataTable)(base.Tables["DepartmentEmployeeRole"]));
            if ((initTable == true)) {
                if ((this.tableDepartmentEmployeeRole != null)) {
                    this.tableDepartmentEmployeeRole.InitVars();
                }
            }
            this.tableExceptionEmployeeRole = ((ExceptionEmployeeRoleDataTable)(base.Tables["ExceptionEmployeeRole"]));
            if ((initTable == true)) {
                if ((this.tableExceptionEmployeeRole != null)) {
                    this.tableExceptionEmployeeRole.InitVars();
                }
            }
            this.tableExceptionGroupRole = ((ExceptionGroupRoleDataTable)(base.Tables["ExceptionGroupRole"]));
            if ((initTable == true)) {
                if ((this.tableExceptionGroupRole != null)) {
                    this.tableExceptionGroupRole.InitVars();
                }
            }
            this.tableDepartmentTarget = ((DepartmentTargetDataTable)(base.Tables["DepartmentTarget"]));
            if ((initTable == true)) {
                if ((this.tableDepartmentTarget != null)) {
                    this.tableDepartmentTarget.InitVars();
                }
            }
            this.tableDepartmentTargetEmailAddress = ((DepartmentTargetEmailAddressDataTable)(base.Tables["DepartmentTargetEmailAddress"]));
            if ((initTable == true)) {
                if ((this.tableDepartmentTargetEmailAddress != null)) {
                    this.tableDepartmentTargetEmailAddress.InitVars();
                }
            }
            this.tableDepartmentTargetGroup = ((DepartmentTargetGroupDataTable)(base.Tables["DepartmentTargetGroup"]));
            if ((initTable == true)) {
                if ((this.tableDepartmentTargetGroup != null)) {
                    this.tableDepartmentTargetGroup.InitVars();
                }
            }
            this.tableDepartmentTargetMember = ((DepartmentTargetMemberDataTable)(base.Tables["DepartmentTargetMember"]));
            if ((initTable == true)) {
                if ((this.tableDepartmentTargetMember != null)) {
                    this.tableDepartmentTargetMember.InitVars();
                }
            }
            this.tableDepartmentApplicationTargetMember = ((DepartmentApplicationTargetMemberDataTable)(base.Tables["DepartmentApplicationTargetMember"]));
            if ((initTable == true)) {
                if ((this.tableDepartmentApplicationTargetMember != null)) {
                    this.tableDepartmentApplicationTargetMember.InitVars();
                }
            }
            this.tableVaultStore = ((VaultStoreDataTable)(base.Tables["VaultStore"]));
            if ((initTable == true)) {
                if ((this.tableVaultStore != null)) {
                    this.tableVaultStore.InitVars();
                }
            }
            this.tableVault = ((VaultDataTable)(base.Tables["Vault"]));
            if ((initTable == true)) {
                if ((this.tableVault != null)) {
                    this.tableVault.InitVars();
                }
            }
            this.tableDepartmentHotWordCategory = ((DepartmentHotWordCategoryDataTable)(base.Tables["DepartmentHotWordCategory"]));
            if ((initTable == true)) {
                if ((this.tableDepartmentHotWordCategory != null)) {
                    this.tableDepartmentHotWordCategory.InitVars();
                }
            }
            this.tableDepartmentHotWord = ((DepartmentHotWordDataTable)(base.Tables["DepartmentHotWord"]));
            if ((initTable == true)) {
                if ((this.tableDepartmentHotWord != null)) {
                    this.tableDepartmentHotWord.InitVars();
                }
            }
            this.tablePartition = ((PartitionDataTable)(base.Tables["Partition"]));
            if ((initTable == true)) {
                if ((this.tablePartition != null)) {
                    this.tablePartition.InitVars();
                }
            }
            this.tableDepartmentPartition = ((DepartmentPartitionDataTable)(base.Tables["DepartmentPartition"]));
            if ((initTable == true)) {
                if ((this.tableDepartmentPartition != null)) {
                    this.tableDepartmentPartition.InitVars();
                }
            }
            this.tableProxy = ((ProxyDataTable)(base.Tables["Proxy"]));
            if ((initTable == true)) {
                if ((this.tableProxy != null)) {
                    this.tableProxy.InitVars();
                }
            }
            this.tableAttributeDefinition = ((AttributeDefinitionDataTable)(base.Tables["AttributeDefinition"]));
            if ((initTable == true)) {
                if ((this.tableAttributeDefinition != null)) {
                    this.tableAttributeDefinition.InitVars();
                }
            }
            this.tableAttributeValue = ((AttributeValueDataTable)(base.Tables["AttributeValue"]));
            if ((initTable == true)) {
                if ((this.tableAttributeValue != null)) {
                    this.tableAttributeValue.InitVars();
                }
            }
            this.tableAttributeAssignedTo = ((AttributeAssignedToDataTable)(base.Tables["AttributeAssignedTo"]));
            if ((initTable == true)) {
                if ((this.tableAttributeAssignedTo != null)) {
                    this.tableAttributeAssignedTo.InitVars();
                }
            }
            this.tableStandardReviewComment = ((StandardReviewCommentDataTable)(base.Tables["StandardReviewComment"]));
            if ((initTable == true)) {
                if ((this.tableStandardReviewComment != null)) {
                    this.tableStandardReviewComment.InitVars();
                }
            }
            this.relationApplicationVaultStore_ApplicationVault = this.Relations["ApplicationVaultStore_ApplicationVault"];
            this.relationCaseApplicationVault = this.Relations["CaseApplicationVault"];
            this.relationCase_CaptureExclusions = this.Relations["Case_CaptureExclusions"];
            this.relationCaptureExclusions_CaptureExclusion = this.Relations["CaptureExclusions_CaptureExclusion"];
            this.relationCase_Employee = this.Relations["Case_Employee"];
            this.relationEmployee_EmailAddress = this.Relations["Employee_EmailAddress"];
            this.relationEmployee_ApplicationEmployeeRole = this.Relations["Employee_ApplicationEmployeeRole"];
            this.relationCase_EmployeeGroup = this.Relations["Case_EmployeeGroup"];
            this.relationEmployeeGroup_GroupMember = this.Relations["EmployeeGroup_GroupMember"];
            this.relationEmployeeGroup_ApplicationGroupRole = this.Relations["EmployeeGroup_ApplicationGroupRole"];
            this.relationCase_ApplicationTarget = this.Relations["Case_ApplicationTarget"];
            this.relationApplicationTarget_ApplicationTargetEmailAddress = this.Relations["ApplicationTarget_ApplicationTargetEmailAddress"];
            this.relationCase_ApplicationTargetGroup = this.Relations["Case_ApplicationTargetGroup"];
            this.relationApplicationTargetGroup_ApplicationTargetMember = this.Relations["ApplicationTargetGroup_ApplicationTargetMember"];
            this.relationApplicationTargetApplicationTargetMember = this.Relations["ApplicationTargetApplicationTargetMember"];
            this.relationCase_HotWordCategory = this.Relations["Case_HotWordCategory"];
            this.relationHotWordCategoryHotWord = this.Relations["HotWordCategoryHotWord"];
            this.relationCaseHotWord = this.Relations["CaseHotWord"];
            this.relationCase_Attribute_1_Definition = this.Relations["Case_Attribute_1_Definition"];
            this.relationAttribute_1_Definition_Attribute_1_Value = this.Relations["Attribute_1_Definition_Attribute_1_Value"];
            this.relationCase_Attribute_1_Value = this.Relations["Case_Attribute_1_Value"];
            this.relationCase_Attribute_2_Definition = this.Relations["Case_Attribute_2_Definition"];
            this.relationAttribute_2_Definition_Attribute_2_Value = this.Relations["Attribute_2_Definition_Attribute_2_Value"];
            this.relationCase_Attribute_2_Value = this.Relations["Case_Attribute_2_Value"];
            this.relationCase_Attribute_3_Definition = this.Relations["Case_Attribute_3_Definition"];
            this.relationAttribute_3_Definition_Attribute_3_Value = this.Relations["Attribute_3_Definition_Attribute_3_Value"];
            this.relationCase_Attribute_3_Value = this.Relations["Case_Attribute_3_Value"];
            this.relationCaseDepartment = this.Relations["CaseDepartment"];
            this.relationDepartment_DepartmentGroup = this.Relations["Department_DepartmentGroup"];
            this.relationDepartmentGroup_DepartmentGroupRole = this.Relations["DepartmentGroup_DepartmentGroupRole"];
            this.relationDepartmentDepartmentGroupRole = this.Relations["DepartmentDepartmentGroupRole"];
            this.relationDepartment_DepartmentMember = this.Relations["Department_DepartmentMember"];
            this.relationEmployeeDepartmentMember = this.Relations["EmployeeDepartmentMember"];
            this.relationDepartmentMember_DepartmentEmployeeRole = this.Relations["DepartmentMember_DepartmentEmployeeRole"];
            this.relationFK_Department_DepartmentEmployeeRole = this.Relations["FK_Department_DepartmentEmployeeRole"];
            this.relationFK_DepartmentMember_ExceptionEmployeeRole = this.Relations["FK_DepartmentMember_ExceptionEmployeeRole"];
            this.relationFK_Department_ExceptionEmployeeRole = this.Relations["FK_Department_ExceptionEmployeeRole"];
            this.relationFK_DepartmentMember_ExceptionGroupRole = this.Relations["FK_DepartmentMember_ExceptionGroupRole"];
            this.relationDepartment_ExceptionGroupRole = this.Relations["Department_ExceptionGroupRole"];
            this.relationDepartment_DepartmentTarget = this.Relations["Department_DepartmentTarget"];
            this.relationDepartmentTarget_DepartmentTargetEmailAddress = this.Relations["DepartmentTarget_DepartmentTargetEmailAddress"];
            this.relationDepartment_DepartmentTargetGroup = this.Relations["Department_DepartmentTargetGroup"];
            this.relationDepartmentTargetGroupDepartmentTargetMember = this.Relations["DepartmentTargetGroupDepartmentTargetMember"];
            this.relationDepartmentTargetGroup_DepartmentApplicationTargetMember = this.Relations["DepartmentTargetGroup_DepartmentApplicationTargetMember"];
            this.relationApplicationTargetDepartmentApplicationTargetMember = this.Relations["ApplicationTargetDepartmentApplicationTargetMember"];
            this.relationDepartment_VaultStore = this.Relations["Department_VaultStore"];
            this.relationFK_VaultStore_Vault = this.Relations["FK_VaultStore_Vault"];
            this.relationCaseVault = this.Relations["CaseVault"];
            this.relationFK_Department_DepartmentHotWordCategory = this.Relations["FK_Department_DepartmentHotWordCategory"];
            this.relationDepartmentHotWordCategory_DepartmentHotWord = this.Relations["DepartmentHotWordCategory_DepartmentHotWord"];
            this.relationDepartmentDepartmentHotWord = this.Relations["DepartmentDepartmentHotWord"];
            this.relationFK_Case_Partition = this.Relations["FK_Case_Partition"];
            this.relationFK_Partition_DepartmentPartition = this.Relations["FK_Partition_DepartmentPartition"];
            this.relationCase_Proxy = this.Relations["Case_Proxy"];
            this.relationCase_AttributeDefinition = this.Relations["Case_AttributeDefinition"];
            this.relationAttributeDefinition_AttributeValue = this.Relations["AttributeDefinition_AttributeValue"];
            this.relationCase_AttributeValue = this.Relations["Case_AttributeValue"];
            this.relationAttributeValue_AttributeAssignedTo = this.Relations["AttributeValue_AttributeAssignedTo"];
            this.relationCase_StandardReviewComment = this.Relations["Case_StandardReviewComment"];
            this.relationCase_ApplicationVaultStore = this.Relations["Case_ApplicationVaultStore"];
        }
    }
}

#pragma warning restore 1591
