/*
 * Declares the service contract for reporting. It checks that reporting is installed, installs
 * report templates, and lists templates and their parameter values. It also creates, refreshes,
 * lists and deletes report snapshots, and removes the caller from the report browser role.
 * Parameter values travel as a dictionary keyed by int ID.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace ALRIDEX.Accelerator.Interfaces
{
    [ServiceContract(Namespace = "http://alvovio.com/enterprisevault/accelerators")]
    [ServiceKnownType(typeof(ReportSnapshotEntity))]
    [ServiceKnownType(typeof(ReportParameterEntity))]
    [ServiceKnownType(typeof(ReportTemplateEntity))]
    [ServiceKnownType(typeof(ValidValueEntity))]
    public interface IRBO_Reporting
	{
        [OperationContract]
        bool IsReportingInstalled();

        /// <summary>
        /// Credentials are passed as plain string arguments in the message, together with the
        /// report path, application type and language for the install.
        /// </summary>
        [OperationContract]
        void InstallReportTemplates(string reportPath, string applicationType, string language, string user, string password);

		[OperationContract]
		List<ReportTemplateEntity> GetReportTemplates();

        [OperationContract]
        Dictionary<int, string> GetParameterValues(int templateID);

        /// <summary>
        /// The caller passes the installed state it already knows, so GetReportSnapshots does not
        /// itself call IsReportingInstalled.
        /// </summary>
        [OperationContract]
        List<ReportSnapshotEntity> GetReportSnapshots(bool reportingInstalled);

        [OperationContract]
        ReportSnapshotEntity RefreshReportSnapshot(ReportSnapshotEntity reportSnapshot);

        /// <summary>
        /// Returns a string result rather than an entity; newReport separates creating a new report
        /// from reusing an existing one.
        /// </summary>
        [OperationContract]
        string CreateReportSnapshot(string reportName, string reportTemplate, string reportDescription,
            System.DateTime startDate, System.DateTime endDate, Dictionary<int, string> reportParameterValues,
            bool newReport);

        [OperationContract]
        void RemoveUserFromReportBrowserRole();

        /// <summary>
        /// Takes an array so several snapshots can be deleted in one call.
        /// </summary>
        [OperationContract]
        void DeleteReportSnapshot(ReportSnapshotEntity[] reportSnapshots);
	}
}
