/*
 * Icon kinds run 1 to 3, with Undefined at 0 as the default.
 */
namespace ALRIDEX.Accelerator.Interfaces
{
    public enum FolderIconType
    {
        Undefined = 0,
        Own = 1,
        Shared = 2,
        Delegate = 3
    }
}
