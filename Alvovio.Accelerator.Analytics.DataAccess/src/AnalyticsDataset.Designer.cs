#pragma warning disable 1591

namespace Alvovio.Accelerator.Analytics.DataAccess
{

/// <summary>
/// Typed DataSet of the analytics results: the rule engine tasks completed and the conversation
/// indexes of a case with their items. The columns are those of the stored procedures' result
/// sets, added when the tables are filled.
/// </summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
[System.Serializable()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute("AnalyticsDataset")]
public partial class AnalyticsDataset : global::System.Data.DataSet
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Serializable()]
    public partial class RuleEngineCompletedDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public RuleEngineCompletedDataTable()
        {
            this.TableName = "RuleEngineCompleted";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal RuleEngineCompletedDataTable(global::System.Data.DataTable table)
        {
            this.TableName = table.TableName;
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected RuleEngineCompletedDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) :
                base(info, context)
        {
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
        public virtual global::System.Collections.IEnumerator GetEnumerator()
        {
            return this.Rows.GetEnumerator();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataTable CreateInstance()
        {
            return new RuleEngineCompletedDataTable();
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Serializable()]
    public partial class ConversationIndexesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ConversationIndexesDataTable()
        {
            this.TableName = "ConversationIndexes";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal ConversationIndexesDataTable(global::System.Data.DataTable table)
        {
            this.TableName = table.TableName;
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected ConversationIndexesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) :
                base(info, context)
        {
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
        public virtual global::System.Collections.IEnumerator GetEnumerator()
        {
            return this.Rows.GetEnumerator();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataTable CreateInstance()
        {
            return new ConversationIndexesDataTable();
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Serializable()]
    public partial class ConversationIndexItemsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ConversationIndexItemsDataTable()
        {
            this.TableName = "ConversationIndexItems";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal ConversationIndexItemsDataTable(global::System.Data.DataTable table)
        {
            this.TableName = table.TableName;
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected ConversationIndexItemsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) :
                base(info, context)
        {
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
        public virtual global::System.Collections.IEnumerator GetEnumerator()
        {
            return this.Rows.GetEnumerator();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataTable CreateInstance()
        {
            return new ConversationIndexItemsDataTable();
        }
    }

    private RuleEngineCompletedDataTable tableRuleEngineCompleted;

    private ConversationIndexesDataTable tableConversationIndexes;

    private ConversationIndexItemsDataTable tableConversationIndexItems;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AnalyticsDataset()
    {
        this.BeginInit();
        this.InitClass();
        this.EndInit();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected AnalyticsDataset(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) :
            base(info, context)
    {
        this.InitVars();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Browsable(false)]
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
    public RuleEngineCompletedDataTable RuleEngineCompleted
    {
        get
        {
            return this.tableRuleEngineCompleted;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Browsable(false)]
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
    public ConversationIndexesDataTable ConversationIndexes
    {
        get
        {
            return this.tableConversationIndexes;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Browsable(false)]
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
    public ConversationIndexItemsDataTable ConversationIndexItems
    {
        get
        {
            return this.tableConversationIndexItems;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override global::System.Data.DataSet Clone()
    {
        AnalyticsDataset cln = ((AnalyticsDataset)(base.Clone()));
        cln.InitVars();
        return cln;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal void InitVars()
    {
        this.tableRuleEngineCompleted = ((RuleEngineCompletedDataTable)(base.Tables["RuleEngineCompleted"]));
        this.tableConversationIndexes = ((ConversationIndexesDataTable)(base.Tables["ConversationIndexes"]));
        this.tableConversationIndexItems = ((ConversationIndexItemsDataTable)(base.Tables["ConversationIndexItems"]));
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitClass()
    {
        this.DataSetName = "AnalyticsDataset";
        this.Prefix = "";
        this.Namespace = "http://tempuri.org/AnalyticsDataset.xsd";
        this.EnforceConstraints = true;
        this.tableRuleEngineCompleted = new RuleEngineCompletedDataTable();
        base.Tables.Add(this.tableRuleEngineCompleted);
        this.tableConversationIndexes = new ConversationIndexesDataTable();
        base.Tables.Add(this.tableConversationIndexes);
        this.tableConversationIndexItems = new ConversationIndexItemsDataTable();
        base.Tables.Add(this.tableConversationIndexItems);
    }
}

}

#pragma warning restore 1591
