/*
 * Values 1, 2 and 4 are distinct bits, but the enum has no [Flags].
 */
namespace ALRIDEX.Accelerator.Interfaces
{
    public enum ApplicationTypeEnum
    {
        Undefined = 0,
        Compliance = 1,
        Discovery = 2,
        CustodianManager = 4
    }
}
