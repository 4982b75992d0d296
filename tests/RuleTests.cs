/*
 * Checks that each When event fires its rule, who the rule targets, and the timing rules: scaled
 * cooldowns, chance rolls, Every periods, the Low health line re-arming, and Revive needing a used
 * respawn. Scripts are run one line at a time, and each probe counts firings of the one rule
 * Rig.Pick chose.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace AbsurdArsenal.Tests
{
    public class RuleTests
    {
        /// <summary>
        /// Scripts are split on ';'. Empty needs three shots, Reload adds a 3 s wait, and Death
        /// waits 0.1 s after the lethal hit. Each must fire exactly once.
        /// </summary>
        [Theory]
        [InlineData(When.Shoot, "shoot 0")]
        [InlineData(When.Block, "block 0")]
        [InlineData(When.Hurt, "hurt 0 10 1")]
        [InlineData(When.Deal, "hurt 1 10 0")]
        [InlineData(When.Empty, "shoot 0;shoot 0;shoot 0")]
        [InlineData(When.Reload, "shoot 0;shoot 0;shoot 0;wait 3")]
        [InlineData(When.Land, "land 0")]
        [InlineData(When.Death, "hurt 0 1000 1;wait 0.1")]
        [InlineData(When.Start, "battle")]
        public void EachEventFiresItsRule(When when, string script)
        {
            var m = Rig.Fresh();
            using var probe = Rig.Pick(m, when);
            Assert.Equal(0, probe.Count);
            foreach (var line in script.Split(';')) m.Run(line);
            Assert.Equal(1, probe.Count);
        }

        [Fact]
        public void HurtTargetsANearAttacker()
        {
            var m = Rig.Fresh();
            using var probe = Rig.Pick(m, When.Hurt);
            // The attacker is moved to (-2, 0), close enough to be chosen as Hurt's target.
            m.Run("move 1 -2 0");
            m.Run("hurt 0 10 1");
            Assert.Same(m.P(1), probe.Target);
        }

        [Fact]
        public void CooldownScalesAndAFailedChanceRollCostsNone()
        {
            var m = Rig.Fresh();
            using var probe = Rig.Pick(m, When.Block, r => r.Cooldown >= 3f);
            var rule = probe.Rule;
            // A failed roll starts no cooldown, which is why the next block can fire at once.
            probe.Chance = 0f;
            m.Run("block 0");
            Assert.Equal(0, probe.Count);
            probe.Chance = 1f;
            // ResetCD clears the block's own cooldown, so only the rule's cooldown decides whether
            // it fires.
            m.P(0).data.block.ResetCD(false);
            m.Run("block 0");
            Assert.Equal(1, probe.Count);
            // Tuning shortens the cooldown to 0.6 of the card's.
            m.Wait(Tuning.Cooldown(rule.Cooldown) - 0.2f);
            m.P(0).data.block.ResetCD(false);
            m.Run("block 0");
            Assert.Equal(1, probe.Count);
            m.Wait(0.3f);
            m.P(0).data.block.ResetCD(false);
            m.Run("block 0");
            Assert.Equal(2, probe.Count);
        }

        [Fact]
        public void EveryRunsOnTheScaledPeriod()
        {
            var m = Rig.Fresh();
            using var probe = Rig.Pick(m, When.Every, r => r.Value >= 4f);
            float period = Tuning.Period(probe.Rule.Value);
            // There is no firing at period - 0.2 and exactly one at period + 0.1.
            m.Wait(period - 0.2f);
            Assert.Equal(0, probe.Count);
            m.Wait(0.3f);
            Assert.Equal(1, probe.Count);
        }

        [Fact]
        public void LowFiresOncePerDipAndRearmsAboveItsLine()
        {
            var m = Rig.Fresh();
            using var probe = Rig.Pick(m, When.Low);
            var d = m.P(0).data;
            // For example, with Value 0.3 and 100 max health the line is 30. The first hurt takes
            // health from 100 to 29, and 0.5 more stays below the line without firing again.
            // Healing 5 lifts health above the line and re-arms the rule, so hurting 5 fires it a
            // second time.
            float line = probe.Rule.Value * d.maxHealth;
            m.Run($"hurt 0 {d.health - line + 1}");
            m.Run("hurt 0 0.5");
            Assert.Equal(1, probe.Count);
            m.Run("heal 0 5");
            m.Run("hurt 0 5");
            Assert.Equal(2, probe.Count);
        }

        [Fact]
        public void PossumModesLowRulePlantsTheTwoMinesItsTextPromises()
        {
            var m = Rig.Fresh();
            m.Run("pick 0 Possum Mode");
            m.Run("hurt 0 80 1");
            // Mines are counted by an exact radius of 0.7. An 80 hit on 100 health takes the
            // player below the line.
            Assert.Equal(2, Engine.All.Count(o => o.GetComponent<Zone>() is Zone z && z.Radius == 0.7f));
        }

        [Fact]
        public void ReviveNeedsAUsedRespawn()
        {
            var m = Rig.Fresh();
            using var probe = Rig.Pick(m, When.Revive);
            // Dead with no respawn left: the next battle brings the player back without the rule.
            m.Run("hurt 0 1000");
            m.Run("battle");
            m.Wait(0.2f);
            Assert.Equal(0, probe.Count);
            // With one respawn, a lethal hit brings the player back within 1.5 s and Revive fires
            // once.
            m.P(0).data.stats.respawns = 1;
            m.Run("battle");
            m.Run("hurt 0 1000");
            m.Wait(1.5f);
            Assert.False(m.P(0).data.dead);
            Assert.Equal(1, probe.Count);
        }
    }
}
