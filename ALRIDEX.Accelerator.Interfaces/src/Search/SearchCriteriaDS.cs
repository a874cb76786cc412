/*
 * Gives typed access to the rows of a search-criteria DataSet and to the parent and child links
 * between them. A SearchCriterias row heads three two-level chains (SearchRecipients to
 * SearchRecipient, SearchSubjects to SearchSubject, SearchDates to SearchDate) and also owns
 * direct child lists such as attachment types, sizes, sources, targets, custom attributes and
 * policies. Each row class keeps a reference to its typed table, set when the row is built, and
 * reads columns through it, turning a DBNull read into a StrongTypingException. Paired Is...Null
 * and Set...Null methods let callers test a nullable column before reading it or clear it.
 * Navigation looks relations up by name in the table's ParentRelations and ChildRelations, so
 * those strings must match the relation names defined on the DataSet.
 */
namespace ALRIDEX.Accelerator.Search {
    
    
    public partial class SearchCriteriaDS : global::System.Data.DataSet {
        public partial class SearchCriteriasRow : global::System.Data.DataRow {
            /// <summary>
            /// Returns the AttachmentTypes rows that belong to this criteria row through the
            /// relation named "SearchCriterias_AttachmentTypes". A row with two such children
            /// yields an array of length 2, and a row with none yields an empty array rather than
            /// null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ALRIDEX.Accelerator.Search.SearchCriteriaDS.AttachmentTypesRow[] GetAttachmentTypesRows() {
                // The relation is looked up by name on every call, so if the table has no relation
                // with this exact name the method returns an empty array instead of failing.
                if ((this.Table.ChildRelations["SearchCriterias_AttachmentTypes"] == null)) {
                    return new ALRIDEX.Accelerator.Search.SearchCriteriaDS.AttachmentTypesRow[0];
                }
                else {
                    // GetChildRows returns the children linked to this row at call time as a new
                    // array, so later adds or deletes do not change an array already handed out.
                    return ((ALRIDEX.Accelerator.Search.SearchCriteriaDS.AttachmentTypesRow[])(base.GetChildRows(this.Table.ChildRelations["SearchCriterias_AttachmentTypes"])));
                }
            }
            
            /// <summary>
            /// Same pattern as the attachment-type lookup, for the "SearchCriterias_AttachmentNums"
            /// relation: an empty array when the relation is missing or no child points to this
            /// row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ALRIDEX.Accelerator.Search.SearchCriteriaDS.AttachmentNumsRow[] GetAttachmentNumsRows() {
                if ((this.Table.ChildRelations["SearchCriterias_AttachmentNums"] == null)) {
                    return new ALRIDEX.Accelerator.Search.SearchCriteriaDS.AttachmentNumsRow[0];
                }
                else {
                    return ((ALRIDEX.Accelerator.Search.SearchCriteriaDS.AttachmentNumsRow[])(base.GetChildRows(this.Table.ChildRelations["SearchCriterias_AttachmentNums"])));
                }
            }
            
