/*
 * Level-up kinds; each name also forms a sprite path under LevelUp/.
 */
namespace Assets.Scripts.General
{
    public enum LevelUpType
    {
        Normal, Pet, VipLevelUp, LevelUpFail
    }
}
