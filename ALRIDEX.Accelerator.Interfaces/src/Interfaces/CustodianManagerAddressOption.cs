/*
 * Both is 1023, all ten low bits set, so it contains the bits of 1 and 2.
 */
using System.ComponentModel;

namespace ALRIDEX.Accelerator.Interfaces
{
    [TypeConverter(typeof(InterfacesEnumConverter))]
    public enum CustodianManagerAddressOption
    {
        EmailAddresses = 1,
        DisplayNames = 2,
        Both = 1023
    }
}
