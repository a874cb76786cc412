// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.Production {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("ProductionItemDS")]
    public partial class ProductionItemDS : global::System.Data.DataSet {
        private ProductionItemDataTable tableProductionItem;

        public ProductionItemDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected ProductionItemDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["ProductionItem"] != null)) { base.Tables.Add(new ProductionItemDataTable(ds.Tables["ProductionItem"])); }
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
        public ProductionItemDataTable ProductionItem { get { return this.tableProductionItem; } }

        public override global::System.Data.DataSet Clone() {
            ProductionItemDS cln = ((ProductionItemDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableProductionItem = ((ProductionItemDataTable)(base.Tables["ProductionItem"]));
            if (((initTable == true) && (this.tableProductionItem != null))) { this.tableProductionItem.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "ProductionItemDS";
            this.EnforceConstraints = true;
            this.tableProductionItem = new ProductionItemDataTable();
            base.Tables.Add(this.tableProductionItem);
        }

        [global::System.Serializable()]
        public partial class ProductionItemDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnProductionID;
            private global::System.Data.DataColumn columnDiscoveredItemID;
            private global::System.Data.DataColumn columnStatusName;
            private global::System.Data.DataColumn columnInfo;

            public ProductionItemDataTable() {
                this.TableName = "ProductionItem";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ProductionItemDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected ProductionItemDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn ProductionIDColumn { get { return this.columnProductionID; } }
            public global::System.Data.DataColumn DiscoveredItemIDColumn { get { return this.columnDiscoveredItemID; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public ProductionItemRow this[int index] { get { return ((ProductionItemRow)(this.Rows[index])); } }

            public void AddProductionItemRow(ProductionItemRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                ProductionItemDataTable cln = ((ProductionItemDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new ProductionItemDataTable(); }

            internal void InitVars() {
                this.columnProductionID = base.Columns["ProductionID"];
                this.columnDiscoveredItemID = base.Columns["DiscoveredItemID"];
                this.columnStatusName = base.Columns["StatusName"];
                this.columnInfo = base.Columns["Info"];
            }

            private void InitClass() {
                this.columnProductionID = new global::System.Data.DataColumn("ProductionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductionID);
                this.columnDiscoveredItemID = new global::System.Data.DataColumn("DiscoveredItemID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiscoveredItemID);
                this.columnStatusName = new global::System.Data.DataColumn("StatusName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusName);
                this.columnInfo = new global::System.Data.DataColumn("Info", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInfo);
            }

            public ProductionItemRow NewProductionItemRow() { return ((ProductionItemRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ProductionItemRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(ProductionItemRow); }

            public void RemoveProductionItemRow(ProductionItemRow row) { this.Rows.Remove(row); }
        }

        public partial class ProductionItemRow : global::System.Data.DataRow {
            private ProductionItemDataTable tableProductionItem;

            internal ProductionItemRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableProductionItem = ((ProductionItemDataTable)(this.Table)); }

            public int ProductionID {
                get { try { return ((int)(this[this.tableProductionItem.ProductionIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ProductionID' in table 'ProductionItem' is DBNull.", e); } }
                set { this[this.tableProductionItem.ProductionIDColumn] = value; }
            }

            public long DiscoveredItemID {
                get { try { return ((long)(this[this.tableProductionItem.DiscoveredItemIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'DiscoveredItemID' in table 'ProductionItem' is DBNull.", e); } }
                set { this[this.tableProductionItem.DiscoveredItemIDColumn] = value; }
            }
        }
    }
}
