// Typed DataSet: only the tables, columns and members that the code calls.
namespace Accelerator.Client.Review {

    /// <summary>
    /// The metadata XML that the archive keeps as a legal hold's reason: one "Reason" element per
    /// reason, its text read into the row's Value.
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MetaData : global::System.Data.DataSet {
        private ReasonDataTable tableReason;

        /// <summary>
        /// Builds the set with its single Reason table.
        /// </summary>
        public MetaData() {
            // The table is added between BeginInit and EndInit, so it joins the set within one
            // initialization.
            this.BeginInit();
            this.DataSetName = "MetaData";
            this.tableReason = new ReasonDataTable();
            base.Tables.Add(this.tableReason);
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        public ReasonDataTable Reason { get { return this.tableReason; } }

        public partial class ReasonDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnValue;

            public ReasonDataTable() {
                this.TableName = "Reason";
                // MappingType.SimpleContent maps the column to the text inside the Reason element
                // rather than to a child element or attribute, so reading <Reason>some
                // text</Reason> gives a row whose Value is "some text".
                this.columnValue = new global::System.Data.DataColumn("Value", typeof(string), null, global::System.Data.MappingType.SimpleContent);
                base.Columns.Add(this.columnValue);
            }

            public global::System.Data.DataColumn ValueColumn { get { return this.columnValue; } }

            /// <summary>
            /// These overrides make the table build ReasonRow objects, and its copies
            /// ReasonDataTable objects, so every row of Reason can be cast to ReasonRow.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new ReasonDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ReasonRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(ReasonRow); }
        }

        public partial class ReasonRow : global::System.Data.DataRow {
            private ReasonDataTable tableReason;

            /// <summary>
            /// The row keeps its table, cast once, so Value can reach the column directly.
            /// </summary>
            internal ReasonRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableReason = ((ReasonDataTable)(this.Table)); }

            public string Value {
                // A cell holding DBNull makes this cast throw InvalidCastException; only a value
                // that has been set reads back as a string.
                get { return ((string)(this[this.tableReason.ValueColumn])); }
                set { this[this.tableReason.ValueColumn] = value; }
            }
        }
    }
}
