namespace ALRIDEX.Accelerator.Application {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataloadCMDS : global::System.Data.DataSet {
        public partial class CustodianAttributeHistoryDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            /// <summary>
            ///Occurs before a row delete operation.
            ///</summary>
            public event CustodianAttributeHistoryRowChangeEventHandler CustodianAttributeHistoryRowDeleting {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.CustodianAttributeHistoryRowDeletingEvent = ((CustodianAttributeHistoryRowChangeEventHandler)(global::System.Delegate.Combine(this.CustodianAttributeHistoryRowDeletingEvent, value)));
                }

                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.CustodianAttributeHistoryRowDeletingEvent = ((CustodianAttributeHistoryRowChangeEventHandler)(global::System.Delegate.Remove(this.CustodianAttributeHistoryRowDeletingEvent, value)));
                }
            }

            /// <summary>
            ///Occurs after a row delete operation.
            ///</summary>
            public event CustodianAttributeHistoryRowChangeEventHandler CustodianAttributeHistoryRowDeleted {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.CustodianAttributeHistoryRowDeletedEvent = ((CustodianAttributeHistoryRowChangeEventHandler)(global::System.Delegate.Combine(this.CustodianAttributeHistoryRowDeletedEvent, value)));
                }

                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.CustodianAttributeHistoryRowDeletedEvent = ((CustodianAttributeHistoryRowChangeEventHandler)(global::System.Delegate.Remove(this.CustodianAttributeHistoryRowDeletedEvent, value)));
                }
            }

            /// <summary>
            ///Adds a CustodianAttributeHistoryRow row to the CustodianAttributeHistoryDataTable table.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddCustodianAttributeHistoryRow(CustodianAttributeHistoryRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            ///Adds a CustodianAttributeHistoryRow row to the CustodianAttributeHistoryDataTable table.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public CustodianAttributeHistoryRow AddCustodianAttributeHistoryRow(CustodianRow parentCustodianRowByFK_Custodian_CustodianAttributeHistory, string CustAttributeID, System.DateTime HistStartDate, string AddedBy, System.DateTime HistEndDate, string RemovedBy) {
                CustodianAttributeHistoryRow rowCustodianAttributeHistoryRow = ((CustodianAttributeHistoryRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        CustAttributeID,
                        HistStartDate,
                        AddedBy,
                        HistEndDate,
                        RemovedBy};
                if ((parentCustodianRowByFK_Custodian_CustodianAttributeHistory != null)) {
                    columnValuesArray[0] = parentCustodianRowByFK_Custodian_CustodianAttributeHistory[0];
                }
                rowCustodianAttributeHistoryRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowCustodianAttributeHistoryRow);
                return rowCustodianAttributeHistoryRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                CustodianAttributeHistoryDataTable cln = ((CustodianAttributeHistoryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CustodianAttributeHistoryDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnCustodianID = base.Columns["CustodianID"];
                this.columnCustAttributeID = base.Columns["CustAttributeID"];
                this.columnHistStartDate = base.Columns["HistStartDate"];
                this.columnAddedBy = base.Columns["AddedBy"];
                this.columnHistEndDate = base.Columns["HistEndDate"];
                this.columnRemovedBy = base.Columns["RemovedBy"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnCustodianID = new global::System.Data.DataColumn("CustodianID", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCustodianID);
                this.columnCustAttributeID = new global::System.Data.DataColumn("CustAttributeID", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCustAttributeID);
                this.columnHistStartDate = new global::System.Data.DataColumn("HistStartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnHistStartDate);
                this.columnAddedBy = new global::System.Data.DataColumn("AddedBy", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnAddedBy);
                this.columnHistEndDate = new global::System.Data.DataColumn("HistEndDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnHistEndDate);
                this.columnRemovedBy = new global::System.Data.DataColumn("RemovedBy", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnRemovedBy);
                this.columnCustodianID.Namespace = "";
                this.columnCustAttributeID.AllowDBNull = false;
                this.columnCustAttributeID.Namespace = "";
                this.columnHistStartDate.Namespace = "";
                this.columnHistStartDate.DateTimeMode = global::System.Data.DataSetDateTime.Utc;
                this.columnAddedBy.Namespace = "";
                this.columnHistEndDate.Namespace = "";
                this.columnHistEndDate.DateTimeMode = global::System.Data.DataSetDateTime.Utc;
                this.columnRemovedBy.Namespace = "";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public CustodianAttributeHistoryRow NewCustodianAttributeHistoryRow() {
                return ((CustodianAttributeHistoryRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CustodianAttributeHistoryRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(CustodianAttributeHistoryRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.CustodianAttributeHistoryRowChangedEvent != null)) {
                    this.CustodianAttributeHistoryRowChangedEvent(this, new CustodianAttributeHistoryRowChangeEvent(((CustodianAttributeHistoryRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.CustodianAttributeHistoryRowChangingEvent != null)) {
                    this.CustodianAttributeHistoryRowChangingEvent(this, new CustodianAttributeHistoryRowChangeEvent(((CustodianAttributeHistoryRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.CustodianAttributeHistoryRowDeletedEvent != null)) {
                    this.CustodianAttributeHistoryRowDeletedEvent(this, new CustodianAttributeHistoryRowChangeEvent(((CustodianAttributeHistoryRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.CustodianAttributeHistoryRowDeletingEvent != null)) {
                    this.CustodianAttributeHistoryRowDeletingEvent(this, new CustodianAttributeHistoryRowChangeEvent(((CustodianAttributeHistoryRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            ///Removes a CustodianAttributeHistoryRow row from the CustodianAttributeHistoryDataTable table.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveCustodianAttributeHistoryRow(CustodianAttributeHistoryRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DataloadCMDS ds = new DataloadCMDS();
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
                attribute2.FixedValue = "CustodianAttributeHistoryDataTable";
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
        public class CustodianGroupDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnCustGroupID;

            private global::System.Data.DataColumn columnName;

            private global::System.Data.DataColumn columnType;

            private global::System.Data.DataColumn columnLDAP_Base;

            private global::System.Data.DataColumn columnLDAP_Path;

            private global::System.Data.DataColumn columnADSync;

            private global::System.Data.DataColumn columnDescription;

            private global::System.Data.DataColumn columnHistStartDate;

            private global::System.Data.DataColumn columnAddedBy;

            private global::System.Data.DataColumn columnHistEndDate;

            private global::System.Data.DataColumn columnRemovedBy;

            private global::System.Data.DataColumn columnDeactivated;

            private CustodianGroupRowChangeEventHandler CustodianGroupRowChangingEvent;

            private CustodianGroupRowChangeEventHandler CustodianGroupRowChangedEvent;

            private CustodianGroupRowChangeEventHandler CustodianGroupRowDeletingEvent;

            private CustodianGroupRowChangeEventHandler CustodianGroupRowDeletedEvent;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public CustodianGroupDataTable() {
                this.TableName = "CustodianGroup";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal CustodianGroupDataTable(global::System.Data.DataTable table) {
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

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected CustodianGroupDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CustGroupIDColumn {
                get {
                    return this.columnCustGroupID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn TypeColumn {
                get {
                    return this.columnType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn LDAP_BaseColumn {
                get {
                    return this.columnLDAP_Base;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn LDAP_PathColumn {
                get {
                    return this.columnLDAP_Path;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ADSyncColumn {
                get {
                    return this.columnADSync;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn HistStartDateColumn {
                get {
                    return this.columnHistStartDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn AddedByColumn {
                get {
                    return this.columnAddedBy;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn HistEndDateColumn {
                get {
                    return this.columnHistEndDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn RemovedByColumn {
                get {
                    return this.columnRemovedBy;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DeactivatedColumn {
                get {
                    return this.columnDeactivated;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public CustodianGroupRow this[int index] {
                get {
                    return ((CustodianGroupRow)(this.Rows[index]));
                }
            }

            /// <summary>
            ///Occurs when a CustodianGroupDataTable row is changing.
            ///</summary>
            public event CustodianGroupRowChangeEventHandler CustodianGroupRowChanging {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.CustodianGroupRowChangingEvent = ((CustodianGroupRowChangeEventHandler)(global::System.Delegate.Combine(this.CustodianGroupRowChangingEvent, value)));
                }

                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.CustodianGroupRowChangingEvent = ((CustodianGroupRowChangeEventHandler)(global::System.Delegate.Remove(this.CustodianGroupRowChangingEvent, value)));
                }
            }

            /// <summary>
            ///Occurs when a CustodianGroupDataTable row has been changed.
            ///</summary>
            public event CustodianGroupRowChangeEventHandler CustodianGroupRowChanged {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.CustodianGroupRowChangedEvent = ((CustodianGroupRowChangeEventHandler)(global::System.Delegate.Combine(this.CustodianGroupRowChangedEvent, value)));
                }

                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.CustodianGroupRowChangedEvent = ((CustodianGroupRowChangeEventHandler)(global::System.Delegate.Remove(this.CustodianGroupRowChangedEvent, value)));
                }
            }

            /// <summary>
            ///Occurs when a CustodianGroupDataTable row is deleting.
            ///</summary>
            public event CustodianGroupRowChangeEventHandler CustodianGroupRowDeleting {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.CustodianGroupRowDeletingEvent = ((CustodianGroupRowChangeEventHandler)(global::System.Delegate.Combine(this.CustodianGroupRowDeletingEvent, value)));
                }

                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.CustodianGroupRowDeletingEvent = ((CustodianGroupRowChangeEventHandler)(global::System.Delegate.Remove(this.CustodianGroupRowDeletingEvent, value)));
                }
            }

            /// <summary>
            ///Occurs when a CustodianGroupDataTable row has been deleted.
            ///</summary>
            public event CustodianGroupRowChangeEventHandler CustodianGroupRowDeleted {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.CustodianGroupRowDeletedEvent = ((CustodianGroupRowChangeEventHandler)(global::System.Delegate.Combine(this.CustodianGroupRowDeletedEvent, value)));
                }

                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.CustodianGroupRowDeletedEvent = ((CustodianGroupRowChangeEventHandler)(global::System.Delegate.Remove(this.CustodianGroupRowDeletedEvent, value)));
                }
            }

            /// <summary>
            ///Adds a CustodianGroupRow row to the CustodianGroupDataTable table.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddCustodianGroupRow(CustodianGroupRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            ///Adds a CustodianGroupRow row to the CustodianGroupDataTable table.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public CustodianGroupRow AddCustodianGroupRow(string CustGroupID, string Name, int Type, string LDAP_Base, string LDAP_Path, bool ADSync, string Description, System.DateTime HistStartDate, string AddedBy, System.DateTime HistEndDate, string RemovedBy, bool Deactivated) {
                CustodianGroupRow rowCustodianGroupRow = ((CustodianGroupRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        CustGroupID,
                        Name,
                        Type,
                        LDAP_Base,
                        LDAP_Path,
                        ADSync,
                        Description,
                        HistStartDate,
                        AddedBy,
                        HistEndDate,
                        RemovedBy,
                        Deactivated};
                rowCustodianGroupRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowCustodianGroupRow);
                return rowCustodianGroupRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                CustodianGroupDataTable cln = ((CustodianGroupDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CustodianGroupDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnCustGroupID = base.Columns["CustGroupID"];
                this.columnName = base.Columns["Name"];
                this.columnType = base.Columns["Type"];
                this.columnLDAP_Base = base.Columns["LDAP_Base"];
                this.columnLDAP_Path = base.Columns["LDAP_Path"];
                this.columnADSync = base.Columns["ADSync"];
                this.columnDescription = base.Columns["Description"];
                this.columnHistStartDate = base.Columns["HistStartDate"];
                this.columnAddedBy = base.Columns["AddedBy"];
                this.columnHistEndDate = base.Columns["HistEndDate"];
                this.columnRemovedBy = base.Columns["RemovedBy"];
                this.columnDeactivated = base.Columns["Deactivated"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnCustGroupID = new global::System.Data.DataColumn("CustGroupID", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCustGroupID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnName);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnType);
                this.columnLDAP_Base = new global::System.Data.DataColumn("LDAP_Base", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnLDAP_Base);
                this.columnLDAP_Path = new global::System.Data.DataColumn("LDAP_Path", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnLDAP_Path);
                this.columnADSync = new global::System.Data.DataColumn("ADSync", typeof(bool), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnADSync);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnDescription);
                this.columnHistStartDate = new global::System.Data.DataColumn("HistStartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnHistStartDate);
                this.columnAddedBy = new global::System.Data.DataColumn("AddedBy", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnAddedBy);
                this.columnHistEndDate = new global::System.Data.DataColumn("HistEndDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnHistEndDate);
                this.columnRemovedBy = new global::System.Data.DataColumn("RemovedBy", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnRemovedBy);
                this.columnDeactivated = new global::System.Data.DataColumn("Deactivated", typeof(bool), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnDeactivated);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("CustodianGroup_CustGroupID", new global::System.Data.DataColumn[] {
                                this.columnCustGroupID}, false));
                this.columnCustGroupID.AllowDBNull = false;
                this.columnCustGroupID.Unique = true;
                this.columnCustGroupID.Namespace = "";
                this.columnName.AllowDBNull = false;
                this.columnName.Namespace = "";
                this.columnType.Namespace = "";
                this.columnLDAP_Base.Namespace = "";
                this.columnLDAP_Path.Namespace = "";
                this.columnADSync.Namespace = "";
                this.columnDescription.Namespace = "";
                this.columnHistStartDate.Namespace = "";
                this.columnHistStartDate.DateTimeMode = global::System.Data.DataSetDateTime.Utc;
                this.columnAddedBy.Namespace = "";
                this.columnHistEndDate.Namespace = "";
                this.columnHistEndDate.DateTimeMode = global::System.Data.DataSetDateTime.Utc;
                this.columnRemovedBy.Namespace = "";
                this.columnDeactivated.Namespace = "";
                this.columnDeactivated.DefaultValue = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public CustodianGroupRow NewCustodianGroupRow() {
                return ((CustodianGroupRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CustodianGroupRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(CustodianGroupRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.CustodianGroupRowChangedEvent != null)) {
                    this.CustodianGroupRowChangedEvent(this, new CustodianGroupRowChangeEvent(((CustodianGroupRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.CustodianGroupRowChangingEvent != null)) {
                    this.CustodianGroupRowChangingEvent(this, new CustodianGroupRowChangeEvent(((CustodianGroupRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.CustodianGroupRowDeletedEvent != null)) {
                    this.CustodianGroupRowDeletedEvent(this, new CustodianGroupRowChangeEvent(((CustodianGroupRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.CustodianGroupRowDeletingEvent != null)) {
                    this.CustodianGroupRowDeletingEvent(this, new CustodianGroupRowChangeEvent(((CustodianGroupRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            ///Removes a CustodianGroupRow row from the CustodianGroupDataTable table.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveCustodianGroupRow(CustodianGroupRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DataloadCMDS ds = new DataloadCMDS();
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
                attribute2.FixedValue = "CustodianGroupDataTable";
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
        public partial class CustodianGroupMemberDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnCustGroupID;

            private global::System.Data.DataColumn columnCustodianID;

            private global::System.Data.DataColumn columnHistStartDate;

            private global::System.Data.DataColumn columnAddedBy;

            private global::System.Data.DataColumn columnRemove;

            private CustodianGroupMemberRowChangeEventHandler CustodianGroupMemberRowChangingEvent;

            private CustodianGroupMemberRowChangeEventHandler CustodianGroupMemberRowChangedEvent;

            private CustodianGroupMemberRowChangeEventHandler CustodianGroupMemberRowDeletingEvent;

            private CustodianGroupMemberRowChangeEventHandler CustodianGroupMemberRowDeletedEvent;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public CustodianGroupMemberDataTable() {
                this.TableName = "CustodianGroupMember";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal CustodianGroupMemberDataTable(global::System.Data.DataTable table) {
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

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected CustodianGroupMemberDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CustGroupIDColumn {
                get {
                    return this.columnCustGroupID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CustodianIDColumn {
                get {
                    return this.columnCustodianID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn HistStartDateColumn {
                get {
                    return this.columnHistStartDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn AddedByColumn {
                get {
                    return this.columnAddedBy;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn RemoveColumn {
                get {
                    return this.columnRemove;
                }
            }
        }
    }
}

#pragma warning restore 1591
