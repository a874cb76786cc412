/*
 * Names usp_RemoveTopQueueMessage and its single input value, NotificationID.
 */
using System.Data;

namespace Alvovio.Accelerator.Analytics.DataAccess
{
    /// <summary>
    /// Summary description for AnalyticsRemoveTopQueueMessage.
    /// </summary>
    public class usp_RemoveTopQueueMessage : StoredProcedureAccessorBase
    {

        /// <summary>
        /// With no constructor, NotificationID is 0 unless it is set before the procedure runs.
        /// </summary>
        [DatabaseColumn(Direction = ParameterDirection.Input)]
        public int NotificationID;

        public override string ProcedureName
        {
            get { return "usp_RemoveTopQueueMessage"; }
        }

    }
}
