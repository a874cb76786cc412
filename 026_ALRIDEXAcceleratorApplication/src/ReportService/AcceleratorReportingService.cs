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
