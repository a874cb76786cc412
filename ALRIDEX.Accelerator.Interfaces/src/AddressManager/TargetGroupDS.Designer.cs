#pragma warning disable 1591

namespace ALRIDEX.Accelerator.AddressManager {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TargetGroupDS : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TargetGroupDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnTargetGroupID;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnTypeID;
            
            private global::System.Data.DataColumn columnADSync;
            
            private global::System.Data.DataColumn columnSyncDate;
            
            private global::System.Data.DataColumn columnSyncError;
            
            private global::System.Data.DataColumn columnLDAP_Path;
            
            private global::System.Data.DataColumn columnLDAP_Base;
            
            private global::System.Data.DataColumn columnPrincipalID;
            
            private global::System.Data.DataColumn columnDeactivated;
            
            private global::System.Data.DataColumn columnHistStartDate;
            
            private global::System.Data.DataColumn columnHistEndDate;
            
            private global::System.Data.DataColumn columnAddedBy;
            
            private global::System.Data.DataColumn columnRemovedBy;
            
            private global::System.Data.DataColumn columnLastSynchDateBeforeDeactivateDetected;
            
            private global::System.Data.DataColumn columnNumSynchOfDeactivatedAccount;
            
            private global::System.Data.DataColumn columnADObjectGUID;

			private TargetGroupDS.TargetGroupRowChangeEventHandler targetGroupRowChangingEvent;
			
			private TargetGroupDS.TargetGroupRowChangeEventHandler targetGroupRowChangedEvent;
			
			private TargetGroupDS.TargetGroupRowChangeEventHandler targetGroupRowDeletingEvent;
			
