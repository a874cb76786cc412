/*
 * Sends a vault id, its server name and its server version as input values to
 * usp_tblVaults_Update.
 */
using System.Data;

namespace Alvovio.Accelerator.Analytics.DataAccess
{
	/// <summary>
	/// Summary description for UspUpdatetblVaults.
	/// </summary>
	public class UsptblVaultsUpdate : StoredProcedureAccessorBase
	{
		/// <summary>
		/// No constructor sets these strings, so each one stays null until it is assigned.
		/// </summary>
		[DatabaseColumn(Direction = ParameterDirection.Input)]
		public string VaultServer;
	
		[DatabaseColumn(Direction = ParameterDirection.Input)]
		public string VaultServerVersion;

		[DatabaseColumn(Direction = ParameterDirection.Input)]
		public string VaultID;

		public override string ProcedureName
		{
			get { return "usp_tblVaults_Update"; }
		}
	}
}
