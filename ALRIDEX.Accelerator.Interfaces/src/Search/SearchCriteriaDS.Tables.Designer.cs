// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.Search {

    public partial class SearchCriteriaDS : global::System.Data.DataSet {
        private SearchCriteriasDataTable tableSearchCriterias;
        private SearchRecipientsDataTable tableSearchRecipients;
        private SearchRecipientDataTable tableSearchRecipient;
        private SearchSubjectsDataTable tableSearchSubjects;
        private SearchSubjectDataTable tableSearchSubject;
        private SearchDatesDataTable tableSearchDates;
        private SearchDateDataTable tableSearchDate;
        private SearchContentsDataTable tableSearchContents;
        private SearchContentDataTable tableSearchContent;
        private DirectionsDataTable tableDirections;
        private DirectionDataTable tableDirection;
        private MessageTypesDataTable tableMessageTypes;
        private MessageTypeDataTable tableMessageType;
        private RetentionCategoriesDataTable tableRetentionCategories;
        private RetentionCategoryDataTable tableRetentionCategory;
        private AttachmentTypesDataTable tableAttachmentTypes;
        private AttachmentTypeDataTable tableAttachmentType;
        private AttachmentNumsDataTable tableAttachmentNums;
        private AttachmentNumDataTable tableAttachmentNum;
        private SizesDataTable tableSizes;
        private SizeDataTable tableSize;
        private SourcesDataTable tableSources;
        private SourceDataTable tableSource;
        private TargetsDataTable tableTargets;
        private TargetDataTable tableTarget;
        private SearchCustomAttributesDataTable tableSearchCustomAttributes;
        private SearchCustomAttributeDataTable tableSearchCustomAttribute;
        private PoliciesDataTable tablePolicies;
        private PolicyDataTable tablePolicy;
        private global::System.Data.DataRelation relationSearchCriterias_SearchRecipients;
        private global::System.Data.DataRelation relationSearchRecipients_SearchRecipient;
        private global::System.Data.DataRelation relationSearchCriterias_SearchSubjects;
        private global::System.Data.DataRelation relationSearchSubjects_SearchSubject;
        private global::System.Data.DataRelation relationSearchCriterias_SearchDates;
        private global::System.Data.DataRelation relationSearchDates_SearchDate;
        private global::System.Data.DataRelation relationSearchCriterias_SearchContents;
        private global::System.Data.DataRelation relationSearchContents_SearchContent;
        private global::System.Data.DataRelation relationSearchCriterias_Directions;
        private global::System.Data.DataRelation relationDirections_Direction;
        private global::System.Data.DataRelation relationSearchCriterias_MessageTypes;
        private global::System.Data.DataRelation relationMessageTypes_MessageType;
        private global::System.Data.DataRelation relationSearchCriterias_RetentionCategories;
        private global::System.Data.DataRelation relationRetentionCategories_RetentionCategory;
        private global::System.Data.DataRelation relationSearchCriterias_AttachmentTypes;
        private global::System.Data.DataRelation relationAttachmentTypes_AttachmentType;
        private global::System.Data.DataRelation relationSearchCriterias_AttachmentNums;
        private global::System.Data.DataRelation relationAttachmentNums_AttachmentNum;
        private global::System.Data.DataRelation relationSearchCriterias_Sizes;
        private global::System.Data.DataRelation relationSizes_Size;
        private global::System.Data.DataRelation relationSearchCriterias_Sources;
        private global::System.Data.DataRelation relationSources_Source;
        private global::System.Data.DataRelation relationSearchCriterias_Targets;
        private global::System.Data.DataRelation relationTargets_Target;
        private global::System.Data.DataRelation relationSearchCriterias_SearchCustomAttributes;
        private global::System.Data.DataRelation relationSearchCustomAttributes_SearchCustomAttribute;
        private global::System.Data.DataRelation relationSearchCriterias_Policies;
        private global::System.Data.DataRelation relationPolicies_Policy;

        public SearchCriteriaDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected SearchCriteriaDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["SearchCriterias"] != null)) { base.Tables.Add(new SearchCriteriasDataTable(ds.Tables["SearchCriterias"])); }
                if ((ds.Tables["SearchRecipients"] != null)) { base.Tables.Add(new SearchRecipientsDataTable(ds.Tables["SearchRecipients"])); }
                if ((ds.Tables["SearchRecipient"] != null)) { base.Tables.Add(new SearchRecipientDataTable(ds.Tables["SearchRecipient"])); }
                if ((ds.Tables["SearchSubjects"] != null)) { base.Tables.Add(new SearchSubjectsDataTable(ds.Tables["SearchSubjects"])); }
                if ((ds.Tables["SearchSubject"] != null)) { base.Tables.Add(new SearchSubjectDataTable(ds.Tables["SearchSubject"])); }
                if ((ds.Tables["SearchDates"] != null)) { base.Tables.Add(new SearchDatesDataTable(ds.Tables["SearchDates"])); }
                if ((ds.Tables["SearchDate"] != null)) { base.Tables.Add(new SearchDateDataTable(ds.Tables["SearchDate"])); }
                if ((ds.Tables["SearchContents"] != null)) { base.Tables.Add(new SearchContentsDataTable(ds.Tables["SearchContents"])); }
                if ((ds.Tables["SearchContent"] != null)) { base.Tables.Add(new SearchContentDataTable(ds.Tables["SearchContent"])); }
                if ((ds.Tables["Directions"] != null)) { base.Tables.Add(new DirectionsDataTable(ds.Tables["Directions"])); }
                if ((ds.Tables["Direction"] != null)) { base.Tables.Add(new DirectionDataTable(ds.Tables["Direction"])); }
                if ((ds.Tables["MessageTypes"] != null)) { base.Tables.Add(new MessageTypesDataTable(ds.Tables["MessageTypes"])); }
                if ((ds.Tables["MessageType"] != null)) { base.Tables.Add(new MessageTypeDataTable(ds.Tables["MessageType"])); }
                if ((ds.Tables["RetentionCategories"] != null)) { base.Tables.Add(new RetentionCategoriesDataTable(ds.Tables["RetentionCategories"])); }
                if ((ds.Tables["RetentionCategory"] != null)) { base.Tables.Add(new RetentionCategoryDataTable(ds.Tables["RetentionCategory"])); }
                if ((ds.Tables["AttachmentTypes"] != null)) { base.Tables.Add(new AttachmentTypesDataTable(ds.Tables["AttachmentTypes"])); }
                if ((ds.Tables["AttachmentType"] != null)) { base.Tables.Add(new AttachmentTypeDataTable(ds.Tables["AttachmentType"])); }
                if ((ds.Tables["AttachmentNums"] != null)) { base.Tables.Add(new AttachmentNumsDataTable(ds.Tables["AttachmentNums"])); }
                if ((ds.Tables["AttachmentNum"] != null)) { base.Tables.Add(new AttachmentNumDataTable(ds.Tables["AttachmentNum"])); }
                if ((ds.Tables["Sizes"] != null)) { base.Tables.Add(new SizesDataTable(ds.Tables["Sizes"])); }
                if ((ds.Tables["Size"] != null)) { base.Tables.Add(new SizeDataTable(ds.Tables["Size"])); }
                if ((ds.Tables["Sources"] != null)) { base.Tables.Add(new SourcesDataTable(ds.Tables["Sources"])); }
                if ((ds.Tables["Source"] != null)) { base.Tables.Add(new SourceDataTable(ds.Tables["Source"])); }
                if ((ds.Tables["Targets"] != null)) { base.Tables.Add(new TargetsDataTable(ds.Tables["Targets"])); }
                if ((ds.Tables["Target"] != null)) { base.Tables.Add(new TargetDataTable(ds.Tables["Target"])); }
                if ((ds.Tables["SearchCustomAttributes"] != null)) { base.Tables.Add(new SearchCustomAttributesDataTable(ds.Tables["SearchCustomAttributes"])); }
                if ((ds.Tables["SearchCustomAttribute"] != null)) { base.Tables.Add(new SearchCustomAttributeDataTable(ds.Tables["SearchCustomAttribute"])); }
                if ((ds.Tables["Policies"] != null)) { base.Tables.Add(new PoliciesDataTable(ds.Tables["Policies"])); }
                if ((ds.Tables["Policy"] != null)) { base.Tables.Add(new PolicyDataTable(ds.Tables["Policy"])); }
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
        public SearchCriteriasDataTable SearchCriterias { get { return this.tableSearchCriterias; } }

        [global::System.ComponentModel.Browsable(false)]
        public SearchRecipientsDataTable SearchRecipients { get { return this.tableSearchRecipients; } }

        [global::System.ComponentModel.Browsable(false)]
        public SearchRecipientDataTable SearchRecipient { get { return this.tableSearchRecipient; } }

        [global::System.ComponentModel.Browsable(false)]
        public SearchSubjectsDataTable SearchSubjects { get { return this.tableSearchSubjects; } }

        [global::System.ComponentModel.Browsable(false)]
        public SearchSubjectDataTable SearchSubject { get { return this.tableSearchSubject; } }

        [global::System.ComponentModel.Browsable(false)]
        public SearchDatesDataTable SearchDates { get { return this.tableSearchDates; } }

        [global::System.ComponentModel.Browsable(false)]
        public SearchDateDataTable SearchDate { get { return this.tableSearchDate; } }

        [global::System.ComponentModel.Browsable(false)]
        public SearchContentsDataTable SearchContents { get { return this.tableSearchContents; } }

        [global::System.ComponentModel.Browsable(false)]
        public SearchContentDataTable SearchContent { get { return this.tableSearchContent; } }

        [global::System.ComponentModel.Browsable(false)]
        public DirectionsDataTable Directions { get { return this.tableDirections; } }

        [global::System.ComponentModel.Browsable(false)]
        public DirectionDataTable Direction { get { return this.tableDirection; } }

        [global::System.ComponentModel.Browsable(false)]
        public MessageTypesDataTable MessageTypes { get { return this.tableMessageTypes; } }

        [global::System.ComponentModel.Browsable(false)]
        public MessageTypeDataTable MessageType { get { return this.tableMessageType; } }

        [global::System.ComponentModel.Browsable(false)]
        public RetentionCategoriesDataTable RetentionCategories { get { return this.tableRetentionCategories; } }

        [global::System.ComponentModel.Browsable(false)]
        public RetentionCategoryDataTable RetentionCategory { get { return this.tableRetentionCategory; } }

        [global::System.ComponentModel.Browsable(false)]
        public AttachmentTypesDataTable AttachmentTypes { get { return this.tableAttachmentTypes; } }

        [global::System.ComponentModel.Browsable(false)]
        public AttachmentTypeDataTable AttachmentType { get { return this.tableAttachmentType; } }

        [global::System.ComponentModel.Browsable(false)]
        public AttachmentNumsDataTable AttachmentNums { get { return this.tableAttachmentNums; } }

        [global::System.ComponentModel.Browsable(false)]
        public AttachmentNumDataTable AttachmentNum { get { return this.tableAttachmentNum; } }

        [global::System.ComponentModel.Browsable(false)]
        public SizesDataTable Sizes { get { return this.tableSizes; } }

        [global::System.ComponentModel.Browsable(false)]
        public SizeDataTable Size { get { return this.tableSize; } }

        [global::System.ComponentModel.Browsable(false)]
        public SourcesDataTable Sources { get { return this.tableSources; } }

        [global::System.ComponentModel.Browsable(false)]
        public SourceDataTable Source { get { return this.tableSource; } }

        [global::System.ComponentModel.Browsable(false)]
        public TargetsDataTable Targets { get { return this.tableTargets; } }

        [global::System.ComponentModel.Browsable(false)]
        public TargetDataTable Target { get { return this.tableTarget; } }

        [global::System.ComponentModel.Browsable(false)]
        public SearchCustomAttributesDataTable SearchCustomAttributes { get { return this.tableSearchCustomAttributes; } }

        [global::System.ComponentModel.Browsable(false)]
        public SearchCustomAttributeDataTable SearchCustomAttribute { get { return this.tableSearchCustomAttribute; } }

        [global::System.ComponentModel.Browsable(false)]
        public PoliciesDataTable Policies { get { return this.tablePolicies; } }

        [global::System.ComponentModel.Browsable(false)]
        public PolicyDataTable Policy { get { return this.tablePolicy; } }

        public override global::System.Data.DataSet Clone() {
            SearchCriteriaDS cln = ((SearchCriteriaDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [global::System.Serializable()]
        public partial class SearchCriteriasDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnSearchCriterias_Id;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnSearchTemplateID;
            private global::System.Data.DataColumn columnOnlyNew;
            private global::System.Data.DataColumn columnSourceTargetDirection;
            private global::System.Data.DataColumn columnSampleSize;
            private global::System.Data.DataColumn columnMinimumNumberRecipient;
            private global::System.Data.DataColumn columnAutoAccept;
            private global::System.Data.DataColumn columnLegacySearch;
            private global::System.Data.DataColumn columnSampleCap;
            private global::System.Data.DataColumn columnPolicyTypes;
            private global::System.Data.DataColumn columnPolicyFilterByCase;
            private global::System.Data.DataColumn columnIncludeNonIndexed;
            private global::System.Data.DataColumn columnFreeformTargetsOnly;
            private global::System.Data.DataColumn columnCustodianAddressOption;
            private global::System.Data.DataColumn columnCustodianGroupDistributionListOption;
            private global::System.Data.DataColumn columnIncludeDistributionListMembers;
            private global::System.Data.DataColumn columnTimeZoneStandardName;

            public SearchCriteriasDataTable() {
                this.TableName = "SearchCriterias";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal SearchCriteriasDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected SearchCriteriasDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn SearchCriterias_IdColumn { get { return this.columnSearchCriterias_Id; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn SearchTemplateIDColumn { get { return this.columnSearchTemplateID; } }
            public global::System.Data.DataColumn OnlyNewColumn { get { return this.columnOnlyNew; } }
            public global::System.Data.DataColumn SourceTargetDirectionColumn { get { return this.columnSourceTargetDirection; } }
            public global::System.Data.DataColumn SampleSizeColumn { get { return this.columnSampleSize; } }
            public global::System.Data.DataColumn MinimumNumberRecipientColumn { get { return this.columnMinimumNumberRecipient; } }
            public global::System.Data.DataColumn AutoAcceptColumn { get { return this.columnAutoAccept; } }
            public global::System.Data.DataColumn LegacySearchColumn { get { return this.columnLegacySearch; } }
            public global::System.Data.DataColumn SampleCapColumn { get { return this.columnSampleCap; } }
            public global::System.Data.DataColumn PolicyTypesColumn { get { return this.columnPolicyTypes; } }
            public global::System.Data.DataColumn PolicyFilterByCaseColumn { get { return this.columnPolicyFilterByCase; } }
            public global::System.Data.DataColumn IncludeNonIndexedColumn { get { return this.columnIncludeNonIndexed; } }
            public global::System.Data.DataColumn FreeformTargetsOnlyColumn { get { return this.columnFreeformTargetsOnly; } }
            public global::System.Data.DataColumn CustodianAddressOptionColumn { get { return this.columnCustodianAddressOption; } }
            public global::System.Data.DataColumn CustodianGroupDistributionListOptionColumn { get { return this.columnCustodianGroupDistributionListOption; } }
            public global::System.Data.DataColumn IncludeDistributionListMembersColumn { get { return this.columnIncludeDistributionListMembers; } }
            public global::System.Data.DataColumn TimeZoneStandardNameColumn { get { return this.columnTimeZoneStandardName; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public SearchCriteriasRow this[int index] { get { return ((SearchCriteriasRow)(this.Rows[index])); } }

            public void AddSearchCriteriasRow(SearchCriteriasRow row) { this.Rows.Add(row); }

            public SearchCriteriasRow FindBySearchCriterias_Id(int SearchCriterias_Id) { return ((SearchCriteriasRow)(this.Rows.Find(new object[] { SearchCriterias_Id }))); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                SearchCriteriasDataTable cln = ((SearchCriteriasDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new SearchCriteriasDataTable(); }

            internal void InitVars() {
                this.columnSearchCriterias_Id = base.Columns["SearchCriterias_Id"];
                this.columnName = base.Columns["Name"];
                this.columnSearchTemplateID = base.Columns["SearchTemplateID"];
                this.columnOnlyNew = base.Columns["OnlyNew"];
                this.columnSourceTargetDirection = base.Columns["SourceTargetDirection"];
                this.columnSampleSize = base.Columns["SampleSize"];
                this.columnMinimumNumberRecipient = base.Columns["MinimumNumberRecipient"];
                this.columnAutoAccept = base.Columns["AutoAccept"];
                this.columnLegacySearch = base.Columns["LegacySearch"];
                this.columnSampleCap = base.Columns["SampleCap"];
                this.columnPolicyTypes = base.Columns["PolicyTypes"];
                this.columnPolicyFilterByCase = base.Columns["PolicyFilterByCase"];
                this.columnIncludeNonIndexed = base.Columns["IncludeNonIndexed"];
                this.columnFreeformTargetsOnly = base.Columns["FreeformTargetsOnly"];
                this.columnCustodianAddressOption = base.Columns["CustodianAddressOption"];
                this.columnCustodianGroupDistributionListOption = base.Columns["CustodianGroupDistributionListOption"];
                this.columnIncludeDistributionListMembers = base.Columns["IncludeDistributionListMembers"];
                this.columnTimeZoneStandardName = base.Columns["TimeZoneStandardName"];
            }

            private void InitClass() {
                this.columnSearchCriterias_Id = new global::System.Data.DataColumn("SearchCriterias_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSearchCriterias_Id);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnSearchTemplateID = new global::System.Data.DataColumn("SearchTemplateID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSearchTemplateID);
                this.columnOnlyNew = new global::System.Data.DataColumn("OnlyNew", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnlyNew);
                this.columnSourceTargetDirection = new global::System.Data.DataColumn("SourceTargetDirection", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSourceTargetDirection);
                this.columnSampleSize = new global::System.Data.DataColumn("SampleSize", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSampleSize);
                this.columnMinimumNumberRecipient = new global::System.Data.DataColumn("MinimumNumberRecipient", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinimumNumberRecipient);
                this.columnAutoAccept = new global::System.Data.DataColumn("AutoAccept", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAutoAccept);
                this.columnLegacySearch = new global::System.Data.DataColumn("LegacySearch", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLegacySearch);
                this.columnSampleCap = new global::System.Data.DataColumn("SampleCap", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSampleCap);
                this.columnPolicyTypes = new global::System.Data.DataColumn("PolicyTypes", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPolicyTypes);
                this.columnPolicyFilterByCase = new global::System.Data.DataColumn("PolicyFilterByCase", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPolicyFilterByCase);
                this.columnIncludeNonIndexed = new global::System.Data.DataColumn("IncludeNonIndexed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIncludeNonIndexed);
                this.columnFreeformTargetsOnly = new global::System.Data.DataColumn("FreeformTargetsOnly", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFreeformTargetsOnly);
                this.columnCustodianAddressOption = new global::System.Data.DataColumn("CustodianAddressOption", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustodianAddressOption);
                this.columnCustodianGroupDistributionListOption = new global::System.Data.DataColumn("CustodianGroupDistributionListOption", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustodianGroupDistributionListOption);
                this.columnIncludeDistributionListMembers = new global::System.Data.DataColumn("IncludeDistributionListMembers", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIncludeDistributionListMembers);
                this.columnTimeZoneStandardName = new global::System.Data.DataColumn("TimeZoneStandardName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeZoneStandardName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("SearchCriteriasKey1", new global::System.Data.DataColumn[] { this.columnSearchCriterias_Id }, true));
                this.columnSearchCriterias_Id.AllowDBNull = false;
                this.columnSearchCriterias_Id.AutoIncrement = true;
            }

            public SearchCriteriasRow NewSearchCriteriasRow() { return ((SearchCriteriasRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new SearchCriteriasRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(SearchCriteriasRow); }

            public void RemoveSearchCriteriasRow(SearchCriteriasRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class SearchRecipientsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnSearchCriterias_Id;
            private global::System.Data.DataColumn columnSearchRecipients_Id;
            private global::System.Data.DataColumn columnType;
            private global::System.Data.DataColumn columnOperant;

            public SearchRecipientsDataTable() {
                this.TableName = "SearchRecipients";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal SearchRecipientsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected SearchRecipientsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn SearchCriterias_IdColumn { get { return this.columnSearchCriterias_Id; } }
            public global::System.Data.DataColumn SearchRecipients_IdColumn { get { return this.columnSearchRecipients_Id; } }
            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }
            public global::System.Data.DataColumn OperantColumn { get { return this.columnOperant; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public SearchRecipientsRow this[int index] { get { return ((SearchRecipientsRow)(this.Rows[index])); } }

            public void AddSearchRecipientsRow(SearchRecipientsRow row) { this.Rows.Add(row); }

            public SearchRecipientsRow FindBySearchRecipients_Id(int SearchRecipients_Id) { return ((SearchRecipientsRow)(this.Rows.Find(new object[] { SearchRecipients_Id }))); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                SearchRecipientsDataTable cln = ((SearchRecipientsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new SearchRecipientsDataTable(); }

            internal void InitVars() {
                this.columnSearchCriterias_Id = base.Columns["SearchCriterias_Id"];
                this.columnSearchRecipients_Id = base.Columns["SearchRecipients_Id"];
                this.columnType = base.Columns["Type"];
                this.columnOperant = base.Columns["Operant"];
            }

            private void InitClass() {
                this.columnSearchCriterias_Id = new global::System.Data.DataColumn("SearchCriterias_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSearchCriterias_Id);
                this.columnSearchRecipients_Id = new global::System.Data.DataColumn("SearchRecipients_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSearchRecipients_Id);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnOperant = new global::System.Data.DataColumn("Operant", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperant);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("SearchRecipientsKey1", new global::System.Data.DataColumn[] { this.columnSearchRecipients_Id }, true));
                this.columnSearchRecipients_Id.AllowDBNull = false;
                this.columnSearchRecipients_Id.AutoIncrement = true;
            }

            public SearchRecipientsRow NewSearchRecipientsRow() { return ((SearchRecipientsRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new SearchRecipientsRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(SearchRecipientsRow); }

            public void RemoveSearchRecipientsRow(SearchRecipientsRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class SearchRecipientDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnSearchRecipients_Id;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnType;
            private global::System.Data.DataColumn columnID;

            public SearchRecipientDataTable() {
                this.TableName = "SearchRecipient";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal SearchRecipientDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected SearchRecipientDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn SearchRecipients_IdColumn { get { return this.columnSearchRecipients_Id; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public SearchRecipientRow this[int index] { get { return ((SearchRecipientRow)(this.Rows[index])); } }

            public void AddSearchRecipientRow(SearchRecipientRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                SearchRecipientDataTable cln = ((SearchRecipientDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new SearchRecipientDataTable(); }

            internal void InitVars() {
                this.columnSearchRecipients_Id = base.Columns["SearchRecipients_Id"];
                this.columnName = base.Columns["Name"];
                this.columnType = base.Columns["Type"];
                this.columnID = base.Columns["ID"];
            }

            private void InitClass() {
                this.columnSearchRecipients_Id = new global::System.Data.DataColumn("SearchRecipients_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSearchRecipients_Id);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
            }

            public SearchRecipientRow NewSearchRecipientRow() { return ((SearchRecipientRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new SearchRecipientRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(SearchRecipientRow); }

            public void RemoveSearchRecipientRow(SearchRecipientRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class SearchSubjectsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnSearchCriterias_Id;
            private global::System.Data.DataColumn columnSearchSubjects_Id;
            private global::System.Data.DataColumn columnOperant;

            public SearchSubjectsDataTable() {
                this.TableName = "SearchSubjects";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal SearchSubjectsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected SearchSubjectsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn SearchCriterias_IdColumn { get { return this.columnSearchCriterias_Id; } }
            public global::System.Data.DataColumn SearchSubjects_IdColumn { get { return this.columnSearchSubjects_Id; } }
            public global::System.Data.DataColumn OperantColumn { get { return this.columnOperant; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public SearchSubjectsRow this[int index] { get { return ((SearchSubjectsRow)(this.Rows[index])); } }

            public void AddSearchSubjectsRow(SearchSubjectsRow row) { this.Rows.Add(row); }

            public SearchSubjectsRow FindBySearchSubjects_Id(int SearchSubjects_Id) { return ((SearchSubjectsRow)(this.Rows.Find(new object[] { SearchSubjects_Id }))); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                SearchSubjectsDataTable cln = ((SearchSubjectsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new SearchSubjectsDataTable(); }

            internal void InitVars() {
                this.columnSearchCriterias_Id = base.Columns["SearchCriterias_Id"];
                this.columnSearchSubjects_Id = base.Columns["SearchSubjects_Id"];
                this.columnOperant = base.Columns["Operant"];
            }

            private void InitClass() {
                this.columnSearchCriterias_Id = new global::System.Data.DataColumn("SearchCriterias_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSearchCriterias_Id);
                this.columnSearchSubjects_Id = new global::System.Data.DataColumn("SearchSubjects_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSearchSubjects_Id);
                this.columnOperant = new global::System.Data.DataColumn("Operant", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperant);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("SearchSubjectsKey1", new global::System.Data.DataColumn[] { this.columnSearchSubjects_Id }, true));
                this.columnSearchSubjects_Id.AllowDBNull = false;
                this.columnSearchSubjects_Id.AutoIncrement = true;
            }

            public SearchSubjectsRow NewSearchSubjectsRow() { return ((SearchSubjectsRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new SearchSubjectsRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(SearchSubjectsRow); }

            public void RemoveSearchSubjectsRow(SearchSubjectsRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class SearchSubjectDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnSearchSubjects_Id;
            private global::System.Data.DataColumn columnText;
            private global::System.Data.DataColumn columnOperant;
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnType;

            public SearchSubjectDataTable() {
                this.TableName = "SearchSubject";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal SearchSubjectDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected SearchSubjectDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn SearchSubjects_IdColumn { get { return this.columnSearchSubjects_Id; } }
            public global::System.Data.DataColumn TextColumn { get { return this.columnText; } }
            public global::System.Data.DataColumn OperantColumn { get { return this.columnOperant; } }
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public SearchSubjectRow this[int index] { get { return ((SearchSubjectRow)(this.Rows[index])); } }

            public void AddSearchSubjectRow(SearchSubjectRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                SearchSubjectDataTable cln = ((SearchSubjectDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new SearchSubjectDataTable(); }

            internal void InitVars() {
                this.columnSearchSubjects_Id = base.Columns["SearchSubjects_Id"];
                this.columnText = base.Columns["Text"];
                this.columnOperant = base.Columns["Operant"];
                this.columnID = base.Columns["ID"];
                this.columnType = base.Columns["Type"];
            }

            private void InitClass() {
                this.columnSearchSubjects_Id = new global::System.Data.DataColumn("SearchSubjects_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSearchSubjects_Id);
                this.columnText = new global::System.Data.DataColumn("Text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnText);
                this.columnOperant = new global::System.Data.DataColumn("Operant", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperant);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
            }

            public SearchSubjectRow NewSearchSubjectRow() { return ((SearchSubjectRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new SearchSubjectRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(SearchSubjectRow); }

            public void RemoveSearchSubjectRow(SearchSubjectRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class SearchDatesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnSearchCriterias_Id;
            private global::System.Data.DataColumn columnSearchDates_Id;
            private global::System.Data.DataColumn columnOperant;

            public SearchDatesDataTable() {
                this.TableName = "SearchDates";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal SearchDatesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected SearchDatesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn SearchCriterias_IdColumn { get { return this.columnSearchCriterias_Id; } }
            public global::System.Data.DataColumn SearchDates_IdColumn { get { return this.columnSearchDates_Id; } }
            public global::System.Data.DataColumn OperantColumn { get { return this.columnOperant; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public SearchDatesRow this[int index] { get { return ((SearchDatesRow)(this.Rows[index])); } }

            public void AddSearchDatesRow(SearchDatesRow row) { this.Rows.Add(row); }

            public SearchDatesRow FindBySearchDates_Id(int SearchDates_Id) { return ((SearchDatesRow)(this.Rows.Find(new object[] { SearchDates_Id }))); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                SearchDatesDataTable cln = ((SearchDatesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new SearchDatesDataTable(); }

            internal void InitVars() {
                this.columnSearchCriterias_Id = base.Columns["SearchCriterias_Id"];
                this.columnSearchDates_Id = base.Columns["SearchDates_Id"];
                this.columnOperant = base.Columns["Operant"];
            }

            private void InitClass() {
                this.columnSearchCriterias_Id = new global::System.Data.DataColumn("SearchCriterias_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSearchCriterias_Id);
                this.columnSearchDates_Id = new global::System.Data.DataColumn("SearchDates_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSearchDates_Id);
                this.columnOperant = new global::System.Data.DataColumn("Operant", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperant);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("SearchDatesKey1", new global::System.Data.DataColumn[] { this.columnSearchDates_Id }, true));
                this.columnSearchDates_Id.AllowDBNull = false;
                this.columnSearchDates_Id.AutoIncrement = true;
            }

            public SearchDatesRow NewSearchDatesRow() { return ((SearchDatesRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new SearchDatesRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(SearchDatesRow); }

            public void RemoveSearchDatesRow(SearchDatesRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class SearchDateDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnSearchDates_Id;
            private global::System.Data.DataColumn columnFrom;
            private global::System.Data.DataColumn columnTo;
            private global::System.Data.DataColumn columnOperant;
            private global::System.Data.DataColumn columnType;
            private global::System.Data.DataColumn columnRelativeDisplay;
            private global::System.Data.DataColumn columnRelativeValue;
            private global::System.Data.DataColumn columnDateIndexAttribute;
            private global::System.Data.DataColumn columnUseHistoricalDatesForCM;

            public SearchDateDataTable() {
                this.TableName = "SearchDate";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal SearchDateDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected SearchDateDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn SearchDates_IdColumn { get { return this.columnSearchDates_Id; } }
            public global::System.Data.DataColumn FromColumn { get { return this.columnFrom; } }
            public global::System.Data.DataColumn ToColumn { get { return this.columnTo; } }
            public global::System.Data.DataColumn OperantColumn { get { return this.columnOperant; } }
            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }
            public global::System.Data.DataColumn RelativeDisplayColumn { get { return this.columnRelativeDisplay; } }
            public global::System.Data.DataColumn RelativeValueColumn { get { return this.columnRelativeValue; } }
            public global::System.Data.DataColumn DateIndexAttributeColumn { get { return this.columnDateIndexAttribute; } }
            public global::System.Data.DataColumn UseHistoricalDatesForCMColumn { get { return this.columnUseHistoricalDatesForCM; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public SearchDateRow this[int index] { get { return ((SearchDateRow)(this.Rows[index])); } }

            public void AddSearchDateRow(SearchDateRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                SearchDateDataTable cln = ((SearchDateDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new SearchDateDataTable(); }

            internal void InitVars() {
                this.columnSearchDates_Id = base.Columns["SearchDates_Id"];
                this.columnFrom = base.Columns["From"];
                this.columnTo = base.Columns["To"];
                this.columnOperant = base.Columns["Operant"];
                this.columnType = base.Columns["Type"];
                this.columnRelativeDisplay = base.Columns["RelativeDisplay"];
                this.columnRelativeValue = base.Columns["RelativeValue"];
                this.columnDateIndexAttribute = base.Columns["DateIndexAttribute"];
                this.columnUseHistoricalDatesForCM = base.Columns["UseHistoricalDatesForCM"];
            }

            private void InitClass() {
                this.columnSearchDates_Id = new global::System.Data.DataColumn("SearchDates_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSearchDates_Id);
                this.columnFrom = new global::System.Data.DataColumn("From", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFrom);
                this.columnTo = new global::System.Data.DataColumn("To", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTo);
                this.columnOperant = new global::System.Data.DataColumn("Operant", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperant);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnRelativeDisplay = new global::System.Data.DataColumn("RelativeDisplay", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelativeDisplay);
                this.columnRelativeValue = new global::System.Data.DataColumn("RelativeValue", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelativeValue);
                this.columnDateIndexAttribute = new global::System.Data.DataColumn("DateIndexAttribute", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateIndexAttribute);
                this.columnUseHistoricalDatesForCM = new global::System.Data.DataColumn("UseHistoricalDatesForCM", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUseHistoricalDatesForCM);
            }

            public SearchDateRow NewSearchDateRow() { return ((SearchDateRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new SearchDateRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(SearchDateRow); }

            public void RemoveSearchDateRow(SearchDateRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class SearchContentsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnSearchCriterias_Id;
            private global::System.Data.DataColumn columnSearchContents_Id;
            private global::System.Data.DataColumn columnOperant;

            public SearchContentsDataTable() {
                this.TableName = "SearchContents";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal SearchContentsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected SearchContentsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn SearchCriterias_IdColumn { get { return this.columnSearchCriterias_Id; } }
            public global::System.Data.DataColumn SearchContents_IdColumn { get { return this.columnSearchContents_Id; } }
            public global::System.Data.DataColumn OperantColumn { get { return this.columnOperant; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public SearchContentsRow this[int index] { get { return ((SearchContentsRow)(this.Rows[index])); } }

            public void AddSearchContentsRow(SearchContentsRow row) { this.Rows.Add(row); }

            public SearchContentsRow FindBySearchContents_Id(int SearchContents_Id) { return ((SearchContentsRow)(this.Rows.Find(new object[] { SearchContents_Id }))); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                SearchContentsDataTable cln = ((SearchContentsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new SearchContentsDataTable(); }

            internal void InitVars() {
                this.columnSearchCriterias_Id = base.Columns["SearchCriterias_Id"];
                this.columnSearchContents_Id = base.Columns["SearchContents_Id"];
                this.columnOperant = base.Columns["Operant"];
            }

            private void InitClass() {
                this.columnSearchCriterias_Id = new global::System.Data.DataColumn("SearchCriterias_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSearchCriterias_Id);
                this.columnSearchContents_Id = new global::System.Data.DataColumn("SearchContents_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSearchContents_Id);
                this.columnOperant = new global::System.Data.DataColumn("Operant", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperant);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("SearchContentsKey1", new global::System.Data.DataColumn[] { this.columnSearchContents_Id }, true));
                this.columnSearchContents_Id.AllowDBNull = false;
                this.columnSearchContents_Id.AutoIncrement = true;
            }

            public SearchContentsRow NewSearchContentsRow() { return ((SearchContentsRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new SearchContentsRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(SearchContentsRow); }

            public void RemoveSearchContentsRow(SearchContentsRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class SearchContentDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnSearchContents_Id;
            private global::System.Data.DataColumn columnText;
            private global::System.Data.DataColumn columnOperant;
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnType;

            public SearchContentDataTable() {
                this.TableName = "SearchContent";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal SearchContentDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected SearchContentDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn SearchContents_IdColumn { get { return this.columnSearchContents_Id; } }
            public global::System.Data.DataColumn TextColumn { get { return this.columnText; } }
            public global::System.Data.DataColumn OperantColumn { get { return this.columnOperant; } }
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public SearchContentRow this[int index] { get { return ((SearchContentRow)(this.Rows[index])); } }

            public void AddSearchContentRow(SearchContentRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                SearchContentDataTable cln = ((SearchContentDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new SearchContentDataTable(); }

            internal void InitVars() {
                this.columnSearchContents_Id = base.Columns["SearchContents_Id"];
                this.columnText = base.Columns["Text"];
                this.columnOperant = base.Columns["Operant"];
                this.columnID = base.Columns["ID"];
                this.columnType = base.Columns["Type"];
            }

            private void InitClass() {
                this.columnSearchContents_Id = new global::System.Data.DataColumn("SearchContents_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSearchContents_Id);
                this.columnText = new global::System.Data.DataColumn("Text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnText);
                this.columnOperant = new global::System.Data.DataColumn("Operant", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperant);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
            }

            public SearchContentRow NewSearchContentRow() { return ((SearchContentRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new SearchContentRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(SearchContentRow); }

            public void RemoveSearchContentRow(SearchContentRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class DirectionsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnSearchCriterias_Id;
            private global::System.Data.DataColumn columnDirections_Id;
            private global::System.Data.DataColumn columnOperant;

            public DirectionsDataTable() {
                this.TableName = "Directions";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal DirectionsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected DirectionsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn SearchCriterias_IdColumn { get { return this.columnSearchCriterias_Id; } }
            public global::System.Data.DataColumn Directions_IdColumn { get { return this.columnDirections_Id; } }
            public global::System.Data.DataColumn OperantColumn { get { return this.columnOperant; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public DirectionsRow this[int index] { get { return ((DirectionsRow)(this.Rows[index])); } }

            public void AddDirectionsRow(DirectionsRow row) { this.Rows.Add(row); }

            public DirectionsRow FindByDirections_Id(int Directions_Id) { return ((DirectionsRow)(this.Rows.Find(new object[] { Directions_Id }))); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                DirectionsDataTable cln = ((DirectionsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new DirectionsDataTable(); }

            internal void InitVars() {
                this.columnSearchCriterias_Id = base.Columns["SearchCriterias_Id"];
                this.columnDirections_Id = base.Columns["Directions_Id"];
                this.columnOperant = base.Columns["Operant"];
            }

            private void InitClass() {
                this.columnSearchCriterias_Id = new global::System.Data.DataColumn("SearchCriterias_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSearchCriterias_Id);
                this.columnDirections_Id = new global::System.Data.DataColumn("Directions_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDirections_Id);
                this.columnOperant = new global::System.Data.DataColumn("Operant", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperant);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("DirectionsKey1", new global::System.Data.DataColumn[] { this.columnDirections_Id }, true));
                this.columnDirections_Id.AllowDBNull = false;
                this.columnDirections_Id.AutoIncrement = true;
            }

            public DirectionsRow NewDirectionsRow() { return ((DirectionsRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DirectionsRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(DirectionsRow); }

            public void RemoveDirectionsRow(DirectionsRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class DirectionDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnDirections_Id;
            private global::System.Data.DataColumn columnType;

            public DirectionDataTable() {
                this.TableName = "Direction";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal DirectionDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected DirectionDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn Directions_IdColumn { get { return this.columnDirections_Id; } }
            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public DirectionRow this[int index] { get { return ((DirectionRow)(this.Rows[index])); } }

            public void AddDirectionRow(DirectionRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                DirectionDataTable cln = ((DirectionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new DirectionDataTable(); }

            internal void InitVars() {
                this.columnDirections_Id = base.Columns["Directions_Id"];
                this.columnType = base.Columns["Type"];
            }

            private void InitClass() {
                this.columnDirections_Id = new global::System.Data.DataColumn("Directions_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDirections_Id);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
            }

            public DirectionRow NewDirectionRow() { return ((DirectionRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DirectionRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(DirectionRow); }

            public void RemoveDirectionRow(DirectionRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class MessageTypesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnSearchCriterias_Id;
            private global::System.Data.DataColumn columnMessageTypes_Id;
            private global::System.Data.DataColumn columnOperant;

            public MessageTypesDataTable() {
                this.TableName = "MessageTypes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal MessageTypesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected MessageTypesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn SearchCriterias_IdColumn { get { return this.columnSearchCriterias_Id; } }
            public global::System.Data.DataColumn MessageTypes_IdColumn { get { return this.columnMessageTypes_Id; } }
            public global::System.Data.DataColumn OperantColumn { get { return this.columnOperant; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public MessageTypesRow this[int index] { get { return ((MessageTypesRow)(this.Rows[index])); } }

            public void AddMessageTypesRow(MessageTypesRow row) { this.Rows.Add(row); }

            public MessageTypesRow FindByMessageTypes_Id(int MessageTypes_Id) { return ((MessageTypesRow)(this.Rows.Find(new object[] { MessageTypes_Id }))); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                MessageTypesDataTable cln = ((MessageTypesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new MessageTypesDataTable(); }

            internal void InitVars() {
                this.columnSearchCriterias_Id = base.Columns["SearchCriterias_Id"];
                this.columnMessageTypes_Id = base.Columns["MessageTypes_Id"];
                this.columnOperant = base.Columns["Operant"];
            }

            private void InitClass() {
                this.columnSearchCriterias_Id = new global::System.Data.DataColumn("SearchCriterias_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSearchCriterias_Id);
                this.columnMessageTypes_Id = new global::System.Data.DataColumn("MessageTypes_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMessageTypes_Id);
                this.columnOperant = new global::System.Data.DataColumn("Operant", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperant);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("MessageTypesKey1", new global::System.Data.DataColumn[] { this.columnMessageTypes_Id }, true));
                this.columnMessageTypes_Id.AllowDBNull = false;
                this.columnMessageTypes_Id.AutoIncrement = true;
            }

            public MessageTypesRow NewMessageTypesRow() { return ((MessageTypesRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new MessageTypesRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(MessageTypesRow); }

            public void RemoveMessageTypesRow(MessageTypesRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class MessageTypeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnMessageTypes_Id;
            private global::System.Data.DataColumn columnType;

            public MessageTypeDataTable() {
                this.TableName = "MessageType";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal MessageTypeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected MessageTypeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn MessageTypes_IdColumn { get { return this.columnMessageTypes_Id; } }
            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public MessageTypeRow this[int index] { get { return ((MessageTypeRow)(this.Rows[index])); } }

            public void AddMessageTypeRow(MessageTypeRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                MessageTypeDataTable cln = ((MessageTypeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new MessageTypeDataTable(); }

            internal void InitVars() {
                this.columnMessageTypes_Id = base.Columns["MessageTypes_Id"];
                this.columnType = base.Columns["Type"];
            }

            private void InitClass() {
                this.columnMessageTypes_Id = new global::System.Data.DataColumn("MessageTypes_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMessageTypes_Id);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
            }

            public MessageTypeRow NewMessageTypeRow() { return ((MessageTypeRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new MessageTypeRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(MessageTypeRow); }

            public void RemoveMessageTypeRow(MessageTypeRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class RetentionCategoriesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnSearchCriterias_Id;
            private global::System.Data.DataColumn columnRetentionCategories_Id;
            private global::System.Data.DataColumn columnOperant;

            public RetentionCategoriesDataTable() {
                this.TableName = "RetentionCategories";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal RetentionCategoriesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected RetentionCategoriesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn SearchCriterias_IdColumn { get { return this.columnSearchCriterias_Id; } }
            public global::System.Data.DataColumn RetentionCategories_IdColumn { get { return this.columnRetentionCategories_Id; } }
            public global::System.Data.DataColumn OperantColumn { get { return this.columnOperant; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public RetentionCategoriesRow this[int index] { get { return ((RetentionCategoriesRow)(this.Rows[index])); } }

            public void AddRetentionCategoriesRow(RetentionCategoriesRow row) { this.Rows.Add(row); }

            public RetentionCategoriesRow FindByRetentionCategories_Id(int RetentionCategories_Id) { return ((RetentionCategoriesRow)(this.Rows.Find(new object[] { RetentionCategories_Id }))); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                RetentionCategoriesDataTable cln = ((RetentionCategoriesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new RetentionCategoriesDataTable(); }

            internal void InitVars() {
                this.columnSearchCriterias_Id = base.Columns["SearchCriterias_Id"];
                this.columnRetentionCategories_Id = base.Columns["RetentionCategories_Id"];
                this.columnOperant = base.Columns["Operant"];
            }

            private void InitClass() {
                this.columnSearchCriterias_Id = new global::System.Data.DataColumn("SearchCriterias_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSearchCriterias_Id);
                this.columnRetentionCategories_Id = new global::System.Data.DataColumn("RetentionCategories_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRetentionCategories_Id);
                this.columnOperant = new global::System.Data.DataColumn("Operant", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperant);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("RetentionCategoriesKey1", new global::System.Data.DataColumn[] { this.columnRetentionCategories_Id }, true));
                this.columnRetentionCategories_Id.AllowDBNull = false;
                this.columnRetentionCategories_Id.AutoIncrement = true;
            }

            public RetentionCategoriesRow NewRetentionCategoriesRow() { return ((RetentionCategoriesRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new RetentionCategoriesRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(RetentionCategoriesRow); }

            public void RemoveRetentionCategoriesRow(RetentionCategoriesRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class RetentionCategoryDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnRetentionCategories_Id;
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnName;

            public RetentionCategoryDataTable() {
                this.TableName = "RetentionCategory";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal RetentionCategoryDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected RetentionCategoryDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn RetentionCategories_IdColumn { get { return this.columnRetentionCategories_Id; } }
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public RetentionCategoryRow this[int index] { get { return ((RetentionCategoryRow)(this.Rows[index])); } }

            public void AddRetentionCategoryRow(RetentionCategoryRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                RetentionCategoryDataTable cln = ((RetentionCategoryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new RetentionCategoryDataTable(); }

            internal void InitVars() {
                this.columnRetentionCategories_Id = base.Columns["RetentionCategories_Id"];
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
            }

            private void InitClass() {
                this.columnRetentionCategories_Id = new global::System.Data.DataColumn("RetentionCategories_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRetentionCategories_Id);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
            }

            public RetentionCategoryRow NewRetentionCategoryRow() { return ((RetentionCategoryRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new RetentionCategoryRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(RetentionCategoryRow); }

            public void RemoveRetentionCategoryRow(RetentionCategoryRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class AttachmentTypesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnSearchCriterias_Id;
            private global::System.Data.DataColumn columnAttachmentTypes_Id;
            private global::System.Data.DataColumn columnOperant;

            public AttachmentTypesDataTable() {
                this.TableName = "AttachmentTypes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal AttachmentTypesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected AttachmentTypesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn SearchCriterias_IdColumn { get { return this.columnSearchCriterias_Id; } }
            public global::System.Data.DataColumn AttachmentTypes_IdColumn { get { return this.columnAttachmentTypes_Id; } }
            public global::System.Data.DataColumn OperantColumn { get { return this.columnOperant; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public AttachmentTypesRow this[int index] { get { return ((AttachmentTypesRow)(this.Rows[index])); } }

            public void AddAttachmentTypesRow(AttachmentTypesRow row) { this.Rows.Add(row); }

            public AttachmentTypesRow FindByAttachmentTypes_Id(int AttachmentTypes_Id) { return ((AttachmentTypesRow)(this.Rows.Find(new object[] { AttachmentTypes_Id }))); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                AttachmentTypesDataTable cln = ((AttachmentTypesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new AttachmentTypesDataTable(); }

            internal void InitVars() {
                this.columnSearchCriterias_Id = base.Columns["SearchCriterias_Id"];
                this.columnAttachmentTypes_Id = base.Columns["AttachmentTypes_Id"];
                this.columnOperant = base.Columns["Operant"];
            }

            private void InitClass() {
                this.columnSearchCriterias_Id = new global::System.Data.DataColumn("SearchCriterias_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSearchCriterias_Id);
                this.columnAttachmentTypes_Id = new global::System.Data.DataColumn("AttachmentTypes_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttachmentTypes_Id);
                this.columnOperant = new global::System.Data.DataColumn("Operant", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperant);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("AttachmentTypesKey1", new global::System.Data.DataColumn[] { this.columnAttachmentTypes_Id }, true));
                this.columnAttachmentTypes_Id.AllowDBNull = false;
                this.columnAttachmentTypes_Id.AutoIncrement = true;
            }

            public AttachmentTypesRow NewAttachmentTypesRow() { return ((AttachmentTypesRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new AttachmentTypesRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(AttachmentTypesRow); }

            public void RemoveAttachmentTypesRow(AttachmentTypesRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class AttachmentTypeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnAttachmentTypes_Id;
            private global::System.Data.DataColumn columnName;

            public AttachmentTypeDataTable() {
                this.TableName = "AttachmentType";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal AttachmentTypeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected AttachmentTypeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn AttachmentTypes_IdColumn { get { return this.columnAttachmentTypes_Id; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public AttachmentTypeRow this[int index] { get { return ((AttachmentTypeRow)(this.Rows[index])); } }

            public void AddAttachmentTypeRow(AttachmentTypeRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                AttachmentTypeDataTable cln = ((AttachmentTypeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new AttachmentTypeDataTable(); }

            internal void InitVars() {
                this.columnAttachmentTypes_Id = base.Columns["AttachmentTypes_Id"];
                this.columnName = base.Columns["Name"];
            }

            private void InitClass() {
                this.columnAttachmentTypes_Id = new global::System.Data.DataColumn("AttachmentTypes_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttachmentTypes_Id);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
            }

            public AttachmentTypeRow NewAttachmentTypeRow() { return ((AttachmentTypeRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new AttachmentTypeRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(AttachmentTypeRow); }

            public void RemoveAttachmentTypeRow(AttachmentTypeRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class AttachmentNumsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnSearchCriterias_Id;
            private global::System.Data.DataColumn columnAttachmentNums_Id;
            private global::System.Data.DataColumn columnOperant;

            public AttachmentNumsDataTable() {
                this.TableName = "AttachmentNums";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal AttachmentNumsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected AttachmentNumsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn SearchCriterias_IdColumn { get { return this.columnSearchCriterias_Id; } }
            public global::System.Data.DataColumn AttachmentNums_IdColumn { get { return this.columnAttachmentNums_Id; } }
            public global::System.Data.DataColumn OperantColumn { get { return this.columnOperant; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public AttachmentNumsRow this[int index] { get { return ((AttachmentNumsRow)(this.Rows[index])); } }

            public void AddAttachmentNumsRow(AttachmentNumsRow row) { this.Rows.Add(row); }

            public AttachmentNumsRow FindByAttachmentNums_Id(int AttachmentNums_Id) { return ((AttachmentNumsRow)(this.Rows.Find(new object[] { AttachmentNums_Id }))); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                AttachmentNumsDataTable cln = ((AttachmentNumsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new AttachmentNumsDataTable(); }

            internal void InitVars() {
                this.columnSearchCriterias_Id = base.Columns["SearchCriterias_Id"];
                this.columnAttachmentNums_Id = base.Columns["AttachmentNums_Id"];
                this.columnOperant = base.Columns["Operant"];
            }

            private void InitClass() {
                this.columnSearchCriterias_Id = new global::System.Data.DataColumn("SearchCriterias_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSearchCriterias_Id);
                this.columnAttachmentNums_Id = new global::System.Data.DataColumn("AttachmentNums_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttachmentNums_Id);
                this.columnOperant = new global::System.Data.DataColumn("Operant", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperant);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("AttachmentNumsKey1", new global::System.Data.DataColumn[] { this.columnAttachmentNums_Id }, true));
                this.columnAttachmentNums_Id.AllowDBNull = false;
                this.columnAttachmentNums_Id.AutoIncrement = true;
            }

            public AttachmentNumsRow NewAttachmentNumsRow() { return ((AttachmentNumsRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new AttachmentNumsRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(AttachmentNumsRow); }

            public void RemoveAttachmentNumsRow(AttachmentNumsRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class AttachmentNumDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnAttachmentNums_Id;
            private global::System.Data.DataColumn columnFrom;
            private global::System.Data.DataColumn columnTo;

            public AttachmentNumDataTable() {
                this.TableName = "AttachmentNum";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal AttachmentNumDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected AttachmentNumDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn AttachmentNums_IdColumn { get { return this.columnAttachmentNums_Id; } }
            public global::System.Data.DataColumn FromColumn { get { return this.columnFrom; } }
            public global::System.Data.DataColumn ToColumn { get { return this.columnTo; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public AttachmentNumRow this[int index] { get { return ((AttachmentNumRow)(this.Rows[index])); } }

            public void AddAttachmentNumRow(AttachmentNumRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                AttachmentNumDataTable cln = ((AttachmentNumDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new AttachmentNumDataTable(); }

            internal void InitVars() {
                this.columnAttachmentNums_Id = base.Columns["AttachmentNums_Id"];
                this.columnFrom = base.Columns["From"];
                this.columnTo = base.Columns["To"];
            }

            private void InitClass() {
                this.columnAttachmentNums_Id = new global::System.Data.DataColumn("AttachmentNums_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttachmentNums_Id);
                this.columnFrom = new global::System.Data.DataColumn("From", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFrom);
                this.columnTo = new global::System.Data.DataColumn("To", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTo);
            }

            public AttachmentNumRow NewAttachmentNumRow() { return ((AttachmentNumRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new AttachmentNumRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(AttachmentNumRow); }

            public void RemoveAttachmentNumRow(AttachmentNumRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class SizesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnSearchCriterias_Id;
            private global::System.Data.DataColumn columnSizes_Id;
            private global::System.Data.DataColumn columnOperant;

            public SizesDataTable() {
                this.TableName = "Sizes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal SizesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected SizesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn SearchCriterias_IdColumn { get { return this.columnSearchCriterias_Id; } }
            public global::System.Data.DataColumn Sizes_IdColumn { get { return this.columnSizes_Id; } }
            public global::System.Data.DataColumn OperantColumn { get { return this.columnOperant; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public SizesRow this[int index] { get { return ((SizesRow)(this.Rows[index])); } }

            public void AddSizesRow(SizesRow row) { this.Rows.Add(row); }

            public SizesRow FindBySizes_Id(int Sizes_Id) { return ((SizesRow)(this.Rows.Find(new object[] { Sizes_Id }))); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                SizesDataTable cln = ((SizesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new SizesDataTable(); }

            internal void InitVars() {
                this.columnSearchCriterias_Id = base.Columns["SearchCriterias_Id"];
                this.columnSizes_Id = base.Columns["Sizes_Id"];
                this.columnOperant = base.Columns["Operant"];
            }

            private void InitClass() {
                this.columnSearchCriterias_Id = new global::System.Data.DataColumn("SearchCriterias_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSearchCriterias_Id);
                this.columnSizes_Id = new global::System.Data.DataColumn("Sizes_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSizes_Id);
                this.columnOperant = new global::System.Data.DataColumn("Operant", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperant);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("SizesKey1", new global::System.Data.DataColumn[] { this.columnSizes_Id }, true));
                this.columnSizes_Id.AllowDBNull = false;
                this.columnSizes_Id.AutoIncrement = true;
            }

            public SizesRow NewSizesRow() { return ((SizesRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new SizesRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(SizesRow); }

            public void RemoveSizesRow(SizesRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class SizeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnSizes_Id;
            private global::System.Data.DataColumn columnFrom;
            private global::System.Data.DataColumn columnTo;

            public SizeDataTable() {
                this.TableName = "Size";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal SizeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected SizeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn Sizes_IdColumn { get { return this.columnSizes_Id; } }
            public global::System.Data.DataColumn FromColumn { get { return this.columnFrom; } }
            public global::System.Data.DataColumn ToColumn { get { return this.columnTo; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public SizeRow this[int index] { get { return ((SizeRow)(this.Rows[index])); } }

            public void AddSizeRow(SizeRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                SizeDataTable cln = ((SizeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new SizeDataTable(); }

            internal void InitVars() {
                this.columnSizes_Id = base.Columns["Sizes_Id"];
                this.columnFrom = base.Columns["From"];
                this.columnTo = base.Columns["To"];
            }

            private void InitClass() {
                this.columnSizes_Id = new global::System.Data.DataColumn("Sizes_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSizes_Id);
                this.columnFrom = new global::System.Data.DataColumn("From", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFrom);
                this.columnTo = new global::System.Data.DataColumn("To", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTo);
            }

            public SizeRow NewSizeRow() { return ((SizeRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new SizeRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(SizeRow); }

            public void RemoveSizeRow(SizeRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class SourcesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnSearchCriterias_Id;
            private global::System.Data.DataColumn columnSources_Id;
            private global::System.Data.DataColumn columnOperant;

            public SourcesDataTable() {
                this.TableName = "Sources";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal SourcesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected SourcesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn SearchCriterias_IdColumn { get { return this.columnSearchCriterias_Id; } }
            public global::System.Data.DataColumn Sources_IdColumn { get { return this.columnSources_Id; } }
            public global::System.Data.DataColumn OperantColumn { get { return this.columnOperant; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public SourcesRow this[int index] { get { return ((SourcesRow)(this.Rows[index])); } }

            public void AddSourcesRow(SourcesRow row) { this.Rows.Add(row); }

            public SourcesRow FindBySources_Id(int Sources_Id) { return ((SourcesRow)(this.Rows.Find(new object[] { Sources_Id }))); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                SourcesDataTable cln = ((SourcesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new SourcesDataTable(); }

            internal void InitVars() {
                this.columnSearchCriterias_Id = base.Columns["SearchCriterias_Id"];
                this.columnSources_Id = base.Columns["Sources_Id"];
                this.columnOperant = base.Columns["Operant"];
            }

            private void InitClass() {
                this.columnSearchCriterias_Id = new global::System.Data.DataColumn("SearchCriterias_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSearchCriterias_Id);
                this.columnSources_Id = new global::System.Data.DataColumn("Sources_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSources_Id);
                this.columnOperant = new global::System.Data.DataColumn("Operant", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperant);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("SourcesKey1", new global::System.Data.DataColumn[] { this.columnSources_Id }, true));
                this.columnSources_Id.AllowDBNull = false;
                this.columnSources_Id.AutoIncrement = true;
            }

            public SourcesRow NewSourcesRow() { return ((SourcesRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new SourcesRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(SourcesRow); }

            public void RemoveSourcesRow(SourcesRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class SourceDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnSources_Id;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnType;
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnDeptID;
            private global::System.Data.DataColumn columnIsNoLongerSearchable;

            public SourceDataTable() {
                this.TableName = "Source";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal SourceDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected SourceDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn Sources_IdColumn { get { return this.columnSources_Id; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn DeptIDColumn { get { return this.columnDeptID; } }
            public global::System.Data.DataColumn IsNoLongerSearchableColumn { get { return this.columnIsNoLongerSearchable; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public SourceRow this[int index] { get { return ((SourceRow)(this.Rows[index])); } }

            public void AddSourceRow(SourceRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                SourceDataTable cln = ((SourceDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new SourceDataTable(); }

            internal void InitVars() {
                this.columnSources_Id = base.Columns["Sources_Id"];
                this.columnName = base.Columns["Name"];
                this.columnType = base.Columns["Type"];
                this.columnID = base.Columns["ID"];
                this.columnDeptID = base.Columns["DeptID"];
                this.columnIsNoLongerSearchable = base.Columns["IsNoLongerSearchable"];
            }

            private void InitClass() {
                this.columnSources_Id = new global::System.Data.DataColumn("Sources_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSources_Id);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnDeptID = new global::System.Data.DataColumn("DeptID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeptID);
                this.columnIsNoLongerSearchable = new global::System.Data.DataColumn("IsNoLongerSearchable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsNoLongerSearchable);
            }

            public SourceRow NewSourceRow() { return ((SourceRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new SourceRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(SourceRow); }

            public void RemoveSourceRow(SourceRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class TargetsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnSearchCriterias_Id;
            private global::System.Data.DataColumn columnTargets_Id;
            private global::System.Data.DataColumn columnOperant;

            public TargetsDataTable() {
                this.TableName = "Targets";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal TargetsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected TargetsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn SearchCriterias_IdColumn { get { return this.columnSearchCriterias_Id; } }
            public global::System.Data.DataColumn Targets_IdColumn { get { return this.columnTargets_Id; } }
            public global::System.Data.DataColumn OperantColumn { get { return this.columnOperant; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public TargetsRow this[int index] { get { return ((TargetsRow)(this.Rows[index])); } }

            public void AddTargetsRow(TargetsRow row) { this.Rows.Add(row); }

            public TargetsRow FindByTargets_Id(int Targets_Id) { return ((TargetsRow)(this.Rows.Find(new object[] { Targets_Id }))); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                TargetsDataTable cln = ((TargetsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new TargetsDataTable(); }

            internal void InitVars() {
                this.columnSearchCriterias_Id = base.Columns["SearchCriterias_Id"];
                this.columnTargets_Id = base.Columns["Targets_Id"];
                this.columnOperant = base.Columns["Operant"];
            }

            private void InitClass() {
                this.columnSearchCriterias_Id = new global::System.Data.DataColumn("SearchCriterias_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSearchCriterias_Id);
                this.columnTargets_Id = new global::System.Data.DataColumn("Targets_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTargets_Id);
                this.columnOperant = new global::System.Data.DataColumn("Operant", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperant);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("TargetsKey1", new global::System.Data.DataColumn[] { this.columnTargets_Id }, true));
                this.columnTargets_Id.AllowDBNull = false;
                this.columnTargets_Id.AutoIncrement = true;
            }

            public TargetsRow NewTargetsRow() { return ((TargetsRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new TargetsRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(TargetsRow); }

            public void RemoveTargetsRow(TargetsRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class TargetDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnTargets_Id;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnType;
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnDeptID;
            private global::System.Data.DataColumn columnIsNoLongerSearchable;

            public TargetDataTable() {
                this.TableName = "Target";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal TargetDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected TargetDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn Targets_IdColumn { get { return this.columnTargets_Id; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn DeptIDColumn { get { return this.columnDeptID; } }
            public global::System.Data.DataColumn IsNoLongerSearchableColumn { get { return this.columnIsNoLongerSearchable; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public TargetRow this[int index] { get { return ((TargetRow)(this.Rows[index])); } }

            public void AddTargetRow(TargetRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                TargetDataTable cln = ((TargetDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new TargetDataTable(); }

            internal void InitVars() {
                this.columnTargets_Id = base.Columns["Targets_Id"];
                this.columnName = base.Columns["Name"];
                this.columnType = base.Columns["Type"];
                this.columnID = base.Columns["ID"];
                this.columnDeptID = base.Columns["DeptID"];
                this.columnIsNoLongerSearchable = base.Columns["IsNoLongerSearchable"];
            }

            private void InitClass() {
                this.columnTargets_Id = new global::System.Data.DataColumn("Targets_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTargets_Id);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnDeptID = new global::System.Data.DataColumn("DeptID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeptID);
                this.columnIsNoLongerSearchable = new global::System.Data.DataColumn("IsNoLongerSearchable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsNoLongerSearchable);
            }

            public TargetRow NewTargetRow() { return ((TargetRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new TargetRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(TargetRow); }

            public void RemoveTargetRow(TargetRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class SearchCustomAttributesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnSearchCriterias_Id;
            private global::System.Data.DataColumn columnSearchCustomAttributes_Id;
            private global::System.Data.DataColumn columnOperant;

            public SearchCustomAttributesDataTable() {
                this.TableName = "SearchCustomAttributes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal SearchCustomAttributesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected SearchCustomAttributesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn SearchCriterias_IdColumn { get { return this.columnSearchCriterias_Id; } }
            public global::System.Data.DataColumn SearchCustomAttributes_IdColumn { get { return this.columnSearchCustomAttributes_Id; } }
            public global::System.Data.DataColumn OperantColumn { get { return this.columnOperant; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public SearchCustomAttributesRow this[int index] { get { return ((SearchCustomAttributesRow)(this.Rows[index])); } }

            public void AddSearchCustomAttributesRow(SearchCustomAttributesRow row) { this.Rows.Add(row); }

            public SearchCustomAttributesRow FindBySearchCustomAttributes_Id(int SearchCustomAttributes_Id) { return ((SearchCustomAttributesRow)(this.Rows.Find(new object[] { SearchCustomAttributes_Id }))); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                SearchCustomAttributesDataTable cln = ((SearchCustomAttributesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new SearchCustomAttributesDataTable(); }

            internal void InitVars() {
                this.columnSearchCriterias_Id = base.Columns["SearchCriterias_Id"];
                this.columnSearchCustomAttributes_Id = base.Columns["SearchCustomAttributes_Id"];
                this.columnOperant = base.Columns["Operant"];
            }

            private void InitClass() {
                this.columnSearchCriterias_Id = new global::System.Data.DataColumn("SearchCriterias_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSearchCriterias_Id);
                this.columnSearchCustomAttributes_Id = new global::System.Data.DataColumn("SearchCustomAttributes_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSearchCustomAttributes_Id);
                this.columnOperant = new global::System.Data.DataColumn("Operant", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperant);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("SearchCustomAttributesKey1", new global::System.Data.DataColumn[] { this.columnSearchCustomAttributes_Id }, true));
                this.columnSearchCustomAttributes_Id.AllowDBNull = false;
                this.columnSearchCustomAttributes_Id.AutoIncrement = true;
            }

            public SearchCustomAttributesRow NewSearchCustomAttributesRow() { return ((SearchCustomAttributesRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new SearchCustomAttributesRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(SearchCustomAttributesRow); }

            public void RemoveSearchCustomAttributesRow(SearchCustomAttributesRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class SearchCustomAttributeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnSearchCustomAttributes_Id;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnIndexAttribute;
            private global::System.Data.DataColumn columnText;
            private global::System.Data.DataColumn columnOperant;
            private global::System.Data.DataColumn columnDataType;
            private global::System.Data.DataColumn columnAssociativity;
            private global::System.Data.DataColumn columnFreeForm;

            public SearchCustomAttributeDataTable() {
                this.TableName = "SearchCustomAttribute";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal SearchCustomAttributeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected SearchCustomAttributeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn IndexAttributeColumn { get { return this.columnIndexAttribute; } }
            public global::System.Data.DataColumn TextColumn { get { return this.columnText; } }
            public global::System.Data.DataColumn OperantColumn { get { return this.columnOperant; } }
            public global::System.Data.DataColumn DataTypeColumn { get { return this.columnDataType; } }
            public global::System.Data.DataColumn AssociativityColumn { get { return this.columnAssociativity; } }
            public global::System.Data.DataColumn FreeFormColumn { get { return this.columnFreeForm; } }
            private SearchCustomAttributeRowChangeEventHandler SearchCustomAttributeRowChangingEvent;
            private SearchCustomAttributeRowChangeEventHandler SearchCustomAttributeRowChangedEvent;
            private SearchCustomAttributeRowChangeEventHandler SearchCustomAttributeRowDeletingEvent;
            private SearchCustomAttributeRowChangeEventHandler SearchCustomAttributeRowDeletedEvent;
        }

        [global::System.Serializable()]
        public partial class PoliciesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnSearchCriterias_Id;
            private global::System.Data.DataColumn columnPolicies_Id;
            private global::System.Data.DataColumn columnOperant;

            public PoliciesDataTable() {
                this.TableName = "Policies";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal PoliciesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected PoliciesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn SearchCriterias_IdColumn { get { return this.columnSearchCriterias_Id; } }
            public global::System.Data.DataColumn Policies_IdColumn { get { return this.columnPolicies_Id; } }
            public global::System.Data.DataColumn OperantColumn { get { return this.columnOperant; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public PoliciesRow this[int index] { get { return ((PoliciesRow)(this.Rows[index])); } }

            public void AddPoliciesRow(PoliciesRow row) { this.Rows.Add(row); }

            public PoliciesRow FindByPolicies_Id(int Policies_Id) { return ((PoliciesRow)(this.Rows.Find(new object[] { Policies_Id }))); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                PoliciesDataTable cln = ((PoliciesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new PoliciesDataTable(); }

            internal void InitVars() {
                this.columnSearchCriterias_Id = base.Columns["SearchCriterias_Id"];
                this.columnPolicies_Id = base.Columns["Policies_Id"];
                this.columnOperant = base.Columns["Operant"];
            }

            private void InitClass() {
                this.columnSearchCriterias_Id = new global::System.Data.DataColumn("SearchCriterias_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSearchCriterias_Id);
                this.columnPolicies_Id = new global::System.Data.DataColumn("Policies_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPolicies_Id);
                this.columnOperant = new global::System.Data.DataColumn("Operant", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperant);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PoliciesKey1", new global::System.Data.DataColumn[] { this.columnPolicies_Id }, true));
                this.columnPolicies_Id.AllowDBNull = false;
                this.columnPolicies_Id.AutoIncrement = true;
            }

            public PoliciesRow NewPoliciesRow() { return ((PoliciesRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PoliciesRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(PoliciesRow); }

            public void RemovePoliciesRow(PoliciesRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class PolicyDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnPolicies_Id;
            private global::System.Data.DataColumn columnPolicyName;
            private global::System.Data.DataColumn columnPolicyType;

            public PolicyDataTable() {
                this.TableName = "Policy";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal PolicyDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected PolicyDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn Policies_IdColumn { get { return this.columnPolicies_Id; } }
            public global::System.Data.DataColumn PolicyNameColumn { get { return this.columnPolicyName; } }
            public global::System.Data.DataColumn PolicyTypeColumn { get { return this.columnPolicyType; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public PolicyRow this[int index] { get { return ((PolicyRow)(this.Rows[index])); } }

            public void AddPolicyRow(PolicyRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                PolicyDataTable cln = ((PolicyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new PolicyDataTable(); }

            internal void InitVars() {
                this.columnPolicies_Id = base.Columns["Policies_Id"];
                this.columnPolicyName = base.Columns["PolicyName"];
                this.columnPolicyType = base.Columns["PolicyType"];
            }

            private void InitClass() {
                this.columnPolicies_Id = new global::System.Data.DataColumn("Policies_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPolicies_Id);
                this.columnPolicyName = new global::System.Data.DataColumn("PolicyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPolicyName);
                this.columnPolicyType = new global::System.Data.DataColumn("PolicyType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPolicyType);
            }

            public PolicyRow NewPolicyRow() { return ((PolicyRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PolicyRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(PolicyRow); }

            public void RemovePolicyRow(PolicyRow row) { this.Rows.Remove(row); }
        }

        public partial class SearchContentsRow : global::System.Data.DataRow {
            private SearchContentsDataTable tableSearchContents;

            internal SearchContentsRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableSearchContents = ((SearchContentsDataTable)(this.Table)); }

            public int SearchCriterias_Id {
                get { try { return ((int)(this[this.tableSearchContents.SearchCriterias_IdColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'SearchCriterias_Id' in table 'SearchContents' is DBNull.", e); } }
                set { this[this.tableSearchContents.SearchCriterias_IdColumn] = value; }
            }

            public int SearchContents_Id { get { return ((int)(this[this.tableSearchContents.SearchContents_IdColumn])); } set { this[this.tableSearchContents.SearchContents_IdColumn] = value; } }

            public int Operant {
                get { try { return ((int)(this[this.tableSearchContents.OperantColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Operant' in table 'SearchContents' is DBNull.", e); } }
                set { this[this.tableSearchContents.OperantColumn] = value; }
            }

            public SearchCriteriasRow SearchCriteriasRow {
                get { return ((SearchCriteriasRow)(this.GetParentRow(this.Table.ParentRelations["SearchCriterias_SearchContents"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["SearchCriterias_SearchContents"]); }
            }

            public SearchContentRow[] GetSearchContentRows() {
                if ((this.Table.ChildRelations["SearchContents_SearchContent"] == null)) { return new SearchContentRow[0]; }
                return ((SearchContentRow[])(base.GetChildRows(this.Table.ChildRelations["SearchContents_SearchContent"])));
            }
        }

        public partial class SearchContentRow : global::System.Data.DataRow {
            private SearchContentDataTable tableSearchContent;

            internal SearchContentRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableSearchContent = ((SearchContentDataTable)(this.Table)); }

            public int SearchContents_Id {
                get { try { return ((int)(this[this.tableSearchContent.SearchContents_IdColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'SearchContents_Id' in table 'SearchContent' is DBNull.", e); } }
                set { this[this.tableSearchContent.SearchContents_IdColumn] = value; }
            }

            public string Text {
                get { try { return ((string)(this[this.tableSearchContent.TextColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Text' in table 'SearchContent' is DBNull.", e); } }
                set { this[this.tableSearchContent.TextColumn] = value; }
            }

            public int Operant {
                get { try { return ((int)(this[this.tableSearchContent.OperantColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Operant' in table 'SearchContent' is DBNull.", e); } }
                set { this[this.tableSearchContent.OperantColumn] = value; }
            }

            public int ID {
                get { try { return ((int)(this[this.tableSearchContent.IDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ID' in table 'SearchContent' is DBNull.", e); } }
                set { this[this.tableSearchContent.IDColumn] = value; }
            }

            public int Type {
                get { try { return ((int)(this[this.tableSearchContent.TypeColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Type' in table 'SearchContent' is DBNull.", e); } }
                set { this[this.tableSearchContent.TypeColumn] = value; }
            }

            public SearchContentsRow SearchContentsRow {
                get { return ((SearchContentsRow)(this.GetParentRow(this.Table.ParentRelations["SearchContents_SearchContent"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["SearchContents_SearchContent"]); }
            }
        }

        public partial class DirectionsRow : global::System.Data.DataRow {
            private DirectionsDataTable tableDirections;

            internal DirectionsRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableDirections = ((DirectionsDataTable)(this.Table)); }

            public int SearchCriterias_Id {
                get { try { return ((int)(this[this.tableDirections.SearchCriterias_IdColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'SearchCriterias_Id' in table 'Directions' is DBNull.", e); } }
                set { this[this.tableDirections.SearchCriterias_IdColumn] = value; }
            }

            public int Directions_Id { get { return ((int)(this[this.tableDirections.Directions_IdColumn])); } set { this[this.tableDirections.Directions_IdColumn] = value; } }

            public int Operant {
                get { try { return ((int)(this[this.tableDirections.OperantColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Operant' in table 'Directions' is DBNull.", e); } }
                set { this[this.tableDirections.OperantColumn] = value; }
            }

            public SearchCriteriasRow SearchCriteriasRow {
                get { return ((SearchCriteriasRow)(this.GetParentRow(this.Table.ParentRelations["SearchCriterias_Directions"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["SearchCriterias_Directions"]); }
            }

            public DirectionRow[] GetDirectionRows() {
                if ((this.Table.ChildRelations["Directions_Direction"] == null)) { return new DirectionRow[0]; }
                return ((DirectionRow[])(base.GetChildRows(this.Table.ChildRelations["Directions_Direction"])));
            }
        }

        public partial class DirectionRow : global::System.Data.DataRow {
            private DirectionDataTable tableDirection;

            internal DirectionRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableDirection = ((DirectionDataTable)(this.Table)); }

            public int Directions_Id {
                get { try { return ((int)(this[this.tableDirection.Directions_IdColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Directions_Id' in table 'Direction' is DBNull.", e); } }
                set { this[this.tableDirection.Directions_IdColumn] = value; }
            }

            public int Type {
                get { try { return ((int)(this[this.tableDirection.TypeColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Type' in table 'Direction' is DBNull.", e); } }
                set { this[this.tableDirection.TypeColumn] = value; }
            }

            public DirectionsRow DirectionsRow {
                get { return ((DirectionsRow)(this.GetParentRow(this.Table.ParentRelations["Directions_Direction"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["Directions_Direction"]); }
            }
        }

        public partial class MessageTypesRow : global::System.Data.DataRow {
            private MessageTypesDataTable tableMessageTypes;

            internal MessageTypesRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableMessageTypes = ((MessageTypesDataTable)(this.Table)); }

            public int SearchCriterias_Id {
                get { try { return ((int)(this[this.tableMessageTypes.SearchCriterias_IdColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'SearchCriterias_Id' in table 'MessageTypes' is DBNull.", e); } }
                set { this[this.tableMessageTypes.SearchCriterias_IdColumn] = value; }
            }

            public int MessageTypes_Id { get { return ((int)(this[this.tableMessageTypes.MessageTypes_IdColumn])); } set { this[this.tableMessageTypes.MessageTypes_IdColumn] = value; } }

            public int Operant {
                get { try { return ((int)(this[this.tableMessageTypes.OperantColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Operant' in table 'MessageTypes' is DBNull.", e); } }
                set { this[this.tableMessageTypes.OperantColumn] = value; }
            }

            public SearchCriteriasRow SearchCriteriasRow {
                get { return ((SearchCriteriasRow)(this.GetParentRow(this.Table.ParentRelations["SearchCriterias_MessageTypes"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["SearchCriterias_MessageTypes"]); }
            }

            public MessageTypeRow[] GetMessageTypeRows() {
                if ((this.Table.ChildRelations["MessageTypes_MessageType"] == null)) { return new MessageTypeRow[0]; }
                return ((MessageTypeRow[])(base.GetChildRows(this.Table.ChildRelations["MessageTypes_MessageType"])));
            }
        }

        public partial class MessageTypeRow : global::System.Data.DataRow {
            private MessageTypeDataTable tableMessageType;

            internal MessageTypeRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableMessageType = ((MessageTypeDataTable)(this.Table)); }

            public int MessageTypes_Id {
                get { try { return ((int)(this[this.tableMessageType.MessageTypes_IdColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'MessageTypes_Id' in table 'MessageType' is DBNull.", e); } }
                set { this[this.tableMessageType.MessageTypes_IdColumn] = value; }
            }

            public int Type {
                get { try { return ((int)(this[this.tableMessageType.TypeColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Type' in table 'MessageType' is DBNull.", e); } }
                set { this[this.tableMessageType.TypeColumn] = value; }
            }

            public MessageTypesRow MessageTypesRow {
                get { return ((MessageTypesRow)(this.GetParentRow(this.Table.ParentRelations["MessageTypes_MessageType"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["MessageTypes_MessageType"]); }
            }
        }

        public partial class RetentionCategoriesRow : global::System.Data.DataRow {
            private RetentionCategoriesDataTable tableRetentionCategories;

            internal RetentionCategoriesRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableRetentionCategories = ((RetentionCategoriesDataTable)(this.Table)); }

            public int SearchCriterias_Id {
                get { try { return ((int)(this[this.tableRetentionCategories.SearchCriterias_IdColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'SearchCriterias_Id' in table 'RetentionCategories' is DBNull.", e); } }
                set { this[this.tableRetentionCategories.SearchCriterias_IdColumn] = value; }
            }

            public int RetentionCategories_Id { get { return ((int)(this[this.tableRetentionCategories.RetentionCategories_IdColumn])); } set { this[this.tableRetentionCategories.RetentionCategories_IdColumn] = value; } }

            public int Operant {
                get { try { return ((int)(this[this.tableRetentionCategories.OperantColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Operant' in table 'RetentionCategories' is DBNull.", e); } }
                set { this[this.tableRetentionCategories.OperantColumn] = value; }
            }

            public SearchCriteriasRow SearchCriteriasRow {
                get { return ((SearchCriteriasRow)(this.GetParentRow(this.Table.ParentRelations["SearchCriterias_RetentionCategories"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["SearchCriterias_RetentionCategories"]); }
            }

            public RetentionCategoryRow[] GetRetentionCategoryRows() {
                if ((this.Table.ChildRelations["RetentionCategories_RetentionCategory"] == null)) { return new RetentionCategoryRow[0]; }
                return ((RetentionCategoryRow[])(base.GetChildRows(this.Table.ChildRelations["RetentionCategories_RetentionCategory"])));
            }
        }

        public partial class RetentionCategoryRow : global::System.Data.DataRow {
            private RetentionCategoryDataTable tableRetentionCategory;

            internal RetentionCategoryRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableRetentionCategory = ((RetentionCategoryDataTable)(this.Table)); }

            public int RetentionCategories_Id {
                get { try { return ((int)(this[this.tableRetentionCategory.RetentionCategories_IdColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'RetentionCategories_Id' in table 'RetentionCategory' is DBNull.", e); } }
                set { this[this.tableRetentionCategory.RetentionCategories_IdColumn] = value; }
            }

            public int ID {
                get { try { return ((int)(this[this.tableRetentionCategory.IDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ID' in table 'RetentionCategory' is DBNull.", e); } }
                set { this[this.tableRetentionCategory.IDColumn] = value; }
            }

            public string Name {
                get { try { return ((string)(this[this.tableRetentionCategory.NameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Name' in table 'RetentionCategory' is DBNull.", e); } }
                set { this[this.tableRetentionCategory.NameColumn] = value; }
            }

            public RetentionCategoriesRow RetentionCategoriesRow {
                get { return ((RetentionCategoriesRow)(this.GetParentRow(this.Table.ParentRelations["RetentionCategories_RetentionCategory"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["RetentionCategories_RetentionCategory"]); }
            }
        }

        public partial class AttachmentTypesRow : global::System.Data.DataRow {
            private AttachmentTypesDataTable tableAttachmentTypes;

            internal AttachmentTypesRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableAttachmentTypes = ((AttachmentTypesDataTable)(this.Table)); }
        }

        public class SearchCustomAttributeRowChangeEvent : global::System.EventArgs {
            private SearchCustomAttributeRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public SearchCustomAttributeRowChangeEvent(SearchCustomAttributeRow row, global::System.Data.DataRowAction action) { this.eventRow = row; this.eventAction = action; }
            public SearchCustomAttributeRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        public delegate void SearchCustomAttributeRowChangeEventHandler(object sender, SearchCustomAttributeRowChangeEvent e);
    }
}
