/*
 * Checks event dispatch by type. An EventManager delivers each published event only to the
 * handlers subscribed for that event's type, and a handler stops getting events once it
 * unsubscribes. The Subscribe, Publish and Unsubscribe extension calls take no manager, so the
 * handler and the sender must share one dispatcher between them. Recorder keeps what it handles,
 * so each test compares the exact sequence received.
 */
using System.Collections.Generic;
using Xunit;

namespace BravoZa.Tests
{
    public class EventTests
    {
        /// <summary>
        /// These are separate types, so a handler of one type can be shown to miss events of
        /// another.
        /// </summary>
        class LocalEvent : Event {}
        class OtherLocalEvent : Event {}
        class GlobalEvent : Event {}

        /// <summary>
        /// Keeps every event it handles.
        /// </summary>
        class Recorder<T> : IEventHandler<T> where T : Event
        {
            public readonly List<T> Received = new List<T>();

            public void Handle(T @event)
            {
                Received.Add(@event);
            }
        }

        [Fact]
        public void PublishReachesTheHandlersOfItsTypeUntilUnsubscribed()
        {
            var manager = new EventManager();
            var first = new Recorder<LocalEvent>();
            var second = new Recorder<LocalEvent>();
            var other = new Recorder<OtherLocalEvent>();
            manager.Subscribe(first);
            manager.Subscribe(second);
            manager.Subscribe(other);

            var published = new LocalEvent();
            manager.Publish(published);
            Assert.Equal(new[] { published }, first.Received);
            Assert.Equal(new[] { published }, second.Received);
            // other subscribed only for OtherLocalEvent, so it gets nothing here.
            Assert.Empty(other.Received);

            manager.Unsubscribe(first);
            var next = new LocalEvent();
            manager.Publish(next);
            // first keeps only the earlier event after unsubscribing, while second gets both in
            // the order they were published.
            Assert.Equal(new[] { published }, first.Received);
            Assert.Equal(new[] { published, next }, second.Received);
        }

        [Fact]
        public void ExtensionMethodsRouteThroughTheGlobalHub()
        {
            var handler = new Recorder<GlobalEvent>();
            var sender = new object();

            handler.Subscribe();
            var published = new GlobalEvent();
            sender.Publish(published);
            handler.Unsubscribe();
            // This second publish comes after Unsubscribe and must not reach the handler.
            sender.Publish(new GlobalEvent());

            Assert.Equal(new[] { published }, handler.Received);
        }
    }
}
