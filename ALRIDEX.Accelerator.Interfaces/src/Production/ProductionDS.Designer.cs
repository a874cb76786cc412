// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.Production {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("ProductionDS")]
    public partial class ProductionDS : global::System.Data.DataSet {
        private ProductionDataTable tableProduction;

        public ProductionDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected ProductionDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Production"] != null)) { base.Tables.Add(new ProductionDataTable(ds.Tables["Production"])); }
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
        public ProductionDataTable Production { get { return this.tableProduction; } }

        public override global::System.Data.DataSet Clone() {
            ProductionDS cln = ((ProductionDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableProduction = ((ProductionDataTable)(base.Tables["Production"]));
            if (((initTable == true) && (this.tableProduction != null))) { this.tableProduction.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "ProductionDS";
            this.EnforceConstraints = true;
            this.tableProduction = new ProductionDataTable();
            base.Tables.Add(this.tableProduction);
        }

        [global::System.Serializable()]
        public partial class ProductionDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnProductionID;
            private global::System.Data.DataColumn columnCaseID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnLocation;
            private global::System.Data.DataColumn columnBatchName;
            private global::System.Data.DataColumn columnType;
            private global::System.Data.DataColumn columnPSTVersion;
            private global::System.Data.DataColumn columnExportToPST;
            private global::System.Data.DataColumn columnExportToHTML;
            private global::System.Data.DataColumn columnExportToNSF;
            private global::System.Data.DataColumn columnSetFilesReadOnly;
            private global::System.Data.DataColumn columnXmlParameters;
            private global::System.Data.DataColumn columnHTMLSetup;
            private global::System.Data.DataColumn columnCreateDate;
            private global::System.Data.DataColumn columnStatusId;
            private global::System.Data.DataColumn columnStatusName;
            private global::System.Data.DataColumn columnNumItemsToProduce;
            private global::System.Data.DataColumn columnNumItemsProduced;
            private global::System.Data.DataColumn columnInfo;

            public ProductionDataTable() {
                this.TableName = "Production";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ProductionDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected ProductionDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn ProductionIDColumn { get { return this.columnProductionID; } }
            public global::System.Data.DataColumn CaseIDColumn { get { return this.columnCaseID; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn LocationColumn { get { return this.columnLocation; } }
            public global::System.Data.DataColumn BatchNameColumn { get { return this.columnBatchName; } }
            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }
            public global::System.Data.DataColumn PSTVersionColumn { get { return this.columnPSTVersion; } }
            public global::System.Data.DataColumn ExportToPSTColumn { get { return this.columnExportToPST; } }
            public global::System.Data.DataColumn ExportToHTMLColumn { get { return this.columnExportToHTML; } }
            public global::System.Data.DataColumn ExportToNSFColumn { get { return this.columnExportToNSF; } }
            public global::System.Data.DataColumn SetFilesReadOnlyColumn { get { return this.columnSetFilesReadOnly; } }
            public global::System.Data.DataColumn XmlParametersColumn { get { return this.columnXmlParameters; } }
            public global::System.Data.DataColumn HTMLSetupColumn { get { return this.columnHTMLSetup; } }
            public global::System.Data.DataColumn CreateDateColumn { get { return this.columnCreateDate; } }
            public global::System.Data.DataColumn StatusIdColumn { get { return this.columnStatusId; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public ProductionRow this[int index] { get { return ((ProductionRow)(this.Rows[index])); } }

            public void AddProductionRow(ProductionRow row) { this.Rows.Add(row); }

            public ProductionRow FindByProductionID(int ProductionID) { return ((ProductionRow)(this.Rows.Find(new object[] { ProductionID }))); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                ProductionDataTable cln = ((ProductionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new ProductionDataTable(); }

            internal void InitVars() {
                this.columnProductionID = base.Columns["ProductionID"];
                this.columnCaseID = base.Columns["CaseID"];
                this.columnName = base.Columns["Name"];
                this.columnLocation = base.Columns["Location"];
                this.columnBatchName = base.Columns["BatchName"];
                this.columnType = base.Columns["Type"];
                this.columnPSTVersion = base.Columns["PSTVersion"];
                this.columnExportToPST = base.Columns["ExportToPST"];
                this.columnExportToHTML = base.Columns["ExportToHTML"];
                this.columnExportToNSF = base.Columns["ExportToNSF"];
                this.columnSetFilesReadOnly = base.Columns["SetFilesReadOnly"];
                this.columnXmlParameters = base.Columns["XmlParameters"];
                this.columnHTMLSetup = base.Columns["HTMLSetup"];
                this.columnCreateDate = base.Columns["CreateDate"];
                this.columnStatusId = base.Columns["StatusId"];
                this.columnStatusName = base.Columns["StatusName"];
                this.columnNumItemsToProduce = base.Columns["NumItemsToProduce"];
                this.columnNumItemsProduced = base.Columns["NumItemsProduced"];
                this.columnInfo = base.Columns["Info"];
            }

            private void InitClass() {
                this.columnProductionID = new global::System.Data.DataColumn("ProductionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductionID);
                this.columnCaseID = new global::System.Data.DataColumn("CaseID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaseID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnLocation = new global::System.Data.DataColumn("Location", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocation);
                this.columnBatchName = new global::System.Data.DataColumn("BatchName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBatchName);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnPSTVersion = new global::System.Data.DataColumn("PSTVersion", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPSTVersion);
                this.columnExportToPST = new global::System.Data.DataColumn("ExportToPST", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExportToPST);
                this.columnExportToHTML = new global::System.Data.DataColumn("ExportToHTML", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExportToHTML);
                this.columnExportToNSF = new global::System.Data.DataColumn("ExportToNSF", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExportToNSF);
                this.columnSetFilesReadOnly = new global::System.Data.DataColumn("SetFilesReadOnly", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSetFilesReadOnly);
                this.columnXmlParameters = new global::System.Data.DataColumn("XmlParameters", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnXmlParameters);
                this.columnHTMLSetup = new global::System.Data.DataColumn("HTMLSetup", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHTMLSetup);
                this.columnCreateDate = new global::System.Data.DataColumn("CreateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateDate);
                this.columnStatusId = new global::System.Data.DataColumn("StatusId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusId);
                this.columnStatusName = new global::System.Data.DataColumn("StatusName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusName);
                this.columnNumItemsToProduce = new global::System.Data.DataColumn("NumItemsToProduce", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumItemsToProduce);
                this.columnNumItemsProduced = new global::System.Data.DataColumn("NumItemsProduced", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumItemsProduced);
                this.columnInfo = new global::System.Data.DataColumn("Info", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInfo);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("ProductionKey1", new global::System.Data.DataColumn[] { this.columnProductionID }, true));
                this.columnProductionID.AllowDBNull = false;
            }

            public ProductionRow NewProductionRow() { return ((ProductionRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ProductionRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(ProductionRow); }

            public void RemoveProductionRow(ProductionRow row) { this.Rows.Remove(row); }
        }

        public partial class ProductionRow : global::System.Data.DataRow {
            private ProductionDataTable tableProduction;

            internal ProductionRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableProduction = ((ProductionDataTable)(this.Table)); }

            public int ProductionID { get { return ((int)(this[this.tableProduction.ProductionIDColumn])); } set { this[this.tableProduction.ProductionIDColumn] = value; } }

            public int CaseID {
                get { try { return ((int)(this[this.tableProduction.CaseIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'CaseID' in table 'Production' is DBNull.", e); } }
                set { this[this.tableProduction.CaseIDColumn] = value; }
            }

            public string Name {
                get { try { return ((string)(this[this.tableProduction.NameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Name' in table 'Production' is DBNull.", e); } }
                set { this[this.tableProduction.NameColumn] = value; }
            }

            public string Location {
                get { try { return ((string)(this[this.tableProduction.LocationColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Location' in table 'Production' is DBNull.", e); } }
                set { this[this.tableProduction.LocationColumn] = value; }
            }

            public string BatchName {
                get { try { return ((string)(this[this.tableProduction.BatchNameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'BatchName' in table 'Production' is DBNull.", e); } }
                set { this[this.tableProduction.BatchNameColumn] = value; }
            }

            public int Type {
                get { try { return ((int)(this[this.tableProduction.TypeColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Type' in table 'Production' is DBNull.", e); } }
                set { this[this.tableProduction.TypeColumn] = value; }
            }

            public byte PSTVersion {
                get { try { return ((byte)(this[this.tableProduction.PSTVersionColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PSTVersion' in table 'Production' is DBNull.", e); } }
                set { this[this.tableProduction.PSTVersionColumn] = value; }
            }

            public bool ExportToPST {
                get { try { return ((bool)(this[this.tableProduction.ExportToPSTColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ExportToPST' in table 'Production' is DBNull.", e); } }
                set { this[this.tableProduction.ExportToPSTColumn] = value; }
            }

            public bool ExportToHTML {
                get { try { return ((bool)(this[this.tableProduction.ExportToHTMLColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ExportToHTML' in table 'Production' is DBNull.", e); } }
                set { this[this.tableProduction.ExportToHTMLColumn] = value; }
            }

            public bool ExportToNSF {
                get { try { return ((bool)(this[this.tableProduction.ExportToNSFColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ExportToNSF' in table 'Production' is DBNull.", e); } }
                set { this[this.tableProduction.ExportToNSFColumn] = value; }
            }

            public bool SetFilesReadOnly {
                get { try { return ((bool)(this[this.tableProduction.SetFilesReadOnlyColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'SetFilesReadOnly' in table 'Production' is DBNull.", e); } }
                set { this[this.tableProduction.SetFilesReadOnlyColumn] = value; }
            }

            public string XmlParameters {
                get { try { return ((string)(this[this.tableProduction.XmlParametersColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'XmlParameters' in table 'Production' is DBNull.", e); } }
                set { this[this.tableProduction.XmlParametersColumn] = value; }
            }

            public string HTMLSetup {
                get { try { return ((string)(this[this.tableProduction.HTMLSetupColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'HTMLSetup' in table 'Production' is DBNull.", e); } }
                set { this[this.tableProduction.HTMLSetupColumn] = value; }
            }

            public global::System.DateTime CreateDate {
                get { try { return ((global::System.DateTime)(this[this.tableProduction.CreateDateColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'CreateDate' in table 'Production' is DBNull.", e); } }
                set { this[this.tableProduction.CreateDateColumn] = value; }
            }
        }
    }
}
