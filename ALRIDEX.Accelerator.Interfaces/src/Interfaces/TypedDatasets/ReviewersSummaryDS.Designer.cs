// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.Interfaces.TypedDatasets {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("ReviewersSummaryDS")]
    public partial class ReviewersSummaryDS : global::System.Data.DataSet {
        private ReviewersSummariesDataTable tableReviewersSummaries;

        public ReviewersSummaryDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected ReviewersSummaryDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["ReviewersSummaries"] != null)) { base.Tables.Add(new ReviewersSummariesDataTable(ds.Tables["ReviewersSummaries"])); }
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
        public ReviewersSummariesDataTable ReviewersSummaries { get { return this.tableReviewersSummaries; } }

        public override global::System.Data.DataSet Clone() {
            ReviewersSummaryDS cln = ((ReviewersSummaryDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableReviewersSummaries = ((ReviewersSummariesDataTable)(base.Tables["ReviewersSummaries"]));
            if (((initTable == true) && (this.tableReviewersSummaries != null))) { this.tableReviewersSummaries.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "ReviewersSummaryDS";
            this.EnforceConstraints = true;
            this.tableReviewersSummaries = new ReviewersSummariesDataTable();
            base.Tables.Add(this.tableReviewersSummaries);
        }

        [global::System.Serializable()]
        public partial class ReviewersSummariesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCaseID;
            private global::System.Data.DataColumn columnReviewerID;
            private global::System.Data.DataColumn columnPending;
            private global::System.Data.DataColumn columnReviewed;
            private global::System.Data.DataColumn columnQuestioned;
            private global::System.Data.DataColumn columnNumItems;
            private global::System.Data.DataColumn columnLastActivity;
            private global::System.Data.DataColumn columnName;

            public ReviewersSummariesDataTable() {
                this.TableName = "ReviewersSummaries";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ReviewersSummariesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected ReviewersSummariesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn CaseIDColumn { get { return this.columnCaseID; } }
            public global::System.Data.DataColumn ReviewerIDColumn { get { return this.columnReviewerID; } }
            public global::System.Data.DataColumn PendingColumn { get { return this.columnPending; } }
            public global::System.Data.DataColumn ReviewedColumn { get { return this.columnReviewed; } }
            public global::System.Data.DataColumn QuestionedColumn { get { return this.columnQuestioned; } }
            public global::System.Data.DataColumn NumItemsColumn { get { return this.columnNumItems; } }
            public global::System.Data.DataColumn LastActivityColumn { get { return this.columnLastActivity; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public ReviewersSummariesRow this[int index] { get { return ((ReviewersSummariesRow)(this.Rows[index])); } }

            public void AddReviewersSummariesRow(ReviewersSummariesRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                ReviewersSummariesDataTable cln = ((ReviewersSummariesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new ReviewersSummariesDataTable(); }

            internal void InitVars() {
                this.columnCaseID = base.Columns["CaseID"];
                this.columnReviewerID = base.Columns["ReviewerID"];
                this.columnPending = base.Columns["Pending"];
                this.columnReviewed = base.Columns["Reviewed"];
                this.columnQuestioned = base.Columns["Questioned"];
                this.columnNumItems = base.Columns["NumItems"];
                this.columnLastActivity = base.Columns["LastActivity"];
                this.columnName = base.Columns["Name"];
            }

            private void InitClass() {
                this.columnCaseID = new global::System.Data.DataColumn("CaseID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaseID);
                this.columnReviewerID = new global::System.Data.DataColumn("ReviewerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReviewerID);
                this.columnPending = new global::System.Data.DataColumn("Pending", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPending);
                this.columnReviewed = new global::System.Data.DataColumn("Reviewed", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReviewed);
                this.columnQuestioned = new global::System.Data.DataColumn("Questioned", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestioned);
                this.columnNumItems = new global::System.Data.DataColumn("NumItems", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumItems);
                this.columnLastActivity = new global::System.Data.DataColumn("LastActivity", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastActivity);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
            }

            public ReviewersSummariesRow NewReviewersSummariesRow() { return ((ReviewersSummariesRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ReviewersSummariesRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(ReviewersSummariesRow); }

            public void RemoveReviewersSummariesRow(ReviewersSummariesRow row) { this.Rows.Remove(row); }
        }

        public partial class ReviewersSummariesRow : global::System.Data.DataRow {
            private ReviewersSummariesDataTable tableReviewersSummaries;

            internal ReviewersSummariesRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableReviewersSummaries = ((ReviewersSummariesDataTable)(this.Table)); }

            public int CaseID {
                get { try { return ((int)(this[this.tableReviewersSummaries.CaseIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'CaseID' in table 'ReviewersSummaries' is DBNull.", e); } }
                set { this[this.tableReviewersSummaries.CaseIDColumn] = value; }
            }

            public int ReviewerID {
                get { try { return ((int)(this[this.tableReviewersSummaries.ReviewerIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ReviewerID' in table 'ReviewersSummaries' is DBNull.", e); } }
                set { this[this.tableReviewersSummaries.ReviewerIDColumn] = value; }
            }

            public int Pending {
                get { try { return ((int)(this[this.tableReviewersSummaries.PendingColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Pending' in table 'ReviewersSummaries' is DBNull.", e); } }
                set { this[this.tableReviewersSummaries.PendingColumn] = value; }
            }

            public int Reviewed {
                get { try { return ((int)(this[this.tableReviewersSummaries.ReviewedColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Reviewed' in table 'ReviewersSummaries' is DBNull.", e); } }
                set { this[this.tableReviewersSummaries.ReviewedColumn] = value; }
            }

            public int Questioned {
                get { try { return ((int)(this[this.tableReviewersSummaries.QuestionedColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Questioned' in table 'ReviewersSummaries' is DBNull.", e); } }
                set { this[this.tableReviewersSummaries.QuestionedColumn] = value; }
            }

            public int NumItems {
                get { try { return ((int)(this[this.tableReviewersSummaries.NumItemsColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'NumItems' in table 'ReviewersSummaries' is DBNull.", e); } }
                set { this[this.tableReviewersSummaries.NumItemsColumn] = value; }
            }

            public global::System.DateTime LastActivity {
                get { try { return ((global::System.DateTime)(this[this.tableReviewersSummaries.LastActivityColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'LastActivity' in table 'ReviewersSummaries' is DBNull.", e); } }
                set { this[this.tableReviewersSummaries.LastActivityColumn] = value; }
            }

            public string Name {
                get { try { return ((string)(this[this.tableReviewersSummaries.NameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Name' in table 'ReviewersSummaries' is DBNull.", e); } }
                set { this[this.tableReviewersSummaries.NameColumn] = value; }
            }
        }
    }
}
