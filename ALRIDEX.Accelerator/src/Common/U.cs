/*
 * Declares an empty class; DTraceSink uses one when creating its unknown caller throws.
 */
namespace ALRIDEX.Accelerator.Common
{
	public class U {}
}
