namespace ALRIDEX.Accelerator.Application {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataloadDS : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class EmailAddressDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
                attribute2.FixedValue = "EmailAddressDataTable";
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class DepartmentDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCustID;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnEmployeeID;
            
            private global::System.Data.DataColumn columnCanContainDepartment;
            
            private global::System.Data.DataColumn columnCanContainMonitored;
            
            private global::System.Data.DataColumn columnParentDepartmentID;
            
            private global::System.Data.DataColumn columnStatusID;
            
            private global::System.Data.DataColumn columnType;
            
            private global::System.Data.DataColumn columnEnableCaseVaultSelection;
            
            private global::System.Data.DataColumn columnAddAllVaultStored;
            
            private global::System.Data.DataColumn columnBypassMonitoring;
            
            private global::System.Data.DataColumn columnExportSeqNumber;
            
            private global::System.Data.DataColumn columnExportOutputDirectory;
            
            private global::System.Data.DataColumn columnExportBatchName;
            
            private global::System.Data.DataColumn columnExportSizeSeqNum;
            
            private global::System.Data.DataColumn columnPercentageReviewExchInternal;
            
            private global::System.Data.DataColumn columnPercentageReviewExchExtIn;
            
            private global::System.Data.DataColumn columnPercentageReviewExchExtOut;
            
            private global::System.Data.DataColumn columnPercentageReviewIM;
            
            private global::System.Data.DataColumn columnPercentageReviewBloomberg;
            
            private global::System.Data.DataColumn columnPercentageReviewFaxInternal;
            
            private global::System.Data.DataColumn columnPercentageReviewFaxExtIn;
            
            private global::System.Data.DataColumn columnPercentageReviewFaxExtOut;
            
            private global::System.Data.DataColumn columnPercentageReviewDominoInternal;
            
            private global::System.Data.DataColumn columnPercentageReviewDominoExtIn;
            
            private global::System.Data.DataColumn columnPercentageReviewDominoExtOut;
            
            private global::System.Data.DataColumn columnDisableCapping;
            
            private global::System.Data.DataColumn columnCleanSampleCapExchange;
            
            private global::System.Data.DataColumn columnCleanSampleCapIM;
            
            private global::System.Data.DataColumn columnCleanSampleCapBloomberg;
            
            private global::System.Data.DataColumn columnCleanSampleCapFax;
            
            private global::System.Data.DataColumn columnPercentageSampleReview;
            
            private global::System.Data.DataColumn columnPercentageSampleReviewLocked;
            
            private global::System.Data.DataColumn columnCleanSampleCap;
            
            private global::System.Data.DataColumn columnAttribute1;
            
            private global::System.Data.DataColumn columnAttribute2;
            
            private global::System.Data.DataColumn columnAttribute3;
            
            private global::System.Data.DataColumn columnAcceptGlobalMarks;
            
            private global::System.Data.DataColumn columnParentCustID;
            
            private global::System.Data.DataColumn columnPrincipalLogin;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnCreateDate;
            
            private global::System.Data.DataColumn columnRemove;
            
            private global::System.Data.DataColumn columnLegalHoldState;
            
            private global::System.Data.DataColumn columnLegalHoldStatus;
            
            private global::System.Data.DataColumn columnLegalHoldReason;
            
