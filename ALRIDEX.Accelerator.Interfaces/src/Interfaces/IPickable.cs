/*
 * Minimal pick-list entry: a name, an integer ID, and whether the entry is a group.
 */
namespace ALRIDEX.Accelerator.Interfaces
{
    public interface IPickable
    {
        string Name { get; }
        int ID { get; }
        bool IsGroup { get; }
    }
}
