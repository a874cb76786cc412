using System;
using System.Reflection;
using ALRIDEX.Accelerator.Interfaces;

namespace ALRIDEX.Accelerator.Common
{
    /// <summary>
    /// Examines a method for a scope attribute.
    /// </summary>
    public static class ProductScope
    {
        /// <summary>
        /// Uses the <see cref="ProductAttributeHelper.Current"/> value as a <see cref="Products"/>.
        /// </summary>
        public static bool IsValid(Enum enumValue)
        {
            return IsValid(enumValue, ProductAttributeHelper.Current);
        }

        /// <summary>
        /// Uses the <see cref="ProductAttributeHelper.Current"/> value as a <see cref="Products"/>.
        /// </summary>
        public static bool IsValid(MemberInfo info)
        {
            return IsValid(info, ProductAttributeHelper.Current);
        }

        /// <summary>
        /// Uses the <see cref="ProductAttributeHelper.Current"/> value as a <see cref="Products"/>.
        /// </summary>
        public static bool IsValid(Type type, string member)
        {
            return IsValid(type, member, ProductAttributeHelper.Current);
        }

        /// <summary>
        /// Determines if a given product is valid for the enumeration value.
        /// </summary>
        public static bool IsValid(Enum enumValue, Products product)
        {
            Type type;
            string name;
            ProductScopeAttribute psa = ProductAttributeHelper.GetAttribute<ProductScopeAttribute>(enumValue, out type, out name);

            // if null, try definition up the heirarchy
            if (psa == null) return string.IsNullOrEmpty(name) ? false : IsValid(type, product);
            return IsValid(psa, product, type);
        }

        /// <summary>
        /// Valid using the member heirarchy: when an element is appended in a child class, we need to make sure to check the
        /// parent's definition if it's invalid.
        /// </summary>
        public static bool IsValid(MemberInfo info, Products product)
        {
            ProductScopeAttribute psa = ProductAttributeHelper.GetAttribute<ProductScopeAttribute>(info);

            // if null, try definition up the heirarchy
            // special case: avoid infinite recursion
            if (psa == null) return info.MemberType.HasFlag(MemberTypes.TypeInfo) ? true : IsValid(info.DeclaringType, product);
            // For a type itself no parent is passed, so an appending attribute that fails on a
            // type is just invalid.
            return IsValid(psa, product, info.MemberType.HasFlag(MemberTypes.TypeInfo) ? null : info.DeclaringType);
        }

        /// <summary>
        /// Boolean Logic:
        ///     NOT append -> just check
        ///     append && valid -> valid
        ///     append && !valid -> check parent, if available
        /// </summary>
        private static bool IsValid(ProductScopeAttribute psa, Products product, Type type)
        {
            // if not appending, don't perform extra logic
            if (!psa.Append) return psa.IsValid(product);

            // if invalid in current class check parent class
            if (!psa.IsValid(product))
            {
                // An appending attribute with no parent to check fails.
                if (type == null) return false;

                // don't need name here
                psa = ProductAttributeHelper.GetAttribute<ProductScopeAttribute>(type);

                // ...if that's not available, this is not valid
                if (psa == null) return false;

                // check the parent
                return psa.IsValid(product);
            }
                
            // is valid if valid in current class
            return true;
        }

        /// <summary>
        /// Determines if a given product is valid for the member.
        /// </summary>
        public static bool IsValid(Type type, string member, Products product)
        {
            foreach (MemberInfo info in type.GetMember(member, BindingFlags.DeclaredOnly | BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (IsValid(info, product))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Checks whether a specific attribute attribute is defined.
        /// </summary>
        public static bool DefinedOn(Enum enumValue)
        {
            return ProductAttributeHelper.DefinedOn<ProductScopeAttribute>(enumValue);
        }

        /// <summary>
        /// Checks whether a specific attribute attribute is defined.
        /// </summary>
        public static bool DefinedOn(MemberInfo info)
        {
            return ProductAttributeHelper.DefinedOn<ProductScopeAttribute>(info);
        }

        /// <summary>
        /// Checks whether a specific attribute attribute is defined.
        /// </summary>
        public static bool DefinedOn(Type type, string member)
        {
            return ProductAttributeHelper.DefinedOn<ProductScopeAttribute>(type, member);
        }
    }
}
