/*
 * Case roles 0 to 5; None carries [Browsable(false)], which hides it from property grids and
 * similar designers.
 */
using System.ComponentModel;

namespace ALRIDEX.Accelerator.Interfaces
{
    public enum CaseRole
    {
        Any = 0,
        Review = 1,
        Admin = 2,
        Partitions = 3,
        EscalationReview = 4,
        [Browsable(false)]
        None = 5
    }
}
