/*
 * Lifecycle states of a report, converted through InterfacesEnumConverter like the other enums
 * that carry that attribute.
 */
using System.ComponentModel;

namespace ALRIDEX.Accelerator.Interfaces
{
    [TypeConverter(typeof(InterfacesEnumConverter))]
    public enum ReportStatusEnum
    {
        Processing = 0,
        Failed = 1,
        Ready = 2,
        Deleted = 3,
    }
}
