#pragma warning disable 1591

namespace Alvovio.Accelerator.DynamicSchemaManager
{

/// <summary>
/// Typed DataSet of the upgrade: the details of the cases held in a customer database.
/// </summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
[System.Serializable()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute("UpgradeDS")]
public partial class UpgradeDS : global::System.Data.DataSet
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Serializable()]
    public partial class CaseDetailsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable
    {
        private global::System.Data.DataColumn columnCaseId;

        private global::System.Data.DataColumn columnName;

        private global::System.Data.DataColumn columnAnalyticsStatusID;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CaseDetailsDataTable()
        {
            this.TableName = "CaseDetails";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected CaseDetailsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) :
                base(info, context)
        {
            this.InitVars();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn CaseIdColumn
        {
            get
            {
                return this.columnCaseId;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn NameColumn
        {
            get
            {
                return this.columnName;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn AnalyticsStatusIDColumn
        {
            get
            {
                return this.columnAnalyticsStatusID;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public int Count
        {
            get
            {
                return this.Rows.Count;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CaseDetailsRow this[int index]
        {
            get
            {
                return ((CaseDetailsRow)(this.Rows[index]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual global::System.Collections.IEnumerator GetEnumerator()
        {
            return this.Rows.GetEnumerator();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataTable Clone()
        {
            CaseDetailsDataTable cln = ((CaseDetailsDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataTable CreateInstance()
        {
            return new CaseDetailsDataTable();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars()
        {
            this.columnCaseId = base.Columns["CaseId"];
            this.columnName = base.Columns["Name"];
            this.columnAnalyticsStatusID = base.Columns["AnalyticsStatusID"];
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass()
        {
            this.columnCaseId = new global::System.Data.DataColumn("CaseId", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnCaseId);
            this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnName);
            this.columnAnalyticsStatusID = new global::System.Data.DataColumn("AnalyticsStatusID", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnAnalyticsStatusID);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("UpgradeDSKey1", new global::System.Data.DataColumn[] {
                            this.columnCaseId}, true));
            this.columnCaseId.AllowDBNull = false;
            this.columnCaseId.Unique = true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CaseDetailsRow NewCaseDetailsRow()
        {
            return ((CaseDetailsRow)(this.NewRow()));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
        {
            return new CaseDetailsRow(builder);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Type GetRowType()
        {
            return typeof(CaseDetailsRow);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class CaseDetailsRow : global::System.Data.DataRow
    {
        private CaseDetailsDataTable tableCaseDetails;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal CaseDetailsRow(global::System.Data.DataRowBuilder rb) :
                base(rb)
        {
            this.tableCaseDetails = ((CaseDetailsDataTable)(this.Table));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Name
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableCaseDetails.NameColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'CaseDetails\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableCaseDetails.NameColumn] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int AnalyticsStatusID
        {
            get
            {
                try
                {
                    return ((int)(this[this.tableCaseDetails.AnalyticsStatusIDColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'AnalyticsStatusID\' in table \'CaseDetails\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableCaseDetails.AnalyticsStatusIDColumn] = value;
            }
        }
    }

    private CaseDetailsDataTable tableCaseDetails;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public UpgradeDS()
    {
        this.BeginInit();
        this.InitClass();
        this.EndInit();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected UpgradeDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) :
            base(info, context)
    {
        this.InitVars();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Browsable(false)]
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
    public CaseDetailsDataTable CaseDetails
    {
        get
        {
            return this.tableCaseDetails;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override global::System.Data.DataSet Clone()
    {
        UpgradeDS cln = ((UpgradeDS)(base.Clone()));
        cln.InitVars();
        return cln;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal void InitVars()
    {
        this.tableCaseDetails = ((CaseDetailsDataTable)(base.Tables["CaseDetails"]));
        if ((this.tableCaseDetails != null))
        {
            this.tableCaseDetails.InitVars();
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitClass()
    {
        this.DataSetName = "UpgradeDS";
        this.Prefix = "";
        this.Namespace = "http://tempuri.org/UpgradeDS.xsd";
        this.EnforceConstraints = true;
        this.tableCaseDetails = new CaseDetailsDataTable();
        base.Tables.Add(this.tableCaseDetails);
    }
}

}

#pragma warning restore 1591
