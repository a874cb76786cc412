/*
 * Directory query kinds sit on even values 140 to 148; no members take the odd values between
 * them.
 */
namespace ALRIDEX.Accelerator.Interfaces
{
    #region ADQueryEnum
    public enum ADQueryEnum
    {
        LDAPQuery = 140,
        LDAPContainer = 142,
        NTGroup = 144,
        DominoLDAPQuery = 146,
        DominoGroup = 148
    }
    #endregion
}
