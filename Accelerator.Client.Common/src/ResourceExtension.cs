using System;
using System.Resources;
using System.Windows.Markup;

namespace Accelerator.Client.Common
{
    /// <summary>
    /// Markup extension that gives the text of a named resource; each module derives one that
    /// names its own resource manager, and its MyRes.Get calls ProvideValue from code.
    /// </summary>
    [MarkupExtensionReturnType(typeof(string))]
    public abstract class ResourceExtension : MarkupExtension
    {
        /// <summary>
        /// The manager a derived class looks up on first use and keeps.
        /// </summary>
        protected ResourceManager m_resourceManager;

        private readonly string _name;

        protected ResourceExtension(string name)
        {
            _name = name;
        }

        /// <summary>
        /// The resource key.
        /// </summary>
        public string Name
        {
            get { return _name; }
        }

        protected abstract ResourceManager ResourceManager { get; set; }

        /// <summary>
        /// The resource text in the current UI culture; the key itself where the resource has no
        /// such entry.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            string value = ResourceManager.GetString(_name);
            return value ?? _name;
        }
    }
}
