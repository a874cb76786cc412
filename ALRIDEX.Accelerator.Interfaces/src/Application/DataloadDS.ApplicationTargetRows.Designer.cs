#pragma warning disable 1591

namespace ALRIDEX.Accelerator.Application {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataloadDS : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class GroupMemberRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemoveNull() {
                this[this.tableGroupMember.RemoveColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ApplicationGroupRoleRow : global::System.Data.DataRow {
            
            private ApplicationGroupRoleDataTable tableApplicationGroupRole;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ApplicationGroupRoleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableApplicationGroupRole = ((ApplicationGroupRoleDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    try {
                        return ((int)(this[this.tableApplicationGroupRole.IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ID\' in table \'ApplicationGroupRole\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableApplicationGroupRole.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustID {
                get {
                    try {
                        return ((string)(this[this.tableApplicationGroupRole.CustIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustID\' in table \'ApplicationGroupRole\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableApplicationGroupRole.CustIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableApplicationGroupRole.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'ApplicationGroupRole\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableApplicationGroupRole.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Remove {
                get {
                    try {
                        return ((bool)(this[this.tableApplicationGroupRole.RemoveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remove\' in table \'ApplicationGroupRole\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableApplicationGroupRole.RemoveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustGroupID {
                get {
                    try {
                        return ((string)(this[this.tableApplicationGroupRole.CustGroupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustGroupID\' in table \'ApplicationGroupRole\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableApplicationGroupRole.CustGroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EmployeeGroupRow EmployeeGroupRow {
                get {
                    return ((EmployeeGroupRow)(this.GetParentRow(this.Table.ParentRelations["EmployeeGroup_ApplicationGroupRole"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["EmployeeGroup_ApplicationGroupRole"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDNull() {
                return this.IsNull(this.tableApplicationGroupRole.IDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDNull() {
                this[this.tableApplicationGroupRole.IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustIDNull() {
                return this.IsNull(this.tableApplicationGroupRole.CustIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustIDNull() {
                this[this.tableApplicationGroupRole.CustIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableApplicationGroupRole.NameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableApplicationGroupRole.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemoveNull() {
                return this.IsNull(this.tableApplicationGroupRole.RemoveColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemoveNull() {
                this[this.tableApplicationGroupRole.RemoveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustGroupIDNull() {
                return this.IsNull(this.tableApplicationGroupRole.CustGroupIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustGroupIDNull() {
                this[this.tableApplicationGroupRole.CustGroupIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ApplicationTargetRow : global::System.Data.DataRow {
            
            private ApplicationTargetDataTable tableApplicationTarget;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ApplicationTargetRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableApplicationTarget = ((ApplicationTargetDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FirstName {
                get {
                    try {
                        return ((string)(this[this.tableApplicationTarget.FirstNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FirstName\' in table \'ApplicationTarget\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableApplicationTarget.FirstNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Surname {
                get {
                    return ((string)(this[this.tableApplicationTarget.SurnameColumn]));
                }
                set {
                    this[this.tableApplicationTarget.SurnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustTargetID {
                get {
                    return ((string)(this[this.tableApplicationTarget.CustTargetIDColumn]));
                }
                set {
                    this[this.tableApplicationTarget.CustTargetIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustID {
                get {
                    try {
                        return ((string)(this[this.tableApplicationTarget.CustIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustID\' in table \'ApplicationTarget\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableApplicationTarget.CustIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Remove {
                get {
                    try {
                        return ((bool)(this[this.tableApplicationTarget.RemoveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remove\' in table \'ApplicationTarget\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableApplicationTarget.RemoveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CaseRow CaseRow {
                get {
                    return ((CaseRow)(this.GetParentRow(this.Table.ParentRelations["Case_ApplicationTarget"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Case_ApplicationTarget"]);
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirstNameNull() {
                return this.IsNull(this.tableApplicationTarget.FirstNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFirstNameNull() {
                this[this.tableApplicationTarget.FirstNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustIDNull() {
                return this.IsNull(this.tableApplicationTarget.CustIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustIDNull() {
                this[this.tableApplicationTarget.CustIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemoveNull() {
                return this.IsNull(this.tableApplicationTarget.RemoveColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemoveNull() {
                this[this.tableApplicationTarget.RemoveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ApplicationTargetEmailAddressRow[] GetApplicationTargetEmailAddressRowsByApplicationTarget_ApplicationTargetEmailAddress() {
                if ((this.Table.ChildRelations["ApplicationTarget_ApplicationTargetEmailAddress"] == null)) {
                    return new ApplicationTargetEmailAddressRow[0];
                }
                else {
                    return ((ApplicationTargetEmailAddressRow[])(base.GetChildRows(this.Table.ChildRelations["ApplicationTarget_ApplicationTargetEmailAddress"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentApplicationTargetMemberRow[] GetDepartmentApplicationTargetMemberRows() {
                if ((this.Table.ChildRelations["ApplicationTargetDepartmentApplicationTargetMember"] == null)) {
                    return new DepartmentApplicationTargetMemberRow[0];
                }
                else {
                    return ((DepartmentApplicationTargetMemberRow[])(base.GetChildRows(this.Table.ChildRelations["ApplicationTargetDepartmentApplicationTargetMember"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ApplicationTargetMemberRow[] GetApplicationTargetMemberRows() {
                if ((this.Table.ChildRelations["ApplicationTargetApplicationTargetMember"] == null)) {
                    return new ApplicationTargetMemberRow[0];
                }
                else {
                    return ((ApplicationTargetMemberRow[])(base.GetChildRows(this.Table.ChildRelations["ApplicationTargetApplicationTargetMember"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ApplicationTargetEmailAddressRow : global::System.Data.DataRow {
            
            private ApplicationTargetEmailAddressDataTable tableApplicationTargetEmailAddress;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ApplicationTargetEmailAddressRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableApplicationTargetEmailAddress = ((ApplicationTargetEmailAddressDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustTargetID {
                get {
                    try {
                        return ((string)(this[this.tableApplicationTargetEmailAddress.CustTargetIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustTargetID\' in table \'ApplicationTargetEmailAddress\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableApplicationTargetEmailAddress.CustTargetIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Address {
                get {
                    return ((string)(this[this.tableApplicationTargetEmailAddress.AddressColumn]));
                }
                set {
                    this[this.tableApplicationTargetEmailAddress.AddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AddressTypeID {
                get {
                    try {
                        return ((int)(this[this.tableApplicationTargetEmailAddress.AddressTypeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AddressTypeID\' in table \'ApplicationTargetEmailAddress\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableApplicationTargetEmailAddress.AddressTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Remove {
                get {
                    try {
                        return ((bool)(this[this.tableApplicationTargetEmailAddress.RemoveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remove\' in table \'ApplicationTargetEmailAddress\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableApplicationTargetEmailAddress.RemoveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ApplicationTargetRow ApplicationTargetRowByApplicationTarget_ApplicationTargetEmailAddress {
                get {
                    return ((ApplicationTargetRow)(this.GetParentRow(this.Table.ParentRelations["ApplicationTarget_ApplicationTargetEmailAddress"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["ApplicationTarget_ApplicationTargetEmailAddress"]);
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustTargetIDNull() {
                return this.IsNull(this.tableApplicationTargetEmailAddress.CustTargetIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustTargetIDNull() {
                this[this.tableApplicationTargetEmailAddress.CustTargetIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddressTypeIDNull() {
                return this.IsNull(this.tableApplicationTargetEmailAddress.AddressTypeIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddressTypeIDNull() {
                this[this.tableApplicationTargetEmailAddress.AddressTypeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemoveNull() {
                return this.IsNull(this.tableApplicationTargetEmailAddress.RemoveColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemoveNull() {
                this[this.tableApplicationTargetEmailAddress.RemoveColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ApplicationTargetGroupRow : global::System.Data.DataRow {
            
            private ApplicationTargetGroupDataTable tableApplicationTargetGroup;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ApplicationTargetGroupRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableApplicationTargetGroup = ((ApplicationTargetGroupDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustTargetGroupID {
                get {
                    return ((string)(this[this.tableApplicationTargetGroup.CustTargetGroupIDColumn]));
                }
                set {
                    this[this.tableApplicationTargetGroup.CustTargetGroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableApplicationTargetGroup.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'ApplicationTargetGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableApplicationTargetGroup.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableApplicationTargetGroup.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'ApplicationTargetGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableApplicationTargetGroup.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustID {
                get {
                    try {
                        return ((string)(this[this.tableApplicationTargetGroup.CustIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustID\' in table \'ApplicationTargetGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableApplicationTargetGroup.CustIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Remove {
                get {
                    try {
                        return ((bool)(this[this.tableApplicationTargetGroup.RemoveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remove\' in table \'ApplicationTargetGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableApplicationTargetGroup.RemoveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CaseRow CaseRow {
                get {
                    return ((CaseRow)(this.GetParentRow(this.Table.ParentRelations["Case_ApplicationTargetGroup"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Case_ApplicationTargetGroup"]);
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableApplicationTargetGroup.DescriptionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableApplicationTargetGroup.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableApplicationTargetGroup.NameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableApplicationTargetGroup.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustIDNull() {
                return this.IsNull(this.tableApplicationTargetGroup.CustIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustIDNull() {
                this[this.tableApplicationTargetGroup.CustIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemoveNull() {
                return this.IsNull(this.tableApplicationTargetGroup.RemoveColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemoveNull() {
                this[this.tableApplicationTargetGroup.RemoveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ApplicationTargetMemberRow[] GetApplicationTargetMemberRows() {
                if ((this.Table.ChildRelations["ApplicationTargetGroup_ApplicationTargetMember"] == null)) {
                    return new ApplicationTargetMemberRow[0];
                }
                else {
                    return ((ApplicationTargetMemberRow[])(base.GetChildRows(this.Table.ChildRelations["ApplicationTargetGroup_ApplicationTargetMember"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ApplicationTargetMemberRow : global::System.Data.DataRow {
            
            private ApplicationTargetMemberDataTable tableApplicationTargetMember;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ApplicationTargetMemberRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableApplicationTargetMember = ((ApplicationTargetMemberDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustTargetID {
                get {
                    try {
                        return ((string)(this[this.tableApplicationTargetMember.CustTargetIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustTargetID\' in table \'ApplicationTargetMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableApplicationTargetMember.CustTargetIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustTargetGroupID {
                get {
                    try {
                        return ((string)(this[this.tableApplicationTargetMember.CustTargetGroupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustTargetGroupID\' in table \'ApplicationTargetMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableApplicationTargetMember.CustTargetGroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Remove {
                get {
                    try {
                        return ((bool)(this[this.tableApplicationTargetMember.RemoveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remove\' in table \'ApplicationTargetMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableApplicationTargetMember.RemoveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ApplicationTargetGroupRow ApplicationTargetGroupRow {
                get {
                    return ((ApplicationTargetGroupRow)(this.GetParentRow(this.Table.ParentRelations["ApplicationTargetGroup_ApplicationTargetMember"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["ApplicationTargetGroup_ApplicationTargetMember"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ApplicationTargetRow ApplicationTargetRow {
                get {
                    return ((ApplicationTargetRow)(this.GetParentRow(this.Table.ParentRelations["ApplicationTargetApplicationTargetMember"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["ApplicationTargetApplicationTargetMember"]);
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustTargetIDNull() {
                return this.IsNull(this.tableApplicationTargetMember.CustTargetIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustTargetIDNull() {
                this[this.tableApplicationTargetMember.CustTargetIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustTargetGroupIDNull() {
                return this.IsNull(this.tableApplicationTargetMember.CustTargetGroupIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustTargetGroupIDNull() {
                this[this.tableApplicationTargetMember.CustTargetGroupIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemoveNull() {
                return this.IsNull(this.tableApplicationTargetMember.RemoveColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemoveNull() {
                this[this.tableApplicationTargetMember.RemoveColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class HotWordCategoryRow : global::System.Data.DataRow {
            
            private HotWordCategoryDataTable tableHotWordCategory;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal HotWordCategoryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableHotWordCategory = ((HotWordCategoryDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableHotWordCategory.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'HotWordCategory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHotWordCategory.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableHotWordCategory.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'HotWordCategory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHotWordCategory.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustID {
                get {
                    try {
                        return ((string)(this[this.tableHotWordCategory.CustIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustID\' in table \'HotWordCategory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHotWordCategory.CustIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustHotWordCategoryID {
                get {
                    return ((string)(this[this.tableHotWordCategory.CustHotWordCategoryIDColumn]));
                }
                set {
                    this[this.tableHotWordCategory.CustHotWordCategoryIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Remove {
                get {
                    try {
                        return ((bool)(this[this.tableHotWordCategory.RemoveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remove\' in table \'HotWordCategory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHotWordCategory.RemoveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool RemoveAllHotWord {
                get {
                    try {
                        return ((bool)(this[this.tableHotWordCategory.RemoveAllHotWordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RemoveAllHotWord\' in table \'HotWordCategory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHotWordCategory.RemoveAllHotWordColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CaseRow CaseRow {
                get {
                    return ((CaseRow)(this.GetParentRow(this.Table.ParentRelations["Case_HotWordCategory"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Case_HotWordCategory"]);
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableHotWordCategory.NameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableHotWordCategory.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableHotWordCategory.DescriptionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableHotWordCategory.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustIDNull() {
                return this.IsNull(this.tableHotWordCategory.CustIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustIDNull() {
                this[this.tableHotWordCategory.CustIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemoveNull() {
                return this.IsNull(this.tableHotWordCategory.RemoveColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemoveNull() {
                this[this.tableHotWordCategory.RemoveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemoveAllHotWordNull() {
                return this.IsNull(this.tableHotWordCategory.RemoveAllHotWordColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemoveAllHotWordNull() {
                this[this.tableHotWordCategory.RemoveAllHotWordColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HotWordRow[] GetHotWordRows() {
                if ((this.Table.ChildRelations["HotWordCategoryHotWord"] == null)) {
                    return new HotWordRow[0];
                }
                else {
                    return ((HotWordRow[])(base.GetChildRows(this.Table.ChildRelations["HotWordCategoryHotWord"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class HotWordRow : global::System.Data.DataRow {
            
            private HotWordDataTable tableHotWord;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal HotWordRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableHotWord = ((HotWordDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustHotWordCategoryID {
                get {
                    try {
                        return ((string)(this[this.tableHotWord.CustHotWordCategoryIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustHotWordCategoryID\' in table \'HotWord\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHotWord.CustHotWordCategoryIDColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
