/*
 * Occurrence codes are powers of two from 1 to 16, with None at 0.
 */
namespace ALRIDEX.Accelerator.Common
{
    public enum ScheduleRelativeInterval
    {
        None = 0,
        First = 1,
        Second = 2,
        Third = 4,
        Fourth = 8,
        Last = 16,
    }
}
