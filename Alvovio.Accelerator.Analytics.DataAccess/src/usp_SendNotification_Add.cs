/*
 * Gathers a case id, job type, action type, message and job status for usp_SendNotification_Add,
 * and all of them are marked as input values.
 */
using System.Data;

namespace Alvovio.Accelerator.Analytics.DataAccess
{
    /// <summary>
    /// This is the accessor for storing the Status message in the Notification Queue.
    /// </summary>
    public class usp_SendNotification_Add : StoredProcedureAccessorBase
    {

        [DatabaseColumn(Direction = ParameterDirection.Input)]
        public int CaseID;

        [DatabaseColumn(Direction = ParameterDirection.Input)]
        public int JobType;

        [DatabaseColumn(Direction = ParameterDirection.Input)]
        public int ActionType;

        [DatabaseColumn(Direction = ParameterDirection.Input)]
        public string Message;

        [DatabaseColumn(Direction = ParameterDirection.Input)]
        public int JobStatus;

        /// <summary>
        /// Typed as object and preset to DBNull.Value, so when no text is given the value stands
        /// for a database NULL. A caller can replace it with a string.
        /// </summary>
        [DatabaseColumn(Direction = ParameterDirection.Input)]
        public object JobStatusText = System.DBNull.Value;

        public override string ProcedureName
        {
            get { return "usp_SendNotification_Add"; }
        }

    }
}
