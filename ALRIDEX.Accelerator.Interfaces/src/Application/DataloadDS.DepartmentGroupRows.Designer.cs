namespace ALRIDEX.Accelerator.Application {
    
    
    public partial class DataloadDS : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DepartmentRow : global::System.Data.DataRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataloadDS.ExceptionGroupRoleRow[] GetExceptionGroupRoleRows() {
                if ((this.Table.ChildRelations["Department_ExceptionGroupRole"] == null)) {
                    return new DataloadDS.ExceptionGroupRoleRow[0];
                }
                else {
                    return ((DataloadDS.ExceptionGroupRoleRow[])(base.GetChildRows(this.Table.ChildRelations["Department_ExceptionGroupRole"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataloadDS.ExceptionEmployeeRoleRow[] GetExceptionEmployeeRoleRows() {
                if ((this.Table.ChildRelations["FK_Department_ExceptionEmployeeRole"] == null)) {
                    return new DataloadDS.ExceptionEmployeeRoleRow[0];
                }
                else {
                    return ((DataloadDS.ExceptionEmployeeRoleRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Department_ExceptionEmployeeRole"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataloadDS.DepartmentEmployeeRoleRow[] GetDepartmentEmployeeRoleRows() {
                if ((this.Table.ChildRelations["FK_Department_DepartmentEmployeeRole"] == null)) {
                    return new DataloadDS.DepartmentEmployeeRoleRow[0];
                }
                else {
                    return ((DataloadDS.DepartmentEmployeeRoleRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Department_DepartmentEmployeeRole"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataloadDS.DepartmentGroupRoleRow[] GetDepartmentGroupRoleRows() {
                if ((this.Table.ChildRelations["DepartmentDepartmentGroupRole"] == null)) {
                    return new DataloadDS.DepartmentGroupRoleRow[0];
                }
                else {
                    return ((DataloadDS.DepartmentGroupRoleRow[])(base.GetChildRows(this.Table.ChildRelations["DepartmentDepartmentGroupRole"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DepartmentGroupRow : global::System.Data.DataRow {
            
            private DepartmentGroupDataTable tableDepartmentGroup;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DepartmentGroupRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDepartmentGroup = ((DepartmentGroupDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustGroupID {
                get {
                    try {
                        return ((string)(this[this.tableDepartmentGroup.CustGroupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustGroupID\' in table \'DepartmentGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentGroup.CustGroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Monitored {
                get {
                    try {
                        return ((bool)(this[this.tableDepartmentGroup.MonitoredColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Monitored\' in table \'DepartmentGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentGroup.MonitoredColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Remove {
                get {
                    try {
                        return ((bool)(this[this.tableDepartmentGroup.RemoveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remove\' in table \'DepartmentGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentGroup.RemoveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewExchInternal {
                get {
                    try {
                        return ((float)(this[this.tableDepartmentGroup.PercentageReviewExchInternalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewExchInternal\' in table \'DepartmentGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentGroup.PercentageReviewExchInternalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewExchExtIn {
                get {
                    try {
                        return ((float)(this[this.tableDepartmentGroup.PercentageReviewExchExtInColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewExchExtIn\' in table \'DepartmentGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentGroup.PercentageReviewExchExtInColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewExchExtOut {
                get {
                    try {
                        return ((float)(this[this.tableDepartmentGroup.PercentageReviewExchExtOutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewExchExtOut\' in table \'DepartmentGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentGroup.PercentageReviewExchExtOutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewIM {
                get {
                    try {
                        return ((float)(this[this.tableDepartmentGroup.PercentageReviewIMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewIM\' in table \'DepartmentGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentGroup.PercentageReviewIMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewBloomberg {
                get {
                    try {
                        return ((float)(this[this.tableDepartmentGroup.PercentageReviewBloombergColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewBloomberg\' in table \'DepartmentGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentGroup.PercentageReviewBloombergColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewFaxInternal {
                get {
                    try {
                        return ((float)(this[this.tableDepartmentGroup.PercentageReviewFaxInternalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewFaxInternal\' in table \'DepartmentGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentGroup.PercentageReviewFaxInternalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewFaxExtIn {
                get {
                    try {
                        return ((float)(this[this.tableDepartmentGroup.PercentageReviewFaxExtInColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewFaxExtIn\' in table \'DepartmentGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentGroup.PercentageReviewFaxExtInColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewFaxExtOut {
                get {
                    try {
                        return ((float)(this[this.tableDepartmentGroup.PercentageReviewFaxExtOutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewFaxExtOut\' in table \'DepartmentGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentGroup.PercentageReviewFaxExtOutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewDominoInternal {
                get {
                    try {
                        return ((float)(this[this.tableDepartmentGroup.PercentageReviewDominoInternalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewDominoInternal\' in table \'DepartmentGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentGroup.PercentageReviewDominoInternalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewDominoExtIn {
                get {
                    try {
                        return ((float)(this[this.tableDepartmentGroup.PercentageReviewDominoExtInColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewDominoExtIn\' in table \'DepartmentGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentGroup.PercentageReviewDominoExtInColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewDominoExtOut {
                get {
                    try {
                        return ((float)(this[this.tableDepartmentGroup.PercentageReviewDominoExtOutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewDominoExtOut\' in table \'DepartmentGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentGroup.PercentageReviewDominoExtOutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool DisableCapping {
                get {
                    try {
                        return ((bool)(this[this.tableDepartmentGroup.DisableCappingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DisableCapping\' in table \'DepartmentGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentGroup.DisableCappingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustID {
                get {
                    try {
                        return ((string)(this[this.tableDepartmentGroup.CustIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustID\' in table \'DepartmentGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentGroup.CustIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentRow DepartmentRow {
                get {
                    return ((DepartmentRow)(this.GetParentRow(this.Table.ParentRelations["Department_DepartmentGroup"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Department_DepartmentGroup"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustGroupIDNull() {
                return this.IsNull(this.tableDepartmentGroup.CustGroupIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustGroupIDNull() {
                this[this.tableDepartmentGroup.CustGroupIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonitoredNull() {
                return this.IsNull(this.tableDepartmentGroup.MonitoredColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonitoredNull() {
                this[this.tableDepartmentGroup.MonitoredColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemoveNull() {
                return this.IsNull(this.tableDepartmentGroup.RemoveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemoveNull() {
                this[this.tableDepartmentGroup.RemoveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewExchInternalNull() {
                return this.IsNull(this.tableDepartmentGroup.PercentageReviewExchInternalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewExchInternalNull() {
                this[this.tableDepartmentGroup.PercentageReviewExchInternalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewExchExtInNull() {
                return this.IsNull(this.tableDepartmentGroup.PercentageReviewExchExtInColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewExchExtInNull() {
                this[this.tableDepartmentGroup.PercentageReviewExchExtInColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewExchExtOutNull() {
                return this.IsNull(this.tableDepartmentGroup.PercentageReviewExchExtOutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewExchExtOutNull() {
                this[this.tableDepartmentGroup.PercentageReviewExchExtOutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewIMNull() {
                return this.IsNull(this.tableDepartmentGroup.PercentageReviewIMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewIMNull() {
                this[this.tableDepartmentGroup.PercentageReviewIMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewBloombergNull() {
                return this.IsNull(this.tableDepartmentGroup.PercentageReviewBloombergColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewBloombergNull() {
                this[this.tableDepartmentGroup.PercentageReviewBloombergColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewFaxInternalNull() {
                return this.IsNull(this.tableDepartmentGroup.PercentageReviewFaxInternalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewFaxInternalNull() {
                this[this.tableDepartmentGroup.PercentageReviewFaxInternalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewFaxExtInNull() {
                return this.IsNull(this.tableDepartmentGroup.PercentageReviewFaxExtInColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewFaxExtInNull() {
                this[this.tableDepartmentGroup.PercentageReviewFaxExtInColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewFaxExtOutNull() {
                return this.IsNull(this.tableDepartmentGroup.PercentageReviewFaxExtOutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewFaxExtOutNull() {
                this[this.tableDepartmentGroup.PercentageReviewFaxExtOutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewDominoInternalNull() {
                return this.IsNull(this.tableDepartmentGroup.PercentageReviewDominoInternalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewDominoInternalNull() {
                this[this.tableDepartmentGroup.PercentageReviewDominoInternalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewDominoExtInNull() {
                return this.IsNull(this.tableDepartmentGroup.PercentageReviewDominoExtInColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewDominoExtInNull() {
                this[this.tableDepartmentGroup.PercentageReviewDominoExtInColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewDominoExtOutNull() {
                return this.IsNull(this.tableDepartmentGroup.PercentageReviewDominoExtOutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewDominoExtOutNull() {
                this[this.tableDepartmentGroup.PercentageReviewDominoExtOutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDisableCappingNull() {
                return this.IsNull(this.tableDepartmentGroup.DisableCappingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDisableCappingNull() {
                this[this.tableDepartmentGroup.DisableCappingColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustIDNull() {
                return this.IsNull(this.tableDepartmentGroup.CustIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustIDNull() {
                this[this.tableDepartmentGroup.CustIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataloadDS.DepartmentGroupRoleRow[] GetDepartmentGroupRoleRows() {
                if ((this.Table.ChildRelations["DepartmentGroup_DepartmentGroupRole"] == null)) {
                    return new DataloadDS.DepartmentGroupRoleRow[0];
                }
                else {
                    return ((DataloadDS.DepartmentGroupRoleRow[])(base.GetChildRows(this.Table.ChildRelations["DepartmentGroup_DepartmentGroupRole"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DepartmentGroupRoleRow : global::System.Data.DataRow {
            
            private DepartmentGroupRoleDataTable tableDepartmentGroupRole;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DepartmentGroupRoleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDepartmentGroupRole = ((DepartmentGroupRoleDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    try {
                        return ((int)(this[this.tableDepartmentGroupRole.IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ID\' in table \'DepartmentGroupRole\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentGroupRole.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustID {
                get {
                    return ((string)(this[this.tableDepartmentGroupRole.CustIDColumn]));
                }
                set {
                    this[this.tableDepartmentGroupRole.CustIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableDepartmentGroupRole.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'DepartmentGroupRole\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentGroupRole.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Remove {
                get {
                    try {
                        return ((bool)(this[this.tableDepartmentGroupRole.RemoveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remove\' in table \'DepartmentGroupRole\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentGroupRole.RemoveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustGroupID {
                get {
                    try {
                        return ((string)(this[this.tableDepartmentGroupRole.CustGroupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustGroupID\' in table \'DepartmentGroupRole\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentGroupRole.CustGroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentGroupRow DepartmentGroupRowParent {
                get {
                    return ((DepartmentGroupRow)(this.GetParentRow(this.Table.ParentRelations["DepartmentGroup_DepartmentGroupRole"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["DepartmentGroup_DepartmentGroupRole"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentRow DepartmentRow {
                get {
                    return ((DepartmentRow)(this.GetParentRow(this.Table.ParentRelations["DepartmentDepartmentGroupRole"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["DepartmentDepartmentGroupRole"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDNull() {
                return this.IsNull(this.tableDepartmentGroupRole.IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDNull() {
                this[this.tableDepartmentGroupRole.IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableDepartmentGroupRole.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableDepartmentGroupRole.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemoveNull() {
                return this.IsNull(this.tableDepartmentGroupRole.RemoveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemoveNull() {
                this[this.tableDepartmentGroupRole.RemoveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustGroupIDNull() {
                return this.IsNull(this.tableDepartmentGroupRole.CustGroupIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustGroupIDNull() {
                this[this.tableDepartmentGroupRole.CustGroupIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DepartmentMemberRow : global::System.Data.DataRow {
            
            private DepartmentMemberDataTable tableDepartmentMember;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DepartmentMemberRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDepartmentMember = ((DepartmentMemberDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmployeeID {
                get {
                    return ((string)(this[this.tableDepartmentMember.EmployeeIDColumn]));
                }
                set {
                    this[this.tableDepartmentMember.EmployeeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Remove {
                get {
                    try {
                        return ((bool)(this[this.tableDepartmentMember.RemoveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remove\' in table \'DepartmentMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentMember.RemoveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Monitored {
                get {
                    try {
                        return ((bool)(this[this.tableDepartmentMember.MonitoredColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Monitored\' in table \'DepartmentMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentMember.MonitoredColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Exception {
                get {
                    try {
                        return ((bool)(this[this.tableDepartmentMember.ExceptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Exception\' in table \'DepartmentMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentMember.ExceptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewExchInternal {
                get {
                    try {
                        return ((float)(this[this.tableDepartmentMember.PercentageReviewExchInternalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewExchInternal\' in table \'DepartmentMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentMember.PercentageReviewExchInternalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewExchExtIn {
                get {
                    try {
                        return ((float)(this[this.tableDepartmentMember.PercentageReviewExchExtInColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewExchExtIn\' in table \'DepartmentMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentMember.PercentageReviewExchExtInColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewExchExtOut {
                get {
                    try {
                        return ((float)(this[this.tableDepartmentMember.PercentageReviewExchExtOutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewExchExtOut\' in table \'DepartmentMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentMember.PercentageReviewExchExtOutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewIM {
                get {
                    try {
                        return ((float)(this[this.tableDepartmentMember.PercentageReviewIMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewIM\' in table \'DepartmentMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentMember.PercentageReviewIMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewBloomberg {
                get {
                    try {
                        return ((float)(this[this.tableDepartmentMember.PercentageReviewBloombergColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewBloomberg\' in table \'DepartmentMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentMember.PercentageReviewBloombergColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewFaxInternal {
                get {
                    try {
                        return ((float)(this[this.tableDepartmentMember.PercentageReviewFaxInternalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewFaxInternal\' in table \'DepartmentMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentMember.PercentageReviewFaxInternalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewFaxExtIn {
                get {
                    try {
                        return ((float)(this[this.tableDepartmentMember.PercentageReviewFaxExtInColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewFaxExtIn\' in table \'DepartmentMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentMember.PercentageReviewFaxExtInColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewFaxExtOut {
                get {
                    try {
                        return ((float)(this[this.tableDepartmentMember.PercentageReviewFaxExtOutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewFaxExtOut\' in table \'DepartmentMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentMember.PercentageReviewFaxExtOutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewDominoInternal {
                get {
                    try {
                        return ((float)(this[this.tableDepartmentMember.PercentageReviewDominoInternalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewDominoInternal\' in table \'DepartmentMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentMember.PercentageReviewDominoInternalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewDominoExtIn {
                get {
                    try {
                        return ((float)(this[this.tableDepartmentMember.PercentageReviewDominoExtInColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewDominoExtIn\' in table \'DepartmentMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentMember.PercentageReviewDominoExtInColumn] = value;
                }
            }
        }
    }
}
