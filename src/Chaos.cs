/*
 * Picks a chaos kind for the round on the master or offline client, with probability Chance, and
 * broadcasts the kind and a random seed through an Unbound RPC so every client applies the same
 * round. RPC_Start applies per-player stat changes as Buffs whose undo closures restore them,
 * starts any seeded environmental hazard, then starts scene-wide Weather particles tinted with the
 * kind's color. Hazards are built from neutral Zones anchored to any player: every client draws
 * them, but only the host deals damage and shoves. Weather keeps spawning particles each frame
 * until End destroys it and clears Current.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Photon.Pun;
using UnboundLib;
using UnboundLib.Networking;
using UnityEngine;

namespace AbsurdArsenal
{
    /// <summary>
    /// 40% of rounds are weird ones — gravity fights, tiny people, bullet madness,
    /// and an environment that wants you dead: meteors, a tornado, a disco floor.
    /// The roll happens in Roll on the master (or offline), which sends the pick and
    /// a seed to everyone through RPC_Start, so offline solo rounds work exactly like
    /// online ones.
    /// </summary>
    public static class ChaosRounds
    {
        /// <summary>
        /// The integer value of each member travels over the RPC and indexes Colors, so the two
        /// lists must stay the same length and in the same order; a new kind needs its color
        /// appended in the matching position.
        /// </summary>
        public enum Kind
        {
            MoonGravity, Chonky, Tiny, SpeedDemons, BulletFrenzy, BouncyBullets,
            GiantBullets, VampireNight,
            MeteorWeather, TornadoWeather, Disco,
        }

        /// <summary>
        /// Each Roll picks a kind with this probability; otherwise it sends -1 and RPC_Start
        /// ignores the round.
        /// </summary>
        public const float Chance = 0.4f;

        // one color per kind, for the start flash and the weather tint
        private static readonly Color[] Colors =
        {
            new Color(0.6f, 0.8f, 1f), new Color(1f, 0.5f, 0.8f), new Color(0.5f, 1f, 0.8f),
            new Color(0.2f, 1f, 1f), new Color(1f, 0.9f, 0.2f), new Color(0.4f, 1f, 0.3f),
            new Color(1f, 0.55f, 0.1f), new Color(0.75f, 0.05f, 0.15f), new Color(1f, 0.3f, 0.1f),
            new Color(0.9f, 0.95f, 1f),
            Color.magenta,
        };

        /// <summary>
        /// Null outside a chaos round; RPC_Start sets it on every client that receives the pick,
        /// while Roll and Weather.End clear it.
        /// </summary>
        internal static Kind? Current;

        internal static void Roll()
        {
            // Cleared on every client before the master check, so clients that return early also
            // start the round with no kind.
            Current = null;
            try
            {
                if (!Photon.Pun.PhotonNetwork.IsMasterClient && !Photon.Pun.PhotonNetwork.OfflineMode) return;
                var rng = new System.Random();
                // Example: NextDouble 0.25 is below 0.4, so Next(11) yields 0 to 10; NextDouble
                // 0.7 yields -1, a normal round.
                var kind = rng.NextDouble() < Chance ? rng.Next(Enum.GetValues(typeof(Kind)).Length) : -1;
                // The seed comes from the same generator, and each hazard seeds its own
                // System.Random with it, so clients draw the same random sequence.
                NetworkingManager.RPC(typeof(ChaosRounds), nameof(RPC_Start), kind, rng.Next());
            }
            catch (Exception e) { Debug.LogException(e); }
        }

        [UnboundRPC]
        public static void RPC_Start(int kind, int seed)
        {
            // A negative kind marks a normal round, and nothing applies without a PlayerManager.
            if (kind < 0 || PlayerManager.instance == null) return;
            try
            {
                // The cast is unchecked: an out-of-range value would reach Apply and the Colors
                // lookup unchanged.
                var k = (Kind)kind;
                Apply(k, seed);
                // Colors[kind] relies on kind lying inside the enum's range, which Roll
                // guarantees. Begin ends any earlier weather, which clears Current, so Current is
                // set after it.
                Weather.Begin(k, Colors[kind]);
                Current = k;
            }
            catch (Exception e) { Debug.LogException(e); }
        }

        // every player that is currently in the game
        private static IEnumerable<Player> Everyone()
        {
            // Copied to a list when called, so only players playing at this moment get the round's
            // buffs.
            return PlayerManager.instance.players.Where(p => p != null && p.data.isPlaying).ToList();
        }

        /// <summary>Applies the round's stat overrides to every playing player, then starts its hazard.</summary>
        private static void Apply(Kind k, int seed)
        {
            foreach (var p in Everyone())
            {
                // The closures below capture these references, so each undo reverts the same stats
                // and gun it changed.
                var s = p.data.stats;
                var g = p.data.weaponHandler.gun;
                var grav = p.GetComponent<Gravity>();
                switch (k)
                {
                    case Kind.MoonGravity:
                        // The Gravity component may be missing, so that half is skipped, while the
                        // gun's gravity always changes; both multiply on apply and divide by the
                        // same factor on undo.
                        if (grav != null) Buffs.Add(9999f, () => grav.gravityForce *= 0.45f, () => grav.gravityForce /= 0.45f);
                        Buffs.Add(9999f, () => g.gravity *= 0.3f, () => g.gravity /= 0.3f);
                        break;
                    case Kind.Chonky:
                        // Body.Refresh runs after both the change and its undo, so it always reads
                        // the multiplier as it now stands.
                        Buffs.Add(9999f, () => { s.sizeMultiplier *= 1.45f; Body.Refresh(s); }, () => { s.sizeMultiplier /= 1.45f; Body.Refresh(s); });
                        break;
                    case Kind.Tiny:
                        Buffs.Add(9999f, () => { s.sizeMultiplier *= 0.6f; Body.Refresh(s); }, () => { s.sizeMultiplier /= 0.6f; Body.Refresh(s); });
                        break;
                    case Kind.SpeedDemons:
                        Buffs.Add(9999f, () => { s.movementSpeed *= 1.6f; s.jump *= 1.2f; }, () => { s.movementSpeed /= 1.6f; s.jump /= 1.2f; });
                        break;
                    case Kind.BulletFrenzy:
                        Buffs.Add(9999f, () => g.attackSpeed *= 0.45f, () => g.attackSpeed /= 0.45f);
                        break;
                    case Kind.BouncyBullets:
                        // Additive changes are undone by subtracting the same amount rather than
                        // by division.
                        Buffs.Add(9999f, () => g.reflects += 4, () => g.reflects -= 4);
                        break;
                    case Kind.GiantBullets:
                        Buffs.Add(9999f, () => g.size += 1.5f, () => g.size -= 1.5f);
                        break;
                    case Kind.VampireNight:
                        Buffs.Add(9999f, () => s.lifeSteal += 0.6f, () => s.lifeSteal -= 0.6f);
                        break;
                    // Disco is the only kind that both changes a stat and starts a hazard below.
                    case Kind.Disco:
                        Buffs.Add(9999f, () => g.attackSpeed *= 0.8f, () => g.attackSpeed /= 0.8f);
                        break;
                }
            }
            // Hazards start once per round after the loop, not once per player; the two weather
            // kinds have no switch case, so they change no stats.
            if (k == Kind.MeteorWeather) Hazards.Meteors(seed);
            if (k == Kind.TornadoWeather) Hazards.Tornado(seed);
            if (k == Kind.Disco) Hazards.Disco(seed);
        }
    }


    internal static class Hazards
    {
        // the master (or solo, offline) deals the hazards' damage and owns their zones;
        // every client draws them from the shared seed
        private static bool Host => PhotonNetwork.IsMasterClient || PhotonNetwork.OfflineMode;

        // zones only need some player as an anchor
        private static Player Anchor() => PlayerManager.instance.players.FirstOrDefault(p => p != null);

        /// <summary>
        /// The explosion effect plays on every client, but damage and push are dealt only by the
        /// host, to living players within radius who pass Do.Clear from the impact point.
        /// </summary>
        private static void HurtAnyone(Vector2 at, float radius, float dmg, float push)
        {
            Fx.Explosion(at, radius, new Color(1f, 0.35f, 0.1f));
            if (!Host) return;
            foreach (var p in PlayerManager.instance.players.Where(x => x != null && Do.Alive(x)
                     && Vector2.Distance(x.transform.position, at) <= radius && Do.Clear(at, x.transform.position)).ToList())
            {
                var away = ((Vector2)p.transform.position - at).normalized;
                // A player exactly at the impact point gets a zero direction from normalized, so
                // straight up is used and the hit and push still have a direction.
                if (away == Vector2.zero) away = Vector2.up;
                // Caps each hit at the player's maxHealth times MaxHitShare; with maxHealth 100
                // the damage is the lesser of 22 and 100 × MaxHitShare.
                var d = Mathf.Min(dmg, p.data.maxHealth * Safety.MaxHitShare);   // chaos never downs alone
                // The direction scaled by the capped damage is passed as the damage vector.
                p.data.healthHandler.CallTakeDamage(away * d, p.transform.position, null, null, true);
                if (push > 0f) Do.Shove(p, away * push);
            }
        }

        /// <summary>
        /// Returns null when no player exists to anchor the zone, so every caller checks before
        /// use. Marking the zone Mine only on the host lets Tick handlers that check Mine act once.
        /// </summary>
        private static Zone Neutral(Vector2 at, float radius, float seconds, float period, Color color)
        {
            var anchor = Anchor();
            if (anchor == null) return null;
            var z = Zone.Spawn(anchor, at, radius, seconds, period, color, false);
            z.Mine = Host;
            return z;
        }

        // a shower of red triangle markers; each one is its own neutral zone and
        // strikes with a bolt from above when it ends
        public static void Meteors(int seed)
        {
            var rng = new System.Random(seed);
            // A tiny hidden zone that only serves as a timer: its ring and glow are switched off,
            // and its Tick spawns one meteor marker each time it fires.
            var board = Neutral(Vector2.zero, 0.1f, 9999f, 2.6f, Color.red);
            if (board == null) return;
            board.ShowRing = false;
            if (board.Glow != null) { board.Glow.Rate = 0f; board.Glow.GlowAlpha = 0f; }
            board.Tick = b =>
            {
                var cam = Camera.main;
                // Returning before any NextDouble call leaves this client's seeded sequence
                // unadvanced.
                if (cam == null) return;
                // Markers land between 8% and 92% of the viewport width and 20% to 85% of its
                // height, 10 units in front of the camera, so positions follow each client's own
                // camera.
                var at = (Vector2)cam.ViewportToWorldPoint(new Vector3(0.08f + 0.84f * (float)rng.NextDouble(), 0.2f + 0.65f * (float)rng.NextDouble(), 10f));
                var m = Neutral(at, 3f, 1.1f, 0f, Color.red);
                if (m == null) return;
                m.Sides = 3;
                m.Star = true;
                m.Spin = 3f;
                // The marker shrinks from 4.8 to 3 over its 1.1-second life; at Age 0.55 the
                // radius is 3.9.
                m.Frame = z => z.Radius = Mathf.Lerp(3f * 1.6f, 3f, z.Age / 1.1f);
                m.OnEnd = z =>
                {
                    // The bolt falls from 30 units above, and the blast radius of 3 matches the
                    // marker's final size.
                    Bolt.Spawn(at + Vector2.up * 30f, at, new Color(1f, 0.45f, 0.1f), 0.7f, 0f, 0.15f);
                    HurtAnyone(at, 3f, 22f, 25f);
                };
            };
        }

        // a drifting wind zone that shoves anyone inside it
        public static void Tornado(int seed)
        {
            var rng = new System.Random(seed);
            var cam = Camera.main;
            var start = cam != null ? (Vector2)cam.ViewportToWorldPoint(new Vector3(0.5f, 0.5f, 10f)) : Vector2.zero;
            var wind = new Color(0.9f, 0.95f, 1f);
            var z = Neutral(start, 3f, 9999f, 0.25f, wind);
            if (z == null) return;
            z.Sides = 6;
            z.Star = true;
            z.Spin = 14f;
            var heading = new Vector2((float)(rng.NextDouble() * 2 - 1), (float)(rng.NextDouble() * 2 - 1)).normalized;
            z.Frame = zz =>
            {
                var c = Camera.main;
                if (c == null) return;
                var vp = c.WorldToViewportPoint(zz.Pos);
                // Leaving the middle 80% of the viewport reverses the heading, damps it by 0.9 and
                // adds 0.2 back toward the center; heading.x 0.8 at vp.x 0.95 becomes -0.72 - 0.2
                // = -0.92.
                if (vp.x < 0.1f || vp.x > 0.9f) heading.x = -heading.x * 0.9f + (vp.x < 0.5f ? 0.2f : -0.2f);
                if (vp.y < 0.15f || vp.y > 0.85f) heading.y = -heading.y * 0.9f + (vp.y < 0.5f ? 0.2f : -0.2f);
                // A small sinusoidal wander, then normalization, so the move below stays at 5
                // units per second.
                heading = (heading + new Vector2(Mathf.Sin(Time.time * 0.7f), Mathf.Cos(Time.time * 0.5f)) * 0.01f).normalized;
                zz.transform.position = zz.Pos + heading * 5f * Time.deltaTime;
                // The sparks use UnityEngine.Random rather than the seed, so they differ per
                // client and are only visual.
                for (var i = 0; i < 4; i++)
                {
                    var a = UnityEngine.Random.Range(0f, Mathf.PI * 2f);
                    var r = new Vector2(Mathf.Cos(a), Mathf.Sin(a) * 1.7f) * 3f * UnityEngine.Random.Range(0.3f, 1f);
                    Fx.Spark(zz.Pos + r, new Vector2(-r.y, r.x).normalized * 9f + Vector2.up * 3f, 0.35f, 0.22f, wind);
                }
            };
            z.Tick = zz =>
            {
                // Only the host's zone shoves, so each push happens once across all clients.
                if (!zz.Mine) return;
                foreach (var p in PlayerManager.instance.players.Where(x => x != null && Do.Alive(x)
                         && Vector2.Distance(x.transform.position, zz.Pos) <= 3.2f).ToList())
                    Do.Shove(p, new Vector2(UnityEngine.Random.Range(-1f, 1f), 1.4f).normalized * 14f);
            };
        }

        // disco floor: random little confetti bursts across the screen, tint from Weather
        public static void Disco(int seed)
        {
            var rng = new System.Random(seed);
            var z = Neutral(Vector2.zero, 0.1f, 9999f, 1.2f, Color.magenta);
            if (z == null) return;
            z.ShowRing = false;
            if (z.Glow != null) { z.Glow.Rate = 0f; z.Glow.GlowAlpha = 0f; }
            z.Tick = zz =>
            {
                var cam = Camera.main;
                if (cam == null) return;
                // Positions and hues come from the seeded generator, three bursts per tick.
                for (var i = 0; i < 3; i++)
                {
                    var at = (Vector2)cam.ViewportToWorldPoint(new Vector3((float)rng.NextDouble(), 0.3f + 0.6f * (float)rng.NextDouble(), 10f));
                    var col = Color.HSVToRGB((float)rng.NextDouble(), 0.9f, 1f);
                    Fx.Flash(at, 3f, col, 0.3f, false);
                    Fx.Burst(at, 18, 8f, col, 0.6f, 0.3f);
                }
            };
        }
    }


    /// <summary>
    /// The world's own weather while a chaos round is on. It lives scene-wide
    /// rather than per zone. Just a tint: particle motes plus a screen wash and a
    /// ring when the round starts.
    /// </summary>
    internal sealed class Weather : MonoBehaviour
    {
        /// <summary>
        /// The one active Weather; Begin replaces it.
        /// </summary>
        private static Weather live;
        private ChaosRounds.Kind kind;
        private Color color;
        /// <summary>
        /// Carries fractional particle counts between frames.
        /// </summary>
        private float budget;

        public static void Begin(ChaosRounds.Kind k, Color c)
        {
            End();
            // Particles spawn from this object's Update until End destroys it.
            live = new GameObject("ARSNL_Weather").AddComponent<Weather>();
            live.kind = k;
            live.color = c;
            var cam = Camera.main;
            if (cam != null)
            {
                var at = (Vector2)cam.ViewportToWorldPoint(new Vector3(0.5f, 0.5f, 10f));
                // The wash always uses alpha 0.55, whatever alpha the passed color has.
                Fx.Flash(at, 60f, new Color(c.r, c.g, c.b, 0.55f), 0.9f, false);  // screen wash
                Ring.Spawn(at, 35f, c, false);
                for (var i = 0; i < 80; i++)                                       // pre-fill so it's raining from frame 0
                    Fx.Glow(cam.ViewportToWorldPoint(new Vector3(UnityEngine.Random.value, UnityEngine.Random.value, 10f)),
                        UnityEngine.Random.insideUnitCircle * 3f, UnityEngine.Random.Range(0.6f, 1.4f), UnityEngine.Random.Range(0.3f, 0.7f), c);
            }
        }

        public static void End()
        {
            // Destroy takes effect at the end of the frame, but live is cleared at once, so Begin
            // can assign the new instance right away.
            if (live != null) Destroy(live.gameObject);
            live = null;
            ChaosRounds.Current = null;
        }

        private static float R(float a, float b) => UnityEngine.Random.Range(a, b);

        private void Update()
        {
            var cam = Camera.main;
            if (cam == null) return;
            // Adds 30 particles per second; at deltaTime 0.016 about one spawns every third frame.
            // The cap of 10 keeps the rest, so a 1-second hitch spawns 10 and carries 20 to later
            // frames.
            budget += 30f * Time.deltaTime;
            var count = Mathf.Min(10, (int)budget);
            budget -= count;
            for (var i = 0; i < count; i++)
            {
                // The range runs 5% past each screen edge, so particles also drift in from off
                // screen.
                var p = (Vector2)cam.ViewportToWorldPoint(new Vector3(R(-0.05f, 1.05f), R(-0.05f, 1.05f), 10f));
                switch (kind)
                {
                    case ChaosRounds.Kind.MoonGravity: Fx.Glow(p, new Vector2(R(-0.2f, 0.2f), R(0.3f, 1f)), R(1.5f, 2.5f), R(0.1f, 0.2f), color); break;
                    case ChaosRounds.Kind.SpeedDemons: Fx.Spark(p, new Vector2(R(25f, 40f), 0f), R(0.2f, 0.4f), R(0.1f, 0.2f), color); break;
                    case ChaosRounds.Kind.BulletFrenzy: Fx.Spark(p, UnityEngine.Random.insideUnitCircle * 4f, 0.3f, 0.15f, color); break;
                    case ChaosRounds.Kind.VampireNight: Fx.Spark(p, Vector2.down * R(2f, 5f), R(0.5f, 1f), R(0.12f, 0.22f), color); break;
                    case ChaosRounds.Kind.MeteorWeather: Fx.Rise(p, new Vector2(R(-0.5f, 0.5f), R(0.5f, 1.5f)), R(0.8f, 1.4f), R(0.12f, 0.25f), color); break;
                    case ChaosRounds.Kind.TornadoWeather: Fx.Spark(p, new Vector2(R(10f, 18f), R(-2f, 2f)), R(0.3f, 0.6f), R(0.1f, 0.18f), color); break;
                    case ChaosRounds.Kind.Disco: Fx.Glow(p, Vector2.zero, R(0.3f, 0.7f), R(0.2f, 0.4f), Color.HSVToRGB(R(0f, 1f), 0.9f, 1f)); break;
                    // Chonky, Tiny, BouncyBullets and GiantBullets fall here with plain glows.
                    default: Fx.Glow(p, UnityEngine.Random.insideUnitCircle, R(0.8f, 1.6f), R(0.15f, 0.3f), color); break;
                }
            }
        }
    }


    /// <summary>Everything a proc needs about one player, captured once and reused.</summary>
    public sealed class Ctx
    {
        public Player P;
        public CharacterData D;
        public HealthHandler H;
        public Gun G;
        public GunAmmo A;
        public Block B;
        public CharacterStatModifiers S;
        public Gravity Gr;

        /// <summary>
        /// Reads the player's live transform on every access rather than a captured position.
        /// </summary>
        public Vector2 Pos => P.transform.position;

        public bool Mine;
        public System.Random R;

        /// <summary>The targeted player, if any; At falls back to Pos without one.</summary>
        public Player T;

        /// <summary>
        /// Without a target this is the player's own position.
        /// </summary>
        public Vector2 At => T != null ? (Vector2)T.transform.position : Pos;
    }
}
