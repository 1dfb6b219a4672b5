using UnityEngine;
using Xunit;

namespace BravoZa.Tests
{
    public class SingletonTests
    {
        class Manager : Singleton<Manager> {}

        [Fact]
        public void InstanceCreatesOneComponentAndAwakeDestroysDuplicates()
        {
            Manager first = Manager.Instance;
            Assert.Equal("Manager", first.gameObject.name);
            Assert.Same(first, Manager.Instance);

            new GameObject("Duplicate").AddComponent<Manager>();

            Assert.Same(first, Object.FindObjectOfType<Manager>());
            Assert.Same(first, Manager.Instance);

            // Only the first was left in the scene.
            Object.Destroy(first.gameObject);
            Assert.Null(Object.FindObjectOfType<Manager>());
        }
    }
}
