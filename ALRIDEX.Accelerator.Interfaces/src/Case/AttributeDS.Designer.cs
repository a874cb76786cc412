// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.Case {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("AttributeDS")]
    public partial class AttributeDS : global::System.Data.DataSet {
        private AttributeDefinitionDataTable tableAttributeDefinition;
        private AttributeDataTable tableAttribute;
        private CaseAttributeDataTable tableCaseAttribute;
        private global::System.Data.DataRelation relationAttribute_CaseAttribute;

        public AttributeDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected AttributeDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["AttributeDefinition"] != null)) { base.Tables.Add(new AttributeDefinitionDataTable(ds.Tables["AttributeDefinition"])); }
                if ((ds.Tables["Attribute"] != null)) { base.Tables.Add(new AttributeDataTable(ds.Tables["Attribute"])); }
                if ((ds.Tables["CaseAttribute"] != null)) { base.Tables.Add(new CaseAttributeDataTable(ds.Tables["CaseAttribute"])); }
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
        public AttributeDefinitionDataTable AttributeDefinition { get { return this.tableAttributeDefinition; } }

        [global::System.ComponentModel.Browsable(false)]
        public AttributeDataTable Attribute { get { return this.tableAttribute; } }

        [global::System.ComponentModel.Browsable(false)]
        public CaseAttributeDataTable CaseAttribute { get { return this.tableCaseAttribute; } }

        public override global::System.Data.DataSet Clone() {
            AttributeDS cln = ((AttributeDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableAttributeDefinition = ((AttributeDefinitionDataTable)(base.Tables["AttributeDefinition"]));
            if (((initTable == true) && (this.tableAttributeDefinition != null))) { this.tableAttributeDefinition.InitVars(); }
            this.tableAttribute = ((AttributeDataTable)(base.Tables["Attribute"]));
            if (((initTable == true) && (this.tableAttribute != null))) { this.tableAttribute.InitVars(); }
            this.tableCaseAttribute = ((CaseAttributeDataTable)(base.Tables["CaseAttribute"]));
            if (((initTable == true) && (this.tableCaseAttribute != null))) { this.tableCaseAttribute.InitVars(); }
            this.relationAttribute_CaseAttribute = this.Relations["Attribute_CaseAttribute"];
        }

        private void InitClass() {
            this.DataSetName = "AttributeDS";
            this.EnforceConstraints = true;
            this.tableAttributeDefinition = new AttributeDefinitionDataTable();
            base.Tables.Add(this.tableAttributeDefinition);
            this.tableAttribute = new AttributeDataTable();
            base.Tables.Add(this.tableAttribute);
            this.tableCaseAttribute = new CaseAttributeDataTable();
            base.Tables.Add(this.tableCaseAttribute);
            this.relationAttribute_CaseAttribute = new global::System.Data.DataRelation("Attribute_CaseAttribute", new global::System.Data.DataColumn[] { this.tableAttribute.AttributeIDColumn }, new global::System.Data.DataColumn[] { this.tableCaseAttribute.AttributeIDColumn }, false);
            this.Relations.Add(this.relationAttribute_CaseAttribute);
        }

        [global::System.Serializable()]
        public partial class AttributeDefinitionDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnAttributeDefinitionID;
            private global::System.Data.DataColumn columnCustAttributeDefinitionID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnFreeText;
            private global::System.Data.DataColumn columnEnabled;
            private global::System.Data.DataColumn columnBehaviorID;

            public AttributeDefinitionDataTable() {
                this.TableName = "AttributeDefinition";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal AttributeDefinitionDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected AttributeDefinitionDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn AttributeDefinitionIDColumn { get { return this.columnAttributeDefinitionID; } }
            public global::System.Data.DataColumn CustAttributeDefinitionIDColumn { get { return this.columnCustAttributeDefinitionID; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn FreeTextColumn { get { return this.columnFreeText; } }
            public global::System.Data.DataColumn EnabledColumn { get { return this.columnEnabled; } }
            public global::System.Data.DataColumn BehaviorIDColumn { get { return this.columnBehaviorID; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public AttributeDefinitionRow this[int index] { get { return ((AttributeDefinitionRow)(this.Rows[index])); } }

            public void AddAttributeDefinitionRow(AttributeDefinitionRow row) { this.Rows.Add(row); }

            public AttributeDefinitionRow FindByAttributeDefinitionID(int AttributeDefinitionID) { return ((AttributeDefinitionRow)(this.Rows.Find(new object[] { AttributeDefinitionID }))); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                AttributeDefinitionDataTable cln = ((AttributeDefinitionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new AttributeDefinitionDataTable(); }

            internal void InitVars() {
                this.columnAttributeDefinitionID = base.Columns["AttributeDefinitionID"];
                this.columnCustAttributeDefinitionID = base.Columns["CustAttributeDefinitionID"];
                this.columnName = base.Columns["Name"];
                this.columnFreeText = base.Columns["FreeText"];
                this.columnEnabled = base.Columns["Enabled"];
                this.columnBehaviorID = base.Columns["BehaviorID"];
            }

            private void InitClass() {
                this.columnAttributeDefinitionID = new global::System.Data.DataColumn("AttributeDefinitionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttributeDefinitionID);
                this.columnCustAttributeDefinitionID = new global::System.Data.DataColumn("CustAttributeDefinitionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustAttributeDefinitionID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnFreeText = new global::System.Data.DataColumn("FreeText", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFreeText);
                this.columnEnabled = new global::System.Data.DataColumn("Enabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnabled);
                this.columnBehaviorID = new global::System.Data.DataColumn("BehaviorID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBehaviorID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("AttributeDefinitionKey1", new global::System.Data.DataColumn[] { this.columnAttributeDefinitionID }, true));
                this.columnAttributeDefinitionID.AllowDBNull = false;
            }

            public AttributeDefinitionRow NewAttributeDefinitionRow() { return ((AttributeDefinitionRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new AttributeDefinitionRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(AttributeDefinitionRow); }

            public void RemoveAttributeDefinitionRow(AttributeDefinitionRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class AttributeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnAttributeID;
            private global::System.Data.DataColumn columnAttributeDefinitionID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnLinkAttributeID;

            public AttributeDataTable() {
                this.TableName = "Attribute";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal AttributeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected AttributeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn AttributeIDColumn { get { return this.columnAttributeID; } }
            public global::System.Data.DataColumn AttributeDefinitionIDColumn { get { return this.columnAttributeDefinitionID; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn LinkAttributeIDColumn { get { return this.columnLinkAttributeID; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public AttributeRow this[int index] { get { return ((AttributeRow)(this.Rows[index])); } }

            public void AddAttributeRow(AttributeRow row) { this.Rows.Add(row); }

            public AttributeRow FindByAttributeID(int AttributeID) { return ((AttributeRow)(this.Rows.Find(new object[] { AttributeID }))); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                AttributeDataTable cln = ((AttributeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new AttributeDataTable(); }

            internal void InitVars() {
                this.columnAttributeID = base.Columns["AttributeID"];
                this.columnAttributeDefinitionID = base.Columns["AttributeDefinitionID"];
                this.columnName = base.Columns["Name"];
                this.columnLinkAttributeID = base.Columns["LinkAttributeID"];
            }

            private void InitClass() {
                this.columnAttributeID = new global::System.Data.DataColumn("AttributeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttributeID);
                this.columnAttributeDefinitionID = new global::System.Data.DataColumn("AttributeDefinitionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttributeDefinitionID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnLinkAttributeID = new global::System.Data.DataColumn("LinkAttributeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLinkAttributeID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("AttributeKey1", new global::System.Data.DataColumn[] { this.columnAttributeID }, true));
                this.columnAttributeID.AllowDBNull = false;
            }

            public AttributeRow NewAttributeRow() { return ((AttributeRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new AttributeRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(AttributeRow); }

            public void RemoveAttributeRow(AttributeRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class CaseAttributeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCaseID;
            private global::System.Data.DataColumn columnAttributeID;
            private global::System.Data.DataColumn columnAttributeDefinitionID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnDefinitionName;
            private global::System.Data.DataColumn columnLinkAttributeID;
            private global::System.Data.DataColumn columnCustAttributeID;

            public CaseAttributeDataTable() {
                this.TableName = "CaseAttribute";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal CaseAttributeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected CaseAttributeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CaseIDColumn { get { return this.columnCaseID; } }
            public global::System.Data.DataColumn AttributeIDColumn { get { return this.columnAttributeID; } }
            public global::System.Data.DataColumn AttributeDefinitionIDColumn { get { return this.columnAttributeDefinitionID; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn DefinitionNameColumn { get { return this.columnDefinitionName; } }
            public global::System.Data.DataColumn LinkAttributeIDColumn { get { return this.columnLinkAttributeID; } }
            public global::System.Data.DataColumn CustAttributeIDColumn { get { return this.columnCustAttributeID; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public CaseAttributeRow this[int index] { get { return ((CaseAttributeRow)(this.Rows[index])); } }

            public void AddCaseAttributeRow(CaseAttributeRow row) { this.Rows.Add(row); }

            public CaseAttributeRow AddCaseAttributeRow(int CaseID, AttributeRow parentAttributeRowByAttributeID, int AttributeDefinitionID, string Name, string DefinitionName, int LinkAttributeID, string CustAttributeID) {
                CaseAttributeRow rowCaseAttributeRow = ((CaseAttributeRow)(this.NewRow()));
                object[] columnValuesArray = new object[] { CaseID, null, AttributeDefinitionID, Name, DefinitionName, LinkAttributeID, CustAttributeID };
                if ((parentAttributeRowByAttributeID != null)) { columnValuesArray[1] = parentAttributeRowByAttributeID["AttributeID"]; }
                rowCaseAttributeRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowCaseAttributeRow);
                return rowCaseAttributeRow;
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                CaseAttributeDataTable cln = ((CaseAttributeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new CaseAttributeDataTable(); }

            internal void InitVars() {
                this.columnCaseID = base.Columns["CaseID"];
                this.columnAttributeID = base.Columns["AttributeID"];
                this.columnAttributeDefinitionID = base.Columns["AttributeDefinitionID"];
                this.columnName = base.Columns["Name"];
                this.columnDefinitionName = base.Columns["DefinitionName"];
                this.columnLinkAttributeID = base.Columns["LinkAttributeID"];
                this.columnCustAttributeID = base.Columns["CustAttributeID"];
            }

            private void InitClass() {
                this.columnCaseID = new global::System.Data.DataColumn("CaseID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaseID);
                this.columnAttributeID = new global::System.Data.DataColumn("AttributeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttributeID);
                this.columnAttributeDefinitionID = new global::System.Data.DataColumn("AttributeDefinitionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttributeDefinitionID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDefinitionName = new global::System.Data.DataColumn("DefinitionName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDefinitionName);
                this.columnLinkAttributeID = new global::System.Data.DataColumn("LinkAttributeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLinkAttributeID);
                this.columnCustAttributeID = new global::System.Data.DataColumn("CustAttributeID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustAttributeID);
            }

            public CaseAttributeRow NewCaseAttributeRow() { return ((CaseAttributeRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new CaseAttributeRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(CaseAttributeRow); }

            public void RemoveCaseAttributeRow(CaseAttributeRow row) { this.Rows.Remove(row); }
        }

        public partial class AttributeDefinitionRow : global::System.Data.DataRow {
            private AttributeDefinitionDataTable tableAttributeDefinition;

            internal AttributeDefinitionRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableAttributeDefinition = ((AttributeDefinitionDataTable)(this.Table)); }

            public int AttributeDefinitionID { get { return ((int)(this[this.tableAttributeDefinition.AttributeDefinitionIDColumn])); } set { this[this.tableAttributeDefinition.AttributeDefinitionIDColumn] = value; } }

            public string CustAttributeDefinitionID {
                get { try { return ((string)(this[this.tableAttributeDefinition.CustAttributeDefinitionIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'CustAttributeDefinitionID' in table 'AttributeDefinition' is DBNull.", e); } }
                set { this[this.tableAttributeDefinition.CustAttributeDefinitionIDColumn] = value; }
            }

            public string Name {
                get { try { return ((string)(this[this.tableAttributeDefinition.NameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Name' in table 'AttributeDefinition' is DBNull.", e); } }
                set { this[this.tableAttributeDefinition.NameColumn] = value; }
            }

            public bool FreeText {
                get { try { return ((bool)(this[this.tableAttributeDefinition.FreeTextColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'FreeText' in table 'AttributeDefinition' is DBNull.", e); } }
                set { this[this.tableAttributeDefinition.FreeTextColumn] = value; }
            }

            public bool Enabled {
                get { try { return ((bool)(this[this.tableAttributeDefinition.EnabledColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Enabled' in table 'AttributeDefinition' is DBNull.", e); } }
                set { this[this.tableAttributeDefinition.EnabledColumn] = value; }
            }

            public int BehaviorID {
                get { try { return ((int)(this[this.tableAttributeDefinition.BehaviorIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'BehaviorID' in table 'AttributeDefinition' is DBNull.", e); } }
                set { this[this.tableAttributeDefinition.BehaviorIDColumn] = value; }
            }
        }

        public partial class AttributeRow : global::System.Data.DataRow {
            private AttributeDataTable tableAttribute;

            internal AttributeRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableAttribute = ((AttributeDataTable)(this.Table)); }

            public int AttributeID { get { return ((int)(this[this.tableAttribute.AttributeIDColumn])); } set { this[this.tableAttribute.AttributeIDColumn] = value; } }

            public int AttributeDefinitionID {
                get { try { return ((int)(this[this.tableAttribute.AttributeDefinitionIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'AttributeDefinitionID' in table 'Attribute' is DBNull.", e); } }
                set { this[this.tableAttribute.AttributeDefinitionIDColumn] = value; }
            }

            public string Name {
                get { try { return ((string)(this[this.tableAttribute.NameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Name' in table 'Attribute' is DBNull.", e); } }
                set { this[this.tableAttribute.NameColumn] = value; }
            }

            public int LinkAttributeID {
                get { try { return ((int)(this[this.tableAttribute.LinkAttributeIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'LinkAttributeID' in table 'Attribute' is DBNull.", e); } }
                set { this[this.tableAttribute.LinkAttributeIDColumn] = value; }
            }

            public CaseAttributeRow[] GetCaseAttributeRows() {
                if ((this.Table.ChildRelations["Attribute_CaseAttribute"] == null)) { return new CaseAttributeRow[0]; }
                return ((CaseAttributeRow[])(base.GetChildRows(this.Table.ChildRelations["Attribute_CaseAttribute"])));
            }
        }

        public partial class CaseAttributeRow : global::System.Data.DataRow {
            private CaseAttributeDataTable tableCaseAttribute;

            internal CaseAttributeRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableCaseAttribute = ((CaseAttributeDataTable)(this.Table)); }

            public int CaseID {
                get { try { return ((int)(this[this.tableCaseAttribute.CaseIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'CaseID' in table 'CaseAttribute' is DBNull.", e); } }
                set { this[this.tableCaseAttribute.CaseIDColumn] = value; }
            }

            public int AttributeID {
                get { try { return ((int)(this[this.tableCaseAttribute.AttributeIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'AttributeID' in table 'CaseAttribute' is DBNull.", e); } }
                set { this[this.tableCaseAttribute.AttributeIDColumn] = value; }
            }

            public int AttributeDefinitionID {
                get { try { return ((int)(this[this.tableCaseAttribute.AttributeDefinitionIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'AttributeDefinitionID' in table 'CaseAttribute' is DBNull.", e); } }
                set { this[this.tableCaseAttribute.AttributeDefinitionIDColumn] = value; }
            }

            public string Name {
                get { try { return ((string)(this[this.tableCaseAttribute.NameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Name' in table 'CaseAttribute' is DBNull.", e); } }
                set { this[this.tableCaseAttribute.NameColumn] = value; }
            }

            public string DefinitionName {
                get { try { return ((string)(this[this.tableCaseAttribute.DefinitionNameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'DefinitionName' in table 'CaseAttribute' is DBNull.", e); } }
                set { this[this.tableCaseAttribute.DefinitionNameColumn] = value; }
            }

            public int LinkAttributeID {
                get { try { return ((int)(this[this.tableCaseAttribute.LinkAttributeIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'LinkAttributeID' in table 'CaseAttribute' is DBNull.", e); } }
                set { this[this.tableCaseAttribute.LinkAttributeIDColumn] = value; }
            }

            public string CustAttributeID {
                get { try { return ((string)(this[this.tableCaseAttribute.CustAttributeIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'CustAttributeID' in table 'CaseAttribute' is DBNull.", e); } }
                set { this[this.tableCaseAttribute.CustAttributeIDColumn] = value; }
            }

            public AttributeRow AttributeRow {
                get { return ((AttributeRow)(this.GetParentRow(this.Table.ParentRelations["Attribute_CaseAttribute"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["Attribute_CaseAttribute"]); }
            }
        }
    }
}
