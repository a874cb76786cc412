namespace ALRIDEX.Accelerator.Application {
    
    
    public partial class DataloadCMDS : global::System.Data.DataSet {
        public partial class CustomAttributeDefinitionRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime HistStartDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCustomAttributeDefinition.HistStartDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HistStartDate\' in table \'CustomAttributeDefinition\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableCustomAttributeDefinition.HistStartDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AddedBy {
                get {
                    try {
                        return ((string)(this[this.tableCustomAttributeDefinition.AddedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AddedBy\' in table \'CustomAttributeDefinition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomAttributeDefinition.AddedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime HistEndDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCustomAttributeDefinition.HistEndDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HistEndDate\' in table \'CustomAttributeDefinition\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableCustomAttributeDefinition.HistEndDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RemovedBy {
                get {
                    try {
                        return ((string)(this[this.tableCustomAttributeDefinition.RemovedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RemovedBy\' in table \'CustomAttributeDefinition\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableCustomAttributeDefinition.RemovedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableCustomAttributeDefinition.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableCustomAttributeDefinition.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAllowFreeTextNull() {
                return this.IsNull(this.tableCustomAttributeDefinition.AllowFreeTextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAllowFreeTextNull() {
                this[this.tableCustomAttributeDefinition.AllowFreeTextColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVisibleNull() {
                return this.IsNull(this.tableCustomAttributeDefinition.VisibleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVisibleNull() {
                this[this.tableCustomAttributeDefinition.VisibleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSynchronisedNull() {
                return this.IsNull(this.tableCustomAttributeDefinition.SynchronisedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSynchronisedNull() {
                this[this.tableCustomAttributeDefinition.SynchronisedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeactivatedNull() {
                return this.IsNull(this.tableCustomAttributeDefinition.DeactivatedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeactivatedNull() {
                this[this.tableCustomAttributeDefinition.DeactivatedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHistStartDateNull() {
                return this.IsNull(this.tableCustomAttributeDefinition.HistStartDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHistStartDateNull() {
                this[this.tableCustomAttributeDefinition.HistStartDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddedByNull() {
                return this.IsNull(this.tableCustomAttributeDefinition.AddedByColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddedByNull() {
                this[this.tableCustomAttributeDefinition.AddedByColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHistEndDateNull() {
                return this.IsNull(this.tableCustomAttributeDefinition.HistEndDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHistEndDateNull() {
                this[this.tableCustomAttributeDefinition.HistEndDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemovedByNull() {
                return this.IsNull(this.tableCustomAttributeDefinition.RemovedByColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemovedByNull() {
                this[this.tableCustomAttributeDefinition.RemovedByColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ADMappingRow[] GetADMappingRows() {
                if ((this.Table.ChildRelations["FK_CustomAttributeDefinition_ADMapping"] == null)) {
                    return new ADMappingRow[0];
                }
                else {
                    return ((ADMappingRow[])(base.GetChildRows(this.Table.ChildRelations["FK_CustomAttributeDefinition_ADMapping"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LotusMappingRow[] GetLotusMappingRows() {
                if ((this.Table.ChildRelations["FK_CustomAttributeDefinition_LotusMapping"] == null)) {
                    return new LotusMappingRow[0];
                }
                else {
                    return ((LotusMappingRow[])(base.GetChildRows(this.Table.ChildRelations["FK_CustomAttributeDefinition_LotusMapping"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomAttributeValueRow[] GetCustomAttributeValueRows() {
                if ((this.Table.ChildRelations["FK_CustomAttributeDefinition_CustomAttributeValue"] == null)) {
                    return new CustomAttributeValueRow[0];
                }
                else {
                    return ((CustomAttributeValueRow[])(base.GetChildRows(this.Table.ChildRelations["FK_CustomAttributeDefinition_CustomAttributeValue"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ADMappingRow : global::System.Data.DataRow {
            private ADMappingDataTable tableADMapping;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ADMappingRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableADMapping = ((ADMappingDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustAttributeDefinitionID {
                get {
                    try {
                        return ((string)(this[this.tableADMapping.CustAttributeDefinitionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustAttributeDefinitionID\' in table \'ADMapping\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableADMapping.CustAttributeDefinitionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PropertyName {
                get {
                    return ((string)(this[this.tableADMapping.PropertyNameColumn]));
                }
                set {
                    this[this.tableADMapping.PropertyNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Enabled {
                get {
                    try {
                        return ((bool)(this[this.tableADMapping.EnabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Enabled\' in table \'ADMapping\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMapping.EnabledColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SynchRanking {
                get {
                    try {
                        return ((int)(this[this.tableADMapping.SynchRankingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SynchRanking\' in table \'ADMapping\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMapping.SynchRankingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomAttributeDefinitionRow CustomAttributeDefinitionRow {
                get {
                    return ((CustomAttributeDefinitionRow)(this.GetParentRow(this.Table.ParentRelations["FK_CustomAttributeDefinition_ADMapping"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_CustomAttributeDefinition_ADMapping"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustAttributeDefinitionIDNull() {
                return this.IsNull(this.tableADMapping.CustAttributeDefinitionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustAttributeDefinitionIDNull() {
                this[this.tableADMapping.CustAttributeDefinitionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnabledNull() {
                return this.IsNull(this.tableADMapping.EnabledColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnabledNull() {
                this[this.tableADMapping.EnabledColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSynchRankingNull() {
                return this.IsNull(this.tableADMapping.SynchRankingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSynchRankingNull() {
                this[this.tableADMapping.SynchRankingColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class LotusMappingRow : global::System.Data.DataRow {
            private LotusMappingDataTable tableLotusMapping;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LotusMappingRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLotusMapping = ((LotusMappingDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustAttributeDefinitionID {
                get {
                    try {
                        return ((string)(this[this.tableLotusMapping.CustAttributeDefinitionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustAttributeDefinitionID\' in table \'LotusMapping\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableLotusMapping.CustAttributeDefinitionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PropertyName {
                get {
                    return ((string)(this[this.tableLotusMapping.PropertyNameColumn]));
                }
                set {
                    this[this.tableLotusMapping.PropertyNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Enabled {
                get {
                    try {
                        return ((bool)(this[this.tableLotusMapping.EnabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Enabled\' in table \'LotusMapping\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLotusMapping.EnabledColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SynchRanking {
                get {
                    try {
                        return ((int)(this[this.tableLotusMapping.SynchRankingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SynchRanking\' in table \'LotusMapping\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLotusMapping.SynchRankingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomAttributeDefinitionRow CustomAttributeDefinitionRow {
                get {
                    return ((CustomAttributeDefinitionRow)(this.GetParentRow(this.Table.ParentRelations["FK_CustomAttributeDefinition_LotusMapping"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_CustomAttributeDefinition_LotusMapping"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustAttributeDefinitionIDNull() {
                return this.IsNull(this.tableLotusMapping.CustAttributeDefinitionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustAttributeDefinitionIDNull() {
                this[this.tableLotusMapping.CustAttributeDefinitionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnabledNull() {
                return this.IsNull(this.tableLotusMapping.EnabledColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnabledNull() {
                this[this.tableLotusMapping.EnabledColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSynchRankingNull() {
                return this.IsNull(this.tableLotusMapping.SynchRankingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSynchRankingNull() {
                this[this.tableLotusMapping.SynchRankingColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CustomAttributeValueRow : global::System.Data.DataRow {
            private CustomAttributeValueDataTable tableCustomAttributeValue;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CustomAttributeValueRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCustomAttributeValue = ((CustomAttributeValueDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustAttributeDefinitionID {
                get {
                    try {
                        return ((string)(this[this.tableCustomAttributeValue.CustAttributeDefinitionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustAttributeDefinitionID\' in table \'CustomAttributeValue" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomAttributeValue.CustAttributeDefinitionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustAttributeID {
                get {
                    return ((string)(this[this.tableCustomAttributeValue.CustAttributeIDColumn]));
                }
                set {
                    this[this.tableCustomAttributeValue.CustAttributeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableCustomAttributeValue.NameColumn]));
                }
                set {
                    this[this.tableCustomAttributeValue.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableCustomAttributeValue.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'CustomAttributeValue\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableCustomAttributeValue.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime HistStartDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCustomAttributeValue.HistStartDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HistStartDate\' in table \'CustomAttributeValue\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableCustomAttributeValue.HistStartDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AddedBy {
                get {
                    try {
                        return ((string)(this[this.tableCustomAttributeValue.AddedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AddedBy\' in table \'CustomAttributeValue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomAttributeValue.AddedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime HistEndDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCustomAttributeValue.HistEndDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HistEndDate\' in table \'CustomAttributeValue\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableCustomAttributeValue.HistEndDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RemovedBy {
                get {
                    try {
                        return ((string)(this[this.tableCustomAttributeValue.RemovedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RemovedBy\' in table \'CustomAttributeValue\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableCustomAttributeValue.RemovedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomAttributeDefinitionRow CustomAttributeDefinitionRow {
                get {
                    return ((CustomAttributeDefinitionRow)(this.GetParentRow(this.Table.ParentRelations["FK_CustomAttributeDefinition_CustomAttributeValue"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_CustomAttributeDefinition_CustomAttributeValue"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustAttributeDefinitionIDNull() {
                return this.IsNull(this.tableCustomAttributeValue.CustAttributeDefinitionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustAttributeDefinitionIDNull() {
                this[this.tableCustomAttributeValue.CustAttributeDefinitionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableCustomAttributeValue.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableCustomAttributeValue.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHistStartDateNull() {
                return this.IsNull(this.tableCustomAttributeValue.HistStartDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHistStartDateNull() {
                this[this.tableCustomAttributeValue.HistStartDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddedByNull() {
                return this.IsNull(this.tableCustomAttributeValue.AddedByColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddedByNull() {
                this[this.tableCustomAttributeValue.AddedByColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHistEndDateNull() {
                return this.IsNull(this.tableCustomAttributeValue.HistEndDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHistEndDateNull() {
                this[this.tableCustomAttributeValue.HistEndDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemovedByNull() {
                return this.IsNull(this.tableCustomAttributeValue.RemovedByColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemovedByNull() {
                this[this.tableCustomAttributeValue.RemovedByColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CustodianRow : global::System.Data.DataRow {
            private CustodianDataTable tableCustodian;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CustodianRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCustodian = ((CustodianDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustodianID {
                get {
                    return ((string)(this[this.tableCustodian.CustodianIDColumn]));
                }
                set {
                    this[this.tableCustodian.CustodianIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Title {
                get {
                    try {
                        return ((string)(this[this.tableCustodian.TitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Title\' in table \'Custodian\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodian.TitleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FirstName {
                get {
                    try {
                        return ((string)(this[this.tableCustodian.FirstNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FirstName\' in table \'Custodian\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodian.FirstNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Surname {
                get {
                    try {
                        return ((string)(this[this.tableCustodian.SurnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Surname\' in table \'Custodian\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodian.SurnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MiddleName {
                get {
                    try {
                        return ((string)(this[this.tableCustodian.MiddleNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MiddleName\' in table \'Custodian\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodian.MiddleNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DisplayName {
                get {
                    return ((string)(this[this.tableCustodian.DisplayNameColumn]));
                }
                set {
                    this[this.tableCustodian.DisplayNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime StartDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCustodian.StartDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartDate\' in table \'Custodian\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodian.StartDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime EndDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCustodian.EndDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EndDate\' in table \'Custodian\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodian.EndDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Department {
                get {
                    try {
                        return ((string)(this[this.tableCustodian.DepartmentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Department\' in table \'Custodian\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodian.DepartmentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ADSync {
                get {
                    try {
                        return ((bool)(this[this.tableCustodian.ADSyncColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ADSync\' in table \'Custodian\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodian.ADSyncColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LDAP_Path {
                get {
                    try {
                        return ((string)(this[this.tableCustodian.LDAP_PathColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LDAP_Path\' in table \'Custodian\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodian.LDAP_PathColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SID {
                get {
                    try {
                        return ((string)(this[this.tableCustodian.SIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SID\' in table \'Custodian\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodian.SIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrincipalLogin {
                get {
                    try {
                        return ((string)(this[this.tableCustodian.PrincipalLoginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrincipalLogin\' in table \'Custodian\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodian.PrincipalLoginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool DominoSync {
                get {
                    try {
                        return ((bool)(this[this.tableCustodian.DominoSyncColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DominoSync\' in table \'Custodian\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodian.DominoSyncColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DominoUserID {
                get {
                    try {
                        return ((string)(this[this.tableCustodian.DominoUserID]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DominoUserID\' in table \'Custodian\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodian.DominoUserID] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DominoLDAPServer {
                get {
                    try {
                        return ((string)(this[this.tableCustodian.DominoLDAPServer]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DominoLDAPServer\' in table \'Custodian\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodian.DominoLDAPServer] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime HistStartDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCustodian.HistStartDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HistStartDate\' in table \'Custodian\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodian.HistStartDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AddedBy {
                get {
                    try {
                        return ((string)(this[this.tableCustodian.AddedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AddedBy\' in table \'Custodian\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodian.AddedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime HistEndDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCustodian.HistEndDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HistEndDate\' in table \'Custodian\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodian.HistEndDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RemovedBy {
                get {
                    try {
                        return ((string)(this[this.tableCustodian.RemovedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RemovedBy\' in table \'Custodian\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodian.RemovedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Deactivated {
                get {
                    try {
                        return ((bool)(this[this.tableCustodian.DeactivatedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Deactivated\' in table \'Custodian\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodian.DeactivatedColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
