/*
 * Checks when CaseSpecificPermission.HasPermission refuses a privilege without reading logins, and
 * that a failed login read is not cached. The customer's DSN cannot serve as a connection string,
 * so any check that reaches the login lookup throws instead of answering.
 */
using System;
using ALRIDEX.Accelerator.Configuration;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Security;
using Xunit;

namespace Accelerator.Tests
{
    public class CaseSpecificPermissionTests
    {
        class Customer : ICustomerDetails
        {
            public int CustomerID { get; set; }
            public string CustomerRef => CustomerID.ToString();
            // Not a connection string: any attempt to read the logins from SQL fails at once.
            public string DSN => "NoSuchKeyword=1";
            public string AdminGroup => "";
            public CustomerType Type { get; set; }
        }

        [Fact]
        public void PrivilegesOfTheOtherDatabaseTypeOrOfNoCustomerAreRefusedWithoutReadingLogins()
        {
            var review = new CaseSpecificPermission(CasePrivilege.Review);
            var deptReview = new CaseSpecificPermission(DeptPrivilege.ReviewMessages);

            // Refused: a case privilege for a Compliance customer, a department privilege for a
            // Discovery customer, and any privilege for customer ID 0; none of these throw, so
            // none reach the logins.
            Assert.False(review.HasPermission(new Customer { CustomerID = 3, Type = CustomerType.Compliance }, "DOM\\ann"));
            Assert.False(deptReview.HasPermission(new Customer { CustomerID = 3, Type = CustomerType.Discovery }, "DOM\\ann"));
            Assert.False(review.HasPermission(new Customer { CustomerID = 0, Type = CustomerType.Discovery }, "DOM\\ann"));
        }

        [Fact]
        public void LoginsThatFailToLoadAreNotCachedAndAreReadAgainOnTheNextCheck()
        {
            var review = new CaseSpecificPermission(CasePrivilege.Review);
            var customer = new Customer { CustomerID = 3, Type = CustomerType.Discovery };

            Assert.ThrowsAny<Exception>(() => review.HasPermission(customer, "DOM\\ann"));
            // Throwing again shows the first failure left nothing cached to answer from.
            Assert.ThrowsAny<Exception>(() => review.HasPermission(customer, "DOM\\ann"));
        }
    }
}
