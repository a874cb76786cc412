/*
 * Case states: Undefined is 0, and the real states run 20 to 24.
 */
namespace ALRIDEX.Accelerator.Case
{
    public enum CaseStatus
    {
        Undefined = 0,
        Open = 20,
        Close = 21,
        System = 22,
        Exception = 23,
        Deleted = 24
    }
}
