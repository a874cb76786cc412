using System.Data;

namespace Alvovio.Accelerator.Analytics.DataAccess
{
    /// <summary>
    /// Summary description for AddItemstoAnalytics.
    /// </summary>
    public class usp_AddItemsToAnalytics : StoredProcedureAccessorBase
    {

        /// <summary>
        /// The case id is a long here, while the delete accessor takes it as an int.
        /// </summary>
        [DatabaseColumn(Direction = ParameterDirection.Input)]
        public long caseID;

        [DatabaseColumn(Direction = ParameterDirection.Input)]
        public string itemListxml;

        /// <summary>
        /// The chunk value stays zero unless the caller sets it, since no constructor assigns it.
        /// </summary>
        [DatabaseColumn(Direction = ParameterDirection.Input)]
        public int chunk;

        /// <summary>
        /// This method adds items to the analytics database tables for analysis
        /// </summary>
        public override string ProcedureName
        {
            get { return "usp_AddItemsToAnalytics"; }
        }

    }
}
