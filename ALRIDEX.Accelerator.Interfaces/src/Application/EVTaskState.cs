/*
 * Task states numbered 0 to 13 in sequence with no [Flags], so a value names exactly one state;
 * STOPPED is 0 and so the default.
 */
using System;

namespace ALRIDEX.Accelerator.Application
{
    #region EVTaskState Enum

    public enum EVTaskState
    {
        STOPPED = 0,
        RUNNING = 1,
        PAUSED = 2,
        DISABLED = 3,
        LOADING = 4,
        STOPPING = 5,
        FAILED = 6,
        REFRESHING = 7,
        CONTROLLER_SVC_NOT_RUNNING = 8,
        ERROR = 9,
        COMPLETED = 10,
        COMPLETED_WITH_ERRORS = 11,
        QUEUED = 12,
        NOT_IN_SCHEDULE = 13
    }

    #endregion // EVTaskState Enum
}
