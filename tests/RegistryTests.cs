/*
 * Checks the registry reached through ObridexController.Instance. Registering a second object for
 * a type replaces the first, an unregistered type resolves to null, and Remove clears the entry.
 */
using Xunit;

namespace BravoZa.Tests
{
    public class RegistryTests
    {
        class Service {}
        class OtherService {}

        [Fact]
        public void ResolveGivesTheLastObjectRegisteredForItsTypeUntilRemoved()
        {
            IRegistry registry = ObridexController.Instance.Registry;
            var first = new Service();
            registry.Register(first);
            Assert.Same(first, registry.Resolve<Service>());

            var second = new Service();
            registry.Register(second);
            Assert.Same(second, registry.Resolve<Service>());
            // OtherService was never registered here, so it resolves to null.
            Assert.Null(registry.Resolve<OtherService>());

            registry.Remove<Service>();
            Assert.Null(registry.Resolve<Service>());
        }
    }
}
