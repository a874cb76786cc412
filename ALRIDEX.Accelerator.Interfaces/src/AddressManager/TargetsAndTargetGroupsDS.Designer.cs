// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.AddressManager {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("TargetsAndTargetGroupsDS")]
    public partial class TargetsAndTargetGroupsDS : global::System.Data.DataSet {
        private TargetsAndTargetGroupsDataTable tableTargetsAndTargetGroups;

        public TargetsAndTargetGroupsDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected TargetsAndTargetGroupsDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["TargetsAndTargetGroups"] != null)) { base.Tables.Add(new TargetsAndTargetGroupsDataTable(ds.Tables["TargetsAndTargetGroups"])); }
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
        public TargetsAndTargetGroupsDataTable TargetsAndTargetGroups { get { return this.tableTargetsAndTargetGroups; } }

        public override global::System.Data.DataSet Clone() {
            TargetsAndTargetGroupsDS cln = ((TargetsAndTargetGroupsDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableTargetsAndTargetGroups = ((TargetsAndTargetGroupsDataTable)(base.Tables["TargetsAndTargetGroups"]));
            if (((initTable == true) && (this.tableTargetsAndTargetGroups != null))) { this.tableTargetsAndTargetGroups.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "TargetsAndTargetGroupsDS";
            this.EnforceConstraints = true;
            this.tableTargetsAndTargetGroups = new TargetsAndTargetGroupsDataTable();
            base.Tables.Add(this.tableTargetsAndTargetGroups);
        }

        [global::System.Serializable()]
        public partial class TargetsAndTargetGroupsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnType;
            private global::System.Data.DataColumn columnImageUrl;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnon;
            private global::System.Data.DataColumn columnHidden;
            private global::System.Data.DataColumn columnAttributeValue;

            public TargetsAndTargetGroupsDataTable() {
                this.TableName = "TargetsAndTargetGroups";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal TargetsAndTargetGroupsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected TargetsAndTargetGroupsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }
            public global::System.Data.DataColumn ImageUrlColumn { get { return this.columnImageUrl; } }
            public global::System.Data.DataColumn DescriptionColumn { get { return this.columnDescription; } }
            public global::System.Data.DataColumn onColumn { get { return this.columnon; } }
            public global::System.Data.DataColumn HiddenColumn { get { return this.columnHidden; } }
            public global::System.Data.DataColumn AttributeValueColumn { get { return this.columnAttributeValue; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public TargetsAndTargetGroupsRow this[int index] { get { return ((TargetsAndTargetGroupsRow)(this.Rows[index])); } }

            public void AddTargetsAndTargetGroupsRow(TargetsAndTargetGroupsRow row) { this.Rows.Add(row); }

            public TargetsAndTargetGroupsRow FindByIDType(int ID, string Type) { return ((TargetsAndTargetGroupsRow)(this.Rows.Find(new object[] { ID, Type }))); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                TargetsAndTargetGroupsDataTable cln = ((TargetsAndTargetGroupsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new TargetsAndTargetGroupsDataTable(); }

            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnType = base.Columns["Type"];
                this.columnImageUrl = base.Columns["ImageUrl"];
                this.columnDescription = base.Columns["Description"];
                this.columnon = base.Columns["on"];
                this.columnHidden = base.Columns["Hidden"];
                this.columnAttributeValue = base.Columns["AttributeValue"];
            }

            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnImageUrl = new global::System.Data.DataColumn("ImageUrl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImageUrl);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnon = new global::System.Data.DataColumn("on", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnon);
                this.columnHidden = new global::System.Data.DataColumn("Hidden", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHidden);
                this.columnAttributeValue = new global::System.Data.DataColumn("AttributeValue", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttributeValue);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("TargetsAndTargetGroupsKey1", new global::System.Data.DataColumn[] { this.columnID, this.columnType }, true));
                this.columnID.AllowDBNull = false;
                this.columnType.AllowDBNull = false;
            }

            public TargetsAndTargetGroupsRow NewTargetsAndTargetGroupsRow() { return ((TargetsAndTargetGroupsRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new TargetsAndTargetGroupsRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(TargetsAndTargetGroupsRow); }

            public void RemoveTargetsAndTargetGroupsRow(TargetsAndTargetGroupsRow row) { this.Rows.Remove(row); }
        }

        public partial class TargetsAndTargetGroupsRow : global::System.Data.DataRow {
            private TargetsAndTargetGroupsDataTable tableTargetsAndTargetGroups;

            internal TargetsAndTargetGroupsRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableTargetsAndTargetGroups = ((TargetsAndTargetGroupsDataTable)(this.Table)); }

            public int ID { get { return ((int)(this[this.tableTargetsAndTargetGroups.IDColumn])); } set { this[this.tableTargetsAndTargetGroups.IDColumn] = value; } }

            public string Type { get { return ((string)(this[this.tableTargetsAndTargetGroups.TypeColumn])); } set { this[this.tableTargetsAndTargetGroups.TypeColumn] = value; } }

            public string ImageUrl {
                get { try { return ((string)(this[this.tableTargetsAndTargetGroups.ImageUrlColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ImageUrl' in table 'TargetsAndTargetGroups' is DBNull.", e); } }
                set { this[this.tableTargetsAndTargetGroups.ImageUrlColumn] = value; }
            }

            public string Description {
                get { try { return ((string)(this[this.tableTargetsAndTargetGroups.DescriptionColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Description' in table 'TargetsAndTargetGroups' is DBNull.", e); } }
                set { this[this.tableTargetsAndTargetGroups.DescriptionColumn] = value; }
            }

            public int on {
                get { try { return ((int)(this[this.tableTargetsAndTargetGroups.onColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'on' in table 'TargetsAndTargetGroups' is DBNull.", e); } }
                set { this[this.tableTargetsAndTargetGroups.onColumn] = value; }
            }

            public bool Hidden {
                get { try { return ((bool)(this[this.tableTargetsAndTargetGroups.HiddenColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'Hidden' in table 'TargetsAndTargetGroups' is DBNull.", e); } }
                set { this[this.tableTargetsAndTargetGroups.HiddenColumn] = value; }
            }

            public string AttributeValue {
                get { try { return ((string)(this[this.tableTargetsAndTargetGroups.AttributeValueColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'AttributeValue' in table 'TargetsAndTargetGroups' is DBNull.", e); } }
                set { this[this.tableTargetsAndTargetGroups.AttributeValueColumn] = value; }
            }
        }
    }
}
