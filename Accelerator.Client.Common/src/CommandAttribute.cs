/*
 * Declares attributes for command declarations. CommandAttribute is a marker on properties and
 * carries no data. The two resource-key attributes share an abstract base that stores one key
 * string and a ResourceLocation field. Each subclass exposes the key under its own property name.
 */
using System;

namespace Accelerator.Client.Common
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class CommandAttribute : Attribute
    {
        #region Constructors

        public CommandAttribute() : base() 
        {
        }

        #endregion
    }


    /// <summary>
    /// Abstract, so only the text or input-gesture subclasses can be applied. No AttributeUsage is
    /// declared, so the defaults apply: any target, one instance per target.
    /// </summary>
    public abstract class CommandResourceKeyAttribute : Attribute
    {

        #region Constructors
        public CommandResourceKeyAttribute(string resourceKey)
        {
            _resourceKey = resourceKey;
        }
        #endregion

        #region Public Fields

        /// <summary>
        /// A public field, so it can be set as a named argument in attribute syntax.
        /// </summary>
        public AccResourceLocation ResourceLocation;
        #endregion

        #region Protected Fields

        protected string _resourceKey;
        #endregion
    }

    public class CommandTextResourceKeyAttribute : CommandResourceKeyAttribute
    {

        #region Constructors
        public CommandTextResourceKeyAttribute(string resourceKey)
            : base(resourceKey)
        {
        }
        #endregion

        #region Public Properties
        public string TextResourceKey
        {
            get { return _resourceKey; }
        }
        #endregion
    }

    public class CommandInputGestureResourceKeyAttribute : CommandResourceKeyAttribute
    {

        #region Constructors
        public CommandInputGestureResourceKeyAttribute(string resourceKey)
            : base(resourceKey)
        {
        }
        #endregion

        #region Public Properties
        public string InputGestureResourceKey
        {
            get { return _resourceKey; }
        }
        #endregion
    }
}
