// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.Application {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("InstallArgumentDS")]
    public partial class InstallArgumentDS : global::System.Data.DataSet {
        private ArgsDataTable tableArgs;

        public InstallArgumentDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected InstallArgumentDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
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
            InstallArgumentDS cln = ((InstallArgumentDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableArgs = ((ArgsDataTable)(base.Tables["Args"]));
            if (((initTable == true) && (this.tableArgs != null))) { this.tableArgs.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "InstallArgumentDS";
            this.EnforceConstraints = true;
            this.tableArgs = new ArgsDataTable();
            base.Tables.Add(this.tableArgs);
        }

        [global::System.Serializable()]
        public partial class ArgsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnRoleType;
            private global::System.Data.DataColumn columnUseExistingDatabase;
            private global::System.Data.DataColumn columnDatabaseDataFolder;
            private global::System.Data.DataColumn columnDatabaseLogFolder;
            private global::System.Data.DataColumn columnDatabaseInitialSize;
            private global::System.Data.DataColumn columnDatabaseGrowingPercentage;
            private global::System.Data.DataColumn columnLogInitialSize;
            private global::System.Data.DataColumn columnLogGrowingPercentage;
            private global::System.Data.DataColumn columnLanguageID;
            private global::System.Data.DataColumn columnLicenseFile;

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

            public global::System.Data.DataColumn RoleTypeColumn { get { return this.columnRoleType; } }
            public global::System.Data.DataColumn UseExistingDatabaseColumn { get { return this.columnUseExistingDatabase; } }
            public global::System.Data.DataColumn DatabaseDataFolderColumn { get { return this.columnDatabaseDataFolder; } }
            public global::System.Data.DataColumn DatabaseLogFolderColumn { get { return this.columnDatabaseLogFolder; } }
            public global::System.Data.DataColumn DatabaseInitialSizeColumn { get { return this.columnDatabaseInitialSize; } }
            public global::System.Data.DataColumn DatabaseGrowingPercentageColumn { get { return this.columnDatabaseGrowingPercentage; } }
            public global::System.Data.DataColumn LogInitialSizeColumn { get { return this.columnLogInitialSize; } }
            public global::System.Data.DataColumn LogGrowingPercentageColumn { get { return this.columnLogGrowingPercentage; } }
            public global::System.Data.DataColumn LanguageIDColumn { get { return this.columnLanguageID; } }
            public global::System.Data.DataColumn LicenseFileColumn { get { return this.columnLicenseFile; } }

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
                this.columnRoleType = base.Columns["RoleType"];
                this.columnUseExistingDatabase = base.Columns["UseExistingDatabase"];
                this.columnDatabaseDataFolder = base.Columns["DatabaseDataFolder"];
                this.columnDatabaseLogFolder = base.Columns["DatabaseLogFolder"];
                this.columnDatabaseInitialSize = base.Columns["DatabaseInitialSize"];
                this.columnDatabaseGrowingPercentage = base.Columns["DatabaseGrowingPercentage"];
                this.columnLogInitialSize = base.Columns["LogInitialSize"];
                this.columnLogGrowingPercentage = base.Columns["LogGrowingPercentage"];
                this.columnLanguageID = base.Columns["LanguageID"];
                this.columnLicenseFile = base.Columns["LicenseFile"];
            }

            private void InitClass() {
                this.columnRoleType = new global::System.Data.DataColumn("RoleType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoleType);
                this.columnUseExistingDatabase = new global::System.Data.DataColumn("UseExistingDatabase", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUseExistingDatabase);
                this.columnDatabaseDataFolder = new global::System.Data.DataColumn("DatabaseDataFolder", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatabaseDataFolder);
                this.columnDatabaseLogFolder = new global::System.Data.DataColumn("DatabaseLogFolder", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatabaseLogFolder);
                this.columnDatabaseInitialSize = new global::System.Data.DataColumn("DatabaseInitialSize", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatabaseInitialSize);
                this.columnDatabaseGrowingPercentage = new global::System.Data.DataColumn("DatabaseGrowingPercentage", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatabaseGrowingPercentage);
                this.columnLogInitialSize = new global::System.Data.DataColumn("LogInitialSize", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogInitialSize);
                this.columnLogGrowingPercentage = new global::System.Data.DataColumn("LogGrowingPercentage", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogGrowingPercentage);
                this.columnLanguageID = new global::System.Data.DataColumn("LanguageID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLanguageID);
                this.columnLicenseFile = new global::System.Data.DataColumn("LicenseFile", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLicenseFile);
            }

            public ArgsRow NewArgsRow() { return ((ArgsRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ArgsRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(ArgsRow); }

            public void RemoveArgsRow(ArgsRow row) { this.Rows.Remove(row); }
        }

        public partial class ArgsRow : global::System.Data.DataRow {
            private ArgsDataTable tableArgs;

            internal ArgsRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableArgs = ((ArgsDataTable)(this.Table)); }

            public int RoleType {
                get { try { return ((int)(this[this.tableArgs.RoleTypeColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'RoleType' in table 'Args' is DBNull.", e); } }
                set { this[this.tableArgs.RoleTypeColumn] = value; }
            }

            public bool UseExistingDatabase {
                get { try { return ((bool)(this[this.tableArgs.UseExistingDatabaseColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'UseExistingDatabase' in table 'Args' is DBNull.", e); } }
                set { this[this.tableArgs.UseExistingDatabaseColumn] = value; }
            }

            public string DatabaseDataFolder {
                get { try { return ((string)(this[this.tableArgs.DatabaseDataFolderColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'DatabaseDataFolder' in table 'Args' is DBNull.", e); } }
                set { this[this.tableArgs.DatabaseDataFolderColumn] = value; }
            }

            public string DatabaseLogFolder {
                get { try { return ((string)(this[this.tableArgs.DatabaseLogFolderColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'DatabaseLogFolder' in table 'Args' is DBNull.", e); } }
                set { this[this.tableArgs.DatabaseLogFolderColumn] = value; }
            }

            public int DatabaseInitialSize {
                get { try { return ((int)(this[this.tableArgs.DatabaseInitialSizeColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'DatabaseInitialSize' in table 'Args' is DBNull.", e); } }
                set { this[this.tableArgs.DatabaseInitialSizeColumn] = value; }
            }

            public int DatabaseGrowingPercentage {
                get { try { return ((int)(this[this.tableArgs.DatabaseGrowingPercentageColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'DatabaseGrowingPercentage' in table 'Args' is DBNull.", e); } }
                set { this[this.tableArgs.DatabaseGrowingPercentageColumn] = value; }
            }

            public int LogInitialSize {
                get { try { return ((int)(this[this.tableArgs.LogInitialSizeColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'LogInitialSize' in table 'Args' is DBNull.", e); } }
                set { this[this.tableArgs.LogInitialSizeColumn] = value; }
            }

            public int LogGrowingPercentage {
                get { try { return ((int)(this[this.tableArgs.LogGrowingPercentageColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'LogGrowingPercentage' in table 'Args' is DBNull.", e); } }
                set { this[this.tableArgs.LogGrowingPercentageColumn] = value; }
            }

            public string LanguageID {
                get { try { return ((string)(this[this.tableArgs.LanguageIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'LanguageID' in table 'Args' is DBNull.", e); } }
                set { this[this.tableArgs.LanguageIDColumn] = value; }
            }

            public string LicenseFile {
                get { try { return ((string)(this[this.tableArgs.LicenseFileColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'LicenseFile' in table 'Args' is DBNull.", e); } }
                set { this[this.tableArgs.LicenseFileColumn] = value; }
            }
        }

    }
}
