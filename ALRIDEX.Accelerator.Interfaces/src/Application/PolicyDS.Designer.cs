// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.Application {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("PolicyDS")]
    public partial class PolicyDS : global::System.Data.DataSet {
        private tblPolicyDataTable tabletblPolicy;
        private PolStatDataTable tablePolStat;

        public PolicyDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected PolicyDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["tblPolicy"] != null)) { base.Tables.Add(new tblPolicyDataTable(ds.Tables["tblPolicy"])); }
                if ((ds.Tables["PolStat"] != null)) { base.Tables.Add(new PolStatDataTable(ds.Tables["PolStat"])); }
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
        public tblPolicyDataTable tblPolicy { get { return this.tabletblPolicy; } }

        [global::System.ComponentModel.Browsable(false)]
        public PolStatDataTable PolStat { get { return this.tablePolStat; } }

        public override global::System.Data.DataSet Clone() {
            PolicyDS cln = ((PolicyDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tabletblPolicy = ((tblPolicyDataTable)(base.Tables["tblPolicy"]));
            if (((initTable == true) && (this.tabletblPolicy != null))) { this.tabletblPolicy.InitVars(); }
            this.tablePolStat = ((PolStatDataTable)(base.Tables["PolStat"]));
            if (((initTable == true) && (this.tablePolStat != null))) { this.tablePolStat.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "PolicyDS";
            this.EnforceConstraints = true;
            this.tabletblPolicy = new tblPolicyDataTable();
            base.Tables.Add(this.tabletblPolicy);
            this.tablePolStat = new PolStatDataTable();
            base.Tables.Add(this.tablePolStat);
        }

        [global::System.Serializable()]
        public partial class tblPolicyDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnPolicyID;
            private global::System.Data.DataColumn columnPolicyName;
            private global::System.Data.DataColumn columnPolicyAppType;
            private global::System.Data.DataColumn columnPolicyType;
            private global::System.Data.DataColumn columnPolicyHidden;
            private global::System.Data.DataColumn columnPolicyTypeName;
            private global::System.Data.DataColumn columnPolicyDescription;

            public tblPolicyDataTable() {
                this.TableName = "tblPolicy";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal tblPolicyDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected tblPolicyDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn PolicyIDColumn { get { return this.columnPolicyID; } }
            public global::System.Data.DataColumn PolicyNameColumn { get { return this.columnPolicyName; } }
            public global::System.Data.DataColumn PolicyAppTypeColumn { get { return this.columnPolicyAppType; } }
            public global::System.Data.DataColumn PolicyTypeColumn { get { return this.columnPolicyType; } }
            public global::System.Data.DataColumn PolicyHiddenColumn { get { return this.columnPolicyHidden; } }
            public global::System.Data.DataColumn PolicyTypeNameColumn { get { return this.columnPolicyTypeName; } }
            public global::System.Data.DataColumn PolicyDescriptionColumn { get { return this.columnPolicyDescription; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public tblPolicyRow this[int index] { get { return ((tblPolicyRow)(this.Rows[index])); } }

            public void AddtblPolicyRow(tblPolicyRow row) { this.Rows.Add(row); }

            public tblPolicyRow AddtblPolicyRow(int PolicyID, string PolicyName, int PolicyAppType, int PolicyType, bool PolicyHidden, string PolicyTypeName, string PolicyDescription) {
                tblPolicyRow rowtblPolicyRow = ((tblPolicyRow)(this.NewRow()));
                object[] columnValuesArray = new object[] { PolicyID, PolicyName, PolicyAppType, PolicyType, PolicyHidden, PolicyTypeName, PolicyDescription };
                rowtblPolicyRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblPolicyRow);
                return rowtblPolicyRow;
            }

            public tblPolicyRow FindByPolicyNamePolicyAppTypePolicyType(string PolicyName, int PolicyAppType, int PolicyType) { return ((tblPolicyRow)(this.Rows.Find(new object[] { PolicyName, PolicyAppType, PolicyType }))); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                tblPolicyDataTable cln = ((tblPolicyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new tblPolicyDataTable(); }

            internal void InitVars() {
                this.columnPolicyID = base.Columns["PolicyID"];
                this.columnPolicyName = base.Columns["PolicyName"];
                this.columnPolicyAppType = base.Columns["PolicyAppType"];
                this.columnPolicyType = base.Columns["PolicyType"];
                this.columnPolicyHidden = base.Columns["PolicyHidden"];
                this.columnPolicyTypeName = base.Columns["PolicyTypeName"];
                this.columnPolicyDescription = base.Columns["PolicyDescription"];
            }

            private void InitClass() {
                this.columnPolicyID = new global::System.Data.DataColumn("PolicyID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPolicyID);
                this.columnPolicyName = new global::System.Data.DataColumn("PolicyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPolicyName);
                this.columnPolicyAppType = new global::System.Data.DataColumn("PolicyAppType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPolicyAppType);
                this.columnPolicyType = new global::System.Data.DataColumn("PolicyType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPolicyType);
                this.columnPolicyHidden = new global::System.Data.DataColumn("PolicyHidden", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPolicyHidden);
                this.columnPolicyTypeName = new global::System.Data.DataColumn("PolicyTypeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPolicyTypeName);
                this.columnPolicyDescription = new global::System.Data.DataColumn("PolicyDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPolicyDescription);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("tblPolicyKey1", new global::System.Data.DataColumn[] { this.columnPolicyName, this.columnPolicyAppType, this.columnPolicyType }, true));
                this.columnPolicyName.AllowDBNull = false;
                this.columnPolicyAppType.AllowDBNull = false;
                this.columnPolicyType.AllowDBNull = false;
            }

            public tblPolicyRow NewtblPolicyRow() { return ((tblPolicyRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new tblPolicyRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(tblPolicyRow); }

            public void RemovetblPolicyRow(tblPolicyRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class PolStatDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnf;
            private global::System.Data.DataColumn columnt;
            private global::System.Data.DataColumn columnid;

            public PolStatDataTable() {
                this.TableName = "PolStat";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal PolStatDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected PolStatDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn fColumn { get { return this.columnf; } }
            public global::System.Data.DataColumn tColumn { get { return this.columnt; } }
            public global::System.Data.DataColumn idColumn { get { return this.columnid; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public PolStatRow this[int index] { get { return ((PolStatRow)(this.Rows[index])); } }

            public void AddPolStatRow(PolStatRow row) { this.Rows.Add(row); }

            public PolStatRow AddPolStatRow(int f, string t, int id) {
                PolStatRow rowPolStatRow = ((PolStatRow)(this.NewRow()));
                object[] columnValuesArray = new object[] { f, t, id };
                rowPolStatRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPolStatRow);
                return rowPolStatRow;
            }

            public PolStatRow FindByid(int id) { return ((PolStatRow)(this.Rows.Find(new object[] { id }))); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                PolStatDataTable cln = ((PolStatDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new PolStatDataTable(); }

            internal void InitVars() {
                this.columnf = base.Columns["f"];
                this.columnt = base.Columns["t"];
                this.columnid = base.Columns["id"];
            }

            private void InitClass() {
                this.columnf = new global::System.Data.DataColumn("f", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnf);
                this.columnt = new global::System.Data.DataColumn("t", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnt);
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PolStatKey1", new global::System.Data.DataColumn[] { this.columnid }, true));
                this.columnid.AllowDBNull = false;
            }

            public PolStatRow NewPolStatRow() { return ((PolStatRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PolStatRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(PolStatRow); }

            public void RemovePolStatRow(PolStatRow row) { this.Rows.Remove(row); }
        }

        public partial class tblPolicyRow : global::System.Data.DataRow {
            private tblPolicyDataTable tabletblPolicy;

            internal tblPolicyRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tabletblPolicy = ((tblPolicyDataTable)(this.Table)); }

            public int PolicyID {
                get { try { return ((int)(this[this.tabletblPolicy.PolicyIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PolicyID' in table 'tblPolicy' is DBNull.", e); } }
                set { this[this.tabletblPolicy.PolicyIDColumn] = value; }
            }

            public string PolicyName { get { return ((string)(this[this.tabletblPolicy.PolicyNameColumn])); } set { this[this.tabletblPolicy.PolicyNameColumn] = value; } }

            public int PolicyAppType { get { return ((int)(this[this.tabletblPolicy.PolicyAppTypeColumn])); } set { this[this.tabletblPolicy.PolicyAppTypeColumn] = value; } }

            public int PolicyType { get { return ((int)(this[this.tabletblPolicy.PolicyTypeColumn])); } set { this[this.tabletblPolicy.PolicyTypeColumn] = value; } }

            public bool PolicyHidden {
                get { try { return ((bool)(this[this.tabletblPolicy.PolicyHiddenColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PolicyHidden' in table 'tblPolicy' is DBNull.", e); } }
                set { this[this.tabletblPolicy.PolicyHiddenColumn] = value; }
            }

            public string PolicyTypeName {
                get { try { return ((string)(this[this.tabletblPolicy.PolicyTypeNameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PolicyTypeName' in table 'tblPolicy' is DBNull.", e); } }
                set { this[this.tabletblPolicy.PolicyTypeNameColumn] = value; }
            }

            public string PolicyDescription {
                get { try { return ((string)(this[this.tabletblPolicy.PolicyDescriptionColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PolicyDescription' in table 'tblPolicy' is DBNull.", e); } }
                set { this[this.tabletblPolicy.PolicyDescriptionColumn] = value; }
            }
        }

        public partial class PolStatRow : global::System.Data.DataRow {
            private PolStatDataTable tablePolStat;

            internal PolStatRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablePolStat = ((PolStatDataTable)(this.Table)); }

            public int f {
                get { try { return ((int)(this[this.tablePolStat.fColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'f' in table 'PolStat' is DBNull.", e); } }
                set { this[this.tablePolStat.fColumn] = value; }
            }

            public string t {
                get { try { return ((string)(this[this.tablePolStat.tColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 't' in table 'PolStat' is DBNull.", e); } }
                set { this[this.tablePolStat.tColumn] = value; }
            }

            public int id { get { return ((int)(this[this.tablePolStat.idColumn])); } set { this[this.tablePolStat.idColumn] = value; } }
        }
    }
}
