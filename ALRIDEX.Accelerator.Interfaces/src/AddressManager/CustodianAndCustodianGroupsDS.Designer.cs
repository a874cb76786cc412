// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.AddressManager {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("CustodianAndCustodianGroupsDS")]
    public partial class CustodianAndCustodianGroupsDS : global::System.Data.DataSet {
        private AttributeDefinitionsDataTable tableAttributeDefinitions;
        private AttributesDataTable tableAttributes;

        public CustodianAndCustodianGroupsDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected CustodianAndCustodianGroupsDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["AttributeDefinitions"] != null)) { base.Tables.Add(new AttributeDefinitionsDataTable(ds.Tables["AttributeDefinitions"])); }
                if ((ds.Tables["Attributes"] != null)) { base.Tables.Add(new AttributesDataTable(ds.Tables["Attributes"])); }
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
        public AttributeDefinitionsDataTable AttributeDefinitions { get { return this.tableAttributeDefinitions; } }

        [global::System.ComponentModel.Browsable(false)]
        public AttributesDataTable Attributes { get { return this.tableAttributes; } }

        public override global::System.Data.DataSet Clone() {
            CustodianAndCustodianGroupsDS cln = ((CustodianAndCustodianGroupsDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableAttributeDefinitions = ((AttributeDefinitionsDataTable)(base.Tables["AttributeDefinitions"]));
            if (((initTable == true) && (this.tableAttributeDefinitions != null))) { this.tableAttributeDefinitions.InitVars(); }
            this.tableAttributes = ((AttributesDataTable)(base.Tables["Attributes"]));
            if (((initTable == true) && (this.tableAttributes != null))) { this.tableAttributes.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "CustodianAndCustodianGroupsDS";
            this.EnforceConstraints = true;
            this.tableAttributeDefinitions = new AttributeDefinitionsDataTable();
            base.Tables.Add(this.tableAttributeDefinitions);
            this.tableAttributes = new AttributesDataTable();
            base.Tables.Add(this.tableAttributes);
        }

        [global::System.Serializable()]
        public partial class AttributeDefinitionsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnName;

            public AttributeDefinitionsDataTable() {
                this.TableName = "AttributeDefinitions";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal AttributeDefinitionsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected AttributeDefinitionsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public AttributeDefinitionsRow this[int index] { get { return ((AttributeDefinitionsRow)(this.Rows[index])); } }

            public void AddAttributeDefinitionsRow(AttributeDefinitionsRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                AttributeDefinitionsDataTable cln = ((AttributeDefinitionsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new AttributeDefinitionsDataTable(); }

            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
            }

            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
            }

            public AttributeDefinitionsRow NewAttributeDefinitionsRow() { return ((AttributeDefinitionsRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new AttributeDefinitionsRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(AttributeDefinitionsRow); }

            public void RemoveAttributeDefinitionsRow(AttributeDefinitionsRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class AttributesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnName;

            public AttributesDataTable() {
                this.TableName = "Attributes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal AttributesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected AttributesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public AttributesRow this[int index] { get { return ((AttributesRow)(this.Rows[index])); } }

            public void AddAttributesRow(AttributesRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                AttributesDataTable cln = ((AttributesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new AttributesDataTable(); }

            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
            }

            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
            }

            public AttributesRow NewAttributesRow() { return ((AttributesRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new AttributesRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(AttributesRow); }

            public void RemoveAttributesRow(AttributesRow row) { this.Rows.Remove(row); }
        }

        public partial class AttributeDefinitionsRow : global::System.Data.DataRow {
            private AttributeDefinitionsDataTable tableAttributeDefinitions;

            internal AttributeDefinitionsRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableAttributeDefinitions = ((AttributeDefinitionsDataTable)(this.Table)); }

            public int ID {
                get { try { return ((int)(this[this.tableAttributeDefinitions.IDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ID' in table 'AttributeDefinitions' is DBNull.", e); } }
                set { this[this.tableAttributeDefinitions.IDColumn] = value; }
            }

            public string Name {
                get { try { return ((string)(this[this.tableAttributeDefinitions.NameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Name' in table 'AttributeDefinitions' is DBNull.", e); } }
                set { this[this.tableAttributeDefinitions.NameColumn] = value; }
            }
        }

        public partial class AttributesRow : global::System.Data.DataRow {
            private AttributesDataTable tableAttributes;

            internal AttributesRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableAttributes = ((AttributesDataTable)(this.Table)); }

            public int ID {
                get { try { return ((int)(this[this.tableAttributes.IDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ID' in table 'Attributes' is DBNull.", e); } }
                set { this[this.tableAttributes.IDColumn] = value; }
            }

            public string Name {
                get { try { return ((string)(this[this.tableAttributes.NameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Name' in table 'Attributes' is DBNull.", e); } }
                set { this[this.tableAttributes.NameColumn] = value; }
            }
        }
    }
}
