namespace ALRIDEX.Accelerator.Application {
    public partial class DataloadDS : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DepartmentTargetEmailAddressRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DepartmentTargetEmailAddressRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDepartmentTargetEmailAddress = ((DepartmentTargetEmailAddressDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustTargetID {
                get {
                    try {
                        return ((string)(this[this.tableDepartmentTargetEmailAddress.CustTargetIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustTargetID\' in table \'DepartmentTargetEmailAddress\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableDepartmentTargetEmailAddress.CustTargetIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Address {
                get {
                    try {
                        return ((string)(this[this.tableDepartmentTargetEmailAddress.AddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Address\' in table \'DepartmentTargetEmailAddress\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentTargetEmailAddress.AddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AddressTypeID {
                get {
                    try {
                        return ((int)(this[this.tableDepartmentTargetEmailAddress.AddressTypeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AddressTypeID\' in table \'DepartmentTargetEmailAddress\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableDepartmentTargetEmailAddress.AddressTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Remove {
                get {
                    try {
                        return ((bool)(this[this.tableDepartmentTargetEmailAddress.RemoveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remove\' in table \'DepartmentTargetEmailAddress\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentTargetEmailAddress.RemoveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentTargetRow DepartmentTargetRow {
                get {
                    return ((DepartmentTargetRow)(this.GetParentRow(this.Table.ParentRelations["DepartmentTarget_DepartmentTargetEmailAddress"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["DepartmentTarget_DepartmentTargetEmailAddress"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustTargetIDNull() {
                return this.IsNull(this.tableDepartmentTargetEmailAddress.CustTargetIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustTargetIDNull() {
                this[this.tableDepartmentTargetEmailAddress.CustTargetIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddressNull() {
                return this.IsNull(this.tableDepartmentTargetEmailAddress.AddressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddressNull() {
                this[this.tableDepartmentTargetEmailAddress.AddressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddressTypeIDNull() {
                return this.IsNull(this.tableDepartmentTargetEmailAddress.AddressTypeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddressTypeIDNull() {
                this[this.tableDepartmentTargetEmailAddress.AddressTypeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemoveNull() {
                return this.IsNull(this.tableDepartmentTargetEmailAddress.RemoveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemoveNull() {
                this[this.tableDepartmentTargetEmailAddress.RemoveColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DepartmentTargetGroupRow : global::System.Data.DataRow {
            
            private DepartmentTargetGroupDataTable tableDepartmentTargetGroup;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DepartmentTargetGroupRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDepartmentTargetGroup = ((DepartmentTargetGroupDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustTargetGroupID {
                get {
                    return ((string)(this[this.tableDepartmentTargetGroup.CustTargetGroupIDColumn]));
                }
                set {
                    this[this.tableDepartmentTargetGroup.CustTargetGroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableDepartmentTargetGroup.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'DepartmentTargetGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentTargetGroup.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableDepartmentTargetGroup.NameColumn]));
                }
                set {
                    this[this.tableDepartmentTargetGroup.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustID {
                get {
                    try {
                        return ((string)(this[this.tableDepartmentTargetGroup.CustIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustID\' in table \'DepartmentTargetGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentTargetGroup.CustIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Remove {
                get {
                    try {
                        return ((bool)(this[this.tableDepartmentTargetGroup.RemoveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remove\' in table \'DepartmentTargetGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentTargetGroup.RemoveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentRow DepartmentRow {
                get {
                    return ((DepartmentRow)(this.GetParentRow(this.Table.ParentRelations["Department_DepartmentTargetGroup"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Department_DepartmentTargetGroup"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableDepartmentTargetGroup.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableDepartmentTargetGroup.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustIDNull() {
                return this.IsNull(this.tableDepartmentTargetGroup.CustIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustIDNull() {
                this[this.tableDepartmentTargetGroup.CustIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemoveNull() {
                return this.IsNull(this.tableDepartmentTargetGroup.RemoveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemoveNull() {
                this[this.tableDepartmentTargetGroup.RemoveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentTargetMemberRow[] GetDepartmentTargetMemberRows() {
                if ((this.Table.ChildRelations["DepartmentTargetGroupDepartmentTargetMember"] == null)) {
                    return new DepartmentTargetMemberRow[0];
                }
                else {
                    return ((DepartmentTargetMemberRow[])(base.GetChildRows(this.Table.ChildRelations["DepartmentTargetGroupDepartmentTargetMember"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentApplicationTargetMemberRow[] GetDepartmentApplicationTargetMemberRows() {
                if ((this.Table.ChildRelations["DepartmentTargetGroup_DepartmentApplicationTargetMember"] == null)) {
                    return new DepartmentApplicationTargetMemberRow[0];
                }
                else {
                    return ((DepartmentApplicationTargetMemberRow[])(base.GetChildRows(this.Table.ChildRelations["DepartmentTargetGroup_DepartmentApplicationTargetMember"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DepartmentTargetMemberRow : global::System.Data.DataRow {
            
            private DepartmentTargetMemberDataTable tableDepartmentTargetMember;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DepartmentTargetMemberRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDepartmentTargetMember = ((DepartmentTargetMemberDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustTargetID {
                get {
                    try {
                        return ((string)(this[this.tableDepartmentTargetMember.CustTargetIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustTargetID\' in table \'DepartmentTargetMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentTargetMember.CustTargetIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustTargetGroupID {
                get {
                    try {
                        return ((string)(this[this.tableDepartmentTargetMember.CustTargetGroupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustTargetGroupID\' in table \'DepartmentTargetMember\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableDepartmentTargetMember.CustTargetGroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Remove {
                get {
                    try {
                        return ((bool)(this[this.tableDepartmentTargetMember.RemoveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remove\' in table \'DepartmentTargetMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentTargetMember.RemoveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentTargetGroupRow DepartmentTargetGroupRow {
                get {
                    return ((DepartmentTargetGroupRow)(this.GetParentRow(this.Table.ParentRelations["DepartmentTargetGroupDepartmentTargetMember"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["DepartmentTargetGroupDepartmentTargetMember"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustTargetIDNull() {
                return this.IsNull(this.tableDepartmentTargetMember.CustTargetIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustTargetIDNull() {
                this[this.tableDepartmentTargetMember.CustTargetIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustTargetGroupIDNull() {
                return this.IsNull(this.tableDepartmentTargetMember.CustTargetGroupIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustTargetGroupIDNull() {
                this[this.tableDepartmentTargetMember.CustTargetGroupIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemoveNull() {
                return this.IsNull(this.tableDepartmentTargetMember.RemoveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemoveNull() {
                this[this.tableDepartmentTargetMember.RemoveColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DepartmentApplicationTargetMemberRow : global::System.Data.DataRow {
            
            private DepartmentApplicationTargetMemberDataTable tableDepartmentApplicationTargetMember;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DepartmentApplicationTargetMemberRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDepartmentApplicationTargetMember = ((DepartmentApplicationTargetMemberDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustTargetID {
                get {
                    try {
                        return ((string)(this[this.tableDepartmentApplicationTargetMember.CustTargetIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustTargetID\' in table \'DepartmentApplicationTargetMember\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentApplicationTargetMember.CustTargetIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Remove {
                get {
                    try {
                        return ((bool)(this[this.tableDepartmentApplicationTargetMember.RemoveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remove\' in table \'DepartmentApplicationTargetMember\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableDepartmentApplicationTargetMember.RemoveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustTargetGroupID {
                get {
                    try {
                        return ((string)(this[this.tableDepartmentApplicationTargetMember.CustTargetGroupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustTargetGroupID\' in table \'DepartmentApplicationTargetMembe" +
                                "r\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartmentApplicationTargetMember.CustTargetGroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentTargetGroupRow DepartmentTargetGroupRow {
                get {
                    return ((DepartmentTargetGroupRow)(this.GetParentRow(this.Table.ParentRelations["DepartmentTargetGroup_DepartmentApplicationTargetMember"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["DepartmentTargetGroup_DepartmentApplicationTargetMember"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ApplicationTargetRow ApplicationTargetRow {
                get {
                    return ((ApplicationTargetRow)(this.GetParentRow(this.Table.ParentRelations["ApplicationTargetDepartmentApplicationTargetMember"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["ApplicationTargetDepartmentApplicationTargetMember"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustTargetIDNull() {
                return this.IsNull(this.tableDepartmentApplicationTargetMember.CustTargetIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustTargetIDNull() {
                this[this.tableDepartmentApplicationTargetMember.CustTargetIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemoveNull() {
                return this.IsNull(this.tableDepartmentApplicationTargetMember.RemoveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemoveNull() {
                this[this.tableDepartmentApplicationTargetMember.RemoveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustTargetGroupIDNull() {
                return this.IsNull(this.tableDepartmentApplicationTargetMember.CustTargetGroupIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustTargetGroupIDNull() {
                this[this.tableDepartmentApplicationTargetMember.CustTargetGroupIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class VaultStoreRow : global::System.Data.DataRow {
            
            private VaultStoreDataTable tableVaultStore;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal VaultStoreRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableVaultStore = ((VaultStoreDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VaultStoreEntryID {
                get {
                    return ((string)(this[this.tableVaultStore.VaultStoreEntryIDColumn]));
                }
                set {
                    this[this.tableVaultStore.VaultStoreEntryIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustID {
                get {
                    return ((string)(this[this.tableVaultStore.CustIDColumn]));
                }
                set {
                    this[this.tableVaultStore.CustIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Remove {
                get {
                    try {
                        return ((bool)(this[this.tableVaultStore.RemoveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remove\' in table \'VaultStore\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVaultStore.RemoveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentRow DepartmentRow {
                get {
                    return ((DepartmentRow)(this.GetParentRow(this.Table.ParentRelations["Department_VaultStore"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Department_VaultStore"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemoveNull() {
                return this.IsNull(this.tableVaultStore.RemoveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemoveNull() {
                this[this.tableVaultStore.RemoveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VaultRow[] GetVaultRows() {
                if ((this.Table.ChildRelations["FK_VaultStore_Vault"] == null)) {
                    return new VaultRow[0];
                }
                else {
                    return ((VaultRow[])(base.GetChildRows(this.Table.ChildRelations["FK_VaultStore_Vault"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class VaultRow : global::System.Data.DataRow {
            
            private VaultDataTable tableVault;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal VaultRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableVault = ((VaultDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VaultStoreEntryID {
                get {
                    return ((string)(this[this.tableVault.VaultStoreEntryIDColumn]));
                }
                set {
                    this[this.tableVault.VaultStoreEntryIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VaultEntryID {
                get {
                    return ((string)(this[this.tableVault.VaultEntryIDColumn]));
                }
                set {
                    this[this.tableVault.VaultEntryIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Searchable {
                get {
                    try {
                        return ((bool)(this[this.tableVault.SearchableColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Searchable\' in table \'Vault\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVault.SearchableColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustID {
                get {
                    return ((string)(this[this.tableVault.CustIDColumn]));
                }
                set {
                    this[this.tableVault.CustIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VaultStoreRow VaultStoreRowParent {
                get {
                    return ((VaultStoreRow)(this.GetParentRow(this.Table.ParentRelations["FK_VaultStore_Vault"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_VaultStore_Vault"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentRow DepartmentRow {
                get {
                    return ((DepartmentRow)(this.GetParentRow(this.Table.ParentRelations["CaseVault"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["CaseVault"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSearchableNull() {
                return this.IsNull(this.tableVault.SearchableColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSearchableNull() {
                this[this.tableVault.SearchableColumn] = global::System.Convert.DBNull;
            }
        }
        
		
		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class DepartmentHotWordCategoryRow : global::System.Data.DataRow {
			
			private DepartmentHotWordCategoryDataTable tableDepartmentHotWordCategory;
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal DepartmentHotWordCategoryRow(global::System.Data.DataRowBuilder rb) : 
					base(rb) {
				this.tableDepartmentHotWordCategory = ((DepartmentHotWordCategoryDataTable)(this.Table));
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string Name {
				get {
					try {
						return ((string)(this[this.tableDepartmentHotWordCategory.NameColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'DepartmentHotWordCategory\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDepartmentHotWordCategory.NameColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string Description {
				get {
					try {
						return ((string)(this[this.tableDepartmentHotWordCategory.DescriptionColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'DepartmentHotWordCategory\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDepartmentHotWordCategory.DescriptionColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string CustID {
				get {
					try {
						return ((string)(this[this.tableDepartmentHotWordCategory.CustIDColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'CustID\' in table \'DepartmentHotWordCategory\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDepartmentHotWordCategory.CustIDColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string CustHotWordCategoryID {
				get {
					return ((string)(this[this.tableDepartmentHotWordCategory.CustHotWordCategoryIDColumn]));
				}
				set {
					this[this.tableDepartmentHotWordCategory.CustHotWordCategoryIDColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool Remove {
				get {
					try {
						return ((bool)(this[this.tableDepartmentHotWordCategory.RemoveColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'Remove\' in table \'DepartmentHotWordCategory\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDepartmentHotWordCategory.RemoveColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool RemoveAllHotWord {
				get {
					try {
						return ((bool)(this[this.tableDepartmentHotWordCategory.RemoveAllHotWordColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'RemoveAllHotWord\' in table \'DepartmentHotWordCategory\' is DBNu" +
								"ll.", e);
					}
				}
				set {
					this[this.tableDepartmentHotWordCategory.RemoveAllHotWordColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DepartmentRow DepartmentRow {
				get {
					return ((DepartmentRow)(this.GetParentRow(this.Table.ParentRelations["FK_Department_DepartmentHotWordCategory"])));
				}
				set {
					this.SetParentRow(value, this.Table.ParentRelations["FK_Department_DepartmentHotWordCategory"]);
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsNameNull() {
				return this.IsNull(this.tableDepartmentHotWordCategory.NameColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetNameNull() {
				this[this.tableDepartmentHotWordCategory.NameColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDescriptionNull() {
				return this.IsNull(this.tableDepartmentHotWordCategory.DescriptionColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDescriptionNull() {
				this[this.tableDepartmentHotWordCategory.DescriptionColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsCustIDNull() {
				return this.IsNull(this.tableDepartmentHotWordCategory.CustIDColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetCustIDNull() {
				this[this.tableDepartmentHotWordCategory.CustIDColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsRemoveNull() {
				return this.IsNull(this.tableDepartmentHotWordCategory.RemoveColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetRemoveNull() {
				this[this.tableDepartmentHotWordCategory.RemoveColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsRemoveAllHotWordNull() {
				return this.IsNull(this.tableDepartmentHotWordCategory.RemoveAllHotWordColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetRemoveAllHotWordNull() {
				this[this.tableDepartmentHotWordCategory.RemoveAllHotWordColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DepartmentHotWordRow[] GetDepartmentHotWordRows() {
				if ((this.Table.ChildRelations["DepartmentHotWordCategory_DepartmentHotWord"] == null)) {
					return new DepartmentHotWordRow[0];
				}
				else {
					return ((DepartmentHotWordRow[])(base.GetChildRows(this.Table.ChildRelations["DepartmentHotWordCategory_DepartmentHotWord"])));
				}
			}
		}
		
		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public partial class DepartmentHotWordRow : global::System.Data.DataRow {
			
			private DepartmentHotWordDataTable tableDepartmentHotWord;
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal DepartmentHotWordRow(global::System.Data.DataRowBuilder rb) : 
					base(rb) {
				this.tableDepartmentHotWord = ((DepartmentHotWordDataTable)(this.Table));
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string CustHotWordCategoryID {
				get {
					try {
						return ((string)(this[this.tableDepartmentHotWord.CustHotWordCategoryIDColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'CustHotWordCategoryID\' in table \'DepartmentHotWord\' is DBNull" +
								".", e);
					}
				}
				set {
					this[this.tableDepartmentHotWord.CustHotWordCategoryIDColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string WordText {
				get {
					return ((string)(this[this.tableDepartmentHotWord.WordTextColumn]));
				}
				set {
					this[this.tableDepartmentHotWord.WordTextColumn] = value;
				}
			}
		}
    }
}

#pragma warning restore 1591
