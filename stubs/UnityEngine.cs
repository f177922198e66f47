// A plain stand-in for the Unity engine, which is not rebuilt.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        public static T Instantiate<T>(T original) where T : Component
        {
            // Unity's Instantiate copies the whole child hierarchy. This stub copies only the
            // original's own components, field by field.
            var copy = new GameObject(original.name + "(Clone)");
            copy._components.Clear();
            foreach (var component in original.gameObject._components)
            {
                var clone = (Component)component.MemberwiseClone();
                clone.gameObject = copy;
                clone.name = copy.name;
                copy._components.Add(clone);
            }
            return copy._components.OfType<T>().First();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        // Children are not tracked.
        public T GetComponentInChildren<T>() where T : Component
        {
            return gameObject._components.OfType<T>().FirstOrDefault();
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> _components = new();

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
        }

        public Transform transform
        {
            get { return (Transform)_components[0]; }
        }

        public T AddComponent<T>() where T : Component
        {
            var component = Activator.CreateInstance<T>();
            component.gameObject = this;
            component.name = name;
            _components.Add(component);
            return component;
        }
    }

    public class Transform : Component
    {
        public Transform parent;
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;
    }

    public class MonoBehaviour : Component { }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
    }

    public class Sprite : Object { }

    public struct Vector3
    {
        public static readonly Vector3 zero;
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public struct Quaternion
    {
        public static readonly Quaternion identity = new Quaternion { w = 1 };
        public float x, y, z, w;
    }

    public static class Resources
    {
        // No art ships: any path gives a blank placeholder.
        public static T Load<T>(string path) where T : Object
        {
            // Each call builds a new object, whereas Unity returns the same loaded asset for
            // repeated loads of a path.
            var name = path.Substring(path.LastIndexOf('/') + 1);
            if (typeof(T) == typeof(Sprite))
            {
                return (T)(Object)new Sprite { name = name };
            }
            var prefab = new GameObject(name);
            prefab.AddComponent<SpriteRenderer>();
            return (T)(Object)prefab.transform;
        }
    }
}
