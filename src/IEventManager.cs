/*
 * Contract for subscribing handlers per event type and publishing events to them.
 */
namespace BravoZa
{
    public interface IEventManager
    {
        void Subscribe<T>(IEventHandler<T> subscriber) where T : Event;
        void Unsubscribe<T>(IEventHandler<T> subscriber) where T : Event;
        void Publish<T>(T @event) where T : Event;
    }
}
