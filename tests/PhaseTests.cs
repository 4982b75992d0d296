/*
 * Checks what happens between phases. Legendary rerolls on draw, chaos kinds that change stats and
 * must revert them exactly, weather hazards, and cleanup at phase end that must remove zones,
 * halos, afflictions, buffs and stuns. Chaos phases start through the RPC_Start networking call,
 * and the "point" and "round" scripts end them. Numbers snapshots numeric fields so a revert can
 * be compared as one string.
 */
using System.Linq;
using System.Reflection;
using UnboundLib.Networking;
using UnityEngine;
using Xunit;

namespace AbsurdArsenal.Tests
{
    public class PhaseTests
    {
        static int Count<T>() where T : Component => Engine.All.Count(o => o.GetComponent<T>() != null);

        /// <summary>
        /// Only public instance float and int fields declared on each component's own type are
        /// read, because of DeclaredOnly. Local scale is appended so size changes count too.
        /// </summary>
        static string Numbers(Player p) => string.Join(",", new Component[] { p.data.weaponHandler.gun, p.data.stats, p.GetComponent<Gravity>() }
            .SelectMany(c => c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .Where(f => f.FieldType == typeof(float) || f.FieldType == typeof(int)).Select(f => f.Name + "=" + f.GetValue(c))))
            + "," + p.transform.localScale;

        [Fact]
        public void ADrawnLegendaryIsRerolledWhenTheRollSaysSoAndKeptOtherwise()
        {
            Rig.Fresh();
            var choice = CardChoice.instance;
            var all = choice.cards;
            var legend = all.First(c => Legends.Names.Contains(c.cardName));
            // The pool is narrowed to one legendary and one ordinary card. The finally block
            // restores it so later tests see the full list.
            choice.cards = new System.Collections.Generic.List<CardInfo> { legend, all.First(c => !Legends.Names.Contains(c.cardName)) };
            try
            {
                // The seed makes the 2000 draws repeatable. The kept count must fall between 300
                // and 700.
                Random.InitState(7);
                int kept = Enumerable.Range(0, 2000).Count(_ => choice.Draw() == legend.gameObject);
                // Unpatched, half the draws would be the legendary; each reroll keeps it 30% of the time.
                Assert.InRange(kept, 300, 700);
            }
            finally { choice.cards = all; }
        }

        [Theory]
        [InlineData(ChaosRounds.Kind.MoonGravity)]
        [InlineData(ChaosRounds.Kind.Chonky)]
        [InlineData(ChaosRounds.Kind.Tiny)]
        [InlineData(ChaosRounds.Kind.SpeedDemons)]
        [InlineData(ChaosRounds.Kind.BulletFrenzy)]
        [InlineData(ChaosRounds.Kind.BouncyBullets)]
        [InlineData(ChaosRounds.Kind.GiantBullets)]
        [InlineData(ChaosRounds.Kind.VampireNight)]
        [InlineData(ChaosRounds.Kind.Disco)]
        public void AChaosKindChangesStatsAndThePhaseEndRevertsThemExactly(ChaosRounds.Kind kind)
        {
            var m = Rig.Fresh();
            var before = Numbers(m.P(0));
            NetworkingManager.RPC(typeof(ChaosRounds), nameof(ChaosRounds.RPC_Start), (int)kind, 5);
            Assert.Equal(kind, ChaosRounds.Current);
            // The chaos kind must change the snapshot and add exactly one Weather. "point" must
            // restore the snapshot exactly, remove the Weather and clear Current.
            Assert.NotEqual(before, Numbers(m.P(0)));
            Assert.Equal(1, Count<Weather>());
            m.Run("point");
            Assert.Equal(before, Numbers(m.P(0)));
            Assert.Equal(0, Count<Weather>());
            Assert.Null(ChaosRounds.Current);
        }

