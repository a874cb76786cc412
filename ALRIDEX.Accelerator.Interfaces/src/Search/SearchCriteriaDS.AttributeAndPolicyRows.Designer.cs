namespace ALRIDEX.Accelerator.Search {
    
    
    public partial class SearchCriteriaDS : global::System.Data.DataSet {
        
        public partial class TargetRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableTarget.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Target\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTarget.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Type {
                get {
                    try {
                        return ((int)(this[this.tableTarget.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'Target\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTarget.TypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    try {
                        return ((int)(this[this.tableTarget.IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ID\' in table \'Target\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTarget.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DeptID {
                get {
                    try {
                        return ((int)(this[this.tableTarget.DeptIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DeptID\' in table \'Target\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTarget.DeptIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Targets_Id {
                get {
                    try {
                        return ((int)(this[this.tableTarget.Targets_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Targets_Id\' in table \'Target\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTarget.Targets_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNoLongerSearchable {
                get {
                    try {
                        return ((bool)(this[this.tableTarget.IsNoLongerSearchableColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsNoLongerSearchable\' in table \'Target\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTarget.IsNoLongerSearchableColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TargetsRow TargetsRow {
                get {
                    return ((TargetsRow)(this.GetParentRow(this.Table.ParentRelations["Targets_Target"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Targets_Target"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableTarget.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableTarget.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNull() {
                return this.IsNull(this.tableTarget.TypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNull() {
                this[this.tableTarget.TypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDNull() {
                return this.IsNull(this.tableTarget.IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDNull() {
                this[this.tableTarget.IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeptIDNull() {
                return this.IsNull(this.tableTarget.DeptIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeptIDNull() {
                this[this.tableTarget.DeptIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTargets_IdNull() {
                return this.IsNull(this.tableTarget.Targets_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTargets_IdNull() {
                this[this.tableTarget.Targets_IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsNoLongerSearchableNull() {
                return this.IsNull(this.tableTarget.IsNoLongerSearchableColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsNoLongerSearchableNull() {
                this[this.tableTarget.IsNoLongerSearchableColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SearchCustomAttributesRow : global::System.Data.DataRow {
            
            private SearchCustomAttributesDataTable tableSearchCustomAttributes;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SearchCustomAttributesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSearchCustomAttributes = ((SearchCustomAttributesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Operant {
                get {
                    try {
                        return ((int)(this[this.tableSearchCustomAttributes.OperantColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Operant\' in table \'SearchCustomAttributes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchCustomAttributes.OperantColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SearchCustomAttributes_Id {
                get {
                    return ((int)(this[this.tableSearchCustomAttributes.SearchCustomAttributes_IdColumn]));
                }
                set {
                    this[this.tableSearchCustomAttributes.SearchCustomAttributes_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SearchCriterias_Id {
                get {
                    try {
                        return ((int)(this[this.tableSearchCustomAttributes.SearchCriterias_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SearchCriterias_Id\' in table \'SearchCustomAttributes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchCustomAttributes.SearchCriterias_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchCriteriasRow SearchCriteriasRow {
                get {
                    return ((SearchCriteriasRow)(this.GetParentRow(this.Table.ParentRelations["SearchCriterias_SearchCustomAttributes"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["SearchCriterias_SearchCustomAttributes"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOperantNull() {
                return this.IsNull(this.tableSearchCustomAttributes.OperantColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOperantNull() {
                this[this.tableSearchCustomAttributes.OperantColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSearchCriterias_IdNull() {
                return this.IsNull(this.tableSearchCustomAttributes.SearchCriterias_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSearchCriterias_IdNull() {
                this[this.tableSearchCustomAttributes.SearchCriterias_IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchCustomAttributeRow[] GetSearchCustomAttributeRows() {
                if ((this.Table.ChildRelations["SearchCustomAttributes_SearchCustomAttribute"] == null)) {
                    return new SearchCustomAttributeRow[0];
                }
                else {
                    return ((SearchCustomAttributeRow[])(base.GetChildRows(this.Table.ChildRelations["SearchCustomAttributes_SearchCustomAttribute"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SearchCustomAttributeRow : global::System.Data.DataRow {
            
            private SearchCustomAttributeDataTable tableSearchCustomAttribute;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SearchCustomAttributeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSearchCustomAttribute = ((SearchCustomAttributeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IndexAttribute {
                get {
                    try {
                        return ((string)(this[this.tableSearchCustomAttribute.IndexAttributeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IndexAttribute\' in table \'SearchCustomAttribute\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchCustomAttribute.IndexAttributeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Text {
                get {
                    try {
                        return ((string)(this[this.tableSearchCustomAttribute.TextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Text\' in table \'SearchCustomAttribute\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchCustomAttribute.TextColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Operant {
                get {
                    try {
                        return ((int)(this[this.tableSearchCustomAttribute.OperantColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Operant\' in table \'SearchCustomAttribute\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchCustomAttribute.OperantColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DataType {
                get {
                    try {
                        return ((int)(this[this.tableSearchCustomAttribute.DataTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataType\' in table \'SearchCustomAttribute\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchCustomAttribute.DataTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Associativity {
                get {
                    try {
                        return ((int)(this[this.tableSearchCustomAttribute.AssociativityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Associativity\' in table \'SearchCustomAttribute\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchCustomAttribute.AssociativityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool FreeForm {
                get {
                    try {
                        return ((bool)(this[this.tableSearchCustomAttribute.FreeFormColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FreeForm\' in table \'SearchCustomAttribute\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchCustomAttribute.FreeFormColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SearchCustomAttributes_Id {
                get {
                    try {
                        return ((int)(this[this.tableSearchCustomAttribute.SearchCustomAttributes_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SearchCustomAttributes_Id\' in table \'SearchCustomAttribute\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchCustomAttribute.SearchCustomAttributes_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableSearchCustomAttribute.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'SearchCustomAttribute\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchCustomAttribute.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchCustomAttributesRow SearchCustomAttributesRow {
                get {
                    return ((SearchCustomAttributesRow)(this.GetParentRow(this.Table.ParentRelations["SearchCustomAttributes_SearchCustomAttribute"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["SearchCustomAttributes_SearchCustomAttribute"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIndexAttributeNull() {
                return this.IsNull(this.tableSearchCustomAttribute.IndexAttributeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIndexAttributeNull() {
                this[this.tableSearchCustomAttribute.IndexAttributeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTextNull() {
                return this.IsNull(this.tableSearchCustomAttribute.TextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTextNull() {
                this[this.tableSearchCustomAttribute.TextColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOperantNull() {
                return this.IsNull(this.tableSearchCustomAttribute.OperantColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOperantNull() {
                this[this.tableSearchCustomAttribute.OperantColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDataTypeNull() {
                return this.IsNull(this.tableSearchCustomAttribute.DataTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDataTypeNull() {
                this[this.tableSearchCustomAttribute.DataTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAssociativityNull() {
                return this.IsNull(this.tableSearchCustomAttribute.AssociativityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAssociativityNull() {
                this[this.tableSearchCustomAttribute.AssociativityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFreeFormNull() {
                return this.IsNull(this.tableSearchCustomAttribute.FreeFormColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFreeFormNull() {
                this[this.tableSearchCustomAttribute.FreeFormColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSearchCustomAttributes_IdNull() {
                return this.IsNull(this.tableSearchCustomAttribute.SearchCustomAttributes_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSearchCustomAttributes_IdNull() {
                this[this.tableSearchCustomAttribute.SearchCustomAttributes_IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableSearchCustomAttribute.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableSearchCustomAttribute.NameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PoliciesRow : global::System.Data.DataRow {
            
            private PoliciesDataTable tablePolicies;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PoliciesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePolicies = ((PoliciesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Operant {
                get {
                    try {
                        return ((int)(this[this.tablePolicies.OperantColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Operant\' in table \'Policies\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePolicies.OperantColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Policies_Id {
                get {
                    return ((int)(this[this.tablePolicies.Policies_IdColumn]));
                }
                set {
                    this[this.tablePolicies.Policies_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SearchCriterias_Id {
                get {
                    try {
                        return ((int)(this[this.tablePolicies.SearchCriterias_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SearchCriterias_Id\' in table \'Policies\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePolicies.SearchCriterias_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchCriteriasRow SearchCriteriasRow {
                get {
                    return ((SearchCriteriasRow)(this.GetParentRow(this.Table.ParentRelations["SearchCriterias_Policies"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["SearchCriterias_Policies"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOperantNull() {
                return this.IsNull(this.tablePolicies.OperantColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOperantNull() {
                this[this.tablePolicies.OperantColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSearchCriterias_IdNull() {
                return this.IsNull(this.tablePolicies.SearchCriterias_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSearchCriterias_IdNull() {
                this[this.tablePolicies.SearchCriterias_IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PolicyRow[] GetPolicyRows() {
                if ((this.Table.ChildRelations["Policies_Policy"] == null)) {
                    return new PolicyRow[0];
                }
                else {
                    return ((PolicyRow[])(base.GetChildRows(this.Table.ChildRelations["Policies_Policy"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PolicyRow : global::System.Data.DataRow {
            
            private PolicyDataTable tablePolicy;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PolicyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePolicy = ((PolicyDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PolicyName {
                get {
                    try {
                        return ((string)(this[this.tablePolicy.PolicyNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PolicyName\' in table \'Policy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePolicy.PolicyNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Policies_Id {
                get {
                    try {
                        return ((int)(this[this.tablePolicy.Policies_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Policies_Id\' in table \'Policy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePolicy.Policies_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PolicyType {
                get {
                    try {
                        return ((int)(this[this.tablePolicy.PolicyTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PolicyType\' in table \'Policy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePolicy.PolicyTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PoliciesRow PoliciesRow {
                get {
                    return ((PoliciesRow)(this.GetParentRow(this.Table.ParentRelations["Policies_Policy"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Policies_Policy"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPolicyNameNull() {
                return this.IsNull(this.tablePolicy.PolicyNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPolicyNameNull() {
                this[this.tablePolicy.PolicyNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPolicies_IdNull() {
                return this.IsNull(this.tablePolicy.Policies_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPolicies_IdNull() {
                this[this.tablePolicy.Policies_IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPolicyTypeNull() {
                return this.IsNull(this.tablePolicy.PolicyTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPolicyTypeNull() {
                this[this.tablePolicy.PolicyTypeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SearchCriteriasRowChangeEvent : global::System.EventArgs {
            
            private SearchCriteriasRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchCriteriasRowChangeEvent(SearchCriteriasRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchCriteriasRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SearchRecipientsRowChangeEvent : global::System.EventArgs {
            
            private SearchRecipientsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchRecipientsRowChangeEvent(SearchRecipientsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchRecipientsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SearchRecipientRowChangeEvent : global::System.EventArgs {
            
            private SearchRecipientRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchRecipientRowChangeEvent(SearchRecipientRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchRecipientRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SearchSubjectsRowChangeEvent : global::System.EventArgs {
            
            private SearchSubjectsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchSubjectsRowChangeEvent(SearchSubjectsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchSubjectsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SearchSubjectRowChangeEvent : global::System.EventArgs {
            
            private SearchSubjectRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchSubjectRowChangeEvent(SearchSubjectRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchSubjectRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SearchDatesRowChangeEvent : global::System.EventArgs {
            
            private SearchDatesRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchDatesRowChangeEvent(SearchDatesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchDatesRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SearchDateRowChangeEvent : global::System.EventArgs {
            
            private SearchDateRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchDateRowChangeEvent(SearchDateRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchDateRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SearchContentsRowChangeEvent : global::System.EventArgs {
            
            private SearchContentsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchContentsRowChangeEvent(SearchContentsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchContentsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SearchContentRowChangeEvent : global::System.EventArgs {
            
            private SearchContentRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchContentRowChangeEvent(SearchContentRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchContentRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
