/*
 * Arguments naming a LevelUpType show that effect; all others must parse as a ParticleType, or
 * Enum.Parse throws.
 */
#:project ../src/Assembly-CSharp.csproj
// Does Unity's part: shows, lists and recycles each argument's effect.
using Assets.Scripts.Core.Manager;
using Assets.Scripts.General;
using UnityEngine;

var step = 0;
foreach (var arg in args)
{
    if (Enum.IsDefined(typeof(LevelUpType), arg))
    {
        ParticleManager.Instance.ShowParticle(Enum.Parse<LevelUpType>(arg));
    }
    else
    {
        // ++step puts the n-th such effect at x = n.
        ParticleManager.Instance.ShowParticle(Enum.Parse<ParticleType>(arg), new Vector3(++step, 0, 0));
    }
}
// ToList copies the set first, because recycling changes the set being enumerated.
foreach (var effect in PoolHandler.Instance.GetParticlePool().ToList())
{
    var p = effect.position;
    Console.WriteLine($"{effect.name} at ({p.x}, {p.y}, {p.z}), sprite {effect.GetComponentInChildren<SpriteRenderer>().sprite?.name}");
    ParticleManager.Instance.RecycleParticle(effect);
}
