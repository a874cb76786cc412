namespace ALRIDEX.Accelerator.AddressManager {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("TargetDS")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class TargetDS : global::System.Data.DataSet {
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblAddressUserRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrincipalName {
                get {
                    try {
                        return ((string)(this[this.tabletblAddressUser.PrincipalNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrincipalName\' in table \'tblAddressUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAddressUser.PrincipalNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrincipalLogin {
                get {
                    try {
                        return ((string)(this[this.tabletblAddressUser.PrincipalLoginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrincipalLogin\' in table \'tblAddressUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAddressUser.PrincipalLoginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UserType {
                get {
                    try {
                        return ((string)(this[this.tabletblAddressUser.UserTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UserType\' in table \'tblAddressUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAddressUser.UserTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FullName {
                get {
                    try {
                        return ((string)(this[this.tabletblAddressUser.FullNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FullName\' in table \'tblAddressUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAddressUser.FullNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime SyncDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblAddressUser.SyncDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SyncDate\' in table \'tblAddressUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAddressUser.SyncDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SyncError {
                get {
                    try {
                        return ((string)(this[this.tabletblAddressUser.SyncErrorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SyncError\' in table \'tblAddressUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAddressUser.SyncErrorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LotusUserID {
                get {
                    try {
                        return ((string)(this[this.tabletblAddressUser.LotusUserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LotusUserID\' in table \'tblAddressUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAddressUser.LotusUserIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool LotusSync {
                get {
                    try {
                        return ((bool)(this[this.tabletblAddressUser.LotusSyncColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LotusSync\' in table \'tblAddressUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAddressUser.LotusSyncColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime LotusSyncDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblAddressUser.LotusSyncDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LotusSyncDate\' in table \'tblAddressUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAddressUser.LotusSyncDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LotusLDAPPath {
                get {
                    try {
                        return ((string)(this[this.tabletblAddressUser.LotusLDAPPathColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LotusLDAPPath\' in table \'tblAddressUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAddressUser.LotusLDAPPathColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LotusLDAPServer {
                get {
                    try {
                        return ((string)(this[this.tabletblAddressUser.LotusLDAPServerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LotusLDAPServer\' in table \'tblAddressUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAddressUser.LotusLDAPServerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LotusSyncError {
                get {
                    try {
                        return ((string)(this[this.tabletblAddressUser.LotusSyncErrorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LotusSyncError\' in table \'tblAddressUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAddressUser.LotusSyncErrorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime LastSynchDateBeforeDeactivateDetected {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblAddressUser.LastSynchDateBeforeDeactivateDetectedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastSynchDateBeforeDeactivateDetected\' in table \'tblAddressUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAddressUser.LastSynchDateBeforeDeactivateDetectedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Deactivated {
                get {
                    return ((bool)(this[this.tabletblAddressUser.DeactivatedColumn]));
                }
                set {
                    this[this.tabletblAddressUser.DeactivatedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NumSynchOfDeactivatedAccount {
                get {
                    return ((int)(this[this.tabletblAddressUser.NumSynchOfDeactivatedAccountColumn]));
                }
                set {
                    this[this.tabletblAddressUser.NumSynchOfDeactivatedAccountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime HistStartDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblAddressUser.HistStartDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HistStartDate\' in table \'tblAddressUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAddressUser.HistStartDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime HistEndDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblAddressUser.HistEndDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HistEndDate\' in table \'tblAddressUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAddressUser.HistEndDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AddedBy {
                get {
                    try {
                        return ((int)(this[this.tabletblAddressUser.AddedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AddedBy\' in table \'tblAddressUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAddressUser.AddedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RemovedBy {
                get {
                    try {
                        return ((int)(this[this.tabletblAddressUser.RemovedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RemovedBy\' in table \'tblAddressUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAddressUser.RemovedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DominoCertificate {
                get {
                    try {
                        return ((string)(this[this.tabletblAddressUser.DominoCertificateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DominoCertificate\' in table \'tblAddressUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAddressUser.DominoCertificateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirstNameNull() {
                return this.IsNull(this.tabletblAddressUser.FirstNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFirstNameNull() {
                this[this.tabletblAddressUser.FirstNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSurnameNull() {
                return this.IsNull(this.tabletblAddressUser.SurnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSurnameNull() {
                this[this.tabletblAddressUser.SurnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMiddleNameNull() {
                return this.IsNull(this.tabletblAddressUser.MiddleNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMiddleNameNull() {
                this[this.tabletblAddressUser.MiddleNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDisplayNameNull() {
                return this.IsNull(this.tabletblAddressUser.DisplayNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDisplayNameNull() {
                this[this.tabletblAddressUser.DisplayNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartDateNull() {
                return this.IsNull(this.tabletblAddressUser.StartDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartDateNull() {
                this[this.tabletblAddressUser.StartDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEndDateNull() {
                return this.IsNull(this.tabletblAddressUser.EndDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEndDateNull() {
                this[this.tabletblAddressUser.EndDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDepartmentNull() {
                return this.IsNull(this.tabletblAddressUser.DepartmentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDepartmentNull() {
                this[this.tabletblAddressUser.DepartmentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitleNull() {
                return this.IsNull(this.tabletblAddressUser.TitleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTitleNull() {
                this[this.tabletblAddressUser.TitleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmployeeIDNull() {
                return this.IsNull(this.tabletblAddressUser.EmployeeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmployeeIDNull() {
                this[this.tabletblAddressUser.EmployeeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonitorStatusIDNull() {
                return this.IsNull(this.tabletblAddressUser.MonitorStatusIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonitorStatusIDNull() {
                this[this.tabletblAddressUser.MonitorStatusIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonitoredStatusNull() {
                return this.IsNull(this.tabletblAddressUser.MonitoredStatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonitoredStatusNull() {
                this[this.tabletblAddressUser.MonitoredStatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeIDNull() {
                return this.IsNull(this.tabletblAddressUser.TypeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeIDNull() {
                this[this.tabletblAddressUser.TypeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNull() {
                return this.IsNull(this.tabletblAddressUser.TypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNull() {
                this[this.tabletblAddressUser.TypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsADSyncNull() {
                return this.IsNull(this.tabletblAddressUser.ADSyncColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetADSyncNull() {
                this[this.tabletblAddressUser.ADSyncColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLDAP_PathNull() {
                return this.IsNull(this.tabletblAddressUser.LDAP_PathColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLDAP_PathNull() {
                this[this.tabletblAddressUser.LDAP_PathColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrincipalIDNull() {
                return this.IsNull(this.tabletblAddressUser.PrincipalIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrincipalIDNull() {
                this[this.tabletblAddressUser.PrincipalIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSIDNull() {
                return this.IsNull(this.tabletblAddressUser.SIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSIDNull() {
                this[this.tabletblAddressUser.SIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrincipalNameNull() {
                return this.IsNull(this.tabletblAddressUser.PrincipalNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrincipalNameNull() {
                this[this.tabletblAddressUser.PrincipalNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrincipalLoginNull() {
                return this.IsNull(this.tabletblAddressUser.PrincipalLoginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrincipalLoginNull() {
                this[this.tabletblAddressUser.PrincipalLoginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUserTypeNull() {
                return this.IsNull(this.tabletblAddressUser.UserTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUserTypeNull() {
                this[this.tabletblAddressUser.UserTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFullNameNull() {
                return this.IsNull(this.tabletblAddressUser.FullNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFullNameNull() {
                this[this.tabletblAddressUser.FullNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSyncDateNull() {
                return this.IsNull(this.tabletblAddressUser.SyncDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSyncDateNull() {
                this[this.tabletblAddressUser.SyncDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSyncErrorNull() {
                return this.IsNull(this.tabletblAddressUser.SyncErrorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSyncErrorNull() {
                this[this.tabletblAddressUser.SyncErrorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLotusUserIDNull() {
                return this.IsNull(this.tabletblAddressUser.LotusUserIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLotusUserIDNull() {
                this[this.tabletblAddressUser.LotusUserIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLotusSyncNull() {
                return this.IsNull(this.tabletblAddressUser.LotusSyncColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLotusSyncNull() {
                this[this.tabletblAddressUser.LotusSyncColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLotusSyncDateNull() {
                return this.IsNull(this.tabletblAddressUser.LotusSyncDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLotusSyncDateNull() {
                this[this.tabletblAddressUser.LotusSyncDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLotusLDAPPathNull() {
                return this.IsNull(this.tabletblAddressUser.LotusLDAPPathColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLotusLDAPPathNull() {
                this[this.tabletblAddressUser.LotusLDAPPathColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLotusLDAPServerNull() {
                return this.IsNull(this.tabletblAddressUser.LotusLDAPServerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLotusLDAPServerNull() {
                this[this.tabletblAddressUser.LotusLDAPServerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLotusSyncErrorNull() {
                return this.IsNull(this.tabletblAddressUser.LotusSyncErrorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLotusSyncErrorNull() {
                this[this.tabletblAddressUser.LotusSyncErrorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastSynchDateBeforeDeactivateDetectedNull() {
                return this.IsNull(this.tabletblAddressUser.LastSynchDateBeforeDeactivateDetectedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastSynchDateBeforeDeactivateDetectedNull() {
                this[this.tabletblAddressUser.LastSynchDateBeforeDeactivateDetectedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHistStartDateNull() {
                return this.IsNull(this.tabletblAddressUser.HistStartDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHistStartDateNull() {
                this[this.tabletblAddressUser.HistStartDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHistEndDateNull() {
                return this.IsNull(this.tabletblAddressUser.HistEndDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHistEndDateNull() {
                this[this.tabletblAddressUser.HistEndDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddedByNull() {
                return this.IsNull(this.tabletblAddressUser.AddedByColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddedByNull() {
                this[this.tabletblAddressUser.AddedByColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemovedByNull() {
                return this.IsNull(this.tabletblAddressUser.RemovedByColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemovedByNull() {
                this[this.tabletblAddressUser.RemovedByColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDominoCertificateNull() {
                return this.IsNull(this.tabletblAddressUser.DominoCertificateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDominoCertificateNull() {
                this[this.tabletblAddressUser.DominoCertificateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GroupMembershipHistoryRow[] GetGroupMembershipHistoryRows() {
                if ((this.Table.ChildRelations["FK_tblAddressUser_GroupMembershipHistory"] == null)) {
                    return new GroupMembershipHistoryRow[0];
                }
                else {
                    return ((GroupMembershipHistoryRow[])(base.GetChildRows(this.Table.ChildRelations["FK_tblAddressUser_GroupMembershipHistory"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TargetAttributeHistoryRow[] GetTargetAttributeHistoryRows() {
                if ((this.Table.ChildRelations["FK_tblAddressUser_TargetAttributeHistory"] == null)) {
                    return new TargetAttributeHistoryRow[0];
                }
                else {
                    return ((TargetAttributeHistoryRow[])(base.GetChildRows(this.Table.ChildRelations["FK_tblAddressUser_TargetAttributeHistory"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EmailAddressHistoryRow[] GetEmailAddressHistoryRows() {
                if ((this.Table.ChildRelations["FK_tblAddressUser_EmailAddressHistory"] == null)) {
                    return new EmailAddressHistoryRow[0];
                }
                else {
                    return ((EmailAddressHistoryRow[])(base.GetChildRows(this.Table.ChildRelations["FK_tblAddressUser_EmailAddressHistory"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TargetAttributeRow[] GetTargetAttributeRows() {
                if ((this.Table.ChildRelations["tblAddressUser_TargetAttribute"] == null)) {
                    return new TargetAttributeRow[0];
                }
                else {
                    return ((TargetAttributeRow[])(base.GetChildRows(this.Table.ChildRelations["tblAddressUser_TargetAttribute"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PermissionHistoryRow[] GetPermissionHistoryRows() {
                if ((this.Table.ChildRelations["tblAddressUserview_HistCasePermission"] == null)) {
                    return new PermissionHistoryRow[0];
                }
                else {
                    return ((PermissionHistoryRow[])(base.GetChildRows(this.Table.ChildRelations["tblAddressUserview_HistCasePermission"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RoleRow[] GetRoleRows() {
                if ((this.Table.ChildRelations["tblAddressUserRole"] == null)) {
                    return new RoleRow[0];
                }
                else {
                    return ((RoleRow[])(base.GetChildRows(this.Table.ChildRelations["tblAddressUserRole"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HistoryRow[] GetHistoryRows() {
                if ((this.Table.ChildRelations["tblAddressUserview_HistoryCaseAddressUser"] == null)) {
                    return new HistoryRow[0];
                }
                else {
                    return ((HistoryRow[])(base.GetChildRows(this.Table.ChildRelations["tblAddressUserview_HistoryCaseAddressUser"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GroupRow[] GetGroupRows() {
                if ((this.Table.ChildRelations["tblAddressUserGroup"] == null)) {
                    return new GroupRow[0];
                }
                else {
                    return ((GroupRow[])(base.GetChildRows(this.Table.ChildRelations["tblAddressUserGroup"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MonitoredRow[] GetMonitoredRows() {
                if ((this.Table.ChildRelations["tblAddressUserMonitored"] == null)) {
                    return new MonitoredRow[0];
                }
                else {
                    return ((MonitoredRow[])(base.GetChildRows(this.Table.ChildRelations["tblAddressUserMonitored"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TargetInCaseRow[] GetTargetInCaseRows() {
                if ((this.Table.ChildRelations["tblAddressUsertblIntTarget"] == null)) {
                    return new TargetInCaseRow[0];
                }
                else {
                    return ((TargetInCaseRow[])(base.GetChildRows(this.Table.ChildRelations["tblAddressUsertblIntTarget"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EmailAddressRow[] GetEmailAddressRows() {
                if ((this.Table.ChildRelations["tblAddressUserEmailAddress"] == null)) {
                    return new EmailAddressRow[0];
                }
                else {
                    return ((EmailAddressRow[])(base.GetChildRows(this.Table.ChildRelations["tblAddressUserEmailAddress"])));
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EmailAddressRow : global::System.Data.DataRow {
            
            private EmailAddressDataTable tableEmailAddress;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EmailAddressRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEmailAddress = ((EmailAddressDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AddressID {
                get {
                    return ((int)(this[this.tableEmailAddress.AddressIDColumn]));
                }
                set {
                    this[this.tableEmailAddress.AddressIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AddressTypeID {
                get {
                    return ((int)(this[this.tableEmailAddress.AddressTypeIDColumn]));
                }
                set {
                    this[this.tableEmailAddress.AddressTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Address {
                get {
                    return ((string)(this[this.tableEmailAddress.AddressColumn]));
                }
                set {
                    this[this.tableEmailAddress.AddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AddressOwnerID {
                get {
                    try {
                        return ((int)(this[this.tableEmailAddress.AddressOwnerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AddressOwnerID\' in table \'EmailAddress\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmailAddress.AddressOwnerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime HistStartDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableEmailAddress.HistStartDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HistStartDate\' in table \'EmailAddress\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmailAddress.HistStartDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AddedBy {
                get {
                    try {
                        return ((int)(this[this.tableEmailAddress.AddedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AddedBy\' in table \'EmailAddress\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmailAddress.AddedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblAddressUserRow tblAddressUserRow {
                get {
                    return ((tblAddressUserRow)(this.GetParentRow(this.Table.ParentRelations["tblAddressUserEmailAddress"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblAddressUserEmailAddress"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddressOwnerIDNull() {
                return this.IsNull(this.tableEmailAddress.AddressOwnerIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddressOwnerIDNull() {
                this[this.tableEmailAddress.AddressOwnerIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHistStartDateNull() {
                return this.IsNull(this.tableEmailAddress.HistStartDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHistStartDateNull() {
                this[this.tableEmailAddress.HistStartDateColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
