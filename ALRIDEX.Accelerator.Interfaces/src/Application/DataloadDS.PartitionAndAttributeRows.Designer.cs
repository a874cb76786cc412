namespace ALRIDEX.Accelerator.Application {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataloadDS : global::System.Data.DataSet {
        
        public partial class DepartmentHotWordRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Remove {
                get {
                    try {
                        return ((bool)(this[this.tableDepartmentHotWord.RemoveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remove\' in table \'DepartmentHotWord\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentHotWord.RemoveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustID {
                get {
                    try {
                        return ((string)(this[this.tableDepartmentHotWord.CustIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustID\' in table \'DepartmentHotWord\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentHotWord.CustIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentHotWordCategoryRow DepartmentHotWordCategoryRow {
                get {
                    return ((DepartmentHotWordCategoryRow)(this.GetParentRow(this.Table.ParentRelations["DepartmentHotWordCategory_DepartmentHotWord"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["DepartmentHotWordCategory_DepartmentHotWord"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentRow DepartmentRow {
                get {
                    return ((DepartmentRow)(this.GetParentRow(this.Table.ParentRelations["DepartmentDepartmentHotWord"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["DepartmentDepartmentHotWord"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustHotWordCategoryIDNull() {
                return this.IsNull(this.tableDepartmentHotWord.CustHotWordCategoryIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustHotWordCategoryIDNull() {
                this[this.tableDepartmentHotWord.CustHotWordCategoryIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemoveNull() {
                return this.IsNull(this.tableDepartmentHotWord.RemoveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemoveNull() {
                this[this.tableDepartmentHotWord.RemoveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustIDNull() {
                return this.IsNull(this.tableDepartmentHotWord.CustIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustIDNull() {
                this[this.tableDepartmentHotWord.CustIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PartitionRow : global::System.Data.DataRow {
            
            private PartitionDataTable tablePartition;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PartitionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePartition = ((PartitionDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Remove {
                get {
                    try {
                        return ((bool)(this[this.tablePartition.RemoveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remove\' in table \'Partition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePartition.RemoveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tablePartition.NameColumn]));
                }
                set {
                    this[this.tablePartition.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tablePartition.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'Partition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePartition.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustPartitionID {
                get {
                    return ((string)(this[this.tablePartition.CustPartitionIDColumn]));
                }
                set {
                    this[this.tablePartition.CustPartitionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool RemoveAllDepartment {
                get {
                    try {
                        return ((bool)(this[this.tablePartition.RemoveAllDepartmentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RemoveAllDepartment\' in table \'Partition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePartition.RemoveAllDepartmentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustID {
                get {
                    try {
                        return ((string)(this[this.tablePartition.CustIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustID\' in table \'Partition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePartition.CustIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CaseRow CaseRow {
                get {
                    return ((CaseRow)(this.GetParentRow(this.Table.ParentRelations["FK_Case_Partition"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Case_Partition"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemoveNull() {
                return this.IsNull(this.tablePartition.RemoveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemoveNull() {
                this[this.tablePartition.RemoveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tablePartition.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tablePartition.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemoveAllDepartmentNull() {
                return this.IsNull(this.tablePartition.RemoveAllDepartmentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemoveAllDepartmentNull() {
                this[this.tablePartition.RemoveAllDepartmentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustIDNull() {
                return this.IsNull(this.tablePartition.CustIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustIDNull() {
                this[this.tablePartition.CustIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentPartitionRow[] GetDepartmentPartitionRows() {
                if ((this.Table.ChildRelations["FK_Partition_DepartmentPartition"] == null)) {
                    return new DepartmentPartitionRow[0];
                }
                else {
                    return ((DepartmentPartitionRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Partition_DepartmentPartition"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DepartmentPartitionRow : global::System.Data.DataRow {
            
            private DepartmentPartitionDataTable tableDepartmentPartition;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DepartmentPartitionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDepartmentPartition = ((DepartmentPartitionDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Remove {
                get {
                    try {
                        return ((bool)(this[this.tableDepartmentPartition.RemoveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remove\' in table \'DepartmentPartition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentPartition.RemoveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustPartitionID {
                get {
                    try {
                        return ((string)(this[this.tableDepartmentPartition.CustPartitionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustPartitionID\' in table \'DepartmentPartition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentPartition.CustPartitionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustID {
                get {
                    try {
                        return ((string)(this[this.tableDepartmentPartition.CustIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustID\' in table \'DepartmentPartition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentPartition.CustIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PartitionRow PartitionRow {
                get {
                    return ((PartitionRow)(this.GetParentRow(this.Table.ParentRelations["FK_Partition_DepartmentPartition"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Partition_DepartmentPartition"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemoveNull() {
                return this.IsNull(this.tableDepartmentPartition.RemoveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemoveNull() {
                this[this.tableDepartmentPartition.RemoveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustPartitionIDNull() {
                return this.IsNull(this.tableDepartmentPartition.CustPartitionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustPartitionIDNull() {
                this[this.tableDepartmentPartition.CustPartitionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustIDNull() {
                return this.IsNull(this.tableDepartmentPartition.CustIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustIDNull() {
                this[this.tableDepartmentPartition.CustIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ProxyRow : global::System.Data.DataRow {
            
            private ProxyDataTable tableProxy;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProxyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProxy = ((ProxyDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmployeeID {
                get {
                    return ((string)(this[this.tableProxy.EmployeeIDColumn]));
                }
                set {
                    this[this.tableProxy.EmployeeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProxyEmployeeID {
                get {
                    return ((string)(this[this.tableProxy.ProxyEmployeeIDColumn]));
                }
                set {
                    this[this.tableProxy.ProxyEmployeeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Remove {
                get {
                    try {
                        return ((bool)(this[this.tableProxy.RemoveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remove\' in table \'Proxy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProxy.RemoveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustID {
                get {
                    try {
                        return ((string)(this[this.tableProxy.CustIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustID\' in table \'Proxy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProxy.CustIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CaseRow CaseRow {
                get {
                    return ((CaseRow)(this.GetParentRow(this.Table.ParentRelations["Case_Proxy"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Case_Proxy"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemoveNull() {
                return this.IsNull(this.tableProxy.RemoveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemoveNull() {
                this[this.tableProxy.RemoveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustIDNull() {
                return this.IsNull(this.tableProxy.CustIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustIDNull() {
                this[this.tableProxy.CustIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AttributeDefinitionRow : global::System.Data.DataRow {
            
            private AttributeDefinitionDataTable tableAttributeDefinition;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AttributeDefinitionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAttributeDefinition = ((AttributeDefinitionDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustID {
                get {
                    try {
                        return ((string)(this[this.tableAttributeDefinition.CustIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustID\' in table \'AttributeDefinition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttributeDefinition.CustIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustAttributeDefinitionID {
                get {
                    return ((string)(this[this.tableAttributeDefinition.CustAttributeDefinitionIDColumn]));
                }
                set {
                    this[this.tableAttributeDefinition.CustAttributeDefinitionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustLinkAttributeDefinitionID {
                get {
                    try {
                        return ((string)(this[this.tableAttributeDefinition.CustLinkAttributeDefinitionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustLinkAttributeDefinitionID\' in table \'AttributeDefinition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttributeDefinition.CustLinkAttributeDefinitionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableAttributeDefinition.NameColumn]));
                }
                set {
                    this[this.tableAttributeDefinition.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableAttributeDefinition.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'AttributeDefinition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttributeDefinition.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Enabled {
                get {
                    try {
                        return ((bool)(this[this.tableAttributeDefinition.EnabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Enabled\' in table \'AttributeDefinition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttributeDefinition.EnabledColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool FreeText {
                get {
                    try {
                        return ((bool)(this[this.tableAttributeDefinition.FreeTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FreeText\' in table \'AttributeDefinition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttributeDefinition.FreeTextColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Type {
                get {
                    if (this.IsTypeNull()) {
                        return 253;
                    }
                    else {
                        return ((int)(this[this.tableAttributeDefinition.TypeColumn]));
                    }
                }
                set {
                    this[this.tableAttributeDefinition.TypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BehaviorID {
                get {
                    try {
                        return ((int)(this[this.tableAttributeDefinition.BehaviorIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BehaviorID\' in table \'AttributeDefinition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttributeDefinition.BehaviorIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool DeleteAllAttributeValues {
                get {
                    try {
                        return ((bool)(this[this.tableAttributeDefinition.DeleteAllAttributeValuesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DeleteAllAttributeValues\' in table \'AttributeDefinition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttributeDefinition.DeleteAllAttributeValuesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Remove {
                get {
                    try {
                        return ((bool)(this[this.tableAttributeDefinition.RemoveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remove\' in table \'AttributeDefinition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttributeDefinition.RemoveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CaseRow CaseRow {
                get {
                    return ((CaseRow)(this.GetParentRow(this.Table.ParentRelations["Case_AttributeDefinition"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Case_AttributeDefinition"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustIDNull() {
                return this.IsNull(this.tableAttributeDefinition.CustIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustIDNull() {
                this[this.tableAttributeDefinition.CustIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustLinkAttributeDefinitionIDNull() {
                return this.IsNull(this.tableAttributeDefinition.CustLinkAttributeDefinitionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustLinkAttributeDefinitionIDNull() {
                this[this.tableAttributeDefinition.CustLinkAttributeDefinitionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableAttributeDefinition.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableAttributeDefinition.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnabledNull() {
                return this.IsNull(this.tableAttributeDefinition.EnabledColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnabledNull() {
                this[this.tableAttributeDefinition.EnabledColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFreeTextNull() {
                return this.IsNull(this.tableAttributeDefinition.FreeTextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFreeTextNull() {
                this[this.tableAttributeDefinition.FreeTextColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNull() {
                return this.IsNull(this.tableAttributeDefinition.TypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNull() {
                this[this.tableAttributeDefinition.TypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBehaviorIDNull() {
                return this.IsNull(this.tableAttributeDefinition.BehaviorIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBehaviorIDNull() {
                this[this.tableAttributeDefinition.BehaviorIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeleteAllAttributeValuesNull() {
                return this.IsNull(this.tableAttributeDefinition.DeleteAllAttributeValuesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeleteAllAttributeValuesNull() {
                this[this.tableAttributeDefinition.DeleteAllAttributeValuesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemoveNull() {
                return this.IsNull(this.tableAttributeDefinition.RemoveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemoveNull() {
                this[this.tableAttributeDefinition.RemoveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AttributeValueRow[] GetAttributeValueRowsByAttributeDefinition_AttributeValue() {
                if ((this.Table.ChildRelations["AttributeDefinition_AttributeValue"] == null)) {
                    return new AttributeValueRow[0];
                }
                else {
                    return ((AttributeValueRow[])(base.GetChildRows(this.Table.ChildRelations["AttributeDefinition_AttributeValue"])));
                }
            }
        }
        
        /// <summary>
	    ///Represents strongly named DataRow class.
	    ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AttributeValueRow : global::System.Data.DataRow {
            
            private AttributeValueDataTable tableAttributeValue;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AttributeValueRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAttributeValue = ((AttributeValueDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustAttributeDefinitionID {
                get {
                    try {
                        return ((string)(this[this.tableAttributeValue.CustAttributeDefinitionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustAttributeDefinitionID\' in table \'AttributeValue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttributeValue.CustAttributeDefinitionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableAttributeValue.NameColumn]));
                }
                set {
                    this[this.tableAttributeValue.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableAttributeValue.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'AttributeValue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttributeValue.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustLinkAttributeID {
                get {
                    if (this.IsCustLinkAttributeIDNull()) {
                        return "-1";
                    }
                    else {
                        return ((string)(this[this.tableAttributeValue.CustLinkAttributeIDColumn]));
                    }
                }
                set {
                    this[this.tableAttributeValue.CustLinkAttributeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustAttributeID {
                get {
                    return ((string)(this[this.tableAttributeValue.CustAttributeIDColumn]));
                }
                set {
                    this[this.tableAttributeValue.CustAttributeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustID {
                get {
                    try {
                        return ((string)(this[this.tableAttributeValue.CustIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustID\' in table \'AttributeValue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttributeValue.CustIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Remove {
                get {
                    try {
                        return ((bool)(this[this.tableAttributeValue.RemoveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remove\' in table \'AttributeValue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttributeValue.RemoveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AttributeDefinitionRow AttributeDefinitionRowByAttributeDefinition_AttributeValue {
                get {
                    return ((AttributeDefinitionRow)(this.GetParentRow(this.Table.ParentRelations["AttributeDefinition_AttributeValue"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["AttributeDefinition_AttributeValue"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CaseRow CaseRow {
                get {
                    return ((CaseRow)(this.GetParentRow(this.Table.ParentRelations["Case_AttributeValue"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Case_AttributeValue"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustAttributeDefinitionIDNull() {
                return this.IsNull(this.tableAttributeValue.CustAttributeDefinitionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustAttributeDefinitionIDNull() {
                this[this.tableAttributeValue.CustAttributeDefinitionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableAttributeValue.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableAttributeValue.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustLinkAttributeIDNull() {
                return this.IsNull(this.tableAttributeValue.CustLinkAttributeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustLinkAttributeIDNull() {
                this[this.tableAttributeValue.CustLinkAttributeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustIDNull() {
                return this.IsNull(this.tableAttributeValue.CustIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustIDNull() {
                this[this.tableAttributeValue.CustIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemoveNull() {
                return this.IsNull(this.tableAttributeValue.RemoveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemoveNull() {
                this[this.tableAttributeValue.RemoveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AttributeAssignedToRow[] GetAttributeAssignedToRowsByAttributeValue_AttributeAssignedTo() {
                if ((this.Table.ChildRelations["AttributeValue_AttributeAssignedTo"] == null)) {
                    return new AttributeAssignedToRow[0];
                }
                else {
                    return ((AttributeAssignedToRow[])(base.GetChildRows(this.Table.ChildRelations["AttributeValue_AttributeAssignedTo"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class AttributeAssignedToRow : global::System.Data.DataRow {
            
            private AttributeAssignedToDataTable tableAttributeAssignedTo;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AttributeAssignedToRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAttributeAssignedTo = ((AttributeAssignedToDataTable)(this.Table));
            }
        }
    }
}

#pragma warning restore 1591
