using ALRIDEX.Accelerator.Case;

namespace ALRIDEX.Accelerator.Security
{
	/// <summary>
	/// The case type whose roles hold a kind of privilege: department and case privileges are
	/// granted in compliance departments and discovery cases, application privileges in the
	/// matching system case.
	/// </summary>
	public enum CaseSecurityAppID
	{
		DepartmentPrivilege = (int)CaseType.Compliance,
		CasePrivilege = (int)CaseType.Discovery,
		ApplicationPrivilege = (int)CaseType.SystemComplianceCase,
		DiscoveryApplicationPrivilege = (int)CaseType.SystemDiscoveryCase
	}
}
