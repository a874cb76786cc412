/*
 * Container contract exposing a settable AccValidationCollection.
 */
namespace Accelerator.Client.Common.Interface
{
    public interface IAccValidatedControlContainer
    {
        AccValidationCollection AccValidationCollection { get; set; }
    }
}
