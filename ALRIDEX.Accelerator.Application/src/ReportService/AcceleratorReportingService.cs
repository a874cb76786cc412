// Stand-in for the report server's web service proxy, part of stubs/ReportService: it stands here
// because it takes this assembly's proxy type Policy. No report server runs here, so every call
// fails as a call to an unreachable server does.
namespace ALRIDEX.Accelerator.Application.ReportService
{
    /// <summary>
    /// The report server's web service as this assembly calls it: the service of the proxy with
    /// the calls over the policy types that this assembly's proxy classes hold.
    /// </summary>
    public class AcceleratorReportingService : ReportingService2005
    {
        public Policy[] GetPolicies(string Item, out bool InheritParent)
        {
            throw Unreachable("GetPolicies");
        }

        public void SetPolicies(string Item, Policy[] Policies)
        {
            throw Unreachable("SetPolicies");
        }
    }
}
