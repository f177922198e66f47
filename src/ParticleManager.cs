/*
 * Turns a ParticleType value into an effect name by indexing a fixed string array, then spawns
 * that effect from the shared particle pool that PoolHandler holds. The first request for a name
 * loads the prefab from resources under "Effects/" and registers it with the pool, so later
 * requests only spawn. The level-up overload picks one of three effects and, for the tip variant,
 * swaps in a sprite from SpriteManager. RecycleParticle hands spawned transforms back to the same
 * pool.
 */
using PathologicalGames;
using UnityEngine;
using Assets.Scripts.General;

namespace Assets.Scripts.Core.Manager
{
    public class ParticleManager : MonoBehaviourSingleton<ParticleManager>
    {
        /// <summary>
        /// Prefix for resource loads, so the name "LevelUp" is loaded from "Effects/LevelUp".
        /// </summary>
        readonly string _particlePath = "Effects/";

        /// <summary>
        /// Position in this array must equal the integer value of the matching ParticleType member:
        /// an enum value of 0 picks "LevelUp". A new effect must go at the index its enum value
        /// has, and a value past the end throws IndexOutOfRangeException.
        /// </summary>
        private readonly string[] _particleStringArr = {
            "LevelUp","PlayerDeath","EnemyDeath","TransferOut","TransferIn","DropItem1","DropItem2","DropItem3","TipLevelUp",
            "VipLevelUp", "CollectItem", "EquipQulityEffect", "EnemyTranserIn", "Paralysis", "TrumpEffect", "PetTransOut",
            "PetTransIn","PlayerReborn", "BattleChest" , "LevelupFail" ,"ReceiveReward",
            #region 职业技能特效

            "WarriorAttack", "WarriorAttack2", "WarriorAttack3", "WarriorCleave", "WarriorThirstyOfBlade",
            "WarriorThump", "WarriorWildScream", "WarriorWildScreamBuff", "WarriorWhirlWind", "WarriorDizzy",
            "WarriorCleaveEvo", "WarriorThirstyOfBladeEvo", "WarriorThumpEvo", "WarriorWildScreamEvo", "WarriorWildScreamBuffEvo", "WarriorWhirlWindEvo", "WarriorDizzyEvo",

            "WizardAttack", "WizardAttackExplode", "WizardMeteorStorm", "WizardArcaneMissiles",
            "WizardIncineration", "WizardIceArmor", "WizardBlizzard",
            "WizardMeteorStormEvo", "WizardArcaneMissilesEvo",
            "WizardIncinerationEvo", "WizardIceArmorEvo", "WizardBlizzardEvo",

            "HunterAttack", "HunterAttackExplode", "HunterMultipleShot", "HunterShadowCloak", "HunterShockArrow", "HunterSpirited",
            "HunterArrowStorm", "HunterShadowBuff", "HunterSpiritedBuff",
            "HunterShArrPart", "HunterArrowUp", "HunterMultipleShotEvo", "HunterShadowCloakEvo", "HunterShockArrowEvo",
            "HunterSpiritedEvo", "HunterArrowStormEvo", "HunterShadowBuffEvo", "HunterSpiritedBuffEvo", "HunterShArrPartEvo", "HunterArrowUpEvo",

            "CrusaderAttack1", "CrusaderAttack2", "CrusaderAttack3",
            "CrusaderSheildBash", "CrusaderThunderClap", "CrusaderSheildWall", "CrusaderSheild",
            "CrusaderDivineBlessing", "CrusaderBlessing", "CrusaderDivineStorm",
            "CrusaderSheildBashEvo", "CrusaderThunderClapEvo", "CrusaderSheildWallEvo", "CrusaderSheildEvo",
            "CrusaderDivineBlessingEvo", "CrusaderBlessingEvo", "CrusaderDivineStormEvo"
            #endregion
        };

        public string GetParticleName(ParticleType type)
        {
            // Only the lookup; nothing is loaded or spawned here.
            return _particleStringArr[(int)type];
        }

        public Transform GetParticle(ParticleType type, Transform parent)
        {
            // Registration has to come first, because Spawn finds the prefab by name in the pool.
            CheckParticleInPool(_particleStringArr[(int) type]);
            // With no parent, the overload without a parent argument is used.
            return parent == null 
                ? PoolHandler.Instance.GetParticlePool().Spawn(_particleStringArr[(int)type])
                : PoolHandler.Instance.GetParticlePool().Spawn(_particleStringArr[(int) type], parent);
        }

        public Transform ShowParticle(ParticleType type, Vector3 pos, Quaternion quaternion, Transform parenTransform = null)
        {
            CheckParticleInPool(_particleStringArr[(int) type]);

            // Same flow as GetParticle, but the spawn gets an explicit position and rotation.
            return parenTransform == null
                ? PoolHandler.Instance.GetParticlePool().Spawn(_particleStringArr[(int) type], pos, quaternion)
                : PoolHandler.Instance.GetParticlePool().Spawn(_particleStringArr[(int) type], pos, quaternion, parenTransform);
        }

        public Transform ShowParticle(ParticleType type, Vector3 pos, Transform parenTransform = null)
        {
            CheckParticleInPool(_particleStringArr[(int) type]);

            // Rotation is fixed to Quaternion.identity, so callers only give a position.
            return parenTransform == null
                ? PoolHandler.Instance.GetParticlePool().Spawn(_particleStringArr[(int) type], pos, Quaternion.identity)
                : PoolHandler.Instance.GetParticlePool().Spawn(_particleStringArr[(int) type], pos, Quaternion.identity, parenTransform);
        }

        /// <summary>
        /// Every branch spawns at GameConst.Vector3Zero with identity rotation.
        /// </summary>
        public void ShowParticle(LevelUpType levelUpType)
        {
            if (levelUpType == LevelUpType.LevelUpFail)
            {
                ShowParticle(ParticleType.LevelUpFail, GameConst.Vector3Zero, Quaternion.identity);
            }
            else if (levelUpType == LevelUpType.VipLevelUp)
            {
                ShowParticle(ParticleType.VipLevelUp, GameConst.Vector3Zero, Quaternion.identity);
            }
            else
            {
                // Both the fail case and the VIP case have their own effect; every other
                // LevelUpType shares the TipLevelUp effect.
                var trans = ShowParticle(ParticleType.TipLevelUp, GameConst.Vector3Zero, Quaternion.identity);
                // The TipLevelUp prefab must hold a SpriteRenderer somewhere in its hierarchy.
                // Only the first one found is given the sprite that matches this level-up kind.
                trans.GetComponentInChildren<SpriteRenderer>().sprite = SpriteManager.Instance.GetLevelUpSprite(levelUpType);
            }
            
        }

        /// <summary>
        /// 检查粒子是否有在对象池中，如果没有则添加
        /// </summary>
        private void CheckParticleInPool(string particleName)
        {
            // The pool's prefabs dictionary is keyed by effect name, so each resource is loaded at
            // most once.
            if (!PoolHandler.Instance.GetParticlePool().prefabs.ContainsKey(particleName))
            {
                var transform = ResourcesManager.Instance.Load<Transform>(_particlePath + particleName, false);
                // Later Spawn calls by this name are served from the new prefab pool.
                PoolHandler.Instance.GetParticlePool().CreatePrefabPool(new PrefabPool(transform));
            }
        }

        /// <summary>
        /// Spawned transforms go back through PoolHandler so the pool can reuse them.
        /// </summary>
        public void RecycleParticle(Transform particleTransform)
        {
            PoolHandler.Instance.RecycleParticle(particleTransform);
        }
    }
}
