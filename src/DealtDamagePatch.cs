using HarmonyLib;
using UnityEngine;

namespace AbsurdArsenal
{
    // Runs after every dealt hit. For the local player's hits on a foe it applies mark bonuses and
    // reports the hit, and whether it was lethal, to FxHost.
    [HarmonyPatch(typeof(CharacterStatModifiers), "DealtDamage")]
    internal static class DealtDamagePatch
    {
        private static void Postfix(CharacterStatModifiers __instance,
            UnityEngine.Vector2 damage, bool selfDamage, Player damagedPlayer)
        {
            try
            {
                // Self damage and hits sent while Do is quiet are skipped.
                if (selfDamage || damagedPlayer == null || Do.Quiet > 0)
                {
                    return;
                }
                Player source = __instance.GetComponent<Player>();
                // Only the client that owns the attacker continues, so the bonus and the report
                // happen on one machine per hit.
                if (source == null || !source.data.view.IsMine || damagedPlayer.teamID == source.teamID)
                {
                    return;
                }
                // A hit is treated as lethal when its magnitude reaches the victim's current
                // health, e.g. 40 health and a 50 damage hit.
                bool kill = damagedPlayer.data.health - damage.magnitude <= 0f;
                Marks.Bonus(source, damagedPlayer, damage.magnitude);
                FxHost.HitLanded(source, damagedPlayer, kill);
            }
            catch (System.Exception e)
            {
                // Exceptions are logged rather than rethrown, so a failure here cannot break the
                // game's own damage call.
                UnityEngine.Debug.LogException(e);
            }
        }
    }
}
