/*
 * Checks that hits and kills fire their rules. Rig.Pick returns a probe that counts firings for
 * one When and records the target.
 */
using Xunit;

namespace AbsurdArsenal.Tests
{
    public class HitTests
    {
        [Fact]
        public void AHitOnAMarkedFoeAddsTheBonusAndFiresHitRules()
        {
            var m = Rig.Fresh();
            using var probe = Rig.Pick(m, When.Hit);
            m.Run("hurt 0 10 0");
            Assert.Equal(0, probe.Count);
            // Before the mark, a self-hurt fires nothing. After it, the 20 hit gains the mark's
            // bonus.
            Marks.Add(m.P(1), m.P(0), 5f, 0.5f);
            m.Run("hurt 1 20 0");
            // The bonus is 20 x 0.5, doubled by Do's Power.
            Assert.Equal(100f - 20f - 10f * Do.Power, m.P(1).data.health, 1);
            Assert.Equal(1, probe.Count);
            Assert.Same(m.P(1), probe.Target);
        }

        [Fact]
        public void OnlyALethalHitFiresKillRules()
        {
            var m = Rig.Fresh();
            using var probe = Rig.Pick(m, When.Kill);
            // 60 leaves the 100-health target alive and fires no kill. 1000 is lethal and fires
            // exactly once.
            m.Run("hurt 1 60 0");
            Assert.Equal(0, probe.Count);
            m.Run("hurt 1 1000 0");
            Assert.Equal(1, probe.Count);
            Assert.True(m.P(1).data.dead);
        }
    }
}
