/*
 * Supplies the pieces the other Do files share: tuning constants, the Quiet counter, delayed and
 * lingering zone helpers, and the Bomb detonation switch. It also provides foe lookups, raw
 * knockback, placement and teleport helpers, and small acts on the caster and nearby foes. Every
 * act is a closure over a Ctx, and visuals run wherever the act runs. Damage, knockback and
 * teleports are mostly limited to c.Mine or to the client owning the moved player's view, while
 * stuns, slows, silences and heals often skip that gate. Self-buffs pair a change with its inverse
 * through Buffs.Add.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnboundLib;

namespace AbsurdArsenal
{
    /// <summary>
    /// Primitives: small, safe things acts are built from. Knockback is local-only,
    /// everything else lands on whoever owns the body.
    /// </summary>
    public static partial class Do
    {
        // Damage is tuned for a stock game. Waves are longer and everyone shoots
        // faster, so everything lands about half again as hard.
        internal const float Power = 1.5f;

        /// <summary>
        /// Kick multiplies every force by this, so acts pass small numbers: a force of 8 becomes an
        /// impulse of 800.
        /// </summary>
        private const float ForceScale = 100f;

        /// <summary>
        /// Hurt raises this by one around each damage call and lowers it afterwards.
        /// </summary>
        internal static int Quiet;

        /// <summary>
        /// The same shrinking warning as Warn, but keyed on a Player instead of a Ctx, so Detonate
        /// can schedule strikes from just a source.
        /// </summary>
        private static void WarnAt(Player src, Vector2 at, float radius, float delay, Color color, Action then)
        {
            var z = Zone.Spawn(src, at, radius, delay, 0f, color);
            z.Frame = z2 => z2.Radius = Mathf.Lerp(radius * 1.6f, radius, z2.Age / delay);
            z.OnEnd = z2 => then();
        }

        private static void FieldAt(Player src, Vector2 at, float radius, float seconds, float dps, float slow, Color color)
        {
            // Each tick, foes in radius are slowed on the client owning their view. When dps is
            // positive, they are also hurt for half of dps on the caster's client.
            Zone.Spawn(src, at, radius, seconds, 0.5f, color).Tick = z =>
            {
                foreach (var t in FoesNear(z.Team, z.Pos, radius))
                {
                    if (slow > 0f && t.data.view.IsMine) t.data.stats.RPCA_AddSlow(slow);
                    if (z.Mine && dps > 0f) Hurt(t, dps * 0.5f, z.Owner, z.Pos);
                }
            };
        }

        /// <summary>
        /// Six unit directions 60 degrees apart, with 0.87 approximating sin 60°, used as the
        /// Cluster spoke directions.
        /// </summary>
        private static readonly Vector2[] Spokes =
        {
            new Vector2(1f, 0f), new Vector2(-1f, 0f), new Vector2(0.5f, 0.87f),
            new Vector2(-0.5f, 0.87f), new Vector2(0.5f, -0.87f), new Vector2(-0.5f, -0.87f)
        };

        internal static void Detonate(Bomb kind, Player src, Vector2 at, float a, float b)
        {
            // a and b change meaning by kind. Usually they are damage and radius, but Cryo reads a
            // as stun seconds, Void reads a as pull force, and Shock reads b as a hop count. mine
            // comes from the view of src rather than a Ctx, so detonations that land later keep
            // the same gating.
            bool mine = src.data.view.IsMine;
            switch (kind)
            {
                case Bomb.Explode:
                    Blast(src, mine, at, a, b, Shapes.Fire);
                    break;

                case Bomb.Napalm:
                    // A weaker, smaller blast (40% damage, 70% radius, 0.3 push), plus a
                    // three-second fire field that uses a as its dps.
                    Blast(src, mine, at, a * 0.4f, b * 0.7f, Shapes.Fire, push: 0.3f);
                    FieldAt(src, at, b, 3f, a, 0f, Shapes.Fire);
                    break;

                case Bomb.Toxic:
                    // No blast, only a four-second field that damages by a and slows by 0.3.
                    FieldAt(src, at, b, 4f, a, 0.3f, Shapes.Toxic);
                    break;

                case Bomb.Cryo:
                    Ring.Spawn(at, b, Shapes.Ice);
                    Ring.Spawn(at, b * 0.5f, Color.white);
                    // The stun applies on every client; the 0.6 slow only on the client owning the
                    // foe's view.
                    foreach (var t in FoesNear(src.teamID, at, b))
                    {
                        t.data.stunHandler.AddStun(a);
                        if (t.data.view.IsMine) t.data.stats.RPCA_AddSlow(0.6f);
                    }
                    break;

                case Bomb.Void:
                    // The same pull as BlackHole over two seconds, with a as the force.
                    Zone.Spawn(src, at, b, 2f, 0.2f, Shapes.Void).Tick = z =>
                    {
                        Ring.Spawn(z.Pos, b * 0.35f, Shapes.Void);
                        if (!z.Mine) return;
                        foreach (var t in FoesNear(z.Team, z.Pos, b))
                            Kick(t.data.healthHandler, (z.Pos - (Vector2)t.transform.position).normalized * a * 0.25f);
                    };
                    break;

                case Bomb.Cluster:
                    Blast(src, mine, at, a, b, Shapes.Fire);
                    // After the main blast, six smaller strikes land around it. Each sits 1.3b
                    // from the centre with 0.6 of the radius and damage and half push, staggered
                    // 0.07 seconds apart from 0.35. With b 4, they sit 5.2 out with radius 2.4.
                    for (int k = 0; k < Spokes.Length; k++)
                    {
                        Vector2 to = at + Spokes[k] * b * 1.3f;
                        WarnAt(src, to, b * 0.6f, 0.35f + k * 0.07f, Color.red,
                            () => Blast(src, mine, to, a * 0.6f, b * 0.6f, Shapes.Fire, 0.5f));
                    }
                    break;

                case Bomb.Mine:
                    // Arms after 0.5 seconds and fires when a foe is within 2.4, whatever b is.
                    Zone.Spawn(src, at, 0.7f, 12f, 0.1f, Color.red).Tick = z =>
                    {
                        if (z.Age < 0.5f || FoesNear(z.Team, z.Pos, 2.4f).Count == 0) return;
                        z.Finish();
                        Blast(z.Owner, z.Mine, z.Pos, a, b, Shapes.Fire);
                    };
                    break;

                case Bomb.Shock:
                    var hit = new HashSet<Player>();
                    var from = at;
                    float dm = a;
                    Ring.Spawn(at, 1.5f, Shapes.Volt);
                    // (int)b truncates, so b 4.9 gives four hops. The first hop searches from the
                    // detonation point and each later one from the last victim, within 11. Damage
                    // falls 15% per hop, and the chain ends early when nobody unhit is in range.
                    for (int k = 0; k < (int)b; k++)
                    {
                        // FirstOrDefault runs the query at once, so the lambda reads from before
                        // it is reassigned.
                        var next = FoesNear(src.teamID, from, 11f)
                            .Where(p => !hit.Contains(p))
                            .OrderBy(p => Vector2.Distance(p.transform.position, from))
                            .FirstOrDefault();
                        if (next == null) break;
                        Bolt.Spawn(from, next.transform.position, Shapes.Volt, 0.22f, 1.1f, 0.25f);
                        if (mine) Hurt(next, dm, src, from);
                        hit.Add(next);
                        from = next.transform.position;
                        dm *= 0.85f;
                    }
                    break;

                case Bomb.Sticky:
                    // A one-second warning, then a blast with 1.3 push.
                    WarnAt(src, at, b, 1f, Color.red,
                        () => Blast(src, mine, at, a, b, Shapes.Fire, push: 1.3f));
                    break;

                case Bomb.Nuke:
                    // After 1.4 seconds: the blast with 1.6 push, a wider fire ring at 1.4b, a
                    // rising bolt and a screen shake. It also leaves a four-second toxic field
                    // whose dps is 15% of a.
                    WarnAt(src, at, b, 1.4f, Color.yellow, () =>
                    {
                        Blast(src, mine, at, a, b, Shapes.Holy, push: 1.6f);
                        Ring.Spawn(at, b * 1.4f, Shapes.Fire);
                        Bolt.Spawn(at, at + Vector2.up * 40f, Shapes.Holy, b * 0.5f, 0f, 0.5f);
                        GamefeelManager.GameFeel(Vector2.up * 3f);
                        FieldAt(src, at, b * 0.8f, 4f, a * 0.15f, 0f, Shapes.Toxic);
                    });
                    break;

                case Bomb.Turret:
                    // Sits half a unit above the point and shoots the nearest foe within 16 for a
                    // each tick. b fills the same Zone.Spawn slot that Summon fills with seconds.
                    Zone.Spawn(src, at + Vector2.up * 0.5f, 0.8f, b, 0.6f, Color.cyan).Tick = z =>
                    {
                        var t = FoesNear(z.Team, z.Pos, 16f).OrderBy(p => Vector2.Distance(p.transform.position, z.Pos)).FirstOrDefault();
                        if (t == null) return;
                        Bolt.Spawn(z.Pos, t.transform.position, Color.cyan, 0.15f, 0.3f, 0.25f);
                        if (z.Mine) Hurt(t, a, z.Owner, z.Pos);
                    };
                    break;

                case Bomb.Holy:
                    // The same drop-and-blast as Thunder, with a slightly thicker bolt and radius
                    // b.
                    Bolt.Spawn(at + Vector2.up * 35f, at, Shapes.Holy, 0.5f, 2f, 0.35f);
                    Blast(src, mine, at, a, b, Shapes.Holy, push: 0.5f);
                    break;
            }
        }

        // ---- who is where ---------------------------------------------------

        private static IEnumerable<Player> Foes(Ctx c, float radius) =>
            PlayerManager.instance.players.Where(p => p != null && p.teamID != c.P.teamID && p.data.isPlaying && !p.data.dead && Vector2.Distance(p.transform.position, c.Pos) <= radius).ToList();

        /// <summary>
        /// Passing float.MaxValue lets any distance count, so this returns the nearest living foe
        /// anywhere, or null if there is none.
        /// </summary>
        private static Player Nearest(Ctx c) => Foes(c, float.MaxValue).OrderBy(p => Vector2.Distance(p.transform.position, c.Pos)).FirstOrDefault();

        /// <summary>
        /// All knockback here goes through this method as an impulse scaled by ForceScale.
        /// </summary>
        private static void Kick(HealthHandler h, Vector2 v) => h.CallTakeForce(v * ForceScale, ForceMode2D.Impulse, true, true, 0f);

        /// <summary>
        /// A spot counts as clear only if it is inside the inner part of the screen (6% margin left
        /// and right, 8% bottom, 6% top) and nothing overlaps a circle of radius 1.5 there. With
        /// no main camera, only the overlap test applies.
        /// </summary>
        private static bool IsClear(Vector2 pos)
        {
            var cam = Camera.main;
            if (cam != null)
            {
                var vp = cam.WorldToViewportPoint(pos);
                if (vp.x < 0.06f || vp.x > 0.94f || vp.y < 0.08f || vp.y > 0.94f) return false;
            }
            return Physics2D.OverlapCircle(pos, 1.5f) == null;
        }

        /// <summary>
        /// Teleports by writing the transform position directly.
        /// </summary>
        private static void Move(Player p, Vector2 pos) => p.transform.position = pos;

        // ---- you --------------------------------------------------------------

        public static Act Heal(double amount) => c => c.H.Heal((float)amount);
        /// <summary>
        /// Heals a fraction of the caster's max health: 0.3 of 100 heals 30.
        /// </summary>
        public static Act HealPct(double fraction) => c => c.H.Heal((float)fraction * c.D.maxHealth);

        public static Act HurtSelf(double amount, bool lethal = false) => c =>
        {
            // Calls CallTakeDamage directly, so neither Power nor Quiet apply, and only on the
            // caster's client.
            if (c.Mine) c.H.CallTakeDamage(Vector2.up * (float)amount, c.Pos, null, c.P, lethal);
        };

        public static Act Launch(double force) => c => { if (c.Mine) Kick(c.H, Vector2.up * (float)force); };

        public static Act Dash(double force) => c =>
        {
            // Unlike Aim, a zero aim direction here gives a zero vector and no dash.
            if (c.Mine) Kick(c.H, ((Vector2)c.D.aimDirection).normalized * (float)force);
        };

        public static Act Blink(double distance) => c =>
        {
            if (!c.Mine) return;
            var dir = ((Vector2)c.D.aimDirection).normalized;
            // Tries the full distance first and steps back 2 units until a clear spot turns up,
            // never trying 2 or less: distance 9 tries 9, 7, 5 and 3. If none is clear, nothing
            // happens.
            for (float d = (float)distance; d > 2f; d -= 2f)
            {
                var to = c.Pos + dir * d;
                if (IsClear(to)) { Move(c.P, to); Ring.Spawn(c.Pos, 3f, Color.cyan); return; }
            }
        };

        public static Act Hop(double radius) => c =>
        {
            for (int i = 0; i < 10; i++)
            {
                double a = c.R.NextDouble() * Math.PI * 2;
                // Tries up to ten random spots at 40–100% of radius, and the first clear one ends
                // the loop. c.R is drawn on every client, but only the caster's client moves.
                var to = c.Pos + new Vector2((float)Math.Cos(a), (float)Math.Sin(a)) * (float)(radius * (0.4 + c.R.NextDouble() * 0.6));
                if (IsClear(to)) { if (c.Mine) Move(c.P, to); return; }
            }
        };

        public static Act RearmBlock => c => c.B.ResetCD(false);
        public static Act Refill => c => c.A.ReloadAmmo(false);

        /// <summary>
        /// Adds n air jumps, capped at the maximum plus n: with jumps 2, currentJumps 1 and n 2,
        /// the result is min(4, 3) = 3.
        /// </summary>
        public static Act AirJump(int n) => c => c.D.currentJumps = Mathf.Min(c.D.jumps + n, c.D.currentJumps + n);

        /// <summary>
        /// Stuns the caster on every client running the act.
        /// </summary>
        public static Act StunSelf(double seconds) => c => c.D.stunHandler.AddStun((float)seconds);

        public static Act Nova(double damage, double radius) => c =>
        {
            Ring.Spawn(c.Pos, (float)radius, new Color(1f, 0.45f, 0.1f));
            if (!c.Mine) return;
            // Damage is directed from the caster's position and dealt only on the caster's client.
            foreach (var t in Foes(c, (float)radius)) Hurt(t, (float)damage, c.P, c.Pos);
        };

        public static Act Push(double force, double radius) => c =>
        {
            Ring.Spawn(c.Pos, (float)radius, Color.white);
            if (!c.Mine) return;
            // Each foe is pushed along the line from the caster outward; Pull uses the reverse
            // direction.
            foreach (var t in Foes(c, (float)radius)) Kick(t.data.healthHandler, ((Vector2)t.transform.position - c.Pos).normalized * (float)force);
        };

        public static Act Pull(double force, double radius) => c =>
        {
            Ring.Spawn(c.Pos, (float)radius, new Color(0.6f, 0.2f, 1f));
            if (!c.Mine) return;
            foreach (var t in Foes(c, (float)radius)) Kick(t.data.healthHandler, (c.Pos - (Vector2)t.transform.position).normalized * (float)force);
        };

        public static Act Toss(double force, double radius) => c =>
        {
            if (!c.Mine) return;
            // A straight-up knock with no ring drawn.
            foreach (var t in Foes(c, (float)radius)) Kick(t.data.healthHandler, Vector2.up * (float)force);
        };

        public static Act Stun(double seconds, double radius) => c =>
        {
            Ring.Spawn(c.Pos, (float)radius, Color.yellow);
            // Stun, Silence and Frost draw a ring and apply to every foe in radius with no c.Mine
            // check.
            foreach (var t in Foes(c, (float)radius)) t.data.stunHandler.AddStun((float)seconds);
        };

        public static Act Silence(double seconds, double radius) => c =>
        {
            Ring.Spawn(c.Pos, (float)radius, new Color(0.8f, 0.3f, 0.8f));
            foreach (var t in Foes(c, (float)radius)) t.data.silenceHandler.RPCA_AddSilence((float)seconds);
        };

        public static Act Frost(double amount, double radius) => c =>
        {
            Ring.Spawn(c.Pos, (float)radius, new Color(0.5f, 0.85f, 1f));
            foreach (var t in Foes(c, (float)radius)) t.data.stats.RPCA_AddSlow((float)amount);
        };

        public static Act Swap => c =>
        {
            // Both positions are read before either move, so the swap uses the original spots.
            // Each client moves only the player it owns.
            var t = Nearest(c);
            if (t == null) return;
            var mine = c.Pos;
            var theirs = (Vector2)t.transform.position;
            if (c.Mine) Move(c.P, theirs);
            if (t.data.view.IsMine) Move(t, mine);
        };

        public static Act Yoink => c =>
        {
            var t = Nearest(c);
            // Only the client owning the nearest foe's view moves it, to 4 above the caster, and
            // only if that spot is clear.
            if (t == null || !t.data.view.IsMine) return;
            var to = c.Pos + Vector2.up * 4f;
            if (IsClear(to)) Move(t, to);
        };

        // ---- buffs on yourself ------------------------------------------------
        // These all ride the matching hook, so they survive bullets dying.

        public static Act BuffDmg(double m, double s) => c => { var g = c.G; var x = (float)m; Buffs.Add((float)s, () => g.damage *= x, () => g.damage /= x); };
        /// <summary>
        /// Each buff captures the gun, stats or gravity object at cast time and undoes by dividing
        /// by the same factor, so overlapping buffs unwind in any order.
        /// </summary>
        public static Act BuffRate(double m, double s) => c => { var g = c.G; var x = (float)m; Buffs.Add((float)s, () => g.attackSpeed *= x, () => g.attackSpeed /= x); };
        public static Act BuffMove(double m, double s) => c => { var st = c.S; var x = (float)m; Buffs.Add((float)s, () => st.movementSpeed *= x, () => st.movementSpeed /= x); };
        public static Act BuffJump(double m, double s) => c => { var st = c.S; var x = (float)m; Buffs.Add((float)s, () => st.jump *= x, () => st.jump /= x); };
        public static Act BuffGrav(double m, double s) => c => { var g = c.Gr; var x = (float)m; Buffs.Add((float)s, () => g.gravityForce *= x, () => g.gravityForce /= x); };
        /// <summary>
        /// Bullet size is additive rather than multiplicative: a is added, then subtracted.
        /// </summary>
        public static Act BuffBullet(double a, double s) => c => { var g = c.G; var x = (float)a; Buffs.Add((float)s, () => g.size += x, () => g.size -= x); };

        // ---- nothing, on purpose ----------------------------------------------

        public static Act Shake(double amount) => c => GamefeelManager.GameFeel(Vector2.up * (float)amount);
        /// <summary>
        /// Shows the text as an info popup on each client running the act.
        /// </summary>
        public static Act Say(string text) => c => Unbound.BuildInfoPopup(text);

        /// <summary>
        /// Picks one act uniformly with c.R.
        /// </summary>
        public static Act OneOf(params Act[] acts) => c => acts[c.R.Next(acts.Length)](c);
        /// <summary>
        /// chance is a probability: 0.25 runs the act when NextDouble is below 0.25.
        /// </summary>
        public static Act Maybe(double chance, Act act) => c => { if (c.R.NextDouble() < chance) act(c); };
    }

}
