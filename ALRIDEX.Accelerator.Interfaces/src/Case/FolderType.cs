/*
 * Folder kinds: Undefined is 0, and the real kinds run 330 to 332.
 */
namespace ALRIDEX.Accelerator.Case
{
    public enum FolderType
    {
        Undefined = 0,
        NotFolder = 330,
        Folder = 331,
        HiddenFolder = 332
    }
}
