using System;
using System.Collections.Concurrent;

namespace BravoZa
{
    public class Registry : IRegistry
    {

        /// <summary>
        /// Keyed by the type T given at registration; a later Register for the same T replaces the object.
        /// </summary>
        ConcurrentDictionary<Type, object> _objects = new ConcurrentDictionary<Type, object>();

        public void Register<T>(T obj) where T : class
        {
            _objects[typeof(T)] = obj;
        }

        public T Resolve<T>() where T : class
        {
            object obj;
            _objects.TryGetValue(typeof(T), out obj);
            return obj as T;
        }

        public void Remove<T>() where T : class
        {
            object obj;
            _objects.TryRemove(typeof(T), out obj);
        }
    }
}
