/*
 * Checks that Match.Start registers the whole catalogue in order, patches DealtDamage and
 * GetRanomCard, adds one handler to each game-mode hook, and builds each card from its catalogue
 * entry, including rarity changes and the LEGENDARY and Wild lines. Parallel test runs are turned
 * off for the assembly, because these tests share the static card pool and engine state.
 */
using System.Linq;
using AbsurdArsenal;
using Example;
using HarmonyLib;
using UnboundLib;
using UnboundLib.GameModes;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AbsurdArsenal.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartRegistersEveryCardPatchesAndAddsThePhaseHooks()
        {
            Match.Start();
            Assert.Contains(Unbound.Credits, c => c.StartsWith("Absurd Arsenal"));
            // 1193 cards must be registered, in the same order as Catalog.All.
            Assert.Equal(1193, CardChoice.instance.cards.Count);
            Assert.Equal(Catalog.All.Select(d => d.Name), CardChoice.instance.cards.Select(c => c.cardName));
            // Non-null patch info means Harmony has patched the method.
            Assert.NotNull(Harmony.GetPatchInfo(AccessTools.Method(typeof(CharacterStatModifiers), "DealtDamage")));
            Assert.NotNull(Harmony.GetPatchInfo(AccessTools.Method(typeof(CardChoice), "GetRanomCard")));
            foreach (var hook in new[] { GameModeHooks.HookBattleStart, GameModeHooks.HookPointEnd, GameModeHooks.HookRoundEnd,
                         GameModeHooks.HookGameEnd, GameModeHooks.HookPickStart })
                Assert.Single(GameModeManager.Hooks[hook]);
            Assert.True(FloatText.Enabled);
        }
    }

    public class CatalogueTests
    {
        /// <summary>
        /// Match.Start runs again on every lookup.
        /// </summary>
        static CardInfo Card(string name) => Match.Start().Card(name);

        [Fact]
        public void RegisteredCardsCarryTheirCatalogueEntries()
        {
            var m = Match.Start();
            for (int i = 0; i < Catalog.All.Count; i++)
            {
                var d = Catalog.All[i];
                // Cards can also be looked up by their catalogue index as a string.
                var c = m.Card(i.ToString());
                Assert.Equal((d.Name, d.Desc, d.Rarity, d.Theme), (c.cardName, c.cardDestription, c.rarity, c.colorTheme));
                Assert.Equal(d.Stats.Select(s => s.amount + " " + s.stat), c.cardStats.Select(s => s.amount + " " + s.stat));
                // allowMultiple must be the inverse of Single.
                Assert.Equal(!d.Single, c.allowMultiple);
            }
            var skill = Card("Skill Issue");
            Assert.Equal("Your hits mark them. Marked foes take 30% more from you. Diagnosed.", skill.cardDestription);
            Assert.Equal(CardThemeColor.CardThemeColorType.DestructiveRed, skill.colorTheme);
            Assert.Equal(new[] { "+10% Damage", "Thunder hits Wild" }, skill.cardStats.Select(s => s.amount + " " + s.stat));
        }

        [Fact]
        public void LegendariesRebalancingAndTheWildLineShapeTheCards()
        {
            Match.Start();
            // Named as an extra legendary, it shows eight lines already: no marker, no Wild line.
            var vorgath = Card("Vorgath the Undying");
            Assert.Equal(CardInfo.Rarity.Rare, vorgath.rarity);
            Assert.True(Catalog.All.Single(d => d.Name == vorgath.cardName).IsLegendary);
            Assert.Equal(8, vorgath.cardStats.Length);
            Assert.DoesNotContain(vorgath.cardStats, s => s.stat == "*" || s.stat == "Wild");
            Assert.False(vorgath.allowMultiple);
            // Declared Uncommon; homing bullets score 4, which lifts it to Rare.
            Assert.Equal(CardInfo.Rarity.Rare, Card("Chad Stance").rarity);
            // Every legendary with fewer than 8 stat lines carries the LEGENDARY "*" marker. Every
            // entry under 8 lines has exactly one Wild line. Entries already at 8 are left out of
            // both checks.
            var legends = Catalog.All.Where(d => d.IsLegendary && d.Stats.Count < 8).ToList();
            Assert.NotEmpty(legends);
            Assert.All(legends, d => Assert.Contains(d.Stats, s => s.amount == "LEGENDARY" && s.stat == "*"));
            Assert.All(Catalog.All.Where(d => d.Stats.Count < 8), d => Assert.Single(d.Stats, s => s.stat == "Wild"));
        }
    }
}
