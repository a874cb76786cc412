namespace ALRIDEX.Accelerator.AddressManager {
    using System;
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TargetGroupDS : global::System.Data.DataSet {
        #region Nested classes
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class MembersRow : global::System.Data.DataRow {
            
            private MembersDataTable tableMembers;
            
            #region Properties
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TargetGroupID {
                get {
                    return ((int)(this[this.tableMembers.TargetGroupIDColumn]));
                }
                set {
                    this[this.tableMembers.TargetGroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AddressOwnerID {
                get {
                    return ((int)(this[this.tableMembers.AddressOwnerIDColumn]));
                }
                set {
                    this[this.tableMembers.AddressOwnerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FirstName {
                get {
                    try {
                        return ((string)(this[this.tableMembers.FirstNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FirstName\' in table \'Members\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMembers.FirstNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Surname {
                get {
                    try {
                        return ((string)(this[this.tableMembers.SurnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Surname\' in table \'Members\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMembers.SurnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DisplayName {
                get {
                    try {
                        return ((string)(this[this.tableMembers.DisplayNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DisplayName\' in table \'Members\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMembers.DisplayNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Deactivated {
                get {
                    return ((bool)(this[this.tableMembers.DeactivatedColumn]));
                }
                set {
                    this[this.tableMembers.DeactivatedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TargetGroupRow TargetGroupRow {
                get {
                    return ((TargetGroupRow)(this.GetParentRow(this.Table.ParentRelations["TargetGrouptblIntTargetToTargetGroup"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["TargetGrouptblIntTargetToTargetGroup"]);
                }
            }
            #endregion
            
            #region Methods
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MembersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMembers = ((MembersDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirstNameNull() {
                return this.IsNull(this.tableMembers.FirstNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFirstNameNull() {
                this[this.tableMembers.FirstNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSurnameNull() {
                return this.IsNull(this.tableMembers.SurnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSurnameNull() {
                this[this.tableMembers.SurnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDisplayNameNull() {
                return this.IsNull(this.tableMembers.DisplayNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDisplayNameNull() {
                this[this.tableMembers.DisplayNameColumn] = global::System.Convert.DBNull;
            }
            #endregion
        }

        public partial class TargetGroupInCaseRow : global::System.Data.DataRow {
            
            #region Properties
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewFaxInternal {
                get {
                    try {
                        return ((float)(this[this.tableTargetGroupInCase.PercentageReviewFaxInternalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewFaxInternal\' in table \'TargetGroupInCase\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableTargetGroupInCase.PercentageReviewFaxInternalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewFaxExtIn {
                get {
                    try {
                        return ((float)(this[this.tableTargetGroupInCase.PercentageReviewFaxExtInColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewFaxExtIn\' in table \'TargetGroupInCase\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableTargetGroupInCase.PercentageReviewFaxExtInColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewFaxExtOut {
                get {
                    try {
                        return ((float)(this[this.tableTargetGroupInCase.PercentageReviewFaxExtOutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewFaxExtOut\' in table \'TargetGroupInCase\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableTargetGroupInCase.PercentageReviewFaxExtOutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewLotusInternal {
                get {
                    try {
                        return ((float)(this[this.tableTargetGroupInCase.PercentageReviewLotusInternalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewLotusInternal\' in table \'TargetGroupInCase\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableTargetGroupInCase.PercentageReviewLotusInternalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewLotusExtIn {
                get {
                    try {
                        return ((float)(this[this.tableTargetGroupInCase.PercentageReviewLotusExtInColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewLotusExtIn\' in table \'TargetGroupInCase\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableTargetGroupInCase.PercentageReviewLotusExtInColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewLotusExtOut {
                get {
                    try {
                        return ((float)(this[this.tableTargetGroupInCase.PercentageReviewLotusExtOutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewLotusExtOut\' in table \'TargetGroupInCase\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableTargetGroupInCase.PercentageReviewLotusExtOutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool DisableCapping {
                get {
                    try {
                        return ((bool)(this[this.tableTargetGroupInCase.DisableCappingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DisableCapping\' in table \'TargetGroupInCase\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableTargetGroupInCase.DisableCappingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TargetGroupRow TargetGroupRow {
                get {
                    return ((TargetGroupRow)(this.GetParentRow(this.Table.ParentRelations["TargetGrouptblIntTargetGroup"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["TargetGrouptblIntTargetGroup"]);
                }
            }
            #endregion
            
            #region Methods
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewExchInternalNull() {
                return this.IsNull(this.tableTargetGroupInCase.PercentageReviewExchInternalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewExchInternalNull() {
                this[this.tableTargetGroupInCase.PercentageReviewExchInternalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewExchExtInNull() {
                return this.IsNull(this.tableTargetGroupInCase.PercentageReviewExchExtInColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewExchExtInNull() {
                this[this.tableTargetGroupInCase.PercentageReviewExchExtInColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewExchExtOutNull() {
                return this.IsNull(this.tableTargetGroupInCase.PercentageReviewExchExtOutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewExchExtOutNull() {
                this[this.tableTargetGroupInCase.PercentageReviewExchExtOutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewIMNull() {
                return this.IsNull(this.tableTargetGroupInCase.PercentageReviewIMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewIMNull() {
                this[this.tableTargetGroupInCase.PercentageReviewIMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewBloombergNull() {
                return this.IsNull(this.tableTargetGroupInCase.PercentageReviewBloombergColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewBloombergNull() {
                this[this.tableTargetGroupInCase.PercentageReviewBloombergColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewFaxInternalNull() {
                return this.IsNull(this.tableTargetGroupInCase.PercentageReviewFaxInternalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewFaxInternalNull() {
                this[this.tableTargetGroupInCase.PercentageReviewFaxInternalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewFaxExtInNull() {
                return this.IsNull(this.tableTargetGroupInCase.PercentageReviewFaxExtInColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewFaxExtInNull() {
                this[this.tableTargetGroupInCase.PercentageReviewFaxExtInColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewFaxExtOutNull() {
                return this.IsNull(this.tableTargetGroupInCase.PercentageReviewFaxExtOutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewFaxExtOutNull() {
                this[this.tableTargetGroupInCase.PercentageReviewFaxExtOutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewLotusInternalNull() {
                return this.IsNull(this.tableTargetGroupInCase.PercentageReviewLotusInternalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewLotusInternalNull() {
                this[this.tableTargetGroupInCase.PercentageReviewLotusInternalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewLotusExtInNull() {
                return this.IsNull(this.tableTargetGroupInCase.PercentageReviewLotusExtInColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewLotusExtInNull() {
                this[this.tableTargetGroupInCase.PercentageReviewLotusExtInColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewLotusExtOutNull() {
                return this.IsNull(this.tableTargetGroupInCase.PercentageReviewLotusExtOutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewLotusExtOutNull() {
                this[this.tableTargetGroupInCase.PercentageReviewLotusExtOutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDisableCappingNull() {
                return this.IsNull(this.tableTargetGroupInCase.DisableCappingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDisableCappingNull() {
                this[this.tableTargetGroupInCase.DisableCappingColumn] = global::System.Convert.DBNull;
            }
            #endregion
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RoleRow : global::System.Data.DataRow {
            
            private RoleDataTable tableRole;
            
            #region Properties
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
            public int TargetGroupID {
                get {
                    return ((int)(this[this.tableRole.TargetGroupIDColumn]));
                }
                set {
                    this[this.tableRole.TargetGroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TargetGroupRow TargetGroupRow {
                get {
                    return ((TargetGroupRow)(this.GetParentRow(this.Table.ParentRelations["TargetGroupRole"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["TargetGroupRole"]);
                }
            }
            #endregion
            
            #region Methods
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RoleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRole = ((RoleDataTable)(this.Table));
            }
            #endregion
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class UpdateMembersRow : global::System.Data.DataRow {
            
            private UpdateMembersDataTable tableUpdateMembers;
            
            #region Properties
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TargetGroupID {
                get {
                    return ((int)(this[this.tableUpdateMembers.TargetGroupIDColumn]));
                }
                set {
                    this[this.tableUpdateMembers.TargetGroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AddressOwnerID {
                get {
                    try {
                        return ((int)(this[this.tableUpdateMembers.AddressOwnerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AddressOwnerID\' in table \'UpdateMembers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpdateMembers.AddressOwnerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrincipalLogin {
                get {
                    if ((this.IsPrincipalLoginNull() == true)) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableUpdateMembers.PrincipalLoginColumn]));
                }
                set {
                    this[this.tableUpdateMembers.PrincipalLoginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Deleted {
                get {
                    try {
                        return ((bool)(this[this.tableUpdateMembers.DeletedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Deleted\' in table \'UpdateMembers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpdateMembers.DeletedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool NeedSync {
                get {
                    try {
                        return ((bool)(this[this.tableUpdateMembers.NeedSyncColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NeedSync\' in table \'UpdateMembers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpdateMembers.NeedSyncColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LotusUserID {
                get {
                    if ((this.IsLotusUserIDNull() == true)) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableUpdateMembers.LotusUserIDColumn]));
                }
                set {
                    this[this.tableUpdateMembers.LotusUserIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LotusLDAPServer {
                get {
                    if ((this.IsLotusLDAPServerNull() == true)) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableUpdateMembers.LotusLDAPServerColumn]));
                }
                set {
                    this[this.tableUpdateMembers.LotusLDAPServerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ADObjectGUID {
                get {
                    try {
                        return ((string)(this[this.tableUpdateMembers.ADObjectGUIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ADObjectGUID\' in table \'UpdateMembers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpdateMembers.ADObjectGUIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DominoCertificate {
                get {
                    try {
                        return ((string)(this[this.tableUpdateMembers.DominoCertificateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DominoCertificate\' in table \'UpdateMembers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUpdateMembers.DominoCertificateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TargetGroupRow TargetGroupRow {
                get {
                    return ((TargetGroupRow)(this.GetParentRow(this.Table.ParentRelations["TargetGroupUpdateMembers"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["TargetGroupUpdateMembers"]);
                }
            }
            #endregion
            
            #region Methods
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UpdateMembersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUpdateMembers = ((UpdateMembersDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddressOwnerIDNull() {
                return this.IsNull(this.tableUpdateMembers.AddressOwnerIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddressOwnerIDNull() {
                this[this.tableUpdateMembers.AddressOwnerIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrincipalLoginNull() {
                return this.IsNull(this.tableUpdateMembers.PrincipalLoginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrincipalLoginNull() {
                this[this.tableUpdateMembers.PrincipalLoginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeletedNull() {
                return this.IsNull(this.tableUpdateMembers.DeletedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeletedNull() {
                this[this.tableUpdateMembers.DeletedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNeedSyncNull() {
                return this.IsNull(this.tableUpdateMembers.NeedSyncColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNeedSyncNull() {
                this[this.tableUpdateMembers.NeedSyncColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLotusUserIDNull() {
                return this.IsNull(this.tableUpdateMembers.LotusUserIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLotusUserIDNull() {
                this[this.tableUpdateMembers.LotusUserIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLotusLDAPServerNull() {
                return this.IsNull(this.tableUpdateMembers.LotusLDAPServerColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLotusLDAPServerNull() {
                this[this.tableUpdateMembers.LotusLDAPServerColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsADObjectGUIDNull() {
                return this.IsNull(this.tableUpdateMembers.ADObjectGUIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetADObjectGUIDNull() {
                this[this.tableUpdateMembers.ADObjectGUIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDominoCertificateNull() {
                return this.IsNull(this.tableUpdateMembers.DominoCertificateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDominoCertificateNull() {
                this[this.tableUpdateMembers.DominoCertificateColumn] = global::System.Convert.DBNull;
            }
            #endregion
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class MembershipHistoryRow : global::System.Data.DataRow {
            
            private MembershipHistoryDataTable tableMembershipHistory;
            
            #region Properties
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TargetGroupID {
                get {
                    return ((int)(this[this.tableMembershipHistory.TargetGroupIDColumn]));
                }
                set {
                    this[this.tableMembershipHistory.TargetGroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AddressOwnerID {
                get {
                    return ((int)(this[this.tableMembershipHistory.AddressOwnerIDColumn]));
                }
                set {
                    this[this.tableMembershipHistory.AddressOwnerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime HistStartDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableMembershipHistory.HistStartDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HistStartDate\' in table \'MembershipHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMembershipHistory.HistStartDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AddedBy {
                get {
                    try {
                        return ((int)(this[this.tableMembershipHistory.AddedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AddedBy\' in table \'MembershipHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMembershipHistory.AddedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AddedByLogin {
                get {
                    try {
                        return ((string)(this[this.tableMembershipHistory.AddedByLoginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AddedByLogin\' in table \'MembershipHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMembershipHistory.AddedByLoginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime HistEndDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableMembershipHistory.HistEndDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HistEndDate\' in table \'MembershipHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMembershipHistory.HistEndDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RemovedBy {
                get {
                    try {
                        return ((int)(this[this.tableMembershipHistory.RemovedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RemovedBy\' in table \'MembershipHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMembershipHistory.RemovedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RemovedByLogin {
                get {
                    try {
                        return ((string)(this[this.tableMembershipHistory.RemovedByLoginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RemovedByLogin\' in table \'MembershipHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMembershipHistory.RemovedByLoginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableMembershipHistory.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'MembershipHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMembershipHistory.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DisplayName {
                get {
                    try {
                        return ((string)(this[this.tableMembershipHistory.DisplayNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DisplayName\' in table \'MembershipHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMembershipHistory.DisplayNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Active {
                get {
                    try {
                        return ((int)(this[this.tableMembershipHistory.ActiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Active\' in table \'MembershipHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMembershipHistory.ActiveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TargetGroupRow TargetGroupRow {
                get {
                    return ((TargetGroupRow)(this.GetParentRow(this.Table.ParentRelations["TargetGroup_MembershipHistory"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["TargetGroup_MembershipHistory"]);
                }
            }
            #endregion
            
            #region Methods
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MembershipHistoryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMembershipHistory = ((MembershipHistoryDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHistStartDateNull() {
                return this.IsNull(this.tableMembershipHistory.HistStartDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHistStartDateNull() {
                this[this.tableMembershipHistory.HistStartDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddedByNull() {
                return this.IsNull(this.tableMembershipHistory.AddedByColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddedByNull() {
                this[this.tableMembershipHistory.AddedByColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddedByLoginNull() {
                return this.IsNull(this.tableMembershipHistory.AddedByLoginColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddedByLoginNull() {
                this[this.tableMembershipHistory.AddedByLoginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHistEndDateNull() {
                return this.IsNull(this.tableMembershipHistory.HistEndDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHistEndDateNull() {
                this[this.tableMembershipHistory.HistEndDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemovedByNull() {
                return this.IsNull(this.tableMembershipHistory.RemovedByColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemovedByNull() {
                this[this.tableMembershipHistory.RemovedByColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemovedByLoginNull() {
                return this.IsNull(this.tableMembershipHistory.RemovedByLoginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemovedByLoginNull() {
                this[this.tableMembershipHistory.RemovedByLoginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableMembershipHistory.NameColumn);
            }
            #endregion
        }
        #endregion
    }
}
#pragma warning restore 1591
