// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.Interfaces.TypedDatasets {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("FacetValueCountsDS")]
    public partial class FacetValueCountsDS : global::System.Data.DataSet {
        private FacetValueCountsDataTable tableFacetValueCounts;

        public FacetValueCountsDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected FacetValueCountsDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["FacetValueCounts"] != null)) { base.Tables.Add(new FacetValueCountsDataTable(ds.Tables["FacetValueCounts"])); }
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
        public FacetValueCountsDataTable FacetValueCounts { get { return this.tableFacetValueCounts; } }

        public override global::System.Data.DataSet Clone() {
            FacetValueCountsDS cln = ((FacetValueCountsDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableFacetValueCounts = ((FacetValueCountsDataTable)(base.Tables["FacetValueCounts"]));
            if (((initTable == true) && (this.tableFacetValueCounts != null))) { this.tableFacetValueCounts.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "FacetValueCountsDS";
            this.EnforceConstraints = true;
            this.tableFacetValueCounts = new FacetValueCountsDataTable();
            base.Tables.Add(this.tableFacetValueCounts);
        }

        [global::System.Serializable()]
        public partial class FacetValueCountsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnDisplayName;
            private global::System.Data.DataColumn columnCount;
            private global::System.Data.DataColumn columnLastUpdated;

            public FacetValueCountsDataTable() {
                this.TableName = "FacetValueCounts";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal FacetValueCountsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected FacetValueCountsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn DisplayNameColumn { get { return this.columnDisplayName; } }
            public global::System.Data.DataColumn CountColumn { get { return this.columnCount; } }
            public global::System.Data.DataColumn LastUpdatedColumn { get { return this.columnLastUpdated; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public FacetValueCountsRow this[int index] { get { return ((FacetValueCountsRow)(this.Rows[index])); } }

            public void AddFacetValueCountsRow(FacetValueCountsRow row) { this.Rows.Add(row); }

            public FacetValueCountsRow AddFacetValueCountsRow(string ID, string DisplayName, int Count, global::System.DateTime LastUpdated) {
                FacetValueCountsRow rowFacetValueCountsRow = ((FacetValueCountsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] { ID, DisplayName, Count, LastUpdated };
                rowFacetValueCountsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowFacetValueCountsRow);
                return rowFacetValueCountsRow;
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                FacetValueCountsDataTable cln = ((FacetValueCountsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new FacetValueCountsDataTable(); }

            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnDisplayName = base.Columns["DisplayName"];
                this.columnCount = base.Columns["Count"];
                this.columnLastUpdated = base.Columns["LastUpdated"];
            }

            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnDisplayName = new global::System.Data.DataColumn("DisplayName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisplayName);
                this.columnCount = new global::System.Data.DataColumn("Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCount);
                this.columnLastUpdated = new global::System.Data.DataColumn("LastUpdated", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastUpdated);
            }

            public FacetValueCountsRow NewFacetValueCountsRow() { return ((FacetValueCountsRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new FacetValueCountsRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(FacetValueCountsRow); }

            public void RemoveFacetValueCountsRow(FacetValueCountsRow row) { this.Rows.Remove(row); }
        }

        public partial class FacetValueCountsRow : global::System.Data.DataRow {
            private FacetValueCountsDataTable tableFacetValueCounts;

            internal FacetValueCountsRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableFacetValueCounts = ((FacetValueCountsDataTable)(this.Table)); }

            public string ID {
                get { try { return ((string)(this[this.tableFacetValueCounts.IDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ID' in table 'FacetValueCounts' is DBNull.", e); } }
                set { this[this.tableFacetValueCounts.IDColumn] = value; }
            }

            public string DisplayName {
                get { try { return ((string)(this[this.tableFacetValueCounts.DisplayNameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'DisplayName' in table 'FacetValueCounts' is DBNull.", e); } }
                set { this[this.tableFacetValueCounts.DisplayNameColumn] = value; }
            }

            public int Count {
                get { try { return ((int)(this[this.tableFacetValueCounts.CountColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Count' in table 'FacetValueCounts' is DBNull.", e); } }
                set { this[this.tableFacetValueCounts.CountColumn] = value; }
            }

            public global::System.DateTime LastUpdated {
                get { try { return ((global::System.DateTime)(this[this.tableFacetValueCounts.LastUpdatedColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'LastUpdated' in table 'FacetValueCounts' is DBNull.", e); } }
                set { this[this.tableFacetValueCounts.LastUpdatedColumn] = value; }
            }

            public bool IsDisplayNameNull() { return this.IsNull(this.tableFacetValueCounts.DisplayNameColumn); }
            public void SetDisplayNameNull() { this[this.tableFacetValueCounts.DisplayNameColumn] = global::System.Convert.DBNull; }
        }
    }
}
