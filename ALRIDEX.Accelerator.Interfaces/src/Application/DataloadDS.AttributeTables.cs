namespace ALRIDEX.Accelerator.Application {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Runtime.Serialization;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataloadDS : DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ProxyDataTable : DataTable, System.Collections.IEnumerable {

            [DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                DataloadDS ds = new DataloadDS();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "ProxyDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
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
        [Serializable()]
        [XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AttributeDefinitionDataTable : DataTable, System.Collections.IEnumerable {
            
            private DataColumn columnCustID;
            
            private DataColumn columnCustAttributeDefinitionID;
            
            private DataColumn columnCustLinkAttributeDefinitionID;
            
            private DataColumn columnName;
            
            private DataColumn columnDescription;
            
            private DataColumn columnEnabled;
            
            private DataColumn columnFreeText;
            
            private DataColumn columnType;
            
            private DataColumn columnBehaviorID;
            
            private DataColumn columnDeleteAllAttributeValues;
            
            private DataColumn columnRemove;
            
            [DebuggerNonUserCodeAttribute()]
            public AttributeDefinitionDataTable() {
                this.TableName = "AttributeDefinition";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [DebuggerNonUserCodeAttribute()]
            internal AttributeDefinitionDataTable(DataTable table) {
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
            
            [DebuggerNonUserCodeAttribute()]
            protected AttributeDefinitionDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn CustIDColumn {
                get {
                    return this.columnCustID;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn CustAttributeDefinitionIDColumn {
                get {
                    return this.columnCustAttributeDefinitionID;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn CustLinkAttributeDefinitionIDColumn {
                get {
                    return this.columnCustLinkAttributeDefinitionID;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn EnabledColumn {
                get {
                    return this.columnEnabled;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn FreeTextColumn {
                get {
                    return this.columnFreeText;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn TypeColumn {
                get {
                    return this.columnType;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn BehaviorIDColumn {
                get {
                    return this.columnBehaviorID;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn DeleteAllAttributeValuesColumn {
                get {
                    return this.columnDeleteAllAttributeValues;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn RemoveColumn {
                get {
                    return this.columnRemove;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public AttributeDefinitionRow this[int index] {
                get {
                    return ((AttributeDefinitionRow)(this.Rows[index]));
                }
            }
            
            public event AttributeDefinitionRowChangeEventHandler AttributeDefinitionRowChanging;
            
            public event AttributeDefinitionRowChangeEventHandler AttributeDefinitionRowChanged;
            
            public event AttributeDefinitionRowChangeEventHandler AttributeDefinitionRowDeleting;
            
            public event AttributeDefinitionRowChangeEventHandler AttributeDefinitionRowDeleted;
            
            [DebuggerNonUserCodeAttribute()]
            public void AddAttributeDefinitionRow(AttributeDefinitionRow row) {
                this.Rows.Add(row);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public AttributeDefinitionRow AddAttributeDefinitionRow(DataloadDS.CaseRow parentCaseRowByCase_AttributeDefinition, string CustAttributeDefinitionID, string CustLinkAttributeDefinitionID, string Name, string Description, bool Enabled, bool FreeText, int Type, int BehaviorID, bool DeleteAllAttributeValues, bool Remove) {
                AttributeDefinitionRow rowAttributeDefinitionRow = ((AttributeDefinitionRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        CustAttributeDefinitionID,
                        CustLinkAttributeDefinitionID,
                        Name,
                        Description,
                        Enabled,
                        FreeText,
                        Type,
                        BehaviorID,
                        DeleteAllAttributeValues,
                        Remove};
                if ((parentCaseRowByCase_AttributeDefinition != null)) {
                    columnValuesArray[0] = parentCaseRowByCase_AttributeDefinition[0];
                }
                rowAttributeDefinitionRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowAttributeDefinitionRow);
                return rowAttributeDefinitionRow;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public AttributeDefinitionRow FindByCustAttributeDefinitionID(string CustAttributeDefinitionID) {
                return ((AttributeDefinitionRow)(this.Rows.Find(new object[] {
                            CustAttributeDefinitionID})));
            }
            
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                AttributeDefinitionDataTable cln = ((AttributeDefinitionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new AttributeDefinitionDataTable();
            }
            
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCustID = base.Columns["CustID"];
                this.columnCustAttributeDefinitionID = base.Columns["CustAttributeDefinitionID"];
                this.columnCustLinkAttributeDefinitionID = base.Columns["CustLinkAttributeDefinitionID"];
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
                this.columnEnabled = base.Columns["Enabled"];
                this.columnFreeText = base.Columns["FreeText"];
                this.columnType = base.Columns["Type"];
                this.columnBehaviorID = base.Columns["BehaviorID"];
                this.columnDeleteAllAttributeValues = base.Columns["DeleteAllAttributeValues"];
                this.columnRemove = base.Columns["Remove"];
            }
            
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCustID = new DataColumn("CustID", typeof(string), null, System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCustID);
                this.columnCustAttributeDefinitionID = new DataColumn("CustAttributeDefinitionID", typeof(string), null, System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCustAttributeDefinitionID);
                this.columnCustLinkAttributeDefinitionID = new DataColumn("CustLinkAttributeDefinitionID", typeof(string), null, System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCustLinkAttributeDefinitionID);
                this.columnName = new DataColumn("Name", typeof(string), null, System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnName);
                this.columnDescription = new DataColumn("Description", typeof(string), null, System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnDescription);
                this.columnEnabled = new DataColumn("Enabled", typeof(bool), null, System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnEnabled);
                this.columnFreeText = new DataColumn("FreeText", typeof(bool), null, System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnFreeText);
                this.columnType = new DataColumn("Type", typeof(int), null, System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnType);
                this.columnBehaviorID = new DataColumn("BehaviorID", typeof(int), null, System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnBehaviorID);
                this.columnDeleteAllAttributeValues = new DataColumn("DeleteAllAttributeValues", typeof(bool), null, System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnDeleteAllAttributeValues);
                this.columnRemove = new DataColumn("Remove", typeof(bool), null, System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnRemove);
                this.Constraints.Add(new UniqueConstraint("CustAttributeDefinitionID", new DataColumn[] {
                                this.columnCustAttributeDefinitionID}, true));
                this.columnCustID.Namespace = "";
                this.columnCustAttributeDefinitionID.AllowDBNull = false;
                this.columnCustAttributeDefinitionID.Unique = true;
                this.columnCustAttributeDefinitionID.Namespace = "";
                this.columnCustLinkAttributeDefinitionID.Namespace = "";
                this.columnCustLinkAttributeDefinitionID.DefaultValue = "";
                this.columnName.AllowDBNull = false;
                this.columnName.Namespace = "";
                this.columnDescription.Namespace = "";
                this.columnDescription.DefaultValue = "";
                this.columnEnabled.Namespace = "";
                this.columnEnabled.DefaultValue = true;
                this.columnFreeText.Namespace = "";
                this.columnFreeText.DefaultValue = true;
                this.columnType.ReadOnly = true;
                this.columnType.Namespace = "";
                this.columnBehaviorID.Namespace = "";
                this.columnBehaviorID.DefaultValue = 240;
                this.columnDeleteAllAttributeValues.Namespace = "";
                this.columnDeleteAllAttributeValues.DefaultValue = false;
                this.columnRemove.Namespace = "";
                this.columnRemove.DefaultValue = false;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public AttributeDefinitionRow NewAttributeDefinitionRow() {
                return ((AttributeDefinitionRow)(this.NewRow()));
            }
            
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new AttributeDefinitionRow(builder);
            }
            
            [DebuggerNonUserCodeAttribute()]
            protected override Type GetRowType() {
                return typeof(AttributeDefinitionRow);
            }
            
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.AttributeDefinitionRowChanged != null)) {
                    this.AttributeDefinitionRowChanged(this, new AttributeDefinitionRowChangeEvent(((AttributeDefinitionRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.AttributeDefinitionRowChanging != null)) {
                    this.AttributeDefinitionRowChanging(this, new AttributeDefinitionRowChangeEvent(((AttributeDefinitionRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.AttributeDefinitionRowDeleted != null)) {
                    this.AttributeDefinitionRowDeleted(this, new AttributeDefinitionRowChangeEvent(((AttributeDefinitionRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.AttributeDefinitionRowDeleting != null)) {
                    this.AttributeDefinitionRowDeleting(this, new AttributeDefinitionRowChangeEvent(((AttributeDefinitionRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public void RemoveAttributeDefinitionRow(AttributeDefinitionRow row) {
                this.Rows.Remove(row);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                DataloadDS ds = new DataloadDS();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "AttributeDefinitionDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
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
        [Serializable()]
        [XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class AttributeValueDataTable : DataTable, System.Collections.IEnumerable {
            
            private DataColumn columnCustAttributeDefinitionID;
            
            private DataColumn columnName;
            
            private DataColumn columnDescription;
            
            private DataColumn columnCustLinkAttributeID;
            
            private DataColumn columnCustAttributeID;
            
            private DataColumn columnCustID;
            
            private DataColumn columnRemove;
            
            [DebuggerNonUserCodeAttribute()]
            public AttributeValueDataTable() {
                this.TableName = "AttributeValue";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [DebuggerNonUserCodeAttribute()]
            internal AttributeValueDataTable(DataTable table) {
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
            
            [DebuggerNonUserCodeAttribute()]
            protected AttributeValueDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn CustAttributeDefinitionIDColumn {
                get {
                    return this.columnCustAttributeDefinitionID;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn CustLinkAttributeIDColumn {
                get {
                    return this.columnCustLinkAttributeID;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn CustAttributeIDColumn {
                get {
                    return this.columnCustAttributeID;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn CustIDColumn {
                get {
                    return this.columnCustID;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn RemoveColumn {
                get {
                    return this.columnRemove;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public AttributeValueRow this[int index] {
                get {
                    return ((AttributeValueRow)(this.Rows[index]));
                }
            }
            
            public event AttributeValueRowChangeEventHandler AttributeValueRowChanging;
            
            public event AttributeValueRowChangeEventHandler AttributeValueRowChanged;
            
            public event AttributeValueRowChangeEventHandler AttributeValueRowDeleting;
            
            public event AttributeValueRowChangeEventHandler AttributeValueRowDeleted;
            
            [DebuggerNonUserCodeAttribute()]
            public void AddAttributeValueRow(AttributeValueRow row) {
                this.Rows.Add(row);
            }
            
            [DebuggerNonUserCodeAttribute()]
            public AttributeValueRow AddAttributeValueRow(AttributeDefinitionRow parentAttributeDefinitionRowByAttributeDefinition_AttributeValue, string Name, string Description, string CustLinkAttributeID, string CustAttributeID, DataloadDS.CaseRow parentCaseRowByCase_AttributeValue, bool Remove) {
                AttributeValueRow rowAttributeValueRow = ((AttributeValueRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        Name,
                        Description,
                        CustLinkAttributeID,
                        CustAttributeID,
                        null,
                        Remove};
                if ((parentAttributeDefinitionRowByAttributeDefinition_AttributeValue != null)) {
                    columnValuesArray[0] = parentAttributeDefinitionRowByAttributeDefinition_AttributeValue[1];
                }
                if ((parentCaseRowByCase_AttributeValue != null)) {
                    columnValuesArray[5] = parentCaseRowByCase_AttributeValue[0];
                }
                rowAttributeValueRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowAttributeValueRow);
                return rowAttributeValueRow;
            }
            
            [DebuggerNonUserCodeAttribute()]
            public AttributeValueRow FindByCustAttributeID(string CustAttributeID) {
                return ((AttributeValueRow)(this.Rows.Find(new object[] {
                            CustAttributeID})));
            }
            
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                AttributeValueDataTable cln = ((AttributeValueDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new AttributeValueDataTable();
            }
            
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCustAttributeDefinitionID = base.Columns["CustAttributeDefinitionID"];
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
                this.columnCustLinkAttributeID = base.Columns["CustLinkAttributeID"];
                this.columnCustAttributeID = base.Columns["CustAttributeID"];
                this.columnCustID = base.Columns["CustID"];
                this.columnRemove = base.Columns["Remove"];
            }
        }
    }
}
