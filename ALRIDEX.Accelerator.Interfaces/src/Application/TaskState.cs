/*
 * Serializable holder for a task's retry count; the property reads and writes the field directly
 * with no lower bound, so negative counts are accepted.
 */
using System;
using ALRIDEX.Accelerator.Common;

namespace ALRIDEX.Accelerator.Application
{
    [Serializable()]
    public class TaskState
    {
        #region Private Variables

        private int _numberOfRetries;

        #endregion

        #region Public Methods and Properties
        
        public int NumberOfRetries
        {
            get
            {
                return this._numberOfRetries;
            }
            set
            {
                this._numberOfRetries = value;
            }
        }
        #endregion
    }
}