        [Fact]
        public void MeteorsHurtWhoStandsUnderThemAndTheTornadoShoves()
        {
            var m = Rig.Fresh();
            NetworkingManager.RPC(typeof(ChaosRounds), nameof(ChaosRounds.RPC_Start), (int)ChaosRounds.Kind.MeteorWeather, 5);
            m.Wait(2.7f);
            // Sides == 3 singles out the meteor marker. Single throws if there is not exactly one
            // after 2.7 s.
            var marker = Engine.All.Select(o => o.GetComponent<Zone>()).Single(z => z != null && z.Sides == 3);
            m.P(1).transform.position = marker.Pos;
            m.Wait(1.2f);
            // Standing under it for 1.2 s costs 22 of 100 health, and the hit also moves the
            // player off the marker.
            Assert.Equal(78f, m.P(1).data.health, 1);
            Assert.NotEqual(marker.Pos, (Vector2)m.P(1).transform.position);
            // Ending the meteor phase first leaves the tornado's zone as the only Zone, which
            // Single depends on.
            m.Run("point");
            NetworkingManager.RPC(typeof(ChaosRounds), nameof(ChaosRounds.RPC_Start), (int)ChaosRounds.Kind.TornadoWeather, 5);
            var tornado = Engine.All.Select(o => o.GetComponent<Zone>()).Single(z => z != null);
            m.Wait(0.1f);
            m.P(0).transform.position = tornado.Pos;
            m.Wait(0.3f);
            Assert.True(m.P(0).push.magnitude > 1f);
        }

        [Fact]
        public void PhaseEndsClearWhatTheBattleLeftAndMayRepeat()
        {
            var m = Rig.Fresh();
            m.Run("battle");
            var p = m.P(1);
            NetworkingManager.RPC(typeof(ChaosRounds), nameof(ChaosRounds.RPC_Start), (int)ChaosRounds.Kind.SpeedDemons, 5);
            Afflict.Apply(p, m.P(0), 10f, 5f, Color.red, true);
            Marks.Add(p, m.P(0), 5f, 1f);
            Safety.Stun(p, 0.1f);
            Halo.Attach(p, Color.red, 5f, 1.4f, 4, true, 3f);
            Zone.Spawn(m.P(0), Vector2.zero, 2f, 5f, 0.5f, Color.red);
            float n = 1f;
            // This buff's removal adds another buff while cleanup runs. n returning to 1 (from 1 x
            // 2 x 3 = 6) shows both removals ran.
            Buffs.Add(9999f, () => n *= 2f, () => { n /= 2f; Buffs.Add(9999f, () => { }, () => { }); });
            Buffs.Add(9999f, () => n *= 3f, () => n /= 3f);
            m.Run("point");
            m.Run("round");
            Assert.Equal(0, Count<Zone>() + Count<Halo>() + Count<Weather>() + p.GetComponents<Afflict>().Length);
            // Movement speed must be back to 1 after SpeedDemons ends.
            Assert.Equal(1f, p.data.stats.movementSpeed, 4);
            Assert.Equal(1f, n);
            m.Run("hurt 1 10 0");
            // Exactly 90 after a 10 hit shows no mark bonus survived the phase end.
            Assert.Equal(90f, p.data.health, 1);
            // The earlier stun's return value is ignored. After cleanup, Stun must return true.
            Assert.True(Safety.Stun(p, 0.1f));
        }

        [Fact]
        public void ADeathFiresTheBurstOnce()
        {
            var m = Rig.Fresh();
            m.Run("hurt 1 1000");
            Vector2 at = m.P(1).transform.position;
            // Only flashes within 0.1 of the death point are counted, so other flashes in the
            // scene are ignored.
            int Flashes() => Engine.All.Count(o => o.name == "ARSNL_Flash" && Vector2.Distance(o.transform.position, at) < 0.1f);
            int burst = Flashes();
            Assert.True(burst > 0);
            m.Wait(0.1f);
            // No new flashes 0.1 s later means the burst fired once. All of them are gone after
            // another second.
            Assert.Equal(burst, Flashes());
            m.Wait(1f);
            Assert.Equal(0, Flashes());
        }
    }
}
