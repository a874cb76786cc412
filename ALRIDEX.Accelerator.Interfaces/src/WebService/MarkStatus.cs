/*
 * Review states for a mark; no member has the value 4, so the codes jump from Reviewed (3) to
 * Produced (5).
 */
namespace ALRIDEX.Accelerator.WebService
{
	public enum MarkStatus
	{
		NotSpecified = 0,
		
		Unreviewed = 1,
		
		Pending = 2,
		
		Reviewed = 3,
		
		Produced = 5,
		
		Questioned = 6
	} 
}
