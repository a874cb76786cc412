#pragma warning disable 1591

namespace ALRIDEX.Accelerator.Search {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SearchCriteriaDS : global::System.Data.DataSet {
        public partial class AttachmentTypesRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Operant {
                get {
                    try {
                        return ((int)(this[this.tableAttachmentTypes.OperantColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Operant\' in table \'AttachmentTypes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttachmentTypes.OperantColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AttachmentTypes_Id {
                get {
                    return ((int)(this[this.tableAttachmentTypes.AttachmentTypes_IdColumn]));
                }
                set {
                    this[this.tableAttachmentTypes.AttachmentTypes_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SearchCriterias_Id {
                get {
                    try {
                        return ((int)(this[this.tableAttachmentTypes.SearchCriterias_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SearchCriterias_Id\' in table \'AttachmentTypes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttachmentTypes.SearchCriterias_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchCriteriasRow SearchCriteriasRow {
                get {
                    return ((SearchCriteriasRow)(this.GetParentRow(this.Table.ParentRelations["SearchCriterias_AttachmentTypes"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["SearchCriterias_AttachmentTypes"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOperantNull() {
                return this.IsNull(this.tableAttachmentTypes.OperantColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOperantNull() {
                this[this.tableAttachmentTypes.OperantColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSearchCriterias_IdNull() {
                return this.IsNull(this.tableAttachmentTypes.SearchCriterias_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSearchCriterias_IdNull() {
                this[this.tableAttachmentTypes.SearchCriterias_IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AttachmentTypeRow[] GetAttachmentTypeRows() {
                if ((this.Table.ChildRelations["AttachmentTypes_AttachmentType"] == null)) {
                    return new AttachmentTypeRow[0];
                }
                else {
                    return ((AttachmentTypeRow[])(this.GetChildRows(this.Table.ChildRelations["AttachmentTypes_AttachmentType"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class AttachmentTypeRow : global::System.Data.DataRow {
            
            private AttachmentTypeDataTable tableAttachmentType;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AttachmentTypeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAttachmentType = ((AttachmentTypeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableAttachmentType.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'AttachmentType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttachmentType.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AttachmentTypes_Id {
                get {
                    try {
                        return ((int)(this[this.tableAttachmentType.AttachmentTypes_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AttachmentTypes_Id\' in table \'AttachmentType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttachmentType.AttachmentTypes_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AttachmentTypesRow AttachmentTypesRow {
                get {
                    return ((AttachmentTypesRow)(this.GetParentRow(this.Table.ParentRelations["AttachmentTypes_AttachmentType"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["AttachmentTypes_AttachmentType"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableAttachmentType.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableAttachmentType.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttachmentTypes_IdNull() {
                return this.IsNull(this.tableAttachmentType.AttachmentTypes_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttachmentTypes_IdNull() {
                this[this.tableAttachmentType.AttachmentTypes_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class AttachmentNumsRow : global::System.Data.DataRow {
            
            private AttachmentNumsDataTable tableAttachmentNums;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AttachmentNumsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAttachmentNums = ((AttachmentNumsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Operant {
                get {
                    try {
                        return ((int)(this[this.tableAttachmentNums.OperantColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Operant\' in table \'AttachmentNums\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttachmentNums.OperantColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AttachmentNums_Id {
                get {
                    return ((int)(this[this.tableAttachmentNums.AttachmentNums_IdColumn]));
                }
                set {
                    this[this.tableAttachmentNums.AttachmentNums_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SearchCriterias_Id {
                get {
                    try {
                        return ((int)(this[this.tableAttachmentNums.SearchCriterias_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SearchCriterias_Id\' in table \'AttachmentNums\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttachmentNums.SearchCriterias_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchCriteriasRow SearchCriteriasRow {
                get {
                    return ((SearchCriteriasRow)(this.GetParentRow(this.Table.ParentRelations["SearchCriterias_AttachmentNums"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["SearchCriterias_AttachmentNums"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOperantNull() {
                return this.IsNull(this.tableAttachmentNums.OperantColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOperantNull() {
                this[this.tableAttachmentNums.OperantColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSearchCriterias_IdNull() {
                return this.IsNull(this.tableAttachmentNums.SearchCriterias_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSearchCriterias_IdNull() {
                this[this.tableAttachmentNums.SearchCriterias_IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AttachmentNumRow[] GetAttachmentNumRows() {
                if ((this.Table.ChildRelations["AttachmentNums_AttachmentNum"] == null)) {
                    return new AttachmentNumRow[0];
                }
                else {
                    return ((AttachmentNumRow[])(this.GetChildRows(this.Table.ChildRelations["AttachmentNums_AttachmentNum"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class AttachmentNumRow : global::System.Data.DataRow {
            
            private AttachmentNumDataTable tableAttachmentNum;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AttachmentNumRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAttachmentNum = ((AttachmentNumDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int From {
                get {
                    try {
                        return ((int)(this[this.tableAttachmentNum.FromColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'From\' in table \'AttachmentNum\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttachmentNum.FromColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int To {
                get {
                    try {
                        return ((int)(this[this.tableAttachmentNum.ToColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'To\' in table \'AttachmentNum\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttachmentNum.ToColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AttachmentNums_Id {
                get {
                    try {
                        return ((int)(this[this.tableAttachmentNum.AttachmentNums_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AttachmentNums_Id\' in table \'AttachmentNum\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttachmentNum.AttachmentNums_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AttachmentNumsRow AttachmentNumsRow {
                get {
                    return ((AttachmentNumsRow)(this.GetParentRow(this.Table.ParentRelations["AttachmentNums_AttachmentNum"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["AttachmentNums_AttachmentNum"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFromNull() {
                return this.IsNull(this.tableAttachmentNum.FromColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFromNull() {
                this[this.tableAttachmentNum.FromColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsToNull() {
                return this.IsNull(this.tableAttachmentNum.ToColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetToNull() {
                this[this.tableAttachmentNum.ToColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttachmentNums_IdNull() {
                return this.IsNull(this.tableAttachmentNum.AttachmentNums_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttachmentNums_IdNull() {
                this[this.tableAttachmentNum.AttachmentNums_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SizesRow : global::System.Data.DataRow {
            
            private SizesDataTable tableSizes;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SizesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSizes = ((SizesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Operant {
                get {
                    try {
                        return ((int)(this[this.tableSizes.OperantColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Operant\' in table \'Sizes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSizes.OperantColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Sizes_Id {
                get {
                    return ((int)(this[this.tableSizes.Sizes_IdColumn]));
                }
                set {
                    this[this.tableSizes.Sizes_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SearchCriterias_Id {
                get {
                    try {
                        return ((int)(this[this.tableSizes.SearchCriterias_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SearchCriterias_Id\' in table \'Sizes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSizes.SearchCriterias_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchCriteriasRow SearchCriteriasRow {
                get {
                    return ((SearchCriteriasRow)(this.GetParentRow(this.Table.ParentRelations["SearchCriterias_Sizes"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["SearchCriterias_Sizes"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOperantNull() {
                return this.IsNull(this.tableSizes.OperantColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOperantNull() {
                this[this.tableSizes.OperantColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSearchCriterias_IdNull() {
                return this.IsNull(this.tableSizes.SearchCriterias_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSearchCriterias_IdNull() {
                this[this.tableSizes.SearchCriterias_IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SizeRow[] GetSizeRows() {
                if ((this.Table.ChildRelations["Sizes_Size"] == null)) {
                    return new SizeRow[0];
                }
                else {
                    return ((SizeRow[])(this.GetChildRows(this.Table.ChildRelations["Sizes_Size"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SizeRow : global::System.Data.DataRow {
            
            private SizeDataTable tableSize;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SizeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSize = ((SizeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int From {
                get {
                    try {
                        return ((int)(this[this.tableSize.FromColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'From\' in table \'Size\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSize.FromColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int To {
                get {
                    try {
                        return ((int)(this[this.tableSize.ToColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'To\' in table \'Size\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSize.ToColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Sizes_Id {
                get {
                    try {
                        return ((int)(this[this.tableSize.Sizes_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sizes_Id\' in table \'Size\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSize.Sizes_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SizesRow SizesRow {
                get {
                    return ((SizesRow)(this.GetParentRow(this.Table.ParentRelations["Sizes_Size"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Sizes_Size"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFromNull() {
                return this.IsNull(this.tableSize.FromColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFromNull() {
                this[this.tableSize.FromColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsToNull() {
                return this.IsNull(this.tableSize.ToColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetToNull() {
                this[this.tableSize.ToColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSizes_IdNull() {
                return this.IsNull(this.tableSize.Sizes_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSizes_IdNull() {
                this[this.tableSize.Sizes_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SourcesRow : global::System.Data.DataRow {
            
            private SourcesDataTable tableSources;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SourcesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSources = ((SourcesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Operant {
                get {
                    try {
                        return ((int)(this[this.tableSources.OperantColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Operant\' in table \'Sources\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSources.OperantColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Sources_Id {
                get {
                    return ((int)(this[this.tableSources.Sources_IdColumn]));
                }
                set {
                    this[this.tableSources.Sources_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SearchCriterias_Id {
                get {
                    try {
                        return ((int)(this[this.tableSources.SearchCriterias_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SearchCriterias_Id\' in table \'Sources\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSources.SearchCriterias_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchCriteriasRow SearchCriteriasRow {
                get {
                    return ((SearchCriteriasRow)(this.GetParentRow(this.Table.ParentRelations["SearchCriterias_Sources"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["SearchCriterias_Sources"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOperantNull() {
                return this.IsNull(this.tableSources.OperantColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOperantNull() {
                this[this.tableSources.OperantColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSearchCriterias_IdNull() {
                return this.IsNull(this.tableSources.SearchCriterias_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSearchCriterias_IdNull() {
                this[this.tableSources.SearchCriterias_IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SourceRow[] GetSourceRows() {
                if ((this.Table.ChildRelations["Sources_Source"] == null)) {
                    return new SourceRow[0];
                }
                else {
                    return ((SourceRow[])(this.GetChildRows(this.Table.ChildRelations["Sources_Source"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SourceRow : global::System.Data.DataRow {
            
            private SourceDataTable tableSource;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SourceRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSource = ((SourceDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableSource.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Source\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSource.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Type {
                get {
                    try {
                        return ((int)(this[this.tableSource.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'Source\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSource.TypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    try {
                        return ((int)(this[this.tableSource.IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ID\' in table \'Source\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSource.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DeptID {
                get {
                    try {
                        return ((int)(this[this.tableSource.DeptIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DeptID\' in table \'Source\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSource.DeptIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Sources_Id {
                get {
                    try {
                        return ((int)(this[this.tableSource.Sources_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sources_Id\' in table \'Source\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSource.Sources_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNoLongerSearchable {
                get {
                    try {
                        return ((bool)(this[this.tableSource.IsNoLongerSearchableColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsNoLongerSearchable\' in table \'Source\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSource.IsNoLongerSearchableColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SourcesRow SourcesRow {
                get {
                    return ((SourcesRow)(this.GetParentRow(this.Table.ParentRelations["Sources_Source"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Sources_Source"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableSource.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableSource.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNull() {
                return this.IsNull(this.tableSource.TypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNull() {
                this[this.tableSource.TypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDNull() {
                return this.IsNull(this.tableSource.IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDNull() {
                this[this.tableSource.IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeptIDNull() {
                return this.IsNull(this.tableSource.DeptIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeptIDNull() {
                this[this.tableSource.DeptIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSources_IdNull() {
                return this.IsNull(this.tableSource.Sources_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSources_IdNull() {
                this[this.tableSource.Sources_IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsNoLongerSearchableNull() {
                return this.IsNull(this.tableSource.IsNoLongerSearchableColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsNoLongerSearchableNull() {
                this[this.tableSource.IsNoLongerSearchableColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TargetsRow : global::System.Data.DataRow {
            
            private TargetsDataTable tableTargets;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TargetsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTargets = ((TargetsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Operant {
                get {
                    try {
                        return ((int)(this[this.tableTargets.OperantColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Operant\' in table \'Targets\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTargets.OperantColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Targets_Id {
                get {
                    return ((int)(this[this.tableTargets.Targets_IdColumn]));
                }
                set {
                    this[this.tableTargets.Targets_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SearchCriterias_Id {
                get {
                    try {
                        return ((int)(this[this.tableTargets.SearchCriterias_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SearchCriterias_Id\' in table \'Targets\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTargets.SearchCriterias_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchCriteriasRow SearchCriteriasRow {
                get {
                    return ((SearchCriteriasRow)(this.GetParentRow(this.Table.ParentRelations["SearchCriterias_Targets"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["SearchCriterias_Targets"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOperantNull() {
                return this.IsNull(this.tableTargets.OperantColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOperantNull() {
                this[this.tableTargets.OperantColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSearchCriterias_IdNull() {
                return this.IsNull(this.tableTargets.SearchCriterias_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSearchCriterias_IdNull() {
                this[this.tableTargets.SearchCriterias_IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TargetRow[] GetTargetRows() {
                if ((this.Table.ChildRelations["Targets_Target"] == null)) {
                    return new TargetRow[0];
                }
                else {
                    return ((TargetRow[])(this.GetChildRows(this.Table.ChildRelations["Targets_Target"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TargetRow : global::System.Data.DataRow {
            
            private TargetDataTable tableTarget;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TargetRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTarget = ((TargetDataTable)(this.Table));
            }
        }
    }
}

#pragma warning restore 1591
