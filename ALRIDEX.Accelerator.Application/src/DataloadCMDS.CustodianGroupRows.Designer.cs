namespace ALRIDEX.Accelerator.Application {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataloadCMDS : global::System.Data.DataSet {
        public partial class CustodianGroupRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LDAP_Base {
                get {
                    try {
                        return ((string)(this[this.tableCustodianGroup.LDAP_BaseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LDAP_Base\' in table \'CustodianGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodianGroup.LDAP_BaseColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LDAP_Path {
                get {
                    try {
                        return ((string)(this[this.tableCustodianGroup.LDAP_PathColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LDAP_Path\' in table \'CustodianGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodianGroup.LDAP_PathColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ADSync {
                get {
                    try {
                        return ((bool)(this[this.tableCustodianGroup.ADSyncColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ADSync\' in table \'CustodianGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodianGroup.ADSyncColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableCustodianGroup.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'CustodianGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodianGroup.DescriptionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime HistStartDate {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableCustodianGroup.HistStartDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HistStartDate\' in table \'CustodianGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodianGroup.HistStartDateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AddedBy {
                get {
                    try {
                        return ((string)(this[this.tableCustodianGroup.AddedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AddedBy\' in table \'CustodianGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodianGroup.AddedByColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime HistEndDate {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableCustodianGroup.HistEndDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HistEndDate\' in table \'CustodianGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodianGroup.HistEndDateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RemovedBy {
                get {
                    try {
                        return ((string)(this[this.tableCustodianGroup.RemovedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RemovedBy\' in table \'CustodianGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodianGroup.RemovedByColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Deactivated {
                get {
                    try {
                        return ((bool)(this[this.tableCustodianGroup.DeactivatedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Deactivated\' in table \'CustodianGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodianGroup.DeactivatedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNull() {
                return this.IsNull(this.tableCustodianGroup.TypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNull() {
                this[this.tableCustodianGroup.TypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLDAP_BaseNull() {
                return this.IsNull(this.tableCustodianGroup.LDAP_BaseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLDAP_BaseNull() {
                this[this.tableCustodianGroup.LDAP_BaseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLDAP_PathNull() {
                return this.IsNull(this.tableCustodianGroup.LDAP_PathColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLDAP_PathNull() {
                this[this.tableCustodianGroup.LDAP_PathColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsADSyncNull() {
                return this.IsNull(this.tableCustodianGroup.ADSyncColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetADSyncNull() {
                this[this.tableCustodianGroup.ADSyncColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableCustodianGroup.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableCustodianGroup.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHistStartDateNull() {
                return this.IsNull(this.tableCustodianGroup.HistStartDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHistStartDateNull() {
                this[this.tableCustodianGroup.HistStartDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddedByNull() {
                return this.IsNull(this.tableCustodianGroup.AddedByColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddedByNull() {
                this[this.tableCustodianGroup.AddedByColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHistEndDateNull() {
                return this.IsNull(this.tableCustodianGroup.HistEndDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHistEndDateNull() {
                this[this.tableCustodianGroup.HistEndDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemovedByNull() {
                return this.IsNull(this.tableCustodianGroup.RemovedByColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemovedByNull() {
                this[this.tableCustodianGroup.RemovedByColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeactivatedNull() {
                return this.IsNull(this.tableCustodianGroup.DeactivatedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeactivatedNull() {
                this[this.tableCustodianGroup.DeactivatedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustodianGroupMemberRow[] GetCustodianGroupMemberRows() {
                if ((this.Table.ChildRelations["FK_CustodianGroup_GroupMember"] == null)) {
                    return new CustodianGroupMemberRow[0];
                }
                else {
                    return ((CustodianGroupMemberRow[])(base.GetChildRows(this.Table.ChildRelations["FK_CustodianGroup_GroupMember"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GroupMembershipHistoryRow[] GetGroupMembershipHistoryRows() {
                if ((this.Table.ChildRelations["FK_CustodianGroup_GroupMembershipHistory"] == null)) {
                    return new GroupMembershipHistoryRow[0];
                }
                else {
                    return ((GroupMembershipHistoryRow[])(base.GetChildRows(this.Table.ChildRelations["FK_CustodianGroup_GroupMembershipHistory"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustodianGroupAddressRow[] GetCustodianGroupAddressRows() {
                if ((this.Table.ChildRelations["FK_CustodianGroup_CustodianGroupAddress"] == null)) {
                    return new CustodianGroupAddressRow[0];
                }
                else {
                    return ((CustodianGroupAddressRow[])(base.GetChildRows(this.Table.ChildRelations["FK_CustodianGroup_CustodianGroupAddress"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustodianGroupAddressHistoryRow[] GetCustodianGroupAddressHistoryRows() {
                if ((this.Table.ChildRelations["FK_CustodianGroup_CustodianGroupAddressHistory"] == null)) {
                    return new CustodianGroupAddressHistoryRow[0];
                }
                else {
                    return ((CustodianGroupAddressHistoryRow[])(base.GetChildRows(this.Table.ChildRelations["FK_CustodianGroup_CustodianGroupAddressHistory"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CustodianGroupMemberRow : global::System.Data.DataRow {
            
            private CustodianGroupMemberDataTable tableCustodianGroupMember;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CustodianGroupMemberRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCustodianGroupMember = ((CustodianGroupMemberDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustGroupID {
                get {
                    try {
                        return ((string)(this[this.tableCustodianGroupMember.CustGroupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustGroupID\' in table \'CustodianGroupMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodianGroupMember.CustGroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustodianID {
                get {
                    return ((string)(this[this.tableCustodianGroupMember.CustodianIDColumn]));
                }
                set {
                    this[this.tableCustodianGroupMember.CustodianIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime HistStartDate {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableCustodianGroupMember.HistStartDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HistStartDate\' in table \'CustodianGroupMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodianGroupMember.HistStartDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AddedBy {
                get {
                    try {
                        return ((string)(this[this.tableCustodianGroupMember.AddedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AddedBy\' in table \'CustodianGroupMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodianGroupMember.AddedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Remove {
                get {
                    try {
                        return ((bool)(this[this.tableCustodianGroupMember.RemoveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remove\' in table \'CustodianGroupMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodianGroupMember.RemoveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustodianGroupRow CustodianGroupRow {
                get {
                    return ((CustodianGroupRow)(this.GetParentRow(this.Table.ParentRelations["FK_CustodianGroup_GroupMember"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_CustodianGroup_GroupMember"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustGroupIDNull() {
                return this.IsNull(this.tableCustodianGroupMember.CustGroupIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustGroupIDNull() {
                this[this.tableCustodianGroupMember.CustGroupIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHistStartDateNull() {
                return this.IsNull(this.tableCustodianGroupMember.HistStartDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHistStartDateNull() {
                this[this.tableCustodianGroupMember.HistStartDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddedByNull() {
                return this.IsNull(this.tableCustodianGroupMember.AddedByColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddedByNull() {
                this[this.tableCustodianGroupMember.AddedByColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemoveNull() {
                return this.IsNull(this.tableCustodianGroupMember.RemoveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemoveNull() {
                this[this.tableCustodianGroupMember.RemoveColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class GroupMembershipHistoryRow : global::System.Data.DataRow {
            
            private GroupMembershipHistoryDataTable tableGroupMembershipHistory;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GroupMembershipHistoryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGroupMembershipHistory = ((GroupMembershipHistoryDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustGroupID {
                get {
                    try {
                        return ((string)(this[this.tableGroupMembershipHistory.CustGroupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustGroupID\' in table \'GroupMembershipHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupMembershipHistory.CustGroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustodianID {
                get {
                    return ((string)(this[this.tableGroupMembershipHistory.CustodianIDColumn]));
                }
                set {
                    this[this.tableGroupMembershipHistory.CustodianIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime HistStartDate {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableGroupMembershipHistory.HistStartDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HistStartDate\' in table \'GroupMembershipHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupMembershipHistory.HistStartDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AddedBy {
                get {
                    try {
                        return ((string)(this[this.tableGroupMembershipHistory.AddedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AddedBy\' in table \'GroupMembershipHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupMembershipHistory.AddedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime HistEndDate {
                get {
                    return ((System.DateTime)(this[this.tableGroupMembershipHistory.HistEndDateColumn]));
                }
                set {
                    this[this.tableGroupMembershipHistory.HistEndDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RemovedBy {
                get {
                    try {
                        return ((string)(this[this.tableGroupMembershipHistory.RemovedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RemovedBy\' in table \'GroupMembershipHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupMembershipHistory.RemovedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustodianGroupRow CustodianGroupRow {
                get {
                    return ((CustodianGroupRow)(this.GetParentRow(this.Table.ParentRelations["FK_CustodianGroup_GroupMembershipHistory"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_CustodianGroup_GroupMembershipHistory"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustGroupIDNull() {
                return this.IsNull(this.tableGroupMembershipHistory.CustGroupIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustGroupIDNull() {
                this[this.tableGroupMembershipHistory.CustGroupIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHistStartDateNull() {
                return this.IsNull(this.tableGroupMembershipHistory.HistStartDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHistStartDateNull() {
                this[this.tableGroupMembershipHistory.HistStartDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddedByNull() {
                return this.IsNull(this.tableGroupMembershipHistory.AddedByColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddedByNull() {
                this[this.tableGroupMembershipHistory.AddedByColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemovedByNull() {
                return this.IsNull(this.tableGroupMembershipHistory.RemovedByColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemovedByNull() {
                this[this.tableGroupMembershipHistory.RemovedByColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CustodianGroupAddressRow : global::System.Data.DataRow {
            
            private CustodianGroupAddressDataTable tableCustodianGroupAddress;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CustodianGroupAddressRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCustodianGroupAddress = ((CustodianGroupAddressDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustGroupID {
                get {
                    try {
                        return ((string)(this[this.tableCustodianGroupAddress.CustGroupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustGroupID\' in table \'CustodianGroupAddress\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodianGroupAddress.CustGroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Address {
                get {
                    return ((string)(this[this.tableCustodianGroupAddress.AddressColumn]));
                }
                set {
                    this[this.tableCustodianGroupAddress.AddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AddressTypeID {
                get {
                    return ((int)(this[this.tableCustodianGroupAddress.AddressTypeIDColumn]));
                }
                set {
                    this[this.tableCustodianGroupAddress.AddressTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime HistStartDate {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableCustodianGroupAddress.HistStartDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HistStartDate\' in table \'CustodianGroupAddress\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodianGroupAddress.HistStartDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AddedBy {
                get {
                    try {
                        return ((string)(this[this.tableCustodianGroupAddress.AddedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AddedBy\' in table \'CustodianGroupAddress\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodianGroupAddress.AddedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Remove {
                get {
                    try {
                        return ((bool)(this[this.tableCustodianGroupAddress.RemoveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remove\' in table \'CustodianGroupAddress\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodianGroupAddress.RemoveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustodianGroupRow CustodianGroupRow {
                get {
                    return ((CustodianGroupRow)(this.GetParentRow(this.Table.ParentRelations["FK_CustodianGroup_CustodianGroupAddress"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_CustodianGroup_CustodianGroupAddress"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustGroupIDNull() {
                return this.IsNull(this.tableCustodianGroupAddress.CustGroupIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustGroupIDNull() {
                this[this.tableCustodianGroupAddress.CustGroupIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHistStartDateNull() {
                return this.IsNull(this.tableCustodianGroupAddress.HistStartDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHistStartDateNull() {
                this[this.tableCustodianGroupAddress.HistStartDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddedByNull() {
                return this.IsNull(this.tableCustodianGroupAddress.AddedByColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddedByNull() {
                this[this.tableCustodianGroupAddress.AddedByColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemoveNull() {
                return this.IsNull(this.tableCustodianGroupAddress.RemoveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemoveNull() {
                this[this.tableCustodianGroupAddress.RemoveColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CustodianGroupAddressHistoryRow : global::System.Data.DataRow {
            
            private CustodianGroupAddressHistoryDataTable tableCustodianGroupAddressHistory;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CustodianGroupAddressHistoryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCustodianGroupAddressHistory = ((CustodianGroupAddressHistoryDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustGroupID {
                get {
                    try {
                        return ((string)(this[this.tableCustodianGroupAddressHistory.CustGroupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustGroupID\' in table \'CustodianGroupAddressHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodianGroupAddressHistory.CustGroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Address {
                get {
                    return ((string)(this[this.tableCustodianGroupAddressHistory.AddressColumn]));
                }
                set {
                    this[this.tableCustodianGroupAddressHistory.AddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AddressTypeID {
                get {
                    return ((int)(this[this.tableCustodianGroupAddressHistory.AddressTypeIDColumn]));
                }
                set {
                    this[this.tableCustodianGroupAddressHistory.AddressTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime HistStartDate {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableCustodianGroupAddressHistory.HistStartDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HistStartDate\' in table \'CustodianGroupAddressHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodianGroupAddressHistory.HistStartDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AddedBy {
                get {
                    try {
                        return ((string)(this[this.tableCustodianGroupAddressHistory.AddedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AddedBy\' in table \'CustodianGroupAddressHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodianGroupAddressHistory.AddedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime HistEndDate {
                get {
                    return ((System.DateTime)(this[this.tableCustodianGroupAddressHistory.HistEndDateColumn]));
                }
                set {
                    this[this.tableCustodianGroupAddressHistory.HistEndDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RemovedBy {
                get {
                    try {
                        return ((string)(this[this.tableCustodianGroupAddressHistory.RemovedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RemovedBy\' in table \'CustodianGroupAddressHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodianGroupAddressHistory.RemovedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustodianGroupRow CustodianGroupRow {
                get {
                    return ((CustodianGroupRow)(this.GetParentRow(this.Table.ParentRelations["FK_CustodianGroup_CustodianGroupAddressHistory"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_CustodianGroup_CustodianGroupAddressHistory"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustGroupIDNull() {
                return this.IsNull(this.tableCustodianGroupAddressHistory.CustGroupIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustGroupIDNull() {
                this[this.tableCustodianGroupAddressHistory.CustGroupIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHistStartDateNull() {
                return this.IsNull(this.tableCustodianGroupAddressHistory.HistStartDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHistStartDateNull() {
                this[this.tableCustodianGroupAddressHistory.HistStartDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddedByNull() {
                return this.IsNull(this.tableCustodianGroupAddressHistory.AddedByColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddedByNull() {
                this[this.tableCustodianGroupAddressHistory.AddedByColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemovedByNull() {
                return this.IsNull(this.tableCustodianGroupAddressHistory.RemovedByColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemovedByNull() {
                this[this.tableCustodianGroupAddressHistory.RemovedByColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CustomAttributeDefinitionRowChangeEvent : global::System.EventArgs {
            
            private CustomAttributeDefinitionRow eventRow;

            private global::System.Data.DataRowAction eventAction;
        }
    }
}

#pragma warning restore 1591
