#pragma warning disable 1591

namespace ALRIDEX.Accelerator.Common {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("DirectorySynchronisationDS")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class DirectorySynchronisationDS : global::System.Data.DataSet {
        
        private tblDirectorySynchronisationDataTable tabletblDirectorySynchronisation;
        
        private tblDirectorySynchronisationTargetDataTable tabletblDirectorySynchronisationTarget;
        
        private global::System.Data.DataRelation relationtblDirectorySynchronisation_tblDirectorySynchronisationTarget;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DirectorySynchronisationDS() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected DirectorySynchronisationDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["tblDirectorySynchronisation"] != null)) {
                    base.Tables.Add(new tblDirectorySynchronisationDataTable(ds.Tables["tblDirectorySynchronisation"]));
                }
                if ((ds.Tables["tblDirectorySynchronisationTarget"] != null)) {
                    base.Tables.Add(new tblDirectorySynchronisationTargetDataTable(ds.Tables["tblDirectorySynchronisationTarget"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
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
        public tblDirectorySynchronisationDataTable tblDirectorySynchronisation {
            get {
                return this.tabletblDirectorySynchronisation;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblDirectorySynchronisationTargetDataTable tblDirectorySynchronisationTarget {
            get {
                return this.tabletblDirectorySynchronisationTarget;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(true)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            DirectorySynchronisationDS cln = ((DirectorySynchronisationDS)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["tblDirectorySynchronisation"] != null)) {
                    base.Tables.Add(new tblDirectorySynchronisationDataTable(ds.Tables["tblDirectorySynchronisation"]));
                }
                if ((ds.Tables["tblDirectorySynchronisationTarget"] != null)) {
                    base.Tables.Add(new tblDirectorySynchronisationTargetDataTable(ds.Tables["tblDirectorySynchronisationTarget"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tabletblDirectorySynchronisation = ((tblDirectorySynchronisationDataTable)(base.Tables["tblDirectorySynchronisation"]));
            if ((initTable == true)) {
                if ((this.tabletblDirectorySynchronisation != null)) {
                    this.tabletblDirectorySynchronisation.InitVars();
                }
            }
            this.tabletblDirectorySynchronisationTarget = ((tblDirectorySynchronisationTargetDataTable)(base.Tables["tblDirectorySynchronisationTarget"]));
            if ((initTable == true)) {
                if ((this.tabletblDirectorySynchronisationTarget != null)) {
                    this.tabletblDirectorySynchronisationTarget.InitVars();
                }
            }
            this.relationtblDirectorySynchronisation_tblDirectorySynchronisationTarget = this.Relations["tblDirectorySynchronisation_tblDirectorySynchronisationTarget"];
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DirectorySynchronisationDS";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DirectorySynchronisationDS.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tabletblDirectorySynchronisation = new tblDirectorySynchronisationDataTable();
            base.Tables.Add(this.tabletblDirectorySynchronisation);
            this.tabletblDirectorySynchronisationTarget = new tblDirectorySynchronisationTargetDataTable();
            base.Tables.Add(this.tabletblDirectorySynchronisationTarget);
            this.relationtblDirectorySynchronisation_tblDirectorySynchronisationTarget = new global::System.Data.DataRelation("tblDirectorySynchronisation_tblDirectorySynchronisationTarget", new global::System.Data.DataColumn[] {
                        this.tabletblDirectorySynchronisation.DirectorySynchronisationIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblDirectorySynchronisationTarget.DirectorySynchronisationIDColumn}, true);
            this.Relations.Add(this.relationtblDirectorySynchronisation_tblDirectorySynchronisationTarget);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class tblDirectorySynchronisationDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnDirectorySynchronisationID;
            
            private global::System.Data.DataColumn columnType;
            
            private global::System.Data.DataColumn columnADDomainName;
            
            private global::System.Data.DataColumn columnDominoServer;
            
            private global::System.Data.DataColumn columnEnabled;
            
            private global::System.Data.DataColumn columnSyncScope;
            
            private global::System.Data.DataColumn columnSyncGroups;
            
            private global::System.Data.DataColumn columnSyncUsers;
            
            private global::System.Data.DataColumn columnSyncDate;
            
            private global::System.Data.DataColumn columnSyncError;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblDirectorySynchronisationDataTable() {
                this.TableName = "tblDirectorySynchronisation";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblDirectorySynchronisationDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tblDirectorySynchronisationDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DirectorySynchronisationIDColumn {
                get {
                    return this.columnDirectorySynchronisationID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SyncDateColumn {
                get {
                    return this.columnSyncDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblDirectorySynchronisationRow this[int index] {
                get {
                    return ((tblDirectorySynchronisationRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblDirectorySynchronisationRow(tblDirectorySynchronisationRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblDirectorySynchronisationRow FindByDirectorySynchronisationID(int DirectorySynchronisationID) {
                return ((tblDirectorySynchronisationRow)(this.Rows.Find(new object[] {
                            DirectorySynchronisationID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblDirectorySynchronisationDataTable cln = ((tblDirectorySynchronisationDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblDirectorySynchronisationDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDirectorySynchronisationID = base.Columns["DirectorySynchronisationID"];
                this.columnType = base.Columns["Type"];
                this.columnADDomainName = base.Columns["ADDomainName"];
                this.columnDominoServer = base.Columns["DominoServer"];
                this.columnEnabled = base.Columns["Enabled"];
                this.columnSyncScope = base.Columns["SyncScope"];
                this.columnSyncGroups = base.Columns["SyncGroups"];
                this.columnSyncUsers = base.Columns["SyncUsers"];
                this.columnSyncDate = base.Columns["SyncDate"];
                this.columnSyncError = base.Columns["SyncError"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDirectorySynchronisationID = new global::System.Data.DataColumn("DirectorySynchronisationID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDirectorySynchronisationID);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnADDomainName = new global::System.Data.DataColumn("ADDomainName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnADDomainName);
                this.columnDominoServer = new global::System.Data.DataColumn("DominoServer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDominoServer);
                this.columnEnabled = new global::System.Data.DataColumn("Enabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnabled);
                this.columnSyncScope = new global::System.Data.DataColumn("SyncScope", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSyncScope);
                this.columnSyncGroups = new global::System.Data.DataColumn("SyncGroups", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSyncGroups);
                this.columnSyncUsers = new global::System.Data.DataColumn("SyncUsers", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSyncUsers);
                this.columnSyncDate = new global::System.Data.DataColumn("SyncDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSyncDate);
                this.columnSyncError = new global::System.Data.DataColumn("SyncError", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSyncError);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("tblDirectorySynchronisationKey1", new global::System.Data.DataColumn[] {
                                this.columnDirectorySynchronisationID}, true));
                this.columnDirectorySynchronisationID.AutoIncrement = true;
                this.columnDirectorySynchronisationID.AutoIncrementSeed = -1;
                this.columnDirectorySynchronisationID.AutoIncrementStep = -1;
                this.columnDirectorySynchronisationID.AllowDBNull = false;
                this.columnDirectorySynchronisationID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblDirectorySynchronisationRow NewtblDirectorySynchronisationRow() {
                return ((tblDirectorySynchronisationRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblDirectorySynchronisationRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblDirectorySynchronisationRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblDirectorySynchronisationRow(tblDirectorySynchronisationRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class tblDirectorySynchronisationTargetDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnDirectorySynchronisationTargetID;
            
            private global::System.Data.DataColumn columnDirectorySynchronisationID;
            
            private global::System.Data.DataColumn columnOU;
            
            private global::System.Data.DataColumn columnSyncGroups;
            
            private global::System.Data.DataColumn columnSyncUsers;
            
            private global::System.Data.DataColumn columnRecurse;
            
            private global::System.Data.DataColumn columnSyncError;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblDirectorySynchronisationTargetDataTable() {
                this.TableName = "tblDirectorySynchronisationTarget";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblDirectorySynchronisationTargetDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tblDirectorySynchronisationTargetDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DirectorySynchronisationTargetIDColumn {
                get {
                    return this.columnDirectorySynchronisationTargetID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DirectorySynchronisationIDColumn {
                get {
                    return this.columnDirectorySynchronisationID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblDirectorySynchronisationTargetRow this[int index] {
                get {
                    return ((tblDirectorySynchronisationTargetRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblDirectorySynchronisationTargetRow(tblDirectorySynchronisationTargetRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblDirectorySynchronisationTargetRow FindByDirectorySynchronisationTargetID(int DirectorySynchronisationTargetID) {
                return ((tblDirectorySynchronisationTargetRow)(this.Rows.Find(new object[] {
                            DirectorySynchronisationTargetID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblDirectorySynchronisationTargetDataTable cln = ((tblDirectorySynchronisationTargetDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblDirectorySynchronisationTargetDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDirectorySynchronisationTargetID = base.Columns["DirectorySynchronisationTargetID"];
                this.columnDirectorySynchronisationID = base.Columns["DirectorySynchronisationID"];
                this.columnOU = base.Columns["OU"];
                this.columnSyncGroups = base.Columns["SyncGroups"];
                this.columnSyncUsers = base.Columns["SyncUsers"];
                this.columnRecurse = base.Columns["Recurse"];
                this.columnSyncError = base.Columns["SyncError"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDirectorySynchronisationTargetID = new global::System.Data.DataColumn("DirectorySynchronisationTargetID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDirectorySynchronisationTargetID);
                this.columnDirectorySynchronisationID = new global::System.Data.DataColumn("DirectorySynchronisationID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDirectorySynchronisationID);
                this.columnOU = new global::System.Data.DataColumn("OU", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOU);
                this.columnSyncGroups = new global::System.Data.DataColumn("SyncGroups", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSyncGroups);
                this.columnSyncUsers = new global::System.Data.DataColumn("SyncUsers", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSyncUsers);
                this.columnRecurse = new global::System.Data.DataColumn("Recurse", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecurse);
                this.columnSyncError = new global::System.Data.DataColumn("SyncError", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSyncError);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("tblDirectorySynchronisationTargetKey1", new global::System.Data.DataColumn[] {
                                this.columnDirectorySynchronisationTargetID}, true));
                this.columnDirectorySynchronisationTargetID.AutoIncrement = true;
                this.columnDirectorySynchronisationTargetID.AutoIncrementSeed = -1;
                this.columnDirectorySynchronisationTargetID.AutoIncrementStep = -1;
                this.columnDirectorySynchronisationTargetID.AllowDBNull = false;
                this.columnDirectorySynchronisationTargetID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblDirectorySynchronisationTargetRow NewtblDirectorySynchronisationTargetRow() {
                return ((tblDirectorySynchronisationTargetRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblDirectorySynchronisationTargetRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblDirectorySynchronisationTargetRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblDirectorySynchronisationTargetRow(tblDirectorySynchronisationTargetRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblDirectorySynchronisationRow : global::System.Data.DataRow {
            
            private tblDirectorySynchronisationDataTable tabletblDirectorySynchronisation;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblDirectorySynchronisationRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblDirectorySynchronisation = ((tblDirectorySynchronisationDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSyncDateNull() {
                return this.IsNull(this.tabletblDirectorySynchronisation.SyncDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSyncDateNull() {
                this[this.tabletblDirectorySynchronisation.SyncDateColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblDirectorySynchronisationTargetRow : global::System.Data.DataRow {
            
            private tblDirectorySynchronisationTargetDataTable tabletblDirectorySynchronisationTarget;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblDirectorySynchronisationTargetRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblDirectorySynchronisationTarget = ((tblDirectorySynchronisationTargetDataTable)(this.Table));
            }
            
        }
        
    }
}

#pragma warning restore 1591
