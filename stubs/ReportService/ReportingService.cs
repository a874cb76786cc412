// Stand-in for the report server's web service proxy: the service class. No report server runs
// here, so every call fails as a call to an unreachable server does.
using System;
using System.Net;

namespace ALRIDEX.Accelerator.Application.ReportService
{
	/// <summary>
	/// The report server's web service. Url, Credentials, Timeout and the connection settings
	/// are the framework's; each service method throws a WebException (ConnectFailure) naming
	/// the method and the Url, as when the report server cannot be reached.
	/// </summary>
	public class ReportingService2005 : System.Web.Services.Protocols.SoapHttpClientProtocol
	{
		private ServerInfoHeader serverInfoHeaderValueField;

		public ServerInfoHeader ServerInfoHeaderValue
		{
			get { return this.serverInfoHeaderValueField; }
			set { this.serverInfoHeaderValueField = value; }
		}

		/// <summary>The failure of a call to the report server at Url.</summary>
		protected WebException Unreachable(string methodName)
		{
			return new WebException(string.Format("The report server at '{0}' cannot be reached ({1}).", this.Url, methodName), WebExceptionStatus.ConnectFailure);
		}

		public string[] ListSecureMethods() { throw Unreachable("ListSecureMethods"); }
		public CatalogItem[] ListChildren(string Item, bool Recursive) { throw Unreachable("ListChildren"); }
		public void CreateFolder(string Folder, string Parent, Property[] Properties) { throw Unreachable("CreateFolder"); }
		public Warning[] CreateReport(string Report, string Parent, bool Overwrite, byte[] Definition, Property[] Properties) { throw Unreachable("CreateReport"); }
		public void CreateLinkedReport(string Report, string Parent, string Link, Property[] Properties) { throw Unreachable("CreateLinkedReport"); }
		public void DeleteItem(string Item) { throw Unreachable("DeleteItem"); }
		public DataSource[] GetItemDataSources(string Item) { throw Unreachable("GetItemDataSources"); }
		public void SetItemDataSources(string Item, DataSource[] DataSources) { throw Unreachable("SetItemDataSources"); }
		public Property[] GetProperties(string Item, Property[] Properties) { throw Unreachable("GetProperties"); }
		public void SetProperties(string Item, Property[] Properties) { throw Unreachable("SetProperties"); }
		public string GetReportLink(string Report) { throw Unreachable("GetReportLink"); }
		public void SetReportLink(string Report, string Link) { throw Unreachable("SetReportLink"); }
		public string CreateReportHistorySnapshot(string Report, out Warning[] Warnings) { throw Unreachable("CreateReportHistorySnapshot"); }
		public ReportHistorySnapshot[] ListReportHistory(string Report) { throw Unreachable("ListReportHistory"); }
		public void DeleteReportHistorySnapshot(string Report, string HistoryID) { throw Unreachable("DeleteReportHistorySnapshot"); }
		public ReportParameter[] GetReportParameters(string Report, string HistoryID, bool ForRendering, ParameterValue[] Values, DataSourceCredentials[] Credentials) { throw Unreachable("GetReportParameters"); }
		public void SetReportParameters(string Report, ReportParameter[] Parameters) { throw Unreachable("SetReportParameters"); }
		public Task[] ListTasks(SecurityScopeEnum SecurityScope) { throw Unreachable("ListTasks"); }
		public Role[] ListRoles(SecurityScopeEnum SecurityScope) { throw Unreachable("ListRoles"); }
		public void CreateRole(string Name, string Description, Task[] Tasks) { throw Unreachable("CreateRole"); }
	}
}
