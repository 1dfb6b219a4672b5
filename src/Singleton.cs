/*
 * Gives a MonoBehaviour type one shared instance that survives scene loads.
 */
using UnityEngine;

namespace BravoZa
{
    public class Singleton<T> : MonoBehaviour where T : MonoBehaviour
    {
        private static T _instance;
        public static T Instance
        {
            get
            {
                // On first access it uses an existing component in the scene, or else creates a
                // new GameObject named after T to hold one.
                if (_instance == null)
                {
                    _instance = FindObjectOfType<T>();
                    if (_instance == null)
                        _instance = new GameObject(typeof(T).Name).AddComponent<T>();
                }

                return _instance;
            }
        }

        public virtual void Awake()
        {
            // The first instance to wake keeps itself and persists, and any later duplicate
            // destroys its whole GameObject.
            if (_instance == null || _instance == this)
            {
                _instance = this as T;
                DontDestroyOnLoad(gameObject);
            }
            else
            {
                Destroy(gameObject);
            }
        }
    }
}
