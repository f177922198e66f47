/*
 * Exposes Unity's zero vector as a shared static read-only field.
 */
using UnityEngine;

namespace Assets.Scripts.General
{
    public static class GameConst
    {
        public static readonly Vector3 Vector3Zero = Vector3.zero;
    }
}
