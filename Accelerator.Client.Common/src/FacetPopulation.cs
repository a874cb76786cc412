/*
 * Population kinds; Unknown is -1, so an unset value reads FixedStatic.
 */
namespace Accelerator.Client.Common
{
    public enum FacetPopulation
    {
        Unknown = -1,
        FixedStatic = 0,
        VariableStatic = 1,
        VariableDynamic = 2
    }
}
