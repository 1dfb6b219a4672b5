/*
 * Keeps handlers in lists keyed by an event's compile-time type and hands each published event to
 * every handler stored under that exact type. A handler must subscribe before publishing to
 * receive the event, and dispatch never reaches handlers registered for base types.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;

namespace BravoZa
{
    public class EventManager : IEventManager
    {

        /// <summary>
        /// Each event type gets one list, so a handler subscribed twice is stored twice and called
        /// twice.
        /// </summary>
        ConcurrentDictionary<Type, List<object>> _observers = new ConcurrentDictionary<Type, List<object>>();

        public void Subscribe<T>(IEventHandler<T> subscriber) where T : Event
        {
            Type eventType = typeof(T);

            if (_observers.ContainsKey(eventType))
                _observers[eventType].Add(subscriber);

            else
                _observers.TryAdd(eventType, new List<object>() { subscriber });
        }

        public void Unsubscribe<T>(IEventHandler<T> subscriber) where T : Event
        {
            Type eventType = typeof(T);

            List<object> subscribers;
            if (_observers.TryGetValue(eventType, out subscribers))
                subscribers.Remove(subscriber);
        }

        public void Publish<T>(T @event) where T : Event
        {
            Type eventType = typeof(T);

            if (_observers.ContainsKey(eventType))
            {
                // Copying to an array lets a handler unsubscribe during dispatch without
                // disturbing the loop.
                foreach (var observer in _observers[eventType].ToArray())
                {
                    var subscriber = observer as IEventHandler<T>;
                    subscriber.Handle(@event);
                }
            }
        }
    }
}
