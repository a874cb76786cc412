/*
 * Tests how the current product, set from a customer type, selects permission IDs and decides
 * which scoped enum values and members are valid. ProductAttributeHelper.Current is static, and
 * the Product collection keeps these tests from running in parallel with other tests in that
 * collection.
 */
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Configuration;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Security;
using Xunit;

namespace Accelerator.Tests
{
    [Collection("Product")]
    public class ProductScopeTests
    {
        private enum Feature
        {
            [ProductScope(Products.Compliance)] Departments,
            [ProductScope(Products.Discovery | Products.LiteDiscovery)] LegalHolds,
            /// <summary>
            /// Unscoped has no ProductScope attribute and is still valid when the product is
            /// Compliance.
            /// </summary>
            Unscoped
        }

        [ProductScope(Products.Discovery)]
        private class DiscoveryView
        {
            /// <summary>
            /// Append = true adds Compliance to the class's Discovery scope, so Shared is valid for
            /// both. ComplianceOnly's attribute takes the place of the class scope, so Discovery is
            /// refused for it.
            /// </summary>
            [ProductScope(Products.Compliance, Append = true)] public int Shared;
            [ProductScope(Products.Compliance)] public int ComplianceOnly;
        }

        /// <summary>
        /// Compliance and Discovery give different DeleteCase permission IDs at the application
        /// level and the department-or-case level. Customer types without a product set Unknown,
        /// and both lookups then return ProductMapping.Invalid.
        /// </summary>
        [Theory]
        [InlineData(CustomerType.Compliance, Products.Compliance, 276, 274)]
        [InlineData(CustomerType.Discovery, Products.Discovery, 275, 273)]
        [InlineData(CustomerType.System, Products.Unknown, ProductMapping.Invalid, ProductMapping.Invalid)]
        [InlineData(CustomerType.CustodianManager, Products.Unknown, ProductMapping.Invalid, ProductMapping.Invalid)]
        [InlineData(CustomerType.Undefined, Products.Unknown, ProductMapping.Invalid, ProductMapping.Invalid)]
        public void CustomerType_ChoosesProductAndItsPermissionIDs(CustomerType customer, Products product, int applicationID, int departmentOrCaseID)
        {
            ProductAttributeHelper.SetProductFromCustomerType(customer);

            Assert.Equal(product, ProductAttributeHelper.Current);
            Assert.Equal(applicationID, ProductMapping.GetFrom(Privileges.DeleteCase, true));
            Assert.Equal(departmentOrCaseID, ProductMapping.GetFrom(Privileges.DeleteCase, false));
        }

        [Fact]
        public void Scope_ShowsFeaturesOfTheCustomersProductOnly()
        {
            ProductAttributeHelper.SetProductFromCustomerType(CustomerType.Compliance);
            Assert.True(ProductScope.IsValid(Feature.Departments));
            Assert.False(ProductScope.IsValid(Feature.LegalHolds));
            Assert.True(ProductScope.IsValid(Feature.Unscoped));

            ProductAttributeHelper.SetProductFromCustomerType(CustomerType.Discovery);
            Assert.False(ProductScope.IsValid(Feature.Departments));
            Assert.True(ProductScope.IsValid(Feature.LegalHolds));
        }

        [Fact]
        public void Scope_AppendingMemberFallsBackToItsTypesScope()
        {
            Assert.True(ProductScope.IsValid(typeof(DiscoveryView), "Shared", Products.Compliance));
            Assert.True(ProductScope.IsValid(typeof(DiscoveryView), "Shared", Products.Discovery));
            Assert.False(ProductScope.IsValid(typeof(DiscoveryView), "ComplianceOnly", Products.Discovery));
            // LiteDiscovery is in neither the class scope nor the appended one, so Shared is
            // refused for it.
            Assert.False(ProductScope.IsValid(typeof(DiscoveryView), "Shared", Products.LiteDiscovery));
        }
    }
}
