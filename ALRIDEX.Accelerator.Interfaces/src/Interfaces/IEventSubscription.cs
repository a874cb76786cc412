/*
 * Generic subscribe and unsubscribe pair, taking a handler of type T.
 */
namespace ALRIDEX.Accelerator.Interfaces
{
    public interface IEventSubscription<T>
    {
        void Subscribe(T handler);
        void Unsubscribe(T handler);
    }
}
