namespace ALRIDEX.Accelerator.Search {
    using System;

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SearchesDS")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class SearchesDS : global::System.Data.DataSet {
        
        private SearchDataTable tableSearch;
        
        private CaseDataTable tableCase;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SearchesDS() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SearchesDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Search"] != null)) {
                    this.Tables.Add(new SearchDataTable(ds.Tables["Search"]));
                }
                if ((ds.Tables["Case"] != null)) {
                    this.Tables.Add(new CaseDataTable(ds.Tables["Case"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SearchDataTable Search {
            get {
                return this.tableSearch;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CaseDataTable Case {
            get {
                return this.tableCase;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            SearchesDS cln = ((SearchesDS)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["Search"] != null)) {
                    this.Tables.Add(new SearchDataTable(ds.Tables["Search"]));
                }
                if ((ds.Tables["Case"] != null)) {
                    this.Tables.Add(new CaseDataTable(ds.Tables["Case"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableSearch = ((SearchDataTable)(base.Tables["Search"]));
            if ((initTable == true)) {
                if ((this.tableSearch != null)) {
                    this.tableSearch.InitVars();
                }
            }
            this.tableCase = ((CaseDataTable)(base.Tables["Case"]));
            if ((initTable == true)) {
                if ((this.tableCase != null)) {
                    this.tableCase.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SearchesDS";
            this.Prefix = "";
            this.Namespace = "http://www.tempuri.org/SearchesDS.xsd";
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSearch = new SearchDataTable();
            base.Tables.Add(this.tableSearch);
            this.tableCase = new CaseDataTable();
            base.Tables.Add(this.tableCase);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSearch() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeCase() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            SearchesDS ds = new SearchesDS();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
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
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SearchDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnSearchID;
            
            private global::System.Data.DataColumn columnCaseID;
            
            private global::System.Data.DataColumn columnRunDate;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnType;
            
            private global::System.Data.DataColumn columnCreateDate;
            
            private global::System.Data.DataColumn columnModifiedDate;
            
            private global::System.Data.DataColumn columnXMLText;
            
            private global::System.Data.DataColumn columnStatusName;
            
            private global::System.Data.DataColumn columnStatusID;
            
            private global::System.Data.DataColumn columnStatusType;
            
            private global::System.Data.DataColumn columnNumHits;
            
            private global::System.Data.DataColumn columnNumIndexVolsSearch;
            
            private global::System.Data.DataColumn columnNumIndexVolsTotal;
            
            private global::System.Data.DataColumn columnTypeName;
            
            private global::System.Data.DataColumn columnSchedulerStepID;
            
            private global::System.Data.DataColumn columnMarkingID;
            
            private global::System.Data.DataColumn columnPrincipalID;
            
            private global::System.Data.DataColumn columnAcceptGlobalMarks;
            
            private global::System.Data.DataColumn columnSchedulerID;
            
            private global::System.Data.DataColumn columnJobName;
            
            private global::System.Data.DataColumn columnScheduleStart;
            
            private global::System.Data.DataColumn columnScheduleEnd;
            
            private global::System.Data.DataColumn columnOnlyNew;
            
            private global::System.Data.DataColumn columnAutoAccept;
            
            private global::System.Data.DataColumn columnSinceLastRunStartDate;
            
            private global::System.Data.DataColumn columnParentSearchID;
            
            private global::System.Data.DataColumn columnApplicationSearchType;
            
            private global::System.Data.DataColumn columnSampleSize;
            
            private global::System.Data.DataColumn columnMinimumNumberRecipient;
            
            private global::System.Data.DataColumn columnSampleResultSize;
            
            private global::System.Data.DataColumn columnSampleCap;
            
            private global::System.Data.DataColumn columnFolderType;
            
            private global::System.Data.DataColumn columnFolderOwner;
            
            private global::System.Data.DataColumn columnIncludePF;
            
            private global::System.Data.DataColumn columnIncludeSPS;
            
            private global::System.Data.DataColumn columnCaseIDs;
            
            private global::System.Data.DataColumn columnVaultSearchesArchiveStatus;
            
            private global::System.Data.DataColumn columnNativeQuery;
            
            private global::System.Data.DataColumn columnNativeLegacyQuery;
            
            private global::System.Data.DataColumn columnNativeQueryData;
            
            private global::System.Data.DataColumn columnCreationType;
            
            private global::System.Data.DataColumn columnModifiedByID;

            private global::System.Data.DataColumn columnCreatedByID;

            private global::System.Data.DataColumn columnExtendedStatus;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchDataTable() {
                this.TableName = "Search";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SearchDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SearchDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SearchIDColumn {
                get {
                    return this.columnSearchID;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CaseIDColumn {
                get {
                    return this.columnCaseID;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RunDateColumn {
                get {
                    return this.columnRunDate;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypeColumn {
                get {
                    return this.columnType;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreateDateColumn {
                get {
                    return this.columnCreateDate;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModifiedDateColumn {
                get {
                    return this.columnModifiedDate;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn XMLTextColumn {
                get {
                    return this.columnXMLText;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StatusNameColumn {
                get {
                    return this.columnStatusName;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StatusIDColumn {
                get {
                    return this.columnStatusID;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StatusTypeColumn {
                get {
                    return this.columnStatusType;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumHitsColumn {
                get {
                    return this.columnNumHits;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumIndexVolsSearchColumn {
                get {
                    return this.columnNumIndexVolsSearch;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumIndexVolsTotalColumn {
                get {
                    return this.columnNumIndexVolsTotal;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypeNameColumn {
                get {
                    return this.columnTypeName;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SchedulerStepIDColumn {
                get {
                    return this.columnSchedulerStepID;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarkingIDColumn {
                get {
                    return this.columnMarkingID;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrincipalIDColumn {
                get {
                    return this.columnPrincipalID;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AcceptGlobalMarksColumn {
                get {
                    return this.columnAcceptGlobalMarks;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SchedulerIDColumn {
                get {
                    return this.columnSchedulerID;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JobNameColumn {
                get {
                    return this.columnJobName;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScheduleStartColumn {
                get {
                    return this.columnScheduleStart;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScheduleEndColumn {
                get {
                    return this.columnScheduleEnd;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OnlyNewColumn {
                get {
                    return this.columnOnlyNew;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AutoAcceptColumn {
                get {
                    return this.columnAutoAccept;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SinceLastRunStartDateColumn {
                get {
                    return this.columnSinceLastRunStartDate;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ParentSearchIDColumn {
                get {
                    return this.columnParentSearchID;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ApplicationSearchTypeColumn {
                get {
                    return this.columnApplicationSearchType;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SampleSizeColumn {
                get {
                    return this.columnSampleSize;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinimumNumberRecipientColumn {
                get {
                    return this.columnMinimumNumberRecipient;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SampleResultSizeColumn {
                get {
                    return this.columnSampleResultSize;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SampleCapColumn {
                get {
                    return this.columnSampleCap;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FolderTypeColumn {
                get {
                    return this.columnFolderType;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FolderOwnerColumn {
                get {
                    return this.columnFolderOwner;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IncludePFColumn {
                get {
                    return this.columnIncludePF;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IncludeSPSColumn {
                get {
                    return this.columnIncludeSPS;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CaseIDsColumn {
                get {
                    return this.columnCaseIDs;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VaultSearchesArchiveStatusColumn {
                get {
                    return this.columnVaultSearchesArchiveStatus;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NativeQueryColumn {
                get {
                    return this.columnNativeQuery;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NativeLegacyQueryColumn {
                get {
                    return this.columnNativeLegacyQuery;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NativeQueryDataColumn {
                get {
                    return this.columnNativeQueryData;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreationTypeColumn {
                get {
                    return this.columnCreationType;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModifiedByIDColumn {
                get {
                    return this.columnModifiedByID;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreatedByIDColumn {
                get {
                    return this.columnCreatedByID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExtendedStatusColumn {
                get {
                    return this.columnExtendedStatus;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchRow this[int index] {
                get {
                    return ((SearchRow)(this.Rows[index]));
                }
            }
            
            public event SearchRowChangeEventHandler SearchRowChanging;
            
            public event SearchRowChangeEventHandler SearchRowChanged;
            
            public event SearchRowChangeEventHandler SearchRowDeleting;
            
            public event SearchRowChangeEventHandler SearchRowDeleted;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSearchRow(SearchRow row) {
                this.Rows.Add(row);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchRow AddSearchRow(int CaseID, System.DateTime RunDate, string Name, string Description, int Type, System.DateTime CreateDate, System.DateTime ModifiedDate, string XMLText, string StatusName, int StatusID, string StatusType, int NumHits, int NumIndexVolsSearch, int NumIndexVolsTotal, string TypeName, int SchedulerStepID, int MarkingID, int PrincipalID, int AcceptGlobalMarks, int SchedulerID, string JobName, System.DateTime ScheduleStart, System.DateTime ScheduleEnd, bool OnlyNew, bool AutoAccept, System.DateTime SinceLastRunStartDate, int ParentSearchID, int ApplicationSearchType, float SampleSize, int MinimumNumberRecipient, int SampleResultSize, int SampleCap, int FolderType, int FolderOwner, bool IncludePF, bool IncludeSPS, string CaseIDs, int VaultSearchesArchiveStatus, string NativeQuery, string NativeLegacyQuery, string NativeQueryData, int CreationType, int ModifiedByID, int CreatedByID, int ExtendedStatus) {
                SearchRow rowSearchRow = ((SearchRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        CaseID,
                        RunDate,
                        Name,
                        Description,
                        Type,
                        CreateDate,
                        ModifiedDate,
                        XMLText,
                        StatusName,
                        StatusID,
                        StatusType,
                        NumHits,
                        NumIndexVolsSearch,
                        NumIndexVolsTotal,
                        TypeName,
                        SchedulerStepID,
                        MarkingID,
                        PrincipalID,
                        AcceptGlobalMarks,
                        SchedulerID,
                        JobName,
                        ScheduleStart,
                        ScheduleEnd,
                        OnlyNew,
                        AutoAccept,
                        SinceLastRunStartDate,
                        ParentSearchID,
                        ApplicationSearchType,
                        SampleSize,
                        MinimumNumberRecipient,
                        SampleResultSize,
                        SampleCap,
                        FolderType,
                        FolderOwner,
                        IncludePF,
                        IncludeSPS,
                        CaseIDs,
                        VaultSearchesArchiveStatus,
                        NativeQuery,
                        NativeLegacyQuery,
                        NativeQueryData,
                        CreationType,
                        ModifiedByID,
                        CreatedByID,
                        ExtendedStatus};
                rowSearchRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSearchRow);
                return rowSearchRow;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchRow FindBySearchID(int SearchID) {
                return ((SearchRow)(this.Rows.Find(new object[] {
                            SearchID})));
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SearchDataTable cln = ((SearchDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SearchDataTable();
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSearchID = base.Columns["SearchID"];
                this.columnCaseID = base.Columns["CaseID"];
                this.columnRunDate = base.Columns["RunDate"];
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
                this.columnType = base.Columns["Type"];
                this.columnCreateDate = base.Columns["CreateDate"];
                this.columnModifiedDate = base.Columns["ModifiedDate"];
                this.columnXMLText = base.Columns["XMLText"];
                this.columnStatusName = base.Columns["StatusName"];
                this.columnStatusID = base.Columns["StatusID"];
                this.columnStatusType = base.Columns["StatusType"];
                this.columnNumHits = base.Columns["NumHits"];
                this.columnNumIndexVolsSearch = base.Columns["NumIndexVolsSearch"];
                this.columnNumIndexVolsTotal = base.Columns["NumIndexVolsTotal"];
                this.columnTypeName = base.Columns["TypeName"];
                this.columnSchedulerStepID = base.Columns["SchedulerStepID"];
                this.columnMarkingID = base.Columns["MarkingID"];
                this.columnPrincipalID = base.Columns["PrincipalID"];
                this.columnAcceptGlobalMarks = base.Columns["AcceptGlobalMarks"];
                this.columnSchedulerID = base.Columns["SchedulerID"];
                this.columnJobName = base.Columns["JobName"];
                this.columnScheduleStart = base.Columns["ScheduleStart"];
                this.columnScheduleEnd = base.Columns["ScheduleEnd"];
                this.columnOnlyNew = base.Columns["OnlyNew"];
                this.columnAutoAccept = base.Columns["AutoAccept"];
                this.columnSinceLastRunStartDate = base.Columns["SinceLastRunStartDate"];
                this.columnParentSearchID = base.Columns["ParentSearchID"];
                this.columnApplicationSearchType = base.Columns["ApplicationSearchType"];
                this.columnSampleSize = base.Columns["SampleSize"];
                this.columnMinimumNumberRecipient = base.Columns["MinimumNumberRecipient"];
                this.columnSampleResultSize = base.Columns["SampleResultSize"];
                this.columnSampleCap = base.Columns["SampleCap"];
                this.columnFolderType = base.Columns["FolderType"];
                this.columnFolderOwner = base.Columns["FolderOwner"];
                this.columnIncludePF = base.Columns["IncludePF"];
                this.columnIncludeSPS = base.Columns["IncludeSPS"];
                this.columnCaseIDs = base.Columns["CaseIDs"];
                this.columnVaultSearchesArchiveStatus = base.Columns["VaultSearchesArchiveStatus"];
                this.columnNativeQuery = base.Columns["NativeQuery"];
                this.columnNativeLegacyQuery = base.Columns["NativeLegacyQuery"];
                this.columnNativeQueryData = base.Columns["NativeQueryData"];
                this.columnCreationType = base.Columns["CreationType"];
                this.columnModifiedByID = base.Columns["ModifiedByID"];
                this.columnCreatedByID = base.Columns["CreatedByID"];
                this.columnExtendedStatus = base.Columns["ExtendedStatus"];
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSearchID = new global::System.Data.DataColumn("SearchID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSearchID);
                this.columnCaseID = new global::System.Data.DataColumn("CaseID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaseID);
                this.columnRunDate = new global::System.Data.DataColumn("RunDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunDate);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnCreateDate = new global::System.Data.DataColumn("CreateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateDate);
                this.columnModifiedDate = new global::System.Data.DataColumn("ModifiedDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModifiedDate);
                this.columnXMLText = new global::System.Data.DataColumn("XMLText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnXMLText);
                this.columnStatusName = new global::System.Data.DataColumn("StatusName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusName);
                this.columnStatusID = new global::System.Data.DataColumn("StatusID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusID);
                this.columnStatusType = new global::System.Data.DataColumn("StatusType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusType);
                this.columnNumHits = new global::System.Data.DataColumn("NumHits", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumHits);
                this.columnNumIndexVolsSearch = new global::System.Data.DataColumn("NumIndexVolsSearch", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumIndexVolsSearch);
                this.columnNumIndexVolsTotal = new global::System.Data.DataColumn("NumIndexVolsTotal", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumIndexVolsTotal);
                this.columnTypeName = new global::System.Data.DataColumn("TypeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypeName);
                this.columnSchedulerStepID = new global::System.Data.DataColumn("SchedulerStepID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSchedulerStepID);
                this.columnMarkingID = new global::System.Data.DataColumn("MarkingID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarkingID);
                this.columnPrincipalID = new global::System.Data.DataColumn("PrincipalID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrincipalID);
                this.columnAcceptGlobalMarks = new global::System.Data.DataColumn("AcceptGlobalMarks", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAcceptGlobalMarks);
                this.columnSchedulerID = new global::System.Data.DataColumn("SchedulerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSchedulerID);
                this.columnJobName = new global::System.Data.DataColumn("JobName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobName);
                this.columnScheduleStart = new global::System.Data.DataColumn("ScheduleStart", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheduleStart);
                this.columnScheduleEnd = new global::System.Data.DataColumn("ScheduleEnd", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheduleEnd);
                this.columnOnlyNew = new global::System.Data.DataColumn("OnlyNew", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnlyNew);
                this.columnAutoAccept = new global::System.Data.DataColumn("AutoAccept", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAutoAccept);
                this.columnSinceLastRunStartDate = new global::System.Data.DataColumn("SinceLastRunStartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSinceLastRunStartDate);
                this.columnParentSearchID = new global::System.Data.DataColumn("ParentSearchID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentSearchID);
                this.columnApplicationSearchType = new global::System.Data.DataColumn("ApplicationSearchType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApplicationSearchType);
                this.columnSampleSize = new global::System.Data.DataColumn("SampleSize", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSampleSize);
                this.columnMinimumNumberRecipient = new global::System.Data.DataColumn("MinimumNumberRecipient", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinimumNumberRecipient);
                this.columnSampleResultSize = new global::System.Data.DataColumn("SampleResultSize", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSampleResultSize);
                this.columnSampleCap = new global::System.Data.DataColumn("SampleCap", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSampleCap);
                this.columnFolderType = new global::System.Data.DataColumn("FolderType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFolderType);
                this.columnFolderOwner = new global::System.Data.DataColumn("FolderOwner", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFolderOwner);
                this.columnIncludePF = new global::System.Data.DataColumn("IncludePF", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIncludePF);
                this.columnIncludeSPS = new global::System.Data.DataColumn("IncludeSPS", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIncludeSPS);
                this.columnCaseIDs = new global::System.Data.DataColumn("CaseIDs", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaseIDs);
                this.columnVaultSearchesArchiveStatus = new global::System.Data.DataColumn("VaultSearchesArchiveStatus", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVaultSearchesArchiveStatus);
                this.columnNativeQuery = new global::System.Data.DataColumn("NativeQuery", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNativeQuery);
                this.columnNativeLegacyQuery = new global::System.Data.DataColumn("NativeLegacyQuery", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNativeLegacyQuery);
                this.columnNativeQueryData = new global::System.Data.DataColumn("NativeQueryData", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNativeQueryData);
                this.columnCreationType = new global::System.Data.DataColumn("CreationType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreationType);
                this.columnModifiedByID = new global::System.Data.DataColumn("ModifiedByID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModifiedByID);
                this.columnCreatedByID = new global::System.Data.DataColumn("CreatedByID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreatedByID);
                this.columnExtendedStatus = new global::System.Data.DataColumn("ExtendedStatus", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExtendedStatus);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("SearchesDSKey1", new global::System.Data.DataColumn[] {
                                this.columnSearchID}, true));
                this.columnSearchID.AutoIncrement = true;
                this.columnSearchID.AllowDBNull = false;
                this.columnSearchID.ReadOnly = true;
                this.columnSearchID.Unique = true;
                this.columnRunDate.DateTimeMode = global::System.Data.DataSetDateTime.Utc;
                this.columnType.DefaultValue = ((int)(110));
                this.columnCreateDate.DateTimeMode = global::System.Data.DataSetDateTime.Utc;
                this.columnModifiedDate.DateTimeMode = global::System.Data.DataSetDateTime.Utc;
                this.columnNumHits.DefaultValue = ((int)(0));
                this.columnNumIndexVolsSearch.DefaultValue = ((int)(0));
                this.columnNumIndexVolsTotal.DefaultValue = ((int)(0));
                this.columnMarkingID.DefaultValue = ((int)(-1));
                this.columnAcceptGlobalMarks.DefaultValue = ((int)(1));
                this.columnSchedulerID.DefaultValue = ((int)(-1));
                this.columnScheduleStart.DateTimeMode = global::System.Data.DataSetDateTime.Utc;
                this.columnScheduleEnd.DateTimeMode = global::System.Data.DataSetDateTime.Utc;
                this.columnSinceLastRunStartDate.DateTimeMode = global::System.Data.DataSetDateTime.Utc;
                this.columnVaultSearchesArchiveStatus.AllowDBNull = false;
                this.columnVaultSearchesArchiveStatus.DefaultValue = ((int)(0));
                this.columnModifiedByID.DefaultValue = ((int)(-1));
                this.columnCreatedByID.Caption = "The ID of the user creating the search";
                this.columnExtendedStatus.DefaultValue = ((int)(0));
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchRow NewSearchRow() {
                return ((SearchRow)(this.NewRow()));
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SearchRow(builder);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SearchRow);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SearchRowChanged != null)) {
                    this.SearchRowChanged(this, new SearchRowChangeEvent(((SearchRow)(e.Row)), e.Action));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SearchRowChanging != null)) {
                    this.SearchRowChanging(this, new SearchRowChangeEvent(((SearchRow)(e.Row)), e.Action));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SearchRowDeleted != null)) {
                    this.SearchRowDeleted(this, new SearchRowChangeEvent(((SearchRow)(e.Row)), e.Action));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SearchRowDeleting != null)) {
                    this.SearchRowDeleting(this, new SearchRowChangeEvent(((SearchRow)(e.Row)), e.Action));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSearchRow(SearchRow row) {
                this.Rows.Remove(row);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SearchesDS ds = new SearchesDS();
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
                attribute2.FixedValue = "SearchDataTable";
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
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CaseDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnSearchAppCaseID;
            
            private global::System.Data.DataColumn columnCaseID;

            private global::System.Data.DataColumn columnSearchID;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CaseDataTable() {
                this.TableName = "Case";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CaseDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected CaseDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SearchAppCaseIDColumn {
                get {
                    return this.columnSearchAppCaseID;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CaseIDColumn {
                get {
                    return this.columnCaseID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SearchIDColumn {
                get {
                    return this.columnSearchID;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CaseRow this[int index] {
                get {
                    return ((CaseRow)(this.Rows[index]));
                }
            }
            
            public event CaseRowChangeEventHandler CaseRowChanging;
            
            public event CaseRowChangeEventHandler CaseRowChanged;
            
            public event CaseRowChangeEventHandler CaseRowDeleting;
            
            public event CaseRowChangeEventHandler CaseRowDeleted;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddCaseRow(CaseRow row) {
                this.Rows.Add(row);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CaseRow AddCaseRow(int CaseID, int SearchID) {
                CaseRow rowCaseRow = ((CaseRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        CaseID,
                        SearchID};
                rowCaseRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowCaseRow);
                return rowCaseRow;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CaseRow FindByCaseIDSearchID(int CaseID, int SearchID) {
                return ((CaseRow)(this.Rows.Find(new object[] {
                            CaseID,
                            SearchID})));
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                CaseDataTable cln = ((CaseDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CaseDataTable();
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSearchAppCaseID = base.Columns["SearchAppCaseID"];
                this.columnCaseID = base.Columns["CaseID"];
                this.columnSearchID = base.Columns["SearchID"];
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSearchAppCaseID = new global::System.Data.DataColumn("SearchAppCaseID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSearchAppCaseID);
                this.columnCaseID = new global::System.Data.DataColumn("CaseID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaseID);
                this.columnSearchID = new global::System.Data.DataColumn("SearchID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSearchID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("SearchesDSKey2", new global::System.Data.DataColumn[] {
                                this.columnCaseID,
                                this.columnSearchID}, true));
                this.columnSearchAppCaseID.AutoIncrement = true;
                this.columnSearchAppCaseID.AllowDBNull = false;
                this.columnSearchAppCaseID.ReadOnly = true;
                this.columnCaseID.AllowDBNull = false;
                this.columnSearchID.AllowDBNull = false;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CaseRow NewCaseRow() {
                return ((CaseRow)(this.NewRow()));
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CaseRow(builder);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(CaseRow);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.CaseRowChanged != null)) {
                    this.CaseRowChanged(this, new CaseRowChangeEvent(((CaseRow)(e.Row)), e.Action));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.CaseRowChanging != null)) {
                    this.CaseRowChanging(this, new CaseRowChangeEvent(((CaseRow)(e.Row)), e.Action));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.CaseRowDeleted != null)) {
                    this.CaseRowDeleted(this, new CaseRowChangeEvent(((CaseRow)(e.Row)), e.Action));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.CaseRowDeleting != null)) {
                    this.CaseRowDeleting(this, new CaseRowChangeEvent(((CaseRow)(e.Row)), e.Action));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveCaseRow(CaseRow row) {
                this.Rows.Remove(row);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SearchesDS ds = new SearchesDS();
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
                attribute2.FixedValue = "CaseDataTable";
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
        public class SearchRow : global::System.Data.DataRow {
            private SearchDataTable tableSearch;
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SearchRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSearch = ((SearchDataTable)(this.Table));
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SearchID {
                get {
                    return ((int)(this[this.tableSearch.SearchIDColumn]));
                }
                set {
                    this[this.tableSearch.SearchIDColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CaseID {
                get {
                    try {
                        return ((int)(this[this.tableSearch.CaseIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CaseID\' in table \'Search\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearch.CaseIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime RunDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSearch.RunDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RunDate\' in table \'Search\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearch.RunDateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableSearch.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Search\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearch.NameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableSearch.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'Search\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearch.DescriptionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Type {
                get {
                    try {
                        return ((int)(this[this.tableSearch.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'Search\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearch.TypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CreateDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSearch.CreateDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreateDate\' in table \'Search\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearch.CreateDateColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ModifiedDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSearch.ModifiedDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModifiedDate\' in table \'Search\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearch.ModifiedDateColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string XMLText {
                get {
                    try {
                        return ((string)(this[this.tableSearch.XMLTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'XMLText\' in table \'Search\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearch.XMLTextColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StatusName {
                get {
                    try {
                        return ((string)(this[this.tableSearch.StatusNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusName\' in table \'Search\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearch.StatusNameColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StatusID {
                get {
                    try {
                        return ((int)(this[this.tableSearch.StatusIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusID\' in table \'Search\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearch.StatusIDColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StatusType {
                get {
                    try {
                        return ((string)(this[this.tableSearch.StatusTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusType\' in table \'Search\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearch.StatusTypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NumHits {
                get {
                    try {
                        return ((int)(this[this.tableSearch.NumHitsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumHits\' in table \'Search\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearch.NumHitsColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NumIndexVolsSearch {
                get {
                    try {
                        return ((int)(this[this.tableSearch.NumIndexVolsSearchColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumIndexVolsSearch\' in table \'Search\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearch.NumIndexVolsSearchColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NumIndexVolsTotal {
                get {
                    try {
                        return ((int)(this[this.tableSearch.NumIndexVolsTotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumIndexVolsTotal\' in table \'Search\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearch.NumIndexVolsTotalColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TypeName {
                get {
                    try {
                        return ((string)(this[this.tableSearch.TypeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TypeName\' in table \'Search\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearch.TypeNameColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SchedulerStepID {
                get {
                    try {
                        return ((int)(this[this.tableSearch.SchedulerStepIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SchedulerStepID\' in table \'Search\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearch.SchedulerStepIDColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MarkingID {
                get {
                    try {
                        return ((int)(this[this.tableSearch.MarkingIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MarkingID\' in table \'Search\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearch.MarkingIDColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PrincipalID {
                get {
                    try {
                        return ((int)(this[this.tableSearch.PrincipalIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrincipalID\' in table \'Search\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearch.PrincipalIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AcceptGlobalMarks {
                get {
                    try {
                        return ((int)(this[this.tableSearch.AcceptGlobalMarksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AcceptGlobalMarks\' in table \'Search\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearch.AcceptGlobalMarksColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SchedulerID {
                get {
                    try {
                        return ((int)(this[this.tableSearch.SchedulerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SchedulerID\' in table \'Search\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearch.SchedulerIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string JobName {
                get {
                    try {
                        return ((string)(this[this.tableSearch.JobNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JobName\' in table \'Search\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearch.JobNameColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ScheduleStart {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSearch.ScheduleStartColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ScheduleStart\' in table \'Search\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearch.ScheduleStartColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ScheduleEnd {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSearch.ScheduleEndColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ScheduleEnd\' in table \'Search\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearch.ScheduleEndColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool OnlyNew {
                get {
                    try {
                        return ((bool)(this[this.tableSearch.OnlyNewColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OnlyNew\' in table \'Search\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearch.OnlyNewColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool AutoAccept {
                get {
                    try {
                        return ((bool)(this[this.tableSearch.AutoAcceptColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AutoAccept\' in table \'Search\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearch.AutoAcceptColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime SinceLastRunStartDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSearch.SinceLastRunStartDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SinceLastRunStartDate\' in table \'Search\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearch.SinceLastRunStartDateColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ParentSearchID {
                get {
                    try {
                        return ((int)(this[this.tableSearch.ParentSearchIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ParentSearchID\' in table \'Search\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearch.ParentSearchIDColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ApplicationSearchType {
                get {
                    try {
                        return ((int)(this[this.tableSearch.ApplicationSearchTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ApplicationSearchType\' in table \'Search\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearch.ApplicationSearchTypeColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float SampleSize {
                get {
                    try {
                        return ((float)(this[this.tableSearch.SampleSizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SampleSize\' in table \'Search\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearch.SampleSizeColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MinimumNumberRecipient {
                get {
                    try {
                        return ((int)(this[this.tableSearch.MinimumNumberRecipientColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinimumNumberRecipient\' in table \'Search\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearch.MinimumNumberRecipientColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SampleResultSize {
                get {
                    try {
                        return ((int)(this[this.tableSearch.SampleResultSizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SampleResultSize\' in table \'Search\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearch.SampleResultSizeColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SampleCap {
                get {
                    try {
                        return ((int)(this[this.tableSearch.SampleCapColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SampleCap\' in table \'Search\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearch.SampleCapColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FolderType {
                get {
                    try {
                        return ((int)(this[this.tableSearch.FolderTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FolderType\' in table \'Search\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearch.FolderTypeColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FolderOwner {
                get {
                    try {
                        return ((int)(this[this.tableSearch.FolderOwnerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FolderOwner\' in table \'Search\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearch.FolderOwnerColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IncludePF {
                get {
                    try {
                        return ((bool)(this[this.tableSearch.IncludePFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IncludePF\' in table \'Search\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearch.IncludePFColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IncludeSPS {
                get {
                    try {
                        return ((bool)(this[this.tableSearch.IncludeSPSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IncludeSPS\' in table \'Search\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearch.IncludeSPSColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CaseIDs {
                get {
                    if (this.IsCaseIDsNull()) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableSearch.CaseIDsColumn]));
                }
                set {
                    this[this.tableSearch.CaseIDsColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int VaultSearchesArchiveStatus {
                get {
                    return ((int)(this[this.tableSearch.VaultSearchesArchiveStatusColumn]));
                }
                set {
                    this[this.tableSearch.VaultSearchesArchiveStatusColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NativeQuery {
                get {
                    try {
                        return ((string)(this[this.tableSearch.NativeQueryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NativeQuery\' in table \'Search\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearch.NativeQueryColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NativeLegacyQuery {
                get {
                    try {
                        return ((string)(this[this.tableSearch.NativeLegacyQueryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NativeLegacyQuery\' in table \'Search\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearch.NativeLegacyQueryColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NativeQueryData {
                get {
                    try {
                        return ((string)(this[this.tableSearch.NativeQueryDataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NativeQueryData\' in table \'Search\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearch.NativeQueryDataColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CreationType {
                get {
                    try {
                        return ((int)(this[this.tableSearch.CreationTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreationType\' in table \'Search\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearch.CreationTypeColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ModifiedByID {
                get {
                    try {
                        return ((int)(this[this.tableSearch.ModifiedByIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModifiedByID\' in table \'Search\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearch.ModifiedByIDColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CreatedByID {
                get {
                    try {
                        return ((int)(this[this.tableSearch.CreatedByIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreatedByID\' in table \'Search\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearch.CreatedByIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ExtendedStatus {
                get {
                    try {
                        return ((int)(this[this.tableSearch.ExtendedStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExtendedStatus\' in table \'Search\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearch.ExtendedStatusColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCaseIDNull() {
                return this.IsNull(this.tableSearch.CaseIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCaseIDNull() {
                this[this.tableSearch.CaseIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRunDateNull() {
                return this.IsNull(this.tableSearch.RunDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRunDateNull() {
                this[this.tableSearch.RunDateColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableSearch.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableSearch.NameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableSearch.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableSearch.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNull() {
                return this.IsNull(this.tableSearch.TypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNull() {
                this[this.tableSearch.TypeColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreateDateNull() {
                return this.IsNull(this.tableSearch.CreateDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreateDateNull() {
                this[this.tableSearch.CreateDateColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModifiedDateNull() {
                return this.IsNull(this.tableSearch.ModifiedDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModifiedDateNull() {
                this[this.tableSearch.ModifiedDateColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsXMLTextNull() {
                return this.IsNull(this.tableSearch.XMLTextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetXMLTextNull() {
                this[this.tableSearch.XMLTextColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatusNameNull() {
                return this.IsNull(this.tableSearch.StatusNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusNameNull() {
                this[this.tableSearch.StatusNameColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatusIDNull() {
                return this.IsNull(this.tableSearch.StatusIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusIDNull() {
                this[this.tableSearch.StatusIDColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatusTypeNull() {
                return this.IsNull(this.tableSearch.StatusTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusTypeNull() {
                this[this.tableSearch.StatusTypeColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumHitsNull() {
                return this.IsNull(this.tableSearch.NumHitsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumHitsNull() {
                this[this.tableSearch.NumHitsColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumIndexVolsSearchNull() {
                return this.IsNull(this.tableSearch.NumIndexVolsSearchColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumIndexVolsSearchNull() {
                this[this.tableSearch.NumIndexVolsSearchColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumIndexVolsTotalNull() {
                return this.IsNull(this.tableSearch.NumIndexVolsTotalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumIndexVolsTotalNull() {
                this[this.tableSearch.NumIndexVolsTotalColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNameNull() {
                return this.IsNull(this.tableSearch.TypeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNameNull() {
                this[this.tableSearch.TypeNameColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSchedulerStepIDNull() {
                return this.IsNull(this.tableSearch.SchedulerStepIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSchedulerStepIDNull() {
                this[this.tableSearch.SchedulerStepIDColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarkingIDNull() {
                return this.IsNull(this.tableSearch.MarkingIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarkingIDNull() {
                this[this.tableSearch.MarkingIDColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrincipalIDNull() {
                return this.IsNull(this.tableSearch.PrincipalIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrincipalIDNull() {
                this[this.tableSearch.PrincipalIDColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAcceptGlobalMarksNull() {
                return this.IsNull(this.tableSearch.AcceptGlobalMarksColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAcceptGlobalMarksNull() {
                this[this.tableSearch.AcceptGlobalMarksColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSchedulerIDNull() {
                return this.IsNull(this.tableSearch.SchedulerIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSchedulerIDNull() {
                this[this.tableSearch.SchedulerIDColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJobNameNull() {
                return this.IsNull(this.tableSearch.JobNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJobNameNull() {
                this[this.tableSearch.JobNameColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsScheduleStartNull() {
                return this.IsNull(this.tableSearch.ScheduleStartColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetScheduleStartNull() {
                this[this.tableSearch.ScheduleStartColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsScheduleEndNull() {
                return this.IsNull(this.tableSearch.ScheduleEndColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetScheduleEndNull() {
                this[this.tableSearch.ScheduleEndColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOnlyNewNull() {
                return this.IsNull(this.tableSearch.OnlyNewColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOnlyNewNull() {
                this[this.tableSearch.OnlyNewColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAutoAcceptNull() {
                return this.IsNull(this.tableSearch.AutoAcceptColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAutoAcceptNull() {
                this[this.tableSearch.AutoAcceptColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSinceLastRunStartDateNull() {
                return this.IsNull(this.tableSearch.SinceLastRunStartDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSinceLastRunStartDateNull() {
                this[this.tableSearch.SinceLastRunStartDateColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParentSearchIDNull() {
                return this.IsNull(this.tableSearch.ParentSearchIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParentSearchIDNull() {
                this[this.tableSearch.ParentSearchIDColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsApplicationSearchTypeNull() {
                return this.IsNull(this.tableSearch.ApplicationSearchTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetApplicationSearchTypeNull() {
                this[this.tableSearch.ApplicationSearchTypeColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSampleSizeNull() {
                return this.IsNull(this.tableSearch.SampleSizeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSampleSizeNull() {
                this[this.tableSearch.SampleSizeColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinimumNumberRecipientNull() {
                return this.IsNull(this.tableSearch.MinimumNumberRecipientColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinimumNumberRecipientNull() {
                this[this.tableSearch.MinimumNumberRecipientColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSampleResultSizeNull() {
                return this.IsNull(this.tableSearch.SampleResultSizeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSampleResultSizeNull() {
                this[this.tableSearch.SampleResultSizeColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSampleCapNull() {
                return this.IsNull(this.tableSearch.SampleCapColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSampleCapNull() {
                this[this.tableSearch.SampleCapColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFolderTypeNull() {
                return this.IsNull(this.tableSearch.FolderTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFolderTypeNull() {
                this[this.tableSearch.FolderTypeColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFolderOwnerNull() {
                return this.IsNull(this.tableSearch.FolderOwnerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFolderOwnerNull() {
                this[this.tableSearch.FolderOwnerColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIncludePFNull() {
                return this.IsNull(this.tableSearch.IncludePFColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIncludePFNull() {
                this[this.tableSearch.IncludePFColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIncludeSPSNull() {
                return this.IsNull(this.tableSearch.IncludeSPSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIncludeSPSNull() {
                this[this.tableSearch.IncludeSPSColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCaseIDsNull() {
                return this.IsNull(this.tableSearch.CaseIDsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCaseIDsNull() {
                this[this.tableSearch.CaseIDsColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNativeQueryNull() {
                return this.IsNull(this.tableSearch.NativeQueryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNativeQueryNull() {
                this[this.tableSearch.NativeQueryColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNativeLegacyQueryNull() {
                return this.IsNull(this.tableSearch.NativeLegacyQueryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNativeLegacyQueryNull() {
                this[this.tableSearch.NativeLegacyQueryColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNativeQueryDataNull() {
                return this.IsNull(this.tableSearch.NativeQueryDataColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNativeQueryDataNull() {
                this[this.tableSearch.NativeQueryDataColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreationTypeNull() {
                return this.IsNull(this.tableSearch.CreationTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreationTypeNull() {
                this[this.tableSearch.CreationTypeColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModifiedByIDNull() {
                return this.IsNull(this.tableSearch.ModifiedByIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModifiedByIDNull() {
                this[this.tableSearch.ModifiedByIDColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreatedByIDNull() {
                return this.IsNull(this.tableSearch.CreatedByIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreatedByIDNull() {
                this[this.tableSearch.CreatedByIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExtendedStatusNull() {
                return this.IsNull(this.tableSearch.ExtendedStatusColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExtendedStatusNull() {
                this[this.tableSearch.ExtendedStatusColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CaseRow : global::System.Data.DataRow {
            private CaseDataTable tableCase;
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CaseRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCase = ((CaseDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SearchAppCaseID {
                get {
                    return ((int)(this[this.tableCase.SearchAppCaseIDColumn]));
                }
                set {
                    this[this.tableCase.SearchAppCaseIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CaseID {
                get {
                    return ((int)(this[this.tableCase.CaseIDColumn]));
                }
                set {
                    this[this.tableCase.CaseIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SearchID {
                get {
                    return ((int)(this[this.tableCase.SearchIDColumn]));
                }
                set {
                    this[this.tableCase.SearchIDColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SearchRowChangeEvent : global::System.EventArgs {
            private SearchRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchRowChangeEvent(SearchRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CaseRowChangeEvent : global::System.EventArgs {
            private CaseRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CaseRowChangeEvent(CaseRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CaseRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public delegate void SearchRowChangeEventHandler(object sender, SearchRowChangeEvent e);
        
        public delegate void CaseRowChangeEventHandler(object sender, CaseRowChangeEvent e);
    }
}
