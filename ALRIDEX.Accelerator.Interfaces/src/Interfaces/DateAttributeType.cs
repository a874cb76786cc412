/*
 * ItemDate is 0 and so the default; ArchivedDate is 1.
 */
namespace ALRIDEX.Accelerator.Interfaces
{
    public enum DateAttributeType
    {
        ItemDate = 0,
        ArchivedDate = 1
    }
}
