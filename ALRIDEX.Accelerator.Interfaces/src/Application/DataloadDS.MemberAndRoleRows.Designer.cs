namespace ALRIDEX.Accelerator.Application {
    public partial class DataloadDS : global::System.Data.DataSet {
        public partial class DepartmentMemberRow : global::System.Data.DataRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewDominoExtOut {
                get {
                    try {
                        return ((float)(this[this.tableDepartmentMember.PercentageReviewDominoExtOutColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewDominoExtOut\' in table \'DepartmentMember\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableDepartmentMember.PercentageReviewDominoExtOutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool DisableCapping {
                get {
                    try {
                        return ((bool)(this[this.tableDepartmentMember.DisableCappingColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DisableCapping\' in table \'DepartmentMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentMember.DisableCappingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustID {
                get {
                    return ((string)(this[this.tableDepartmentMember.CustIDColumn]));
                }
                set {
                    this[this.tableDepartmentMember.CustIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentRow DepartmentRow {
                get {
                    return ((DepartmentRow)(this.GetParentRow(this.Table.ParentRelations["Department_DepartmentMember"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Department_DepartmentMember"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EmployeeRow EmployeeRow {
                get {
                    return ((EmployeeRow)(this.GetParentRow(this.Table.ParentRelations["EmployeeDepartmentMember"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["EmployeeDepartmentMember"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemoveNull() {
                return this.IsNull(this.tableDepartmentMember.RemoveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemoveNull() {
                this[this.tableDepartmentMember.RemoveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonitoredNull() {
                return this.IsNull(this.tableDepartmentMember.MonitoredColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonitoredNull() {
                this[this.tableDepartmentMember.MonitoredColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExceptionNull() {
                return this.IsNull(this.tableDepartmentMember.ExceptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExceptionNull() {
                this[this.tableDepartmentMember.ExceptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewExchInternalNull() {
                return this.IsNull(this.tableDepartmentMember.PercentageReviewExchInternalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewExchInternalNull() {
                this[this.tableDepartmentMember.PercentageReviewExchInternalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewExchExtInNull() {
                return this.IsNull(this.tableDepartmentMember.PercentageReviewExchExtInColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewExchExtInNull() {
                this[this.tableDepartmentMember.PercentageReviewExchExtInColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewExchExtOutNull() {
                return this.IsNull(this.tableDepartmentMember.PercentageReviewExchExtOutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewExchExtOutNull() {
                this[this.tableDepartmentMember.PercentageReviewExchExtOutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewIMNull() {
                return this.IsNull(this.tableDepartmentMember.PercentageReviewIMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewIMNull() {
                this[this.tableDepartmentMember.PercentageReviewIMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewBloombergNull() {
                return this.IsNull(this.tableDepartmentMember.PercentageReviewBloombergColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewBloombergNull() {
                this[this.tableDepartmentMember.PercentageReviewBloombergColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewFaxInternalNull() {
                return this.IsNull(this.tableDepartmentMember.PercentageReviewFaxInternalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewFaxInternalNull() {
                this[this.tableDepartmentMember.PercentageReviewFaxInternalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewFaxExtInNull() {
                return this.IsNull(this.tableDepartmentMember.PercentageReviewFaxExtInColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewFaxExtInNull() {
                this[this.tableDepartmentMember.PercentageReviewFaxExtInColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewFaxExtOutNull() {
                return this.IsNull(this.tableDepartmentMember.PercentageReviewFaxExtOutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewFaxExtOutNull() {
                this[this.tableDepartmentMember.PercentageReviewFaxExtOutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewDominoInternalNull() {
                return this.IsNull(this.tableDepartmentMember.PercentageReviewDominoInternalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewDominoInternalNull() {
                this[this.tableDepartmentMember.PercentageReviewDominoInternalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewDominoExtInNull() {
                return this.IsNull(this.tableDepartmentMember.PercentageReviewDominoExtInColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewDominoExtInNull() {
                this[this.tableDepartmentMember.PercentageReviewDominoExtInColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewDominoExtOutNull() {
                return this.IsNull(this.tableDepartmentMember.PercentageReviewDominoExtOutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewDominoExtOutNull() {
                this[this.tableDepartmentMember.PercentageReviewDominoExtOutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDisableCappingNull() {
                return this.IsNull(this.tableDepartmentMember.DisableCappingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDisableCappingNull() {
                this[this.tableDepartmentMember.DisableCappingColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentEmployeeRoleRow[] GetDepartmentEmployeeRoleRows() {
                if ((this.Table.ChildRelations["DepartmentMember_DepartmentEmployeeRole"] == null)) {
                    return new DepartmentEmployeeRoleRow[0];
                }
                else {
                    return ((DepartmentEmployeeRoleRow[])(base.GetChildRows(this.Table.ChildRelations["DepartmentMember_DepartmentEmployeeRole"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ExceptionEmployeeRoleRow[] GetExceptionEmployeeRoleRows() {
                if ((this.Table.ChildRelations["FK_DepartmentMember_ExceptionEmployeeRole"] == null)) {
                    return new ExceptionEmployeeRoleRow[0];
                }
                else {
                    return ((ExceptionEmployeeRoleRow[])(base.GetChildRows(this.Table.ChildRelations["FK_DepartmentMember_ExceptionEmployeeRole"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ExceptionGroupRoleRow[] GetExceptionGroupRoleRows() {
                if ((this.Table.ChildRelations["FK_DepartmentMember_ExceptionGroupRole"] == null)) {
                    return new ExceptionGroupRoleRow[0];
                }
                else {
                    return ((ExceptionGroupRoleRow[])(base.GetChildRows(this.Table.ChildRelations["FK_DepartmentMember_ExceptionGroupRole"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DepartmentEmployeeRoleRow : global::System.Data.DataRow {
            private DepartmentEmployeeRoleDataTable tableDepartmentEmployeeRole;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DepartmentEmployeeRoleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDepartmentEmployeeRole = ((DepartmentEmployeeRoleDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmployeeID {
                get {
                    try {
                        return ((string)(this[this.tableDepartmentEmployeeRole.EmployeeIDColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EmployeeID\' in table \'DepartmentEmployeeRole\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentEmployeeRole.EmployeeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    try {
                        return ((int)(this[this.tableDepartmentEmployeeRole.IDColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ID\' in table \'DepartmentEmployeeRole\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentEmployeeRole.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustID {
                get {
                    return ((string)(this[this.tableDepartmentEmployeeRole.CustIDColumn]));
                }
                set {
                    this[this.tableDepartmentEmployeeRole.CustIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableDepartmentEmployeeRole.NameColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'DepartmentEmployeeRole\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentEmployeeRole.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Remove
            {
                get {
                    try
                    {
                        return ((bool)(this[this.tableDepartmentEmployeeRole.RemoveColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remove\' in table \'DepartmentEmployeeRole\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableDepartmentEmployeeRole.RemoveColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentMemberRow DepartmentMemberRowParent {
                get {
                    return ((DepartmentMemberRow)(this.GetParentRow(this.Table.ParentRelations["DepartmentMember_DepartmentEmployeeRole"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["DepartmentMember_DepartmentEmployeeRole"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentRow DepartmentRow {
                get {
                    return ((DepartmentRow)(this.GetParentRow(this.Table.ParentRelations["FK_Department_DepartmentEmployeeRole"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Department_DepartmentEmployeeRole"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmployeeIDNull() {
                return this.IsNull(this.tableDepartmentEmployeeRole.EmployeeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmployeeIDNull() {
                this[this.tableDepartmentEmployeeRole.EmployeeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDNull() {
                return this.IsNull(this.tableDepartmentEmployeeRole.IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDNull() {
                this[this.tableDepartmentEmployeeRole.IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableDepartmentEmployeeRole.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableDepartmentEmployeeRole.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemoveNull() {
                return this.IsNull(this.tableDepartmentEmployeeRole.RemoveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemoveNull() {
                this[this.tableDepartmentEmployeeRole.RemoveColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ExceptionEmployeeRoleRow : global::System.Data.DataRow {
            
            private ExceptionEmployeeRoleDataTable tableExceptionEmployeeRole;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ExceptionEmployeeRoleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableExceptionEmployeeRole = ((ExceptionEmployeeRoleDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmployeeID {
                get {
                    try {
                        return ((string)(this[this.tableExceptionEmployeeRole.EmployeeIDColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EmployeeID\' in table \'ExceptionEmployeeRole\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableExceptionEmployeeRole.EmployeeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReviewerID {
                get {
                    return ((string)(this[this.tableExceptionEmployeeRole.ReviewerIDColumn]));
                }
                set {
                    this[this.tableExceptionEmployeeRole.ReviewerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustID {
                get {
                    return ((string)(this[this.tableExceptionEmployeeRole.CustIDColumn]));
                }
                set {
                    this[this.tableExceptionEmployeeRole.CustIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    try {
                        return ((int)(this[this.tableExceptionEmployeeRole.IDColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ID\' in table \'ExceptionEmployeeRole\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableExceptionEmployeeRole.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableExceptionEmployeeRole.NameColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'ExceptionEmployeeRole\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableExceptionEmployeeRole.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Remove
            {
                get {
                    try
                    {
                        return ((bool)(this[this.tableExceptionEmployeeRole.RemoveColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remove\' in table \'ExceptionEmployeeRole\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableExceptionEmployeeRole.RemoveColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentMemberRow DepartmentMemberRowParent {
                get {
                    return ((DepartmentMemberRow)(this.GetParentRow(this.Table.ParentRelations["FK_DepartmentMember_ExceptionEmployeeRole"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_DepartmentMember_ExceptionEmployeeRole"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentRow DepartmentRow {
                get {
                    return ((DepartmentRow)(this.GetParentRow(this.Table.ParentRelations["FK_Department_ExceptionEmployeeRole"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Department_ExceptionEmployeeRole"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmployeeIDNull() {
                return this.IsNull(this.tableExceptionEmployeeRole.EmployeeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmployeeIDNull() {
                this[this.tableExceptionEmployeeRole.EmployeeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDNull() {
                return this.IsNull(this.tableExceptionEmployeeRole.IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDNull() {
                this[this.tableExceptionEmployeeRole.IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableExceptionEmployeeRole.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableExceptionEmployeeRole.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemoveNull() {
                return this.IsNull(this.tableExceptionEmployeeRole.RemoveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemoveNull() {
                this[this.tableExceptionEmployeeRole.RemoveColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ExceptionGroupRoleRow : global::System.Data.DataRow {
            
            private ExceptionGroupRoleDataTable tableExceptionGroupRole;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ExceptionGroupRoleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableExceptionGroupRole = ((ExceptionGroupRoleDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmployeeID {
                get {
                    try {
                        return ((string)(this[this.tableExceptionGroupRole.EmployeeIDColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EmployeeID\' in table \'ExceptionGroupRole\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableExceptionGroupRole.EmployeeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReviewerGroupID {
                get {
                    try {
                        return ((string)(this[this.tableExceptionGroupRole.ReviewerGroupIDColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReviewerGroupID\' in table \'ExceptionGroupRole\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableExceptionGroupRole.ReviewerGroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustID {
                get {
                    return ((string)(this[this.tableExceptionGroupRole.CustIDColumn]));
                }
                set {
                    this[this.tableExceptionGroupRole.CustIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    try {
                        return ((int)(this[this.tableExceptionGroupRole.IDColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ID\' in table \'ExceptionGroupRole\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableExceptionGroupRole.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableExceptionGroupRole.NameColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'ExceptionGroupRole\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableExceptionGroupRole.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Remove
            {
                get {
                    try
                    {
                        return ((bool)(this[this.tableExceptionGroupRole.RemoveColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remove\' in table \'ExceptionGroupRole\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableExceptionGroupRole.RemoveColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentMemberRow DepartmentMemberRowParent {
                get {
                    return ((DepartmentMemberRow)(this.GetParentRow(this.Table.ParentRelations["FK_DepartmentMember_ExceptionGroupRole"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_DepartmentMember_ExceptionGroupRole"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentRow DepartmentRow {
                get {
                    return ((DepartmentRow)(this.GetParentRow(this.Table.ParentRelations["Department_ExceptionGroupRole"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Department_ExceptionGroupRole"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmployeeIDNull() {
                return this.IsNull(this.tableExceptionGroupRole.EmployeeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmployeeIDNull() {
                this[this.tableExceptionGroupRole.EmployeeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReviewerGroupIDNull() {
                return this.IsNull(this.tableExceptionGroupRole.ReviewerGroupIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReviewerGroupIDNull() {
                this[this.tableExceptionGroupRole.ReviewerGroupIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDNull() {
                return this.IsNull(this.tableExceptionGroupRole.IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDNull() {
                this[this.tableExceptionGroupRole.IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableExceptionGroupRole.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableExceptionGroupRole.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemoveNull() {
                return this.IsNull(this.tableExceptionGroupRole.RemoveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemoveNull() {
                this[this.tableExceptionGroupRole.RemoveColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DepartmentTargetRow : global::System.Data.DataRow {
            
            private DepartmentTargetDataTable tableDepartmentTarget;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DepartmentTargetRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDepartmentTarget = ((DepartmentTargetDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FirstName {
                get {
                    try {
                        return ((string)(this[this.tableDepartmentTarget.FirstNameColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FirstName\' in table \'DepartmentTarget\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentTarget.FirstNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Surname {
                get {
                    return ((string)(this[this.tableDepartmentTarget.SurnameColumn]));
                }
                set {
                    this[this.tableDepartmentTarget.SurnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustTargetID {
                get {
                    return ((string)(this[this.tableDepartmentTarget.CustTargetIDColumn]));
                }
                set {
                    this[this.tableDepartmentTarget.CustTargetIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustID {
                get {
                    try {
                        return ((string)(this[this.tableDepartmentTarget.CustIDColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustID\' in table \'DepartmentTarget\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentTarget.CustIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Remove
            {
                get
                {
                    try
                    {
                        return ((bool)(this[this.tableDepartmentTarget.RemoveColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remove\' in table \'DepartmentTarget\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableDepartmentTarget.RemoveColumn] = value;
                }
            } 

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentRow DepartmentRow {
                get {
                    return ((DepartmentRow)(this.GetParentRow(this.Table.ParentRelations["Department_DepartmentTarget"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Department_DepartmentTarget"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirstNameNull() {
                return this.IsNull(this.tableDepartmentTarget.FirstNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFirstNameNull() {
                this[this.tableDepartmentTarget.FirstNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustIDNull() {
                return this.IsNull(this.tableDepartmentTarget.CustIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustIDNull() {
                this[this.tableDepartmentTarget.CustIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemoveNull() {
                return this.IsNull(this.tableDepartmentTarget.RemoveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemoveNull() {
                this[this.tableDepartmentTarget.RemoveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentTargetEmailAddressRow[] GetDepartmentTargetEmailAddressRows() {
                if ((this.Table.ChildRelations["DepartmentTarget_DepartmentTargetEmailAddress"] == null)) {
                    return new DepartmentTargetEmailAddressRow[0];
                }
                else {
                    return ((DepartmentTargetEmailAddressRow[])(base.GetChildRows(this.Table.ChildRelations["DepartmentTarget_DepartmentTargetEmailAddress"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DepartmentTargetEmailAddressRow : global::System.Data.DataRow {
            private DepartmentTargetEmailAddressDataTable tableDepartmentTargetEmailAddress;
        }
    }
}
#pragma warning restore 1591
