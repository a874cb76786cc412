using Alvovio.Accelerator.Analytics.DataAccess;

namespace Alvovio.Accelerator.DynamicSchemaManager
{
    /// <summary>
    /// Reads from a customer database what the analytics upgrade needs to know of its cases.
    /// </summary>
    public class Upgrade
    {
        const string caseDetailsSp = "usp_CaseDetails_Select";

        ConnectionProvider conn;

        public Upgrade(string customerDSN)
        {
            conn = new ConnectionProvider(customerDSN);
        }

        /// <summary>
        /// Fills the table with the id, name and analytics status of every case.
        /// </summary>
        public void FillCaseDetails(UpgradeDS.CaseDetailsDataTable table)
        {
            DBHelper.FillDataTableFromSP(caseDetailsSp, null, table, conn);
        }
    }
}
