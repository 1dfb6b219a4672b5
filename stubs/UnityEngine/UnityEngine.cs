// A plain stand-in for the Unity engine, not the engine: only the members that BravoZa calls,
// with one scene that holds the GameObjects created and not destroyed.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        /// <summary>
        /// The stand-in's scene: every GameObject created and not destroyed.
        /// </summary>
        internal static readonly List<GameObject> _scene = new List<GameObject>();

        public string name { get; set; }

        /// <summary>
        /// Returns a live component of type T from the scene, or null.
        /// </summary>
        public static T FindObjectOfType<T>() where T : Object
        {
            return _scene.SelectMany(obj => obj._components).OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// Takes the GameObject, with its components, out of the scene.
        /// </summary>
        public static void Destroy(GameObject obj)
        {
            _scene.Remove(obj);
        }

        /// <summary>
        /// Does nothing: the stand-in loads no scenes, so none unloads an object.
        /// </summary>
        public static void DontDestroyOnLoad(Object obj)
        {
        }
    }

    public class GameObject : Object
    {
        internal readonly List<MonoBehaviour> _components = new List<MonoBehaviour>();

        public GameObject(string name)
        {
            this.name = name;
            _scene.Add(this);
        }

        /// <summary>
        /// Creates the component here, then calls its Awake by name, as the engine does.
        /// </summary>
        public T AddComponent<T>() where T : MonoBehaviour
        {
            T component = (T)Activator.CreateInstance(typeof(T), true);
            component.gameObject = this;
            _components.Add(component);

            MethodInfo awake = typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (awake != null)
                awake.Invoke(component, null);

            return component;
        }
    }

    public class MonoBehaviour : Object
    {
        public GameObject gameObject { get; internal set; }
    }
}
