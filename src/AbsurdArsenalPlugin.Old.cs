/*
 * Runs the card mod's setup and its per-frame driver. Start registers credits and checks that the
 * card catalog and slot list have the same count, and only then applies the Harmony patches,
 * registers the cards and attaches the game-mode hooks. Update ticks buffs and position history
 * every frame. Battle start clears history and notifies FxHost. Point end, round end, game end and
 * pick start all run one shared cleanup that undoes buffs and clears zones, afflictions and marks.
 */
using System;
using System.Collections;
using BepInEx;
using HarmonyLib;
using UnboundLib;
using UnboundLib.GameModes;

namespace AbsurdArsenal
{
    [BepInDependency("com.willis.rounds.unbound", BepInDependency.DependencyFlags.HardDependency)]
    [BepInPlugin(ModId, ModName, Version)]
    [BepInProcess("Rounds.exe")]
    public sealed class AbsurdArsenalPlugin : BaseUnityPlugin
    {
        public const string ModId = "com.absurdarsenal.rounds.cards";
        public const string ModName = "Absurd Arsenal";
        public const string Version = "1.2.0";
        public const string ModInitials = "ARSNL";

        void Start()
        {
            Unbound.RegisterCredits(ModName, new[] { "1000 terrible decisions" }, new string[0], new string[0]);

            // A count mismatch returns before patching and hooking, so the mod loads but changes
            // nothing in the game.
            if (Catalog.All.Count != Slots.Count)
            {
                Logger.LogError("Catalog has " + Catalog.All.Count + " cards but " + Slots.Count + " slots. Re-run tools/gen_slots.py.");
                return;
            }

            new Harmony(ModId).PatchAll();
            Slots.RegisterAll();
            GameModeManager.AddHook(GameModeHooks.HookBattleStart, OnBattleStart);
            // One handler serves four hooks, so cleanup runs several times at a match's end; each
            // call it makes must cope with being repeated.
            GameModeManager.AddHook(GameModeHooks.HookPointEnd, ClearBuffs);
            GameModeManager.AddHook(GameModeHooks.HookRoundEnd, ClearBuffs);
            GameModeManager.AddHook(GameModeHooks.HookGameEnd, ClearBuffs);
            GameModeManager.AddHook(GameModeHooks.HookPickStart, ClearBuffs);
        }

        void Update()
        {
            Buffs.Tick();
            History.Tick();
        }

        /// <summary>
        /// The hook signature needs an IEnumerator, so both handlers do their work at once and
        /// finish with yield break.
        /// </summary>
        static IEnumerator OnBattleStart(IGameModeHandler gm)
        {
            History.Clear();
            FxHost.BattleStarted();
            yield break;
        }

        static IEnumerator ClearBuffs(IGameModeHandler gm)
        {
            Buffs.UndoAll();
            Zone.ClearAll();
            Afflict.ClearAll();
            Marks.Clear();
            yield break;
        }
    }
}
