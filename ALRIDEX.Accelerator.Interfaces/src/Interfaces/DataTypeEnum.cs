/*
 * Value data types numbered 90 to 98; default 0 matches no member.
 */
namespace ALRIDEX.Accelerator.Interfaces
{
    public enum DataTypeEnum
    {
        Enum = 90,
        DateTime = 91,
        Date = 92,
        Time = 93,
        Integer = 94,
        Float = 95,
        String = 96,
        Boolean = 97,
        File = 98
    }
}
