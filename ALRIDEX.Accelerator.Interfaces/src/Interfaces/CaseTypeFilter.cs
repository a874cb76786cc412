/*
 * All is 0, so a default filter value selects All.
 */
namespace ALRIDEX.Accelerator.Interfaces
{
    public enum CaseTypeFilter
    {
        All = 0,
        CaseDepartments = 1,
        Exceptions = 2
    }
}
