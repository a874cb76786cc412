// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.Items {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("ItemTagsDS")]
    public partial class ItemTagsDS : global::System.Data.DataSet {
        private ItemTagsDataTable tableItemTags;

        public ItemTagsDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected ItemTagsDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["ItemTags"] != null)) { base.Tables.Add(new ItemTagsDataTable(ds.Tables["ItemTags"])); }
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
        public ItemTagsDataTable ItemTags { get { return this.tableItemTags; } }

        public override global::System.Data.DataSet Clone() {
            ItemTagsDS cln = ((ItemTagsDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableItemTags = ((ItemTagsDataTable)(base.Tables["ItemTags"]));
            if (((initTable == true) && (this.tableItemTags != null))) { this.tableItemTags.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "ItemTagsDS";
            this.EnforceConstraints = true;
            this.tableItemTags = new ItemTagsDataTable();
            base.Tables.Add(this.tableItemTags);
        }

        [global::System.Serializable()]
        public partial class ItemTagsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnDiscoveredItemID;
            private global::System.Data.DataColumn columnMarkingID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnReviewerID;
            private global::System.Data.DataColumn columnRuleID;

            public ItemTagsDataTable() {
                this.TableName = "ItemTags";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ItemTagsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected ItemTagsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn DiscoveredItemIDColumn { get { return this.columnDiscoveredItemID; } }
            public global::System.Data.DataColumn MarkingIDColumn { get { return this.columnMarkingID; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn ReviewerIDColumn { get { return this.columnReviewerID; } }
            public global::System.Data.DataColumn RuleIDColumn { get { return this.columnRuleID; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public ItemTagsRow this[int index] { get { return ((ItemTagsRow)(this.Rows[index])); } }

            public void AddItemTagsRow(ItemTagsRow row) { this.Rows.Add(row); }

            public ItemTagsRow FindByMarkingIDDiscoveredItemID(int MarkingID, long DiscoveredItemID) { return ((ItemTagsRow)(this.Rows.Find(new object[] { MarkingID, DiscoveredItemID }))); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                ItemTagsDataTable cln = ((ItemTagsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new ItemTagsDataTable(); }

            internal void InitVars() {
                this.columnDiscoveredItemID = base.Columns["DiscoveredItemID"];
                this.columnMarkingID = base.Columns["MarkingID"];
                this.columnName = base.Columns["Name"];
                this.columnReviewerID = base.Columns["ReviewerID"];
                this.columnRuleID = base.Columns["RuleID"];
            }

            private void InitClass() {
                this.columnDiscoveredItemID = new global::System.Data.DataColumn("DiscoveredItemID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiscoveredItemID);
                this.columnMarkingID = new global::System.Data.DataColumn("MarkingID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarkingID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnReviewerID = new global::System.Data.DataColumn("ReviewerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReviewerID);
                this.columnRuleID = new global::System.Data.DataColumn("RuleID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRuleID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("ItemTagsKey1", new global::System.Data.DataColumn[] { this.columnMarkingID, this.columnDiscoveredItemID }, true));
                this.columnMarkingID.AllowDBNull = false;
                this.columnDiscoveredItemID.AllowDBNull = false;
            }

            public ItemTagsRow NewItemTagsRow() { return ((ItemTagsRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ItemTagsRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(ItemTagsRow); }

            public void RemoveItemTagsRow(ItemTagsRow row) { this.Rows.Remove(row); }
        }

        public partial class ItemTagsRow : global::System.Data.DataRow {
            private ItemTagsDataTable tableItemTags;

            internal ItemTagsRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableItemTags = ((ItemTagsDataTable)(this.Table)); }

            public long DiscoveredItemID { get { return ((long)(this[this.tableItemTags.DiscoveredItemIDColumn])); } set { this[this.tableItemTags.DiscoveredItemIDColumn] = value; } }

            public int MarkingID { get { return ((int)(this[this.tableItemTags.MarkingIDColumn])); } set { this[this.tableItemTags.MarkingIDColumn] = value; } }

            public string Name {
                get { try { return ((string)(this[this.tableItemTags.NameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Name' in table 'ItemTags' is DBNull.", e); } }
                set { this[this.tableItemTags.NameColumn] = value; }
            }

            public int ReviewerID {
                get { try { return ((int)(this[this.tableItemTags.ReviewerIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ReviewerID' in table 'ItemTags' is DBNull.", e); } }
                set { this[this.tableItemTags.ReviewerIDColumn] = value; }
            }

            public int RuleID {
                get { try { return ((int)(this[this.tableItemTags.RuleIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'RuleID' in table 'ItemTags' is DBNull.", e); } }
                set { this[this.tableItemTags.RuleIDColumn] = value; }
            }

            public bool IsRuleIDNull() { return this.IsNull(this.tableItemTags.RuleIDColumn); }
            public void SetRuleIDNull() { this[this.tableItemTags.RuleIDColumn] = global::System.Convert.DBNull; }
        }
    }
}
