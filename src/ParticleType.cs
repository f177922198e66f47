/*
 * Lists every particle effect: general game events first, then each class's skill effects, where
 * most skills also have an Evo form.
 */
namespace Assets.Scripts.General
{
    // Cast to int, indexes ParticleManager._particleStringArr: keep both in one order.
    public enum ParticleType
    {
        /// <summary>
        /// General effects take values 0 to 20; TipLevelUp is 8 and LevelUpFail is 19.
        /// </summary>
        LevelUp, PlayerDeath, EnemyDeath, TransferOut, TransferIn, DropItem1, DropItem2, DropItem3, TipLevelUp,
        VipLevelUp, CollectItem, EquipQulityEffect, EnemyTranserIn, Paralysis, TrumpEffect, PetTransOut,
        PetTransIn, PlayerReborn, BattleChest, LevelUpFail, ReceiveReward,
        #region 职业技能特效

        /// <summary>
        /// Warrior effects take 21 to 37. Each class lists its base skills before their Evo forms,
        /// and inserting any member shifts every later value.
        /// </summary>
        WarriorAttack, WarriorAttack2, WarriorAttack3, WarriorCleave, WarriorThirstyOfBlade,
        WarriorThump, WarriorWildScream, WarriorWildScreamBuff, WarriorWhirlWind, WarriorDizzy,
        WarriorCleaveEvo, WarriorThirstyOfBladeEvo, WarriorThumpEvo, WarriorWildScreamEvo, WarriorWildScreamBuffEvo, WarriorWhirlWindEvo, WarriorDizzyEvo,

        /// <summary>
        /// Wizard effects take 38 to 49; WizardBlizzard, used in the tests, is 44.
        /// </summary>
        WizardAttack, WizardAttackExplode, WizardMeteorStorm, WizardArcaneMissiles,
        WizardIncineration, WizardIceArmor, WizardBlizzard,
        WizardMeteorStormEvo, WizardArcaneMissilesEvo,
        WizardIncinerationEvo, WizardIceArmorEvo, WizardBlizzardEvo,

        /// <summary>
        /// Hunter effects take 50 to 69.
        /// </summary>
        HunterAttack, HunterAttackExplode, HunterMultipleShot, HunterShadowCloak, HunterShockArrow, HunterSpirited,
        HunterArrowStorm, HunterShadowBuff, HunterSpiritedBuff,
        HunterShArrPart, HunterArrowUp, HunterMultipleShotEvo, HunterShadowCloakEvo, HunterShockArrowEvo,
        HunterSpiritedEvo, HunterArrowStormEvo, HunterShadowBuffEvo, HunterSpiritedBuffEvo, HunterShArrPartEvo, HunterArrowUpEvo,

        /// <summary>
        /// Crusader effects take 70 to 86, so the 87 members run from 0 to 86 and (ParticleType)87
        /// is one past the end.
        /// </summary>
        CrusaderAttack1, CrusaderAttack2, CrusaderAttack3,
        CrusaderSheildBash, CrusaderThunderClap, CrusaderSheildWall, CrusaderSheild,
        CrusaderDivineBlessing, CrusaderBlessing, CrusaderDivineStorm,
        CrusaderSheildBashEvo, CrusaderThunderClapEvo, CrusaderSheildWallEvo, CrusaderSheildEvo,
        CrusaderDivineBlessingEvo, CrusaderBlessingEvo, CrusaderDivineStormEvo
        #endregion
    }
}
