// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.Search {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("CustomAttributeDS")]
    public partial class CustomAttributeDS : global::System.Data.DataSet {
        private CustomAttributesDataTable tableCustomAttributes;
        private CustomAttributeDataTable tableCustomAttribute;
        private ValuesDataTable tableValues;
        private ValueDataTable tableValue;
        private OperatorsDataTable tableOperators;
        private OperatorDataTable tableOperator;
        private global::System.Data.DataRelation relationCustomAttributes_CustomAttribute;
        private global::System.Data.DataRelation relationCustomAttribute_Values;
        private global::System.Data.DataRelation relationValues_Value;
        private global::System.Data.DataRelation relationCustomAttribute_Operators;
        private global::System.Data.DataRelation relationOperators_Operator;

        public CustomAttributeDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected CustomAttributeDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["CustomAttributes"] != null)) { base.Tables.Add(new CustomAttributesDataTable(ds.Tables["CustomAttributes"])); }
                if ((ds.Tables["CustomAttribute"] != null)) { base.Tables.Add(new CustomAttributeDataTable(ds.Tables["CustomAttribute"])); }
                if ((ds.Tables["Values"] != null)) { base.Tables.Add(new ValuesDataTable(ds.Tables["Values"])); }
                if ((ds.Tables["Value"] != null)) { base.Tables.Add(new ValueDataTable(ds.Tables["Value"])); }
                if ((ds.Tables["Operators"] != null)) { base.Tables.Add(new OperatorsDataTable(ds.Tables["Operators"])); }
                if ((ds.Tables["Operator"] != null)) { base.Tables.Add(new OperatorDataTable(ds.Tables["Operator"])); }
                this.DataSetName = ds.DataSetName; this.Prefix = ds.Prefix; this.Namespace = ds.Namespace; this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive; this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
        }

        [global::System.ComponentModel.Browsable(false)]
        public CustomAttributesDataTable CustomAttributes { get { return this.tableCustomAttributes; } }

        [global::System.ComponentModel.Browsable(false)]
        public CustomAttributeDataTable CustomAttribute { get { return this.tableCustomAttribute; } }

        [global::System.ComponentModel.Browsable(false)]
        public ValuesDataTable Values { get { return this.tableValues; } }

        [global::System.ComponentModel.Browsable(false)]
        public ValueDataTable Value { get { return this.tableValue; } }

        [global::System.ComponentModel.Browsable(false)]
        public OperatorsDataTable Operators { get { return this.tableOperators; } }

        [global::System.ComponentModel.Browsable(false)]
        public OperatorDataTable Operator { get { return this.tableOperator; } }

        public override global::System.Data.DataSet Clone() {
            CustomAttributeDS cln = ((CustomAttributeDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableCustomAttributes = ((CustomAttributesDataTable)(base.Tables["CustomAttributes"]));
            if (((initTable == true) && (this.tableCustomAttributes != null))) { this.tableCustomAttributes.InitVars(); }
            this.tableCustomAttribute = ((CustomAttributeDataTable)(base.Tables["CustomAttribute"]));
            if (((initTable == true) && (this.tableCustomAttribute != null))) { this.tableCustomAttribute.InitVars(); }
            this.tableValues = ((ValuesDataTable)(base.Tables["Values"]));
            if (((initTable == true) && (this.tableValues != null))) { this.tableValues.InitVars(); }
            this.tableValue = ((ValueDataTable)(base.Tables["Value"]));
            if (((initTable == true) && (this.tableValue != null))) { this.tableValue.InitVars(); }
            this.tableOperators = ((OperatorsDataTable)(base.Tables["Operators"]));
            if (((initTable == true) && (this.tableOperators != null))) { this.tableOperators.InitVars(); }
            this.tableOperator = ((OperatorDataTable)(base.Tables["Operator"]));
            if (((initTable == true) && (this.tableOperator != null))) { this.tableOperator.InitVars(); }
            this.relationCustomAttributes_CustomAttribute = this.Relations["CustomAttributes_CustomAttribute"];
            this.relationCustomAttribute_Values = this.Relations["CustomAttribute_Values"];
            this.relationValues_Value = this.Relations["Values_Value"];
            this.relationCustomAttribute_Operators = this.Relations["CustomAttribute_Operators"];
            this.relationOperators_Operator = this.Relations["Operators_Operator"];
        }

        private void InitClass() {
            this.DataSetName = "CustomAttributeDS";
            this.EnforceConstraints = true;
            this.tableCustomAttributes = new CustomAttributesDataTable();
            base.Tables.Add(this.tableCustomAttributes);
            this.tableCustomAttribute = new CustomAttributeDataTable();
            base.Tables.Add(this.tableCustomAttribute);
            this.tableValues = new ValuesDataTable();
            base.Tables.Add(this.tableValues);
            this.tableValue = new ValueDataTable();
            base.Tables.Add(this.tableValue);
            this.tableOperators = new OperatorsDataTable();
            base.Tables.Add(this.tableOperators);
            this.tableOperator = new OperatorDataTable();
            base.Tables.Add(this.tableOperator);
            this.relationCustomAttributes_CustomAttribute = new global::System.Data.DataRelation("CustomAttributes_CustomAttribute", new global::System.Data.DataColumn[] { this.tableCustomAttributes.CustomAttributes_IdColumn }, new global::System.Data.DataColumn[] { this.tableCustomAttribute.CustomAttributes_IdColumn }, false);
            this.relationCustomAttributes_CustomAttribute.Nested = true;
            this.Relations.Add(this.relationCustomAttributes_CustomAttribute);
            this.relationCustomAttribute_Values = new global::System.Data.DataRelation("CustomAttribute_Values", new global::System.Data.DataColumn[] { this.tableCustomAttribute.IndexerNameColumn }, new global::System.Data.DataColumn[] { this.tableValues.IndexerNameColumn }, false);
            this.relationCustomAttribute_Values.Nested = true;
            this.Relations.Add(this.relationCustomAttribute_Values);
            this.relationValues_Value = new global::System.Data.DataRelation("Values_Value", new global::System.Data.DataColumn[] { this.tableValues.Values_IdColumn }, new global::System.Data.DataColumn[] { this.tableValue.Values_IdColumn }, false);
            this.relationValues_Value.Nested = true;
            this.Relations.Add(this.relationValues_Value);
            this.relationCustomAttribute_Operators = new global::System.Data.DataRelation("CustomAttribute_Operators", new global::System.Data.DataColumn[] { this.tableCustomAttribute.IndexerNameColumn }, new global::System.Data.DataColumn[] { this.tableOperators.IndexerNameColumn }, false);
            this.relationCustomAttribute_Operators.Nested = true;
            this.Relations.Add(this.relationCustomAttribute_Operators);
            this.relationOperators_Operator = new global::System.Data.DataRelation("Operators_Operator", new global::System.Data.DataColumn[] { this.tableOperators.Operators_IdColumn }, new global::System.Data.DataColumn[] { this.tableOperator.Operators_IdColumn }, false);
            this.relationOperators_Operator.Nested = true;
            this.Relations.Add(this.relationOperators_Operator);
        }

        [global::System.Serializable()]
        public partial class CustomAttributesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCustomAttributes_Id;

            public CustomAttributesDataTable() {
                this.TableName = "CustomAttributes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal CustomAttributesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected CustomAttributesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CustomAttributes_IdColumn { get { return this.columnCustomAttributes_Id; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public CustomAttributesRow this[int index] { get { return ((CustomAttributesRow)(this.Rows[index])); } }

            public void AddCustomAttributesRow(CustomAttributesRow row) { this.Rows.Add(row); }

            public CustomAttributesRow AddCustomAttributesRow() {
                CustomAttributesRow rowCustomAttributesRow = ((CustomAttributesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] { null };
                rowCustomAttributesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowCustomAttributesRow);
                return rowCustomAttributesRow;
            }

            public CustomAttributesRow FindByCustomAttributes_Id(int CustomAttributes_Id) { return ((CustomAttributesRow)(this.Rows.Find(new object[] { CustomAttributes_Id }))); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                CustomAttributesDataTable cln = ((CustomAttributesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new CustomAttributesDataTable(); }

            internal void InitVars() {
                this.columnCustomAttributes_Id = base.Columns["CustomAttributes_Id"];
            }

            private void InitClass() {
                this.columnCustomAttributes_Id = new global::System.Data.DataColumn("CustomAttributes_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomAttributes_Id);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("CustomAttributesKey1", new global::System.Data.DataColumn[] { this.columnCustomAttributes_Id }, true));
                this.columnCustomAttributes_Id.AllowDBNull = false;
                this.columnCustomAttributes_Id.AutoIncrement = true;
            }

            public CustomAttributesRow NewCustomAttributesRow() { return ((CustomAttributesRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new CustomAttributesRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(CustomAttributesRow); }

            public void RemoveCustomAttributesRow(CustomAttributesRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class CustomAttributeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnIndexerName;
            private global::System.Data.DataColumn columnType;
            private global::System.Data.DataColumn columnSize;
            private global::System.Data.DataColumn columnDefaultValue;
            private global::System.Data.DataColumn columnErrorMessage;
            private global::System.Data.DataColumn columnMandatory;
            private global::System.Data.DataColumn columnNumItemByColumns;
            private global::System.Data.DataColumn columnMultipleSelection;
            private global::System.Data.DataColumn columnDataType;
            private global::System.Data.DataColumn columnAssociativity;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnCustomAttributes_Id;
            private global::System.Data.DataColumn columnFreeForm;

            public CustomAttributeDataTable() {
                this.TableName = "CustomAttribute";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal CustomAttributeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected CustomAttributeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn IndexerNameColumn { get { return this.columnIndexerName; } }
            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }
            public global::System.Data.DataColumn SizeColumn { get { return this.columnSize; } }
            public global::System.Data.DataColumn DefaultValueColumn { get { return this.columnDefaultValue; } }
            public global::System.Data.DataColumn ErrorMessageColumn { get { return this.columnErrorMessage; } }
            public global::System.Data.DataColumn MandatoryColumn { get { return this.columnMandatory; } }
            public global::System.Data.DataColumn NumItemByColumnsColumn { get { return this.columnNumItemByColumns; } }
            public global::System.Data.DataColumn MultipleSelectionColumn { get { return this.columnMultipleSelection; } }
            public global::System.Data.DataColumn DataTypeColumn { get { return this.columnDataType; } }
            public global::System.Data.DataColumn AssociativityColumn { get { return this.columnAssociativity; } }
            public global::System.Data.DataColumn DescriptionColumn { get { return this.columnDescription; } }
            public global::System.Data.DataColumn CustomAttributes_IdColumn { get { return this.columnCustomAttributes_Id; } }
            public global::System.Data.DataColumn FreeFormColumn { get { return this.columnFreeForm; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public CustomAttributeRow this[int index] { get { return ((CustomAttributeRow)(this.Rows[index])); } }

            public void AddCustomAttributeRow(CustomAttributeRow row) { this.Rows.Add(row); }

            public CustomAttributeRow AddCustomAttributeRow(string Name, string IndexerName, int Type, int Size, string DefaultValue, string ErrorMessage, bool Mandatory, int NumItemByColumns, bool MultipleSelection, int DataType, int Associativity, string Description, CustomAttributesRow parentCustomAttributesRowByCustomAttributes_Id, bool FreeForm) {
                CustomAttributeRow rowCustomAttributeRow = ((CustomAttributeRow)(this.NewRow()));
                object[] columnValuesArray = new object[] { Name, IndexerName, Type, Size, DefaultValue, ErrorMessage, Mandatory, NumItemByColumns, MultipleSelection, DataType, Associativity, Description, null, FreeForm };
                if ((parentCustomAttributesRowByCustomAttributes_Id != null)) { columnValuesArray[12] = parentCustomAttributesRowByCustomAttributes_Id["CustomAttributes_Id"]; }
                rowCustomAttributeRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowCustomAttributeRow);
                return rowCustomAttributeRow;
            }

            public CustomAttributeRow FindByIndexerName(string IndexerName) { return ((CustomAttributeRow)(this.Rows.Find(new object[] { IndexerName }))); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                CustomAttributeDataTable cln = ((CustomAttributeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new CustomAttributeDataTable(); }

            internal void InitVars() {
                this.columnName = base.Columns["Name"];
                this.columnIndexerName = base.Columns["IndexerName"];
                this.columnType = base.Columns["Type"];
                this.columnSize = base.Columns["Size"];
                this.columnDefaultValue = base.Columns["DefaultValue"];
                this.columnErrorMessage = base.Columns["ErrorMessage"];
                this.columnMandatory = base.Columns["Mandatory"];
                this.columnNumItemByColumns = base.Columns["NumItemByColumns"];
                this.columnMultipleSelection = base.Columns["MultipleSelection"];
                this.columnDataType = base.Columns["DataType"];
                this.columnAssociativity = base.Columns["Associativity"];
                this.columnDescription = base.Columns["Description"];
                this.columnCustomAttributes_Id = base.Columns["CustomAttributes_Id"];
                this.columnFreeForm = base.Columns["FreeForm"];
            }

            private void InitClass() {
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnIndexerName = new global::System.Data.DataColumn("IndexerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndexerName);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnSize = new global::System.Data.DataColumn("Size", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSize);
                this.columnDefaultValue = new global::System.Data.DataColumn("DefaultValue", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDefaultValue);
                this.columnErrorMessage = new global::System.Data.DataColumn("ErrorMessage", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnErrorMessage);
                this.columnMandatory = new global::System.Data.DataColumn("Mandatory", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMandatory);
                this.columnNumItemByColumns = new global::System.Data.DataColumn("NumItemByColumns", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumItemByColumns);
                this.columnMultipleSelection = new global::System.Data.DataColumn("MultipleSelection", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMultipleSelection);
                this.columnDataType = new global::System.Data.DataColumn("DataType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataType);
                this.columnAssociativity = new global::System.Data.DataColumn("Associativity", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAssociativity);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnCustomAttributes_Id = new global::System.Data.DataColumn("CustomAttributes_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomAttributes_Id);
                this.columnFreeForm = new global::System.Data.DataColumn("FreeForm", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFreeForm);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("CustomAttributeKey1", new global::System.Data.DataColumn[] { this.columnIndexerName }, true));
                this.columnIndexerName.AllowDBNull = false;
            }

            public CustomAttributeRow NewCustomAttributeRow() { return ((CustomAttributeRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new CustomAttributeRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(CustomAttributeRow); }

            public void RemoveCustomAttributeRow(CustomAttributeRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class ValuesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnValues_Id;
            private global::System.Data.DataColumn columnIndexerName;

            public ValuesDataTable() {
                this.TableName = "Values";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ValuesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected ValuesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn Values_IdColumn { get { return this.columnValues_Id; } }
            public global::System.Data.DataColumn IndexerNameColumn { get { return this.columnIndexerName; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public ValuesRow this[int index] { get { return ((ValuesRow)(this.Rows[index])); } }

            public void AddValuesRow(ValuesRow row) { this.Rows.Add(row); }

            public ValuesRow AddValuesRow(CustomAttributeRow parentCustomAttributeRowByIndexerName) {
                ValuesRow rowValuesRow = ((ValuesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] { null, null };
                if ((parentCustomAttributeRowByIndexerName != null)) { columnValuesArray[1] = parentCustomAttributeRowByIndexerName["IndexerName"]; }
                rowValuesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowValuesRow);
                return rowValuesRow;
            }

            public ValuesRow FindByValues_Id(int Values_Id) { return ((ValuesRow)(this.Rows.Find(new object[] { Values_Id }))); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                ValuesDataTable cln = ((ValuesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new ValuesDataTable(); }

            internal void InitVars() {
                this.columnValues_Id = base.Columns["Values_Id"];
                this.columnIndexerName = base.Columns["IndexerName"];
            }

            private void InitClass() {
                this.columnValues_Id = new global::System.Data.DataColumn("Values_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValues_Id);
                this.columnIndexerName = new global::System.Data.DataColumn("IndexerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndexerName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("ValuesKey1", new global::System.Data.DataColumn[] { this.columnValues_Id }, true));
                this.columnValues_Id.AllowDBNull = false;
                this.columnValues_Id.AutoIncrement = true;
            }

            public ValuesRow NewValuesRow() { return ((ValuesRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ValuesRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(ValuesRow); }

            public void RemoveValuesRow(ValuesRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class ValueDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnValue;
            private global::System.Data.DataColumn columnSelected;
            private global::System.Data.DataColumn columnValues_Id;

            public ValueDataTable() {
                this.TableName = "Value";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ValueDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected ValueDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn ValueColumn { get { return this.columnValue; } }
            public global::System.Data.DataColumn SelectedColumn { get { return this.columnSelected; } }
            public global::System.Data.DataColumn Values_IdColumn { get { return this.columnValues_Id; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public ValueRow this[int index] { get { return ((ValueRow)(this.Rows[index])); } }

            public void AddValueRow(ValueRow row) { this.Rows.Add(row); }

            public ValueRow AddValueRow(string Name, string Value, bool Selected, ValuesRow parentValuesRowByValues_Id) {
                ValueRow rowValueRow = ((ValueRow)(this.NewRow()));
                object[] columnValuesArray = new object[] { Name, Value, Selected, null };
                if ((parentValuesRowByValues_Id != null)) { columnValuesArray[3] = parentValuesRowByValues_Id["Values_Id"]; }
                rowValueRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowValueRow);
                return rowValueRow;
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                ValueDataTable cln = ((ValueDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new ValueDataTable(); }

            internal void InitVars() {
                this.columnName = base.Columns["Name"];
                this.columnValue = base.Columns["Value"];
                this.columnSelected = base.Columns["Selected"];
                this.columnValues_Id = base.Columns["Values_Id"];
            }

            private void InitClass() {
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnValue = new global::System.Data.DataColumn("Value", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue);
                this.columnSelected = new global::System.Data.DataColumn("Selected", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSelected);
                this.columnValues_Id = new global::System.Data.DataColumn("Values_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValues_Id);
            }

            public ValueRow NewValueRow() { return ((ValueRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ValueRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(ValueRow); }

            public void RemoveValueRow(ValueRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class OperatorsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnOperators_Id;
            private global::System.Data.DataColumn columnIndexerName;

            public OperatorsDataTable() {
                this.TableName = "Operators";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal OperatorsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected OperatorsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn Operators_IdColumn { get { return this.columnOperators_Id; } }
            public global::System.Data.DataColumn IndexerNameColumn { get { return this.columnIndexerName; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public OperatorsRow this[int index] { get { return ((OperatorsRow)(this.Rows[index])); } }

            public void AddOperatorsRow(OperatorsRow row) { this.Rows.Add(row); }

            public OperatorsRow AddOperatorsRow(CustomAttributeRow parentCustomAttributeRowByIndexerName) {
                OperatorsRow rowOperatorsRow = ((OperatorsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] { null, null };
                if ((parentCustomAttributeRowByIndexerName != null)) { columnValuesArray[1] = parentCustomAttributeRowByIndexerName["IndexerName"]; }
                rowOperatorsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowOperatorsRow);
                return rowOperatorsRow;
            }

            public OperatorsRow FindByOperators_Id(int Operators_Id) { return ((OperatorsRow)(this.Rows.Find(new object[] { Operators_Id }))); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                OperatorsDataTable cln = ((OperatorsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new OperatorsDataTable(); }

            internal void InitVars() {
                this.columnOperators_Id = base.Columns["Operators_Id"];
                this.columnIndexerName = base.Columns["IndexerName"];
            }

            private void InitClass() {
                this.columnOperators_Id = new global::System.Data.DataColumn("Operators_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperators_Id);
                this.columnIndexerName = new global::System.Data.DataColumn("IndexerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndexerName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("OperatorsKey1", new global::System.Data.DataColumn[] { this.columnOperators_Id }, true));
                this.columnOperators_Id.AllowDBNull = false;
                this.columnOperators_Id.AutoIncrement = true;
            }

            public OperatorsRow NewOperatorsRow() { return ((OperatorsRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new OperatorsRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(OperatorsRow); }

            public void RemoveOperatorsRow(OperatorsRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class OperatorDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnValue;
            private global::System.Data.DataColumn columnOperators_Id;
            private global::System.Data.DataColumn columnSelected;

            public OperatorDataTable() {
                this.TableName = "Operator";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal OperatorDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected OperatorDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn ValueColumn { get { return this.columnValue; } }
            public global::System.Data.DataColumn Operators_IdColumn { get { return this.columnOperators_Id; } }
            public global::System.Data.DataColumn SelectedColumn { get { return this.columnSelected; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public OperatorRow this[int index] { get { return ((OperatorRow)(this.Rows[index])); } }

            public void AddOperatorRow(OperatorRow row) { this.Rows.Add(row); }

            public OperatorRow AddOperatorRow(string Name, int Value, OperatorsRow parentOperatorsRowByOperators_Id, bool Selected) {
                OperatorRow rowOperatorRow = ((OperatorRow)(this.NewRow()));
                object[] columnValuesArray = new object[] { Name, Value, null, Selected };
                if ((parentOperatorsRowByOperators_Id != null)) { columnValuesArray[2] = parentOperatorsRowByOperators_Id["Operators_Id"]; }
                rowOperatorRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowOperatorRow);
                return rowOperatorRow;
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                OperatorDataTable cln = ((OperatorDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new OperatorDataTable(); }

            internal void InitVars() {
                this.columnName = base.Columns["Name"];
                this.columnValue = base.Columns["Value"];
                this.columnOperators_Id = base.Columns["Operators_Id"];
                this.columnSelected = base.Columns["Selected"];
            }

            private void InitClass() {
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnValue = new global::System.Data.DataColumn("Value", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue);
                this.columnOperators_Id = new global::System.Data.DataColumn("Operators_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperators_Id);
                this.columnSelected = new global::System.Data.DataColumn("Selected", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSelected);
            }

            public OperatorRow NewOperatorRow() { return ((OperatorRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new OperatorRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(OperatorRow); }

            public void RemoveOperatorRow(OperatorRow row) { this.Rows.Remove(row); }
        }

        public partial class CustomAttributesRow : global::System.Data.DataRow {
            private CustomAttributesDataTable tableCustomAttributes;

            internal CustomAttributesRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableCustomAttributes = ((CustomAttributesDataTable)(this.Table)); }

            public int CustomAttributes_Id { get { return ((int)(this[this.tableCustomAttributes.CustomAttributes_IdColumn])); } set { this[this.tableCustomAttributes.CustomAttributes_IdColumn] = value; } }

            public CustomAttributeRow[] GetCustomAttributeRows() {
                if ((this.Table.ChildRelations["CustomAttributes_CustomAttribute"] == null)) { return new CustomAttributeRow[0]; }
                return ((CustomAttributeRow[])(base.GetChildRows(this.Table.ChildRelations["CustomAttributes_CustomAttribute"])));
            }
        }

        public partial class CustomAttributeRow : global::System.Data.DataRow {
            private CustomAttributeDataTable tableCustomAttribute;

            internal CustomAttributeRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableCustomAttribute = ((CustomAttributeDataTable)(this.Table)); }

            public string Name {
                get { try { return ((string)(this[this.tableCustomAttribute.NameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Name' in table 'CustomAttribute' is DBNull.", e); } }
                set { this[this.tableCustomAttribute.NameColumn] = value; }
            }

            public string IndexerName { get { return ((string)(this[this.tableCustomAttribute.IndexerNameColumn])); } set { this[this.tableCustomAttribute.IndexerNameColumn] = value; } }

            public int Type {
                get { try { return ((int)(this[this.tableCustomAttribute.TypeColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Type' in table 'CustomAttribute' is DBNull.", e); } }
                set { this[this.tableCustomAttribute.TypeColumn] = value; }
            }

            public int Size {
                get { try { return ((int)(this[this.tableCustomAttribute.SizeColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Size' in table 'CustomAttribute' is DBNull.", e); } }
                set { this[this.tableCustomAttribute.SizeColumn] = value; }
            }

            public string DefaultValue {
                get { try { return ((string)(this[this.tableCustomAttribute.DefaultValueColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'DefaultValue' in table 'CustomAttribute' is DBNull.", e); } }
                set { this[this.tableCustomAttribute.DefaultValueColumn] = value; }
            }

            public string ErrorMessage {
                get { try { return ((string)(this[this.tableCustomAttribute.ErrorMessageColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ErrorMessage' in table 'CustomAttribute' is DBNull.", e); } }
                set { this[this.tableCustomAttribute.ErrorMessageColumn] = value; }
            }

            public bool Mandatory {
                get { try { return ((bool)(this[this.tableCustomAttribute.MandatoryColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Mandatory' in table 'CustomAttribute' is DBNull.", e); } }
                set { this[this.tableCustomAttribute.MandatoryColumn] = value; }
            }

            public int NumItemByColumns {
                get { try { return ((int)(this[this.tableCustomAttribute.NumItemByColumnsColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'NumItemByColumns' in table 'CustomAttribute' is DBNull.", e); } }
                set { this[this.tableCustomAttribute.NumItemByColumnsColumn] = value; }
            }

            public bool MultipleSelection {
                get { try { return ((bool)(this[this.tableCustomAttribute.MultipleSelectionColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'MultipleSelection' in table 'CustomAttribute' is DBNull.", e); } }
                set { this[this.tableCustomAttribute.MultipleSelectionColumn] = value; }
            }

            public int DataType {
                get { try { return ((int)(this[this.tableCustomAttribute.DataTypeColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'DataType' in table 'CustomAttribute' is DBNull.", e); } }
                set { this[this.tableCustomAttribute.DataTypeColumn] = value; }
            }

            public int Associativity {
                get { try { return ((int)(this[this.tableCustomAttribute.AssociativityColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Associativity' in table 'CustomAttribute' is DBNull.", e); } }
                set { this[this.tableCustomAttribute.AssociativityColumn] = value; }
            }

            public string Description {
                get { try { return ((string)(this[this.tableCustomAttribute.DescriptionColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Description' in table 'CustomAttribute' is DBNull.", e); } }
                set { this[this.tableCustomAttribute.DescriptionColumn] = value; }
            }

            public int CustomAttributes_Id {
                get { try { return ((int)(this[this.tableCustomAttribute.CustomAttributes_IdColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'CustomAttributes_Id' in table 'CustomAttribute' is DBNull.", e); } }
                set { this[this.tableCustomAttribute.CustomAttributes_IdColumn] = value; }
            }

            public bool FreeForm {
                get { try { return ((bool)(this[this.tableCustomAttribute.FreeFormColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'FreeForm' in table 'CustomAttribute' is DBNull.", e); } }
                set { this[this.tableCustomAttribute.FreeFormColumn] = value; }
            }

            public bool IsNameNull() { return this.IsNull(this.tableCustomAttribute.NameColumn); }
            public bool IsTypeNull() { return this.IsNull(this.tableCustomAttribute.TypeColumn); }
            public bool IsSizeNull() { return this.IsNull(this.tableCustomAttribute.SizeColumn); }
            public bool IsErrorMessageNull() { return this.IsNull(this.tableCustomAttribute.ErrorMessageColumn); }
            public bool IsNumItemByColumnsNull() { return this.IsNull(this.tableCustomAttribute.NumItemByColumnsColumn); }
            public bool IsMultipleSelectionNull() { return this.IsNull(this.tableCustomAttribute.MultipleSelectionColumn); }
            public bool IsDataTypeNull() { return this.IsNull(this.tableCustomAttribute.DataTypeColumn); }
            public bool IsAssociativityNull() { return this.IsNull(this.tableCustomAttribute.AssociativityColumn); }
            public bool IsDescriptionNull() { return this.IsNull(this.tableCustomAttribute.DescriptionColumn); }

            public CustomAttributesRow CustomAttributesRow {
                get { return ((CustomAttributesRow)(this.GetParentRow(this.Table.ParentRelations["CustomAttributes_CustomAttribute"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["CustomAttributes_CustomAttribute"]); }
            }

            public ValuesRow[] GetValuesRows() {
                if ((this.Table.ChildRelations["CustomAttribute_Values"] == null)) { return new ValuesRow[0]; }
                return ((ValuesRow[])(base.GetChildRows(this.Table.ChildRelations["CustomAttribute_Values"])));
            }

            public OperatorsRow[] GetOperatorsRows() {
                if ((this.Table.ChildRelations["CustomAttribute_Operators"] == null)) { return new OperatorsRow[0]; }
                return ((OperatorsRow[])(base.GetChildRows(this.Table.ChildRelations["CustomAttribute_Operators"])));
            }
        }

        public partial class ValuesRow : global::System.Data.DataRow {
            private ValuesDataTable tableValues;

            internal ValuesRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableValues = ((ValuesDataTable)(this.Table)); }

            public int Values_Id { get { return ((int)(this[this.tableValues.Values_IdColumn])); } set { this[this.tableValues.Values_IdColumn] = value; } }

            public string IndexerName {
                get { try { return ((string)(this[this.tableValues.IndexerNameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'IndexerName' in table 'Values' is DBNull.", e); } }
                set { this[this.tableValues.IndexerNameColumn] = value; }
            }

            public CustomAttributeRow CustomAttributeRow {
                get { return ((CustomAttributeRow)(this.GetParentRow(this.Table.ParentRelations["CustomAttribute_Values"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["CustomAttribute_Values"]); }
            }

            public ValueRow[] GetValueRows() {
                if ((this.Table.ChildRelations["Values_Value"] == null)) { return new ValueRow[0]; }
                return ((ValueRow[])(base.GetChildRows(this.Table.ChildRelations["Values_Value"])));
            }
        }

        public partial class ValueRow : global::System.Data.DataRow {
            private ValueDataTable tableValue;

            internal ValueRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableValue = ((ValueDataTable)(this.Table)); }

            public string Name {
                get { try { return ((string)(this[this.tableValue.NameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Name' in table 'Value' is DBNull.", e); } }
                set { this[this.tableValue.NameColumn] = value; }
            }

            public string Value {
                get { try { return ((string)(this[this.tableValue.ValueColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Value' in table 'Value' is DBNull.", e); } }
                set { this[this.tableValue.ValueColumn] = value; }
            }

            public bool Selected {
                get { try { return ((bool)(this[this.tableValue.SelectedColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Selected' in table 'Value' is DBNull.", e); } }
                set { this[this.tableValue.SelectedColumn] = value; }
            }

            public int Values_Id {
                get { try { return ((int)(this[this.tableValue.Values_IdColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Values_Id' in table 'Value' is DBNull.", e); } }
                set { this[this.tableValue.Values_IdColumn] = value; }
            }

            public bool IsSelectedNull() { return this.IsNull(this.tableValue.SelectedColumn); }
            public void SetSelectedNull() { this[this.tableValue.SelectedColumn] = global::System.Convert.DBNull; }

            public ValuesRow ValuesRow {
                get { return ((ValuesRow)(this.GetParentRow(this.Table.ParentRelations["Values_Value"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["Values_Value"]); }
            }
        }

        public partial class OperatorsRow : global::System.Data.DataRow {
            private OperatorsDataTable tableOperators;

            internal OperatorsRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableOperators = ((OperatorsDataTable)(this.Table)); }

            public int Operators_Id { get { return ((int)(this[this.tableOperators.Operators_IdColumn])); } set { this[this.tableOperators.Operators_IdColumn] = value; } }

            public string IndexerName {
                get { try { return ((string)(this[this.tableOperators.IndexerNameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'IndexerName' in table 'Operators' is DBNull.", e); } }
                set { this[this.tableOperators.IndexerNameColumn] = value; }
            }

            public CustomAttributeRow CustomAttributeRow {
                get { return ((CustomAttributeRow)(this.GetParentRow(this.Table.ParentRelations["CustomAttribute_Operators"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["CustomAttribute_Operators"]); }
            }

            public OperatorRow[] GetOperatorRows() {
                if ((this.Table.ChildRelations["Operators_Operator"] == null)) { return new OperatorRow[0]; }
                return ((OperatorRow[])(base.GetChildRows(this.Table.ChildRelations["Operators_Operator"])));
            }
        }

        public partial class OperatorRow : global::System.Data.DataRow {
            private OperatorDataTable tableOperator;

            internal OperatorRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableOperator = ((OperatorDataTable)(this.Table)); }

            public string Name {
                get { try { return ((string)(this[this.tableOperator.NameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Name' in table 'Operator' is DBNull.", e); } }
                set { this[this.tableOperator.NameColumn] = value; }
            }

            public int Value {
                get { try { return ((int)(this[this.tableOperator.ValueColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Value' in table 'Operator' is DBNull.", e); } }
                set { this[this.tableOperator.ValueColumn] = value; }
            }

            public int Operators_Id {
                get { try { return ((int)(this[this.tableOperator.Operators_IdColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Operators_Id' in table 'Operator' is DBNull.", e); } }
                set { this[this.tableOperator.Operators_IdColumn] = value; }
            }

            public bool Selected {
                get { try { return ((bool)(this[this.tableOperator.SelectedColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Selected' in table 'Operator' is DBNull.", e); } }
                set { this[this.tableOperator.SelectedColumn] = value; }
            }

            public OperatorsRow OperatorsRow {
                get { return ((OperatorsRow)(this.GetParentRow(this.Table.ParentRelations["Operators_Operator"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["Operators_Operator"]); }
            }
        }
    }
}
