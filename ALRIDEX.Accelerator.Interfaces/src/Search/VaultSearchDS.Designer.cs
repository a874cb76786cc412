// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.Search {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("VaultSearchDS")]
    public partial class VaultSearchDS : global::System.Data.DataSet {
        private MinimalSearchVaultDataTable tableMinimalSearchVault;

        public VaultSearchDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected VaultSearchDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["MinimalSearchVault"] != null)) { base.Tables.Add(new MinimalSearchVaultDataTable(ds.Tables["MinimalSearchVault"])); }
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
        public MinimalSearchVaultDataTable MinimalSearchVault { get { return this.tableMinimalSearchVault; } }

        public override global::System.Data.DataSet Clone() {
            VaultSearchDS cln = ((VaultSearchDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableMinimalSearchVault = ((MinimalSearchVaultDataTable)(base.Tables["MinimalSearchVault"]));
            if (((initTable == true) && (this.tableMinimalSearchVault != null))) { this.tableMinimalSearchVault.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "VaultSearchDS";
            this.EnforceConstraints = true;
            this.tableMinimalSearchVault = new MinimalSearchVaultDataTable();
            base.Tables.Add(this.tableMinimalSearchVault);
        }

        [global::System.Serializable()]
        public partial class MinimalSearchVaultDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnALRIDEXVaultEntryID;
            private global::System.Data.DataColumn columnFinalDestinationALRIDEXVaultEntryID;
            private global::System.Data.DataColumn columnFinalDestinationALRIDEXVaultName;
            private global::System.Data.DataColumn columnSearchStatusID;
            private global::System.Data.DataColumn columnStatusID;
            private global::System.Data.DataColumn columnStatusName;
            private global::System.Data.DataColumn columnExtendedStatus;
            private global::System.Data.DataColumn columnNumHits;
            private global::System.Data.DataColumn columnStartDate;
            private global::System.Data.DataColumn columnEndDate;
            private global::System.Data.DataColumn columnInfo;

            public MinimalSearchVaultDataTable() {
                this.TableName = "MinimalSearchVault";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal MinimalSearchVaultDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected MinimalSearchVaultDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn ALRIDEXVaultEntryIDColumn { get { return this.columnALRIDEXVaultEntryID; } }
            public global::System.Data.DataColumn FinalDestinationALRIDEXVaultEntryIDColumn { get { return this.columnFinalDestinationALRIDEXVaultEntryID; } }
            public global::System.Data.DataColumn FinalDestinationALRIDEXVaultNameColumn { get { return this.columnFinalDestinationALRIDEXVaultName; } }
            public global::System.Data.DataColumn SearchStatusIDColumn { get { return this.columnSearchStatusID; } }
            public global::System.Data.DataColumn StatusIDColumn { get { return this.columnStatusID; } }
            public global::System.Data.DataColumn StatusNameColumn { get { return this.columnStatusName; } }
            public global::System.Data.DataColumn ExtendedStatusColumn { get { return this.columnExtendedStatus; } }
            public global::System.Data.DataColumn NumHitsColumn { get { return this.columnNumHits; } }
            public global::System.Data.DataColumn StartDateColumn { get { return this.columnStartDate; } }
            public global::System.Data.DataColumn EndDateColumn { get { return this.columnEndDate; } }
            public global::System.Data.DataColumn InfoColumn { get { return this.columnInfo; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public MinimalSearchVaultRow this[int index] { get { return ((MinimalSearchVaultRow)(this.Rows[index])); } }

            public void AddMinimalSearchVaultRow(MinimalSearchVaultRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                MinimalSearchVaultDataTable cln = ((MinimalSearchVaultDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new MinimalSearchVaultDataTable(); }

            internal void InitVars() {
                this.columnName = base.Columns["Name"];
                this.columnALRIDEXVaultEntryID = base.Columns["ALRIDEXVaultEntryID"];
                this.columnFinalDestinationALRIDEXVaultEntryID = base.Columns["FinalDestinationALRIDEXVaultEntryID"];
                this.columnFinalDestinationALRIDEXVaultName = base.Columns["FinalDestinationALRIDEXVaultName"];
                this.columnSearchStatusID = base.Columns["SearchStatusID"];
                this.columnStatusID = base.Columns["StatusID"];
                this.columnStatusName = base.Columns["StatusName"];
                this.columnExtendedStatus = base.Columns["ExtendedStatus"];
                this.columnNumHits = base.Columns["NumHits"];
                this.columnStartDate = base.Columns["StartDate"];
                this.columnEndDate = base.Columns["EndDate"];
                this.columnInfo = base.Columns["Info"];
            }

            private void InitClass() {
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnALRIDEXVaultEntryID = new global::System.Data.DataColumn("ALRIDEXVaultEntryID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnALRIDEXVaultEntryID);
                this.columnFinalDestinationALRIDEXVaultEntryID = new global::System.Data.DataColumn("FinalDestinationALRIDEXVaultEntryID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFinalDestinationALRIDEXVaultEntryID);
                this.columnFinalDestinationALRIDEXVaultName = new global::System.Data.DataColumn("FinalDestinationALRIDEXVaultName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFinalDestinationALRIDEXVaultName);
                this.columnSearchStatusID = new global::System.Data.DataColumn("SearchStatusID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSearchStatusID);
                this.columnStatusID = new global::System.Data.DataColumn("StatusID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusID);
                this.columnStatusName = new global::System.Data.DataColumn("StatusName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusName);
                this.columnExtendedStatus = new global::System.Data.DataColumn("ExtendedStatus", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExtendedStatus);
                this.columnNumHits = new global::System.Data.DataColumn("NumHits", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumHits);
                this.columnStartDate = new global::System.Data.DataColumn("StartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartDate);
                this.columnEndDate = new global::System.Data.DataColumn("EndDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndDate);
                this.columnInfo = new global::System.Data.DataColumn("Info", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInfo);
            }

            public MinimalSearchVaultRow NewMinimalSearchVaultRow() { return ((MinimalSearchVaultRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new MinimalSearchVaultRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(MinimalSearchVaultRow); }

            public void RemoveMinimalSearchVaultRow(MinimalSearchVaultRow row) { this.Rows.Remove(row); }
        }

        public partial class MinimalSearchVaultRow : global::System.Data.DataRow {
            private MinimalSearchVaultDataTable tableMinimalSearchVault;

            internal MinimalSearchVaultRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableMinimalSearchVault = ((MinimalSearchVaultDataTable)(this.Table)); }

            public string Name {
                get { try { return ((string)(this[this.tableMinimalSearchVault.NameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Name' in table 'MinimalSearchVault' is DBNull.", e); } }
                set { this[this.tableMinimalSearchVault.NameColumn] = value; }
            }

            public string ALRIDEXVaultEntryID {
                get { try { return ((string)(this[this.tableMinimalSearchVault.ALRIDEXVaultEntryIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ALRIDEXVaultEntryID' in table 'MinimalSearchVault' is DBNull.", e); } }
                set { this[this.tableMinimalSearchVault.ALRIDEXVaultEntryIDColumn] = value; }
            }

            public string FinalDestinationALRIDEXVaultEntryID {
                get { try { return ((string)(this[this.tableMinimalSearchVault.FinalDestinationALRIDEXVaultEntryIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'FinalDestinationALRIDEXVaultEntryID' in table 'MinimalSearchVault' is DBNull.", e); } }
                set { this[this.tableMinimalSearchVault.FinalDestinationALRIDEXVaultEntryIDColumn] = value; }
            }

            public string FinalDestinationALRIDEXVaultName {
                get { try { return ((string)(this[this.tableMinimalSearchVault.FinalDestinationALRIDEXVaultNameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'FinalDestinationALRIDEXVaultName' in table 'MinimalSearchVault' is DBNull.", e); } }
                set { this[this.tableMinimalSearchVault.FinalDestinationALRIDEXVaultNameColumn] = value; }
            }

            public int SearchStatusID {
                get { try { return ((int)(this[this.tableMinimalSearchVault.SearchStatusIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'SearchStatusID' in table 'MinimalSearchVault' is DBNull.", e); } }
                set { this[this.tableMinimalSearchVault.SearchStatusIDColumn] = value; }
            }

            public int StatusID {
                get { try { return ((int)(this[this.tableMinimalSearchVault.StatusIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'StatusID' in table 'MinimalSearchVault' is DBNull.", e); } }
                set { this[this.tableMinimalSearchVault.StatusIDColumn] = value; }
            }

            public string StatusName {
                get { try { return ((string)(this[this.tableMinimalSearchVault.StatusNameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'StatusName' in table 'MinimalSearchVault' is DBNull.", e); } }
                set { this[this.tableMinimalSearchVault.StatusNameColumn] = value; }
            }

            public int ExtendedStatus {
                get { try { return ((int)(this[this.tableMinimalSearchVault.ExtendedStatusColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ExtendedStatus' in table 'MinimalSearchVault' is DBNull.", e); } }
                set { this[this.tableMinimalSearchVault.ExtendedStatusColumn] = value; }
            }

            public int NumHits {
                get { try { return ((int)(this[this.tableMinimalSearchVault.NumHitsColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'NumHits' in table 'MinimalSearchVault' is DBNull.", e); } }
                set { this[this.tableMinimalSearchVault.NumHitsColumn] = value; }
            }

            public global::System.DateTime StartDate {
                get { try { return ((global::System.DateTime)(this[this.tableMinimalSearchVault.StartDateColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'StartDate' in table 'MinimalSearchVault' is DBNull.", e); } }
                set { this[this.tableMinimalSearchVault.StartDateColumn] = value; }
            }

            public global::System.DateTime EndDate {
                get { try { return ((global::System.DateTime)(this[this.tableMinimalSearchVault.EndDateColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'EndDate' in table 'MinimalSearchVault' is DBNull.", e); } }
                set { this[this.tableMinimalSearchVault.EndDateColumn] = value; }
            }

            public string Info {
                get { try { return ((string)(this[this.tableMinimalSearchVault.InfoColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Info' in table 'MinimalSearchVault' is DBNull.", e); } }
                set { this[this.tableMinimalSearchVault.InfoColumn] = value; }
            }

            public bool IsEndDateNull() { return this.IsNull(this.tableMinimalSearchVault.EndDateColumn); }
            public void SetEndDateNull() { this[this.tableMinimalSearchVault.EndDateColumn] = global::System.Convert.DBNull; }

            public bool IsInfoNull() { return this.IsNull(this.tableMinimalSearchVault.InfoColumn); }
            public void SetInfoNull() { this[this.tableMinimalSearchVault.InfoColumn] = global::System.Convert.DBNull; }

            public bool IsStartDateNull() { return this.IsNull(this.tableMinimalSearchVault.StartDateColumn); }
            public void SetStartDateNull() { this[this.tableMinimalSearchVault.StartDateColumn] = global::System.Convert.DBNull; }
        }
    }
}
