/*
 * Create is 1 and Update is 2; default 0 matches neither.
 */
namespace ALRIDEX.Accelerator.Configuration
{
    public enum VirtualDirectoryOption
    {
        Create = 1,
        Update = 2
    }
}
