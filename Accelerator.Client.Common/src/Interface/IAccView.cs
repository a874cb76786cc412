/*
 * View contract linking a view to its AccPresenter through a settable property.
 */
namespace Accelerator.Client.Common.Interface
{
    public interface IAccView
    {
        AccPresenter Presenter { get; set; }
    }
}
