namespace ALRIDEX.Accelerator.Search {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SearchCriteriaDS : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SearchCustomAttributeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SearchCustomAttributes_IdColumn 
            {
                get 
                {
                    return this.columnSearchCustomAttributes_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn 
            {
                get 
                {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count 
            {
                get 
                {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchCustomAttributeRow this[int index] 
            {
                get {
                    return ((SearchCustomAttributeRow)(this.Rows[index]));
                }
            }

            /// <summary>
            ///Occurs before a row in the table is changed.
            ///</summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event SearchCustomAttributeRowChangeEventHandler SearchCustomAttributeRowChanging {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.SearchCustomAttributeRowChangingEvent = ((SearchCustomAttributeRowChangeEventHandler)(global::System.Delegate.Combine(this.SearchCustomAttributeRowChangingEvent, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.SearchCustomAttributeRowChangingEvent = ((SearchCustomAttributeRowChangeEventHandler)(global::System.Delegate.Remove(this.SearchCustomAttributeRowChangingEvent, value)));
                }
            }
            
            /// <summary>
            ///Occurs after a row in the table is changed.
            ///</summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event SearchCustomAttributeRowChangeEventHandler SearchCustomAttributeRowChanged {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.SearchCustomAttributeRowChangedEvent = ((SearchCustomAttributeRowChangeEventHandler)(global::System.Delegate.Combine(this.SearchCustomAttributeRowChangedEvent, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.SearchCustomAttributeRowChangedEvent = ((SearchCustomAttributeRowChangeEventHandler)(global::System.Delegate.Remove(this.SearchCustomAttributeRowChangedEvent, value)));
                }
            }
            
            /// <summary>
            ///Occurs before a row in the table is deleted.
            ///</summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event SearchCustomAttributeRowChangeEventHandler SearchCustomAttributeRowDeleting {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.SearchCustomAttributeRowDeletingEvent = ((SearchCustomAttributeRowChangeEventHandler)(global::System.Delegate.Combine(this.SearchCustomAttributeRowDeletingEvent, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.SearchCustomAttributeRowDeletingEvent = ((SearchCustomAttributeRowChangeEventHandler)(global::System.Delegate.Remove(this.SearchCustomAttributeRowDeletingEvent, value)));
                }
            }
            
