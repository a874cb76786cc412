/*
 * Column kinds numbered 0 to 9 in sequence; FreeText is 0 and so the default value.
 */
namespace ALRIDEX.Accelerator.Interfaces
{
    public enum ColumnType
    {
        FreeText = 0,
        SimpleString = 1,
        Numeric = 2,
        Date = 3,
        Enum = 4,
        Custom = 5,
        Marking = 6,
        Custodian = 7,
        Multi = 8,
        MultiCustodian = 9
    }
}
