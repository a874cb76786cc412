#pragma warning disable 1591

namespace ALRIDEX.Accelerator.Application {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataloadDS : global::System.Data.DataSet {
        public partial class Attribute_2_ValueRow : global::System.Data.DataRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Attribute_2_DefinitionRow Attribute_2_DefinitionRowByAttribute_2_Definition_Attribute_2_Value {
                get {
                    return ((Attribute_2_DefinitionRow)(GetParentRow(this.Table.ParentRelations["Attribute_2_Definition_Attribute_2_Value"])));
                }
                set {
                    SetParentRow(value, this.Table.ParentRelations["Attribute_2_Definition_Attribute_2_Value"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CaseRow CaseRow {
                get {
                    return ((CaseRow)(GetParentRow(this.Table.ParentRelations["Case_Attribute_2_Value"])));
                }
                set {
                    SetParentRow(value, this.Table.ParentRelations["Case_Attribute_2_Value"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustAttributeDefinitionIDNull() {
                return this.IsNull(this.tableAttribute_2_Value.CustAttributeDefinitionIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustAttributeDefinitionIDNull() {
                this[this.tableAttribute_2_Value.CustAttributeDefinitionIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableAttribute_2_Value.DescriptionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableAttribute_2_Value.DescriptionColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustLinkAttributeIDNull() {
                return this.IsNull(this.tableAttribute_2_Value.CustLinkAttributeIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustLinkAttributeIDNull() {
                this[this.tableAttribute_2_Value.CustLinkAttributeIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustIDNull() {
                return this.IsNull(this.tableAttribute_2_Value.CustIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustIDNull() {
                this[this.tableAttribute_2_Value.CustIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemoveNull() {
                return this.IsNull(this.tableAttribute_2_Value.RemoveColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemoveNull() {
                this[this.tableAttribute_2_Value.RemoveColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Attribute_3_DefinitionRow : global::System.Data.DataRow {
            private Attribute_3_DefinitionDataTable tableAttribute_3_Definition;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Attribute_3_DefinitionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAttribute_3_Definition = ((Attribute_3_DefinitionDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustID {
                get {
                    try {
                        return ((string)(this[this.tableAttribute_3_Definition.CustIDColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustID\' in table \'Attribute_3_Definition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttribute_3_Definition.CustIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustAttributeDefinitionID {
                get {
                    return ((string)(this[this.tableAttribute_3_Definition.CustAttributeDefinitionIDColumn]));
                }
                set {
                    this[this.tableAttribute_3_Definition.CustAttributeDefinitionIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustLinkAttributeDefinitionID {
                get {
                    try {
                        return ((string)(this[this.tableAttribute_3_Definition.CustLinkAttributeDefinitionIDColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustLinkAttributeDefinitionID\' in table \'Attribute_3_Definition" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttribute_3_Definition.CustLinkAttributeDefinitionIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableAttribute_3_Definition.NameColumn]));
                }
                set {
                    this[this.tableAttribute_3_Definition.NameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableAttribute_3_Definition.DescriptionColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'Attribute_3_Definition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttribute_3_Definition.DescriptionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Enabled {
                get {
                    try {
                        return ((bool)(this[this.tableAttribute_3_Definition.EnabledColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Enabled\' in table \'Attribute_3_Definition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttribute_3_Definition.EnabledColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool FreeText {
                get {
                    try {
                        return ((bool)(this[this.tableAttribute_3_Definition.FreeTextColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FreeText\' in table \'Attribute_3_Definition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttribute_3_Definition.FreeTextColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Type {
                get {
                    if (this.IsTypeNull()) {
                        return 250;
                    }
                    else {
                        return ((int)(this[this.tableAttribute_3_Definition.TypeColumn]));
                    }
                }
                set {
                    this[this.tableAttribute_3_Definition.TypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BehaviorID {
                get {
                    try {
                        return ((int)(this[this.tableAttribute_3_Definition.BehaviorIDColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BehaviorID\' in table \'Attribute_3_Definition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttribute_3_Definition.BehaviorIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool DeleteAllAttributeValues {
                get {
                    try {
                        return ((bool)(this[this.tableAttribute_3_Definition.DeleteAllAttributeValuesColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DeleteAllAttributeValues\' in table \'Attribute_3_Definition\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttribute_3_Definition.DeleteAllAttributeValuesColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CaseRow CaseRow {
                get {
                    return ((CaseRow)(GetParentRow(this.Table.ParentRelations["Case_Attribute_3_Definition"])));
                }
                set {
                    SetParentRow(value, this.Table.ParentRelations["Case_Attribute_3_Definition"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustIDNull() {
                return this.IsNull(this.tableAttribute_3_Definition.CustIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustIDNull() {
                this[this.tableAttribute_3_Definition.CustIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustLinkAttributeDefinitionIDNull() {
                return this.IsNull(this.tableAttribute_3_Definition.CustLinkAttributeDefinitionIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustLinkAttributeDefinitionIDNull() {
                this[this.tableAttribute_3_Definition.CustLinkAttributeDefinitionIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableAttribute_3_Definition.DescriptionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableAttribute_3_Definition.DescriptionColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnabledNull() {
                return this.IsNull(this.tableAttribute_3_Definition.EnabledColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnabledNull() {
                this[this.tableAttribute_3_Definition.EnabledColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFreeTextNull() {
                return this.IsNull(this.tableAttribute_3_Definition.FreeTextColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFreeTextNull() {
                this[this.tableAttribute_3_Definition.FreeTextColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNull() {
                return this.IsNull(this.tableAttribute_3_Definition.TypeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNull() {
                this[this.tableAttribute_3_Definition.TypeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBehaviorIDNull() {
                return this.IsNull(this.tableAttribute_3_Definition.BehaviorIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBehaviorIDNull() {
                this[this.tableAttribute_3_Definition.BehaviorIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeleteAllAttributeValuesNull() {
                return this.IsNull(this.tableAttribute_3_Definition.DeleteAllAttributeValuesColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeleteAllAttributeValuesNull() {
                this[this.tableAttribute_3_Definition.DeleteAllAttributeValuesColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Attribute_3_ValueRow[] GetAttribute_3_ValueRowsByAttribute_3_Definition_Attribute_3_Value() {
                if ((this.Table.ChildRelations["Attribute_3_Definition_Attribute_3_Value"] == null)) {
                    return new Attribute_3_ValueRow[0];
                }
                else {
                    return ((Attribute_3_ValueRow[])(base.GetChildRows(this.Table.ChildRelations["Attribute_3_Definition_Attribute_3_Value"])));
                }
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Attribute_3_ValueRow : global::System.Data.DataRow {
            private Attribute_3_ValueDataTable tableAttribute_3_Value;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Attribute_3_ValueRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAttribute_3_Value = ((Attribute_3_ValueDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustAttributeDefinitionID {
                get {
                    try {
                        return ((string)(this[this.tableAttribute_3_Value.CustAttributeDefinitionIDColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustAttributeDefinitionID\' in table \'Attribute_3_Value\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttribute_3_Value.CustAttributeDefinitionIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableAttribute_3_Value.NameColumn]));
                }
                set {
                    this[this.tableAttribute_3_Value.NameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableAttribute_3_Value.DescriptionColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'Attribute_3_Value\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttribute_3_Value.DescriptionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustLinkAttributeID {
                get {
                    if (this.IsCustLinkAttributeIDNull()) {
                        return "-1";
                    }
                    else {
                        return ((string)(this[this.tableAttribute_3_Value.CustLinkAttributeIDColumn]));
                    }
                }
                set {
                    this[this.tableAttribute_3_Value.CustLinkAttributeIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustAttributeID {
                get {
                    return ((string)(this[this.tableAttribute_3_Value.CustAttributeIDColumn]));
                }
                set {
                    this[this.tableAttribute_3_Value.CustAttributeIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustID {
                get {
                    try {
                        return ((string)(this[this.tableAttribute_3_Value.CustIDColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustID\' in table \'Attribute_3_Value\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttribute_3_Value.CustIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Remove {
                get {
                    try {
                        return ((bool)(this[this.tableAttribute_3_Value.RemoveColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remove\' in table \'Attribute_3_Value\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttribute_3_Value.RemoveColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Attribute_3_DefinitionRow Attribute_3_DefinitionRowByAttribute_3_Definition_Attribute_3_Value {
                get {
                    return ((Attribute_3_DefinitionRow)(GetParentRow(this.Table.ParentRelations["Attribute_3_Definition_Attribute_3_Value"])));
                }
                set {
                    SetParentRow(value, this.Table.ParentRelations["Attribute_3_Definition_Attribute_3_Value"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CaseRow CaseRow {
                get {
                    return ((CaseRow)(GetParentRow(this.Table.ParentRelations["Case_Attribute_3_Value"])));
                }
                set {
                    SetParentRow(value, this.Table.ParentRelations["Case_Attribute_3_Value"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustAttributeDefinitionIDNull() {
                return this.IsNull(this.tableAttribute_3_Value.CustAttributeDefinitionIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustAttributeDefinitionIDNull() {
                this[this.tableAttribute_3_Value.CustAttributeDefinitionIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableAttribute_3_Value.DescriptionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableAttribute_3_Value.DescriptionColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustLinkAttributeIDNull() {
                return this.IsNull(this.tableAttribute_3_Value.CustLinkAttributeIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustLinkAttributeIDNull() {
                this[this.tableAttribute_3_Value.CustLinkAttributeIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustIDNull() {
                return this.IsNull(this.tableAttribute_3_Value.CustIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustIDNull() {
                this[this.tableAttribute_3_Value.CustIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemoveNull() {
                return this.IsNull(this.tableAttribute_3_Value.RemoveColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemoveNull() {
                this[this.tableAttribute_3_Value.RemoveColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DepartmentRow : global::System.Data.DataRow {
            private DepartmentDataTable tableDepartment;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DepartmentRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDepartment = ((DepartmentDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustID {
                get {
                    return ((string)(this[this.tableDepartment.CustIDColumn]));
                }
                set {
                    this[this.tableDepartment.CustIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableDepartment.NameColumn]));
                }
                set {
                    this[this.tableDepartment.NameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmployeeID {
                get {
                    try {
                        return ((string)(this[this.tableDepartment.EmployeeIDColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EmployeeID\' in table \'Department\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartment.EmployeeIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CanContainDepartment {
                get {
                    try {
                        return ((bool)(this[this.tableDepartment.CanContainDepartmentColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CanContainDepartment\' in table \'Department\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartment.CanContainDepartmentColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CanContainMonitored {
                get {
                    try {
                        return ((bool)(this[this.tableDepartment.CanContainMonitoredColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CanContainMonitored\' in table \'Department\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartment.CanContainMonitoredColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ParentDepartmentID {
                get {
                    try {
                        return ((string)(this[this.tableDepartment.ParentDepartmentIDColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ParentDepartmentID\' in table \'Department\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartment.ParentDepartmentIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StatusID {
                get {
                    try {
                        return ((int)(this[this.tableDepartment.StatusIDColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusID\' in table \'Department\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartment.StatusIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Type {
                get {
                    try {
                        return ((int)(this[this.tableDepartment.TypeColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'Department\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartment.TypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool EnableCaseVaultSelection {
                get {
                    try {
                        return ((bool)(this[this.tableDepartment.EnableCaseVaultSelectionColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EnableCaseVaultSelection\' in table \'Department\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartment.EnableCaseVaultSelectionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool AddAllVaultStored {
                get {
                    try {
                        return ((bool)(this[this.tableDepartment.AddAllVaultStoredColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AddAllVaultStored\' in table \'Department\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartment.AddAllVaultStoredColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool BypassMonitoring {
                get {
                    try {
                        return ((bool)(this[this.tableDepartment.BypassMonitoringColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BypassMonitoring\' in table \'Department\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartment.BypassMonitoringColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ExportSeqNumber {
                get {
                    try {
                        return ((int)(this[this.tableDepartment.ExportSeqNumberColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExportSeqNumber\' in table \'Department\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartment.ExportSeqNumberColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ExportOutputDirectory {
                get {
                    try {
                        return ((string)(this[this.tableDepartment.ExportOutputDirectoryColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExportOutputDirectory\' in table \'Department\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartment.ExportOutputDirectoryColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ExportBatchName {
                get {
                    try {
                        return ((string)(this[this.tableDepartment.ExportBatchNameColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExportBatchName\' in table \'Department\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartment.ExportBatchNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ExportSizeSeqNum {
                get {
                    try {
                        return ((int)(this[this.tableDepartment.ExportSizeSeqNumColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExportSizeSeqNum\' in table \'Department\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartment.ExportSizeSeqNumColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewExchInternal {
                get {
                    try {
                        return ((float)(this[this.tableDepartment.PercentageReviewExchInternalColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewExchInternal\' in table \'Department\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableDepartment.PercentageReviewExchInternalColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewExchExtIn {
                get {
                    try {
                        return ((float)(this[this.tableDepartment.PercentageReviewExchExtInColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewExchExtIn\' in table \'Department\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableDepartment.PercentageReviewExchExtInColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewExchExtOut {
                get {
                    try {
                        return ((float)(this[this.tableDepartment.PercentageReviewExchExtOutColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewExchExtOut\' in table \'Department\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableDepartment.PercentageReviewExchExtOutColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewIM {
                get {
                    try {
                        return ((float)(this[this.tableDepartment.PercentageReviewIMColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewIM\' in table \'Department\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartment.PercentageReviewIMColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewBloomberg {
                get {
                    try {
                        return ((float)(this[this.tableDepartment.PercentageReviewBloombergColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewBloomberg\' in table \'Department\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableDepartment.PercentageReviewBloombergColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewFaxInternal {
                get {
                    try {
                        return ((float)(this[this.tableDepartment.PercentageReviewFaxInternalColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewFaxInternal\' in table \'Department\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableDepartment.PercentageReviewFaxInternalColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewFaxExtIn {
                get {
                    try {
                        return ((float)(this[this.tableDepartment.PercentageReviewFaxExtInColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewFaxExtIn\' in table \'Department\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableDepartment.PercentageReviewFaxExtInColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewFaxExtOut {
                get {
                    try {
                        return ((float)(this[this.tableDepartment.PercentageReviewFaxExtOutColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewFaxExtOut\' in table \'Department\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableDepartment.PercentageReviewFaxExtOutColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewDominoInternal {
                get {
                    try {
                        return ((float)(this[this.tableDepartment.PercentageReviewDominoInternalColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewDominoInternal\' in table \'Department\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartment.PercentageReviewDominoInternalColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewDominoExtIn {
                get {
                    try {
                        return ((float)(this[this.tableDepartment.PercentageReviewDominoExtInColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewDominoExtIn\' in table \'Department\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableDepartment.PercentageReviewDominoExtInColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
