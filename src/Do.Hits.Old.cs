/*
 * Builds the on-hit, aimed, zone and novelty acts of Do as Act closures over a Ctx, on top of
 * shared helpers for finding living foes, scaled damage and area blasts. Rings and bolts are
 * spawned wherever an act runs. Damage and knockback are gated on c.Mine, while status changes on
 * other players are either gated on the target's view IsMine or applied wherever the act runs.
 * Delayed strikes go through Warn, which shrinks a Zone's radius over time and fires the landing
 * callback from OnEnd. Lingering effects hang their per-tick work on a Zone's Tick.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnboundLib;

namespace AbsurdArsenal
{
    public static partial class Do
    {
        // ---- shared plumbing -------------------------------------------------

        internal static bool Alive(Player p) => p != null && p.data.isPlaying && !p.data.dead;

        /// <summary>
        /// Returns a new list of living players on other teams whose distance to pos is at most
        /// radius, or an empty list when no PlayerManager exists. The bound is inclusive, so a foe
        /// exactly radius away counts. ToList materialises it, so callers can loop over it while
        /// Hurt or Kick acts on those players.
        /// </summary>
        internal static List<Player> FoesNear(int team, Vector2 pos, float radius) =>
            PlayerManager.instance == null
                ? new List<Player>()
                : PlayerManager.instance.players.Where(p => p != null && p.teamID != team && Alive(p) && Vector2.Distance(p.transform.position, pos) <= radius).ToList();

        /// <summary>
        /// Damage lands on whoever owns the body. Source is the caster so kills
        /// still pay out and the credit stays right.
        /// </summary>
        internal static void Hurt(Player victim, float amount, Player source, Vector2? from = null)
        {
            // Dead or non-playing victims and non-positive amounts do nothing. A positive amount
            // is then scaled by Power, so 20 becomes 30 at the 1.5 setting.
            if (!Alive(victim) || amount <= 0f) return;
            amount *= Power;
            // The damage direction points from the given position to the victim, or straight up
            // when none is given. A victim standing exactly on from gives a zero vector, which the
            // next check replaces with up so the damage vector never vanishes.
            var d = from != null ? ((Vector2)victim.transform.position - from.Value).normalized : Vector2.up;
            if (d == Vector2.zero) d = Vector2.up;
            // Quiet is raised only for the duration of the damage call and lowered in finally, so
            // it returns to its prior value even if CallTakeDamage throws.
            Quiet++;
            try { victim.data.healthHandler.CallTakeDamage(d * amount, victim.transform.position, null, source, true); }
            finally { Quiet--; }
        }

        // A beam is a straight line, so the laser has to test the segment, not
        // the point, or it misses everyone it passes over.
        private static float SegmentDistance(Vector2 p, Vector2 a, Vector2 b)
        {
            var ab = b - a;
            // Projects p onto the segment. t is the fraction along a→b of the closest point,
            // clamped to 0..1 so points past either end measure to that endpoint. The Max guard
            // keeps a zero-length segment from dividing by zero. For a=(0,0), b=(10,0), p=(5,1), t
            // is 0.5 and the distance is 1; for p=(12,0), t clamps to 1 and the distance is 2.
            float t = Mathf.Clamp01(Vector2.Dot(p - a, ab) / Mathf.Max(ab.sqrMagnitude, 0.0001f));
            return Vector2.Distance(p, a + ab * t);
        }

        // Everyone draws it; only the caster's client deals the damage and the push.
        internal static void Blast(Player source, bool mine, Vector2 at, float damage, float radius, Color color, float push = 1f)
        {
            // Both rings are drawn on every client: the outer one at the blast radius and a white
            // one at 55% of it.
            Ring.Spawn(at, radius, color);
            Ring.Spawn(at, radius * 0.55f, Color.white);
            if (!mine) return;
            // Each foe within radius takes damage directed away from the centre, then an outward
            // push of radius×2×push, which Kick multiplies by ForceScale. Radius 4 with push 1
            // gives 8, an impulse of 800. A foe exactly at the centre normalises to zero and gets
            // no push.
            foreach (var t in FoesNear(source.teamID, at, radius))
            {
                Hurt(t, damage, source, at);
                if (push > 0f) Kick(t.data.healthHandler, ((Vector2)t.transform.position - at).normalized * radius * 2f * push);
            }
        }

        // ---- points in the world -------------------------------------------
        // Asymmetric stuff: the cast tells everyone where, then lands.

        private static void Warn(Ctx c, Vector2 at, float radius, float delay, Color color, Action then)
        {
            // The warning zone starts at 1.6 times the final radius and shrinks linearly to it as
            // Age reaches delay, and Lerp clamps past that, so radius 2.5 begins at 4. When the
            // zone's OnEnd fires, then runs, and that is where each delayed strike lands.
            var z = Zone.Spawn(c.P, at, radius, delay, 0f, color);
            z.Frame = z2 => z2.Radius = Mathf.Lerp(radius * 1.6f, radius, z2.Age / delay);
            z.OnEnd = z2 => then();
        }

        private static Vector2 Aim(Ctx c)
        {
            // A zero aim normalises to zero, so it falls back to the right; projectiles and the
            // laser then still get a direction.
            var d = ((Vector2)c.D.aimDirection).normalized;
            return d == Vector2.zero ? Vector2.right : d;
        }

        // ---- on hit ----------------------------------------------------------

        /// <summary>Burns whoever took the hit.</summary>
        public static Act Burn(double dps, double s) => c =>
        {
            // The doubles are narrowed to float and c.Mine is passed through to Afflict. Burn,
            // Poison, Wither and Bleed differ only in the colour argument.
            if (Alive(c.T)) Afflict.Apply(c.T, c.P, (float)dps, (float)s, Shapes.Fire, c.Mine);
        };

        /// <summary>Poisons whoever took the hit.</summary>
        public static Act Poison(double dps, double s) => c =>
        {
            if (Alive(c.T)) Afflict.Apply(c.T, c.P, (float)dps, (float)s, Shapes.Toxic, c.Mine);
        };

        /// <summary>Withers whoever took the hit.</summary>
        public static Act Wither(double dps, double s) => c =>
        {
            if (Alive(c.T)) Afflict.Apply(c.T, c.P, (float)dps, (float)s, new Color(0.15f, 0.1f, 0.2f), c.Mine);
        };

        /// <summary>Bleeds whoever took the hit.</summary>
        public static Act Bleed(double dps, double s) => c =>
        {
            if (Alive(c.T)) Afflict.Apply(c.T, c.P, (float)dps, (float)s, Shapes.Blood, c.Mine);
        };

        public static Act Chill(double amount) => c =>
        {
            // The slow and the ring are applied on every client that runs the act, with no c.Mine
            // check.
            if (!Alive(c.T)) return;
            Ring.Spawn(c.T.transform.position, 2.4f, Shapes.Ice);
            c.T.data.stats.RPCA_AddSlow((float)amount);
        };

        /// <summary>
        /// Stuns c.T for s seconds; like Chill, this is not gated on c.Mine.
        /// </summary>
        public static Act Freeze(double s) => c =>
        {
            if (!Alive(c.T)) return;
            Ring.Spawn(c.T.transform.position, 3f, Shapes.Ice);
            Ring.Spawn(c.T.transform.position, 1.6f, Color.white);
            c.T.data.stunHandler.AddStun((float)s);
        };

        /// <summary>
        /// Silences c.T for s seconds on every client running the act.
        /// </summary>
        public static Act Hex(double s) => c =>
        {
            if (!Alive(c.T)) return;
            Ring.Spawn(c.T.transform.position, 2.4f, Shapes.Void);
            c.T.data.silenceHandler.RPCA_AddSilence((float)s);
        };

        /// <summary>Puts a bounty on whoever took the hit. Everyone hitting them after that
        /// is worth <c>extra</c> damage, from anyone.</summary>
        public static Act MarkT(double extra, double s) => c =>
        {
            // The act takes extra before seconds, but Marks.Add receives seconds before extra;
            // keep that order when editing either side.
            if (!Alive(c.T)) return;
            Ring.Spawn(c.T.transform.position, 2.8f, Color.red);
            Marks.Add(c.T, c.P, (float)s, (float)extra);
        };

        /// <summary>
        /// The stats object and the multiplier are captured at cast time, and the paired lambdas
        /// multiply and then divide by the same x. Because the change is multiplicative,
        /// overlapping casts unwind in any order: two casts at 0.5 take size to 0.25, and the two
        /// divisions bring it back to 1.
        /// </summary>
        public static Act ShrinkT(double m, double s) => c =>
        {
            if (!Alive(c.T)) return;
            var st = c.T.data.stats; var x = (float)m;
            Ring.Spawn(c.T.transform.position, 2.2f, Color.magenta);
            Buffs.Add((float)s, () => { st.sizeMultiplier *= x; Body.Refresh(st); }, () => { st.sizeMultiplier /= x; Body.Refresh(st); });
        };

        /// <summary>
        /// Scales the gun damage of c.T by m with the same multiply-then-divide pair.
        /// </summary>
        public static Act WeakenT(double m, double s) => c =>
        {
            if (!Alive(c.T)) return;
            var g = c.T.data.weaponHandler.gun; var x = (float)m;
            Ring.Spawn(c.T.transform.position, 2.2f, Shapes.Void);
            Buffs.Add((float)s, () => g.damage *= x, () => g.damage /= x);
        };

        /// <summary>
        /// Scales movement speed of c.T the same way; an m below 1 slows.
        /// </summary>
        public static Act SlowT(double m, double s) => c =>
        {
            if (!Alive(c.T)) return;
            var st = c.T.data.stats; var x = (float)m;
            Ring.Spawn(c.T.transform.position, 2.2f, Shapes.Ice);
            Buffs.Add((float)s, () => st.movementSpeed *= x, () => st.movementSpeed /= x);
        };

        /// <summary>
        /// Moves speed from c.T to the caster. With m 1.3, the caster's speed is multiplied by 1.3
        /// and the target's divided by it, and the second lambda reverses both.
        /// </summary>
        public static Act Steal(double m, double s) => c =>
        {
            if (!Alive(c.T)) return;
            Bolt.Spawn(c.T.transform.position, c.Pos, Color.green, 0.15f, 0.4f, 0.25f);
            var mine = c.S; var theirs = c.T.data.stats; var x = (float)m;
            Buffs.Add((float)s, () => { mine.movementSpeed *= x; theirs.movementSpeed /= x; }, () => { mine.movementSpeed /= x; theirs.movementSpeed *= x; });
        };

        /// <summary>
        /// Heals c.T, not the caster, wherever the act runs.
        /// </summary>
        public static Act HealT(double amount) => c =>
        {
            if (!Alive(c.T)) return;
            Ring.Spawn(c.T.transform.position, 1.8f, Shapes.Heal);
            c.T.data.healthHandler.Heal((float)amount);
        };

        /// <summary>
        /// Runs the acts in order with the same context, so later acts see what earlier ones
        /// changed.
        /// </summary>
        public static Act Combo(params Act[] acts) => c => { foreach (var a in acts) a(c); };

        public static Act Leech(double dmg) => c =>
        {
            if (!Alive(c.T)) return;
            Bolt.Spawn(c.T.transform.position, c.Pos, Shapes.Blood, 0.18f, 0.5f, 0.25f);
            // Damage goes through Hurt only on the caster's client and is scaled by Power, while
            // the heal on c.H uses the raw amount with no gate: dmg 10 deals 15 and heals 10.
            if (c.Mine) Hurt(c.T, (float)dmg, c.P);
            c.H.Heal((float)dmg);
        };

        public static Act Zap(double dmg, int jumps) => c =>
        {
            if (!Alive(c.T)) return;
            var hit = new HashSet<Player>();
            var from = c.Pos; Player next = c.T; float d = (float)dmg;
            // Makes up to jumps+1 hits, because the loop includes jumps. Each bounce starts at the
            // last victim, damage drops 15%, and the next victim is the nearest living foe within
            // 12 not yet in hit. With dmg 20 and jumps 2, the hits are 20, 17 and 14.45 before
            // Power; the chain stops early when no unhit foe is in range.
            for (int i = 0; i <= jumps && next != null; i++)
            {
                Bolt.Spawn(from, next.transform.position, Shapes.Volt, 0.22f, 1.1f, 0.25f);
                if (c.Mine) Hurt(next, d, c.P, from);
                hit.Add(next);
                from = next.transform.position;
                d *= 0.85f;
                var spot = from;
                next = FoesNear(c.P.teamID, from, 12f).Where(p => !hit.Contains(p)).OrderBy(p => Vector2.Distance(p.transform.position, spot)).FirstOrDefault();
            }
        };

        public static Act Thunder(double dmg) => c =>
        {
            if (!Alive(c.T)) return;
            var at = (Vector2)c.T.transform.position;
            // A bolt drops from 35 units above the target, then a 2.5-radius blast with half push
            // lands there.
            Bolt.Spawn(at + Vector2.up * 35f, at, Shapes.Holy, 0.45f, 2f, 0.35f);
            Blast(c.P, c.Mine, at, (float)dmg, 2.5f, Shapes.Holy, 0.5f);
        };

        public static Act Boom(double dmg, double radius) => c =>
        {
            // Explodes at c.At with full push, and unlike the other on-hit acts, it does not check
            // for a living target.
            Blast(c.P, c.Mine, c.At, (float)dmg, (float)radius, Shapes.Fire);
        };

        public static Act Execute(double threshold) => c =>
        {
            // Fires only when health is at most threshold times max health; threshold 0.2 with max
            // 100 fires at 20 or below. The damage is health plus 50 before Power, so a target at
            // 18 is sent 68, which Hurt scales to 102.
            if (!Alive(c.T) || c.T.data.health > threshold * c.T.data.maxHealth) return;
            var at = (Vector2)c.T.transform.position;
            Bolt.Spawn(at + Vector2.up * 35f, at, Color.red, 0.7f, 0f, 0.4f);
            Ring.Spawn(at, 4f, Color.red);
            if (c.Mine) Hurt(c.T, c.T.data.health + 50f, c.P);
        };

        public static Act LaunchT(double force) => c =>
        {
            if (!Alive(c.T)) return;
            Ring.Spawn(c.T.transform.position, 2f, Color.white);
            // The force goes straight up through Kick, so it is multiplied by ForceScale.
            if (c.Mine) Kick(c.T.data.healthHandler, Vector2.up * (float)force);
        };

        public static Act YankT(double force) => c =>
        {
            if (!Alive(c.T)) return;
            Bolt.Spawn(c.Pos, c.T.transform.position, Color.white, 0.12f, 0.2f, 0.25f);
            // Pushes c.T toward c.Pos with magnitude force before ForceScale.
            if (c.Mine) Kick(c.T.data.healthHandler, (c.Pos - (Vector2)c.T.transform.position).normalized * (float)force);
        };

        // ---- point and it lands ----------------------------------------------

        public static Act Meteor(double dmg, double radius) => c =>
        {
            // c.At is copied before Warn, so the strike lands where it was called after the
            // 0.9-second warning.
            var at = c.At;
            Warn(c, at, (float)radius, 0.9f, Color.red, () => Blast(c.P, c.Mine, at, (float)dmg, (float)radius, Shapes.Fire));
        };

        public static Act Orbital(double dmg) => c =>
        {
            var at = c.At;
            // A 1.2-second cyan warning of fixed radius 3.5, then a tall bolt and the blast of the
            // same radius.
            Warn(c, at, 3.5f, 1.2f, Color.cyan, () =>
            {
                Bolt.Spawn(at + Vector2.up * 40f, at, Color.cyan, 1.4f, 0f, 0.45f);
                Blast(c.P, c.Mine, at, (float)dmg, 3.5f, Color.cyan);
            });
        };

        public static Act Airstrike(int n, double dmg) => c =>
        {
            var center = c.At;
            for (int i = 0; i < n; i++)
            {
                // Strikes sit 3.2 apart, centred on c.At, and land 0.15 seconds apart. For n 3,
                // the x offsets are -3.2, 0 and 3.2 with delays 0.7, 0.85 and 1.0. at is declared
                // inside the loop, so each callback keeps its own spot.
                var at = center + new Vector2((i - (n - 1) / 2f) * 3.2f, 0f);
                Warn(c, at, 2.6f, 0.7f + i * 0.15f, Color.red, () => Blast(c.P, c.Mine, at, (float)dmg, 2.6f, Shapes.Fire));
            }
        };

        public static Act Rain(int n, double dmg, Color? color = null) => c =>
        {
            // Without a main camera, nothing happens, not even the warnings.
            var cam = Camera.main; if (cam == null) return;
            var col = color ?? Shapes.Fire;
            for (int i = 0; i < n; i++)
            {
                // Spots are random viewport points with x in 0.1..0.9 and y in 0.15..0.85,
                // converted at depth 10. Each strike lands 0.18 seconds after the previous one.
                var vp = new Vector3(0.1f + 0.8f * (float)c.R.NextDouble(), 0.15f + 0.7f * (float)c.R.NextDouble(), 10f);
                var at = (Vector2)cam.ViewportToWorldPoint(vp);
                Warn(c, at, 2.4f, 0.8f + i * 0.18f, col, () => Blast(c.P, c.Mine, at, (float)dmg, 2.4f, col));
            }
        };

        public static Act Fireworks(int n, double dmg) => c =>
        {
            for (int i = 0; i < n; i++)
            {
                // Offsets are random in x −6..6 and y −2..6 around c.Pos, each with a random hue,
                // landing 0.12 seconds apart from 0.3.
                var at = c.Pos + new Vector2((float)(c.R.NextDouble() * 12 - 6), (float)(c.R.NextDouble() * 8 - 2));
                var col = Color.HSVToRGB((float)c.R.NextDouble(), 0.8f, 1f);
                Warn(c, at, 1.8f, 0.3f + i * 0.12f, col, () => Blast(c.P, c.Mine, at, (float)dmg, 1.8f, col, 0.3f));
            }
        };

        public static Act Laser(double dmg) => c =>
        {
            var dir = Aim(c);
            // The beam starts 1.2 ahead of the caster and runs 45 units. Candidates are gathered
            // within 50 of c.Pos, which covers the far end at 46.2, and then kept only if within
            // 1.6 of the segment.
            var from = c.Pos + dir * 1.2f;
            var to = from + dir * 45f;
            Bolt.Spawn(from, to, Color.red, 0.9f, 0f, 0.3f);
            Bolt.Spawn(from, to, Color.white, 0.3f, 0f, 0.3f);
            if (!c.Mine) return;
            foreach (var t in FoesNear(c.P.teamID, c.Pos, 50f))
                if (SegmentDistance(t.transform.position, from, to) < 1.6f) Hurt(t, (float)dmg, c.P, c.Pos);
        };

        // ---- volumes ----------------------------------------------------------

        public static Act BlackHole(double force, double radius, double s) => c =>
        {
            float r = (float)radius, f = (float)force;
            // Each tick draws a small ring. On the caster's client, foes within r are pulled
            // toward the centre by a quarter of force, which Kick multiplies by ForceScale; force
            // 40 gives 1000 per tick.
            Zone.Spawn(c.P, c.At, r, (float)s, 0.2f, Shapes.Void).Tick = z =>
            {
                Ring.Spawn(z.Pos, r * 0.35f, Shapes.Void);
                if (!z.Mine) return;
                foreach (var t in FoesNear(z.Team, z.Pos, r))
                    Kick(t.data.healthHandler, (z.Pos - (Vector2)t.transform.position).normalized * f * 0.25f);
            };
        };

        public static Act Mine(double dmg, double radius) => c =>
        {
            float d = (float)dmg, r = (float)radius;
            // Placed at the caster's position, the mine ignores foes for its first 0.7 seconds of
            // Age. It then goes off when any foe is within the fixed 2.4 trigger range, which is
            // separate from the blast radius r. The blast is credited to the zone's owner.
            Zone.Spawn(c.P, c.Pos, 0.7f, 15f, 0.1f, Color.red).Tick = z =>
            {
                if (z.Age < 0.7f || FoesNear(z.Team, z.Pos, 2.4f).Count == 0) return;
                z.Finish(); z.OnEnd = null;
                Blast(z.Owner, z.Mine, z.Pos, d, r, Shapes.Fire);
            };
        };

        public static Act Turret(double dmg, double s) => c =>
        {
            float d = (float)dmg;
            // Sits one unit above the caster and each tick shoots the nearest foe within 18. The
            // bolt shows on every client; damage only where z.Mine.
            Zone.Spawn(c.P, c.Pos + Vector2.up, 0.9f, (float)s, 0.7f, Color.cyan).Tick = z =>
            {
                var t = FoesNear(z.Team, z.Pos, 18f).OrderBy(p => Vector2.Distance(p.transform.position, z.Pos)).FirstOrDefault();
                if (t == null) return;
                Bolt.Spawn(z.Pos, t.transform.position, Color.cyan, 0.15f, 0.3f, 0.25f);
                if (z.Mine) Hurt(t, d, z.Owner, z.Pos);
            };
        };

        // ---- carried with you -------------------------------------------------

        public static Act Aura(double dps, double radius, double s, Color? color = null) => c =>
        {
            // Each Tick deals half of dps; with a Tick every 0.5 seconds that totals dps per
            // second.
            float d = (float)dps * 0.5f, r = (float)radius;
            Zone.Spawn(c.P, c.Pos, r, (float)s, 0.5f, color ?? Shapes.Fire, moving: true).Tick = z =>
            {
                if (!z.Mine) return;
                foreach (var t in FoesNear(z.Team, z.Pos, r)) Hurt(t, d, z.Owner, z.Pos);
            };
        };

        public static Act Puddle(double slow, double dps, double radius, double s, Color? color = null) => c =>
        {
            float d = (float)dps * 0.5f, r = (float)radius, sl = (float)slow;
            Zone.Spawn(c.P, c.At, r, (float)s, 0.5f, color ?? Shapes.Toxic).Tick = z =>
            {
                foreach (var t in FoesNear(z.Team, z.Pos, r))
                {
                    // The slow is applied only on the client that owns the foe's view, and the
                    // damage only on the caster's client.
                    if (sl > 0f && t.data.view.IsMine) t.data.stats.RPCA_AddSlow(sl);
                    if (z.Mine) Hurt(t, d, z.Owner, z.Pos);
                }
            };
        };

        public static Act Mend(double hps, double s) => c =>
        {
            float h = (float)hps * 0.5f;
            // Heals the owner by h each tick while alive, with no z.Mine check.
            Zone.Spawn(c.P, c.Pos, 1.5f, (float)s, 0.5f, Shapes.Heal, moving: true).Tick = z => { if (Alive(z.Owner)) z.Owner.data.healthHandler.Heal(h); };
        };

        public static Act SawBlades(int n, double dmg, double s) => c =>
        {
            // The zone itself deals nothing and hides its ring. The Saws component is configured
            // field by field before Build is called with the blade colour.
            var z = Zone.Spawn(c.P, c.Pos, 3f, (float)s, 0f, new Color(0.8f, 0.8f, 0.85f), moving: true);
            z.ShowRing = false;
            var blades = z.gameObject.AddComponent<Saws>();
            blades.Zone = z;
            blades.Count = n;
            blades.Damage = (float)dmg;
            blades.Orbit = 3f;
            blades.Speed = 4f;
            blades.Build(new Color(0.85f, 0.85f, 0.9f));
        };

        // ---- where were you a moment ago --------------------------------------

        public static Act Rewind(double seconds) => c =>
        {
            Ring.Spawn(c.Pos, 2.5f, Color.cyan);
            // Only the caster's client moves the caster, to the spot History.Ago reports for that
            // many seconds back; a null answer leaves them in place.
            if (!c.Mine) return;
            var to = History.Ago(c.P, (float)seconds);
            if (to != null) Move(c.P, to.Value);
        };

        public static Act Recall(double seconds, double heal) => c =>
        {
            // Runs Rewind with the same context, then heals c.H on every client running the act.
            Rewind(seconds)(c);
            c.H.Heal((float)heal);
        };

        // ---- this one can do anything -----------------------------------------

        public static Act SayAny(params string[] lines) => c => Say(lines[c.R.Next(lines.Length)])(c);

        // ---- size and gravity for more than one word --------------------------

        public static Act Inflate(double m, double s) => c =>
        {
            // The same multiplicative size pair as ShrinkT, applied to the caster's own stats.
            var st = c.S; var x = (float)m;
            Buffs.Add((float)s, () => { st.sizeMultiplier *= x; Body.Refresh(st); }, () => { st.sizeMultiplier /= x; Body.Refresh(st); });
        };

        /// <summary>
        /// Multiplies gravity by −0.7, which flips and weakens it, and divides it back after s
        /// seconds.
        /// </summary>
        public static Act Upsidedown(double s) => BuffGrav(-0.7, s);

        // ---- noise -------------------------------------------------------------

        public static Act Confetti(int rings = 6) => c =>
        {
            // Scatters purely visual rings within ±5 of c.Pos, with radius 1..3.5 and a random
            // colour.
            for (int i = 0; i < rings; i++)
            {
                var at = new Vector2((float)(c.R.NextDouble() * 10 - 5), (float)(c.R.NextDouble() * 10 - 5));
                Ring.Spawn(c.Pos + at, 1f + (float)c.R.NextDouble() * 2.5f, new Color((float)c.R.NextDouble(), (float)c.R.NextDouble(), (float)c.R.NextDouble()));
            }
        };

        public static Act Shuffle
        {
            get => c =>
            {
                // Living players are sorted by playerID, so the spot each player receives does not
                // depend on PlayerManager's list order. Clients that draw the same numbers from
                // c.R produce the same pairing.
                var all = PlayerManager.instance.players.Where(p => p != null && p.data.isPlaying && !p.data.dead).OrderBy(p => p.playerID).ToList();
                var spots = all.Select(p => (Vector2)p.transform.position).ToList();
                // Fisher-Yates
                for (int i = spots.Count - 1; i > 0; i--)
                {
                    // j ranges over 0..i inclusive, which gives every permutation the same chance.
                    int j = c.R.Next(i + 1);
                    (spots[i], spots[j]) = (spots[j], spots[i]);
                }
                // Each client moves only the players whose view it owns.
                for (int i = 0; i < all.Count; i++) if (all[i].data.view.IsMine) Move(all[i], spots[i]);
            };
        }

        public static Act Scatter(double force, double radius) => c =>
        {
            foreach (var t in Foes(c, (float)radius))
            {
                // The angle is drawn before the c.Mine check, so c.R advances one draw per foe on
                // every client.
                double a = c.R.NextDouble() * Math.PI * 2;
                if (c.Mine) Kick(t.data.healthHandler, new Vector2((float)Math.Cos(a), (float)Math.Sin(a)) * (float)force);
            }
        };

        public static Act HealFoes(double amount, double radius) => c =>
        {
            // Heals foes within radius on every client running the act.
            foreach (var t in Foes(c, (float)radius)) t.data.healthHandler.Heal((float)amount);
        };

        public static Act Smite(double fraction, double radius) => c =>
        {
            Ring.Spawn(c.Pos, (float)radius, new Color(1f, 0.9f, 0.4f));
            if (!c.Mine) return;
            // Damage is a fraction of each foe's own max health, then scaled by Power in Hurt:
            // 0.25 of 100 becomes 25, then 37.5.
            foreach (var t in Foes(c, (float)radius)) Hurt(t, (float)fraction * t.data.maxHealth, c.P);
        };
    }
}
