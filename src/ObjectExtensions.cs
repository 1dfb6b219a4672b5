/*
 * Lets any object publish an event through the shared controller's event manager.
 */
namespace BravoZa
{
    public static class ObjectExtensions
    {
        public static void Publish<T>(this object sender, T @event) where T : Event
        {
            ObridexController.Instance.EventManager.Publish(@event);
        }
    }
}
