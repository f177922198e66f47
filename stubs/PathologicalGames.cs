// A small working replacement for the PoolManager asset.
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace PathologicalGames
{
    public class PrefabPool
    {
        internal readonly Transform _prefab;
        internal readonly Stack<Transform> _despawned = new();

        public PrefabPool(Transform prefab)
        {
            _prefab = prefab;
        }
    }

    // Enumerates the spawned instances.
    public class SpawnPool : MonoBehaviour, IEnumerable<Transform>
    {
        public readonly Dictionary<string, PrefabPool> prefabs = new();
        private readonly Dictionary<Transform, PrefabPool> _spawned = new();

        public void CreatePrefabPool(PrefabPool prefabPool)
        {
            prefabs.Add(prefabPool._prefab.name, prefabPool);
        }

        public Transform Spawn(string prefabName, Transform parent = null)
        {
            var prefab = prefabs[prefabName]._prefab;
            return Spawn(prefabName, prefab.position, prefab.rotation, parent);
        }

        public Transform Spawn(string prefabName, Vector3 pos, Quaternion rot, Transform parent = null)
        {
            var pool = prefabs[prefabName];
            var instance = pool._despawned.Count > 0 ? pool._despawned.Pop() : Object.Instantiate(pool._prefab);
            instance.position = pos;
            instance.rotation = rot;
            instance.parent = parent;
            _spawned.Add(instance, pool);
            return instance;
        }

        /// <summary>
        /// Unlike PoolManager, which deactivates a despawned instance, this stub only moves it to
        /// its prefab pool's stack. An instance this pool did not spawn throws here.
        /// </summary>
        public void Despawn(Transform instance)
        {
            _spawned[instance]._despawned.Push(instance);
            _spawned.Remove(instance);
        }

        public IEnumerator<Transform> GetEnumerator()
        {
            return _spawned.Keys.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
