// Typed DataSet: only the tables, columns and members that the code calls.
namespace ALRIDEX.Accelerator.Application {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("InstallConfiguration")]
    public partial class InstallConfiguration : global::System.Data.DataSet {
        private InstallDataTable tableInstall;

        public InstallConfiguration() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected InstallConfiguration(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Install"] != null)) { base.Tables.Add(new InstallDataTable(ds.Tables["Install"])); }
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
        public InstallDataTable Install { get { return this.tableInstall; } }

        public override global::System.Data.DataSet Clone() {
            InstallConfiguration cln = ((InstallConfiguration)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() { this.InitVars(true); }

        internal void InitVars(bool initTable) {
            this.tableInstall = ((InstallDataTable)(base.Tables["Install"]));
            if (((initTable == true) && (this.tableInstall != null))) { this.tableInstall.InitVars(); }
        }

        private void InitClass() {
            this.DataSetName = "InstallConfiguration";
            this.EnforceConstraints = true;
            this.tableInstall = new InstallDataTable();
            base.Tables.Add(this.tableInstall);
        }

        [global::System.Serializable()]
        public partial class InstallDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnConfigurationDatabasetVersion;
            private global::System.Data.DataColumn columnProductVersion;
            private global::System.Data.DataColumn columnDirectoryAlias;
            private global::System.Data.DataColumn columnIsPerfmonitorEnable;
            private global::System.Data.DataColumn columnIsConfigurationUpgrade;
            private global::System.Data.DataColumn columnIsConfigurationUninstalled;
            private global::System.Data.DataColumn columnIsConfigurationInstall;
            private global::System.Data.DataColumn columnAdministratorGroupOrUser;
            private global::System.Data.DataColumn columnUndefineID;
            private global::System.Data.DataColumn columnLegacyServer;
            private global::System.Data.DataColumn columnLegacyVersion;
            private global::System.Data.DataColumn columnLegacyInitialCatalog;
            private global::System.Data.DataColumn columnLegacyDirectoryServer;
            private global::System.Data.DataColumn columnLegacyV1Server;
            private global::System.Data.DataColumn columnLegacyV1Database;
            private global::System.Data.DataColumn columnIsCustomerInstall;
            private global::System.Data.DataColumn columnIsCustomerUpgrade;
            private global::System.Data.DataColumn columnIsCustomerUpgradeFailed;
            private global::System.Data.DataColumn columnIsCustomerInstalling;
            private global::System.Data.DataColumn columnIsCustomerUninstall;
            private global::System.Data.DataColumn columnIsCustomerInstalledFailed;
            private global::System.Data.DataColumn columnIsCustomerUpgrading;
            private global::System.Data.DataColumn columnDiscoverySystemCaseID;
            private global::System.Data.DataColumn columnCustodianManagerSystemCaseID;
            private global::System.Data.DataColumn columnComplianceSystemCaseID;
            private global::System.Data.DataColumn columnCustomerSystemCaseID;
            private global::System.Data.DataColumn columnIsCustodianManagerAvailable;

            public InstallDataTable() {
                this.TableName = "Install";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal InstallDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected InstallDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { this.InitVars(); }

            public global::System.Data.DataColumn ConfigurationDatabasetVersionColumn { get { return this.columnConfigurationDatabasetVersion; } }
            public global::System.Data.DataColumn ProductVersionColumn { get { return this.columnProductVersion; } }
            public global::System.Data.DataColumn DirectoryAliasColumn { get { return this.columnDirectoryAlias; } }
            public global::System.Data.DataColumn IsPerfmonitorEnableColumn { get { return this.columnIsPerfmonitorEnable; } }
            public global::System.Data.DataColumn IsConfigurationUpgradeColumn { get { return this.columnIsConfigurationUpgrade; } }
            public global::System.Data.DataColumn IsConfigurationUninstalledColumn { get { return this.columnIsConfigurationUninstalled; } }
            public global::System.Data.DataColumn IsConfigurationInstallColumn { get { return this.columnIsConfigurationInstall; } }
            public global::System.Data.DataColumn AdministratorGroupOrUserColumn { get { return this.columnAdministratorGroupOrUser; } }
            public global::System.Data.DataColumn UndefineIDColumn { get { return this.columnUndefineID; } }
            public global::System.Data.DataColumn LegacyServerColumn { get { return this.columnLegacyServer; } }
            public global::System.Data.DataColumn LegacyVersionColumn { get { return this.columnLegacyVersion; } }
            public global::System.Data.DataColumn LegacyInitialCatalogColumn { get { return this.columnLegacyInitialCatalog; } }
            public global::System.Data.DataColumn LegacyDirectoryServerColumn { get { return this.columnLegacyDirectoryServer; } }
            public global::System.Data.DataColumn LegacyV1ServerColumn { get { return this.columnLegacyV1Server; } }
            public global::System.Data.DataColumn LegacyV1DatabaseColumn { get { return this.columnLegacyV1Database; } }
            public global::System.Data.DataColumn IsCustomerInstallColumn { get { return this.columnIsCustomerInstall; } }
            public global::System.Data.DataColumn IsCustomerUpgradeColumn { get { return this.columnIsCustomerUpgrade; } }
            public global::System.Data.DataColumn IsCustomerUpgradeFailedColumn { get { return this.columnIsCustomerUpgradeFailed; } }
            public global::System.Data.DataColumn IsCustomerInstallingColumn { get { return this.columnIsCustomerInstalling; } }
            public global::System.Data.DataColumn IsCustomerUninstallColumn { get { return this.columnIsCustomerUninstall; } }
            public global::System.Data.DataColumn IsCustomerInstalledFailedColumn { get { return this.columnIsCustomerInstalledFailed; } }
            public global::System.Data.DataColumn IsCustomerUpgradingColumn { get { return this.columnIsCustomerUpgrading; } }
            public global::System.Data.DataColumn DiscoverySystemCaseIDColumn { get { return this.columnDiscoverySystemCaseID; } }
            public global::System.Data.DataColumn CustodianManagerSystemCaseIDColumn { get { return this.columnCustodianManagerSystemCaseID; } }
            public global::System.Data.DataColumn ComplianceSystemCaseIDColumn { get { return this.columnComplianceSystemCaseID; } }
            public global::System.Data.DataColumn CustomerSystemCaseIDColumn { get { return this.columnCustomerSystemCaseID; } }
            public global::System.Data.DataColumn IsCustodianManagerAvailableColumn { get { return this.columnIsCustodianManagerAvailable; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public InstallRow this[int index] { get { return ((InstallRow)(this.Rows[index])); } }

            public void AddInstallRow(InstallRow row) { this.Rows.Add(row); }

            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }

            public override global::System.Data.DataTable Clone() {
                InstallDataTable cln = ((InstallDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() { return new InstallDataTable(); }

            internal void InitVars() {
                this.columnConfigurationDatabasetVersion = base.Columns["ConfigurationDatabasetVersion"];
                this.columnProductVersion = base.Columns["ProductVersion"];
                this.columnDirectoryAlias = base.Columns["DirectoryAlias"];
                this.columnIsPerfmonitorEnable = base.Columns["IsPerfmonitorEnable"];
                this.columnIsConfigurationUpgrade = base.Columns["IsConfigurationUpgrade"];
                this.columnIsConfigurationUninstalled = base.Columns["IsConfigurationUninstalled"];
                this.columnIsConfigurationInstall = base.Columns["IsConfigurationInstall"];
                this.columnAdministratorGroupOrUser = base.Columns["AdministratorGroupOrUser"];
                this.columnUndefineID = base.Columns["UndefineID"];
                this.columnLegacyServer = base.Columns["LegacyServer"];
                this.columnLegacyVersion = base.Columns["LegacyVersion"];
                this.columnLegacyInitialCatalog = base.Columns["LegacyInitialCatalog"];
                this.columnLegacyDirectoryServer = base.Columns["LegacyDirectoryServer"];
                this.columnLegacyV1Server = base.Columns["LegacyV1Server"];
                this.columnLegacyV1Database = base.Columns["LegacyV1Database"];
                this.columnIsCustomerInstall = base.Columns["IsCustomerInstall"];
                this.columnIsCustomerUpgrade = base.Columns["IsCustomerUpgrade"];
                this.columnIsCustomerUpgradeFailed = base.Columns["IsCustomerUpgradeFailed"];
                this.columnIsCustomerInstalling = base.Columns["IsCustomerInstalling"];
                this.columnIsCustomerUninstall = base.Columns["IsCustomerUninstall"];
                this.columnIsCustomerInstalledFailed = base.Columns["IsCustomerInstalledFailed"];
                this.columnIsCustomerUpgrading = base.Columns["IsCustomerUpgrading"];
                this.columnDiscoverySystemCaseID = base.Columns["DiscoverySystemCaseID"];
                this.columnCustodianManagerSystemCaseID = base.Columns["CustodianManagerSystemCaseID"];
                this.columnComplianceSystemCaseID = base.Columns["ComplianceSystemCaseID"];
                this.columnCustomerSystemCaseID = base.Columns["CustomerSystemCaseID"];
                this.columnIsCustodianManagerAvailable = base.Columns["IsCustodianManagerAvailable"];
            }

            private void InitClass() {
                this.columnConfigurationDatabasetVersion = new global::System.Data.DataColumn("ConfigurationDatabasetVersion", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConfigurationDatabasetVersion);
                this.columnProductVersion = new global::System.Data.DataColumn("ProductVersion", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductVersion);
                this.columnDirectoryAlias = new global::System.Data.DataColumn("DirectoryAlias", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDirectoryAlias);
                this.columnIsPerfmonitorEnable = new global::System.Data.DataColumn("IsPerfmonitorEnable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsPerfmonitorEnable);
                this.columnIsConfigurationUpgrade = new global::System.Data.DataColumn("IsConfigurationUpgrade", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsConfigurationUpgrade);
                this.columnIsConfigurationUninstalled = new global::System.Data.DataColumn("IsConfigurationUninstalled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsConfigurationUninstalled);
                this.columnIsConfigurationInstall = new global::System.Data.DataColumn("IsConfigurationInstall", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsConfigurationInstall);
                this.columnAdministratorGroupOrUser = new global::System.Data.DataColumn("AdministratorGroupOrUser", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdministratorGroupOrUser);
                this.columnUndefineID = new global::System.Data.DataColumn("UndefineID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUndefineID);
                this.columnLegacyServer = new global::System.Data.DataColumn("LegacyServer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLegacyServer);
                this.columnLegacyVersion = new global::System.Data.DataColumn("LegacyVersion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLegacyVersion);
                this.columnLegacyInitialCatalog = new global::System.Data.DataColumn("LegacyInitialCatalog", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLegacyInitialCatalog);
                this.columnLegacyDirectoryServer = new global::System.Data.DataColumn("LegacyDirectoryServer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLegacyDirectoryServer);
                this.columnLegacyV1Server = new global::System.Data.DataColumn("LegacyV1Server", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLegacyV1Server);
                this.columnLegacyV1Database = new global::System.Data.DataColumn("LegacyV1Database", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLegacyV1Database);
                this.columnIsCustomerInstall = new global::System.Data.DataColumn("IsCustomerInstall", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsCustomerInstall);
                this.columnIsCustomerUpgrade = new global::System.Data.DataColumn("IsCustomerUpgrade", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsCustomerUpgrade);
                this.columnIsCustomerUpgradeFailed = new global::System.Data.DataColumn("IsCustomerUpgradeFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsCustomerUpgradeFailed);
                this.columnIsCustomerInstalling = new global::System.Data.DataColumn("IsCustomerInstalling", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsCustomerInstalling);
                this.columnIsCustomerUninstall = new global::System.Data.DataColumn("IsCustomerUninstall", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsCustomerUninstall);
                this.columnIsCustomerInstalledFailed = new global::System.Data.DataColumn("IsCustomerInstalledFailed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsCustomerInstalledFailed);
                this.columnIsCustomerUpgrading = new global::System.Data.DataColumn("IsCustomerUpgrading", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsCustomerUpgrading);
                this.columnDiscoverySystemCaseID = new global::System.Data.DataColumn("DiscoverySystemCaseID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiscoverySystemCaseID);
                this.columnCustodianManagerSystemCaseID = new global::System.Data.DataColumn("CustodianManagerSystemCaseID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustodianManagerSystemCaseID);
                this.columnComplianceSystemCaseID = new global::System.Data.DataColumn("ComplianceSystemCaseID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComplianceSystemCaseID);
                this.columnCustomerSystemCaseID = new global::System.Data.DataColumn("CustomerSystemCaseID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerSystemCaseID);
                this.columnIsCustodianManagerAvailable = new global::System.Data.DataColumn("IsCustodianManagerAvailable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsCustodianManagerAvailable);
            }

            public InstallRow NewInstallRow() { return ((InstallRow)(this.NewRow())); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new InstallRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(InstallRow); }

            public void RemoveInstallRow(InstallRow row) { this.Rows.Remove(row); }
        }

        public partial class InstallRow : global::System.Data.DataRow {
            private InstallDataTable tableInstall;

            internal InstallRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tableInstall = ((InstallDataTable)(this.Table)); }

            public float ConfigurationDatabasetVersion {
                get { try { return ((float)(this[this.tableInstall.ConfigurationDatabasetVersionColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ConfigurationDatabasetVersion' in table 'Install' is DBNull.", e); } }
                set { this[this.tableInstall.ConfigurationDatabasetVersionColumn] = value; }
            }

            public float ProductVersion {
                get { try { return ((float)(this[this.tableInstall.ProductVersionColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ProductVersion' in table 'Install' is DBNull.", e); } }
                set { this[this.tableInstall.ProductVersionColumn] = value; }
            }

            public string DirectoryAlias {
                get { try { return ((string)(this[this.tableInstall.DirectoryAliasColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'DirectoryAlias' in table 'Install' is DBNull.", e); } }
                set { this[this.tableInstall.DirectoryAliasColumn] = value; }
            }

            public bool IsPerfmonitorEnable {
                get { try { return ((bool)(this[this.tableInstall.IsPerfmonitorEnableColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'IsPerfmonitorEnable' in table 'Install' is DBNull.", e); } }
                set { this[this.tableInstall.IsPerfmonitorEnableColumn] = value; }
            }

            public bool IsConfigurationUpgrade {
                get { try { return ((bool)(this[this.tableInstall.IsConfigurationUpgradeColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'IsConfigurationUpgrade' in table 'Install' is DBNull.", e); } }
                set { this[this.tableInstall.IsConfigurationUpgradeColumn] = value; }
            }

            public bool IsConfigurationUninstalled {
                get { try { return ((bool)(this[this.tableInstall.IsConfigurationUninstalledColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'IsConfigurationUninstalled' in table 'Install' is DBNull.", e); } }
                set { this[this.tableInstall.IsConfigurationUninstalledColumn] = value; }
            }

            public bool IsConfigurationInstall {
                get { try { return ((bool)(this[this.tableInstall.IsConfigurationInstallColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'IsConfigurationInstall' in table 'Install' is DBNull.", e); } }
                set { this[this.tableInstall.IsConfigurationInstallColumn] = value; }
            }

            public string AdministratorGroupOrUser {
                get { try { return ((string)(this[this.tableInstall.AdministratorGroupOrUserColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'AdministratorGroupOrUser' in table 'Install' is DBNull.", e); } }
                set { this[this.tableInstall.AdministratorGroupOrUserColumn] = value; }
            }

            public int UndefineID {
                get { try { return ((int)(this[this.tableInstall.UndefineIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'UndefineID' in table 'Install' is DBNull.", e); } }
                set { this[this.tableInstall.UndefineIDColumn] = value; }
            }

            public string LegacyServer {
                get { try { return ((string)(this[this.tableInstall.LegacyServerColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'LegacyServer' in table 'Install' is DBNull.", e); } }
                set { this[this.tableInstall.LegacyServerColumn] = value; }
            }

            public string LegacyVersion {
                get { try { return ((string)(this[this.tableInstall.LegacyVersionColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'LegacyVersion' in table 'Install' is DBNull.", e); } }
                set { this[this.tableInstall.LegacyVersionColumn] = value; }
            }

            public string LegacyInitialCatalog {
                get { try { return ((string)(this[this.tableInstall.LegacyInitialCatalogColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'LegacyInitialCatalog' in table 'Install' is DBNull.", e); } }
                set { this[this.tableInstall.LegacyInitialCatalogColumn] = value; }
            }

            public string LegacyDirectoryServer {
                get { try { return ((string)(this[this.tableInstall.LegacyDirectoryServerColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'LegacyDirectoryServer' in table 'Install' is DBNull.", e); } }
                set { this[this.tableInstall.LegacyDirectoryServerColumn] = value; }
            }

            public string LegacyV1Server {
                get { try { return ((string)(this[this.tableInstall.LegacyV1ServerColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'LegacyV1Server' in table 'Install' is DBNull.", e); } }
                set { this[this.tableInstall.LegacyV1ServerColumn] = value; }
            }

            public string LegacyV1Database {
                get { try { return ((string)(this[this.tableInstall.LegacyV1DatabaseColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'LegacyV1Database' in table 'Install' is DBNull.", e); } }
                set { this[this.tableInstall.LegacyV1DatabaseColumn] = value; }
            }

            public bool IsCustomerInstall {
                get { try { return ((bool)(this[this.tableInstall.IsCustomerInstallColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'IsCustomerInstall' in table 'Install' is DBNull.", e); } }
                set { this[this.tableInstall.IsCustomerInstallColumn] = value; }
            }

            public bool IsCustomerUpgrade {
                get { try { return ((bool)(this[this.tableInstall.IsCustomerUpgradeColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'IsCustomerUpgrade' in table 'Install' is DBNull.", e); } }
                set { this[this.tableInstall.IsCustomerUpgradeColumn] = value; }
            }

            public bool IsCustomerUpgradeFailed {
                get { try { return ((bool)(this[this.tableInstall.IsCustomerUpgradeFailedColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'IsCustomerUpgradeFailed' in table 'Install' is DBNull.", e); } }
                set { this[this.tableInstall.IsCustomerUpgradeFailedColumn] = value; }
            }

            public bool IsCustomerInstalling {
                get { try { return ((bool)(this[this.tableInstall.IsCustomerInstallingColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'IsCustomerInstalling' in table 'Install' is DBNull.", e); } }
                set { this[this.tableInstall.IsCustomerInstallingColumn] = value; }
            }

            public bool IsCustomerUninstall {
                get { try { return ((bool)(this[this.tableInstall.IsCustomerUninstallColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'IsCustomerUninstall' in table 'Install' is DBNull.", e); } }
                set { this[this.tableInstall.IsCustomerUninstallColumn] = value; }
            }

            public bool IsCustomerInstalledFailed {
                get { try { return ((bool)(this[this.tableInstall.IsCustomerInstalledFailedColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'IsCustomerInstalledFailed' in table 'Install' is DBNull.", e); } }
                set { this[this.tableInstall.IsCustomerInstalledFailedColumn] = value; }
            }

            public bool IsCustomerUpgrading {
                get { try { return ((bool)(this[this.tableInstall.IsCustomerUpgradingColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'IsCustomerUpgrading' in table 'Install' is DBNull.", e); } }
                set { this[this.tableInstall.IsCustomerUpgradingColumn] = value; }
            }

            public int DiscoverySystemCaseID {
                get { try { return ((int)(this[this.tableInstall.DiscoverySystemCaseIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'DiscoverySystemCaseID' in table 'Install' is DBNull.", e); } }
                set { this[this.tableInstall.DiscoverySystemCaseIDColumn] = value; }
            }

            public int CustodianManagerSystemCaseID {
                get { try { return ((int)(this[this.tableInstall.CustodianManagerSystemCaseIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'CustodianManagerSystemCaseID' in table 'Install' is DBNull.", e); } }
                set { this[this.tableInstall.CustodianManagerSystemCaseIDColumn] = value; }
            }

            public int ComplianceSystemCaseID {
                get { try { return ((int)(this[this.tableInstall.ComplianceSystemCaseIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ComplianceSystemCaseID' in table 'Install' is DBNull.", e); } }
                set { this[this.tableInstall.ComplianceSystemCaseIDColumn] = value; }
            }

            public int CustomerSystemCaseID {
                get { try { return ((int)(this[this.tableInstall.CustomerSystemCaseIDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'CustomerSystemCaseID' in table 'Install' is DBNull.", e); } }
                set { this[this.tableInstall.CustomerSystemCaseIDColumn] = value; }
            }

            public bool IsCustodianManagerAvailable {
                get { try { return ((bool)(this[this.tableInstall.IsCustodianManagerAvailableColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'IsCustodianManagerAvailable' in table 'Install' is DBNull.", e); } }
                set { this[this.tableInstall.IsCustodianManagerAvailableColumn] = value; }
            }
        }

    }
}
