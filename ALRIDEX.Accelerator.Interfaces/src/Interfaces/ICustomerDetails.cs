/*
 * Read-only view of a customer: numeric ID, reference string, DSN, admin group and CustomerType.
 */
using ALRIDEX.Accelerator.Configuration;

namespace ALRIDEX.Accelerator.Interfaces
{
    public interface ICustomerDetails
    {
        int CustomerID { get; }
        string CustomerRef { get; }
        string DSN { get; }
        string AdminGroup { get; }
        CustomerType Type { get; }
    }
}
