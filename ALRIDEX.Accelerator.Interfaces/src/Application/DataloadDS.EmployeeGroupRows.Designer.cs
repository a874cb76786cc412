namespace ALRIDEX.Accelerator.Application {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataloadDS : global::System.Data.DataSet {


        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EmailAddressRow : global::System.Data.DataRow {
            
            private EmailAddressDataTable tableEmailAddress;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal EmailAddressRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEmailAddress = ((EmailAddressDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public string EmployeeID {
                get {
                    try {
                        return ((string)(this[this.tableEmailAddress.EmployeeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EmployeeID\' in table \'EmailAddress\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmailAddress.EmployeeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public string Address {
                get {
                    return ((string)(this[this.tableEmailAddress.AddressColumn]));
                }
                set {
                    this[this.tableEmailAddress.AddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public int AddressTypeID {
                get {
                    try {
                        return ((int)(this[this.tableEmailAddress.AddressTypeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AddressTypeID\' in table \'EmailAddress\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmailAddress.AddressTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public bool Remove {
                get {
                    try {
                        return ((bool)(this[this.tableEmailAddress.RemoveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remove\' in table \'EmailAddress\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmailAddress.RemoveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public EmployeeRow EmployeeRowByEmployee_EmailAddress {
                get {
                    return ((EmployeeRow)(this.GetParentRow(this.Table.ParentRelations["Employee_EmailAddress"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Employee_EmailAddress"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public bool IsEmployeeIDNull() {
                return this.IsNull(this.tableEmailAddress.EmployeeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public void SetEmployeeIDNull() {
                this[this.tableEmailAddress.EmployeeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public bool IsAddressTypeIDNull() {
                return this.IsNull(this.tableEmailAddress.AddressTypeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public void SetAddressTypeIDNull() {
                this[this.tableEmailAddress.AddressTypeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public bool IsRemoveNull() {
                return this.IsNull(this.tableEmailAddress.RemoveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public void SetRemoveNull() {
                this[this.tableEmailAddress.RemoveColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ApplicationEmployeeRoleRow : global::System.Data.DataRow {
            
            private ApplicationEmployeeRoleDataTable tableApplicationEmployeeRole;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal ApplicationEmployeeRoleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableApplicationEmployeeRole = ((ApplicationEmployeeRoleDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public string EmployeeID {
                get {
                    try {
                        return ((string)(this[this.tableApplicationEmployeeRole.EmployeeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EmployeeID\' in table \'ApplicationEmployeeRole\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableApplicationEmployeeRole.EmployeeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public int ID {
                get {
                    try {
                        return ((int)(this[this.tableApplicationEmployeeRole.IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ID\' in table \'ApplicationEmployeeRole\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableApplicationEmployeeRole.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableApplicationEmployeeRole.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'ApplicationEmployeeRole\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableApplicationEmployeeRole.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public string CustID {
                get {
                    try {
                        return ((string)(this[this.tableApplicationEmployeeRole.CustIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustID\' in table \'ApplicationEmployeeRole\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableApplicationEmployeeRole.CustIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public bool Remove {
                get {
                    try {
                        return ((bool)(this[this.tableApplicationEmployeeRole.RemoveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remove\' in table \'ApplicationEmployeeRole\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableApplicationEmployeeRole.RemoveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public EmployeeRow EmployeeRowByEmployee_ApplicationEmployeeRole {
                get {
                    return ((EmployeeRow)(this.GetParentRow(this.Table.ParentRelations["Employee_ApplicationEmployeeRole"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Employee_ApplicationEmployeeRole"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public bool IsEmployeeIDNull() {
                return this.IsNull(this.tableApplicationEmployeeRole.EmployeeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public void SetEmployeeIDNull() {
                this[this.tableApplicationEmployeeRole.EmployeeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public bool IsIDNull() {
                return this.IsNull(this.tableApplicationEmployeeRole.IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public void SetIDNull() {
                this[this.tableApplicationEmployeeRole.IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableApplicationEmployeeRole.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public void SetNameNull() {
                this[this.tableApplicationEmployeeRole.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public bool IsCustIDNull() {
                return this.IsNull(this.tableApplicationEmployeeRole.CustIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public void SetCustIDNull() {
                this[this.tableApplicationEmployeeRole.CustIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public bool IsRemoveNull() {
                return this.IsNull(this.tableApplicationEmployeeRole.RemoveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public void SetRemoveNull() {
                this[this.tableApplicationEmployeeRole.RemoveColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EmployeeGroupRow : global::System.Data.DataRow {
            
            private EmployeeGroupDataTable tableEmployeeGroup;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal EmployeeGroupRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEmployeeGroup = ((EmployeeGroupDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public string CustGroupID {
                get {
                    return ((string)(this[this.tableEmployeeGroup.CustGroupIDColumn]));
                }
                set {
                    this[this.tableEmployeeGroup.CustGroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableEmployeeGroup.NameColumn]));
                }
                set {
                    this[this.tableEmployeeGroup.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public string LDAP_Base {
                get {
                    try {
                        return ((string)(this[this.tableEmployeeGroup.LDAP_BaseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LDAP_Base\' in table \'EmployeeGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmployeeGroup.LDAP_BaseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public string LDAP_Path {
                get {
                    try {
                        return ((string)(this[this.tableEmployeeGroup.LDAP_PathColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LDAP_Path\' in table \'EmployeeGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmployeeGroup.LDAP_PathColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public bool ADSync {
                get {
                    try {
                        return ((bool)(this[this.tableEmployeeGroup.ADSyncColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ADSync\' in table \'EmployeeGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmployeeGroup.ADSyncColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public int TypeID {
                get {
                    try {
                        return ((int)(this[this.tableEmployeeGroup.TypeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TypeID\' in table \'EmployeeGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmployeeGroup.TypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableEmployeeGroup.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'EmployeeGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmployeeGroup.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public string CustID {
                get {
                    try {
                        return ((string)(this[this.tableEmployeeGroup.CustIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustID\' in table \'EmployeeGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmployeeGroup.CustIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public float PercentageReviewExchInternal {
                get {
                    try {
                        return ((float)(this[this.tableEmployeeGroup.PercentageReviewExchInternalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewExchInternal\' in table \'EmployeeGroup\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmployeeGroup.PercentageReviewExchInternalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public float PercentageReviewExchExtIn {
                get {
                    try {
                        return ((float)(this[this.tableEmployeeGroup.PercentageReviewExchExtInColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewExchExtIn\' in table \'EmployeeGroup\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableEmployeeGroup.PercentageReviewExchExtInColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public float PercentageReviewExchExtOut {
                get {
                    try {
                        return ((float)(this[this.tableEmployeeGroup.PercentageReviewExchExtOutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewExchExtOut\' in table \'EmployeeGroup\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableEmployeeGroup.PercentageReviewExchExtOutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public float PercentageReviewIM {
                get {
                    try {
                        return ((float)(this[this.tableEmployeeGroup.PercentageReviewIMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewIM\' in table \'EmployeeGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmployeeGroup.PercentageReviewIMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public float PercentageReviewBloomberg {
                get {
                    try {
                        return ((float)(this[this.tableEmployeeGroup.PercentageReviewBloombergColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewBloomberg\' in table \'EmployeeGroup\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableEmployeeGroup.PercentageReviewBloombergColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public float PercentageReviewFaxInternal {
                get {
                    try {
                        return ((float)(this[this.tableEmployeeGroup.PercentageReviewFaxInternalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewFaxInternal\' in table \'EmployeeGroup\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmployeeGroup.PercentageReviewFaxInternalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public float PercentageReviewFaxExtIn {
                get {
                    try {
                        return ((float)(this[this.tableEmployeeGroup.PercentageReviewFaxExtInColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewFaxExtIn\' in table \'EmployeeGroup\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableEmployeeGroup.PercentageReviewFaxExtInColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public float PercentageReviewFaxExtOut {
                get {
                    try {
                        return ((float)(this[this.tableEmployeeGroup.PercentageReviewFaxExtOutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewFaxExtOut\' in table \'EmployeeGroup\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableEmployeeGroup.PercentageReviewFaxExtOutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public float PercentageReviewDominoInternal {
                get {
                    try {
                        return ((float)(this[this.tableEmployeeGroup.PercentageReviewDominoInternalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewDominoInternal\' in table \'EmployeeGroup\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmployeeGroup.PercentageReviewDominoInternalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public float PercentageReviewDominoExtIn {
                get {
                    try {
                        return ((float)(this[this.tableEmployeeGroup.PercentageReviewDominoExtInColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewDominoExtIn\' in table \'EmployeeGroup\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmployeeGroup.PercentageReviewDominoExtInColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public float PercentageReviewDominoExtOut {
                get {
                    try {
                        return ((float)(this[this.tableEmployeeGroup.PercentageReviewDominoExtOutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewDominoExtOut\' in table \'EmployeeGroup\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmployeeGroup.PercentageReviewDominoExtOutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public bool Remove {
                get {
                    try {
                        return ((bool)(this[this.tableEmployeeGroup.RemoveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remove\' in table \'EmployeeGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmployeeGroup.RemoveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public CaseRow CaseRow {
                get {
                    return ((CaseRow)(this.GetParentRow(this.Table.ParentRelations["Case_EmployeeGroup"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Case_EmployeeGroup"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public bool IsLDAP_BaseNull() {
                return this.IsNull(this.tableEmployeeGroup.LDAP_BaseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public void SetLDAP_BaseNull() {
                this[this.tableEmployeeGroup.LDAP_BaseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public bool IsLDAP_PathNull() {
                return this.IsNull(this.tableEmployeeGroup.LDAP_PathColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public void SetLDAP_PathNull() {
                this[this.tableEmployeeGroup.LDAP_PathColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public bool IsADSyncNull() {
                return this.IsNull(this.tableEmployeeGroup.ADSyncColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public void SetADSyncNull() {
                this[this.tableEmployeeGroup.ADSyncColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public bool IsTypeIDNull() {
                return this.IsNull(this.tableEmployeeGroup.TypeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public void SetTypeIDNull() {
                this[this.tableEmployeeGroup.TypeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableEmployeeGroup.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public void SetDescriptionNull() {
                this[this.tableEmployeeGroup.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public bool IsCustIDNull() {
                return this.IsNull(this.tableEmployeeGroup.CustIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public void SetCustIDNull() {
                this[this.tableEmployeeGroup.CustIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public bool IsPercentageReviewExchInternalNull() {
                return this.IsNull(this.tableEmployeeGroup.PercentageReviewExchInternalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public void SetPercentageReviewExchInternalNull() {
                this[this.tableEmployeeGroup.PercentageReviewExchInternalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public bool IsPercentageReviewExchExtInNull() {
                return this.IsNull(this.tableEmployeeGroup.PercentageReviewExchExtInColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public void SetPercentageReviewExchExtInNull() {
                this[this.tableEmployeeGroup.PercentageReviewExchExtInColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public bool IsPercentageReviewExchExtOutNull() {
                return this.IsNull(this.tableEmployeeGroup.PercentageReviewExchExtOutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public void SetPercentageReviewExchExtOutNull() {
                this[this.tableEmployeeGroup.PercentageReviewExchExtOutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public bool IsPercentageReviewIMNull() {
                return this.IsNull(this.tableEmployeeGroup.PercentageReviewIMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public void SetPercentageReviewIMNull() {
                this[this.tableEmployeeGroup.PercentageReviewIMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public bool IsPercentageReviewBloombergNull() {
                return this.IsNull(this.tableEmployeeGroup.PercentageReviewBloombergColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public void SetPercentageReviewBloombergNull() {
                this[this.tableEmployeeGroup.PercentageReviewBloombergColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public bool IsPercentageReviewFaxInternalNull() {
                return this.IsNull(this.tableEmployeeGroup.PercentageReviewFaxInternalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public void SetPercentageReviewFaxInternalNull() {
                this[this.tableEmployeeGroup.PercentageReviewFaxInternalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public bool IsPercentageReviewFaxExtInNull() {
                return this.IsNull(this.tableEmployeeGroup.PercentageReviewFaxExtInColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public void SetPercentageReviewFaxExtInNull() {
                this[this.tableEmployeeGroup.PercentageReviewFaxExtInColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public bool IsPercentageReviewFaxExtOutNull() {
                return this.IsNull(this.tableEmployeeGroup.PercentageReviewFaxExtOutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public void SetPercentageReviewFaxExtOutNull() {
                this[this.tableEmployeeGroup.PercentageReviewFaxExtOutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public bool IsPercentageReviewDominoInternalNull() {
                return this.IsNull(this.tableEmployeeGroup.PercentageReviewDominoInternalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public void SetPercentageReviewDominoInternalNull() {
                this[this.tableEmployeeGroup.PercentageReviewDominoInternalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public bool IsPercentageReviewDominoExtInNull() {
                return this.IsNull(this.tableEmployeeGroup.PercentageReviewDominoExtInColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public void SetPercentageReviewDominoExtInNull() {
                this[this.tableEmployeeGroup.PercentageReviewDominoExtInColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public bool IsPercentageReviewDominoExtOutNull() {
                return this.IsNull(this.tableEmployeeGroup.PercentageReviewDominoExtOutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public void SetPercentageReviewDominoExtOutNull() {
                this[this.tableEmployeeGroup.PercentageReviewDominoExtOutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public bool IsRemoveNull() {
                return this.IsNull(this.tableEmployeeGroup.RemoveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public void SetRemoveNull() {
                this[this.tableEmployeeGroup.RemoveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public GroupMemberRow[] GetGroupMemberRows() {
                if ((this.Table.ChildRelations["EmployeeGroup_GroupMember"] == null)) {
                    return new GroupMemberRow[0];
                }
                else {
                    return ((GroupMemberRow[])(base.GetChildRows(this.Table.ChildRelations["EmployeeGroup_GroupMember"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public ApplicationGroupRoleRow[] GetApplicationGroupRoleRows() {
                if ((this.Table.ChildRelations["EmployeeGroup_ApplicationGroupRole"] == null)) {
                    return new ApplicationGroupRoleRow[0];
                }
                else {
                    return ((ApplicationGroupRoleRow[])(base.GetChildRows(this.Table.ChildRelations["EmployeeGroup_ApplicationGroupRole"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class GroupMemberRow : global::System.Data.DataRow {
            
            private GroupMemberDataTable tableGroupMember;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal GroupMemberRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGroupMember = ((GroupMemberDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public string EmployeeID {
                get {
                    try {
                        return ((string)(this[this.tableGroupMember.EmployeeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EmployeeID\' in table \'GroupMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupMember.EmployeeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public string CustGroupID {
                get {
                    try {
                        return ((string)(this[this.tableGroupMember.CustGroupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustGroupID\' in table \'GroupMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupMember.CustGroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public bool Remove {
                get {
                    try {
                        return ((bool)(this[this.tableGroupMember.RemoveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remove\' in table \'GroupMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupMember.RemoveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public EmployeeGroupRow EmployeeGroupRow {
                get {
                    return ((EmployeeGroupRow)(this.GetParentRow(this.Table.ParentRelations["EmployeeGroup_GroupMember"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["EmployeeGroup_GroupMember"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public bool IsEmployeeIDNull() {
                return this.IsNull(this.tableGroupMember.EmployeeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public void SetEmployeeIDNull() {
                this[this.tableGroupMember.EmployeeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public bool IsCustGroupIDNull() {
                return this.IsNull(this.tableGroupMember.CustGroupIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public void SetCustGroupIDNull() {
                this[this.tableGroupMember.CustGroupIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public bool IsRemoveNull() {
                return this.IsNull(this.tableGroupMember.RemoveColumn);
            }
        }
    }
}

#pragma warning restore 1591
