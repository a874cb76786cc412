namespace ALRIDEX.Accelerator.AddressManager {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TargetDS : global::System.Data.DataSet {
        public partial class MonitoredRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewLotusExtOutNull() {
                return this.IsNull(this.tableMonitored.PercentageReviewLotusExtOutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewLotusExtOutNull() {
                this[this.tableMonitored.PercentageReviewLotusExtOutColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDisableCappingNull() {
                return this.IsNull(this.tableMonitored.DisableCappingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDisableCappingNull() {
                this[this.tableMonitored.DisableCappingColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCleanSampleCapNull() {
                return this.IsNull(this.tableMonitored.CleanSampleCapColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCleanSampleCapNull() {
                this[this.tableMonitored.CleanSampleCapColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCleanSampleCapExchangeNull() {
                return this.IsNull(this.tableMonitored.CleanSampleCapExchangeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCleanSampleCapExchangeNull() {
                this[this.tableMonitored.CleanSampleCapExchangeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCleanSampleCapIMNull() {
                return this.IsNull(this.tableMonitored.CleanSampleCapIMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCleanSampleCapIMNull() {
                this[this.tableMonitored.CleanSampleCapIMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCleanSampleCapBloombergNull() {
                return this.IsNull(this.tableMonitored.CleanSampleCapBloombergColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCleanSampleCapBloombergNull() {
                this[this.tableMonitored.CleanSampleCapBloombergColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCleanSampleCapFaxNull() {
                return this.IsNull(this.tableMonitored.CleanSampleCapFaxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCleanSampleCapFaxNull() {
                this[this.tableMonitored.CleanSampleCapFaxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCleanSampleCapLotusNull() {
                return this.IsNull(this.tableMonitored.CleanSampleCapLotusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCleanSampleCapLotusNull() {
                this[this.tableMonitored.CleanSampleCapLotusColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class GroupRow : global::System.Data.DataRow {
            
            private GroupDataTable tableGroup;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GroupRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGroup = ((GroupDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AddressOwnerID {
                get {
                    return ((int)(this[this.tableGroup.AddressOwnerIDColumn]));
                }
                set {
                    this[this.tableGroup.AddressOwnerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TargetGroupID {
                get {
                    return ((int)(this[this.tableGroup.TargetGroupIDColumn]));
                }
                set {
                    this[this.tableGroup.TargetGroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblAddressUserRow tblAddressUserRow {
                get {
                    return ((tblAddressUserRow)(this.GetParentRow(this.Table.ParentRelations["tblAddressUserGroup"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblAddressUserGroup"]);
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class HistoryRow : global::System.Data.DataRow {
            
            private HistoryDataTable tableHistory;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal HistoryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableHistory = ((HistoryDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CaseID {
                get {
                    return ((int)(this[this.tableHistory.CaseIDColumn]));
                }
                set {
                    this[this.tableHistory.CaseIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Department {
                get {
                    return ((string)(this[this.tableHistory.DepartmentColumn]));
                }
                set {
                    this[this.tableHistory.DepartmentColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AddressOwnerID {
                get {
                    return ((int)(this[this.tableHistory.AddressOwnerIDColumn]));
                }
                set {
                    this[this.tableHistory.AddressOwnerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Employee {
                get {
                    try {
                        return ((string)(this[this.tableHistory.EmployeeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Employee\' in table \'History\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHistory.EmployeeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime StartDate {
                get {
                    return ((global::System.DateTime)(this[this.tableHistory.StartDateColumn]));
                }
                set {
                    this[this.tableHistory.StartDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime EndDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableHistory.EndDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EndDate\' in table \'History\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHistory.EndDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsException {
                get {
                    try {
                        return ((bool)(this[this.tableHistory.IsExceptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsException\' in table \'History\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHistory.IsExceptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblAddressUserRow tblAddressUserRow {
                get {
                    return ((tblAddressUserRow)(this.GetParentRow(this.Table.ParentRelations["tblAddressUserview_HistoryCaseAddressUser"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblAddressUserview_HistoryCaseAddressUser"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmployeeNull() {
                return this.IsNull(this.tableHistory.EmployeeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmployeeNull() {
                this[this.tableHistory.EmployeeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEndDateNull() {
                return this.IsNull(this.tableHistory.EndDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEndDateNull() {
                this[this.tableHistory.EndDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsExceptionNull() {
                return this.IsNull(this.tableHistory.IsExceptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsExceptionNull() {
                this[this.tableHistory.IsExceptionColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RoleRow : global::System.Data.DataRow {
            
            private RoleDataTable tableRole;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RoleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRole = ((RoleDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CaseID {
                get {
                    return ((int)(this[this.tableRole.CaseIDColumn]));
                }
                set {
                    this[this.tableRole.CaseIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RoleID {
                get {
                    return ((int)(this[this.tableRole.RoleIDColumn]));
                }
                set {
                    this[this.tableRole.RoleIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AddressOwnerID {
                get {
                    return ((int)(this[this.tableRole.AddressOwnerIDColumn]));
                }
                set {
                    this[this.tableRole.AddressOwnerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ProxyForID {
                get {
                    return ((int)(this[this.tableRole.ProxyForIDColumn]));
                }
                set {
                    this[this.tableRole.ProxyForIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int GroupProxyForID {
                get {
                    return ((int)(this[this.tableRole.GroupProxyForIDColumn]));
                }
                set {
                    this[this.tableRole.GroupProxyForIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblAddressUserRow tblAddressUserRow {
                get {
                    return ((tblAddressUserRow)(this.GetParentRow(this.Table.ParentRelations["tblAddressUserRole"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblAddressUserRole"]);
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PermissionHistoryRow : global::System.Data.DataRow {
            
            private PermissionHistoryDataTable tablePermissionHistory;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PermissionHistoryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePermissionHistory = ((PermissionHistoryDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HistCasePermissionID {
                get {
                    return ((int)(this[this.tablePermissionHistory.HistCasePermissionIDColumn]));
                }
                set {
                    this[this.tablePermissionHistory.HistCasePermissionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CaseID {
                get {
                    return ((int)(this[this.tablePermissionHistory.CaseIDColumn]));
                }
                set {
                    this[this.tablePermissionHistory.CaseIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PrincipalID {
                get {
                    return ((int)(this[this.tablePermissionHistory.PrincipalIDColumn]));
                }
                set {
                    this[this.tablePermissionHistory.PrincipalIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PermissionID {
                get {
                    return ((int)(this[this.tablePermissionHistory.PermissionIDColumn]));
                }
                set {
                    this[this.tablePermissionHistory.PermissionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime StartDate {
                get {
                    return ((global::System.DateTime)(this[this.tablePermissionHistory.StartDateColumn]));
                }
                set {
                    this[this.tablePermissionHistory.StartDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime EndDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePermissionHistory.EndDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EndDate\' in table \'PermissionHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePermissionHistory.EndDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AddressOwnerID {
                get {
                    try {
                        return ((int)(this[this.tablePermissionHistory.AddressOwnerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AddressOwnerID\' in table \'PermissionHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePermissionHistory.AddressOwnerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    return ((string)(this[this.tablePermissionHistory.DescriptionColumn]));
                }
                set {
                    this[this.tablePermissionHistory.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ProxyForID {
                get {
                    try {
                        return ((int)(this[this.tablePermissionHistory.ProxyForIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProxyForID\' in table \'PermissionHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePermissionHistory.ProxyForIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tablePermissionHistory.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'PermissionHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePermissionHistory.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblAddressUserRow tblAddressUserRow {
                get {
                    return ((tblAddressUserRow)(this.GetParentRow(this.Table.ParentRelations["tblAddressUserview_HistCasePermission"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblAddressUserview_HistCasePermission"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEndDateNull() {
                return this.IsNull(this.tablePermissionHistory.EndDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEndDateNull() {
                this[this.tablePermissionHistory.EndDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddressOwnerIDNull() {
                return this.IsNull(this.tablePermissionHistory.AddressOwnerIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddressOwnerIDNull() {
                this[this.tablePermissionHistory.AddressOwnerIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProxyForIDNull() {
                return this.IsNull(this.tablePermissionHistory.ProxyForIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProxyForIDNull() {
                this[this.tablePermissionHistory.ProxyForIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tablePermissionHistory.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tablePermissionHistory.NameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TargetAttributeRow : global::System.Data.DataRow {
            
            private TargetAttributeDataTable tableTargetAttribute;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TargetAttributeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTargetAttribute = ((TargetAttributeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AddressOwnerID {
                get {
                    return ((int)(this[this.tableTargetAttribute.AddressOwnerIDColumn]));
                }
                set {
                    this[this.tableTargetAttribute.AddressOwnerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AttributeDefinitionID {
                get {
                    return ((int)(this[this.tableTargetAttribute.AttributeDefinitionIDColumn]));
                }
                set {
                    this[this.tableTargetAttribute.AttributeDefinitionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AttributeID {
                get {
                    try {
                        return ((int)(this[this.tableTargetAttribute.AttributeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AttributeID\' in table \'TargetAttribute\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTargetAttribute.AttributeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    if ((this.IsNameNull() == true)) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tableTargetAttribute.NameColumn]));
                    }
                }
                set {
                    this[this.tableTargetAttribute.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblAddressUserRow tblAddressUserRow {
                get {
                    return ((tblAddressUserRow)(this.GetParentRow(this.Table.ParentRelations["tblAddressUser_TargetAttribute"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblAddressUser_TargetAttribute"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttributeIDNull() {
                return this.IsNull(this.tableTargetAttribute.AttributeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttributeIDNull() {
                this[this.tableTargetAttribute.AttributeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableTargetAttribute.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableTargetAttribute.NameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class EmailAddressHistoryRow : global::System.Data.DataRow {
            
            private EmailAddressHistoryDataTable tableEmailAddressHistory;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EmailAddressHistoryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEmailAddressHistory = ((EmailAddressHistoryDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AddressID {
                get {
                    return ((int)(this[this.tableEmailAddressHistory.AddressIDColumn]));
                }
                set {
                    this[this.tableEmailAddressHistory.AddressIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AddressTypeID {
                get {
                    return ((int)(this[this.tableEmailAddressHistory.AddressTypeIDColumn]));
                }
                set {
                    this[this.tableEmailAddressHistory.AddressTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Address {
                get {
                    return ((string)(this[this.tableEmailAddressHistory.AddressColumn]));
                }
                set {
                    this[this.tableEmailAddressHistory.AddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AddressOwnerID {
                get {
                    return ((int)(this[this.tableEmailAddressHistory.AddressOwnerIDColumn]));
                }
                set {
                    this[this.tableEmailAddressHistory.AddressOwnerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime HistStartDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableEmailAddressHistory.HistStartDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HistStartDate\' in table \'EmailAddressHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmailAddressHistory.HistStartDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AddedBy {
                get {
                    try {
                        return ((int)(this[this.tableEmailAddressHistory.AddedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AddedBy\' in table \'EmailAddressHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmailAddressHistory.AddedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AddedByLogin {
                get {
                    try {
                        return ((string)(this[this.tableEmailAddressHistory.AddedByLoginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AddedByLogin\' in table \'EmailAddressHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmailAddressHistory.AddedByLoginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime HistEndDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableEmailAddressHistory.HistEndDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HistEndDate\' in table \'EmailAddressHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmailAddressHistory.HistEndDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RemovedBy {
                get {
                    try {
                        return ((int)(this[this.tableEmailAddressHistory.RemovedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RemovedBy\' in table \'EmailAddressHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmailAddressHistory.RemovedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RemovedByLogin {
                get {
                    try {
                        return ((string)(this[this.tableEmailAddressHistory.RemovedByLoginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RemovedByLogin\' in table \'EmailAddressHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmailAddressHistory.RemovedByLoginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Active {
                get {
                    try {
                        return ((int)(this[this.tableEmailAddressHistory.ActiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Active\' in table \'EmailAddressHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmailAddressHistory.ActiveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblAddressUserRow tblAddressUserRow {
                get {
                    return ((tblAddressUserRow)(this.GetParentRow(this.Table.ParentRelations["FK_tblAddressUser_EmailAddressHistory"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_tblAddressUser_EmailAddressHistory"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHistStartDateNull() {
                return this.IsNull(this.tableEmailAddressHistory.HistStartDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHistStartDateNull() {
                this[this.tableEmailAddressHistory.HistStartDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddedByNull() {
                return this.IsNull(this.tableEmailAddressHistory.AddedByColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddedByNull() {
                this[this.tableEmailAddressHistory.AddedByColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddedByLoginNull() {
                return this.IsNull(this.tableEmailAddressHistory.AddedByLoginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddedByLoginNull() {
                this[this.tableEmailAddressHistory.AddedByLoginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHistEndDateNull() {
                return this.IsNull(this.tableEmailAddressHistory.HistEndDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHistEndDateNull() {
                this[this.tableEmailAddressHistory.HistEndDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemovedByNull() {
                return this.IsNull(this.tableEmailAddressHistory.RemovedByColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemovedByNull() {
                this[this.tableEmailAddressHistory.RemovedByColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemovedByLoginNull() {
                return this.IsNull(this.tableEmailAddressHistory.RemovedByLoginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemovedByLoginNull() {
                this[this.tableEmailAddressHistory.RemovedByLoginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsActiveNull() {
                return this.IsNull(this.tableEmailAddressHistory.ActiveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetActiveNull() {
                this[this.tableEmailAddressHistory.ActiveColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TargetAttributeHistoryRow : global::System.Data.DataRow {
            
            private TargetAttributeHistoryDataTable tableTargetAttributeHistory;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TargetAttributeHistoryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTargetAttributeHistory = ((TargetAttributeHistoryDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AttributeID {
                get {
                    try {
                        return ((int)(this[this.tableTargetAttributeHistory.AttributeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AttributeID\' in table \'TargetAttributeHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTargetAttributeHistory.AttributeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AddressOwnerID {
                get {
                    try {
                        return ((int)(this[this.tableTargetAttributeHistory.AddressOwnerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AddressOwnerID\' in table \'TargetAttributeHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTargetAttributeHistory.AddressOwnerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime HistStartDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTargetAttributeHistory.HistStartDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HistStartDate\' in table \'TargetAttributeHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTargetAttributeHistory.HistStartDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AddedBy {
                get {
                    try {
                        return ((int)(this[this.tableTargetAttributeHistory.AddedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AddedBy\' in table \'TargetAttributeHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTargetAttributeHistory.AddedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AddedByLogin {
                get {
                    try {
                        return ((string)(this[this.tableTargetAttributeHistory.AddedByLoginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AddedByLogin\' in table \'TargetAttributeHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTargetAttributeHistory.AddedByLoginColumn] = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
