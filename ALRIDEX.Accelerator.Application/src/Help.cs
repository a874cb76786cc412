using System;
using System.Data.SqlClient;
using System.Data;


using ALRIDEX.Accelerator.Common;
using EventMessageID = ALRIDEX.Accelerator.Messages.Resources.EventMessageID;

namespace ALRIDEX.Accelerator.Application
{
	/// <summary>
	/// Finds the help page for a web page and user type, falling back to a default page when no
	/// match is found.
	/// </summary>
	public class Help : System.MarshalByRefObject
	{
		private static string strHelpIndex = null;
		private static string strInstallIndex = "configure.htm";

		public Help()
		{
		}
		/// <summary>
		/// Returns the path to the dynamic help topic.
		/// </summary>
		/// <param name="WebPage">
		/// a string value. This is the key for web pages in the tblHelp
		/// table (PageName).
		/// </param>
		/// <param name="UserType">
		/// a character value. This corresponds to the HelpUsersID in tblHelp.
		/// </param>
		/// <returns>
		/// a string value.
		/// </returns>
		public string GetHelpTopic(string WebPage, char UserType, int ApplicationType)
		{

			// The static fallbacks are reset to their defaults if they are ever empty; they are
			// shared by all instances.
			if(strHelpIndex == null || strHelpIndex.Length <1)
			{
				strHelpIndex = "no_help.htm";
			}

			if(strInstallIndex == null || strInstallIndex.Length <1)
			{
				strInstallIndex = "configure.htm";
			}
			//check if its the install.aspx or customer.aspx page
			if(WebPage.ToUpper()=="INSTALL.ASPX")
				return "configure.htm";
			if(WebPage.ToUpper()=="CUSTOMER.ASPX")
				return "customer.htm";

			Install installObj=new Install();
			// When neither an upgrade nor an install is reported, the install page is returned and
			// the database is not queried.
			if( !installObj.IsUpgrade && !installObj.IsInstall )
				{
					return strInstallIndex;
				}
			SqlConnection sqlConnection = null;
			try
			{
				HelpDS	helpDS	= new HelpDS();

				sqlConnection		= new SqlConnection(TasksModuleInfo.DSN);
				SqlDataAdapter sqlDataAdapter	= new SqlDataAdapter();
				// Create and call the SelectCommand using our SqlConnection
				sqlDataAdapter.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
				SqlCommand sqlCommand	= new SqlCommand("usp_sel_help", sqlConnection);

				sqlCommand.CommandType  = CommandType.StoredProcedure;


				// Add Parameters to SPROC
				SqlParameter parameterPageName  = sqlCommand.Parameters.Add("@PageName",  SqlDbType.NVarChar);
				SqlParameter parameterUserType  = sqlCommand.Parameters.Add("@UserType",  SqlDbType.Char);
				SqlParameter parameterApplicationType  = sqlCommand.Parameters.Add("@ApplicationType",  SqlDbType.Int);
				parameterPageName.Value = WebPage;
				parameterUserType.Value = UserType;
				parameterApplicationType.Value = ApplicationType;

				//Fill the dataset.
				sqlDataAdapter.SelectCommand = sqlCommand;
				sqlDataAdapter.SelectCommand.CommandTimeout = sqlDataAdapter.SelectCommand.Connection.ConnectionTimeout;
				sqlDataAdapter.Fill(helpDS.tblHelp);

				// No matching row, or a row without a help page, returns the default "no help"
				// page.
				if (helpDS.tblHelp.Rows.Count<1)
					return strHelpIndex;

				// Only the first row is used when several rows match.
				HelpDS.tblHelpRow row=helpDS.tblHelp[0];
				if(row.IsHelpPageNull())
					return strHelpIndex;
				else
					return row.HelpPage;
			}
			catch (Exception x)
			{
				AcceleratorEvent.LogError(EventMessageID.HlpLoad, new Object[] { x });
				throw x;
			}
			finally
			{
				if (sqlConnection != null)
				{
					sqlConnection.Close();
				}
			}
		}
	}
}
