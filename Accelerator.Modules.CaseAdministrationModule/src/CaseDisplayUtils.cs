using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Security;

namespace Accelerator.Modules.CaseAdministrationModule
{
  public static class CaseDisplayUtils
  {
    /// <summary>
    /// Returns the proper display name for a case taking into account the value of IsException
    /// and ParentName. If the case is an exception, the case name will be formatted as ParentName: Name
    /// </summary>
    public static string GetCaseDisplayName(CaseEntity ce)
    {
      // Check if the case is actually an exception 
      if (ce.IsException)
      {
        // Exceptions show with their parent in front, such as parent "Sales" and name "Q3" giving
        // the resource format's combination of both.
        return string.Format(CasesRes.Get("Cases_ExceptionNameFormat"), ce.ParentName, ce.Name);
      }

      // Non-exception cases show their own name unchanged.
      return ce.Name;
    }
  }
}
