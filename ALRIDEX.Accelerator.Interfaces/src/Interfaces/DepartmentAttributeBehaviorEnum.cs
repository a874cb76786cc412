/*
 * Behaviour codes run 240 to 242; default 0 matches no member.
 */
namespace ALRIDEX.Accelerator.Interfaces
{
    public enum DepartmentAttributeBehaviorEnum
    {
        DoNothing = 240,
        CopyToChildrenIfNotSet = 241,
        OverrideChildren = 242
    }
}
