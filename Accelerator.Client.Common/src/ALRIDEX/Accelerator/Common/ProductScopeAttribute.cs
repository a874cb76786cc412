using System;
using ALRIDEX.Accelerator.Interfaces;

namespace ALRIDEX.Accelerator.Common
{
    /// <summary>
    /// Names the products a type, member or enumeration value is offered in; read by
    /// <see cref="ProductScope"/>.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class ProductScopeAttribute : Attribute
    {
        private readonly Products _products;

        public ProductScopeAttribute(Products products)
        {
            _products = products;
        }

        /// <summary>
        /// The products (flags) this scope allows.
        /// </summary>
        public Products Products
        {
            get { return _products; }
        }

        /// <summary>
        /// When true, a product this scope does not allow is still valid if the declaring
        /// type's scope allows it.
        /// </summary>
        public bool Append { get; set; }

        /// <summary>
        /// True when the given product is one of this scope's products.
        /// </summary>
        public bool IsValid(Products product)
        {
            return (_products & product) != 0;
        }
    }
}
