/*
 * Service lookup keyed by a type argument; the result comes back typed as IAccService, so callers
 * cast it.
 */
namespace Accelerator.Client.Common.Application.Interface
{
    public interface IAccServiceProvider
    {
        IAccService GetService<TType>();
    }
}
