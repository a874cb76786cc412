/*
 * Static wrappers that pass reporting calls from the client to the middle tier. Each method looks
 * up the reporting remote object under the key "Reporting" through RBOClientInstance.GetRBO,
 * forwards its arguments to the matching interface method and hands back the result. Any exception
 * goes to HandleException. If HandleException returns, the caller gets false or null.
 * CreateReportSnapshot is the one exception: it lets server validation failures reach the caller.
 * The class keeps no state of its own, so the methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Accelerator.Client.MiddleTierAccess
{
	/// <summary>
	/// Represents the middle tier access to ReportingService related actions.
	/// </summary>
	public class ReportingService : MiddleTierAccessBase
	{
		#region Public methods

        public static bool IsReportingInstalled()
        {
            // Stays false when the lookup or the remote call fails and HandleException returns, so
            // false can mean either "not installed" or "could not ask".
            bool result = false;

            try
            {
                // The remote object is fetched again on every call, and the same pattern repeats
                // in each method below; nothing is cached in this class.
                var rbo = RBOClientInstance.GetRBO<ALRIDEX.Accelerator.Interfaces.IRBO_Reporting>("Reporting");
                result = rbo.IsReportingInstalled();
            }
            catch (Exception e)
            {
                HandleException(e);
            }

            return result;
        }

        public static void InstallReportTemplates(string reportPath, string applicationType, string language, string user, string password)
        {
            try
            {
                var rbo = RBOClientInstance.GetRBO<ALRIDEX.Accelerator.Interfaces.IRBO_Reporting>("Reporting");
                rbo.InstallReportTemplates(reportPath, applicationType, language, user, password);
            }
            catch (Exception e)
            {
                HandleException(e);
            }
        }

        public static List<ALRIDEX.Accelerator.Interfaces.ReportTemplateEntity> GetReportTemplates()
        {
            // Null on a handled failure, which is different from an empty list; callers must check
            // for null before they iterate.
            List<ALRIDEX.Accelerator.Interfaces.ReportTemplateEntity> result = null;

            try
            {
                var rbo = RBOClientInstance.GetRBO<ALRIDEX.Accelerator.Interfaces.IRBO_Reporting>("Reporting");
                result = rbo.GetReportTemplates();
            }
            catch (Exception e)
            {
                HandleException(e);
            }

            return result;
        }

        public static List<ALRIDEX.Accelerator.Interfaces.ReportSnapshotEntity> GetReportSnapshots(bool reportingInstalled)
        {
            // The reportingInstalled flag is passed through unchanged; this method does not check
            // it against IsReportingInstalled.
            List<ALRIDEX.Accelerator.Interfaces.ReportSnapshotEntity> result = null;

            try
            {
                var rbo = RBOClientInstance.GetRBO<ALRIDEX.Accelerator.Interfaces.IRBO_Reporting>("Reporting");
                result = rbo.GetReportSnapshots(reportingInstalled);
            }
            catch (Exception e)
            {
                HandleException(e);
            }

            return result;
        }

        public static Dictionary<int, string> GetParameterValues(int templateID)
        {
            // Null on a handled failure; otherwise the dictionary is exactly what the server
            // returns for templateID.
            Dictionary<int, string> result = null;

            try
            {
                var rbo = RBOClientInstance.GetRBO<ALRIDEX.Accelerator.Interfaces.IRBO_Reporting>("Reporting");
                result = rbo.GetParameterValues(templateID);
            }
            catch (Exception e)
            {
                HandleException(e);
            }

            return result;
        }

        public static ALRIDEX.Accelerator.Interfaces.ReportSnapshotEntity RefreshReportSnapshot(ALRIDEX.Accelerator.Interfaces.ReportSnapshotEntity reportSnapshot)
        {
            // Callers should use the returned snapshot. After a handled failure it is null, not
            // the snapshot that was passed in.
            ALRIDEX.Accelerator.Interfaces.ReportSnapshotEntity result = null;

            try
            {
                var rbo = RBOClientInstance.GetRBO<ALRIDEX.Accelerator.Interfaces.IRBO_Reporting>("Reporting");
                result = rbo.RefreshReportSnapshot(reportSnapshot);
            }
            catch (Exception e)
            {
                HandleException(e);
            }

            return result;
        }

        /// <summary>
        /// This method creates report snapshot.
        /// </summary>
        public static string CreateReportSnapshot(string reportName, string templateName, string reportDescription, DateTime startDate, DateTime endDate, Dictionary<int, string> reportParameterValues, bool newReport)
        {
            // Null when a general exception was handled; a validation failure never reaches this
            // value because it is rethrown.
            string result = null;

            try
            {
                var rbo = RBOClientInstance.GetRBO<ALRIDEX.Accelerator.Interfaces.IRBO_Reporting>("Reporting");
                result = rbo.CreateReportSnapshot(reportName, templateName, reportDescription, startDate, endDate, reportParameterValues, newReport);
            }
            catch (ALRIDEX.Accelerator.Common.AccServerValidationFailedException)
            {
                // Validation failures are rethrown unchanged so callers see them directly instead
                // of through HandleException. This catch must stay above the general catch, which
                // would otherwise swallow them.
                throw;
            }
            catch (Exception e)
            {
                HandleException(e);
            }

            return result;
        }

        /// <summary>
        /// This method removes the current user from report_browser role.
        /// </summary>
        public static void RemoveUserFromReportBrowserRole()
        {
            try
            {
                var rbo = RBOClientInstance.GetRBO<ALRIDEX.Accelerator.Interfaces.IRBO_Reporting>("Reporting");
                rbo.RemoveUserFromReportBrowserRole();
            }
            catch (Exception e)
            {
                HandleException(e);
            }
        }

        public static void DeleteReportSnapshot(List<ALRIDEX.Accelerator.Interfaces.ReportSnapshotEntity> reportSnapshots)
        {
            try
            {
                var rbo = RBOClientInstance.GetRBO<ALRIDEX.Accelerator.Interfaces.IRBO_Reporting>("Reporting");
                // ToArray copies the list into the array the interface expects. A null list throws
                // inside the try block, so that error also goes to HandleException.
                rbo.DeleteReportSnapshot(reportSnapshots.ToArray());
            }
            catch (Exception e)
            {
                HandleException(e);
            }
        }
		#endregion
	}
}
