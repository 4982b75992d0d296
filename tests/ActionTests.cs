/*
 * xUnit tests that build a fresh rig with Rig.Fresh(), drive it through text commands (m.Run) and
 * simulated time (m.Wait), and check what card actions do to players. Tests that call an action
 * directly use Of to give it a context. The first test fires every rule of every card from both
 * players and scans the captured console output for logged exceptions. The others check timed
 * effects against the stub clock Time.time: stun and silence caps with their immunity windows, a
 * buff that expires, affliction ticks, mark bonuses, zone periods, and rewind/recall.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

namespace AbsurdArsenal.Tests
{
    public class ActionTests
    {
        /// <summary>
        /// Builds an action context for one player. The ammo component is looked up under the gun,
        /// and a Random seeded with 1 makes rule outcomes repeat from run to run.
        /// </summary>
        static Ctx Of(Player p) => new Ctx
        {
            P = p, D = p.data, H = p.data.healthHandler, G = p.data.weaponHandler.gun, B = p.data.block, S = p.data.stats,
            A = p.data.weaponHandler.gun.GetComponentInChildren<GunAmmo>(), Mine = true, R = new System.Random(1),
        };

        [Fact]
        public void EveryRuleOfEveryCardRunsWithoutAnException()
        {
            var m = Rig.Fresh();
            m.Run("battle");
            var console = Console.Out;
            var log = new StringWriter();
            // Console output is redirected into log so that logged exceptions and shown text can
            // be checked afterwards. The finally block restores the console even if a call throws.
            Console.SetOut(log);
            try
            {
                foreach (var d in Catalog.All)
                {
                    for (int r = 0; r < d.Rules.Count; r++)
                    {
                        // Each rule fires once from player 0 and once from player 1, with seeds
                        // that differ by card and rule (card index × 31 or × 37, plus the rule
                        // number). For example, card 2, rule 1 gives seeds 63 and 75.
                        FxHost.RPC_Fire(0, d.Index, r, d.Index * 31 + r, 1);
                        FxHost.RPC_Fire(1, d.Index, r, d.Index * 37 + r, 0);
                        m.Wait(0.05f);
                    }
                    // Dead players are revived, so the next card's rules run against living
                    // players.
                    foreach (var p in m.Players.Where(p => p.data.dead)) p.data.Revive();
                }
                // The final 3 seconds let delayed effects finish while output is still being
                // captured.
                m.Wait(3f);
            }
            finally { Console.SetOut(console); }
            Assert.DoesNotContain(log.ToString().Split('\n'), l => l.StartsWith("Exception"));
            // This confirms that text output reached log, so an empty log cannot pass the
            // exception check.
            Assert.Contains("Text shown:", log.ToString());
        }

        [Fact]
        public void SafetyCapsStunsAndSilencesAndHoldsImmunity()
        {
            var m = Rig.Fresh();
            var p = m.P(1);
            Assert.True(Safety.Stun(p, 3f));
            // The requested 3 s stun ends at Time.time + MaxStun.
            Assert.Equal(Time.time + Safety.MaxStun, p.data.stunHandler.stunnedUntil, 3);
            Assert.True(Safety.Silence(p, 5f));
            Assert.Equal(Time.time + Safety.MaxSilence, p.data.silenceHandler.silencedUntil, 3);
            // This waits until 0.1 s before the stun immunity lapses, so both a new stun and a new
            // silence are refused. 0.2 s later a stun is accepted again.
            m.Wait(Safety.MaxStun + Safety.StunImmunity - 0.1f);
            Assert.False(Safety.Stun(p, 1f));
            Assert.False(Safety.Silence(p, 1f));
            m.Wait(0.2f);
            Assert.True(Safety.Stun(p, 1f));
            // The wait brings the total time up to MaxSilence + SilenceImmunity, the point where
            // silence is accepted again.
            m.Wait(Safety.MaxSilence + Safety.SilenceImmunity - Safety.MaxStun - Safety.StunImmunity);
            Assert.True(Safety.Silence(p, 1f));
            // After pickstart, a stun is accepted right after the previous one, without waiting
            // out its immunity.
            m.Run("pickstart");
            Assert.True(Safety.Stun(p, 1f));
        }

        [Fact]
        public void ATimedBuffUndoesOnExpiry()
        {
            var m = Rig.Fresh();
            var gun = m.P(0).data.weaponHandler.gun;
            // With the gun's damage at 1, the buff makes it 2 until about 1 s has passed, then it
            // drops back to 1.
            Do.BuffDmg(2, 1)(Of(m.P(0)));
            Assert.Equal(2f, gun.damage, 3);
            m.Wait(0.95f);
            Assert.Equal(2f, gun.damage, 3);
            m.Wait(0.1f);
            Assert.Equal(1f, gun.damage, 3);
        }

        [Fact]
        public void AnAfflictionTicksHalfItsDamageEachHalfSecondAndEndsWithItsVictim()
        {
            var m = Rig.Fresh();
            var victim = m.P(1);
            Afflict.Apply(victim, m.P(0), 10f, 3f, Color.red, true);
            // No damage by 0.45 s. The first 5 × Do.Power tick lands by 0.55 s, and the second by
            // 1.05 s.
            m.Wait(0.45f);
            Assert.Equal(100f, victim.data.health, 1);
            m.Wait(0.1f);
            Assert.Equal(100f - 5f * Do.Power, victim.data.health, 1);
            m.Wait(0.5f);
            Assert.Equal(100f - 10f * Do.Power, victim.data.health, 1);
            // Killing the victim removes its Afflict components.
            m.Run("hurt 1 1000");
            Assert.Empty(victim.GetComponents<Afflict>());
        }

        [Fact]
        public void OnlyTheMarksSourceGetsItsBonus()
        {
            var m = Rig.Fresh();
            var ally = PlayerManager.instance.Spawn(0, new Vector2(-12f, 0f));
            ally.data.Revive();
            Marks.Add(m.P(1), m.P(0), 5f, 0.5f);
            // The ally's hit deals a plain 10 (100 → 90). The hit from the mark's source, player
            // 0, adds 5 × Do.Power.
            m.Run($"hurt 1 10 {ally.playerID}");
            Assert.Equal(90f, m.P(1).data.health, 1);
            m.Run("hurt 1 10 0");
            Assert.Equal(80f - 5f * Do.Power, m.P(1).data.health, 1);
        }

        [Fact]
        public void AZoneTicksOnItsPeriodAndEndsUnlessCleared()
        {
            var m = Rig.Fresh();
            int ticks = 0, ends = 0;
            var zone = Zone.Spawn(m.P(0), Vector2.zero, 2f, 1f, 0.25f, Color.red);
            zone.Tick = z => ticks++;
            zone.OnEnd = z => ends++;
            // Ticks come at 0.25, 0.5 and 0.75 s, so only one has come by 0.3 s.
            m.Wait(0.3f);
            Assert.Equal(1, ticks);
            // Expiry is checked first, so the tick due at the end does not come.
            m.Wait(0.75f);
            Assert.Equal(3, ticks);
            Assert.Equal(1, ends);
            // The ended zone is destroyed and so compares equal to null.
            Assert.True(zone == null);
            var cleared = Zone.Spawn(m.P(0), Vector2.zero, 2f, 1f, 0.25f, Color.red);
            cleared.OnEnd = z => ends++;
            // Clearing with point removes the second zone without calling OnEnd, so ends stays at
            // 1.
            m.Run("point");
            m.Wait(1.2f);
            Assert.Equal(1, ends);
        }

        [Fact]
        public void RewindAndRecallGoBackToWhereHistorySawThePlayer()
        {
            var m = Rig.Fresh();
            var p = m.P(0);
            m.Wait(1f);
            m.Run("move 0 3 4");
            m.Wait(1f);
            m.Run("move 0 6 0");
            m.Run("hurt 0 50");
            // Recall goes back to where history saw the player about 1 s earlier, (3, 4). Health
            // goes from 50 to 70, so the second argument here gives back 20.
            Do.Recall(1, 20)(Of(p));
            Assert.Equal(new Vector2(3f, 4f), (Vector2)p.transform.position);
            Assert.Equal(70f, p.data.health, 1);
            // Rewinding 3 s reaches the player's starting position (-10, 0).
            Do.Rewind(3)(Of(p));
            Assert.Equal(new Vector2(-10f, 0f), (Vector2)p.transform.position);
        }
    }
}
