// Typed DataSet: the DataSet body and the tables its pieces refer to; only the members that the code calls.
namespace ALRIDEX.Accelerator.Application {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("DataloadCMDS")]
    public partial class DataloadCMDS : global::System.Data.DataSet {
        private CustomAttributeDefinitionDataTable tableCustomAttributeDefinition;
        private ADMappingDataTable tableADMapping;
        private LotusMappingDataTable tableLotusMapping;
        private CustomAttributeValueDataTable tableCustomAttributeValue;
        private CustodianDataTable tableCustodian;
        private CustodianAddressDataTable tableCustodianAddress;
        private CustodianAddressHistoryDataTable tableCustodianAddressHistory;
        private CustodianAttributeValueDataTable tableCustodianAttributeValue;
        private CustodianAttributeHistoryDataTable tableCustodianAttributeHistory;
        private CustodianGroupDataTable tableCustodianGroup;
        private CustodianGroupMemberDataTable tableCustodianGroupMember;
        private GroupMembershipHistoryDataTable tableGroupMembershipHistory;
        private CustodianGroupAddressDataTable tableCustodianGroupAddress;
        private CustodianGroupAddressHistoryDataTable tableCustodianGroupAddressHistory;
        private global::System.Data.DataRelation relationFK_CustomAttributeDefinition_ADMapping;
        private global::System.Data.DataRelation relationFK_CustomAttributeDefinition_LotusMapping;
        private global::System.Data.DataRelation relationFK_CustomAttributeDefinition_CustomAttributeValue;
        private global::System.Data.DataRelation relationFK_Custodian_CustodianAddress;
        private global::System.Data.DataRelation relationFK_Custodian_CustodianAddressHistory;
        private global::System.Data.DataRelation relationFK_Custodian_CustodianCustomAttributeValue;
        private global::System.Data.DataRelation relationFK_Custodian_CustodianAttributeHistory;
        private global::System.Data.DataRelation relationFK_CustodianGroup_GroupMember;
        private global::System.Data.DataRelation relationFK_CustodianGroup_GroupMembershipHistory;
        private global::System.Data.DataRelation relationFK_CustodianGroup_CustodianGroupAddress;
        private global::System.Data.DataRelation relationFK_CustodianGroup_CustodianGroupAddressHistory;

        public DataloadCMDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected DataloadCMDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["CustomAttributeDefinition"] != null)) { base.Tables.Add(new CustomAttributeDefinitionDataTable(ds.Tables["CustomAttributeDefinition"])); }
                if ((ds.Tables["ADMapping"] != null)) { base.Tables.Add(new ADMappingDataTable(ds.Tables["ADMapping"])); }
                if ((ds.Tables["LotusMapping"] != null)) { base.Tables.Add(new LotusMappingDataTable(ds.Tables["LotusMapping"])); }
                if ((ds.Tables["CustomAttributeValue"] != null)) { base.Tables.Add(new CustomAttributeValueDataTable(ds.Tables["CustomAttributeValue"])); }
                if ((ds.Tables["Custodian"] != null)) { base.Tables.Add(new CustodianDataTable(ds.Tables["Custodian"])); }
                if ((ds.Tables["CustodianAddress"] != null)) { base.Tables.Add(new CustodianAddressDataTable(ds.Tables["CustodianAddress"])); }
                if ((ds.Tables["CustodianAddressHistory"] != null)) { base.Tables.Add(new CustodianAddressHistoryDataTable(ds.Tables["CustodianAddressHistory"])); }
                if ((ds.Tables["CustodianAttributeValue"] != null)) { base.Tables.Add(new CustodianAttributeValueDataTable(ds.Tables["CustodianAttributeValue"])); }
                if ((ds.Tables["CustodianAttributeHistory"] != null)) { base.Tables.Add(new CustodianAttributeHistoryDataTable(ds.Tables["CustodianAttributeHistory"])); }
                if ((ds.Tables["CustodianGroup"] != null)) { base.Tables.Add(new CustodianGroupDataTable(ds.Tables["CustodianGroup"])); }
                if ((ds.Tables["CustodianGroupMember"] != null)) { base.Tables.Add(new CustodianGroupMemberDataTable(ds.Tables["CustodianGroupMember"])); }
                if ((ds.Tables["GroupMembershipHistory"] != null)) { base.Tables.Add(new GroupMembershipHistoryDataTable(ds.Tables["GroupMembershipHistory"])); }
                if ((ds.Tables["CustodianGroupAddress"] != null)) { base.Tables.Add(new CustodianGroupAddressDataTable(ds.Tables["CustodianGroupAddress"])); }
                if ((ds.Tables["CustodianGroupAddressHistory"] != null)) { base.Tables.Add(new CustodianGroupAddressHistoryDataTable(ds.Tables["CustodianGroupAddressHistory"])); }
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
        public CustomAttributeDefinitionDataTable CustomAttributeDefinition { get { return this.tableCustomAttributeDefinition; } }

        [global::System.ComponentModel.Browsable(false)]
        public ADMappingDataTable ADMapping { get { return this.tableADMapping; } }

        [global::System.ComponentModel.Browsable(false)]
        public LotusMappingDataTable LotusMapping { get { return this.tableLotusMapping; } }

        [global::System.ComponentModel.Browsable(false)]
        public CustomAttributeValueDataTable CustomAttributeValue { get { return this.tableCustomAttributeValue; } }

        [global::System.ComponentModel.Browsable(false)]
        public CustodianDataTable Custodian { get { return this.tableCustodian; } }

        [global::System.ComponentModel.Browsable(false)]
        public CustodianAddressDataTable CustodianAddress { get { return this.tableCustodianAddress; } }

        [global::System.ComponentModel.Browsable(false)]
        public CustodianAddressHistoryDataTable CustodianAddressHistory { get { return this.tableCustodianAddressHistory; } }

        [global::System.ComponentModel.Browsable(false)]
        public CustodianAttributeValueDataTable CustodianAttributeValue { get { return this.tableCustodianAttributeValue; } }

        [global::System.ComponentModel.Browsable(false)]
        public CustodianAttributeHistoryDataTable CustodianAttributeHistory { get { return this.tableCustodianAttributeHistory; } }

        [global::System.ComponentModel.Browsable(false)]
        public CustodianGroupDataTable CustodianGroup { get { return this.tableCustodianGroup; } }

        [global::System.ComponentModel.Browsable(false)]
        public CustodianGroupMemberDataTable CustodianGroupMember { get { return this.tableCustodianGroupMember; } }

        [global::System.ComponentModel.Browsable(false)]
        public GroupMembershipHistoryDataTable GroupMembershipHistory { get { return this.tableGroupMembershipHistory; } }

        [global::System.ComponentModel.Browsable(false)]
        public CustodianGroupAddressDataTable CustodianGroupAddress { get { return this.tableCustodianGroupAddress; } }

        [global::System.ComponentModel.Browsable(false)]
        public CustodianGroupAddressHistoryDataTable CustodianGroupAddressHistory { get { return this.tableCustodianGroupAddressHistory; } }

        public override global::System.Data.DataSet Clone() {
            DataloadCMDS cln = ((DataloadCMDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableCustomAttributeDefinition = ((CustomAttributeDefinitionDataTable)(base.Tables["CustomAttributeDefinition"]));
            if (((initTable == true) && (this.tableCustomAttributeDefinition != null))) { this.tableCustomAttributeDefinition.InitVars(); }
            this.tableADMapping = ((ADMappingDataTable)(base.Tables["ADMapping"]));
            if (((initTable == true) && (this.tableADMapping != null))) { this.tableADMapping.InitVars(); }
            this.tableLotusMapping = ((LotusMappingDataTable)(base.Tables["LotusMapping"]));
            if (((initTable == true) && (this.tableLotusMapping != null))) { this.tableLotusMapping.InitVars(); }
            this.tableCustomAttributeValue = ((CustomAttributeValueDataTable)(base.Tables["CustomAttributeValue"]));
            if (((initTable == true) && (this.tableCustomAttributeValue != null))) { this.tableCustomAttributeValue.InitVars(); }
            this.tableCustodian = ((CustodianDataTable)(base.Tables["Custodian"]));
            if (((initTable == true) && (this.tableCustodian != null))) { this.tableCustodian.InitVars(); }
            this.tableCustodianAddress = ((CustodianAddressDataTable)(base.Tables["CustodianAddress"]));
            if (((initTable == true) && (this.tableCustodianAddress != null))) { this.tableCustodianAddress.InitVars(); }
            this.tableCustodianAddressHistory = ((CustodianAddressHistoryDataTable)(base.Tables["CustodianAddressHistory"]));
            if (((initTable == true) && (this.tableCustodianAddressHistory != null))) { this.tableCustodianAddressHistory.InitVars(); }
            this.tableCustodianAttributeValue = ((CustodianAttributeValueDataTable)(base.Tables["CustodianAttributeValue"]));
            if (((initTable == true) && (this.tableCustodianAttributeValue != null))) { this.tableCustodianAttributeValue.InitVars(); }
            this.tableCustodianAttributeHistory = ((CustodianAttributeHistoryDataTable)(base.Tables["CustodianAttributeHistory"]));
            if (((initTable == true) && (this.tableCustodianAttributeHistory != null))) { this.tableCustodianAttributeHistory.InitVars(); }
            this.tableCustodianGroup = ((CustodianGroupDataTable)(base.Tables["CustodianGroup"]));
            if (((initTable == true) && (this.tableCustodianGroup != null))) { this.tableCustodianGroup.InitVars(); }
            this.tableCustodianGroupMember = ((CustodianGroupMemberDataTable)(base.Tables["CustodianGroupMember"]));
            if (((initTable == true) && (this.tableCustodianGroupMember != null))) { this.tableCustodianGroupMember.InitVars(); }
            this.tableGroupMembershipHistory = ((GroupMembershipHistoryDataTable)(base.Tables["GroupMembershipHistory"]));
            if (((initTable == true) && (this.tableGroupMembershipHistory != null))) { this.tableGroupMembershipHistory.InitVars(); }
            this.tableCustodianGroupAddress = ((CustodianGroupAddressDataTable)(base.Tables["CustodianGroupAddress"]));
            if (((initTable == true) && (this.tableCustodianGroupAddress != null))) { this.tableCustodianGroupAddress.InitVars(); }
            this.tableCustodianGroupAddressHistory = ((CustodianGroupAddressHistoryDataTable)(base.Tables["CustodianGroupAddressHistory"]));
            if (((initTable == true) && (this.tableCustodianGroupAddressHistory != null))) { this.tableCustodianGroupAddressHistory.InitVars(); }
            this.relationFK_CustomAttributeDefinition_ADMapping = this.Relations["FK_CustomAttributeDefinition_ADMapping"];
            this.relationFK_CustomAttributeDefinition_LotusMapping = this.Relations["FK_CustomAttributeDefinition_LotusMapping"];
            this.relationFK_CustomAttributeDefinition_CustomAttributeValue = this.Relations["FK_CustomAttributeDefinition_CustomAttributeValue"];
            this.relationFK_Custodian_CustodianAddress = this.Relations["FK_Custodian_CustodianAddress"];
            this.relationFK_Custodian_CustodianAddressHistory = this.Relations["FK_Custodian_CustodianAddressHistory"];
            this.relationFK_Custodian_CustodianCustomAttributeValue = this.Relations["FK_Custodian_CustodianCustomAttributeValue"];
            this.relationFK_Custodian_CustodianAttributeHistory = this.Relations["FK_Custodian_CustodianAttributeHistory"];
            this.relationFK_CustodianGroup_GroupMember = this.Relations["FK_CustodianGroup_GroupMember"];
            this.relationFK_CustodianGroup_GroupMembershipHistory = this.Relations["FK_CustodianGroup_GroupMembershipHistory"];
            this.relationFK_CustodianGroup_CustodianGroupAddress = this.Relations["FK_CustodianGroup_CustodianGroupAddress"];
            this.relationFK_CustodianGroup_CustodianGroupAddressHistory = this.Relations["FK_CustodianGroup_CustodianGroupAddressHistory"];
        }

        private void InitClass() {
            this.DataSetName = "DataloadCMDS";
            this.EnforceConstraints = true;
            this.tableCustomAttributeDefinition = new CustomAttributeDefinitionDataTable();
            base.Tables.Add(this.tableCustomAttributeDefinition);
            this.tableADMapping = new ADMappingDataTable();
            base.Tables.Add(this.tableADMapping);
            this.tableLotusMapping = new LotusMappingDataTable();
            base.Tables.Add(this.tableLotusMapping);
            this.tableCustomAttributeValue = new CustomAttributeValueDataTable();
            base.Tables.Add(this.tableCustomAttributeValue);
            this.tableCustodian = new CustodianDataTable();
            base.Tables.Add(this.tableCustodian);
            this.tableCustodianAddress = new CustodianAddressDataTable();
            base.Tables.Add(this.tableCustodianAddress);
            this.tableCustodianAddressHistory = new CustodianAddressHistoryDataTable();
            base.Tables.Add(this.tableCustodianAddressHistory);
            this.tableCustodianAttributeValue = new CustodianAttributeValueDataTable();
            base.Tables.Add(this.tableCustodianAttributeValue);
            this.tableCustodianAttributeHistory = new CustodianAttributeHistoryDataTable();
            base.Tables.Add(this.tableCustodianAttributeHistory);
            this.tableCustodianGroup = new CustodianGroupDataTable();
            base.Tables.Add(this.tableCustodianGroup);
            this.tableCustodianGroupMember = new CustodianGroupMemberDataTable();
            base.Tables.Add(this.tableCustodianGroupMember);
            this.tableGroupMembershipHistory = new GroupMembershipHistoryDataTable();
            base.Tables.Add(this.tableGroupMembershipHistory);
            this.tableCustodianGroupAddress = new CustodianGroupAddressDataTable();
            base.Tables.Add(this.tableCustodianGroupAddress);
            this.tableCustodianGroupAddressHistory = new CustodianGroupAddressHistoryDataTable();
            base.Tables.Add(this.tableCustodianGroupAddressHistory);
            this.relationFK_CustomAttributeDefinition_ADMapping = new global::System.Data.DataRelation("FK_CustomAttributeDefinition_ADMapping", new global::System.Data.DataColumn[] { this.tableCustomAttributeDefinition.CustAttributeDefinitionIDColumn }, new global::System.Data.DataColumn[] { this.tableADMapping.CustAttributeDefinitionIDColumn }, false);
            this.Relations.Add(this.relationFK_CustomAttributeDefinition_ADMapping);
            this.relationFK_CustomAttributeDefinition_LotusMapping = new global::System.Data.DataRelation("FK_CustomAttributeDefinition_LotusMapping", new global::System.Data.DataColumn[] { this.tableCustomAttributeDefinition.CustAttributeDefinitionIDColumn }, new global::System.Data.DataColumn[] { this.tableLotusMapping.CustAttributeDefinitionIDColumn }, false);
            this.Relations.Add(this.relationFK_CustomAttributeDefinition_LotusMapping);
            this.relationFK_CustomAttributeDefinition_CustomAttributeValue = new global::System.Data.DataRelation("FK_CustomAttributeDefinition_CustomAttributeValue", new global::System.Data.DataColumn[] { this.tableCustomAttributeDefinition.CustAttributeDefinitionIDColumn }, new global::System.Data.DataColumn[] { this.tableCustomAttributeValue.CustAttributeDefinitionIDColumn }, false);
            this.Relations.Add(this.relationFK_CustomAttributeDefinition_CustomAttributeValue);
            this.relationFK_Custodian_CustodianAddress = new global::System.Data.DataRelation("FK_Custodian_CustodianAddress", new global::System.Data.DataColumn[] { this.tableCustodian.CustodianIDColumn }, new global::System.Data.DataColumn[] { this.tableCustodianAddress.CustodianIDColumn }, false);
            this.Relations.Add(this.relationFK_Custodian_CustodianAddress);
            this.relationFK_Custodian_CustodianAddressHistory = new global::System.Data.DataRelation("FK_Custodian_CustodianAddressHistory", new global::System.Data.DataColumn[] { this.tableCustodian.CustodianIDColumn }, new global::System.Data.DataColumn[] { this.tableCustodianAddressHistory.CustodianIDColumn }, false);
            this.Relations.Add(this.relationFK_Custodian_CustodianAddressHistory);
            this.relationFK_Custodian_CustodianCustomAttributeValue = new global::System.Data.DataRelation("FK_Custodian_CustodianCustomAttributeValue", new global::System.Data.DataColumn[] { this.tableCustodian.CustodianIDColumn }, new global::System.Data.DataColumn[] { this.tableCustodianAttributeValue.CustodianIDColumn }, false);
            this.Relations.Add(this.relationFK_Custodian_CustodianCustomAttributeValue);
            this.relationFK_Custodian_CustodianAttributeHistory = new global::System.Data.DataRelation("FK_Custodian_CustodianAttributeHistory", new global::System.Data.DataColumn[] { this.tableCustodian.CustodianIDColumn }, new global::System.Data.DataColumn[] { this.tableCustodianAttributeHistory.CustodianIDColumn }, false);
            this.Relations.Add(this.relationFK_Custodian_CustodianAttributeHistory);
            this.relationFK_CustodianGroup_GroupMember = new global::System.Data.DataRelation("FK_CustodianGroup_GroupMember", new global::System.Data.DataColumn[] { this.tableCustodianGroup.CustGroupIDColumn }, new global::System.Data.DataColumn[] { this.tableCustodianGroupMember.CustGroupIDColumn }, false);
            this.Relations.Add(this.relationFK_CustodianGroup_GroupMember);
            this.relationFK_CustodianGroup_GroupMembershipHistory = new global::System.Data.DataRelation("FK_CustodianGroup_GroupMembershipHistory", new global::System.Data.DataColumn[] { this.tableCustodianGroup.CustGroupIDColumn }, new global::System.Data.DataColumn[] { this.tableGroupMembershipHistory.CustGroupIDColumn }, false);
            this.Relations.Add(this.relationFK_CustodianGroup_GroupMembershipHistory);
            this.relationFK_CustodianGroup_CustodianGroupAddress = new global::System.Data.DataRelation("FK_CustodianGroup_CustodianGroupAddress", new global::System.Data.DataColumn[] { this.tableCustodianGroup.CustGroupIDColumn }, new global::System.Data.DataColumn[] { this.tableCustodianGroupAddress.CustGroupIDColumn }, false);
            this.Relations.Add(this.relationFK_CustodianGroup_CustodianGroupAddress);
            this.relationFK_CustodianGroup_CustodianGroupAddressHistory = new global::System.Data.DataRelation("FK_CustodianGroup_CustodianGroupAddressHistory", new global::System.Data.DataColumn[] { this.tableCustodianGroup.CustGroupIDColumn }, new global::System.Data.DataColumn[] { this.tableCustodianGroupAddressHistory.CustGroupIDColumn }, false);
            this.Relations.Add(this.relationFK_CustodianGroup_CustodianGroupAddressHistory);
        }

        [global::System.Serializable()]
        public partial class CustomAttributeDefinitionDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCustAttributeDefinitionID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnType;
            private global::System.Data.DataColumn columnAllowFreeText;
            private global::System.Data.DataColumn columnVisible;
            private global::System.Data.DataColumn columnSynchronised;
            private global::System.Data.DataColumn columnDeactivated;
            private global::System.Data.DataColumn columnHistStartDate;
            private global::System.Data.DataColumn columnAddedBy;
            private global::System.Data.DataColumn columnHistEndDate;
            private global::System.Data.DataColumn columnRemovedBy;

            public CustomAttributeDefinitionDataTable() {
                this.TableName = "CustomAttributeDefinition";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal CustomAttributeDefinitionDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected CustomAttributeDefinitionDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CustAttributeDefinitionIDColumn { get { return this.columnCustAttributeDefinitionID; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn DescriptionColumn { get { return this.columnDescription; } }
            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }
            public global::System.Data.DataColumn AllowFreeTextColumn { get { return this.columnAllowFreeText; } }
            public global::System.Data.DataColumn VisibleColumn { get { return this.columnVisible; } }
            public global::System.Data.DataColumn SynchronisedColumn { get { return this.columnSynchronised; } }
            public global::System.Data.DataColumn DeactivatedColumn { get { return this.columnDeactivated; } }
            public global::System.Data.DataColumn HistStartDateColumn { get { return this.columnHistStartDate; } }
            public global::System.Data.DataColumn AddedByColumn { get { return this.columnAddedBy; } }
            public global::System.Data.DataColumn HistEndDateColumn { get { return this.columnHistEndDate; } }
            public global::System.Data.DataColumn RemovedByColumn { get { return this.columnRemovedBy; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public CustomAttributeDefinitionRow this[int index] { get { return ((CustomAttributeDefinitionRow)(this.Rows[index])); } }

            public void AddCustomAttributeDefinitionRow(CustomAttributeDefinitionRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                CustomAttributeDefinitionDataTable cln = ((CustomAttributeDefinitionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new CustomAttributeDefinitionDataTable(); }

            internal void InitVars() {
                this.columnCustAttributeDefinitionID = base.Columns["CustAttributeDefinitionID"];
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
                this.columnType = base.Columns["Type"];
                this.columnAllowFreeText = base.Columns["AllowFreeText"];
                this.columnVisible = base.Columns["Visible"];
                this.columnSynchronised = base.Columns["Synchronised"];
                this.columnDeactivated = base.Columns["Deactivated"];
                this.columnHistStartDate = base.Columns["HistStartDate"];
                this.columnAddedBy = base.Columns["AddedBy"];
                this.columnHistEndDate = base.Columns["HistEndDate"];
                this.columnRemovedBy = base.Columns["RemovedBy"];
            }

            private void InitClass() {
                this.columnCustAttributeDefinitionID = new global::System.Data.DataColumn("CustAttributeDefinitionID", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCustAttributeDefinitionID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnDescription);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnType);
                this.columnAllowFreeText = new global::System.Data.DataColumn("AllowFreeText", typeof(bool), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnAllowFreeText);
                this.columnVisible = new global::System.Data.DataColumn("Visible", typeof(bool), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnVisible);
                this.columnSynchronised = new global::System.Data.DataColumn("Synchronised", typeof(bool), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnSynchronised);
                this.columnDeactivated = new global::System.Data.DataColumn("Deactivated", typeof(bool), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnDeactivated);
                this.columnHistStartDate = new global::System.Data.DataColumn("HistStartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnHistStartDate);
                this.columnAddedBy = new global::System.Data.DataColumn("AddedBy", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnAddedBy);
                this.columnHistEndDate = new global::System.Data.DataColumn("HistEndDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnHistEndDate);
                this.columnRemovedBy = new global::System.Data.DataColumn("RemovedBy", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnRemovedBy);
                this.columnHistStartDate.DateTimeMode = global::System.Data.DataSetDateTime.Utc;
                this.columnHistEndDate.DateTimeMode = global::System.Data.DataSetDateTime.Utc;
            }

            public CustomAttributeDefinitionRow NewCustomAttributeDefinitionRow() { return ((CustomAttributeDefinitionRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new CustomAttributeDefinitionRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(CustomAttributeDefinitionRow); }

            public void RemoveCustomAttributeDefinitionRow(CustomAttributeDefinitionRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class ADMappingDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCustAttributeDefinitionID;
            private global::System.Data.DataColumn columnPropertyName;
            private global::System.Data.DataColumn columnEnabled;
            private global::System.Data.DataColumn columnSynchRanking;

            public ADMappingDataTable() {
                this.TableName = "ADMapping";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ADMappingDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected ADMappingDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CustAttributeDefinitionIDColumn { get { return this.columnCustAttributeDefinitionID; } }
            public global::System.Data.DataColumn PropertyNameColumn { get { return this.columnPropertyName; } }
            public global::System.Data.DataColumn EnabledColumn { get { return this.columnEnabled; } }
            public global::System.Data.DataColumn SynchRankingColumn { get { return this.columnSynchRanking; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public ADMappingRow this[int index] { get { return ((ADMappingRow)(this.Rows[index])); } }

            public void AddADMappingRow(ADMappingRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                ADMappingDataTable cln = ((ADMappingDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new ADMappingDataTable(); }

            internal void InitVars() {
                this.columnCustAttributeDefinitionID = base.Columns["CustAttributeDefinitionID"];
                this.columnPropertyName = base.Columns["PropertyName"];
                this.columnEnabled = base.Columns["Enabled"];
                this.columnSynchRanking = base.Columns["SynchRanking"];
            }

            private void InitClass() {
                this.columnCustAttributeDefinitionID = new global::System.Data.DataColumn("CustAttributeDefinitionID", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCustAttributeDefinitionID);
                this.columnPropertyName = new global::System.Data.DataColumn("PropertyName", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnPropertyName);
                this.columnEnabled = new global::System.Data.DataColumn("Enabled", typeof(bool), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnEnabled);
                this.columnSynchRanking = new global::System.Data.DataColumn("SynchRanking", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnSynchRanking);
            }

            public ADMappingRow NewADMappingRow() { return ((ADMappingRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ADMappingRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(ADMappingRow); }

            public void RemoveADMappingRow(ADMappingRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class LotusMappingDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCustAttributeDefinitionID;
            private global::System.Data.DataColumn columnPropertyName;
            private global::System.Data.DataColumn columnEnabled;
            private global::System.Data.DataColumn columnSynchRanking;

            public LotusMappingDataTable() {
                this.TableName = "LotusMapping";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal LotusMappingDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected LotusMappingDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CustAttributeDefinitionIDColumn { get { return this.columnCustAttributeDefinitionID; } }
            public global::System.Data.DataColumn PropertyNameColumn { get { return this.columnPropertyName; } }
            public global::System.Data.DataColumn EnabledColumn { get { return this.columnEnabled; } }
            public global::System.Data.DataColumn SynchRankingColumn { get { return this.columnSynchRanking; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public LotusMappingRow this[int index] { get { return ((LotusMappingRow)(this.Rows[index])); } }

            public void AddLotusMappingRow(LotusMappingRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                LotusMappingDataTable cln = ((LotusMappingDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new LotusMappingDataTable(); }

            internal void InitVars() {
                this.columnCustAttributeDefinitionID = base.Columns["CustAttributeDefinitionID"];
                this.columnPropertyName = base.Columns["PropertyName"];
                this.columnEnabled = base.Columns["Enabled"];
                this.columnSynchRanking = base.Columns["SynchRanking"];
            }

            private void InitClass() {
                this.columnCustAttributeDefinitionID = new global::System.Data.DataColumn("CustAttributeDefinitionID", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCustAttributeDefinitionID);
                this.columnPropertyName = new global::System.Data.DataColumn("PropertyName", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnPropertyName);
                this.columnEnabled = new global::System.Data.DataColumn("Enabled", typeof(bool), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnEnabled);
                this.columnSynchRanking = new global::System.Data.DataColumn("SynchRanking", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnSynchRanking);
            }

            public LotusMappingRow NewLotusMappingRow() { return ((LotusMappingRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new LotusMappingRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(LotusMappingRow); }

            public void RemoveLotusMappingRow(LotusMappingRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class CustomAttributeValueDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCustAttributeDefinitionID;
            private global::System.Data.DataColumn columnCustAttributeID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnHistStartDate;
            private global::System.Data.DataColumn columnAddedBy;
            private global::System.Data.DataColumn columnHistEndDate;
            private global::System.Data.DataColumn columnRemovedBy;

            public CustomAttributeValueDataTable() {
                this.TableName = "CustomAttributeValue";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal CustomAttributeValueDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected CustomAttributeValueDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CustAttributeDefinitionIDColumn { get { return this.columnCustAttributeDefinitionID; } }
            public global::System.Data.DataColumn CustAttributeIDColumn { get { return this.columnCustAttributeID; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn DescriptionColumn { get { return this.columnDescription; } }
            public global::System.Data.DataColumn HistStartDateColumn { get { return this.columnHistStartDate; } }
            public global::System.Data.DataColumn AddedByColumn { get { return this.columnAddedBy; } }
            public global::System.Data.DataColumn HistEndDateColumn { get { return this.columnHistEndDate; } }
            public global::System.Data.DataColumn RemovedByColumn { get { return this.columnRemovedBy; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public CustomAttributeValueRow this[int index] { get { return ((CustomAttributeValueRow)(this.Rows[index])); } }

            public void AddCustomAttributeValueRow(CustomAttributeValueRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                CustomAttributeValueDataTable cln = ((CustomAttributeValueDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new CustomAttributeValueDataTable(); }

            internal void InitVars() {
                this.columnCustAttributeDefinitionID = base.Columns["CustAttributeDefinitionID"];
                this.columnCustAttributeID = base.Columns["CustAttributeID"];
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
                this.columnHistStartDate = base.Columns["HistStartDate"];
                this.columnAddedBy = base.Columns["AddedBy"];
                this.columnHistEndDate = base.Columns["HistEndDate"];
                this.columnRemovedBy = base.Columns["RemovedBy"];
            }

            private void InitClass() {
                this.columnCustAttributeDefinitionID = new global::System.Data.DataColumn("CustAttributeDefinitionID", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCustAttributeDefinitionID);
                this.columnCustAttributeID = new global::System.Data.DataColumn("CustAttributeID", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCustAttributeID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnDescription);
                this.columnHistStartDate = new global::System.Data.DataColumn("HistStartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnHistStartDate);
                this.columnAddedBy = new global::System.Data.DataColumn("AddedBy", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnAddedBy);
                this.columnHistEndDate = new global::System.Data.DataColumn("HistEndDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnHistEndDate);
                this.columnRemovedBy = new global::System.Data.DataColumn("RemovedBy", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnRemovedBy);
                this.columnHistStartDate.DateTimeMode = global::System.Data.DataSetDateTime.Utc;
                this.columnHistEndDate.DateTimeMode = global::System.Data.DataSetDateTime.Utc;
            }

            public CustomAttributeValueRow NewCustomAttributeValueRow() { return ((CustomAttributeValueRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new CustomAttributeValueRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(CustomAttributeValueRow); }

            public void RemoveCustomAttributeValueRow(CustomAttributeValueRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class CustodianDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCustodianID;
            private global::System.Data.DataColumn columnTitle;
            private global::System.Data.DataColumn columnFirstName;
            private global::System.Data.DataColumn columnSurname;
            private global::System.Data.DataColumn columnMiddleName;
            private global::System.Data.DataColumn columnDisplayName;
            private global::System.Data.DataColumn columnStartDate;
            private global::System.Data.DataColumn columnEndDate;
            private global::System.Data.DataColumn columnDepartment;
            private global::System.Data.DataColumn columnADSync;
            private global::System.Data.DataColumn columnLDAP_Path;
            private global::System.Data.DataColumn columnSID;
            private global::System.Data.DataColumn columnPrincipalLogin;
            private global::System.Data.DataColumn columnDominoSync;
            private global::System.Data.DataColumn columnDominoUserID;
            private global::System.Data.DataColumn columnDominoLDAPServer;
            private global::System.Data.DataColumn columnHistStartDate;
            private global::System.Data.DataColumn columnAddedBy;
            private global::System.Data.DataColumn columnHistEndDate;
            private global::System.Data.DataColumn columnRemovedBy;
            private global::System.Data.DataColumn columnDeactivated;

            public CustodianDataTable() {
                this.TableName = "Custodian";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal CustodianDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected CustodianDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CustodianIDColumn { get { return this.columnCustodianID; } }
            public global::System.Data.DataColumn TitleColumn { get { return this.columnTitle; } }
            public global::System.Data.DataColumn FirstNameColumn { get { return this.columnFirstName; } }
            public global::System.Data.DataColumn SurnameColumn { get { return this.columnSurname; } }
            public global::System.Data.DataColumn MiddleNameColumn { get { return this.columnMiddleName; } }
            public global::System.Data.DataColumn DisplayNameColumn { get { return this.columnDisplayName; } }
            public global::System.Data.DataColumn StartDateColumn { get { return this.columnStartDate; } }
            public global::System.Data.DataColumn EndDateColumn { get { return this.columnEndDate; } }
            public global::System.Data.DataColumn DepartmentColumn { get { return this.columnDepartment; } }
            public global::System.Data.DataColumn ADSyncColumn { get { return this.columnADSync; } }
            public global::System.Data.DataColumn LDAP_PathColumn { get { return this.columnLDAP_Path; } }
            public global::System.Data.DataColumn SIDColumn { get { return this.columnSID; } }
            public global::System.Data.DataColumn PrincipalLoginColumn { get { return this.columnPrincipalLogin; } }
            public global::System.Data.DataColumn DominoSyncColumn { get { return this.columnDominoSync; } }
            public global::System.Data.DataColumn DominoUserID { get { return this.columnDominoUserID; } }
            public global::System.Data.DataColumn DominoLDAPServer { get { return this.columnDominoLDAPServer; } }
            public global::System.Data.DataColumn HistStartDateColumn { get { return this.columnHistStartDate; } }
            public global::System.Data.DataColumn AddedByColumn { get { return this.columnAddedBy; } }
            public global::System.Data.DataColumn HistEndDateColumn { get { return this.columnHistEndDate; } }
            public global::System.Data.DataColumn RemovedByColumn { get { return this.columnRemovedBy; } }
            public global::System.Data.DataColumn DeactivatedColumn { get { return this.columnDeactivated; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public CustodianRow this[int index] { get { return ((CustodianRow)(this.Rows[index])); } }

            public void AddCustodianRow(CustodianRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                CustodianDataTable cln = ((CustodianDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new CustodianDataTable(); }

            internal void InitVars() {
                this.columnCustodianID = base.Columns["CustodianID"];
                this.columnTitle = base.Columns["Title"];
                this.columnFirstName = base.Columns["FirstName"];
                this.columnSurname = base.Columns["Surname"];
                this.columnMiddleName = base.Columns["MiddleName"];
                this.columnDisplayName = base.Columns["DisplayName"];
                this.columnStartDate = base.Columns["StartDate"];
                this.columnEndDate = base.Columns["EndDate"];
                this.columnDepartment = base.Columns["Department"];
                this.columnADSync = base.Columns["ADSync"];
                this.columnLDAP_Path = base.Columns["LDAP_Path"];
                this.columnSID = base.Columns["SID"];
                this.columnPrincipalLogin = base.Columns["PrincipalLogin"];
                this.columnDominoSync = base.Columns["DominoSync"];
                this.columnDominoUserID = base.Columns["DominoUserID"];
                this.columnDominoLDAPServer = base.Columns["DominoLDAPServer"];
                this.columnHistStartDate = base.Columns["HistStartDate"];
                this.columnAddedBy = base.Columns["AddedBy"];
                this.columnHistEndDate = base.Columns["HistEndDate"];
                this.columnRemovedBy = base.Columns["RemovedBy"];
                this.columnDeactivated = base.Columns["Deactivated"];
            }

            private void InitClass() {
                this.columnCustodianID = new global::System.Data.DataColumn("CustodianID", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCustodianID);
                this.columnTitle = new global::System.Data.DataColumn("Title", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnTitle);
                this.columnFirstName = new global::System.Data.DataColumn("FirstName", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnFirstName);
                this.columnSurname = new global::System.Data.DataColumn("Surname", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnSurname);
                this.columnMiddleName = new global::System.Data.DataColumn("MiddleName", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnMiddleName);
                this.columnDisplayName = new global::System.Data.DataColumn("DisplayName", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnDisplayName);
                this.columnStartDate = new global::System.Data.DataColumn("StartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnStartDate);
                this.columnEndDate = new global::System.Data.DataColumn("EndDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnEndDate);
                this.columnDepartment = new global::System.Data.DataColumn("Department", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnDepartment);
                this.columnADSync = new global::System.Data.DataColumn("ADSync", typeof(bool), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnADSync);
                this.columnLDAP_Path = new global::System.Data.DataColumn("LDAP_Path", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnLDAP_Path);
                this.columnSID = new global::System.Data.DataColumn("SID", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnSID);
                this.columnPrincipalLogin = new global::System.Data.DataColumn("PrincipalLogin", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnPrincipalLogin);
                this.columnDominoSync = new global::System.Data.DataColumn("DominoSync", typeof(bool), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnDominoSync);
                this.columnDominoUserID = new global::System.Data.DataColumn("DominoUserID", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnDominoUserID);
                this.columnDominoLDAPServer = new global::System.Data.DataColumn("DominoLDAPServer", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnDominoLDAPServer);
                this.columnHistStartDate = new global::System.Data.DataColumn("HistStartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnHistStartDate);
                this.columnAddedBy = new global::System.Data.DataColumn("AddedBy", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnAddedBy);
                this.columnHistEndDate = new global::System.Data.DataColumn("HistEndDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnHistEndDate);
                this.columnRemovedBy = new global::System.Data.DataColumn("RemovedBy", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnRemovedBy);
                this.columnDeactivated = new global::System.Data.DataColumn("Deactivated", typeof(bool), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnDeactivated);
                this.columnHistStartDate.DateTimeMode = global::System.Data.DataSetDateTime.Utc;
                this.columnHistEndDate.DateTimeMode = global::System.Data.DataSetDateTime.Utc;
            }

            public CustodianRow NewCustodianRow() { return ((CustodianRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new CustodianRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(CustodianRow); }

            public void RemoveCustodianRow(CustodianRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class CustodianAddressDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCustodianID;
            private global::System.Data.DataColumn columnAddress;
            private global::System.Data.DataColumn columnAddressTypeID;
            private global::System.Data.DataColumn columnHistStartDate;
            private global::System.Data.DataColumn columnAddedBy;
            private global::System.Data.DataColumn columnRemove;

            public CustodianAddressDataTable() {
                this.TableName = "CustodianAddress";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal CustodianAddressDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected CustodianAddressDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CustodianIDColumn { get { return this.columnCustodianID; } }
            public global::System.Data.DataColumn AddressColumn { get { return this.columnAddress; } }
            public global::System.Data.DataColumn AddressTypeIDColumn { get { return this.columnAddressTypeID; } }
            public global::System.Data.DataColumn HistStartDateColumn { get { return this.columnHistStartDate; } }
            public global::System.Data.DataColumn AddedByColumn { get { return this.columnAddedBy; } }
            public global::System.Data.DataColumn RemoveColumn { get { return this.columnRemove; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public CustodianAddressRow this[int index] { get { return ((CustodianAddressRow)(this.Rows[index])); } }

            public void AddCustodianAddressRow(CustodianAddressRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                CustodianAddressDataTable cln = ((CustodianAddressDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new CustodianAddressDataTable(); }

            internal void InitVars() {
                this.columnCustodianID = base.Columns["CustodianID"];
                this.columnAddress = base.Columns["Address"];
                this.columnAddressTypeID = base.Columns["AddressTypeID"];
                this.columnHistStartDate = base.Columns["HistStartDate"];
                this.columnAddedBy = base.Columns["AddedBy"];
                this.columnRemove = base.Columns["Remove"];
            }

            private void InitClass() {
                this.columnCustodianID = new global::System.Data.DataColumn("CustodianID", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCustodianID);
                this.columnAddress = new global::System.Data.DataColumn("Address", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnAddress);
                this.columnAddressTypeID = new global::System.Data.DataColumn("AddressTypeID", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnAddressTypeID);
                this.columnHistStartDate = new global::System.Data.DataColumn("HistStartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnHistStartDate);
                this.columnAddedBy = new global::System.Data.DataColumn("AddedBy", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnAddedBy);
                this.columnRemove = new global::System.Data.DataColumn("Remove", typeof(bool), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnRemove);
                this.columnHistStartDate.DateTimeMode = global::System.Data.DataSetDateTime.Utc;
            }

            public CustodianAddressRow NewCustodianAddressRow() { return ((CustodianAddressRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new CustodianAddressRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(CustodianAddressRow); }

            public void RemoveCustodianAddressRow(CustodianAddressRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class CustodianAddressHistoryDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCustodianID;
            private global::System.Data.DataColumn columnAddress;
            private global::System.Data.DataColumn columnAddressTypeID;
            private global::System.Data.DataColumn columnHistStartDate;
            private global::System.Data.DataColumn columnAddedBy;
            private global::System.Data.DataColumn columnHistEndDate;
            private global::System.Data.DataColumn columnRemovedBy;

            public CustodianAddressHistoryDataTable() {
                this.TableName = "CustodianAddressHistory";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal CustodianAddressHistoryDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected CustodianAddressHistoryDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CustodianIDColumn { get { return this.columnCustodianID; } }
            public global::System.Data.DataColumn AddressColumn { get { return this.columnAddress; } }
            public global::System.Data.DataColumn AddressTypeIDColumn { get { return this.columnAddressTypeID; } }
            public global::System.Data.DataColumn HistStartDateColumn { get { return this.columnHistStartDate; } }
            public global::System.Data.DataColumn AddedByColumn { get { return this.columnAddedBy; } }
            public global::System.Data.DataColumn HistEndDateColumn { get { return this.columnHistEndDate; } }
            public global::System.Data.DataColumn RemovedByColumn { get { return this.columnRemovedBy; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public CustodianAddressHistoryRow this[int index] { get { return ((CustodianAddressHistoryRow)(this.Rows[index])); } }

            public void AddCustodianAddressHistoryRow(CustodianAddressHistoryRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                CustodianAddressHistoryDataTable cln = ((CustodianAddressHistoryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new CustodianAddressHistoryDataTable(); }

            internal void InitVars() {
                this.columnCustodianID = base.Columns["CustodianID"];
                this.columnAddress = base.Columns["Address"];
                this.columnAddressTypeID = base.Columns["AddressTypeID"];
                this.columnHistStartDate = base.Columns["HistStartDate"];
                this.columnAddedBy = base.Columns["AddedBy"];
                this.columnHistEndDate = base.Columns["HistEndDate"];
                this.columnRemovedBy = base.Columns["RemovedBy"];
            }

            private void InitClass() {
                this.columnCustodianID = new global::System.Data.DataColumn("CustodianID", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCustodianID);
                this.columnAddress = new global::System.Data.DataColumn("Address", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnAddress);
                this.columnAddressTypeID = new global::System.Data.DataColumn("AddressTypeID", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnAddressTypeID);
                this.columnHistStartDate = new global::System.Data.DataColumn("HistStartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnHistStartDate);
                this.columnAddedBy = new global::System.Data.DataColumn("AddedBy", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnAddedBy);
                this.columnHistEndDate = new global::System.Data.DataColumn("HistEndDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnHistEndDate);
                this.columnRemovedBy = new global::System.Data.DataColumn("RemovedBy", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnRemovedBy);
                this.columnHistStartDate.DateTimeMode = global::System.Data.DataSetDateTime.Utc;
                this.columnHistEndDate.DateTimeMode = global::System.Data.DataSetDateTime.Utc;
            }

            public CustodianAddressHistoryRow NewCustodianAddressHistoryRow() { return ((CustodianAddressHistoryRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new CustodianAddressHistoryRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(CustodianAddressHistoryRow); }

            public void RemoveCustodianAddressHistoryRow(CustodianAddressHistoryRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class CustodianAttributeValueDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCustodianID;
            private global::System.Data.DataColumn columnCustAttributeID;
            private global::System.Data.DataColumn columnHistStartDate;
            private global::System.Data.DataColumn columnAddedBy;
            private global::System.Data.DataColumn columnRemove;

            public CustodianAttributeValueDataTable() {
                this.TableName = "CustodianAttributeValue";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal CustodianAttributeValueDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected CustodianAttributeValueDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CustodianIDColumn { get { return this.columnCustodianID; } }
            public global::System.Data.DataColumn CustAttributeIDColumn { get { return this.columnCustAttributeID; } }
            public global::System.Data.DataColumn HistStartDateColumn { get { return this.columnHistStartDate; } }
            public global::System.Data.DataColumn AddedByColumn { get { return this.columnAddedBy; } }
            public global::System.Data.DataColumn RemoveColumn { get { return this.columnRemove; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public CustodianAttributeValueRow this[int index] { get { return ((CustodianAttributeValueRow)(this.Rows[index])); } }

            public void AddCustodianAttributeValueRow(CustodianAttributeValueRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                CustodianAttributeValueDataTable cln = ((CustodianAttributeValueDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new CustodianAttributeValueDataTable(); }

            internal void InitVars() {
                this.columnCustodianID = base.Columns["CustodianID"];
                this.columnCustAttributeID = base.Columns["CustAttributeID"];
                this.columnHistStartDate = base.Columns["HistStartDate"];
                this.columnAddedBy = base.Columns["AddedBy"];
                this.columnRemove = base.Columns["Remove"];
            }

            private void InitClass() {
                this.columnCustodianID = new global::System.Data.DataColumn("CustodianID", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCustodianID);
                this.columnCustAttributeID = new global::System.Data.DataColumn("CustAttributeID", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCustAttributeID);
                this.columnHistStartDate = new global::System.Data.DataColumn("HistStartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnHistStartDate);
                this.columnAddedBy = new global::System.Data.DataColumn("AddedBy", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnAddedBy);
                this.columnRemove = new global::System.Data.DataColumn("Remove", typeof(bool), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnRemove);
                this.columnHistStartDate.DateTimeMode = global::System.Data.DataSetDateTime.Utc;
            }

            public CustodianAttributeValueRow NewCustodianAttributeValueRow() { return ((CustodianAttributeValueRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new CustodianAttributeValueRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(CustodianAttributeValueRow); }

            public void RemoveCustodianAttributeValueRow(CustodianAttributeValueRow row) { this.Rows.Remove(row); }
        }

        public partial class CustodianAttributeHistoryDataTable {
            private global::System.Data.DataColumn columnCustodianID;
            private global::System.Data.DataColumn columnCustAttributeID;
            private global::System.Data.DataColumn columnHistStartDate;
            private global::System.Data.DataColumn columnAddedBy;
            private global::System.Data.DataColumn columnHistEndDate;
            private global::System.Data.DataColumn columnRemovedBy;

            private CustodianAttributeHistoryRowChangeEventHandler CustodianAttributeHistoryRowChangingEvent;
            private CustodianAttributeHistoryRowChangeEventHandler CustodianAttributeHistoryRowChangedEvent;
            private CustodianAttributeHistoryRowChangeEventHandler CustodianAttributeHistoryRowDeletingEvent;
            private CustodianAttributeHistoryRowChangeEventHandler CustodianAttributeHistoryRowDeletedEvent;

            public CustodianAttributeHistoryDataTable() {
                this.TableName = "CustodianAttributeHistory";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal CustodianAttributeHistoryDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected CustodianAttributeHistoryDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CustodianIDColumn { get { return this.columnCustodianID; } }
            public global::System.Data.DataColumn CustAttributeIDColumn { get { return this.columnCustAttributeID; } }
            public global::System.Data.DataColumn HistStartDateColumn { get { return this.columnHistStartDate; } }
            public global::System.Data.DataColumn AddedByColumn { get { return this.columnAddedBy; } }
            public global::System.Data.DataColumn HistEndDateColumn { get { return this.columnHistEndDate; } }
            public global::System.Data.DataColumn RemovedByColumn { get { return this.columnRemovedBy; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public CustodianAttributeHistoryRow this[int index] { get { return ((CustodianAttributeHistoryRow)(this.Rows[index])); } }
        }

        public partial class CustodianGroupMemberDataTable {
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public CustodianGroupMemberRow this[int index] { get { return ((CustodianGroupMemberRow)(this.Rows[index])); } }

            public void AddCustodianGroupMemberRow(CustodianGroupMemberRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                CustodianGroupMemberDataTable cln = ((CustodianGroupMemberDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new CustodianGroupMemberDataTable(); }

            internal void InitVars() {
                this.columnCustGroupID = base.Columns["CustGroupID"];
                this.columnCustodianID = base.Columns["CustodianID"];
                this.columnHistStartDate = base.Columns["HistStartDate"];
                this.columnAddedBy = base.Columns["AddedBy"];
                this.columnRemove = base.Columns["Remove"];
            }

            private void InitClass() {
                this.columnCustGroupID = new global::System.Data.DataColumn("CustGroupID", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCustGroupID);
                this.columnCustodianID = new global::System.Data.DataColumn("CustodianID", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCustodianID);
                this.columnHistStartDate = new global::System.Data.DataColumn("HistStartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnHistStartDate);
                this.columnAddedBy = new global::System.Data.DataColumn("AddedBy", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnAddedBy);
                this.columnRemove = new global::System.Data.DataColumn("Remove", typeof(bool), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnRemove);
                this.columnHistStartDate.DateTimeMode = global::System.Data.DataSetDateTime.Utc;
            }

            public CustodianGroupMemberRow NewCustodianGroupMemberRow() { return ((CustodianGroupMemberRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new CustodianGroupMemberRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(CustodianGroupMemberRow); }

            public void RemoveCustodianGroupMemberRow(CustodianGroupMemberRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class GroupMembershipHistoryDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCustGroupID;
            private global::System.Data.DataColumn columnCustodianID;
            private global::System.Data.DataColumn columnHistStartDate;
            private global::System.Data.DataColumn columnAddedBy;
            private global::System.Data.DataColumn columnHistEndDate;
            private global::System.Data.DataColumn columnRemovedBy;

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

            public global::System.Data.DataColumn CustGroupIDColumn { get { return this.columnCustGroupID; } }
            public global::System.Data.DataColumn CustodianIDColumn { get { return this.columnCustodianID; } }
            public global::System.Data.DataColumn HistStartDateColumn { get { return this.columnHistStartDate; } }
            public global::System.Data.DataColumn AddedByColumn { get { return this.columnAddedBy; } }
            public global::System.Data.DataColumn HistEndDateColumn { get { return this.columnHistEndDate; } }
            public global::System.Data.DataColumn RemovedByColumn { get { return this.columnRemovedBy; } }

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
                this.columnCustGroupID = base.Columns["CustGroupID"];
                this.columnCustodianID = base.Columns["CustodianID"];
                this.columnHistStartDate = base.Columns["HistStartDate"];
                this.columnAddedBy = base.Columns["AddedBy"];
                this.columnHistEndDate = base.Columns["HistEndDate"];
                this.columnRemovedBy = base.Columns["RemovedBy"];
            }

            private void InitClass() {
                this.columnCustGroupID = new global::System.Data.DataColumn("CustGroupID", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCustGroupID);
                this.columnCustodianID = new global::System.Data.DataColumn("CustodianID", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCustodianID);
                this.columnHistStartDate = new global::System.Data.DataColumn("HistStartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnHistStartDate);
                this.columnAddedBy = new global::System.Data.DataColumn("AddedBy", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnAddedBy);
                this.columnHistEndDate = new global::System.Data.DataColumn("HistEndDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnHistEndDate);
                this.columnRemovedBy = new global::System.Data.DataColumn("RemovedBy", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnRemovedBy);
                this.columnHistStartDate.DateTimeMode = global::System.Data.DataSetDateTime.Utc;
                this.columnHistEndDate.DateTimeMode = global::System.Data.DataSetDateTime.Utc;
            }

            public GroupMembershipHistoryRow NewGroupMembershipHistoryRow() { return ((GroupMembershipHistoryRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new GroupMembershipHistoryRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(GroupMembershipHistoryRow); }

            public void RemoveGroupMembershipHistoryRow(GroupMembershipHistoryRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class CustodianGroupAddressDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCustGroupID;
            private global::System.Data.DataColumn columnAddress;
            private global::System.Data.DataColumn columnAddressTypeID;
            private global::System.Data.DataColumn columnHistStartDate;
            private global::System.Data.DataColumn columnAddedBy;
            private global::System.Data.DataColumn columnRemove;

            public CustodianGroupAddressDataTable() {
                this.TableName = "CustodianGroupAddress";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal CustodianGroupAddressDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected CustodianGroupAddressDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CustGroupIDColumn { get { return this.columnCustGroupID; } }
            public global::System.Data.DataColumn AddressColumn { get { return this.columnAddress; } }
            public global::System.Data.DataColumn AddressTypeIDColumn { get { return this.columnAddressTypeID; } }
            public global::System.Data.DataColumn HistStartDateColumn { get { return this.columnHistStartDate; } }
            public global::System.Data.DataColumn AddedByColumn { get { return this.columnAddedBy; } }
            public global::System.Data.DataColumn RemoveColumn { get { return this.columnRemove; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public CustodianGroupAddressRow this[int index] { get { return ((CustodianGroupAddressRow)(this.Rows[index])); } }

            public void AddCustodianGroupAddressRow(CustodianGroupAddressRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                CustodianGroupAddressDataTable cln = ((CustodianGroupAddressDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new CustodianGroupAddressDataTable(); }

            internal void InitVars() {
                this.columnCustGroupID = base.Columns["CustGroupID"];
                this.columnAddress = base.Columns["Address"];
                this.columnAddressTypeID = base.Columns["AddressTypeID"];
                this.columnHistStartDate = base.Columns["HistStartDate"];
                this.columnAddedBy = base.Columns["AddedBy"];
                this.columnRemove = base.Columns["Remove"];
            }

            private void InitClass() {
                this.columnCustGroupID = new global::System.Data.DataColumn("CustGroupID", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCustGroupID);
                this.columnAddress = new global::System.Data.DataColumn("Address", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnAddress);
                this.columnAddressTypeID = new global::System.Data.DataColumn("AddressTypeID", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnAddressTypeID);
                this.columnHistStartDate = new global::System.Data.DataColumn("HistStartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnHistStartDate);
                this.columnAddedBy = new global::System.Data.DataColumn("AddedBy", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnAddedBy);
                this.columnRemove = new global::System.Data.DataColumn("Remove", typeof(bool), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnRemove);
                this.columnHistStartDate.DateTimeMode = global::System.Data.DataSetDateTime.Utc;
            }

            public CustodianGroupAddressRow NewCustodianGroupAddressRow() { return ((CustodianGroupAddressRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new CustodianGroupAddressRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(CustodianGroupAddressRow); }

            public void RemoveCustodianGroupAddressRow(CustodianGroupAddressRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class CustodianGroupAddressHistoryDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCustGroupID;
            private global::System.Data.DataColumn columnAddress;
            private global::System.Data.DataColumn columnAddressTypeID;
            private global::System.Data.DataColumn columnHistStartDate;
            private global::System.Data.DataColumn columnAddedBy;
            private global::System.Data.DataColumn columnHistEndDate;
            private global::System.Data.DataColumn columnRemovedBy;

            public CustodianGroupAddressHistoryDataTable() {
                this.TableName = "CustodianGroupAddressHistory";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal CustodianGroupAddressHistoryDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected CustodianGroupAddressHistoryDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CustGroupIDColumn { get { return this.columnCustGroupID; } }
            public global::System.Data.DataColumn AddressColumn { get { return this.columnAddress; } }
            public global::System.Data.DataColumn AddressTypeIDColumn { get { return this.columnAddressTypeID; } }
            public global::System.Data.DataColumn HistStartDateColumn { get { return this.columnHistStartDate; } }
            public global::System.Data.DataColumn AddedByColumn { get { return this.columnAddedBy; } }
            public global::System.Data.DataColumn HistEndDateColumn { get { return this.columnHistEndDate; } }
            public global::System.Data.DataColumn RemovedByColumn { get { return this.columnRemovedBy; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public CustodianGroupAddressHistoryRow this[int index] { get { return ((CustodianGroupAddressHistoryRow)(this.Rows[index])); } }

            public void AddCustodianGroupAddressHistoryRow(CustodianGroupAddressHistoryRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                CustodianGroupAddressHistoryDataTable cln = ((CustodianGroupAddressHistoryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new CustodianGroupAddressHistoryDataTable(); }

            internal void InitVars() {
                this.columnCustGroupID = base.Columns["CustGroupID"];
                this.columnAddress = base.Columns["Address"];
                this.columnAddressTypeID = base.Columns["AddressTypeID"];
                this.columnHistStartDate = base.Columns["HistStartDate"];
                this.columnAddedBy = base.Columns["AddedBy"];
                this.columnHistEndDate = base.Columns["HistEndDate"];
                this.columnRemovedBy = base.Columns["RemovedBy"];
            }

            private void InitClass() {
                this.columnCustGroupID = new global::System.Data.DataColumn("CustGroupID", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCustGroupID);
                this.columnAddress = new global::System.Data.DataColumn("Address", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnAddress);
                this.columnAddressTypeID = new global::System.Data.DataColumn("AddressTypeID", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnAddressTypeID);
                this.columnHistStartDate = new global::System.Data.DataColumn("HistStartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnHistStartDate);
                this.columnAddedBy = new global::System.Data.DataColumn("AddedBy", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnAddedBy);
                this.columnHistEndDate = new global::System.Data.DataColumn("HistEndDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnHistEndDate);
                this.columnRemovedBy = new global::System.Data.DataColumn("RemovedBy", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnRemovedBy);
                this.columnHistStartDate.DateTimeMode = global::System.Data.DataSetDateTime.Utc;
                this.columnHistEndDate.DateTimeMode = global::System.Data.DataSetDateTime.Utc;
            }

            public CustodianGroupAddressHistoryRow NewCustodianGroupAddressHistoryRow() { return ((CustodianGroupAddressHistoryRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new CustodianGroupAddressHistoryRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(CustodianGroupAddressHistoryRow); }

            public void RemoveCustodianGroupAddressHistoryRow(CustodianGroupAddressHistoryRow row) { this.Rows.Remove(row); }
        }

        public partial class CustomAttributeDefinitionRow {
            private CustomAttributeDefinitionDataTable tableCustomAttributeDefinition;

            internal CustomAttributeDefinitionRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableCustomAttributeDefinition = ((CustomAttributeDefinitionDataTable)(this.Table)); }
        }
    }
}
