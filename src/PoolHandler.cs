/*
 * Lazily adds one SpawnPool component to the singleton's GameObject on first request and reuses
 * it. RecycleParticle despawns a particle's Transform back into that same pool.
 */
using PathologicalGames;
using UnityEngine;
using Assets.Scripts.General;

namespace Assets.Scripts.Core.Manager
{
    public class PoolHandler : MonoBehaviourSingleton<PoolHandler>
    {
        private SpawnPool _particlePool;

        public SpawnPool GetParticlePool()
        {
            if (_particlePool == null)
            {
                _particlePool = gameObject.AddComponent<SpawnPool>();
            }
            return _particlePool;
        }

        public void RecycleParticle(Transform particleTransform)
        {
            GetParticlePool().Despawn(particleTransform);
        }
    }
}
