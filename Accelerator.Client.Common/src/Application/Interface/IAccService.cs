/*
 * Minimal service contract: a single Initialise call with no arguments or result.
 */
namespace Accelerator.Client.Common.Application.Interface
{
    public interface IAccService
    {
        void Initialise();
    }
}
