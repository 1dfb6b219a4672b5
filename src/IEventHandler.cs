/*
 * Implemented by objects that receive events of type T.
 */
namespace BravoZa
{
    public interface IEventHandler<T> where T : Event
    {
        void Handle(T @event);
    }
}
