/*
 * Change state: None is 0, then New, Updated and Deleted take 1, 2 and 3 implicitly.
 */
using System;

namespace ALRIDEX.Accelerator.Common
{
    [Serializable]
    public enum EntityStatus
    {
        None = 0,
        New,
        Updated,
        Deleted
    }
}
