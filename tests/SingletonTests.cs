/*
 * Checks Singleton<T>. Reading Instance when the scene has no such component creates one on a
 * GameObject named after the type. A later AddComponent of the same type is removed by its Awake,
 * so the scene keeps only the first.
 */
using UnityEngine;
using Xunit;

namespace BravoZa.Tests
{
    public class SingletonTests
    {
        class Manager : Singleton<Manager> {}

        class EarlyRead : Singleton<EarlyRead>
        {
            public override void Awake()
            {
                // Another script read Instance first: the scene search found this component.
                Assert.Same(this, Instance);
                base.Awake();
            }
        }

        [Fact]
        public void InstanceCreatesOneComponentAndAwakeDestroysDuplicates()
        {
            Manager first = Manager.Instance;
            Assert.Equal("Manager", first.gameObject.name);
            Assert.Same(first, Manager.Instance);

            // AddComponent runs the duplicate's Awake at once, so the duplicate is already out of
            // the scene before the next assertions.
            new GameObject("Duplicate").AddComponent<Manager>();

            Assert.Same(first, Object.FindObjectOfType<Manager>());
            Assert.Same(first, Manager.Instance);

            // Only the first was left in the scene.
            Object.Destroy(first.gameObject);
            Assert.Null(Object.FindObjectOfType<Manager>());

            // EarlyRead's Awake reads Instance before base.Awake, so Instance must find this very
            // component in the scene rather than create another.
            EarlyRead early = new GameObject("Early").AddComponent<EarlyRead>();
            Assert.Same(early, Object.FindObjectOfType<EarlyRead>());
        }
    }
}
