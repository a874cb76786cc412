/*
 * Frequency codes are powers of two from 1 to 128 with None at 0, but the enum is not marked
 * [Flags].
 */
namespace ALRIDEX.Accelerator.Common
{
    public enum ScheduleFreqType
        {
            None = 0,
            Once = 1,
            Daily = 4,
            Weekly = 8,
            Monthly = 16,
            MonthlyRelativeToFreqInterval = 32,
            RunWhenSQLServerAgentServiceStarts = 64,
            RunWhenTheComputerIsIdle = 128
        }
}
