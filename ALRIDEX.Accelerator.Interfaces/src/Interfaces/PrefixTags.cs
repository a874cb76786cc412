/*
 * Holds six public tag strings as plain fields, with no logic; each stays null until a caller
 * assigns it.
 */
namespace ALRIDEX.Accelerator.Interfaces
{
    public class PrefixTags
    {
        public string HotwordTag;
        public string HotwordSetTag;
        public string TargetTag;
        public string TargetGroupTag;
        public string CustodianTag;
        public string CustodianGroupTag;   
     }
}
