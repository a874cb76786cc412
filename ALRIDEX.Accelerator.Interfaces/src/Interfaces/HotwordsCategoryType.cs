/*
 * Its single member is int.MinValue, the lowest int, -2147483648.
 */
namespace ALRIDEX.Accelerator.Interfaces
{
    public enum HotwordsCategoryType
    {
        AllHotwordsCategory = int.MinValue
    }
}