            /// <summary>
            /// Returns the Sizes child rows of this criteria row through "SearchCriterias_Sizes",
            /// or an empty array when that relation is not defined on the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ALRIDEX.Accelerator.Search.SearchCriteriaDS.SizesRow[] GetSizesRows() {
                if ((this.Table.ChildRelations["SearchCriterias_Sizes"] == null)) {
                    return new ALRIDEX.Accelerator.Search.SearchCriteriaDS.SizesRow[0];
                }
                else {
                    return ((ALRIDEX.Accelerator.Search.SearchCriteriaDS.SizesRow[])(base.GetChildRows(this.Table.ChildRelations["SearchCriterias_Sizes"])));
                }
            }
            
            /// <summary>
            /// Returns the Sources child rows through "SearchCriterias_Sources". A missing relation
            /// gives a zero-length array, so callers can always loop over the result.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ALRIDEX.Accelerator.Search.SearchCriteriaDS.SourcesRow[] GetSourcesRows() {
                if ((this.Table.ChildRelations["SearchCriterias_Sources"] == null)) {
                    return new ALRIDEX.Accelerator.Search.SearchCriteriaDS.SourcesRow[0];
                }
                else {
                    return ((ALRIDEX.Accelerator.Search.SearchCriteriaDS.SourcesRow[])(base.GetChildRows(this.Table.ChildRelations["SearchCriterias_Sources"])));
                }
            }
            
            /// <summary>
            /// Returns the Targets child rows through "SearchCriterias_Targets", using the same
            /// empty-array fallback when the named relation is absent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ALRIDEX.Accelerator.Search.SearchCriteriaDS.TargetsRow[] GetTargetsRows() {
                if ((this.Table.ChildRelations["SearchCriterias_Targets"] == null)) {
                    return new ALRIDEX.Accelerator.Search.SearchCriteriaDS.TargetsRow[0];
                }
                else {
                    return ((ALRIDEX.Accelerator.Search.SearchCriteriaDS.TargetsRow[])(base.GetChildRows(this.Table.ChildRelations["SearchCriterias_Targets"])));
                }
            }
            
            /// <summary>
            /// Returns the custom-attribute child rows through
            /// "SearchCriterias_SearchCustomAttributes", or an empty array when that relation is
            /// not present.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ALRIDEX.Accelerator.Search.SearchCriteriaDS.SearchCustomAttributesRow[] GetSearchCustomAttributesRows() {
                if ((this.Table.ChildRelations["SearchCriterias_SearchCustomAttributes"] == null)) {
                    return new ALRIDEX.Accelerator.Search.SearchCriteriaDS.SearchCustomAttributesRow[0];
                }
                else {
                    return ((ALRIDEX.Accelerator.Search.SearchCriteriaDS.SearchCustomAttributesRow[])(base.GetChildRows(this.Table.ChildRelations["SearchCriterias_SearchCustomAttributes"])));
                }
            }
            
            /// <summary>
            /// Returns the Policies child rows through "SearchCriterias_Policies". As with the
            /// other accessors here, a zero-length array means either no children or no such
            /// relation.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ALRIDEX.Accelerator.Search.SearchCriteriaDS.PoliciesRow[] GetPoliciesRows() {
                if ((this.Table.ChildRelations["SearchCriterias_Policies"] == null)) {
                    return new ALRIDEX.Accelerator.Search.SearchCriteriaDS.PoliciesRow[0];
                }
                else {
                    return ((ALRIDEX.Accelerator.Search.SearchCriteriaDS.PoliciesRow[])(base.GetChildRows(this.Table.ChildRelations["SearchCriterias_Policies"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SearchRecipientsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed table this row belongs to. The constructor sets it, and every column accessor
            /// below reads its column objects from it instead of looking columns up by name.
            /// </summary>
            private SearchRecipientsDataTable tableSearchRecipients;
            
            /// <summary>
            /// Only code inside the assembly can call this constructor, so rows are made through
            /// the table's row-building path. The cast of Table must succeed, which ties this row
            /// class to SearchRecipientsDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SearchRecipientsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSearchRecipients = ((SearchRecipientsDataTable)(this.Table));
            }
            
            /// <summary>
            /// Reads the Type column as an int. A DBNull value cannot be unboxed to int and raises
            /// InvalidCastException, which the getter rethrows as StrongTypingException; call
            /// IsTypeNull first when the column may be empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Type {
                get {
                    try {
                        return ((int)(this[this.tableSearchRecipients.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The original InvalidCastException is passed as the inner exception, so
                        // the underlying cast failure stays visible to whoever catches this.
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'SearchRecipients\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchRecipients.TypeColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads or writes the Operant column as an int, with the same
            /// DBNull-to-StrongTypingException conversion as Type. Use IsOperantNull to test it
            /// before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Operant {
                get {
                    try {
                        return ((int)(this[this.tableSearchRecipients.OperantColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Operant\' in table \'SearchRecipients\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchRecipients.OperantColumn] = value;
                }
            }
            
            /// <summary>
            /// Key column of this table. Unlike the other getters it has no try block and no
            /// Is...Null pair, so reading a DBNull here raises InvalidCastException directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SearchRecipients_Id {
                get {
                    return ((int)(this[this.tableSearchRecipients.SearchRecipients_IdColumn]));
                }
                set {
                    this[this.tableSearchRecipients.SearchRecipients_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Column holding the parent criteria row's id. A row not yet linked to a parent may
            /// hold DBNull here, in which case the getter throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SearchCriterias_Id {
                get {
                    try {
                        return ((int)(this[this.tableSearchRecipients.SearchCriterias_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SearchCriterias_Id\' in table \'SearchRecipients\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchRecipients.SearchCriterias_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Parent SearchCriterias row reached through the "SearchCriterias_SearchRecipients"
            /// relation.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchCriteriasRow SearchCriteriasRow {
                get {
                    // GetParentRow returns null when no parent row matches this row's key values,
                    // so callers must handle a null result.
                    return ((SearchCriteriasRow)(this.GetParentRow(this.Table.ParentRelations["SearchCriterias_SearchRecipients"])));
                }
                set {
                    // SetParentRow links this row to the given parent by copying the parent's key
                    // values into this row's columns for the relation.
                    this.SetParentRow(value, this.Table.ParentRelations["SearchCriterias_SearchRecipients"]);
                }
            }
            
            /// <summary>
            /// True when the Type column holds DBNull. Checking this avoids the
            /// StrongTypingException the Type getter throws for an empty value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNull() {
                return this.IsNull(this.tableSearchRecipients.TypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNull() {
                // Writes DBNull into Type; if the column does not allow nulls, ADO.NET rejects the
                // write.
                this[this.tableSearchRecipients.TypeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Operant is DBNull, the case in which the Operant getter would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOperantNull() {
                return this.IsNull(this.tableSearchRecipients.OperantColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOperantNull() {
                this[this.tableSearchRecipients.OperantColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when this row has no parent criteria id, which also means SearchCriteriasRow
            /// finds no parent for it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSearchCriterias_IdNull() {
                return this.IsNull(this.tableSearchRecipients.SearchCriterias_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSearchCriterias_IdNull() {
                // Clearing the parent id with DBNull detaches this row from its SearchCriterias
                // parent as seen through the relation.
                this[this.tableSearchRecipients.SearchCriterias_IdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns the SearchRecipient child rows of this group through
            /// "SearchRecipients_SearchRecipient", the second level of the recipient chain.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchRecipientRow[] GetSearchRecipientRows() {
                // A relation missing by this name yields a zero-length array, the same fallback
                // used by the criteria row's child accessors.
                if ((this.Table.ChildRelations["SearchRecipients_SearchRecipient"] == null)) {
                    return new SearchRecipientRow[0];
                }
                else {
                    return ((SearchRecipientRow[])(base.GetChildRows(this.Table.ChildRelations["SearchRecipients_SearchRecipient"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SearchRecipientRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed SearchRecipient table that owns this row; the constructor sets it and all
            /// column reads go through it.
            /// </summary>
            private SearchRecipientDataTable tableSearchRecipient;
            
            /// <summary>
            /// Casts the owning table to SearchRecipientDataTable once so each accessor can use
            /// typed column properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SearchRecipientRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSearchRecipient = ((SearchRecipientDataTable)(this.Table));
            }
            
            /// <summary>
            /// Reads Name as a string. DBNull cannot be cast to string, so an empty column raises
            /// StrongTypingException; an actual empty string reads normally.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableSearchRecipient.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'SearchRecipient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchRecipient.NameColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads the recipient's Type as an int, throwing StrongTypingException when the column
            /// is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Type {
                get {
                    try {
                        return ((int)(this[this.tableSearchRecipient.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'SearchRecipient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchRecipient.TypeColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads the ID column as an int. Unlike the group table's key, this getter wraps the
            /// DBNull case in StrongTypingException and has IsIDNull and SetIDNull partners.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    try {
                        return ((int)(this[this.tableSearchRecipient.IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ID\' in table \'SearchRecipient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchRecipient.IDColumn] = value;
                }
            }
            
            /// <summary>
            /// Holds the id of the owning SearchRecipients group, the key the
            /// "SearchRecipients_SearchRecipient" relation uses to find this row's parent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SearchRecipients_Id {
                get {
                    try {
                        return ((int)(this[this.tableSearchRecipient.SearchRecipients_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SearchRecipients_Id\' in table \'SearchRecipient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchRecipient.SearchRecipients_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Parent SearchRecipients group of this recipient, which in turn leads up to the
            /// SearchCriterias row through its own SearchCriteriasRow property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchRecipientsRow SearchRecipientsRow {
                get {
                    // Returns null when the stored group id matches no SearchRecipients row.
                    return ((SearchRecipientsRow)(this.GetParentRow(this.Table.ParentRelations["SearchRecipients_SearchRecipient"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["SearchRecipients_SearchRecipient"]);
                }
            }
            
            /// <summary>
            /// True when Name holds DBNull, the case the Name getter cannot return.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableSearchRecipient.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                // Stores DBNull in Name, after which IsNameNull returns true and the Name getter
                // throws.
                this[this.tableSearchRecipient.NameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests Type for DBNull before a read that would otherwise throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNull() {
                return this.IsNull(this.tableSearchRecipient.TypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNull() {
                this[this.tableSearchRecipient.TypeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests ID for DBNull; use before reading ID on rows that may not have one yet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDNull() {
                return this.IsNull(this.tableSearchRecipient.IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDNull() {
                this[this.tableSearchRecipient.IDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when this recipient has no group id and so no reachable SearchRecipients
            /// parent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSearchRecipients_IdNull() {
                return this.IsNull(this.tableSearchRecipient.SearchRecipients_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSearchRecipients_IdNull() {
                // Clearing the group id detaches the recipient from its SearchRecipients parent as
                // seen through the relation.
                this[this.tableSearchRecipient.SearchRecipients_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SearchSubjectsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed SearchSubjects table owning this row, cast once in the constructor.
            /// </summary>
            private SearchSubjectsDataTable tableSearchSubjects;
            
            /// <summary>
            /// Internal constructor; the cast ties this row class to SearchSubjectsDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SearchSubjectsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSearchSubjects = ((SearchSubjectsDataTable)(this.Table));
            }
            
            /// <summary>
            /// Reads the group's Operant as an int, wrapping a DBNull read in
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Operant {
                get {
                    try {
                        return ((int)(this[this.tableSearchSubjects.OperantColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Operant\' in table \'SearchSubjects\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchSubjects.OperantColumn] = value;
                }
            }
            
            /// <summary>
            /// Key column of the subject group. The getter has no try block, so a DBNull value
            /// surfaces as InvalidCastException instead of StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SearchSubjects_Id {
                get {
                    return ((int)(this[this.tableSearchSubjects.SearchSubjects_IdColumn]));
                }
                set {
                    this[this.tableSearchSubjects.SearchSubjects_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Id of the parent criteria row; DBNull here means the group is not linked to any
            /// SearchCriterias row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SearchCriterias_Id {
                get {
                    try {
                        return ((int)(this[this.tableSearchSubjects.SearchCriterias_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SearchCriterias_Id\' in table \'SearchSubjects\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchSubjects.SearchCriterias_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Parent SearchCriterias row through "SearchCriterias_SearchSubjects". The getter
            /// returns null when no parent matches, and the setter copies the parent's key into
            /// this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchCriteriasRow SearchCriteriasRow {
                get {
                    return ((SearchCriteriasRow)(this.GetParentRow(this.Table.ParentRelations["SearchCriterias_SearchSubjects"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["SearchCriterias_SearchSubjects"]);
                }
            }
            
            /// <summary>
            /// True when Operant is DBNull, letting callers skip a read that would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOperantNull() {
                return this.IsNull(this.tableSearchSubjects.OperantColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOperantNull() {
                this[this.tableSearchSubjects.OperantColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when the group has no parent criteria id.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSearchCriterias_IdNull() {
                return this.IsNull(this.tableSearchSubjects.SearchCriterias_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSearchCriterias_IdNull() {
                this[this.tableSearchSubjects.SearchCriterias_IdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns the SearchSubject rows under this group through
            /// "SearchSubjects_SearchSubject", or an empty array when that relation does not exist.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchSubjectRow[] GetSearchSubjectRows() {
                if ((this.Table.ChildRelations["SearchSubjects_SearchSubject"] == null)) {
                    return new SearchSubjectRow[0];
                }
                else {
                    return ((SearchSubjectRow[])(base.GetChildRows(this.Table.ChildRelations["SearchSubjects_SearchSubject"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SearchSubjectRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed SearchSubject table that owns this row.
            /// </summary>
            private SearchSubjectDataTable tableSearchSubject;
            
            /// <summary>
            /// Casts Table once so accessors can use typed column properties such as TextColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SearchSubjectRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSearchSubject = ((SearchSubjectDataTable)(this.Table));
            }
            
            /// <summary>
            /// Reads the Text column as a string; DBNull raises StrongTypingException, so test
            /// IsTextNull when the text may be absent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Text {
                get {
                    try {
                        return ((string)(this[this.tableSearchSubject.TextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Text\' in table \'SearchSubject\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchSubject.TextColumn] = value;
                }
            }
            
            /// <summary>
            /// Operant of this single subject entry, read as an int with the usual DBNull wrapping.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Operant {
                get {
                    try {
                        return ((int)(this[this.tableSearchSubject.OperantColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Operant\' in table \'SearchSubject\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchSubject.OperantColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads the entry's ID as an int, throwing StrongTypingException when it is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    try {
                        return ((int)(this[this.tableSearchSubject.IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ID\' in table \'SearchSubject\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchSubject.IDColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads the entry's Type as an int, throwing StrongTypingException when it is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Type {
                get {
                    try {
                        return ((int)(this[this.tableSearchSubject.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'SearchSubject\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchSubject.TypeColumn] = value;
                }
            }
            
            /// <summary>
            /// Id of the owning SearchSubjects group, used by the relation to find this entry's
            /// parent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SearchSubjects_Id {
                get {
                    try {
                        return ((int)(this[this.tableSearchSubject.SearchSubjects_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SearchSubjects_Id\' in table \'SearchSubject\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchSubject.SearchSubjects_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Parent SearchSubjects group through "SearchSubjects_SearchSubject"; null when no
            /// group has the stored id.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchSubjectsRow SearchSubjectsRow {
                get {
                    return ((SearchSubjectsRow)(this.GetParentRow(this.Table.ParentRelations["SearchSubjects_SearchSubject"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["SearchSubjects_SearchSubject"]);
                }
            }
            
            /// <summary>
            /// True when Text is DBNull, the one case in which reading Text throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTextNull() {
                return this.IsNull(this.tableSearchSubject.TextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTextNull() {
                // Writes DBNull into Text, after which the Text getter throws until a value is set
                // again.
                this[this.tableSearchSubject.TextColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Operant holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOperantNull() {
                return this.IsNull(this.tableSearchSubject.OperantColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOperantNull() {
                this[this.tableSearchSubject.OperantColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when ID holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDNull() {
                return this.IsNull(this.tableSearchSubject.IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDNull() {
                this[this.tableSearchSubject.IDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Type holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNull() {
                return this.IsNull(this.tableSearchSubject.TypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNull() {
                this[this.tableSearchSubject.TypeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when the entry has no group id and so no reachable SearchSubjects parent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSearchSubjects_IdNull() {
                return this.IsNull(this.tableSearchSubject.SearchSubjects_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSearchSubjects_IdNull() {
                this[this.tableSearchSubject.SearchSubjects_IdColumn] = global::System.Convert.DBNull;
            }
        }
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SearchDatesRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed SearchDates table owning this date-group row.
            /// </summary>
            private SearchDatesDataTable tableSearchDates;
            
            /// <summary>
            /// Internal constructor; the cast of Table requires the row to belong to
            /// SearchDatesDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SearchDatesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSearchDates = ((SearchDatesDataTable)(this.Table));
            }
            
            /// <summary>
            /// Reads the date group's Operant as an int, wrapping a DBNull read in
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Operant {
                get {
                    try {
                        return ((int)(this[this.tableSearchDates.OperantColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Operant\' in table \'SearchDates\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchDates.OperantColumn] = value;
                }
            }
            
            /// <summary>
            /// Key column of the date group. As with the other group keys, there is no try block,
            /// so a DBNull read surfaces as InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SearchDates_Id {
                get {
                    return ((int)(this[this.tableSearchDates.SearchDates_IdColumn]));
                }
                set {
                    this[this.tableSearchDates.SearchDates_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Id of the parent criteria row, DBNull when the group is not linked to one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SearchCriterias_Id {
                get {
                    try {
                        return ((int)(this[this.tableSearchDates.SearchCriterias_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SearchCriterias_Id\' in table \'SearchDates\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchDates.SearchCriterias_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Parent SearchCriterias row through "SearchCriterias_SearchDates"; returns null when
            /// the stored id matches no criteria row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchCriteriasRow SearchCriteriasRow {
                get {
                    return ((SearchCriteriasRow)(this.GetParentRow(this.Table.ParentRelations["SearchCriterias_SearchDates"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["SearchCriterias_SearchDates"]);
                }
            }
            
            /// <summary>
            /// True when Operant is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOperantNull() {
                return this.IsNull(this.tableSearchDates.OperantColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOperantNull() {
                this[this.tableSearchDates.OperantColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when this date group has no parent criteria id.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSearchCriterias_IdNull() {
                return this.IsNull(this.tableSearchDates.SearchCriterias_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSearchCriterias_IdNull() {
                this[this.tableSearchDates.SearchCriterias_IdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns the SearchDate entries of this group through "SearchDates_SearchDate", or an
            /// empty array when the relation is not defined.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchDateRow[] GetSearchDateRows() {
                if ((this.Table.ChildRelations["SearchDates_SearchDate"] == null)) {
                    return new SearchDateRow[0];
                }
                else {
                    return ((SearchDateRow[])(base.GetChildRows(this.Table.ChildRelations["SearchDates_SearchDate"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SearchDateRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed SearchDate table owning this entry; every accessor below, including the date
            /// and relative-range columns, reads through it.
            /// </summary>
            private SearchDateDataTable tableSearchDate;
            
            /// <summary>
            /// Internal constructor that caches the owning table as SearchDateDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SearchDateRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSearchDate = ((SearchDateDataTable)(this.Table));
            }
            
            /// <summary>
            /// Reads From as a DateTime. DBNull cannot be unboxed to DateTime, so an empty bound
            /// raises StrongTypingException; test IsFromNull when the lower bound may be absent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime From {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSearchDate.FromColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'From\' in table \'SearchDate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchDate.FromColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads To as a DateTime with the same DBNull handling as From; IsToNull tests for an
            /// empty upper bound.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime To {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSearchDate.ToColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'To\' in table \'SearchDate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchDate.ToColumn] = value;
                }
            }
            
            /// <summary>
            /// Operant of this date entry, read as an int and wrapped in StrongTypingException when
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Operant {
                get {
                    try {
                        return ((int)(this[this.tableSearchDate.OperantColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Operant\' in table \'SearchDate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchDate.OperantColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads Type as an int, throwing StrongTypingException when the column is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Type {
                get {
                    try {
                        return ((int)(this[this.tableSearchDate.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'SearchDate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchDate.TypeColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads RelativeDisplay as an int; check IsRelativeDisplayNull first on entries that
            /// may not set it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RelativeDisplay {
                get {
                    try {
                        return ((int)(this[this.tableSearchDate.RelativeDisplayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RelativeDisplay\' in table \'SearchDate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchDate.RelativeDisplayColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads RelativeValue as an int; a DBNull value raises StrongTypingException, so test
            /// IsRelativeValueNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RelativeValue {
                get {
                    try {
                        return ((int)(this[this.tableSearchDate.RelativeValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RelativeValue\' in table \'SearchDate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchDate.RelativeValueColumn] = value;
                }
            }
            
            /// <summary>
            /// Id of the owning SearchDates group, the key the "SearchDates_SearchDate" relation
            /// matches on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SearchDates_Id {
                get {
                    try {
                        return ((int)(this[this.tableSearchDate.SearchDates_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SearchDates_Id\' in table \'SearchDate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSearchDate.SearchDates_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads DateIndexAttribute as an int. A DBNull value raises StrongTypingException, and
            /// IsDateIndexAttributeNull is the way to test for it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DateIndexAttribute
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableSearchDate.DateIndexAttributeColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'DateIndexAttribute\' in table \'SearchDate\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableSearchDate.DateIndexAttributeColumn] = value;
                }
            }

            /// <summary>
            /// Reads UseHistoricalDatesForCM as a bool. A DBNull value cannot be unboxed to bool
            /// and raises StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool UseHistoricalDatesForCM
            {
                get
                {
                    try
                    {
                        // The cast expects a boxed bool; a DBNull read lands in the catch below.
                        return ((bool)(this[this.tableSearchDate.UseHistoricalDatesForCMColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'UseHistoricalDatesForCM\' in table \'SearchDate\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableSearchDate.UseHistoricalDatesForCMColumn] = value;
                }
            }

            /// <summary>
            /// Parent SearchDates group through "SearchDates_SearchDate"; the getter returns null
            /// when no group has the stored id, and the setter writes the group's key into this
            /// entry.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SearchDatesRow SearchDatesRow {
                get {
                    return ((SearchDatesRow)(this.GetParentRow(this.Table.ParentRelations["SearchDates_SearchDate"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["SearchDates_SearchDate"]);
                }
            }
            
            /// <summary>
            /// True when From holds DBNull, meaning the entry has no lower date bound stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFromNull() {
                return this.IsNull(this.tableSearchDate.FromColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFromNull() {
                // Writes DBNull into From, after which the From getter throws until a new date is
                // set.
                this[this.tableSearchDate.FromColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when To holds DBNull, meaning no upper date bound is stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsToNull() {
                return this.IsNull(this.tableSearchDate.ToColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetToNull() {
                this[this.tableSearchDate.ToColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Operant holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOperantNull() {
                return this.IsNull(this.tableSearchDate.OperantColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOperantNull() {
                this[this.tableSearchDate.OperantColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Type holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNull() {
                return this.IsNull(this.tableSearchDate.TypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNull() {
                this[this.tableSearchDate.TypeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when RelativeDisplay holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRelativeDisplayNull() {
                return this.IsNull(this.tableSearchDate.RelativeDisplayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRelativeDisplayNull() {
                this[this.tableSearchDate.RelativeDisplayColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when RelativeValue holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRelativeValueNull() {
                return this.IsNull(this.tableSearchDate.RelativeValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRelativeValueNull() {
                this[this.tableSearchDate.RelativeValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when the entry has no group id and so no reachable SearchDates parent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSearchDates_IdNull() {
                return this.IsNull(this.tableSearchDate.SearchDates_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSearchDates_IdNull() {
                this[this.tableSearchDate.SearchDates_IdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when DateIndexAttribute holds DBNull; call before the DateIndexAttribute getter
            /// to avoid its StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDateIndexAttributeNull() {
                return this.IsNull(this.tableSearchDate.DateIndexAttributeColumn);
            }
        }
    }
}
#pragma warning restore 1591
