using System;
using System.Reflection;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Configuration;

namespace ALRIDEX.Accelerator.Common
{
    /// <summary>
    /// Describes a product that a feature is implemented for.
    /// </summary>
    /// <remarks>
    /// NB: Be very careful when modifying this.  This class is responsible for basically
    /// all aspects of product management.
    /// </remarks>
    public static class ProductAttributeHelper
    {
        /// <summary>
        /// The product currently in use; <see cref="Products.Unknown"/> until set.
        /// </summary>
        private static Products _product = Products.Unknown;

        /// <summary>
        /// Initialize the product to use from the given customer type.
        /// </summary>
        public static void SetProductFromCustomerType(CustomerType customer)
        {
            // Any customer type other than these two leaves the product Unknown, which makes
            // mapping lookups return Invalid.
            switch (customer)
            {
                case CustomerType.Compliance:
                    _product = Products.Compliance;
                    break;
                case CustomerType.Discovery:
                    _product = Products.Discovery;
                    break;
                default:
                    _product = Products.Unknown;
                    break;
            }
        }

        /// <summary>
        /// Get the product currently in use.
        /// </summary>
        public static Products Current { get { return _product; } }

        /// <summary>
        /// Retrieves attribute.  Returns NULL if not found.
        /// </summary>
        public static T GetAttribute<T>(Enum enumValue, out Type enumType, out string enumName) where T : Attribute
        {
            // get type of value
            enumType = enumValue.GetType();

            // get name of value
            enumName = Enum.GetName(enumType, enumValue);

            // ensure we found name
            if (string.IsNullOrEmpty(enumName))
                return null;

            // attempt to extract attribute 
            return Attribute.GetCustomAttribute(enumType.GetField(enumName), typeof(T)) as T;
        }

        /// <summary>
        /// Retrieves attribute.  Returns NULL if not found.
        /// </summary>
        public static T GetAttribute<T>(Enum enumValue) where T : Attribute
        {
            Type enumType;
            string enumName;

            return GetAttribute<T>(enumValue, out enumType, out enumName);
        }

        /// <summary>
        /// Retrieves an attribute.  Returns NULL if not found.
        /// </summary>
        public static T GetAttribute<T>(MemberInfo info) where T : Attribute
        {
            return Attribute.GetCustomAttribute(info, typeof(T)) as T;
        }

        /// <summary>
        /// Checks whether a specific attribute attribute is defined.
        /// </summary>
        public static bool DefinedOn<T>(Enum enumValue) where T : Attribute
        {
            return GetAttribute<T>(enumValue) != null;
        }

        /// <summary>
        /// Checks whether a specific attribute attribute is defined.
        /// </summary>
        public static bool DefinedOn<T>(MemberInfo info) where T : Attribute
        {
            return GetAttribute<T>(info) != null;
        }

        /// <summary>
        /// Checks whether a specific attribute attribute is defined.
        /// </summary>
        public static bool DefinedOn<T>(Type type, string member) where T : Attribute
        {
            // Any overload or member with this name that carries the attribute is enough.
            foreach (MemberInfo info in type.GetMember(member, BindingFlags.DeclaredOnly | BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (DefinedOn<T>(info))
                    return true;
            }
            return false;

        }
    }
}
