/*
 * Loads a level-up sprite from LevelUp/ plus the enum name, for example LevelUp/Pet, and caches it
 * after the first load.
 */
using UnityEngine;
using Assets.Scripts.General;

namespace Assets.Scripts.Core.Manager
{
    public class SpriteManager : MonoBehaviourSingleton<SpriteManager>
    {
        public Sprite GetLevelUpSprite(LevelUpType levelUpType)
        {
            return ResourcesManager.Instance.Load<Sprite>("LevelUp/" + levelUpType, true);
        }
    }
}
