/*
 * An empty class with only a parameterless constructor and no state or behaviour.
 */
namespace Accelerator.Modules.SearchModule.Views
{
    class ExpanderManager
    {
        public ExpanderManager()
        {
        }
    }
}
