using System;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// Custom attribute to used to memorize mappings from service method to its id value
    /// on different product and customer site types
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class ProductMappingAttribute : Attribute
    {
        /// <summary>
        /// Mapping id value for an unmapped slot
        /// </summary>
        public const int Invalid = -1407;

        // default for all the products, just in case Product and Site value get messed up somehow
        private int _complianceApp = Invalid;
        /// <summary>
        /// Each slot starts at Invalid, so a field whose attribute omits a product/server pair
        /// yields -1407 for that pair.
        /// </summary>
        private int _complianceDept = Invalid;
        private int _discoveryApp = Invalid;
        private int _discoveryCase = Invalid;
        private int _liteApp = Invalid;
        private int _liteCase = Invalid;
        /// <summary>
        /// Defaults to false: a method is disallowed via proxy unless the attribute sets
        /// AllowWhenProxy = true.
        /// </summary>
        private bool _allowProxy;

        /// <summary>
        /// Get/Set function.
        /// mapping id value for Compliance on App Server
        /// </summary>
        public int ComplianceApp
        {
            get { return _complianceApp; }
            set { _complianceApp = value; }
        }

        /// <summary>
        /// Get/Set function.
        /// mapping id value for Compliance on Dept/Matter Server
        /// </summary>
        public int ComplianceDept
        {
            get { return _complianceDept; }
            set { _complianceDept = value; }
        }

        /// <summary>
        /// Get/Set function.
        /// mapping id value for Discovery on App Server
        /// </summary>
        public int DiscoveryApp
        {
            get { return _discoveryApp; }
            set { _discoveryApp = value; }
        }

        /// <summary>
        /// Get/Set function.
        /// mapping id value for Discovery on Case Server
        /// </summary>
        public int DiscoveryCase
        {
            get { return _discoveryCase; }
            set { _discoveryCase = value; }
        }

        /// <summary>
        /// Get/Set function.
        /// mapping id value for LiteDiscovery on App Server
        /// </summary>
        public int LiteDiscoveryApp
        {
            // Property name differs from its field; use LiteDiscoveryApp in attribute syntax.
            get { return _liteApp; }
            set { _liteApp = value; }
        }

        /// <summary>
        /// Get/Set function.
        /// mapping id value for LiteDiscovery on Case Server
        /// </summary>
        public int LiteDiscoveryCase
        {
            // Set as LiteDiscoveryCase in attribute syntax, not by the field name.
            get { return _liteCase; }
            set { _liteCase = value; }
        }

        /// <summary>
        /// Get/Set function.
        /// whether the method is allowed in the MSSP(Proxy) case
        /// </summary>
        public bool AllowWhenProxy
        {
            get { return _allowProxy; }
            set { _allowProxy = value; }
        }
    }
}
