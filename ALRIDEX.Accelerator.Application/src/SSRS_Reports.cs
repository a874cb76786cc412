/*
 * Manages report templates and per-user report snapshots on a Reporting Services server, with a
 * SQL database holding template lists, parameter choices and report IDs. Init_Reporting runs first
 * in each public snapshot method: it sets _basePath, _templatePath and _userPath, creates the
 * customer and user folders and grants the browser role, and every catalog path below is built
 * from those fields. CreateReportSnapshot saves the parameters, links a new report to its
 * template, writes a Processing entry into the report's SnapshotStatus XML property and starts
 * RunReportSnapshot on its own thread, which creates the history snapshot and moves the entry to
 * Ready, Failed or Deleted. GetReportSnapshots and RefreshReportSnapshot read that XML back into
 * entities with render URLs. DeleteReportSnapshot marks entries Deleted and removes the linked
 * report once no live entry remains.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Web.Services.Protocols;
using System.Threading;
using System.Xml;
using System.Xml.XPath;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Configuration;
using ALRIDEX.Accelerator.Messages;


namespace ALRIDEX.Accelerator.Application
{
    /// <summary>
    /// The three path fields are instance state shared by the public methods and by the worker
    /// thread, which reads _basePath and _userPath from this same instance when it runs, not when
    /// it is started.
    /// </summary>
    public class SSRS_Reports
    {
        /// <summary>
        /// Carries the snapshot ID and report name to the worker thread; the struct is boxed by
        /// Thread.Start and RunReportSnapshot casts it back at each use.
        /// </summary>
        private struct ReportThreadParameters
        {
            public string snapshotID;
            public string reportName;
        }

        /// <summary>
        /// Name of the catalog property on a linked report that stores the full path of the
        /// template it was linked to, so the link can be restored.
        /// </summary>
        private const string PropertyReportLink = "ReportLink";
        /// <summary>
        /// Name of the property holding the snapshot list, and also of its XML root element, shaped
        /// as SnapshotStatus containing Snapshot elements that carry the attributes named below.
        /// </summary>
        private const string PropertySnapshotStatusName = "SnapshotStatus";
        private const string ElementSnapshotName = "Snapshot";
        private const string AttributeSnapshotIDName = "SnapshotID";
        private const string AttributeHistoryIDName = "HistoryID";
        private const string AttributeCreationDateName = "CreationDate";
        private const string AttributeStatusName = "Status";
        private const string AttributeStatusMessageName = "StatusMessage";
        private const string AttributeSizeName = "Size";
        /// <summary>
        /// Set by Init_Reporting to "/{CustomerType} Accelerator Reports/", with leading and
        /// trailing slashes so names can be appended directly.
        /// </summary>
        private string _basePath;
        /// <summary>
        /// Template folder relative to _basePath, for example "Report Templates/en-US/".
        /// </summary>
        private string _templatePath;
        private string _userPath;

        /// <summary>
        /// The login starts empty; folder names and policy user names are built from it later in
        /// Init_Reporting, RenderReportSnapshot and RemoveUserFromReportBrowserRole, so it is read
        /// at those calls rather than here.
        /// </summary>
        public SSRS_Reports()
        {
            this.CurrentUserLogin = "";
        }

        public string CurrentUserLogin { get; set; }

        /// <summary>
        /// Reports true only when the template folder for the customer type and corporate language
        /// exists and holds at least one item; any exception from the server call, such as a
        /// missing folder, gives false instead of propagating.
        /// </summary>
        public bool IsReportingInstalled()
        {
            try
            {
                // Unlike Init_Reporting, this path uses the corporate language as it stands,
                // without mapping it onto the four supported template folders.
                ALRIDEX.Accelerator.Application.ReportService.CatalogItem[] itemlist = SSRS.Exec("ListChildren").ListChildren(string.Format("/{0} Accelerator Reports/Report Templates/{1}", TasksModuleInfo.CustomerType, TasksModuleInfo.CorporateLanguage), false);
                if (itemlist != null && itemlist.Length > 0)
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Creates the folder chain for the templates, then uploads each top-level .rdl file in
        /// reportPath as a report named after the file, and sets stored credentials on its data
        /// source. Any failure is logged and rethrown, so templates uploaded before the failure
        /// stay installed.
        /// </summary>
        public void InstallReportTemplates(string reportPath, string applicationType, string language, string userName, string password)
        {
            try
            {
                string reportTemplatesPath = "";
                using (TraceTimer timer = new TraceTimer(ATraceLevel.Low, "ServerReports Timer: Initialisation of the Load of templates for Application {0} Language {1} from {2}", new object[] { applicationType, language, reportPath }))
                {
                    try
                    {
                        // Parent folders must exist before their children, so the three calls go
                        // from the root down; each exception is swallowed so a rerun passes over
                        // folders that already exist.
                        SSRS.Exec("CreateFolder").CreateFolder(string.Format("{0} Accelerator Reports", applicationType), "/", null);
                    }
                    catch { }
                    try
                    {
                        SSRS.Exec("CreateFolder").CreateFolder("Report Templates", string.Format("/{0} Accelerator Reports", applicationType), null);
                    }
                    catch { }
                    try
                    {
                        SSRS.Exec("CreateFolder").CreateFolder(language, string.Format("/{0} Accelerator Reports/Report Templates", applicationType), null);
                    }
                    catch { }
                    // For example applicationType Compliance and language en-US give "/Compliance
                    // Accelerator Reports/Report Templates/en-US", with no trailing slash.
                    reportTemplatesPath = string.Format("/{0} Accelerator Reports/Report Templates/{1}", applicationType, language);
                }

                string[] reportTemplates = Directory.GetFiles(reportPath, "*.rdl", SearchOption.TopDirectoryOnly);

                foreach (string reportTemplate in reportTemplates)
                {
                    using (TraceTimer timer2 = new TraceTimer(ATraceLevel.Low, "ServerReports Timer: Loading template {3} for Application {0} Language {1} from {2}", new object[] { applicationType, language, reportPath, reportTemplate }))
                    {
                        FileStream fs = File.OpenRead(reportTemplate);

                        // The whole report definition is held in memory because CreateReport takes
                        // it as a byte array.
                        byte[] definition = new byte[fs.Length];
                        fs.Read(definition, 0, (int)fs.Length);
                        fs.Close();

                        // "Summary.rdl" becomes report "Summary"; only the top directory was
                        // searched, so subfolders are not installed.
                        string reportName = Path.GetFileNameWithoutExtension(reportTemplate);

                        ALRIDEX.Accelerator.Application.ReportService.Property descriptionProperty = new ALRIDEX.Accelerator.Application.ReportService.Property();
                        descriptionProperty.Name = "Description";
                        descriptionProperty.Value = null;
                        // The Description property is sent with a null value.
                        ALRIDEX.Accelerator.Application.ReportService.Property[] properties = new ALRIDEX.Accelerator.Application.ReportService.Property[] { descriptionProperty };

                        // The true argument overwrites an existing report of the same name, so
                        // reinstalling replaces templates; warnings are traced and do not stop the
                        // loop.
                        ALRIDEX.Accelerator.Application.ReportService.Warning[] warnings = SSRS.Exec("CreateReport").CreateReport(reportName, reportTemplatesPath, true, definition, properties);

                        if (warnings != null)
                        {
                            foreach (ALRIDEX.Accelerator.Application.ReportService.Warning warning in warnings)
                            {
                                ATrace.WriteLine(this, ATraceLevel.High, AcceleratorApplicationResource.Reporting_ReportTemplateInstallWarning_Text, reportName, warning.Message);
                            }
                        }

                        // Credentials are set only when the report has exactly one data source;
                        // reports with none or several keep the definitions stored in the .rdl.
                        ALRIDEX.Accelerator.Application.ReportService.DataSource[] dataSources = SSRS.Exec("GetItemDataSources").GetItemDataSources(reportTemplatesPath + "/" + reportName);

                        if (dataSources != null && dataSources.Length == 1)
                        {
                            ((ALRIDEX.Accelerator.Application.ReportService.DataSourceDefinition)dataSources[0].Item).UseOriginalConnectString = true;

                            ((ALRIDEX.Accelerator.Application.ReportService.DataSourceDefinition)dataSources[0].Item).CredentialRetrieval = ALRIDEX.Accelerator.Application.ReportService.CredentialRetrievalEnum.Store;
                            ((ALRIDEX.Accelerator.Application.ReportService.DataSourceDefinition)dataSources[0].Item).UserName = userName;
                            ((ALRIDEX.Accelerator.Application.ReportService.DataSourceDefinition)dataSources[0].Item).Password = password;
                            ((ALRIDEX.Accelerator.Application.ReportService.DataSourceDefinition)dataSources[0].Item).WindowsCredentials = true;

                            // The changed data source is written back to the server; keeping the
                            // original connect string means only the credential settings change.
                            SSRS.Exec("SetItemDataSources").SetItemDataSources(reportTemplatesPath + "/" + reportName, dataSources);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                AcceleratorEvent.LogError(Resources.EventMessageID.ReportingInstallReportTemplatesFailed, ex);
                throw;
            }
        }

        /// <summary>
        /// Registers the review-page address in the database first, then reads the template list
        /// for the customer type. Rows whose file name ends in Subreport or Drilldown, ignoring
        /// case, are left out, so "Totals Drilldown.rdl" is skipped while "Totals.rdl" yields Name
        /// "Totals". Database failures are logged and rethrown.
        /// </summary>
        public List<ReportTemplateEntity> GetReportTemplates()
        {
            // RegisterMessageSource logs its own failures and never throws, so the list is
            // returned even when that step fails.
            RegisterMessageSource();

            List<ReportTemplateEntity> reportTemplates = null;
            using (SqlConnection dbConnection = new SqlConnection(TasksModuleInfo.ReportsDSN))
            {
                try
                {
                    reportTemplates = new List<ReportTemplateEntity>();

                    dbConnection.Open();
                    DataSet crDataSet = new DataSet();
                    using (SqlDataAdapter dataAdapter = new SqlDataAdapter("rpt_GetReportList", dbConnection))
                    {
                        SqlParameter param = dataAdapter.SelectCommand.Parameters.Add("@iSystem", SqlDbType.Int);
                        param.Direction = ParameterDirection.Input;
                        // The stored procedure tells the systems apart by number: 2 for Discovery,
                        // 1 for any other customer type.
                        param.Value = (TasksModuleInfo.CustomerType == CustomerType.Discovery) ? 2 : 1;

                        dataAdapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                        // The command timeout reuses the connection timeout value, in seconds,
                        // instead of the default command timeout.
                        dataAdapter.SelectCommand.CommandTimeout = dataAdapter.SelectCommand.Connection.ConnectionTimeout;
                        dataAdapter.Fill(crDataSet, "rpt_GetReportList");

                        foreach (DataRow copyRow in crDataSet.Tables[0].Rows)
                        {
                            if (!Path.GetFileNameWithoutExtension((string)copyRow["ReportName"]).EndsWith("Subreport", StringComparison.CurrentCultureIgnoreCase)
                                && !Path.GetFileNameWithoutExtension((string)copyRow["ReportName"]).EndsWith("Drilldown", StringComparison.CurrentCultureIgnoreCase))
                            {
                                ReportTemplateEntity reportTemplate = new ReportTemplateEntity();
                                reportTemplate.ID = Convert.ToInt32(copyRow["TemplateID"]);
                                reportTemplate.Name = Path.GetFileNameWithoutExtension((string)copyRow["ReportName"]);
                                reportTemplate.MenuName = (string)copyRow["MenuName"];
                                reportTemplate.TypeID = Convert.ToInt32(copyRow["TypeID"]);
                                reportTemplate.ParamReq = Convert.ToInt32(copyRow["ParamReq"]);
                                reportTemplates.Add(reportTemplate);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    AcceleratorEvent.LogError(Resources.EventMessageID.ReportingGetReportTemplatesFailed, ex);
                    throw;
                }
                finally
                {
                    // The using block disposes the connection as well; a second Close or Dispose
                    // on a SqlConnection has no further effect.
                    if (dbConnection != null)
                    {
                        dbConnection.Close();
                        dbConnection.Dispose();
                    }
                }
            }

            return reportTemplates;
        }

        /// <summary>
        /// Looks up in two steps: first the name of a selection stored procedure for the template,
        /// then that procedure's rows for the principal, mapped Value to Description. An empty
        /// procedure name gives an empty dictionary. Errors, including a duplicate Value, are
        /// logged and rethrown.
        /// </summary>
        public Dictionary<int, string> GetParameterValues(int templateID, int PrincipalID)
        {
            Dictionary<int, string> reportParameterValues = null;
            using (SqlConnection dbConnection = new SqlConnection(TasksModuleInfo.ReportsDSN))
            {
                try
                {
                    reportParameterValues = new Dictionary<int, string>();

                    dbConnection.Open();
                    string selectStoredProc = string.Empty;
                    // The command runs as plain text with the template ID appended, for example
                    // template 7 gives "rpt_GetSelectionSP 7".
                    using (SqlCommand dbCommand = new SqlCommand(string.Format("rpt_GetSelectionSP {0}", templateID), dbConnection))
                    {
                        dbCommand.CommandTimeout = dbCommand.Connection.ConnectionTimeout;
                        // A null scalar result makes ToString throw a NullReferenceException,
                        // which the catch below logs and rethrows.
                        selectStoredProc = dbCommand.ExecuteScalar().ToString();
                    }
                    DataSet paramDataSet = new DataSet();

                    if (!string.IsNullOrEmpty(selectStoredProc))
                    {
                        // The returned procedure name is run as a text command with the principal
                        // ID after it, for example "<procedure> 12".
                        using (SqlDataAdapter dataAdapter = new SqlDataAdapter(string.Format("{0} {1}", selectStoredProc, PrincipalID), dbConnection))
                        {
                            dataAdapter.SelectCommand.CommandTimeout = dataAdapter.SelectCommand.Connection.ConnectionTimeout;
                            dataAdapter.Fill(paramDataSet, selectStoredProc);
                        }

                        foreach (DataRow PVRow in paramDataSet.Tables[0].Rows)
                        {
                            // Dictionary.Add throws ArgumentException when two rows share a Value,
                            // which aborts the whole lookup through the catch below.
                            reportParameterValues.Add(Convert.ToInt32(PVRow["Value"]), (string)PVRow["Description"]);
                        }
                    }
                }
                catch (Exception ex)
                {
                    AcceleratorEvent.LogError(Resources.EventMessageID.ReportingGetParameterValuesFailed, ex);
                    throw;
                }
                finally
                {
                    if (dbConnection != null)
                    {
                        dbConnection.Close();
                        dbConnection.Dispose();
                    }
                }
            }
            return reportParameterValues;
        }

        /// <summary>
        /// Lists the user's folder and, for each item, repairs the template link, reads the
        /// parameters and turns the SnapshotStatus entries into entities. Entries marked Deleted
        /// are purged from the property and the server here, not returned. Items without the
        /// property produce no entities. Any exception, for example malformed XML, an unknown
        /// status name or a bad size, aborts the whole listing.
        /// </summary>
        public List<ReportSnapshotEntity> GetReportSnapshots()
        {
            // Init_Reporting sets the path fields read below; without it they could be null or
            // left from another customer or user.
            Init_Reporting();

            List<ReportSnapshotEntity> reportSnapshots = null;
            try
            {
                reportSnapshots = new List<ReportSnapshotEntity>();
                // The folder path is passed without its trailing slash, for example "/Compliance
                // Accelerator Reports/Cust/DOM user".
                ALRIDEX.Accelerator.Application.ReportService.CatalogItem[] itemlist = SSRS.Exec("ListChildren").ListChildren(_basePath + _userPath.TrimEnd(new char[] { '/' }), false);
                if (itemlist != null && itemlist.Length > 0)
                {
                    foreach (ALRIDEX.Accelerator.Application.ReportService.CatalogItem item in itemlist)
                    {
                        //Check if re-creation of reportlink needed for re-creation reports
                        ALRIDEX.Accelerator.Application.ReportService.Property[] statusProperties = null;
                        ALRIDEX.Accelerator.Application.ReportService.Property reportLinkProperty = new ALRIDEX.Accelerator.Application.ReportService.Property();
                        reportLinkProperty.Name = PropertyReportLink;
                        statusProperties = new ALRIDEX.Accelerator.Application.ReportService.Property[] { reportLinkProperty };
                        statusProperties = SSRS.Exec("GetProperties").GetProperties(_basePath + _userPath + item.Name, statusProperties);
                        string reportLink = SSRS.Exec("GetReportLink").GetReportLink(_basePath + _userPath + item.Name);

                        // Keeps the server link and the stored ReportLink property in step: if the
                        // property exists but the link is empty, the report is relinked to the
                        // stored path; if the property is missing but a link exists, the link is
                        // saved as the property.
                        if (statusProperties != null && statusProperties.Length == 1 && statusProperties[0].Name == PropertyReportLink)
                        {
                            if (string.IsNullOrEmpty(reportLink))
                            {
                                SSRS.Exec("").SetReportLink(_basePath + _userPath + item.Name, statusProperties[0].Value);
                            }
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(reportLink))
                            {
                                // The same property object is reused, now carrying the current
                                // link as its value.
                                reportLinkProperty.Value = reportLink;
                                statusProperties = new ALRIDEX.Accelerator.Application.ReportService.Property[] { reportLinkProperty };
                                SSRS.Exec("SetProperties").SetProperties(_basePath + _userPath + item.Name, statusProperties);
                            }
                        }

                        // Parameters are read once per item, and the same array is assigned to
                        // every snapshot entity built from that item.
                        ReportParameterEntity[] reportParameters = GetReportParameters(_basePath + _userPath + item.Name);

                        ALRIDEX.Accelerator.Application.ReportService.Property statusProperty = new ALRIDEX.Accelerator.Application.ReportService.Property();
                        statusProperty.Name = PropertySnapshotStatusName;
                        statusProperties = new ALRIDEX.Accelerator.Application.ReportService.Property[] { statusProperty };
                        // A second GetProperties call fetches the status XML separately from the
                        // link property handled above.
                        statusProperties = SSRS.Exec("GetProperties").GetProperties(_basePath + _userPath + item.Name, statusProperties);


                        if (statusProperties != null && statusProperties.Length == 1 && statusProperties[0].Name == PropertySnapshotStatusName)
                        {
                            XmlDocument statusDoc = new XmlDocument();
                            statusDoc.LoadXml(statusProperties[0].Value);
                            // The loop variable is typed XmlElement, so any non-element child of
                            // the root would throw InvalidCastException.
                            foreach (XmlElement statusElement in statusDoc.DocumentElement)
                            {
                                // Enum.Parse is case-sensitive and throws on a name outside
                                // ReportStatusEnum.
                                if ((ReportStatusEnum)Enum.Parse(typeof(ReportStatusEnum), statusElement.GetAttribute(AttributeStatusName)) == ReportStatusEnum.Deleted)
                                {
                                    // RemoveSnapshotStatus re-reads and rewrites the property on
                                    // the server, while this loop walks the local copy already
                                    // loaded, so the loop is unaffected.
                                    RemoveSnapshotStatus(item.Name, statusElement.GetAttribute(AttributeSnapshotIDName));
                                    try
                                    {
                                        // Errors from deleting the history snapshot are ignored,
                                        // so a snapshot already gone does not stop the listing.
                                        SSRS.Exec("DeleteReportHistorySnapshot").DeleteReportHistorySnapshot(_basePath + _userPath + item.Name, statusElement.GetAttribute(AttributeHistoryIDName));
                                    }
                                    catch { }
                                    continue;
                                }

                                ReportSnapshotEntity reportSnapshot = new ReportSnapshotEntity();
                                reportSnapshot.SnapshotID = statusElement.GetAttribute(AttributeSnapshotIDName);
                                reportSnapshot.HistoryID = statusElement.GetAttribute(AttributeHistoryIDName);
                                // Type is the last segment of the report link, the template name:
                                // a link ending ".../Report Templates/en-US/Summary" gives
                                // "Summary".
                                reportSnapshot.Type = Path.GetFileName(SSRS.Exec("GetReportLink").GetReportLink(_basePath + _userPath + item.Name));
                                reportSnapshot.Name = item.Name;
                                reportSnapshot.Description = item.Description;
                                // CreationDate was written by RegisterSnapshotStatus with the
                                // current culture's default format and is read back with the
                                // current culture; SpecifyKind then marks it as UTC without
                                // shifting the clock value.
                                reportSnapshot.CreationDate = DateTime.Parse(statusElement.GetAttribute(AttributeCreationDateName));
                                reportSnapshot.CreationDate = DateTime.SpecifyKind(reportSnapshot.CreationDate, DateTimeKind.Utc);
                                reportSnapshot.Status = (ReportStatusEnum)Enum.Parse(typeof(ReportStatusEnum), statusElement.GetAttribute(AttributeStatusName));
                                reportSnapshot.StatusMessage = statusElement.GetAttribute(AttributeStatusMessageName);
                                // RegisterSnapshotStatus writes Size into every entry it creates
                                // or updates, so the attribute holds a number for entries written
                                // by this class.
                                reportSnapshot.Size = Convert.ToInt32(statusElement.GetAttribute(AttributeSizeName));
                                // Entries still Processing have no HistoryID attribute yet, since
                                // it is set only once the worker finds the snapshot.
                                reportSnapshot.SnapshotUrl = RenderReportSnapshot(item.Name, reportSnapshot.HistoryID);
                                reportSnapshot.ReportParameters = reportParameters;
                                reportSnapshots.Add(reportSnapshot);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AcceleratorEvent.LogError(Resources.EventMessageID.ReportingGetReportSnapshotsFailed, ex);
                throw;
            }

            return reportSnapshots;
        }

        /// <summary>
        /// Rebuilds one snapshot entity from the current status XML, matched by SnapshotID, so a
        /// caller can follow a snapshot as the worker updates it. Returns null when the property is
        /// missing or holds no matching entry. Name and Description are copied from the input;
        /// everything else is re-read.
        /// </summary>
        public ReportSnapshotEntity RefreshReportSnapshot(ReportSnapshotEntity reportSnapshot)
        {
            Init_Reporting();

            ReportSnapshotEntity updatedReportSnapshot = null;
            try
            {
                // A snapshot whose HistoryID is the literal "CrystalReport" is returned unchanged,
                // with no property read; Init_Reporting has still run above.
                if (reportSnapshot.HistoryID == "CrystalReport")
                {
                    return reportSnapshot;
                }

                ALRIDEX.Accelerator.Application.ReportService.Property statusProperty = new ALRIDEX.Accelerator.Application.ReportService.Property();
                statusProperty.Name = PropertySnapshotStatusName;
                ALRIDEX.Accelerator.Application.ReportService.Property[] statusProperties = new ALRIDEX.Accelerator.Application.ReportService.Property[] { statusProperty };
                statusProperties = SSRS.Exec("GetProperties").GetProperties(_basePath + _userPath + reportSnapshot.Name, statusProperties);

                if (statusProperties != null && statusProperties.Length == 1 && statusProperties[0].Name == PropertySnapshotStatusName)
                {
                    XmlDocument statusDoc = new XmlDocument();
                    statusDoc.LoadXml(statusProperties[0].Value);
                    foreach (XmlElement statusElement in statusDoc.DocumentElement)
                    {
                        // The comparison is ordinal and case-sensitive; snapshot IDs written here
                        // come from Guid.ToString, which is lowercase.
                        if (reportSnapshot.SnapshotID == statusElement.GetAttribute(AttributeSnapshotIDName))
                        {
                            updatedReportSnapshot = new ReportSnapshotEntity();
                            updatedReportSnapshot.SnapshotID = statusElement.GetAttribute(AttributeSnapshotIDName);
                            updatedReportSnapshot.HistoryID = statusElement.GetAttribute(AttributeHistoryIDName);
                            updatedReportSnapshot.Type = Path.GetFileName(SSRS.Exec("GetReportLink").GetReportLink(_basePath + _userPath + reportSnapshot.Name));
                            updatedReportSnapshot.Name = reportSnapshot.Name;
                            updatedReportSnapshot.Description = reportSnapshot.Description;
                            updatedReportSnapshot.CreationDate = DateTime.Parse(statusElement.GetAttribute(AttributeCreationDateName));
                            updatedReportSnapshot.CreationDate = DateTime.SpecifyKind(updatedReportSnapshot.CreationDate, DateTimeKind.Utc);
                            updatedReportSnapshot.Status = (ReportStatusEnum)Enum.Parse(typeof(ReportStatusEnum), statusElement.GetAttribute(AttributeStatusName));
                            updatedReportSnapshot.StatusMessage = statusElement.GetAttribute(AttributeStatusMessageName);
                            updatedReportSnapshot.Size = Convert.ToInt32(statusElement.GetAttribute(AttributeSizeName));
                            updatedReportSnapshot.SnapshotUrl = RenderReportSnapshot(reportSnapshot.Name, updatedReportSnapshot.HistoryID);
                            // Unlike GetReportSnapshots, parameters are fetched fresh for this
                            // single entry.
                            updatedReportSnapshot.ReportParameters = GetReportParameters(_basePath + _userPath + reportSnapshot.Name);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AcceleratorEvent.LogError(Resources.EventMessageID.ReportingRefreshReportSnapshotFailed, ex);
                throw;
            }

            return updatedReportSnapshot;
        }

        /// <summary>
        /// Returns the new snapshot ID as soon as the worker thread is started; the report runs in
        /// the background and its status can be followed through RefreshReportSnapshot or
        /// GetReportSnapshots. When newReport is false the report must already exist in the user's
        /// folder, since the status and the history snapshot are written to it.
        /// </summary>
        public string CreateReportSnapshot(string reportName, string reportTemplate, string reportDescription, DateTime startDate, DateTime endDate, Dictionary<int, string> reportParameterValues, bool newReport, int PrincipalID, bool bAdmin)
        {
            Init_Reporting();

            // The name check runs only for a new report and ignores case, so "Sales" is rejected
            // when "sales" exists; nothing has been written when the validation exception is
            // thrown.
            if (newReport && CheckReportName(reportName))
            {
                throw new AccServerValidationFailedException("RepEngine_SSRS_InvalidReportName_Text", "tblReports.Name", reportName);
            }

            string snapshotID = null;
            try
            {
                // The same ID is the database key in SaveReportParameters, the SnapshotID in the
                // status XML and the key under which the worker thread registers itself.
                snapshotID = Guid.NewGuid().ToString();

                // runDate is the current time in the configured zone; it is shown in the RunDate
                // text and converted back to UTC for the first status entry.
                DateTime runDate = CurrentTimeZoneConversion.ToLocalTime(DateTime.UtcNow);

                // SaveReportParameters logs a failure and returns -1 when the report row was not
                // added, and that value is then passed on as the ReportID parameter.
                int reportID = SaveReportParameters(snapshotID, false, reportParameterValues);
                ReportParameterEntity[] parameters = null;

                // In this pattern T and Z are literal characters, so Z is appended without any
                // conversion and the date goes out as passed in; the invariant culture keeps
                // digits and separators fixed.
                string format = "yyyy-MM-ddTHH:mm:ss.fffZ";
                CultureInfo culture = CultureInfo.InvariantCulture;

                // Parameters come from the template, not the linked report, with a leading DSN
                // parameter already dropped; each name matched below gets a single ValidValue that
                // CreateReport later copies into the server default values.
                parameters = GetReportParameters(_basePath + _templatePath + reportTemplate);
                foreach (ReportParameterEntity parameter in parameters)
                {

                    // StartDate and OptStartDate both receive the same start date; only the label
                    // differs.
                    if (parameter.Name == "StartDate" || parameter.Name == "OptStartDate")
                    {
                        parameter.ValidValues = new ValidValueEntity[1];
                        parameter.ValidValues[0] = new ValidValueEntity();
                        parameter.ValidValues[0].Label = (parameter.Name == "StartDate") ? "Start Date" : "Optional Start Date";
                        string sD = startDate.ToString(format, culture);
                        ATrace.WriteLine(ATraceLevel.Low, "Start Date received from client: {0} date converted to ISO8601 format: {1} and passed to the report", startDate, sD);
                        parameter.ValidValues[0].Value = sD;
                    }
                    if (parameter.Name == "EndDate" || parameter.Name == "OptEndDate")
                    {
                        parameter.ValidValues = new ValidValueEntity[1];
                        parameter.ValidValues[0] = new ValidValueEntity();
                        parameter.ValidValues[0].Label = (parameter.Name == "EndDate") ? "End Date" : "Optional End Date";
                        string eD = endDate.ToString(format, culture);
                        ATrace.WriteLine(ATraceLevel.Low, "ServerReports: End Date received from client: {0} date converted to ISO8601 format: {1} and passed to the report", endDate, eD);
                        parameter.ValidValues[0].Value = eD;
                    }
                    if (parameter.Name == "ReportID")
                    {
                        parameter.ValidValues = new ValidValueEntity[1];
                        parameter.ValidValues[0] = new ValidValueEntity();
                        parameter.ValidValues[0].Label = "ReportID";
                        parameter.ValidValues[0].Value = reportID.ToString();
                    }
                    if (parameter.Name == "PrincipalID")
                    {
                        parameter.ValidValues = new ValidValueEntity[1];
                        parameter.ValidValues[0] = new ValidValueEntity();
                        parameter.ValidValues[0].Label = "PrincipalID";
                        parameter.ValidValues[0].Value = PrincipalID.ToString();
                    }
                    if (parameter.Name == "IsAdmin")
                    {
                        parameter.ValidValues = new ValidValueEntity[1];
                        parameter.ValidValues[0] = new ValidValueEntity();
                        parameter.ValidValues[0].Label = "IsAdmin";
                        parameter.ValidValues[0].Value = (bAdmin) ? "1" : "0";
                    }
                    if (parameter.Name == "CustomerID")
                    {
                        parameter.ValidValues = new ValidValueEntity[1];
                        parameter.ValidValues[0] = new ValidValueEntity();
                        parameter.ValidValues[0].Label = "CustomerID";
                        parameter.ValidValues[0].Value = TasksModuleInfo.CustomerID.ToString();
                    }
                    if (parameter.Name == "CustomerName")
                    {
                        parameter.ValidValues = new ValidValueEntity[1];
                        parameter.ValidValues[0] = new ValidValueEntity();
                        parameter.ValidValues[0].Label = "CustomerName";
                        parameter.ValidValues[0].Value = TasksModuleInfo.CustomerName;
                    }
                    if (parameter.Name == "LanguageID")
                    {
                        parameter.ValidValues = new ValidValueEntity[1];
                        parameter.ValidValues[0] = new ValidValueEntity();
                        parameter.ValidValues[0].Label = "LanguageID";
                        parameter.ValidValues[0].Value = TasksModuleInfo.CorporateLanguage;
                    }
                    if (parameter.Name == "RunDate")
                    {
                        parameter.ValidValues = new ValidValueEntity[1];
                        parameter.ValidValues[0] = new ValidValueEntity();
                        parameter.ValidValues[0].Label = "RunDate";
                        // Builds text such as "{short date} ({zone label}: {zone name})": the date
                        // uses the corporate language culture's short pattern, the label is chosen
                        // by customer type, and the zone name is the daylight or standard name for
                        // runDate.
                        string timeZone = string.Format("{0} ({1}: {2})",
                            runDate.ToString("d", new CultureInfo(TasksModuleInfo.CorporateLanguage)),
                            (TasksModuleInfo.CustomerType == CustomerType.Compliance) ? AcceleratorApplicationResource.Reporting_CATimeZone_Text : AcceleratorApplicationResource.Reporting_DATimeZone_Text,
                            (EVTimeZone.CurrentTimeZone.IsDaylightSavingTime(runDate)) ? EVTimeZone.CurrentTimeZone.DaylightName : EVTimeZone.CurrentTimeZone.StandardName);
                        parameter.ValidValues[0].Value = timeZone;
                    }
                    if (parameter.Name == "ReportItemsCap")
                    {
                        parameter.ValidValues = new ValidValueEntity[1];
                        parameter.ValidValues[0] = new ValidValueEntity();
                        parameter.ValidValues[0].Label = "ReportItemsCap";
                        parameter.ValidValues[0].Value = AppConfig.ReportItemsCap.ToString();
                        if (SSRS.ServerVersion != null)
                        {
                            // && binds tighter than ||, so the test is (Major 10 and Build at
                            // least 1763) or Major above 10: a 10.x server with build 1600 keeps
                            // the configured cap, an 11.x server gets "-1", and a null
                            // ServerVersion keeps the configured cap.
                            if (SSRS.ServerVersion.Major == 10 && SSRS.ServerVersion.Build >= 1763 || SSRS.ServerVersion.Major > 10)
                            {
                                parameter.ValidValues[0].Value = "-1";
                            }
                        }
                    }
                }

                // The linked report must exist before RegisterSnapshotStatus and the worker write
                // to it, so it is created first.
                if (newReport)
                {
                    CreateReport(reportTemplate, reportName, reportDescription, parameters);
                }

                // The Processing entry is written before the thread starts, so a listing made
                // right after this method returns already shows the snapshot; the worker later
                // updates this same entry by SnapshotID.
                RegisterSnapshotStatus(reportName, snapshotID, null, CurrentTimeZoneConversion.ToUniversalTime(runDate), ReportStatusEnum.Processing, AcceleratorApplicationResource.Reporting_ReportProgress_Text, 0);

                SSRS_Reports.ReportThreadParameters reportThreadParameters;
                reportThreadParameters.snapshotID = snapshotID;
                reportThreadParameters.reportName = reportName;
                // Exceptions inside the worker are caught there and turned into a status entry;
                // they do not reach this method.
                Thread reportThread = ThreadUtils.GetNewThread(new ParameterizedThreadStart(RunReportSnapshot), "RunReportSnapshot Thread", ApartmentState.Unknown, ThreadPriority.Normal);
                reportThread.Start(reportThreadParameters);
            }
            catch (Exception ex)
            {
                AcceleratorEvent.LogError(Resources.EventMessageID.ReportingCreateReportSnapshotFailed, ex);
                throw;
            }

            return snapshotID;
        }

        /// <summary>
        /// Remove logged in user from Accelerator Report Browser Role to avoid submitting reports if an Accelerator Administrator
        /// </summary>
        public void RemoveUserFromReportBrowserRole()
        {
            try
            {
                // Sets _basePath and _userPath itself without creating folders, then takes the
                // role off the user folder and off "/{CustomerType} Accelerator Reports/Report
                // Templates". Other customer types do nothing, and every exception, including a
                // missing role or folder, is swallowed.
                if (TasksModuleInfo.CustomerType == CustomerType.Compliance || TasksModuleInfo.CustomerType == CustomerType.Discovery)
                {
                    _basePath = string.Format("/{0} Accelerator Reports/", TasksModuleInfo.CustomerType);
                    _userPath = TasksModuleInfo.CustomerName + "/" + this.CurrentUserLogin.Replace('\\', ' ') + "/";

                    // Create or get the report browser role for the Accelerator user
                    ALRIDEX.Accelerator.Application.ReportService.Role reportBrowser = CreateReportBrowserRole();
                    if (reportBrowser != null)
                    {
                        RemoveRoleFromUser(_basePath + _userPath.TrimEnd(new char[] { '/' }), this.CurrentUserLogin, reportBrowser);
                        RemoveRoleFromUser(_basePath + "Report Templates/".TrimEnd(new char[] { '/' }), this.CurrentUserLogin, reportBrowser);
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Runs in a fixed order: stop the worker, delete the database row, mark the entry Deleted,
        /// delete the history snapshot, then delete the linked report if no live entry remains.
        /// Deleted entries stay in the XML until GetReportSnapshots purges them. Failures apart
        /// from the ignored history deletion are logged and rethrown.
        /// </summary>
        public void DeleteReportSnapshot(ReportSnapshotEntity snapshot)
        {
            Init_Reporting();
            try
            {
                // RunReportSnapshot registers its thread in ReportThreads.List under the snapshot
                // ID, which is the key used here; a worker stopped this way writes Deleted in its
                // own abort handler.
                ReportThreads.List.Abort(snapshot.SnapshotID);

                // DeleteReportParameters logs its own failures and does not throw, so the steps
                // below still run.
                DeleteReportParameters(snapshot.SnapshotID);

                // Passing null as history ID keeps the existing HistoryID attribute, and the null
                // message keeps the old StatusMessage; the creation date is replaced by the
                // current UTC time.
                RegisterSnapshotStatus(snapshot.Name, snapshot.SnapshotID, null, DateTime.UtcNow, ReportStatusEnum.Deleted, null, 0);

                try
                {
                    SSRS.Exec("DeleteReportHistorySnapshot").DeleteReportHistorySnapshot(_basePath + _userPath + snapshot.Name, snapshot.HistoryID);
                }
                catch { }

                // Starts false so a report without the status property is kept; for entries
                // {Deleted, Ready} the Ready entry keeps it, for {Deleted} alone the report is
                // removed.
                bool canBeDeleted = false;
                ALRIDEX.Accelerator.Application.ReportService.Property statusProperty = new ALRIDEX.Accelerator.Application.ReportService.Property();
                statusProperty.Name = PropertySnapshotStatusName;
                ALRIDEX.Accelerator.Application.ReportService.Property[] statusProperties = new ALRIDEX.Accelerator.Application.ReportService.Property[] { statusProperty };
                statusProperties = SSRS.Exec("GetProperties").GetProperties(_basePath + _userPath + snapshot.Name, statusProperties);
                if (statusProperties != null && statusProperties.Length == 1 && statusProperties[0].Name == PropertySnapshotStatusName)
                {
                    XmlDocument statusDoc = new XmlDocument();
                    canBeDeleted = true;
                    statusDoc.LoadXml(statusProperties[0].Value);
                    foreach (XmlElement statusElement in statusDoc.DocumentElement)
                    {
                        if ((ReportStatusEnum)Enum.Parse(typeof(ReportStatusEnum), statusElement.GetAttribute(AttributeStatusName)) != ReportStatusEnum.Deleted)
                        {
                            canBeDeleted = false;
                            break;
                        }
                    }
                }

                if (canBeDeleted)
                {
                    DeleteReport(snapshot.Name);
                }
            }
            catch (Exception ex)
            {
                AcceleratorEvent.LogError(Resources.EventMessageID.ReportingDeleteReportSnapshotFailed, ex);
                throw;
            }
        }

        /// <summary>
        /// Thread body for one snapshot: registers itself, has the server build a history snapshot
        /// of the linked report, then checks the history list for the returned ID. A match writes
        /// Ready with the snapshot size; no match writes Failed. An abort writes Deleted and any
        /// other exception writes Failed with its message.
        /// </summary>
        private void RunReportSnapshot(object threadParams)
        {
            ReportThreads.List.Add(((ReportThreadParameters)threadParams).snapshotID, System.Threading.Thread.CurrentThread);
            // Start time used only to trace the run length in minutes.
            DateTime timer = DateTime.UtcNow;
            ATrace.WriteLine(this, ATraceLevel.Low, AcceleratorApplicationResource.Reporting_ReportThreadStart_Text, ((ReportThreadParameters)threadParams).reportName, ((ReportThreadParameters)threadParams).snapshotID);
            try
            {
                ALRIDEX.Accelerator.Application.ReportService.Warning[] warnings;
                // The server call returns when the snapshot has been built, so the history ID is
                // known before the check below.
                string historyID = SSRS.Exec("CreateReportHistorySnapshot").CreateReportHistorySnapshot(_basePath + _userPath + ((ReportThreadParameters)threadParams).reportName, out warnings);
                if (warnings != null)
                {
                    foreach (ALRIDEX.Accelerator.Application.ReportService.Warning warning in warnings)
                    {
                        ATrace.WriteLine(this, ATraceLevel.High, AcceleratorApplicationResource.Reporting_ReportThreadWarning_Text, ((ReportThreadParameters)threadParams).reportName, ((ReportThreadParameters)threadParams).snapshotID, warning.Message);
                    }
                }

                bool snapshotRendered = false;
                // The history list is read to confirm the ID and to take the size that goes into
                // the Ready entry.
                ALRIDEX.Accelerator.Application.ReportService.ReportHistorySnapshot[] historyList = SSRS.Exec("ListReportHistory").ListReportHistory(_basePath + _userPath + ((ReportThreadParameters)threadParams).reportName);
                if (historyList != null)
                {
                    foreach (ALRIDEX.Accelerator.Application.ReportService.ReportHistorySnapshot history in historyList)
                    {
                        if (history.HistoryID == historyID)
                        {
                            snapshotRendered = true;
                            RegisterSnapshotStatus(((ReportThreadParameters)threadParams).reportName, ((ReportThreadParameters)threadParams).snapshotID, history.HistoryID, DateTime.UtcNow, ReportStatusEnum.Ready, AcceleratorApplicationResource.Reporting_ReportSuccess_Text, history.Size);
                            TimeSpan runningTime = DateTime.UtcNow - timer;
                            ATrace.WriteLine(this, ATraceLevel.Low, AcceleratorApplicationResource.Reporting_ReportThreadSuccess_Text, ((ReportThreadParameters)threadParams).reportName, ((ReportThreadParameters)threadParams).snapshotID, runningTime.TotalMinutes);
                            break;
                        }
                    }
                }

                if (!snapshotRendered)
                {
                    RegisterSnapshotStatus(((ReportThreadParameters)threadParams).reportName, ((ReportThreadParameters)threadParams).snapshotID, null, DateTime.UtcNow, ReportStatusEnum.Failed, AcceleratorApplicationResource.Reporting_ReportFailed_Text, 0);
                    TimeSpan runningTime = DateTime.UtcNow - timer;
                    ATrace.WriteLine(this, ATraceLevel.Error, AcceleratorApplicationResource.Reporting_ReportThreadFailed_Text, ((ReportThreadParameters)threadParams).reportName, ((ReportThreadParameters)threadParams).snapshotID, runningTime.TotalMinutes);
                }
            }
            catch (Exception ex)
            {
                // An abort is recorded as Deleted with a null message, which keeps the previous
                // StatusMessage in the entry.
                if (ex is ThreadAbortException)
                {
                    RegisterSnapshotStatus(((ReportThreadParameters)threadParams).reportName, ((ReportThreadParameters)threadParams).snapshotID, null, DateTime.UtcNow, ReportStatusEnum.Deleted, null, 0);
                    ATrace.WriteLine(this, ATraceLevel.Error, AcceleratorApplicationResource.Reporting_ReportThreadStopped_Text, ((ReportThreadParameters)threadParams).reportName, ((ReportThreadParameters)threadParams).snapshotID);
                }
                else
                {
                    RegisterSnapshotStatus(((ReportThreadParameters)threadParams).reportName, ((ReportThreadParameters)threadParams).snapshotID, null, DateTime.UtcNow, ReportStatusEnum.Failed, ex.Message, 0);
                    TimeSpan runningTime = DateTime.UtcNow - timer;
                    ATrace.WriteLine(this, ATraceLevel.Error, ex, AcceleratorApplicationResource.Reporting_ReportThreadFailed_Text, ((ReportThreadParameters)threadParams).reportName, ((ReportThreadParameters)threadParams).snapshotID, runningTime.TotalMinutes);
                }
            }

            // Removal is reached after normal completion and after ordinary failures caught above.
            ReportThreads.List.Remove(((ReportThreadParameters)threadParams).snapshotID);
        }

        /// <summary>
        /// Supports only the Compliance and Discovery customer types; any other throws, and that
        /// exception is logged and rethrown. Folder creation errors are swallowed so existing
        /// folders are reused. It runs at the start of each public snapshot method, so folder
        /// creation and role checks repeat on every call.
        /// </summary>
        private void Init_Reporting()
        {
            try
            {
                if (TasksModuleInfo.CustomerType == CustomerType.Compliance || TasksModuleInfo.CustomerType == CustomerType.Discovery)
                {
                    _basePath = string.Format("/{0} Accelerator Reports/", TasksModuleInfo.CustomerType);

                    //Use the report templates in the default corporate language to ensure that the language does not change when the corporate language changes
                    string languageFolder = "en-US"; // DefaultCorporateLanguage
                    // Corporate languages are matched ignoring case, so "JA-jp" picks ja-JP, while
                    // any language outside these three, such as "de-DE", falls back to en-US.
                    if (string.Compare(TasksModuleInfo.CorporateLanguage, "ja-JP", true) == 0)
                        languageFolder = "ja-JP";

                    else if (string.Compare(TasksModuleInfo.CorporateLanguage, "zh-CN", true) == 0)
                        languageFolder = "zh-CN";

                    else if (string.Compare(TasksModuleInfo.CorporateLanguage, "zh-TW", true) == 0)
                        languageFolder = "zh-TW";

                    // Relative to _basePath, so a template's full path is _basePath +
                    // _templatePath + name.
                    _templatePath = "Report Templates/" + languageFolder + "/";

                    try
                    {
                        //Try to create a folder for the customer		
                        SSRS.Exec("CreateFolder").CreateFolder(TasksModuleInfo.CustomerName, _basePath.TrimEnd(new char[] { '/' }), null);
                    }
                    catch { }
                    try
                    {
                        //Try to create a folder for the user
                        SSRS.Exec("CreateFolder").CreateFolder(this.CurrentUserLogin.Replace('\\', ' '), _basePath + TasksModuleInfo.CustomerName, null);
                    }
                    catch { }

                    // Must match the folder created above, since all snapshot paths append a
                    // report name to it.
                    _userPath = TasksModuleInfo.CustomerName + "/" + this.CurrentUserLogin.Replace('\\', ' ') + "/";

                    // Create or get the report browser role for the user
                    ALRIDEX.Accelerator.Application.ReportService.Role reportBrowser = CreateReportBrowserRole();
                    if (reportBrowser != null)
                    {
                        // The role is granted on the user's folder and on the shared Report
                        // Templates folder; role changes are skipped when the role cannot be found
                        // or created.
                        AssignRoleToUser(_basePath + _userPath.TrimEnd(new char[] { '/' }), this.CurrentUserLogin, reportBrowser);
                        AssignRoleToUser(_basePath + "Report Templates/".TrimEnd(new char[] { '/' }), this.CurrentUserLogin, reportBrowser);
                    }
                }
                else
                {
                    // The exception is thrown inside the try, so it passes through the same
                    // log-and-rethrow path as server failures.
                    throw new Exception(Resources.EventMessageText(Resources.EventMessageID.ReportingUnsupportedCustomerType));
                }
            }
            catch (Exception ex)
            {
                AcceleratorEvent.LogError(Resources.EventMessageID.ReportingInitialisationFailed, ex);
                throw;
            }
        }

        /// <summary>
        /// Finds the AcceleratorReportBrowser role by name ignoring case; if absent, creates it
        /// with the one catalog task whose ID matches the fixed ID below, then looks it up again.
        /// Returns null when the role still cannot be found, and callers then skip their role
        /// changes.
        /// </summary>
        private ALRIDEX.Accelerator.Application.ReportService.Role CreateReportBrowserRole()
        {
            // Check if the customer specific report browser role exists already
            ALRIDEX.Accelerator.Application.ReportService.Role reportBrowser = GetRoleByName("AcceleratorReportBrowser");

            // Else create it and attach the tasks it should have access to
            if (reportBrowser == null)
            {
                // Get a list of all the available tasks
                ALRIDEX.Accelerator.Application.ReportService.Task[] taskList = SSRS.Exec("ListTasks").ListTasks(ALRIDEX.Accelerator.Application.ReportService.SecurityScopeEnum.Catalog);

                // Select the default task for a browser and create the role
                ALRIDEX.Accelerator.Application.ReportService.Task[] tasks = new ALRIDEX.Accelerator.Application.ReportService.Task[]
                {
                    new List<ALRIDEX.Accelerator.Application.ReportService.Task>(taskList).Find(delegate(ALRIDEX.Accelerator.Application.ReportService.Task t) 
                                                                                            {return string.Compare(t.TaskID, "E2723F22-E29C-496B-B981-1D775F45FC09", true) == 0;})
                };
                // The role is created with a single task entry, the one found in the server's
                // catalog task list.
                SSRS.Exec("CreateRole").CreateRole("AcceleratorReportBrowser", "Browse Accelerator Reports", tasks);

                // Retrieve the role to be sure that it has been created successfully
                reportBrowser = GetRoleByName("AcceleratorReportBrowser");
            }

            return reportBrowser;
        }

        /// <summary>
        /// Returns the first catalog role whose name matches ignoring case, or null when the role
        /// list is null or has no match.
        /// </summary>
        private ALRIDEX.Accelerator.Application.ReportService.Role GetRoleByName(string roleName)
        {
            ALRIDEX.Accelerator.Application.ReportService.Role role = null;
            ALRIDEX.Accelerator.Application.ReportService.Role[] allRoles = SSRS.Exec("ListRoles").ListRoles(ALRIDEX.Accelerator.Application.ReportService.SecurityScopeEnum.Catalog);
            if (allRoles != null)
            {
                role = new List<ALRIDEX.Accelerator.Application.ReportService.Role>(allRoles).Find(delegate(ALRIDEX.Accelerator.Application.ReportService.Role r) 
                                                                                               {return string.Compare(r.Name, roleName, true) == 0;});
            }
            return role;
        }

        /// <summary>
        /// Reads the item's policies, then adds the role to the user's existing policy or appends a
        /// new policy holding only this role, and writes the whole list back. If the user already
        /// has the role it returns before writing anything, so repeated calls from Init_Reporting
        /// cost only the read.
        /// </summary>
        private void AssignRoleToUser(string path, string user, ALRIDEX.Accelerator.Application.ReportService.Role role)
        {
            bool inheritParent = false;
            // The inherit-parent flag is read but not used.
            ALRIDEX.Accelerator.Application.ReportService.Policy[] policies = SSRS.Exec("GetPolicies").GetPolicies(path, out inheritParent);

            bool userExists = false;
            foreach (ALRIDEX.Accelerator.Application.ReportService.Policy policy in policies)
            {
                // User names match ignoring case, while role names below are compared exactly, so
                // a role stored under different casing counts as another role.
                if (string.Compare(policy.GroupUserName, user, true) == 0)
                {
                    userExists = true;
                    foreach (ALRIDEX.Accelerator.Application.ReportService.Role presentRole in policy.Roles)
                    {
                        if (presentRole.Name == role.Name)
                        {
                            return;
                        }
                    }
                    ArrayList roles = new ArrayList(policy.Roles);
                    roles.Add(role);
                    policy.Roles = (ALRIDEX.Accelerator.Application.ReportService.Role[])roles.ToArray(typeof(ALRIDEX.Accelerator.Application.ReportService.Role));
                    break;
                }
            }

            if (!userExists)
            {
                ALRIDEX.Accelerator.Application.ReportService.Role[] roles;
                roles = new ALRIDEX.Accelerator.Application.ReportService.Role[1];
                roles[0] = new ALRIDEX.Accelerator.Application.ReportService.Role();
                roles[0] = role;
                ArrayList policyList = new ArrayList(policies);
                ALRIDEX.Accelerator.Application.ReportService.Policy policy = new ALRIDEX.Accelerator.Application.ReportService.Policy();
                policy.GroupUserName = user;
                policy.Roles = roles;
                policyList.Add(policy);
                policies = (ALRIDEX.Accelerator.Application.ReportService.Policy[])policyList.ToArray(typeof(ALRIDEX.Accelerator.Application.ReportService.Policy));
            }

            // SetPolicies replaces the item's whole policy list, so the unchanged policies of
            // other users are sent back along with the changed one.
            SSRS.Exec("SetPolicies").SetPolicies(path, policies);
        }

        /// <summary>
        /// Takes the role off the user's policy at path. If the user has no policy or lacks the
        /// role nothing is written; if the role was the user's last one the whole policy is
        /// dropped, otherwise the policy keeps its other roles. For example a user with this role
        /// plus another keeps only the other.
        /// </summary>
        private void RemoveRoleFromUser(string path, string user, ALRIDEX.Accelerator.Application.ReportService.Role role)
        {
            bool inheritParent = false;
            ALRIDEX.Accelerator.Application.ReportService.Policy[] policies = SSRS.Exec("GetPolicies").GetPolicies(path, out inheritParent);

            foreach (ALRIDEX.Accelerator.Application.ReportService.Policy policy in policies)
            {
                if (string.Compare(policy.GroupUserName, user, true) == 0)
                {
                    bool userContainsRole = false;
                    ArrayList roles = new ArrayList();
                    foreach (ALRIDEX.Accelerator.Application.ReportService.Role presentRole in policy.Roles)
                    {
                        if (presentRole.Name == role.Name)
                        {
                            userContainsRole = true;
                        }
                        else
                        {
                            roles.Add(presentRole);
                        }
                    }
                    
                    // Leaves without calling SetPolicies, so an item where the user never had the
                    // role is not rewritten.
                    if (!userContainsRole)
                    {
                        break;
                    }

                    // A policy with no roles is removed from the list instead of being sent with
                    // an empty role array.
                    if (roles.Count == 0)
                    {
                        ArrayList policyList = new ArrayList(policies);
                        policyList.Remove(policy);
                        policies = (ALRIDEX.Accelerator.Application.ReportService.Policy[])policyList.ToArray(typeof(ALRIDEX.Accelerator.Application.ReportService.Policy));
                    }
                    else
                    {
                        policy.Roles = (ALRIDEX.Accelerator.Application.ReportService.Role[])roles.ToArray(typeof(ALRIDEX.Accelerator.Application.ReportService.Role));
                    }

                    SSRS.Exec("SetPolicies").SetPolicies(path, policies);
                    break;
                }
            }
        }

        /// <summary>
        /// Creates a linked report in the user's folder pointing at the template, with an empty
        /// SnapshotStatus root, the ReportLink property and the description, then copies the
        /// prepared values into its parameters by position. Failures are logged and rethrown, which
        /// aborts CreateReportSnapshot before any status is written.
        /// </summary>
        private void CreateReport(string reportTemplate, string reportName, string reportDescription, ReportParameterEntity[] reportParameterValues)
        {
            try
            {
                XmlDocument statusDoc = new XmlDocument();
                // The root starts empty; RegisterSnapshotStatus later appends Snapshot elements to
                // it.
                XmlElement snapshotsElement = statusDoc.CreateElement(PropertySnapshotStatusName);
                statusDoc.AppendChild(snapshotsElement);

                ALRIDEX.Accelerator.Application.ReportService.Property statusProperty = new ALRIDEX.Accelerator.Application.ReportService.Property();
                statusProperty.Name = PropertySnapshotStatusName;
                statusProperty.Value = statusDoc.OuterXml;

                ALRIDEX.Accelerator.Application.ReportService.Property reportLinkProperty = new ALRIDEX.Accelerator.Application.ReportService.Property();
                reportLinkProperty.Name = PropertyReportLink;
                reportLinkProperty.Value = _basePath + _templatePath + reportTemplate;

                ALRIDEX.Accelerator.Application.ReportService.Property descriptionProperty = new ALRIDEX.Accelerator.Application.ReportService.Property();
                descriptionProperty.Name = "Description";
                descriptionProperty.Value = reportDescription;

                ALRIDEX.Accelerator.Application.ReportService.Property[] properties = new ALRIDEX.Accelerator.Application.ReportService.Property[]
                {
                    statusProperty,
                    reportLinkProperty,
                    descriptionProperty
                };

                // The parent folder is passed without its trailing slash, and the link target is
                // the template path stored in ReportLink.
                SSRS.Exec("CreateLinkedReport").CreateLinkedReport(reportName, _basePath + _userPath.TrimEnd(new char[] { '/' }), _basePath + _templatePath + reportTemplate, properties);

                // The linked report's parameters are read as stored; each is rewritten below and
                // the full array is sent back.
                ALRIDEX.Accelerator.Application.ReportService.ReportParameter[] crParameters = SSRS.Exec("GetReportParameters").GetReportParameters(_basePath + _userPath + reportName, null, false, null, null);

                //Register each parameter
                int n = 0;
                // When the first parameter is DSN, its default becomes the module DSN and the
                // prepared values shift by one, because GetReportParameters dropped that first DSN
                // when it read the template.
                if (string.Compare(crParameters[0].Name, "DSN", true) == 0)
                {
                    n = 1;
                    crParameters[0].DefaultValues = new string[1];
                    crParameters[0].DefaultValues[0] = TasksModuleInfo.DSN;
                }

                // Values are matched by index, not name, so the template's parameter order must
                // equal the linked report's: with server parameters [DSN, StartDate, EndDate] and
                // prepared [StartDate, EndDate], n is 1 and prepared item 0 goes to index 1.
                for (int i = 0; i < reportParameterValues.Length; i++)
                {
                    EntityParamToWSParam(reportParameterValues[i], ref crParameters[n + i]);
                    // The defaults are joined for the trace only; TrimEnd strips any trailing
                    // comma or space characters.
                    string bvalue = (crParameters[n + i].DefaultValues == null) ? string.Empty : string.Join(", ", crParameters[n + i].DefaultValues).TrimEnd(", ".ToCharArray());
                    ATrace.WriteLine(this, ATraceLevel.Low, AcceleratorApplicationResource.Reporting_ReportParams_Text, crParameters[n + i].Name, bvalue);
                }

                // Writes all parameters back in one call; parameters whose prepared entry had no
                // ValidValues keep their server defaults.
                SSRS.Exec("SetReportParameters").SetReportParameters(_basePath + _userPath + reportName, crParameters);
            }
            catch (Exception ex)
            {
                AcceleratorEvent.LogError(Resources.EventMessageID.ReportingCreateReportFailed, ex);
                throw;
            }
        }

        /// <summary>
        /// Failures are logged and not rethrown, so DeleteReportSnapshot finishes even when the
        /// linked report cannot be removed.
        /// </summary>
        private void DeleteReport(string report)
        {
            try
            {
                SSRS.Exec("DeleteItem").DeleteItem(_basePath + _userPath + report);
            }
            catch (Exception ex)
            {
                AcceleratorEvent.LogError(Resources.EventMessageID.ReportingDeleteReportFailed, ex);
            }
        }

        /// <summary>
        /// Reads the report's SnapshotStatus XML, updates the entry with this snapshot ID or
        /// appends a new one, and writes the whole XML back. HistoryID and StatusMessage change
        /// only when non-null, while CreationDate, Status and Size are written every time. Failures
        /// are logged and not rethrown, so a status write never stops the caller.
        /// </summary>
        private void RegisterSnapshotStatus(string reportName, string snapshotID, string historyID, DateTime creationDate, ReportStatusEnum reportStatus, string statusMessage, int size)
        {
            try
            {
                ALRIDEX.Accelerator.Application.ReportService.Property statusProperty = new ALRIDEX.Accelerator.Application.ReportService.Property();
                statusProperty.Name = PropertySnapshotStatusName;
                ALRIDEX.Accelerator.Application.ReportService.Property[] statusProperties = new ALRIDEX.Accelerator.Application.ReportService.Property[] { statusProperty };

                XmlDocument statusDoc = new XmlDocument();
                statusProperties = SSRS.Exec("GetProperties").GetProperties(_basePath + _userPath + reportName, statusProperties);
                if (statusProperties != null && statusProperties.Length == 1 && statusProperties[0].Name == PropertySnapshotStatusName)
                {
                    statusDoc.LoadXml(statusProperties[0].Value);
                }
                else
                {
                    // A report without the property gets a fresh root here, so the first write
                    // creates the property.
                    XmlElement snapshotsElement = statusDoc.CreateElement(PropertySnapshotStatusName);
                    statusDoc.AppendChild(snapshotsElement);
                }

                bool snapshotExists = false;
                foreach (XmlElement snapshotElement in statusDoc.DocumentElement)
                {
                    if (snapshotElement.GetAttribute(AttributeSnapshotIDName) == snapshotID)
                    {
                        if (historyID != null)
                        {
                            snapshotElement.SetAttribute(AttributeHistoryIDName, historyID);
                        }
                        // The date is written with the current culture's default format and no
                        // kind marker; readers parse it back and mark it UTC.
                        snapshotElement.SetAttribute(AttributeCreationDateName, creationDate.ToString());
                        snapshotElement.SetAttribute(AttributeStatusName, reportStatus.ToString());
                        if (statusMessage != null)
                        {
                            snapshotElement.SetAttribute(AttributeStatusMessageName, statusMessage);
                        }
                        snapshotElement.SetAttribute(AttributeSizeName, size.ToString());
                        snapshotExists = true;
                        break;
                    }
                }

                if (!snapshotExists)
                {
                    XmlElement snapshotElement = statusDoc.CreateElement(ElementSnapshotName);
                    snapshotElement.SetAttribute(AttributeSnapshotIDName, snapshotID);
                    if (historyID != null)
                    {
                        snapshotElement.SetAttribute(AttributeHistoryIDName, historyID);
                    }
                    snapshotElement.SetAttribute(AttributeCreationDateName, creationDate.ToString());
                    snapshotElement.SetAttribute(AttributeStatusName, reportStatus.ToString());
                    if (statusMessage != null)
                    {
                        snapshotElement.SetAttribute(AttributeStatusMessageName, statusMessage);
                    }
                    snapshotElement.SetAttribute(AttributeSizeName, size.ToString());
                    // A new entry is appended after the existing ones, so entries keep their
                    // creation order.
                    statusDoc.DocumentElement.AppendChild(snapshotElement);
                }

                statusProperty.Value = statusDoc.OuterXml;
                statusProperties = new ALRIDEX.Accelerator.Application.ReportService.Property[] { statusProperty };
                // The rewritten XML replaces the whole property value.
                SSRS.Exec("SetProperties").SetProperties(_basePath + _userPath + reportName, statusProperties);
            }
            catch (Exception ex)
            {
                AcceleratorEvent.LogError(Resources.EventMessageID.ReportingRegisterSnapshotStatusFailed, ex);
            }
        }

        /// <summary>
        /// Removes the entry for one snapshot ID from the status XML and writes the XML back only
        /// when an entry was removed. Failures are logged and not rethrown.
        /// </summary>
        private void RemoveSnapshotStatus(string reportName, string snapshotID)
        {
            try
            {
                ALRIDEX.Accelerator.Application.ReportService.Property statusProperty = new ALRIDEX.Accelerator.Application.ReportService.Property();
                statusProperty.Name = PropertySnapshotStatusName;
                ALRIDEX.Accelerator.Application.ReportService.Property[] statusProperties = new ALRIDEX.Accelerator.Application.ReportService.Property[] { statusProperty };

                statusProperties = SSRS.Exec("GetProperties").GetProperties(_basePath + _userPath + reportName, statusProperties);
                if (statusProperties != null && statusProperties.Length == 1 && statusProperties[0].Name == PropertySnapshotStatusName)
                {
                    XmlDocument statusDoc = new XmlDocument();
                    statusDoc.LoadXml(statusProperties[0].Value);

                    //Remove the snapshot in question
                    bool snapshotExists = false;
                    foreach (XmlElement snapshotElement in statusDoc.DocumentElement)
                    {
                        if (snapshotElement.GetAttribute(AttributeSnapshotIDName) == snapshotID)
                        {
                            snapshotExists = true;
                            // Leaving the loop straight after RemoveChild avoids going on with an
                            // enumeration over a child list that has just changed.
                            statusDoc.DocumentElement.RemoveChild(snapshotElement);
                            break;
                        }
                    }

                    if (snapshotExists)
                    {
                        // The property array returned by the server is reused to carry the new
                        // value back.
                        statusProperties[0].Value = statusDoc.OuterXml;
                        SSRS.Exec("SetProperties").SetProperties(_basePath + _userPath + reportName, statusProperties);
                    }
                }
            }
            catch (Exception ex)
            {
                AcceleratorEvent.LogError(Resources.EventMessageID.ReportingRemoveSnapshotStatusFailed, ex);
            }
        }

        /// <summary>
        /// Reads the parameters with forRendering set so the server supplies current defaults and
        /// valid values, skips a parameter named DSN only when it is the first one, and maps the
        /// rest to entities. A null list gives an empty array; failures are logged and rethrown.
        /// </summary>
        private ReportParameterEntity[] GetReportParameters(string reportPath)
        {
            List<ReportParameterEntity> reportParameters = null;
            try
            {
                reportParameters = new List<ReportParameterEntity>();
                // Both GetReportSnapshots and CreateReportSnapshot rely on the leading DSN being
                // left out here, since CreateReport shifts its indices by one to match.
                ALRIDEX.Accelerator.Application.ReportService.ReportParameter[] crParameters = SSRS.Exec("GetReportParameters").GetReportParameters(reportPath, null, true, null, null);
                if (crParameters != null)
                {
                    foreach (ALRIDEX.Accelerator.Application.ReportService.ReportParameter crParam in crParameters)
                    {
                        // skip the first parameter if it's the DSN
                        if (!(string.Compare(crParam.Name, "DSN", true) == 0 && (crParam == crParameters[0])))
                        {
                            ReportParameterEntity reportParameter = new ReportParameterEntity();
                            WSParamToEntityParam(crParam, ref reportParameter);
                            reportParameters.Add(reportParameter);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AcceleratorEvent.LogError(Resources.EventMessageID.ReportingGetReportParametersFailed, ex);
                throw;
            }

            return reportParameters.ToArray();
        }

        /// <summary>
        /// Replaces the server parameter's defaults with the entity's ValidValues values in the
        /// same order; a null or empty ValidValues leaves the server parameter unchanged.
        /// </summary>
        private void EntityParamToWSParam(ReportParameterEntity entityParameter, ref ALRIDEX.Accelerator.Application.ReportService.ReportParameter wsParameter)
        {
            if (entityParameter.ValidValues != null && entityParameter.ValidValues.Length > 0)
            {
                wsParameter.DefaultValues = new string[entityParameter.ValidValues.Length];
                for (int i = 0; i < entityParameter.ValidValues.Length; i++)
                {
                    wsParameter.DefaultValues[i] = entityParameter.ValidValues[i].Value;
                }
            }
        }

        /// <summary>
        /// Copies the scalar fields, converts the type by enum name, and when the server gives both
        /// defaults and valid values, keeps the valid values whose value is among the defaults. For
        /// valid values 1:A, 2:B, 3:C and defaults 3 and 1, the result is [A, C] in valid-value
        /// order.
        /// </summary>
        private void WSParamToEntityParam(ALRIDEX.Accelerator.Application.ReportService.ReportParameter wsParameter, ref ReportParameterEntity entityParameter)
        {
            entityParameter.Name = wsParameter.Name;
            entityParameter.Prompt = wsParameter.Prompt;
            entityParameter.MultiValue = wsParameter.MultiValue;
            entityParameter.AllowBlank = wsParameter.AllowBlank;
            entityParameter.Nullable = wsParameter.Nullable;
            // The conversion goes through the name, so ReportParameterTypeEnum must contain each
            // type name the service returns or Enum.Parse throws.
            entityParameter.Type = (ReportParameterTypeEnum)Enum.Parse(typeof(ReportParameterTypeEnum), wsParameter.Type.ToString());

            if (wsParameter.DefaultValues != null && wsParameter.ValidValues != null)
            {
                List<string> parameterValues = new List<string>(wsParameter.DefaultValues);
                List<ValidValueEntity> validValues = new List<ValidValueEntity>();
                foreach (ALRIDEX.Accelerator.Application.ReportService.ValidValue validValue in wsParameter.ValidValues)
                {
                    // List.Contains compares strings exactly, so defaults must match valid values
                    // character for character.
                    if (parameterValues.Contains(validValue.Value))
                    {
                        ValidValueEntity apiValidValue = new ValidValueEntity();
                        apiValidValue.Label = validValue.Label;
                        apiValidValue.Value = validValue.Value;
                        validValues.Add(apiValidValue);
                    }
                }
                entityParameter.ValidValues = validValues.ToArray();
            }
        }
        /// <summary>
        /// Adds a database row for the snapshot and reads the new report ID from the procedure's
        /// return value, then stores the chosen parameter IDs as XML such as
        /// "&lt;R&gt;&lt;P&gt;5&lt;/P&gt;&lt;P&gt;9&lt;/P&gt;&lt;/R&gt;". Only the dictionary keys
        /// are stored. On failure it logs and returns the ID reached so far: -1 if the first step
        /// failed, the real ID if only the second did.
        /// </summary>
        private int SaveReportParameters(string snapshotID, bool scheduled, Dictionary<int, string> reportParameters)
        {
            int reportID = -1;
            using (SqlConnection dbConnection = new SqlConnection(TasksModuleInfo.ReportsDSN))
            {
                try
                {
                    dbConnection.Open();
                    using (SqlCommand dbCommand = new SqlCommand("rpt_ReportGuid_Add", dbConnection))
                    {
                        dbCommand.CommandType = CommandType.StoredProcedure;
                        // The return-value parameter is read after ExecuteNonQuery; the cast
                        // expects an int.
                        SqlParameter returnValue = dbCommand.Parameters.Add("RetVal", SqlDbType.Int);
                        returnValue.Direction = ParameterDirection.ReturnValue;

                        SqlParameter param = dbCommand.Parameters.Add("@SnapshotID", SqlDbType.UniqueIdentifier);
                        param.Direction = ParameterDirection.Input;
                        // The snapshot ID must be a GUID string, since new Guid throws a
                        // FormatException otherwise.
                        param.Value = new Guid(snapshotID);

                        param = dbCommand.Parameters.Add("@Scheduled", SqlDbType.Bit);
                        param.Direction = ParameterDirection.Input;
                        param.Value = scheduled;

                        dbCommand.CommandTimeout = dbCommand.Connection.ConnectionTimeout;
                        dbCommand.ExecuteNonQuery();

                        reportID = (int)returnValue.Value;
                    }
                    //Check to see if there are report parameters
                    if (reportParameters != null && reportParameters.Count > 0)
                    {
                        XmlDocument xmlDoc = new XmlDocument();
                        XmlElement reportsElement = xmlDoc.CreateElement("R");
                        xmlDoc.AppendChild(reportsElement);

                        XmlElement reportParametersElement;
                        foreach (int ParameterID in reportParameters.Keys)
                        {
                            reportParametersElement = xmlDoc.CreateElement("P");
                            reportParametersElement.InnerText = (ParameterID).ToString();
                            reportsElement.AppendChild(reportParametersElement);
                        }

                        using (SqlCommand dbCommand = new SqlCommand("rpt_Parameters_Add", dbConnection))
                        {
                            dbCommand.CommandType = CommandType.StoredProcedure;
                            SqlParameter param = dbCommand.Parameters.Add("@ReportID", SqlDbType.Int);
                            param.Direction = ParameterDirection.Input;
                            param.Value = reportID;
                            // The XML goes to the database as text in a single parameter together
                            // with the report ID.
                            param = dbCommand.Parameters.Add("@Params", SqlDbType.Text);
                            param.Direction = ParameterDirection.Input;
                            param.Value = xmlDoc.InnerXml;
                            dbCommand.CommandTimeout = dbCommand.Connection.ConnectionTimeout;
                            dbCommand.ExecuteNonQuery();
                        }
                    }
                }
                catch (Exception ex)
                {
                    AcceleratorEvent.LogError(Resources.EventMessageID.ReportingSaveReportParametersFailed, reportID, ex);
                }
                finally
                {
                    if (dbConnection != null)
                    {
                        dbConnection.Close();
                        dbConnection.Dispose();
                    }
                }
            }
            return reportID;
        }
        /// <summary>
        /// Removes the database row for the snapshot; failures are logged and not rethrown, so
        /// snapshot deletion continues.
        /// </summary>
        private void DeleteReportParameters(string snapshotID)
        {
            using (SqlConnection dbConnection = new SqlConnection(TasksModuleInfo.ReportsDSN))
            {
                try
                {
                    dbConnection.Open();
                    using (SqlCommand dbCommand = new SqlCommand("rpt_ReportGuid_Del", dbConnection))
                    {
                        dbCommand.CommandType = CommandType.StoredProcedure;
                        SqlParameter param = dbCommand.Parameters.Add("@SnapshotID", SqlDbType.UniqueIdentifier);
                        param.Direction = ParameterDirection.Input;
                        param.Value = new Guid(snapshotID);
                        dbCommand.CommandTimeout = dbCommand.Connection.ConnectionTimeout;
                        dbCommand.ExecuteNonQuery();
                    }
                }
                catch (Exception ex)
                {
                    AcceleratorEvent.LogError(Resources.EventMessageID.ReportingDeleteReportParametersFailed, ex);
                }
                finally
                {
                    if (dbConnection != null)
                    {
                        dbConnection.Close();
                        dbConnection.Dispose();
                    }
                }
            }
        }
        
        /// <summary>
        /// Returns true when any item in the user's folder, of any type, has this name ignoring
        /// case; a null list returns false.
        /// </summary>
        private bool CheckReportName(string reportName)
        {
            ALRIDEX.Accelerator.Application.ReportService.CatalogItem[] itemlist = SSRS.Exec("ListChildren").ListChildren(_basePath + _userPath.TrimEnd(new char[] { '/' }), false);
            if (itemlist != null)
            {
                foreach (ALRIDEX.Accelerator.Application.ReportService.CatalogItem item in itemlist)
                {
                    if (string.Compare(item.Name, reportName, true) == 0)
                        return true;
                }
            }
            return false;

        }
        
        /// <summary>
        /// Builds the snapshot viewer URL without calling the server: "{ServerUrl}?{escaped item
        /// path}&amp;rs:Snapshot={historyID}&amp;rs:ClearSession=True&amp;rc:Parameters=False",
        /// which asks for a fresh session and hides the parameter pane.
        /// </summary>
        private string RenderReportSnapshot(string reportName, string historyID)
        {
            string snapshotUrl = string.Empty;

            try
            {
                // _userPath is rebuilt from the customer name and login with the same formula as
                // in Init_Reporting.
                _userPath = TasksModuleInfo.CustomerName + "/" + this.CurrentUserLogin.Replace('\\', ' ') + "/";
                snapshotUrl = string.Format("{0}?{1}&rs:Snapshot={2}&rs:ClearSession=True&rc:Parameters=False",
                   SSRS.ServerUrl,
                   Uri.EscapeDataString(_basePath + _userPath + reportName),
                   historyID);
            }
            catch (Exception ex)
            {
                AcceleratorEvent.LogError(Resources.EventMessageID.ReportingRenderReportSnapshotFailed, ex);
                throw;
            }

            return snapshotUrl;
        }

        /// <summary>
        /// Builds the address of the review page from the customer's IIS host and virtual directory
        /// and stores it through usp_ReportSetMessageSource. A host that is empty or "localhost" is
        /// replaced by the name of the customer's server. Lookup errors are swallowed, nothing is
        /// written when host or directory stays empty, and any other failure is logged, not thrown.
        /// </summary>
        private void RegisterMessageSource()
        {
            using (SqlConnection dbCon = new SqlConnection(TasksModuleInfo.ReportsDSN))
            {
                try
                {
                    string iis = null;
                    string vdir = null;

                    CustomerDS.CustomerDataTable customer = null;
                    ServerDS.ServerDataTable server = null;
                    try
                    {
                        // get Customer
                        customer = new Customer().GetCustomerDS(TasksModuleInfo.CustomerID).Customer;
                    }
                    catch { }

                    if (customer != null && customer.Rows != null && customer.Rows.Count > 0)
                    {
                        // Casting a DBNull column to string throws InvalidCastException, which the
                        // outer catch logs.
                        iis = (string)customer.Rows[0]["IIS"];
                        vdir = (string)customer.Rows[0]["VirtualDirectory"];

                        // check IIS, if localhost replace with machine name that CA is installed on
                        if (string.IsNullOrEmpty(iis) || string.Compare(iis, "localhost", true) == 0)
                        {
                            try
                            {
                                // A failed server lookup leaves the host as it was, empty or
                                // "localhost".
                                server = new Configuration.Server().GetServerDS((int)customer.Rows[0]["ServerID"]).Server;
                            }
                            catch { }
                        
                            if (server != null && server.Rows != null && server.Rows.Count > 0)
                            {
                                iis = (string)server.Rows[0]["ServerName"];
                            }

                        }

                    }

                    // Both parts are needed to build the address; with either one missing the
                    // stored message source is left as it is.
                    if (!string.IsNullOrEmpty(iis) && !string.IsNullOrEmpty(vdir))
                    {
                        // add 'VaultID=' as ViewItem.aspx appends 'ItemID=' to the url
                        string sWebServer = string.Format("http://{0}/{1}/Review/ViewItem.aspx?VaultID=", iis, Uri.EscapeDataString(vdir));
                        // The connection is opened only once there is something to write.
                        dbCon.Open();
                        using (SqlCommand dbCommand = new SqlCommand("usp_ReportSetMessageSource", dbCon))
                        {
                            dbCommand.CommandType = CommandType.StoredProcedure;
                            dbCommand.Parameters.Add(new SqlParameter("@sWebServer", sWebServer));
                            // Uses the same system numbering as GetReportTemplates: 2 for
                            // Discovery, 1 otherwise.
                            dbCommand.Parameters.Add(new SqlParameter("@iSystem", TasksModuleInfo.CustomerType == CustomerType.Discovery ? 2 : 1));
                            dbCommand.CommandTimeout = dbCommand.Connection.ConnectionTimeout;

                            dbCommand.ExecuteNonQuery();
                        }
                    }
                }
                catch (Exception ex)
                {
                    AcceleratorEvent.LogError(Resources.EventMessageID.ReportingSetMessageSourceFailed, ex);
                }
            }

        }
    }
}
