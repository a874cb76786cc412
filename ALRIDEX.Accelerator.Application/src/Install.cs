/*
 * Installs, upgrades and reports the state of the configuration database and the per-customer SQL
 * Server databases, all through the Install class. A fresh install creates the physical database
 * from master, then RunScript feeds GO-separated script files through one SqlCommand bound to a
 * single transaction. An upgrade first reads the version stored in the database and runs only the
 * script pairs whose float thresholds lie above it, comparing against productVersion. Install
 * state lives in two places: the appSettings "State" key, which UpdateConfigurationKeys sets to
 * Installed, and each customer row's State, which the install and upgrade paths set at the end and
 * the Is* properties read back. After database work, config file helpers rewrite appSettings in
 * sibling executables' config files, and the pre-6 upgrade path copies legacy settings through a
 * key mapping table built on first use.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Configuration;
using Microsoft.Win32;
using System.Net.NetworkInformation;
using ALRIDEX.EnterpriseVault.Interop;
using Alvovio.Accelerator.DynamicSchemaManager;
using ALRIDEX.Accelerator.Configuration;
using ALRIDEX.Accelerator.Messages;
using ALRIDEX.Accelerator.Server;
using ALRIDEX.Accelerator.Common;
using EventMessageID = ALRIDEX.Accelerator.Messages.Resources.EventMessageID;
using ConfigKeys = ALRIDEX.Accelerator.Common.ConfigFileAccess.ConfigKeys;

namespace ALRIDEX.Accelerator.Application {
  /// <summary>
  /// Derives from MarshalByRefObject so callers in another application domain, or over remoting,
  /// work with one instance by reference instead of a serialized copy. Apart from keyMappings,
  /// which the migration path assigns on first use, no field is assigned after construction; most
  /// members open their own connections and keep no state between calls.
  /// </summary>
  public class Install : MarshalByRefObject {    
    /// <summary>
    /// Upgrade thresholds compared with the float read from a database: a database whose version is
    /// below a threshold runs the matching script pair. Parsing "8.02" with the invariant culture
    /// gives the same float as the literal 8.02F, so a database at exactly 8.02 skips the SP1 and
    /// SP2 steps (8.02 &lt; 8.02 is false) and runs SP3, SP4 and SP5.
    /// </summary>
    private const float VERSION_8_0 = 8F;
    private const float VERSION_8_0_SP_1 = 8.01F;
    private const float VERSION_8_0_SP_2 = 8.02F;
    private const float VERSION_8_0_SP_3 = 8.03F;
    private const float VERSION_8_0_SP_4 = 8.04F;
    private const float VERSION_8_0_SP_5 = 8.05F;
    /// <summary>
    /// Legacy-key lookup table that GetConfigKeyMappings builds on the first
    /// MigrateConfigurationSettings call; later migrations on the same instance reuse it.
    /// GetNewConfigurationInfoFromLegacyKey reads it without a null check, so it must be filled
    /// before any migration helper runs, which MigrateConfigurationSettings ensures.
    /// </summary>
    private DataSet keyMappings;
    /// <summary>
    /// Version stamped into every database this class installs or upgrades. Parsed with the
    /// invariant culture it is 8.0506, above VERSION_8_0_SP_5 (8.05), so an older database passes
    /// every threshold it is below and a database already at this value passes none. Changing it
    /// also moves NeedsUpgrade, both downgrade guards and the values written through
    /// usp_Version_upd and spConf_Version_upd.
    /// </summary>
    string productVersion = "8.0506";
    /// <summary>
    /// Base timeout in seconds. RunScript multiplies it by 172, giving 1,238,400 seconds per batch,
    /// and UpdateDatabase passes it unchanged to DynamicSchemaUpgrader.
    /// </summary>
    int CommandTimeout = 7200;
    /// <summary>
    /// Folder name, relative to the process's current directory rather than the application base,
    /// from which RunXMLFiles reads the per-language XML default files.
    /// </summary>
    private string CustomerSpecificDefaultsPathName = "CustomerSpecificDefaults";

    /// <summary>
    /// Every instance starts by calling TasksModuleInfo.DemandViewReportsForWebAccess, including
    /// the temporary instance NeedsUpgrade creates on each read. An exception from that call
    /// therefore also surfaces from the static state properties.
    /// </summary>
    public Install(){
      TasksModuleInfo.DemandViewReportsForWebAccess();
    }

    /// <summary>
    /// Compares an appSettings value with the wanted state ignoring case, so a stored "Installed"
    /// matches "INSTALLED". A missing key yields null and the ToUpper call throws. That exception
    /// is logged as a config file error and rethrown, so an absent State key is never read as
    /// false.
    /// </summary>
    private static bool TestStateKey(string KeyName, string StateToTest) {
      bool aResult = true;
      try {
        string StateKeyValue =  ConfigurationManager.AppSettings[KeyName];
        aResult = StateKeyValue.ToUpper() == StateToTest.ToUpper();
      }
      catch (Exception ex) {
        AcceleratorEvent.LogError(EventMessageID.Install_Config_File_Error, new object[] { ex });
        throw;
      }
      return aResult;
    }

    

    /// <summary>
    /// True when the State key says UPGRADED, or when the configuration database version differs
    /// from the product version. Because || short-circuits, the database is only queried, through
    /// NeedsUpgrade, when State is something else.
    /// </summary>
    public static bool IsConfigurationUpgrading {
      get {
        return TestStateKey("State", "UPGRADED") || NeedsUpgrade;
      }
    }

    /// <summary>
    /// Compares two floats: ProductVersion (8.0506) and the value spConf_VERSION_SEL returns.
    /// ConfigurationDatabasetVersion returns the product version on any error, so an unreachable or
    /// unconfigured database reports that no upgrade is needed.
    /// </summary>
    public static bool NeedsUpgrade {
      get {
        Install install = new Install();
        return install.ProductVersion != install.ConfigurationDatabasetVersion;
      }
    }

    /// <summary>
    /// Instance form of the static check, so a remote Install reference can read it and GetDS can
    /// copy it into the dataset row.
    /// </summary>
    public bool IsConfigurationUpgrade {
      get {
        return IsConfigurationUpgrading;
      }
    }

    /// <summary>
    /// True only when the State key equals UNINSTALLED, ignoring case; as with every TestStateKey
    /// caller, a missing State key throws instead of returning false.
    /// </summary>
    public bool IsConfigurationUninstalled {
      get {
        return TestStateKey("State", "UNINSTALLED");
      }
    }

    /// <summary>
    /// Reads the State key that UpdateConfigurationKeys sets to "Installed" after a configuration
    /// database install or update.
    /// </summary>
    public static bool IsConfigurationInstallDone {
      get {
        return TestStateKey("State", "INSTALLED");
      }
    }

    /// <summary>
    /// Accepts the license when either the discovery or the compliance check passes. Because ||
    /// short-circuits, aError holds the discovery message when that check succeeds and the
    /// compliance message otherwise, so a rejected license reports only the compliance check's
    /// error. Unlike LoadLicense, this method does not write the license to the configuration
    /// database.
    /// </summary>
    public bool ValidateLicenseFile(string LicenseFile, out string aError) {
      LicenseUtils.UpdateLicenseFile(LicenseFile);
      aError = "";
      if (LicenseUtils.CheckDiscoveryLicense(true, out aError) || LicenseUtils.CheckComplianceLicense(true, out aError)) {
        return true;
      }
      return false;
    }

    /// <summary>
    /// Stores the new license in the configuration database, reloads it and requires at least one
    /// of the two license checks to pass. On any exception, including the invalid-license one
    /// thrown here, the license read before the change is written back and reloaded, and the
    /// exception is rethrown. UpdateLicenseFile logs its own errors instead of throwing, so a
    /// failed save reaches the restore path only through the license checks or an exception from
    /// LicenseUtils.
    /// </summary>
    public void LoadLicense(string LicenseFile) {
      // Read before anything changes so the catch block can restore it. GetLicenseFile returns an
      // empty string when the stored value cannot be read, and in that case the restore writes an
      // empty string back.
      string Prev_LicenseFile = GetLicenseFile();
      try {
        UpdateLicenseFile(LicenseFile);
        LicenseUtils.UpdateLicenseFile();
        string error;
        if (!LicenseUtils.CheckDiscoveryLicense(true, out error)
            && !LicenseUtils.CheckComplianceLicense(true, out error)) {
          throw new Exception(String.Format("Invalid Licence file: {0}", error));
        }
      }
      catch (Exception) {
        // Failed to updated the license then go back to the previous one
        UpdateLicenseFile(Prev_LicenseFile);
        LicenseUtils.UpdateLicenseFile();
        throw;
      }
    }

    /// <summary>
    /// Points both AppConfig and the SSRS static settings at the given report server and timeout,
    /// then uploads template folders for each of four UI cultures. An application's templates are
    /// uploaded only when its service is installed on this machine. A machine with neither service
    /// uploads nothing; a machine with both makes eight InstallReportTemplates calls, each under
    /// its own trace timer.
    /// </summary>
    public void UploadReportTemplates(string ServerName, int TimeOut, string UserName, string Password) {
      using (TraceTimer timer = new TraceTimer(ATraceLevel.Low, "ServerReports Timer: Load all templates: ServerName {0} TimeOut {1} UserName {2}", ServerName, TimeOut, UserName)) {
        AppConfig.ReportServer = ServerName;
        SSRS.Server = ServerName;
        AppConfig.ReportServerTimeOut = TimeOut;
        SSRS.TimeOut = TimeOut;
        SSRS_Reports server = new SSRS_Reports();
        // Fixed culture list. Each entry is turned into a language subfolder by
        // LocalisationHelper.GetLanguageFolderFromUICultureWithoutEN, so adding a culture here
        // makes the loop look for a matching subfolder under every installed application's report
        // folder.
        String[] uiCultures = new String[] { "en-US", "ja-JP", "zh-CN", "zh-TW" };
        // Both checks run once, before the loop, so every culture sees the same answer even if a
        // service is installed partway through.
        bool discoveryServiceInstalledOnThisMachine = IsDiscoveryServiceInstalled();
        bool complianceServiceInstalledOnThisMachine = IsComplianceServiceInstalled();
        // Built by plain string concatenation onto the AppDomain's application base directory. The
        // language folder is appended after a further backslash inside the loop.
        String complianceReportsPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + @"\Compliance Reports";
        String discoveryReportsPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + @"\Discovery Reports";

        foreach (String uiCulture in uiCultures) {
          if (discoveryServiceInstalledOnThisMachine) {
            using (TraceTimer timerDetail = new TraceTimer(ATraceLevel.Low, "ServerReports Timer: Load templates for Application {0} Language {1} from {2}",
                                                           "Discovery", uiCulture, discoveryReportsPath)) {
              server.InstallReportTemplates(discoveryReportsPath + @"\" +
                                            LocalisationHelper.GetLanguageFolderFromUICultureWithoutEN(uiCulture),
                                            "Discovery", uiCulture, UserName, Password);
            }
          }
          if (complianceServiceInstalledOnThisMachine) {
            using (TraceTimer timerDetail =
              new TraceTimer(ATraceLevel.Low, "ServerReports Timer: Load templates for Application {0} Language {1} from {2}", "Compliance",
                             uiCulture, complianceReportsPath)) {
              server.InstallReportTemplates(complianceReportsPath + @"\" +
                                            LocalisationHelper.GetLanguageFolderFromUICultureWithoutEN(uiCulture),
                                            "Compliance", uiCulture, UserName, Password);
            }
          }
        }
      }
    }

    public static bool IsConfigurationInstallNotdone {
      get {
        return !IsConfigurationInstallDone;
      }
    }

    /// <summary>
    /// Snapshots the install state into a single-row InstallConfiguration dataset. When
    /// TasksModuleInfo.CustomerID is -1, no customer is looked up: the row gets fixed values
    /// (uninstalled, Discovery case 1, custodian manager case 4, Compliance case 2, customer case
    /// 1). Otherwise each flag and case ID comes from the properties and methods below, many of
    /// which query the configuration and customer databases. Any failure is logged and rethrown, so
    /// the caller never receives a partly filled dataset.
    /// </summary>
    public InstallConfiguration GetDS() {
      InstallConfiguration dsInstall = new InstallConfiguration();

      try {
        InstallConfiguration.InstallRow InstallInfo;
        InstallInfo = dsInstall.Install.NewInstallRow();
        // Each of the version reads opens its own configuration database connection, and the state
        // flags assigned below open further ones.
        InstallInfo.ConfigurationDatabasetVersion = ConfigurationDatabasetVersion;
        InstallInfo.ProductVersion = ProductVersion;
        InstallInfo.DirectoryAlias = DirectoryAlias;
        InstallInfo.IsPerfmonitorEnable = IsPerfmonitorEnable;
        InstallInfo.IsConfigurationUpgrade = IsConfigurationUpgrade;
        InstallInfo.IsConfigurationUninstalled = IsConfigurationUnInstall;
        InstallInfo.IsConfigurationInstall = IsConfigurationInstall;
        InstallInfo.IsConfigurationUninstalled = IsConfigurationUninstalled;
        InstallInfo.AdministratorGroupOrUser = AdministratorGroupOrUser;
        InstallInfo.UndefineID = UndefineID;
        InstallInfo.LegacyServer = GetLegacyServer;
        InstallInfo.LegacyVersion = GetLegacyVersion;
        InstallInfo.LegacyInitialCatalog = GetLegacyInitialCatalog;
        InstallInfo.LegacyDirectoryServer = GetLegacyDirectoryServer;
        InstallInfo.LegacyV1Server = GetLegacyV1Server;
        InstallInfo.LegacyV1Database = GetLegacyV1Database;

        // A CustomerID of -1 skips every customer-specific lookup, and no customer database is
        // opened.
        if (TasksModuleInfo.CustomerID == -1) {
          InstallInfo.IsCustomerInstall = false;
          InstallInfo.IsCustomerUpgrade = false;
          InstallInfo.IsCustomerUpgradeFailed = false;
          InstallInfo.IsCustomerInstalling = false;
          InstallInfo.IsCustomerUninstall = true;
          InstallInfo.IsCustomerInstalledFailed = false;
          InstallInfo.IsCustomerUpgrading = false;
          InstallInfo.DiscoverySystemCaseID = 1;
          InstallInfo.CustodianManagerSystemCaseID = 4;
          InstallInfo.ComplianceSystemCaseID = 2;
          InstallInfo.CustomerSystemCaseID = 1;
          InstallInfo.IsCustodianManagerAvailable = false;
        }
        else {
          // Each of these properties first repeats the configuration checks (State key and
          // version) before looking at the customer row, so a configuration that needs an upgrade
          // reports false for every customer flag.
          InstallInfo.IsCustomerInstall = IsInstall;
          InstallInfo.IsCustomerUpgrade = IsUpgrade;
          InstallInfo.IsCustomerUpgradeFailed = IsUpgradeFailed;
          InstallInfo.IsCustomerInstalling = IsInstalling;
          InstallInfo.IsCustomerUninstall = IsUninstall;
          InstallInfo.IsCustomerInstalledFailed = IsInstalledFailed;
          InstallInfo.IsCustomerUpgrading = IsUpgrading;

          // With no usable configuration, these lookups return their defaults (1, 1, 2, 1) without
          // opening the customer database.
          InstallInfo.DiscoverySystemCaseID = GetDiscoverySystemCaseID();
          InstallInfo.CustodianManagerSystemCaseID = GetCustodianManagerSystemCaseID();
          InstallInfo.ComplianceSystemCaseID = GetComplianceSystemCaseID();
          InstallInfo.CustomerSystemCaseID = GetCustomerSystemCaseID();
          InstallInfo.IsCustodianManagerAvailable = IsCustodianManagerAvailable;
        }

        dsInstall.Install.AddInstallRow(InstallInfo);
      }
      catch (Exception ex) {
        AcceleratorEvent.LogError(EventMessageID.Install_Creating_Install_DS_Failed, new object[] { ex });
        throw;
      }
      return dsInstall;
    }

    /// <summary>
    /// Plain negation of IsConfigurationInstall. It is not the same as IsConfigurationUninstalled:
    /// this is true for any State other than INSTALLED, including UPGRADED.
    /// </summary>
    public bool IsConfigurationUnInstall {
      get {
        return !IsConfigurationInstall;
      }
    }

    public bool IsConfigurationInstall {
      get {
        return IsConfigurationInstallDone;
      }
    }

    /// <summary>
    /// Returns false without reading the customer list until the configuration is installed and at
    /// the product version. Otherwise it is true when any customer row has the custodian manager
    /// type. The lookup goes through GetCustodianManagerConnection, so reading this property also
    /// performs that method's admin demand.
    /// </summary>
    public bool IsCustodianManagerAvailable {
      get {
        // default to false if no configuration is installed yet
        if (!IsConfigurationInstall || NeedsUpgrade)
          return false;

        bool CustodianManagerExists;
        string CustodianDSN, CustodianURL, AdminGroupOrUser;
        GetCustodianManagerConnection(out CustodianManagerExists, out CustodianDSN, out CustodianURL, out AdminGroupOrUser);
        return CustodianManagerExists;
      }
    }

    public void GetCustodianManagerConnection(out bool CustodianManagerExists, out string CustodianManagerDSN, out string CustodianURL, out string AdminGroupOrUser) {
      TasksModuleInfo.DemandAdminForWebAccess();

      CustodianManagerExists = false;
      CustodianManagerDSN = null;
      CustodianURL = null;
      AdminGroupOrUser = null;

      Customer customer = new ALRIDEX.Accelerator.Configuration.Customer();
      CustomerDS dsCustomer = customer.GetCustomerDS();
      foreach (CustomerDS.CustomerRow custRow in dsCustomer.Customer) {
        if (custRow.Type == (int)CustomerType.CustodianManager) {
          CustodianManagerExists = true;
          // The DSN is looked up by customer ID through TasksModuleInfo rather than read from the
          // row.
          CustodianManagerDSN = TasksModuleInfo.GetCustomerDSN(custRow.CustomerID.ToString());
          String protocol=null;
          // An absent or empty CustodianManagerWebSiteProtocol setting falls back to http. Any
          // other value, such as https, is placed verbatim before "://".
          if (ConfigurationManager.AppSettings["CustodianManagerWebSiteProtocol"] != null) {
            protocol = ConfigurationManager.AppSettings["CustodianManagerWebSiteProtocol"];
          }
          if (String.IsNullOrEmpty(protocol)) {
            protocol = "http";
          }
          CustodianURL = String.Format("{0}://{1}/{2}", protocol, custRow.IIS, custRow.VirtualDirectory);
          AdminGroupOrUser = custRow.AdministratorGroupOrUser;
        }
      }
    }

    /// <summary>
    /// False while the configuration is not installed or needs an upgrade. Otherwise the customer
    /// is chosen by application type: AS parses the numeric TasksModuleInfo.CustomerRef string, so
    /// a non-numeric reference throws FormatException, and AT uses TasksModuleInfo.CustomerID. Any
    /// other type throws. The other customer state properties below follow the same pattern.
    /// </summary>
    public bool IsUpgradeFailed {
      get {
        // if no Configuration install, then return false
        if (!IsConfigurationInstall || NeedsUpgrade)
          return false;
        switch (TasksModuleInfo.Type) {
          case ApplicationType.AS:
            int CustomerIDService = int.Parse(TasksModuleInfo.CustomerRef);
            return IsCustomerUpgradeFailedState(CustomerIDService);
          case ApplicationType.AT:
            return IsCustomerUpgradeFailedState(System.Convert.ToInt32(TasksModuleInfo.CustomerID));
          default:
            throw new System.Exception("invalid application type");
        }
      }
    }

    /// <summary>
    /// Same selection as IsUpgradeFailed, testing the customer row for the InstallFailed state.
    /// </summary>
    public bool IsInstalledFailed {
      get {
        // if no Configuration install, then return false
        if (!IsConfigurationInstall || NeedsUpgrade)
          return false;
        switch (TasksModuleInfo.Type) {
          case ApplicationType.AS:
            int CustomerIDService = int.Parse(TasksModuleInfo.CustomerRef);
            return IsCustomerInstalledFailedState(CustomerIDService);
          case ApplicationType.AT:
            return IsCustomerInstalledFailedState(System.Convert.ToInt32(TasksModuleInfo.CustomerID));
          default:
            throw new System.Exception("invalid application type");
        }
      }
    }

    /// <summary>
    /// Same selection as IsUpgradeFailed, testing for the Uninstalled state. GetDS copies this into
    /// IsCustomerUninstall, which is set to true only on its CustomerID -1 path.
    /// </summary>
    public bool IsUninstall {
      get {
        // if no Configuration install, then return false
        if (!IsConfigurationInstall || NeedsUpgrade)
          return false;
        switch (TasksModuleInfo.Type) {
          case ApplicationType.AS:
            int CustomerIDService = int.Parse(TasksModuleInfo.CustomerRef);
            return IsCustomerUninstallState(CustomerIDService);
          case ApplicationType.AT:
            return IsCustomerUninstallState(System.Convert.ToInt32(TasksModuleInfo.CustomerID));
          default:
            throw new System.Exception("invalid application type");
        }
      }
    }

    /// <summary>
    /// Same selection as IsUpgradeFailed, testing for the Installing state.
    /// </summary>
    public bool IsInstalling {
      get {
        // if no Configuration install, then return false
        if (!IsConfigurationInstall || NeedsUpgrade)
          return false;
        switch (TasksModuleInfo.Type) {
          case ApplicationType.AS:
            int CustomerIDService = int.Parse(TasksModuleInfo.CustomerRef);
            return IsCustomerInstallingState(CustomerIDService);
          case ApplicationType.AT:
            return IsCustomerInstallingState(System.Convert.ToInt32(TasksModuleInfo.CustomerID));
          default:
            throw new System.Exception("invalid application type");
        }
      }
    }

    /// <summary>
    /// Same selection as IsUpgradeFailed, testing for the Upgrading state.
    /// </summary>
    public bool IsUpgrading {
      get {
        // if no Configuration install, then return false
        if (!IsConfigurationInstall || NeedsUpgrade)
          return false;
        switch (TasksModuleInfo.Type) {
          case ApplicationType.AS:
            int CustomerIDService = int.Parse(TasksModuleInfo.CustomerRef);
            return IsCustomerUpgradingState(CustomerIDService);
          case ApplicationType.AT:
            return IsCustomerUpgradingState(System.Convert.ToInt32(TasksModuleInfo.CustomerID));
          default:
            throw new System.Exception("invalid application type");
        }
      }
    }

    /// <summary>
    /// Same selection as IsUpgradeFailed, testing for the Upgrade state. The AT branch passes
    /// TasksModuleInfo.CustomerID directly, without the Convert call the sibling properties use.
    /// </summary>
    public bool IsUpgrade {
      get {
        // if no Configuration install, then return false
        if (!IsConfigurationInstall || NeedsUpgrade)
          return false;
        switch (TasksModuleInfo.Type) {
          case ApplicationType.AS:
            int CustomerIDService = int.Parse(TasksModuleInfo.CustomerRef);
            return IsCustomerUpgradeState(CustomerIDService);
          case ApplicationType.AT:
            return IsCustomerUpgradeState(TasksModuleInfo.CustomerID);
          default:
            throw new System.Exception("invalid application type");
        }
      }
    }

    /// <summary>
    /// Customer ID 0 yields false without a query. Any other ID must match exactly one customer
    /// row: an unknown ID, or a lookup returning several rows, throws "Invalid customer ID". The
    /// next five state checks share this shape, while IsCustomerInstalled returns false instead of
    /// throwing.
    /// </summary>
    public bool IsCustomerUpgradeFailedState(int CustomerID) {
      if (CustomerID == 0)
        return false;
      Customer customer = new ALRIDEX.Accelerator.Configuration.Customer();
      CustomerDS dsCustomer = customer.GetCustomerDS(CustomerID);
      if (dsCustomer.Customer.Rows.Count == 1) {
        CustomerDS.CustomerRow row = (CustomerDS.CustomerRow)dsCustomer.Customer.Rows[0];
        return (row.State == (int)CustomerState.UpgradeFailed);
      }
      else {
        throw new System.Exception("Invalid customer ID");
      }
    }

    /// <summary>
    /// As IsCustomerUpgradeFailedState, comparing the row's State with InstallFailed.
    /// </summary>
    public bool IsCustomerInstalledFailedState(int CustomerID) {
      if (CustomerID == 0)
        return false;
      Customer customer = new ALRIDEX.Accelerator.Configuration.Customer();
      CustomerDS dsCustomer = customer.GetCustomerDS(CustomerID);
      if (dsCustomer.Customer.Rows.Count == 1) {
        CustomerDS.CustomerRow row = (CustomerDS.CustomerRow)dsCustomer.Customer.Rows[0];
        return (row.State == (int)CustomerState.InstallFailed);
      }
      else {
        throw new System.Exception("Invalid customer ID");
      }
    }

    /// <summary>
    /// As IsCustomerUpgradeFailedState, comparing the row's State with Uninstalled.
    /// </summary>
    public bool IsCustomerUninstallState(int CustomerID) {
      if (CustomerID == 0)
        return false;
      Customer customer = new ALRIDEX.Accelerator.Configuration.Customer();
      CustomerDS dsCustomer = customer.GetCustomerDS(CustomerID);
      if (dsCustomer.Customer.Rows.Count == 1) {
        CustomerDS.CustomerRow row = (CustomerDS.CustomerRow)dsCustomer.Customer.Rows[0];
        return (row.State == (int)CustomerState.Uninstalled);
      }
      else {
        throw new System.Exception("Invalid customer ID");
      }
    }

    /// <summary>
    /// As IsCustomerUpgradeFailedState, comparing the row's State with Installing.
    /// </summary>
    public bool IsCustomerInstallingState(int CustomerID) {
      if (CustomerID == 0)
        return false;
      Customer customer = new ALRIDEX.Accelerator.Configuration.Customer();
      CustomerDS dsCustomer = customer.GetCustomerDS(CustomerID);
      if (dsCustomer.Customer.Rows.Count == 1) {
        CustomerDS.CustomerRow row = (CustomerDS.CustomerRow)dsCustomer.Customer.Rows[0];
        return (row.State == (int)CustomerState.Installing);
      }
      else {
        throw new System.Exception("Invalid customer ID");
      }
    }

    /// <summary>
    /// As IsCustomerUpgradeFailedState, comparing the row's State with Upgrading.
    /// </summary>
    public bool IsCustomerUpgradingState(int CustomerID) {
      if (CustomerID == 0)
        return false;
      Customer customer = new ALRIDEX.Accelerator.Configuration.Customer();
      CustomerDS dsCustomer = customer.GetCustomerDS(CustomerID);
      if (dsCustomer.Customer.Rows.Count == 1) {
        CustomerDS.CustomerRow row = (CustomerDS.CustomerRow)dsCustomer.Customer.Rows[0];
        return (row.State == (int)CustomerState.Upgrading);
      }
      else {
        throw new System.Exception("Invalid customer ID");
      }
    }

    /// <summary>
    /// As IsCustomerUpgradeFailedState, comparing the row's State with Upgrade.
    /// </summary>
    public bool IsCustomerUpgradeState(int CustomerID) {
      if (CustomerID == 0)
        return false;
      Customer customer = new ALRIDEX.Accelerator.Configuration.Customer();
      CustomerDS dsCustomer = customer.GetCustomerDS(CustomerID);
      if (dsCustomer.Customer.Rows.Count == 1) {
        CustomerDS.CustomerRow row = (CustomerDS.CustomerRow)dsCustomer.Customer.Rows[0];
        return (row.State == (int)CustomerState.Upgrade);
      }
      else {
        throw new System.Exception("Invalid customer ID");
      }
    }

    /// <summary>
    /// Static so the static IsInstallDone can call it. Unlike the instance state checks above, an
    /// unknown customer ID or a lookup returning several rows returns false instead of throwing.
    /// </summary>
    public static bool IsCustomerInstalled(int CustomerID) {
      if (CustomerID == 0)
        return false;
      Customer customer = new ALRIDEX.Accelerator.Configuration.Customer();
      CustomerDS dsCustomer = customer.GetCustomerDS(CustomerID);
      if (dsCustomer.Customer.Rows.Count == 1) {
        CustomerDS.CustomerRow row = (CustomerDS.CustomerRow)dsCustomer.Customer.Rows[0];
        return (row.State == (int)CustomerState.Installed);
      }
      else {
        return false;
      }
    }

    /// <summary>
    /// Static gate used by the system case ID lookups. The State key must be INSTALLED, the
    /// configuration database must be at the product version, and the current customer row must be
    /// in the Installed state. A single read can open the configuration database and query the
    /// customer list.
    /// </summary>
    public static bool IsInstallDone {
      get {
        // if no Configuration install, then return false
        if (!IsConfigurationInstallDone || NeedsUpgrade)
          return false;
        switch (TasksModuleInfo.Type) {
          case ApplicationType.AS:
            int CustomerIDService = int.Parse(TasksModuleInfo.CustomerRef);
            return IsCustomerInstalled(CustomerIDService);
          case ApplicationType.AT:
            return IsCustomerInstalled(System.Convert.ToInt32(TasksModuleInfo.CustomerID));
          default:
            throw new System.Exception("invalid application type");
        }
      }
    }

    /// <summary>
    /// Requires both the INSTALLED configuration state and an Installed customer row, so before a
    /// customer install completes, GetDS reports false here even when the configuration itself is
    /// installed.
    /// </summary>
    public bool IsInstall {
      get {
        return IsConfigurationInstall && IsInstallDone;
      }
    }

    /// <summary>
    /// Admin-only entry point that never forces reuse of an existing database, so the
    /// UseExistingDatabase flag in the row's XmlParameters decides. UpdateDatabase calls the
    /// private overload with the force flag set when a database reports version 0.
    /// </summary>
    public void InstallCustomerDB(int CustomerID) {
      TasksModuleInfo.DemandAdminForWebAccess();

      InstallCustomerDB(CustomerID, false);
    }

    /// <summary>
    /// Installs or adopts the database of one customer row. Install arguments come from the row's
    /// XmlParameters, read into a DataSet whose first table's first row supplies the folders, sizes
    /// and growth percentages. A fresh database is created physically and then scripted. An
    /// existing one is probed for its version and, if it reports a version above zero, is upgraded
    /// or rejected and the method returns early. Only the scripted path ends by stamping
    /// productVersion, storing the customer GUID and marking the row Installed.
    /// </summary>
    private void InstallCustomerDB(int CustomerID, bool ForceExistingDB) {
      Customer customer = new ALRIDEX.Accelerator.Configuration.Customer();
      CustomerDS dsCustomer = customer.GetCustomerDS(CustomerID);
      // Exactly one row must come back; the message carries the ID so the log shows which customer
      // was asked for.
      if (dsCustomer.Customer.Count != 1) {
        throw new System.Exception("Invalid Customer ID: " + CustomerID.ToString());
      }
      CustomerDS.CustomerRow row = (CustomerDS.CustomerRow)dsCustomer.Customer.Rows[0];
      string ServerName = row.Server;
      string ArgsXML = row.XmlParameters;
      // ReadXml infers the table layout from the XML, so the column names read below must appear
      // as elements in the stored parameters, or the indexer throws.
      StringReader stringReader = new StringReader(ArgsXML);
      DataSet dsArgs = new DataSet();
      dsArgs.ReadXml(stringReader);
      if ((dsArgs.Tables.Count != 1) && (dsArgs.Tables[0].Rows.Count != 1)) {
        throw new System.Exception("Invalid arguments");
      }
      string InitialCatalog = row.InitialCatalog;
      string V1DSN = row.V1DSN;
      string DSN = row.DSN;
      // Folders are read as plain strings; an empty folder still reaches CREATE DATABASE and
      // produces a file name starting with a backslash.
      string DatabaseDataFolder = dsArgs.Tables[0].Rows[0]["DatabaseDataFolder"].ToString();
      string DatabaseLogFolder = dsArgs.Tables[0].Rows[0]["DatabaseLogFolder"].ToString();
      // ForceExistingDB overrides the stored flag, so a database that already exists is never
      // recreated. Convert.ToBoolean accepts "True" or "False" in any case, and throws on anything
      // else, including "1".
      bool UseExistingDatabase = ForceExistingDB || System.Convert.ToBoolean(dsArgs.Tables[0].Rows[0]["UseExistingDatabase"].ToString());
      // Sizes and growth values pass unchanged to CreatePhysicalDatabase, where -1 keeps its
      // defaults of 300 and 10%.
      int InitialDatabaseSize = System.Convert.ToInt32(dsArgs.Tables[0].Rows[0]["DatabaseInitialSize"]);
      int InitialLogFile = System.Convert.ToInt32(dsArgs.Tables[0].Rows[0]["LogInitialSize"]);
      int InitialDBDataFileGrowth = System.Convert.ToInt32(dsArgs.Tables[0].Rows[0]["DatabaseGrowingPercentage"]);
      int InitialDBLogFileGrowth = System.Convert.ToInt32(dsArgs.Tables[0].Rows[0]["LogGrowingPercentage"]);
      // -1 until the existing-database path reads the real version. The fresh-database path never
      // reads it.
      float vCur = -1;
      if (!UseExistingDatabase) {
        // Check Data or log folder exist ? if not create it
        // Doesn't work on cluster (so catch any exception)
        try {
          // The machine part of the server name is everything before the first backslash:
          // "DBHOST\INST1" gives "DBHOST". With no backslash, or one in the first position (index
          // 0), the whole name is kept.
          int index = ServerName.IndexOf("\\");
          string ComputerName = ServerName;
          if (index > 0) {
            ComputerName = ServerName.Substring(0, index);
          }
          // Folders are created only when the SQL Server instance runs on this machine: the host
          // name matches ignoring case, the name is "(local)" in any case, or it is exactly ".". A
          // remote server resolves the paths on its own disks, so no local check makes sense
          // there, and any error from this block is ignored.
          if (Environment.MachineName.ToUpper() == ComputerName.ToUpper()
            || ServerName.ToUpper() == "(LOCAL)"
            || ServerName == ".") {
            // We are on the same server then do the test

            // Data folder
            DirectoryInfo dirData = new DirectoryInfo(DatabaseDataFolder);
            if (!(dirData.Exists)) {
              dirData.Create();
            }
            // Log folder
            DirectoryInfo dirLog = new DirectoryInfo(DatabaseLogFolder);
            if (!(dirLog.Exists)) {
              dirLog.Create();
            }
          }
        }
        catch {
        }
      }

      // A non-empty V1DSN runs ComplianceV1Update.sql on that connection before any customer
      // database work. A failure there is logged and rethrown, so the customer database is never
      // created.
      if (V1DSN.Length > 0) {
        // Update the V1 Database
        customer.UpdateInfo(CustomerID, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.Install_UpdatingDatabase);
        // UpdateInfo is called first so the customer's progress text shows the update step while
        // the script runs.
        UpdateV1Database(CustomerID, V1DSN);
      }

      // Only a database that does not yet exist is created physically; the else branch adopts an
      // existing one.
      if (!UseExistingDatabase) {
        // Install Database of the customer
        customer.UpdateInfo(CustomerID, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.Install_CreatingCustomerDatabase);
        CreatePhysicalDatabase(ServerName, InitialCatalog, DSN, DatabaseDataFolder, DatabaseLogFolder, InitialDatabaseSize, InitialLogFile, InitialDBDataFileGrowth, InitialDBLogFileGrowth);
      }
      else {
        // Adopting an existing database. ARITHABORT is set outside any transaction, because SQL
        // Server refuses ALTER DATABASE inside a user transaction. The version probe then runs in
        // its own transaction, which is rolled back if the probe fails.
        SqlConnection conn = new SqlConnection(DSN);
        SqlTransaction myTranVersion = null;
        conn.Open();
        SqlCommand cmdTran = new SqlCommand(string.Format("ALTER DATABASE [{0}] SET ARITHABORT ON", QuoteIdentifier(conn.Database)), conn);
        // Each ad hoc statement here uses the connection's timeout, not the much longer script
        // timeout.
        cmdTran.CommandTimeout = cmdTran.Connection.ConnectionTimeout;
        cmdTran.ExecuteNonQuery();

        try {
          myTranVersion = conn.BeginTransaction("VERSIONDATABASE");
          SqlCommand cmdVersion = new SqlCommand();
          cmdVersion.Connection = conn;
          cmdVersion.Transaction = myTranVersion;
          // The version script is read from the running executable's directory, like every script
          // path in this class.
          string pathExe = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);
          string fileName = pathExe + @"\version.sql";
          RunScript(fileName, cmdVersion, row.CustomerID);
          cmdVersion.CommandText = "USP_VERSION_SEL";
          // USP_VERSION_SEL returns a value parsed with the invariant culture, so "5.04" reads as
          // 5.04 on any locale. A result of 0 or less skips the block below and falls through to
          // the full scripted install on this same database.
          vCur = float.Parse(cmdVersion.ExecuteScalar().ToString(), CultureInfo.InvariantCulture);
          myTranVersion.Commit();
        }
        catch {
          if (myTranVersion != null) {
            if (myTranVersion.Connection != null) {
              if (myTranVersion.Connection.State == ConnectionState.Open) {
                myTranVersion.Rollback();
              }
            }
          }
          throw;
        }

        // A positive version means the database already holds data. A Compliance database below
        // 5.1 is not upgraded: its stored version is overwritten with productVersion, and the row
        // is set to UpgradeFailed while keeping the old version in row.Version. Every other
        // database is upgraded in place, and in both cases the install returns here.
        if (vCur > 0) {
          if (vCur < 5.1F && row.Type == (int)CustomerType.Compliance) {
            UpdateDatabaseVersion(DSN, productVersion);
            row.State = (int)CustomerState.UpgradeFailed;
            row.Info = ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.Install_UpgradeFailed;
            row.Version = vCur.ToString();
            customer.UpdateCustomerDS(dsCustomer);
          }
          else {
            // UpgradeCustomerDB repeats the admin demand and the V1 update, so a row with a V1DSN
            // has its V1 script run twice on this path.
            UpgradeCustomerDB(row.CustomerID);
          }
          return;
        }
      }
      // Customer installation
      customer.UpdateInfo(CustomerID, string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.Install_BuildingCustomerDatabaseStep, 1));
      // Fresh install sequence: the scripts run in CreateDatabase, the local time zone goes to the
      // configuration database, and only then are the version, GUID and Installed state recorded.
      // A script failure throws before any of these updates, so the row's state is not changed by
      // this method.
      CreateDatabase(CustomerID, DSN, (CustomerType)row.Type, row.LanguageID);
      // Uses the configuration database connection string held by the Customer component, not the
      // customer DSN, and its own connection, outside the CreateDatabase transaction.
      WriteLocalTimeZoneToDB(customer.DSNConfiguration, (CustomerType)row.Type, CustomerID);

      UpdateDatabaseVersion(DSN, productVersion);
      // GetCustomerGUID traces and swallows its errors, so the row can store the default Guid
      // value if the stored procedure fails.
      row.CustomerGUID = GetCustomerGUID(DSN);
      row.State = (int)CustomerState.Installed;
      row.Info = ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.Install_CustomerDatabaseCreated;
      row.Version = productVersion;
      customer.UpdateCustomerDS(dsCustomer);
    }

    /// <summary>
    /// Runs ComplianceV1Update.sql against the given connection string in one transaction named
    /// UPDATEV1DATABASE; an empty V1DSN does nothing. On failure, the transaction is rolled back if
    /// its connection is still open, the error is logged with the password masked by HidePassword,
    /// and the exception is rethrown. The finally block closes and disposes the connection in every
    /// case.
    /// </summary>
    private void UpdateV1Database(int CustomerID, string V1DSN) {
      SqlConnection myConnection = null;
      SqlTransaction myTran = null;
      try {
        if (V1DSN != "") {
          string pathExe = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);
          string fileName = pathExe + @"\ComplianceV1Update.sql";
          myConnection = new SqlConnection();
          myConnection.ConnectionString = V1DSN;
          myConnection.Open();
          myTran = myConnection.BeginTransaction("UPDATEV1DATABASE");
          SqlCommand cmdTran = new SqlCommand();
          cmdTran.Connection = myConnection;
          cmdTran.Transaction = myTran;
          cmdTran.CommandType = CommandType.Text;
          // The customer ID makes RunScript post progress through Customer.UpdateInfo for every
          // batch of the V1 script.
          RunScript(fileName, cmdTran, CustomerID);
        }
        if (myTran != null) {
          myTran.Commit();
          myConnection.Close();
        }
      }
      catch (Exception ex) {
        if (myTran != null && myTran.Connection != null && myTran.Connection.State == ConnectionState.Open)
          myTran.Rollback();
        ALRIDEX.Accelerator.Common.AcceleratorEvent.LogError(EventMessageID.Install_V1DB_Upgrade_Start_Failed, new object[] { HidePassword(V1DSN), ex });
        throw;
      }
      finally {
        if (myConnection != null) {
          myConnection.Close();
          myConnection.Dispose();
          myConnection = null;
        }
      }
    }

    /// <summary>
    /// Creates the customer database through the master database of the same server, then sets
    /// ARITHABORT and turns Service Broker on if it is off. A value of -1 keeps the default: size
    /// 500 and growth 20 give "SIZE = 500, FILEGROWTH = 20%", while -1 for both gives "SIZE = 300,
    /// FILEGROWTH = 10%". SQL Server reads a SIZE without a unit as megabytes. Any failure is
    /// logged with the database and server names and rethrown, and a database already created is
    /// left in place.
    /// </summary>
    void CreatePhysicalDatabase(string SQLServer, string SQLDatabase, string ParameterDSN, string DbPath, string LogPath, int InitialDatabaseSize, int InitialLogFile, int InitialDBDataFileGrowth, int InitialDBLogFileGrowth) {
      SqlConnection aSQLConnection = null;
      try {
        ConnectionString csConnexion = new ConnectionString(ParameterDSN);
        string databaseSize = "300";
        string dbFileGrowth = "10%";
        string logSize = "300";
        string logFileGrowth = "10%";

        // Each of the four values is checked on its own, so a caller can override the data file
        // size while keeping the default growth.
        if (InitialDatabaseSize != -1)
          databaseSize = InitialDatabaseSize.ToString();
        if (InitialDBDataFileGrowth != -1)
          dbFileGrowth = InitialDBDataFileGrowth.ToString() + "%";
        if (InitialLogFile != -1)
          logSize = InitialLogFile.ToString();
        if (InitialDBLogFileGrowth != -1)
          logFileGrowth = InitialDBLogFileGrowth.ToString() + "%";

        string pathExe = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);
        string extendedCommand = "";
        // Keeps the server and credentials from ParameterDSN but targets master, because the
        // customer database named in the DSN does not exist yet.
        string DSNMasterDB = csConnexion.GetConnectionString("master");
        using (aSQLConnection = new SqlConnection(DSNMasterDB)) {
          string sqlCreateDBQuery = "";
          // Names go through QuoteIdentifier inside brackets and QuoteLiteral inside N'...'
          // strings, so a name a]b appears as [a]]b] and a name a'b appears as N'a''b_Data'. Files
          // are named <database>_Data.MDF and <database>_Log.LDF in the given folders.
          sqlCreateDBQuery = "CREATE DATABASE [" + QuoteIdentifier(SQLDatabase) + "]      ON (NAME = N'" +
                              QuoteLiteral(SQLDatabase) + "_Data', FILENAME = N'" +
                              QuoteLiteral(DbPath) + @"\" + QuoteLiteral(SQLDatabase) + "_Data.MDF', SIZE = " + databaseSize + ", FILEGROWTH = " +
                              dbFileGrowth + ")  LOG ON (NAME = N'" + QuoteLiteral(SQLDatabase) + "_Log',  FILENAME = N'" + QuoteLiteral(LogPath) +
                              @"\" + QuoteLiteral(SQLDatabase) + "_Log.LDF',  SIZE = " + logSize + ", FILEGROWTH = " + logFileGrowth +
                              ") " + extendedCommand;
          SqlCommand myCommand = new SqlCommand();
          myCommand.CommandType = CommandType.Text;
          myCommand.CommandText = sqlCreateDBQuery;
          aSQLConnection.Open();
          myCommand.Connection = aSQLConnection;
          // CREATE DATABASE runs with the connection timeout; a large initial size can take longer
          // to allocate than that.
          myCommand.CommandTimeout = myCommand.Connection.ConnectionTimeout;
          myCommand.ExecuteNonQuery();
          // ALTER DATABASE runs on the master connection outside any transaction, which SQL Server
          // requires for it.
          SqlCommand myCommandARITHABORT = new SqlCommand(string.Format("ALTER DATABASE [{0}] SET ARITHABORT ON", QuoteIdentifier(SQLDatabase)), aSQLConnection);
          myCommandARITHABORT.CommandTimeout = myCommandARITHABORT.Connection.ConnectionTimeout;
          myCommandARITHABORT.ExecuteNonQuery();
          // The broker check reads sys.databases, so ENABLE_BROKER runs only when the broker is
          // off. WITH ROLLBACK AFTER 5 SECONDS lets the ALTER proceed by rolling back other
          // sessions' open transactions after five seconds instead of waiting for them.
          SqlCommand myCommandBroker = new SqlCommand(string.Format("if (exists (select is_broker_enabled from sys.databases where name='{0}' and is_broker_enabled=0) ) ALTER DATABASE [{1}] SET ENABLE_BROKER WITH ROLLBACK AFTER 5 SECONDS", QuoteLiteral(SQLDatabase), QuoteIdentifier(SQLDatabase)), aSQLConnection);
          myCommandBroker.CommandTimeout = myCommandBroker.Connection.ConnectionTimeout;
          myCommandBroker.ExecuteNonQuery();
        }
      }
      catch (System.Exception ex) {
        AcceleratorEvent.LogError(EventMessageID.Install_Creating_Customer_Database_Failed, new object[] { SQLDatabase, SQLServer, ex });
        throw;
      }
    }

    /// <summary>
    /// Builds the schema and seed data of a new customer database inside one transaction named
    /// INSTALL DATABASE, so a failing script rolls back every earlier one. Scripts come from the
    /// executable's directory and run in a fixed order: utilities, schema, data, type-specific
    /// triggers and procedures, configuration scripts, reports, table localisation, type-specific
    /// indexes, UTC conversion and the three help scripts. LanguageID is resolved by
    /// CultureInfo.CreateSpecificCulture before the connection opens, so an unknown culture name
    /// throws before any database work.
    /// </summary>
    void CreateDatabase(int CustomerID, string DSN, CustomerType CustType, String LanguageID) {
      SqlConnection myConnection = null;
      SqlTransaction myTran = null;
      CultureInfo languageInformation = CultureInfo.CreateSpecificCulture(LanguageID);
      string pathExe = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);
      string manifestPath = pathExe + @"\CustomerLocalizableTablesManifest.xml";
      try {
        myConnection = new SqlConnection();
        myConnection.ConnectionString = DSN;
        myConnection.Open();
        SqlCommand cmdTran = new SqlCommand();
        myTran = myConnection.BeginTransaction("INSTALL DATABASE");
        cmdTran.Connection = myConnection;
        cmdTran.Transaction = myTran;

        string acceleratorDatabaseUtilities = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);
        string DatabaseFile = acceleratorDatabaseUtilities + @"\AcceleratorDatabase.sql";
        string DatabaseUtilitiesFile = acceleratorDatabaseUtilities + @"\AcceleratorDatabaseUtils.sql";
        string DataFile = acceleratorDatabaseUtilities + @"\AcceleratorData.sql";
        string DatabaseReportFile = acceleratorDatabaseUtilities + @"\ReportsDatabase.sql";
        String CA_HelpFile = acceleratorDatabaseUtilities + @"\CAHelp.sql";
        String DA_HelpFile = acceleratorDatabaseUtilities + @"\DAHelp.sql";
        String CM_HelpFile = acceleratorDatabaseUtilities + @"\CMHelp.sql";
        string DA_SpecificIndexesFile = acceleratorDatabaseUtilities + @"\DASpecificIndexes.sql";
        string CA_SpecificIndexesFile = acceleratorDatabaseUtilities + @"\CASpecificIndexes.sql";
        string NotificationTriggerFile = acceleratorDatabaseUtilities + @"\NotificationTriggers.sql";
        string UTCConversionFile = acceleratorDatabaseUtilities + @"\UTCConversion.sql";
        string CMConfigurationFile = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\AcceleratorConfigurationScripts.sql";
        // The utilities script runs before the schema script here and in UpdateDatabase, and every
        // later script shares cmdTran and the same transaction.
        RunScript(DatabaseUtilitiesFile, cmdTran, CustomerID);
        RunScript(DatabaseFile, cmdTran, CustomerID);
        RunScript(DataFile, cmdTran, CustomerID);
        // Only Compliance and Discovery customers get notification triggers. Discovery also runs
        // the ModifyNewDADatabase stored procedure before the configuration scripts, on the same
        // transaction.
        if (CustType == CustomerType.Compliance || CustType == CustomerType.Discovery) {
          RunScript(NotificationTriggerFile, cmdTran, CustomerID);
        }
        if (CustType == CustomerType.Discovery) {
          ModifyNewDADatabase(myConnection, myTran);
        }
        RunScript(CMConfigurationFile, cmdTran, CustomerID);
        RunScript(DatabaseReportFile, cmdTran, CustomerID);
        // Localisation runs on the same connection and transaction, after the scripts above have
        // created and filled the tables it localises.
        LocalisationHelper.LocalizeTables(manifestPath, myConnection, myTran, languageInformation, DatabaseType.Customer);
        if (CustType == CustomerType.Compliance) {
          RunScript(CA_SpecificIndexesFile, cmdTran, CustomerID);
        }
        if (CustType == CustomerType.Discovery) {
          RunScript(DA_SpecificIndexesFile, cmdTran, CustomerID);
        }
        // Called without a customer ID, so this one script posts no UpdateInfo progress for the
        // customer.
        RunScript(UTCConversionFile, cmdTran);
        RunScript(CA_HelpFile, cmdTran, CustomerID);
        RunScript(DA_HelpFile, cmdTran, CustomerID);
        RunScript(CM_HelpFile, cmdTran, CustomerID);
        // Custodian manager databases get a "Track History" row in tblConfig with value "1" only
        // if none exists, so a value the scripts have already written is kept.
        if (CustType == CustomerType.CustodianManager) {
          // History tracking key dependency on tblConfig table
          SqlCommand cmdHistTrackConfig = new SqlCommand(
            "IF NOT EXISTS (SELECT * FROM tblConfig WHERE [Key] = 'Track History') BEGIN " +
            "INSERT INTO tblConfig ([Key], Value) values ('Track History', '1') END"
            , myConnection);
          cmdHistTrackConfig.CommandTimeout = cmdHistTrackConfig.Connection.ConnectionTimeout;
          cmdHistTrackConfig.Transaction = myTran;
          cmdHistTrackConfig.ExecuteNonQuery();
          ATrace.WriteLine(this, ATraceLevel.Medium, string.Format("Set history tracking on for CM"));
        }
        // Version 0 is below VERSION_8_0_SP_1, so a new database always gets its daylight saving
        // rows, inside the install transaction.
        PopulateDTSDataTable(0, myConnection, myTran);
        // Changing the owner to the service account's login is best effort: a failure is logged as
        // a warning, and the method goes on to commit.
        try { // Set database owner
          SqlCommand cmdDBOwner = new SqlCommand(
            string.Format("EXEC dbo.sp_changedbowner @loginame = N'{0}', @map = false", QuoteLiteral(TasksModuleInfo.ServiceWindowIdentity().Name))
            , myConnection);
          cmdDBOwner.CommandTimeout = cmdDBOwner.Connection.ConnectionTimeout;
          cmdDBOwner.Transaction = myTran;
          cmdDBOwner.ExecuteNonQuery();
        }
        catch (System.Exception ex) {
          AcceleratorEvent.LogWarning(EventMessageID.Install_Customer_Database_SetDBOwner_Failed, new object[] {
            myConnection.DataSource, TasksModuleInfo.ServiceWindowIdentity().Name, ex
          });
        }
        // Nothing from the scripts is visible in the database until this commit; an exception from
        // any step above reaches the rollback instead.
        myTran.Commit();
      }
      catch (System.Exception ex) {
        if (myTran != null) {
          if (myTran.Connection != null) {
            if (myTran.Connection.State == ConnectionState.Open)
              myTran.Rollback();
          }
        }
        ALRIDEX.Accelerator.Common.AcceleratorEvent.LogError(EventMessageID.Install_Customer_Database_Creation_Failed, new object[] { HidePassword(DSN), ex });
        throw;
      }
      finally {
        try {
          // Runs after both commit and rollback, on the same connection. Any error it raises is
          // swallowed, including the one raised when the connection was never created.
          ChangeLegalHoldHint(myConnection);
        }
        catch {
        }
        if (myConnection != null) {
          myConnection.Close();
          myConnection.Dispose();
          myConnection = null;
        }
      }
    }

    /// <summary>
    /// Calls usp_CustomerGUID_Insert_Select and parses its scalar result as a Guid. Any failure,
    /// including a null result or a string that is not a Guid, is only traced, and the method
    /// returns the default Guid value.
    /// </summary>
    Guid GetCustomerGUID(string DSN) {
      Guid CustomerGUID;
      CustomerGUID = new Guid();

      SqlConnection myConnection = null;
      try {
        ATrace.WriteLine(this, ATraceLevel.Medium, "Getting Customer GUID from tblConfig");
        myConnection = new SqlConnection(DSN);
        myConnection.Open();
        SqlCommand command = new SqlCommand("usp_CustomerGUID_Insert_Select", myConnection);
        command.CommandType = CommandType.StoredProcedure;
        CustomerGUID = new Guid(command.ExecuteScalar().ToString());
      }
      catch (Exception ex) {
        ATrace.WriteLine(this, ATraceLevel.Medium, ex);
      }
      finally {
        if (myConnection != null) {
          myConnection.Close();
          myConnection.Dispose();
          myConnection = null;
        }
      }
      return CustomerGUID;
    }

    /// <summary>
    /// Writes Version through usp_Version_upd as a varchar(50) parameter on its own connection.
    /// Errors are traced and not rethrown, so callers go on to mark the customer installed even if
    /// the stamp failed.
    /// </summary>
    void UpdateDatabaseVersion(string DSN, string Version) {
      SqlConnection myConnection = null;
      try {
        ATrace.WriteLine(this, ATraceLevel.Medium, "Updating Database version to {0}", Version);
        myConnection = new SqlConnection(DSN);
        myConnection.Open();
        SqlCommand command = new SqlCommand("usp_Version_upd", myConnection);
        command.Parameters.Add("@Version", SqlDbType.VarChar, 50);
        command.Parameters["@Version"].Value = Version;
        command.CommandType = CommandType.StoredProcedure;
        command.ExecuteNonQuery();
      }
      catch (Exception ex) {
        ATrace.WriteLine(this, ATraceLevel.Medium, ex);
      }
      finally {
        if (myConnection != null) {
          myConnection.Close();
          myConnection.Dispose();
          myConnection = null;
        }
      }
    }

    /// <summary>
    /// Runs usp_DAReviewMarks_Update on the caller's connection and transaction, so it commits or
    /// rolls back with the rest of CreateDatabase.
    /// </summary>
    void ModifyNewDADatabase(SqlConnection conn, SqlTransaction aTrans) {
      ATrace.WriteLine(this, ATraceLevel.Medium, "Modifying new DA database");

      SqlCommand command = new SqlCommand("usp_DAReviewMarks_Update", conn);
      command.Transaction = aTrans;
      command.CommandType = CommandType.StoredProcedure;
      command.ExecuteNonQuery();
    }

    /// <summary>
    /// Admin-only. Requires exactly one customer row and reruns the V1 update script when that
    /// row's V1DSN is non-empty, without touching the customer database or the row.
    /// </summary>
    public void RunV1Scripts(int CustomerID) {
      TasksModuleInfo.DemandAdminForWebAccess();

      Customer customer = new ALRIDEX.Accelerator.Configuration.Customer();
      CustomerDS dsCustomer = customer.GetCustomerDS(CustomerID);
      if (dsCustomer.Customer.Count != 1) {
        throw new System.Exception("Invalid Customer ID: " + CustomerID.ToString());
      }
      CustomerDS.CustomerRow row = (CustomerDS.CustomerRow)dsCustomer.Customer.Rows[0];
      string V1DSN = row.V1DSN;
      if (V1DSN != "") {
        UpdateV1Database(CustomerID, V1DSN);
      }
    }

    /// <summary>
    /// Admin-only upgrade of one customer: the V1 database first, then UpdateDatabase, then the
    /// version stamp, the customer GUID, the Installed state, the info text and a forced customer
    /// sync. UpdateDatabase may itself divert to InstallCustomerDB for a database reporting version
    /// 0; this method still stamps and marks the row afterwards. An exception from UpdateDatabase
    /// skips every row update here.
    /// </summary>
    public void UpgradeCustomerDB(int CustomerID) {
      TasksModuleInfo.DemandAdminForWebAccess();

      Customer customer = new ALRIDEX.Accelerator.Configuration.Customer();
      CustomerDS dsCustomer = customer.GetCustomerDS(CustomerID);
      if (dsCustomer.Customer.Count != 1) {
        throw new System.Exception("Invalid Customer ID: " + CustomerID.ToString());
      }

      CustomerDS.CustomerRow row = (CustomerDS.CustomerRow)dsCustomer.Customer.Rows[0];
      // Update the V1 Database
      string V1DSN = row.V1DSN;
      if (V1DSN != "") {
        UpdateV1Database(CustomerID, V1DSN);
      }

      // and then the customer database
      UpdateDatabase(row);
      // Stamped after UpdateDatabase returns, so a database left at an intermediate version by a
      // failed upgrade keeps its old stamp and the ladder reruns from there next time.
      UpdateDatabaseVersion(row.DSN, productVersion);
      row.CustomerGUID = GetCustomerGUID(row.DSN);
      row.State = (int)CustomerState.Installed;
      row.Info = string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.Install_DatabaseUpgraded, productVersion);
      row.Version = productVersion;
      customer.UpdateCustomerDS(dsCustomer);
      // Runs only after the row has been saved as Installed.
      TasksModuleInfo.ForceCustomerSync();
    }

    /// <summary>
    /// Returns 1 while the configuration is not installed or needs upgrading, for example when a
    /// search task runs before installation. Otherwise it selects the customer by application type,
    /// as the state properties do, and dispatches on TasksModuleInfo.CustomerType.
    /// </summary>
    public int GetCustomerSystemCaseID() {
      // default if no Configuration install or installation,
      // which can happen when a search task runs
      if (!IsConfigurationInstall || NeedsUpgrade)
        return 1;

      switch (TasksModuleInfo.Type) {
        case ApplicationType.AS:
          int CustomerIDService = int.Parse(TasksModuleInfo.CustomerRef);
          return GetCustomerSystemCaseID(CustomerIDService, TasksModuleInfo.CustomerType);
        case ApplicationType.AT:
          return GetCustomerSystemCaseID(System.Convert.ToInt32(TasksModuleInfo.CustomerID), TasksModuleInfo.CustomerType);
        default:
          throw new System.Exception("invalid application type");
      }

    }

    public int GetCustomerSystemCaseID(int customerID, CustomerType customerType) {
      return GetCustomerSystemCaseID(customerID, customerType, false);
    }

    /// <summary>
    /// Compliance and Discovery query their own stored procedures; every other type, including
    /// custodian manager, gets 2 without a query. bIgnoreInstall passes through so that
    /// UpdateDatabase can query a customer database before IsInstallDone would allow it.
    /// </summary>
    public int GetCustomerSystemCaseID(int customerID, CustomerType customerType, bool bIgnoreInstall) {
      int aReturn = 2;
      switch (customerType) {
        case CustomerType.Compliance:
          aReturn = GetComplianceSystemCaseID(customerID, bIgnoreInstall);
          break;
        case CustomerType.Discovery:
          aReturn = GetDiscoverySystemCaseID(customerID, bIgnoreInstall);
          break;
        default:
          aReturn = 2;
          break;

      }
      return aReturn;
    }

    /// <summary>
    /// Decides whether UpdateDatabase must rerun the schema scripts. Only customers in the Upgraded
    /// state, or one of the three Analytics states, can skip them: their version history must
    /// exist, and its first record's checkpoint version must be at least the product version. Any
    /// other state, a missing history table or an empty history returns true. versionHistoryId is
    /// taken from that first record so UpdateDatabase can update it later; it stays 0 whenever the
    /// method returns before reading a record.
    /// </summary>
    bool IsFullCustomerUpgradeRequired(CustomerUpgrade customerUpgradeComponent,
                                CustomerDS.CustomerRow theCustomerRow,
                                out int versionHistoryId) {
      versionHistoryId = 0;

      if (theCustomerRow.State == (int)CustomerState.Upgraded ||
          theCustomerRow.State == (int)CustomerState.AnalyticsUpgraded ||
          theCustomerRow.State == (int)CustomerState.AnalyticsUpgradeFailed ||
          theCustomerRow.State == (int)CustomerState.AnalyticsUpgrading) {
        try {
          // Checked before reading the history, so a database that predates the history objects
          // never hits a missing-table SQL error here.
          if (!customerUpgradeComponent
              .IsVersionHistoryObjectsAvailable()) {
            return true;
          }

          CustomerDS.VersionHistoryDataTable versionHistoryRecords  =
            customerUpgradeComponent.GetCustomerVersionHistory();

          if (versionHistoryRecords == null
              || versionHistoryRecords.Rows.Count == 0) {
            ATrace.WriteLine(this, ATraceLevel.Medium,
               "Customer may be at pre SP2 version. No version history record found.");

            return true;
          }

          versionHistoryId = versionHistoryRecords[0].VersionID;
          // The checkpoint is stored as text. "8.0506" equals the product version and skips the
          // full upgrade; "8.04" is lower and forces it.
          float checkPointVersion =
            float.Parse(versionHistoryRecords[0].CheckPointVersion);
          ATrace.WriteLine(this, ATraceLevel.Medium,
              "Checkpoint version = {0}, Product version = {1}",
               checkPointVersion, ProductVersion);

          if (checkPointVersion < ProductVersion) {
            ATrace.WriteLine(this, ATraceLevel.Medium,
               "A newer build is being used, a full customer upgrade is required");

            return true;
          }
          else {
            ATrace.WriteLine(this, ATraceLevel.Medium,
               "Build being used is the same, a full customer upgrade is not required");

            return false;
          }
        }
        catch (SqlException ex) {
          ATrace.WriteLine(this, ATraceLevel.Medium, ex);
          throw;
        }
      }
      else {
        return true;
      }
    }

    /// <summary>
    /// Upgrades one customer database and returns the version it reported before the upgrade.
    /// Database options SQL Server will not change inside a transaction (ARITHABORT, Service
    /// Broker, SIMPLE recovery) are set first. The version probe, the script ladder, the owner
    /// change and the version history record then share one transaction named UPDATEDATABASE. After
    /// commit, pre-8.01 databases get their date conversions and Discovery customers start the
    /// dynamic schema upgrade, and the finally block sets the database back to FULL recovery
    /// whatever happened.
    /// </summary>
    float UpdateDatabase(CustomerDS.CustomerRow theCustomerRow) {
      // Update the customer DB
      StringReader stringReader = new StringReader(theCustomerRow.XmlParameters);
      InstallArgumentDS dsArgs = new InstallArgumentDS();
      dsArgs.ReadXml(stringReader);
      // The XmlParameters must hold exactly one Args row; its RoleType drives the Compliance role
      // migration further down.
      if (dsArgs.Args.Count != 1) {
        throw new System.Exception("Invalid arguments");
      }

      // Installs a delegate for fetching admin settings only if none is set, so an existing
      // delegate is kept; the migration helpers below go through ConfigSettings.
      if (ALRIDEX.Accelerator.Common.ConfigFileAccess.AdminGetDSDelegate == null)
        ConfigFileAccess.AdminGetDSDelegate =
            new ALRIDEX.Accelerator.Common.ConfigFileAccess.ConfigAccessGetDSDelegate(ALRIDEX.Accelerator.Common.AdminConfigCache.GetDSDelegate);

      InstallArgumentDS.ArgsRow argRow = (InstallArgumentDS.ArgsRow)dsArgs.Args.Rows[0];
      int oldRoleType = argRow.RoleType;
      float vCur = 1;
      Customer customer = null;
      // A customer ID of -1 leaves customer null, and the guarded UpdateInfo and UpdateState
      // progress calls below are then skipped.
      if (theCustomerRow.CustomerID != -1)
        customer = new ALRIDEX.Accelerator.Configuration.Customer();
      SqlConnection myConnection = null;
      SqlTransaction myTran = null;
      SqlCommand myCommand = null;

      try {
        // The language comes from AppConfig, not from the row, and is written into the row, which
        // UpgradeCustomerDB later saves along with the rest of the dataset.
        CultureInfo languageInformation = 
          CultureInfo.CreateSpecificCulture(AppConfig.LanguageID);
        theCustomerRow.LanguageID = AppConfig.LanguageID;

        string pathExe = 
          Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);
        string manifestPath = pathExe + @"\CustomerLocalizableTablesManifest.xml";

        myConnection = new SqlConnection();
        myConnection.ConnectionString = theCustomerRow.DSN;
        myConnection.Open();
        // Each of these three ALTER DATABASE statements runs before BeginTransaction, since SQL
        // Server rejects ALTER DATABASE inside a user transaction.
        SqlCommand cmdArithAbort = new SqlCommand(string.Format("ALTER DATABASE [{0}] SET ARITHABORT ON", QuoteIdentifier(myConnection.Database)), myConnection);
        cmdArithAbort.CommandTimeout = cmdArithAbort.Connection.ConnectionTimeout;
        cmdArithAbort.ExecuteNonQuery();

        SqlCommand cmdTSBBroker = new SqlCommand(string.Format("if (exists (select is_broker_enabled from sys.databases where name='{0}' and is_broker_enabled=0) ) ALTER DATABASE [{1}] SET ENABLE_BROKER WITH ROLLBACK AFTER 5 SECONDS", QuoteLiteral(myConnection.Database), QuoteIdentifier(myConnection.Database)), myConnection);
        cmdTSBBroker.CommandTimeout = cmdTSBBroker.Connection.ConnectionTimeout;
        cmdTSBBroker.ExecuteNonQuery();

        // Under SIMPLE recovery the log is truncated at checkpoints during the long upgrade. The
        // finally block sets FULL recovery again, even when the upgrade fails.
        myCommand = new SqlCommand(string.Format("ALTER DATABASE [{0}] SET RECOVERY SIMPLE", QuoteIdentifier(myConnection.Database)), myConnection);
        myCommand.CommandTimeout = myCommand.Connection.ConnectionTimeout;
        myCommand.ExecuteNonQuery();

        // From here until the commit, every statement, including script batches, runs under this
        // one transaction.
        myTran = myConnection.BeginTransaction("UPDATEDATABASE");
        SqlCommand cmdTran = new SqlCommand();
        cmdTran.Connection = myConnection;
        cmdTran.Transaction = myTran;
        cmdTran.CommandType = CommandType.Text;
        string acceleratorDatabaseUtilities = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);
        string DatabaseUtilitiesFile = acceleratorDatabaseUtilities + @"\AcceleratorDatabaseUtils.sql";
        string DatabaseFileUpdateCollation = acceleratorDatabaseUtilities + @"\AcceleratorDatabaseUpdateCollation.sql";
        string DatabaseFile = acceleratorDatabaseUtilities + @"\AcceleratorDatabaseUpdate.sql";
        string DataFile = acceleratorDatabaseUtilities + @"\AcceleratorDataUpdate.sql";
        string ReportsDBFile = acceleratorDatabaseUtilities + @"\ReportsDatabaseUpdate.sql";
        string DatabaseFile2 = acceleratorDatabaseUtilities + @"\AcceleratorDatabaseUpdate2.sql";
        string DataFile2 = acceleratorDatabaseUtilities + @"\AcceleratorDataUpdate2.sql";
        string DatabaseFileV5 = acceleratorDatabaseUtilities + @"\AcceleratorDatabaseUpdateV5.sql";
        string DataFileV5 = acceleratorDatabaseUtilities + @"\AcceleratorDataUpdateV5.sql";
        string DatabaseFileV5_1 = acceleratorDatabaseUtilities + @"\AcceleratorDatabaseUpdateV5_1.sql";
        string DataFileV5_1 = acceleratorDatabaseUtilities + @"\AcceleratorDataUpdateV5_1.sql";
        string DatabaseFileV5_1_1 = acceleratorDatabaseUtilities + @"\AcceleratorDatabaseUpdateV5_1_1.sql";
        string DataFileV5_1_1 = acceleratorDatabaseUtilities + @"\AcceleratorDataUpdateV5_1_1.sql";
        string DatabaseFileV5_1_2 = acceleratorDatabaseUtilities + @"\AcceleratorDatabaseUpdateV5_1_2.sql";
        string DataFileV5_1_2 = acceleratorDatabaseUtilities + @"\AcceleratorDataUpdateV5_1_2.sql";
        string DatabaseFileV6 = acceleratorDatabaseUtilities + @"\AcceleratorDatabaseUpdateV6.sql";
        string DataFileV6 = acceleratorDatabaseUtilities + @"\AcceleratorDataUpdateV6.sql";
        string DataFileV6UpdateJobCategory = acceleratorDatabaseUtilities + @"\AcceleratorUpdateJobCategoryV6.sql";
        string DatabaseFileV6_DA = acceleratorDatabaseUtilities + @"\AcceleratorDatabaseUpdateV6_DA.sql";
        string DataFileV6_DA = acceleratorDatabaseUtilities + @"\AcceleratorDataUpdateV6_DA.sql";
        string CA_HelpFile = acceleratorDatabaseUtilities + @"\CAHelp.sql";
        string DA_HelpFile = acceleratorDatabaseUtilities + @"\DAHelp.sql";
        string CM_HelpFile = acceleratorDatabaseUtilities + @"\CMHelp.sql";
        string UTCConversionFile = acceleratorDatabaseUtilities + @"\UTCConversion.sql";
        string versionFile = acceleratorDatabaseUtilities + @"\version.sql";
        string DatabaseFileV7 = acceleratorDatabaseUtilities + @"\AcceleratorDatabaseSchemaUpdateV7.sql";
        string DatabaseProgramsFile = acceleratorDatabaseUtilities + @"\AcceleratorDatabasePrograms.sql";
        string NotificationTriggerFile = acceleratorDatabaseUtilities + @"\NotificationTriggers.sql";
        string DatabaseViewsFile = acceleratorDatabaseUtilities + @"\AcceleratorDatabaseViews.sql";
        string DataFileV7 = acceleratorDatabaseUtilities + @"\AcceleratorDataUpdateV7.sql";
        string DatabaseFileV7_5 = acceleratorDatabaseUtilities + @"\AcceleratorDatabaseSchemaUpdateV7_5.sql";
        string DataFileV7_5 = acceleratorDatabaseUtilities + @"\AcceleratorDataUpdateV7_5.sql";
        string DatabaseFileV7_5SP1 = acceleratorDatabaseUtilities + @"\AcceleratorDatabaseSchemaUpdateV7_5SP1.sql";
        string DataFileV7_5SP1 = acceleratorDatabaseUtilities + @"\AcceleratorDataUpdateV7_5SP1.sql";
        string DatabaseFileV8 = acceleratorDatabaseUtilities + @"\AcceleratorDatabaseSchemaUpdateV8.sql";
        string DataFileV8 = acceleratorDatabaseUtilities + @"\AcceleratorDataUpdateV8.sql";
        string DA_SpecificIndexesFile = acceleratorDatabaseUtilities + @"\DASpecificIndexes.sql";
        string CA_SpecificIndexesFile = acceleratorDatabaseUtilities + @"\CASpecificIndexes.sql";
        string DatabaseFileV8_SP1 = acceleratorDatabaseUtilities + @"\AcceleratorDatabaseSchemaUpdateV8SP1.sql";
        string DataFileV8_SP1 = acceleratorDatabaseUtilities + @"\AcceleratorDataUpdateV8SP1.sql";
        string DatabaseFileV8_SP2 = acceleratorDatabaseUtilities + @"\AcceleratorDatabaseSchemaUpdateV8SP2.sql";
        string DataFileV8_SP2 = acceleratorDatabaseUtilities + @"\AcceleratorDataUpdateV8SP2.sql";
        string DatabaseFileV8_SP3 = acceleratorDatabaseUtilities + @"\AcceleratorDatabaseSchemaUpdateV8SP3.sql";
        string DataFileV8_SP3 = acceleratorDatabaseUtilities + @"\AcceleratorDataUpdateV8SP3.sql";
        string DatabaseFileV8_SP4 = acceleratorDatabaseUtilities + @"\AcceleratorDatabaseSchemaUpdateV8SP4.sql";
        string DataFileV8_SP4 = acceleratorDatabaseUtilities + @"\AcceleratorDataUpdateV8SP4.sql";
        string DatabaseFileV8_SP5 = acceleratorDatabaseUtilities + @"\AcceleratorDatabaseSchemaUpdateV8SP5.sql";
        string CMConfigurationFile = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\AcceleratorConfigurationScripts.sql";
        string PostInstallXMLConfigurationFile = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\AcceleratorPostInstallScriptsV8xx.sql";
        string TriggerFilesFile = acceleratorDatabaseUtilities + @"\AcceleratorDatabaseTriggers.sql";

        // version.sql runs first so that USP_VERSION_SEL can be called. Its result is kept as text
        // in vData for the version history record and as an invariant-culture float in vCur for
        // every threshold check.
        RunScript(versionFile, cmdTran, theCustomerRow.CustomerID);
        cmdTran.CommandText = "USP_VERSION_SEL";
        string vData = cmdTran.ExecuteScalar().ToString();
        vCur = float.Parse(vData, CultureInfo.InvariantCulture);

        // Works on the customer DSN; its history reads and writes are the only steps here, besides
        // the migration helpers, that go through another component.
        CustomerUpgrade customerUpgradeComponent = new CustomerUpgrade(theCustomerRow.DSN);
        int upgradeStatusId;
        bool isFullUpgradeRequired = IsFullCustomerUpgradeRequired(
                                               customerUpgradeComponent,
                                               theCustomerRow,
                                               out upgradeStatusId);

        // Schema work runs only when the stored version differs from the product version and
        // IsFullCustomerUpgradeRequired agrees. Otherwise control goes to the trace in the else
        // branch and then to the owner change and the post-commit steps.
        if (vCur != ProductVersion  && isFullUpgradeRequired != false) {
          // A version of 0 is treated as not installed. The probe transaction is committed and
          // cleared so the catch block will not roll it back, and the full install runs on this
          // same database with the existing-database flag forced. The finally block still sets
          // recovery back to FULL and closes this connection.
          if (vCur == 0) {
            // Force installation of customer DB
            myTran.Commit();
            myTran = null;
            InstallCustomerDB(theCustomerRow.CustomerID, true);
            return vCur;
          }
          // Downgrade guard: a database at 8.06, for example, is refused by this 8.0506 build. The
          // exception rolls back the transaction and is logged by the catch block.
          if (vCur > float.Parse(productVersion, CultureInfo.InvariantCulture)) {
            throw new System.Exception(string.Format("Downgrading the database is not supported, please install version {0} if you wish to use this database", vCur));
          }
          // Legacy steps for databases below version 5, in this order: collation update, two
          // schema scripts, two data scripts.
          if (vCur < 5)
            RunScript(DatabaseFileUpdateCollation, cmdTran, theCustomerRow.CustomerID);
          if (vCur < 5)
            RunScript(DatabaseFile, cmdTran, theCustomerRow.CustomerID);
          if (vCur < 5)
            RunScript(DatabaseFile2, cmdTran, theCustomerRow.CustomerID);
          if (vCur < 5)
            RunScript(DataFile, cmdTran, theCustomerRow.CustomerID);
          if (vCur < 5)
            RunScript(DataFile2, cmdTran, theCustomerRow.CustomerID);
          // The utilities script runs on every full upgrade, whatever the version, before anything
          // below calls its procedures.
          RunScript(DatabaseUtilitiesFile, cmdTran, theCustomerRow.CustomerID);

          int systemCaseID;
          // Discovery databases below 5.0, including version 0 from a repage run, use case 1
          // directly. Other databases query the customer database with bIgnoreInstall set, which
          // skips the IsInstallDone check.
          if (theCustomerRow.Type == (int)CustomerType.Discovery &&
              vCur < 5.0F) {
            // vCur could be zero if running the repage option in the
            // Manager - usually failed upgrades - so we need to account
            // for this to ensure the legacy migration functions.
            systemCaseID = 1;
          }
          else {
            systemCaseID = GetCustomerSystemCaseID(theCustomerRow.CustomerID,
                                                   (CustomerType)theCustomerRow.Type, true);
          }

          // Settings migration runs only for versions strictly between 0 and 6, and before the
          // versioned scripts below. It reads tblConfig through this transaction but writes the
          // new settings through ConfigSettings.
          if (vCur > 0 && vCur < 6.0F) {
            MigrateConfigurationSettings(theCustomerRow, systemCaseID, myConnection, myTran);
          }

          ATrace.WriteLine(this, ATraceLevel.Medium, string.Format("Disabling database triggers"));
          // Triggers are disabled for the versioned scripts; the triggers script runs near the end
          // of this block.
          SqlCommand cmdDisableTriggers = new SqlCommand("EXEC Util_DisableAllDatabaseTriggers", myConnection);
          cmdDisableTriggers.CommandTimeout = cmdDisableTriggers.Connection.ConnectionTimeout;
          cmdDisableTriggers.Transaction = myTran;
          cmdDisableTriggers.ExecuteNonQuery();
          ATrace.WriteLine(this, ATraceLevel.Medium, string.Format("Database triggers disabled"));

          // The V5 pair is skipped for 5.03 and 5.04 as well as for 5.10 and above. For example,
          // 4.9 runs it and 5.04 does not, and both then run the V5_1 pair because they are below
          // 5.11.
          if (vCur < 5.10F && vCur != 5.04F && vCur != 5.03F) {
            RunScript(DatabaseFileV5, cmdTran, theCustomerRow.CustomerID);
            RunScript(DataFileV5, cmdTran, theCustomerRow.CustomerID);
          }
          if (vCur < 5.11F) {
            RunScript(DatabaseFileV5_1, cmdTran, theCustomerRow.CustomerID);
            RunScript(DataFileV5_1, cmdTran, theCustomerRow.CustomerID);
          }

          // Runs for every Compliance upgrade whose arguments hold a RoleType other than -1,
          // whatever the version. The integer is formatted straight into the statement as
          // @OldRoleID.
          if (theCustomerRow.Type == (int)CustomerType.Compliance && oldRoleType != -1) {
            if (customer != null)
              customer.UpdateInfo(theCustomerRow.CustomerID,
                                string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.Install_MigratingRole, oldRoleType));
            SqlCommand cmdMigrateRole = new SqlCommand(string.Format("EXEC Util_UpgradeRoleToDepartmentReviewer @OldRoleID={0}", oldRoleType), myConnection);
            cmdMigrateRole.CommandTimeout = cmdMigrateRole.Connection.ConnectionTimeout;
            cmdMigrateRole.Transaction = myTran;
            cmdMigrateRole.ExecuteNonQuery();
          }
          // The 5.1.1 and 5.1.2 pairs share the 5.12 threshold, so a database below 5.12 runs all
          // four scripts in this order.
          if (vCur < 5.12F) {
            RunScript(DatabaseFileV5_1_1, cmdTran, theCustomerRow.CustomerID);
            RunScript(DataFileV5_1_1, cmdTran, theCustomerRow.CustomerID);
          }
          if (vCur < 5.12F) {
            RunScript(DatabaseFileV5_1_2, cmdTran, theCustomerRow.CustomerID);
            RunScript(DataFileV5_1_2, cmdTran, theCustomerRow.CustomerID);
          }
          // Below 6, Compliance databases also synchronise mark statuses after the V6 pair, with
          // progress posted first.
          if (vCur < 6) {
            RunScript(DatabaseFileV6, cmdTran, theCustomerRow.CustomerID);
            RunScript(DataFileV6, cmdTran, theCustomerRow.CustomerID);
            if (theCustomerRow.Type == (int)CustomerType.Compliance) {
              if (customer != null)
                customer.UpdateInfo(theCustomerRow.CustomerID,
                                  ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.Install_SynchronizingMarkStatuses);
              SqlCommand cmdSyncMarks = new SqlCommand("EXEC Util_SyncMarkStatusWithMark", myConnection);
              cmdSyncMarks.CommandTimeout = cmdSyncMarks.Connection.ConnectionTimeout;
              cmdSyncMarks.Transaction = myTran;
              cmdSyncMarks.ExecuteNonQuery();
            }
          }
          // The V6_DA pair has a different threshold per type: Discovery below 6.0041, Compliance
          // below 7.0. Other customer types never run it.
          if ((vCur < 6.0041F && theCustomerRow.Type == (int)CustomerType.Discovery) ||
              (vCur < 7.0F && theCustomerRow.Type == (int)CustomerType.Compliance)) {
            RunScript(DatabaseFileV6_DA, cmdTran, theCustomerRow.CustomerID);
            RunScript(DataFileV6_DA, cmdTran, theCustomerRow.CustomerID);
          }
          // Discovery databases below 6.11 run the queue cleanup procedure once, inside the
          // transaction.
          if (vCur < 6.11 && theCustomerRow.Type == (int)CustomerType.Discovery) {
            SqlCommand cmdQueueCleanup = new SqlCommand("EXEC usp_Search_Queues_Cleanup_TmpUtil", myConnection);
            cmdQueueCleanup.CommandTimeout = cmdQueueCleanup.Connection.ConnectionTimeout;
            cmdQueueCleanup.Transaction = myTran;
            cmdQueueCleanup.ExecuteNonQuery();
            ATrace.WriteLine(this, ATraceLevel.Medium, string.Format("Executed usp_Search_Queues_Cleanup_TmpUtil"));
          }
          // From here the ladder applies to every customer type. For example, a database at 7.5
          // skips V7 and V7_5, then runs 7.5 SP1, V8, and SP1 through SP5, where SP5 has only a
          // schema script.
          if (vCur < 7.1F) {
            RunScript(DatabaseFileV7, cmdTran, theCustomerRow.CustomerID);
            RunScript(DataFileV7, cmdTran, theCustomerRow.CustomerID);
          }
          if (vCur < 7.5F) {
            RunScript(DatabaseFileV7_5, cmdTran, theCustomerRow.CustomerID);
            RunScript(DataFileV7_5, cmdTran, theCustomerRow.CustomerID);
          }
          if (vCur < 7.52F) {
            RunScript(DatabaseFileV7_5SP1, cmdTran, theCustomerRow.CustomerID);
            RunScript(DataFileV7_5SP1, cmdTran, theCustomerRow.CustomerID);
          }
          if (vCur < VERSION_8_0) {
            RunScript(DatabaseFileV8, cmdTran, theCustomerRow.CustomerID);
            RunScript(DataFileV8, cmdTran, theCustomerRow.CustomerID);
          }
          if (vCur < VERSION_8_0_SP_1) {
            RunScript(DatabaseFileV8_SP1, cmdTran, theCustomerRow.CustomerID);
            RunScript(DataFileV8_SP1, cmdTran, theCustomerRow.CustomerID);
          }
          if (vCur < VERSION_8_0_SP_2) {
            RunScript(DatabaseFileV8_SP2, cmdTran, theCustomerRow.CustomerID);
            RunScript(DataFileV8_SP2, cmdTran, theCustomerRow.CustomerID);
          }
          if (vCur < VERSION_8_0_SP_3) {
            RunScript(DatabaseFileV8_SP3, cmdTran, theCustomerRow.CustomerID);
            RunScript(DataFileV8_SP3, cmdTran, theCustomerRow.CustomerID);
          }
          if (vCur < VERSION_8_0_SP_4) {
            RunScript(DatabaseFileV8_SP4, cmdTran, theCustomerRow.CustomerID);
            RunScript(DataFileV8_SP4, cmdTran, theCustomerRow.CustomerID);
          }
          if (vCur < VERSION_8_0_SP_5) {
            RunScript(DatabaseFileV8_SP5, cmdTran, theCustomerRow.CustomerID);
          }
          // Type-specific index scripts run on every full upgrade, not only when a version step is
          // crossed.
          if (theCustomerRow.Type == (int)CustomerType.Compliance) {
            RunScript(CA_SpecificIndexesFile, cmdTran, theCustomerRow.CustomerID);
          }
          if (theCustomerRow.Type == (int)CustomerType.Discovery) {
            RunScript(DA_SpecificIndexesFile, cmdTran, theCustomerRow.CustomerID);
          }

          // Views are recreated and refreshed through RefreshViews before the programs script
          // runs, so that script runs against the current views.
          RunScript(DatabaseViewsFile, cmdTran, theCustomerRow.CustomerID);
          RefreshViews(cmdTran);
          RunScript(DatabaseProgramsFile, cmdTran, theCustomerRow.CustomerID);
          // Compliance databases below 8.01 run usp_MigrateNologinUsersToDeactivated inside the
          // transaction.
          if (vCur < VERSION_8_0_SP_1 && theCustomerRow.Type == (int)CustomerType.Compliance) {
            SqlCommand cmdUpgradeTmpUtilUsers = new SqlCommand("exec usp_MigrateNologinUsersToDeactivated", myConnection);
            cmdUpgradeTmpUtilUsers.CommandTimeout = cmdUpgradeTmpUtilUsers.Connection.ConnectionTimeout;
            cmdUpgradeTmpUtilUsers.Transaction = myTran;
            cmdUpgradeTmpUtilUsers.ExecuteNonQuery();
          }

          // Writes through its own connection to the configuration database, so this setting is
          // not rolled back if the customer transaction later fails.
          WriteLocalTimeZoneToDB(customer.DSNConfiguration, (CustomerType)theCustomerRow.Type, theCustomerRow.CustomerID);
          RunScript(UTCConversionFile, cmdTran, theCustomerRow.CustomerID);

          RunScript(ReportsDBFile, cmdTran, theCustomerRow.CustomerID);
          RunScript(CA_HelpFile, cmdTran, theCustomerRow.CustomerID);
          RunScript(DA_HelpFile, cmdTran, theCustomerRow.CustomerID);
          RunScript(CM_HelpFile, cmdTran, theCustomerRow.CustomerID);

          // The job category update runs on every full upgrade, whatever the version.
          RunScript(DataFileV6UpdateJobCategory, cmdTran, theCustomerRow.CustomerID);

          LocalisationHelper.LocalizeTables(manifestPath, myConnection, myTran,
                                            languageInformation, DatabaseType.Customer);
          // The post-install and configuration scripts run after localisation, so they see the
          // localised tables.
          RunScript(PostInstallXMLConfigurationFile, cmdTran, theCustomerRow.CustomerID);
          RunScript(CMConfigurationFile, cmdTran, theCustomerRow.CustomerID);

          // Notification triggers = Used to notify when DiscoveredItemID has changed
          // and if one Appliance use the Grid view
          if (theCustomerRow.Type == (int)CustomerType.Compliance || theCustomerRow.Type == (int)CustomerType.Discovery) {
            // Compliance and Discovery customers get the notification triggers reapplied and then
            // run usp_DiscoveredItemSummary_Recalculate with 0 for Compliance and 1 for Discovery.
            RunScript(NotificationTriggerFile, cmdTran, theCustomerRow.CustomerID);
            // just to notify the grids call a procedure
            ATrace.WriteLine(this, ATraceLevel.Medium, "exec usp_DiscoveredItemSummary_Recalculate");
            string str_sql = string.Format("exec usp_DiscoveredItemSummary_Recalculate {0}",
                                           theCustomerRow.Type == (int)CustomerType.Compliance ? "0" : "1");
            SqlCommand myCommandRecalc = new SqlCommand(str_sql, myConnection);
            myCommandRecalc.CommandTimeout = myCommandRecalc.Connection.ConnectionTimeout;
            myCommandRecalc.Transaction = myTran;
            myCommandRecalc.ExecuteNonQuery();
          }

          // The triggers script runs after every versioned script and after the recalculation
          // above.
          RunScript(TriggerFilesFile, cmdTran, theCustomerRow.CustomerID);

          // A second view refresh, after all scripts and triggers, with the connection timeout
          // rather than the script timeout.
          SqlCommand cmdRefreshViews = new SqlCommand("exec Util_RefreshViews", myConnection);
          cmdRefreshViews.CommandTimeout = cmdRefreshViews.Connection.ConnectionTimeout;
          cmdRefreshViews.Transaction = myTran;
          cmdRefreshViews.ExecuteNonQuery();

          // Records the move from vData, the version text read at the start, to productVersion
          // inside the transaction. The new record's ID comes back in upgradeStatusId for the
          // update after commit.
          customerUpgradeComponent.CreateVersionHistoryRecord(
                                        vData,
                                        productVersion,
                                        null,
                                        out upgradeStatusId,
                                        myTran,
                                        myConnection);

        }
        else {
          // Reached when the versions match or IsFullCustomerUpgradeRequired said no; the owner
          // change, commit and post-commit steps still run.
          ATrace.WriteLine(ATraceLevel.Medium,
              "Customer state is {0}. Not performing DA schema upgrade",
              ((CustomerState)theCustomerRow.State).ToString());
        }

        // Same best-effort owner change as CreateDatabase: a failure is traced and logged as a
        // warning, and the commit still runs.
        try { // Set database owner
          SqlCommand cmdDBOwner = new SqlCommand(
            string.Format("EXEC dbo.sp_changedbowner @loginame = N'{0}', @map = false", QuoteLiteral(TasksModuleInfo.ServiceWindowIdentity().Name))
            , myConnection);
          cmdDBOwner.CommandTimeout = cmdDBOwner.Connection.ConnectionTimeout;
          cmdDBOwner.Transaction = myTran;
          cmdDBOwner.ExecuteNonQuery();
        }
        catch (System.Exception ex) {
          ATrace.WriteLine(this, ATraceLevel.Medium, ALRIDEX.Accelerator.Messages.Resources.EventMessageText(EventMessageID.Install_Customer_Database_SetDBOwner_Failed), myConnection.DataSource, TasksModuleInfo.ServiceWindowIdentity().Name, ex);
          AcceleratorEvent.LogWarning(EventMessageID.Install_Customer_Database_SetDBOwner_Failed, new object[] {
            myConnection.DataSource, TasksModuleInfo.ServiceWindowIdentity().Name, ex
          });
        }

        // Clearing myTran after the commit keeps the catch block from rolling back a finished
        // transaction if a later step throws.
        myTran.Commit();
        myTran = null;

        // Below 8.01, the daylight table is filled and stored dates are converted after commit, on
        // a fresh connection and outside any transaction. A CommandTimeout of 0 lets these
        // conversions run without a time limit.
        if (vCur < VERSION_8_0_SP_1) {
          using (SqlConnection conn = new SqlConnection(theCustomerRow.DSN)) {
            conn.Open();
            
            PopulateDTSDataTable(vCur, conn, null);

            if (customer != null)
              customer.UpdateInfo(theCustomerRow.CustomerID, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.Install_UpdateDateToUTC);
            
            SqlCommand cmd = new SqlCommand("exec usp_ConvertDatesDefault", conn);
            cmd.CommandTimeout = 0;
            cmd.ExecuteNonQuery();
            
            cmd = new SqlCommand("exec usp_ConvertDatesToUTC", conn);
            cmd.CommandTimeout = 0;
            cmd.ExecuteNonQuery();                        
          }
        }
        
        // Discovery customers move to AnalyticsUpgrading, and the dynamic schema upgrade starts
        // with the customer GUID, the product version, the version before this upgrade and the
        // base timeout.
        if (theCustomerRow.Type == (int)CustomerType.Discovery) {
          ATrace.WriteLine(ATraceLevel.Medium, "Starting dynamic schema upgrade...");
          if (customer != null)
            customer.UpdateState(theCustomerRow.CustomerID, CustomerState.AnalyticsUpgrading, ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.AnalyticsUpgrading);
          DynamicSchemaUpgrader schemaUpgrader =
              new DynamicSchemaUpgrader(theCustomerRow.CustomerID, theCustomerRow.CustomerGUID, ProductVersion, vCur, CommandTimeout);
          schemaUpgrader.Start();
        }

        // upgradeStatusId is positive either because the history record above was created or
        // because IsFullCustomerUpgradeRequired found an existing record when it skipped the
        // scripts.
        if (upgradeStatusId > 0) {
          customerUpgradeComponent.UpdateVersionHistoryRecord(
                                        upgradeStatusId,
                                        ProductVersion.ToString());
        }

      } catch (System.Exception ex) {
        // Rolls back only while the transaction is still open; after the commit, myTran is null
        // and nothing is undone.
        if (myTran != null) {
          if (myTran.Connection != null) {
            if (myTran.Connection.State == ConnectionState.Open) {
              myTran.Rollback();
            }
          }
        }
        ALRIDEX.Accelerator.Messages.Resources.EventMessageID eventID = ALRIDEX.Accelerator.Messages.Resources.EventMessageID.Install_Customer_Database_Update_Failed;
        AcceleratorEvent.LogError(eventID, new object[] { ex });
        throw;
      }
      finally {
        // The hint change and the FULL recovery reset run after success and failure alike. Errors
        // from the hint are swallowed; errors from the recovery change are not.
        try {
          ChangeLegalHoldHint(myConnection);
        }
        catch {
        }
        myCommand = new SqlCommand(string.Format("ALTER DATABASE [{0}] SET RECOVERY FULL", QuoteIdentifier(myConnection.Database)), myConnection);
        myCommand.CommandTimeout = myCommand.Connection.ConnectionTimeout;
        myCommand.ExecuteNonQuery();
        myConnection.Close();
        myConnection.Dispose();
        myConnection = null;
      }

      return vCur;
    }

    /// <summary>
    /// Writes the current time zone name to the configuration database as the Localtimezone setting
    /// for this customer. The application type is passed as the CaseID argument: 1 for Discovery, 2
    /// for Compliance. Other customer types write nothing.
    /// </summary>
    private void WriteLocalTimeZoneToDB(String DSNConfiguration, CustomerType custtype, int customerid) {
      int appType = 0;
      if (custtype == CustomerType.Discovery) appType = 1;
      if (custtype == CustomerType.Compliance) appType = 2;
      if (appType != 0) {
        using (SqlConnection conn = new SqlConnection(DSNConfiguration)) {
          conn.Open();
          SetConfig(conn,
                    null,
                    customerid,
                    ConfigKeys.Localtimezone,
                    appType,
                    CurrentTimeZoneConversion.ZoneName);
          conn.Close();
        }
      }
    }

    /// <summary>
    /// Fills the daylight saving table through usp_DTSData_Add, but only when the installed version
    /// is below 8.01. It covers the years 1970 to 2014 inclusive, 45 in all. One command is reused
    /// with its four parameters reassigned each year, and a year is skipped when GetDaylightChanges
    /// returns null. With aTrans null, the inserts run outside any transaction.
    /// </summary>
    void PopulateDTSDataTable(float VersionInstalled, SqlConnection aSQLConnection, SqlTransaction aTrans) {
      if (VersionInstalled < VERSION_8_0_SP_1) {
        SqlCommand command
          = new SqlCommand("usp_DTSData_Add", aSQLConnection);
        command.CommandType = CommandType.StoredProcedure;
        command.Parameters.Add(
          new SqlParameter("@Year", SqlDbType.Int));
        command.Parameters.Add(
          new SqlParameter("@Start", SqlDbType.DateTime));
        command.Parameters.Add(
          new SqlParameter("@End", SqlDbType.DateTime));
        command.Parameters.Add(
          new SqlParameter("@Minutes", SqlDbType.Int));
        command.CommandTimeout = command.Connection.ConnectionTimeout;

        // Only set when given, so the same routine serves the install transaction and the
        // post-commit upgrade connection.
        if (aTrans != null)
          command.Transaction = aTrans;

        for (int y = 1970; y < 2015; y++) {
          // The zone is looked up again for every year from
          // CurrentTimeZoneConversion.StandardName.
          DaylightTime dLightTimeZone
                = new EVTimeZone(CurrentTimeZoneConversion.StandardName).GetDaylightChanges(y);
          DateTime epochStart;
          DateTime epochEnd;
          double offsetMinutes;
          if (dLightTimeZone != null) {
            epochStart = dLightTimeZone.Start;
            epochEnd = dLightTimeZone.End;
            // Delta.TotalMinutes is a double stored into an Int parameter; a one-hour shift stores
            // 60.
            offsetMinutes = dLightTimeZone.Delta.TotalMinutes;
            command.Parameters["@Year"].Value = y;
            command.Parameters["@Start"].Value = epochStart;
            command.Parameters["@End"].Value = epochEnd;
            command.Parameters["@Minutes"].Value = offsetMinutes;
            command.ExecuteNonQuery();
          }
        }
      }
    }


    #region Configuration Settings Methods
    /// <summary>
    /// Migrates legacy settings in a fixed order: the web config XML saved for the customer, the
    /// old tblConfig table inside the upgrade transaction, then the service's config file. Each
    /// helper logs and rethrows, so any failure aborts the database upgrade.
    /// </summary>
    void MigrateConfigurationSettings(CustomerDS.CustomerRow customer, int systemCaseID, SqlConnection connection, SqlTransaction transaction) {
      if (this.keyMappings == null)
        keyMappings = GetConfigKeyMappings();

      MigrateWebConfigKeys(customer, systemCaseID);
      MigrateTblConfigKeys(customer, systemCaseID, connection, transaction);
      MigrateServerConfigKeys(customer, systemCaseID);
    }

    /// <summary>
    /// Migrates settings from the web config XML stored in the customer's migration row. After the
    /// settings are written, the stored XML is set to null and saved back, so a later upgrade finds
    /// nothing to migrate. A failure is logged with the customer ID and rethrown.
    /// </summary>
    void MigrateWebConfigKeys(CustomerDS.CustomerRow customer, int systemCaseID) {
      try {
        Customer customerConfigComponent = new ALRIDEX.Accelerator.Configuration.Customer();
        CustomerDS dsWebConfig = customerConfigComponent.GetCustomerMigrationDS(customer.CustomerID);
        ATrace.WriteLine(this, ATraceLevel.Medium, "Got customer migration DS. {0} rows.", dsWebConfig.CustomerMigration.Count);
        // Nothing happens when there is no migration row or its XML column is null.
        if (dsWebConfig.CustomerMigration.Count > 0 && !dsWebConfig.CustomerMigration[0].IsWebConfigXmlNull()) {
          ATrace.WriteLine(this, ATraceLevel.Medium, "WebConfigXML exists");
          XmlDocument xmldConfig = new XmlDocument();
          // With XmlResolver null, loading does not fetch any external entity or DTD the XML
          // refers to.
          xmldConfig.XmlResolver = null;
          xmldConfig.LoadXml(dsWebConfig.CustomerMigration[0].WebConfigXml);
          ATrace.WriteLine(this, ATraceLevel.Medium, "Loaded WebConfig XML");
          ALRIDEX.Accelerator.Common.ConfigSettingsDS dsConfigInfo = GetMigratedConfigKeySettings(customer, systemCaseID, xmldConfig);
          ATrace.WriteLine(this, ATraceLevel.Medium, "Mapped the settings");
          ALRIDEX.Accelerator.Common.ConfigSettings configSettingsComponent = new ALRIDEX.Accelerator.Common.ConfigSettings();
          configSettingsComponent.UpdateDS(dsConfigInfo);
          ATrace.WriteLine(this, ATraceLevel.Medium, "Updated the settings");
          dsWebConfig.CustomerMigration[0].SetWebConfigXmlNull();
          ATrace.WriteLine(this, ATraceLevel.Medium, "Set the XML to NULL");
          // Saved only after the settings update succeeds, so a failed write leaves the XML in
          // place for the next attempt.
          customerConfigComponent.UpdateCustomerMigrationDS(dsWebConfig, -1);
          ATrace.WriteLine(this, ATraceLevel.Medium, "Updated the MigrationDS");
        }
      }
      catch (Exception ex) {
        AcceleratorEvent.LogError(EventMessageID.Install_DB_Upgrade_MigrateWebConfigKeys_Failed, new object[] { customer.CustomerID, ex });
        throw;
      }
    }

    /// <summary>
    /// Migrates settings from the service's config file, then the custom conversion file it names,
    /// and finally trims that config file to the keys needed to connect. Nothing happens when the
    /// config file does not exist. Errors in the trimming step are ignored; any other failure is
    /// logged with the customer ID and rethrown.
    /// </summary>
    void MigrateServerConfigKeys(CustomerDS.CustomerRow customer, int systemCaseID) {
      try {
        // Add app.config keys
        string configFile = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
        // The file name is appended straight to ApplicationBase with no separator added.
        configFile += "AcceleratorService.exe.config";
        FileInfo configFileInfo = new FileInfo(configFile);
        if (configFileInfo.Exists) {
          // The stream is closed before the document is used so the file is not held open while
          // the settings are written.
          FileStream fs = new FileStream(configFile, FileMode.Open, FileAccess.Read);
          XmlDocument xmldConfig = new XmlDocument();
          xmldConfig.XmlResolver = null;
          xmldConfig.Load(fs);
          fs.Close();
          ALRIDEX.Accelerator.Common.ConfigSettingsDS dsConfigInfo = GetMigratedConfigKeySettings(customer, systemCaseID, xmldConfig);
          ALRIDEX.Accelerator.Common.ConfigSettings configSettingsComponent = new ALRIDEX.Accelerator.Common.ConfigSettings();
          configSettingsComponent.UpdateDS(dsConfigInfo, false);
          ATrace.WriteLine(this, ATraceLevel.Medium, "Saved migrated settings");

          // Migrate the CA custom attribute mapping and extraction, or the blank search criteria import file settings
          Hashtable toFiles = new Hashtable(3);
          // The table holds one entry, the custom conversion file setting's ID, with a null value.
          // A null value makes the default path the base directory itself, so a file is loaded
          // only when the migrated settings name one for that ID.
          toFiles.Add(((int)ConfigKeys.CustomConversionFile).ToString(), null);
          string basePath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
          ALRIDEX.Accelerator.Common.ConfigSettingsDS dsFiles = GetNewConfigSettingsDS();
          foreach (DictionaryEntry entry in toFiles) {
            string configFileName = basePath + entry.Value;
            // Matches the migrated row for this customer, case and setting; for example,
            // "CustomerID = 7 AND CaseID = 2 AND ConfigurationID = <id>".
            string filter = string.Format("CustomerID = {0} AND CaseID = {1} AND ConfigurationID = {2}", customer.CustomerID, systemCaseID, Convert.ToInt32(entry.Key));
            ALRIDEX.Accelerator.Common.ConfigSettingsDS.SettingsRow[] confRows = (ALRIDEX.Accelerator.Common.ConfigSettingsDS.SettingsRow[])dsConfigInfo.Settings.Select(filter);
            if (confRows.Length > 0 && !confRows[0].IsValNull())
              configFileName = basePath + confRows[0].Val;
            FileInfo configXmlFile = new FileInfo(configFileName);

            if (configXmlFile.Exists) {
              // Reuses the service config document to hold the customer file. Its content is
              // written back out as a string and stored as one settings row under the same
              // configuration ID.
              xmldConfig.Load(configFileName);
              ATrace.WriteLine(this, ATraceLevel.Medium, "Loaded customer file: {0}", configFileName);
              string strXML = null;
              using (StringWriter strWriter = new StringWriter()) {
                XmlTextWriter xmlWriter = new XmlTextWriter(strWriter);
                xmldConfig.WriteTo(xmlWriter);
                strXML = strWriter.ToString();
              }
              dsFiles.Settings.AddSettingsRow(customer.CustomerID, systemCaseID, 1, Convert.ToInt32(entry.Key), strXML, "Name", "", -1, -1, -1, -1, true, "", DateTime.UtcNow, -1, "", false, 1);
              ATrace.WriteLine(this, ATraceLevel.Medium, "Added customer file to DS: {0}", configFileName);
            }
          }
          configSettingsComponent.UpdateDS(dsFiles);
          ATrace.WriteLine(this, ATraceLevel.Medium, "Saved customer files");

          // Strip out most keys from ACCELERATOR.EXE.CONFIG (all bar the ones required to connect to the DB, and settings to let EV version upgrades to continue working)
          {
            // The service config file is reduced to the listed keys, compared in upper case, and
            // comments directly under appSettings are removed. A copy is saved beside it with
            // ".Migrated" appended, and the same document is written to every sibling config file
            // that exists.
            ArrayList keys;
            XmlDocument newXmlConfig;
            try {
              keys = new ArrayList(2);
              keys.Add("DSNCONFIGURATION");
              keys.Add("DSN");
              keys.Add("STATE");
              keys.Add("EVENT APPLICATION LOG SOURCE NAME");
              keys.Add("ENABLE SERVICE MANAGER TRACING");
              keys.Add("REPORTSOURCELOCATION");
              keys.Add("REPORTSHARE");
              keys.Add("DISCOVERYADMINGROUP");
              keys.Add("ADMINISTRATOR GROUP OR USER");
              keys.Add("EVENT LOG NAME");
              keys.Add("REMOTING CHANNEL CONFIGURATION");
              xmldConfig = RemoveKeysFromConfigFile(configFile, keys, true);
              xmldConfig.Save(configFile + ".Migrated");
              SaveManagerConfigFile(xmldConfig);
            }
            catch (Exception) { } // Don't fail the upgrade due to this (it's only a cosmetic change)
          }
        }
      }
      catch (Exception ex) {
        AcceleratorEvent.LogError(EventMessageID.Install_DB_Upgrade_MigrateServerConfigKeys_Failed, new object[] { customer.CustomerID, ex });
        throw;
      }
    }

    /// <summary>
    /// Copies rows of the old tblConfig table into the new settings store, then deletes the keys
    /// that were migrated. The read and the delete use the upgrade connection and transaction,
    /// while the settings are written through ConfigSettings.UpdateDS. A failure before the delete
    /// is logged and rethrown.
    /// </summary>
    void MigrateTblConfigKeys(CustomerDS.CustomerRow customer, int systemCaseID, SqlConnection connection, SqlTransaction transaction) {
      try {
        ALRIDEX.Accelerator.Common.ConfigSettingsDS dsConfigInfo = GetNewConfigSettingsDS();
        ALRIDEX.Accelerator.Common.ConfigSettings configSettingsComponent = new ALRIDEX.Accelerator.Common.ConfigSettings();

        // First determine if we can access the old style config table
        SqlCommand cmdConfigInfo = new SqlCommand("IF EXISTS (SELECT * FROM sysobjects WHERE id = object_id('tblConfig') AND OBJECTPROPERTY(id, N'IsUserTable') = 1) SELECT * FROM tblConfig", connection);
        // The IF EXISTS guard returns no result set when tblConfig is absent, so the loop reads
        // nothing and an empty settings set is saved.
        cmdConfigInfo.Transaction = transaction;
        cmdConfigInfo.CommandType = CommandType.Text;
        using (IDataReader rdrConfigInfo = cmdConfigInfo.ExecuteReader()) {
          // Read the config info into a DS
          while (rdrConfigInfo.Read()) {
            // Column 0 is read as the key and column 1 as the value, so the table's first two
            // columns must hold non-null strings.
            string key = rdrConfigInfo.GetString(0);
            string value = rdrConfigInfo.GetString(1);
            DataRow newConfigInfo = GetNewConfigurationInfoFromLegacyKey(key);
            if (newConfigInfo != null) {
              // Blank values of Date-typed keys are skipped. Other values are stored as read,
              // without the Boolean normalisation the config file path applies.
              if ((int)newConfigInfo["TypeID"] == (int)ConfigValueType.Date && value != null && value.Trim() == "") {
                ATrace.WriteLine(this, ATraceLevel.Medium, "Skipping tblConfig entry {0}, as it is a blank date.", key);  // Due to bug #K1038-2HB-R2KM in V5.12 and below
              }
              else {
                dsConfigInfo.Settings.AddSettingsRow(customer.CustomerID, systemCaseID, 1, Convert.ToInt32(newConfigInfo[1]), value, key, "", 1, 1, 1, 1, true, "", DateTime.UtcNow, 0, "", false, 1);
                ATrace.WriteLine(this, ATraceLevel.Medium, "Migrating key from tblConfig: '{0}' Value = '{1}'", key, value);
              }
            }
          }
        }
        // Written before the delete, so a key leaves tblConfig only after its value has been saved
        // in the new store.
        configSettingsComponent.UpdateDS(dsConfigInfo);
        try {
          // Create the keys to drop off the tblConfig table (all that migrated out successfully)
          StringBuilder inList = new StringBuilder(500);
          // Builds an IN list from the migrated names: keys a and b'c become 'a','b''c' once the
          // trailing comma is cut. With nothing migrated, the list is empty, the Substring call
          // throws, and the inner catch skips the delete.
          foreach (ALRIDEX.Accelerator.Common.ConfigSettingsDS.SettingsRow row in dsConfigInfo.Settings) {
            ATrace.WriteLine(this, ATraceLevel.Medium, "Removing key '{0}' from tblConfig.", row.Name);
            inList.AppendFormat("'{0}',", QuoteLiteral(row.Name));
          }
          string theInList = inList.ToString();
          theInList = theInList.Substring(0, theInList.Length - 1);
          SqlCommand cmdRemoveTblConfigKeys = new SqlCommand("DELETE FROM tblconfig WHERE [key] IN (" + theInList + ")", connection);
          cmdRemoveTblConfigKeys.CommandType = CommandType.Text;
          cmdRemoveTblConfigKeys.Transaction = transaction;
          cmdRemoveTblConfigKeys.ExecuteNonQuery();
        }
        catch (Exception) { } // Don't fail if we don't remove the keys from tblConfig (if other settings were migrated then it's no big deal)
      }
      catch (Exception ex) {
        AcceleratorEvent.LogError(EventMessageID.Install_DB_Upgrade_MigrateTblConfigKeys_Failed, new object[] { customer.CustomerID, ex });
        throw;
      }
    }

    /// <summary>
    /// Turns the appSettings add elements of a config document into settings rows for this customer
    /// and case. A key is taken only if the mapping table knows it and its value is non-empty.
    /// Boolean-typed values are normalised to "1" or "0".
    /// </summary>
    ALRIDEX.Accelerator.Common.ConfigSettingsDS GetMigratedConfigKeySettings(CustomerDS.CustomerRow customer, int systemCaseID, XmlDocument xmldConfig) {
      ALRIDEX.Accelerator.Common.ConfigSettingsDS dsConfigInfo = GetNewConfigSettingsDS();

      XmlNodeList xmlNodeList = xmldConfig.SelectNodes(@"/configuration/appSettings/add");

      foreach (XmlNode addKey in xmlNodeList) {
        // An add element without a key or value attribute throws here and fails the whole
        // migration.
        string key = addKey.Attributes["key"].Value;
        DataRow newConfigInfo = GetNewConfigurationInfoFromLegacyKey(key);
        if (newConfigInfo != null) {
          string value = addKey.Attributes["value"].Value;
          if (value != string.Empty) {
            int id = Convert.ToInt32(newConfigInfo[1]);
            if (Convert.ToInt32(newConfigInfo[2]) == (int)ConfigValueType.Boolean) {
              value = ConvertToBooleanString(value);
            }
            // Settings are keyed by configuration ID, so when two legacy names map to one ID only
            // the first in document order is kept. For example, "PST Export ID column header" and
            // "Bate Number header text" share an ID in the mapping table.
            if (dsConfigInfo.Settings.FindByConfigurationID(id) == null) {
              ATrace.WriteLine(ATraceLevel.Medium, "Migrating key from WebConfig: '" + key + "' Value = '" + value.ToString() + '"');
              dsConfigInfo.Settings.AddSettingsRow(customer.CustomerID, systemCaseID, 1, id, value, key, "", 1, 1, 1, 1, true, "", DateTime.UtcNow, 0, "", false, 1);
            }
            else {
              ATrace.WriteLine(ATraceLevel.Medium, "Duplicate key found in WebConfig, ignoring: '" + key + "' Value = '" + value.ToString() + '"');
            }
          }
        }
      }

      return dsConfigInfo;
    }

    /// <summary>
    /// Normalises a Boolean-like string to "1" or "0". "Yes", "1" and "ON" give "1"; "no", "0" and
    /// "off" give "0"; "True" and "false" go through Convert.ToBoolean. Anything else makes that
    /// call throw, and the empty catch leaves false, so "maybe" gives "0".
    /// </summary>
    string ConvertToBooleanString(string val) {
      bool boolean = false;
      try {
        val = val.ToLower();
        if (val == "yes" || val == "1" || val == "on")
          boolean = true;
        else if (val == "no" || val == "0" || val == "off")
          boolean = false;
        else
          boolean = Convert.ToBoolean(val);
      }
      catch { }
      return Convert.ToInt32(boolean).ToString();
    }

    /// <summary>
    /// Finds the row on the OldName primary key and returns null when the legacy name has no
    /// mapping.
    /// </summary>
    DataRow GetNewConfigurationInfoFromLegacyKey(string legacyKey) {
      return keyMappings.Tables["Mappings"].Rows.Find(legacyKey);
    }

    /// <summary>
    /// Loads a config file and removes every appSettings add element whose key, upper-cased, is not
    /// in keysToLeave; the list must therefore hold upper-case names. When asked, comments directly
    /// under appSettings are removed too. The file itself is not written; the caller saves the
    /// returned document. A failure is logged with the file name and rethrown.
    /// </summary>
    XmlDocument RemoveKeysFromConfigFile(string file, ArrayList keysToLeave, bool stripComments) {
      XmlDocument xmldConfig = null;
      try {
        xmldConfig = new XmlDocument();
        xmldConfig.XmlResolver = null;
        xmldConfig.Load(file);

        // Remove any keys not in the mapped list (the mapped list is an array list holding uppercase key values)
        XmlNode parentNode = xmldConfig.SelectSingleNode(@"/configuration/appSettings");
        XmlNodeList xmlNodeList = xmldConfig.SelectNodes(@"/configuration/appSettings/add");
        XmlNode existingValueAttribute;
        foreach (XmlNode addKey in xmlNodeList) {
          // Each node is found again by its key attribute before removal, and RemoveChild is
          // called on the appSettings node that holds it.
          existingValueAttribute = xmldConfig.SelectSingleNode(@"/configuration/appSettings/add[@key='" + addKey.Attributes["key"].Value.ToString() + "']");
          if (existingValueAttribute != null && keysToLeave.IndexOf(existingValueAttribute.Attributes["key"].Value.ToUpper()) == -1) {
            parentNode.RemoveChild(existingValueAttribute);
            ATrace.WriteLine(this, ATraceLevel.Medium, "Removing key from Config: {0} --> {1} = {2}", addKey.Name, addKey.Attributes["key"].Value, addKey.Attributes["value"].Value);
          }
        }

        // And if required strip out any comments
        if (stripComments) {
          xmlNodeList = xmldConfig.SelectNodes(@"/configuration/appSettings/comment()");
          foreach (XmlNode xmlComment in xmlNodeList) {
            parentNode.RemoveChild(xmlComment);
          }
        }
      }
      catch (Exception ex) {
        AcceleratorEvent.LogError(EventMessageID.Install_DB_Upgrade_RemoveKeysFromConfigFile_Failed, new object[] { file, ex });
        throw;
      }
      return xmldConfig;
    }

    /// <summary>
    /// Builds the table mapping each legacy name to a configuration ID and value type, used by all
    /// three migrations. OldName is the primary key, so adding a second row with the same name
    /// throws a ConstraintException; two names mapping to one ID are allowed.
    /// </summary>
    private DataSet GetConfigKeyMappings() {
      DataSet retDS = new DataSet();
      retDS.Tables.Add("Mappings");
      retDS.Tables["Mappings"].Columns.Add("OldName", System.Type.GetType("System.String"));
      retDS.Tables["Mappings"].Columns.Add("ConfigurationID", System.Type.GetType("System.Int32"));
      retDS.Tables["Mappings"].Columns.Add("TypeID", System.Type.GetType("System.Int32"));
      retDS.Tables["Mappings"].PrimaryKey = new DataColumn[] { retDS.Tables["Mappings"].Columns[0] };

      retDS.Tables["Mappings"].Rows.Add(new object[] { "Maximum depth of department hiearchy", (int)ConfigKeys.MaximumDepthOfDepartmentHiearchy, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Show Compliance Supervisor tab", (int)ConfigKeys.ShowComplianceSupervisorTab, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Show Department Explorer Expand All", (int)ConfigKeys.ShowDepartmentExplorerExpandAll, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Show Department Explorer Find", (int)ConfigKeys.ShowDepartmentExplorerFind, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Show department explorer option", (int)ConfigKeys.ShowDepartmentExplorer, (int)ConfigValueType.Boolean });
      // "SilentRefresh" has no configuration key any more, so it is not migrated.
      retDS.Tables["Mappings"].Rows.Add(new object[] { "CriteriaFile", (int)ConfigKeys.DumpSearchCriteriaBeforeSaveToDbFile, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Performance monitor", (int)ConfigKeys.EnablePerformanceMonitor, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Debug Message", (int)ConfigKeys.EnableTracing, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Enforce Dataload Validation", (int)ConfigKeys.EnforceDataloadValidation, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Save Search Criteria", (int)ConfigKeys.SaveSearchCriteria, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Save Search Items To Commit", (int)ConfigKeys.SaveXmlSearchItemsToCommit, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Save XML Search Results", (int)ConfigKeys.SaveXmlSearchResults, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "ConversionError", (int)ConfigKeys.Conversionerror, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "ConversionError_0", (int)ConfigKeys.Conversionerror_0, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "ConversionError_1", (int)ConfigKeys.Conversionerror_1, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "ConversionError_10", (int)ConfigKeys.Conversionerror_10, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "ConversionError_11", (int)ConfigKeys.Conversionerror_11, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "ConversionError_12", (int)ConfigKeys.Conversionerror_12, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "ConversionError_13", (int)ConfigKeys.Conversionerror_13, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "ConversionError_2", (int)ConfigKeys.Conversionerror_2, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "ConversionError_3", (int)ConfigKeys.Conversionerror_3, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "ConversionError_4", (int)ConfigKeys.Conversionerror_4, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "ConversionError_5", (int)ConfigKeys.Conversionerror_5, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "ConversionError_6", (int)ConfigKeys.Conversionerror_6, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "ConversionError_7", (int)ConfigKeys.Conversionerror_7, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "ConversionError_8", (int)ConfigKeys.Conversionerror_8, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "ConversionError_9", (int)ConfigKeys.Conversionerror_9, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "All employees are in Active Directory", (int)ConfigKeys.RestrictEmployeesToThoseInDirectory, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Number of employee synchronisation threads", (int)ConfigKeys.NumberOfEmployeeSynchronisationThreads, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Remove addresses that do not exist in a Directory", (int)ConfigKeys.RemoveAddressesThatDoNotExistInActiveDirectory, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Synchronisation interval (hours)", (int)ConfigKeys.EmployeeSynchronisationIntervalHours, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Synchronise employees", (int)ConfigKeys.SynchroniseEmployees, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "When service starts wait before synchronising (minutes)", (int)ConfigKeys.WhenServiceStartsWaitBeforeSynchronisingEmployeesMinutes, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Aborted production run thread checking period (sec)", (int)ConfigKeys.AbortedProductionRunThreadCheckingPeriodSec, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Create production run thread checking period (sec)", (int)ConfigKeys.CreateProductionRunThreadCheckingPeriodSec, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Create report production run thread checking period (sec)", (int)ConfigKeys.CreateReportProductionRunThreadCheckingPeriodSec, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Custom Conversion Extension", (int)ConfigKeys.CustomConversionExtension, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Custom Conversion file", (int)ConfigKeys.CustomConversionFile, (int)ConfigValueType.Path });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Default Production Mark ID", (int)ConfigKeys.DefaultProductionMarkId, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Default Production Status", (int)ConfigKeys.DefaultProductionStatus, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Production Thread", (int)ConfigKeys.EnableProductionThreads, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "HTML Conversion file", (int)ConfigKeys.HtmlConversionFile, (int)ConfigValueType.Path });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Use Mapi Thread", (int)ConfigKeys.InitialiseMapiPerThreadForExportProduction, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Maximum Production Retry for items stored on slow devices", (int)ConfigKeys.MaximumProductionRetryForItemsStoredOnSlowDevices, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Minimum Number of minutes between retries for items stored on slow devices (min)", (int)ConfigKeys.MinimumNumberOfMinutesBetweenRetriesForItemsStoredOnSlowDevicesMin, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "New production run thread checking period (sec)", (int)ConfigKeys.NewProductionRunThreadCheckingPeriodSec, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Number of Production Items Thread", (int)ConfigKeys.NumberOfProductionThreads, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "PST Export ID column header", (int)ConfigKeys.PstExportidColumnName, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Bate Number header text", (int)ConfigKeys.PstExportidColumnName, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "PST Folder Name", (int)ConfigKeys.PstFolderName, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "TAB Conversion file", (int)ConfigKeys.TabConversionFile, (int)ConfigValueType.Path });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Log production run thread checking period", (int)ConfigKeys.TraceTheProductionRunThreadCheckingPeriod, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Users page refresh time", (int)ConfigKeys.AddUserPageRefreshTime, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Job Synchronization Thread", (int)ConfigKeys.EnableSqlAgentJobSynchronizationThread, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Show system explorer option", (int)ConfigKeys.ShowSystemExplorer, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Job synchronization thread checking period (sec)", (int)ConfigKeys.SqlAgentSynchronizationThreadCheckingPeriodSec, (int)ConfigValueType.Int });
      // "HelpIndex" and "HelpInstall" have no configuration keys any more, so they are not migrated.
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Delegate format", (int)ConfigKeys.DelegateFormat, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "List Exceptions On Home Page", (int)ConfigKeys.ListExceptionsOnHomePage, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Show Exception Menu On Department Menu", (int)ConfigKeys.ShowExceptionMenuOnDepartmentMenu, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Show Exception Menu On Home Page", (int)ConfigKeys.ShowExceptionMenuOnHomePage, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Closed Escalation Colour", (int)ConfigKeys.ClosedEscalationColour, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Closed Escalation Prefix", (int)ConfigKeys.ClosedEscalationPrefix, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Open Escalation Colour", (int)ConfigKeys.OpenEscalationColour, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Open Escalation Prefix", (int)ConfigKeys.OpenEscalationPrefix, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Pending Colour", (int)ConfigKeys.PendingColour, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Pending Prefix", (int)ConfigKeys.PendingPrefix, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Questioned Colour", (int)ConfigKeys.QuestionedColour, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Questioned Prefix", (int)ConfigKeys.QuestionedPrefix, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Show Extra Counts", (int)ConfigKeys.ShowExtraCounts, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Show Extra Counts Bold", (int)ConfigKeys.ShowExtraCountsBold, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Show Extra Counts Key", (int)ConfigKeys.ShowExtraCountsKey, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Show Extra Counts Prefix", (int)ConfigKeys.ShowExtraCountsPrefix, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Show Zero Unreviewed", (int)ConfigKeys.ShowZeroUnreviewed, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Unreviewed Colour", (int)ConfigKeys.UnreviewedColour, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Unreviewed Prefix", (int)ConfigKeys.UnreviewedPrefix, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Sampling : Capture Addressees", (int)ConfigKeys.JCCaptureMessageStatistics, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Transaction Thread", (int)ConfigKeys.EnableTransactionResolverThread, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Sampling : Exclude Todays Mail From Resolution", (int)ConfigKeys.ExcludeTodaysMailFromResolution, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Sampling : First Department Query", (int)ConfigKeys.FirstDepartmentQuery, (int)ConfigValueType.Date });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Sampling : Max age unresolved samples (hours)", (int)ConfigKeys.MaximumAgeOfUnresolvedSamplesHours, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Sampling : Max resolve attempts", (int)ConfigKeys.MaximumResolveAttempts, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Sampling : Reviewer Notification Action", (int)ConfigKeys.JCReviewerNotificationAction, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Sampling : Sampling time (local time)", (int)ConfigKeys.JCSamplingTimeLocalTime, (int)ConfigValueType.Date });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Sampling : Stale config timeout (mins)", (int)ConfigKeys.JCStaleConfigTimeoutMins, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Sampling : SubjectFilter", (int)ConfigKeys.JCSubjectfilter, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Sampling : Usage stats collation {0,h,d,w,m,y}", (int)ConfigKeys.JCUsageStatsCollation, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Reports page refresh time", (int)ConfigKeys.ReportsPageRefreshTime, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Alternative navigation", (int)ConfigKeys.ShowClassicNavigation, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Show Attachment Navigation", (int)ConfigKeys.ShowAttachmentNavigation, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Default To All items", (int)ConfigKeys.DefaultToAllItems, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Display Marking List", (int)ConfigKeys.DisplayMarkingList, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Highlight Background Color", (int)ConfigKeys.HighlightBackgroundColour, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Highlight Buffer Size (bytes)", (int)ConfigKeys.HighlightBufferSizeBytes, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Highlight Foreground Color", (int)ConfigKeys.HighlightForegroundColour, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Hit Highlighting Type", (int)ConfigKeys.HitHighlightingType, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "LOCK_AGE", (int)ConfigKeys.LOCK_AGE, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "LOCK_DELAY", (int)ConfigKeys.ItemLockDelaySec, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Unlocking Thread", (int)ConfigKeys.EnableItemUnlockingThread, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "No Title", (int)ConfigKeys.LabelForMessagesWithoutASubject, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Reviewing Maximum Page Size", (int)ConfigKeys.MaximumPageSize, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Number of retries when reviewing items", (int)ConfigKeys.NumberOfRetriesWhenFetchingItemList, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Review Grid File", (int)ConfigKeys.ReviewGridFile, (int)ConfigValueType.Path });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Show Appraisal UI", (int)ConfigKeys.ShowAppraisalUI, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Can Search Captured Items", (int)ConfigKeys.AllowSearchAndCaptureOfExistingItems, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Buffer Since Last Run", (int)ConfigKeys.BufferSinceLastRun, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "OR subject and content fields", (int)ConfigKeys.CombineSubjectAndContentFieldsWithOr, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Database Search Results Chunk Size", (int)ConfigKeys.CommitSearchResultsChunkSize, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Compliance Property Set Enable", (int)ConfigKeys.CompliancePropertySetEnabled, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Custom Property Index Name", (int)ConfigKeys.CustomPropertyIndexName, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Custom Property Set Name", (int)ConfigKeys.CustomPropertySetName, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "SEARCH_RESULT_PAGE", (int)ConfigKeys.DefaultPageSize, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Disable Other Departments option", (int)ConfigKeys.DisableSearchAgainstOtherDepartments, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Enable Improved Chunking", (int)ConfigKeys.EnableImprovedChunking, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Search Thread", (int)ConfigKeys.EnableSearchThreads, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Find custom properties accross all property sets", (int)ConfigKeys.FindCustomPropertiesAcrossAllPropertySets, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Force Legacy Searching", (int)ConfigKeys.ForceLegacySearching, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "HotWordCategoryTag", (int)ConfigKeys.HotwordSetTag, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "HotWordTag", (int)ConfigKeys.HotwordTag, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Index Service thread checking period (sec)", (int)ConfigKeys.IndexServiceThreadCheckingPeriodSec, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Keep all the items when search is accepted", (int)ConfigKeys.KeepAllTheItemsWhenSearchIsAccepted, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Search Maximum Number of consecutive searches on same index", (int)ConfigKeys.MaximumNumberOfConsecutiveSearchesOnSameIndex, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Search Maximum Number of threads per index", (int)ConfigKeys.MaximumNumberOfThreadsPerIndex, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Maximum Search Retry", (int)ConfigKeys.MaximumSearchRetries, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Number of accept search Thread", (int)ConfigKeys.NumberOfAcceptanceSearchThreads, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Number of delete search Thread", (int)ConfigKeys.NumberOfDeleteSearchThreads, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Number of sampling search Thread", (int)ConfigKeys.NumberOfSamplingSearchThreads, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Number of vault search Thread", (int)ConfigKeys.NumberOfVaultSearchThreads, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Override marks when accepting searches", (int)ConfigKeys.OverrideMarksWhenAcceptingSearches, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Override Marks when accepting searches only If Not Marked", (int)ConfigKeys.OverrideMarksWhenAcceptingSearchesOnlyIfNotMarked, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Override Reviewers when accepting searches", (int)ConfigKeys.OverrideReviewersWhenAcceptingSearches, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Override Reviewers when accepting searches only If Not Assigned", (int)ConfigKeys.OverrideReviewersWhenAcceptingSearchesOnlyIfNotAssigned, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Remove Duplicate Recipient Entries", (int)ConfigKeys.RemoveDuplicateRecipientEntries, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Force search Author", (int)ConfigKeys.RequireAuthorToBeSpecified, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Force search Content", (int)ConfigKeys.RequireContentToBeSpecified, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Force search From Date", (int)ConfigKeys.RequireFromDateToBeSpecified, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Force search Recipients", (int)ConfigKeys.RequireRecipientsToBeSpecified, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Force search Subject", (int)ConfigKeys.RequireSubjectToBeSpecified, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Force search To Date", (int)ConfigKeys.RequireToDateToBeSpecified, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "waiting time when index service not running (min)", (int)ConfigKeys.RetryTimeWhenIndexServiceNotRunningMin, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Only Top Messages", (int)ConfigKeys.ReturnOnlyTopMessagesInSearchResults, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Search Accept thread checking period (sec)", (int)ConfigKeys.SearchAcceptThreadCheckingPeriodSec, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Search Accepting Initial Queue Size", (int)ConfigKeys.SearchAcceptingInitialQueueSize, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Search Accepting Threashold Size", (int)ConfigKeys.SearchAcceptingThresholdSize, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Search Delete thread checking period (sec)", (int)ConfigKeys.SearchDeleteThreadCheckingPeriodSec, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Search Deleting Initial Queue Size", (int)ConfigKeys.SearchDeletingInitialQueueSize, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Search Deleting Threashold Size", (int)ConfigKeys.SearchDeletingThresholdSize, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Search Identity Comparison", (int)ConfigKeys.SearchIdentityComparison, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Search Result Chunk Size", (int)ConfigKeys.SearchResultChunkSize, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Search Result Content Size", (int)ConfigKeys.SearchResultContentSize, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Search result page refresh time", (int)ConfigKeys.SearchResultPageRefreshTime, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Search Sampling Initial Queue Size", (int)ConfigKeys.SearchSamplingInitialQueueSize, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Search Sampling thread checking period (sec)", (int)ConfigKeys.SearchSamplingThreadCheckingPeriodSec, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Search Sampling Threashold Size", (int)ConfigKeys.SearchSamplingThresholdSize, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Search Update thread checking period (sec)", (int)ConfigKeys.SearchUpdateThreadCheckingPeriodSec, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Search vault thread checking period (sec)", (int)ConfigKeys.SearchVaultThreadCheckingPeriodSec, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Search VaultSearching Initial Queue Size", (int)ConfigKeys.SearchVaultsearchingInitialQueueSize, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Search VaultSearching Threashold Size", (int)ConfigKeys.SearchVaultsearchingThresholdSize, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Searches page refresh time", (int)ConfigKeys.SearchesPageRefreshTime, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Sort Recipients", (int)ConfigKeys.SortRecipients, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "TargetGroupTag", (int)ConfigKeys.TargetGroupTag, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "TargetTag", (int)ConfigKeys.Targettag, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Use default date range", (int)ConfigKeys.UseDefaultDateRange, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Use Filtered Search", (int)ConfigKeys.UseFilteredSearch, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "When service starts wait before starting Checking for Index Services (minutes)", (int)ConfigKeys.WhenServiceStartsWaitBeforeSynchronisingIndexServicesMinutes, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Show deny permissions for roles", (int)ConfigKeys.ShowDenyPermissionsForRoles, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Enabled Background SQL Tasks Thread", (int)ConfigKeys.EnableBackgroundSqlTasksThread, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Enable Translation", (int)ConfigKeys.EnableTranslation, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Vault: Oldest Data", (int)ConfigKeys.EnterpriseVaultOldestArchivedItemDate, (int)ConfigValueType.Date });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Vault: V5 Installed", (int)ConfigKeys.EnterpriseVaultV5InstallationDate, (int)ConfigValueType.Date });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "STRING_EXPORT", (int)ConfigKeys.ExportStringsForTranslation, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Cache dependency location", (int)ConfigKeys.IisApplicationCacheDependencyLocation, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Cache Duration (minutes)", (int)ConfigKeys.IisApplicationCacheDurationMinutes, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Allows Public Folder Vault Stores", (int)ConfigKeys.IncludePublicFolderVaultStores, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Allows SPS Vault Stores", (int)ConfigKeys.IncludeSpsVaultStores, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Install/Upgrade thread checking period", (int)ConfigKeys.InstallUpgradeThreadCheckingPeriod, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Number of retry of SQL background Task", (int)ConfigKeys.MaximumNumberOfSqlBackgroundTaskRetries, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "STRING_MISSING_FILE", (int)ConfigKeys.MissingStringFilename, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Number of Install/Upgrade Thread", (int)ConfigKeys.NumberOfInstallUpgradeThread, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "ShowVaults", (int)ConfigKeys.ShowVaultManagementOption, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "SQL Background Tasks Interval (sec)", (int)ConfigKeys.SqlBackgroundTasksIntervalSec, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "STRING_FILE", (int)ConfigKeys.TranslationStringFilename, (int)ConfigValueType.String });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "When service starts, wait before starting SQL background tasks (minutes)", (int)ConfigKeys.WhenServiceStartsWaitBeforeStartingSqlBackgroundTasksMinutes, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Synchronize Thread", (int)ConfigKeys.EnableSynchronizeThread, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Synchronize Retention Categories on search", (int)ConfigKeys.SynchronizeRetentionCategoriesOnSearch, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Synchronize thread checking period (sec)", (int)ConfigKeys.SynchronizeThreadCheckingPeriodSec, (int)ConfigValueType.Int });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Synchronize VaultStore on Case management", (int)ConfigKeys.SynchronizeVaultStoresWhenViewingCaseProperties, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Synchronize Vaults on search", (int)ConfigKeys.SynchronizeVaultsOnSearch, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Upgrade Vault v5 Searches", (int)ConfigKeys.UpgradeVaultV5Searches, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "StorageOnline Direct", (int)ConfigKeys.StorageOnlineDirect, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Production order Search by RunDate", (int)ConfigKeys.OrderProductionSearchByRunDate, (int)ConfigValueType.Boolean });
      retDS.Tables["Mappings"].Rows.Add(new object[] { "Enable Search Custom Attributes", (int)ConfigKeys.EnableCustomSearchAttributes, (int)ConfigValueType.Boolean });

      return retDS;
    }

    /// <summary>
    /// Returns an empty settings dataset that already holds one section row with ID 1, the value
    /// every AddSettingsRow call in this class passes in its third position.
    /// </summary>
    ALRIDEX.Accelerator.Common.ConfigSettingsDS GetNewConfigSettingsDS() {
      ALRIDEX.Accelerator.Common.ConfigSettingsDS aConfigDS = new ALRIDEX.Accelerator.Common.ConfigSettingsDS();
      aConfigDS.Section.AddSectionRow(1, "Dummy");
      return aConfigDS;
    }
    #endregion

    /// <summary>
    /// Admin-only install of the configuration database. The connection string uses SQL
    /// authentication when SQLSecurity is true and integrated security otherwise. An existing
    /// database is upgraded in place, and the DSN is then written to the manager, import/export and
    /// task config files. Otherwise the database is created through master and fully installed by
    /// the private overload, which updates those files itself.
    /// </summary>
    public void InstallConfigurationDB(string SQLServer, string SQLDatabase,
                                       string SQLUserName, string SQLPassword,
                                       int ConnectionTimeOut, int ConnectionLifeTime,
                                       int MaxPoolSize, bool SQLSecurity, 
                                       InstallArgumentDS ArgsDS) {
      TasksModuleInfo.DemandAdminForWebAccess();

      ConnectionString csConnexion = null;
      if (SQLSecurity) {
        csConnexion = new ConnectionString(SQLUserName, SQLPassword, SQLServer,
                                           ConnectionTimeOut, ConnectionLifeTime, MaxPoolSize);
      }
      else {
        csConnexion = new ConnectionString(SQLServer,
                                           ConnectionTimeOut, ConnectionLifeTime, MaxPoolSize);
      }
      string DSN = csConnexion.GetConnectionString(SQLDatabase);
      // Only the first Args row is read; the caller must supply at least one.
      InstallArgumentDS.ArgsRow row = (InstallArgumentDS.ArgsRow)ArgsDS.Args.Rows[0];
      if (row.UseExistingDatabase) {
        UpdateConfigurationDatabase(DSN, ArgsDS);
        UpdateConfigurationKeys(DSN);
        if (AppConfig.UpdateConfigurationImportExport) {
          UpgradeImportExportFileKeys();
        }
        UpgradeAnalyticsServerAppFileKeys(DSN);
        UpgradeDirectorySyncTaskFileKeys(DSN);
        UpgradeIngestorTaskFileKeys(DSN);
        UpgradeConversationTaskFileKeys(DSN);
      }
      else {
        // The master DSN shares server and credentials with the target DSN.
        string DSNMasterDB = csConnexion.GetConnectionString("master");
        InstallConfigurationDB(DSN, DSNMasterDB, ArgsDS);
      }
    }

    /// <summary>
    /// Creates (when DSNMasterDB is non-empty) and populates the configuration database in one
    /// transaction named INITDATABASE: utilities, schema and data scripts, language setting and
    /// table localisation, every manifest XML file, Discovery-specific settings, the version and
    /// license stamp, UTC conversion and daylight rows. After commit, the DSN and Installed state
    /// are written to the config files. On failure, the transaction is rolled back, the error is
    /// logged and rethrown.
    /// </summary>
    void InstallConfigurationDB(string ConfigDSN, string DSNMasterDB, InstallArgumentDS ArgsDS) {
      InstallArgumentDS.ArgsRow row = (InstallArgumentDS.ArgsRow)ArgsDS.Args.Rows[0];

      SqlConnection myConnection = null;
      SqlTransaction myTran = null;
      try {
        myConnection = new SqlConnection();
        myConnection.ConnectionString = ConfigDSN;
        // An empty master DSN means the database already exists, as when
        // UpdateConfigurationDatabase found an empty one, so nothing is created physically.
        if (DSNMasterDB != "") {
          CreatePhysicalConfigurationDatabase(DSNMasterDB, myConnection.DataSource, myConnection.Database, ArgsDS);
        }
        myConnection.Open();
        myTran = myConnection.BeginTransaction("INITDATABASE");
        SqlCommand cmdTran = new SqlCommand();
        cmdTran.Connection = myConnection;
        cmdTran.Transaction = myTran;

        string configurationDatabaseUtilities = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);
        string DatabaseUtilitiesFile = configurationDatabaseUtilities + @"\AcceleratorDatabaseUtils.sql";
        string DatabaseFile = configurationDatabaseUtilities + @"\ConfigurationDatabase.sql";
        string DataFile = configurationDatabaseUtilities + @"\ConfigurationData.sql";
        string DA_SpecificConfigFile = configurationDatabaseUtilities + @"\DASpecificConfigSettings.sql";
        string XMLConfigurationFilesManifest = configurationDatabaseUtilities + @"\ConfigurationXMLManifest.xml";
        string UTCConversionFile = configurationDatabaseUtilities + @"\UTCConversion.sql";
        string manifestPath = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\ConfigDBLocalizableTablesManifest.xml";


        this.RunScript(DatabaseUtilitiesFile, cmdTran);
        this.RunScript(DatabaseFile, cmdTran);
        this.RunScript(DataFile, cmdTran);
        
        string LanguageID = row.LanguageID;
        CultureInfo languageInformation = CultureInfo.CreateSpecificCulture(LanguageID);
        // The language ID is stored in the database before the tables are localised, and
        // UpdateConfigurationDatabase later reads it back from there.
        LocalisationHelper.SetLanguageID(myConnection, myTran, LanguageID);
        LocalisationHelper.LocalizeTables(manifestPath, myConnection, myTran, languageInformation, DatabaseType.Configuration);
        
        // Install mode pushes every XML file listed in the manifest, whatever its update attribute
        // says.
        this.RunXMLFiles(XMLConfigurationFilesManifest, cmdTran, RunXMLFilesMode.Install, LanguageID, 0);

        // The Discovery settings script depends on the process's customer type, not on the install
        // arguments.
        if (ALRIDEX.Accelerator.Common.TasksModuleInfo.CustomerType == CustomerType.Discovery) {
          this.RunScript(DA_SpecificConfigFile, cmdTran);
        }

        SqlCommand myCommandVersion = new SqlCommand("spConf_Version_upd", myConnection);
        myCommandVersion.CommandTimeout = myCommandVersion.Connection.ConnectionTimeout;
        myCommandVersion.CommandType = CommandType.StoredProcedure;
        SqlParameter param2 = myCommandVersion.Parameters.Add("@version", SqlDbType.VarChar, 50);
        // The version is stamped together with the license text from the install arguments in one
        // stored procedure call, inside the transaction.
        param2.Value = productVersion.ToString(CultureInfo.InvariantCulture);
        SqlParameter param1 = myCommandVersion.Parameters.Add("@LicenseFile", SqlDbType.NText);
        param1.Value = row.LicenseFile;
        myCommandVersion.Transaction = myTran;
        myCommandVersion.ExecuteNonQuery();

        this.RunScript(UTCConversionFile, cmdTran);
        // Version 0 is below 8.01, so the daylight rows are always written on a fresh
        // configuration install.
        this.PopulateDTSDataTable(0, myConnection, myTran);
        myTran.Commit();

        // Close connection and connect to the Main database
        myConnection.Close();

        // Runs after the commit, so a failed config file update leaves the committed database in
        // place and reaches the catch block, whose rollback is then a no-op.
        UpdateConfigurationKeys(ConfigDSN);
        if (AppConfig.UpdateConfigurationImportExport) {
          UpgradeImportExportFileKeys();
        }
        UpgradeAnalyticsServerAppFileKeys(ConfigDSN);
        UpgradeDirectorySyncTaskFileKeys(ConfigDSN);
        UpgradeIngestorTaskFileKeys(ConfigDSN);
        UpgradeConversationTaskFileKeys(ConfigDSN);
      }
      catch (Exception ex) {
        if (myTran != null) {
          if (myTran.Connection != null) {
            if (myTran.Connection.State == ConnectionState.Open) {
              myTran.Rollback();
            }
          }
        }
        if (myConnection != null) {
          myConnection.Close();
          myConnection.Dispose();
          myConnection = null;
        }
        if (myConnection != null) {
          AcceleratorEvent.LogError(EventMessageID.Install_Config_Database_Failed, new object[] { myConnection.Database, myConnection.DataSource, ex });
        }
        else {
          AcceleratorEvent.LogError(EventMessageID.Install_Config_Database_Populate_Failed, new object[] { ex });
        }
        throw;
      }
      finally {
        if (myConnection != null) {
          myConnection.Close();
          myConnection.Dispose();
          myConnection = null;
        }
      }
    }

    /// <summary>
    /// Adds one configuration setting through usp_ConfigSetting_Add. The transaction is attached
    /// only when given, so WriteLocalTimeZoneToDB can call it on a plain connection.
    /// </summary>
    void SetConfig(SqlConnection conn, SqlTransaction trans, int CustomerID, ConfigKeys key, int CaseID, string stringvalue) {
      SqlCommand cmdTran = new SqlCommand("usp_ConfigSetting_Add", conn);
      cmdTran.CommandTimeout = cmdTran.Connection.ConnectionTimeout;
      cmdTran.CommandType = CommandType.StoredProcedure;
      cmdTran.Parameters.AddWithValue("@CustomerID", CustomerID);
      cmdTran.Parameters.AddWithValue("@ConfigurationID", (int)key);
      cmdTran.Parameters.AddWithValue("@CaseID", CaseID);
      cmdTran.Parameters.AddWithValue("@Val", stringvalue);
      if (trans != null)
        cmdTran.Transaction = trans;
      cmdTran.ExecuteNonQuery();
    }

    /// <summary>
    /// Creates the configuration database through master using the sizes, growth percentages and
    /// folders from the install arguments; unlike the customer path, no -1 defaults apply. If
    /// CREATE DATABASE succeeded but the ARITHABORT step then failed, the new database is dropped
    /// before the error is logged and rethrown. Errors from the drop are ignored.
    /// </summary>
    void CreatePhysicalConfigurationDatabase(string DSNMasterDB, string SQLServer, string SQLDatabase, InstallArgumentDS ArgsDS) {
      InstallArgumentDS.ArgsRow row = (InstallArgumentDS.ArgsRow)ArgsDS.Args.Rows[0];

      SqlConnection myConnection = null;
      SqlTransaction myTran = null;
      bool myCreateDone = false;
      try {
        string databaseSize;
        string dbFileGrowth;
        string logSize;
        string logFileGrowth;

        databaseSize = row.DatabaseInitialSize.ToString();
        dbFileGrowth = row.DatabaseGrowingPercentage.ToString() + "%";
        logSize = row.LogInitialSize.ToString();
        logFileGrowth = row.LogGrowingPercentage.ToString() + "%";
        string sqlCreateDBQuery = "";
        myConnection = new SqlConnection();
        myConnection.ConnectionString = DSNMasterDB;

        sqlCreateDBQuery = "CREATE DATABASE [" + QuoteIdentifier(SQLDatabase) + "]      ON (NAME = N'" +
                            QuoteLiteral(SQLDatabase) + "_Data', FILENAME = N'" +
                            QuoteLiteral(row.DatabaseDataFolder) + @"\" + QuoteLiteral(SQLDatabase) + "_Data.MDF', SIZE = " + databaseSize + ", FILEGROWTH = " +
                            dbFileGrowth + ")  LOG ON (NAME = N'" + QuoteLiteral(SQLDatabase) + "_Log',  FILENAME = N'" + QuoteLiteral(row.DatabaseLogFolder) +
                            @"\" + QuoteLiteral(SQLDatabase) + "_Log.LDF',  SIZE = " + logSize + ", FILEGROWTH = " + logFileGrowth +
                            ")";
        SqlCommand myCommand = new SqlCommand(sqlCreateDBQuery, myConnection);
        myCommand.CommandType = CommandType.Text;
        myCommand.CommandText = sqlCreateDBQuery;
        myConnection.Open();
        myCommand.CommandTimeout = myCommand.Connection.ConnectionTimeout;
        myCommand.ExecuteNonQuery();
        // Set only after CREATE DATABASE returns, so the drop in the catch block never targets a
        // database this call did not create.
        myCreateDone = true;
        SqlCommand myCommandARITHABORT = new SqlCommand(string.Format("ALTER DATABASE [{0}] SET ARITHABORT ON", QuoteIdentifier(SQLDatabase)), myConnection);
        myCommandARITHABORT.CommandTimeout = myCommandARITHABORT.Connection.ConnectionTimeout;
        myCommandARITHABORT.ExecuteNonQuery();

      }
      catch (Exception ex) {
        if (myTran != null) {
          if (myTran.Connection != null) {
            if (myTran.Connection.State == ConnectionState.Open) {
              myTran.Rollback();
            }
          }
        }
        if (myConnection != null) {
          myConnection.Close();
          myConnection.Dispose();
          myConnection = null;
        }
        if (myCreateDone) {
          // Delete the Database
          try {
            // The drop is guarded by IF EXISTS against sysdatabases, using a fresh master
            // connection because the first one was just closed.
            string sqlDeleteDBQuery = "IF EXISTS (SELECT name FROM sysdatabases WHERE name = N'" + QuoteLiteral(SQLDatabase) +
                                      "')  DROP DATABASE [" + QuoteIdentifier(SQLDatabase) + "]";
            myConnection = new SqlConnection();
            myConnection.ConnectionString = DSNMasterDB;
            SqlCommand myCommand = new SqlCommand(sqlDeleteDBQuery, myConnection);
            myCommand.CommandType = CommandType.Text;
            myConnection.Open();
            myCommand.CommandTimeout = myCommand.Connection.ConnectionTimeout;
            myCommand.ExecuteNonQuery();
            myConnection.Close();
            myConnection.Dispose();
            myConnection = null;
          }
          catch {
          }
        }
        ALRIDEX.Accelerator.Common.AcceleratorEvent.LogError(EventMessageID.Install_Creating_Customer_Database_Failed, new object[] { SQLDatabase, SQLServer, ex });
        throw;
      }
      finally {
        if (myConnection != null) {
          myConnection.Close();
          myConnection.Dispose();
          myConnection = null;
        }
      }

    }

    /// <summary>
    /// Admin-only; upgrades the configuration database named by the DSNConfiguration setting of
    /// this process's config file.
    /// </summary>
    public void UpdateConfigurationDatabase(InstallArgumentDS ArgsDS) {
      TasksModuleInfo.DemandAdminForWebAccess();

      string DSN = ConfigurationManager.AppSettings["DSNConfiguration"];
      UpdateConfigurationDatabase(DSN, ArgsDS);
    }

    /// <summary>
    /// Probes the configuration database's version, then installs it if it is empty or upgrades it
    /// through its own script ladder, XML defaults and localisation in one transaction named
    /// UPDATEDATABASE. Pre-8.01 databases then get date conversions outside the transaction, and
    /// the config file State is set to Installed. Any failure rolls back whatever transaction is
    /// still open, is logged and is rethrown.
    /// </summary>
    void UpdateConfigurationDatabase(string DSN, InstallArgumentDS ArgsDS) {
      SqlConnection myConnection = null;
      SqlTransaction myTran = null;
      try {
        myConnection = new SqlConnection();
        myConnection.ConnectionString = DSN;
        myConnection.Open();

        string pathExe = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);
        // ARITHABORT is set on its own, outside any transaction, as SQL Server requires for ALTER
        // DATABASE.
        SqlCommand cmdTranARITHABOR = new SqlCommand(string.Format("ALTER DATABASE [{0}] SET ARITHABORT ON", QuoteIdentifier(myConnection.Database)), myConnection);
        cmdTranARITHABOR.CommandTimeout = cmdTranARITHABOR.Connection.ConnectionTimeout;
        cmdTranARITHABOR.ExecuteNonQuery();
        float vCur = -1;
        try {
          myTran = myConnection.BeginTransaction("VERSIONDATABASE");
          SqlCommand cmdVersion = new SqlCommand();
          cmdVersion.Connection = myConnection;
          cmdVersion.Transaction = myTran;
          string fileName = pathExe + @"\ConfigurationVersion.sql";
          RunScript(fileName, cmdVersion);
          cmdVersion.CommandText = "spConf_VERSION_SEL";
          vCur = float.Parse(cmdVersion.ExecuteScalar().ToString(), CultureInfo.InvariantCulture);
          // A version of 0 drops spConf_VERSION_SEL before the fresh install runs; that drop is
          // committed with the probe transaction.
          if (vCur == 0) {
            // Delete procedure spConf_VERSION_SEL
            cmdVersion.CommandText = "DROP procedure spConf_VERSION_SEL";
            cmdVersion.ExecuteNonQuery();
          }
          // A version of -1 from the probe means the database is not recognised, and the method
          // refuses to touch it.
          if (vCur == -1) {
            // Error this is not an Accelerator database then ...
            // May be the database is not a configuration Database 
            // may be there is an error during the last configuration database creation
            throw new System.Exception("This database is invalid, please choose a blank or valid Accelerator database");
          }

          myTran.Commit();
        }
        catch {
          if (myTran != null) {
            if (myTran.Connection != null) {
              if (myTran.Connection.State == ConnectionState.Open) {
                myTran.Rollback();
              }
            }
          }
          throw;
        }

        // Empty configuration database: install it in place, passing an empty master DSN so no
        // CREATE DATABASE runs, and skip the ladder.
        if (vCur == 0) {
          // Configuration DB is empty, so create it
          InstallConfigurationDB(DSN, "", ArgsDS);
          return;
        }
        // Downgrade guard: a database newer than 8.0506 is refused before any update transaction
        // starts.
        if (vCur > float.Parse(productVersion, CultureInfo.InvariantCulture)) {
          throw new System.Exception(string.Format("Downgrading the database is not supported, please install version {0} if you wish to use this database", vCur));
        }

        myTran = myConnection.BeginTransaction("UPDATEDATABASE");
        SqlCommand cmdTran = new SqlCommand();
        cmdTran.Connection = myConnection;
        cmdTran.Transaction = myTran;
        cmdTran.CommandType = CommandType.Text;
        string DatabaseUtilitiesFile = pathExe + @"\AcceleratorDatabaseUtils.sql";
        string DatabaseFileV6_DA = pathExe + @"\ConfigurationDatabaseUpdateV6_DA.sql";
        string DataFileV6_DA = pathExe + @"\ConfigurationDataUpdateV6_DA.sql";
        string DatabaseFileV7 = pathExe + @"\ConfigurationDatabaseUpdateV7.sql";
        string DataFileV7 = pathExe + @"\ConfigurationDataUpdateV7.sql";
        string DatabaseFileV7_5 = pathExe + @"\ConfigurationDatabaseUpdateV7_5.sql";
        string DataFileV7_5 = pathExe + @"\ConfigurationDataUpdateV7_5.sql";
        string XMLConfigurationFilesManifest = pathExe + @"\ConfigurationXMLManifest.xml";
        string DA_SpecificConfigFile = pathExe + @"\DASpecificConfigSettings.sql";
        string DatabaseFileV7_5SP1 = pathExe + @"\ConfigurationDatabaseUpdateV7_5SP1.sql";
        string DataFileV7_5SP1 = pathExe + @"\ConfigurationDataUpdateV7_5SP1.sql";
        string DatabaseFileV8 = pathExe + @"\ConfigurationDatabaseUpdateV8.sql";
        string DataFileV8 = pathExe + @"\ConfigurationDataUpdateV8.sql";
        string DatabaseFileV8_SP1 = pathExe + @"\ConfigurationDatabaseUpdateV8SP1.sql";
        string DataFileV8_SP1 = pathExe + @"\ConfigurationDataUpdateV8SP1.sql";
        string DatabaseFileV8_SP2 = pathExe + @"\ConfigurationDatabaseUpdateV8SP2.sql";
        string DataFileV8_SP2 = pathExe + @"\ConfigurationDataUpdateV8SP2.sql";
        string DatabaseFileV8_SP3 = pathExe + @"\ConfigurationDatabaseUpdateV8SP3.sql";
        string DataFileV8_SP3 = pathExe + @"\ConfigurationDataUpdateV8SP3.sql";
        string DataFileV8_SP4 = pathExe + @"\ConfigurationDataUpdateV8SP4.sql";
        string DataFileV8_SP5 = pathExe + @"\ConfigurationDataUpdateV8SP5.sql";
        InstallArgumentDS.ArgsRow row = (InstallArgumentDS.ArgsRow)ArgsDS.Args.Rows[0];
        string manifestPath = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\ConfigDBLocalizableTablesManifest.xml";
        string UTCConversionFile = pathExe + @"\UTCConversion.sql";
        
        RunScript(DatabaseUtilitiesFile, cmdTran);

        // These thresholds differ from the customer ladder. For example, a configuration database
        // at 7.5 runs the V7_5 pair (below 7.51), then 7.5 SP1, V8, and SP1 through SP5, where SP4
        // and SP5 have data scripts only.
        if (vCur < 6.1F) {
          RunScript(DatabaseFileV6_DA, cmdTran);
          RunScript(DataFileV6_DA, cmdTran);
        }
        if (vCur < 7.1F) {
          RunScript(DatabaseFileV7, cmdTran);
          RunScript(DataFileV7, cmdTran);
        }
        if (vCur < 7.51F) {
          RunScript(DatabaseFileV7_5, cmdTran);
          RunScript(DataFileV7_5, cmdTran);
          // The Discovery-specific settings script runs only together with the V7_5 step, and only
          // when this process's customer type is Discovery.
          if (ALRIDEX.Accelerator.Common.TasksModuleInfo.CustomerType == CustomerType.Discovery) {
            RunScript(DA_SpecificConfigFile, cmdTran);
          }
        }
        if (vCur < 7.52F) {
          RunScript(DatabaseFileV7_5SP1, cmdTran);
          RunScript(DataFileV7_5SP1, cmdTran);
        }
        String languageID = "";
        if (vCur < VERSION_8_0) {
          RunScript(DatabaseFileV8, cmdTran);
          RunScript(DataFileV8, cmdTran);
        }
        if (vCur < VERSION_8_0_SP_1) {
          RunScript(DatabaseFileV8_SP1, cmdTran);
          RunScript(DataFileV8_SP1, cmdTran);
        }
        if (vCur < VERSION_8_0_SP_2) {
          RunScript(DatabaseFileV8_SP2, cmdTran);
          RunScript(DataFileV8_SP2, cmdTran);
        }
        if (vCur < VERSION_8_0_SP_3) {
          RunScript(DatabaseFileV8_SP3, cmdTran);
          RunScript(DataFileV8_SP3, cmdTran);
        }
        if (vCur < VERSION_8_0_SP_4) {
          RunScript(DataFileV8_SP4, cmdTran);
        }
        if (vCur < VERSION_8_0_SP_5) {
          RunScript(DataFileV8_SP5, cmdTran);
        }
        // The language stored in the database takes precedence over the argument: it is copied
        // into the caller's ArgsDS row and drives both the XML defaults and the table
        // localisation.
        languageID =
         LocalisationHelper.GetLanguageID(myConnection, myTran);
        row.LanguageID = languageID;
        // Update mode pushes only manifest entries whose update attribute is yes, 1 or true.
        RunXMLFiles(XMLConfigurationFilesManifest, cmdTran, RunXMLFilesMode.Update, languageID, vCur);
        CultureInfo languageInformation = 
          CultureInfo.CreateSpecificCulture(languageID);
        LocalisationHelper.LocalizeTables(manifestPath, myConnection, myTran, 
                                          languageInformation, DatabaseType.Configuration);
        SqlCommand cmdRefreshViews = new SqlCommand("exec Util_RefreshViews", myConnection);
        cmdRefreshViews.CommandTimeout = cmdRefreshViews.Connection.ConnectionTimeout;
        cmdRefreshViews.Transaction = myTran;
        cmdRefreshViews.ExecuteNonQuery();
        SqlCommand myCommandVersion = new SqlCommand("spConf_Version_upd", myConnection);
        myCommandVersion.CommandTimeout = myCommandVersion.Connection.ConnectionTimeout;
        myCommandVersion.CommandType = CommandType.StoredProcedure;
        // The license parameter is sent as NULL, so only the version is meant to change here; what
        // spConf_Version_upd does with a NULL license depends on that procedure.
        SqlParameter param1 = myCommandVersion.Parameters.Add("@LicenseFile", SqlDbType.NText);
        param1.Value = DBNull.Value;
        SqlParameter param2 = myCommandVersion.Parameters.Add("@version", SqlDbType.VarChar, 50);
        param2.Value = productVersion.ToString(CultureInfo.InvariantCulture);
        myCommandVersion.Transaction = myTran;
        myCommandVersion.ExecuteNonQuery();
        myTran.Commit();

        // Below 8.01, the UTC conversion script, daylight rows and date conversions run after
        // commit on a new connection. A CommandTimeout of 0 means no time limit.
        if (vCur < VERSION_8_0_SP_1) {
          using (SqlConnection conn = new SqlConnection(DSN)) {
            conn.Open();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            RunScript(UTCConversionFile, cmd);
            PopulateDTSDataTable(vCur, conn, null);

            cmd = new SqlCommand("exec usp_ConvertDatesDefault", conn);
            cmd.CommandTimeout = 0;
            cmd.ExecuteNonQuery();

            cmd = new SqlCommand("exec usp_ConvertDatesToUTC", conn);
            cmd.CommandTimeout = 0;
            cmd.ExecuteNonQuery();
          }
        }

        // An empty DSN rewrites only the State key. When the public InstallConfigurationDB drives
        // this path, it calls UpdateConfigurationKeys again afterwards with the new DSN.
        UpdateConfigurationKeys("");
        if (AppConfig.UpdateConfigurationImportExport) {
          UpgradeImportExportFileKeys();
        }
      }
      catch (Exception ex) {
        if (myTran != null) {
          if (myTran.Connection != null) {
            if (myTran.Connection.State == ConnectionState.Open) {
              myTran.Rollback();
            }
          }
        }

        ALRIDEX.Accelerator.Messages.Resources.EventMessageID eventID = ALRIDEX.Accelerator.Messages.Resources.EventMessageID.Install_Customer_Database_Update_Failed;
        AcceleratorEvent.LogError(eventID, new object[] { ex });
        throw;
      }
      finally {
        if (myConnection != null) {
          myConnection.Close();
          myConnection.Dispose();
          myConnection = null;
        }
      }
    }

    /// <summary>
    /// Loads this process's own config file, optionally replaces DSNConfiguration, sets State to
    /// "Installed" and writes the result to every sibling config file that exists. Because
    /// TestStateKey ignores case, the stored "Installed" satisfies the INSTALLED checks. Either key
    /// missing from the file makes the attribute write throw, and that error is logged and
    /// rethrown.
    /// </summary>
    void UpdateConfigurationKeys(string DSN) {
      try {
        XmlDocument xmldConfig = new XmlDocument();
        xmldConfig.XmlResolver = null;
        XmlNode xmlNode = null;
        xmldConfig.Load(System.AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
        if (DSN != "") {
          xmlNode = xmldConfig.SelectSingleNode("/configuration/appSettings/add[@key='DSNConfiguration']");
          xmlNode.Attributes.GetNamedItem("value").Value = DSN;
        }


        xmlNode = xmldConfig.SelectSingleNode("/configuration/appSettings/add[@key='State']");
        xmlNode.Attributes.GetNamedItem("value").Value = "Installed";

        // The document is saved through SaveManagerConfigFile, so this process's own file is
        // rewritten only if it is one of the names that method writes.
        SaveManagerConfigFile(xmldConfig);
      }
      catch (Exception ex) {
        AcceleratorEvent.LogError(EventMessageID.Install_UpdateConfigurationKeys_Failed, new object[] { ex });
        throw;
      }
    }

    /// <summary>
    /// Stores the license text through spConf_License_upd on the DSNConfiguration connection.
    /// Errors are logged and not rethrown, so callers cannot tell from this method whether the
    /// write succeeded.
    /// </summary>
    public void UpdateLicenseFile(string LicenseFile) {
      SqlConnection myConnection = null;

      try {
        myConnection = new SqlConnection(ConfigurationManager.AppSettings["DSNConfiguration"]);
        myConnection.Open();
        SqlCommand sqlUpdate = new SqlCommand("spConf_License_upd", myConnection);
        sqlUpdate.CommandType = CommandType.StoredProcedure;
        SqlParameter param1 = sqlUpdate.Parameters.Add("@LicenseFile", SqlDbType.NText);
        param1.Value = LicenseFile;
        sqlUpdate.ExecuteNonQuery();
      }
      catch (Exception ex) {
        AcceleratorEvent.LogError(EventMessageID.Install_Unable_To_Update_License_File, new object[] { ex });
      }
      finally {
        if (myConnection != null) {
          myConnection.Close();
          myConnection.Dispose();
          myConnection = null;
        }
      }
    }

    /// <summary>
    /// Reads the stored license through spConf_License_sel. Any failure, including a null scalar
    /// result, is logged and yields an empty string; a database NULL also converts to an empty
    /// string.
    /// </summary>
    public string GetLicenseFile() {
      string RetVal = "";
      SqlConnection myConnection = null;

      try {
        myConnection = new SqlConnection(ConfigurationManager.AppSettings["DSNConfiguration"]);
        myConnection.Open();
        SqlCommand sqlSelect = new SqlCommand("spConf_License_sel", myConnection);
        sqlSelect.CommandType = CommandType.StoredProcedure;
        RetVal = sqlSelect.ExecuteScalar().ToString();
      }
      catch (Exception ex) {
        AcceleratorEvent.LogError(EventMessageID.Install_Unable_To_Get_License_File, new object[] { ex });
      }
      finally {
        if (myConnection != null) {
          myConnection.Close();
          myConnection.Dispose();
          myConnection = null;
        }
      }

      return RetVal;
    }

    /// <summary>
    /// Parses productVersion with the invariant culture on each read, giving 8.0506 whatever the
    /// thread's locale.
    /// </summary>
    public float ProductVersion {
      get {
        return float.Parse(productVersion, CultureInfo.InvariantCulture);
      }

    }

    /// <summary>
    /// Queries spConf_VERSION_SEL on the DSNConfiguration connection. Any failure (missing setting,
    /// unreachable server, absent procedure) returns the product version instead of throwing, which
    /// NeedsUpgrade reads as "no upgrade needed".
    /// </summary>
    public float ConfigurationDatabasetVersion {
      get {
        float val = -1;
        SqlConnection myConnection = null;
        try {
          myConnection = new SqlConnection(ConfigurationManager.AppSettings["DSNConfiguration"]);
          SqlCommand cmdFile = new SqlCommand();
          cmdFile.Connection = myConnection;
          cmdFile.CommandText = "spConf_VERSION_SEL";
          myConnection.Open();
          val = float.Parse(cmdFile.ExecuteScalar().ToString(), CultureInfo.InvariantCulture);
          return val;

        }
        catch (Exception) {
          return float.Parse(productVersion, CultureInfo.InvariantCulture);
        }
        finally {
          if (myConnection != null) {
            myConnection.Close();
            myConnection.Dispose();
            myConnection = null;
          }
        }
      }


    }

    /// <summary>
    /// Reads the SiteID value from a local machine registry key. A value longer than 40 characters
    /// keeps only what follows its first 40; for example, a 45-character value yields its last 5. A
    /// missing key or value, or any error, yields an empty string.
    /// </summary>
    public string DirectoryAlias {
      get {
        string val = "";
        try {
          RegistryKey kEnterpriseVault = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\ALRIDEX\Enterprise Vault");
          Object OsiteID = kEnterpriseVault.GetValue("SiteID");
          if (OsiteID != null) {
            val = OsiteID.ToString();
            if (val.Length > 40) {
              val = val.Substring(40);
            }
          }
        }
        catch {
          val = "";
        }
        if (val == null) val = "";
        return val;
      }
    }

    /// <summary>
    /// Constant -1 that GetDS copies into the dataset's UndefineID column.
    /// </summary>
    public int UndefineID {
      get {
        return -1;
      }
    }

    public string GetAdministratorGroupOrUser {
      get {
        return AppConfig.AdministratorGroupOrUser;
      }
    }

    /// <summary>
    /// The connection object is only constructed to parse the connection string; nothing is opened.
    /// An empty LegacyV1DSN returns an empty string.
    /// </summary>
    public string GetLegacyV1Server {
      get {
        if (AppConfig.LegacyV1DSN != "") {
          SqlConnection conn = new SqlConnection(AppConfig.LegacyV1DSN);
          return conn.DataSource;
        }
        return "";
      }
    }

    public string GetLegacyV1Database {
      get {
        if (AppConfig.LegacyV1DSN != "") {
          SqlConnection conn = new SqlConnection(AppConfig.LegacyV1DSN);
          return conn.Database;
        }
        return "";
      }
    }

    /// <summary>
    /// Parses AppConfig.LegacyDSN for its server name without opening a connection; unlike the V1
    /// properties there is no empty check.
    /// </summary>
    public string GetLegacyServer {
      get {
        SqlConnection conn = new SqlConnection(AppConfig.LegacyDSN);
        return conn.DataSource;
      }
    }

    public string GetLegacyVersion {
      get {
        return AppConfig.LegacyVersion;
      }
    }

    /// <summary>
    /// Parses AppConfig.LegacyDSN for its database name without opening a connection.
    /// </summary>
    public string GetLegacyInitialCatalog {
      get {
        SqlConnection conn = new SqlConnection(AppConfig.LegacyDSN);
        return conn.Database;
      }
    }

    public string GetLegacyDirectoryServer {
      get {
        return AppConfig.LegacyDirectoryComputer;
      }
    }

    /// <summary>
    /// With no valid customer (reading CustomerID throws, or it is below 1) the application-wide
    /// setting is returned. Otherwise the value comes from the customer row, and an ID matching
    /// other than exactly one row throws.
    /// </summary>
    public static string AdministratorGroupOrUser {
      get {
        int aCustomerID = 0;
        try {
          aCustomerID = TasksModuleInfo.CustomerID;
        }
        catch {
          aCustomerID = 0;
        }
        if (aCustomerID < 1) return AppConfig.AdministratorGroupOrUser;
        else {
          Customer customer = new Customer();
          CustomerDS dsCustomer = customer.GetCustomerDS(TasksModuleInfo.CustomerID);
          if (dsCustomer.Customer.Rows.Count == 1) {
            CustomerDS.CustomerRow row = (CustomerDS.CustomerRow)dsCustomer.Customer.Rows[0];
            return row.AdministratorGroupOrUser;
          }
          else {
            throw new System.Exception("invalid Customer ID: " + TasksModuleInfo.CustomerID.ToString());
          }
        }
      }
    }

    /// <summary>
    /// -1 returns null and 0 returns an empty string, both without a query; callers can tell the
    /// two apart. Any other ID must match exactly one customer row or the property throws.
    /// </summary>
    public static string V1DSN {
      get {
        if (TasksModuleInfo.CustomerID == -1)
          return null;
        if (TasksModuleInfo.CustomerID == 0) {
          return "";
        }
        Customer customer = new ALRIDEX.Accelerator.Configuration.Customer();
        CustomerDS dsCustomer = customer.GetCustomerDS(TasksModuleInfo.CustomerID);
        if (dsCustomer.Customer.Rows.Count == 1) {
          CustomerDS.CustomerRow row = (CustomerDS.CustomerRow)dsCustomer.Customer.Rows[0];
          return row.V1DSN;
        }
        else {
          throw new System.Exception("invalid Customer ID: " + TasksModuleInfo.CustomerID.ToString());
        }
      }
    }

    /// <summary>
    /// Splits the customer's DirectoryServer field with CommaSeparatedList.GetListItems. Customer 0
    /// returns an empty array, and an ID matching other than one row throws.
    /// </summary>
    public static string[] DirectoryMachines {
      get {
        if (TasksModuleInfo.CustomerID == 0) {
          return new string[0];
        }
        Customer customer = new Customer();
        CustomerDS dsCustomer = customer.GetCustomerDS(TasksModuleInfo.CustomerID);
        if (dsCustomer.Customer.Rows.Count == 1) {
          CustomerDS.CustomerRow row = (CustomerDS.CustomerRow)dsCustomer.Customer.Rows[0];
          return CommaSeparatedList.GetListItems(row.DirectoryServer, true);
        }
        else {
          throw new System.Exception("invalid Customer ID: " + TasksModuleInfo.CustomerID.ToString());
        }
      }
    }

    /// <summary>
    /// Class identifier of the COM component IsDirectoryAvailable creates on the remote machine.
    /// </summary>
    private static readonly Guid m_directoryCLSID = new Guid("F4D3EB5B-C7C5-11D1-90DB-0000F879BE6A");
    /// <summary>
    /// Reports a directory machine as available when the COM object can be created there. The
    /// object is released at once in the finally block, and any failure is traced and returns false
    /// rather than throwing.
    /// </summary>
    public static bool IsDirectoryAvailable(string directoryMachine) {
      object objDirectory = null;
      try {
        objDirectory = ComUtils.CreateRemoteObject(m_directoryCLSID, directoryMachine);
        return true;
      }
      catch (Exception exDA) {
        ATrace.WriteLine(ATraceLevel.Medium, exDA, "Failed to connect to directory server on {0}", directoryMachine);
        return false;
      }
      finally {
        if (objDirectory != null) {
          Marshal.ReleaseComObject(objDirectory);
        }
      }
    }

    void ChangeLegalHoldHint(SqlConnection aSQLConnection) {
      // Sets disallowpagelocks on the tblIntDiscoveredItems primary key index of the connection's
      // database. Both callers wrap this in an empty catch, so a database without that table is
      // not affected.
      SqlCommand command
        = new SqlCommand("EXEC sp_indexoption 'tblintdiscovereditems.PK_tblIntDiscoveredItems', 'disallowpagelocks', true", aSQLConnection);
      command.CommandTimeout = command.Connection.ConnectionTimeout;
      command.ExecuteNonQuery();
    }

    /// <summary>
    /// Returns true when the IndexSearch2Class COM class can be created on this machine; only a
    /// COMException means false, and other exceptions propagate. The created object is released
    /// straight away.
    /// </summary>
    public static bool IndexVolumeSetsInstalled() {
      bool indexVolumeSetInstalled = false;
      try {
        IIndexSearch2 indexSearchStatic = new ALRIDEX.EnterpriseVault.Interop.IndexSearch2Class();
        if (indexSearchStatic != null) {
          Marshal.ReleaseComObject(indexSearchStatic);
          indexVolumeSetInstalled = true;
        }
      }
      catch (COMException) {
      }
      return indexVolumeSetInstalled;
    }

    /// <summary>
    /// Executes the SQL in the given script
    /// </summary>
    /// <param name="ScriptName">The script to run</param>
    /// <param name="CMD">SQL Command used to execute the script</param>
    void RunScript(string ScriptName, SqlCommand CMD) {
      // The -1 customer ID turns off the per-batch UpdateInfo progress messages.
      RunScript(ScriptName, CMD, -1);
    }

    /// <summary>
    /// Runs a script file as a series of batches on the caller's command, so the batches share its
    /// connection and any transaction. Lines are accumulated until a separator line, and each
    /// non-blank batch is executed on its own. When a customer ID is given, the customer's info
    /// text is updated before each batch. A failure is logged with the script name, the line
    /// reached and the failing batch text, then rethrown.
    /// </summary>
    void RunScript(string ScriptName, SqlCommand CMD, int CustomerID) {
      Customer customer = null;
      // A Customer component is created only when progress can be reported.
      if (CustomerID != -1)
        customer = new Customer();
      string vLigne = "";
      string vSql = "";
      int iLine = 0;
      // Stays true until any batch runs, so a file holding only separators and whitespace is
      // reported as empty.
      bool empty = true;
      try {
        ATrace.WriteLine(this, ATraceLevel.Medium, "Starting Script '{0}'.", ScriptName);
        FileStream aFileStream = new FileStream(ScriptName, FileMode.Open, System.IO.FileAccess.Read);
        StreamReader aReader = new StreamReader(aFileStream);
        vSql = "";
        while ((vLigne = aReader.ReadLine()) != null) {
          iLine++;
          // Only a line that is exactly GO after trimming, in any case, splits batches. A line
          // such as "GO 2" is kept as part of the batch text.
          if (vLigne.Trim().ToUpper() == "GO") {
            if (vSql.Trim().Length > 0) {
              CMD.CommandText = vSql;
              // 172 times the 7200-second base gives 1,238,400 seconds per batch.
              CMD.CommandTimeout = 172 * CommandTimeout;
              if (customer != null)
                customer.UpdateInfo(CustomerID,
                                    string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.Install_ScriptExecuting,
                                                  ScriptName, iLine));
              ATrace.WriteLine(this, ATraceLevel.Low, "Script: {0} executing line {1}", ScriptName, iLine);
              CMD.ExecuteNonQuery();
              vSql = "";
              empty = false;
            }
          }
          else {
            // Lines are joined with CRLF, so the batch sent to the server keeps the script's line
            // structure.
            vSql += vLigne + "\r\n";
          }
        }
        // Runs text left after the last separator, so a script need not end with GO.
        if (vSql.Trim().Length > 0) {
          CMD.CommandText = vSql;
          CMD.CommandTimeout = 172 * CommandTimeout;
          if (customer != null)
            customer.UpdateInfo(CustomerID,
                                string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.Install_ScriptExecuting,
                                              ScriptName, iLine));
          ATrace.WriteLine(this, ATraceLevel.Low, "Script: {0} executing line {1}", ScriptName, iLine);
          CMD.ExecuteNonQuery();
          vSql = "";
          empty = false;
        }
        // An empty script is reported but does not fail the install.
        if (empty) {
          if (customer != null)
            customer.UpdateInfo(CustomerID,
                                string.Format(ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.Install_ScriptEmpty,
                                              ScriptName));
          ATrace.WriteLine(this, ATraceLevel.Medium, "Script '{0}' is empty", ScriptName);
        }
        else {
          ATrace.WriteLine(this, ATraceLevel.Medium, "End Script '{0}'.", ScriptName);
        }
        aReader.Close();
      }
      catch (System.Exception ex) {
        AcceleratorEvent.LogError(EventMessageID.SQL_Script_Failed, new object[] { ScriptName, iLine, vSql, ex });
        throw;
      }
    }

    enum RunXMLFilesMode { Install, Update };

    /// <summary>
    /// Executes the SQL in XML manifest file given
    /// </summary>
    /// <param name="XMLConfigurationFilesManifest">The XML configuration manifest file to run</param>
    /// <param name="CMD">SQL CMD to use to aid in the execution of the script</param>
    /// <param name="mode">RunXMLFilesMode to use to determine if we are INSTALLING or UPDATING</param>
    /// <param name="LanguageID">ID of language to process upgrade files for</param>
    /// <param name="Version">the Version of the DB being upgraded from (not used currently)</param>
    void RunXMLFiles(string XMLConfigurationFilesManifest, SqlCommand CMD, RunXMLFilesMode mode, string LanguageID, float Version) {
      // Reads the manifest as a well-formed document, skipping whitespace and comments. Every
      // xmlfile element becomes one parameterised UPDATE run through sp_executesql, pushing a
      // whole XML file into one cell of a configuration table.
      XmlReaderSettings settings = new XmlReaderSettings();
      settings.ConformanceLevel = ConformanceLevel.Document;
      settings.IgnoreWhitespace = true;
      settings.IgnoreComments = true;
      String currentlyExecutingFile = ""; // Used in case an exception is throw to enhance the event viewer message
      // Extract state of CMD for later restore
      CommandType oldCommandType = CMD.CommandType;

      // The command is borrowed from the caller; its CommandType is saved so the finally block can
      // restore it, but its CommandText and timeout stay as set here.
      ATrace.WriteLine(ATraceLevel.Low, "Starting XML Configuration Files.");
      // Setup the SQL to execute to update an XML file
      if (CMD.Parameters.Count > 0)
        throw new System.Exception("Expecting no SQL parameters on (re-used) SQL command");

      // The command is borrowed with its transaction. It must arrive with no parameters, because
      // three are added here and all are cleared afterwards.
      try {

        XmlReader reader = XmlReader.Create(XMLConfigurationFilesManifest, settings);
        CMD.CommandType = CommandType.StoredProcedure;
        CMD.CommandText = "dbo.sp_executesql";
        // The timeout is 172 times the connection timeout; with a 15-second connection timeout,
        // each update may run 2,580 seconds.
        CMD.CommandTimeout = 172 * CMD.Connection.ConnectionTimeout;
        CMD.Parameters.Add("@STMT", SqlDbType.NVarChar, 4000);
        // @PARAMS declares the single @XML NTEXT parameter that the generated statement refers to.
        CMD.Parameters.Add("@PARAMS", SqlDbType.NVarChar, 4000).Value = "@XML NTEXT";
        CMD.Parameters.Add("@XML", SqlDbType.NText);

        while (reader.Read()) {
          if (reader.IsStartElement("xmlfile")) {
            // Extract the Manifest mandatory data
            float.Parse(reader.GetAttribute("MinVersion"), CultureInfo.InvariantCulture);
            // Before this line, the MinVersion attribute is parsed with the invariant culture; if
            // it is missing or not numeric, that call throws and stops the whole run. Table,
            // column and row key attributes go into the SQL text as written in the manifest.
            string xmlFileName = reader.GetAttribute("name");
            string xmlTargetTableName = reader.GetAttribute("table");
            string xmlTargetColumnName = reader.GetAttribute("column");
            string xmlRowIdentIdValue = reader.GetAttribute("IDvalue");
            string xmlRowIdentIdColumnName = reader.GetAttribute("IDcolumn");
            // Extract optional data
            string xmlUpdate = reader.GetAttribute("update");
            currentlyExecutingFile = xmlFileName;

            // In Update mode, an entry whose update attribute is absent or anything other than
            // yes, 1 or true is skipped. Install mode takes every entry.
            if (mode == RunXMLFilesMode.Update && xmlUpdate != @"yes" && xmlUpdate != "1" && xmlUpdate != "true") {
              ATrace.WriteLine(ATraceLevel.Low, "Omitting file {0} according to the manifest. Update value: {1}", xmlFileName, xmlUpdate);
              continue;
            }
            // The file path is built from the current directory, the CustomerSpecificDefaults
            // folder and the language folder that LocalisationHelper returns for LanguageID.
            String xmlFilePath = System.Environment.CurrentDirectory + @"\" + CustomerSpecificDefaultsPathName + @"\" + LocalisationHelper.GetLanguageFolderFromUICulture(LanguageID) + @"\";
            ATrace.WriteLine(ATraceLevel.Medium, "Pushing XML configuration file: {0} from {1}", xmlFileName, xmlFilePath);

            // Read in the file to memory
            FileStream aFileStream = new FileStream(xmlFilePath + xmlFileName, FileMode.Open, FileAccess.Read);
            StreamReader aReader = new StreamReader(aFileStream);
            // The whole file is read into one string and passed as the NTEXT parameter, so its
            // size is not limited by the 4000-character statement parameter.
            string xmlTextData = aReader.ReadToEnd();

            // Make the SQL to update the row in the target table
            string SQL = String.Format("UPDATE {0} SET {1} = @XML WHERE {2} = {3}",
                                        xmlTargetTableName, xmlTargetColumnName, xmlRowIdentIdColumnName, xmlRowIdentIdValue);

            // For table "tblX", column "Xml", IDcolumn "ID" and IDvalue "3", the statement is
            // "UPDATE tblX SET Xml = @XML WHERE ID = 3".
            CMD.Parameters["@STMT"].Value = SQL;
            CMD.Parameters["@XML"].Value = xmlTextData;
            CMD.ExecuteNonQuery();
          } // end if Start Element
        } // end While
        ATrace.WriteLine(ATraceLevel.Low, "End XML Configuration Files.");
      }
      catch (Exception ex) {
        AcceleratorEvent.LogError(EventMessageID.SQL_Script_Failed,
                                  new object[] { "XML Configuration files", "", currentlyExecutingFile, ex });
        throw;
      }
      finally {
        // In all cases restore the icomming state of the CMD
        CMD.CommandType = oldCommandType;
        // Parameters are cleared even after an error, so the next RunScript on this command runs
        // with none.
        CMD.Parameters.Clear();
      }

    }

    /// <summary>
    /// Stores the configuration file to all the manager executables that could be installed
    /// </summary>
    /// <param name="xmldConfig"></param>
    void SaveManagerConfigFile(XmlDocument xmldConfig) {
      // Writes the same document to each of six sibling config files in the directory of this
      // process's config file, skipping any that do not exist. A save failure throws out of this
      // method, leaving later files unwritten.
      string config = System.AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
      string configFile = Path.GetDirectoryName(config) + @"\AcceleratorManagerConsole.exe.config";
      FileInfo configFileInfo = new FileInfo(configFile);
      if (configFileInfo.Exists) {
        xmldConfig.Save(configFile);
      }

      configFile = Path.GetDirectoryName(config) + @"\AcceleratorManager.exe.config";
      configFileInfo = new FileInfo(configFile);
      if (configFileInfo.Exists) {
        xmldConfig.Save(configFile);
      }

      configFile = Path.GetDirectoryName(config) + @"\ComplianceService.exe.config";
      configFileInfo = new FileInfo(configFile);
      if (configFileInfo.Exists) {
        xmldConfig.Save(configFile);
      }

      configFile = Path.GetDirectoryName(config) + @"\DiscoveryService.exe.config";
      configFileInfo = new FileInfo(configFile);
      if (configFileInfo.Exists) {
        xmldConfig.Save(configFile);
      }

      configFile = Path.GetDirectoryName(config) + @"\ADSynchroniser.exe.config";
      configFileInfo = new FileInfo(configFile);
      if (configFileInfo.Exists) {
        xmldConfig.Save(configFile);
      }

      configFile = Path.GetDirectoryName(config) + @"\AcceleratorService.exe.config";
      configFileInfo = new FileInfo(configFile);
      if (configFileInfo.Exists) {
        xmldConfig.Save(configFile);
      }
    }

    /// <summary>
    /// Refresh the stored procedures and metadata by running Util_RefreshViews
    /// </summary>
    /// <param name="CMD">SQL CMD to use to aid in the execution of the script</param>
    void RefreshViews(SqlCommand CMD) {
      // Runs Util_RefreshViews on the caller's command and transaction, then restores its text and
      // type. Restoring the type matters because RunScript sets only CommandText and relies on the
      // type being Text.
      CommandType oldCommandType = CMD.CommandType;
      string oldCommandText = CMD.CommandText;

      ATrace.WriteLine(this, ATraceLevel.Medium, "Starting view refresh");
      CMD.CommandText = "[Util_RefreshViews]";
      CMD.CommandType = CommandType.StoredProcedure;
      CMD.ExecuteNonQuery();
      ATrace.WriteLine(this, ATraceLevel.Medium, "Completed view refresh");
      CMD.CommandText = oldCommandText;
      CMD.CommandType = oldCommandType;
    }

    /// <summary>
    /// Merges new keys into the config files of the server executables; errors are logged inside
    /// UpdateConfigFile.
    /// </summary>
    public void UpdateServerConfigFile() {
      UpdateConfigFile(true);
    }

    /// <summary>
    /// Same merge, saved as web.config. Any exception escaping UpdateConfigFile is ignored here.
    /// </summary>
    public void UpdateWebConfigFile() {
      try {
        UpdateConfigFile(false);
      }
      catch {
      }
    }

    /// <summary>
    /// Update configuration file by backing up the original config file then
    /// merging the existing one with new settings from a newly build app.config
    /// </summary>
    /// <param name="Server">True = Server configuration file, False = Web configuration file</param>
    void UpdateConfigFile(bool Server) {
      // Merges the appSettings of the app.config next to this process's config file into that
      // config: a key only in app.config is added with its value, and a key already present keeps
      // its current value. The result goes to the sibling server config files or to web.config.
      // Failures are logged with the config path and not rethrown.
      string config = ALRIDEX.Accelerator.Messages.AcceleratorApplicationResource.Install_ConfigFileLocation;
      try {

        // Get location to Manager.exe.config file
        config = System.AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;

        // ... then merge in new settings ...
        XmlDocument xmldConfig = new XmlDocument();
        xmldConfig.XmlResolver = null;
        xmldConfig.Load(config);
        // ... from new base install file
        XmlDocument xmldAppBase = new XmlDocument();
        xmldAppBase.XmlResolver = null;

        // Hard code the one from base install
        xmldAppBase.Load(Path.GetDirectoryName(config) + @"\app.config");

        // ... now merge changes ...
        XmlNodeList xmlNodeList = xmldAppBase.SelectNodes(@"/configuration/appSettings/add");
        XmlNode existingValue = xmldConfig.SelectSingleNode(@"/configuration/appSettings");
        XmlNode newKey;
        XmlAttribute AttributeKey, AttributeValue;
        // ... add new keys
        foreach (XmlNode addKey in xmlNodeList) {
          // Keys are matched by exact key text, so a key differing only in case is added as a
          // separate entry.
          XmlNode existingValueAttribute = xmldConfig.SelectSingleNode(@"/configuration/appSettings/add[@key='" + addKey.Attributes["key"].Value.ToString() + "']");
          if (existingValueAttribute == null) {
            newKey = xmldConfig.CreateNode(XmlNodeType.Element, "add", "");
            AttributeKey = xmldConfig.CreateAttribute("key");
            AttributeKey.Value = addKey.Attributes["key"].Value;
            AttributeValue = xmldConfig.CreateAttribute("value");
            AttributeValue.Value = addKey.Attributes["value"].Value;
            newKey.Attributes.Append(AttributeKey);
            newKey.Attributes.Append(AttributeValue);
            existingValue.AppendChild(newKey);
            ATrace.WriteLine(this, ATraceLevel.Low, "Adding '{0}' --> {1} = {2}", addKey.Name, addKey.Attributes["key"].Value, addKey.Attributes["value"].Value);
          }
        }

        // ... then save out ...
        if (Server) {
          SaveManagerConfigFile(xmldConfig);
        }
        else {
          // Saved with a forward slash, which Windows file APIs accept as a path separator.
          xmldConfig.Save(Path.GetDirectoryName(config) + @"/web.config");
        }
      }
      catch (Exception ex) {
        AcceleratorEvent.LogError(EventMessageID.Install_UpgradeActions_Failed, new object[] { config, ex });
      }
    }

    /// <summary>
    /// Points ImportExport.exe.config at the current configuration DSN. The file is written only
    /// when it exists and its DSNConfiguration value differs. A file without that key throws, and
    /// the error is logged with the path and rethrown.
    /// </summary>
    public void UpgradeImportExportFileKeys() {
      string config = "\\ImportExport.exe.config";
      try {
        config = Path.GetDirectoryName(System.AppDomain.CurrentDomain.SetupInformation.ConfigurationFile) + @"\ImportExport.exe.config";

        // Only upgrade if you can find it
        FileInfo fileConfig = new FileInfo(config);
        if (fileConfig.Exists) {
          XmlDocument xmldConfig = new XmlDocument();
          xmldConfig.XmlResolver = null;
          xmldConfig.Load(config);
          string configurationDSN = AppConfig.ConfigurationDSN;
          if (xmldConfig.SelectSingleNode("/configuration/appSettings/add[@key='DSNConfiguration']").Attributes.GetNamedItem("value").Value != configurationDSN) {
            xmldConfig.SelectSingleNode("/configuration/appSettings/add[@key='DSNConfiguration']").Attributes.GetNamedItem("value").Value = configurationDSN;
            xmldConfig.Save(config);
          }
        }
      }
      catch (Exception ex) {
        AcceleratorEvent.LogError(EventMessageID.Install_UpgradeImportExportFileKeys, new object[] { config, ex });
        throw;
      }
    }

    /// <summary>
    /// Admin-only. If AnalyticsIngesterTask.exe.config exists beside this process's config file,
    /// its DSNConfiguration is set to DSN and the file is saved. An empty DSN keeps the value but
    /// still rewrites the file. Errors are logged with the path and rethrown; the next three
    /// methods do the same for their own files.
    /// </summary>
    public void UpgradeIngestorTaskFileKeys(string DSN) {
      TasksModuleInfo.DemandAdminForWebAccess();

      string config = "\\AnalyticsIngesterTask.exe.config";
      config = Path.GetDirectoryName(System.AppDomain.CurrentDomain.SetupInformation.ConfigurationFile) + config;
      ATrace.WriteLine(ATraceLevel.Low, config);

      try {
        // Only upgrade if you can find it
        FileInfo fileConfig = new FileInfo(config);
        if (fileConfig.Exists) {
          XmlDocument xmldConfig = new XmlDocument();
          xmldConfig.XmlResolver = null;
          xmldConfig.Load(config);
          if (DSN != "")
            xmldConfig.SelectSingleNode("/configuration/appSettings/add[@key='DSNConfiguration']").Attributes.GetNamedItem("value").Value = DSN;
          xmldConfig.Save(config);
        }
      }
      catch (Exception ex) {
        AcceleratorEvent.LogError(EventMessageID.Install_UpgradeIngestorTaskFileKeys, new object[] { config, ex });
        throw;
      }
    }

    /// <summary>
    /// Same update as UpgradeIngestorTaskFileKeys, for AnalyticsServerApp.exe.config.
    /// </summary>
    public void UpgradeAnalyticsServerAppFileKeys(string DSN) {
      TasksModuleInfo.DemandAdminForWebAccess();

      string config = "\\AnalyticsServerApp.exe.config";
      config = Path.GetDirectoryName(System.AppDomain.CurrentDomain.SetupInformation.ConfigurationFile) + config;
      ATrace.WriteLine(ATraceLevel.Low, config);

      try {
        // Only upgrade if you can find it
        FileInfo fileConfig = new FileInfo(config);
        if (fileConfig.Exists) {
          XmlDocument xmldConfig = new XmlDocument();
          xmldConfig.XmlResolver = null;
          xmldConfig.Load(config);
          if (DSN != "")
            xmldConfig.SelectSingleNode("/configuration/appSettings/add[@key='DSNConfiguration']").Attributes.GetNamedItem("value").Value = DSN;
          xmldConfig.Save(config);
        }
      }
      catch (Exception ex) {
        AcceleratorEvent.LogError(EventMessageID.Install_UpgradeAnalyticsServerAppFileKeys, new object[] { config, ex });
        throw;
      }
    }

    /// <summary>
    /// Same update as UpgradeIngestorTaskFileKeys, for DirectorySynchroniserTask.exe.config.
    /// </summary>
    public void UpgradeDirectorySyncTaskFileKeys(string DSN) {
      TasksModuleInfo.DemandAdminForWebAccess();

      string config = "\\DirectorySynchroniserTask.exe.config";
      config = Path.GetDirectoryName(System.AppDomain.CurrentDomain.SetupInformation.ConfigurationFile) + config;

      try {
        // Only upgrade if you can find it
        FileInfo fileConfig = new FileInfo(config);
        if (fileConfig.Exists) {
          XmlDocument xmldConfig = new XmlDocument();
          xmldConfig.XmlResolver = null;
          xmldConfig.Load(config);
          if (DSN != "")
            xmldConfig.SelectSingleNode("/configuration/appSettings/add[@key='DSNConfiguration']").Attributes.GetNamedItem("value").Value = DSN;
          xmldConfig.Save(config);
        }
      }
      catch (Exception ex) {
        AcceleratorEvent.LogError(EventMessageID.Install_UpgradeDirectorySyncTaskFileKeys, new object[] { config, ex });
        throw;
      }
    }

    /// <summary>
    /// Same update as UpgradeIngestorTaskFileKeys, for
    /// AnalyticsConversationAnalyserTask.exe.config.
    /// </summary>
    public void UpgradeConversationTaskFileKeys(string DSN) {
      TasksModuleInfo.DemandAdminForWebAccess();

      string config = "\\AnalyticsConversationAnalyserTask.exe.config";
      config = Path.GetDirectoryName(System.AppDomain.CurrentDomain.SetupInformation.ConfigurationFile) + config;

      try {
        // Only upgrade if you can find it
        FileInfo fileConfig = new FileInfo(config);
        if (fileConfig.Exists) {
          XmlDocument xmldConfig = new XmlDocument();
          xmldConfig.XmlResolver = null;
          xmldConfig.Load(config);
          if (DSN != "")
            xmldConfig.SelectSingleNode("/configuration/appSettings/add[@key='DSNConfiguration']").Attributes.GetNamedItem("value").Value = DSN;
          xmldConfig.Save(config);
        }
      }
      catch (Exception ex) {
        AcceleratorEvent.LogError(EventMessageID.Install_UpgradeConversationTaskFileKeys, new object[] { config, ex });
        throw;
      }
    }
    /// <summary>
    /// Delegates to the configuration Server component; UploadReportTemplates uses this to decide
    /// which templates to upload.
    /// </summary>
    public bool IsComplianceServiceInstalled() {
      ALRIDEX.Accelerator.Configuration.Server server = new ALRIDEX.Accelerator.Configuration.Server();
      return server.IsComplianceServiceInstalled();
    }

    /// <summary>
    /// Delegates to the configuration Server component, as IsComplianceServiceInstalled does.
    /// </summary>
    public bool IsDiscoveryServiceInstalled() {
      ALRIDEX.Accelerator.Configuration.Server server = new ALRIDEX.Accelerator.Configuration.Server();
      return server.IsDiscoveryServiceInstalled();
    }

    /// <summary>
    /// Passes the caller's default to EVUtils, which decides when to return it.
    /// </summary>
    public double GetLocalEnterpriseVaultVersion(double defaultVersion) {
      return EVUtils.GetLocalEnterpriseVaultVersion(defaultVersion);
    }

    /// <summary>
    /// -1 makes the lookup use TasksModuleInfo.DSN instead of a per-customer DSN.
    /// </summary>
    public int ComplianceSystemCaseID {
      get { return GetComplianceSystemCaseID(-1); }
    }

    /// <summary>
    /// Returns 2 while the configuration is not installed or needs upgrading; otherwise it selects
    /// the customer by application type, as the state properties do.
    /// </summary>
    public int GetComplianceSystemCaseID() {
      // default to the Compliance CaseID if no Configuration install or installation,
      // which can happen when a search task runs
      if (!IsConfigurationInstall || NeedsUpgrade)
        return 2;

      switch (TasksModuleInfo.Type) {
        case ApplicationType.AS:
          int CustomerIDService = int.Parse(TasksModuleInfo.CustomerRef);
          return GetComplianceSystemCaseID(CustomerIDService);
        case ApplicationType.AT:
          return GetComplianceSystemCaseID(System.Convert.ToInt32(TasksModuleInfo.CustomerID));
        default:
          throw new System.Exception("invalid application type");
      }
    }

    public int GetComplianceSystemCaseID(int CustomerID) {
      return GetComplianceSystemCaseID(CustomerID, false);
    }

    /// <summary>
    /// Asks sp_GetComplianceSystemCase for the case ID through its return value. The default 2 is
    /// returned without a query unless bIgnoreInstall is set or IsInstallDone holds. A customer ID
    /// of -1 uses TasksModuleInfo.DSN. Any failure is logged and also returns 2, so callers never
    /// see an exception.
    /// </summary>
    public int GetComplianceSystemCaseID(int CustomerID, bool bIgnoreInstall) {
      int result = -1;
      SqlConnection conn = null;
      try {
        result = 2;
        if (bIgnoreInstall || IsInstallDone) {
          conn = new SqlConnection();
          if (CustomerID != -1) {
            conn.ConnectionString = TasksModuleInfo.GetCustomerDSN(CustomerID.ToString());
          }
          else {
            conn.ConnectionString = TasksModuleInfo.DSN;
          }
          conn.Open();
          SqlCommand cmd = new SqlCommand();
          cmd.Connection = conn;
          cmd.CommandType = CommandType.StoredProcedure;
          cmd.CommandText = @"sp_GetComplianceSystemCase";
          cmd.Parameters.Add(new SqlParameter("@RETURN_VALUE",
            SqlDbType.Int,
            4,
            ParameterDirection.ReturnValue,
            false,
            ((byte)(10)),
            ((byte)(0)),
            "",
            DataRowVersion.Current,
            null));
          cmd.CommandTimeout = cmd.Connection.ConnectionTimeout;
          cmd.ExecuteNonQuery();
          // The stored procedure's RETURN value, not a result set, carries the case ID.
          result = System.Convert.ToInt32(cmd.Parameters["@RETURN_VALUE"].Value);
          conn.Close();
        }
      }
      catch (System.Exception ex) {
        result = 2;
        AcceleratorEvent.LogError(EventMessageID.Install_GetComplianceSystemCaseID, new object[] { ex });
      }
      finally {
        if (conn != null) {
          conn.Close();
          conn.Dispose();
          conn = null;
        }
      }
      return result;
    }

    /// <summary>
    /// Uses TasksModuleInfo.DSN, since -1 selects no particular customer.
    /// </summary>
    public int LiteDiscoverySystemCaseID {
      get {
        return GetLiteDiscoverySystemCaseID(-1);
      }
    }

    /// <summary>
    /// As GetComplianceSystemCaseID, but static, calling usp_GetLiteDiscoverySystemCase with a
    /// default of 3 and no bIgnoreInstall option, so it always requires IsInstallDone.
    /// </summary>
    public static int GetLiteDiscoverySystemCaseID(int CustomerID) {
      int result = -1;
      SqlConnection conn = null;
      try {
        result = 3;
        if (IsInstallDone) {
          conn = new SqlConnection();
          if (CustomerID != -1) {
            conn.ConnectionString = TasksModuleInfo.GetCustomerDSN(CustomerID.ToString());
          }
          else {
            conn.ConnectionString = TasksModuleInfo.DSN;
          }
          conn.Open();
          SqlCommand cmd = new SqlCommand();
          cmd.Connection = conn;
          cmd.CommandType = CommandType.StoredProcedure;
          cmd.CommandText = @"usp_GetLiteDiscoverySystemCase";
          cmd.Parameters.Add(new SqlParameter("@RETURN_VALUE",
            SqlDbType.Int,
            4,
            ParameterDirection.ReturnValue,
            false,
            ((byte)(10)),
            ((byte)(0)),
            "",
            DataRowVersion.Current,
            null));
          cmd.CommandTimeout = cmd.Connection.ConnectionTimeout;
          cmd.ExecuteNonQuery();
          result = System.Convert.ToInt32(cmd.Parameters["@RETURN_VALUE"].Value);
          conn.Close();
        }
      }
      catch (System.Exception ex) {
        result = 3;
        AcceleratorEvent.LogError(EventMessageID.Install_GetLiteDiscoverySystemCaseID, new object[] { ex });
      }
      finally {
        if (conn != null) {
          conn.Close();
          conn.Dispose();
          conn = null;
        }
      }
      return result;
    }

    /// <summary>
    /// Uses TasksModuleInfo.DSN, since -1 selects no particular customer.
    /// </summary>
    public int DiscoverySystemCaseID {
      get { return GetDiscoverySystemCaseID(-1); }
    }

    /// <summary>
    /// Returns 1 while the configuration is not installed or needs upgrading; otherwise it selects
    /// the customer by application type.
    /// </summary>
    public int GetDiscoverySystemCaseID() {
      // default to eDiscovery CaseID if no Configuration install or installation,
      // which can happen when a search task runs
      if (!IsConfigurationInstall || NeedsUpgrade)
        return 1;

      switch (TasksModuleInfo.Type) {
        case ApplicationType.AS:
          int CustomerIDService = int.Parse(TasksModuleInfo.CustomerRef);
          return GetDiscoverySystemCaseID(CustomerIDService);
        case ApplicationType.AT:
          return GetDiscoverySystemCaseID(System.Convert.ToInt32(TasksModuleInfo.CustomerID));
        default:
          throw new System.Exception("invalid application type");
      }
    }

    public int GetDiscoverySystemCaseID(int CustomerID) {
      return GetDiscoverySystemCaseID(CustomerID, false);
    }

    /// <summary>
    /// As GetComplianceSystemCaseID, calling sp_GetDiscoverySystemCase with a default of 1 on skip
    /// or failure.
    /// </summary>
    public int GetDiscoverySystemCaseID(int CustomerID, bool bIgnoreInstall) {
      int result = -1;
      SqlConnection conn = null;
      try {
        result = 1;
        if (bIgnoreInstall || IsInstallDone) {
          conn = new SqlConnection();
          if (CustomerID != -1) {
            conn.ConnectionString = TasksModuleInfo.GetCustomerDSN(CustomerID.ToString());
          }
          else {
            conn.ConnectionString = TasksModuleInfo.DSN;
          }
          conn.Open();
          SqlCommand cmd = new SqlCommand();
          cmd.Connection = conn;
          cmd.CommandType = CommandType.StoredProcedure;
          cmd.CommandText = @"sp_GetDiscoverySystemCase";
          cmd.Parameters.Add(new SqlParameter("@RETURN_VALUE",
            SqlDbType.Int,
            4,
            ParameterDirection.ReturnValue,
            false,
            ((byte)(10)),
            ((byte)(0)),
            "",
            DataRowVersion.Current,
            null));
          cmd.CommandTimeout = cmd.Connection.ConnectionTimeout;
          cmd.ExecuteNonQuery();
          result = System.Convert.ToInt32(cmd.Parameters["@RETURN_VALUE"].Value);
          conn.Close();
        }
      }
      catch (System.Exception ex) {
        result = 1;
        AcceleratorEvent.LogError(EventMessageID.Install_GetDiscoverySystemCaseID, new object[] { ex });
      }
      finally {
        if (conn != null) {
          conn.Close();
          conn.Dispose();
          conn = null;
        }
      }
      return result;
    }

    /// <summary>
    /// Returns 1 while the configuration is not installed or needs upgrading, unlike the overload
    /// below, whose default is 5.
    /// </summary>
    public int GetCustodianManagerSystemCaseID() {
      // default if no Configuration install or installation,
      // which can happen when a search task runs
      if (!IsConfigurationInstall || NeedsUpgrade)
        return 1;

      switch (TasksModuleInfo.Type) {
        case ApplicationType.AS:
          int CustomerIDService = int.Parse(TasksModuleInfo.CustomerRef);
          return GetCustodianManagerSystemCaseID(CustomerIDService);
        case ApplicationType.AT:
          return GetCustodianManagerSystemCaseID(System.Convert.ToInt32(TasksModuleInfo.CustomerID));
        default:
          throw new System.Exception("invalid application type");
      }
    }

    public int GetCustodianManagerSystemCaseID(int CustomerID) {
      return GetCustodianManagerSystemCaseID(CustomerID, false);
    }

    /// <summary>
    /// As GetComplianceSystemCaseID, calling usp_GetCustodianManagerCase with a default of 5 on
    /// skip or failure.
    /// </summary>
    public int GetCustodianManagerSystemCaseID(int CustomerID, bool bIgnoreInstall) {
      int result = -1;
      SqlConnection conn = null;
      try {
        result = 5;
        if (bIgnoreInstall || IsInstallDone) {
          conn = new SqlConnection();
          if (CustomerID != -1) {
            conn.ConnectionString = TasksModuleInfo.GetCustomerDSN(CustomerID.ToString());
          }
          else {
            conn.ConnectionString = TasksModuleInfo.DSN;
          }
          conn.Open();
          SqlCommand cmd = new SqlCommand();
          cmd.Connection = conn;
          cmd.CommandType = CommandType.StoredProcedure;
          cmd.CommandText = @"usp_GetCustodianManagerCase";
          cmd.Parameters.Add(new SqlParameter("@RETURN_VALUE",
            SqlDbType.Int,
            4,
            ParameterDirection.ReturnValue,
            false,
            ((byte)(10)),
            ((byte)(0)),
            "",
            DataRowVersion.Current,
            null));
          cmd.CommandTimeout = cmd.Connection.ConnectionTimeout;
          cmd.ExecuteNonQuery();
          result = System.Convert.ToInt32(cmd.Parameters["@RETURN_VALUE"].Value);
          conn.Close();
        }
      }
      catch (System.Exception ex) {
        result = 5;
        AcceleratorEvent.LogError(EventMessageID.Install_GetDiscoverySystemCaseID, new object[] { ex });
      }
      finally {
        if (conn != null) {
          conn.Close();
          conn.Dispose();
          conn = null;
        }
      }
      return result;
    }

    public bool IsLiteApplication {
      get {
        // True only for "yes", "1" or "on" in any case; an absent setting or any other value is
        // false.
        if (ConfigurationManager.AppSettings["Enable Lite Application"] != null) {
          if (ConfigurationManager.AppSettings["Enable Lite Application"].ToLower() == "yes"
          || ConfigurationManager.AppSettings["Enable Lite Application"].ToLower() == "1"
          || ConfigurationManager.AppSettings["Enable Lite Application"].ToLower() == "on") {
            return true;
          }
        }
        return false;
      }
    }
    // Server side used by Manager Console + Web to obtain perfmon status + values for viewing/updating/management etc.
    public bool IsPerfmonitorEnable {
      // Read by the manager console and web site to show or change performance monitoring;
      // EVPerformanceCounter holds the state.
      get {
        return EVPerformanceCounter.IsEnable;
      }
    }

    /// <summary>
    /// Delegates to EVPerformanceCounter.ResetCounters.
    /// </summary>
    public void ResetPerfmonitorValues() {
      EVPerformanceCounter.ResetCounters();
    }

    /// <summary>
    /// Returns the dataset EVPerformanceCounter builds for display.
    /// </summary>
    public PerfmonDS PerfmonitorValues {
      get {
        return EVPerformanceCounter.PerfmonitorValues;
      }
    }

    /// <summary>
    /// Doubles closing brackets for use inside [ ], so a]b becomes a]]b; null passes through.
    /// </summary>
    static string QuoteIdentifier(string name) {
      return name == null ? null : name.Replace("]", "]]");
    }

    /// <summary>
    /// Doubles single quotes for use inside '...' literals, so a'b becomes a''b; null passes
    /// through.
    /// </summary>
    static string QuoteLiteral(string value) {
      return value == null ? null : value.Replace("'", "''");
    }

    /// <summary>
    /// Rebuilds the connection string with any password replaced by asterisks, for logging.
    /// SqlConnectionStringBuilder writes canonical key names, so "Server=s;Password=p" comes back
    /// as "Data Source=s;Password=*****". A string it cannot parse gives an empty string.
    /// </summary>
    static string HidePassword(string dsn) {
      try {
        SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(dsn);
        if (!string.IsNullOrEmpty(builder.Password))
          builder.Password = "*****";
        return builder.ConnectionString;
      }
      catch {
        return "";
      }
    }
  }
}
