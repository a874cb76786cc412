/*
 * Pairs an object ID with a case ID; both start at zero.
 */
namespace Accelerator.Client.Common
{
    public class SummaryFilter
    {
        public int	ObjectID { get; set; }
        public int	CaseID { get; set; }
    }
}