            private global::System.Data.DataColumn columnLegalHoldGroupID;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentDataTable() {
                this.TableName = "Department";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DepartmentDataTable(global::System.Data.DataTable table) {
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected DepartmentDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustIDColumn {
                get {
                    return this.columnCustID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EmployeeIDColumn {
                get {
                    return this.columnEmployeeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CanContainDepartmentColumn {
                get {
                    return this.columnCanContainDepartment;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CanContainMonitoredColumn {
                get {
                    return this.columnCanContainMonitored;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ParentDepartmentIDColumn {
                get {
                    return this.columnParentDepartmentID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StatusIDColumn {
                get {
                    return this.columnStatusID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypeColumn {
                get {
                    return this.columnType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnableCaseVaultSelectionColumn {
                get {
                    return this.columnEnableCaseVaultSelection;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AddAllVaultStoredColumn {
                get {
                    return this.columnAddAllVaultStored;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BypassMonitoringColumn {
                get {
                    return this.columnBypassMonitoring;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExportSeqNumberColumn {
                get {
                    return this.columnExportSeqNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExportOutputDirectoryColumn {
                get {
                    return this.columnExportOutputDirectory;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExportBatchNameColumn {
                get {
                    return this.columnExportBatchName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExportSizeSeqNumColumn {
                get {
                    return this.columnExportSizeSeqNum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PercentageReviewExchInternalColumn {
                get {
                    return this.columnPercentageReviewExchInternal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PercentageReviewExchExtInColumn {
                get {
                    return this.columnPercentageReviewExchExtIn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PercentageReviewExchExtOutColumn {
                get {
                    return this.columnPercentageReviewExchExtOut;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PercentageReviewIMColumn {
                get {
                    return this.columnPercentageReviewIM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PercentageReviewBloombergColumn {
                get {
                    return this.columnPercentageReviewBloomberg;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PercentageReviewFaxInternalColumn {
                get {
                    return this.columnPercentageReviewFaxInternal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PercentageReviewFaxExtInColumn {
                get {
                    return this.columnPercentageReviewFaxExtIn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PercentageReviewFaxExtOutColumn {
                get {
                    return this.columnPercentageReviewFaxExtOut;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PercentageReviewDominoInternalColumn {
                get {
                    return this.columnPercentageReviewDominoInternal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PercentageReviewDominoExtInColumn {
                get {
                    return this.columnPercentageReviewDominoExtIn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PercentageReviewDominoExtOutColumn {
                get {
                    return this.columnPercentageReviewDominoExtOut;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisableCappingColumn {
                get {
                    return this.columnDisableCapping;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CleanSampleCapExchangeColumn {
                get {
                    return this.columnCleanSampleCapExchange;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CleanSampleCapIMColumn {
                get {
                    return this.columnCleanSampleCapIM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CleanSampleCapBloombergColumn {
                get {
                    return this.columnCleanSampleCapBloomberg;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CleanSampleCapFaxColumn {
                get {
                    return this.columnCleanSampleCapFax;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PercentageSampleReviewColumn {
                get {
                    return this.columnPercentageSampleReview;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PercentageSampleReviewLockedColumn {
                get {
                    return this.columnPercentageSampleReviewLocked;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CleanSampleCapColumn {
                get {
                    return this.columnCleanSampleCap;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Attribute1Column {
                get {
                    return this.columnAttribute1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Attribute2Column {
                get {
                    return this.columnAttribute2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Attribute3Column {
                get {
                    return this.columnAttribute3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AcceptGlobalMarksColumn {
                get {
                    return this.columnAcceptGlobalMarks;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ParentCustIDColumn {
                get {
                    return this.columnParentCustID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrincipalLoginColumn {
                get {
                    return this.columnPrincipalLogin;
                }
            }
            
            /// <summary>
            /// A description of a department.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreateDateColumn {
                get {
                    return this.columnCreateDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemoveColumn {
                get {
                    return this.columnRemove;
                }
            }
            
            /// <summary>
            /// Legal Hold State
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LegalHoldStateColumn {
                get {
                    return this.columnLegalHoldState;
                }
            }
            
            /// <summary>
            /// Legal Hold Status
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LegalHoldStatusColumn {
                get {
                    return this.columnLegalHoldStatus;
                }
            }
            
            /// <summary>
            /// Legal Hold Reason
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LegalHoldReasonColumn {
                get {
                    return this.columnLegalHoldReason;
                }
            }
            
            /// <summary>
            /// Legal Hold Group ID
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LegalHoldGroupIDColumn {
                get {
                    return this.columnLegalHoldGroupID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentRow this[int index] {
                get {
                    return ((DepartmentRow)(this.Rows[index]));
                }
            }
            
            public event DepartmentRowChangeEventHandler DepartmentRowChanging;
            
            public event DepartmentRowChangeEventHandler DepartmentRowChanged;
            
            public event DepartmentRowChangeEventHandler DepartmentRowDeleting;
            
            public event DepartmentRowChangeEventHandler DepartmentRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDepartmentRow(DepartmentRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentRow AddDepartmentRow(string CustID, string Name, string EmployeeID, bool CanContainDepartment, bool CanContainMonitored, string ParentDepartmentID, int StatusID, int Type, bool EnableCaseVaultSelection, bool AddAllVaultStored, bool BypassMonitoring, int ExportSeqNumber, string ExportOutputDirectory, string ExportBatchName, int ExportSizeSeqNum, float PercentageReviewExchInternal, float PercentageReviewExchExtIn, float PercentageReviewExchExtOut, float PercentageReviewIM, float PercentageReviewBloomberg, float PercentageReviewFaxInternal, float PercentageReviewFaxExtIn, float PercentageReviewFaxExtOut, float PercentageReviewDominoInternal, float PercentageReviewDominoExtIn, float PercentageReviewDominoExtOut, bool DisableCapping, int CleanSampleCapExchange, int CleanSampleCapIM, int CleanSampleCapBloomberg, int CleanSampleCapFax, float PercentageSampleReview, bool PercentageSampleReviewLocked, int CleanSampleCap, string Attribute1, string Attribute2, string Attribute3, bool AcceptGlobalMarks, CaseRow parentCaseRowByCaseDepartment, string PrincipalLogin, string Description, System.DateTime CreateDate, bool Remove, int LegalHoldState, int LegalHoldStatus, string LegalHoldReason, string LegalHoldGroupID) {
                DepartmentRow rowDepartmentRow = ((DepartmentRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        CustID,
                        Name,
                        EmployeeID,
                        CanContainDepartment,
                        CanContainMonitored,
                        ParentDepartmentID,
                        StatusID,
                        Type,
                        EnableCaseVaultSelection,
                        AddAllVaultStored,
                        BypassMonitoring,
                        ExportSeqNumber,
                        ExportOutputDirectory,
                        ExportBatchName,
                        ExportSizeSeqNum,
                        PercentageReviewExchInternal,
                        PercentageReviewExchExtIn,
                        PercentageReviewExchExtOut,
                        PercentageReviewIM,
                        PercentageReviewBloomberg,
                        PercentageReviewFaxInternal,
                        PercentageReviewFaxExtIn,
                        PercentageReviewFaxExtOut,
                        PercentageReviewDominoInternal,
                        PercentageReviewDominoExtIn,
                        PercentageReviewDominoExtOut,
                        DisableCapping,
                        CleanSampleCapExchange,
                        CleanSampleCapIM,
                        CleanSampleCapBloomberg,
                        CleanSampleCapFax,
                        PercentageSampleReview,
                        PercentageSampleReviewLocked,
                        CleanSampleCap,
                        Attribute1,
                        Attribute2,
                        Attribute3,
                        AcceptGlobalMarks,
                        null,
                        PrincipalLogin,
                        Description,
                        CreateDate,
                        Remove,
                        LegalHoldState,
                        LegalHoldStatus,
                        LegalHoldReason,
                        LegalHoldGroupID};
                if ((parentCaseRowByCaseDepartment != null)) {
                    columnValuesArray[38] = parentCaseRowByCaseDepartment[0];
                }
                rowDepartmentRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDepartmentRow);
                return rowDepartmentRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                DepartmentDataTable cln = ((DepartmentDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DepartmentDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCustID = base.Columns["CustID"];
                this.columnName = base.Columns["Name"];
                this.columnEmployeeID = base.Columns["EmployeeID"];
                this.columnCanContainDepartment = base.Columns["CanContainDepartment"];
                this.columnCanContainMonitored = base.Columns["CanContainMonitored"];
                this.columnParentDepartmentID = base.Columns["ParentDepartmentID"];
                this.columnStatusID = base.Columns["StatusID"];
                this.columnType = base.Columns["Type"];
                this.columnEnableCaseVaultSelection = base.Columns["EnableCaseVaultSelection"];
                this.columnAddAllVaultStored = base.Columns["AddAllVaultStored"];
                this.columnBypassMonitoring = base.Columns["BypassMonitoring"];
                this.columnExportSeqNumber = base.Columns["ExportSeqNumber"];
                this.columnExportOutputDirectory = base.Columns["ExportOutputDirectory"];
                this.columnExportBatchName = base.Columns["ExportBatchName"];
                this.columnExportSizeSeqNum = base.Columns["ExportSizeSeqNum"];
                this.columnPercentageReviewExchInternal = base.Columns["PercentageReviewExchInternal"];
                this.columnPercentageReviewExchExtIn = base.Columns["PercentageReviewExchExtIn"];
                this.columnPercentageReviewExchExtOut = base.Columns["PercentageReviewExchExtOut"];
                this.columnPercentageReviewIM = base.Columns["PercentageReviewIM"];
                this.columnPercentageReviewBloomberg = base.Columns["PercentageReviewBloomberg"];
                this.columnPercentageReviewFaxInternal = base.Columns["PercentageReviewFaxInternal"];
                this.columnPercentageReviewFaxExtIn = base.Columns["PercentageReviewFaxExtIn"];
                this.columnPercentageReviewFaxExtOut = base.Columns["PercentageReviewFaxExtOut"];
                this.columnPercentageReviewDominoInternal = base.Columns["PercentageReviewDominoInternal"];
                this.columnPercentageReviewDominoExtIn = base.Columns["PercentageReviewDominoExtIn"];
                this.columnPercentageReviewDominoExtOut = base.Columns["PercentageReviewDominoExtOut"];
                this.columnDisableCapping = base.Columns["DisableCapping"];
                this.columnCleanSampleCapExchange = base.Columns["CleanSampleCapExchange"];
                this.columnCleanSampleCapIM = base.Columns["CleanSampleCapIM"];
                this.columnCleanSampleCapBloomberg = base.Columns["CleanSampleCapBloomberg"];
                this.columnCleanSampleCapFax = base.Columns["CleanSampleCapFax"];
                this.columnPercentageSampleReview = base.Columns["PercentageSampleReview"];
                this.columnPercentageSampleReviewLocked = base.Columns["PercentageSampleReviewLocked"];
                this.columnCleanSampleCap = base.Columns["CleanSampleCap"];
                this.columnAttribute1 = base.Columns["Attribute1"];
                this.columnAttribute2 = base.Columns["Attribute2"];
                this.columnAttribute3 = base.Columns["Attribute3"];
                this.columnAcceptGlobalMarks = base.Columns["AcceptGlobalMarks"];
                this.columnParentCustID = base.Columns["ParentCustID"];
                this.columnPrincipalLogin = base.Columns["PrincipalLogin"];
                this.columnDescription = base.Columns["Description"];
                this.columnCreateDate = base.Columns["CreateDate"];
                this.columnRemove = base.Columns["Remove"];
                this.columnLegalHoldState = base.Columns["LegalHoldState"];
                this.columnLegalHoldStatus = base.Columns["LegalHoldStatus"];
                this.columnLegalHoldReason = base.Columns["LegalHoldReason"];
                this.columnLegalHoldGroupID = base.Columns["LegalHoldGroupID"];
            }
        }
    }
}
