/*
 * Two resource locations, numbered 0 for Local and 1 for Global.
 */
namespace Accelerator.Client.Common
{
    public enum AccResourceLocation
    {
        Local = 0,
        Global = 1
    }
}
