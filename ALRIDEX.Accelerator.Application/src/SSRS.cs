namespace ALRIDEX.Accelerator.Application
{
    using System;
    using System.Net;
    using System.Text.RegularExpressions;
    using ALRIDEX.Accelerator.Application.ReportService;
    using ALRIDEX.Accelerator.Common;
    using ALRIDEX.Accelerator.Messages;
    
    /// <summary>
    /// Manages communication with Reporting Server.
    /// </summary>
    internal static class SSRS
    {
        /// <summary>
        /// The methos that is only works securely using https.
        /// </summary>
        private static System.Collections.Generic.List<string> secureMethods;

        /// <summary>
        /// Reporting time-out.
        /// </summary>
        private static int timeOut = AppConfig.ReportServerTimeOut;

        /// <summary>
        /// Reporting sever url.
        /// </summary>
        private static string serverUrl = AppConfig.ReportServer;

        /// <summary>
        /// Reporting service, one per thread, since each Exec rewrites its Url for the method named.
        /// </summary>
        [ThreadStatic]
        private static AcceleratorReportingService reportingService = null;

        /// <summary>
        /// Initializes report server.
        /// </summary>
        private static void InitServer()
        {
            if (reportingService == null)
            {
                try
                {
                    // url with default port
                    if (!string.IsNullOrEmpty(serverUrl))
                    {
                        // Backslashes become slashes so UriBuilder can parse the configured value.
                        // A value without a scheme is taken as http.
                        var builder = new UriBuilder(serverUrl.Replace('\\', '/'));
                        // The trailing slash is trimmed so that appending
                        // "/ReportService2005.asmx" does not produce a double slash.
                        serverUrl = builder.ToString().TrimEnd(new char[] { '/' });
                    }
                    else
                    {
                        // When no server is configured, the error is logged and thrown and
                        // reportingService stays null, so each later call tries again.
                        var error = new Exception(Resources.EventMessageText(Resources.EventMessageID.ECMMessageELAN0000EVLaunchReportError));
                        AcceleratorEvent.LogError(Resources.EventMessageID.ECMMessageError4, error);
                        throw error;
                    }

                    reportingService = new AcceleratorReportingService();
                    reportingService.ServerInfoHeaderValue = new ServerInfoHeader();
                    reportingService.Credentials = CredentialCache.DefaultCredentials;
                    reportingService.Url = serverUrl + "/ReportService2005.asmx";
                    // TimeOut is in minutes and Timeout is in milliseconds, so 5 gives 300000.
                    // Values above 35791 overflow int.
                    reportingService.Timeout = TimeOut * 60 * 1000;
                    reportingService.UnsafeAuthenticatedConnectionSharing = true;
                    reportingService.PreAuthenticate = true;

                    // builds a list of olny methods that should run on HTTPs
                    secureMethods = new System.Collections.Generic.List<string>(reportingService.ListSecureMethods());
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets or sets server name.
        /// </summary>
        public static string Server
        {
            get
            {
                return serverUrl;
            }

            set
            {
                // Changing the server drops this thread's cached service so its next Exec builds one
                // for the new URL. TimeOut has no such step and takes effect only when the service
                // is next built.
                if (serverUrl != value)
                {
                    serverUrl = value;
                    if (reportingService != null)
                    {
                        reportingService.Dispose();
                        reportingService = null;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets report time-out.
        /// </summary>
        public static int TimeOut
        {
            get
            {
                return timeOut;
            }

            set
            {
                timeOut = value;
            }
        }

        /// <summary>
        /// Gets server Url.
        /// </summary>
        public static string ServerUrl
        {
            get
            {
                return serverUrl;
            }
        }

        /// <summary>
        /// Gets the version of the reporting server.
        /// </summary>
        public static Version ServerVersion
        {
            get
            {
                Version result = null;
                // Requires an earlier Exec on this thread to have created the service. The header
                // holds the version text the server returned.
                if (!string.IsNullOrEmpty(reportingService.ServerInfoHeaderValue.ReportServerVersion))
                {
                    // Picks a version such as 10.50.1600.1 out of the header text. The third part
                    // must have exactly four digits, or the result is null.
                    var regex = new Regex(@"\d{1,2}[.]\d{1,2}[.]\d{4}[.]\d{1,2}");
                    var value = regex.Match(reportingService.ServerInfoHeaderValue.ReportServerVersion);
                    if (value != null && !string.IsNullOrEmpty(value.Value))
                    {
                        result = new Version(value.Value);
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Executes Reporting service methods.
        /// </summary>
        /// <param name="methodName">Name of the reporting service method</param>
        /// <returns>Reporting Service</returns>
        public static AcceleratorReportingService Exec(string methodName)
        {
            InitServer();

            // changes scheme prior to call: 
            var builder = new UriBuilder(reportingService.Url);
            bool defaultPort = builder.Uri.IsDefaultPort;
            // Methods in the secure list go over https. All other methods go over http, as does
            // every method when no list exists.
            if (secureMethods != null)
            {
                builder.Scheme = secureMethods.Contains(methodName) ? Uri.UriSchemeHttps : Uri.UriSchemeHttp;
            }
            else
            {
                builder.Scheme = Uri.UriSchemeHttp;
            }

            if (defaultPort)
            {
                builder.Port = -1;
            }

            // This thread's instance is returned, and each Exec rewrites its Url for the method
            // named, so a call on another thread keeps its own scheme.
            reportingService.Url = builder.ToString();
            return reportingService;
        }
    }
}
