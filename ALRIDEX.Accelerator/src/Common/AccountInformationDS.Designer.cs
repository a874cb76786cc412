#pragma warning disable 1591

namespace ALRIDEX.Accelerator.Common {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("AccountInformationDS")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class AccountInformationDS : global::System.Data.DataSet {
        
        private tblAccountInformationDataTable tabletblAccountInformation;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public AccountInformationDS() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected AccountInformationDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["tblAccountInformation"] != null)) {
                    base.Tables.Add(new tblAccountInformationDataTable(ds.Tables["tblAccountInformation"]));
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
        public tblAccountInformationDataTable tblAccountInformation {
            get {
                return this.tabletblAccountInformation;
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
            AccountInformationDS cln = ((AccountInformationDS)(base.Clone()));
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
                if ((ds.Tables["tblAccountInformation"] != null)) {
                    base.Tables.Add(new tblAccountInformationDataTable(ds.Tables["tblAccountInformation"]));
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
            this.tabletblAccountInformation = ((tblAccountInformationDataTable)(base.Tables["tblAccountInformation"]));
            if ((initTable == true)) {
                if ((this.tabletblAccountInformation != null)) {
                    this.tabletblAccountInformation.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "AccountInformationDS";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/AccountInformationDS.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tabletblAccountInformation = new tblAccountInformationDataTable();
            base.Tables.Add(this.tabletblAccountInformation);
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
        public partial class tblAccountInformationDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnAccountInformationID;
            
            private global::System.Data.DataColumn columnDomainName;
            
            private global::System.Data.DataColumn columnUseSpecificAccount;
            
            private global::System.Data.DataColumn columnAccountUserName;
            
            private global::System.Data.DataColumn columnAccountPassword;
            
            private global::System.Data.DataColumn columnUseDedicatedGC;
            
            private global::System.Data.DataColumn columnGCServer;
            
            private global::System.Data.DataColumn columnFQDNList;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblAccountInformationDataTable() {
                this.TableName = "tblAccountInformation";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblAccountInformationDataTable(global::System.Data.DataTable table) {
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
            protected tblAccountInformationDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccountInformationIDColumn {
                get {
                    return this.columnAccountInformationID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DomainNameColumn {
                get {
                    return this.columnDomainName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UseSpecificAccountColumn {
                get {
                    return this.columnUseSpecificAccount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccountUserNameColumn {
                get {
                    return this.columnAccountUserName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccountPasswordColumn {
                get {
                    return this.columnAccountPassword;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UseDedicatedGCColumn {
                get {
                    return this.columnUseDedicatedGC;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GCServerColumn {
                get {
                    return this.columnGCServer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FQDNListColumn {
                get {
                    return this.columnFQDNList;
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
            public tblAccountInformationRow this[int index] {
                get {
                    return ((tblAccountInformationRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblAccountInformationRow(tblAccountInformationRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblAccountInformationRow FindByAccountInformationID(int AccountInformationID) {
                return ((tblAccountInformationRow)(this.Rows.Find(new object[] {
                            AccountInformationID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblAccountInformationDataTable cln = ((tblAccountInformationDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblAccountInformationDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnAccountInformationID = base.Columns["AccountInformationID"];
                this.columnDomainName = base.Columns["DomainName"];
                this.columnUseSpecificAccount = base.Columns["UseSpecificAccount"];
                this.columnAccountUserName = base.Columns["AccountUserName"];
                this.columnAccountPassword = base.Columns["AccountPassword"];
                this.columnUseDedicatedGC = base.Columns["UseDedicatedGC"];
                this.columnGCServer = base.Columns["GCServer"];
                this.columnFQDNList = base.Columns["FQDNList"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnAccountInformationID = new global::System.Data.DataColumn("AccountInformationID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccountInformationID);
                this.columnDomainName = new global::System.Data.DataColumn("DomainName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDomainName);
                this.columnUseSpecificAccount = new global::System.Data.DataColumn("UseSpecificAccount", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUseSpecificAccount);
                this.columnAccountUserName = new global::System.Data.DataColumn("AccountUserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccountUserName);
                this.columnAccountPassword = new global::System.Data.DataColumn("AccountPassword", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccountPassword);
                this.columnUseDedicatedGC = new global::System.Data.DataColumn("UseDedicatedGC", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUseDedicatedGC);
                this.columnGCServer = new global::System.Data.DataColumn("GCServer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGCServer);
                this.columnFQDNList = new global::System.Data.DataColumn("FQDNList", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFQDNList);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("tblAccountInformationKey1", new global::System.Data.DataColumn[] {
                                this.columnAccountInformationID}, true));
                this.columnAccountInformationID.AutoIncrement = true;
                this.columnAccountInformationID.AutoIncrementSeed = -1;
                this.columnAccountInformationID.AutoIncrementStep = -1;
                this.columnAccountInformationID.AllowDBNull = false;
                this.columnAccountInformationID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblAccountInformationRow NewtblAccountInformationRow() {
                return ((tblAccountInformationRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblAccountInformationRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblAccountInformationRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblAccountInformationRow(tblAccountInformationRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblAccountInformationRow : global::System.Data.DataRow {
            
            private tblAccountInformationDataTable tabletblAccountInformation;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblAccountInformationRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblAccountInformation = ((tblAccountInformationDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DomainName {
                get {
                    try {
                        return ((string)(this[this.tabletblAccountInformation.DomainNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DomainName\' in table \'tblAccountInformation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAccountInformation.DomainNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool UseSpecificAccount {
                get {
                    try {
                        return ((bool)(this[this.tabletblAccountInformation.UseSpecificAccountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UseSpecificAccount\' in table \'tblAccountInformation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAccountInformation.UseSpecificAccountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AccountUserName {
                get {
                    try {
                        return ((string)(this[this.tabletblAccountInformation.AccountUserNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AccountUserName\' in table \'tblAccountInformation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAccountInformation.AccountUserNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AccountPassword {
                get {
                    try {
                        return ((string)(this[this.tabletblAccountInformation.AccountPasswordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AccountPassword\' in table \'tblAccountInformation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAccountInformation.AccountPasswordColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool UseDedicatedGC {
                get {
                    try {
                        return ((bool)(this[this.tabletblAccountInformation.UseDedicatedGCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UseDedicatedGC\' in table \'tblAccountInformation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAccountInformation.UseDedicatedGCColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GCServer {
                get {
                    try {
                        return ((string)(this[this.tabletblAccountInformation.GCServerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GCServer\' in table \'tblAccountInformation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAccountInformation.GCServerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FQDNList {
                get {
                    try {
                        return ((string)(this[this.tabletblAccountInformation.FQDNListColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FQDNList\' in table \'tblAccountInformation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAccountInformation.FQDNListColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccountUserNameNull() {
                return this.IsNull(this.tabletblAccountInformation.AccountUserNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccountUserNameNull() {
                this[this.tabletblAccountInformation.AccountUserNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccountPasswordNull() {
                return this.IsNull(this.tabletblAccountInformation.AccountPasswordColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccountPasswordNull() {
                this[this.tabletblAccountInformation.AccountPasswordColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGCServerNull() {
                return this.IsNull(this.tabletblAccountInformation.GCServerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGCServerNull() {
                this[this.tabletblAccountInformation.GCServerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFQDNListNull() {
                return this.IsNull(this.tabletblAccountInformation.FQDNListColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFQDNListNull() {
                this[this.tabletblAccountInformation.FQDNListColumn] = global::System.Convert.DBNull;
            }
            
        }
        
    }
}

#pragma warning restore 1591
