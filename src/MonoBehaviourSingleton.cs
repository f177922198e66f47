/*
 * Gives each component type T one lazily created instance: the first read of Instance builds a
 * GameObject named after T and adds T to it.
 */
using UnityEngine;

namespace Assets.Scripts.General
{
    public class MonoBehaviourSingleton<T> : MonoBehaviour where T : MonoBehaviour
    {
        private static T _instance;

        public static T Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new GameObject(typeof(T).Name).AddComponent<T>();
                }
                return _instance;
            }
        }
    }
}
