/*
 * Plugin entry point that sets up the card mod once the game starts. It registers credits, then
 * checks that the card catalog and the slot table have the same count; only if they match does it
 * apply the Harmony patches, register the cards, turn on floating text and install the game-mode
 * hooks. Update drives the per-frame ticks of buffs, history and death watching, while the hooks
 * reset per-battle state at battle start and tear down transient effects at each boundary.
 */
using System.Collections;
using BepInEx;
using HarmonyLib;
using Photon.Pun;
using UnboundLib;
using UnboundLib.Cards;
using UnboundLib.GameModes;
using UnityEngine;

namespace AbsurdArsenal
{
    [BepInDependency("com.willis.rounds.unbound")]
    [BepInPlugin(ModId, ModName, Version)]
    [BepInProcess("Rounds.exe")]
    public sealed class AbsurdArsenalPlugin : BaseUnityPlugin
    {
        public const string ModId = "com.absurdarsenal.rounds.cards";
        public const string ModName = "Absurd Arsenal";
        public const string Version = "1.8.1";
        public const string ModInitials = "ARSNL";

        private void Start()
        {
            Unbound.RegisterCredits(ModName,
                new[] { "1000 terrible decisions" },
                new string[0],
                new string[0]);
            // A mismatch aborts the rest of setup: no patches, no card registration, no floating
            // text and no hooks, so only the credits entry remains.
            if (Catalog.All.Count != Slots.Count)
            {
                Logger.LogError($"Catalog has {Catalog.All.Count} cards but {Slots.Count} slots. Re-run tools/gen_slots.py.");
                return;
            }
            new Harmony(ModId).PatchAll();
            Slots.RegisterAll();
            FloatText.Enabled = true;

            // Battle start resets the history and rolls the round's chaos; every phase boundary
            // clears buffs, zones, afflictions, marks, safety timers, halos and weather.
            GameModeManager.AddHook(GameModeHooks.HookBattleStart, OnBattleStart);
            // ClearBuffs is shared by four hooks, so it can run more than once in a row (a point
            // end followed by a round end); each clear it calls has to cope with state that is
            // already empty.
            GameModeManager.AddHook(GameModeHooks.HookPointEnd, ClearBuffs);
            GameModeManager.AddHook(GameModeHooks.HookRoundEnd, ClearBuffs);
            GameModeManager.AddHook(GameModeHooks.HookGameEnd, ClearBuffs);
            GameModeManager.AddHook(GameModeHooks.HookPickStart, ClearBuffs);
        }

        private void Update()
        {
            Buffs.Tick();
            History.Tick();
            DeathWatch.Tick();
        }

        /// <summary>
        /// Hooks are coroutines, but all the work runs synchronously before the yield break.
        /// </summary>
        private static IEnumerator OnBattleStart(IGameModeHandler gm)
        {
            History.Clear();
            FxHost.BattleStarted();
            ChaosRounds.Roll();
            yield break;
        }

        private static IEnumerator ClearBuffs(IGameModeHandler gm)
        {
            Buffs.UndoAll();
            Zone.ClearAll();
            Afflict.ClearAll();
            Marks.Clear();
            Safety.Clear();
            Halo.ClearAll();
            Weather.End();
            yield break;
        }
    }
}
