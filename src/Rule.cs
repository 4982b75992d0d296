/*
 * Holds a When value, an Acts array and three float settings as a mutable record with public
 * fields.
 */
using UnityEngine;
using UnboundLib;
using HarmonyLib;
using UnboundLib.Cards;
using UnboundLib.Utils.UI;
using TMPro;
using UnboundLib.Extensions;

namespace AbsurdArsenal
{
    public sealed class Rule
    {
        public When When;
        public float Cooldown;
        public float Value;
        public Act[] Acts;
        /// <summary>
        /// Starts at 1 rather than 0 when not assigned.
        /// </summary>
        public float Chance = 1f;
    }
}
