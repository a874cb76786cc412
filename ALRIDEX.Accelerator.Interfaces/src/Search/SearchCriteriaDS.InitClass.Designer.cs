namespace ALRIDEX.Accelerator.Search {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SearchCriteriaDS")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class SearchCriteriaDS : global::System.Data.DataSet {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SearchCriteriaDS";
            this.Prefix = "";
            this.Namespace = "http://www.tempuri.org/SearchCriteriaDS.xsd";
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSearchCriterias = new SearchCriteriasDataTable();
            base.Tables.Add(this.tableSearchCriterias);
            this.tableSearchRecipients = new SearchRecipientsDataTable();
            base.Tables.Add(this.tableSearchRecipients);
            this.tableSearchRecipient = new SearchRecipientDataTable();
            base.Tables.Add(this.tableSearchRecipient);
            this.tableSearchSubjects = new SearchSubjectsDataTable();
            base.Tables.Add(this.tableSearchSubjects);
            this.tableSearchSubject = new SearchSubjectDataTable();
            base.Tables.Add(this.tableSearchSubject);
            this.tableSearchDates = new SearchDatesDataTable();
            base.Tables.Add(this.tableSearchDates);
            this.tableSearchDate = new SearchDateDataTable();
            base.Tables.Add(this.tableSearchDate);
            this.tableSearchContents = new SearchContentsDataTable();
            base.Tables.Add(this.tableSearchContents);
            this.tableSearchContent = new SearchContentDataTable();
            base.Tables.Add(this.tableSearchContent);
            this.tableDirections = new DirectionsDataTable();
            base.Tables.Add(this.tableDirections);
            this.tableDirection = new DirectionDataTable();
            base.Tables.Add(this.tableDirection);
            this.tableMessageTypes = new MessageTypesDataTable();
            base.Tables.Add(this.tableMessageTypes);
            this.tableMessageType = new MessageTypeDataTable();
            base.Tables.Add(this.tableMessageType);
            this.tableRetentionCategories = new RetentionCategoriesDataTable();
            base.Tables.Add(this.tableRetentionCategories);
            this.tableRetentionCategory = new RetentionCategoryDataTable();
            base.Tables.Add(this.tableRetentionCategory);
            this.tableAttachmentTypes = new AttachmentTypesDataTable();
            base.Tables.Add(this.tableAttachmentTypes);
            this.tableAttachmentType = new AttachmentTypeDataTable();
            base.Tables.Add(this.tableAttachmentType);
            this.tableAttachmentNums = new AttachmentNumsDataTable();
            base.Tables.Add(this.tableAttachmentNums);
            this.tableAttachmentNum = new AttachmentNumDataTable();
            base.Tables.Add(this.tableAttachmentNum);
            this.tableSizes = new SizesDataTable();
            base.Tables.Add(this.tableSizes);
            this.tableSize = new SizeDataTable();
            base.Tables.Add(this.tableSize);
            this.tableSources = new SourcesDataTable();
            base.Tables.Add(this.tableSources);
            this.tableSource = new SourceDataTable();
            base.Tables.Add(this.tableSource);
            this.tableTargets = new TargetsDataTable();
            base.Tables.Add(this.tableTargets);
            this.tableTarget = new TargetDataTable();
            base.Tables.Add(this.tableTarget);
            this.tableSearchCustomAttributes = new SearchCustomAttributesDataTable();
            base.Tables.Add(this.tableSearchCustomAttributes);
            this.tableSearchCustomAttribute = new SearchCustomAttributeDataTable();
            base.Tables.Add(this.tableSearchCustomAttribute);
            this.tablePolicies = new PoliciesDataTable();
            base.Tables.Add(this.tablePolicies);
            this.tablePolicy = new PolicyDataTable();
            base.Tables.Add(this.tablePolicy);
            global::System.Data.ForeignKeyConstraint fkc;
            fkc = new global::System.Data.ForeignKeyConstraint("SearchCriterias_SearchRecipients", new global::System.Data.DataColumn[] {
                        this.tableSearchCriterias.SearchCriterias_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSearchRecipients.SearchCriterias_IdColumn});
            this.tableSearchRecipients.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("SearchRecipients_SearchRecipient", new global::System.Data.DataColumn[] {
                        this.tableSearchRecipients.SearchRecipients_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSearchRecipient.SearchRecipients_IdColumn});
            this.tableSearchRecipient.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("SearchCriterias_SearchSubjects", new global::System.Data.DataColumn[] {
                        this.tableSearchCriterias.SearchCriterias_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSearchSubjects.SearchCriterias_IdColumn});
            this.tableSearchSubjects.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("SearchSubjects_SearchSubject", new global::System.Data.DataColumn[] {
                        this.tableSearchSubjects.SearchSubjects_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSearchSubject.SearchSubjects_IdColumn});
            this.tableSearchSubject.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("SearchCriterias_SearchDates", new global::System.Data.DataColumn[] {
                        this.tableSearchCriterias.SearchCriterias_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSearchDates.SearchCriterias_IdColumn});
            this.tableSearchDates.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("SearchDates_SearchDate", new global::System.Data.DataColumn[] {
                        this.tableSearchDates.SearchDates_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSearchDate.SearchDates_IdColumn});
            this.tableSearchDate.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("SearchCriterias_SearchContents", new global::System.Data.DataColumn[] {
                        this.tableSearchCriterias.SearchCriterias_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSearchContents.SearchCriterias_IdColumn});
            this.tableSearchContents.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("SearchContents_SearchContent", new global::System.Data.DataColumn[] {
                        this.tableSearchContents.SearchContents_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSearchContent.SearchContents_IdColumn});
            this.tableSearchContent.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("SearchCriterias_Directions", new global::System.Data.DataColumn[] {
                        this.tableSearchCriterias.SearchCriterias_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDirections.SearchCriterias_IdColumn});
            this.tableDirections.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("Directions_Direction", new global::System.Data.DataColumn[] {
                        this.tableDirections.Directions_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDirection.Directions_IdColumn});
            this.tableDirection.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("SearchCriterias_MessageTypes", new global::System.Data.DataColumn[] {
                        this.tableSearchCriterias.SearchCriterias_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableMessageTypes.SearchCriterias_IdColumn});
            this.tableMessageTypes.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("MessageTypes_MessageType", new global::System.Data.DataColumn[] {
                        this.tableMessageTypes.MessageTypes_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableMessageType.MessageTypes_IdColumn});
            this.tableMessageType.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("SearchCriterias_RetentionCategories", new global::System.Data.DataColumn[] {
                        this.tableSearchCriterias.SearchCriterias_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableRetentionCategories.SearchCriterias_IdColumn});
            this.tableRetentionCategories.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("RetentionCategories_RetentionCategory", new global::System.Data.DataColumn[] {
                        this.tableRetentionCategories.RetentionCategories_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableRetentionCategory.RetentionCategories_IdColumn});
            this.tableRetentionCategory.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("SearchCriterias_AttachmentTypes", new global::System.Data.DataColumn[] {
                        this.tableSearchCriterias.SearchCriterias_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableAttachmentTypes.SearchCriterias_IdColumn});
            this.tableAttachmentTypes.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("AttachmentTypes_AttachmentType", new global::System.Data.DataColumn[] {
                        this.tableAttachmentTypes.AttachmentTypes_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableAttachmentType.AttachmentTypes_IdColumn});
            this.tableAttachmentType.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("SearchCriterias_AttachmentNums", new global::System.Data.DataColumn[] {
                        this.tableSearchCriterias.SearchCriterias_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableAttachmentNums.SearchCriterias_IdColumn});
            this.tableAttachmentNums.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("AttachmentNums_AttachmentNum", new global::System.Data.DataColumn[] {
                        this.tableAttachmentNums.AttachmentNums_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableAttachmentNum.AttachmentNums_IdColumn});
            this.tableAttachmentNum.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("SearchCriterias_Sizes", new global::System.Data.DataColumn[] {
                        this.tableSearchCriterias.SearchCriterias_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSizes.SearchCriterias_IdColumn});
            this.tableSizes.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("Sizes_Size", new global::System.Data.DataColumn[] {
                        this.tableSizes.Sizes_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSize.Sizes_IdColumn});
            this.tableSize.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("SearchCriterias_Sources", new global::System.Data.DataColumn[] {
                        this.tableSearchCriterias.SearchCriterias_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSources.SearchCriterias_IdColumn});
            this.tableSources.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("Sources_Source", new global::System.Data.DataColumn[] {
                        this.tableSources.Sources_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSource.Sources_IdColumn});
            this.tableSource.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("SearchCriterias_Targets", new global::System.Data.DataColumn[] {
                        this.tableSearchCriterias.SearchCriterias_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableTargets.SearchCriterias_IdColumn});
            this.tableTargets.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("Targets_Target", new global::System.Data.DataColumn[] {
                        this.tableTargets.Targets_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableTarget.Targets_IdColumn});
            this.tableTarget.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("SearchCriterias_SearchCustomAttributes", new global::System.Data.DataColumn[] {
                        this.tableSearchCriterias.SearchCriterias_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSearchCustomAttributes.SearchCriterias_IdColumn});
            this.tableSearchCustomAttributes.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("SearchCustomAttributes_SearchCustomAttribute", new global::System.Data.DataColumn[] {
                        this.tableSearchCustomAttributes.SearchCustomAttributes_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSearchCustomAttribute.SearchCustomAttributes_IdColumn});
            this.tableSearchCustomAttribute.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("SearchCriterias_Policies", new global::System.Data.DataColumn[] {
                        this.tableSearchCriterias.SearchCriterias_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablePolicies.SearchCriterias_IdColumn});
            this.tablePolicies.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("Policies_Policy", new global::System.Data.DataColumn[] {
                        this.tablePolicies.Policies_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablePolicy.Policies_IdColumn});
            this.tablePolicy.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            this.relationSearchCriterias_SearchRecipients = new global::System.Data.DataRelation("SearchCriterias_SearchRecipients", new global::System.Data.DataColumn[] {
                        this.tableSearchCriterias.SearchCriterias_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSearchRecipients.SearchCriterias_IdColumn}, false);
            this.relationSearchCriterias_SearchRecipients.Nested = true;
            this.Relations.Add(this.relationSearchCriterias_SearchRecipients);
            this.relationSearchRecipients_SearchRecipient = new global::System.Data.DataRelation("SearchRecipients_SearchRecipient", new global::System.Data.DataColumn[] {
                        this.tableSearchRecipients.SearchRecipients_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSearchRecipient.SearchRecipients_IdColumn}, false);
            this.relationSearchRecipients_SearchRecipient.Nested = true;
            this.Relations.Add(this.relationSearchRecipients_SearchRecipient);
            this.relationSearchCriterias_SearchSubjects = new global::System.Data.DataRelation("SearchCriterias_SearchSubjects", new global::System.Data.DataColumn[] {
                        this.tableSearchCriterias.SearchCriterias_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSearchSubjects.SearchCriterias_IdColumn}, false);
            this.relationSearchCriterias_SearchSubjects.Nested = true;
            this.Relations.Add(this.relationSearchCriterias_SearchSubjects);
            this.relationSearchSubjects_SearchSubject = new global::System.Data.DataRelation("SearchSubjects_SearchSubject", new global::System.Data.DataColumn[] {
                        this.tableSearchSubjects.SearchSubjects_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSearchSubject.SearchSubjects_IdColumn}, false);
            this.relationSearchSubjects_SearchSubject.Nested = true;
            this.Relations.Add(this.relationSearchSubjects_SearchSubject);
            this.relationSearchCriterias_SearchDates = new global::System.Data.DataRelation("SearchCriterias_SearchDates", new global::System.Data.DataColumn[] {
                        this.tableSearchCriterias.SearchCriterias_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSearchDates.SearchCriterias_IdColumn}, false);
            this.relationSearchCriterias_SearchDates.Nested = true;
            this.Relations.Add(this.relationSearchCriterias_SearchDates);
            this.relationSearchDates_SearchDate = new global::System.Data.DataRelation("SearchDates_SearchDate", new global::System.Data.DataColumn[] {
                        this.tableSearchDates.SearchDates_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSearchDate.SearchDates_IdColumn}, false);
            this.relationSearchDates_SearchDate.Nested = true;
            this.Relations.Add(this.relationSearchDates_SearchDate);
            this.relationSearchCriterias_SearchContents = new global::System.Data.DataRelation("SearchCriterias_SearchContents", new global::System.Data.DataColumn[] {
                        this.tableSearchCriterias.SearchCriterias_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSearchContents.SearchCriterias_IdColumn}, false);
            this.relationSearchCriterias_SearchContents.Nested = true;
            this.Relations.Add(this.relationSearchCriterias_SearchContents);
            this.relationSearchContents_SearchContent = new global::System.Data.DataRelation("SearchContents_SearchContent", new global::System.Data.DataColumn[] {
                        this.tableSearchContents.SearchContents_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSearchContent.SearchContents_IdColumn}, false);
            this.relationSearchContents_SearchContent.Nested = true;
            this.Relations.Add(this.relationSearchContents_SearchContent);
            this.relationSearchCriterias_Directions = new global::System.Data.DataRelation("SearchCriterias_Directions", new global::System.Data.DataColumn[] {
                        this.tableSearchCriterias.SearchCriterias_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDirections.SearchCriterias_IdColumn}, false);
            this.relationSearchCriterias_Directions.Nested = true;
            this.Relations.Add(this.relationSearchCriterias_Directions);
            this.relationDirections_Direction = new global::System.Data.DataRelation("Directions_Direction", new global::System.Data.DataColumn[] {
                        this.tableDirections.Directions_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDirection.Directions_IdColumn}, false);
            this.relationDirections_Direction.Nested = true;
            this.Relations.Add(this.relationDirections_Direction);
            this.relationSearchCriterias_MessageTypes = new global::System.Data.DataRelation("SearchCriterias_MessageTypes", new global::System.Data.DataColumn[] {
                        this.tableSearchCriterias.SearchCriterias_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableMessageTypes.SearchCriterias_IdColumn}, false);
            this.relationSearchCriterias_MessageTypes.Nested = true;
            this.Relations.Add(this.relationSearchCriterias_MessageTypes);
            this.relationMessageTypes_MessageType = new global::System.Data.DataRelation("MessageTypes_MessageType", new global::System.Data.DataColumn[] {
                        this.tableMessageTypes.MessageTypes_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableMessageType.MessageTypes_IdColumn}, false);
            this.relationMessageTypes_MessageType.Nested = true;
            this.Relations.Add(this.relationMessageTypes_MessageType);
            this.relationSearchCriterias_RetentionCategories = new global::System.Data.DataRelation("SearchCriterias_RetentionCategories", new global::System.Data.DataColumn[] {
                        this.tableSearchCriterias.SearchCriterias_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableRetentionCategories.SearchCriterias_IdColumn}, false);
            this.relationSearchCriterias_RetentionCategories.Nested = true;
            this.Relations.Add(this.relationSearchCriterias_RetentionCategories);
            this.relationRetentionCategories_RetentionCategory = new global::System.Data.DataRelation("RetentionCategories_RetentionCategory", new global::System.Data.DataColumn[] {
                        this.tableRetentionCategories.RetentionCategories_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableRetentionCategory.RetentionCategories_IdColumn}, false);
            this.relationRetentionCategories_RetentionCategory.Nested = true;
            this.Relations.Add(this.relationRetentionCategories_RetentionCategory);
            this.relationSearchCriterias_AttachmentTypes = new global::System.Data.DataRelation("SearchCriterias_AttachmentTypes", new global::System.Data.DataColumn[] {
                        this.tableSearchCriterias.SearchCriterias_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableAttachmentTypes.SearchCriterias_IdColumn}, false);
            this.relationSearchCriterias_AttachmentTypes.Nested = true;
            this.Relations.Add(this.relationSearchCriterias_AttachmentTypes);
            this.relationAttachmentTypes_AttachmentType = new global::System.Data.DataRelation("AttachmentTypes_AttachmentType", new global::System.Data.DataColumn[] {
                        this.tableAttachmentTypes.AttachmentTypes_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableAttachmentType.AttachmentTypes_IdColumn}, false);
            this.relationAttachmentTypes_AttachmentType.Nested = true;
            this.Relations.Add(this.relationAttachmentTypes_AttachmentType);
            this.relationSearchCriterias_AttachmentNums = new global::System.Data.DataRelation("SearchCriterias_AttachmentNums", new global::System.Data.DataColumn[] {
                        this.tableSearchCriterias.SearchCriterias_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableAttachmentNums.SearchCriterias_IdColumn}, false);
            this.relationSearchCriterias_AttachmentNums.Nested = true;
            this.Relations.Add(this.relationSearchCriterias_AttachmentNums);
            this.relationAttachmentNums_AttachmentNum = new global::System.Data.DataRelation("AttachmentNums_AttachmentNum", new global::System.Data.DataColumn[] {
                        this.tableAttachmentNums.AttachmentNums_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableAttachmentNum.AttachmentNums_IdColumn}, false);
            this.relationAttachmentNums_AttachmentNum.Nested = true;
            this.Relations.Add(this.relationAttachmentNums_AttachmentNum);
            this.relationSearchCriterias_Sizes = new global::System.Data.DataRelation("SearchCriterias_Sizes", new global::System.Data.DataColumn[] {
                        this.tableSearchCriterias.SearchCriterias_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSizes.SearchCriterias_IdColumn}, false);
            this.relationSearchCriterias_Sizes.Nested = true;
            this.Relations.Add(this.relationSearchCriterias_Sizes);
            this.relationSizes_Size = new global::System.Data.DataRelation("Sizes_Size", new global::System.Data.DataColumn[] {
                        this.tableSizes.Sizes_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSize.Sizes_IdColumn}, false);
            this.relationSizes_Size.Nested = true;
            this.Relations.Add(this.relationSizes_Size);
            this.relationSearchCriterias_Sources = new global::System.Data.DataRelation("SearchCriterias_Sources", new global::System.Data.DataColumn[] {
                        this.tableSearchCriterias.SearchCriterias_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSources.SearchCriterias_IdColumn}, false);
            this.relationSearchCriterias_Sources.Nested = true;
            this.Relations.Add(this.relationSearchCriterias_Sources);
            this.relationSources_Source = new global::System.Data.DataRelation("Sources_Source", new global::System.Data.DataColumn[] {
                        this.tableSources.Sources_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSource.Sources_IdColumn}, false);
            this.relationSources_Source.Nested = true;
            this.Relations.Add(this.relationSources_Source);
            this.relationSearchCriterias_Targets = new global::System.Data.DataRelation("SearchCriterias_Targets", new global::System.Data.DataColumn[] {
                        this.tableSearchCriterias.SearchCriterias_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableTargets.SearchCriterias_IdColumn}, false);
            this.relationSearchCriterias_Targets.Nested = true;
            this.Relations.Add(this.relationSearchCriterias_Targets);
            this.relationTargets_Target = new global::System.Data.DataRelation("Targets_Target", new global::System.Data.DataColumn[] {
                        this.tableTargets.Targets_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableTarget.Targets_IdColumn}, false);
            this.relationTargets_Target.Nested = true;
            this.Relations.Add(this.relationTargets_Target);
            this.relationSearchCriterias_SearchCustomAttributes = new global::System.Data.DataRelation("SearchCriterias_SearchCustomAttributes", new global::System.Data.DataColumn[] {
                        this.tableSearchCriterias.SearchCriterias_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSearchCustomAttributes.SearchCriterias_IdColumn}, false);
            this.relationSearchCriterias_SearchCustomAttributes.Nested = true;
            this.Relations.Add(this.relationSearchCriterias_SearchCustomAttributes);
            this.relationSearchCustomAttributes_SearchCustomAttribute = new global::System.Data.DataRelation("SearchCustomAttributes_SearchCustomAttribute", new global::System.Data.DataColumn[] {
                        this.tableSearchCustomAttributes.SearchCustomAttributes_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSearchCustomAttribute.SearchCustomAttributes_IdColumn}, false);
            this.relationSearchCustomAttributes_SearchCustomAttribute.Nested = true;
            this.Relations.Add(this.relationSearchCustomAttributes_SearchCustomAttribute);
            this.relationSearchCriterias_Policies = new global::System.Data.DataRelation("SearchCriterias_Policies", new global::System.Data.DataColumn[] {
                        this.tableSearchCriterias.SearchCriterias_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablePolicies.SearchCriterias_IdColumn}, false);
            this.relationSearchCriterias_Policies.Nested = true;
            this.Relations.Add(this.relationSearchCriterias_Policies);
            this.relationPolicies_Policy = new global::System.Data.DataRelation("Policies_Policy", new global::System.Data.DataColumn[] {
                        this.tablePolicies.Policies_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablePolicy.Policies_IdColumn}, false);
            this.relationPolicies_Policy.Nested = true;
            this.Relations.Add(this.relationPolicies_Policy);
        }
    }
}

#pragma warning restore 1591
