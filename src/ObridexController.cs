/*
 * Holds one process-wide event manager and registry, created together with the static instance;
 * the private constructor means no other controller can be made.
 */
namespace BravoZa
{
    public sealed class ObridexController
    {
        public static ObridexController Instance { get; } = new ObridexController();

        readonly IEventManager _eventManager = new EventManager();
        readonly IRegistry _registry = new Registry();

        public IEventManager EventManager { get { return _eventManager; } }
        public IRegistry Registry { get { return _registry; } }

        ObridexController()
        {
            
        }
    }
}
