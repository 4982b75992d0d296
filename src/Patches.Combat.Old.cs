/*
 * Body.Refresh calls the game's private mass and size setup through reflection so stat changes
 * take effect. DealtDamagePatch runs after CharacterStatModifiers.DealtDamage and passes hits that
 * a locally owned player lands on another team to Marks.Bonus and FxHost.HitLanded.
 */
using System;
using System.Reflection;
using HarmonyLib;
using UnityEngine;

namespace AbsurdArsenal
{
    internal static class Body
    {
        static readonly MethodInfo Configure =
            AccessTools.Method(typeof(CharacterStatModifiers), "ConfigureMassAndSize");

        public static void Refresh(CharacterStatModifiers stats)
        {
            Configure.Invoke(stats, null);
        }
    }

    /// <summary>
    /// Passes damage a local player deals to a foe on to marks and hit effects.
    /// Do.Quiet suppresses it.
    /// </summary>
    [HarmonyPatch(typeof(CharacterStatModifiers), "DealtDamage")]
    static class DealtDamagePatch
    {
        static void Postfix(CharacterStatModifiers __instance, Vector2 damage, bool selfDamage, Player damagedPlayer)
        {
            try
            {
                // A positive Do.Quiet count stops reporting, so a hit counts for no marks or
                // effects.
                if (selfDamage || damagedPlayer == null || Do.Quiet > 0)
                {
                    return;
                }
                Player owner = __instance.GetComponent<Player>();
                if (owner == null || !owner.data.view.IsMine || damagedPlayer.teamID == owner.teamID)
                {
                    return;
                }
                // A hit counts as fatal when its damage magnitude reaches the target's health.
                // With health 30, damage (20,25) has a magnitude of about 32.0, so it is fatal.
                bool fatal = damagedPlayer.data.health - damage.magnitude <= 0f;
                Marks.Bonus(owner, damagedPlayer, damage.magnitude);
                FxHost.HitLanded(owner, damagedPlayer, fatal);
            }
            catch (Exception e)
            {
                // The exception is logged and not rethrown, so the original damage path carries
                // on.
                UnityEngine.Debug.LogException(e);
            }
        }
    }
}
