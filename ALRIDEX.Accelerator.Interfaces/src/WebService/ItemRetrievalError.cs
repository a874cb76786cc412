/*
 * Item retrieval result codes: zero means no error, and the other two say whether unavailability
 * is temporary or permanent.
 */
namespace ALRIDEX.Accelerator.WebService
{
	public enum ItemRetrievalError
	{
		None = 0,
		TemporaryUnavailable = 1,
		PermanentlyUnavailable = 2

	}
}
