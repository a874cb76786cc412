namespace ALRIDEX.Accelerator.Common {
    using System;
    using System.Data;
    using System.Xml.Serialization;

    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.ToolboxItem(true)]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [System.Xml.Serialization.XmlRootAttribute("CachePolicies")]
    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class CachePolicies : System.Data.DataSet {
        private PoliciesDataTable tablePolicies;

        private PolicyDataTable tablePolicy;

        private System.Data.DataRelation relationPolicies_Policy;

        private System.Data.SchemaSerializationMode _schemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CachePolicies() {
            this.BeginInit();
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected CachePolicies(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == System.Data.SchemaSerializationMode.IncludeSchema)) {
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
                if ((ds.Tables["Policies"] != null)) {
                    base.Tables.Add(new PoliciesDataTable(ds.Tables["Policies"]));
                }
                if ((ds.Tables["Policy"] != null)) {
                    base.Tables.Add(new PolicyDataTable(ds.Tables["Policy"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PoliciesDataTable Policies {
            get {
                return this.tablePolicies;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public PolicyDataTable Policy {
            get {
                return this.tablePolicy;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override System.Data.DataSet Clone() {
            CachePolicies cln = ((CachePolicies)(base.Clone()));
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
        protected override void ReadXmlSerializable(System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["Policies"] != null)) {
                    base.Tables.Add(new PoliciesDataTable(ds.Tables["Policies"]));
                }
                if ((ds.Tables["Policy"] != null)) {
                    base.Tables.Add(new PolicyDataTable(ds.Tables["Policy"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new System.Xml.XmlTextReader(stream), null);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tablePolicies = ((PoliciesDataTable)(base.Tables["Policies"]));
            if ((initTable == true)) {
                if ((this.tablePolicies != null)) {
                    this.tablePolicies.InitVars();
                }
            }
            this.tablePolicy = ((PolicyDataTable)(base.Tables["Policy"]));
            if ((initTable == true)) {
                if ((this.tablePolicy != null)) {
                    this.tablePolicy.InitVars();
                }
            }
            this.relationPolicies_Policy = this.Relations["Policies_Policy"];
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "CachePolicies";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.tablePolicies = new PoliciesDataTable();
            base.Tables.Add(this.tablePolicies);
            this.tablePolicy = new PolicyDataTable();
            base.Tables.Add(this.tablePolicy);
            System.Data.ForeignKeyConstraint fkc;
            fkc = new System.Data.ForeignKeyConstraint("Policies_Policy", new System.Data.DataColumn[] {
                        this.tablePolicies.Policies_IdColumn}, new System.Data.DataColumn[] {
                        this.tablePolicy.Policies_IdColumn});
            this.tablePolicy.Constraints.Add(fkc);
            fkc.AcceptRejectRule = AcceptRejectRule.None;
            fkc.DeleteRule = Rule.Cascade;
            fkc.UpdateRule = Rule.Cascade;
            this.relationPolicies_Policy = new System.Data.DataRelation("Policies_Policy", new System.Data.DataColumn[] {
                        this.tablePolicies.Policies_IdColumn}, new System.Data.DataColumn[] {
                        this.tablePolicy.Policies_IdColumn}, false);
            this.relationPolicies_Policy.Nested = true;
            this.Relations.Add(this.relationPolicies_Policy);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializePolicies() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializePolicy() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(System.Xml.Schema.XmlSchemaSet xs) {
            CachePolicies ds = new CachePolicies();
            System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
            System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
            System.Xml.Schema.XmlSchemaAny any = new System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                try {
                    System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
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
            xs.Add(dsSchema);
            return type;
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [Serializable()]
        public class PoliciesDataTable : System.Data.DataTable, System.Collections.IEnumerable {
            private System.Data.DataColumn columnCache;

            private System.Data.DataColumn columnUseDatabaseNotification;

            private System.Data.DataColumn columnUseUSN;

            private System.Data.DataColumn columnEnableNotificationPolling;

            private System.Data.DataColumn columnAbsoluteExpirationDelay;

            private System.Data.DataColumn columnIntermediaryExpirationDelay;

            private System.Data.DataColumn columnUseSession;

            private System.Data.DataColumn columnUsePolling;

            private System.Data.DataColumn columnPollingInterval;

            private System.Data.DataColumn columnSlidingExpirationDelay;

            private System.Data.DataColumn columnCacheItemPriority;

            private System.Data.DataColumn columnNotificationSQLCMD;

            private System.Data.DataColumn columnPolicies_Id;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PoliciesDataTable() {
                this.TableName = "Policies";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PoliciesDataTable(System.Data.DataTable table) {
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
            protected PoliciesDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn CacheColumn {
                get {
                    return this.columnCache;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn UseDatabaseNotificationColumn {
                get {
                    return this.columnUseDatabaseNotification;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn UseUSNColumn {
                get {
                    return this.columnUseUSN;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn EnableNotificationPollingColumn {
                get {
                    return this.columnEnableNotificationPolling;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn AbsoluteExpirationDelayColumn {
                get {
                    return this.columnAbsoluteExpirationDelay;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn IntermediaryExpirationDelayColumn {
                get {
                    return this.columnIntermediaryExpirationDelay;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn UseSessionColumn {
                get {
                    return this.columnUseSession;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn UsePollingColumn {
                get {
                    return this.columnUsePolling;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn PollingIntervalColumn {
                get {
                    return this.columnPollingInterval;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn SlidingExpirationDelayColumn {
                get {
                    return this.columnSlidingExpirationDelay;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn CacheItemPriorityColumn {
                get {
                    return this.columnCacheItemPriority;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn NotificationSQLCMDColumn {
                get {
                    return this.columnNotificationSQLCMD;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn Policies_IdColumn {
                get {
                    return this.columnPolicies_Id;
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
            public PoliciesRow this[int index] {
                get {
                    return ((PoliciesRow)(this.Rows[index]));
                }
            }

            public event PoliciesRowChangeEventHandler PoliciesRowChanging;

            public event PoliciesRowChangeEventHandler PoliciesRowChanged;

            public event PoliciesRowChangeEventHandler PoliciesRowDeleting;

            public event PoliciesRowChangeEventHandler PoliciesRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPoliciesRow(PoliciesRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PoliciesRow AddPoliciesRow(bool Cache, bool UseDatabaseNotification, bool UseUSN, bool EnableNotificationPolling, int AbsoluteExpirationDelay, int IntermediaryExpirationDelay, bool UseSession, bool UsePolling, int PollingInterval, int SlidingExpirationDelay, int CacheItemPriority, string NotificationSQLCMD) {
                PoliciesRow rowPoliciesRow = ((PoliciesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Cache,
                        UseDatabaseNotification,
                        UseUSN,
                        EnableNotificationPolling,
                        AbsoluteExpirationDelay,
                        IntermediaryExpirationDelay,
                        UseSession,
                        UsePolling,
                        PollingInterval,
                        SlidingExpirationDelay,
                        CacheItemPriority,
                        NotificationSQLCMD,
                        null};
                rowPoliciesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPoliciesRow);
                return rowPoliciesRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                PoliciesDataTable cln = ((PoliciesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Data.DataTable CreateInstance() {
                return new PoliciesDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCache = base.Columns["Cache"];
                this.columnUseDatabaseNotification = base.Columns["UseDatabaseNotification"];
                this.columnUseUSN = base.Columns["UseUSN"];
                this.columnEnableNotificationPolling = base.Columns["EnableNotificationPolling"];
                this.columnAbsoluteExpirationDelay = base.Columns["AbsoluteExpirationDelay"];
                this.columnIntermediaryExpirationDelay = base.Columns["IntermediaryExpirationDelay"];
                this.columnUseSession = base.Columns["UseSession"];
                this.columnUsePolling = base.Columns["UsePolling"];
                this.columnPollingInterval = base.Columns["PollingInterval"];
                this.columnSlidingExpirationDelay = base.Columns["SlidingExpirationDelay"];
                this.columnCacheItemPriority = base.Columns["CacheItemPriority"];
                this.columnNotificationSQLCMD = base.Columns["NotificationSQLCMD"];
                this.columnPolicies_Id = base.Columns["Policies_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCache = new System.Data.DataColumn("Cache", typeof(bool), null, System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCache);
                this.columnUseDatabaseNotification = new System.Data.DataColumn("UseDatabaseNotification", typeof(bool), null, System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnUseDatabaseNotification);
                this.columnUseUSN = new System.Data.DataColumn("UseUSN", typeof(bool), null, System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnUseUSN);
                this.columnEnableNotificationPolling = new System.Data.DataColumn("EnableNotificationPolling", typeof(bool), null, System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnEnableNotificationPolling);
                this.columnAbsoluteExpirationDelay = new System.Data.DataColumn("AbsoluteExpirationDelay", typeof(int), null, System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnAbsoluteExpirationDelay);
                this.columnIntermediaryExpirationDelay = new System.Data.DataColumn("IntermediaryExpirationDelay", typeof(int), null, System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIntermediaryExpirationDelay);
                this.columnUseSession = new System.Data.DataColumn("UseSession", typeof(bool), null, System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnUseSession);
                this.columnUsePolling = new System.Data.DataColumn("UsePolling", typeof(bool), null, System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnUsePolling);
                this.columnPollingInterval = new System.Data.DataColumn("PollingInterval", typeof(int), null, System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnPollingInterval);
                this.columnSlidingExpirationDelay = new System.Data.DataColumn("SlidingExpirationDelay", typeof(int), null, System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnSlidingExpirationDelay);
                this.columnCacheItemPriority = new System.Data.DataColumn("CacheItemPriority", typeof(int), null, System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCacheItemPriority);
                this.columnNotificationSQLCMD = new System.Data.DataColumn("NotificationSQLCMD", typeof(string), null, System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnNotificationSQLCMD);
                this.columnPolicies_Id = new System.Data.DataColumn("Policies_Id", typeof(int), null, System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnPolicies_Id);
                this.Constraints.Add(new System.Data.UniqueConstraint("Constraint1", new System.Data.DataColumn[] {
                                this.columnPolicies_Id}, true));
                this.columnCache.Namespace = "";
                this.columnCache.DefaultValue = false;
                this.columnUseDatabaseNotification.Namespace = "";
                this.columnUseDatabaseNotification.DefaultValue = false;
                this.columnUseUSN.Namespace = "";
                this.columnUseUSN.DefaultValue = false;
                this.columnEnableNotificationPolling.Namespace = "";
                this.columnEnableNotificationPolling.DefaultValue = false;
                this.columnAbsoluteExpirationDelay.Namespace = "";
                this.columnAbsoluteExpirationDelay.DefaultValue = 0;
                this.columnIntermediaryExpirationDelay.Namespace = "";
                this.columnIntermediaryExpirationDelay.DefaultValue = 0;
                this.columnUseSession.Namespace = "";
                this.columnUseSession.DefaultValue = false;
                this.columnUsePolling.Namespace = "";
                this.columnUsePolling.DefaultValue = true;
                this.columnPollingInterval.Namespace = "";
                this.columnPollingInterval.DefaultValue = 5;
                this.columnSlidingExpirationDelay.Namespace = "";
                this.columnSlidingExpirationDelay.DefaultValue = 5;
                this.columnCacheItemPriority.Namespace = "";
                this.columnCacheItemPriority.DefaultValue = 3;
                this.columnNotificationSQLCMD.Namespace = "";
                this.columnPolicies_Id.AutoIncrement = true;
                this.columnPolicies_Id.AllowDBNull = false;
                this.columnPolicies_Id.Unique = true;
                this.columnPolicies_Id.Namespace = "";
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PoliciesRow NewPoliciesRow() {
                return ((PoliciesRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new PoliciesRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(PoliciesRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PoliciesRowChanged != null)) {
                    this.PoliciesRowChanged(this, new PoliciesRowChangeEvent(((PoliciesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PoliciesRowChanging != null)) {
                    this.PoliciesRowChanging(this, new PoliciesRowChangeEvent(((PoliciesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PoliciesRowDeleted != null)) {
                    this.PoliciesRowDeleted(this, new PoliciesRowChangeEvent(((PoliciesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PoliciesRowDeleting != null)) {
                    this.PoliciesRowDeleting(this, new PoliciesRowChangeEvent(((PoliciesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovePoliciesRow(PoliciesRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(System.Xml.Schema.XmlSchemaSet xs) {
                System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
                System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
                CachePolicies ds = new CachePolicies();
                System.Xml.Schema.XmlSchemaAny any1 = new System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                System.Xml.Schema.XmlSchemaAny any2 = new System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                System.Xml.Schema.XmlSchemaAttribute attribute1 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                System.Xml.Schema.XmlSchemaAttribute attribute2 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "PoliciesDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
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
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [Serializable()]
        public class PolicyDataTable : System.Data.DataTable, System.Collections.IEnumerable {
            private System.Data.DataColumn columnCache;

            private System.Data.DataColumn columnKey;

            private System.Data.DataColumn columnUseDatabaseNotification;

            private System.Data.DataColumn columnUseUSN;

            private System.Data.DataColumn columnUsePolling;

            private System.Data.DataColumn columnPollingInterval;

            private System.Data.DataColumn columnEnableNotificationPolling;

            private System.Data.DataColumn columnAbsoluteExpirationDelay;

            private System.Data.DataColumn columnIntermediaryExpirationDelay;

            private System.Data.DataColumn columnUseSession;

            private System.Data.DataColumn columnSlidingExpirationDelay;

            private System.Data.DataColumn columnCacheItemPriority;

            private System.Data.DataColumn columnNotificationSQLCMD;

            private System.Data.DataColumn columnPolicies_Id;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PolicyDataTable() {
                this.TableName = "Policy";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PolicyDataTable(System.Data.DataTable table) {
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
            protected PolicyDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn CacheColumn {
                get {
                    return this.columnCache;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn KeyColumn {
                get {
                    return this.columnKey;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn UseDatabaseNotificationColumn {
                get {
                    return this.columnUseDatabaseNotification;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn UseUSNColumn {
                get {
                    return this.columnUseUSN;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn UsePollingColumn {
                get {
                    return this.columnUsePolling;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn PollingIntervalColumn {
                get {
                    return this.columnPollingInterval;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn EnableNotificationPollingColumn {
                get {
                    return this.columnEnableNotificationPolling;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn AbsoluteExpirationDelayColumn {
                get {
                    return this.columnAbsoluteExpirationDelay;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn IntermediaryExpirationDelayColumn {
                get {
                    return this.columnIntermediaryExpirationDelay;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn UseSessionColumn {
                get {
                    return this.columnUseSession;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn SlidingExpirationDelayColumn {
                get {
                    return this.columnSlidingExpirationDelay;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn CacheItemPriorityColumn {
                get {
                    return this.columnCacheItemPriority;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn NotificationSQLCMDColumn {
                get {
                    return this.columnNotificationSQLCMD;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn Policies_IdColumn {
                get {
                    return this.columnPolicies_Id;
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
            public PolicyRow this[int index] {
                get {
                    return ((PolicyRow)(this.Rows[index]));
                }
            }

            public event PolicyRowChangeEventHandler PolicyRowChanging;

            public event PolicyRowChangeEventHandler PolicyRowChanged;

            public event PolicyRowChangeEventHandler PolicyRowDeleting;

            public event PolicyRowChangeEventHandler PolicyRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPolicyRow(PolicyRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PolicyRow AddPolicyRow(bool Cache, string Key, bool UseDatabaseNotification, bool UseUSN, bool UsePolling, int PollingInterval, bool EnableNotificationPolling, int AbsoluteExpirationDelay, int IntermediaryExpirationDelay, bool UseSession, int SlidingExpirationDelay, int CacheItemPriority, string NotificationSQLCMD, PoliciesRow parentPoliciesRowByPolicies_Policy) {
                PolicyRow rowPolicyRow = ((PolicyRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Cache,
                        Key,
                        UseDatabaseNotification,
                        UseUSN,
                        UsePolling,
                        PollingInterval,
                        EnableNotificationPolling,
                        AbsoluteExpirationDelay,
                        IntermediaryExpirationDelay,
                        UseSession,
                        SlidingExpirationDelay,
                        CacheItemPriority,
                        NotificationSQLCMD,
                        null};
                if ((parentPoliciesRowByPolicies_Policy != null)) {
                    columnValuesArray[13] = parentPoliciesRowByPolicies_Policy[12];
                }
                rowPolicyRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPolicyRow);
                return rowPolicyRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PolicyRow FindByKey(string Key) {
                return ((PolicyRow)(this.Rows.Find(new object[] {
                            Key})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                PolicyDataTable cln = ((PolicyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Data.DataTable CreateInstance() {
                return new PolicyDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCache = base.Columns["Cache"];
                this.columnKey = base.Columns["Key"];
                this.columnUseDatabaseNotification = base.Columns["UseDatabaseNotification"];
                this.columnUseUSN = base.Columns["UseUSN"];
                this.columnUsePolling = base.Columns["UsePolling"];
                this.columnPollingInterval = base.Columns["PollingInterval"];
                this.columnEnableNotificationPolling = base.Columns["EnableNotificationPolling"];
                this.columnAbsoluteExpirationDelay = base.Columns["AbsoluteExpirationDelay"];
                this.columnIntermediaryExpirationDelay = base.Columns["IntermediaryExpirationDelay"];
                this.columnUseSession = base.Columns["UseSession"];
                this.columnSlidingExpirationDelay = base.Columns["SlidingExpirationDelay"];
                this.columnCacheItemPriority = base.Columns["CacheItemPriority"];
                this.columnNotificationSQLCMD = base.Columns["NotificationSQLCMD"];
                this.columnPolicies_Id = base.Columns["Policies_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCache = new System.Data.DataColumn("Cache", typeof(bool), null, System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCache);
                this.columnKey = new System.Data.DataColumn("Key", typeof(string), null, System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnKey);
                this.columnUseDatabaseNotification = new System.Data.DataColumn("UseDatabaseNotification", typeof(bool), null, System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnUseDatabaseNotification);
                this.columnUseUSN = new System.Data.DataColumn("UseUSN", typeof(bool), null, System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnUseUSN);
                this.columnUsePolling = new System.Data.DataColumn("UsePolling", typeof(bool), null, System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnUsePolling);
                this.columnPollingInterval = new System.Data.DataColumn("PollingInterval", typeof(int), null, System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnPollingInterval);
                this.columnEnableNotificationPolling = new System.Data.DataColumn("EnableNotificationPolling", typeof(bool), null, System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnEnableNotificationPolling);
                this.columnAbsoluteExpirationDelay = new System.Data.DataColumn("AbsoluteExpirationDelay", typeof(int), null, System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnAbsoluteExpirationDelay);
                this.columnIntermediaryExpirationDelay = new System.Data.DataColumn("IntermediaryExpirationDelay", typeof(int), null, System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIntermediaryExpirationDelay);
                this.columnUseSession = new System.Data.DataColumn("UseSession", typeof(bool), null, System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnUseSession);
                this.columnSlidingExpirationDelay = new System.Data.DataColumn("SlidingExpirationDelay", typeof(int), null, System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnSlidingExpirationDelay);
                this.columnCacheItemPriority = new System.Data.DataColumn("CacheItemPriority", typeof(int), null, System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCacheItemPriority);
                this.columnNotificationSQLCMD = new System.Data.DataColumn("NotificationSQLCMD", typeof(string), null, System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnNotificationSQLCMD);
                this.columnPolicies_Id = new System.Data.DataColumn("Policies_Id", typeof(int), null, System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnPolicies_Id);
                this.Constraints.Add(new System.Data.UniqueConstraint("CachePoliciesKey1", new System.Data.DataColumn[] {
                                this.columnKey}, true));
                this.columnCache.Namespace = "";
                this.columnCache.DefaultValue = false;
                this.columnKey.AllowDBNull = false;
                this.columnKey.Unique = true;
                this.columnKey.Namespace = "";
                this.columnUseDatabaseNotification.Namespace = "";
                this.columnUseDatabaseNotification.DefaultValue = false;
                this.columnUseUSN.Namespace = "";
                this.columnUseUSN.DefaultValue = false;
                this.columnUsePolling.Namespace = "";
                this.columnUsePolling.DefaultValue = true;
                this.columnPollingInterval.Namespace = "";
                this.columnPollingInterval.DefaultValue = 5;
                this.columnEnableNotificationPolling.Namespace = "";
                this.columnEnableNotificationPolling.DefaultValue = false;
                this.columnAbsoluteExpirationDelay.Namespace = "";
                this.columnAbsoluteExpirationDelay.DefaultValue = 0;
                this.columnIntermediaryExpirationDelay.Namespace = "";
                this.columnIntermediaryExpirationDelay.DefaultValue = 0;
                this.columnUseSession.Namespace = "";
                this.columnUseSession.DefaultValue = false;
                this.columnSlidingExpirationDelay.Namespace = "";
                this.columnSlidingExpirationDelay.DefaultValue = 5;
                this.columnCacheItemPriority.Namespace = "";
                this.columnCacheItemPriority.DefaultValue = 3;
                this.columnNotificationSQLCMD.Namespace = "";
                this.columnPolicies_Id.Namespace = "";
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PolicyRow NewPolicyRow() {
                return ((PolicyRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new PolicyRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(PolicyRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PolicyRowChanged != null)) {
                    this.PolicyRowChanged(this, new PolicyRowChangeEvent(((PolicyRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PolicyRowChanging != null)) {
                    this.PolicyRowChanging(this, new PolicyRowChangeEvent(((PolicyRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PolicyRowDeleted != null)) {
                    this.PolicyRowDeleted(this, new PolicyRowChangeEvent(((PolicyRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PolicyRowDeleting != null)) {
                    this.PolicyRowDeleting(this, new PolicyRowChangeEvent(((PolicyRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovePolicyRow(PolicyRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(System.Xml.Schema.XmlSchemaSet xs) {
                System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
                System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
                CachePolicies ds = new CachePolicies();
                System.Xml.Schema.XmlSchemaAny any1 = new System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                System.Xml.Schema.XmlSchemaAny any2 = new System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                System.Xml.Schema.XmlSchemaAttribute attribute1 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                System.Xml.Schema.XmlSchemaAttribute attribute2 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "PolicyDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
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
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PoliciesRow : System.Data.DataRow {
            private PoliciesDataTable tablePolicies;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PoliciesRow(System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePolicies = ((PoliciesDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Cache {
                get {
                    try {
                        return ((bool)(this[this.tablePolicies.CacheColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'Cache\' in table \'Policies\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePolicies.CacheColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool UseDatabaseNotification {
                get {
                    try {
                        return ((bool)(this[this.tablePolicies.UseDatabaseNotificationColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'UseDatabaseNotification\' in table \'Policies\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePolicies.UseDatabaseNotificationColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool UseUSN {
                get {
                    try {
                        return ((bool)(this[this.tablePolicies.UseUSNColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'UseUSN\' in table \'Policies\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePolicies.UseUSNColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool EnableNotificationPolling {
                get {
                    try {
                        return ((bool)(this[this.tablePolicies.EnableNotificationPollingColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'EnableNotificationPolling\' in table \'Policies\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePolicies.EnableNotificationPollingColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AbsoluteExpirationDelay {
                get {
                    try {
                        return ((int)(this[this.tablePolicies.AbsoluteExpirationDelayColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'AbsoluteExpirationDelay\' in table \'Policies\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePolicies.AbsoluteExpirationDelayColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IntermediaryExpirationDelay {
                get {
                    try {
                        return ((int)(this[this.tablePolicies.IntermediaryExpirationDelayColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'IntermediaryExpirationDelay\' in table \'Policies\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePolicies.IntermediaryExpirationDelayColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool UseSession {
                get {
                    try {
                        return ((bool)(this[this.tablePolicies.UseSessionColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'UseSession\' in table \'Policies\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePolicies.UseSessionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool UsePolling {
                get {
                    try {
                        return ((bool)(this[this.tablePolicies.UsePollingColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'UsePolling\' in table \'Policies\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePolicies.UsePollingColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PollingInterval {
                get {
                    try {
                        return ((int)(this[this.tablePolicies.PollingIntervalColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'PollingInterval\' in table \'Policies\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePolicies.PollingIntervalColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SlidingExpirationDelay {
                get {
                    try {
                        return ((int)(this[this.tablePolicies.SlidingExpirationDelayColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'SlidingExpirationDelay\' in table \'Policies\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePolicies.SlidingExpirationDelayColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CacheItemPriority {
                get {
                    try {
                        return ((int)(this[this.tablePolicies.CacheItemPriorityColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'CacheItemPriority\' in table \'Policies\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePolicies.CacheItemPriorityColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NotificationSQLCMD {
                get {
                    try {
                        return ((string)(this[this.tablePolicies.NotificationSQLCMDColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'NotificationSQLCMD\' in table \'Policies\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePolicies.NotificationSQLCMDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Policies_Id {
                get {
                    return ((int)(this[this.tablePolicies.Policies_IdColumn]));
                }
                set {
                    this[this.tablePolicies.Policies_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCacheNull() {
                return this.IsNull(this.tablePolicies.CacheColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCacheNull() {
                this[this.tablePolicies.CacheColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUseDatabaseNotificationNull() {
                return this.IsNull(this.tablePolicies.UseDatabaseNotificationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUseDatabaseNotificationNull() {
                this[this.tablePolicies.UseDatabaseNotificationColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUseUSNNull() {
                return this.IsNull(this.tablePolicies.UseUSNColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUseUSNNull() {
                this[this.tablePolicies.UseUSNColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnableNotificationPollingNull() {
                return this.IsNull(this.tablePolicies.EnableNotificationPollingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnableNotificationPollingNull() {
                this[this.tablePolicies.EnableNotificationPollingColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAbsoluteExpirationDelayNull() {
                return this.IsNull(this.tablePolicies.AbsoluteExpirationDelayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAbsoluteExpirationDelayNull() {
                this[this.tablePolicies.AbsoluteExpirationDelayColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIntermediaryExpirationDelayNull() {
                return this.IsNull(this.tablePolicies.IntermediaryExpirationDelayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIntermediaryExpirationDelayNull() {
                this[this.tablePolicies.IntermediaryExpirationDelayColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUseSessionNull() {
                return this.IsNull(this.tablePolicies.UseSessionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUseSessionNull() {
                this[this.tablePolicies.UseSessionColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUsePollingNull() {
                return this.IsNull(this.tablePolicies.UsePollingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUsePollingNull() {
                this[this.tablePolicies.UsePollingColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPollingIntervalNull() {
                return this.IsNull(this.tablePolicies.PollingIntervalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPollingIntervalNull() {
                this[this.tablePolicies.PollingIntervalColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSlidingExpirationDelayNull() {
                return this.IsNull(this.tablePolicies.SlidingExpirationDelayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSlidingExpirationDelayNull() {
                this[this.tablePolicies.SlidingExpirationDelayColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCacheItemPriorityNull() {
                return this.IsNull(this.tablePolicies.CacheItemPriorityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCacheItemPriorityNull() {
                this[this.tablePolicies.CacheItemPriorityColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNotificationSQLCMDNull() {
                return this.IsNull(this.tablePolicies.NotificationSQLCMDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNotificationSQLCMDNull() {
                this[this.tablePolicies.NotificationSQLCMDColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PolicyRow[] GetPolicyRows() {
                if ((this.Table.ChildRelations["Policies_Policy"] == null)) {
                    return new PolicyRow[0];
                }
                else {
                    return ((PolicyRow[])(base.GetChildRows(this.Table.ChildRelations["Policies_Policy"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PolicyRow : System.Data.DataRow {
            private PolicyDataTable tablePolicy;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PolicyRow(System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePolicy = ((PolicyDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Cache {
                get {
                    try {
                        return ((bool)(this[this.tablePolicy.CacheColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'Cache\' in table \'Policy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePolicy.CacheColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Key {
                get {
                    return ((string)(this[this.tablePolicy.KeyColumn]));
                }
                set {
                    this[this.tablePolicy.KeyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool UseDatabaseNotification {
                get {
                    try {
                        return ((bool)(this[this.tablePolicy.UseDatabaseNotificationColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'UseDatabaseNotification\' in table \'Policy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePolicy.UseDatabaseNotificationColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool UseUSN {
                get {
                    try {
                        return ((bool)(this[this.tablePolicy.UseUSNColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'UseUSN\' in table \'Policy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePolicy.UseUSNColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool UsePolling {
                get {
                    try {
                        return ((bool)(this[this.tablePolicy.UsePollingColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'UsePolling\' in table \'Policy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePolicy.UsePollingColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PollingInterval {
                get {
                    try {
                        return ((int)(this[this.tablePolicy.PollingIntervalColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'PollingInterval\' in table \'Policy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePolicy.PollingIntervalColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool EnableNotificationPolling {
                get {
                    try {
                        return ((bool)(this[this.tablePolicy.EnableNotificationPollingColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'EnableNotificationPolling\' in table \'Policy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePolicy.EnableNotificationPollingColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AbsoluteExpirationDelay {
                get {
                    try {
                        return ((int)(this[this.tablePolicy.AbsoluteExpirationDelayColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'AbsoluteExpirationDelay\' in table \'Policy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePolicy.AbsoluteExpirationDelayColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IntermediaryExpirationDelay {
                get {
                    try {
                        return ((int)(this[this.tablePolicy.IntermediaryExpirationDelayColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'IntermediaryExpirationDelay\' in table \'Policy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePolicy.IntermediaryExpirationDelayColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool UseSession {
                get {
                    try {
                        return ((bool)(this[this.tablePolicy.UseSessionColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'UseSession\' in table \'Policy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePolicy.UseSessionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SlidingExpirationDelay {
                get {
                    try {
                        return ((int)(this[this.tablePolicy.SlidingExpirationDelayColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'SlidingExpirationDelay\' in table \'Policy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePolicy.SlidingExpirationDelayColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CacheItemPriority {
                get {
                    try {
                        return ((int)(this[this.tablePolicy.CacheItemPriorityColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'CacheItemPriority\' in table \'Policy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePolicy.CacheItemPriorityColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NotificationSQLCMD {
                get {
                    try {
                        return ((string)(this[this.tablePolicy.NotificationSQLCMDColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'NotificationSQLCMD\' in table \'Policy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePolicy.NotificationSQLCMDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Policies_Id {
                get {
                    try {
                        return ((int)(this[this.tablePolicy.Policies_IdColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'Policies_Id\' in table \'Policy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePolicy.Policies_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PoliciesRow PoliciesRow {
                get {
                    return ((PoliciesRow)(this.GetParentRow(this.Table.ParentRelations["Policies_Policy"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Policies_Policy"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCacheNull() {
                return this.IsNull(this.tablePolicy.CacheColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCacheNull() {
                this[this.tablePolicy.CacheColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUseDatabaseNotificationNull() {
                return this.IsNull(this.tablePolicy.UseDatabaseNotificationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUseDatabaseNotificationNull() {
                this[this.tablePolicy.UseDatabaseNotificationColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUseUSNNull() {
                return this.IsNull(this.tablePolicy.UseUSNColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUseUSNNull() {
                this[this.tablePolicy.UseUSNColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUsePollingNull() {
                return this.IsNull(this.tablePolicy.UsePollingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUsePollingNull() {
                this[this.tablePolicy.UsePollingColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPollingIntervalNull() {
                return this.IsNull(this.tablePolicy.PollingIntervalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPollingIntervalNull() {
                this[this.tablePolicy.PollingIntervalColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnableNotificationPollingNull() {
                return this.IsNull(this.tablePolicy.EnableNotificationPollingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnableNotificationPollingNull() {
                this[this.tablePolicy.EnableNotificationPollingColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAbsoluteExpirationDelayNull() {
                return this.IsNull(this.tablePolicy.AbsoluteExpirationDelayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAbsoluteExpirationDelayNull() {
                this[this.tablePolicy.AbsoluteExpirationDelayColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIntermediaryExpirationDelayNull() {
                return this.IsNull(this.tablePolicy.IntermediaryExpirationDelayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIntermediaryExpirationDelayNull() {
                this[this.tablePolicy.IntermediaryExpirationDelayColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUseSessionNull() {
                return this.IsNull(this.tablePolicy.UseSessionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUseSessionNull() {
                this[this.tablePolicy.UseSessionColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSlidingExpirationDelayNull() {
                return this.IsNull(this.tablePolicy.SlidingExpirationDelayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSlidingExpirationDelayNull() {
                this[this.tablePolicy.SlidingExpirationDelayColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCacheItemPriorityNull() {
                return this.IsNull(this.tablePolicy.CacheItemPriorityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCacheItemPriorityNull() {
                this[this.tablePolicy.CacheItemPriorityColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNotificationSQLCMDNull() {
                return this.IsNull(this.tablePolicy.NotificationSQLCMDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNotificationSQLCMDNull() {
                this[this.tablePolicy.NotificationSQLCMDColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPolicies_IdNull() {
                return this.IsNull(this.tablePolicy.Policies_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPolicies_IdNull() {
                this[this.tablePolicy.Policies_IdColumn] = System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PoliciesRowChangeEvent : System.EventArgs {
            
            private PoliciesRow eventRow;

            private System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PoliciesRowChangeEvent(PoliciesRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PoliciesRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PolicyRowChangeEvent : System.EventArgs {
            
            private PolicyRow eventRow;

            private System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PolicyRowChangeEvent(PolicyRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PolicyRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public delegate void PoliciesRowChangeEventHandler(object sender, PoliciesRowChangeEvent e);

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public delegate void PolicyRowChangeEventHandler(object sender, PolicyRowChangeEvent e);
    }
}
