namespace ALRIDEX.Accelerator.Application {
    
    
    public partial class DataloadDS : global::System.Data.DataSet {
        public partial class HotWordRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WordText {
                get {
                    return ((string)(this[this.tableHotWord.WordTextColumn]));
                }
                set {
                    this[this.tableHotWord.WordTextColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Remove {
                get {
                    try {
                        return ((bool)(this[this.tableHotWord.RemoveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remove\' in table \'HotWord\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHotWord.RemoveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustID {
                get {
                    try {
                        return ((string)(this[this.tableHotWord.CustIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustID\' in table \'HotWord\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHotWord.CustIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HotWordCategoryRow HotWordCategoryRow {
                get {
                    return ((HotWordCategoryRow)(this.GetParentRow(this.Table.ParentRelations["HotWordCategoryHotWord"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["HotWordCategoryHotWord"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CaseRow CaseRow {
                get {
                    return ((CaseRow)(this.GetParentRow(this.Table.ParentRelations["CaseHotWord"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["CaseHotWord"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustHotWordCategoryIDNull() {
                return this.IsNull(this.tableHotWord.CustHotWordCategoryIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustHotWordCategoryIDNull() {
                this[this.tableHotWord.CustHotWordCategoryIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemoveNull() {
                return this.IsNull(this.tableHotWord.RemoveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemoveNull() {
                this[this.tableHotWord.RemoveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustIDNull() {
                return this.IsNull(this.tableHotWord.CustIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustIDNull() {
                this[this.tableHotWord.CustIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Attribute_1_DefinitionRow : global::System.Data.DataRow {

            private Attribute_1_DefinitionDataTable tableAttribute_1_Definition;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Attribute_1_DefinitionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAttribute_1_Definition = ((Attribute_1_DefinitionDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustID {
                get {
                    try {
                        return ((string)(this[this.tableAttribute_1_Definition.CustIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustID\' in table \'Attribute_1_Definition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttribute_1_Definition.CustIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustAttributeDefinitionID {
                get {
                    return ((string)(this[this.tableAttribute_1_Definition.CustAttributeDefinitionIDColumn]));
                }
                set {
                    this[this.tableAttribute_1_Definition.CustAttributeDefinitionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustLinkAttributeDefinitionID {
                get {
                    try {
                        return ((string)(this[this.tableAttribute_1_Definition.CustLinkAttributeDefinitionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustLinkAttributeDefinitionID\' in table \'Attribute_1_Definition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttribute_1_Definition.CustLinkAttributeDefinitionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableAttribute_1_Definition.NameColumn]));
                }
                set {
                    this[this.tableAttribute_1_Definition.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableAttribute_1_Definition.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'Attribute_1_Definition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttribute_1_Definition.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Enabled {
                get {
                    try {
                        return ((bool)(this[this.tableAttribute_1_Definition.EnabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Enabled\' in table \'Attribute_1_Definition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttribute_1_Definition.EnabledColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool FreeText {
                get {
                    try {
                        return ((bool)(this[this.tableAttribute_1_Definition.FreeTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FreeText\' in table \'Attribute_1_Definition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttribute_1_Definition.FreeTextColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Type {
                get {
                    if (this.IsTypeNull()) {
                        return 250;
                    }
                    else {
                        return ((int)(this[this.tableAttribute_1_Definition.TypeColumn]));
                    }
                }
                set {
                    this[this.tableAttribute_1_Definition.TypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BehaviorID {
                get {
                    try {
                        return ((int)(this[this.tableAttribute_1_Definition.BehaviorIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BehaviorID\' in table \'Attribute_1_Definition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttribute_1_Definition.BehaviorIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool DeleteAllAttributeValues {
                get {
                    try {
                        return ((bool)(this[this.tableAttribute_1_Definition.DeleteAllAttributeValuesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DeleteAllAttributeValues\' in table \'Attribute_1_Definition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttribute_1_Definition.DeleteAllAttributeValuesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CaseRow CaseRow {
                get {
                    return ((CaseRow)(this.GetParentRow(this.Table.ParentRelations["Case_Attribute_1_Definition"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Case_Attribute_1_Definition"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustIDNull() {
                return this.IsNull(this.tableAttribute_1_Definition.CustIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustIDNull() {
                this[this.tableAttribute_1_Definition.CustIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustLinkAttributeDefinitionIDNull() {
                return this.IsNull(this.tableAttribute_1_Definition.CustLinkAttributeDefinitionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustLinkAttributeDefinitionIDNull() {
                this[this.tableAttribute_1_Definition.CustLinkAttributeDefinitionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableAttribute_1_Definition.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableAttribute_1_Definition.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnabledNull() {
                return this.IsNull(this.tableAttribute_1_Definition.EnabledColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnabledNull() {
                this[this.tableAttribute_1_Definition.EnabledColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFreeTextNull() {
                return this.IsNull(this.tableAttribute_1_Definition.FreeTextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFreeTextNull() {
                this[this.tableAttribute_1_Definition.FreeTextColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNull() {
                return this.IsNull(this.tableAttribute_1_Definition.TypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNull() {
                this[this.tableAttribute_1_Definition.TypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBehaviorIDNull() {
                return this.IsNull(this.tableAttribute_1_Definition.BehaviorIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBehaviorIDNull() {
                this[this.tableAttribute_1_Definition.BehaviorIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeleteAllAttributeValuesNull() {
                return this.IsNull(this.tableAttribute_1_Definition.DeleteAllAttributeValuesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeleteAllAttributeValuesNull() {
                this[this.tableAttribute_1_Definition.DeleteAllAttributeValuesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Attribute_1_ValueRow[] GetAttribute_1_ValueRowsByAttribute_1_Definition_Attribute_1_Value() {
                if ((this.Table.ChildRelations["Attribute_1_Definition_Attribute_1_Value"] == null)) {
                    return new Attribute_1_ValueRow[0];
                }
                else {
                    return ((Attribute_1_ValueRow[])(this.GetChildRows(this.Table.ChildRelations["Attribute_1_Definition_Attribute_1_Value"])));
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Attribute_1_ValueRow : global::System.Data.DataRow {
            
            private Attribute_1_ValueDataTable tableAttribute_1_Value;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Attribute_1_ValueRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAttribute_1_Value = ((Attribute_1_ValueDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustAttributeDefinitionID {
                get {
                    try {
                        return ((string)(this[this.tableAttribute_1_Value.CustAttributeDefinitionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustAttributeDefinitionID\' in table \'Attribute_1_Value\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttribute_1_Value.CustAttributeDefinitionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableAttribute_1_Value.NameColumn]));
                }
                set {
                    this[this.tableAttribute_1_Value.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableAttribute_1_Value.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'Attribute_1_Value\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttribute_1_Value.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustLinkAttributeID {
                get {
                    if (IsCustLinkAttributeIDNull()) {
                        return "-1";
                    }
                    return ((string)(this[this.tableAttribute_1_Value.CustLinkAttributeIDColumn]));
                }
                set {
                    this[this.tableAttribute_1_Value.CustLinkAttributeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustAttributeID {
                get {
                    return ((string)(this[this.tableAttribute_1_Value.CustAttributeIDColumn]));
                }
                set {
                    this[this.tableAttribute_1_Value.CustAttributeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustID {
                get {
                    try {
                        return ((string)(this[this.tableAttribute_1_Value.CustIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustID\' in table \'Attribute_1_Value\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttribute_1_Value.CustIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Remove {
                get {
                    try {
                        return ((bool)(this[this.tableAttribute_1_Value.RemoveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remove\' in table \'Attribute_1_Value\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttribute_1_Value.RemoveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Attribute_1_DefinitionRow Attribute_1_DefinitionRowByAttribute_1_Definition_Attribute_1_Value {
                get {
                    return ((Attribute_1_DefinitionRow)(this.GetParentRow(this.Table.ParentRelations["Attribute_1_Definition_Attribute_1_Value"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Attribute_1_Definition_Attribute_1_Value"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CaseRow CaseRow {
                get {
                    return ((CaseRow)(this.GetParentRow(this.Table.ParentRelations["Case_Attribute_1_Value"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Case_Attribute_1_Value"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustAttributeDefinitionIDNull() {
                return this.IsNull(this.tableAttribute_1_Value.CustAttributeDefinitionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustAttributeDefinitionIDNull() {
                this[this.tableAttribute_1_Value.CustAttributeDefinitionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableAttribute_1_Value.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableAttribute_1_Value.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustLinkAttributeIDNull() {
                return this.IsNull(this.tableAttribute_1_Value.CustLinkAttributeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustLinkAttributeIDNull() {
                this[this.tableAttribute_1_Value.CustLinkAttributeIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustIDNull() {
                return this.IsNull(this.tableAttribute_1_Value.CustIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustIDNull() {
                this[this.tableAttribute_1_Value.CustIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemoveNull() {
                return this.IsNull(this.tableAttribute_1_Value.RemoveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemoveNull() {
                this[this.tableAttribute_1_Value.RemoveColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Attribute_2_DefinitionRow : global::System.Data.DataRow {

            private Attribute_2_DefinitionDataTable tableAttribute_2_Definition;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Attribute_2_DefinitionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAttribute_2_Definition = ((Attribute_2_DefinitionDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustID {
                get {
                    try {
                        return ((string)(this[this.tableAttribute_2_Definition.CustIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustID\' in table \'Attribute_2_Definition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttribute_2_Definition.CustIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustAttributeDefinitionID {
                get {
                    return ((string)(this[this.tableAttribute_2_Definition.CustAttributeDefinitionIDColumn]));
                }
                set {
                    this[this.tableAttribute_2_Definition.CustAttributeDefinitionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustLinkAttributeDefinitionID {
                get {
                    try {
                        return ((string)(this[this.tableAttribute_2_Definition.CustLinkAttributeDefinitionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustLinkAttributeDefinitionID\' in table \'Attribute_2_Definition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttribute_2_Definition.CustLinkAttributeDefinitionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableAttribute_2_Definition.NameColumn]));
                }
                set {
                    this[this.tableAttribute_2_Definition.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableAttribute_2_Definition.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'Attribute_2_Definition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttribute_2_Definition.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Enabled {
                get {
                    try {
                        return ((bool)(this[this.tableAttribute_2_Definition.EnabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Enabled\' in table \'Attribute_2_Definition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttribute_2_Definition.EnabledColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool FreeText {
                get {
                    try {
                        return ((bool)(this[this.tableAttribute_2_Definition.FreeTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FreeText\' in table \'Attribute_2_Definition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttribute_2_Definition.FreeTextColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Type {
                get {
                    if (this.IsTypeNull()) {
                        return 250;
                    }
                    else {
                        return ((int)(this[this.tableAttribute_2_Definition.TypeColumn]));
                    }
                }
                set {
                    this[this.tableAttribute_2_Definition.TypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BehaviorID {
                get {
                    try {
                        return ((int)(this[this.tableAttribute_2_Definition.BehaviorIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BehaviorID\' in table \'Attribute_2_Definition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttribute_2_Definition.BehaviorIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool DeleteAllAttributeValues {
                get {
                    try {
                        return ((bool)(this[this.tableAttribute_2_Definition.DeleteAllAttributeValuesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DeleteAllAttributeValues\' in table \'Attribute_2_Definition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttribute_2_Definition.DeleteAllAttributeValuesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CaseRow CaseRow {
                get {
                    return ((CaseRow)(this.GetParentRow(this.Table.ParentRelations["Case_Attribute_2_Definition"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Case_Attribute_2_Definition"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustIDNull() {
                return this.IsNull(this.tableAttribute_2_Definition.CustIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustIDNull() {
                this[this.tableAttribute_2_Definition.CustIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustLinkAttributeDefinitionIDNull() {
                return this.IsNull(this.tableAttribute_2_Definition.CustLinkAttributeDefinitionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustLinkAttributeDefinitionIDNull() {
                this[this.tableAttribute_2_Definition.CustLinkAttributeDefinitionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableAttribute_2_Definition.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableAttribute_2_Definition.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnabledNull() {
                return this.IsNull(this.tableAttribute_2_Definition.EnabledColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnabledNull() {
                this[this.tableAttribute_2_Definition.EnabledColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFreeTextNull() {
                return this.IsNull(this.tableAttribute_2_Definition.FreeTextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFreeTextNull() {
                this[this.tableAttribute_2_Definition.FreeTextColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNull() {
                return this.IsNull(this.tableAttribute_2_Definition.TypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNull() {
                this[this.tableAttribute_2_Definition.TypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBehaviorIDNull() {
                return this.IsNull(this.tableAttribute_2_Definition.BehaviorIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBehaviorIDNull() {
                this[this.tableAttribute_2_Definition.BehaviorIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeleteAllAttributeValuesNull() {
                return this.IsNull(this.tableAttribute_2_Definition.DeleteAllAttributeValuesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeleteAllAttributeValuesNull() {
                this[this.tableAttribute_2_Definition.DeleteAllAttributeValuesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Attribute_2_ValueRow[] GetAttribute_2_ValueRowsByAttribute_2_Definition_Attribute_2_Value() {
                if ((this.Table.ChildRelations["Attribute_2_Definition_Attribute_2_Value"] == null)) {
                    return new Attribute_2_ValueRow[0];
                }
                else {
                    return ((Attribute_2_ValueRow[])(this.GetChildRows(this.Table.ChildRelations["Attribute_2_Definition_Attribute_2_Value"])));
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class Attribute_2_ValueRow : global::System.Data.DataRow {
            
            private Attribute_2_ValueDataTable tableAttribute_2_Value;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Attribute_2_ValueRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAttribute_2_Value = ((Attribute_2_ValueDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustAttributeDefinitionID {
                get {
                    try {
                        return ((string)(this[this.tableAttribute_2_Value.CustAttributeDefinitionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustAttributeDefinitionID\' in table \'Attribute_2_Value\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttribute_2_Value.CustAttributeDefinitionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableAttribute_2_Value.NameColumn]));
                }
                set {
                    this[this.tableAttribute_2_Value.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableAttribute_2_Value.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'Attribute_2_Value\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttribute_2_Value.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustLinkAttributeID {
                get {
                    if (IsCustLinkAttributeIDNull()) {
                        return "-1";
                    }
                    return ((string)(this[this.tableAttribute_2_Value.CustLinkAttributeIDColumn]));
                }
                set {
                    this[this.tableAttribute_2_Value.CustLinkAttributeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustAttributeID {
                get {
                    return ((string)(this[this.tableAttribute_2_Value.CustAttributeIDColumn]));
                }
                set {
                    this[this.tableAttribute_2_Value.CustAttributeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustID {
                get {
                    try {
                        return ((string)(this[this.tableAttribute_2_Value.CustIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustID\' in table \'Attribute_2_Value\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttribute_2_Value.CustIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Remove {
                get {
                    try {
                        return ((bool)(this[this.tableAttribute_2_Value.RemoveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remove\' in table \'Attribute_2_Value\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttribute_2_Value.RemoveColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
