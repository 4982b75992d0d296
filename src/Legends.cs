using System.Collections.Generic;
using HarmonyLib;
using UnityEngine;

namespace AbsurdArsenal
{
    /// <summary>
    /// Names of legendary cards. A drawn legendary is rerolled with
    /// <see cref="RerollChance"/>, so they show up less often.
    /// </summary>
    internal static class Legends
    {
        public const float RerollChance = 0.7f;

        internal static readonly HashSet<string> Names = new HashSet<string>();
    }

    [HarmonyPatch(typeof(CardChoice), "GetRanomCard")]
    internal static class LegendaryRerollPatch
    {
        /// <summary>
        /// Guards against re-entry: the reroll below calls GetRanomCard again, which runs this
        /// postfix again.
        /// </summary>
        private static int depth;

        // Re-rolls the drawn card up to four times while it is a legendary
        // and the chance roll succeeds; the nested calls skip this patch.
        private static void Postfix(CardChoice __instance, ref GameObject __result)
        {
            // With no legendary names registered, rerolling is off.
            if (depth > 0 || __result == null || Legends.Names.Count == 0) return;
            try
            {
                depth++;
                for (int tries = 0; tries < 4; tries++)
                {
                    CardInfo card = __result.GetComponent<CardInfo>();
                    if (card == null || !Legends.Names.Contains(card.cardName)) break;
                    // A roll above 0.7 keeps the card, so about 30% of drawn legendaries are kept
                    // at once. A reroll can also land on another legendary, up to four tries.
                    if (Random.value > Legends.RerollChance) break;
                    GameObject again = Traverse.Create(__instance)
                        .Method("GetRanomCard").GetValue<GameObject>();
                    if (again == null) break;
                    __result = again;
                }
            }
            catch (System.Exception e) { UnityEngine.Debug.LogException(e); }
            finally { depth--; }
        }
    }
}
