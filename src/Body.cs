/*
 * Calls the game's private ConfigureMassAndSize on the given stats through a MethodInfo resolved
 * once by reflection, recomputing mass and size.
 */
using System.Reflection;
using HarmonyLib;

namespace AbsurdArsenal
{
    // The body mass/size recompute.

    internal static class Body
    {
        private static readonly MethodInfo Configure = AccessTools.Method(typeof(CharacterStatModifiers), "ConfigureMassAndSize");
        public static void Refresh(CharacterStatModifiers stats) => Configure.Invoke(stats, null);
    }
}
