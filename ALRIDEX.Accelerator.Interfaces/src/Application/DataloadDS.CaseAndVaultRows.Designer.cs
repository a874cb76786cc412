#pragma warning disable 1591

namespace ALRIDEX.Accelerator.Application {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataloadDS : global::System.Data.DataSet {
        
        public partial class StandardReviewCommentDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DataloadDS ds = new DataloadDS();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "StandardReviewCommentDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CaseRow : global::System.Data.DataRow {

            private CaseDataTable tableCase;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            internal CaseRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCase = ((CaseDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public string CustID {
                get {
                    return ((string)(this[this.tableCase.CustIDColumn]));
                }
                set {
                    this[this.tableCase.CustIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public string LegalKey {
                get {
                    try {
                        return ((string)(this[this.tableCase.LegalKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LegalKey\' in table \'Case\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCase.LegalKeyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public bool IsLegalKeyNull() {
                return this.IsNull(this.tableCase.LegalKeyColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public void SetLegalKeyNull() {
                this[this.tableCase.LegalKeyColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public ApplicationVaultStoreRow[] GetApplicationVaultStoreRows() {
                if ((this.Table.ChildRelations["Case_ApplicationVaultStore"] == null)) {
                    return new ApplicationVaultStoreRow[0];
                }
                else {
                    return ((ApplicationVaultStoreRow[])(base.GetChildRows(this.Table.ChildRelations["Case_ApplicationVaultStore"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public CaptureExclusionsRow[] GetCaptureExclusionsRows() {
                if ((this.Table.ChildRelations["Case_CaptureExclusions"] == null)) {
                    return new CaptureExclusionsRow[0];
                }
                else {
                    return ((CaptureExclusionsRow[])(base.GetChildRows(this.Table.ChildRelations["Case_CaptureExclusions"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public EmployeeRow[] GetEmployeeRowsByCase_Employee() {
                if ((this.Table.ChildRelations["Case_Employee"] == null)) {
                    return new EmployeeRow[0];
                }
                else {
                    return ((EmployeeRow[])(base.GetChildRows(this.Table.ChildRelations["Case_Employee"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public EmployeeGroupRow[] GetEmployeeGroupRows() {
                if ((this.Table.ChildRelations["Case_EmployeeGroup"] == null)) {
                    return new EmployeeGroupRow[0];
                }
                else {
                    return ((EmployeeGroupRow[])(base.GetChildRows(this.Table.ChildRelations["Case_EmployeeGroup"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public ApplicationTargetRow[] GetApplicationTargetRows() {
                if ((this.Table.ChildRelations["Case_ApplicationTarget"] == null)) {
                    return new ApplicationTargetRow[0];
                }
                else {
                    return ((ApplicationTargetRow[])(base.GetChildRows(this.Table.ChildRelations["Case_ApplicationTarget"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public ApplicationTargetGroupRow[] GetApplicationTargetGroupRows() {
                if ((this.Table.ChildRelations["Case_ApplicationTargetGroup"] == null)) {
                    return new ApplicationTargetGroupRow[0];
                }
                else {
                    return ((ApplicationTargetGroupRow[])(base.GetChildRows(this.Table.ChildRelations["Case_ApplicationTargetGroup"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public HotWordCategoryRow[] GetHotWordCategoryRows() {
                if ((this.Table.ChildRelations["Case_HotWordCategory"] == null)) {
                    return new HotWordCategoryRow[0];
                }
                else {
                    return ((HotWordCategoryRow[])(base.GetChildRows(this.Table.ChildRelations["Case_HotWordCategory"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public Attribute_1_DefinitionRow[] GetAttribute_1_DefinitionRows() {
                if ((this.Table.ChildRelations["Case_Attribute_1_Definition"] == null)) {
                    return new Attribute_1_DefinitionRow[0];
                }
                else {
                    return ((Attribute_1_DefinitionRow[])(base.GetChildRows(this.Table.ChildRelations["Case_Attribute_1_Definition"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public Attribute_2_DefinitionRow[] GetAttribute_2_DefinitionRows() {
                if ((this.Table.ChildRelations["Case_Attribute_2_Definition"] == null)) {
                    return new Attribute_2_DefinitionRow[0];
                }
                else {
                    return ((Attribute_2_DefinitionRow[])(base.GetChildRows(this.Table.ChildRelations["Case_Attribute_2_Definition"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public Attribute_3_DefinitionRow[] GetAttribute_3_DefinitionRows() {
                if ((this.Table.ChildRelations["Case_Attribute_3_Definition"] == null)) {
                    return new Attribute_3_DefinitionRow[0];
                }
                else {
                    return ((Attribute_3_DefinitionRow[])(base.GetChildRows(this.Table.ChildRelations["Case_Attribute_3_Definition"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public DepartmentRow[] GetDepartmentRows() {
                if ((this.Table.ChildRelations["CaseDepartment"] == null)) {
                    return new DepartmentRow[0];
                }
                else {
                    return ((DepartmentRow[])(base.GetChildRows(this.Table.ChildRelations["CaseDepartment"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public PartitionRow[] GetPartitionRows() {
                if ((this.Table.ChildRelations["FK_Case_Partition"] == null)) {
                    return new PartitionRow[0];
                }
                else {
                    return ((PartitionRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Case_Partition"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public ProxyRow[] GetProxyRows() {
                if ((this.Table.ChildRelations["Case_Proxy"] == null)) {
                    return new ProxyRow[0];
                }
                else {
                    return ((ProxyRow[])(base.GetChildRows(this.Table.ChildRelations["Case_Proxy"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public AttributeDefinitionRow[] GetAttributeDefinitionRows() {
                if ((this.Table.ChildRelations["Case_AttributeDefinition"] == null)) {
                    return new AttributeDefinitionRow[0];
                }
                else {
                    return ((AttributeDefinitionRow[])(base.GetChildRows(this.Table.ChildRelations["Case_AttributeDefinition"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public StandardReviewCommentRow[] GetStandardReviewCommentRows() {
                if ((this.Table.ChildRelations["Case_StandardReviewComment"] == null)) {
                    return new StandardReviewCommentRow[0];
                }
                else {
                    return ((StandardReviewCommentRow[])(base.GetChildRows(this.Table.ChildRelations["Case_StandardReviewComment"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public AttributeValueRow[] GetAttributeValueRows() {
                if ((this.Table.ChildRelations["Case_AttributeValue"] == null)) {
                    return new AttributeValueRow[0];
                }
                else {
                    return ((AttributeValueRow[])(base.GetChildRows(this.Table.ChildRelations["Case_AttributeValue"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public Attribute_3_ValueRow[] GetAttribute_3_ValueRows() {
                if ((this.Table.ChildRelations["Case_Attribute_3_Value"] == null)) {
                    return new Attribute_3_ValueRow[0];
                }
                else {
                    return ((Attribute_3_ValueRow[])(base.GetChildRows(this.Table.ChildRelations["Case_Attribute_3_Value"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public Attribute_2_ValueRow[] GetAttribute_2_ValueRows() {
                if ((this.Table.ChildRelations["Case_Attribute_2_Value"] == null)) {
                    return new Attribute_2_ValueRow[0];
                }
                else {
                    return ((Attribute_2_ValueRow[])(base.GetChildRows(this.Table.ChildRelations["Case_Attribute_2_Value"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public Attribute_1_ValueRow[] GetAttribute_1_ValueRows() {
                if ((this.Table.ChildRelations["Case_Attribute_1_Value"] == null)) {
                    return new Attribute_1_ValueRow[0];
                }
                else {
                    return ((Attribute_1_ValueRow[])(base.GetChildRows(this.Table.ChildRelations["Case_Attribute_1_Value"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public HotWordRow[] GetHotWordRows() {
                if ((this.Table.ChildRelations["CaseHotWord"] == null)) {
                    return new HotWordRow[0];
                }
                else {
                    return ((HotWordRow[])(base.GetChildRows(this.Table.ChildRelations["CaseHotWord"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public ApplicationVaultRow[] GetApplicationVaultRows() {
                if ((this.Table.ChildRelations["CaseApplicationVault"] == null)) {
                    return new ApplicationVaultRow[0];
                }
                else {
                    return ((ApplicationVaultRow[])(base.GetChildRows(this.Table.ChildRelations["CaseApplicationVault"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ApplicationVaultStoreRow : global::System.Data.DataRow {
            
            private ApplicationVaultStoreDataTable tableApplicationVaultStore;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            internal ApplicationVaultStoreRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableApplicationVaultStore = ((ApplicationVaultStoreDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public string VaultStoreEntryID {
                get {
                    return ((string)(this[this.tableApplicationVaultStore.VaultStoreEntryIDColumn]));
                }
                set {
                    this[this.tableApplicationVaultStore.VaultStoreEntryIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableApplicationVaultStore.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'ApplicationVaultStore\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableApplicationVaultStore.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public string CustID {
                get {
                    try {
                        return ((string)(this[this.tableApplicationVaultStore.CustIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustID\' in table \'ApplicationVaultStore\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableApplicationVaultStore.CustIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public int Type {
                get {
                    try {
                        return ((int)(this[this.tableApplicationVaultStore.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'ApplicationVaultStore\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableApplicationVaultStore.TypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public CaseRow CaseRow {
                get {
                    return ((CaseRow)(this.GetParentRow(this.Table.ParentRelations["Case_ApplicationVaultStore"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Case_ApplicationVaultStore"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public bool IsNameNull() {
                return this.IsNull(this.tableApplicationVaultStore.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public void SetNameNull() {
                this[this.tableApplicationVaultStore.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public bool IsCustIDNull() {
                return this.IsNull(this.tableApplicationVaultStore.CustIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public void SetCustIDNull() {
                this[this.tableApplicationVaultStore.CustIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public bool IsTypeNull() {
                return this.IsNull(this.tableApplicationVaultStore.TypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public void SetTypeNull() {
                this[this.tableApplicationVaultStore.TypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public ApplicationVaultRow[] GetApplicationVaultRowsByApplicationVaultStore_ApplicationVault() {
                if ((this.Table.ChildRelations["ApplicationVaultStore_ApplicationVault"] == null)) {
                    return new ApplicationVaultRow[0];
                }
                else {
                    return ((ApplicationVaultRow[])(this.GetChildRows(this.Table.ChildRelations["ApplicationVaultStore_ApplicationVault"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ApplicationVaultRow : global::System.Data.DataRow {
            
            private ApplicationVaultDataTable tableApplicationVault;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            internal ApplicationVaultRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableApplicationVault = ((ApplicationVaultDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public string VaultEntryID {
                get {
                    return ((string)(this[this.tableApplicationVault.VaultEntryIDColumn]));
                }
                set {
                    this[this.tableApplicationVault.VaultEntryIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableApplicationVault.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'ApplicationVault\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableApplicationVault.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public bool Searchable {
                get {
                    try {
                        return ((bool)(this[this.tableApplicationVault.SearchableColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Searchable\' in table \'ApplicationVault\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableApplicationVault.SearchableColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public string VaultStoreEntryID {
                get {
                    return ((string)(this[this.tableApplicationVault.VaultStoreEntryIDColumn]));
                }
                set {
                    this[this.tableApplicationVault.VaultStoreEntryIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public string CustID {
                get {
                    try {
                        return ((string)(this[this.tableApplicationVault.CustIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustID\' in table \'ApplicationVault\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableApplicationVault.CustIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public int Type {
                get {
                    try {
                        return ((int)(this[this.tableApplicationVault.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'ApplicationVault\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableApplicationVault.TypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public string VaultServer {
                get {
                    if ((this.IsVaultServerNull() == true)) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableApplicationVault.VaultServerColumn]));
                    }
                }
                set {
                    this[this.tableApplicationVault.VaultServerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public string VaultServerVersion {
                get {
                    if ((this.IsVaultServerVersionNull() == true)) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableApplicationVault.VaultServerVersionColumn]));
                    }
                }
                set {
                    this[this.tableApplicationVault.VaultServerVersionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public ApplicationVaultStoreRow ApplicationVaultStoreRowByApplicationVaultStore_ApplicationVault {
                get {
                    return ((ApplicationVaultStoreRow)(this.GetParentRow(this.Table.ParentRelations["ApplicationVaultStore_ApplicationVault"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["ApplicationVaultStore_ApplicationVault"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public CaseRow CaseRow {
                get {
                    return ((CaseRow)(this.GetParentRow(this.Table.ParentRelations["CaseApplicationVault"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["CaseApplicationVault"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public bool IsNameNull() {
                return this.IsNull(this.tableApplicationVault.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public void SetNameNull() {
                this[this.tableApplicationVault.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public bool IsSearchableNull() {
                return this.IsNull(this.tableApplicationVault.SearchableColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public void SetSearchableNull() {
                this[this.tableApplicationVault.SearchableColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public bool IsCustIDNull() {
                return this.IsNull(this.tableApplicationVault.CustIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public void SetCustIDNull() {
                this[this.tableApplicationVault.CustIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public bool IsTypeNull() {
                return this.IsNull(this.tableApplicationVault.TypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public void SetTypeNull() {
                this[this.tableApplicationVault.TypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public bool IsVaultServerNull() {
                return this.IsNull(this.tableApplicationVault.VaultServerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public void SetVaultServerNull() {
                this[this.tableApplicationVault.VaultServerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public bool IsVaultServerVersionNull() {
                return this.IsNull(this.tableApplicationVault.VaultServerVersionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public void SetVaultServerVersionNull() {
                this[this.tableApplicationVault.VaultServerVersionColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CaptureExclusionsRow : global::System.Data.DataRow {
            
            private CaptureExclusionsDataTable tableCaptureExclusions;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            internal CaptureExclusionsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCaptureExclusions = ((CaptureExclusionsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public bool RemoveAll {
                get {
                    try {
                        return ((bool)(this[this.tableCaptureExclusions.RemoveAllColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RemoveAll\' in table \'CaptureExclusions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCaptureExclusions.RemoveAllColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public string CustID {
                get {
                    try {
                        return ((string)(this[this.tableCaptureExclusions.CustIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustID\' in table \'CaptureExclusions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCaptureExclusions.CustIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public int CustCaptureExclusionsID {
                get {
                    return ((int)(this[this.tableCaptureExclusions.CustCaptureExclusionsIDColumn]));
                }
                set {
                    this[this.tableCaptureExclusions.CustCaptureExclusionsIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public CaseRow CaseRow {
                get {
                    return ((CaseRow)(this.GetParentRow(this.Table.ParentRelations["Case_CaptureExclusions"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Case_CaptureExclusions"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public bool IsRemoveAllNull() {
                return this.IsNull(this.tableCaptureExclusions.RemoveAllColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public void SetRemoveAllNull() {
                this[this.tableCaptureExclusions.RemoveAllColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public bool IsCustIDNull() {
                return this.IsNull(this.tableCaptureExclusions.CustIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public void SetCustIDNull() {
                this[this.tableCaptureExclusions.CustIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public CaptureExclusionRow[] GetCaptureExclusionRows() {
                if ((this.Table.ChildRelations["CaptureExclusions_CaptureExclusion"] == null)) {
                    return new CaptureExclusionRow[0];
                }
                else {
                    return ((CaptureExclusionRow[])(this.GetChildRows(this.Table.ChildRelations["CaptureExclusions_CaptureExclusion"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CaptureExclusionRow : global::System.Data.DataRow {
            
            private CaptureExclusionDataTable tableCaptureExclusion;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            internal CaptureExclusionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCaptureExclusion = ((CaptureExclusionDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public string CustCaptureExclusionID {
                get {
                    return ((string)(this[this.tableCaptureExclusion.CustCaptureExclusionIDColumn]));
                }
                set {
                    this[this.tableCaptureExclusion.CustCaptureExclusionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public string Name {
                get {
                    return ((string)(this[this.tableCaptureExclusion.NameColumn]));
                }
                set {
                    this[this.tableCaptureExclusion.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public bool ExcludeFromCapture {
                get {
                    try {
                        return ((bool)(this[this.tableCaptureExclusion.ExcludeFromCaptureColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExcludeFromCapture\' in table \'CaptureExclusion\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableCaptureExclusion.ExcludeFromCaptureColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableCaptureExclusion.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'CaptureExclusion\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCaptureExclusion.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public byte Type {
                get {
                    try {
                        return ((byte)(this[this.tableCaptureExclusion.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'CaptureExclusion\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCaptureExclusion.TypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]//@OK-Generated
            public bool Remove {
                get {
                    try {
                        return ((bool)(this[this.tableCaptureExclusion.RemoveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remove\' in table \'CaptureExclusion\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCaptureExclusion.RemoveColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
