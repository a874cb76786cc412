/*
 * Implements the service-provider interface with a GetService that ignores TType and throws a
 * general Exception on every call.
 */
using Accelerator.Client.Common.Application.Interface;

namespace Accelerator.Client.Common.Application
{
    public class AccServiceProvider : IAccServiceProvider
    {
        #region IAccServiceProvider Members

        public IAccService GetService<TType>()
        {
            throw new System.Exception("The method or operation is not implemented.");
        }

        #endregion
    }
}
