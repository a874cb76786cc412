// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.Application {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("IndexServerDS")]
    public partial class IndexServerDS : global::System.Data.DataSet {
        private IndexServerDataTable tableIndexServer;

        public IndexServerDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected IndexServerDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["IndexServer"] != null)) { base.Tables.Add(new IndexServerDataTable(ds.Tables["IndexServer"])); }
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
        public IndexServerDataTable IndexServer { get { return this.tableIndexServer; } }

        public override global::System.Data.DataSet Clone() {
            IndexServerDS cln = ((IndexServerDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableIndexServer = ((IndexServerDataTable)(base.Tables["IndexServer"]));
            if (((initTable == true) && (this.tableIndexServer != null))) { this.tableIndexServer.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "IndexServerDS";
            this.EnforceConstraints = true;
            this.tableIndexServer = new IndexServerDataTable();
            base.Tables.Add(this.tableIndexServer);
        }

        [global::System.Serializable()]
        public partial class IndexServerDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnIndexServerID;
            private global::System.Data.DataColumn columnIndexServiceEntryID;

            public IndexServerDataTable() {
                this.TableName = "IndexServer";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal IndexServerDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected IndexServerDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn IndexServerIDColumn { get { return this.columnIndexServerID; } }
            public global::System.Data.DataColumn IndexServiceEntryIDColumn { get { return this.columnIndexServiceEntryID; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public IndexServerRow this[int index] { get { return ((IndexServerRow)(this.Rows[index])); } }

            public void AddIndexServerRow(IndexServerRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                IndexServerDataTable cln = ((IndexServerDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new IndexServerDataTable(); }

            internal void InitVars() {
                this.columnIndexServerID = base.Columns["IndexServerID"];
                this.columnIndexServiceEntryID = base.Columns["IndexServiceEntryID"];
            }

            private void InitClass() {
                this.columnIndexServerID = new global::System.Data.DataColumn("IndexServerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndexServerID);
                this.columnIndexServiceEntryID = new global::System.Data.DataColumn("IndexServiceEntryID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndexServiceEntryID);
            }

            public IndexServerRow NewIndexServerRow() { return ((IndexServerRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new IndexServerRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(IndexServerRow); }

            public void RemoveIndexServerRow(IndexServerRow row) { this.Rows.Remove(row); }
        }

        public partial class IndexServerRow : global::System.Data.DataRow {
            private IndexServerDataTable tableIndexServer;

            internal IndexServerRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableIndexServer = ((IndexServerDataTable)(this.Table)); }

            public int IndexServerID {
                get { try { return ((int)(this[this.tableIndexServer.IndexServerIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'IndexServerID' in table 'IndexServer' is DBNull.", e); } }
                set { this[this.tableIndexServer.IndexServerIDColumn] = value; }
            }

            public string IndexServiceEntryID {
                get { try { return ((string)(this[this.tableIndexServer.IndexServiceEntryIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'IndexServiceEntryID' in table 'IndexServer' is DBNull.", e); } }
                set { this[this.tableIndexServer.IndexServiceEntryIDColumn] = value; }
            }
        }

    }
}
