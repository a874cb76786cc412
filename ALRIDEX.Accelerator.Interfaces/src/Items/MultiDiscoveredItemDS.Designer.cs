// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.Items {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("MultiDiscoveredItemDS")]
    public partial class MultiDiscoveredItemDS : global::System.Data.DataSet {
        private ItemsDataTable tableItems;
        private TheItemDataTable tableTheItem;
        private global::System.Data.DataRelation relationItems_TheItem;

        public MultiDiscoveredItemDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected MultiDiscoveredItemDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Items"] != null)) { base.Tables.Add(new ItemsDataTable(ds.Tables["Items"])); }
                if ((ds.Tables["TheItem"] != null)) { base.Tables.Add(new TheItemDataTable(ds.Tables["TheItem"])); }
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
        public ItemsDataTable Items { get { return this.tableItems; } }

        [global::System.ComponentModel.Browsable(false)]
        public TheItemDataTable TheItem { get { return this.tableTheItem; } }

        public override global::System.Data.DataSet Clone() {
            MultiDiscoveredItemDS cln = ((MultiDiscoveredItemDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableItems = ((ItemsDataTable)(base.Tables["Items"]));
            if (((initTable == true) && (this.tableItems != null))) { this.tableItems.InitVars(); }
            this.tableTheItem = ((TheItemDataTable)(base.Tables["TheItem"]));
            if (((initTable == true) && (this.tableTheItem != null))) { this.tableTheItem.InitVars(); }
            this.relationItems_TheItem = this.Relations["Items_TheItem"];
        }

        private void InitClass() {
            this.DataSetName = "MultiDiscoveredItemDS";
            this.EnforceConstraints = true;
            this.tableItems = new ItemsDataTable();
            base.Tables.Add(this.tableItems);
            this.tableTheItem = new TheItemDataTable();
            base.Tables.Add(this.tableTheItem);
            this.relationItems_TheItem = new global::System.Data.DataRelation("Items_TheItem", new global::System.Data.DataColumn[] { this.tableItems.ItemsIDColumn }, new global::System.Data.DataColumn[] { this.tableTheItem.ItemsIDColumn }, false);
            this.relationItems_TheItem.Nested = true;
            this.Relations.Add(this.relationItems_TheItem);
        }

        [global::System.Serializable()]
        public partial class ItemsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnItemsID;
            private global::System.Data.DataColumn columnOptionID;
            private global::System.Data.DataColumn columnProxyID;
            private global::System.Data.DataColumn columnSourceID;
            private global::System.Data.DataColumn columnDestID;
            private global::System.Data.DataColumn columnMarkingID;
            private global::System.Data.DataColumn columnAppraisalID;
            private global::System.Data.DataColumn columnEscalationID;
            private global::System.Data.DataColumn columnEscalationOwnerID;
            private global::System.Data.DataColumn columnComment;

            public ItemsDataTable() {
                this.TableName = "Items";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ItemsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected ItemsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn ItemsIDColumn { get { return this.columnItemsID; } }
            public global::System.Data.DataColumn OptionIDColumn { get { return this.columnOptionID; } }
            public global::System.Data.DataColumn ProxyIDColumn { get { return this.columnProxyID; } }
            public global::System.Data.DataColumn SourceIDColumn { get { return this.columnSourceID; } }
            public global::System.Data.DataColumn DestIDColumn { get { return this.columnDestID; } }
            public global::System.Data.DataColumn MarkingIDColumn { get { return this.columnMarkingID; } }
            public global::System.Data.DataColumn AppraisalIDColumn { get { return this.columnAppraisalID; } }
            public global::System.Data.DataColumn EscalationIDColumn { get { return this.columnEscalationID; } }
            public global::System.Data.DataColumn EscalationOwnerIDColumn { get { return this.columnEscalationOwnerID; } }
            public global::System.Data.DataColumn CommentColumn { get { return this.columnComment; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public ItemsRow this[int index] { get { return ((ItemsRow)(this.Rows[index])); } }

            public void AddItemsRow(ItemsRow row) { this.Rows.Add(row); }

            public ItemsRow FindByItemsID(int ItemsID) { return ((ItemsRow)(this.Rows.Find(new object[] { ItemsID }))); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                ItemsDataTable cln = ((ItemsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new ItemsDataTable(); }

            internal void InitVars() {
                this.columnItemsID = base.Columns["ItemsID"];
                this.columnOptionID = base.Columns["OptionID"];
                this.columnProxyID = base.Columns["ProxyID"];
                this.columnSourceID = base.Columns["SourceID"];
                this.columnDestID = base.Columns["DestID"];
                this.columnMarkingID = base.Columns["MarkingID"];
                this.columnAppraisalID = base.Columns["AppraisalID"];
                this.columnEscalationID = base.Columns["EscalationID"];
                this.columnEscalationOwnerID = base.Columns["EscalationOwnerID"];
                this.columnComment = base.Columns["Comment"];
            }

            private void InitClass() {
                this.columnItemsID = new global::System.Data.DataColumn("ItemsID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemsID);
                this.columnOptionID = new global::System.Data.DataColumn("OptionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOptionID);
                this.columnProxyID = new global::System.Data.DataColumn("ProxyID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProxyID);
                this.columnSourceID = new global::System.Data.DataColumn("SourceID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSourceID);
                this.columnDestID = new global::System.Data.DataColumn("DestID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDestID);
                this.columnMarkingID = new global::System.Data.DataColumn("MarkingID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarkingID);
                this.columnAppraisalID = new global::System.Data.DataColumn("AppraisalID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAppraisalID);
                this.columnEscalationID = new global::System.Data.DataColumn("EscalationID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEscalationID);
                this.columnEscalationOwnerID = new global::System.Data.DataColumn("EscalationOwnerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEscalationOwnerID);
                this.columnComment = new global::System.Data.DataColumn("Comment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComment);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("ItemsKey1", new global::System.Data.DataColumn[] { this.columnItemsID }, true));
                this.columnItemsID.AllowDBNull = false;
                this.columnItemsID.AutoIncrement = true;
            }

            public ItemsRow NewItemsRow() { return ((ItemsRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ItemsRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(ItemsRow); }

            public void RemoveItemsRow(ItemsRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class TheItemDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnItemsID;
            private global::System.Data.DataColumn columnID;

            public TheItemDataTable() {
                this.TableName = "TheItem";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal TheItemDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected TheItemDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn ItemsIDColumn { get { return this.columnItemsID; } }
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public TheItemRow this[int index] { get { return ((TheItemRow)(this.Rows[index])); } }

            public void AddTheItemRow(TheItemRow row) { this.Rows.Add(row); }

            public TheItemRow AddTheItemRow(ItemsRow parentItemsRowByItemsID, int ID) {
                TheItemRow rowTheItemRow = ((TheItemRow)(this.NewRow()));
                object[] columnValuesArray = new object[] { null, ID };
                if ((parentItemsRowByItemsID != null)) { columnValuesArray[0] = parentItemsRowByItemsID["ItemsID"]; }
                rowTheItemRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTheItemRow);
                return rowTheItemRow;
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                TheItemDataTable cln = ((TheItemDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new TheItemDataTable(); }

            internal void InitVars() {
                this.columnItemsID = base.Columns["ItemsID"];
                this.columnID = base.Columns["ID"];
            }

            private void InitClass() {
                this.columnItemsID = new global::System.Data.DataColumn("ItemsID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemsID);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
            }

            public TheItemRow NewTheItemRow() { return ((TheItemRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new TheItemRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(TheItemRow); }

            public void RemoveTheItemRow(TheItemRow row) { this.Rows.Remove(row); }
        }

        public partial class ItemsRow : global::System.Data.DataRow {
            private ItemsDataTable tableItems;

            internal ItemsRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableItems = ((ItemsDataTable)(this.Table)); }

            public int ItemsID { get { return ((int)(this[this.tableItems.ItemsIDColumn])); } set { this[this.tableItems.ItemsIDColumn] = value; } }

            public int OptionID {
                get { try { return ((int)(this[this.tableItems.OptionIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'OptionID' in table 'Items' is DBNull.", e); } }
                set { this[this.tableItems.OptionIDColumn] = value; }
            }

            public int ProxyID {
                get { try { return ((int)(this[this.tableItems.ProxyIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ProxyID' in table 'Items' is DBNull.", e); } }
                set { this[this.tableItems.ProxyIDColumn] = value; }
            }

            public int SourceID {
                get { try { return ((int)(this[this.tableItems.SourceIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'SourceID' in table 'Items' is DBNull.", e); } }
                set { this[this.tableItems.SourceIDColumn] = value; }
            }

            public int DestID {
                get { try { return ((int)(this[this.tableItems.DestIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'DestID' in table 'Items' is DBNull.", e); } }
                set { this[this.tableItems.DestIDColumn] = value; }
            }

            public int MarkingID {
                get { try { return ((int)(this[this.tableItems.MarkingIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'MarkingID' in table 'Items' is DBNull.", e); } }
                set { this[this.tableItems.MarkingIDColumn] = value; }
            }

            public int AppraisalID {
                get { try { return ((int)(this[this.tableItems.AppraisalIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'AppraisalID' in table 'Items' is DBNull.", e); } }
                set { this[this.tableItems.AppraisalIDColumn] = value; }
            }

            public int EscalationID {
                get { try { return ((int)(this[this.tableItems.EscalationIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'EscalationID' in table 'Items' is DBNull.", e); } }
                set { this[this.tableItems.EscalationIDColumn] = value; }
            }

            public int EscalationOwnerID {
                get { try { return ((int)(this[this.tableItems.EscalationOwnerIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'EscalationOwnerID' in table 'Items' is DBNull.", e); } }
                set { this[this.tableItems.EscalationOwnerIDColumn] = value; }
            }

            public string Comment {
                get { try { return ((string)(this[this.tableItems.CommentColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Comment' in table 'Items' is DBNull.", e); } }
                set { this[this.tableItems.CommentColumn] = value; }
            }

            public bool IsAppraisalIDNull() { return this.IsNull(this.tableItems.AppraisalIDColumn); }
            public void SetAppraisalIDNull() { this[this.tableItems.AppraisalIDColumn] = global::System.Convert.DBNull; }

            public bool IsCommentNull() { return this.IsNull(this.tableItems.CommentColumn); }
            public void SetCommentNull() { this[this.tableItems.CommentColumn] = global::System.Convert.DBNull; }

            public bool IsEscalationIDNull() { return this.IsNull(this.tableItems.EscalationIDColumn); }
            public void SetEscalationIDNull() { this[this.tableItems.EscalationIDColumn] = global::System.Convert.DBNull; }

            public bool IsEscalationOwnerIDNull() { return this.IsNull(this.tableItems.EscalationOwnerIDColumn); }
            public void SetEscalationOwnerIDNull() { this[this.tableItems.EscalationOwnerIDColumn] = global::System.Convert.DBNull; }

            public bool IsMarkingIDNull() { return this.IsNull(this.tableItems.MarkingIDColumn); }
            public void SetMarkingIDNull() { this[this.tableItems.MarkingIDColumn] = global::System.Convert.DBNull; }

            public TheItemRow[] GetTheItemRows() {
                if ((this.Table.ChildRelations["Items_TheItem"] == null)) { return new TheItemRow[0]; }
                return ((TheItemRow[])(base.GetChildRows(this.Table.ChildRelations["Items_TheItem"])));
            }
        }

        public partial class TheItemRow : global::System.Data.DataRow {
            private TheItemDataTable tableTheItem;

            internal TheItemRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableTheItem = ((TheItemDataTable)(this.Table)); }

            public int ItemsID {
                get { try { return ((int)(this[this.tableTheItem.ItemsIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ItemsID' in table 'TheItem' is DBNull.", e); } }
                set { this[this.tableTheItem.ItemsIDColumn] = value; }
            }

            public int ID {
                get { try { return ((int)(this[this.tableTheItem.IDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ID' in table 'TheItem' is DBNull.", e); } }
                set { this[this.tableTheItem.IDColumn] = value; }
            }

            public ItemsRow ItemsRow {
                get { return ((ItemsRow)(this.GetParentRow(this.Table.ParentRelations["Items_TheItem"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["Items_TheItem"]); }
            }
        }
    }
}
