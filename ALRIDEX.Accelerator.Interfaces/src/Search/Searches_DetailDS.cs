#pragma warning disable 1591

namespace ALRIDEX.Accelerator.Search
{

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
[System.Serializable()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.ComponentModel.ToolboxItem(true)]
[System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
[System.Xml.Serialization.XmlRootAttribute("Searches_DetailDS")]
[System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
public class Searches_DetailDS : global::System.Data.DataSet
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public partial class DetailDataTable : global::System.Data.DataTable, System.Collections.IEnumerable
    {
        private global::System.Data.DataColumn columnSearchID;

        private global::System.Data.DataColumn columnCaseID;

        private global::System.Data.DataColumn columnRunDate;

        private global::System.Data.DataColumn columnName;

        private global::System.Data.DataColumn columnDescription;

        private global::System.Data.DataColumn columnType;

        private global::System.Data.DataColumn columnCreateDate;

        private global::System.Data.DataColumn columnModifiedDate;

        private global::System.Data.DataColumn columnXMLText;

        private global::System.Data.DataColumn columnStatusName;

        private global::System.Data.DataColumn columnStatusID;

        private global::System.Data.DataColumn columnExtendedStatus;

        private global::System.Data.DataColumn columnStatusType;

        private global::System.Data.DataColumn columnNumHits;

        private global::System.Data.DataColumn columnNumIndexVolsSearch;

        private global::System.Data.DataColumn columnNumIndexVolsTotal;

        private global::System.Data.DataColumn columnTypeName;

        private global::System.Data.DataColumn columnSchedulerStepID;

        private global::System.Data.DataColumn columnMarkingID;

        private global::System.Data.DataColumn columnPrincipalID;

        private global::System.Data.DataColumn columnAcceptGlobalMarks;

        private global::System.Data.DataColumn columnSchedulerID;

        private global::System.Data.DataColumn columnJobName;

        private global::System.Data.DataColumn columnScheduleStart;

        private global::System.Data.DataColumn columnScheduleEnd;

        private global::System.Data.DataColumn columnOnlyNew;

        private global::System.Data.DataColumn columnAutoAccept;

        private global::System.Data.DataColumn columnSinceLastRunStartDate;

        private global::System.Data.DataColumn columnParentSearchID;

        private global::System.Data.DataColumn columnApplicationSearchType;

        private global::System.Data.DataColumn columnSampleSize;

        private global::System.Data.DataColumn columnMinimumNumberRecipient;

        private global::System.Data.DataColumn columnSampleResultSize;

        private global::System.Data.DataColumn columnSampleCap;

        private global::System.Data.DataColumn columnFolderType;

        private global::System.Data.DataColumn columnFolderOwner;

        private global::System.Data.DataColumn columnVaultSearchesArchiveStatus;

        private global::System.Data.DataColumn columnRowVersion;

        private global::System.Data.DataColumn columnNativeQuery;

        private global::System.Data.DataColumn columnNativeLegacyQuery;

        private global::System.Data.DataColumn columnNativeQueryData;

        private global::System.Data.DataColumn columnCreationType;

        private global::System.Data.DataColumn columnNameWithSampleResultSize;

        private global::System.Data.DataColumn columnModifiedByID;

        private global::System.Data.DataColumn columnCreatedByID;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DetailDataTable()
        {
            this.TableName = "Detail";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DetailDataTable(global::System.Data.DataTable table)
        {
            this.TableName = table.TableName;
            if ((table.CaseSensitive != table.DataSet.CaseSensitive))
            {
                this.CaseSensitive = table.CaseSensitive;
            }
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
            {
                this.Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace))
            {
                this.Namespace = table.Namespace;
            }
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected DetailDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn SearchIDColumn
        {
            get
            {
                return this.columnSearchID;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn CaseIDColumn
        {
            get
            {
                return this.columnCaseID;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn RunDateColumn
        {
            get
            {
                return this.columnRunDate;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn NameColumn
        {
            get
            {
                return this.columnName;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn DescriptionColumn
        {
            get
            {
                return this.columnDescription;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn TypeColumn
        {
            get
            {
                return this.columnType;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn CreateDateColumn
        {
            get
            {
                return this.columnCreateDate;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn ModifiedDateColumn
        {
            get
            {
                return this.columnModifiedDate;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn XMLTextColumn
        {
            get
            {
                return this.columnXMLText;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn StatusNameColumn
        {
            get
            {
                return this.columnStatusName;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn StatusIDColumn
        {
            get
            {
                return this.columnStatusID;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn ExtendedStatusColumn
        {
            get
            {
                return this.columnExtendedStatus;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn StatusTypeColumn
        {
            get
            {
                return this.columnStatusType;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn NumHitsColumn
        {
            get
            {
                return this.columnNumHits;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn NumIndexVolsSearchColumn
        {
            get
            {
                return this.columnNumIndexVolsSearch;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn NumIndexVolsTotalColumn
        {
            get
            {
                return this.columnNumIndexVolsTotal;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn TypeNameColumn
        {
            get
            {
                return this.columnTypeName;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn SchedulerStepIDColumn
        {
            get
            {
                return this.columnSchedulerStepID;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn MarkingIDColumn
        {
            get
            {
                return this.columnMarkingID;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn PrincipalIDColumn
        {
            get
            {
                return this.columnPrincipalID;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn AcceptGlobalMarksColumn
        {
            get
            {
                return this.columnAcceptGlobalMarks;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn SchedulerIDColumn
        {
            get
            {
                return this.columnSchedulerID;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn JobNameColumn
        {
            get
            {
                return this.columnJobName;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn ScheduleStartColumn
        {
            get
            {
                return this.columnScheduleStart;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn ScheduleEndColumn
        {
            get
            {
                return this.columnScheduleEnd;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn OnlyNewColumn
        {
            get
            {
                return this.columnOnlyNew;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn AutoAcceptColumn
        {
            get
            {
                return this.columnAutoAccept;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn SinceLastRunStartDateColumn
        {
            get
            {
                return this.columnSinceLastRunStartDate;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn ParentSearchIDColumn
        {
            get
            {
                return this.columnParentSearchID;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn ApplicationSearchTypeColumn
        {
            get
            {
                return this.columnApplicationSearchType;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn SampleSizeColumn
        {
            get
            {
                return this.columnSampleSize;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn MinimumNumberRecipientColumn
        {
            get
            {
                return this.columnMinimumNumberRecipient;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn SampleResultSizeColumn
        {
            get
            {
                return this.columnSampleResultSize;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn SampleCapColumn
        {
            get
            {
                return this.columnSampleCap;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn FolderTypeColumn
        {
            get
            {
                return this.columnFolderType;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn FolderOwnerColumn
        {
            get
            {
                return this.columnFolderOwner;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn VaultSearchesArchiveStatusColumn
        {
            get
            {
                return this.columnVaultSearchesArchiveStatus;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn RowVersionColumn
        {
            get
            {
                return this.columnRowVersion;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn NativeQueryColumn
        {
            get
            {
                return this.columnNativeQuery;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn NativeLegacyQueryColumn
        {
            get
            {
                return this.columnNativeLegacyQuery;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn NativeQueryDataColumn
        {
            get
            {
                return this.columnNativeQueryData;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn CreationTypeColumn
        {
            get
            {
                return this.columnCreationType;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn NameWithSampleResultSizeColumn
        {
            get
            {
                return this.columnNameWithSampleResultSize;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn ModifiedByIDColumn
        {
            get
            {
                return this.columnModifiedByID;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn CreatedByIDColumn
        {
            get
            {
                return this.columnCreatedByID;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public int Count
        {
            get
            {
                return this.Rows.Count;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DetailRow this[int index]
        {
            get
            {
                return ((DetailRow)(this.Rows[index]));
            }
        }
        
        public event DetailRowChangeEventHandler DetailRowChanging;
        
        public event DetailRowChangeEventHandler DetailRowChanged;
        
        public event DetailRowChangeEventHandler DetailRowDeleting;
        
        public event DetailRowChangeEventHandler DetailRowDeleted;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void AddDetailRow(DetailRow row)
        {
            this.Rows.Add(row);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DetailRow AddDetailRow(int CaseID, System.DateTime RunDate, string Name, string Description, int Type, System.DateTime CreateDate, System.DateTime ModifiedDate, string XMLText, string StatusName, int StatusID, int ExtendedStatus, string StatusType, int NumHits, int NumIndexVolsSearch, int NumIndexVolsTotal, string TypeName, int SchedulerStepID, int MarkingID, int PrincipalID, int AcceptGlobalMarks, int SchedulerID, string JobName, System.DateTime ScheduleStart, System.DateTime ScheduleEnd, bool OnlyNew, bool AutoAccept, System.DateTime SinceLastRunStartDate, int ParentSearchID, int ApplicationSearchType, float SampleSize, int MinimumNumberRecipient, int SampleResultSize, int SampleCap, int FolderType, int FolderOwner, int VaultSearchesArchiveStatus, long RowVersion, string NativeQuery, string NativeLegacyQuery, string NativeQueryData, int CreationType, string NameWithSampleResultSize, int ModifiedByID, int CreatedByID)
        {
            DetailRow rowDetailRow = ((DetailRow)(this.NewRow()));
            object[] columnValuesArray = new object[] {
                    null,
                    CaseID,
                    RunDate,
                    Name,
                    Description,
                    Type,
                    CreateDate,
                    ModifiedDate,
                    XMLText,
                    StatusName,
                    StatusID,
                    ExtendedStatus,
                    StatusType,
                    NumHits,
                    NumIndexVolsSearch,
                    NumIndexVolsTotal,
                    TypeName,
                    SchedulerStepID,
                    MarkingID,
                    PrincipalID,
                    AcceptGlobalMarks,
                    SchedulerID,
                    JobName,
                    ScheduleStart,
                    ScheduleEnd,
                    OnlyNew,
                    AutoAccept,
                    SinceLastRunStartDate,
                    ParentSearchID,
                    ApplicationSearchType,
                    SampleSize,
                    MinimumNumberRecipient,
                    SampleResultSize,
                    SampleCap,
                    FolderType,
                    FolderOwner,
                    VaultSearchesArchiveStatus,
                    RowVersion,
                    NativeQuery,
                    NativeLegacyQuery,
                    NativeQueryData,
                    CreationType,
                    NameWithSampleResultSize,
                    ModifiedByID,
                    CreatedByID};
            rowDetailRow.ItemArray = columnValuesArray;
            this.Rows.Add(rowDetailRow);
            return rowDetailRow;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DetailRow FindBySearchID(int SearchID)
        {
            return ((DetailRow)(this.Rows.Find(new object[] {
                        SearchID})));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual System.Collections.IEnumerator GetEnumerator()
        {
            return this.Rows.GetEnumerator();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataTable Clone()
        {
            DetailDataTable cln = ((DetailDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataTable CreateInstance()
        {
            return new DetailDataTable();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars()
        {
            this.columnSearchID = base.Columns["SearchID"];
            this.columnCaseID = base.Columns["CaseID"];
            this.columnRunDate = base.Columns["RunDate"];
            this.columnName = base.Columns["Name"];
            this.columnDescription = base.Columns["Description"];
            this.columnType = base.Columns["Type"];
            this.columnCreateDate = base.Columns["CreateDate"];
            this.columnModifiedDate = base.Columns["ModifiedDate"];
            this.columnXMLText = base.Columns["XMLText"];
            this.columnStatusName = base.Columns["StatusName"];
            this.columnStatusID = base.Columns["StatusID"];
            this.columnExtendedStatus = base.Columns["ExtendedStatus"];
            this.columnStatusType = base.Columns["StatusType"];
            this.columnNumHits = base.Columns["NumHits"];
            this.columnNumIndexVolsSearch = base.Columns["NumIndexVolsSearch"];
            this.columnNumIndexVolsTotal = base.Columns["NumIndexVolsTotal"];
            this.columnTypeName = base.Columns["TypeName"];
            this.columnSchedulerStepID = base.Columns["SchedulerStepID"];
            this.columnMarkingID = base.Columns["MarkingID"];
            this.columnPrincipalID = base.Columns["PrincipalID"];
            this.columnAcceptGlobalMarks = base.Columns["AcceptGlobalMarks"];
            this.columnSchedulerID = base.Columns["SchedulerID"];
            this.columnJobName = base.Columns["JobName"];
            this.columnScheduleStart = base.Columns["ScheduleStart"];
            this.columnScheduleEnd = base.Columns["ScheduleEnd"];
            this.columnOnlyNew = base.Columns["OnlyNew"];
            this.columnAutoAccept = base.Columns["AutoAccept"];
            this.columnSinceLastRunStartDate = base.Columns["SinceLastRunStartDate"];
            this.columnParentSearchID = base.Columns["ParentSearchID"];
            this.columnApplicationSearchType = base.Columns["ApplicationSearchType"];
            this.columnSampleSize = base.Columns["SampleSize"];
            this.columnMinimumNumberRecipient = base.Columns["MinimumNumberRecipient"];
            this.columnSampleResultSize = base.Columns["SampleResultSize"];
            this.columnSampleCap = base.Columns["SampleCap"];
            this.columnFolderType = base.Columns["FolderType"];
            this.columnFolderOwner = base.Columns["FolderOwner"];
            this.columnVaultSearchesArchiveStatus = base.Columns["VaultSearchesArchiveStatus"];
            this.columnRowVersion = base.Columns["RowVersion"];
            this.columnNativeQuery = base.Columns["NativeQuery"];
            this.columnNativeLegacyQuery = base.Columns["NativeLegacyQuery"];
            this.columnNativeQueryData = base.Columns["NativeQueryData"];
            this.columnCreationType = base.Columns["CreationType"];
            this.columnNameWithSampleResultSize = base.Columns["NameWithSampleResultSize"];
            this.columnModifiedByID = base.Columns["ModifiedByID"];
            this.columnCreatedByID = base.Columns["CreatedByID"];
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass()
        {
            this.columnSearchID = new global::System.Data.DataColumn("SearchID", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnSearchID);
            this.columnCaseID = new global::System.Data.DataColumn("CaseID", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnCaseID);
            this.columnRunDate = new global::System.Data.DataColumn("RunDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnRunDate);
            this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnName);
            this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnDescription);
            this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnType);
            this.columnCreateDate = new global::System.Data.DataColumn("CreateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnCreateDate);
            this.columnModifiedDate = new global::System.Data.DataColumn("ModifiedDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnModifiedDate);
            this.columnXMLText = new global::System.Data.DataColumn("XMLText", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnXMLText);
            this.columnStatusName = new global::System.Data.DataColumn("StatusName", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnStatusName);
            this.columnStatusID = new global::System.Data.DataColumn("StatusID", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnStatusID);
            this.columnExtendedStatus = new global::System.Data.DataColumn("ExtendedStatus", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnExtendedStatus);
            this.columnStatusType = new global::System.Data.DataColumn("StatusType", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnStatusType);
            this.columnNumHits = new global::System.Data.DataColumn("NumHits", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnNumHits);
            this.columnNumIndexVolsSearch = new global::System.Data.DataColumn("NumIndexVolsSearch", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnNumIndexVolsSearch);
            this.columnNumIndexVolsTotal = new global::System.Data.DataColumn("NumIndexVolsTotal", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnNumIndexVolsTotal);
            this.columnTypeName = new global::System.Data.DataColumn("TypeName", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnTypeName);
            this.columnSchedulerStepID = new global::System.Data.DataColumn("SchedulerStepID", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnSchedulerStepID);
            this.columnMarkingID = new global::System.Data.DataColumn("MarkingID", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnMarkingID);
            this.columnPrincipalID = new global::System.Data.DataColumn("PrincipalID", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnPrincipalID);
            this.columnAcceptGlobalMarks = new global::System.Data.DataColumn("AcceptGlobalMarks", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnAcceptGlobalMarks);
            this.columnSchedulerID = new global::System.Data.DataColumn("SchedulerID", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnSchedulerID);
            this.columnJobName = new global::System.Data.DataColumn("JobName", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnJobName);
            this.columnScheduleStart = new global::System.Data.DataColumn("ScheduleStart", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnScheduleStart);
            this.columnScheduleEnd = new global::System.Data.DataColumn("ScheduleEnd", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnScheduleEnd);
            this.columnOnlyNew = new global::System.Data.DataColumn("OnlyNew", typeof(bool), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnOnlyNew);
            this.columnAutoAccept = new global::System.Data.DataColumn("AutoAccept", typeof(bool), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnAutoAccept);
            this.columnSinceLastRunStartDate = new global::System.Data.DataColumn("SinceLastRunStartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnSinceLastRunStartDate);
            this.columnParentSearchID = new global::System.Data.DataColumn("ParentSearchID", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnParentSearchID);
            this.columnApplicationSearchType = new global::System.Data.DataColumn("ApplicationSearchType", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnApplicationSearchType);
            this.columnSampleSize = new global::System.Data.DataColumn("SampleSize", typeof(float), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnSampleSize);
            this.columnMinimumNumberRecipient = new global::System.Data.DataColumn("MinimumNumberRecipient", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnMinimumNumberRecipient);
            this.columnSampleResultSize = new global::System.Data.DataColumn("SampleResultSize", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnSampleResultSize);
            this.columnSampleCap = new global::System.Data.DataColumn("SampleCap", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnSampleCap);
            this.columnFolderType = new global::System.Data.DataColumn("FolderType", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnFolderType);
            this.columnFolderOwner = new global::System.Data.DataColumn("FolderOwner", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnFolderOwner);
            this.columnVaultSearchesArchiveStatus = new global::System.Data.DataColumn("VaultSearchesArchiveStatus", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnVaultSearchesArchiveStatus);
            this.columnRowVersion = new global::System.Data.DataColumn("RowVersion", typeof(long), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnRowVersion);
            this.columnNativeQuery = new global::System.Data.DataColumn("NativeQuery", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnNativeQuery);
            this.columnNativeLegacyQuery = new global::System.Data.DataColumn("NativeLegacyQuery", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnNativeLegacyQuery);
            this.columnNativeQueryData = new global::System.Data.DataColumn("NativeQueryData", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnNativeQueryData);
            this.columnCreationType = new global::System.Data.DataColumn("CreationType", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnCreationType);
            this.columnNameWithSampleResultSize = new global::System.Data.DataColumn("NameWithSampleResultSize", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnNameWithSampleResultSize);
            this.columnModifiedByID = new global::System.Data.DataColumn("ModifiedByID", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnModifiedByID);
            this.columnCreatedByID = new global::System.Data.DataColumn("CreatedByID", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnCreatedByID);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnSearchID}, true));
            this.columnSearchID.AutoIncrement = true;
            this.columnSearchID.AllowDBNull = false;
            this.columnSearchID.ReadOnly = true;
            this.columnSearchID.Unique = true;
            this.columnRunDate.DateTimeMode = global::System.Data.DataSetDateTime.Utc;
            this.columnType.DefaultValue = ((int)(110));
            this.columnCreateDate.DateTimeMode = global::System.Data.DataSetDateTime.Utc;
            this.columnModifiedDate.DateTimeMode = global::System.Data.DataSetDateTime.Utc;
            this.columnExtendedStatus.DefaultValue = ((int)(0));
            this.columnNumHits.DefaultValue = ((int)(0));
            this.columnNumIndexVolsSearch.Caption = "Number of index volumes where the search has completed - successfully or failed.";
            this.columnNumIndexVolsSearch.DefaultValue = ((int)(0));
            this.columnNumIndexVolsTotal.Caption = "The number of index volumes over which the search will take place";
            this.columnNumIndexVolsTotal.DefaultValue = ((int)(0));
            this.columnMarkingID.DefaultValue = ((int)(-1));
            this.columnAcceptGlobalMarks.DefaultValue = ((int)(1));
            this.columnSchedulerID.DefaultValue = ((int)(-1));
            this.columnScheduleStart.DateTimeMode = global::System.Data.DataSetDateTime.Utc;
            this.columnScheduleEnd.DateTimeMode = global::System.Data.DataSetDateTime.Utc;
            this.columnSinceLastRunStartDate.DateTimeMode = global::System.Data.DataSetDateTime.Utc;
            this.columnModifiedByID.Caption = "The principal id of the user modifying the search";
            this.columnCreatedByID.Caption = "The ID of the user creating the search";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DetailRow NewDetailRow()
        {
            return ((DetailRow)(this.NewRow()));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
        {
            return new DetailRow(builder);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Type GetRowType()
        {
            return typeof(DetailRow);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            if ((this.DetailRowChanged != null))
            {
                this.DetailRowChanged(this, new DetailRowChangeEvent(((DetailRow)(e.Row)), e.Action));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowChanging(e);
            if ((this.DetailRowChanging != null))
            {
                this.DetailRowChanging(this, new DetailRowChangeEvent(((DetailRow)(e.Row)), e.Action));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowDeleted(e);
            if ((this.DetailRowDeleted != null))
            {
                this.DetailRowDeleted(this, new DetailRowChangeEvent(((DetailRow)(e.Row)), e.Action));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowDeleting(e);
            if ((this.DetailRowDeleting != null))
            {
                this.DetailRowDeleting(this, new DetailRowChangeEvent(((DetailRow)(e.Row)), e.Action));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void RemoveDetailRow(DetailRow row)
        {
            this.Rows.Remove(row);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs)
        {
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            Searches_DetailDS ds = new Searches_DetailDS();
            global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            any1.MinOccurs = new decimal(0);
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            any2.MinOccurs = new decimal(1);
            any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
            attribute1.Name = "namespace";
            attribute1.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute1);
            global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
            attribute2.Name = "tableTypeName";
            attribute2.FixedValue = "DetailDataTable";
            type.Attributes.Add(attribute2);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace))
            {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try
                {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); )
                    {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        if ((s1.Length == s2.Length))
                        {
                            s1.Position = 0;
                            s2.Position = 0;
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); )
                            {
                                ;
                            }
                            if ((s1.Position == s1.Length))
                            {
                                return type;
                            }
                        }
                    }
                }
                finally
                {
                    if ((s1 != null))
                    {
                        s1.Close();
                    }
                    if ((s2 != null))
                    {
                        s2.Close();
                    }
                }
            }
            xs.Add(dsSchema);
            return type;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class DetailRow : global::System.Data.DataRow
    {
        private DetailDataTable tableDetail;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DetailRow(global::System.Data.DataRowBuilder rb) : 
                base(rb)
        {
            this.tableDetail = ((DetailDataTable)(this.Table));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int SearchID
        {
            get
            {
                return ((int)(this[this.tableDetail.SearchIDColumn]));
            }
            set
            {
                this[this.tableDetail.SearchIDColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CaseID
        {
            get
            {
                try
                {
                    return ((int)(this[this.tableDetail.CaseIDColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'CaseID\' in table \'Detail\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableDetail.CaseIDColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.DateTime RunDate
        {
            get
            {
                try
                {
                    return ((global::System.DateTime)(this[this.tableDetail.RunDateColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'RunDate\' in table \'Detail\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableDetail.RunDateColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Name
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableDetail.NameColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Detail\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableDetail.NameColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Description
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableDetail.DescriptionColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'Detail\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableDetail.DescriptionColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Type
        {
            get
            {
                try
                {
                    return ((int)(this[this.tableDetail.TypeColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'Detail\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableDetail.TypeColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.DateTime CreateDate
        {
            get
            {
                try
                {
                    return ((global::System.DateTime)(this[this.tableDetail.CreateDateColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'CreateDate\' in table \'Detail\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableDetail.CreateDateColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.DateTime ModifiedDate
        {
            get
            {
                try
                {
                    return ((global::System.DateTime)(this[this.tableDetail.ModifiedDateColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'ModifiedDate\' in table \'Detail\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableDetail.ModifiedDateColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string XMLText
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableDetail.XMLTextColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'XMLText\' in table \'Detail\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableDetail.XMLTextColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string StatusName
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableDetail.StatusNameColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'StatusName\' in table \'Detail\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableDetail.StatusNameColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int StatusID
        {
            get
            {
                try
                {
                    return ((int)(this[this.tableDetail.StatusIDColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'StatusID\' in table \'Detail\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableDetail.StatusIDColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ExtendedStatus
        {
            get
            {
                try
                {
                    return ((int)(this[this.tableDetail.ExtendedStatusColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'ExtendedStatus\' in table \'Detail\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableDetail.ExtendedStatusColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string StatusType
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableDetail.StatusTypeColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'StatusType\' in table \'Detail\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableDetail.StatusTypeColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int NumHits
        {
            get
            {
                try
                {
                    return ((int)(this[this.tableDetail.NumHitsColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'NumHits\' in table \'Detail\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableDetail.NumHitsColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int NumIndexVolsSearch
        {
            get
            {
                try
                {
                    return ((int)(this[this.tableDetail.NumIndexVolsSearchColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'NumIndexVolsSearch\' in table \'Detail\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableDetail.NumIndexVolsSearchColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int NumIndexVolsTotal
        {
            get
            {
                try
                {
                    return ((int)(this[this.tableDetail.NumIndexVolsTotalColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'NumIndexVolsTotal\' in table \'Detail\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableDetail.NumIndexVolsTotalColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string TypeName
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableDetail.TypeNameColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'TypeName\' in table \'Detail\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableDetail.TypeNameColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int SchedulerStepID
        {
            get
            {
                try
                {
                    return ((int)(this[this.tableDetail.SchedulerStepIDColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'SchedulerStepID\' in table \'Detail\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableDetail.SchedulerStepIDColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int MarkingID
        {
            get
            {
                try
                {
                    return ((int)(this[this.tableDetail.MarkingIDColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'MarkingID\' in table \'Detail\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableDetail.MarkingIDColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int PrincipalID
        {
            get
            {
                try
                {
                    return ((int)(this[this.tableDetail.PrincipalIDColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'PrincipalID\' in table \'Detail\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableDetail.PrincipalIDColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int AcceptGlobalMarks
        {
            get
            {
                try
                {
                    return ((int)(this[this.tableDetail.AcceptGlobalMarksColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'AcceptGlobalMarks\' in table \'Detail\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableDetail.AcceptGlobalMarksColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int SchedulerID
        {
            get
            {
                try
                {
                    return ((int)(this[this.tableDetail.SchedulerIDColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'SchedulerID\' in table \'Detail\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableDetail.SchedulerIDColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string JobName
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableDetail.JobNameColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'JobName\' in table \'Detail\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableDetail.JobNameColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.DateTime ScheduleStart
        {
            get
            {
                try
                {
                    return ((global::System.DateTime)(this[this.tableDetail.ScheduleStartColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'ScheduleStart\' in table \'Detail\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableDetail.ScheduleStartColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.DateTime ScheduleEnd
        {
            get
            {
                try
                {
                    return ((global::System.DateTime)(this[this.tableDetail.ScheduleEndColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'ScheduleEnd\' in table \'Detail\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableDetail.ScheduleEndColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool OnlyNew
        {
            get
            {
                try
                {
                    return ((bool)(this[this.tableDetail.OnlyNewColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'OnlyNew\' in table \'Detail\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableDetail.OnlyNewColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool AutoAccept
        {
            get
            {
                try
                {
                    return ((bool)(this[this.tableDetail.AutoAcceptColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'AutoAccept\' in table \'Detail\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableDetail.AutoAcceptColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.DateTime SinceLastRunStartDate
        {
            get
            {
                try
                {
                    return ((global::System.DateTime)(this[this.tableDetail.SinceLastRunStartDateColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'SinceLastRunStartDate\' in table \'Detail\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableDetail.SinceLastRunStartDateColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ParentSearchID
        {
            get
            {
                try
                {
                    return ((int)(this[this.tableDetail.ParentSearchIDColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'ParentSearchID\' in table \'Detail\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableDetail.ParentSearchIDColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ApplicationSearchType
        {
            get
            {
                try
                {
                    return ((int)(this[this.tableDetail.ApplicationSearchTypeColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'ApplicationSearchType\' in table \'Detail\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableDetail.ApplicationSearchTypeColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public float SampleSize
        {
            get
            {
                try
                {
                    return ((float)(this[this.tableDetail.SampleSizeColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'SampleSize\' in table \'Detail\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableDetail.SampleSizeColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int MinimumNumberRecipient
        {
            get
            {
                try
                {
                    return ((int)(this[this.tableDetail.MinimumNumberRecipientColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'MinimumNumberRecipient\' in table \'Detail\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableDetail.MinimumNumberRecipientColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int SampleResultSize
        {
            get
            {
                try
                {
                    return ((int)(this[this.tableDetail.SampleResultSizeColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'SampleResultSize\' in table \'Detail\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableDetail.SampleResultSizeColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int SampleCap
        {
            get
            {
                try
                {
                    return ((int)(this[this.tableDetail.SampleCapColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'SampleCap\' in table \'Detail\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableDetail.SampleCapColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int FolderType
        {
            get
            {
                try
                {
                    return ((int)(this[this.tableDetail.FolderTypeColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'FolderType\' in table \'Detail\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableDetail.FolderTypeColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int FolderOwner
        {
            get
            {
                try
                {
                    return ((int)(this[this.tableDetail.FolderOwnerColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'FolderOwner\' in table \'Detail\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableDetail.FolderOwnerColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int VaultSearchesArchiveStatus
        {
            get
            {
                try
                {
                    return ((int)(this[this.tableDetail.VaultSearchesArchiveStatusColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'VaultSearchesArchiveStatus\' in table \'Detail\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableDetail.VaultSearchesArchiveStatusColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public long RowVersion
        {
            get
            {
                try
                {
                    return ((long)(this[this.tableDetail.RowVersionColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'RowVersion\' in table \'Detail\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableDetail.RowVersionColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string NativeQuery
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableDetail.NativeQueryColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'NativeQuery\' in table \'Detail\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableDetail.NativeQueryColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string NativeLegacyQuery
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableDetail.NativeLegacyQueryColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'NativeLegacyQuery\' in table \'Detail\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableDetail.NativeLegacyQueryColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string NativeQueryData
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableDetail.NativeQueryDataColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'NativeQueryData\' in table \'Detail\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableDetail.NativeQueryDataColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CreationType
        {
            get
            {
                try
                {
                    return ((int)(this[this.tableDetail.CreationTypeColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'CreationType\' in table \'Detail\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableDetail.CreationTypeColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string NameWithSampleResultSize
        {
            get
            {
                try
                {
                    return ((string)(this[this.tableDetail.NameWithSampleResultSizeColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'NameWithSampleResultSize\' in table \'Detail\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableDetail.NameWithSampleResultSizeColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ModifiedByID
        {
            get
            {
                try
                {
                    return ((int)(this[this.tableDetail.ModifiedByIDColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'ModifiedByID\' in table \'Detail\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableDetail.ModifiedByIDColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CreatedByID
        {
            get
            {
                try
                {
                    return ((int)(this[this.tableDetail.CreatedByIDColumn]));
                }
                catch (global::System.InvalidCastException e)
                {
                    throw new global::System.Data.StrongTypingException("The value for column \'CreatedByID\' in table \'Detail\' is DBNull.", e);
                }
            }
            set
            {
                this[this.tableDetail.CreatedByIDColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsCaseIDNull()
        {
            return this.IsNull(this.tableDetail.CaseIDColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetCaseIDNull()
        {
            this[this.tableDetail.CaseIDColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsRunDateNull()
        {
            return this.IsNull(this.tableDetail.RunDateColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetRunDateNull()
        {
            this[this.tableDetail.RunDateColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsNameNull()
        {
            return this.IsNull(this.tableDetail.NameColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetNameNull()
        {
            this[this.tableDetail.NameColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsDescriptionNull()
        {
            return this.IsNull(this.tableDetail.DescriptionColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetDescriptionNull()
        {
            this[this.tableDetail.DescriptionColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsTypeNull()
        {
            return this.IsNull(this.tableDetail.TypeColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetTypeNull()
        {
            this[this.tableDetail.TypeColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsCreateDateNull()
        {
            return this.IsNull(this.tableDetail.CreateDateColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetCreateDateNull()
        {
            this[this.tableDetail.CreateDateColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsModifiedDateNull()
        {
            return this.IsNull(this.tableDetail.ModifiedDateColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetModifiedDateNull()
        {
            this[this.tableDetail.ModifiedDateColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsXMLTextNull()
        {
            return this.IsNull(this.tableDetail.XMLTextColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetXMLTextNull()
        {
            this[this.tableDetail.XMLTextColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsStatusNameNull()
        {
            return this.IsNull(this.tableDetail.StatusNameColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetStatusNameNull()
        {
            this[this.tableDetail.StatusNameColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsStatusIDNull()
        {
            return this.IsNull(this.tableDetail.StatusIDColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetStatusIDNull()
        {
            this[this.tableDetail.StatusIDColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsExtendedStatusNull()
        {
            return this.IsNull(this.tableDetail.ExtendedStatusColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetExtendedStatusNull()
        {
            this[this.tableDetail.ExtendedStatusColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsStatusTypeNull()
        {
            return this.IsNull(this.tableDetail.StatusTypeColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetStatusTypeNull()
        {
            this[this.tableDetail.StatusTypeColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsNumHitsNull()
        {
            return this.IsNull(this.tableDetail.NumHitsColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetNumHitsNull()
        {
            this[this.tableDetail.NumHitsColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsNumIndexVolsSearchNull()
        {
            return this.IsNull(this.tableDetail.NumIndexVolsSearchColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetNumIndexVolsSearchNull()
        {
            this[this.tableDetail.NumIndexVolsSearchColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsNumIndexVolsTotalNull()
        {
            return this.IsNull(this.tableDetail.NumIndexVolsTotalColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetNumIndexVolsTotalNull()
        {
            this[this.tableDetail.NumIndexVolsTotalColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsTypeNameNull()
        {
            return this.IsNull(this.tableDetail.TypeNameColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetTypeNameNull()
        {
            this[this.tableDetail.TypeNameColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsSchedulerStepIDNull()
        {
            return this.IsNull(this.tableDetail.SchedulerStepIDColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetSchedulerStepIDNull()
        {
            this[this.tableDetail.SchedulerStepIDColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsMarkingIDNull()
        {
            return this.IsNull(this.tableDetail.MarkingIDColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetMarkingIDNull()
        {
            this[this.tableDetail.MarkingIDColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsPrincipalIDNull()
        {
            return this.IsNull(this.tableDetail.PrincipalIDColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetPrincipalIDNull()
        {
            this[this.tableDetail.PrincipalIDColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsAcceptGlobalMarksNull()
        {
            return this.IsNull(this.tableDetail.AcceptGlobalMarksColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetAcceptGlobalMarksNull()
        {
            this[this.tableDetail.AcceptGlobalMarksColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsSchedulerIDNull()
        {
            return this.IsNull(this.tableDetail.SchedulerIDColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetSchedulerIDNull()
        {
            this[this.tableDetail.SchedulerIDColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsJobNameNull()
        {
            return this.IsNull(this.tableDetail.JobNameColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetJobNameNull()
        {
            this[this.tableDetail.JobNameColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsScheduleStartNull()
        {
            return this.IsNull(this.tableDetail.ScheduleStartColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetScheduleStartNull()
        {
            this[this.tableDetail.ScheduleStartColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsScheduleEndNull()
        {
            return this.IsNull(this.tableDetail.ScheduleEndColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetScheduleEndNull()
        {
            this[this.tableDetail.ScheduleEndColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsOnlyNewNull()
        {
            return this.IsNull(this.tableDetail.OnlyNewColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetOnlyNewNull()
        {
            this[this.tableDetail.OnlyNewColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsAutoAcceptNull()
        {
            return this.IsNull(this.tableDetail.AutoAcceptColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetAutoAcceptNull()
        {
            this[this.tableDetail.AutoAcceptColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsSinceLastRunStartDateNull()
        {
            return this.IsNull(this.tableDetail.SinceLastRunStartDateColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetSinceLastRunStartDateNull()
        {
            this[this.tableDetail.SinceLastRunStartDateColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsParentSearchIDNull()
        {
            return this.IsNull(this.tableDetail.ParentSearchIDColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetParentSearchIDNull()
        {
            this[this.tableDetail.ParentSearchIDColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsApplicationSearchTypeNull()
        {
            return this.IsNull(this.tableDetail.ApplicationSearchTypeColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetApplicationSearchTypeNull()
        {
            this[this.tableDetail.ApplicationSearchTypeColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsSampleSizeNull()
        {
            return this.IsNull(this.tableDetail.SampleSizeColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetSampleSizeNull()
        {
            this[this.tableDetail.SampleSizeColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsMinimumNumberRecipientNull()
        {
            return this.IsNull(this.tableDetail.MinimumNumberRecipientColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetMinimumNumberRecipientNull()
        {
            this[this.tableDetail.MinimumNumberRecipientColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsSampleResultSizeNull()
        {
            return this.IsNull(this.tableDetail.SampleResultSizeColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetSampleResultSizeNull()
        {
            this[this.tableDetail.SampleResultSizeColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsSampleCapNull()
        {
            return this.IsNull(this.tableDetail.SampleCapColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetSampleCapNull()
        {
            this[this.tableDetail.SampleCapColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsFolderTypeNull()
        {
            return this.IsNull(this.tableDetail.FolderTypeColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetFolderTypeNull()
        {
            this[this.tableDetail.FolderTypeColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsFolderOwnerNull()
        {
            return this.IsNull(this.tableDetail.FolderOwnerColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetFolderOwnerNull()
        {
            this[this.tableDetail.FolderOwnerColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsVaultSearchesArchiveStatusNull()
        {
            return this.IsNull(this.tableDetail.VaultSearchesArchiveStatusColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetVaultSearchesArchiveStatusNull()
        {
            this[this.tableDetail.VaultSearchesArchiveStatusColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsRowVersionNull()
        {
            return this.IsNull(this.tableDetail.RowVersionColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetRowVersionNull()
        {
            this[this.tableDetail.RowVersionColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsNativeQueryNull()
        {
            return this.IsNull(this.tableDetail.NativeQueryColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetNativeQueryNull()
        {
            this[this.tableDetail.NativeQueryColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsNativeLegacyQueryNull()
        {
            return this.IsNull(this.tableDetail.NativeLegacyQueryColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetNativeLegacyQueryNull()
        {
            this[this.tableDetail.NativeLegacyQueryColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsNativeQueryDataNull()
        {
            return this.IsNull(this.tableDetail.NativeQueryDataColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetNativeQueryDataNull()
        {
            this[this.tableDetail.NativeQueryDataColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsCreationTypeNull()
        {
            return this.IsNull(this.tableDetail.CreationTypeColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetCreationTypeNull()
        {
            this[this.tableDetail.CreationTypeColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsNameWithSampleResultSizeNull()
        {
            return this.IsNull(this.tableDetail.NameWithSampleResultSizeColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetNameWithSampleResultSizeNull()
        {
            this[this.tableDetail.NameWithSampleResultSizeColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsModifiedByIDNull()
        {
            return this.IsNull(this.tableDetail.ModifiedByIDColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetModifiedByIDNull()
        {
            this[this.tableDetail.ModifiedByIDColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsCreatedByIDNull()
        {
            return this.IsNull(this.tableDetail.CreatedByIDColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetCreatedByIDNull()
        {
            this[this.tableDetail.CreatedByIDColumn] = global::System.Convert.DBNull;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class DetailRowChangeEvent : global::System.EventArgs
    {
        private DetailRow eventRow;

        private global::System.Data.DataRowAction eventAction;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DetailRowChangeEvent(DetailRow row, global::System.Data.DataRowAction action)
        {
            this.eventRow = row;
            this.eventAction = action;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DetailRow Row
        {
            get
            {
                return this.eventRow;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataRowAction Action
        {
            get
            {
                return this.eventAction;
            }
        }
    }
    
    public delegate void DetailRowChangeEventHandler(object sender, DetailRowChangeEvent e);
    private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

    private DetailDataTable tableDetail;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Searches_DetailDS()
    {
        this.BeginInit();
        this.InitClass();
        global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
        base.Tables.CollectionChanged += schemaChangedHandler1;
        base.Relations.CollectionChanged += schemaChangedHandler1;
        this.EndInit();
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected Searches_DetailDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
            base(info, context, false)
    {
        if ((this.IsBinarySerialized(info, context) == true))
        {
            this.InitVars(false);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
            return;
        }
        string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
        if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema))
        {
            global::System.Data.DataSet ds = new global::System.Data.DataSet();
            ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            if ((ds.Tables["Detail"] != null))
            {
                base.Tables.Add(new DetailDataTable(ds.Tables["Detail"]));
            }
            this.DataSetName = ds.DataSetName;
            this.Prefix = ds.Prefix;
            this.Namespace = ds.Namespace;
            this.Locale = ds.Locale;
            this.CaseSensitive = ds.CaseSensitive;
            this.EnforceConstraints = ds.EnforceConstraints;
            this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
            this.InitVars();
        } else
        {
            this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
        }
        this.GetSerializationData(info, context);
        global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
        base.Tables.CollectionChanged += schemaChangedHandler;
        this.Relations.CollectionChanged += schemaChangedHandler;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Browsable(false)]
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
    public DetailDataTable Detail
    {
        get
        {
            return this.tableDetail;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [global::System.ComponentModel.Browsable(true)]
    public override global::System.Data.SchemaSerializationMode SchemaSerializationMode
    {
        get
        {
            return this._schemaSerializationMode;
        }
        set
        {
            this._schemaSerializationMode = value;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public new global::System.Data.DataTableCollection Tables
    {
        get
        {
            return base.Tables;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public new global::System.Data.DataRelationCollection Relations
    {
        get
        {
            return base.Relations;
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override void InitializeDerivedDataSet()
    {
        this.BeginInit();
        this.InitClass();
        this.EndInit();
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override global::System.Data.DataSet Clone()
    {
        Searches_DetailDS cln = ((Searches_DetailDS)(base.Clone()));
        cln.InitVars();
        cln.SchemaSerializationMode = this.SchemaSerializationMode;
        return cln;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override bool ShouldSerializeTables()
    {
        return false;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override bool ShouldSerializeRelations()
    {
        return false;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader)
    {
        if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema))
        {
            this.Reset();
            global::System.Data.DataSet ds = new global::System.Data.DataSet();
            ds.ReadXml(reader);
            if ((ds.Tables["Detail"] != null))
            {
                base.Tables.Add(new DetailDataTable(ds.Tables["Detail"]));
            }
            this.DataSetName = ds.DataSetName;
            this.Prefix = ds.Prefix;
            this.Namespace = ds.Namespace;
            this.Locale = ds.Locale;
            this.CaseSensitive = ds.CaseSensitive;
            this.EnforceConstraints = ds.EnforceConstraints;
            this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
            this.InitVars();
        } else
        {
            this.ReadXml(reader);
            this.InitVars();
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable()
    {
        global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
        this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
        stream.Position = 0;
        return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal void InitVars()
    {
        this.InitVars(true);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal void InitVars(bool initTable)
    {
        this.tableDetail = ((DetailDataTable)(base.Tables["Detail"]));
        if ((initTable == true))
        {
            if ((this.tableDetail != null))
            {
                this.tableDetail.InitVars();
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitClass()
    {
        this.DataSetName = "Searches_DetailDS";
        this.Prefix = "";
        this.Namespace = "http://tempuri.org/Searches_DetailDS.xsd";
        this.Locale = new global::System.Globalization.CultureInfo("en-US");
        this.EnforceConstraints = true;
        this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        this.tableDetail = new DetailDataTable();
        base.Tables.Add(this.tableDetail);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private bool ShouldSerializeDetail()
    {
        return false;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e)
    {
        if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove))
        {
            this.InitVars();
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs)
    {
        Searches_DetailDS ds = new Searches_DetailDS();
        global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
        global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
        global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
        any.Namespace = ds.Namespace;
        sequence.Items.Add(any);
        type.Particle = sequence;
        global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
        if (xs.Contains(dsSchema.TargetNamespace))
        {
            global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
            global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
            try
            {
                global::System.Xml.Schema.XmlSchema schema = null;
                dsSchema.Write(s1);
                for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); )
                {
                    schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                    s2.SetLength(0);
                    schema.Write(s2);
                    if ((s1.Length == s2.Length))
                    {
                        s1.Position = 0;
                        s2.Position = 0;
                        for (; ((s1.Position != s1.Length) 
                                    && (s1.ReadByte() == s2.ReadByte())); )
                        {
                            ;
                        }
                        if ((s1.Position == s1.Length))
                        {
                            return type;
                        }
                    }
                }
            }
            finally
            {
                if ((s1 != null))
                {
                    s1.Close();
                }
                if ((s2 != null))
                {
                    s2.Close();
                }
            }
        }
        xs.Add(dsSchema);
        return type;
    }
}

}

#pragma warning restore 1591
