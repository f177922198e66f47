/*
 * Tests ParticleManager through its singleton, using the stub engine and pool. The manager and
 * pool are static, so they persist across tests, and effects spawned in one test remain in the
 * pool for later tests.
 */
using System;
using System.Linq;
using Assets.Scripts.Core.Manager;
using Assets.Scripts.General;
using UnityEngine;
using Xunit;

public class ParticleManagerTests
{
    private readonly ParticleManager _manager = ParticleManager.Instance;

    [Fact]
    public void GetParticleNameIndexesTheArray()
    {
        Assert.Equal("LevelupFail", _manager.GetParticleName(ParticleType.LevelUpFail));
        // 87 is one past the last member, so the name lookup runs off the end of the array.
        Assert.Throws<IndexOutOfRangeException>(() => _manager.GetParticleName((ParticleType)87));
    }

    [Fact]
    public void EffectsSpawnInPlace()
    {
        var parent = new GameObject("Parent").transform;
        var shown = _manager.ShowParticle(ParticleType.WizardBlizzard, new Vector3(4, 5, 6), new Quaternion { y = 1 }, parent);
        Assert.Equal(("WizardBlizzard(Clone)", 6f, 1f, parent), (shown.name, shown.position.z, shown.rotation.y, shown.parent));
        // The test expects an effect shown without a rotation or parent to get Quaternion.identity
        // and no parent.
        var plain = _manager.ShowParticle(ParticleType.WizardBlizzard, new Vector3(1, 2, 3));
        Assert.Equal((Quaternion.identity, null), (plain.rotation, plain.parent));
        Assert.Same(parent, _manager.GetParticle(ParticleType.WizardBlizzard, parent).parent);
        Assert.Null(_manager.GetParticle(ParticleType.WizardBlizzard, null).parent);
    }

    [Fact]
    public void LevelUpsShowTheirEffects()
    {
        var pool = PoolHandler.Instance.GetParticlePool();
        _manager.ShowParticle(LevelUpType.Pet);
        var renderer = pool.Single(t => t.name == "TipLevelUp(Clone)").GetComponentInChildren<SpriteRenderer>();
        Assert.Equal("Pet", renderer.sprite.name);
        // This holds only because ResourcesManager caches the sprite; the stub Resources.Load
        // makes a new Sprite on each call.
        Assert.Same(SpriteManager.Instance.GetLevelUpSprite(LevelUpType.Pet), renderer.sprite);
        _manager.ShowParticle(LevelUpType.LevelUpFail);
        Assert.Null(pool.Single(t => t.name == "LevelupFail(Clone)").GetComponentInChildren<SpriteRenderer>().sprite);
    }

    [Fact]
    public void RecycledEffectIsReused()
    {
        var first = _manager.ShowParticle(ParticleType.DropItem1, new Vector3(1, 0, 0));
        _manager.RecycleParticle(first);
        var again = _manager.ShowParticle(ParticleType.DropItem1, new Vector3(2, 0, 0));
        // The recycled Transform comes back off its prefab pool's stack and is moved to the new
        // position.
        Assert.Same(first, again);
        Assert.Equal(2, again.position.x);
    }
}
