/*
 * Marker attribute for methods with no data. AllowMultiple lets a single method carry it more than
 * once.
 */
using System;

namespace Accelerator.Client.Common
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=true)]
    public class CommandEnablerAttribute : Attribute
    {
        #region Constructors

        public CommandEnablerAttribute():base() 
        {
        }

        #endregion
    }
}
