/*
 * Defines DataloadDS, a typed DataSet, and two of its typed tables: DepartmentDataTable, which
 * holds department records, and DepartmentMemberDataTable, which links employees to departments
 * and holds per-member review percentages and flags. DepartmentDataTable's InitClass builds the
 * columns in a fixed order, sets their defaults and makes CustID a required, unique key.
 * DepartmentMemberDataTable's row builder relies on that order, because it copies a department's
 * key from column 0 of the department row. Both tables pass DataTable's row events on to typed
 * events, passing the row as its typed class. DepartmentDataTable also publishes an XML schema
 * type that adds the DataSet's schema to a schema set only when an identical copy is not already
 * there.
 */
namespace ALRIDEX.Accelerator.Application {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DataloadDS")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class DataloadDS : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DepartmentDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Builds the department table's 47 columns (ordinals 0 to 46) and their settings; the
            /// order of the Columns.Add calls sets each column's ordinal, and code elsewhere reads
            /// by ordinal. Each column uses MappingType.Attribute, so in XML every value is written
            /// as an attribute of the row element, not as a child element.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The third argument is a null expression, so CustID is a stored value and not a
                // computed one.
                this.columnCustID = new global::System.Data.DataColumn("CustID", typeof(string), null, global::System.Data.MappingType.Attribute);
                // CustID is added first, which gives it ordinal 0;
                // DepartmentMemberDataTable.AddDepartmentMemberRow reads a department row's index
                // 0 as its CustID.
                base.Columns.Add(this.columnCustID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnName);
                this.columnEmployeeID = new global::System.Data.DataColumn("EmployeeID", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnEmployeeID);
                this.columnCanContainDepartment = new global::System.Data.DataColumn("CanContainDepartment", typeof(bool), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCanContainDepartment);
                this.columnCanContainMonitored = new global::System.Data.DataColumn("CanContainMonitored", typeof(bool), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCanContainMonitored);
                // ParentDepartmentID is a plain string column with no relation defined here, so
                // nothing in this table checks that it names an existing department.
                this.columnParentDepartmentID = new global::System.Data.DataColumn("ParentDepartmentID", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnParentDepartmentID);
                this.columnStatusID = new global::System.Data.DataColumn("StatusID", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnStatusID);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnType);
                this.columnEnableCaseVaultSelection = new global::System.Data.DataColumn("EnableCaseVaultSelection", typeof(bool), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnEnableCaseVaultSelection);
                this.columnAddAllVaultStored = new global::System.Data.DataColumn("AddAllVaultStored", typeof(bool), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnAddAllVaultStored);
                this.columnBypassMonitoring = new global::System.Data.DataColumn("BypassMonitoring", typeof(bool), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnBypassMonitoring);
                this.columnExportSeqNumber = new global::System.Data.DataColumn("ExportSeqNumber", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnExportSeqNumber);
                this.columnExportOutputDirectory = new global::System.Data.DataColumn("ExportOutputDirectory", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnExportOutputDirectory);
                this.columnExportBatchName = new global::System.Data.DataColumn("ExportBatchName", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnExportBatchName);
                this.columnExportSizeSeqNum = new global::System.Data.DataColumn("ExportSizeSeqNum", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnExportSizeSeqNum);
                // The percentage columns use float (System.Single), so values such as 2.5 are
                // stored as single-precision numbers.
                this.columnPercentageReviewExchInternal = new global::System.Data.DataColumn("PercentageReviewExchInternal", typeof(float), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnPercentageReviewExchInternal);
                this.columnPercentageReviewExchExtIn = new global::System.Data.DataColumn("PercentageReviewExchExtIn", typeof(float), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnPercentageReviewExchExtIn);
                this.columnPercentageReviewExchExtOut = new global::System.Data.DataColumn("PercentageReviewExchExtOut", typeof(float), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnPercentageReviewExchExtOut);
                this.columnPercentageReviewIM = new global::System.Data.DataColumn("PercentageReviewIM", typeof(float), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnPercentageReviewIM);
                this.columnPercentageReviewBloomberg = new global::System.Data.DataColumn("PercentageReviewBloomberg", typeof(float), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnPercentageReviewBloomberg);
                this.columnPercentageReviewFaxInternal = new global::System.Data.DataColumn("PercentageReviewFaxInternal", typeof(float), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnPercentageReviewFaxInternal);
                this.columnPercentageReviewFaxExtIn = new global::System.Data.DataColumn("PercentageReviewFaxExtIn", typeof(float), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnPercentageReviewFaxExtIn);
                this.columnPercentageReviewFaxExtOut = new global::System.Data.DataColumn("PercentageReviewFaxExtOut", typeof(float), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnPercentageReviewFaxExtOut);
                this.columnPercentageReviewDominoInternal = new global::System.Data.DataColumn("PercentageReviewDominoInternal", typeof(float), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnPercentageReviewDominoInternal);
                this.columnPercentageReviewDominoExtIn = new global::System.Data.DataColumn("PercentageReviewDominoExtIn", typeof(float), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnPercentageReviewDominoExtIn);
                this.columnPercentageReviewDominoExtOut = new global::System.Data.DataColumn("PercentageReviewDominoExtOut", typeof(float), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnPercentageReviewDominoExtOut);
                this.columnDisableCapping = new global::System.Data.DataColumn("DisableCapping", typeof(bool), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnDisableCapping);
                this.columnCleanSampleCapExchange = new global::System.Data.DataColumn("CleanSampleCapExchange", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCleanSampleCapExchange);
                this.columnCleanSampleCapIM = new global::System.Data.DataColumn("CleanSampleCapIM", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCleanSampleCapIM);
                this.columnCleanSampleCapBloomberg = new global::System.Data.DataColumn("CleanSampleCapBloomberg", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCleanSampleCapBloomberg);
                this.columnCleanSampleCapFax = new global::System.Data.DataColumn("CleanSampleCapFax", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCleanSampleCapFax);
                this.columnPercentageSampleReview = new global::System.Data.DataColumn("PercentageSampleReview", typeof(float), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnPercentageSampleReview);
                this.columnPercentageSampleReviewLocked = new global::System.Data.DataColumn("PercentageSampleReviewLocked", typeof(bool), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnPercentageSampleReviewLocked);
                this.columnCleanSampleCap = new global::System.Data.DataColumn("CleanSampleCap", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCleanSampleCap);
                this.columnAttribute1 = new global::System.Data.DataColumn("Attribute1", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnAttribute1);
                this.columnAttribute2 = new global::System.Data.DataColumn("Attribute2", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnAttribute2);
                this.columnAttribute3 = new global::System.Data.DataColumn("Attribute3", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnAttribute3);
                this.columnAcceptGlobalMarks = new global::System.Data.DataColumn("AcceptGlobalMarks", typeof(bool), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnAcceptGlobalMarks);
                this.columnParentCustID = new global::System.Data.DataColumn("ParentCustID", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnParentCustID);
                this.columnPrincipalLogin = new global::System.Data.DataColumn("PrincipalLogin", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnPrincipalLogin);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnDescription);
                // CreateDate has no default, so a new row holds DBNull here until a time is
                // assigned.
                this.columnCreateDate = new global::System.Data.DataColumn("CreateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCreateDate);
                this.columnRemove = new global::System.Data.DataColumn("Remove", typeof(bool), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnRemove);
                this.columnLegalHoldState = new global::System.Data.DataColumn("LegalHoldState", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnLegalHoldState);
                this.columnLegalHoldStatus = new global::System.Data.DataColumn("LegalHoldStatus", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnLegalHoldStatus);
                this.columnLegalHoldReason = new global::System.Data.DataColumn("LegalHoldReason", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnLegalHoldReason);
                this.columnLegalHoldGroupID = new global::System.Data.DataColumn("LegalHoldGroupID", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnLegalHoldGroupID);
                // CustID is the department key: rows must have one, and two departments may not
                // share it. The false flag marks this as a plain unique constraint rather than a
                // primary key.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Department_CustID", new global::System.Data.DataColumn[] {
                                this.columnCustID}, false));
                // Together with the constraint above, a row that leaves CustID unset or repeats
                // another row's CustID is rejected when it is added to the table.
                this.columnCustID.AllowDBNull = false;
                this.columnCustID.Unique = true;
                // Every column gets an empty Namespace, so its XML attribute is written without a
                // namespace prefix.
                this.columnCustID.Namespace = "";
                // Name is the only other required column; adding a department row whose Name is
                // still DBNull throws a NoNullAllowedException.
                this.columnName.AllowDBNull = false;
                this.columnName.Namespace = "";
                this.columnEmployeeID.Namespace = "";
                this.columnCanContainDepartment.Namespace = "";
                // Department rows may contain sub-departments and monitored members by default;
                // both flags must be cleared explicitly to forbid this.
                this.columnCanContainDepartment.DefaultValue = true;
                this.columnCanContainMonitored.Namespace = "";
                this.columnCanContainMonitored.DefaultValue = true;
                this.columnParentDepartmentID.Namespace = "";
                this.columnStatusID.Namespace = "";
                // New departments start with StatusID 20 and Type 102 unless a value is given.
                this.columnStatusID.DefaultValue = 20;
                this.columnType.Namespace = "";
                this.columnType.DefaultValue = 102;
                this.columnEnableCaseVaultSelection.Namespace = "";
                // The vault, bypass and capping flags all start false, so a new department has
                // these features off until they are turned on.
                this.columnEnableCaseVaultSelection.DefaultValue = false;
                this.columnAddAllVaultStored.Namespace = "";
                this.columnAddAllVaultStored.DefaultValue = false;
                this.columnBypassMonitoring.Namespace = "";
                this.columnBypassMonitoring.DefaultValue = false;
                this.columnExportSeqNumber.Namespace = "";
                // Export numbering starts at 1; ExportSizeSeqNum defaults to 7, with the output
                // directory and batch name given fallback values below.
                this.columnExportSeqNumber.DefaultValue = 1;
                this.columnExportOutputDirectory.Namespace = "";
                // DefaultValue only applies when a row is created through NewRow; assigning DBNull
                // later does not bring the default back.
                this.columnExportOutputDirectory.DefaultValue = "c:\\";
                this.columnExportBatchName.Namespace = "";
                this.columnExportBatchName.DefaultValue = "EXP";
                this.columnExportSizeSeqNum.Namespace = "";
                this.columnExportSizeSeqNum.DefaultValue = 7;
                this.columnPercentageReviewExchInternal.Namespace = "";
                // Exchange, fax and Domino sampling percentages all default to 2; IM and Bloomberg
                // have no default and stay DBNull until set.
                this.columnPercentageReviewExchInternal.DefaultValue = 2F;
                this.columnPercentageReviewExchExtIn.Namespace = "";
                this.columnPercentageReviewExchExtIn.DefaultValue = 2F;
                this.columnPercentageReviewExchExtOut.Namespace = "";
                this.columnPercentageReviewExchExtOut.DefaultValue = 2F;
                this.columnPercentageReviewIM.Namespace = "";
                this.columnPercentageReviewBloomberg.Namespace = "";
                this.columnPercentageReviewFaxInternal.Namespace = "";
                this.columnPercentageReviewFaxInternal.DefaultValue = 2F;
                this.columnPercentageReviewFaxExtIn.Namespace = "";
                this.columnPercentageReviewFaxExtIn.DefaultValue = 2F;
                this.columnPercentageReviewFaxExtOut.Namespace = "";
                this.columnPercentageReviewFaxExtOut.DefaultValue = 2F;
                this.columnPercentageReviewDominoInternal.Namespace = "";
                this.columnPercentageReviewDominoInternal.DefaultValue = 2F;
                this.columnPercentageReviewDominoExtIn.Namespace = "";
                this.columnPercentageReviewDominoExtIn.DefaultValue = 2F;
                this.columnPercentageReviewDominoExtOut.Namespace = "";
                this.columnPercentageReviewDominoExtOut.DefaultValue = 2F;
                this.columnDisableCapping.Namespace = "";
                this.columnDisableCapping.DefaultValue = false;
                // The per-channel clean-sample caps have no default, so a new row holds DBNull in
                // them until a value is assigned.
                this.columnCleanSampleCapExchange.Namespace = "";
                this.columnCleanSampleCapIM.Namespace = "";
                this.columnCleanSampleCapBloomberg.Namespace = "";
                this.columnCleanSampleCapFax.Namespace = "";
                this.columnPercentageSampleReview.Namespace = "";
                // The overall sample percentage defaults to 100, a full review, and is not locked.
                this.columnPercentageSampleReview.DefaultValue = 100F;
                this.columnPercentageSampleReviewLocked.Namespace = "";
                this.columnPercentageSampleReviewLocked.DefaultValue = false;
                // CleanSampleCap, like the per-channel caps, has no default and reads as DBNull on
                // a new row.
                this.columnCleanSampleCap.Namespace = "";
                this.columnAttribute1.Namespace = "";
                // The three free attributes, the legal-hold reason and the group ID default to
                // empty strings rather than DBNull, so reads of them on a new row do not need a
                // null check.
                this.columnAttribute1.DefaultValue = "";
                this.columnAttribute2.Namespace = "";
                this.columnAttribute2.DefaultValue = "";
                this.columnAttribute3.Namespace = "";
                this.columnAttribute3.DefaultValue = "";
                this.columnAcceptGlobalMarks.Namespace = "";
                this.columnAcceptGlobalMarks.DefaultValue = false;
                this.columnParentCustID.Namespace = "";
                // PrincipalLogin, Description, ParentCustID and Remove also have no default and
                // start as DBNull.
                this.columnPrincipalLogin.Namespace = "";
                this.columnDescription.Namespace = "";
                this.columnCreateDate.Namespace = "";
                // CreateDate is kept in UTC, so local times written here are converted and values
                // are serialized with a UTC offset.
                this.columnCreateDate.DateTimeMode = global::System.Data.DataSetDateTime.Utc;
                this.columnRemove.Namespace = "";
                this.columnLegalHoldState.Namespace = "";
                // A new department has legal-hold state and status 0.
                this.columnLegalHoldState.DefaultValue = 0;
                this.columnLegalHoldStatus.Namespace = "";
                this.columnLegalHoldStatus.DefaultValue = 0;
                this.columnLegalHoldReason.Namespace = "";
                this.columnLegalHoldReason.DefaultValue = "";
                this.columnLegalHoldGroupID.Namespace = "";
                this.columnLegalHoldGroupID.DefaultValue = "";
            }
            
            /// <summary>
            /// Returns a detached row: NewRow calls NewRowFromBuilder, which creates a
            /// DepartmentRow, so the cast holds and the row already carries the defaults set in
            /// InitClass. The row only joins the table once it is added to Rows, and CustID and
            /// Name must be set first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentRow NewDepartmentRow() {
                return ((DepartmentRow)(this.NewRow()));
            }
            
            /// <summary>
            /// DataTable calls this for each new row, including rows created while loading data, so
            /// every row of this table is a DepartmentRow; the casts in the event overrides below
            /// depend on it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DepartmentRow(builder);
            }
            
            /// <summary>
            /// Tells DataTable which row class this table produces.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DepartmentRow);
            }
            
            /// <summary>
            /// Runs the base handling first, so the standard RowChanged event fires before the
            /// typed event; when no typed handler is attached the typed event is skipped.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DepartmentRowChanged != null)) {
                    this.DepartmentRowChanged(this, new DepartmentRowChangeEvent(((DepartmentRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Fires before a change is committed; a handler that throws here stops the change,
            /// since this runs inside the base change process.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DepartmentRowChanging != null)) {
                    this.DepartmentRowChanging(this, new DepartmentRowChangeEvent(((DepartmentRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs after a row is deleted; the typed event receives the same row and action that
            /// the base event reported.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.DepartmentRowDeleted != null)) {
                    this.DepartmentRowDeleted(this, new DepartmentRowChangeEvent(((DepartmentRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before a deletion takes effect, with the typed event raised after the base
            /// OnRowDeleting has returned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DepartmentRowDeleting != null)) {
                    this.DepartmentRowDeleting(this, new DepartmentRowChangeEvent(((DepartmentRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove takes the row out of the table at once instead of marking it Deleted, so
            /// no deleted-state row remains for a later update to report.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveDepartmentRow(DepartmentRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Builds an XML schema type for the table as a sequence of any number of XML Schema
            /// elements followed by a diffgram element, with fixed namespace and tableTypeName
            /// attributes, and ensures the DataSet's full schema is in the set xs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A fresh DataloadDS is built only so that its Namespace and serializable schema
                // can be read; it holds no data.
                DataloadDS ds = new DataloadDS();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 with MaxOccurs decimal.MaxValue lets zero or more inline schema
                // elements appear before the data.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // The diffgram element is required (MinOccurs 1), and as MaxOccurs is left unset
                // it may appear only once.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The fixed value ties the namespace attribute to the DataSet's own Namespace, so
                // schema validation rejects XML that carries a different value there.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "DepartmentDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // This schema is what gets added to xs at the end when no identical copy is found.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Schemas in the set are compared by their serialized bytes, since a namespace
                // match alone does not show that the content is identical.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    // s1 receives the dataset schema once, while s2 is reused for each candidate
                    // schema in the same namespace.
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        // Only schemas registered under the same target namespace are compared;
                        // return type leaves the loop from inside the try, and the finally block
                        // still closes both streams.
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // s2 is cleared before each candidate so that bytes from the previous
                            // schema are never compared.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Only schemas of equal length can match; the loop then compares byte
                            // by byte and stops at the first difference.
                            if ((s1.Length == s2.Length)) {
                                // Writing leaves both streams at their end, so both are rewound
                                // before reading. Example: s1 and s2 each hold 5 bytes and differ
                                // at index 2; the loop reads indexes 0, 1 and 2 and stops with
                                // s1.Position at 3, which is not 5, so the next candidate is
                                // tried.
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 means every byte matched, so the schema
                                // is already present and is not added a second time.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when no identical schema was found, including when the namespace was
                // absent from the set.
                xs.Add(dsSchema);
                // The returned type is the same whether or not the schema had to be added.
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DepartmentMemberDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            /// <summary>
            /// Each column field is returned unchanged by the matching Column property below, so
            /// callers and the table share the same DataColumn objects.
            /// </summary>
            private global::System.Data.DataColumn columnEmployeeID;

            private global::System.Data.DataColumn columnRemove;

            private global::System.Data.DataColumn columnMonitored;

            private global::System.Data.DataColumn columnException;

            private global::System.Data.DataColumn columnPercentageReviewExchInternal;

            private global::System.Data.DataColumn columnPercentageReviewExchExtIn;

            private global::System.Data.DataColumn columnPercentageReviewExchExtOut;

            private global::System.Data.DataColumn columnPercentageReviewIM;

            private global::System.Data.DataColumn columnPercentageReviewBloomberg;

            private global::System.Data.DataColumn columnPercentageReviewFaxInternal;

            private global::System.Data.DataColumn columnPercentageReviewFaxExtIn;

            private global::System.Data.DataColumn columnPercentageReviewFaxExtOut;

            private global::System.Data.DataColumn columnPercentageReviewDominoInternal;

            private global::System.Data.DataColumn columnPercentageReviewDominoExtIn;

            private global::System.Data.DataColumn columnPercentageReviewDominoExtOut;

            private global::System.Data.DataColumn columnDisableCapping;

            private global::System.Data.DataColumn columnCustID;

            /// <summary>
            /// Backing delegates for the four typed events; each stays null until a handler is
            /// added, which means the event has no subscribers.
            /// </summary>
            private DepartmentMemberRowChangeEventHandler DepartmentMemberRowChangingEvent;

            private DepartmentMemberRowChangeEventHandler DepartmentMemberRowChangedEvent;

            private DepartmentMemberRowChangeEventHandler DepartmentMemberRowDeletingEvent;

            private DepartmentMemberRowChangeEventHandler DepartmentMemberRowDeletedEvent;

            /// <summary>
            /// Sets TableName before InitClass so that the columns are created on a table already
            /// named DepartmentMember; BeginInit and EndInit mark the table as initializing while
            /// the columns are built.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentMemberDataTable() {
                this.TableName = "DepartmentMember";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies only naming and settings from an existing table, not its columns or rows;
            /// table.DataSet is read, so the source table must belong to a DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DepartmentMemberDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when they differ from the
                // DataSet's values, so a table that matched its DataSet keeps inheriting from
                // whatever DataSet it joins.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their ToString names, so two CultureInfo objects for the
                // same culture count as equal.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied without comparison.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// The base constructor restores the table from the serialized data before InitVars
            /// runs, so InitVars works on the restored table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected DepartmentMemberDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// The Column properties hand out the column objects for use in row indexers, Select
            /// filters or relations; each holds whatever its field holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EmployeeIDColumn {
                get {
                    return this.columnEmployeeID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemoveColumn {
                get {
                    return this.columnRemove;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MonitoredColumn {
                get {
                    return this.columnMonitored;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExceptionColumn {
                get {
                    return this.columnException;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PercentageReviewExchInternalColumn {
                get {
                    return this.columnPercentageReviewExchInternal;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PercentageReviewExchExtInColumn {
                get {
                    return this.columnPercentageReviewExchExtIn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PercentageReviewExchExtOutColumn {
                get {
                    return this.columnPercentageReviewExchExtOut;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PercentageReviewIMColumn {
                get {
                    return this.columnPercentageReviewIM;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PercentageReviewBloombergColumn {
                get {
                    return this.columnPercentageReviewBloomberg;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PercentageReviewFaxInternalColumn {
                get {
                    return this.columnPercentageReviewFaxInternal;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PercentageReviewFaxExtInColumn {
                get {
                    return this.columnPercentageReviewFaxExtIn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PercentageReviewFaxExtOutColumn {
                get {
                    return this.columnPercentageReviewFaxExtOut;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PercentageReviewDominoInternalColumn {
                get {
                    return this.columnPercentageReviewDominoInternal;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PercentageReviewDominoExtInColumn {
                get {
                    return this.columnPercentageReviewDominoExtIn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PercentageReviewDominoExtOutColumn {
                get {
                    return this.columnPercentageReviewDominoExtOut;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisableCappingColumn {
                get {
                    return this.columnDisableCapping;
                }
            }

            /// <summary>
            /// CustID is the last column of this table (ordinal 16), matching the last slot of the
            /// array built in AddDepartmentMemberRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustIDColumn {
                get {
                    return this.columnCustID;
                }
            }

            /// <summary>
            /// Hidden from designers; this is the same count as Rows.Count and includes rows marked
            /// Deleted but not yet accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Casts the row at the position in Rows; an index outside 0 to Count - 1 throws from
            /// Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentMemberRow this[int index] {
                get {
                    return ((DepartmentMemberRow)(this.Rows[index]));
                }
            }

            public event DepartmentMemberRowChangeEventHandler DepartmentMemberRowChanging {
                // Adding and removing handlers is synchronized on the instance, so concurrent
                // subscriptions do not lose each other.
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.DepartmentMemberRowChangingEvent = ((DepartmentMemberRowChangeEventHandler)(global::System.Delegate.Combine(this.DepartmentMemberRowChangingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.DepartmentMemberRowChangingEvent = ((DepartmentMemberRowChangeEventHandler)(global::System.Delegate.Remove(this.DepartmentMemberRowChangingEvent, value)));
                }
            }

            /// <summary>
            /// Like the changing event, subscriptions are combined into and removed from the
            /// delegate under a lock on the instance; removing a handler that was never added
            /// leaves the list as it was.
            /// </summary>
            public event DepartmentMemberRowChangeEventHandler DepartmentMemberRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.DepartmentMemberRowChangedEvent = ((DepartmentMemberRowChangeEventHandler)(global::System.Delegate.Combine(this.DepartmentMemberRowChangedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.DepartmentMemberRowChangedEvent = ((DepartmentMemberRowChangeEventHandler)(global::System.Delegate.Remove(this.DepartmentMemberRowChangedEvent, value)));
                }
            }

            /// <summary>
            /// Handlers attached here receive each row before it is deleted.
            /// </summary>
            public event DepartmentMemberRowChangeEventHandler DepartmentMemberRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.DepartmentMemberRowDeletingEvent = ((DepartmentMemberRowChangeEventHandler)(global::System.Delegate.Combine(this.DepartmentMemberRowDeletingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.DepartmentMemberRowDeletingEvent = ((DepartmentMemberRowChangeEventHandler)(global::System.Delegate.Remove(this.DepartmentMemberRowDeletingEvent, value)));
                }
            }

            /// <summary>
            /// Handlers attached here receive each row after it has been deleted.
            /// </summary>
            public event DepartmentMemberRowChangeEventHandler DepartmentMemberRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.DepartmentMemberRowDeletedEvent = ((DepartmentMemberRowChangeEventHandler)(global::System.Delegate.Combine(this.DepartmentMemberRowDeletedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.DepartmentMemberRowDeletedEvent = ((DepartmentMemberRowChangeEventHandler)(global::System.Delegate.Remove(this.DepartmentMemberRowDeletedEvent, value)));
                }
            }

            /// <summary>
            /// Adds a row obtained from this table's NewRow; adding runs the table's constraints,
            /// so a row that breaks them is not added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDepartmentMemberRow(DepartmentMemberRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Creates and adds a member row in one call: NewRow supplies defaults, ItemArray then
            /// overwrites all 17 columns, and the two parent rows supply the EmployeeID and CustID
            /// key values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentMemberRow AddDepartmentMemberRow(EmployeeRow parentEmployeeRowByEmployeeDepartmentMember, bool Remove, bool Monitored, bool Exception, float PercentageReviewExchInternal, float PercentageReviewExchExtIn, float PercentageReviewExchExtOut, float PercentageReviewIM, float PercentageReviewBloomberg, float PercentageReviewFaxInternal, float PercentageReviewFaxExtIn, float PercentageReviewFaxExtOut, float PercentageReviewDominoInternal, float PercentageReviewDominoExtIn, float PercentageReviewDominoExtOut, bool DisableCapping, DepartmentRow parentDepartmentRowByDepartment_DepartmentMember) {
                // NewRow's defaults are overwritten right away, since the ItemArray assignment
                // below gives a value for every column.
                DepartmentMemberRow rowDepartmentMemberRow = ((DepartmentMemberRow)(this.NewRow()));
                // Slots 0 and 16 start as null and are only filled from the parent rows below.
                object[] columnValuesArray = new object[] {
                        null,
                        Remove,
                        Monitored,
                        Exception,
                        PercentageReviewExchInternal,
                        PercentageReviewExchExtIn,
                        PercentageReviewExchExtOut,
                        PercentageReviewIM,
                        PercentageReviewBloomberg,
                        PercentageReviewFaxInternal,
                        PercentageReviewFaxExtIn,
                        PercentageReviewFaxExtOut,
                        PercentageReviewDominoInternal,
                        PercentageReviewDominoExtIn,
                        PercentageReviewDominoExtOut,
                        DisableCapping,
                        null};
                // A null parent leaves EmployeeID as null, which the row's ItemArray assignment
                // stores as DBNull; the row then only stays valid if the table's constraints allow
                // a null key.
                if ((parentEmployeeRowByEmployeeDepartmentMember != null)) {
                    // Index 0 of the parent row is its first column, so this relies on the
                    // employee's key being the first column defined on that table.
                    columnValuesArray[0] = parentEmployeeRowByEmployeeDepartmentMember[0];
                }
                if ((parentDepartmentRowByDepartment_DepartmentMember != null)) {
                    // Index 16 is the last slot, CustID, and index 0 of a department row is
                    // CustID, because InitClass adds it first; reordering either table's columns
                    // breaks this mapping.
                    columnValuesArray[16] = parentDepartmentRowByDepartment_DepartmentMember[0];
                }
                // Setting ItemArray writes every column in declared order, so this array must
                // match the column order exactly; a type mismatch throws here before the row is
                // added.
                rowDepartmentMemberRow.ItemArray = columnValuesArray;
                // Adding the row runs the unique and foreign-key constraints, so a duplicate key
                // or an unknown parent fails here and the row is not added.
                this.Rows.Add(rowDepartmentMemberRow);
                // The returned row is already in the table, in the Added state.
                return rowDepartmentMemberRow;
            }

            /// <summary>
            /// Rows.Find searches the table's primary key, so the values must be given in the key's
            /// column order, here EmployeeID then CustID; it returns null when no row matches, and
            /// throws when the table has no primary key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentMemberRow FindByEmployeeIDCustID(string EmployeeID, string CustID) {
                return ((DepartmentMemberRow)(this.Rows.Find(new object[] {
                            EmployeeID,
                            CustID})));
            }
            
            /// <summary>
            /// Enumerates Rows in their current order; items come back as rows and callers cast
            /// them to DepartmentMemberRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// base.Clone copies the schema without any rows into a new instance, made by
            /// CreateInstance; InitVars then runs on the copy.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                DepartmentMemberDataTable cln = ((DepartmentMemberDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Returning this type instead of a plain DataTable lets the cast in Clone succeed; the
            /// new table runs its own InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DepartmentMemberDataTable();
            }
        }
    }
}
