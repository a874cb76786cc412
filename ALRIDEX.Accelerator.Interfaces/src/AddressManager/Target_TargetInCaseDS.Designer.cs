// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.AddressManager {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("Target_TargetInCaseDS")]
    public partial class Target_TargetInCaseDS : global::System.Data.DataSet {
        private TargetInCaseDataTable tableTargetInCase;

        public Target_TargetInCaseDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected Target_TargetInCaseDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["TargetInCase"] != null)) { base.Tables.Add(new TargetInCaseDataTable(ds.Tables["TargetInCase"])); }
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
        public TargetInCaseDataTable TargetInCase { get { return this.tableTargetInCase; } }

        public override global::System.Data.DataSet Clone() {
            Target_TargetInCaseDS cln = ((Target_TargetInCaseDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableTargetInCase = ((TargetInCaseDataTable)(base.Tables["TargetInCase"]));
            if (((initTable == true) && (this.tableTargetInCase != null))) { this.tableTargetInCase.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "Target_TargetInCaseDS";
            this.EnforceConstraints = true;
            this.tableTargetInCase = new TargetInCaseDataTable();
            base.Tables.Add(this.tableTargetInCase);
        }

        [global::System.Serializable()]
        public partial class TargetInCaseDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnAddressOwnerID;
            private global::System.Data.DataColumn columnCaseID;
            private global::System.Data.DataColumn columnPercentageReviewExchInternal;
            private global::System.Data.DataColumn columnPercentageReviewExchExtIn;
            private global::System.Data.DataColumn columnPercentageReviewExchExtOut;
            private global::System.Data.DataColumn columnPercentageReviewIM;
            private global::System.Data.DataColumn columnPercentageReviewBloomberg;
            private global::System.Data.DataColumn columnPercentageReviewFaxInternal;
            private global::System.Data.DataColumn columnPercentageReviewFaxExtIn;
            private global::System.Data.DataColumn columnPercentageReviewFaxExtOut;
            private global::System.Data.DataColumn columnPercentageReviewLotusInternal;
            private global::System.Data.DataColumn columnPercentageReviewLotusExtIn;
            private global::System.Data.DataColumn columnPercentageReviewLotusExtOut;
            private global::System.Data.DataColumn columnDisableCapping;
            private global::System.Data.DataColumn columnIsException;
            private global::System.Data.DataColumn columnReviewerID;

            public TargetInCaseDataTable() {
                this.TableName = "TargetInCase";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal TargetInCaseDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected TargetInCaseDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn AddressOwnerIDColumn { get { return this.columnAddressOwnerID; } }
            public global::System.Data.DataColumn CaseIDColumn { get { return this.columnCaseID; } }
            public global::System.Data.DataColumn PercentageReviewExchInternalColumn { get { return this.columnPercentageReviewExchInternal; } }
            public global::System.Data.DataColumn PercentageReviewExchExtInColumn { get { return this.columnPercentageReviewExchExtIn; } }
            public global::System.Data.DataColumn PercentageReviewExchExtOutColumn { get { return this.columnPercentageReviewExchExtOut; } }
            public global::System.Data.DataColumn PercentageReviewIMColumn { get { return this.columnPercentageReviewIM; } }
            public global::System.Data.DataColumn PercentageReviewBloombergColumn { get { return this.columnPercentageReviewBloomberg; } }
            public global::System.Data.DataColumn PercentageReviewFaxInternalColumn { get { return this.columnPercentageReviewFaxInternal; } }
            public global::System.Data.DataColumn PercentageReviewFaxExtInColumn { get { return this.columnPercentageReviewFaxExtIn; } }
            public global::System.Data.DataColumn PercentageReviewFaxExtOutColumn { get { return this.columnPercentageReviewFaxExtOut; } }
            public global::System.Data.DataColumn PercentageReviewLotusInternalColumn { get { return this.columnPercentageReviewLotusInternal; } }
            public global::System.Data.DataColumn PercentageReviewLotusExtInColumn { get { return this.columnPercentageReviewLotusExtIn; } }
            public global::System.Data.DataColumn PercentageReviewLotusExtOutColumn { get { return this.columnPercentageReviewLotusExtOut; } }
            public global::System.Data.DataColumn DisableCappingColumn { get { return this.columnDisableCapping; } }
            public global::System.Data.DataColumn IsExceptionColumn { get { return this.columnIsException; } }
            public global::System.Data.DataColumn ReviewerIDColumn { get { return this.columnReviewerID; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public TargetInCaseRow this[int index] { get { return ((TargetInCaseRow)(this.Rows[index])); } }

            public void AddTargetInCaseRow(TargetInCaseRow row) { this.Rows.Add(row); }

            public TargetInCaseRow AddTargetInCaseRow(int AddressOwnerID, int CaseID, float PercentageReviewExchInternal, float PercentageReviewExchExtIn, float PercentageReviewExchExtOut, float PercentageReviewIM, float PercentageReviewBloomberg, float PercentageReviewFaxInternal, float PercentageReviewFaxExtIn, float PercentageReviewFaxExtOut, float PercentageReviewLotusInternal, float PercentageReviewLotusExtIn, float PercentageReviewLotusExtOut, bool DisableCapping, bool IsException, int ReviewerID) {
                TargetInCaseRow rowTargetInCaseRow = ((TargetInCaseRow)(this.NewRow()));
                object[] columnValuesArray = new object[] { AddressOwnerID, CaseID, PercentageReviewExchInternal, PercentageReviewExchExtIn, PercentageReviewExchExtOut, PercentageReviewIM, PercentageReviewBloomberg, PercentageReviewFaxInternal, PercentageReviewFaxExtIn, PercentageReviewFaxExtOut, PercentageReviewLotusInternal, PercentageReviewLotusExtIn, PercentageReviewLotusExtOut, DisableCapping, IsException, ReviewerID };
                rowTargetInCaseRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTargetInCaseRow);
                return rowTargetInCaseRow;
            }

            public TargetInCaseRow FindByAddressOwnerIDCaseID(int AddressOwnerID, int CaseID) { return ((TargetInCaseRow)(this.Rows.Find(new object[] { AddressOwnerID, CaseID }))); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                TargetInCaseDataTable cln = ((TargetInCaseDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new TargetInCaseDataTable(); }

            internal void InitVars() {
                this.columnAddressOwnerID = base.Columns["AddressOwnerID"];
                this.columnCaseID = base.Columns["CaseID"];
                this.columnPercentageReviewExchInternal = base.Columns["PercentageReviewExchInternal"];
                this.columnPercentageReviewExchExtIn = base.Columns["PercentageReviewExchExtIn"];
                this.columnPercentageReviewExchExtOut = base.Columns["PercentageReviewExchExtOut"];
                this.columnPercentageReviewIM = base.Columns["PercentageReviewIM"];
                this.columnPercentageReviewBloomberg = base.Columns["PercentageReviewBloomberg"];
                this.columnPercentageReviewFaxInternal = base.Columns["PercentageReviewFaxInternal"];
                this.columnPercentageReviewFaxExtIn = base.Columns["PercentageReviewFaxExtIn"];
                this.columnPercentageReviewFaxExtOut = base.Columns["PercentageReviewFaxExtOut"];
                this.columnPercentageReviewLotusInternal = base.Columns["PercentageReviewLotusInternal"];
                this.columnPercentageReviewLotusExtIn = base.Columns["PercentageReviewLotusExtIn"];
                this.columnPercentageReviewLotusExtOut = base.Columns["PercentageReviewLotusExtOut"];
                this.columnDisableCapping = base.Columns["DisableCapping"];
                this.columnIsException = base.Columns["IsException"];
                this.columnReviewerID = base.Columns["ReviewerID"];
            }

            private void InitClass() {
                this.columnAddressOwnerID = new global::System.Data.DataColumn("AddressOwnerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddressOwnerID);
                this.columnCaseID = new global::System.Data.DataColumn("CaseID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaseID);
                this.columnPercentageReviewExchInternal = new global::System.Data.DataColumn("PercentageReviewExchInternal", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewExchInternal);
                this.columnPercentageReviewExchExtIn = new global::System.Data.DataColumn("PercentageReviewExchExtIn", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewExchExtIn);
                this.columnPercentageReviewExchExtOut = new global::System.Data.DataColumn("PercentageReviewExchExtOut", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewExchExtOut);
                this.columnPercentageReviewIM = new global::System.Data.DataColumn("PercentageReviewIM", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewIM);
                this.columnPercentageReviewBloomberg = new global::System.Data.DataColumn("PercentageReviewBloomberg", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewBloomberg);
                this.columnPercentageReviewFaxInternal = new global::System.Data.DataColumn("PercentageReviewFaxInternal", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewFaxInternal);
                this.columnPercentageReviewFaxExtIn = new global::System.Data.DataColumn("PercentageReviewFaxExtIn", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewFaxExtIn);
                this.columnPercentageReviewFaxExtOut = new global::System.Data.DataColumn("PercentageReviewFaxExtOut", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewFaxExtOut);
                this.columnPercentageReviewLotusInternal = new global::System.Data.DataColumn("PercentageReviewLotusInternal", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewLotusInternal);
                this.columnPercentageReviewLotusExtIn = new global::System.Data.DataColumn("PercentageReviewLotusExtIn", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewLotusExtIn);
                this.columnPercentageReviewLotusExtOut = new global::System.Data.DataColumn("PercentageReviewLotusExtOut", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageReviewLotusExtOut);
                this.columnDisableCapping = new global::System.Data.DataColumn("DisableCapping", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisableCapping);
                this.columnIsException = new global::System.Data.DataColumn("IsException", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsException);
                this.columnReviewerID = new global::System.Data.DataColumn("ReviewerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReviewerID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("TargetInCaseKey1", new global::System.Data.DataColumn[] { this.columnAddressOwnerID, this.columnCaseID }, true));
                this.columnAddressOwnerID.AllowDBNull = false;
                this.columnCaseID.AllowDBNull = false;
            }

            public TargetInCaseRow NewTargetInCaseRow() { return ((TargetInCaseRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new TargetInCaseRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(TargetInCaseRow); }

            public void RemoveTargetInCaseRow(TargetInCaseRow row) { this.Rows.Remove(row); }
        }

        public partial class TargetInCaseRow : global::System.Data.DataRow {
            private TargetInCaseDataTable tableTargetInCase;

            internal TargetInCaseRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableTargetInCase = ((TargetInCaseDataTable)(this.Table)); }

            public int AddressOwnerID { get { return ((int)(this[this.tableTargetInCase.AddressOwnerIDColumn])); } set { this[this.tableTargetInCase.AddressOwnerIDColumn] = value; } }

            public int CaseID { get { return ((int)(this[this.tableTargetInCase.CaseIDColumn])); } set { this[this.tableTargetInCase.CaseIDColumn] = value; } }

            public float PercentageReviewExchInternal {
                get { try { return ((float)(this[this.tableTargetInCase.PercentageReviewExchInternalColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PercentageReviewExchInternal' in table 'TargetInCase' is DBNull.", e); } }
                set { this[this.tableTargetInCase.PercentageReviewExchInternalColumn] = value; }
            }

            public float PercentageReviewExchExtIn {
                get { try { return ((float)(this[this.tableTargetInCase.PercentageReviewExchExtInColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PercentageReviewExchExtIn' in table 'TargetInCase' is DBNull.", e); } }
                set { this[this.tableTargetInCase.PercentageReviewExchExtInColumn] = value; }
            }

            public float PercentageReviewExchExtOut {
                get { try { return ((float)(this[this.tableTargetInCase.PercentageReviewExchExtOutColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PercentageReviewExchExtOut' in table 'TargetInCase' is DBNull.", e); } }
                set { this[this.tableTargetInCase.PercentageReviewExchExtOutColumn] = value; }
            }

            public float PercentageReviewIM {
                get { try { return ((float)(this[this.tableTargetInCase.PercentageReviewIMColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PercentageReviewIM' in table 'TargetInCase' is DBNull.", e); } }
                set { this[this.tableTargetInCase.PercentageReviewIMColumn] = value; }
            }

            public float PercentageReviewBloomberg {
                get { try { return ((float)(this[this.tableTargetInCase.PercentageReviewBloombergColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PercentageReviewBloomberg' in table 'TargetInCase' is DBNull.", e); } }
                set { this[this.tableTargetInCase.PercentageReviewBloombergColumn] = value; }
            }

            public float PercentageReviewFaxInternal {
                get { try { return ((float)(this[this.tableTargetInCase.PercentageReviewFaxInternalColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PercentageReviewFaxInternal' in table 'TargetInCase' is DBNull.", e); } }
                set { this[this.tableTargetInCase.PercentageReviewFaxInternalColumn] = value; }
            }

            public float PercentageReviewFaxExtIn {
                get { try { return ((float)(this[this.tableTargetInCase.PercentageReviewFaxExtInColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PercentageReviewFaxExtIn' in table 'TargetInCase' is DBNull.", e); } }
                set { this[this.tableTargetInCase.PercentageReviewFaxExtInColumn] = value; }
            }

            public float PercentageReviewFaxExtOut {
                get { try { return ((float)(this[this.tableTargetInCase.PercentageReviewFaxExtOutColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PercentageReviewFaxExtOut' in table 'TargetInCase' is DBNull.", e); } }
                set { this[this.tableTargetInCase.PercentageReviewFaxExtOutColumn] = value; }
            }

            public float PercentageReviewLotusInternal {
                get { try { return ((float)(this[this.tableTargetInCase.PercentageReviewLotusInternalColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PercentageReviewLotusInternal' in table 'TargetInCase' is DBNull.", e); } }
                set { this[this.tableTargetInCase.PercentageReviewLotusInternalColumn] = value; }
            }

            public float PercentageReviewLotusExtIn {
                get { try { return ((float)(this[this.tableTargetInCase.PercentageReviewLotusExtInColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PercentageReviewLotusExtIn' in table 'TargetInCase' is DBNull.", e); } }
                set { this[this.tableTargetInCase.PercentageReviewLotusExtInColumn] = value; }
            }

            public float PercentageReviewLotusExtOut {
                get { try { return ((float)(this[this.tableTargetInCase.PercentageReviewLotusExtOutColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PercentageReviewLotusExtOut' in table 'TargetInCase' is DBNull.", e); } }
                set { this[this.tableTargetInCase.PercentageReviewLotusExtOutColumn] = value; }
            }

            public bool DisableCapping {
                get { try { return ((bool)(this[this.tableTargetInCase.DisableCappingColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'DisableCapping' in table 'TargetInCase' is DBNull.", e); } }
                set { this[this.tableTargetInCase.DisableCappingColumn] = value; }
            }

            public bool IsException {
                get { try { return ((bool)(this[this.tableTargetInCase.IsExceptionColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'IsException' in table 'TargetInCase' is DBNull.", e); } }
                set { this[this.tableTargetInCase.IsExceptionColumn] = value; }
            }

            public int ReviewerID {
                get { try { return ((int)(this[this.tableTargetInCase.ReviewerIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ReviewerID' in table 'TargetInCase' is DBNull.", e); } }
                set { this[this.tableTargetInCase.ReviewerIDColumn] = value; }
            }
        }
    }
}
