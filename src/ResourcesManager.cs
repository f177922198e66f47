/*
 * Loads assets through Resources by path and can cache them per path in one shared dictionary.
 */
using System.Collections.Generic;
using UnityEngine;
using Assets.Scripts.General;

namespace Assets.Scripts.Core.Manager
{
    public class ResourcesManager : MonoBehaviourSingleton<ResourcesManager>
    {
        private readonly Dictionary<string, Object> _cache = new();

        public T Load<T>(string path, bool cache) where T : Object
        {
            // The key is the path alone and is checked whatever cache is, so a path cached once
            // returns that object on every later call.
            if (!_cache.TryGetValue(path, out var asset))
            {
                asset = Resources.Load<T>(path);
                if (cache)
                {
                    _cache[path] = asset;
                }
            }
            return (T)asset;
        }
    }
}
