namespace ALRIDEX.Accelerator.Search {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SearchCriteriaDS : global::System.Data.DataSet {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["SearchCriterias"] != null)) {
                    base.Tables.Add(new SearchCriteriasDataTable(ds.Tables["SearchCriterias"]));
                }
                if ((ds.Tables["SearchRecipients"] != null)) {
                    base.Tables.Add(new SearchRecipientsDataTable(ds.Tables["SearchRecipients"]));
                }
                if ((ds.Tables["SearchRecipient"] != null)) {
                    base.Tables.Add(new SearchRecipientDataTable(ds.Tables["SearchRecipient"]));
                }
                if ((ds.Tables["SearchSubjects"] != null)) {
                    base.Tables.Add(new SearchSubjectsDataTable(ds.Tables["SearchSubjects"]));
                }
                if ((ds.Tables["SearchSubject"] != null)) {
                    base.Tables.Add(new SearchSubjectDataTable(ds.Tables["SearchSubject"]));
                }
                if ((ds.Tables["SearchDates"] != null)) {
                    base.Tables.Add(new SearchDatesDataTable(ds.Tables["SearchDates"]));
                }
                if ((ds.Tables["SearchDate"] != null)) {
                    base.Tables.Add(new SearchDateDataTable(ds.Tables["SearchDate"]));
                }
                if ((ds.Tables["SearchContents"] != null)) {
                    base.Tables.Add(new SearchContentsDataTable(ds.Tables["SearchContents"]));
                }
                if ((ds.Tables["SearchContent"] != null)) {
                    base.Tables.Add(new SearchContentDataTable(ds.Tables["SearchContent"]));
                }
                if ((ds.Tables["Directions"] != null)) {
                    base.Tables.Add(new DirectionsDataTable(ds.Tables["Directions"]));
                }
                if ((ds.Tables["Direction"] != null)) {
                    base.Tables.Add(new DirectionDataTable(ds.Tables["Direction"]));
                }
                if ((ds.Tables["MessageTypes"] != null)) {
                    base.Tables.Add(new MessageTypesDataTable(ds.Tables["MessageTypes"]));
                }
                if ((ds.Tables["MessageType"] != null)) {
                    base.Tables.Add(new MessageTypeDataTable(ds.Tables["MessageType"]));
                }
                if ((ds.Tables["RetentionCategories"] != null)) {
                    base.Tables.Add(new RetentionCategoriesDataTable(ds.Tables["RetentionCategories"]));
                }
                if ((ds.Tables["RetentionCategory"] != null)) {
                    base.Tables.Add(new RetentionCategoryDataTable(ds.Tables["RetentionCategory"]));
                }
                if ((ds.Tables["AttachmentTypes"] != null)) {
                    base.Tables.Add(new AttachmentTypesDataTable(ds.Tables["AttachmentTypes"]));
                }
                if ((ds.Tables["AttachmentType"] != null)) {
                    base.Tables.Add(new AttachmentTypeDataTable(ds.Tables["AttachmentType"]));
                }
                if ((ds.Tables["AttachmentNums"] != null)) {
                    base.Tables.Add(new AttachmentNumsDataTable(ds.Tables["AttachmentNums"]));
                }
                if ((ds.Tables["AttachmentNum"] != null)) {
                    base.Tables.Add(new AttachmentNumDataTable(ds.Tables["AttachmentNum"]));
                }
                if ((ds.Tables["Sizes"] != null)) {
                    base.Tables.Add(new SizesDataTable(ds.Tables["Sizes"]));
                }
                if ((ds.Tables["Size"] != null)) {
                    base.Tables.Add(new SizeDataTable(ds.Tables["Size"]));
                }
                if ((ds.Tables["Sources"] != null)) {
                    base.Tables.Add(new SourcesDataTable(ds.Tables["Sources"]));
                }
                if ((ds.Tables["Source"] != null)) {
                    base.Tables.Add(new SourceDataTable(ds.Tables["Source"]));
                }
                if ((ds.Tables["Targets"] != null)) {
                    base.Tables.Add(new TargetsDataTable(ds.Tables["Targets"]));
                }
                if ((ds.Tables["Target"] != null)) {
                    base.Tables.Add(new TargetDataTable(ds.Tables["Target"]));
                }
                if ((ds.Tables["SearchCustomAttributes"] != null)) {
                    base.Tables.Add(new SearchCustomAttributesDataTable(ds.Tables["SearchCustomAttributes"]));
                }
                if ((ds.Tables["SearchCustomAttribute"] != null)) {
                    base.Tables.Add(new SearchCustomAttributeDataTable(ds.Tables["SearchCustomAttribute"]));
                }
                if ((ds.Tables["Policies"] != null)) {
                    base.Tables.Add(new PoliciesDataTable(ds.Tables["Policies"]));
                }
                if ((ds.Tables["Policy"] != null)) {
                    base.Tables.Add(new PolicyDataTable(ds.Tables["Policy"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        internal void InitVars() {
            this.InitVars(true);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tableSearchCriterias = ((SearchCriteriasDataTable)(base.Tables["SearchCriterias"]));
            if ((initTable == true)) {
                if ((this.tableSearchCriterias != null)) {
                    this.tableSearchCriterias.InitVars();
                }
            }
            this.tableSearchRecipients = ((SearchRecipientsDataTable)(base.Tables["SearchRecipients"]));
            if ((initTable == true)) {
                if ((this.tableSearchRecipients != null)) {
                    this.tableSearchRecipients.InitVars();
                }
            }
            this.tableSearchRecipient = ((SearchRecipientDataTable)(base.Tables["SearchRecipient"]));
            if ((initTable == true)) {
                if ((this.tableSearchRecipient != null)) {
                    this.tableSearchRecipient.InitVars();
                }
            }
            this.tableSearchSubjects = ((SearchSubjectsDataTable)(base.Tables["SearchSubjects"]));
            if ((initTable == true)) {
                if ((this.tableSearchSubjects != null)) {
                    this.tableSearchSubjects.InitVars();
                }
            }
            this.tableSearchSubject = ((SearchSubjectDataTable)(base.Tables["SearchSubject"]));
            if ((initTable == true)) {
                if ((this.tableSearchSubject != null)) {
                    this.tableSearchSubject.InitVars();
                }
            }
            this.tableSearchDates = ((SearchDatesDataTable)(base.Tables["SearchDates"]));
            if ((initTable == true)) {
                if ((this.tableSearchDates != null)) {
                    this.tableSearchDates.InitVars();
                }
            }
            this.tableSearchDate = ((SearchDateDataTable)(base.Tables["SearchDate"]));
            if ((initTable == true)) {
                if ((this.tableSearchDate != null)) {
                    this.tableSearchDate.InitVars();
                }
            }
            this.tableSearchContents = ((SearchContentsDataTable)(base.Tables["SearchContents"]));
            if ((initTable == true)) {
                if ((this.tableSearchContents != null)) {
                    this.tableSearchContents.InitVars();
                }
            }
            this.tableSearchContent = ((SearchContentDataTable)(base.Tables["SearchContent"]));
            if ((initTable == true)) {
                if ((this.tableSearchContent != null)) {
                    this.tableSearchContent.InitVars();
                }
            }
            this.tableDirections = ((DirectionsDataTable)(base.Tables["Directions"]));
            if ((initTable == true)) {
                if ((this.tableDirections != null)) {
                    this.tableDirections.InitVars();
                }
            }
            this.tableDirection = ((DirectionDataTable)(base.Tables["Direction"]));
            if ((initTable == true)) {
                if ((this.tableDirection != null)) {
                    this.tableDirection.InitVars();
                }
            }
            this.tableMessageTypes = ((MessageTypesDataTable)(base.Tables["MessageTypes"]));
            if ((initTable == true)) {
                if ((this.tableMessageTypes != null)) {
                    this.tableMessageTypes.InitVars();
                }
            }
            this.tableMessageType = ((MessageTypeDataTable)(base.Tables["MessageType"]));
            if ((initTable == true)) {
                if ((this.tableMessageType != null)) {
                    this.tableMessageType.InitVars();
                }
            }
            this.tableRetentionCategories = ((RetentionCategoriesDataTable)(base.Tables["RetentionCategories"]));
            if ((initTable == true)) {
                if ((this.tableRetentionCategories != null)) {
                    this.tableRetentionCategories.InitVars();
                }
            }
            this.tableRetentionCategory = ((RetentionCategoryDataTable)(base.Tables["RetentionCategory"]));
            if ((initTable == true)) {
                if ((this.tableRetentionCategory != null)) {
                    this.tableRetentionCategory.InitVars();
                }
            }
            this.tableAttachmentTypes = ((AttachmentTypesDataTable)(base.Tables["AttachmentTypes"]));
            if ((initTable == true)) {
                if ((this.tableAttachmentTypes != null)) {
                    this.tableAttachmentTypes.InitVars();
                }
            }
            this.tableAttachmentType = ((AttachmentTypeDataTable)(base.Tables["AttachmentType"]));
            if ((initTable == true)) {
                if ((this.tableAttachmentType != null)) {
                    this.tableAttachmentType.InitVars();
                }
            }
            this.tableAttachmentNums = ((AttachmentNumsDataTable)(base.Tables["AttachmentNums"]));
            if ((initTable == true)) {
                if ((this.tableAttachmentNums != null)) {
                    this.tableAttachmentNums.InitVars();
                }
            }
            this.tableAttachmentNum = ((AttachmentNumDataTable)(base.Tables["AttachmentNum"]));
            if ((initTable == true)) {
                if ((this.tableAttachmentNum != null)) {
                    this.tableAttachmentNum.InitVars();
                }
            }
            this.tableSizes = ((SizesDataTable)(base.Tables["Sizes"]));
            if ((initTable == true)) {
                if ((this.tableSizes != null)) {
                    this.tableSizes.InitVars();
                }
            }
            this.tableSize = ((SizeDataTable)(base.Tables["Size"]));
            if ((initTable == true)) {
                if ((this.tableSize != null)) {
                    this.tableSize.InitVars();
                }
            }
            this.tableSources = ((SourcesDataTable)(base.Tables["Sources"]));
            if ((initTable == true)) {
                if ((this.tableSources != null)) {
                    this.tableSources.InitVars();
                }
            }
            this.tableSource = ((SourceDataTable)(base.Tables["Source"]));
            if ((initTable == true)) {
                if ((this.tableSource != null)) {
                    this.tableSource.InitVars();
                }
            }
            this.tableTargets = ((TargetsDataTable)(base.Tables["Targets"]));
            if ((initTable == true)) {
                if ((this.tableTargets != null)) {
                    this.tableTargets.InitVars();
                }
            }
            this.tableTarget = ((TargetDataTable)(base.Tables["Target"]));
            if ((initTable == true)) {
                if ((this.tableTarget != null)) {
                    this.tableTarget.InitVars();
                }
            }
            this.tableSearchCustomAttributes = ((SearchCustomAttributesDataTable)(base.Tables["SearchCustomAttributes"]));
            if ((initTable == true)) {
                if ((this.tableSearchCustomAttributes != null)) {
                    this.tableSearchCustomAttributes.InitVars();
                }
            }
            this.tableSearchCustomAttribute = ((SearchCustomAttributeDataTable)(base.Tables["SearchCustomAttribute"]));
            if ((initTable == true)) {
                if ((this.tableSearchCustomAttribute != null)) {
                    this.tableSearchCustomAttribute.InitVars();
                }
            }
            this.tablePolicies = ((PoliciesDataTable)(base.Tables["Policies"]));
            if ((initTable == true)) {
                if ((this.tablePolicies != null)) {
                    this.tablePolicies.InitVars();
                }
            }
            this.tablePolicy = ((PolicyDataTable)(base.Tables["Policy"]));
            if ((initTable == true)) {
                if ((this.tablePolicy != null)) {
                    this.tablePolicy.InitVars();
                }
            }
            this.relationSearchCriterias_SearchRecipients = base.Relations["SearchCriterias_SearchRecipients"];
            this.relationSearchRecipients_SearchRecipient = base.Relations["SearchRecipients_SearchRecipient"];
            this.relationSearchCriterias_SearchSubjects = base.Relations["SearchCriterias_SearchSubjects"];
            this.relationSearchSubjects_SearchSubject = base.Relations["SearchSubjects_SearchSubject"];
            this.relationSearchCriterias_SearchDates = base.Relations["SearchCriterias_SearchDates"];
            this.relationSearchDates_SearchDate = base.Relations["SearchDates_SearchDate"];
            this.relationSearchCriterias_SearchContents = base.Relations["SearchCriterias_SearchContents"];
            this.relationSearchContents_SearchContent = base.Relations["SearchContents_SearchContent"];
            this.relationSearchCriterias_Directions = base.Relations["SearchCriterias_Directions"];
            this.relationDirections_Direction = base.Relations["Directions_Direction"];
            this.relationSearchCriterias_MessageTypes = base.Relations["SearchCriterias_MessageTypes"];
            this.relationMessageTypes_MessageType = base.Relations["MessageTypes_MessageType"];
            this.relationSearchCriterias_RetentionCategories = base.Relations["SearchCriterias_RetentionCategories"];
            this.relationRetentionCategories_RetentionCategory = base.Relations["RetentionCategories_RetentionCategory"];
            this.relationSearchCriterias_AttachmentTypes = base.Relations["SearchCriterias_AttachmentTypes"];
            this.relationAttachmentTypes_AttachmentType = base.Relations["AttachmentTypes_AttachmentType"];
            this.relationSearchCriterias_AttachmentNums = base.Relations["SearchCriterias_AttachmentNums"];
            this.relationAttachmentNums_AttachmentNum = base.Relations["AttachmentNums_AttachmentNum"];
            this.relationSearchCriterias_Sizes = base.Relations["SearchCriterias_Sizes"];
            this.relationSizes_Size = base.Relations["Sizes_Size"];
            this.relationSearchCriterias_Sources = base.Relations["SearchCriterias_Sources"];
            this.relationSources_Source = base.Relations["Sources_Source"];
            this.relationSearchCriterias_Targets = base.Relations["SearchCriterias_Targets"];
            this.relationTargets_Target = base.Relations["Targets_Target"];
            this.relationSearchCriterias_SearchCustomAttributes = base.Relations["SearchCriterias_SearchCustomAttributes"];
            this.relationSearchCustomAttributes_SearchCustomAttribute = base.Relations["SearchCustomAttributes_SearchCustomAttribute"];
            this.relationSearchCriterias_Policies = base.Relations["SearchCriterias_Policies"];
            this.relationPolicies_Policy = base.Relations["Policies_Policy"];
        }
    }
}

#pragma warning restore 1591
