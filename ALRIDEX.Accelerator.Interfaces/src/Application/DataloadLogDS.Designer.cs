// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.Application {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("DataloadLogDS")]
    public partial class DataloadLogDS : global::System.Data.DataSet {
        private DataLoadLogDataTable tableDataLoadLog;

        public DataloadLogDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected DataloadLogDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["DataLoadLog"] != null)) { base.Tables.Add(new DataLoadLogDataTable(ds.Tables["DataLoadLog"])); }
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
        public DataLoadLogDataTable DataLoadLog { get { return this.tableDataLoadLog; } }

        public override global::System.Data.DataSet Clone() {
            DataloadLogDS cln = ((DataloadLogDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableDataLoadLog = ((DataLoadLogDataTable)(base.Tables["DataLoadLog"]));
            if (((initTable == true) && (this.tableDataLoadLog != null))) { this.tableDataLoadLog.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "DataloadLogDS";
            this.EnforceConstraints = true;
            this.tableDataLoadLog = new DataLoadLogDataTable();
            base.Tables.Add(this.tableDataLoadLog);
        }

        [global::System.Serializable()]
        public partial class DataLoadLogDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnDataLoadLogID;
            private global::System.Data.DataColumn columnLogEntryDate;
            private global::System.Data.DataColumn columnLogEntryType;
            private global::System.Data.DataColumn columnLogText;
            private global::System.Data.DataColumn columnLogEntryTypeID;

            public DataLoadLogDataTable() {
                this.TableName = "DataLoadLog";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal DataLoadLogDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected DataLoadLogDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn DataLoadLogIDColumn { get { return this.columnDataLoadLogID; } }
            public global::System.Data.DataColumn LogEntryDateColumn { get { return this.columnLogEntryDate; } }
            public global::System.Data.DataColumn LogEntryTypeColumn { get { return this.columnLogEntryType; } }
            public global::System.Data.DataColumn LogTextColumn { get { return this.columnLogText; } }
            public global::System.Data.DataColumn LogEntryTypeIDColumn { get { return this.columnLogEntryTypeID; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public DataLoadLogRow this[int index] { get { return ((DataLoadLogRow)(this.Rows[index])); } }

            public void AddDataLoadLogRow(DataLoadLogRow row) { this.Rows.Add(row); }

            public DataLoadLogRow AddDataLoadLogRow(global::System.DateTime LogEntryDate, string LogEntryType, string LogText, short LogEntryTypeID) {
                DataLoadLogRow rowDataLoadLogRow = ((DataLoadLogRow)(this.NewRow()));
                object[] columnValuesArray = new object[] { null, LogEntryDate, LogEntryType, LogText, LogEntryTypeID };
                rowDataLoadLogRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDataLoadLogRow);
                return rowDataLoadLogRow;
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                DataLoadLogDataTable cln = ((DataLoadLogDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new DataLoadLogDataTable(); }

            internal void InitVars() {
                this.columnDataLoadLogID = base.Columns["DataLoadLogID"];
                this.columnLogEntryDate = base.Columns["LogEntryDate"];
                this.columnLogEntryType = base.Columns["LogEntryType"];
                this.columnLogText = base.Columns["LogText"];
                this.columnLogEntryTypeID = base.Columns["LogEntryTypeID"];
            }

            private void InitClass() {
                this.columnDataLoadLogID = new global::System.Data.DataColumn("DataLoadLogID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataLoadLogID);
                this.columnLogEntryDate = new global::System.Data.DataColumn("LogEntryDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogEntryDate);
                this.columnLogEntryType = new global::System.Data.DataColumn("LogEntryType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogEntryType);
                this.columnLogText = new global::System.Data.DataColumn("LogText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogText);
                this.columnLogEntryTypeID = new global::System.Data.DataColumn("LogEntryTypeID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogEntryTypeID);
                this.columnDataLoadLogID.AutoIncrement = true;
            }

            public DataLoadLogRow NewDataLoadLogRow() { return ((DataLoadLogRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DataLoadLogRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(DataLoadLogRow); }

            public void RemoveDataLoadLogRow(DataLoadLogRow row) { this.Rows.Remove(row); }
        }

        public partial class DataLoadLogRow : global::System.Data.DataRow {
            private DataLoadLogDataTable tableDataLoadLog;

            internal DataLoadLogRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableDataLoadLog = ((DataLoadLogDataTable)(this.Table)); }

            public int DataLoadLogID { get { return ((int)(this[this.tableDataLoadLog.DataLoadLogIDColumn])); } set { this[this.tableDataLoadLog.DataLoadLogIDColumn] = value; } }

            public global::System.DateTime LogEntryDate {
                get { try { return ((global::System.DateTime)(this[this.tableDataLoadLog.LogEntryDateColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'LogEntryDate' in table 'DataLoadLog' is DBNull.", e); } }
                set { this[this.tableDataLoadLog.LogEntryDateColumn] = value; }
            }

            public string LogEntryType {
                get { try { return ((string)(this[this.tableDataLoadLog.LogEntryTypeColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'LogEntryType' in table 'DataLoadLog' is DBNull.", e); } }
                set { this[this.tableDataLoadLog.LogEntryTypeColumn] = value; }
            }

            public string LogText {
                get { try { return ((string)(this[this.tableDataLoadLog.LogTextColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'LogText' in table 'DataLoadLog' is DBNull.", e); } }
                set { this[this.tableDataLoadLog.LogTextColumn] = value; }
            }

            public short LogEntryTypeID {
                get { try { return ((short)(this[this.tableDataLoadLog.LogEntryTypeIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'LogEntryTypeID' in table 'DataLoadLog' is DBNull.", e); } }
                set { this[this.tableDataLoadLog.LogEntryTypeIDColumn] = value; }
            }
        }
    }
}
