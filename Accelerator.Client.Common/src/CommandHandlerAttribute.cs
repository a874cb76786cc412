/*
 * Marker attribute for methods with no data. AllowMultiple lets a single method carry it more than
 * once.
 */
using System;

namespace Accelerator.Client.Common
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class CommandHandlerAttribute : Attribute
    {
        #region Constructors

        public CommandHandlerAttribute() : base() 
        {
        }

        #endregion
    }
}
