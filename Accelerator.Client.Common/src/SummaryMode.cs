/*
 * Summary modes numbered 0 to 6; an unset value reads Undefined.
 */
namespace Accelerator.Client.Common
{
    public enum SummaryMode
    {
        Undefined = 0,
        HomePage = 1,
        Review = 2,
        Search = 3,
        Production = 4,
        Analytics = 5,
        User = 6
    }
}
