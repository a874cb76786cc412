/*
 * Supported is 0 and Unsupported implicitly 1; a default value reads as Supported.
 */
namespace ALRIDEX.Accelerator.Interfaces
{
    public enum ClientCompatibility
    {
        Supported = 0,
        Unsupported
    }
}
