/*
 * Checks PermissionsBase.InCaseHaveAllOf against a principal and case permissions planted in its
 * private static fields by reflection. The product is set before the check and reset to Undefined
 * in finally, so the shared static state does not leak into later tests. Tests in the same
 * "Product" collection are not run in parallel by xUnit.
 */
using System.Data;
using System.Reflection;
using ALRIDEX.Accelerator.Configuration;
using ALRIDEX.Accelerator.Security;
using Xunit;

namespace Accelerator.Tests
{
    [Collection("Product")]
    public class PermissionsTests
    {
        /// <summary>
        /// Writes a non-public static field of PermissionsBase by name; a misspelt name makes
        /// GetField return null and the SetValue call throw.
        /// </summary>
        static void Set(string field, object value)
        {
            typeof(PermissionsBase).GetField(field, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, value);
        }

        [Fact]
        public void AllOfSeveralPrivilegesIsTrueInACaseThatHoldsEachOfThem()
        {
            var granted = new DataTable("CasePermissions");
            granted.Columns.Add("CaseID", typeof(int));
            granted.Columns.Add("PermissionID", typeof(int));
            granted.Columns.Add("ProxyForID", typeof(int));
            // Columns are CaseID, PermissionID and ProxyForID: case 5 holds permissions 201 and
            // 202, each with proxy -1.
            granted.Rows.Add(5, 201, -1);
            granted.Rows.Add(5, 202, -1);
            PermissionsBase.SetProductFromCustomerType(CustomerType.Discovery);
            try
            {
                Set("_principalID", 7);
                Set("_casePermissions", granted);
                Assert.True(PermissionsBase.InCaseHaveAllOf(5, Privileges.Admin, Privileges.Search));
            }
            finally { PermissionsBase.SetProductFromCustomerType(CustomerType.Undefined); }
        }
    }
}
