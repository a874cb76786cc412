// Typed DataSet: the arguments an export or production is run with; only the columns that the code calls.
namespace ALRIDEX.Accelerator.Production {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("ProductionArgumentDS")]
    public partial class ProductionArgumentDS : global::System.Data.DataSet {
        private ArgsDataTable tableArgs;

        public ProductionArgumentDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected ProductionArgumentDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Args"] != null)) { base.Tables.Add(new ArgsDataTable(ds.Tables["Args"])); }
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
        public ArgsDataTable Args { get { return this.tableArgs; } }

        public override global::System.Data.DataSet Clone() {
            ProductionArgumentDS cln = ((ProductionArgumentDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableArgs = ((ArgsDataTable)(base.Tables["Args"]));
            if (((initTable == true) && (this.tableArgs != null))) { this.tableArgs.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "ProductionArgumentDS";
            this.EnforceConstraints = true;
            this.tableArgs = new ArgsDataTable();
            base.Tables.Add(this.tableArgs);
        }

        [global::System.Serializable()]
        public partial class ArgsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnSearchID;
            private global::System.Data.DataColumn columnCaptureType;
            private global::System.Data.DataColumn columnCaptureFromDate;
            private global::System.Data.DataColumn columnCaptureToDate;
            private global::System.Data.DataColumn columnMessageType;
            private global::System.Data.DataColumn columnMessageTypeExchange;
            private global::System.Data.DataColumn columnMessageTypeInstantMessaging;
            private global::System.Data.DataColumn columnMessageTypeSMTP;
            private global::System.Data.DataColumn columnMessageTypeLotus;
            private global::System.Data.DataColumn columnMessageTypeBloomberg;
            private global::System.Data.DataColumn columnMessageTypeNotSpecified;
            private global::System.Data.DataColumn columnMessageTypeFSA;
            private global::System.Data.DataColumn columnMessageTypeFax;
            private global::System.Data.DataColumn columnPolicyActions;
            private global::System.Data.DataColumn columnPolicyActionInclude;
            private global::System.Data.DataColumn columnPolicyActionExclude;
            private global::System.Data.DataColumn columnPolicyActionNoAction;
            private global::System.Data.DataColumn columnPolicyActionNotSpecified;

            public ArgsDataTable() {
                this.TableName = "Args";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ArgsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected ArgsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn SearchIDColumn { get { return this.columnSearchID; } }
            public global::System.Data.DataColumn CaptureTypeColumn { get { return this.columnCaptureType; } }
            public global::System.Data.DataColumn CaptureFromDateColumn { get { return this.columnCaptureFromDate; } }
            public global::System.Data.DataColumn CaptureToDateColumn { get { return this.columnCaptureToDate; } }
            public global::System.Data.DataColumn MessageTypeColumn { get { return this.columnMessageType; } }
            public global::System.Data.DataColumn MessageTypeExchangeColumn { get { return this.columnMessageTypeExchange; } }
            public global::System.Data.DataColumn MessageTypeInstantMessagingColumn { get { return this.columnMessageTypeInstantMessaging; } }
            public global::System.Data.DataColumn MessageTypeSMTPColumn { get { return this.columnMessageTypeSMTP; } }
            public global::System.Data.DataColumn MessageTypeLotusColumn { get { return this.columnMessageTypeLotus; } }
            public global::System.Data.DataColumn MessageTypeBloombergColumn { get { return this.columnMessageTypeBloomberg; } }
            public global::System.Data.DataColumn MessageTypeNotSpecifiedColumn { get { return this.columnMessageTypeNotSpecified; } }
            public global::System.Data.DataColumn MessageTypeFSAColumn { get { return this.columnMessageTypeFSA; } }
            public global::System.Data.DataColumn MessageTypeFaxColumn { get { return this.columnMessageTypeFax; } }
            public global::System.Data.DataColumn PolicyActionsColumn { get { return this.columnPolicyActions; } }
            public global::System.Data.DataColumn PolicyActionIncludeColumn { get { return this.columnPolicyActionInclude; } }
            public global::System.Data.DataColumn PolicyActionExcludeColumn { get { return this.columnPolicyActionExclude; } }
            public global::System.Data.DataColumn PolicyActionNoActionColumn { get { return this.columnPolicyActionNoAction; } }
            public global::System.Data.DataColumn PolicyActionNotSpecifiedColumn { get { return this.columnPolicyActionNotSpecified; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public ArgsRow this[int index] { get { return ((ArgsRow)(this.Rows[index])); } }

            public void AddArgsRow(ArgsRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                ArgsDataTable cln = ((ArgsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new ArgsDataTable(); }

            internal void InitVars() {
                this.columnSearchID = base.Columns["SearchID"];
                this.columnCaptureType = base.Columns["CaptureType"];
                this.columnCaptureFromDate = base.Columns["CaptureFromDate"];
                this.columnCaptureToDate = base.Columns["CaptureToDate"];
                this.columnMessageType = base.Columns["MessageType"];
                this.columnMessageTypeExchange = base.Columns["MessageTypeExchange"];
                this.columnMessageTypeInstantMessaging = base.Columns["MessageTypeInstantMessaging"];
                this.columnMessageTypeSMTP = base.Columns["MessageTypeSMTP"];
                this.columnMessageTypeLotus = base.Columns["MessageTypeLotus"];
                this.columnMessageTypeBloomberg = base.Columns["MessageTypeBloomberg"];
                this.columnMessageTypeNotSpecified = base.Columns["MessageTypeNotSpecified"];
                this.columnMessageTypeFSA = base.Columns["MessageTypeFSA"];
                this.columnMessageTypeFax = base.Columns["MessageTypeFax"];
                this.columnPolicyActions = base.Columns["PolicyActions"];
                this.columnPolicyActionInclude = base.Columns["PolicyActionInclude"];
                this.columnPolicyActionExclude = base.Columns["PolicyActionExclude"];
                this.columnPolicyActionNoAction = base.Columns["PolicyActionNoAction"];
                this.columnPolicyActionNotSpecified = base.Columns["PolicyActionNotSpecified"];
            }

            private void InitClass() {
                this.columnSearchID = new global::System.Data.DataColumn("SearchID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSearchID);
                this.columnCaptureType = new global::System.Data.DataColumn("CaptureType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaptureType);
                this.columnCaptureFromDate = new global::System.Data.DataColumn("CaptureFromDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaptureFromDate);
                this.columnCaptureToDate = new global::System.Data.DataColumn("CaptureToDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaptureToDate);
                this.columnMessageType = new global::System.Data.DataColumn("MessageType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMessageType);
                this.columnMessageTypeExchange = new global::System.Data.DataColumn("MessageTypeExchange", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMessageTypeExchange);
                this.columnMessageTypeInstantMessaging = new global::System.Data.DataColumn("MessageTypeInstantMessaging", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMessageTypeInstantMessaging);
                this.columnMessageTypeSMTP = new global::System.Data.DataColumn("MessageTypeSMTP", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMessageTypeSMTP);
                this.columnMessageTypeLotus = new global::System.Data.DataColumn("MessageTypeLotus", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMessageTypeLotus);
                this.columnMessageTypeBloomberg = new global::System.Data.DataColumn("MessageTypeBloomberg", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMessageTypeBloomberg);
                this.columnMessageTypeNotSpecified = new global::System.Data.DataColumn("MessageTypeNotSpecified", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMessageTypeNotSpecified);
                this.columnMessageTypeFSA = new global::System.Data.DataColumn("MessageTypeFSA", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMessageTypeFSA);
                this.columnMessageTypeFax = new global::System.Data.DataColumn("MessageTypeFax", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMessageTypeFax);
                this.columnPolicyActions = new global::System.Data.DataColumn("PolicyActions", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPolicyActions);
                this.columnPolicyActionInclude = new global::System.Data.DataColumn("PolicyActionInclude", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPolicyActionInclude);
                this.columnPolicyActionExclude = new global::System.Data.DataColumn("PolicyActionExclude", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPolicyActionExclude);
                this.columnPolicyActionNoAction = new global::System.Data.DataColumn("PolicyActionNoAction", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPolicyActionNoAction);
                this.columnPolicyActionNotSpecified = new global::System.Data.DataColumn("PolicyActionNotSpecified", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPolicyActionNotSpecified);
                // The item filters chosen on the new export's form, under the names the server's item count takes them.
                foreach (string filter in new string[] { "MessageDirection", "MarkID", "ReviewerID", "StatusID", "EscalationID", "EscalationOwnerID", "EscalatedByID", "AppraisalID", "AppraiserID", "PolicyID" }) {
                    base.Columns.Add(new global::System.Data.DataColumn(filter, typeof(int), null, global::System.Data.MappingType.Element));
                }
                this.columnSearchID.DefaultValue = ((int)(-1));
                this.columnCaptureType.DefaultValue = ((int)(0));
                this.columnMessageTypeExchange.DefaultValue = ((bool)(false));
                this.columnMessageTypeInstantMessaging.DefaultValue = ((bool)(false));
                this.columnMessageTypeSMTP.DefaultValue = ((bool)(false));
                this.columnMessageTypeLotus.DefaultValue = ((bool)(false));
                this.columnMessageTypeBloomberg.DefaultValue = ((bool)(false));
                this.columnMessageTypeNotSpecified.DefaultValue = ((bool)(false));
                this.columnMessageTypeFSA.DefaultValue = ((bool)(false));
                this.columnMessageTypeFax.DefaultValue = ((bool)(false));
                this.columnPolicyActionInclude.DefaultValue = ((bool)(false));
                this.columnPolicyActionExclude.DefaultValue = ((bool)(false));
                this.columnPolicyActionNoAction.DefaultValue = ((bool)(false));
                this.columnPolicyActionNotSpecified.DefaultValue = ((bool)(false));
            }

            public ArgsRow NewArgsRow() { return ((ArgsRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ArgsRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(ArgsRow); }

            public void RemoveArgsRow(ArgsRow row) { this.Rows.Remove(row); }
        }

        public partial class ArgsRow : global::System.Data.DataRow {
            private ArgsDataTable tableArgs;

            internal ArgsRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableArgs = ((ArgsDataTable)(this.Table)); }

            public int SearchID {
                get { try { return ((int)(this[this.tableArgs.SearchIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'SearchID' in table 'Args' is DBNull.", e); } }
                set { this[this.tableArgs.SearchIDColumn] = value; }
            }

            public int CaptureType {
                get { try { return ((int)(this[this.tableArgs.CaptureTypeColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'CaptureType' in table 'Args' is DBNull.", e); } }
                set { this[this.tableArgs.CaptureTypeColumn] = value; }
            }

            public string CaptureFromDate {
                get { try { return ((string)(this[this.tableArgs.CaptureFromDateColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'CaptureFromDate' in table 'Args' is DBNull.", e); } }
                set { this[this.tableArgs.CaptureFromDateColumn] = value; }
            }

            public string CaptureToDate {
                get { try { return ((string)(this[this.tableArgs.CaptureToDateColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'CaptureToDate' in table 'Args' is DBNull.", e); } }
                set { this[this.tableArgs.CaptureToDateColumn] = value; }
            }

            public string MessageType {
                get { try { return ((string)(this[this.tableArgs.MessageTypeColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'MessageType' in table 'Args' is DBNull.", e); } }
                set { this[this.tableArgs.MessageTypeColumn] = value; }
            }

            public bool MessageTypeExchange {
                get { try { return ((bool)(this[this.tableArgs.MessageTypeExchangeColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'MessageTypeExchange' in table 'Args' is DBNull.", e); } }
                set { this[this.tableArgs.MessageTypeExchangeColumn] = value; }
            }

            public bool MessageTypeInstantMessaging {
                get { try { return ((bool)(this[this.tableArgs.MessageTypeInstantMessagingColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'MessageTypeInstantMessaging' in table 'Args' is DBNull.", e); } }
                set { this[this.tableArgs.MessageTypeInstantMessagingColumn] = value; }
            }

            public bool MessageTypeSMTP {
                get { try { return ((bool)(this[this.tableArgs.MessageTypeSMTPColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'MessageTypeSMTP' in table 'Args' is DBNull.", e); } }
                set { this[this.tableArgs.MessageTypeSMTPColumn] = value; }
            }

            public bool MessageTypeLotus {
                get { try { return ((bool)(this[this.tableArgs.MessageTypeLotusColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'MessageTypeLotus' in table 'Args' is DBNull.", e); } }
                set { this[this.tableArgs.MessageTypeLotusColumn] = value; }
            }

            public bool MessageTypeBloomberg {
                get { try { return ((bool)(this[this.tableArgs.MessageTypeBloombergColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'MessageTypeBloomberg' in table 'Args' is DBNull.", e); } }
                set { this[this.tableArgs.MessageTypeBloombergColumn] = value; }
            }

            public bool MessageTypeNotSpecified {
                get { try { return ((bool)(this[this.tableArgs.MessageTypeNotSpecifiedColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'MessageTypeNotSpecified' in table 'Args' is DBNull.", e); } }
                set { this[this.tableArgs.MessageTypeNotSpecifiedColumn] = value; }
            }

            public bool MessageTypeFSA {
                get { try { return ((bool)(this[this.tableArgs.MessageTypeFSAColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'MessageTypeFSA' in table 'Args' is DBNull.", e); } }
                set { this[this.tableArgs.MessageTypeFSAColumn] = value; }
            }

            public bool MessageTypeFax {
                get { try { return ((bool)(this[this.tableArgs.MessageTypeFaxColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'MessageTypeFax' in table 'Args' is DBNull.", e); } }
                set { this[this.tableArgs.MessageTypeFaxColumn] = value; }
            }

            public string PolicyActions {
                get { try { return ((string)(this[this.tableArgs.PolicyActionsColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PolicyActions' in table 'Args' is DBNull.", e); } }
                set { this[this.tableArgs.PolicyActionsColumn] = value; }
            }

            public bool PolicyActionInclude {
                get { try { return ((bool)(this[this.tableArgs.PolicyActionIncludeColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PolicyActionInclude' in table 'Args' is DBNull.", e); } }
                set { this[this.tableArgs.PolicyActionIncludeColumn] = value; }
            }

            public bool PolicyActionExclude {
                get { try { return ((bool)(this[this.tableArgs.PolicyActionExcludeColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PolicyActionExclude' in table 'Args' is DBNull.", e); } }
                set { this[this.tableArgs.PolicyActionExcludeColumn] = value; }
            }

            public bool PolicyActionNoAction {
                get { try { return ((bool)(this[this.tableArgs.PolicyActionNoActionColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PolicyActionNoAction' in table 'Args' is DBNull.", e); } }
                set { this[this.tableArgs.PolicyActionNoActionColumn] = value; }
            }

            public bool PolicyActionNotSpecified {
                get { try { return ((bool)(this[this.tableArgs.PolicyActionNotSpecifiedColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PolicyActionNotSpecified' in table 'Args' is DBNull.", e); } }
                set { this[this.tableArgs.PolicyActionNotSpecifiedColumn] = value; }
            }

            public bool IsCaptureFromDateNull() { return this.IsNull(this.tableArgs.CaptureFromDateColumn); }

            public void SetCaptureFromDateNull() { this[this.tableArgs.CaptureFromDateColumn] = global::System.Convert.DBNull; }
        }
    }
}
