// Stand-in for the Enterprise Library (Common block): only the members this project calls.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Xml;

namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration
{
    /// <summary>
    /// Names the configuration data class that describes a custom provider (listener, formatter, handler).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = false)]
    public sealed class ConfigurationElementTypeAttribute : Attribute
    {
        private readonly Type configurationType;

        public ConfigurationElementTypeAttribute(Type configurationType)
        {
            this.configurationType = configurationType;
        }

        public Type ConfigurationType
        {
            get { return configurationType; }
        }
    }

    /// <summary>
    /// Reads the plain XML form of the configuration sections: elements named "add" with a name,
    /// a type and further attributes that are handed to the provider.
    /// </summary>
    internal static class ConfigXml
    {
        internal static IEnumerable<XmlElement> Adds(XmlNode parent, string childName)
        {
            XmlNode child = parent == null ? null : parent.SelectSingleNode(childName);
            if (child == null)
                yield break;
            foreach (XmlNode node in child.ChildNodes)
            {
                XmlElement element = node as XmlElement;
                if (element != null && element.Name == "add")
                    yield return element;
            }
        }

        internal static Type GetType(XmlElement element, string attribute)
        {
            string typeName = element.GetAttribute(attribute);
            Type type = Type.GetType(typeName, false);
            if (type == null)
                throw new System.Configuration.ConfigurationErrorsException(
                    string.Format("The type '{0}' of '{1}' could not be loaded.", typeName, element.GetAttribute("name")), element);
            return type;
        }

        /// <summary>
        /// The attributes of an element, less the ones named.
        /// </summary>
        internal static NameValueCollection Attributes(XmlElement element, params string[] except)
        {
            NameValueCollection attributes = new NameValueCollection();
            foreach (XmlAttribute attribute in element.Attributes)
            {
                if (Array.IndexOf(except, attribute.Name) < 0)
                    attributes[attribute.Name] = attribute.Value;
            }
            return attributes;
        }

        /// <summary>
        /// Creates a custom provider through its constructor taking the configured attributes,
        /// or else through its default constructor.
        /// </summary>
        internal static object CreateCustom(Type type, NameValueCollection attributes)
        {
            if (type.GetConstructor(new Type[] { typeof(NameValueCollection) }) != null)
                return Activator.CreateInstance(type, attributes);
            return Activator.CreateInstance(type);
        }
    }
}
