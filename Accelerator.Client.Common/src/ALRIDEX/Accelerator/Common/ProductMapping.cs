using System;
using ALRIDEX.Accelerator.Interfaces;

namespace ALRIDEX.Accelerator.Common
{
    /// <summary>
    /// Examines an enumeration using a <see cref="ProductMappingAttribute"/> to publish a
    /// proper, mapped value to it.
    /// </summary>
    public static class ProductMapping
    {
        /// <summary>
        /// Returned when no mapping is available for the value or the product.
        /// </summary>
        public const int Invalid = -1407;

        /// <summary>
        /// Uses the <see cref="ProductAttributeHelper.Current"/> value as a <see cref="Products"/>.
        /// </summary>
        public static int GetFrom(Enum enumValue, bool application)
        {
            return GetFrom(enumValue, ProductAttributeHelper.Current, application);
        }

        /// <summary>
        /// Gets the mapped Application or Dept database ID for the given product.
        /// </summary>
        public static int GetFrom(Enum enumValue, Products product, bool application)
        {
            ProductMappingAttribute map = ProductAttributeHelper.GetAttribute<ProductMappingAttribute>(enumValue);

            if (map == null)
                return Invalid;

            switch (product)
            {
                case Products.Compliance:
                    // Compliance maps to Dept IDs and both discovery products to Case IDs when
                    // application is false.
                    return application ? map.ComplianceApp : map.ComplianceDept;
                case Products.Discovery:
                    return application ? map.DiscoveryApp : map.DiscoveryCase;
                case Products.LiteDiscovery:
                    return application ? map.LiteDiscoveryApp : map.LiteDiscoveryCase;
                default:
                    return Invalid;
            }
        }

        /// <summary>
        /// Determines if an enumeration value has a map defined on it.
        /// </summary>
        public static bool DefinedOn(Enum enumValue)
        {
            return ProductAttributeHelper.DefinedOn<ProductMappingAttribute>(enumValue);
        }
    }
}
