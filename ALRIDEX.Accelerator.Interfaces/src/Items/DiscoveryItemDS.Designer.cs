namespace ALRIDEX.Accelerator.Items {

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DiscoveryItemDS : global::System.Data.DataSet {

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DiscoveryItemRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCommentPrincipalNameNull() {
                this[this.tableDiscoveryItem.CommentPrincipalNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReviewerPrincipalNameNull() {
                return this.IsNull(this.tableDiscoveryItem.ReviewerPrincipalNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReviewerPrincipalNameNull() {
                this[this.tableDiscoveryItem.ReviewerPrincipalNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAppraisalIDNull() {
                return this.IsNull(this.tableDiscoveryItem.AppraisalIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAppraisalIDNull() {
                this[this.tableDiscoveryItem.AppraisalIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAppraisalNameNull() {
                return this.IsNull(this.tableDiscoveryItem.AppraisalNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAppraisalNameNull() {
                this[this.tableDiscoveryItem.AppraisalNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAppraiserNameNull() {
                return this.IsNull(this.tableDiscoveryItem.AppraiserNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAppraiserNameNull() {
                this[this.tableDiscoveryItem.AppraiserNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAppraiserProxyIDNull() {
                return this.IsNull(this.tableDiscoveryItem.AppraiserProxyIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAppraiserProxyIDNull() {
                this[this.tableDiscoveryItem.AppraiserProxyIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAppraiserProxyNameNull() {
                return this.IsNull(this.tableDiscoveryItem.AppraiserProxyNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAppraiserProxyNameNull() {
                this[this.tableDiscoveryItem.AppraiserProxyNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarkProxyIDNull() {
                return this.IsNull(this.tableDiscoveryItem.MarkProxyIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarkProxyIDNull() {
                this[this.tableDiscoveryItem.MarkProxyIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarkProxyNameNull() {
                return this.IsNull(this.tableDiscoveryItem.MarkProxyNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarkProxyNameNull() {
                this[this.tableDiscoveryItem.MarkProxyNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCommentProxyIDNull() {
                return this.IsNull(this.tableDiscoveryItem.CommentProxyIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCommentProxyIDNull() {
                this[this.tableDiscoveryItem.CommentProxyIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCommentProxyNameNull() {
                return this.IsNull(this.tableDiscoveryItem.CommentProxyNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCommentProxyNameNull() {
                this[this.tableDiscoveryItem.CommentProxyNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEscalationIDNull() {
                return this.IsNull(this.tableDiscoveryItem.EscalationIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEscalationIDNull() {
                this[this.tableDiscoveryItem.EscalationIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEscalationNameNull() {
                return this.IsNull(this.tableDiscoveryItem.EscalationNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEscalationNameNull() {
                this[this.tableDiscoveryItem.EscalationNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEscalationOwnerIDNull() {
                return this.IsNull(this.tableDiscoveryItem.EscalationOwnerIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEscalationOwnerIDNull() {
                this[this.tableDiscoveryItem.EscalationOwnerIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEscalationOwnerNameNull() {
                return this.IsNull(this.tableDiscoveryItem.EscalationOwnerNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEscalationOwnerNameNull() {
                this[this.tableDiscoveryItem.EscalationOwnerNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEscalatedByIDNull() {
                return this.IsNull(this.tableDiscoveryItem.EscalatedByIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEscalatedByIDNull() {
                this[this.tableDiscoveryItem.EscalatedByIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEscalatedByNameNull() {
                return this.IsNull(this.tableDiscoveryItem.EscalatedByNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEscalatedByNameNull() {
                this[this.tableDiscoveryItem.EscalatedByNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEscalationModifiedByIDNull() {
                return this.IsNull(this.tableDiscoveryItem.EscalationModifiedByIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEscalationModifiedByIDNull() {
                this[this.tableDiscoveryItem.EscalationModifiedByIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEscalationModifiedByNameNull() {
                return this.IsNull(this.tableDiscoveryItem.EscalationModifiedByNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEscalationModifiedByNameNull() {
                this[this.tableDiscoveryItem.EscalationModifiedByNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEscalationModifiedByProxyIDNull() {
                return this.IsNull(this.tableDiscoveryItem.EscalationModifiedByProxyIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEscalationModifiedByProxyIDNull() {
                this[this.tableDiscoveryItem.EscalationModifiedByProxyIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEscalationModifiedByProxyNameNull() {
                return this.IsNull(this.tableDiscoveryItem.EscalationModifiedByProxyNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEscalationModifiedByProxyNameNull() {
                this[this.tableDiscoveryItem.EscalationModifiedByProxyNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeptDiscoveredItemIDNull() {
                return this.IsNull(this.tableDiscoveryItem.DeptDiscoveredItemIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeptDiscoveredItemIDNull() {
                this[this.tableDiscoveryItem.DeptDiscoveredItemIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNeedReviewCommittingNull() {
                return this.IsNull(this.tableDiscoveryItem.NeedReviewCommittingColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNeedReviewCommittingNull() {
                this[this.tableDiscoveryItem.NeedReviewCommittingColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNeedAppraisalCommittingNull() {
                return this.IsNull(this.tableDiscoveryItem.NeedAppraisalCommittingColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNeedAppraisalCommittingNull() {
                this[this.tableDiscoveryItem.NeedAppraisalCommittingColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNeedCommentCommittingNull() {
                return this.IsNull(this.tableDiscoveryItem.NeedCommentCommittingColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNeedCommentCommittingNull() {
                this[this.tableDiscoveryItem.NeedCommentCommittingColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNeedCommittingNull() {
                return this.IsNull(this.tableDiscoveryItem.NeedCommittingColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNeedCommittingNull() {
                this[this.tableDiscoveryItem.NeedCommittingColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCaseNameNull() {
                return this.IsNull(this.tableDiscoveryItem.CaseNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCaseNameNull() {
                this[this.tableDiscoveryItem.CaseNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPolicySummaryNull() {
                return this.IsNull(this.tableDiscoveryItem.PolicySummaryColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPolicySummaryNull() {
                this[this.tableDiscoveryItem.PolicySummaryColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPolicySummaryTruncatedNull() {
                return this.IsNull(this.tableDiscoveryItem.PolicySummaryTruncatedColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPolicySummaryTruncatedNull() {
                this[this.tableDiscoveryItem.PolicySummaryTruncatedColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPolicyActionNull() {
                return this.IsNull(this.tableDiscoveryItem.PolicyActionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPolicyActionNull() {
                this[this.tableDiscoveryItem.PolicyActionColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagSummaryNull() {
                return this.IsNull(this.tableDiscoveryItem.TagSummaryColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagSummaryNull() {
                this[this.tableDiscoveryItem.TagSummaryColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParentItemIDNull() {
                return this.IsNull(this.tableDiscoveryItem.ParentItemIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParentItemIDNull() {
                this[this.tableDiscoveryItem.ParentItemIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarkNameNull() {
                return this.IsNull(this.tableDiscoveryItem.MarkNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarkNameNull() {
                this[this.tableDiscoveryItem.MarkNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemPathNull() {
                return this.IsNull(this.tableDiscoveryItem.ItemPathColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemPathNull() {
                this[this.tableDiscoveryItem.ItemPathColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EscalationHistoryRow[] GetEscalationHistoryRows() {
                if ((this.Table.ChildRelations["DiscoveryItemEscalationHistory"] == null)) {
                    return new EscalationHistoryRow[0];
                }
                else {
                    return ((EscalationHistoryRow[])(base.GetChildRows(this.Table.ChildRelations["DiscoveryItemEscalationHistory"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HistoryRow[] GetHistoryRows() {
                if ((this.Table.ChildRelations["DiscoveryItemHistory"] == null)) {
                    return new HistoryRow[0];
                }
                else {
                    return ((HistoryRow[])(base.GetChildRows(this.Table.ChildRelations["DiscoveryItemHistory"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AppraisalHistoryRow[] GetAppraisalHistoryRows() {
                if ((this.Table.ChildRelations["DiscoveryItemAppraisalHistory"] == null)) {
                    return new AppraisalHistoryRow[0];
                }
                else {
                    return ((AppraisalHistoryRow[])(base.GetChildRows(this.Table.ChildRelations["DiscoveryItemAppraisalHistory"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MarkHistoryRow[] GetMarkHistoryRows() {
                if ((this.Table.ChildRelations["DiscoveryItemView_MarkHistory"] == null)) {
                    return new MarkHistoryRow[0];
                }
                else {
                    return ((MarkHistoryRow[])(base.GetChildRows(this.Table.ChildRelations["DiscoveryItemView_MarkHistory"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CommentRow[] GetCommentRows() {
                if ((this.Table.ChildRelations["DiscoveryItemComment"] == null)) {
                    return new CommentRow[0];
                }
                else {
                    return ((CommentRow[])(base.GetChildRows(this.Table.ChildRelations["DiscoveryItemComment"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CommentRow : global::System.Data.DataRow {

            private CommentDataTable tableComment;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CommentRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableComment = ((CommentDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long DiscoveredItemID {
                get {
                    return ((long)(this[this.tableComment.DiscoveredItemIDColumn]));
                }
                set {
                    this[this.tableComment.DiscoveredItemIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Comment {
                get {
                    return ((string)(this[this.tableComment.CommentColumn]));
                }
                set {
                    this[this.tableComment.CommentColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CommentDate {
                get {
                    return ((global::System.DateTime)(this[this.tableComment.CommentDateColumn]));
                }
                set {
                    this[this.tableComment.CommentDateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PrincipalID {
                get {
                    return ((int)(this[this.tableComment.PrincipalIDColumn]));
                }
                set {
                    this[this.tableComment.PrincipalIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrincipalName {
                get {
                    return ((string)(this[this.tableComment.PrincipalNameColumn]));
                }
                set {
                    this[this.tableComment.PrincipalNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ProxyID {
                get {
                    try {
                        return ((int)(this[this.tableComment.ProxyIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProxyID\' in table \'Comment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableComment.ProxyIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProxyName {
                get {
                    if (this.IsProxyNameNull()) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tableComment.ProxyNameColumn]));
                    }
                }
                set {
                    this[this.tableComment.ProxyNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long DeptDiscoveredItemID {
                get {
                    try {
                        return ((long)(this[this.tableComment.DeptDiscoveredItemIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DeptDiscoveredItemID\' in table \'Comment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableComment.DeptDiscoveredItemIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DiscoveryItemRow DiscoveryItemRow {
                get {
                    return ((DiscoveryItemRow)(this.GetParentRow(this.Table.ParentRelations["DiscoveryItemComment"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["DiscoveryItemComment"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProxyIDNull() {
                return this.IsNull(this.tableComment.ProxyIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProxyIDNull() {
                this[this.tableComment.ProxyIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProxyNameNull() {
                return this.IsNull(this.tableComment.ProxyNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProxyNameNull() {
                this[this.tableComment.ProxyNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeptDiscoveredItemIDNull() {
                return this.IsNull(this.tableComment.DeptDiscoveredItemIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeptDiscoveredItemIDNull() {
                this[this.tableComment.DeptDiscoveredItemIDColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class MarkHistoryRow : global::System.Data.DataRow {

            private MarkHistoryDataTable tableMarkHistory;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MarkHistoryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMarkHistory = ((MarkHistoryDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long MarkingHistory {
                get {
                    return ((long)(this[this.tableMarkHistory.MarkingHistoryColumn]));
                }
                set {
                    this[this.tableMarkHistory.MarkingHistoryColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long DiscoveredItemID {
                get {
                    return ((long)(this[this.tableMarkHistory.DiscoveredItemIDColumn]));
                }
                set {
                    this[this.tableMarkHistory.DiscoveredItemIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime MarkDate {
                get {
                    return ((global::System.DateTime)(this[this.tableMarkHistory.MarkDateColumn]));
                }
                set {
                    this[this.tableMarkHistory.MarkDateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrincipalName {
                get {
                    return ((string)(this[this.tableMarkHistory.PrincipalNameColumn]));
                }
                set {
                    this[this.tableMarkHistory.PrincipalNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PrincipalID {
                get {
                    return ((int)(this[this.tableMarkHistory.PrincipalIDColumn]));
                }
                set {
                    this[this.tableMarkHistory.PrincipalIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MarkingID {
                get {
                    return ((int)(this[this.tableMarkHistory.MarkingIDColumn]));
                }
                set {
                    this[this.tableMarkHistory.MarkingIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableMarkHistory.NameColumn]));
                }
                set {
                    this[this.tableMarkHistory.NameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ProxyID {
                get {
                    try {
                        return ((int)(this[this.tableMarkHistory.ProxyIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProxyID\' in table \'MarkHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMarkHistory.ProxyIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProxyName {
                get {
                    if (this.IsProxyNameNull()) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tableMarkHistory.ProxyNameColumn]));
                    }
                }
                set {
                    this[this.tableMarkHistory.ProxyNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long DeptDiscoveredItemID {
                get {
                    try {
                        return ((long)(this[this.tableMarkHistory.DeptDiscoveredItemIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DeptDiscoveredItemID\' in table \'MarkHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMarkHistory.DeptDiscoveredItemIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MarkStatusID {
                get {
                    try {
                        return ((int)(this[this.tableMarkHistory.MarkStatusIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MarkStatusID\' in table \'MarkHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMarkHistory.MarkStatusIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MarkStatusName {
                get {
                    if (this.IsMarkStatusNameNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableMarkHistory.MarkStatusNameColumn]));
                    }
                }
                set {
                    this[this.tableMarkHistory.MarkStatusNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CaseID {
                get {
                    try {
                        return ((int)(this[this.tableMarkHistory.CaseIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CaseID\' in table \'MarkHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMarkHistory.CaseIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AuditTypeID {
                get {
                    try {
                        return ((int)(this[this.tableMarkHistory.AuditTypeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AuditTypeID\' in table \'MarkHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMarkHistory.AuditTypeIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AuditSubTypeID {
                get {
                    try {
                        return ((int)(this[this.tableMarkHistory.AuditSubTypeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AuditSubTypeID\' in table \'MarkHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMarkHistory.AuditSubTypeIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RuleName {
                get {
                    if (this.IsRuleNameNull()) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tableMarkHistory.RuleNameColumn]));
                    }
                }
                set {
                    this[this.tableMarkHistory.RuleNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DiscoveryItemRow DiscoveryItemRow {
                get {
                    return ((DiscoveryItemRow)(this.GetParentRow(this.Table.ParentRelations["DiscoveryItemView_MarkHistory"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["DiscoveryItemView_MarkHistory"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProxyIDNull() {
                return this.IsNull(this.tableMarkHistory.ProxyIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProxyIDNull() {
                this[this.tableMarkHistory.ProxyIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProxyNameNull() {
                return this.IsNull(this.tableMarkHistory.ProxyNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProxyNameNull() {
                this[this.tableMarkHistory.ProxyNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeptDiscoveredItemIDNull() {
                return this.IsNull(this.tableMarkHistory.DeptDiscoveredItemIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeptDiscoveredItemIDNull() {
                this[this.tableMarkHistory.DeptDiscoveredItemIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarkStatusIDNull() {
                return this.IsNull(this.tableMarkHistory.MarkStatusIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarkStatusIDNull() {
                this[this.tableMarkHistory.MarkStatusIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarkStatusNameNull() {
                return this.IsNull(this.tableMarkHistory.MarkStatusNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarkStatusNameNull() {
                this[this.tableMarkHistory.MarkStatusNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCaseIDNull() {
                return this.IsNull(this.tableMarkHistory.CaseIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCaseIDNull() {
                this[this.tableMarkHistory.CaseIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAuditTypeIDNull() {
                return this.IsNull(this.tableMarkHistory.AuditTypeIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAuditTypeIDNull() {
                this[this.tableMarkHistory.AuditTypeIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAuditSubTypeIDNull() {
                return this.IsNull(this.tableMarkHistory.AuditSubTypeIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAuditSubTypeIDNull() {
                this[this.tableMarkHistory.AuditSubTypeIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRuleNameNull() {
                return this.IsNull(this.tableMarkHistory.RuleNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRuleNameNull() {
                this[this.tableMarkHistory.RuleNameColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class AppraisalHistoryRow : global::System.Data.DataRow {

            private AppraisalHistoryDataTable tableAppraisalHistory;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AppraisalHistoryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAppraisalHistory = ((AppraisalHistoryDataTable)(this.Table));
            }
        }
    }
}
