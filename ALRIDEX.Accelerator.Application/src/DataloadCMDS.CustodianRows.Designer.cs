#pragma warning disable 1591

namespace ALRIDEX.Accelerator.Application {
    
    
    public partial class DataloadCMDS : global::System.Data.DataSet {

        public partial class CustodianRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitleNull() {
                return this.IsNull(this.tableCustodian.TitleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTitleNull() {
                this[this.tableCustodian.TitleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirstNameNull() {
                return this.IsNull(this.tableCustodian.FirstNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFirstNameNull() {
                this[this.tableCustodian.FirstNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSurnameNull() {
                return this.IsNull(this.tableCustodian.SurnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSurnameNull() {
                this[this.tableCustodian.SurnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMiddleNameNull() {
                return this.IsNull(this.tableCustodian.MiddleNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMiddleNameNull() {
                this[this.tableCustodian.MiddleNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartDateNull() {
                return this.IsNull(this.tableCustodian.StartDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartDateNull() {
                this[this.tableCustodian.StartDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEndDateNull() {
                return this.IsNull(this.tableCustodian.EndDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEndDateNull() {
                this[this.tableCustodian.EndDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDepartmentNull() {
                return this.IsNull(this.tableCustodian.DepartmentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDepartmentNull() {
                this[this.tableCustodian.DepartmentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsADSyncNull() {
                return this.IsNull(this.tableCustodian.ADSyncColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetADSyncNull() {
                this[this.tableCustodian.ADSyncColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLDAP_PathNull() {
                return this.IsNull(this.tableCustodian.LDAP_PathColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLDAP_PathNull() {
                this[this.tableCustodian.LDAP_PathColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSIDNull() {
                return this.IsNull(this.tableCustodian.SIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSIDNull() {
                this[this.tableCustodian.SIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrincipalLoginNull() {
                return this.IsNull(this.tableCustodian.PrincipalLoginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrincipalLoginNull() {
                this[this.tableCustodian.PrincipalLoginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDominoSyncNull() {
                return this.IsNull(this.tableCustodian.DominoSyncColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDominoSyncNull() {
                this[this.tableCustodian.DominoSyncColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDominoUserIDNull() {
                return this.IsNull(this.tableCustodian.DominoUserID);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDominoUserIDNull() {
                this[this.tableCustodian.DominoUserID] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDominoLDAPServerNull() {
                return this.IsNull(this.tableCustodian.DominoLDAPServer);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDominoLDAPServerNull() {
                this[this.tableCustodian.DominoLDAPServer] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHistStartDateNull() {
                return this.IsNull(this.tableCustodian.HistStartDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHistStartDateNull() {
                this[this.tableCustodian.HistStartDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddedByNull() {
                return this.IsNull(this.tableCustodian.AddedByColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddedByNull() {
                this[this.tableCustodian.AddedByColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHistEndDateNull() {
                return this.IsNull(this.tableCustodian.HistEndDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHistEndDateNull() {
                this[this.tableCustodian.HistEndDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemovedByNull() {
                return this.IsNull(this.tableCustodian.RemovedByColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemovedByNull() {
                this[this.tableCustodian.RemovedByColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeactivatedNull() {
                return this.IsNull(this.tableCustodian.DeactivatedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeactivatedNull() {
                this[this.tableCustodian.DeactivatedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataloadCMDS.CustodianAddressRow[] GetCustodianAddressRows() {
                if ((this.Table.ChildRelations["FK_Custodian_CustodianAddress"] == null)) {
                    return new CustodianAddressRow[0];
                }
                else {
                    return ((CustodianAddressRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Custodian_CustodianAddress"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataloadCMDS.CustodianAddressHistoryRow[] GetCustodianAddressHistoryRows() {
                if ((this.Table.ChildRelations["FK_Custodian_CustodianAddressHistory"] == null)) {
                    return new CustodianAddressHistoryRow[0];
                }
                else {
                    return ((CustodianAddressHistoryRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Custodian_CustodianAddressHistory"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataloadCMDS.CustodianAttributeValueRow[] GetCustodianAttributeValueRows() {
                if ((this.Table.ChildRelations["FK_Custodian_CustodianCustomAttributeValue"] == null)) {
                    return new CustodianAttributeValueRow[0];
                }
                else {
                    return ((CustodianAttributeValueRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Custodian_CustodianCustomAttributeValue"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataloadCMDS.CustodianAttributeHistoryRow[] GetCustodianAttributeHistoryRows() {
                if ((this.Table.ChildRelations["FK_Custodian_CustodianAttributeHistory"] == null)) {
                    return new CustodianAttributeHistoryRow[0];
                }
                else {
                    return ((CustodianAttributeHistoryRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Custodian_CustodianAttributeHistory"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CustodianAddressRow : global::System.Data.DataRow {
            
            private CustodianAddressDataTable tableCustodianAddress;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CustodianAddressRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCustodianAddress = ((CustodianAddressDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustodianID {
                get {
                    try {
                        return ((string)(this[this.tableCustodianAddress.CustodianIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustodianID\' in table \'CustodianAddress\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodianAddress.CustodianIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Address {
                get {
                    return ((string)(this[this.tableCustodianAddress.AddressColumn]));
                }
                set {
                    this[this.tableCustodianAddress.AddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AddressTypeID {
                get {
                    return ((int)(this[this.tableCustodianAddress.AddressTypeIDColumn]));
                }
                set {
                    this[this.tableCustodianAddress.AddressTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime HistStartDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCustodianAddress.HistStartDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HistStartDate\' in table \'CustodianAddress\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodianAddress.HistStartDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AddedBy {
                get {
                    try {
                        return ((string)(this[this.tableCustodianAddress.AddedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AddedBy\' in table \'CustodianAddress\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodianAddress.AddedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Remove {
                get {
                    try {
                        return ((bool)(this[this.tableCustodianAddress.RemoveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remove\' in table \'CustodianAddress\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodianAddress.RemoveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustodianRow CustodianRow {
                get {
                    return ((CustodianRow)(this.GetParentRow(this.Table.ParentRelations["FK_Custodian_CustodianAddress"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Custodian_CustodianAddress"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustodianIDNull() {
                return this.IsNull(this.tableCustodianAddress.CustodianIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustodianIDNull() {
                this[this.tableCustodianAddress.CustodianIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHistStartDateNull() {
                return this.IsNull(this.tableCustodianAddress.HistStartDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHistStartDateNull() {
                this[this.tableCustodianAddress.HistStartDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddedByNull() {
                return this.IsNull(this.tableCustodianAddress.AddedByColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddedByNull() {
                this[this.tableCustodianAddress.AddedByColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemoveNull() {
                return this.IsNull(this.tableCustodianAddress.RemoveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemoveNull() {
                this[this.tableCustodianAddress.RemoveColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CustodianAddressHistoryRow : global::System.Data.DataRow {
            
            private CustodianAddressHistoryDataTable tableCustodianAddressHistory;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CustodianAddressHistoryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCustodianAddressHistory = ((CustodianAddressHistoryDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustodianID {
                get {
                    try {
                        return ((string)(this[this.tableCustodianAddressHistory.CustodianIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustodianID\' in table \'CustodianAddressHistory\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableCustodianAddressHistory.CustodianIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Address {
                get {
                    return ((string)(this[this.tableCustodianAddressHistory.AddressColumn]));
                }
                set {
                    this[this.tableCustodianAddressHistory.AddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AddressTypeID {
                get {
                    return ((int)(this[this.tableCustodianAddressHistory.AddressTypeIDColumn]));
                }
                set {
                    this[this.tableCustodianAddressHistory.AddressTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime HistStartDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCustodianAddressHistory.HistStartDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HistStartDate\' in table \'CustodianAddressHistory\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableCustodianAddressHistory.HistStartDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AddedBy {
                get {
                    try {
                        return ((string)(this[this.tableCustodianAddressHistory.AddedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AddedBy\' in table \'CustodianAddressHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodianAddressHistory.AddedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime HistEndDate {
                get {
                    return ((global::System.DateTime)(this[this.tableCustodianAddressHistory.HistEndDateColumn]));
                }
                set {
                    this[this.tableCustodianAddressHistory.HistEndDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RemovedBy {
                get {
                    try {
                        return ((string)(this[this.tableCustodianAddressHistory.RemovedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RemovedBy\' in table \'CustodianAddressHistory\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableCustodianAddressHistory.RemovedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustodianRow CustodianRow {
                get {
                    return ((CustodianRow)(this.GetParentRow(this.Table.ParentRelations["FK_Custodian_CustodianAddressHistory"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Custodian_CustodianAddressHistory"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustodianIDNull() {
                return this.IsNull(this.tableCustodianAddressHistory.CustodianIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustodianIDNull() {
                this[this.tableCustodianAddressHistory.CustodianIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHistStartDateNull() {
                return this.IsNull(this.tableCustodianAddressHistory.HistStartDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHistStartDateNull() {
                this[this.tableCustodianAddressHistory.HistStartDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddedByNull() {
                return this.IsNull(this.tableCustodianAddressHistory.AddedByColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddedByNull() {
                this[this.tableCustodianAddressHistory.AddedByColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemovedByNull() {
                return this.IsNull(this.tableCustodianAddressHistory.RemovedByColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemovedByNull() {
                this[this.tableCustodianAddressHistory.RemovedByColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CustodianAttributeValueRow : global::System.Data.DataRow {
            
            private CustodianAttributeValueDataTable tableCustodianAttributeValue;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CustodianAttributeValueRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCustodianAttributeValue = ((CustodianAttributeValueDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustodianID {
                get {
                    try {
                        return ((string)(this[this.tableCustodianAttributeValue.CustodianIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustodianID\' in table \'CustodianAttributeValue\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableCustodianAttributeValue.CustodianIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustAttributeID {
                get {
                    return ((string)(this[this.tableCustodianAttributeValue.CustAttributeIDColumn]));
                }
                set {
                    this[this.tableCustodianAttributeValue.CustAttributeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime HistStartDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCustodianAttributeValue.HistStartDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HistStartDate\' in table \'CustodianAttributeValue\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableCustodianAttributeValue.HistStartDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AddedBy {
                get {
                    try {
                        return ((string)(this[this.tableCustodianAttributeValue.AddedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AddedBy\' in table \'CustodianAttributeValue\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableCustodianAttributeValue.AddedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Remove {
                get {
                    try {
                        return ((bool)(this[this.tableCustodianAttributeValue.RemoveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remove\' in table \'CustodianAttributeValue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodianAttributeValue.RemoveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustodianRow CustodianRow {
                get {
                    return ((CustodianRow)(this.GetParentRow(this.Table.ParentRelations["FK_Custodian_CustodianCustomAttributeValue"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Custodian_CustodianCustomAttributeValue"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustodianIDNull() {
                return this.IsNull(this.tableCustodianAttributeValue.CustodianIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustodianIDNull() {
                this[this.tableCustodianAttributeValue.CustodianIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHistStartDateNull() {
                return this.IsNull(this.tableCustodianAttributeValue.HistStartDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHistStartDateNull() {
                this[this.tableCustodianAttributeValue.HistStartDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddedByNull() {
                return this.IsNull(this.tableCustodianAttributeValue.AddedByColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddedByNull() {
                this[this.tableCustodianAttributeValue.AddedByColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemoveNull() {
                return this.IsNull(this.tableCustodianAttributeValue.RemoveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemoveNull() {
                this[this.tableCustodianAttributeValue.RemoveColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CustodianAttributeHistoryRow : global::System.Data.DataRow {
            
            private CustodianAttributeHistoryDataTable tableCustodianAttributeHistory;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CustodianAttributeHistoryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCustodianAttributeHistory = ((CustodianAttributeHistoryDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustodianID {
                get {
                    try {
                        return ((string)(this[this.tableCustodianAttributeHistory.CustodianIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustodianID\' in table \'CustodianAttributeHistory\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableCustodianAttributeHistory.CustodianIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustAttributeID {
                get {
                    return ((string)(this[this.tableCustodianAttributeHistory.CustAttributeIDColumn]));
                }
                set {
                    this[this.tableCustodianAttributeHistory.CustAttributeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime HistStartDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCustodianAttributeHistory.HistStartDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HistStartDate\' in table \'CustodianAttributeHistory\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodianAttributeHistory.HistStartDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AddedBy {
                get {
                    try {
                        return ((string)(this[this.tableCustodianAttributeHistory.AddedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AddedBy\' in table \'CustodianAttributeHistory\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableCustodianAttributeHistory.AddedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime HistEndDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCustodianAttributeHistory.HistEndDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HistEndDate\' in table \'CustodianAttributeHistory\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodianAttributeHistory.HistEndDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RemovedBy {
                get {
                    try {
                        return ((string)(this[this.tableCustodianAttributeHistory.RemovedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RemovedBy\' in table \'CustodianAttributeHistory\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableCustodianAttributeHistory.RemovedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustodianRow CustodianRow {
                get {
                    return ((CustodianRow)(this.GetParentRow(this.Table.ParentRelations["FK_Custodian_CustodianAttributeHistory"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Custodian_CustodianAttributeHistory"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustodianIDNull() {
                return this.IsNull(this.tableCustodianAttributeHistory.CustodianIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustodianIDNull() {
                this[this.tableCustodianAttributeHistory.CustodianIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHistStartDateNull() {
                return this.IsNull(this.tableCustodianAttributeHistory.HistStartDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHistStartDateNull() {
                this[this.tableCustodianAttributeHistory.HistStartDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddedByNull() {
                return this.IsNull(this.tableCustodianAttributeHistory.AddedByColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddedByNull() {
                this[this.tableCustodianAttributeHistory.AddedByColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHistEndDateNull() {
                return this.IsNull(this.tableCustodianAttributeHistory.HistEndDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHistEndDateNull() {
                this[this.tableCustodianAttributeHistory.HistEndDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemovedByNull() {
                return this.IsNull(this.tableCustodianAttributeHistory.RemovedByColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemovedByNull() {
                this[this.tableCustodianAttributeHistory.RemovedByColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CustodianGroupRow : global::System.Data.DataRow {
            
            private CustodianGroupDataTable tableCustodianGroup;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CustodianGroupRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCustodianGroup = ((CustodianGroupDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustGroupID {
                get {
                    return ((string)(this[this.tableCustodianGroup.CustGroupIDColumn]));
                }
                set {
                    this[this.tableCustodianGroup.CustGroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableCustodianGroup.NameColumn]));
                }
                set {
                    this[this.tableCustodianGroup.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Type {
                get {
                    try {
                        return ((int)(this[this.tableCustodianGroup.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'CustodianGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustodianGroup.TypeColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