            /// <summary>
            ///Occurs after a row in the table is deleted.
            ///</summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event SearchCustomAttributeRowChangeEventHandler SearchCustomAttributeRowDeleted {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.SearchCustomAttributeRowDeletedEvent = ((SearchCustomAttributeRowChangeEventHandler)(global::System.Delegate.Combine(this.SearchCustomAttributeRowDeletedEvent, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.SearchCustomAttributeRowDeletedEvent = ((SearchCustomAttributeRowChangeEventHandler)(global::System.Delegate.Remove(this.SearchCustomAttributeRowDeletedEvent, value)));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSearchCustomAttributeRow(SearchCustomAttributeRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchCustomAttributeRow AddSearchCustomAttributeRow(string IndexAttribute, string Text, int Operant, int DataType, int Associativity, bool FreeForm, SearchCriteriaDS.SearchCustomAttributesRow parentSearchCustomAttributesRowBySearchCustomAttributes_SearchCustomAttribute, string Name) {
                SearchCustomAttributeRow rowSearchCustomAttributeRow = ((SearchCustomAttributeRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        IndexAttribute,
                        Text,
                        Operant,
                        DataType,
                        Associativity,
                        FreeForm,
                        null,
                        Name};
                if ((parentSearchCustomAttributesRowBySearchCustomAttributes_SearchCustomAttribute != null)) {
                    columnValuesArray[6] = parentSearchCustomAttributesRowBySearchCustomAttributes_SearchCustomAttribute[1];
                }
                rowSearchCustomAttributeRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSearchCustomAttributeRow);
                return rowSearchCustomAttributeRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SearchCustomAttributeDataTable cln = ((SearchCustomAttributeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SearchCustomAttributeDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnIndexAttribute = base.Columns["IndexAttribute"];
                this.columnText = base.Columns["Text"];
                this.columnOperant = base.Columns["Operant"];
                this.columnDataType = base.Columns["DataType"];
                this.columnAssociativity = base.Columns["Associativity"];
                this.columnFreeForm = base.Columns["FreeForm"];
                this.columnSearchCustomAttributes_Id = base.Columns["SearchCustomAttributes_Id"];
                this.columnName = base.Columns["Name"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnIndexAttribute = new global::System.Data.DataColumn("IndexAttribute", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIndexAttribute);
                this.columnText = new global::System.Data.DataColumn("Text", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnText);
                this.columnOperant = new global::System.Data.DataColumn("Operant", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnOperant);
                this.columnDataType = new global::System.Data.DataColumn("DataType", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnDataType);
                this.columnAssociativity = new global::System.Data.DataColumn("Associativity", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnAssociativity);
                this.columnFreeForm = new global::System.Data.DataColumn("FreeForm", typeof(bool), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnFreeForm);
                this.columnSearchCustomAttributes_Id = new global::System.Data.DataColumn("SearchCustomAttributes_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnSearchCustomAttributes_Id);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnIndexAttribute.Namespace = "http://www.tempuri.org/SearchCriteriaDS.xsd";
                this.columnText.Namespace = "http://www.tempuri.org/SearchCriteriaDS.xsd";
                this.columnOperant.Namespace = "http://www.tempuri.org/SearchCriteriaDS.xsd";
                this.columnDataType.Namespace = "http://www.tempuri.org/SearchCriteriaDS.xsd";
                this.columnDataType.DefaultValue = 0;
                this.columnAssociativity.Namespace = "http://www.tempuri.org/SearchCriteriaDS.xsd";
                this.columnAssociativity.DefaultValue = 0;
                this.columnFreeForm.Namespace = "http://www.tempuri.org/SearchCriteriaDS.xsd";
                this.columnFreeForm.DefaultValue = false;
                this.columnSearchCustomAttributes_Id.Namespace = "http://www.tempuri.org/SearchCriteriaDS.xsd";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchCustomAttributeRow NewSearchCustomAttributeRow() {
                return ((SearchCustomAttributeRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SearchCustomAttributeRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SearchCustomAttributeRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SearchCustomAttributeRowChangedEvent != null)) {
                    this.SearchCustomAttributeRowChangedEvent(this, new SearchCustomAttributeRowChangeEvent(((SearchCustomAttributeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SearchCustomAttributeRowChangingEvent != null)) {
                    this.SearchCustomAttributeRowChangingEvent(this, new SearchCustomAttributeRowChangeEvent(((SearchCustomAttributeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SearchCustomAttributeRowDeletedEvent != null)) {
                    this.SearchCustomAttributeRowDeletedEvent(this, new SearchCustomAttributeRowChangeEvent(((SearchCustomAttributeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SearchCustomAttributeRowDeletingEvent != null)) {
                    this.SearchCustomAttributeRowDeletingEvent(this, new SearchCustomAttributeRowChangeEvent(((SearchCustomAttributeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSearchCustomAttributeRow(SearchCustomAttributeRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SearchCriteriaDS ds = new SearchCriteriaDS();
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
                attribute2.FixedValue = "SearchCustomAttributeDataTable";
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
        public partial class SearchCriteriasRow : global::System.Data.DataRow {
            
            private SearchCriteriasDataTable tableSearchCriterias;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SearchCriteriasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSearchCriterias = ((SearchCriteriasDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableSearchCriterias.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'SearchCriterias\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchCriterias.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SearchTemplateID {
                get {
                    try {
                        return ((int)(this[this.tableSearchCriterias.SearchTemplateIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SearchTemplateID\' in table \'SearchCriterias\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchCriterias.SearchTemplateIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool OnlyNew {
                get {
                    try {
                        return ((bool)(this[this.tableSearchCriterias.OnlyNewColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OnlyNew\' in table \'SearchCriterias\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchCriterias.OnlyNewColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SourceTargetDirection {
                get {
                    try {
                        return ((int)(this[this.tableSearchCriterias.SourceTargetDirectionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SourceTargetDirection\' in table \'SearchCriterias\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchCriterias.SourceTargetDirectionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float SampleSize {
                get {
                    try {
                        return ((float)(this[this.tableSearchCriterias.SampleSizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SampleSize\' in table \'SearchCriterias\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchCriterias.SampleSizeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MinimumNumberRecipient {
                get {
                    try {
                        return ((int)(this[this.tableSearchCriterias.MinimumNumberRecipientColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinimumNumberRecipient\' in table \'SearchCriterias\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchCriterias.MinimumNumberRecipientColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool AutoAccept {
                get {
                    try {
                        return ((bool)(this[this.tableSearchCriterias.AutoAcceptColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AutoAccept\' in table \'SearchCriterias\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchCriterias.AutoAcceptColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool LegacySearch {
                get {
                    try {
                        return ((bool)(this[this.tableSearchCriterias.LegacySearchColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LegacySearch\' in table \'SearchCriterias\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchCriterias.LegacySearchColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SampleCap {
                get {
                    try {
                        return ((int)(this[this.tableSearchCriterias.SampleCapColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SampleCap\' in table \'SearchCriterias\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchCriterias.SampleCapColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SearchCriterias_Id {
                get {
                    return ((int)(this[this.tableSearchCriterias.SearchCriterias_IdColumn]));
                }
                set {
                    this[this.tableSearchCriterias.SearchCriterias_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PolicyTypes {
                get {
                    return ((int)(this[this.tableSearchCriterias.PolicyTypesColumn]));
                }
                set {
                    this[this.tableSearchCriterias.PolicyTypesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool PolicyFilterByCase {
                get {
                    return ((bool)(this[this.tableSearchCriterias.PolicyFilterByCaseColumn]));
                }
                set {
                    this[this.tableSearchCriterias.PolicyFilterByCaseColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IncludeNonIndexed {
                get {
                    try {
                        return ((bool)(this[this.tableSearchCriterias.IncludeNonIndexedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IncludeNonIndexed\' in table \'SearchCriterias\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchCriterias.IncludeNonIndexedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool FreeformTargetsOnly {
                get {
                    try {
                        return ((bool)(this[this.tableSearchCriterias.FreeformTargetsOnlyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FreeformTargetsOnly\' in table \'SearchCriterias\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchCriterias.FreeformTargetsOnlyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CustodianAddressOption {
                get {
                    try {
                        return ((int)(this[this.tableSearchCriterias.CustodianAddressOptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustodianAddressOption\' in table \'SearchCriterias\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchCriterias.CustodianAddressOptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CustodianGroupDistributionListOption {
                get {
                    try {
                        return ((int)(this[this.tableSearchCriterias.CustodianGroupDistributionListOptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustodianGroupDistributionListOption\' in table \'SearchCriterias\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchCriterias.CustodianGroupDistributionListOptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IncludeDistributionListMembers {
                get {
                    try {
                        return ((bool)(this[this.tableSearchCriterias.IncludeDistributionListMembersColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IncludeDistributionListMembers\' in table \'SearchCriterias\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchCriterias.IncludeDistributionListMembersColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TimeZoneStandardName {
                get {
                    return ((string)(this[this.tableSearchCriterias.TimeZoneStandardNameColumn]));
                }
                set {
                    this[this.tableSearchCriterias.TimeZoneStandardNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableSearchCriterias.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableSearchCriterias.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSearchTemplateIDNull() {
                return this.IsNull(this.tableSearchCriterias.SearchTemplateIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSearchTemplateIDNull() {
                this[this.tableSearchCriterias.SearchTemplateIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOnlyNewNull() {
                return this.IsNull(this.tableSearchCriterias.OnlyNewColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOnlyNewNull() {
                this[this.tableSearchCriterias.OnlyNewColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSourceTargetDirectionNull() {
                return this.IsNull(this.tableSearchCriterias.SourceTargetDirectionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSourceTargetDirectionNull() {
                this[this.tableSearchCriterias.SourceTargetDirectionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSampleSizeNull() {
                return this.IsNull(this.tableSearchCriterias.SampleSizeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSampleSizeNull() {
                this[this.tableSearchCriterias.SampleSizeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinimumNumberRecipientNull() {
                return this.IsNull(this.tableSearchCriterias.MinimumNumberRecipientColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinimumNumberRecipientNull() {
                this[this.tableSearchCriterias.MinimumNumberRecipientColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAutoAcceptNull() {
                return this.IsNull(this.tableSearchCriterias.AutoAcceptColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAutoAcceptNull() {
                this[this.tableSearchCriterias.AutoAcceptColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLegacySearchNull() {
                return this.IsNull(this.tableSearchCriterias.LegacySearchColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLegacySearchNull() {
                this[this.tableSearchCriterias.LegacySearchColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSampleCapNull() {
                return this.IsNull(this.tableSearchCriterias.SampleCapColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSampleCapNull() {
                this[this.tableSearchCriterias.SampleCapColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIncludeNonIndexedNull() {
                return this.IsNull(this.tableSearchCriterias.IncludeNonIndexedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIncludeNonIndexedNull() {
                this[this.tableSearchCriterias.IncludeNonIndexedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFreeformTargetsOnlyNull() {
                return this.IsNull(this.tableSearchCriterias.FreeformTargetsOnlyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFreeformTargetsOnlyNull() {
                this[this.tableSearchCriterias.FreeformTargetsOnlyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustodianAddressOptionNull() {
                return this.IsNull(this.tableSearchCriterias.CustodianAddressOptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustodianAddressOptionNull() {
                this[this.tableSearchCriterias.CustodianAddressOptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustodianGroupDistributionListOptionNull() {
                return this.IsNull(this.tableSearchCriterias.CustodianGroupDistributionListOptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustodianGroupDistributionListOptionNull() {
                this[this.tableSearchCriterias.CustodianGroupDistributionListOptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIncludeDistributionListMembersNull() {
                return this.IsNull(this.tableSearchCriterias.IncludeDistributionListMembersColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIncludeDistributionListMembersNull() {
                this[this.tableSearchCriterias.IncludeDistributionListMembersColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchRecipientsRow[] GetSearchRecipientsRows() {
                if ((this.Table.ChildRelations["SearchCriterias_SearchRecipients"] == null)) {
                    return new SearchRecipientsRow[0];
                }
                else {
                    return ((SearchRecipientsRow[])(base.GetChildRows(this.Table.ChildRelations["SearchCriterias_SearchRecipients"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchSubjectsRow[] GetSearchSubjectsRows() {
                if ((this.Table.ChildRelations["SearchCriterias_SearchSubjects"] == null)) {
                    return new SearchSubjectsRow[0];
                }
                else {
                    return ((SearchSubjectsRow[])(base.GetChildRows(this.Table.ChildRelations["SearchCriterias_SearchSubjects"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchDatesRow[] GetSearchDatesRows() {
                if ((this.Table.ChildRelations["SearchCriterias_SearchDates"] == null)) {
                    return new SearchDatesRow[0];
                }
                else {
                    return ((SearchDatesRow[])(base.GetChildRows(this.Table.ChildRelations["SearchCriterias_SearchDates"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchContentsRow[] GetSearchContentsRows() {
                if ((this.Table.ChildRelations["SearchCriterias_SearchContents"] == null)) {
                    return new SearchContentsRow[0];
                }
                else {
                    return ((SearchContentsRow[])(base.GetChildRows(this.Table.ChildRelations["SearchCriterias_SearchContents"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DirectionsRow[] GetDirectionsRows() {
                if ((this.Table.ChildRelations["SearchCriterias_Directions"] == null)) {
                    return new DirectionsRow[0];
                }
                else {
                    return ((DirectionsRow[])(base.GetChildRows(this.Table.ChildRelations["SearchCriterias_Directions"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MessageTypesRow[] GetMessageTypesRows() {
                if ((this.Table.ChildRelations["SearchCriterias_MessageTypes"] == null)) {
                    return new MessageTypesRow[0];
                }
                else {
                    return ((MessageTypesRow[])(base.GetChildRows(this.Table.ChildRelations["SearchCriterias_MessageTypes"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RetentionCategoriesRow[] GetRetentionCategoriesRows() {
                if ((this.Table.ChildRelations["SearchCriterias_RetentionCategories"] == null)) {
                    return new RetentionCategoriesRow[0];
                }
                else {
                    return ((RetentionCategoriesRow[])(base.GetChildRows(this.Table.ChildRelations["SearchCriterias_RetentionCategories"])));
                }
            }
        }
    }
}

#pragma warning restore 1591
