namespace ALRIDEX.Accelerator.AddressManager {
    #pragma warning disable 1591

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TargetDS : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class MonitoredDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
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
            public global::System.Data.DataColumn PercentageReviewLotusInternalColumn {
                get {
                    return this.columnPercentageReviewLotusInternal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PercentageReviewLotusExtInColumn {
                get {
                    return this.columnPercentageReviewLotusExtIn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PercentageReviewLotusExtOutColumn {
                get {
                    return this.columnPercentageReviewLotusExtOut;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisableCappingColumn {
                get {
                    return this.columnDisableCapping;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CleanSampleCapColumn {
                get {
                    return this.columnCleanSampleCap;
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
            public global::System.Data.DataColumn CleanSampleCapLotusColumn {
                get {
                    return this.columnCleanSampleCapLotus;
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
            public MonitoredRow this[int index] {
                get {
                    return ((MonitoredRow)(this.Rows[index]));
                }
            }
            
            public event MonitoredRowChangeEventHandler MonitoredRowChanging {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.MonitoredRowChangingEvent = ((MonitoredRowChangeEventHandler)(global::System.Delegate.Combine(this.MonitoredRowChangingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.MonitoredRowChangingEvent = ((MonitoredRowChangeEventHandler)(global::System.Delegate.Remove(this.MonitoredRowChangingEvent, value)));
                }
            }
            
            public event MonitoredRowChangeEventHandler MonitoredRowChanged {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.MonitoredRowChangedEvent = ((MonitoredRowChangeEventHandler)(global::System.Delegate.Combine(this.MonitoredRowChangedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.MonitoredRowChangedEvent = ((MonitoredRowChangeEventHandler)(global::System.Delegate.Remove(this.MonitoredRowChangedEvent, value)));
                }
            }
            
            public event MonitoredRowChangeEventHandler MonitoredRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.MonitoredRowDeletingEvent = ((MonitoredRowChangeEventHandler)(global::System.Delegate.Combine(this.MonitoredRowDeletingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.MonitoredRowDeletingEvent = ((MonitoredRowChangeEventHandler)(global::System.Delegate.Remove(this.MonitoredRowDeletingEvent, value)));
                }
            }
            
            public event MonitoredRowChangeEventHandler MonitoredRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.MonitoredRowDeletedEvent = ((MonitoredRowChangeEventHandler)(global::System.Delegate.Combine(this.MonitoredRowDeletedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.MonitoredRowDeletedEvent = ((MonitoredRowChangeEventHandler)(global::System.Delegate.Remove(this.MonitoredRowDeletedEvent, value)));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddMonitoredRow(MonitoredRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MonitoredRow AddMonitoredRow(tblAddressUserRow parenttblAddressUserRowBytblAddressUserMonitored, int CaseID, float PercentageReviewExchInternal, float PercentageReviewExchExtIn, float PercentageReviewExchExtOut, float PercentageReviewIM, float PercentageReviewBloomberg, float PercentageReviewFaxInternal, float PercentageReviewFaxExtIn, float PercentageReviewFaxExtOut, float PercentageReviewLotusInternal, float PercentageReviewLotusExtIn, float PercentageReviewLotusExtOut, bool DisableCapping, int CleanSampleCap, int CleanSampleCapExchange, int CleanSampleCapIM, int CleanSampleCapBloomberg, int CleanSampleCapFax, int CleanSampleCapLotus) {
                MonitoredRow rowMonitoredRow = ((MonitoredRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        CaseID,
                        PercentageReviewExchInternal,
                        PercentageReviewExchExtIn,
                        PercentageReviewExchExtOut,
                        PercentageReviewIM,
                        PercentageReviewBloomberg,
                        PercentageReviewFaxInternal,
                        PercentageReviewFaxExtIn,
                        PercentageReviewFaxExtOut,
                        PercentageReviewLotusInternal,
                        PercentageReviewLotusExtIn,
                        PercentageReviewLotusExtOut,
                        DisableCapping,
                        CleanSampleCap,
                        CleanSampleCapExchange,
                        CleanSampleCapIM,
                        CleanSampleCapBloomberg,
                        CleanSampleCapFax,
                        CleanSampleCapLotus};
                if ((parenttblAddressUserRowBytblAddressUserMonitored != null)) {
                    columnValuesArray[0] = parenttblAddressUserRowBytblAddressUserMonitored[0];
                }
                rowMonitoredRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowMonitoredRow);
                return rowMonitoredRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MonitoredRow FindByAddressOwnerIDCaseID(int AddressOwnerID, int CaseID) {
                return ((MonitoredRow)(this.Rows.Find(new object[] {
                            AddressOwnerID,
                            CaseID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                MonitoredDataTable cln = ((MonitoredDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new MonitoredDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnAddressOwnerID = base.Columns["AddressOwnerID"];
                this.columnCaseID = base.Columns["CaseID"];
                this.columnPercentageReviewExchInternal = base.Columns["PercentageReviewExchInternal"];
                this.columnPercentageReviewExchExtIn = base.Columns["PercentageReviewExchExtIn"];
                this.columnPercentageReviewExchExtOut = base.Columns["PercentageReviewExchExtOut"];
                this.columnPercentageReviewIM = base.Columns["PercentageReviewIM"];
                this.columnPercentageReviewBloomberg = base.Columns["PercentageReviewBloomberg"];
                this.columnPercentageReviewFaxInternal = base.Columns["PercentageReviewFaxInternal"];
                this.columnPercentageReviewFaxExtIn = base.Columns["PercentageReviewFaxExtIn"];
                this.columnPercentageReviewFaxExtOut = base.Columns["PercentageReviewFaxExtOut"];
                this.columnPercentageReviewLotusInternal = base.Columns["PercentageReviewLotusInternal"];
                this.columnPercentageReviewLotusExtIn = base.Columns["PercentageReviewLotusExtIn"];
                this.columnPercentageReviewLotusExtOut = base.Columns["PercentageReviewLotusExtOut"];
                this.columnDisableCapping = base.Columns["DisableCapping"];
                this.columnCleanSampleCap = base.Columns["CleanSampleCap"];
                this.columnCleanSampleCapExchange = base.Columns["CleanSampleCapExchange"];
                this.columnCleanSampleCapIM = base.Columns["CleanSampleCapIM"];
                this.columnCleanSampleCapBloomberg = base.Columns["CleanSampleCapBloomberg"];
                this.columnCleanSampleCapFax = base.Columns["CleanSampleCapFax"];
                this.columnCleanSampleCapLotus = base.Columns["CleanSampleCapLotus"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnAddressOwnerID = new global::System.Data.DataColumn("AddressOwnerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddressOwnerID);
                this.columnCaseID = new global::System.Data.DataColumn("CaseID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaseID);
                this.columnPercentageReviewExchInternal = new global::System.Data.DataColumn("PercentageReviewExchInternal", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewExchInternal);
                this.columnPercentageReviewExchExtIn = new global::System.Data.DataColumn("PercentageReviewExchExtIn", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewExchExtIn);
                this.columnPercentageReviewExchExtOut = new global::System.Data.DataColumn("PercentageReviewExchExtOut", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewExchExtOut);
                this.columnPercentageReviewIM = new global::System.Data.DataColumn("PercentageReviewIM", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewIM);
                this.columnPercentageReviewBloomberg = new global::System.Data.DataColumn("PercentageReviewBloomberg", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewBloomberg);
                this.columnPercentageReviewFaxInternal = new global::System.Data.DataColumn("PercentageReviewFaxInternal", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewFaxInternal);
                this.columnPercentageReviewFaxExtIn = new global::System.Data.DataColumn("PercentageReviewFaxExtIn", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewFaxExtIn);
                this.columnPercentageReviewFaxExtOut = new global::System.Data.DataColumn("PercentageReviewFaxExtOut", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewFaxExtOut);
                this.columnPercentageReviewLotusInternal = new global::System.Data.DataColumn("PercentageReviewLotusInternal", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewLotusInternal);
                this.columnPercentageReviewLotusExtIn = new global::System.Data.DataColumn("PercentageReviewLotusExtIn", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewLotusExtIn);
                this.columnPercentageReviewLotusExtOut = new global::System.Data.DataColumn("PercentageReviewLotusExtOut", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewLotusExtOut);
                this.columnDisableCapping = new global::System.Data.DataColumn("DisableCapping", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisableCapping);
                this.columnCleanSampleCap = new global::System.Data.DataColumn("CleanSampleCap", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCleanSampleCap);
                this.columnCleanSampleCapExchange = new global::System.Data.DataColumn("CleanSampleCapExchange", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCleanSampleCapExchange);
                this.columnCleanSampleCapIM = new global::System.Data.DataColumn("CleanSampleCapIM", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCleanSampleCapIM);
                this.columnCleanSampleCapBloomberg = new global::System.Data.DataColumn("CleanSampleCapBloomberg", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCleanSampleCapBloomberg);
                this.columnCleanSampleCapFax = new global::System.Data.DataColumn("CleanSampleCapFax", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCleanSampleCapFax);
                this.columnCleanSampleCapLotus = new global::System.Data.DataColumn("CleanSampleCapLotus", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCleanSampleCapLotus);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("TargetDSKey2", new global::System.Data.DataColumn[] {
                                this.columnAddressOwnerID,
                                this.columnCaseID}, true));
                this.columnAddressOwnerID.AllowDBNull = false;
                this.columnCaseID.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MonitoredRow NewMonitoredRow() {
                return ((MonitoredRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MonitoredRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(MonitoredRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.MonitoredRowChangedEvent != null)) {
                    this.MonitoredRowChangedEvent(this, new MonitoredRowChangeEvent(((MonitoredRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.MonitoredRowChangingEvent != null)) {
                    this.MonitoredRowChangingEvent(this, new MonitoredRowChangeEvent(((MonitoredRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.MonitoredRowDeletedEvent != null)) {
                    this.MonitoredRowDeletedEvent(this, new MonitoredRowChangeEvent(((MonitoredRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.MonitoredRowDeletingEvent != null)) {
                    this.MonitoredRowDeletingEvent(this, new MonitoredRowChangeEvent(((MonitoredRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveMonitoredRow(MonitoredRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TargetDS ds = new TargetDS();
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
                attribute2.FixedValue = "MonitoredDataTable";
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
        public partial class GroupDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnAddressOwnerID;
            
            private global::System.Data.DataColumn columnTargetGroupID;
            
            private GroupRowChangeEventHandler groupRowChanging;
            
            private GroupRowChangeEventHandler groupRowChanged;
            
            private GroupRowChangeEventHandler groupRowDeleting;
            
            private GroupRowChangeEventHandler groupRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GroupDataTable() {
                this.TableName = "Group";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GroupDataTable(global::System.Data.DataTable table) {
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
            protected GroupDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AddressOwnerIDColumn {
                get {
                    return this.columnAddressOwnerID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TargetGroupIDColumn {
                get {
                    return this.columnTargetGroupID;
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
            public GroupRow this[int index] {
                get {
                    return ((GroupRow)(this.Rows[index]));
                }
            }
            
            public event GroupRowChangeEventHandler GroupRowChanging {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.groupRowChanging = ((GroupRowChangeEventHandler)(global::System.Delegate.Combine(this.groupRowChanging, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.groupRowChanging = ((GroupRowChangeEventHandler)(global::System.Delegate.Remove(this.groupRowChanging, value)));
                }
            }
            
            public event GroupRowChangeEventHandler GroupRowChanged {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.groupRowChanged = ((GroupRowChangeEventHandler)(global::System.Delegate.Combine(this.groupRowChanged, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.groupRowChanged = ((GroupRowChangeEventHandler)(global::System.Delegate.Remove(this.groupRowChanged, value)));
                }
            }
            
            public event GroupRowChangeEventHandler GroupRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.groupRowDeleting = ((GroupRowChangeEventHandler)(global::System.Delegate.Combine(this.groupRowDeleting, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.groupRowDeleting = ((GroupRowChangeEventHandler)(global::System.Delegate.Remove(this.groupRowDeleting, value)));
                }
            }
            
            public event GroupRowChangeEventHandler GroupRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.groupRowDeleted = ((GroupRowChangeEventHandler)(global::System.Delegate.Combine(this.groupRowDeleted, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.groupRowDeleted = ((GroupRowChangeEventHandler)(global::System.Delegate.Remove(this.groupRowDeleted, value)));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddGroupRow(GroupRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GroupRow AddGroupRow(tblAddressUserRow parenttblAddressUserRowBytblAddressUserGroup, int TargetGroupID) {
                GroupRow rowGroupRow = ((GroupRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        TargetGroupID};
                if ((parenttblAddressUserRowBytblAddressUserGroup != null)) {
                    columnValuesArray[0] = parenttblAddressUserRowBytblAddressUserGroup[0];
                }
                rowGroupRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowGroupRow);
                return rowGroupRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GroupRow FindByAddressOwnerIDTargetGroupID(int AddressOwnerID, int TargetGroupID) {
                return ((GroupRow)(this.Rows.Find(new object[] {
                            AddressOwnerID,
                            TargetGroupID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                GroupDataTable cln = ((GroupDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new GroupDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnAddressOwnerID = base.Columns["AddressOwnerID"];
                this.columnTargetGroupID = base.Columns["TargetGroupID"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnAddressOwnerID = new global::System.Data.DataColumn("AddressOwnerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddressOwnerID);
                this.columnTargetGroupID = new global::System.Data.DataColumn("TargetGroupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTargetGroupID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("TargetDSKey4", new global::System.Data.DataColumn[] {
                                this.columnAddressOwnerID,
                                this.columnTargetGroupID}, true));
                this.columnAddressOwnerID.AllowDBNull = false;
                this.columnTargetGroupID.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GroupRow NewGroupRow() {
                return ((GroupRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GroupRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(GroupRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.groupRowChanged != null)) {
                    this.groupRowChanged(this, new GroupRowChangeEvent(((GroupRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.groupRowChanging != null)) {
                    this.groupRowChanging(this, new GroupRowChangeEvent(((GroupRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.groupRowDeleted != null)) {
                    this.groupRowDeleted(this, new GroupRowChangeEvent(((GroupRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.groupRowDeleting != null)) {
                    this.groupRowDeleting(this, new GroupRowChangeEvent(((GroupRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveGroupRow(GroupRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}

#pragma warning restore 1591
