// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.Items {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("DiscoveryItemDS")]
    public partial class DiscoveryItemDS : global::System.Data.DataSet {
        private DiscoveryItemDataTable tableDiscoveryItem;
        private CommentDataTable tableComment;
        private MarkHistoryDataTable tableMarkHistory;
        private HistoryDataTable tableHistory;
        private AppraisalHistoryDataTable tableAppraisalHistory;
        private EscalationHistoryDataTable tableEscalationHistory;
        private global::System.Data.DataRelation relationDiscoveryItemComment;
        private global::System.Data.DataRelation relationDiscoveryItemView_MarkHistory;
        private global::System.Data.DataRelation relationDiscoveryItemHistory;
        private global::System.Data.DataRelation relationDiscoveryItemAppraisalHistory;
        private global::System.Data.DataRelation relationDiscoveryItemEscalationHistory;

        public DiscoveryItemDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected DiscoveryItemDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["DiscoveryItem"] != null)) { base.Tables.Add(new DiscoveryItemDataTable(ds.Tables["DiscoveryItem"])); }
                if ((ds.Tables["Comment"] != null)) { base.Tables.Add(new CommentDataTable(ds.Tables["Comment"])); }
                if ((ds.Tables["MarkHistory"] != null)) { base.Tables.Add(new MarkHistoryDataTable(ds.Tables["MarkHistory"])); }
                if ((ds.Tables["History"] != null)) { base.Tables.Add(new HistoryDataTable(ds.Tables["History"])); }
                if ((ds.Tables["AppraisalHistory"] != null)) { base.Tables.Add(new AppraisalHistoryDataTable(ds.Tables["AppraisalHistory"])); }
                if ((ds.Tables["EscalationHistory"] != null)) { base.Tables.Add(new EscalationHistoryDataTable(ds.Tables["EscalationHistory"])); }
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
        public DiscoveryItemDataTable DiscoveryItem { get { return this.tableDiscoveryItem; } }

        [global::System.ComponentModel.Browsable(false)]
        public CommentDataTable Comment { get { return this.tableComment; } }

        [global::System.ComponentModel.Browsable(false)]
        public MarkHistoryDataTable MarkHistory { get { return this.tableMarkHistory; } }

        [global::System.ComponentModel.Browsable(false)]
        public HistoryDataTable History { get { return this.tableHistory; } }

        [global::System.ComponentModel.Browsable(false)]
        public AppraisalHistoryDataTable AppraisalHistory { get { return this.tableAppraisalHistory; } }

        [global::System.ComponentModel.Browsable(false)]
        public EscalationHistoryDataTable EscalationHistory { get { return this.tableEscalationHistory; } }

        public override global::System.Data.DataSet Clone() {
            DiscoveryItemDS cln = ((DiscoveryItemDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableDiscoveryItem = ((DiscoveryItemDataTable)(base.Tables["DiscoveryItem"]));
            if (((initTable == true) && (this.tableDiscoveryItem != null))) { this.tableDiscoveryItem.InitVars(); }
            this.tableComment = ((CommentDataTable)(base.Tables["Comment"]));
            if (((initTable == true) && (this.tableComment != null))) { this.tableComment.InitVars(); }
            this.tableMarkHistory = ((MarkHistoryDataTable)(base.Tables["MarkHistory"]));
            if (((initTable == true) && (this.tableMarkHistory != null))) { this.tableMarkHistory.InitVars(); }
            this.tableHistory = ((HistoryDataTable)(base.Tables["History"]));
            if (((initTable == true) && (this.tableHistory != null))) { this.tableHistory.InitVars(); }
            this.tableAppraisalHistory = ((AppraisalHistoryDataTable)(base.Tables["AppraisalHistory"]));
            if (((initTable == true) && (this.tableAppraisalHistory != null))) { this.tableAppraisalHistory.InitVars(); }
            this.tableEscalationHistory = ((EscalationHistoryDataTable)(base.Tables["EscalationHistory"]));
            if (((initTable == true) && (this.tableEscalationHistory != null))) { this.tableEscalationHistory.InitVars(); }
            this.relationDiscoveryItemComment = this.Relations["DiscoveryItemComment"];
            this.relationDiscoveryItemView_MarkHistory = this.Relations["DiscoveryItemView_MarkHistory"];
            this.relationDiscoveryItemHistory = this.Relations["DiscoveryItemHistory"];
            this.relationDiscoveryItemAppraisalHistory = this.Relations["DiscoveryItemAppraisalHistory"];
            this.relationDiscoveryItemEscalationHistory = this.Relations["DiscoveryItemEscalationHistory"];
        }

        private void InitClass() {
            this.DataSetName = "DiscoveryItemDS";
            this.EnforceConstraints = true;
            this.tableDiscoveryItem = new DiscoveryItemDataTable();
            base.Tables.Add(this.tableDiscoveryItem);
            this.tableComment = new CommentDataTable();
            base.Tables.Add(this.tableComment);
            this.tableMarkHistory = new MarkHistoryDataTable();
            base.Tables.Add(this.tableMarkHistory);
            this.tableHistory = new HistoryDataTable();
            base.Tables.Add(this.tableHistory);
            this.tableAppraisalHistory = new AppraisalHistoryDataTable();
            base.Tables.Add(this.tableAppraisalHistory);
            this.tableEscalationHistory = new EscalationHistoryDataTable();
            base.Tables.Add(this.tableEscalationHistory);
            this.relationDiscoveryItemComment = new global::System.Data.DataRelation("DiscoveryItemComment", new global::System.Data.DataColumn[] { this.tableDiscoveryItem.DiscoveredItemIDColumn }, new global::System.Data.DataColumn[] { this.tableComment.DiscoveredItemIDColumn }, false);
            this.Relations.Add(this.relationDiscoveryItemComment);
            this.relationDiscoveryItemView_MarkHistory = new global::System.Data.DataRelation("DiscoveryItemView_MarkHistory", new global::System.Data.DataColumn[] { this.tableDiscoveryItem.DiscoveredItemIDColumn }, new global::System.Data.DataColumn[] { this.tableMarkHistory.DiscoveredItemIDColumn }, false);
            this.Relations.Add(this.relationDiscoveryItemView_MarkHistory);
            this.relationDiscoveryItemHistory = new global::System.Data.DataRelation("DiscoveryItemHistory", new global::System.Data.DataColumn[] { this.tableDiscoveryItem.DiscoveredItemIDColumn }, new global::System.Data.DataColumn[] { this.tableHistory.DiscoveredItemIDColumn }, false);
            this.Relations.Add(this.relationDiscoveryItemHistory);
            this.relationDiscoveryItemAppraisalHistory = new global::System.Data.DataRelation("DiscoveryItemAppraisalHistory", new global::System.Data.DataColumn[] { this.tableDiscoveryItem.DiscoveredItemIDColumn }, new global::System.Data.DataColumn[] { this.tableAppraisalHistory.DiscoveredItemIDColumn }, false);
            this.Relations.Add(this.relationDiscoveryItemAppraisalHistory);
            this.relationDiscoveryItemEscalationHistory = new global::System.Data.DataRelation("DiscoveryItemEscalationHistory", new global::System.Data.DataColumn[] { this.tableDiscoveryItem.DiscoveredItemIDColumn }, new global::System.Data.DataColumn[] { this.tableEscalationHistory.DiscoveredItemIDColumn }, false);
            this.Relations.Add(this.relationDiscoveryItemEscalationHistory);
        }

        [global::System.Serializable()]
        public partial class DiscoveryItemDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnDiscoveredItemID;
            private global::System.Data.DataColumn columnCommentPrincipalName;
            private global::System.Data.DataColumn columnReviewerPrincipalName;
            private global::System.Data.DataColumn columnAppraisalID;
            private global::System.Data.DataColumn columnAppraisalName;
            private global::System.Data.DataColumn columnAppraiserName;
            private global::System.Data.DataColumn columnAppraiserProxyID;
            private global::System.Data.DataColumn columnAppraiserProxyName;
            private global::System.Data.DataColumn columnMarkProxyID;
            private global::System.Data.DataColumn columnMarkProxyName;
            private global::System.Data.DataColumn columnCommentProxyID;
            private global::System.Data.DataColumn columnCommentProxyName;
            private global::System.Data.DataColumn columnEscalationID;
            private global::System.Data.DataColumn columnEscalationName;
            private global::System.Data.DataColumn columnEscalationOwnerID;
            private global::System.Data.DataColumn columnEscalationOwnerName;
            private global::System.Data.DataColumn columnEscalatedByID;
            private global::System.Data.DataColumn columnEscalatedByName;
            private global::System.Data.DataColumn columnEscalationModifiedByID;
            private global::System.Data.DataColumn columnEscalationModifiedByName;
            private global::System.Data.DataColumn columnEscalationModifiedByProxyID;
            private global::System.Data.DataColumn columnEscalationModifiedByProxyName;
            private global::System.Data.DataColumn columnDeptDiscoveredItemID;
            private global::System.Data.DataColumn columnNeedReviewCommitting;
            private global::System.Data.DataColumn columnNeedAppraisalCommitting;
            private global::System.Data.DataColumn columnNeedCommentCommitting;
            private global::System.Data.DataColumn columnNeedCommitting;
            private global::System.Data.DataColumn columnCaseName;
            private global::System.Data.DataColumn columnPolicySummary;
            private global::System.Data.DataColumn columnPolicySummaryTruncated;
            private global::System.Data.DataColumn columnPolicyAction;
            private global::System.Data.DataColumn columnTagSummary;
            private global::System.Data.DataColumn columnParentItemID;
            private global::System.Data.DataColumn columnMarkName;
            private global::System.Data.DataColumn columnItemPath;
            private global::System.Data.DataColumn columnComment;
            private global::System.Data.DataColumn columnCommentDate;
            private global::System.Data.DataColumn columnCommentPrincipalID;
            private global::System.Data.DataColumn columnAppraiserID;
            private global::System.Data.DataColumn columnIsGroupExpanded;
            private global::System.Data.DataColumn columnCaseID;
            private global::System.Data.DataColumn columnVaultItemID;
            private global::System.Data.DataColumn columnSearchID;
            private global::System.Data.DataColumn columnPrincipalID;
            private global::System.Data.DataColumn columnMarkingID;
            private global::System.Data.DataColumn columnMarkStatusID;
            private global::System.Data.DataColumn columnVaultID;
            private global::System.Data.DataColumn columnALRIDEXSaveSetID;
            private global::System.Data.DataColumn columnGlobaltMarkingID;
            private global::System.Data.DataColumn columnALRIDEXVaultEntryID;
            private global::System.Data.DataColumn columnALRIDEXVaultName;
            private global::System.Data.DataColumn columnVaultStoreID;
            private global::System.Data.DataColumn columnStatusName;
            private global::System.Data.DataColumn columnLocked;
            private global::System.Data.DataColumn columnPrincipalName;
            private global::System.Data.DataColumn columnAuthor;
            private global::System.Data.DataColumn columnSubject;
            private global::System.Data.DataColumn columnContent;
            private global::System.Data.DataColumn columnMailDate;
            private global::System.Data.DataColumn columnNumAttachments;
            private global::System.Data.DataColumn columnsize;
            private global::System.Data.DataColumn columnextension;
            private global::System.Data.DataColumn columnCaptureType;
            private global::System.Data.DataColumn columnCaptureDate;
            private global::System.Data.DataColumn columnFlaggedContent;
            private global::System.Data.DataColumn columnReviewerID;
            private global::System.Data.DataColumn columnDirection;
            private global::System.Data.DataColumn columnType;
            private global::System.Data.DataColumn columnRecipient;
            private global::System.Data.DataColumn columnCommentID;

            public DiscoveryItemDataTable() {
                this.TableName = "DiscoveryItem";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal DiscoveryItemDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected DiscoveryItemDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn DiscoveredItemIDColumn { get { return this.columnDiscoveredItemID; } }
            public global::System.Data.DataColumn CommentPrincipalNameColumn { get { return this.columnCommentPrincipalName; } }
            public global::System.Data.DataColumn ReviewerPrincipalNameColumn { get { return this.columnReviewerPrincipalName; } }
            public global::System.Data.DataColumn AppraisalIDColumn { get { return this.columnAppraisalID; } }
            public global::System.Data.DataColumn AppraisalNameColumn { get { return this.columnAppraisalName; } }
            public global::System.Data.DataColumn AppraiserNameColumn { get { return this.columnAppraiserName; } }
            public global::System.Data.DataColumn AppraiserProxyIDColumn { get { return this.columnAppraiserProxyID; } }
            public global::System.Data.DataColumn AppraiserProxyNameColumn { get { return this.columnAppraiserProxyName; } }
            public global::System.Data.DataColumn MarkProxyIDColumn { get { return this.columnMarkProxyID; } }
            public global::System.Data.DataColumn MarkProxyNameColumn { get { return this.columnMarkProxyName; } }
            public global::System.Data.DataColumn CommentProxyIDColumn { get { return this.columnCommentProxyID; } }
            public global::System.Data.DataColumn CommentProxyNameColumn { get { return this.columnCommentProxyName; } }
            public global::System.Data.DataColumn EscalationIDColumn { get { return this.columnEscalationID; } }
            public global::System.Data.DataColumn EscalationNameColumn { get { return this.columnEscalationName; } }
            public global::System.Data.DataColumn EscalationOwnerIDColumn { get { return this.columnEscalationOwnerID; } }
            public global::System.Data.DataColumn EscalationOwnerNameColumn { get { return this.columnEscalationOwnerName; } }
            public global::System.Data.DataColumn EscalatedByIDColumn { get { return this.columnEscalatedByID; } }
            public global::System.Data.DataColumn EscalatedByNameColumn { get { return this.columnEscalatedByName; } }
            public global::System.Data.DataColumn EscalationModifiedByIDColumn { get { return this.columnEscalationModifiedByID; } }
            public global::System.Data.DataColumn EscalationModifiedByNameColumn { get { return this.columnEscalationModifiedByName; } }
            public global::System.Data.DataColumn EscalationModifiedByProxyIDColumn { get { return this.columnEscalationModifiedByProxyID; } }
            public global::System.Data.DataColumn EscalationModifiedByProxyNameColumn { get { return this.columnEscalationModifiedByProxyName; } }
            public global::System.Data.DataColumn DeptDiscoveredItemIDColumn { get { return this.columnDeptDiscoveredItemID; } }
            public global::System.Data.DataColumn NeedReviewCommittingColumn { get { return this.columnNeedReviewCommitting; } }
            public global::System.Data.DataColumn NeedAppraisalCommittingColumn { get { return this.columnNeedAppraisalCommitting; } }
            public global::System.Data.DataColumn NeedCommentCommittingColumn { get { return this.columnNeedCommentCommitting; } }
            public global::System.Data.DataColumn NeedCommittingColumn { get { return this.columnNeedCommitting; } }
            public global::System.Data.DataColumn CaseNameColumn { get { return this.columnCaseName; } }
            public global::System.Data.DataColumn PolicySummaryColumn { get { return this.columnPolicySummary; } }
            public global::System.Data.DataColumn PolicySummaryTruncatedColumn { get { return this.columnPolicySummaryTruncated; } }
            public global::System.Data.DataColumn PolicyActionColumn { get { return this.columnPolicyAction; } }
            public global::System.Data.DataColumn TagSummaryColumn { get { return this.columnTagSummary; } }
            public global::System.Data.DataColumn ParentItemIDColumn { get { return this.columnParentItemID; } }
            public global::System.Data.DataColumn MarkNameColumn { get { return this.columnMarkName; } }
            public global::System.Data.DataColumn ItemPathColumn { get { return this.columnItemPath; } }
            public global::System.Data.DataColumn CommentColumn { get { return this.columnComment; } }
            public global::System.Data.DataColumn CommentDateColumn { get { return this.columnCommentDate; } }
            public global::System.Data.DataColumn CommentPrincipalIDColumn { get { return this.columnCommentPrincipalID; } }
            public global::System.Data.DataColumn AppraiserIDColumn { get { return this.columnAppraiserID; } }
            public global::System.Data.DataColumn IsGroupExpandedColumn { get { return this.columnIsGroupExpanded; } }
            public global::System.Data.DataColumn CaseIDColumn { get { return this.columnCaseID; } }
            public global::System.Data.DataColumn VaultItemIDColumn { get { return this.columnVaultItemID; } }
            public global::System.Data.DataColumn SearchIDColumn { get { return this.columnSearchID; } }
            public global::System.Data.DataColumn PrincipalIDColumn { get { return this.columnPrincipalID; } }
            public global::System.Data.DataColumn MarkingIDColumn { get { return this.columnMarkingID; } }
            public global::System.Data.DataColumn MarkStatusIDColumn { get { return this.columnMarkStatusID; } }
            public global::System.Data.DataColumn VaultIDColumn { get { return this.columnVaultID; } }
            public global::System.Data.DataColumn ALRIDEXSaveSetIDColumn { get { return this.columnALRIDEXSaveSetID; } }
            public global::System.Data.DataColumn GlobaltMarkingIDColumn { get { return this.columnGlobaltMarkingID; } }
            public global::System.Data.DataColumn ALRIDEXVaultEntryIDColumn { get { return this.columnALRIDEXVaultEntryID; } }
            public global::System.Data.DataColumn ALRIDEXVaultNameColumn { get { return this.columnALRIDEXVaultName; } }
            public global::System.Data.DataColumn VaultStoreIDColumn { get { return this.columnVaultStoreID; } }
            public global::System.Data.DataColumn StatusNameColumn { get { return this.columnStatusName; } }
            public global::System.Data.DataColumn LockedColumn { get { return this.columnLocked; } }
            public global::System.Data.DataColumn PrincipalNameColumn { get { return this.columnPrincipalName; } }
            public global::System.Data.DataColumn AuthorColumn { get { return this.columnAuthor; } }
            public global::System.Data.DataColumn SubjectColumn { get { return this.columnSubject; } }
            public global::System.Data.DataColumn ContentColumn { get { return this.columnContent; } }
            public global::System.Data.DataColumn MailDateColumn { get { return this.columnMailDate; } }
            public global::System.Data.DataColumn NumAttachmentsColumn { get { return this.columnNumAttachments; } }
            public global::System.Data.DataColumn sizeColumn { get { return this.columnsize; } }
            public global::System.Data.DataColumn extensionColumn { get { return this.columnextension; } }
            public global::System.Data.DataColumn CaptureTypeColumn { get { return this.columnCaptureType; } }
            public global::System.Data.DataColumn CaptureDateColumn { get { return this.columnCaptureDate; } }
            public global::System.Data.DataColumn FlaggedContentColumn { get { return this.columnFlaggedContent; } }
            public global::System.Data.DataColumn ReviewerIDColumn { get { return this.columnReviewerID; } }
            public global::System.Data.DataColumn DirectionColumn { get { return this.columnDirection; } }
            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }
            public global::System.Data.DataColumn RecipientColumn { get { return this.columnRecipient; } }
            public global::System.Data.DataColumn CommentIDColumn { get { return this.columnCommentID; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public DiscoveryItemRow this[int index] { get { return ((DiscoveryItemRow)(this.Rows[index])); } }

            public void AddDiscoveryItemRow(DiscoveryItemRow row) { this.Rows.Add(row); }

            public DiscoveryItemRow FindByDiscoveredItemID(long DiscoveredItemID) { return ((DiscoveryItemRow)(this.Rows.Find(new object[] { DiscoveredItemID }))); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                DiscoveryItemDataTable cln = ((DiscoveryItemDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new DiscoveryItemDataTable(); }

            internal void InitVars() {
                this.columnDiscoveredItemID = base.Columns["DiscoveredItemID"];
                this.columnCommentPrincipalName = base.Columns["CommentPrincipalName"];
                this.columnReviewerPrincipalName = base.Columns["ReviewerPrincipalName"];
                this.columnAppraisalID = base.Columns["AppraisalID"];
                this.columnAppraisalName = base.Columns["AppraisalName"];
                this.columnAppraiserName = base.Columns["AppraiserName"];
                this.columnAppraiserProxyID = base.Columns["AppraiserProxyID"];
                this.columnAppraiserProxyName = base.Columns["AppraiserProxyName"];
                this.columnMarkProxyID = base.Columns["MarkProxyID"];
                this.columnMarkProxyName = base.Columns["MarkProxyName"];
                this.columnCommentProxyID = base.Columns["CommentProxyID"];
                this.columnCommentProxyName = base.Columns["CommentProxyName"];
                this.columnEscalationID = base.Columns["EscalationID"];
                this.columnEscalationName = base.Columns["EscalationName"];
                this.columnEscalationOwnerID = base.Columns["EscalationOwnerID"];
                this.columnEscalationOwnerName = base.Columns["EscalationOwnerName"];
                this.columnEscalatedByID = base.Columns["EscalatedByID"];
                this.columnEscalatedByName = base.Columns["EscalatedByName"];
                this.columnEscalationModifiedByID = base.Columns["EscalationModifiedByID"];
                this.columnEscalationModifiedByName = base.Columns["EscalationModifiedByName"];
                this.columnEscalationModifiedByProxyID = base.Columns["EscalationModifiedByProxyID"];
                this.columnEscalationModifiedByProxyName = base.Columns["EscalationModifiedByProxyName"];
                this.columnDeptDiscoveredItemID = base.Columns["DeptDiscoveredItemID"];
                this.columnNeedReviewCommitting = base.Columns["NeedReviewCommitting"];
                this.columnNeedAppraisalCommitting = base.Columns["NeedAppraisalCommitting"];
                this.columnNeedCommentCommitting = base.Columns["NeedCommentCommitting"];
                this.columnNeedCommitting = base.Columns["NeedCommitting"];
                this.columnCaseName = base.Columns["CaseName"];
                this.columnPolicySummary = base.Columns["PolicySummary"];
                this.columnPolicySummaryTruncated = base.Columns["PolicySummaryTruncated"];
                this.columnPolicyAction = base.Columns["PolicyAction"];
                this.columnTagSummary = base.Columns["TagSummary"];
                this.columnParentItemID = base.Columns["ParentItemID"];
                this.columnMarkName = base.Columns["MarkName"];
                this.columnItemPath = base.Columns["ItemPath"];
                this.columnComment = base.Columns["Comment"];
                this.columnCommentDate = base.Columns["CommentDate"];
                this.columnCommentPrincipalID = base.Columns["CommentPrincipalID"];
                this.columnAppraiserID = base.Columns["AppraiserID"];
                this.columnIsGroupExpanded = base.Columns["IsGroupExpanded"];
                this.columnCaseID = base.Columns["CaseID"];
                this.columnVaultItemID = base.Columns["VaultItemID"];
                this.columnSearchID = base.Columns["SearchID"];
                this.columnPrincipalID = base.Columns["PrincipalID"];
                this.columnMarkingID = base.Columns["MarkingID"];
                this.columnMarkStatusID = base.Columns["MarkStatusID"];
                this.columnVaultID = base.Columns["VaultID"];
                this.columnALRIDEXSaveSetID = base.Columns["ALRIDEXSaveSetID"];
                this.columnGlobaltMarkingID = base.Columns["GlobaltMarkingID"];
                this.columnALRIDEXVaultEntryID = base.Columns["ALRIDEXVaultEntryID"];
                this.columnALRIDEXVaultName = base.Columns["ALRIDEXVaultName"];
                this.columnVaultStoreID = base.Columns["VaultStoreID"];
                this.columnStatusName = base.Columns["StatusName"];
                this.columnLocked = base.Columns["Locked"];
                this.columnPrincipalName = base.Columns["PrincipalName"];
                this.columnAuthor = base.Columns["Author"];
                this.columnSubject = base.Columns["Subject"];
                this.columnContent = base.Columns["Content"];
                this.columnMailDate = base.Columns["MailDate"];
                this.columnNumAttachments = base.Columns["NumAttachments"];
                this.columnsize = base.Columns["size"];
                this.columnextension = base.Columns["extension"];
                this.columnCaptureType = base.Columns["CaptureType"];
                this.columnCaptureDate = base.Columns["CaptureDate"];
                this.columnFlaggedContent = base.Columns["FlaggedContent"];
                this.columnReviewerID = base.Columns["ReviewerID"];
                this.columnDirection = base.Columns["Direction"];
                this.columnType = base.Columns["Type"];
                this.columnRecipient = base.Columns["Recipient"];
                this.columnCommentID = base.Columns["CommentID"];
            }

            private void InitClass() {
                this.columnDiscoveredItemID = new global::System.Data.DataColumn("DiscoveredItemID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiscoveredItemID);
                this.columnCommentPrincipalName = new global::System.Data.DataColumn("CommentPrincipalName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCommentPrincipalName);
                this.columnReviewerPrincipalName = new global::System.Data.DataColumn("ReviewerPrincipalName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReviewerPrincipalName);
                this.columnAppraisalID = new global::System.Data.DataColumn("AppraisalID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAppraisalID);
                this.columnAppraisalName = new global::System.Data.DataColumn("AppraisalName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAppraisalName);
                this.columnAppraiserName = new global::System.Data.DataColumn("AppraiserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAppraiserName);
                this.columnAppraiserProxyID = new global::System.Data.DataColumn("AppraiserProxyID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAppraiserProxyID);
                this.columnAppraiserProxyName = new global::System.Data.DataColumn("AppraiserProxyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAppraiserProxyName);
                this.columnMarkProxyID = new global::System.Data.DataColumn("MarkProxyID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarkProxyID);
                this.columnMarkProxyName = new global::System.Data.DataColumn("MarkProxyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarkProxyName);
                this.columnCommentProxyID = new global::System.Data.DataColumn("CommentProxyID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCommentProxyID);
                this.columnCommentProxyName = new global::System.Data.DataColumn("CommentProxyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCommentProxyName);
                this.columnEscalationID = new global::System.Data.DataColumn("EscalationID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEscalationID);
                this.columnEscalationName = new global::System.Data.DataColumn("EscalationName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEscalationName);
                this.columnEscalationOwnerID = new global::System.Data.DataColumn("EscalationOwnerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEscalationOwnerID);
                this.columnEscalationOwnerName = new global::System.Data.DataColumn("EscalationOwnerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEscalationOwnerName);
                this.columnEscalatedByID = new global::System.Data.DataColumn("EscalatedByID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEscalatedByID);
                this.columnEscalatedByName = new global::System.Data.DataColumn("EscalatedByName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEscalatedByName);
                this.columnEscalationModifiedByID = new global::System.Data.DataColumn("EscalationModifiedByID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEscalationModifiedByID);
                this.columnEscalationModifiedByName = new global::System.Data.DataColumn("EscalationModifiedByName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEscalationModifiedByName);
                this.columnEscalationModifiedByProxyID = new global::System.Data.DataColumn("EscalationModifiedByProxyID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEscalationModifiedByProxyID);
                this.columnEscalationModifiedByProxyName = new global::System.Data.DataColumn("EscalationModifiedByProxyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEscalationModifiedByProxyName);
                this.columnDeptDiscoveredItemID = new global::System.Data.DataColumn("DeptDiscoveredItemID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeptDiscoveredItemID);
                this.columnNeedReviewCommitting = new global::System.Data.DataColumn("NeedReviewCommitting", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNeedReviewCommitting);
                this.columnNeedAppraisalCommitting = new global::System.Data.DataColumn("NeedAppraisalCommitting", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNeedAppraisalCommitting);
                this.columnNeedCommentCommitting = new global::System.Data.DataColumn("NeedCommentCommitting", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNeedCommentCommitting);
                this.columnNeedCommitting = new global::System.Data.DataColumn("NeedCommitting", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNeedCommitting);
                this.columnCaseName = new global::System.Data.DataColumn("CaseName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaseName);
                this.columnPolicySummary = new global::System.Data.DataColumn("PolicySummary", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPolicySummary);
                this.columnPolicySummaryTruncated = new global::System.Data.DataColumn("PolicySummaryTruncated", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPolicySummaryTruncated);
                this.columnPolicyAction = new global::System.Data.DataColumn("PolicyAction", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPolicyAction);
                this.columnTagSummary = new global::System.Data.DataColumn("TagSummary", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagSummary);
                this.columnParentItemID = new global::System.Data.DataColumn("ParentItemID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentItemID);
                this.columnMarkName = new global::System.Data.DataColumn("MarkName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarkName);
                this.columnItemPath = new global::System.Data.DataColumn("ItemPath", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemPath);
                this.columnComment = new global::System.Data.DataColumn("Comment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComment);
                this.columnCommentDate = new global::System.Data.DataColumn("CommentDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCommentDate);
                this.columnCommentPrincipalID = new global::System.Data.DataColumn("CommentPrincipalID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCommentPrincipalID);
                this.columnAppraiserID = new global::System.Data.DataColumn("AppraiserID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAppraiserID);
                this.columnIsGroupExpanded = new global::System.Data.DataColumn("IsGroupExpanded", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsGroupExpanded);
                this.columnCaseID = new global::System.Data.DataColumn("CaseID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaseID);
                this.columnVaultItemID = new global::System.Data.DataColumn("VaultItemID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVaultItemID);
                this.columnSearchID = new global::System.Data.DataColumn("SearchID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSearchID);
                this.columnPrincipalID = new global::System.Data.DataColumn("PrincipalID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrincipalID);
                this.columnMarkingID = new global::System.Data.DataColumn("MarkingID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarkingID);
                this.columnMarkStatusID = new global::System.Data.DataColumn("MarkStatusID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarkStatusID);
                this.columnVaultID = new global::System.Data.DataColumn("VaultID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVaultID);
                this.columnALRIDEXSaveSetID = new global::System.Data.DataColumn("ALRIDEXSaveSetID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnALRIDEXSaveSetID);
                this.columnGlobaltMarkingID = new global::System.Data.DataColumn("GlobaltMarkingID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGlobaltMarkingID);
                this.columnALRIDEXVaultEntryID = new global::System.Data.DataColumn("ALRIDEXVaultEntryID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnALRIDEXVaultEntryID);
                this.columnALRIDEXVaultName = new global::System.Data.DataColumn("ALRIDEXVaultName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnALRIDEXVaultName);
                this.columnVaultStoreID = new global::System.Data.DataColumn("VaultStoreID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVaultStoreID);
                this.columnStatusName = new global::System.Data.DataColumn("StatusName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusName);
                this.columnLocked = new global::System.Data.DataColumn("Locked", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocked);
                this.columnPrincipalName = new global::System.Data.DataColumn("PrincipalName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrincipalName);
                this.columnAuthor = new global::System.Data.DataColumn("Author", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAuthor);
                this.columnSubject = new global::System.Data.DataColumn("Subject", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubject);
                this.columnContent = new global::System.Data.DataColumn("Content", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContent);
                this.columnMailDate = new global::System.Data.DataColumn("MailDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMailDate);
                this.columnNumAttachments = new global::System.Data.DataColumn("NumAttachments", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumAttachments);
                this.columnsize = new global::System.Data.DataColumn("size", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsize);
                this.columnextension = new global::System.Data.DataColumn("extension", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnextension);
                this.columnCaptureType = new global::System.Data.DataColumn("CaptureType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaptureType);
                this.columnCaptureDate = new global::System.Data.DataColumn("CaptureDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaptureDate);
                this.columnFlaggedContent = new global::System.Data.DataColumn("FlaggedContent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlaggedContent);
                this.columnReviewerID = new global::System.Data.DataColumn("ReviewerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReviewerID);
                this.columnDirection = new global::System.Data.DataColumn("Direction", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDirection);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnRecipient = new global::System.Data.DataColumn("Recipient", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecipient);
                this.columnCommentID = new global::System.Data.DataColumn("CommentID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCommentID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("DiscoveryItemKey1", new global::System.Data.DataColumn[] { this.columnDiscoveredItemID }, true));
                this.columnDiscoveredItemID.AllowDBNull = false;
            }

            public DiscoveryItemRow NewDiscoveryItemRow() { return ((DiscoveryItemRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DiscoveryItemRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(DiscoveryItemRow); }

            public void RemoveDiscoveryItemRow(DiscoveryItemRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class CommentDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnDiscoveredItemID;
            private global::System.Data.DataColumn columnComment;
            private global::System.Data.DataColumn columnCommentDate;
            private global::System.Data.DataColumn columnPrincipalID;
            private global::System.Data.DataColumn columnPrincipalName;
            private global::System.Data.DataColumn columnProxyID;
            private global::System.Data.DataColumn columnProxyName;
            private global::System.Data.DataColumn columnDeptDiscoveredItemID;

            public CommentDataTable() {
                this.TableName = "Comment";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal CommentDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected CommentDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn DiscoveredItemIDColumn { get { return this.columnDiscoveredItemID; } }
            public global::System.Data.DataColumn CommentColumn { get { return this.columnComment; } }
            public global::System.Data.DataColumn CommentDateColumn { get { return this.columnCommentDate; } }
            public global::System.Data.DataColumn PrincipalIDColumn { get { return this.columnPrincipalID; } }
            public global::System.Data.DataColumn PrincipalNameColumn { get { return this.columnPrincipalName; } }
            public global::System.Data.DataColumn ProxyIDColumn { get { return this.columnProxyID; } }
            public global::System.Data.DataColumn ProxyNameColumn { get { return this.columnProxyName; } }
            public global::System.Data.DataColumn DeptDiscoveredItemIDColumn { get { return this.columnDeptDiscoveredItemID; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public CommentRow this[int index] { get { return ((CommentRow)(this.Rows[index])); } }

            public void AddCommentRow(CommentRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                CommentDataTable cln = ((CommentDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new CommentDataTable(); }

            internal void InitVars() {
                this.columnDiscoveredItemID = base.Columns["DiscoveredItemID"];
                this.columnComment = base.Columns["Comment"];
                this.columnCommentDate = base.Columns["CommentDate"];
                this.columnPrincipalID = base.Columns["PrincipalID"];
                this.columnPrincipalName = base.Columns["PrincipalName"];
                this.columnProxyID = base.Columns["ProxyID"];
                this.columnProxyName = base.Columns["ProxyName"];
                this.columnDeptDiscoveredItemID = base.Columns["DeptDiscoveredItemID"];
            }

            private void InitClass() {
                this.columnDiscoveredItemID = new global::System.Data.DataColumn("DiscoveredItemID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiscoveredItemID);
                this.columnComment = new global::System.Data.DataColumn("Comment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComment);
                this.columnCommentDate = new global::System.Data.DataColumn("CommentDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCommentDate);
                this.columnPrincipalID = new global::System.Data.DataColumn("PrincipalID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrincipalID);
                this.columnPrincipalName = new global::System.Data.DataColumn("PrincipalName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrincipalName);
                this.columnProxyID = new global::System.Data.DataColumn("ProxyID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProxyID);
                this.columnProxyName = new global::System.Data.DataColumn("ProxyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProxyName);
                this.columnDeptDiscoveredItemID = new global::System.Data.DataColumn("DeptDiscoveredItemID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeptDiscoveredItemID);
            }

            public CommentRow NewCommentRow() { return ((CommentRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new CommentRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(CommentRow); }

            public void RemoveCommentRow(CommentRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class MarkHistoryDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnMarkingHistory;
            private global::System.Data.DataColumn columnDiscoveredItemID;
            private global::System.Data.DataColumn columnMarkDate;
            private global::System.Data.DataColumn columnPrincipalName;
            private global::System.Data.DataColumn columnPrincipalID;
            private global::System.Data.DataColumn columnMarkingID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnProxyID;
            private global::System.Data.DataColumn columnProxyName;
            private global::System.Data.DataColumn columnDeptDiscoveredItemID;
            private global::System.Data.DataColumn columnMarkStatusID;
            private global::System.Data.DataColumn columnMarkStatusName;
            private global::System.Data.DataColumn columnCaseID;
            private global::System.Data.DataColumn columnAuditTypeID;
            private global::System.Data.DataColumn columnAuditSubTypeID;
            private global::System.Data.DataColumn columnRuleName;

            public MarkHistoryDataTable() {
                this.TableName = "MarkHistory";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal MarkHistoryDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected MarkHistoryDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn MarkingHistoryColumn { get { return this.columnMarkingHistory; } }
            public global::System.Data.DataColumn DiscoveredItemIDColumn { get { return this.columnDiscoveredItemID; } }
            public global::System.Data.DataColumn MarkDateColumn { get { return this.columnMarkDate; } }
            public global::System.Data.DataColumn PrincipalNameColumn { get { return this.columnPrincipalName; } }
            public global::System.Data.DataColumn PrincipalIDColumn { get { return this.columnPrincipalID; } }
            public global::System.Data.DataColumn MarkingIDColumn { get { return this.columnMarkingID; } }
            public global::System.Data.DataColumn NameColumn { get { return this.columnName; } }
            public global::System.Data.DataColumn ProxyIDColumn { get { return this.columnProxyID; } }
            public global::System.Data.DataColumn ProxyNameColumn { get { return this.columnProxyName; } }
            public global::System.Data.DataColumn DeptDiscoveredItemIDColumn { get { return this.columnDeptDiscoveredItemID; } }
            public global::System.Data.DataColumn MarkStatusIDColumn { get { return this.columnMarkStatusID; } }
            public global::System.Data.DataColumn MarkStatusNameColumn { get { return this.columnMarkStatusName; } }
            public global::System.Data.DataColumn CaseIDColumn { get { return this.columnCaseID; } }
            public global::System.Data.DataColumn AuditTypeIDColumn { get { return this.columnAuditTypeID; } }
            public global::System.Data.DataColumn AuditSubTypeIDColumn { get { return this.columnAuditSubTypeID; } }
            public global::System.Data.DataColumn RuleNameColumn { get { return this.columnRuleName; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public MarkHistoryRow this[int index] { get { return ((MarkHistoryRow)(this.Rows[index])); } }

            public void AddMarkHistoryRow(MarkHistoryRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                MarkHistoryDataTable cln = ((MarkHistoryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new MarkHistoryDataTable(); }

            internal void InitVars() {
                this.columnMarkingHistory = base.Columns["MarkingHistory"];
                this.columnDiscoveredItemID = base.Columns["DiscoveredItemID"];
                this.columnMarkDate = base.Columns["MarkDate"];
                this.columnPrincipalName = base.Columns["PrincipalName"];
                this.columnPrincipalID = base.Columns["PrincipalID"];
                this.columnMarkingID = base.Columns["MarkingID"];
                this.columnName = base.Columns["Name"];
                this.columnProxyID = base.Columns["ProxyID"];
                this.columnProxyName = base.Columns["ProxyName"];
                this.columnDeptDiscoveredItemID = base.Columns["DeptDiscoveredItemID"];
                this.columnMarkStatusID = base.Columns["MarkStatusID"];
                this.columnMarkStatusName = base.Columns["MarkStatusName"];
                this.columnCaseID = base.Columns["CaseID"];
                this.columnAuditTypeID = base.Columns["AuditTypeID"];
                this.columnAuditSubTypeID = base.Columns["AuditSubTypeID"];
                this.columnRuleName = base.Columns["RuleName"];
            }

            private void InitClass() {
                this.columnMarkingHistory = new global::System.Data.DataColumn("MarkingHistory", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarkingHistory);
                this.columnDiscoveredItemID = new global::System.Data.DataColumn("DiscoveredItemID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiscoveredItemID);
                this.columnMarkDate = new global::System.Data.DataColumn("MarkDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarkDate);
                this.columnPrincipalName = new global::System.Data.DataColumn("PrincipalName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrincipalName);
                this.columnPrincipalID = new global::System.Data.DataColumn("PrincipalID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrincipalID);
                this.columnMarkingID = new global::System.Data.DataColumn("MarkingID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarkingID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnProxyID = new global::System.Data.DataColumn("ProxyID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProxyID);
                this.columnProxyName = new global::System.Data.DataColumn("ProxyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProxyName);
                this.columnDeptDiscoveredItemID = new global::System.Data.DataColumn("DeptDiscoveredItemID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeptDiscoveredItemID);
                this.columnMarkStatusID = new global::System.Data.DataColumn("MarkStatusID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarkStatusID);
                this.columnMarkStatusName = new global::System.Data.DataColumn("MarkStatusName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarkStatusName);
                this.columnCaseID = new global::System.Data.DataColumn("CaseID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaseID);
                this.columnAuditTypeID = new global::System.Data.DataColumn("AuditTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAuditTypeID);
                this.columnAuditSubTypeID = new global::System.Data.DataColumn("AuditSubTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAuditSubTypeID);
                this.columnRuleName = new global::System.Data.DataColumn("RuleName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRuleName);
            }

            public MarkHistoryRow NewMarkHistoryRow() { return ((MarkHistoryRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new MarkHistoryRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(MarkHistoryRow); }

            public void RemoveMarkHistoryRow(MarkHistoryRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class HistoryDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnDiscoveredItemID;
            private global::System.Data.DataColumn columnDateTime;
            private global::System.Data.DataColumn columnEventName;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnAuditTypeID;
            private global::System.Data.DataColumn columnAuditSubTypeID;
            private global::System.Data.DataColumn columnRuleName;
            private global::System.Data.DataColumn columnAuthorName;
            private global::System.Data.DataColumn columnProxyName;
            private global::System.Data.DataColumn columnDeptDiscoveredItemID;

            public HistoryDataTable() {
                this.TableName = "History";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal HistoryDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected HistoryDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn DiscoveredItemIDColumn { get { return this.columnDiscoveredItemID; } }
            public global::System.Data.DataColumn DateTimeColumn { get { return this.columnDateTime; } }
            public global::System.Data.DataColumn EventNameColumn { get { return this.columnEventName; } }
            public global::System.Data.DataColumn DescriptionColumn { get { return this.columnDescription; } }
            public global::System.Data.DataColumn AuditTypeIDColumn { get { return this.columnAuditTypeID; } }
            public global::System.Data.DataColumn AuditSubTypeIDColumn { get { return this.columnAuditSubTypeID; } }
            public global::System.Data.DataColumn RuleNameColumn { get { return this.columnRuleName; } }
            public global::System.Data.DataColumn AuthorNameColumn { get { return this.columnAuthorName; } }
            public global::System.Data.DataColumn ProxyNameColumn { get { return this.columnProxyName; } }
            public global::System.Data.DataColumn DeptDiscoveredItemIDColumn { get { return this.columnDeptDiscoveredItemID; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public HistoryRow this[int index] { get { return ((HistoryRow)(this.Rows[index])); } }

            public void AddHistoryRow(HistoryRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                HistoryDataTable cln = ((HistoryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new HistoryDataTable(); }

            internal void InitVars() {
                this.columnDiscoveredItemID = base.Columns["DiscoveredItemID"];
                this.columnDateTime = base.Columns["DateTime"];
                this.columnEventName = base.Columns["EventName"];
                this.columnDescription = base.Columns["Description"];
                this.columnAuditTypeID = base.Columns["AuditTypeID"];
                this.columnAuditSubTypeID = base.Columns["AuditSubTypeID"];
                this.columnRuleName = base.Columns["RuleName"];
                this.columnAuthorName = base.Columns["AuthorName"];
                this.columnProxyName = base.Columns["ProxyName"];
                this.columnDeptDiscoveredItemID = base.Columns["DeptDiscoveredItemID"];
            }

            private void InitClass() {
                this.columnDiscoveredItemID = new global::System.Data.DataColumn("DiscoveredItemID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiscoveredItemID);
                this.columnDateTime = new global::System.Data.DataColumn("DateTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateTime);
                this.columnEventName = new global::System.Data.DataColumn("EventName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEventName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnAuditTypeID = new global::System.Data.DataColumn("AuditTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAuditTypeID);
                this.columnAuditSubTypeID = new global::System.Data.DataColumn("AuditSubTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAuditSubTypeID);
                this.columnRuleName = new global::System.Data.DataColumn("RuleName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRuleName);
                this.columnAuthorName = new global::System.Data.DataColumn("AuthorName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAuthorName);
                this.columnProxyName = new global::System.Data.DataColumn("ProxyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProxyName);
                this.columnDeptDiscoveredItemID = new global::System.Data.DataColumn("DeptDiscoveredItemID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeptDiscoveredItemID);
            }

            public HistoryRow NewHistoryRow() { return ((HistoryRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new HistoryRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(HistoryRow); }

            public void RemoveHistoryRow(HistoryRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class AppraisalHistoryDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnDiscoveredItemID;
            private global::System.Data.DataColumn columnDateTime;

            public AppraisalHistoryDataTable() {
                this.TableName = "AppraisalHistory";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal AppraisalHistoryDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected AppraisalHistoryDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn DiscoveredItemIDColumn { get { return this.columnDiscoveredItemID; } }
            public global::System.Data.DataColumn DateTimeColumn { get { return this.columnDateTime; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public AppraisalHistoryRow this[int index] { get { return ((AppraisalHistoryRow)(this.Rows[index])); } }

            public void AddAppraisalHistoryRow(AppraisalHistoryRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                AppraisalHistoryDataTable cln = ((AppraisalHistoryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new AppraisalHistoryDataTable(); }

            internal void InitVars() {
                this.columnDiscoveredItemID = base.Columns["DiscoveredItemID"];
                this.columnDateTime = base.Columns["DateTime"];
            }

            private void InitClass() {
                this.columnDiscoveredItemID = new global::System.Data.DataColumn("DiscoveredItemID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiscoveredItemID);
                this.columnDateTime = new global::System.Data.DataColumn("DateTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateTime);
            }

            public AppraisalHistoryRow NewAppraisalHistoryRow() { return ((AppraisalHistoryRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new AppraisalHistoryRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(AppraisalHistoryRow); }

            public void RemoveAppraisalHistoryRow(AppraisalHistoryRow row) { this.Rows.Remove(row); }
        }

        [global::System.Serializable()]
        public partial class EscalationHistoryDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnDiscoveredItemID;
            private global::System.Data.DataColumn columnDateTime;

            public EscalationHistoryDataTable() {
                this.TableName = "EscalationHistory";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal EscalationHistoryDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected EscalationHistoryDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn DiscoveredItemIDColumn { get { return this.columnDiscoveredItemID; } }
            public global::System.Data.DataColumn DateTimeColumn { get { return this.columnDateTime; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public EscalationHistoryRow this[int index] { get { return ((EscalationHistoryRow)(this.Rows[index])); } }

            public void AddEscalationHistoryRow(EscalationHistoryRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                EscalationHistoryDataTable cln = ((EscalationHistoryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new EscalationHistoryDataTable(); }

            internal void InitVars() {
                this.columnDiscoveredItemID = base.Columns["DiscoveredItemID"];
                this.columnDateTime = base.Columns["DateTime"];
            }

            private void InitClass() {
                this.columnDiscoveredItemID = new global::System.Data.DataColumn("DiscoveredItemID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiscoveredItemID);
                this.columnDateTime = new global::System.Data.DataColumn("DateTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateTime);
            }

            public EscalationHistoryRow NewEscalationHistoryRow() { return ((EscalationHistoryRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new EscalationHistoryRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(EscalationHistoryRow); }

            public void RemoveEscalationHistoryRow(EscalationHistoryRow row) { this.Rows.Remove(row); }
        }

        public partial class DiscoveryItemRow : global::System.Data.DataRow {
            private DiscoveryItemDataTable tableDiscoveryItem;

            internal DiscoveryItemRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableDiscoveryItem = ((DiscoveryItemDataTable)(this.Table)); }

            public long DiscoveredItemID { get { return ((long)(this[this.tableDiscoveryItem.DiscoveredItemIDColumn])); } set { this[this.tableDiscoveryItem.DiscoveredItemIDColumn] = value; } }

            public int CaseID {
                get { try { return ((int)(this[this.tableDiscoveryItem.CaseIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'CaseID' in table 'DiscoveryItem' is DBNull.", e); } }
                set { this[this.tableDiscoveryItem.CaseIDColumn] = value; }
            }

            public long VaultItemID {
                get { try { return ((long)(this[this.tableDiscoveryItem.VaultItemIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'VaultItemID' in table 'DiscoveryItem' is DBNull.", e); } }
                set { this[this.tableDiscoveryItem.VaultItemIDColumn] = value; }
            }

            public int SearchID {
                get { try { return ((int)(this[this.tableDiscoveryItem.SearchIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'SearchID' in table 'DiscoveryItem' is DBNull.", e); } }
                set { this[this.tableDiscoveryItem.SearchIDColumn] = value; }
            }

            public int PrincipalID {
                get { try { return ((int)(this[this.tableDiscoveryItem.PrincipalIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PrincipalID' in table 'DiscoveryItem' is DBNull.", e); } }
                set { this[this.tableDiscoveryItem.PrincipalIDColumn] = value; }
            }

            public int MarkingID {
                get { try { return ((int)(this[this.tableDiscoveryItem.MarkingIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'MarkingID' in table 'DiscoveryItem' is DBNull.", e); } }
                set { this[this.tableDiscoveryItem.MarkingIDColumn] = value; }
            }

            public int MarkStatusID {
                get { try { return ((int)(this[this.tableDiscoveryItem.MarkStatusIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'MarkStatusID' in table 'DiscoveryItem' is DBNull.", e); } }
                set { this[this.tableDiscoveryItem.MarkStatusIDColumn] = value; }
            }

            public int VaultID {
                get { try { return ((int)(this[this.tableDiscoveryItem.VaultIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'VaultID' in table 'DiscoveryItem' is DBNull.", e); } }
                set { this[this.tableDiscoveryItem.VaultIDColumn] = value; }
            }

            public string ALRIDEXSaveSetID {
                get { try { return ((string)(this[this.tableDiscoveryItem.ALRIDEXSaveSetIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ALRIDEXSaveSetID' in table 'DiscoveryItem' is DBNull.", e); } }
                set { this[this.tableDiscoveryItem.ALRIDEXSaveSetIDColumn] = value; }
            }

            public int GlobaltMarkingID {
                get { try { return ((int)(this[this.tableDiscoveryItem.GlobaltMarkingIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'GlobaltMarkingID' in table 'DiscoveryItem' is DBNull.", e); } }
                set { this[this.tableDiscoveryItem.GlobaltMarkingIDColumn] = value; }
            }

            public string ALRIDEXVaultEntryID {
                get { try { return ((string)(this[this.tableDiscoveryItem.ALRIDEXVaultEntryIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ALRIDEXVaultEntryID' in table 'DiscoveryItem' is DBNull.", e); } }
                set { this[this.tableDiscoveryItem.ALRIDEXVaultEntryIDColumn] = value; }
            }

            public string ALRIDEXVaultName {
                get { try { return ((string)(this[this.tableDiscoveryItem.ALRIDEXVaultNameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ALRIDEXVaultName' in table 'DiscoveryItem' is DBNull.", e); } }
                set { this[this.tableDiscoveryItem.ALRIDEXVaultNameColumn] = value; }
            }

            public int VaultStoreID {
                get { try { return ((int)(this[this.tableDiscoveryItem.VaultStoreIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'VaultStoreID' in table 'DiscoveryItem' is DBNull.", e); } }
                set { this[this.tableDiscoveryItem.VaultStoreIDColumn] = value; }
            }

            public string StatusName {
                get { try { return ((string)(this[this.tableDiscoveryItem.StatusNameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'StatusName' in table 'DiscoveryItem' is DBNull.", e); } }
                set { this[this.tableDiscoveryItem.StatusNameColumn] = value; }
            }

            public global::System.DateTime Locked {
                get { try { return ((global::System.DateTime)(this[this.tableDiscoveryItem.LockedColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Locked' in table 'DiscoveryItem' is DBNull.", e); } }
                set { this[this.tableDiscoveryItem.LockedColumn] = value; }
            }

            public string PrincipalName {
                get { try { return ((string)(this[this.tableDiscoveryItem.PrincipalNameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PrincipalName' in table 'DiscoveryItem' is DBNull.", e); } }
                set { this[this.tableDiscoveryItem.PrincipalNameColumn] = value; }
            }

            public string Author {
                get { try { return ((string)(this[this.tableDiscoveryItem.AuthorColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Author' in table 'DiscoveryItem' is DBNull.", e); } }
                set { this[this.tableDiscoveryItem.AuthorColumn] = value; }
            }

            public string Subject {
                get { try { return ((string)(this[this.tableDiscoveryItem.SubjectColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Subject' in table 'DiscoveryItem' is DBNull.", e); } }
                set { this[this.tableDiscoveryItem.SubjectColumn] = value; }
            }

            public string Content {
                get { try { return ((string)(this[this.tableDiscoveryItem.ContentColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Content' in table 'DiscoveryItem' is DBNull.", e); } }
                set { this[this.tableDiscoveryItem.ContentColumn] = value; }
            }

            public global::System.DateTime MailDate {
                get { try { return ((global::System.DateTime)(this[this.tableDiscoveryItem.MailDateColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'MailDate' in table 'DiscoveryItem' is DBNull.", e); } }
                set { this[this.tableDiscoveryItem.MailDateColumn] = value; }
            }

            public int NumAttachments {
                get { try { return ((int)(this[this.tableDiscoveryItem.NumAttachmentsColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'NumAttachments' in table 'DiscoveryItem' is DBNull.", e); } }
                set { this[this.tableDiscoveryItem.NumAttachmentsColumn] = value; }
            }

            public int size {
                get { try { return ((int)(this[this.tableDiscoveryItem.sizeColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'size' in table 'DiscoveryItem' is DBNull.", e); } }
                set { this[this.tableDiscoveryItem.sizeColumn] = value; }
            }

            public string extension {
                get { try { return ((string)(this[this.tableDiscoveryItem.extensionColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'extension' in table 'DiscoveryItem' is DBNull.", e); } }
                set { this[this.tableDiscoveryItem.extensionColumn] = value; }
            }

            public int CaptureType {
                get { try { return ((int)(this[this.tableDiscoveryItem.CaptureTypeColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'CaptureType' in table 'DiscoveryItem' is DBNull.", e); } }
                set { this[this.tableDiscoveryItem.CaptureTypeColumn] = value; }
            }

            public global::System.DateTime CaptureDate {
                get { try { return ((global::System.DateTime)(this[this.tableDiscoveryItem.CaptureDateColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'CaptureDate' in table 'DiscoveryItem' is DBNull.", e); } }
                set { this[this.tableDiscoveryItem.CaptureDateColumn] = value; }
            }

            public string FlaggedContent {
                get { try { return ((string)(this[this.tableDiscoveryItem.FlaggedContentColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'FlaggedContent' in table 'DiscoveryItem' is DBNull.", e); } }
                set { this[this.tableDiscoveryItem.FlaggedContentColumn] = value; }
            }

            public int ReviewerID {
                get { try { return ((int)(this[this.tableDiscoveryItem.ReviewerIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ReviewerID' in table 'DiscoveryItem' is DBNull.", e); } }
                set { this[this.tableDiscoveryItem.ReviewerIDColumn] = value; }
            }

            public int Direction {
                get { try { return ((int)(this[this.tableDiscoveryItem.DirectionColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Direction' in table 'DiscoveryItem' is DBNull.", e); } }
                set { this[this.tableDiscoveryItem.DirectionColumn] = value; }
            }

            public int Type {
                get { try { return ((int)(this[this.tableDiscoveryItem.TypeColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Type' in table 'DiscoveryItem' is DBNull.", e); } }
                set { this[this.tableDiscoveryItem.TypeColumn] = value; }
            }

            public string Recipient {
                get { try { return ((string)(this[this.tableDiscoveryItem.RecipientColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Recipient' in table 'DiscoveryItem' is DBNull.", e); } }
                set { this[this.tableDiscoveryItem.RecipientColumn] = value; }
            }

            public int CommentID {
                get { try { return ((int)(this[this.tableDiscoveryItem.CommentIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'CommentID' in table 'DiscoveryItem' is DBNull.", e); } }
                set { this[this.tableDiscoveryItem.CommentIDColumn] = value; }
            }
        }

        public partial class HistoryRow : global::System.Data.DataRow {
            private HistoryDataTable tableHistory;

            internal HistoryRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableHistory = ((HistoryDataTable)(this.Table)); }

            public long DiscoveredItemID {
                get { try { return ((long)(this[this.tableHistory.DiscoveredItemIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'DiscoveredItemID' in table 'History' is DBNull.", e); } }
                set { this[this.tableHistory.DiscoveredItemIDColumn] = value; }
            }

            public global::System.DateTime DateTime {
                get { try { return ((global::System.DateTime)(this[this.tableHistory.DateTimeColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'DateTime' in table 'History' is DBNull.", e); } }
                set { this[this.tableHistory.DateTimeColumn] = value; }
            }

            public string EventName {
                get { try { return ((string)(this[this.tableHistory.EventNameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'EventName' in table 'History' is DBNull.", e); } }
                set { this[this.tableHistory.EventNameColumn] = value; }
            }

            public string Description {
                get { try { return ((string)(this[this.tableHistory.DescriptionColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Description' in table 'History' is DBNull.", e); } }
                set { this[this.tableHistory.DescriptionColumn] = value; }
            }

            public int AuditTypeID {
                get { try { return ((int)(this[this.tableHistory.AuditTypeIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'AuditTypeID' in table 'History' is DBNull.", e); } }
                set { this[this.tableHistory.AuditTypeIDColumn] = value; }
            }

            public int AuditSubTypeID {
                get { try { return ((int)(this[this.tableHistory.AuditSubTypeIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'AuditSubTypeID' in table 'History' is DBNull.", e); } }
                set { this[this.tableHistory.AuditSubTypeIDColumn] = value; }
            }

            public string RuleName {
                get { try { return ((string)(this[this.tableHistory.RuleNameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'RuleName' in table 'History' is DBNull.", e); } }
                set { this[this.tableHistory.RuleNameColumn] = value; }
            }

            public string AuthorName {
                get { try { return ((string)(this[this.tableHistory.AuthorNameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'AuthorName' in table 'History' is DBNull.", e); } }
                set { this[this.tableHistory.AuthorNameColumn] = value; }
            }

            public string ProxyName {
                get { try { return ((string)(this[this.tableHistory.ProxyNameColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ProxyName' in table 'History' is DBNull.", e); } }
                set { this[this.tableHistory.ProxyNameColumn] = value; }
            }

            public long DeptDiscoveredItemID {
                get { try { return ((long)(this[this.tableHistory.DeptDiscoveredItemIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'DeptDiscoveredItemID' in table 'History' is DBNull.", e); } }
                set { this[this.tableHistory.DeptDiscoveredItemIDColumn] = value; }
            }

            public DiscoveryItemRow DiscoveryItemRow {
                get { return ((DiscoveryItemRow)(this.GetParentRow(this.Table.ParentRelations["DiscoveryItemHistory"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["DiscoveryItemHistory"]); }
            }
        }

        public partial class AppraisalHistoryRow : global::System.Data.DataRow {

            public DiscoveryItemRow DiscoveryItemRow {
                get { return ((DiscoveryItemRow)(this.GetParentRow(this.Table.ParentRelations["DiscoveryItemAppraisalHistory"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["DiscoveryItemAppraisalHistory"]); }
            }
        }

        public partial class EscalationHistoryRow : global::System.Data.DataRow {
            private EscalationHistoryDataTable tableEscalationHistory;

            internal EscalationHistoryRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableEscalationHistory = ((EscalationHistoryDataTable)(this.Table)); }

            public DiscoveryItemRow DiscoveryItemRow {
                get { return ((DiscoveryItemRow)(this.GetParentRow(this.Table.ParentRelations["DiscoveryItemEscalationHistory"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["DiscoveryItemEscalationHistory"]); }
            }
        }

        /// <summary>
        /// The reviewer ID that stands for the discovery pool: items assigned to the pool carry
        /// no reviewer of their own.
        /// </summary>
        public const int DiscPool_PrincipalID = 0;
    }
}
