namespace Alvovio.Accelerator.Analytics.DataAccess
{
	/// <summary>
	/// Summary description for UspSelectVaultIDs.
	/// </summary>
	public class UspVaultIDsSelect : StoredProcedureAccessorBase
	{
		/// <summary>
		/// No fields are declared, so the procedure is called with no parameters.
		/// </summary>
		public override string ProcedureName
		{
			get { return "usp_VaultIDs_Select"; }
		}
	}
}
