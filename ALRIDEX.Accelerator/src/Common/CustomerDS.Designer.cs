#pragma warning disable 1591

namespace ALRIDEX.Accelerator.Common {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("CustomerDS")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class CustomerDS : global::System.Data.DataSet {
        
        private CustomerDataTable tableCustomer;
        
        private CustomerToVaultDataTable tableCustomerToVault;
        
        private CustomerFileCatalogPathDataTable tableCustomerFileCatalogPath;
        
        private CustomerMigrationDataTable tableCustomerMigration;
        
        private CustomerCaseAnalyticsDataTable tableCustomerCaseAnalytics;
        
        private VersionHistoryDataTable tableVersionHistory;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CustomerDS() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected CustomerDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["Customer"] != null)) {
                    base.Tables.Add(new CustomerDataTable(ds.Tables["Customer"]));
                }
                if ((ds.Tables["CustomerToVault"] != null)) {
                    base.Tables.Add(new CustomerToVaultDataTable(ds.Tables["CustomerToVault"]));
                }
                if ((ds.Tables["CustomerFileCatalogPath"] != null)) {
                    base.Tables.Add(new CustomerFileCatalogPathDataTable(ds.Tables["CustomerFileCatalogPath"]));
                }
                if ((ds.Tables["CustomerMigration"] != null)) {
                    base.Tables.Add(new CustomerMigrationDataTable(ds.Tables["CustomerMigration"]));
                }
                if ((ds.Tables["CustomerCaseAnalytics"] != null)) {
                    base.Tables.Add(new CustomerCaseAnalyticsDataTable(ds.Tables["CustomerCaseAnalytics"]));
                }
                if ((ds.Tables["VersionHistory"] != null)) {
                    base.Tables.Add(new VersionHistoryDataTable(ds.Tables["VersionHistory"]));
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
        public CustomerDataTable Customer {
            get {
                return this.tableCustomer;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CustomerToVaultDataTable CustomerToVault {
            get {
                return this.tableCustomerToVault;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CustomerFileCatalogPathDataTable CustomerFileCatalogPath {
            get {
                return this.tableCustomerFileCatalogPath;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CustomerMigrationDataTable CustomerMigration {
            get {
                return this.tableCustomerMigration;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CustomerCaseAnalyticsDataTable CustomerCaseAnalytics {
            get {
                return this.tableCustomerCaseAnalytics;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public VersionHistoryDataTable VersionHistory {
            get {
                return this.tableVersionHistory;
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
            CustomerDS cln = ((CustomerDS)(base.Clone()));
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
                if ((ds.Tables["Customer"] != null)) {
                    base.Tables.Add(new CustomerDataTable(ds.Tables["Customer"]));
                }
                if ((ds.Tables["CustomerToVault"] != null)) {
                    base.Tables.Add(new CustomerToVaultDataTable(ds.Tables["CustomerToVault"]));
                }
                if ((ds.Tables["CustomerFileCatalogPath"] != null)) {
                    base.Tables.Add(new CustomerFileCatalogPathDataTable(ds.Tables["CustomerFileCatalogPath"]));
                }
                if ((ds.Tables["CustomerMigration"] != null)) {
                    base.Tables.Add(new CustomerMigrationDataTable(ds.Tables["CustomerMigration"]));
                }
                if ((ds.Tables["CustomerCaseAnalytics"] != null)) {
                    base.Tables.Add(new CustomerCaseAnalyticsDataTable(ds.Tables["CustomerCaseAnalytics"]));
                }
                if ((ds.Tables["VersionHistory"] != null)) {
                    base.Tables.Add(new VersionHistoryDataTable(ds.Tables["VersionHistory"]));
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
            this.tableCustomer = ((CustomerDataTable)(base.Tables["Customer"]));
            if ((initTable == true)) {
                if ((this.tableCustomer != null)) {
                    this.tableCustomer.InitVars();
                }
            }
            this.tableCustomerToVault = ((CustomerToVaultDataTable)(base.Tables["CustomerToVault"]));
            if ((initTable == true)) {
                if ((this.tableCustomerToVault != null)) {
                    this.tableCustomerToVault.InitVars();
                }
            }
            this.tableCustomerFileCatalogPath = ((CustomerFileCatalogPathDataTable)(base.Tables["CustomerFileCatalogPath"]));
            if ((initTable == true)) {
                if ((this.tableCustomerFileCatalogPath != null)) {
                    this.tableCustomerFileCatalogPath.InitVars();
                }
            }
            this.tableCustomerMigration = ((CustomerMigrationDataTable)(base.Tables["CustomerMigration"]));
            if ((initTable == true)) {
                if ((this.tableCustomerMigration != null)) {
                    this.tableCustomerMigration.InitVars();
                }
            }
            this.tableCustomerCaseAnalytics = ((CustomerCaseAnalyticsDataTable)(base.Tables["CustomerCaseAnalytics"]));
            if ((initTable == true)) {
                if ((this.tableCustomerCaseAnalytics != null)) {
                    this.tableCustomerCaseAnalytics.InitVars();
                }
            }
            this.tableVersionHistory = ((VersionHistoryDataTable)(base.Tables["VersionHistory"]));
            if ((initTable == true)) {
                if ((this.tableVersionHistory != null)) {
                    this.tableVersionHistory.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "CustomerDS";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/CustomerDS.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableCustomer = new CustomerDataTable();
            base.Tables.Add(this.tableCustomer);
            this.tableCustomerToVault = new CustomerToVaultDataTable();
            base.Tables.Add(this.tableCustomerToVault);
            this.tableCustomerFileCatalogPath = new CustomerFileCatalogPathDataTable();
            base.Tables.Add(this.tableCustomerFileCatalogPath);
            this.tableCustomerMigration = new CustomerMigrationDataTable();
            base.Tables.Add(this.tableCustomerMigration);
            this.tableCustomerCaseAnalytics = new CustomerCaseAnalyticsDataTable();
            base.Tables.Add(this.tableCustomerCaseAnalytics);
            this.tableVersionHistory = new VersionHistoryDataTable();
            base.Tables.Add(this.tableVersionHistory);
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
        public partial class CustomerDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnCustomerID;
            
            private global::System.Data.DataColumn columnVirtualDirectory;
            
            private global::System.Data.DataColumn columnGroupID;
            
            private global::System.Data.DataColumn columnGroupName;
            
            private global::System.Data.DataColumn columnLevelService;
            
            private global::System.Data.DataColumn columnServerID;
            
            private global::System.Data.DataColumn columnServerName;
            
            private global::System.Data.DataColumn columnServerStatus;
            
            private global::System.Data.DataColumn columnType;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnDirectoryServer;
            
            private global::System.Data.DataColumn columnATStatus;
            
            private global::System.Data.DataColumn columnATEnabled;
            
            private global::System.Data.DataColumn columnAnalyticsStatus;
            
            private global::System.Data.DataColumn columnAnalyticsEnabled;
            
            private global::System.Data.DataColumn columnAS_Status;
            
            private global::System.Data.DataColumn columnASEnabled;
            
            private global::System.Data.DataColumn columnState;
            
            private global::System.Data.DataColumn columnAdministratorGroupOrUser;
            
            private global::System.Data.DataColumn columnVersion;
            
            private global::System.Data.DataColumn columnServer;
            
            private global::System.Data.DataColumn columnInitialCatalog;
            
            private global::System.Data.DataColumn columnIntegratedSecurity;
            
            private global::System.Data.DataColumn columnUserID;
            
            private global::System.Data.DataColumn columnPassword;
            
            private global::System.Data.DataColumn columnConnectionTimeOut;
            
            private global::System.Data.DataColumn columnConnectionLifeTime;
            
            private global::System.Data.DataColumn columnV1Server;
            
            private global::System.Data.DataColumn columnV1InitialCatalog;
            
            private global::System.Data.DataColumn columnV1DSN;
            
            private global::System.Data.DataColumn columnXmlParameters;
            
            private global::System.Data.DataColumn columnInfo;
            
            private global::System.Data.DataColumn columnIIS;
            
            private global::System.Data.DataColumn columnVirtualDirectoryOption;
            
            private global::System.Data.DataColumn columnMaxPoolSize;
            
            private global::System.Data.DataColumn columnDSN;
            
            private global::System.Data.DataColumn columnCustomerGUID;
            
            private global::System.Data.DataColumn columnLanguageID;
            
            private global::System.Data.DataColumn columnWSVirtualDirectory;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomerDataTable() {
                this.TableName = "Customer";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CustomerDataTable(global::System.Data.DataTable table) {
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
            protected CustomerDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomerIDColumn {
                get {
                    return this.columnCustomerID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VirtualDirectoryColumn {
                get {
                    return this.columnVirtualDirectory;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupIDColumn {
                get {
                    return this.columnGroupID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupNameColumn {
                get {
                    return this.columnGroupName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LevelServiceColumn {
                get {
                    return this.columnLevelService;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ServerIDColumn {
                get {
                    return this.columnServerID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ServerNameColumn {
                get {
                    return this.columnServerName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ServerStatusColumn {
                get {
                    return this.columnServerStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypeColumn {
                get {
                    return this.columnType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DirectoryServerColumn {
                get {
                    return this.columnDirectoryServer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ATStatusColumn {
                get {
                    return this.columnATStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ATEnabledColumn {
                get {
                    return this.columnATEnabled;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AnalyticsStatusColumn {
                get {
                    return this.columnAnalyticsStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AnalyticsEnabledColumn {
                get {
                    return this.columnAnalyticsEnabled;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AS_StatusColumn {
                get {
                    return this.columnAS_Status;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASEnabledColumn {
                get {
                    return this.columnASEnabled;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StateColumn {
                get {
                    return this.columnState;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AdministratorGroupOrUserColumn {
                get {
                    return this.columnAdministratorGroupOrUser;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VersionColumn {
                get {
                    return this.columnVersion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ServerColumn {
                get {
                    return this.columnServer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InitialCatalogColumn {
                get {
                    return this.columnInitialCatalog;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IntegratedSecurityColumn {
                get {
                    return this.columnIntegratedSecurity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserIDColumn {
                get {
                    return this.columnUserID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PasswordColumn {
                get {
                    return this.columnPassword;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConnectionTimeOutColumn {
                get {
                    return this.columnConnectionTimeOut;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConnectionLifeTimeColumn {
                get {
                    return this.columnConnectionLifeTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn V1ServerColumn {
                get {
                    return this.columnV1Server;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn V1InitialCatalogColumn {
                get {
                    return this.columnV1InitialCatalog;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn V1DSNColumn {
                get {
                    return this.columnV1DSN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn XmlParametersColumn {
                get {
                    return this.columnXmlParameters;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InfoColumn {
                get {
                    return this.columnInfo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IISColumn {
                get {
                    return this.columnIIS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VirtualDirectoryOptionColumn {
                get {
                    return this.columnVirtualDirectoryOption;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxPoolSizeColumn {
                get {
                    return this.columnMaxPoolSize;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DSNColumn {
                get {
                    return this.columnDSN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomerGUIDColumn {
                get {
                    return this.columnCustomerGUID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LanguageIDColumn {
                get {
                    return this.columnLanguageID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WSVirtualDirectoryColumn {
                get {
                    return this.columnWSVirtualDirectory;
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
            public CustomerRow this[int index] {
                get {
                    return ((CustomerRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddCustomerRow(CustomerRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomerRow FindByCustomerID(int CustomerID) {
                return ((CustomerRow)(this.Rows.Find(new object[] {
                            CustomerID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                CustomerDataTable cln = ((CustomerDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CustomerDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCustomerID = base.Columns["CustomerID"];
                this.columnVirtualDirectory = base.Columns["VirtualDirectory"];
                this.columnGroupID = base.Columns["GroupID"];
                this.columnGroupName = base.Columns["GroupName"];
                this.columnLevelService = base.Columns["LevelService"];
                this.columnServerID = base.Columns["ServerID"];
                this.columnServerName = base.Columns["ServerName"];
                this.columnServerStatus = base.Columns["ServerStatus"];
                this.columnType = base.Columns["Type"];
                this.columnName = base.Columns["Name"];
                this.columnDirectoryServer = base.Columns["DirectoryServer"];
                this.columnATStatus = base.Columns["ATStatus"];
                this.columnATEnabled = base.Columns["ATEnabled"];
                this.columnAnalyticsStatus = base.Columns["AnalyticsStatus"];
                this.columnAnalyticsEnabled = base.Columns["AnalyticsEnabled"];
                this.columnAS_Status = base.Columns["AS_Status"];
                this.columnASEnabled = base.Columns["ASEnabled"];
                this.columnState = base.Columns["State"];
                this.columnAdministratorGroupOrUser = base.Columns["AdministratorGroupOrUser"];
                this.columnVersion = base.Columns["Version"];
                this.columnServer = base.Columns["Server"];
                this.columnInitialCatalog = base.Columns["InitialCatalog"];
                this.columnIntegratedSecurity = base.Columns["IntegratedSecurity"];
                this.columnUserID = base.Columns["UserID"];
                this.columnPassword = base.Columns["Password"];
                this.columnConnectionTimeOut = base.Columns["ConnectionTimeOut"];
                this.columnConnectionLifeTime = base.Columns["ConnectionLifeTime"];
                this.columnV1Server = base.Columns["V1Server"];
                this.columnV1InitialCatalog = base.Columns["V1InitialCatalog"];
                this.columnV1DSN = base.Columns["V1DSN"];
                this.columnXmlParameters = base.Columns["XmlParameters"];
                this.columnInfo = base.Columns["Info"];
                this.columnIIS = base.Columns["IIS"];
                this.columnVirtualDirectoryOption = base.Columns["VirtualDirectoryOption"];
                this.columnMaxPoolSize = base.Columns["MaxPoolSize"];
                this.columnDSN = base.Columns["DSN"];
                this.columnCustomerGUID = base.Columns["CustomerGUID"];
                this.columnLanguageID = base.Columns["LanguageID"];
                this.columnWSVirtualDirectory = base.Columns["WSVirtualDirectory"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCustomerID = new global::System.Data.DataColumn("CustomerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerID);
                this.columnVirtualDirectory = new global::System.Data.DataColumn("VirtualDirectory", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVirtualDirectory);
                this.columnGroupID = new global::System.Data.DataColumn("GroupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupID);
                this.columnGroupName = new global::System.Data.DataColumn("GroupName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupName);
                this.columnLevelService = new global::System.Data.DataColumn("LevelService", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLevelService);
                this.columnServerID = new global::System.Data.DataColumn("ServerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnServerID);
                this.columnServerName = new global::System.Data.DataColumn("ServerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnServerName);
                this.columnServerStatus = new global::System.Data.DataColumn("ServerStatus", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnServerStatus);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDirectoryServer = new global::System.Data.DataColumn("DirectoryServer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDirectoryServer);
                this.columnATStatus = new global::System.Data.DataColumn("ATStatus", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnATStatus);
                this.columnATEnabled = new global::System.Data.DataColumn("ATEnabled", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnATEnabled);
                this.columnAnalyticsStatus = new global::System.Data.DataColumn("AnalyticsStatus", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnalyticsStatus);
                this.columnAnalyticsEnabled = new global::System.Data.DataColumn("AnalyticsEnabled", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnalyticsEnabled);
                this.columnAS_Status = new global::System.Data.DataColumn("AS_Status", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAS_Status);
                this.columnASEnabled = new global::System.Data.DataColumn("ASEnabled", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASEnabled);
                this.columnState = new global::System.Data.DataColumn("State", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnState);
                this.columnAdministratorGroupOrUser = new global::System.Data.DataColumn("AdministratorGroupOrUser", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdministratorGroupOrUser);
                this.columnVersion = new global::System.Data.DataColumn("Version", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVersion);
                this.columnServer = new global::System.Data.DataColumn("Server", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnServer);
                this.columnInitialCatalog = new global::System.Data.DataColumn("InitialCatalog", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInitialCatalog);
                this.columnIntegratedSecurity = new global::System.Data.DataColumn("IntegratedSecurity", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntegratedSecurity);
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columnPassword = new global::System.Data.DataColumn("Password", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassword);
                this.columnConnectionTimeOut = new global::System.Data.DataColumn("ConnectionTimeOut", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConnectionTimeOut);
                this.columnConnectionLifeTime = new global::System.Data.DataColumn("ConnectionLifeTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConnectionLifeTime);
                this.columnV1Server = new global::System.Data.DataColumn("V1Server", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnV1Server);
                this.columnV1InitialCatalog = new global::System.Data.DataColumn("V1InitialCatalog", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnV1InitialCatalog);
                this.columnV1DSN = new global::System.Data.DataColumn("V1DSN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnV1DSN);
                this.columnXmlParameters = new global::System.Data.DataColumn("XmlParameters", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnXmlParameters);
                this.columnInfo = new global::System.Data.DataColumn("Info", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInfo);
                this.columnIIS = new global::System.Data.DataColumn("IIS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIIS);
                this.columnVirtualDirectoryOption = new global::System.Data.DataColumn("VirtualDirectoryOption", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVirtualDirectoryOption);
                this.columnMaxPoolSize = new global::System.Data.DataColumn("MaxPoolSize", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxPoolSize);
                this.columnDSN = new global::System.Data.DataColumn("DSN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDSN);
                this.columnCustomerGUID = new global::System.Data.DataColumn("CustomerGUID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerGUID);
                this.columnLanguageID = new global::System.Data.DataColumn("LanguageID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLanguageID);
                this.columnWSVirtualDirectory = new global::System.Data.DataColumn("WSVirtualDirectory", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWSVirtualDirectory);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("CustomerKey1", new global::System.Data.DataColumn[] {
                                this.columnCustomerID}, true));
                this.columnCustomerID.AutoIncrement = true;
                this.columnCustomerID.AutoIncrementSeed = -1;
                this.columnCustomerID.AutoIncrementStep = -1;
                this.columnCustomerID.AllowDBNull = false;
                this.columnCustomerID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomerRow NewCustomerRow() {
                return ((CustomerRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CustomerRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(CustomerRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveCustomerRow(CustomerRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class CustomerToVaultDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnCustomerID;
            
            private global::System.Data.DataColumn columnVaultID;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomerToVaultDataTable() {
                this.TableName = "CustomerToVault";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CustomerToVaultDataTable(global::System.Data.DataTable table) {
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
            protected CustomerToVaultDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomerIDColumn {
                get {
                    return this.columnCustomerID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VaultIDColumn {
                get {
                    return this.columnVaultID;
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
            public CustomerToVaultRow this[int index] {
                get {
                    return ((CustomerToVaultRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddCustomerToVaultRow(CustomerToVaultRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomerToVaultRow FindByID(int ID) {
                return ((CustomerToVaultRow)(this.Rows.Find(new object[] {
                            ID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                CustomerToVaultDataTable cln = ((CustomerToVaultDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CustomerToVaultDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnCustomerID = base.Columns["CustomerID"];
                this.columnVaultID = base.Columns["VaultID"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnCustomerID = new global::System.Data.DataColumn("CustomerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerID);
                this.columnVaultID = new global::System.Data.DataColumn("VaultID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVaultID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("CustomerToVaultKey1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = -1;
                this.columnID.AutoIncrementStep = -1;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomerToVaultRow NewCustomerToVaultRow() {
                return ((CustomerToVaultRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CustomerToVaultRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(CustomerToVaultRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveCustomerToVaultRow(CustomerToVaultRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class CustomerFileCatalogPathDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnCustomerFileCatalogPathID;
            
            private global::System.Data.DataColumn columnCustomerGUID;
            
            private global::System.Data.DataColumn columnCustomerID;
            
            private global::System.Data.DataColumn columnFilePath;
            
            private global::System.Data.DataColumn columnFilePathTypeMask;
            
            private global::System.Data.DataColumn columnFilePathType;
            
            private global::System.Data.DataColumn columnTableFileGroupLocation;
            
            private global::System.Data.DataColumn columnFTSLocation;
            
            private global::System.Data.DataColumn columnServer;
            
            private global::System.Data.DataColumn columnLastUsed;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomerFileCatalogPathDataTable() {
                this.TableName = "CustomerFileCatalogPath";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CustomerFileCatalogPathDataTable(global::System.Data.DataTable table) {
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
            protected CustomerFileCatalogPathDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomerFileCatalogPathIDColumn {
                get {
                    return this.columnCustomerFileCatalogPathID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomerGUIDColumn {
                get {
                    return this.columnCustomerGUID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomerIDColumn {
                get {
                    return this.columnCustomerID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FilePathColumn {
                get {
                    return this.columnFilePath;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FilePathTypeMaskColumn {
                get {
                    return this.columnFilePathTypeMask;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FilePathTypeColumn {
                get {
                    return this.columnFilePathType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TableFileGroupLocationColumn {
                get {
                    return this.columnTableFileGroupLocation;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FTSLocationColumn {
                get {
                    return this.columnFTSLocation;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ServerColumn {
                get {
                    return this.columnServer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LastUsedColumn {
                get {
                    return this.columnLastUsed;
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
            public CustomerFileCatalogPathRow this[int index] {
                get {
                    return ((CustomerFileCatalogPathRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddCustomerFileCatalogPathRow(CustomerFileCatalogPathRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomerFileCatalogPathRow FindByCustomerFileCatalogPathID(int CustomerFileCatalogPathID) {
                return ((CustomerFileCatalogPathRow)(this.Rows.Find(new object[] {
                            CustomerFileCatalogPathID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                CustomerFileCatalogPathDataTable cln = ((CustomerFileCatalogPathDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CustomerFileCatalogPathDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCustomerFileCatalogPathID = base.Columns["CustomerFileCatalogPathID"];
                this.columnCustomerGUID = base.Columns["CustomerGUID"];
                this.columnCustomerID = base.Columns["CustomerID"];
                this.columnFilePath = base.Columns["FilePath"];
                this.columnFilePathTypeMask = base.Columns["FilePathTypeMask"];
                this.columnFilePathType = base.Columns["FilePathType"];
                this.columnTableFileGroupLocation = base.Columns["TableFileGroupLocation"];
                this.columnFTSLocation = base.Columns["FTSLocation"];
                this.columnServer = base.Columns["Server"];
                this.columnLastUsed = base.Columns["LastUsed"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCustomerFileCatalogPathID = new global::System.Data.DataColumn("CustomerFileCatalogPathID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerFileCatalogPathID);
                this.columnCustomerGUID = new global::System.Data.DataColumn("CustomerGUID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerGUID);
                this.columnCustomerID = new global::System.Data.DataColumn("CustomerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerID);
                this.columnFilePath = new global::System.Data.DataColumn("FilePath", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFilePath);
                this.columnFilePathTypeMask = new global::System.Data.DataColumn("FilePathTypeMask", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFilePathTypeMask);
                this.columnFilePathType = new global::System.Data.DataColumn("FilePathType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFilePathType);
                this.columnTableFileGroupLocation = new global::System.Data.DataColumn("TableFileGroupLocation", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTableFileGroupLocation);
                this.columnFTSLocation = new global::System.Data.DataColumn("FTSLocation", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFTSLocation);
                this.columnServer = new global::System.Data.DataColumn("Server", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnServer);
                this.columnLastUsed = new global::System.Data.DataColumn("LastUsed", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastUsed);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("CustomerFileCatalogPathKey1", new global::System.Data.DataColumn[] {
                                this.columnCustomerFileCatalogPathID}, true));
                this.columnCustomerFileCatalogPathID.AutoIncrement = true;
                this.columnCustomerFileCatalogPathID.AutoIncrementSeed = -1;
                this.columnCustomerFileCatalogPathID.AutoIncrementStep = -1;
                this.columnCustomerFileCatalogPathID.AllowDBNull = false;
                this.columnCustomerFileCatalogPathID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomerFileCatalogPathRow NewCustomerFileCatalogPathRow() {
                return ((CustomerFileCatalogPathRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CustomerFileCatalogPathRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(CustomerFileCatalogPathRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveCustomerFileCatalogPathRow(CustomerFileCatalogPathRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class CustomerMigrationDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnCustomerID;
            
            private global::System.Data.DataColumn columnWebConfigXml;
            
            private global::System.Data.DataColumn columnReviewGridXml;
            
            private global::System.Data.DataColumn columnCustomSearchAttributesXml;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomerMigrationDataTable() {
                this.TableName = "CustomerMigration";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CustomerMigrationDataTable(global::System.Data.DataTable table) {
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
            protected CustomerMigrationDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomerIDColumn {
                get {
                    return this.columnCustomerID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WebConfigXmlColumn {
                get {
                    return this.columnWebConfigXml;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReviewGridXmlColumn {
                get {
                    return this.columnReviewGridXml;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomSearchAttributesXmlColumn {
                get {
                    return this.columnCustomSearchAttributesXml;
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
            public CustomerMigrationRow this[int index] {
                get {
                    return ((CustomerMigrationRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddCustomerMigrationRow(CustomerMigrationRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                CustomerMigrationDataTable cln = ((CustomerMigrationDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CustomerMigrationDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCustomerID = base.Columns["CustomerID"];
                this.columnWebConfigXml = base.Columns["WebConfigXml"];
                this.columnReviewGridXml = base.Columns["ReviewGridXml"];
                this.columnCustomSearchAttributesXml = base.Columns["CustomSearchAttributesXml"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCustomerID = new global::System.Data.DataColumn("CustomerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerID);
                this.columnWebConfigXml = new global::System.Data.DataColumn("WebConfigXml", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWebConfigXml);
                this.columnReviewGridXml = new global::System.Data.DataColumn("ReviewGridXml", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReviewGridXml);
                this.columnCustomSearchAttributesXml = new global::System.Data.DataColumn("CustomSearchAttributesXml", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomSearchAttributesXml);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomerMigrationRow NewCustomerMigrationRow() {
                return ((CustomerMigrationRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CustomerMigrationRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(CustomerMigrationRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveCustomerMigrationRow(CustomerMigrationRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class CustomerCaseAnalyticsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnCaseId;
            
            private global::System.Data.DataColumn columnCaseStatus;
            
            private global::System.Data.DataColumn columnVersion;
            
            private global::System.Data.DataColumn columnOpenDate;
            
            private global::System.Data.DataColumn columnCloseDate;
            
            private global::System.Data.DataColumn columnState;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomerCaseAnalyticsDataTable() {
                this.TableName = "CustomerCaseAnalytics";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CustomerCaseAnalyticsDataTable(global::System.Data.DataTable table) {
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
            protected CustomerCaseAnalyticsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CaseIdColumn {
                get {
                    return this.columnCaseId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CaseStatusColumn {
                get {
                    return this.columnCaseStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VersionColumn {
                get {
                    return this.columnVersion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpenDateColumn {
                get {
                    return this.columnOpenDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CloseDateColumn {
                get {
                    return this.columnCloseDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StateColumn {
                get {
                    return this.columnState;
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
            public CustomerCaseAnalyticsRow this[int index] {
                get {
                    return ((CustomerCaseAnalyticsRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddCustomerCaseAnalyticsRow(CustomerCaseAnalyticsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                CustomerCaseAnalyticsDataTable cln = ((CustomerCaseAnalyticsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CustomerCaseAnalyticsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCaseId = base.Columns["CaseId"];
                this.columnCaseStatus = base.Columns["CaseStatus"];
                this.columnVersion = base.Columns["Version"];
                this.columnOpenDate = base.Columns["OpenDate"];
                this.columnCloseDate = base.Columns["CloseDate"];
                this.columnState = base.Columns["State"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCaseId = new global::System.Data.DataColumn("CaseId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaseId);
                this.columnCaseStatus = new global::System.Data.DataColumn("CaseStatus", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaseStatus);
                this.columnVersion = new global::System.Data.DataColumn("Version", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVersion);
                this.columnOpenDate = new global::System.Data.DataColumn("OpenDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpenDate);
                this.columnCloseDate = new global::System.Data.DataColumn("CloseDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCloseDate);
                this.columnState = new global::System.Data.DataColumn("State", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnState);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomerCaseAnalyticsRow NewCustomerCaseAnalyticsRow() {
                return ((CustomerCaseAnalyticsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CustomerCaseAnalyticsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(CustomerCaseAnalyticsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveCustomerCaseAnalyticsRow(CustomerCaseAnalyticsRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class VersionHistoryDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnVersionID;
            
            private global::System.Data.DataColumn columnCheckPointVersion;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VersionHistoryDataTable() {
                this.TableName = "VersionHistory";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal VersionHistoryDataTable(global::System.Data.DataTable table) {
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
            protected VersionHistoryDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VersionIDColumn {
                get {
                    return this.columnVersionID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CheckPointVersionColumn {
                get {
                    return this.columnCheckPointVersion;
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
            public VersionHistoryRow this[int index] {
                get {
                    return ((VersionHistoryRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddVersionHistoryRow(VersionHistoryRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                VersionHistoryDataTable cln = ((VersionHistoryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new VersionHistoryDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnVersionID = base.Columns["VersionID"];
                this.columnCheckPointVersion = base.Columns["CheckPointVersion"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnVersionID = new global::System.Data.DataColumn("VersionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVersionID);
                this.columnCheckPointVersion = new global::System.Data.DataColumn("CheckPointVersion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCheckPointVersion);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VersionHistoryRow NewVersionHistoryRow() {
                return ((VersionHistoryRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VersionHistoryRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(VersionHistoryRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveVersionHistoryRow(VersionHistoryRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CustomerRow : global::System.Data.DataRow {
            
            private CustomerDataTable tableCustomer;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CustomerRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCustomer = ((CustomerDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CustomerID {
                get {
                    return ((int)(this[this.tableCustomer.CustomerIDColumn]));
                }
                set {
                    this[this.tableCustomer.CustomerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VirtualDirectory {
                get {
                    if (this.IsNull(this.tableCustomer.VirtualDirectoryColumn)) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableCustomer.VirtualDirectoryColumn]));
                    }
                }
                set {
                    this[this.tableCustomer.VirtualDirectoryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int GroupID {
                get {
                    try {
                        return ((int)(this[this.tableCustomer.GroupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupID\' in table \'Customer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomer.GroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GroupName {
                get {
                    try {
                        return ((string)(this[this.tableCustomer.GroupNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupName\' in table \'Customer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomer.GroupNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LevelService {
                get {
                    try {
                        return ((int)(this[this.tableCustomer.LevelServiceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LevelService\' in table \'Customer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomer.LevelServiceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ServerID {
                get {
                    try {
                        return ((int)(this[this.tableCustomer.ServerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ServerID\' in table \'Customer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomer.ServerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ServerName {
                get {
                    try {
                        return ((string)(this[this.tableCustomer.ServerNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ServerName\' in table \'Customer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomer.ServerNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ServerStatus {
                get {
                    try {
                        return ((int)(this[this.tableCustomer.ServerStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ServerStatus\' in table \'Customer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomer.ServerStatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Type {
                get {
                    try {
                        return ((int)(this[this.tableCustomer.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'Customer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomer.TypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableCustomer.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Customer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomer.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DirectoryServer {
                get {
                    try {
                        return ((string)(this[this.tableCustomer.DirectoryServerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DirectoryServer\' in table \'Customer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomer.DirectoryServerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ATStatus {
                get {
                    try {
                        return ((int)(this[this.tableCustomer.ATStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ATStatus\' in table \'Customer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomer.ATStatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ATEnabled {
                get {
                    try {
                        return ((int)(this[this.tableCustomer.ATEnabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ATEnabled\' in table \'Customer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomer.ATEnabledColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AnalyticsStatus {
                get {
                    try {
                        return ((int)(this[this.tableCustomer.AnalyticsStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AnalyticsStatus\' in table \'Customer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomer.AnalyticsStatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AnalyticsEnabled {
                get {
                    try {
                        return ((int)(this[this.tableCustomer.AnalyticsEnabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AnalyticsEnabled\' in table \'Customer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomer.AnalyticsEnabledColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AS_Status {
                get {
                    try {
                        return ((int)(this[this.tableCustomer.AS_StatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AS_Status\' in table \'Customer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomer.AS_StatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ASEnabled {
                get {
                    try {
                        return ((int)(this[this.tableCustomer.ASEnabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ASEnabled\' in table \'Customer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomer.ASEnabledColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int State {
                get {
                    try {
                        return ((int)(this[this.tableCustomer.StateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'State\' in table \'Customer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomer.StateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AdministratorGroupOrUser {
                get {
                    try {
                        return ((string)(this[this.tableCustomer.AdministratorGroupOrUserColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AdministratorGroupOrUser\' in table \'Customer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomer.AdministratorGroupOrUserColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Version {
                get {
                    try {
                        return ((string)(this[this.tableCustomer.VersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Version\' in table \'Customer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomer.VersionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Server {
                get {
                    try {
                        return ((string)(this[this.tableCustomer.ServerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Server\' in table \'Customer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomer.ServerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InitialCatalog {
                get {
                    try {
                        return ((string)(this[this.tableCustomer.InitialCatalogColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InitialCatalog\' in table \'Customer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomer.InitialCatalogColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IntegratedSecurity {
                get {
                    try {
                        return ((bool)(this[this.tableCustomer.IntegratedSecurityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IntegratedSecurity\' in table \'Customer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomer.IntegratedSecurityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UserID {
                get {
                    try {
                        return ((string)(this[this.tableCustomer.UserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UserID\' in table \'Customer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomer.UserIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Password {
                get {
                    try {
                        return ((string)(this[this.tableCustomer.PasswordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Password\' in table \'Customer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomer.PasswordColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ConnectionTimeOut {
                get {
                    try {
                        return ((int)(this[this.tableCustomer.ConnectionTimeOutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ConnectionTimeOut\' in table \'Customer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomer.ConnectionTimeOutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ConnectionLifeTime {
                get {
                    try {
                        return ((int)(this[this.tableCustomer.ConnectionLifeTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ConnectionLifeTime\' in table \'Customer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomer.ConnectionLifeTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string V1Server {
                get {
                    try {
                        return ((string)(this[this.tableCustomer.V1ServerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'V1Server\' in table \'Customer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomer.V1ServerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string V1InitialCatalog {
                get {
                    try {
                        return ((string)(this[this.tableCustomer.V1InitialCatalogColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'V1InitialCatalog\' in table \'Customer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomer.V1InitialCatalogColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string V1DSN {
                get {
                    try {
                        return ((string)(this[this.tableCustomer.V1DSNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'V1DSN\' in table \'Customer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomer.V1DSNColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string XmlParameters {
                get {
                    try {
                        return ((string)(this[this.tableCustomer.XmlParametersColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'XmlParameters\' in table \'Customer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomer.XmlParametersColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Info {
                get {
                    try {
                        return ((string)(this[this.tableCustomer.InfoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Info\' in table \'Customer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomer.InfoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IIS {
                get {
                    try {
                        return ((string)(this[this.tableCustomer.IISColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IIS\' in table \'Customer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomer.IISColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int VirtualDirectoryOption {
                get {
                    try {
                        return ((int)(this[this.tableCustomer.VirtualDirectoryOptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VirtualDirectoryOption\' in table \'Customer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomer.VirtualDirectoryOptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MaxPoolSize {
                get {
                    try {
                        return ((int)(this[this.tableCustomer.MaxPoolSizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxPoolSize\' in table \'Customer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomer.MaxPoolSizeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DSN {
                get {
                    if (this.IsNull(this.tableCustomer.DSNColumn)) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableCustomer.DSNColumn]));
                    }
                }
                set {
                    this[this.tableCustomer.DSNColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid CustomerGUID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableCustomer.CustomerGUIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerGUID\' in table \'Customer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomer.CustomerGUIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LanguageID {
                get {
                    try {
                        return ((string)(this[this.tableCustomer.LanguageIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LanguageID\' in table \'Customer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomer.LanguageIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WSVirtualDirectory {
                get {
                    if (this.IsNull(this.tableCustomer.WSVirtualDirectoryColumn)) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableCustomer.WSVirtualDirectoryColumn]));
                    }
                }
                set {
                    this[this.tableCustomer.WSVirtualDirectoryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAdministratorGroupOrUserNull() {
                return this.IsNull(this.tableCustomer.AdministratorGroupOrUserColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAdministratorGroupOrUserNull() {
                this[this.tableCustomer.AdministratorGroupOrUserColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInitialCatalogNull() {
                return this.IsNull(this.tableCustomer.InitialCatalogColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInitialCatalogNull() {
                this[this.tableCustomer.InitialCatalogColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIntegratedSecurityNull() {
                return this.IsNull(this.tableCustomer.IntegratedSecurityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIntegratedSecurityNull() {
                this[this.tableCustomer.IntegratedSecurityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUserIDNull() {
                return this.IsNull(this.tableCustomer.UserIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUserIDNull() {
                this[this.tableCustomer.UserIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPasswordNull() {
                return this.IsNull(this.tableCustomer.PasswordColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPasswordNull() {
                this[this.tableCustomer.PasswordColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsV1DSNNull() {
                return this.IsNull(this.tableCustomer.V1DSNColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetV1DSNNull() {
                this[this.tableCustomer.V1DSNColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsXmlParametersNull() {
                return this.IsNull(this.tableCustomer.XmlParametersColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetXmlParametersNull() {
                this[this.tableCustomer.XmlParametersColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInfoNull() {
                return this.IsNull(this.tableCustomer.InfoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInfoNull() {
                this[this.tableCustomer.InfoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIISNull() {
                return this.IsNull(this.tableCustomer.IISColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIISNull() {
                this[this.tableCustomer.IISColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDSNNull() {
                return this.IsNull(this.tableCustomer.DSNColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDSNNull() {
                this[this.tableCustomer.DSNColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CustomerToVaultRow : global::System.Data.DataRow {
            
            private CustomerToVaultDataTable tableCustomerToVault;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CustomerToVaultRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCustomerToVault = ((CustomerToVaultDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableCustomerToVault.IDColumn]));
                }
                set {
                    this[this.tableCustomerToVault.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CustomerID {
                get {
                    try {
                        return ((int)(this[this.tableCustomerToVault.CustomerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerID\' in table \'CustomerToVault\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomerToVault.CustomerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VaultID {
                get {
                    try {
                        return ((string)(this[this.tableCustomerToVault.VaultIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VaultID\' in table \'CustomerToVault\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomerToVault.VaultIDColumn] = value;
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CustomerFileCatalogPathRow : global::System.Data.DataRow {
            
            private CustomerFileCatalogPathDataTable tableCustomerFileCatalogPath;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CustomerFileCatalogPathRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCustomerFileCatalogPath = ((CustomerFileCatalogPathDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CustomerFileCatalogPathID {
                get {
                    return ((int)(this[this.tableCustomerFileCatalogPath.CustomerFileCatalogPathIDColumn]));
                }
                set {
                    this[this.tableCustomerFileCatalogPath.CustomerFileCatalogPathIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid CustomerGUID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableCustomerFileCatalogPath.CustomerGUIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerGUID\' in table \'CustomerFileCatalogPath\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomerFileCatalogPath.CustomerGUIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CustomerID {
                get {
                    try {
                        return ((int)(this[this.tableCustomerFileCatalogPath.CustomerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerID\' in table \'CustomerFileCatalogPath\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomerFileCatalogPath.CustomerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FilePath {
                get {
                    try {
                        return ((string)(this[this.tableCustomerFileCatalogPath.FilePathColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FilePath\' in table \'CustomerFileCatalogPath\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomerFileCatalogPath.FilePathColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FilePathTypeMask {
                get {
                    try {
                        return ((int)(this[this.tableCustomerFileCatalogPath.FilePathTypeMaskColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FilePathTypeMask\' in table \'CustomerFileCatalogPath\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomerFileCatalogPath.FilePathTypeMaskColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FilePathType {
                get {
                    try {
                        return ((string)(this[this.tableCustomerFileCatalogPath.FilePathTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FilePathType\' in table \'CustomerFileCatalogPath\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomerFileCatalogPath.FilePathTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool TableFileGroupLocation {
                get {
                    try {
                        return ((bool)(this[this.tableCustomerFileCatalogPath.TableFileGroupLocationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TableFileGroupLocation\' in table \'CustomerFileCatalogPath\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomerFileCatalogPath.TableFileGroupLocationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool FTSLocation {
                get {
                    try {
                        return ((bool)(this[this.tableCustomerFileCatalogPath.FTSLocationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FTSLocation\' in table \'CustomerFileCatalogPath\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomerFileCatalogPath.FTSLocationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Server {
                get {
                    try {
                        return ((string)(this[this.tableCustomerFileCatalogPath.ServerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Server\' in table \'CustomerFileCatalogPath\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomerFileCatalogPath.ServerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime LastUsed {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCustomerFileCatalogPath.LastUsedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastUsed\' in table \'CustomerFileCatalogPath\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomerFileCatalogPath.LastUsedColumn] = value;
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CustomerMigrationRow : global::System.Data.DataRow {
            
            private CustomerMigrationDataTable tableCustomerMigration;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CustomerMigrationRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCustomerMigration = ((CustomerMigrationDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CustomerID {
                get {
                    try {
                        return ((int)(this[this.tableCustomerMigration.CustomerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerID\' in table \'CustomerMigration\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomerMigration.CustomerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WebConfigXml {
                get {
                    try {
                        return ((string)(this[this.tableCustomerMigration.WebConfigXmlColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WebConfigXml\' in table \'CustomerMigration\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomerMigration.WebConfigXmlColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReviewGridXml {
                get {
                    try {
                        return ((string)(this[this.tableCustomerMigration.ReviewGridXmlColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReviewGridXml\' in table \'CustomerMigration\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomerMigration.ReviewGridXmlColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomSearchAttributesXml {
                get {
                    try {
                        return ((string)(this[this.tableCustomerMigration.CustomSearchAttributesXmlColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomSearchAttributesXml\' in table \'CustomerMigration\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomerMigration.CustomSearchAttributesXmlColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWebConfigXmlNull() {
                return this.IsNull(this.tableCustomerMigration.WebConfigXmlColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWebConfigXmlNull() {
                this[this.tableCustomerMigration.WebConfigXmlColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CustomerCaseAnalyticsRow : global::System.Data.DataRow {
            
            private CustomerCaseAnalyticsDataTable tableCustomerCaseAnalytics;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CustomerCaseAnalyticsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCustomerCaseAnalytics = ((CustomerCaseAnalyticsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CaseId {
                get {
                    try {
                        return ((int)(this[this.tableCustomerCaseAnalytics.CaseIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CaseId\' in table \'CustomerCaseAnalytics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomerCaseAnalytics.CaseIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CaseStatus {
                get {
                    try {
                        return ((int)(this[this.tableCustomerCaseAnalytics.CaseStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CaseStatus\' in table \'CustomerCaseAnalytics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomerCaseAnalytics.CaseStatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Version {
                get {
                    try {
                        return ((string)(this[this.tableCustomerCaseAnalytics.VersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Version\' in table \'CustomerCaseAnalytics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomerCaseAnalytics.VersionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime OpenDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCustomerCaseAnalytics.OpenDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OpenDate\' in table \'CustomerCaseAnalytics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomerCaseAnalytics.OpenDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime CloseDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCustomerCaseAnalytics.CloseDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CloseDate\' in table \'CustomerCaseAnalytics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomerCaseAnalytics.CloseDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int State {
                get {
                    try {
                        return ((int)(this[this.tableCustomerCaseAnalytics.StateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'State\' in table \'CustomerCaseAnalytics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomerCaseAnalytics.StateColumn] = value;
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class VersionHistoryRow : global::System.Data.DataRow {
            
            private VersionHistoryDataTable tableVersionHistory;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal VersionHistoryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableVersionHistory = ((VersionHistoryDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int VersionID {
                get {
                    try {
                        return ((int)(this[this.tableVersionHistory.VersionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VersionID\' in table \'VersionHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVersionHistory.VersionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CheckPointVersion {
                get {
                    try {
                        return ((string)(this[this.tableVersionHistory.CheckPointVersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CheckPointVersion\' in table \'VersionHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVersionHistory.CheckPointVersionColumn] = value;
                }
            }
            
        }
        
    }
}

#pragma warning restore 1591
