/*
 * Lets a handler subscribe or unsubscribe itself through the shared controller's event manager, so
 * callers need no manager reference.
 */
namespace BravoZa
{
    public static class EventExtensions
    {
        public static void Subscribe<T>(this IEventHandler<T> subscriber) where T : Event
        {
            ObridexController.Instance.EventManager.Subscribe(subscriber);
        }

        public static void Unsubscribe<T>(this IEventHandler<T> subscriber) where T : Event
        {
            ObridexController.Instance.EventManager.Unsubscribe(subscriber);
        }
    }
}
