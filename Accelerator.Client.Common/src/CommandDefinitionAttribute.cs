/*
 * Marker attribute with no data. Without AttributeUsage it may go on any target, once per target.
 */
using System;

namespace Accelerator.Client.Common
{
    public class CommandDefinitionAttribute : Attribute
    {
        #region Constructors
        public CommandDefinitionAttribute() : base()
        {
        }
        #endregion
    }
}
