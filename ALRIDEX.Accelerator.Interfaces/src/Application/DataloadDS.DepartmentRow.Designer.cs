namespace ALRIDEX.Accelerator.Application {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataloadDS : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DepartmentRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageReviewDominoExtOut {
                get {
                    try {
                        return ((float)(this[this.tableDepartment.PercentageReviewDominoExtOutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageReviewDominoExtOut\' in table \'Department\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableDepartment.PercentageReviewDominoExtOutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool DisableCapping {
                get {
                    try {
                        return ((bool)(this[this.tableDepartment.DisableCappingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DisableCapping\' in table \'Department\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartment.DisableCappingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CleanSampleCapExchange {
                get {
                    try {
                        return ((int)(this[this.tableDepartment.CleanSampleCapExchangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CleanSampleCapExchange\' in table \'Department\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartment.CleanSampleCapExchangeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CleanSampleCapIM {
                get {
                    try {
                        return ((int)(this[this.tableDepartment.CleanSampleCapIMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CleanSampleCapIM\' in table \'Department\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartment.CleanSampleCapIMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CleanSampleCapBloomberg {
                get {
                    try {
                        return ((int)(this[this.tableDepartment.CleanSampleCapBloombergColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CleanSampleCapBloomberg\' in table \'Department\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableDepartment.CleanSampleCapBloombergColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CleanSampleCapFax {
                get {
                    try {
                        return ((int)(this[this.tableDepartment.CleanSampleCapFaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CleanSampleCapFax\' in table \'Department\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartment.CleanSampleCapFaxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PercentageSampleReview {
                get {
                    try {
                        return ((float)(this[this.tableDepartment.PercentageSampleReviewColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageSampleReview\' in table \'Department\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartment.PercentageSampleReviewColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool PercentageSampleReviewLocked {
                get {
                    try {
                        return ((bool)(this[this.tableDepartment.PercentageSampleReviewLockedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageSampleReviewLocked\' in table \'Department\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableDepartment.PercentageSampleReviewLockedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CleanSampleCap {
                get {
                    try {
                        return ((int)(this[this.tableDepartment.CleanSampleCapColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CleanSampleCap\' in table \'Department\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartment.CleanSampleCapColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Attribute1 {
                get {
                    if (this.IsAttribute1Null()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableDepartment.Attribute1Column]));
                    }
                }
                set {
                    this[this.tableDepartment.Attribute1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Attribute2 {
                get {
                    if (this.IsAttribute2Null()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableDepartment.Attribute2Column]));
                    }
                }
                set {
                    this[this.tableDepartment.Attribute2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Attribute3 {
                get {
                    if (this.IsAttribute3Null()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableDepartment.Attribute3Column]));
                    }
                }
                set {
                    this[this.tableDepartment.Attribute3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool AcceptGlobalMarks {
                get {
                    try {
                        return ((bool)(this[this.tableDepartment.AcceptGlobalMarksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AcceptGlobalMarks\' in table \'Department\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartment.AcceptGlobalMarksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ParentCustID {
                get {
                    try {
                        return ((string)(this[this.tableDepartment.ParentCustIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ParentCustID\' in table \'Department\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartment.ParentCustIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrincipalLogin {
                get {
                    try {
                        return ((string)(this[this.tableDepartment.PrincipalLoginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrincipalLogin\' in table \'Department\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartment.PrincipalLoginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableDepartment.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'Department\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartment.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CreateDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableDepartment.CreateDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreateDate\' in table \'Department\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartment.CreateDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Remove {
                get {
                    try {
                        return ((bool)(this[this.tableDepartment.RemoveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remove\' in table \'Department\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartment.RemoveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LegalHoldState {
                get {
                    try {
                        return ((int)(this[this.tableDepartment.LegalHoldStateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LegalHoldState\' in table \'Department\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartment.LegalHoldStateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LegalHoldStatus {
                get {
                    try {
                        return ((int)(this[this.tableDepartment.LegalHoldStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LegalHoldStatus\' in table \'Department\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartment.LegalHoldStatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LegalHoldReason {
                get {
                    try {
                        return ((string)(this[this.tableDepartment.LegalHoldReasonColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LegalHoldReason\' in table \'Department\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartment.LegalHoldReasonColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LegalHoldGroupID {
                get {
                    try {
                        return ((string)(this[this.tableDepartment.LegalHoldGroupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LegalHoldGroupID\' in table \'Department\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartment.LegalHoldGroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CaseRow CaseRow {
                get {
                    return ((CaseRow)(this.GetParentRow(this.Table.ParentRelations["CaseDepartment"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["CaseDepartment"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmployeeIDNull() {
                return this.IsNull(this.tableDepartment.EmployeeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmployeeIDNull() {
                this[this.tableDepartment.EmployeeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCanContainDepartmentNull() {
                return this.IsNull(this.tableDepartment.CanContainDepartmentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCanContainDepartmentNull() {
                this[this.tableDepartment.CanContainDepartmentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCanContainMonitoredNull() {
                return this.IsNull(this.tableDepartment.CanContainMonitoredColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCanContainMonitoredNull() {
                this[this.tableDepartment.CanContainMonitoredColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParentDepartmentIDNull() {
                return this.IsNull(this.tableDepartment.ParentDepartmentIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParentDepartmentIDNull() {
                this[this.tableDepartment.ParentDepartmentIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatusIDNull() {
                return this.IsNull(this.tableDepartment.StatusIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusIDNull() {
                this[this.tableDepartment.StatusIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNull() {
                return this.IsNull(this.tableDepartment.TypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNull() {
                this[this.tableDepartment.TypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnableCaseVaultSelectionNull() {
                return this.IsNull(this.tableDepartment.EnableCaseVaultSelectionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnableCaseVaultSelectionNull() {
                this[this.tableDepartment.EnableCaseVaultSelectionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddAllVaultStoredNull() {
                return this.IsNull(this.tableDepartment.AddAllVaultStoredColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddAllVaultStoredNull() {
                this[this.tableDepartment.AddAllVaultStoredColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBypassMonitoringNull() {
                return this.IsNull(this.tableDepartment.BypassMonitoringColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBypassMonitoringNull() {
                this[this.tableDepartment.BypassMonitoringColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExportSeqNumberNull() {
                return this.IsNull(this.tableDepartment.ExportSeqNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExportSeqNumberNull() {
                this[this.tableDepartment.ExportSeqNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExportOutputDirectoryNull() {
                return this.IsNull(this.tableDepartment.ExportOutputDirectoryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExportOutputDirectoryNull() {
                this[this.tableDepartment.ExportOutputDirectoryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExportBatchNameNull() {
                return this.IsNull(this.tableDepartment.ExportBatchNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExportBatchNameNull() {
                this[this.tableDepartment.ExportBatchNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExportSizeSeqNumNull() {
                return this.IsNull(this.tableDepartment.ExportSizeSeqNumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExportSizeSeqNumNull() {
                this[this.tableDepartment.ExportSizeSeqNumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewExchInternalNull() {
                return this.IsNull(this.tableDepartment.PercentageReviewExchInternalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewExchInternalNull() {
                this[this.tableDepartment.PercentageReviewExchInternalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewExchExtInNull() {
                return this.IsNull(this.tableDepartment.PercentageReviewExchExtInColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewExchExtInNull() {
                this[this.tableDepartment.PercentageReviewExchExtInColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewExchExtOutNull() {
                return this.IsNull(this.tableDepartment.PercentageReviewExchExtOutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewExchExtOutNull() {
                this[this.tableDepartment.PercentageReviewExchExtOutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewIMNull() {
                return this.IsNull(this.tableDepartment.PercentageReviewIMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewIMNull() {
                this[this.tableDepartment.PercentageReviewIMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewBloombergNull() {
                return this.IsNull(this.tableDepartment.PercentageReviewBloombergColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewBloombergNull() {
                this[this.tableDepartment.PercentageReviewBloombergColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewFaxInternalNull() {
                return this.IsNull(this.tableDepartment.PercentageReviewFaxInternalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewFaxInternalNull() {
                this[this.tableDepartment.PercentageReviewFaxInternalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewFaxExtInNull() {
                return this.IsNull(this.tableDepartment.PercentageReviewFaxExtInColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewFaxExtInNull() {
                this[this.tableDepartment.PercentageReviewFaxExtInColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewFaxExtOutNull() {
                return this.IsNull(this.tableDepartment.PercentageReviewFaxExtOutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewFaxExtOutNull() {
                this[this.tableDepartment.PercentageReviewFaxExtOutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewDominoInternalNull() {
                return this.IsNull(this.tableDepartment.PercentageReviewDominoInternalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewDominoInternalNull() {
                this[this.tableDepartment.PercentageReviewDominoInternalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewDominoExtInNull() {
                return this.IsNull(this.tableDepartment.PercentageReviewDominoExtInColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewDominoExtInNull() {
                this[this.tableDepartment.PercentageReviewDominoExtInColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageReviewDominoExtOutNull() {
                return this.IsNull(this.tableDepartment.PercentageReviewDominoExtOutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageReviewDominoExtOutNull() {
                this[this.tableDepartment.PercentageReviewDominoExtOutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDisableCappingNull() {
                return this.IsNull(this.tableDepartment.DisableCappingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDisableCappingNull() {
                this[this.tableDepartment.DisableCappingColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCleanSampleCapExchangeNull() {
                return this.IsNull(this.tableDepartment.CleanSampleCapExchangeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCleanSampleCapExchangeNull() {
                this[this.tableDepartment.CleanSampleCapExchangeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCleanSampleCapIMNull() {
                return this.IsNull(this.tableDepartment.CleanSampleCapIMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCleanSampleCapIMNull() {
                this[this.tableDepartment.CleanSampleCapIMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCleanSampleCapBloombergNull() {
                return this.IsNull(this.tableDepartment.CleanSampleCapBloombergColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCleanSampleCapBloombergNull() {
                this[this.tableDepartment.CleanSampleCapBloombergColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCleanSampleCapFaxNull() {
                return this.IsNull(this.tableDepartment.CleanSampleCapFaxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCleanSampleCapFaxNull() {
                this[this.tableDepartment.CleanSampleCapFaxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageSampleReviewNull() {
                return this.IsNull(this.tableDepartment.PercentageSampleReviewColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageSampleReviewNull() {
                this[this.tableDepartment.PercentageSampleReviewColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentageSampleReviewLockedNull() {
                return this.IsNull(this.tableDepartment.PercentageSampleReviewLockedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentageSampleReviewLockedNull() {
                this[this.tableDepartment.PercentageSampleReviewLockedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCleanSampleCapNull() {
                return this.IsNull(this.tableDepartment.CleanSampleCapColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCleanSampleCapNull() {
                this[this.tableDepartment.CleanSampleCapColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttribute1Null() {
                return this.IsNull(this.tableDepartment.Attribute1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttribute1Null() {
                this[this.tableDepartment.Attribute1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttribute2Null() {
                return this.IsNull(this.tableDepartment.Attribute2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttribute2Null() {
                this[this.tableDepartment.Attribute2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttribute3Null() {
                return this.IsNull(this.tableDepartment.Attribute3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttribute3Null() {
                this[this.tableDepartment.Attribute3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAcceptGlobalMarksNull() {
                return this.IsNull(this.tableDepartment.AcceptGlobalMarksColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAcceptGlobalMarksNull() {
                this[this.tableDepartment.AcceptGlobalMarksColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParentCustIDNull() {
                return this.IsNull(this.tableDepartment.ParentCustIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParentCustIDNull() {
                this[this.tableDepartment.ParentCustIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrincipalLoginNull() {
                return this.IsNull(this.tableDepartment.PrincipalLoginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrincipalLoginNull() {
                this[this.tableDepartment.PrincipalLoginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableDepartment.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableDepartment.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreateDateNull() {
                return this.IsNull(this.tableDepartment.CreateDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreateDateNull() {
                this[this.tableDepartment.CreateDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemoveNull() {
                return this.IsNull(this.tableDepartment.RemoveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemoveNull() {
                this[this.tableDepartment.RemoveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLegalHoldStateNull() {
                return this.IsNull(this.tableDepartment.LegalHoldStateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLegalHoldStateNull() {
                this[this.tableDepartment.LegalHoldStateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLegalHoldStatusNull() {
                return this.IsNull(this.tableDepartment.LegalHoldStatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLegalHoldStatusNull() {
                this[this.tableDepartment.LegalHoldStatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLegalHoldReasonNull() {
                return this.IsNull(this.tableDepartment.LegalHoldReasonColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLegalHoldReasonNull() {
                this[this.tableDepartment.LegalHoldReasonColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLegalHoldGroupIDNull() {
                return this.IsNull(this.tableDepartment.LegalHoldGroupIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLegalHoldGroupIDNull() {
                this[this.tableDepartment.LegalHoldGroupIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentGroupRow[] GetDepartmentGroupRows() {
                if ((this.Table.ChildRelations["Department_DepartmentGroup"] == null)) {
                    return new DepartmentGroupRow[0];
                }
                else {
                    return ((DepartmentGroupRow[])(this.GetChildRows(this.Table.ChildRelations["Department_DepartmentGroup"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentMemberRow[] GetDepartmentMemberRows() {
                if ((this.Table.ChildRelations["Department_DepartmentMember"] == null)) {
                    return new DepartmentMemberRow[0];
                }
                else {
                    return ((DepartmentMemberRow[])(this.GetChildRows(this.Table.ChildRelations["Department_DepartmentMember"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentTargetRow[] GetDepartmentTargetRows() {
                if ((this.Table.ChildRelations["Department_DepartmentTarget"] == null)) {
                    return new DepartmentTargetRow[0];
                }
                else {
                    return ((DepartmentTargetRow[])(this.GetChildRows(this.Table.ChildRelations["Department_DepartmentTarget"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentTargetGroupRow[] GetDepartmentTargetGroupRows() {
                if ((this.Table.ChildRelations["Department_DepartmentTargetGroup"] == null)) {
                    return new DepartmentTargetGroupRow[0];
                }
                else {
                    return ((DepartmentTargetGroupRow[])(this.GetChildRows(this.Table.ChildRelations["Department_DepartmentTargetGroup"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VaultStoreRow[] GetVaultStoreRows() {
                if ((this.Table.ChildRelations["Department_VaultStore"] == null)) {
                    return new VaultStoreRow[0];
                }
                else {
                    return ((VaultStoreRow[])(this.GetChildRows(this.Table.ChildRelations["Department_VaultStore"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentHotWordCategoryRow[] GetDepartmentHotWordCategoryRows() {
                if ((this.Table.ChildRelations["FK_Department_DepartmentHotWordCategory"] == null)) {
                    return new DepartmentHotWordCategoryRow[0];
                }
                else {
                    return ((DepartmentHotWordCategoryRow[])(this.GetChildRows(this.Table.ChildRelations["FK_Department_DepartmentHotWordCategory"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentHotWordRow[] GetDepartmentHotWordRows() {
                if ((this.Table.ChildRelations["DepartmentDepartmentHotWord"] == null)) {
                    return new DepartmentHotWordRow[0];
                }
                else {
                    return ((DepartmentHotWordRow[])(this.GetChildRows(this.Table.ChildRelations["DepartmentDepartmentHotWord"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VaultRow[] GetVaultRows() {
                if ((this.Table.ChildRelations["CaseVault"] == null)) {
                    return new VaultRow[0];
                }
                else {
                    return ((VaultRow[])(this.GetChildRows(this.Table.ChildRelations["CaseVault"])));
                }
            }
        }
    }
}
