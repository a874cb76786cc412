/*
 * Control contract exposing one settable AccValidation.
 */
namespace Accelerator.Client.Common.Interface
{
    public interface IAccValidatedControl
    {
        AccValidation AccValidation { get; set; }
    }
}