			private TargetGroupDS.TargetGroupRowChangeEventHandler targetGroupRowDeletedEvent;

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TargetGroupIDColumn {
                get {
                    return this.columnTargetGroupID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypeIDColumn {
                get {
                    return this.columnTypeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ADSyncColumn {
                get {
                    return this.columnADSync;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SyncDateColumn {
                get {
                    return this.columnSyncDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SyncErrorColumn {
                get {
                    return this.columnSyncError;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LDAP_PathColumn {
                get {
                    return this.columnLDAP_Path;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LDAP_BaseColumn {
                get {
                    return this.columnLDAP_Base;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrincipalIDColumn {
                get {
                    return this.columnPrincipalID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeactivatedColumn {
                get {
                    return this.columnDeactivated;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HistStartDateColumn {
                get {
                    return this.columnHistStartDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HistEndDateColumn {
                get {
                    return this.columnHistEndDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AddedByColumn {
                get {
                    return this.columnAddedBy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemovedByColumn {
                get {
                    return this.columnRemovedBy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LastSynchDateBeforeDeactivateDetectedColumn {
                get {
                    return this.columnLastSynchDateBeforeDeactivateDetected;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumSynchOfDeactivatedAccountColumn {
                get {
                    return this.columnNumSynchOfDeactivatedAccount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ADObjectGUIDColumn {
                get {
                    return this.columnADObjectGUID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return base.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TargetGroupDS.TargetGroupRow this[int index] {
                get {
                    return ((TargetGroupDS.TargetGroupRow)(this.Rows[index]));
                }
            }
            
            public event TargetGroupRowChangeEventHandler TargetGroupRowChanging {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.targetGroupRowChangingEvent = ((TargetGroupRowChangeEventHandler)(global::System.Delegate.Combine(this.targetGroupRowChangingEvent, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.targetGroupRowChangingEvent = ((TargetGroupRowChangeEventHandler)(global::System.Delegate.Remove(this.targetGroupRowChangingEvent, value)));
                }
            }
            
            public event TargetGroupRowChangeEventHandler TargetGroupRowChanged {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.targetGroupRowChangedEvent = ((TargetGroupRowChangeEventHandler)(global::System.Delegate.Combine(this.targetGroupRowChangedEvent, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.targetGroupRowChangedEvent = ((TargetGroupRowChangeEventHandler)(global::System.Delegate.Remove(this.targetGroupRowChangedEvent, value)));
                }
            }
            
            public event TargetGroupRowChangeEventHandler TargetGroupRowDeleting {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.targetGroupRowDeletingEvent = ((TargetGroupRowChangeEventHandler)(global::System.Delegate.Combine(this.targetGroupRowDeletingEvent, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.targetGroupRowDeletingEvent = ((TargetGroupRowChangeEventHandler)(global::System.Delegate.Remove(this.targetGroupRowDeletingEvent, value)));
                }
            }
            
            public event TargetGroupRowChangeEventHandler TargetGroupRowDeleted {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.targetGroupRowDeletedEvent = ((TargetGroupRowChangeEventHandler)(global::System.Delegate.Combine(this.targetGroupRowDeletedEvent, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.targetGroupRowDeletedEvent = ((TargetGroupRowChangeEventHandler)(global::System.Delegate.Remove(this.targetGroupRowDeletedEvent, value)));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTargetGroupRow(TargetGroupDS.TargetGroupRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TargetGroupDS.TargetGroupRow AddTargetGroupRow(int TargetGroupID, string Name, string Description, int TypeID, bool ADSync, System.DateTime SyncDate, string SyncError, string LDAP_Path, string LDAP_Base, int PrincipalID, bool Deactivated, System.DateTime HistStartDate, System.DateTime HistEndDate, int AddedBy, int RemovedBy, System.DateTime LastSynchDateBeforeDeactivateDetected, int NumSynchOfDeactivatedAccount, string ADObjectGUID) {
                TargetGroupDS.TargetGroupRow rowTargetGroupRow = ((TargetGroupDS.TargetGroupRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        TargetGroupID,
                        Name,
                        Description,
                        TypeID,
                        ADSync,
                        SyncDate,
                        SyncError,
                        LDAP_Path,
                        LDAP_Base,
                        PrincipalID,
                        Deactivated,
                        HistStartDate,
                        HistEndDate,
                        AddedBy,
                        RemovedBy,
                        LastSynchDateBeforeDeactivateDetected,
                        NumSynchOfDeactivatedAccount,
                        ADObjectGUID};
                rowTargetGroupRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTargetGroupRow);
                return rowTargetGroupRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TargetGroupDS.TargetGroupRow FindByTargetGroupID(int TargetGroupID) {
                return ((TargetGroupDS.TargetGroupRow)(this.Rows.Find(new object[] {
                            TargetGroupID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TargetGroupDS.TargetGroupDataTable cln = ((TargetGroupDS.TargetGroupDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TargetGroupDS.TargetGroupDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTargetGroupID = base.Columns["TargetGroupID"];
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
                this.columnTypeID = base.Columns["TypeID"];
                this.columnADSync = base.Columns["ADSync"];
                this.columnSyncDate = base.Columns["SyncDate"];
                this.columnSyncError = base.Columns["SyncError"];
                this.columnLDAP_Path = base.Columns["LDAP_Path"];
                this.columnLDAP_Base = base.Columns["LDAP_Base"];
                this.columnPrincipalID = base.Columns["PrincipalID"];
                this.columnDeactivated = base.Columns["Deactivated"];
                this.columnHistStartDate = base.Columns["HistStartDate"];
                this.columnHistEndDate = base.Columns["HistEndDate"];
                this.columnAddedBy = base.Columns["AddedBy"];
                this.columnRemovedBy = base.Columns["RemovedBy"];
                this.columnLastSynchDateBeforeDeactivateDetected = base.Columns["LastSynchDateBeforeDeactivateDetected"];
                this.columnNumSynchOfDeactivatedAccount = base.Columns["NumSynchOfDeactivatedAccount"];
                this.columnADObjectGUID = base.Columns["ADObjectGUID"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTargetGroupID = new global::System.Data.DataColumn("TargetGroupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTargetGroupID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnTypeID = new global::System.Data.DataColumn("TypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypeID);
                this.columnADSync = new global::System.Data.DataColumn("ADSync", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnADSync);
                this.columnSyncDate = new global::System.Data.DataColumn("SyncDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSyncDate);
                this.columnSyncError = new global::System.Data.DataColumn("SyncError", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSyncError);
                this.columnLDAP_Path = new global::System.Data.DataColumn("LDAP_Path", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLDAP_Path);
                this.columnLDAP_Base = new global::System.Data.DataColumn("LDAP_Base", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLDAP_Base);
                this.columnPrincipalID = new global::System.Data.DataColumn("PrincipalID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrincipalID);
                this.columnDeactivated = new global::System.Data.DataColumn("Deactivated", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeactivated);
                this.columnHistStartDate = new global::System.Data.DataColumn("HistStartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHistStartDate);
                this.columnHistEndDate = new global::System.Data.DataColumn("HistEndDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHistEndDate);
                this.columnAddedBy = new global::System.Data.DataColumn("AddedBy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddedBy);
                this.columnRemovedBy = new global::System.Data.DataColumn("RemovedBy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemovedBy);
                this.columnLastSynchDateBeforeDeactivateDetected = new global::System.Data.DataColumn("LastSynchDateBeforeDeactivateDetected", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastSynchDateBeforeDeactivateDetected);
                this.columnNumSynchOfDeactivatedAccount = new global::System.Data.DataColumn("NumSynchOfDeactivatedAccount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumSynchOfDeactivatedAccount);
                this.columnADObjectGUID = new global::System.Data.DataColumn("ADObjectGUID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnADObjectGUID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("TargetGroupDSKey1", new global::System.Data.DataColumn[] {
                                this.columnTargetGroupID}, true));
                this.columnTargetGroupID.AllowDBNull = false;
                this.columnTargetGroupID.Unique = true;
                this.columnTypeID.DefaultValue = ((int)(140));
                this.columnSyncDate.DateTimeMode = global::System.Data.DataSetDateTime.Utc;
                this.columnSyncError.DefaultValue = "";
                this.columnLDAP_Path.DefaultValue = "";
                this.columnLDAP_Base.DefaultValue = "";
                this.columnPrincipalID.ReadOnly = true;
                this.columnDeactivated.AllowDBNull = false;
                this.columnDeactivated.DefaultValue = ((bool)(false));
                this.columnHistStartDate.DateTimeMode = global::System.Data.DataSetDateTime.Utc;
                this.columnHistEndDate.DateTimeMode = global::System.Data.DataSetDateTime.Utc;
                this.columnLastSynchDateBeforeDeactivateDetected.DateTimeMode = global::System.Data.DataSetDateTime.Utc;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TargetGroupDS.TargetGroupRow NewTargetGroupRow() {
                return ((TargetGroupDS.TargetGroupRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TargetGroupDS.TargetGroupRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TargetGroupDS.TargetGroupRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.targetGroupRowChangedEvent != null)) {
                    this.targetGroupRowChangedEvent(this, new TargetGroupDS.TargetGroupRowChangeEvent(((TargetGroupDS.TargetGroupRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.targetGroupRowChangingEvent != null)) {
                    this.targetGroupRowChangingEvent(this, new TargetGroupDS.TargetGroupRowChangeEvent(((TargetGroupDS.TargetGroupRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.targetGroupRowDeletedEvent != null)) {
                    this.targetGroupRowDeletedEvent(this, new TargetGroupDS.TargetGroupRowChangeEvent(((TargetGroupDS.TargetGroupRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.targetGroupRowDeletingEvent != null)) {
                    this.targetGroupRowDeletingEvent(this, new TargetGroupDS.TargetGroupRowChangeEvent(((TargetGroupDS.TargetGroupRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTargetGroupRow(TargetGroupDS.TargetGroupRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TargetGroupDS ds = new TargetGroupDS();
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
                attribute2.FixedValue = "TargetGroupDataTable";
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TargetGroupInCaseDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnCaseID;
            
            private global::System.Data.DataColumn columnTargetGroupID;
            
            private global::System.Data.DataColumn columnPercentageReviewExchInternal;
            
            private global::System.Data.DataColumn columnPercentageReviewExchExtIn;
            
            private global::System.Data.DataColumn columnPercentageReviewExchExtOut;
            
            private global::System.Data.DataColumn columnPercentageReviewIM;
            
            private global::System.Data.DataColumn columnPercentageReviewBloomberg;
            
            private global::System.Data.DataColumn columnPercentageReviewFaxInternal;
            
            private global::System.Data.DataColumn columnPercentageReviewFaxExtIn;
            
            private global::System.Data.DataColumn columnPercentageReviewFaxExtOut;
            
            private global::System.Data.DataColumn columnPercentageReviewLotusInternal;
            
            private global::System.Data.DataColumn columnPercentageReviewLotusExtIn;
            
            private global::System.Data.DataColumn columnPercentageReviewLotusExtOut;
            
            private global::System.Data.DataColumn columnDisableCapping;

			private TargetGroupDS.TargetGroupInCaseRowChangeEventHandler targetGroupInCaseRowChangingEvent;
			
			private TargetGroupDS.TargetGroupInCaseRowChangeEventHandler targetGroupInCaseRowChangedEvent;
			
			private TargetGroupDS.TargetGroupInCaseRowChangeEventHandler targetGroupInCaseRowDeletingEvent;
			
			private TargetGroupDS.TargetGroupInCaseRowChangeEventHandler targetGroupInCaseRowDeletedEvent;

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TargetGroupInCaseDataTable() {
                this.TableName = "TargetGroupInCase";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TargetGroupInCaseDataTable(global::System.Data.DataTable table) {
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
            protected TargetGroupInCaseDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CaseIDColumn {
                get {
                    return this.columnCaseID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TargetGroupIDColumn {
                get {
                    return this.columnTargetGroupID;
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
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return base.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TargetGroupDS.TargetGroupInCaseRow this[int index] {
                get {
                    return ((TargetGroupDS.TargetGroupInCaseRow)(this.Rows[index]));
                }
            }
            
            public event TargetGroupInCaseRowChangeEventHandler TargetGroupInCaseRowChanging {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.targetGroupInCaseRowChangingEvent = ((TargetGroupInCaseRowChangeEventHandler)(global::System.Delegate.Combine(this.targetGroupInCaseRowChangingEvent, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.targetGroupInCaseRowChangingEvent = ((TargetGroupInCaseRowChangeEventHandler)(global::System.Delegate.Remove(this.targetGroupInCaseRowChangingEvent, value)));
                }
            }
            
            public event TargetGroupInCaseRowChangeEventHandler TargetGroupInCaseRowChanged {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.targetGroupInCaseRowChangedEvent = ((TargetGroupInCaseRowChangeEventHandler)(global::System.Delegate.Combine(this.targetGroupInCaseRowChangedEvent, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.targetGroupInCaseRowChangedEvent = ((TargetGroupInCaseRowChangeEventHandler)(global::System.Delegate.Remove(this.targetGroupInCaseRowChangedEvent, value)));
                }
            }
            
            public event TargetGroupInCaseRowChangeEventHandler TargetGroupInCaseRowDeleting {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.targetGroupInCaseRowDeletingEvent = ((TargetGroupInCaseRowChangeEventHandler)(global::System.Delegate.Combine(this.targetGroupInCaseRowDeletingEvent, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.targetGroupInCaseRowDeletingEvent = ((TargetGroupInCaseRowChangeEventHandler)(global::System.Delegate.Remove(this.targetGroupInCaseRowDeletingEvent, value)));
                }
            }
            
            public event TargetGroupInCaseRowChangeEventHandler TargetGroupInCaseRowDeleted {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.targetGroupInCaseRowDeletedEvent = ((TargetGroupInCaseRowChangeEventHandler)(global::System.Delegate.Combine(this.targetGroupInCaseRowDeletedEvent, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.targetGroupInCaseRowDeletedEvent = ((TargetGroupInCaseRowChangeEventHandler)(global::System.Delegate.Remove(this.targetGroupInCaseRowDeletedEvent, value)));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTargetGroupInCaseRow(TargetGroupDS.TargetGroupInCaseRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TargetGroupDS.TargetGroupInCaseRow AddTargetGroupInCaseRow(int CaseID, TargetGroupDS.TargetGroupRow parentTargetGroupRowByTargetGrouptblIntTargetGroup, float PercentageReviewExchInternal, float PercentageReviewExchExtIn, float PercentageReviewExchExtOut, float PercentageReviewIM, float PercentageReviewBloomberg, float PercentageReviewFaxInternal, float PercentageReviewFaxExtIn, float PercentageReviewFaxExtOut, float PercentageReviewLotusInternal, float PercentageReviewLotusExtIn, float PercentageReviewLotusExtOut, bool DisableCapping) {
                TargetGroupDS.TargetGroupInCaseRow rowTargetGroupInCaseRow = ((TargetGroupDS.TargetGroupInCaseRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        CaseID,
                        null,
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
                        DisableCapping};
                if ((parentTargetGroupRowByTargetGrouptblIntTargetGroup != null)) {
                    columnValuesArray[1] = parentTargetGroupRowByTargetGrouptblIntTargetGroup[0];
                }
                rowTargetGroupInCaseRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTargetGroupInCaseRow);
                return rowTargetGroupInCaseRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TargetGroupDS.TargetGroupInCaseRow FindByCaseIDTargetGroupID(int CaseID, int TargetGroupID) {
                return ((TargetGroupDS.TargetGroupInCaseRow)(this.Rows.Find(new object[] {
                            CaseID,
                            TargetGroupID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TargetGroupDS.TargetGroupInCaseDataTable cln = ((TargetGroupDS.TargetGroupInCaseDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TargetGroupDS.TargetGroupInCaseDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCaseID = base.Columns["CaseID"];
                this.columnTargetGroupID = base.Columns["TargetGroupID"];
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
            }
        }
    }
}

#pragma warning restore 1591
