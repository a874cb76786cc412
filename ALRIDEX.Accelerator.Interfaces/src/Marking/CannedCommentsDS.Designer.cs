// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.Marking {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("CannedCommentsDS")]
    public partial class CannedCommentsDS : global::System.Data.DataSet {
        private CannedCommentsDataTable tableCannedComments;

        public CannedCommentsDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected CannedCommentsDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["CannedComments"] != null)) { base.Tables.Add(new CannedCommentsDataTable(ds.Tables["CannedComments"])); }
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
        public CannedCommentsDataTable CannedComments { get { return this.tableCannedComments; } }

        public override global::System.Data.DataSet Clone() {
            CannedCommentsDS cln = ((CannedCommentsDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableCannedComments = ((CannedCommentsDataTable)(base.Tables["CannedComments"]));
            if (((initTable == true) && (this.tableCannedComments != null))) { this.tableCannedComments.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "CannedCommentsDS";
            this.EnforceConstraints = true;
            this.tableCannedComments = new CannedCommentsDataTable();
            base.Tables.Add(this.tableCannedComments);
        }

        [global::System.Serializable()]
        public partial class CannedCommentsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCannedCommentID;
            private global::System.Data.DataColumn columnShortComment;
            private global::System.Data.DataColumn columnFullComment;

            public CannedCommentsDataTable() {
                this.TableName = "CannedComments";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal CannedCommentsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected CannedCommentsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CannedCommentIDColumn { get { return this.columnCannedCommentID; } }
            public global::System.Data.DataColumn ShortCommentColumn { get { return this.columnShortComment; } }
            public global::System.Data.DataColumn FullCommentColumn { get { return this.columnFullComment; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public CannedCommentsRow this[int index] { get { return ((CannedCommentsRow)(this.Rows[index])); } }

            public void AddCannedCommentsRow(CannedCommentsRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                CannedCommentsDataTable cln = ((CannedCommentsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new CannedCommentsDataTable(); }

            internal void InitVars() {
                this.columnCannedCommentID = base.Columns["CannedCommentID"];
                this.columnShortComment = base.Columns["ShortComment"];
                this.columnFullComment = base.Columns["FullComment"];
            }

            private void InitClass() {
                this.columnCannedCommentID = new global::System.Data.DataColumn("CannedCommentID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCannedCommentID);
                this.columnShortComment = new global::System.Data.DataColumn("ShortComment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShortComment);
                this.columnFullComment = new global::System.Data.DataColumn("FullComment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFullComment);
            }

            public CannedCommentsRow NewCannedCommentsRow() { return ((CannedCommentsRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new CannedCommentsRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(CannedCommentsRow); }

            public void RemoveCannedCommentsRow(CannedCommentsRow row) { this.Rows.Remove(row); }
        }

        public partial class CannedCommentsRow : global::System.Data.DataRow {
            private CannedCommentsDataTable tableCannedComments;

            internal CannedCommentsRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableCannedComments = ((CannedCommentsDataTable)(this.Table)); }

            public int CannedCommentID {
                get { try { return ((int)(this[this.tableCannedComments.CannedCommentIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'CannedCommentID' in table 'CannedComments' is DBNull.", e); } }
                set { this[this.tableCannedComments.CannedCommentIDColumn] = value; }
            }

            public string ShortComment {
                get { try { return ((string)(this[this.tableCannedComments.ShortCommentColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ShortComment' in table 'CannedComments' is DBNull.", e); } }
                set { this[this.tableCannedComments.ShortCommentColumn] = value; }
            }

            public string FullComment {
                get { try { return ((string)(this[this.tableCannedComments.FullCommentColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'FullComment' in table 'CannedComments' is DBNull.", e); } }
                set { this[this.tableCannedComments.FullCommentColumn] = value; }
            }
        }
    }
}
