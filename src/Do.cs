/*
 * Builds card actions as Act delegates over a Ctx, plus the shared helpers those actions and
 * Detonate's bomb kinds rely on. Visuals play on every client that runs an action, while most
 * damage, knock-back and moves sit behind c.Mine, z.Mine or the moved character's own view.IsMine,
 * so the owning client applies them. Targets come from FoesNear and FoesInBlast. Damage flows
 * through Blast and Hurt, which scales by Power, caps the hit and brackets CallTakeDamage with the
 * Quiet counter, and force flows through Kick. Lasting effects are Zones: Frame drives per-frame
 * motion and visuals, Tick runs on the step given to Zone.Spawn, and OnEnd fires once at the
 * finish, with Orb and WarnAt building projectiles and delayed strikes on top. Timed stat changes
 * hand an apply delegate and a reverse delegate to Buffs.Add.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace AbsurdArsenal
{
    // A library of small card actions (Act) and the helpers they share.
    public static class Do
    {
        // Every hit dealt through Hurt is multiplied by this.
        internal const float Power = 2f;
        // Scales our force values into the game's knock-back units.
        private const float ForceScale = 100f;

        // How many applications of our own damage are currently flowing through TakeDamage. Hurt raises
        // this while it applies damage.
        internal static int Quiet;

        // Telegraphs a strike: a shrinking star marks the spot for a moment, then fires.
        private static void WarnAt(Player src, Vector2 at, float radius, float delay, Color color, Action then)
        {
            // The zone lives exactly `delay` seconds, so its OnEnd delegate is what releases the
            // strike when the telegraph runs out.
            Zone w = Zone.Spawn(src, at, radius, delay, 0f, color, false);
            // The marker starts at 1.6 times the radius and shrinks linearly to the true radius as
            // Age reaches delay. With radius 3 and delay 1 it measures 4.8 at launch, 3.9 at 0.5 s
            // and 3 at the strike.
            w.Frame = delegate (Zone z) { z.Radius = Mathf.Lerp(radius * 1.6f, radius, z.Age / delay); };
            w.Sides = 3;
            w.Star = true;
            w.Spin = 3f;
            w.OnEnd = delegate (Zone z)
            {
                // A bolt drops from 30 units above onto the spot for show, and then the deferred
                // action runs. Every caller in this file passes a Blast here, so damage lands only
                // when the telegraph ends.
                Bolt.Spawn(at + Vector2.up * 30f, at, color, 0.6f, 0f, 0.15f);
                then();
            };
        }

        // A damage/slow puddle: DPS ticks in 0.5s steps, and each foe standing in it is slowed by
        // `slow` on that person's own client.
        internal static Zone FieldAt(Player src, Vector2 at, float radius, float seconds, float dps, float slow, Color color)
        {
            // The 0.5 s step is why each tick deals dps * 0.5. A dps of 8 deals 4 per tick, eight
            // ticks over a 4 s field, before Hurt applies Power.
            Zone f = Zone.Spawn(src, at, radius, seconds, 0.5f, color, false);
            f.Tick = delegate (Zone z)
            {
                // FoesInBlast requires line of sight, so a wall between the centre and a foe
                // shields them from both the slow and the damage.
                foreach (Player p in FoesInBlast(z.Team, z.Pos, radius))
                {
                    // The client that controls the victim applies the slow, and the zone owner's
                    // client deals the damage. Each effect is therefore applied from one client.
                    if (slow > 0f && p.data.view.IsMine) p.data.stats.RPCA_AddSlow(slow, false);
                    if (z.Mine && dps > 0f) Hurt(p, dps * 0.5f, z.Owner, z.Pos);
                }
            };
            return f;
        }

        // Sets off a bomb of the given kind centered on `at`, with kind-specific values `a` and `b`.
        internal static void Detonate(Bomb kind, Player src, Vector2 at, float a, float b)
        {
            // Captured once and passed to every Blast and closure below, so deferred strikes still
            // know whether this client owns the source. Across kinds, `a` is usually damage, force
            // or stun seconds, and `b` is a radius, hop count, duration or bomblet count, as each
            // case reads them.
            bool mine = src.data.view.IsMine;
            switch (kind)
            {
                // Explode is a plain blast: damage a, radius b, full push.
                case Bomb.Explode: Blast(src, mine, at, a, b, Shapes.Fire); break;
                case Bomb.Napalm:
                    // Napalm trades burst for burn. It blasts for 40% of the damage in a 70%
                    // radius with light push, then lays a 3 s fire field of the full radius b that
                    // ticks at a dps of a.
                    Blast(src, mine, at, a * 0.4f, b * 0.7f, Shapes.Fire, 0.3f);
                    FieldAt(src, at, b, 3f, a, 0f, Shapes.Fire);
                    break;
                // Toxic is only a field: 4 s long, radius b, dps a, with a 0.3 slow on anyone
                // standing in it.
                case Bomb.Toxic: FieldAt(src, at, b, 4f, a, 0.3f, Shapes.Toxic); break;
                case Bomb.Cryo:
                    // Cryo deals no damage. Each foe in sight within b is stunned for a seconds
                    // through Safety.Stun, and the client that controls that foe slows it by 0.6.
                    Ring.Spawn(at, b, Shapes.Ice); Fx.Shards(at, b, Shapes.Ice);
                    foreach (Player p in FoesInBlast(src.teamID, at, b))
                    {
                        Safety.Stun(p, a);
                        if (p.data.view.IsMine) p.data.stats.RPCA_AddSlow(0.6f, false);
                    }
                    break;
                case Bomb.Void:
                    // A 2 s vortex of radius b that steps every 0.2 s and redraws its inner ring
                    // on every client each step.
                    Zone v = Zone.Spawn(src, at, b, 2f, 0.2f, Shapes.Void, false);
                    v.Tick = delegate (Zone z)
                    {
                        Ring.Spawn(z.Pos, b * 0.35f, Shapes.Void);
                        if (!z.Mine) return;
                        // Pulls ignore line of sight because they use FoesNear. Each step pulls a
                        // * 0.25 toward the centre on the owner's client: with a = 20 that is 5,
                        // or 500 after Kick's scaling, about ten times over the 2 s life.
                        foreach (Player p in FoesNear(z.Team, z.Pos, b))
                            Kick(p.data.healthHandler, (z.Pos - (Vector2)p.transform.position).normalized * a * 0.25f);
                    };
                    break;
                case Bomb.Cluster:
                    // The main blast goes off at once. Then one telegraphed satellite per Spokes
                    // entry lands 1.3 * b out, at 60% of the damage and radius.
                    Blast(src, mine, at, a, b, Shapes.Fire);
                    for (int i = 0; i < Spokes.Length; i++)
                    {
                        // spot is declared inside the loop, so each lambda captures its own
                        // position rather than the last spoke's.
                        Vector2 spot = at + Spokes[i] * b * 1.3f;
                        // Each warning waits 0.07 s longer than the one before, 0.35 s up to 0.70
                        // s across the six spokes, so the satellites land in a ripple.
                        WarnAt(src, spot, b * 0.6f, 0.35f + i * 0.07f, Color.red,
                            () => Blast(src, mine, spot, a * 0.6f, b * 0.6f, Shapes.Fire, 0.5f));
                    }
                    break;
                case Bomb.Mine:
                    // A proximity mine: stays where it was put, arms after 0.5s, blows when a foe
                    // strays near (or simply expires after 12s).
                    Zone m = Zone.Spawn(src, at, 0.7f, 12f, 0.1f, Color.red, false);
                    // Checked every 0.1 s. The blast uses the zone's own Owner and Mine rather
                    // than the outer src and mine.
                    m.Tick = delegate (Zone z)
                    {
                        // A foe within 2.4 triggers the mine. That trigger distance is fixed and
                        // separate from the blast radius b, which can be larger or smaller.
                        if (z.Age < 0.5f || FoesNear(z.Team, z.Pos, 2.4f).Count == 0) return;
                        z.Finish();
                        Blast(z.Owner, z.Mine, z.Pos, a, b, Shapes.Fire);
                    };
                    break;
                case Bomb.Shock:
                    {
                        // `b` is truncated to an int hop count. The HashSet keeps any foe from
                        // being struck twice in one chain.
                        HashSet<Player> hit = new HashSet<Player>();
                        Vector2 cur = at;
                        float dmg = a;
                        Ring.Spawn(at, 1.5f, Shapes.Volt, true);
                        // Damage falls 15% per hop. With a = 20 and b = 3 the hits are 20, 17 and
                        // 14.45 before Hurt's Power doubling. The chain stops early when no new
                        // foe is within 11 of the last point.
                        for (int hop = 0; hop < (int)b; hop++)
                        {
                            Vector2 from = cur;
                            // Each hop picks the nearest unhit foe measured from the previous hit,
                            // not from the bomb centre, so the chain can wander well away from
                            // `at`.
                            Player p = FoesNear(src.teamID, cur, 11f).Where(pp => !hit.Contains(pp))
                                .OrderBy(pp => Vector2.Distance(pp.transform.position, from)).FirstOrDefault();
                            if (p == null) break;
                            Bolt.Spawn(cur, p.transform.position, Shapes.Volt, 0.22f, 1.1f, 0.25f);
                            // Every client walks the same chain to draw the bolts, but only the
                            // owner deals damage.
                            if (mine) Hurt(p, dmg, src, cur);
                            hit.Add(p);
                            cur = p.transform.position;
                            dmg *= 0.85f;
                        }
                    }
                    break;
                case Bomb.Sticky:
                    // Sticky is a 1 s red telegraph followed by a full blast with 1.3 times the
                    // push.
                    WarnAt(src, at, b, 1f, Color.red, () => Blast(src, mine, at, a, b, Shapes.Fire, 1.3f));
                    break;
                case Bomb.Nuke:
                    // Nuke is a 1.4 s yellow telegraph, then a holy blast with 1.6 times the push,
                    // stacked visuals and a shake. A 4 s toxic field at 80% of the radius follows,
                    // ticking at 15% of a.
                    WarnAt(src, at, b, 1.4f, Color.yellow, () =>
                    {
                        Blast(src, mine, at, a, b, Shapes.Holy, 1.6f);
                        Ring.Spawn(at, b * 1.4f, Shapes.Fire);
                        Fx.Explosion(at, b * 1.5f, Shapes.Fire);
                        Fx.Flash(at, b * 2f, Color.white, 0.4f);
                        Bolt.Spawn(at, at + Vector2.up * 40f, Shapes.Holy, b * 0.5f, 0f, 0.5f);
                        Safety.Shake(3f);
                        FieldAt(src, at, b * 0.8f, 4f, a * 0.15f, 0f, Shapes.Toxic);
                    });
                    break;
                case Bomb.Turret:
                    // A laser emplacement: stays, fires a zap at the nearest foe in range every
                    // 0.6s for `b` seconds.
                    Zone t = Zone.Spawn(src, at + Vector2.up * 0.5f, 0.8f, b, 0.6f, Color.cyan, false);
                    // The emplacement sits 0.5 above the given spot. `a` is the damage per zap,
                    // range is 14 from the emplacement, and no line-of-sight test applies.
                    t.Sides = 4;
                    t.Spin = 1.5f;
                    t.Tick = delegate (Zone z)
                    {
                        // Only the single nearest foe is zapped each step. The bolt shows on every
                        // client and the damage comes from the owner.
                        Player p = FoesNear(z.Team, z.Pos, 14f).OrderBy(pp => Vector2.Distance(pp.transform.position, z.Pos)).FirstOrDefault();
                        if (p == null) return;
                        Bolt.Spawn(z.Pos, p.transform.position, Color.cyan, 0.15f, 0.3f, 0.25f);
                        if (z.Mine) Hurt(p, a, z.Owner, z.Pos);
                    };
                    break;
                case Bomb.Splinter:
                    // `b` becomes the number of ring bomblets (each fires once). Bomblets are placed
                    // deterministically so every client computes identical spots.
                    Fx.Burst(at, 12, 8f, Color.magenta, 0.3f, 0.25f);
                    // At least one bomblet fires even when b is below 1.
                    int count = Mathf.Max(1, (int)b);
                    // The start angle is derived from the spot itself, so no shared random draw is
                    // needed. At (10, 2), 370 + 26 = 396, which % 360 gives 36 degrees.
                    float twist = (at.x * 37f + at.y * 13f) % 360f;
                    for (int s = 0; s < count; s++)
                    {
                        // Bomblets are spread evenly from twist. With count 4 and twist 36 the
                        // directions are 36, 126, 216 and 306 degrees.
                        Vector2 dir = (Vector2)(Quaternion.Euler(0f, 0f, twist + s * 360f / count) * Vector2.right);
                        // Each bomblet is a fast orb (speed 22) with strong homing (600 degrees
                        // per second) and a 0.3 s life. It bursts within about 6.6 units, sooner
                        // on a foe or wall, and its blast radius is a fixed 1.8.
                        Orb(src, at, dir, 22f, 0.3f, 2.5f, Color.magenta, 600f,
                            delegate (Vector2 hit) { Blast(src, mine, hit, a, 1.8f, Color.magenta, 0.3f); });
                    }
                    break;
                // Holy is a sky bolt for show plus a blast with half push.
                case Bomb.Holy: Bolt.Spawn(at + Vector2.up * 35f, at, Shapes.Holy, 0.5f, 2f, 0.35f); Blast(src, mine, at, a, b, Shapes.Holy, 0.5f); break;
            }
        }

        // Hostile characters within a radius. The search radius is clamped by Safety.Radius so a
        // rogue value can never freeze a game.
        private static IEnumerable<Player> Foes(Ctx c, float radius)
        {
            // Clamping first means callers can pass large values such as 999 without widening the
            // search past Safety's limit.
            radius = Safety.Radius(radius);
            // Same filter as FoesNear, keyed to c.P's team and c.Pos. ToList evaluates the query
            // once, at call time, with no line-of-sight test.
            return PlayerManager.instance.players.Where(p => p != null && p.teamID != c.P.teamID
                && p.data.isPlaying && !p.data.dead && Vector2.Distance(p.transform.position, c.Pos) <= radius).ToList();
        }

        private static Player Nearest(Ctx c)
        {
            // Fixed 21-unit search, nearest by straight distance. Swap and Yoink do nothing when
            // it yields null.
            return Foes(c, 21f).OrderBy(p => Vector2.Distance(p.transform.position, c.Pos)).FirstOrDefault();
        }

        // Applies a scaled impulse through the game's own knock-back.
        private static void Kick(HealthHandler h, Vector2 v)
        {
            // Every force passes through ForceScale here, so a vector of length 8 arrives as an
            // impulse of 800.
            h.CallTakeForce(v * ForceScale, ForceMode2D.Impulse, true, true, 0f);
        }

        // A spot to be moved to must be open ground: on-screen, free of walls, and not
        // hanging off the bottom/side edges.
        private static bool IsClear(Vector2 pos)
        {
            // Without a main camera the screen test is skipped, and only the overlap check
            // decides.
            Camera cam = Camera.main;
            if (cam != null)
            {
                Vector3 vp = cam.WorldToViewportPoint(pos);
                // Margins are 6% on the left, right and top and 8% at the bottom. A point at
                // viewport (0.5, 0.05) fails even if the space is empty.
                if (vp.x < 0.06f || vp.x > 0.94f || vp.y < 0.08f || vp.y > 0.94f) return false;
            }
            // Any collider within 1.5 units rejects the spot.
            return Physics2D.OverlapCircle(pos, 1.5f) == null;
        }

        private static void Move(Player p, Vector2 pos)
        {
            // Writes the transform directly. Every caller in this file reaches this only behind a
            // c.Mine or view.IsMine check for the character being moved.
            p.transform.position = pos;
        }

        // --- Actions ---

        public static Act Heal(double amount)
        {
            // Heal, effect and number run on every client that executes the action. HealNumber
            // hides amounts under 4.
            return delegate (Ctx c) { c.H.Heal((float)amount); Fx.Healing(c.Pos, Shapes.Heal); HealNumber(c.P, (float)amount); };
        }

        // Fraction of the caster's own max health.
        public static Act HealPct(double fraction = 1)
        {
            // The heal is fraction * maxHealth, so 0.25 on a 100-health character heals 25 and
            // shows "+25".
            return delegate (Ctx c) { c.H.Heal((float)fraction * c.D.maxHealth); Fx.Healing(c.Pos, Shapes.Heal); HealNumber(c.P, (float)fraction * c.D.maxHealth); };
        }

        public static Act HurtSelf(double amount, bool lethal = false)
        {
            // Damage goes straight to CallTakeDamage rather than through Hurt, so it is not
            // multiplied by Power, not capped and not counted in Quiet. `lethal` is passed through
            // as given.
            return delegate (Ctx c) { Fx.Flash(c.Pos, 2.2f, Color.red, 0.2f); Fx.Burst(c.Pos, 10, 6f, Shapes.Blood, 0.35f, 0.25f); if (c.Mine) c.H.CallTakeDamage(Vector2.up * (float)amount, c.Pos, null, c.P, lethal); };
        }

        public static Act Launch(double force)
        {
            // The force points straight up, so 10 becomes a 1000 impulse after Kick.
            return delegate (Ctx c) { Fx.Geyser(c.Pos + Vector2.down, 0.8f, new Color(1f, 0.8f, 0.4f)); if (c.Mine) Kick(c.H, Vector2.up * (float)force); };
        }

        public static Act Dash(double force)
        {
            return delegate (Ctx c)
            {
                // A zero aim normalises to zero, which gives a zero shove and a trail stacked on
                // the caster.
                Vector2 dir = ((Vector2)c.D.aimDirection).normalized;
                // The trail leans back along the shove and fades.
                for (int i = 0; i < 10; i++) Fx.Glow(c.Pos - dir * i * 0.5f, -dir * 2f, 0.25f + i * 0.03f, 1.1f - i * 0.07f, Accent(Color.cyan));
                Fx.Burst(c.Pos, 12, 7f, Color.white, 0.3f, 0.22f);
                // The trail and burst play everywhere, but only the owner's client applies the
                // shove.
                if (c.Mine) Kick(c.H, dir * (float)force);
            };
        }

        // Blink: jump a fixed distance along aim, sliding back toward you until the spot is open ground.
        public static Act Blink(double distance)
        {
            return delegate (Ctx c)
            {
                Vector2 dir = ((Vector2)c.D.aimDirection).normalized;
                // The first try is the full distance, then each try is 2 shorter, and the loop
                // stops before 2: distance 9 tries 9, 7, 5 and 3. A distance of 2 or less tries
                // nothing, and when no spot is clear the blink does nothing.
                for (float d = (float)distance; d > 2f; d -= 2f)
                {
                    Vector2 spot = c.Pos + dir * d;
                    if (IsClear(spot))
                    {
                        // Poofs show at both ends on every client that finds the spot. Only the
                        // owner moves.
                        Fx.Poof(c.Pos, Color.cyan); Fx.Poof(spot, Color.cyan);
                        if (c.Mine) Move(c.P, spot);
                        break;
                    }
                }
            };
        }

        // Hop: a short blink to a random open spot nearby.
        public static Act Hop(double radius)
        {
            return delegate (Ctx c)
            {
                // Makes up to ten random tries. Each picks an angle and a distance between 40% and
                // 100% of radius, so radius 5 lands 2 to 5 units away. If all ten are blocked,
                // there is no move.
                for (int i = 0; i < 10; i++)
                {
                    // Draws come from c.R, the same source the other random picks in this file
                    // use, rather than UnityEngine.Random.
                    double ang = c.R.NextDouble() * Math.PI * 2;
                    Vector2 spot = c.Pos + new Vector2((float)Math.Cos(ang), (float)Math.Sin(ang)) * (float)(radius * (0.4 + c.R.NextDouble() * 0.6));
                    if (IsClear(spot))
                    {
                        Fx.Poof(c.Pos, Shapes.Void); Fx.Poof(spot, Shapes.Void);
                        if (c.Mine) Move(c.P, spot);
                        break;
                    }
                }
            };
        }

        // --- Time & tempo ---

        // Re-arm your block right now, even mid-cooldown.
        public static Act RearmBlock { get { return delegate (Ctx c)
        {
            // Passes false to ResetCD, then marks the re-arm with a halo and burst.
            c.B.ResetCD(false);
            Halo.Attach(c.P, new Color(0.4f, 0.75f, 1f), 0.5f, 1.9f, 6, false, 5f);
            Fx.Burst(c.Pos, 12, 6f, new Color(0.4f, 0.75f, 1f), 0.3f, 0.22f);
        };}}

        // Top you up on ammo right now.
        public static Act Refill { get { return delegate (Ctx c) { c.A.ReloadAmmo(false); Fx.Radial(c.Pos, 2.5f, Color.yellow); }; } }

        // Add extra jumps right now, capped at your jump pool plus `n`.
        public static Act AirJump(int n)
        {
            return delegate (Ctx c)
            {
                // currentJumps rises by n but never above jumps + n. With jumps 2, currentJumps 1
                // and n 3 it becomes min(5, 4) = 4.
                c.D.currentJumps = Mathf.Min(c.D.jumps + n, c.D.currentJumps + n);
                for (int i = 0; i < 14; i++) Fx.Spark(c.Pos + Vector2.down * 0.8f, new Vector2(UnityEngine.Random.Range(-4f, 4f), UnityEngine.Random.Range(-6f, -2f)), 0.4f, 0.25f, Color.white);
            };
        }

        public static Act StunSelf(double seconds)
        {
            // The duration is capped at Safety.MaxStun for both the stun and its stars, and the
            // stars last 0.2 s past the stun.
            return delegate (Ctx c) { c.D.stunHandler.AddStun(Mathf.Min((float)seconds, Safety.MaxStun)); StunStars(c.P, Mathf.Min((float)seconds, Safety.MaxStun) + 0.2f); };
        }

        // Shockwave: a radial burst of damage.
        public static Act Nova(double damage, double radius)
        {
            return delegate (Ctx c)
            {
                Ring.Spawn(c.Pos, (float)radius, new Color(1f, 0.45f, 0.1f));
                Fx.Explosion(c.Pos, (float)radius, new Color(1f, 0.45f, 0.1f));
                // Visuals run first so every client draws them. Only the owner searches for
                // targets and deals damage.
                if (!c.Mine) return;
                // Uses FoesInBlast, so walls block the shockwave, and each foe takes the flat
                // damage through Hurt.
                foreach (Player p in FoesInBlast(c.P.teamID, c.Pos, (float)radius)) Hurt(p, (float)damage, c.P, c.Pos);
            };
        }

        // Push everyone nearby away from you.
        public static Act Push(double force, double radius)
        {
            return delegate (Ctx c)
            {
                Ring.Spawn(c.Pos, (float)radius, Color.white);
                Fx.Radial(c.Pos, (float)radius, new Color(0.8f, 0.9f, 1f));
                if (!c.Mine) return;
                // The direction runs from c.Pos out to each foe. A foe exactly on c.Pos normalises
                // to zero and is not pushed. Walls do not shelter anyone, since Foes has no sight
                // test.
                foreach (Player p in Foes(c, (float)radius)) Kick(p.data.healthHandler, ((Vector2)p.transform.position - c.Pos).normalized * (float)force);
            };
        }

        // Magnet, the reverse: everyone pulled in toward you.
        public static Act Pull(double force, double radius)
        {
            return delegate (Ctx c)
            {
                Ring.Spawn(c.Pos, (float)radius, new Color(0.6f, 0.2f, 1f));
                Fx.Radial(c.Pos, (float)radius, new Color(0.6f, 0.2f, 1f), true);
                if (!c.Mine) return;
                // Mirror of Push with the direction reversed toward c.Pos, so 10 force pulls each
                // foe with a 1000 impulse.
                foreach (Player p in Foes(c, (float)radius)) Kick(p.data.healthHandler, (c.Pos - (Vector2)p.transform.position).normalized * (float)force);
            };
        }

        // Uppercut: toss everyone nearby into the air.
        public static Act Toss(double force, double radius)
        {
            return delegate (Ctx c)
            {
                // A geyser plays under each foe on every client, and only the owner kicks.
                foreach (Player p in Foes(c, (float)radius))
                {
                    Fx.Geyser(p.transform.position, 1.5f, Color.white);
                    if (c.Mine) Kick(p.data.healthHandler, Vector2.up * (float)force);
                }
            };
        }

        // Stun everyone nearby (capped in Safety so it can't become a stunlock).
        public static Act Stun(double seconds, double radius)
        {
            return delegate (Ctx c)
            {
                Ring.Spawn(c.Pos, (float)radius, Color.yellow);
                Fx.Stars(c.Pos, (float)radius, Color.yellow);
                // Safety.Stun reports whether it applied. Stars are drawn only on foes it did
                // stun, for the capped time plus 0.2 s.
                foreach (Player p in Foes(c, (float)radius))
                    if (Safety.Stun(p, (float)seconds)) StunStars(p, Mathf.Min((float)seconds, Safety.MaxStun) + 0.2f);
            };
        }

        // Silence everyone nearby.
        public static Act Silence(double seconds, double radius)
        {
            return delegate (Ctx c)
            {
                Ring.Spawn(c.Pos, (float)radius, new Color(0.8f, 0.3f, 0.8f));
                Fx.Stars(c.Pos, (float)radius, new Color(0.8f, 0.3f, 0.8f));
                // Runes follow Safety.Silence's result the same way, capped at Safety.MaxSilence
                // with no extra margin.
                foreach (Player p in Foes(c, (float)radius))
                    if (Safety.Silence(p, (float)seconds)) Runes(p, Mathf.Min((float)seconds, Safety.MaxSilence));
            };
        }

        // Snowglobe: everyone near gets slowed.
        public static Act Frost(double amount, double radius)
        {
            return delegate (Ctx c)
            {
                Ring.Spawn(c.Pos, (float)radius, new Color(0.5f, 0.85f, 1f));
                Fx.Shards(c.Pos, (float)radius, new Color(0.5f, 0.85f, 1f));
                // Every foe in the radius is slowed and gets a 1.2 s six-sided ice ring. Walls do
                // not block it.
                foreach (Player p in Foes(c, (float)radius)) { p.data.stats.RPCA_AddSlow((float)amount, false); StatusRing(p, Shapes.Ice, 1.2f, 6); }
            };
        }

        // Swap or Yoink: trade places with (or pull to you) the nearest foe.
        public static Act Swap { get { return delegate (Ctx c)
        {
            // Both positions are read before any move, so each side lands on the other's original
            // spot.
            Player other = Nearest(c);
            if (other == null) return;
            Vector2 a = c.Pos, b = other.transform.position;
            Fx.Poof(a, Color.magenta); Fx.Poof(b, Color.magenta);
            // Each client moves only the character it controls. Between them, the caster's client
            // and the foe's client carry out the swap.
            if (c.Mine) Move(c.P, b);
            if (other.data.view.IsMine) Move(other, a);
        };}}

        public static Act Yoink { get { return delegate (Ctx c)
        {
            Player other = Nearest(c);
            if (other == null) return;
            // The landing spot is 4 units above the caster. The pull happens only if that spot
            // passes IsClear on the foe's own client.
            Vector2 land = c.Pos + Vector2.up * 4f;
            Bolt.Spawn(c.Pos, other.transform.position, Accent(Color.white), 0.18f, 0.3f, 0.3f);
            Fx.Poof(other.transform.position, Color.white); Fx.Poof(land, Color.white);
            if (other.data.view.IsMine && IsClear(land)) Move(other, land);
        };}}

        // --- Buffs on yourself ---

        public static Act BuffDmg(double m, double s)
        {
            return delegate (Ctx c)
            {
                // The halo and burst play before the cap check, so a refused buff still shows.
                Gun g = c.G; Halo.Attach(c.P, Color.red, (float)s, 1.4f, 4, true, 3f);
                Fx.Burst(c.Pos, 10, 6f, Color.red, 0.35f, 0.25f);
                // A boost is refused when it would push gun damage past 30: at 20 with m = 2, 40
                // exceeds it and nothing changes. Multipliers of 1 or less are never refused.
                if (m > 1f && g.damage * (float)m > 30f) return; // already a monster
                // Apply multiplies and the reverse divides by the same m after s seconds, so
                // several overlapping buffs undo in any order.
                Buffs.Add((float)s, delegate { g.damage *= (float)m; }, delegate { g.damage /= (float)m; });
            };
        }

        public static Act BuffRate(double m, double s)
        {
            return delegate (Ctx c)
            {
                Gun g = c.G; Halo.Attach(c.P, Color.yellow, (float)s, 1.4f, 3, false, 3f);
                Fx.Burst(c.Pos, 10, 6f, Color.yellow, 0.35f, 0.25f);
                // Here m below 1 is checked: if attackSpeed * m would drop under
                // Safety.MinAttackSpeed, the change is refused. Multipliers above 1 pass freely.
                if (m < 1f && g.attackSpeed * (float)m < Safety.MinAttackSpeed) return; // already hose-level
                Buffs.Add((float)s, delegate { g.attackSpeed *= (float)m; }, delegate { g.attackSpeed /= (float)m; });
            };
        }

        public static Act BuffMove(double m, double s)
        {
            return delegate (Ctx c)
            {
                CharacterStatModifiers st = c.S; Halo.Attach(c.P, Color.cyan, (float)s, 1.4f, 0, false, 3f);
                Fx.Burst(c.Pos, 10, 6f, Color.cyan, 0.35f, 0.25f);
                // Speed boosts are refused above Safety.MaxMove, and reductions are not checked.
                if (m > 1f && st.movementSpeed * (float)m > Safety.MaxMove) return;
                Buffs.Add((float)s, delegate { st.movementSpeed *= (float)m; }, delegate { st.movementSpeed /= (float)m; });
            };
        }

        public static Act BuffJump(double m, double s)
        {
            return delegate (Ctx c)
            {
                CharacterStatModifiers st = c.S; Halo.Attach(c.P, Color.green, (float)s, 1.4f, 3, true, 3f);
                Fx.Burst(c.Pos, 10, 6f, Color.green, 0.35f, 0.25f);
                // Unlike the other stat buffs, jump has no cap.
                Buffs.Add((float)s, delegate { st.jump *= (float)m; }, delegate { st.jump /= (float)m; });
            };
        }

        public static Act BuffGrav(double m, double s)
        {
            return delegate (Ctx c)
            {
                Gravity g = c.Gr; Halo.Attach(c.P, new Color(0.7f, 0.3f, 1f), (float)s, 1.4f, 6, false, 3f);
                Fx.Burst(c.Pos, 10, 6f, new Color(0.7f, 0.3f, 1f), 0.35f, 0.25f);
                // No second flip while gravity is already flipped.
                if (m < 0f && g.gravityForce < 0f) return;
                // A negative m flips the sign on apply, and dividing by the same negative restores
                // it: 10 * -0.7 = -7, then -7 / -0.7 = 10.
                Buffs.Add((float)s, delegate { g.gravityForce *= (float)m; }, delegate { g.gravityForce /= (float)m; });
            };
        }

        // Engorge: your gun bullets fatten up for a while.
        public static Act BuffBullet(double a, double s)
        {
            return delegate (Ctx c)
            {
                Gun g = c.G; Halo.Attach(c.P, new Color(1f, 0.55f, 0.1f), (float)s, 1.4f, 5, true, 3f);
                Fx.Burst(c.Pos, 10, 6f, new Color(1f, 0.55f, 0.1f), 0.35f, 0.25f);
                // Additive rather than multiplicative: size rises by a and falls back by a after s
                // seconds.
                Buffs.Add((float)s, delegate { g.size += (float)a; }, delegate { g.size -= (float)a; });
            };
        }

        // --- Misc ---

        public static Act Shake(double amount)
        {
            // The amount goes through Safety.Shake rather than a camera call of its own.
            return delegate (Ctx c) { Safety.Shake((float)amount); };
        }

        public static Act Say(string text)
        {
            // Speak does nothing for a null character.
            return delegate (Ctx c) { Speak(c.P, text); };
        }

        // --- Generic selectors over the assembled action list ---

        public static Act OneOf(params Act[] acts)
        {
            // One act is drawn per invocation with c.R.Next over the whole list, each equally
            // likely.
            return delegate (Ctx c) { acts[c.R.Next(acts.Length)].Invoke(c); };
        }

        public static Act Maybe(double chance, Act act)
        {
            // Chance 0.25 runs the act when the draw is below 0.25. A chance of 1 or more always
            // runs it, and 0 or less never does.
            return delegate (Ctx c) { if (c.R.NextDouble() < chance) act.Invoke(c); };
        }

        // --- Local feedback. Visuals ride on the current card's look (Fx.Current) when one is set. ---
        private static Color Accent(Color fallback)
        {
            // Falls back to the given colour whenever no card look is active.
            return Fx.Current.On ? Fx.Current.Accent : fallback;
        }

        // A line of accent-coloured text floating above a character.
        internal static void Speak(Player p, string text)
        {
            // The text colour is the accent blended 25% toward white. Passing the character's
            // transform keeps the text riding with them.
            if (p == null) return;
            Color body = Color.Lerp(Accent(Color.white), Color.white, 0.25f);
            FloatText.Spawn((Vector2)p.transform.position + Vector2.up * 2.6f, text, body, 1f, 2.2f, 1.2f, p.transform, 4f);
        }

        // A damage number over `at`, larger for bigger hits.
        internal static void Number(Vector2 at, float amount, Color c)
        {
            // Hits below 1 show no number.
            if (amount < 1f) return;
            // Size grows with the hit: 60 gives 0.55 + 0.5 = 1.05, and anything from 126 upward is
            // clamped at 1.6.
            float scale = Mathf.Clamp(0.55f + amount / 120f, 0.55f, 1.6f);
            // A horizontal jitter of up to 0.6 each way stops rapid hits on one spot from stacking
            // on top of each other.
            FloatText.Spawn(at + new Vector2(UnityEngine.Random.Range(-0.6f, 0.6f), 1.2f),
                Mathf.RoundToInt(amount).ToString(), c, scale, 0.9f, 2.2f, null, 8f);
        }

        internal static void HealNumber(Player p, float amount)
        {
            // Heals under 4 show nothing, which hides the tiny per-tick heals from auras and pets.
            if (p == null || amount < 4f) return;
            FloatText.Spawn((Vector2)p.transform.position + new Vector2(UnityEngine.Random.Range(-0.5f, 0.5f), 1.4f),
                "+" + Mathf.RoundToInt(amount).ToString(), Shapes.Heal, 0.6f, 0.9f, 1.8f, null, 0f);
        }

        // The power-up reveal: the card's name bursts from the caster in the card's own colour.
        internal static void Callout(Player p, CardDef def)
        {
            if (p == null || def == null) return;
            // The card name is upper-cased with the invariant culture, so the result does not vary
            // with the player's locale.
            Fx.Style look = def.Look;
            FloatText.Spawn((Vector2)p.transform.position + Vector2.up * 1.9f, def.Name.ToUpperInvariant(),
                look.Accent, 0.55f, 1.3f, 1.4f, p.transform, 0f);
            // A look with fewer than three sides falls back to a 12-sided halo.
            Halo.Attach(p, look.Accent, 0.45f, 2.2f, look.Sides >= 3 ? look.Sides : 12, look.Star, 6f);
        }

        // The power-up celebration: a burst, glitter, a ring and the card's name; a legend adds a flash
        // and a screen shake.
        internal static void Celebrate(Player p, CardDef def)
        {
            if (p == null || def == null) return;
            // The card's look is swapped into Fx.Current so accent-aware effects pick up its
            // colours. The finally block restores the previous look even if an effect throws, and
            // the exception is logged rather than rethrown.
            Fx.Style prev = Fx.Current;
            Fx.Current = def.Look;
            try
            {
                Vector2 at = p.transform.position;
                // Legends get bigger numbers throughout: 60 particles against 24, a 9-wide ring
                // against 4, and larger text.
                Fx.Burst(at, def.IsLegendary ? 60 : 24, def.IsLegendary ? 14f : 8f, def.Look.Accent, 0.6f, 0.35f);
                Fx.Glitter(at, 3f, def.IsLegendary ? 30 : 12);
                Ring.Spawn(at, def.IsLegendary ? 9f : 4f, def.Look.Accent);
                FloatText.Spawn(at + Vector2.up * 2.4f, (def.IsLegendary ? "LEGENDARY: " : "+ ") + def.Name, def.Look.Accent,
                    def.IsLegendary ? 1.1f : 0.8f, 2.2f, 1.5f, p.transform, def.IsLegendary ? 6f : 2f);
                if (def.IsLegendary)
                {
                    Fx.Flash(at, 14f, def.Look.Accent, 0.6f);
                    Safety.Shake(2f);
                }
            }
            catch (Exception e) { UnityEngine.Debug.LogException(e); }
            finally { Fx.Current = prev; }
        }

        // A persistent golden halo over every character holding a legend - the crown.
        internal static void Crowns()
        {
            // Returns quietly when there is no PlayerManager.
            if (PlayerManager.instance == null) return;
            foreach (Player p in PlayerManager.instance.players)
            {
                if (p == null || p.data.currentCards == null) continue;
                bool has = false;
                // The scan stops at the first card whose cardName is in Legends.Names, so a
                // character holding several legends still gets one pair of halos per call.
                foreach (CardInfo c in p.data.currentCards)
                    if (c != null && Legends.Names.Contains(c.cardName)) { has = true; break; }
                if (!has) continue;
                // Both halos last 999 s, a gold five-sided star plus a paler plain ring.
                Halo.Attach(p, new Color(1f, 0.82f, 0.2f), 999f, 0.65f, 5, true, 1.4f, 0, 2.3f);
                Halo.Attach(p, new Color(1f, 0.95f, 0.6f), 999f, 0.35f, 0, false, 0f, 3, 2.3f);
            }
        }

        // A persistent coloured shimmer that follows you (one per cast). Harmless by design: a tint,
        // nothing that reads as damage or a projectile.
        public static Act Cosmetic(Color color, double radius)
        {
            return delegate (Ctx c)
            {
                // A 999 s zone with no Tick, spawned at c.Pos with the same true flag the
                // caster-centred auras pass.
                Zone z = Zone.Spawn(c.P, c.Pos, (float)radius, 999f, 0f, color, true);
                z.Sides = 6; z.Star = true; z.Spin = -1.2f;
                // Glow can be null, so it is only tuned when present.
                if (z.Glow != null) { z.Glow.Rate = 22f; z.Glow.GlowAlpha = 0.3f; }
            };
        }

        // State rings over a character, purely visual: a yellow ring while stunned, purple rune
        // rings while silenced, a cyan shell while frozen - so you can always tell why things aren't
        // working.
        internal static void StunStars(Player p, float seconds)
        {
            // Yellow plain ring on the character for the given time; the stun callers pass the
            // capped stun time plus 0.2.
            Halo.Attach(p, Color.yellow, seconds, 0.8f, 0, false, 5f, 3, 1.6f);
        }

        internal static void IceShell(Player p, float seconds)
        {
            // Six-sided ice halo. Freeze and the Wisp pet pass the raw stun seconds.
            Halo.Attach(p, Shapes.Ice, seconds, 1.6f, 6, false, 0.3f);
        }

        // Marked: a spinning red crosshair ring - everyone can see who's been painted.
        internal static void Crosshair(Player p, float seconds)
        {
            // A four-sided star halo lasting as long as the mark.
            Halo.Attach(p, Color.red, seconds, 1.9f, 4, true, 1.5f);
        }

        internal static void Runes(Player p, float seconds)
        {
            // Five-sided star halo in void colour, spinning the opposite way to the other status
            // halos.
            Halo.Attach(p, Shapes.Void, seconds, 1.7f, 5, true, -2f);
        }

        internal static void StatusRing(Player p, Color c, float seconds, int sides = 0)
        {
            // Sides default to 0, a plain ring. Callers pick 3, 6 or 8 to tell statuses apart.
            Halo.Attach(p, c, seconds, 1.5f, sides, false, 2f);
        }

        // --- Targeting helpers ---

        // Alive and in the fight.
        internal static bool Alive(Player p)
        {
            // Players not in the match or already dead never count as targets anywhere in this
            // file.
            return p != null && p.data.isPlaying && !p.data.dead;
        }

        // Foes within a plain radius (no line of sight).
        internal static List<Player> FoesNear(int team, Vector2 pos, float radius)
        {
            // The radius is clamped before the manager check. A missing PlayerManager yields an
            // empty list, so callers can iterate without a null test.
            radius = Safety.Radius(radius);
            if (PlayerManager.instance == null) return new List<Player>();
            return PlayerManager.instance.players.Where(p => p != null && p.teamID != team
                && Alive(p) && Vector2.Distance(p.transform.position, pos) <= radius).ToList();
        }

        // Line of sight: a straight line between two points is clear when nothing solid
        // (anything with its own collider that isn't a player or a projectile) sits between them.
        // Small end margins keep touching bodies from self-blocking.
        internal static bool Clear(Vector2 from, Vector2 to)
        {
            float d = Vector2.Distance(from, to);
            // Points less than 1 unit apart always count as in sight.
            if (d < 1f) return true;
            RaycastHit2D[] hits = Physics2D.LinecastAll(from, to);
            foreach (RaycastHit2D h in hits)
            {
                Collider2D co = h.collider;
                // Trigger colliders never block.
                if (co == null || co.isTrigger) continue;
                // Hits within 0.6 of either end are ignored, so for a 5-unit line only hits
                // between 0.6 and 4.4 count.
                if (h.distance < 0.6f || h.distance > d - 0.6f) continue;
                // Players and projectiles are not cover, so bodies never shelter each other.
                if (co.GetComponentInParent<Player>() != null) continue;
                if (co.GetComponentInParent<ProjectileHit>() != null) continue;
                return false;
            }
            return true;
        }

        // How far a shot travels before the first wall so a beam stops at cover
        // instead of clipping straight through. Returns `max` when the lane is open.
        internal static float RayLength(Vector2 from, Vector2 dir, float max)
        {
            RaycastHit2D[] hits = Physics2D.RaycastAll(from, dir, max);
            // Sorted by distance so the nearest qualifying wall wins, whatever order RaycastAll
            // returns.
            foreach (RaycastHit2D h in hits.OrderBy(x => x.distance))
            {
                Collider2D co = h.collider;
                if (co == null || co.isTrigger) continue;
                if (co.GetComponentInParent<Player>() != null) continue;
                if (co.GetComponentInParent<ProjectileHit>() != null) continue;
                // Never shorter than 0.5, so a wall at the muzzle still leaves a short visible
                // beam.
                return Mathf.Max(0.5f, h.distance);
            }
            return max;
        }

        // Everyone in the fight that isn't on your team.
        internal static List<Player> AllFoes(int team)
        {
            if (PlayerManager.instance == null) return new List<Player>();
            // Same team and Alive filter as FoesNear but with no distance limit and no radius
            // clamp.
            return PlayerManager.instance.players.Where(p => p != null && p.teamID != team && Alive(p)).ToList();
        }

        // Foes inside the blast radius AND in line of sight - a wall between the blast and them
        // protects them.
        internal static List<Player> FoesInBlast(int team, Vector2 at, float radius)
        {
            // The sight test runs from the blast centre to each foe's position after the radius
            // filter.
            return FoesNear(team, at, radius).Where(p => Clear(at, p.transform.position)).ToList();
        }

        // Deals damage multiplied by Power, capped at 60% of the victim's max health unless uncapped,
        // with a floating number and a push away from `from`.
        internal static void Hurt(Player victim, float amount, Player source, Vector2? from = null, bool uncapped = false)
        {
            // Absent or dead victims and amounts of zero or less are ignored before any scaling.
            if (!Alive(victim) || amount <= 0f) return;
            // Power applies before the cap, so the cap bounds the doubled value. A requested 40 on
            // a 100-health victim becomes 80, then min(80, 100 * MaxHitShare).
            amount *= Power;
            if (!uncapped) amount = Mathf.Min(amount, victim.data.maxHealth * Safety.MaxHitShare);
            // The number shows the final capped value, tinted through Fx.T.
            Number(victim.transform.position, amount, Fx.T(new Color(1f, 0.85f, 0.3f)));
            // The push points from `from` to the victim. With no `from`, or when the two points
            // coincide and normalise to zero, it points straight up.
            Vector2 push = from.HasValue ? ((Vector2)victim.transform.position - from.Value).normalized : Vector2.up;
            if (push == Vector2.zero) push = Vector2.up;
            // Quiet is raised for the span of CallTakeDamage and lowered in finally, so it returns
            // to its prior value even if the call throws. Being a counter, it also stays correct
            // when one Hurt leads to another.
            Quiet++;
            // The damage vector is push * amount, so the game's knock-back from the hit grows with
            // its final size.
            try { victim.data.healthHandler.CallTakeDamage(push * amount, victim.transform.position, null, source, true); }
            finally { Quiet--; }
        }

        // Shortest distance from a point to a segment (for the beam "did it clip someone" checks).
        private static float SegmentDistance(Vector2 p, Vector2 a, Vector2 b)
        {
            // t is p's projection onto ab, clamped to 0..1 so the closest point stays on the
            // segment. The 0.0001 floor avoids dividing by zero when a equals b. For p (1, 1), a
            // (0, 0) and b (4, 0): t = 4/16 = 0.25, closest point (1, 0), distance 1.
            Vector2 ab = b - a;
            float t = Mathf.Clamp01(Vector2.Dot(p - a, ab) / Mathf.Max(ab.sqrMagnitude, 0.0001f));
            return Vector2.Distance(p, a + ab * t);
        }

        // A radial burst: ring + boom visuals, and (for its own character) flat damage to every foe in
        // sight within the radius, plus a knock-back scaled by the radius and `push`.
        internal static void Blast(Player source, bool mine, Vector2 at, float damage, float radius, Color color, float push = 1f)
        {
            // The radius is scaled by Tuning.BlastSize first, so the ring, explosion, targeting
            // and knock-back all use the scaled value.
            radius *= Tuning.BlastSize;
            Ring.Spawn(at, radius, color);
            Fx.Explosion(at, radius, color);
            // Non-owning clients stop after the visuals.
            if (!mine) return;
            foreach (Player p in FoesInBlast(source.teamID, at, radius))
            {
                Hurt(p, damage, source, at);
                // Knock-back is radius * 2 * push, outward from the centre. Radius 3 and push 1
                // give 6, which Kick turns into 600. A push of 0 skips it.
                if (push > 0f) Kick(p.data.healthHandler, ((Vector2)p.transform.position - at).normalized * radius * 2f * push);
            }
        }

        private static void Warn(Ctx c, Vector2 at, float radius, float delay, Color color, Action then)
        {
            // The same telegraph as WarnAt, with the source taken from c.P.
            Zone w = Zone.Spawn(c.P, at, radius, delay, 0f, color, false);
            w.Frame = delegate (Zone z) { z.Radius = Mathf.Lerp(radius * 1.6f, radius, z.Age / delay); };
            w.Sides = 3;
            w.Star = true;
            w.Spin = 3f;
            w.OnEnd = delegate (Zone z)
            {
                Bolt.Spawn(at + Vector2.up * 30f, at, color, 0.6f, 0f, 0.15f);
                then();
            };
        }

        private static Vector2 Aim(Ctx c)
        {
            // A zero aim falls back to facing right, so beams and projectiles always get a
            // direction.
            Vector2 a = ((Vector2)c.D.aimDirection).normalized;
            return a == Vector2.zero ? Vector2.right : a;
        }

        // --- "Around you": run inner effects on every foe in a radius, in turn (each as the current
        // target c.T). ---
        public static Act Around(double radius, params Act[] acts)
        {
            return delegate (Ctx c)
            {
                // The previous target is saved and restored in finally, so a nested Around or a
                // throwing inner act leaves c.T as it was.
                Player saved = c.T;
                try
                {
                    // Targets come from FoesInBlast, so walls shelter foes, and all inner acts run
                    // against one foe before moving to the next.
                    foreach (Player p in FoesInBlast(c.P.teamID, c.Pos, (float)radius))
                    {
                        c.T = p;
                        foreach (Act one in acts) one(c);
                    }
                }
                finally { c.T = saved; }
            };
        }

        // --- Damage-over-time on the picked foe, routed through Afflict. ---
        public static Act Burn(double dps, double s) { return delegate (Ctx c) { if (Alive(c.T)) Afflict.Apply(c.T, c.P, (float)dps, (float)s, Shapes.Fire, c.Mine); }; }
        /// <summary>
        /// Burn, Poison, Wither and Bleed differ only in colour. Each skips a target that is not
        /// Alive and passes c.Mine through to Afflict.Apply.
        /// </summary>
        public static Act Poison(double dps, double s) { return delegate (Ctx c) { if (Alive(c.T)) Afflict.Apply(c.T, c.P, (float)dps, (float)s, Shapes.Toxic, c.Mine); }; }
        public static Act Wither(double dps, double s) { return delegate (Ctx c) { if (Alive(c.T)) Afflict.Apply(c.T, c.P, (float)dps, (float)s, new Color(0.45f, 0.12f, 0.55f), c.Mine); }; }
        public static Act Bleed(double dps, double s) { return delegate (Ctx c) { if (Alive(c.T)) Afflict.Apply(c.T, c.P, (float)dps, (float)s, Shapes.Blood, c.Mine); }; }

        // Chilled: a slow on one target.
        public static Act Chill(double amount)
        {
            return delegate (Ctx c)
            {
                // Like every target effect below, it returns at once when c.T is absent or dead.
                if (!Alive(c.T)) return;
                Ring.Spawn(c.T.transform.position, 2.4f, Shapes.Ice, true);
                // The slow is called on every client that runs the action, and a 1 s ring marks
                // it.
                c.T.data.stats.RPCA_AddSlow((float)amount, false);
                StatusRing(c.T, Shapes.Ice, 1f, 6);
            };
        }

        // Frozen: a brief stun plus the ice shell that reads as "actually frozen".
        public static Act Freeze(double s)
        {
            return delegate (Ctx c)
            {
                if (!Alive(c.T)) return;
                Ring.Spawn(c.T.transform.position, 3f, Shapes.Ice);
                Fx.Shards(c.T.transform.position, 3f, Shapes.Ice);
                // The stun goes through Safety.Stun, and the ice shell is drawn for the full s.
                Safety.Stun(c.T, (float)s);
                IceShell(c.T, (float)s);
            };
        }

        // Hexed: silence + rune rings.
        public static Act Hex(double s)
        {
            return delegate (Ctx c)
            {
                if (!Alive(c.T)) return;
                Ring.Spawn(c.T.transform.position, 2.4f, Shapes.Void, true);
                // The silence goes through Safety.Silence, and the runes are drawn for the full s.
                Safety.Silence(c.T, (float)s);
                Runes(c.T, (float)s);
            };
        }

        // Marked: they take extra damage for a while.
        public static Act MarkT(double extra, double s)
        {
            return delegate (Ctx c)
            {
                if (!Alive(c.T)) return;
                Ring.Spawn(c.T.transform.position, 2.8f, Color.red, true);
                // `extra` and s go to Marks.Add, with the caster recorded alongside the target.
                Marks.Add(c.T, c.P, (float)s, (float)extra);
                Crosshair(c.T, (float)s);
            };
        }

        // Shrink / Weaken: a state change on the target that is reversed afterward (a size change also
        // refreshes their body). Size is clamped so it can never go degenerate.
        public static Act ShrinkT(double m, double s)
        {
            return delegate (Ctx c)
            {
                if (!Alive(c.T)) return;
                CharacterStatModifiers cs = c.T.data.stats;
                float f = (float)m;
                // Out-of-range sizes are refused before any visuals. At sizeMultiplier 1.2 with m
                // 1.5 the check compares 1.8 against Safety.MaxSize.
                if (f > 1f && cs.sizeMultiplier * f > Safety.MaxSize) return;
                if (f < 1f && cs.sizeMultiplier * f < Safety.MinSize) return;
                Ring.Spawn(c.T.transform.position, 2.2f, Color.magenta, true);
                StatusRing(c.T, Color.magenta, (float)s, 8);
                // Body.Refresh runs after the change in both directions, so the body follows the
                // multiplier on the way in and back out.
                Buffs.Add((float)s, delegate { cs.sizeMultiplier *= f; Body.Refresh(cs); }, delegate { cs.sizeMultiplier /= f; Body.Refresh(cs); });
            };
        }

        public static Act WeakenT(double m, double s)
        {
            return delegate (Ctx c)
            {
                if (!Alive(c.T)) return;
                // Reads the target's current gun directly. The multiplier is not range-checked,
                // unlike ShrinkT.
                Gun g = c.T.data.weaponHandler.gun;
                float f = (float)m;
                Ring.Spawn(c.T.transform.position, 2.2f, Shapes.Void, true);
                StatusRing(c.T, new Color(0.45f, 0.2f, 0.6f), (float)s, 3);
                // Undone by dividing by the same f after s seconds, as with the self buffs.
                Buffs.Add((float)s, delegate { g.damage *= f; }, delegate { g.damage /= f; });
            };
        }

        public static Act SlowT(double m, double s)
        {
            return delegate (Ctx c)
            {
                if (!Alive(c.T)) return;
                CharacterStatModifiers cs = c.T.data.stats;
                float f = (float)m;
                Ring.Spawn(c.T.transform.position, 2.2f, Shapes.Ice, true);
                StatusRing(c.T, Shapes.Ice, (float)s, 6);
                // Multiplies the target's movementSpeed by m and divides it back after s, with no
                // range check.
                Buffs.Add((float)s, delegate { cs.movementSpeed *= f; }, delegate { cs.movementSpeed /= f; });
            };
        }

        // Take some of their move speed, with a visible beam and rings on both.
        public static Act Steal(double m, double s)
        {
            return delegate (Ctx c)
            {
                if (!Alive(c.T)) return;
                Bolt.Spawn(c.T.transform.position, c.Pos, Color.green, 0.15f, 0.4f, 0.25f);
                StatusRing(c.P, Color.green, (float)s, 0);
                StatusRing(c.T, new Color(0.3f, 0.5f, 0.3f), (float)s, 3);
                CharacterStatModifiers mine = c.S, theirs = c.T.data.stats;
                float f = (float)m;
                // The move is refused if the caster would exceed Safety.MaxMove; the beam and
                // rings above have already played by then.
                if (mine.movementSpeed * f > Safety.MaxMove) return;
                // Apply raises the caster by f and lowers the target by f, and the reverse swaps
                // both back. With m 1.3, a caster at 10 goes to 13 and a target at 10 to about
                // 7.69.
                Buffs.Add((float)s, delegate { mine.movementSpeed *= f; theirs.movementSpeed /= f; }, delegate { mine.movementSpeed /= f; theirs.movementSpeed *= f; });
            };
        }

        // Mend: a small heal on just the target.
        public static Act HealT(double amount)
        {
            // Heals c.T by the raw amount and draws a ring, with no floating number.
            return delegate (Ctx c) { if (Alive(c.T)) { Ring.Spawn(c.T.transform.position, 1.8f, Shapes.Heal, true); c.T.data.healthHandler.Heal((float)amount); } };
        }

        // Several of the above in sequence on the same target (e.g. damage + a slow at once).
        public static Act Combo(params Act[] acts)
        {
            // Runs each act in order with the same Ctx, so all of them see the same c.T and c.At.
            return delegate (Ctx c) { foreach (Act a in acts) a(c); };
        }

        // --- Single-target effects ---

        // Blood beam to a foe: damage them, heal you.
        public static Act Leech(double dmg)
        {
            return delegate (Ctx c)
            {
                if (!Alive(c.T)) return;
                Bolt.Spawn(c.T.transform.position, c.Pos, Shapes.Blood, 0.18f, 0.5f, 0.25f);
                // Sparks start at random points around the target with velocity (c.Pos - sp) /
                // 0.45 and a 0.45 s life, so they reach the caster just as they fade.
                for (int i = 0; i < 14; i++) { Vector2 sp = (Vector2)c.T.transform.position + UnityEngine.Random.insideUnitCircle; Fx.Spark(sp, (c.Pos - sp) / 0.45f, 0.45f, 0.22f, Shapes.Blood); }
                // Damage is dealt only on the owner's client, with no `from`, so the push is
                // straight up. The heal below runs on every client that executes the action and
                // equals dmg, not the doubled hit.
                if (c.Mine) Hurt(c.T, (float)dmg, c.P);
                c.H.Heal((float)dmg);
            };
        }

        // Zap: electricity that chains to nearby foes.
        public static Act Zap(double dmg, int jumps)
        {
            return delegate (Ctx c)
            {
                if (!Alive(c.T)) return;
                HashSet<Player> hit = new HashSet<Player>();
                Vector2 cur = c.Pos;
                Player p = c.T;
                float d = (float)dmg;
                // jumps counts extra hops: jumps 2 strikes up to three foes, starting with c.T,
                // each within 12 of the previous one. Damage falls 15% per hop, as in Detonate's
                // Shock.
                for (int i = 0; i <= jumps && p != null; i++)
                {
                    Bolt.Spawn(cur, p.transform.position, Shapes.Volt, 0.22f, 1.1f, 0.25f);
                    if (c.Mine) Hurt(p, d, c.P, cur);
                    hit.Add(p);
                    cur = p.transform.position;
                    d *= 0.85f;
                    Vector2 from = cur;
                    // from is a fresh copy each iteration, so the ordering lambda measures from
                    // this hop's position.
                    p = FoesNear(c.P.teamID, cur, 12f).Where(pp => !hit.Contains(pp)).OrderBy(pp => Vector2.Distance(pp.transform.position, from)).FirstOrDefault();
                }
            };
        }

        // A bolt from the sky onto a foe.
        public static Act Thunder(double dmg)
        {
            return delegate (Ctx c)
            {
                if (!Alive(c.T)) return;
                Vector2 spot = c.T.transform.position;
                // The bolt is purely visual. The Blast that follows does the damage, with a 2.5
                // radius and half push.
                Bolt.Spawn(spot + Vector2.up * 35f, spot, Shapes.Holy, 0.45f, 2f, 0.35f);
                Blast(c.P, c.Mine, spot, (float)dmg, 2.5f, Shapes.Holy, 0.5f);
            };
        }

        // A blast at the cast's target spot.
        public static Act Boom(double dmg, double radius)
        {
            // Aimed at c.At rather than any character, so it needs no target.
            return delegate (Ctx c) { Blast(c.P, c.Mine, c.At, (float)dmg, (float)radius, Shapes.Fire); };
        }

        // Executioner: a near-dead foe gets finished off.
        public static Act Execute(double threshold)
        {
            return delegate (Ctx c)
            {
                // Only fires at or below threshold * maxHealth: threshold 0.2 on 100 max health
                // needs 20 health or less.
                if (!Alive(c.T) || c.T.data.health > threshold * c.T.data.maxHealth) return;
                Vector2 spot = c.T.transform.position;
                Bolt.Spawn(spot + Vector2.up * 35f, spot, Color.red, 0.7f, 0f, 0.4f);
                Ring.Spawn(spot, 4f, Color.red);
                Fx.Explosion(spot, 4f, Color.red);
                // Requests health + 50 with the cap off. Hurt still applies Power, so a foe at 15
                // health takes 130.
                if (c.Mine) Hurt(c.T, c.T.data.health + 50f, c.P, null, true);
            };
        }

        // Launch a foe skyward.
        public static Act LaunchT(double force)
        {
            return delegate (Ctx c) { if (!Alive(c.T)) return; Ring.Spawn(c.T.transform.position, 2f, Color.white, true); if (c.Mine) Kick(c.T.data.healthHandler, Vector2.up * (float)force); };
        }

        // Tractor: drag a foe toward you.
        public static Act YankT(double force)
        {
            return delegate (Ctx c)
            {
                if (!Alive(c.T)) return;
                Bolt.Spawn(c.Pos, c.T.transform.position, Color.white, 0.12f, 0.2f, 0.25f);
                if (c.Mine) Kick(c.T.data.healthHandler, (c.Pos - (Vector2)c.T.transform.position).normalized * (float)force);
            };
        }

        // --- Area-of-effect cards ---

        // Meteor: a telegraphed blast on the target spot.
        public static Act Meteor(double dmg, double radius)
        {
            return delegate (Ctx c)
            {
                // Needs a c.T but strikes c.At, read now, so the blast lands on the spot chosen at
                // cast time even if the target moves during the 0.9 s warning.
                if (c.T == null) return;
                Vector2 at = c.At;
                Warn(c, at, (float)radius, 0.9f, Color.red, () => Blast(c.P, c.Mine, at, (float)dmg, (float)radius, Shapes.Fire));
            };
        }

        // Orbital laser: a single huge delayed strike on a spot.
        public static Act Orbital(double dmg)
        {
            return delegate (Ctx c)
            {
                if (c.T == null) return;
                Vector2 at = c.At;
                // A 1.2 s warning of fixed radius 3.5, then a wide sky bolt and a 3.5 blast.
                Warn(c, at, 3.5f, 1.2f, Color.cyan, () =>
                {
                    Bolt.Spawn(at + Vector2.up * 40f, at, Color.cyan, 1.4f, 0f, 0.45f);
                    Blast(c.P, c.Mine, at, (float)dmg, 3.5f, Color.cyan);
                });
            };
        }

        // Airstrike: n blasts in a row across the target spot.
        public static Act Airstrike(int n, double dmg)
        {
            return delegate (Ctx c)
            {
                if (c.T == null) return;
                Vector2 at0 = c.At;
                for (int i = 0; i < n; i++)
                {
                    // Blasts are centred on at0 and spaced 3.2 apart. n 3 gives offsets -3.2, 0,
                    // 3.2, and n 4 gives -4.8, -1.6, 1.6, 4.8.
                    Vector2 at = at0 + new Vector2((i - (n - 1) / 2f) * 3.2f, 0f);
                    // Each later warning waits 0.15 s longer, so the row falls in sequence. `at`
                    // is per-iteration, so each blast keeps its own spot.
                    Warn(c, at, 2.6f, 0.7f + i * 0.15f, Color.red, () => Blast(c.P, c.Mine, at, (float)dmg, 2.6f, Shapes.Fire));
                }
            };
        }

        // Meteor shower: n blasts across the whole screen.
        public static Act Rain(int n, double dmg, Color? color = null)
        {
            return delegate (Ctx c)
            {
                Camera cam = Camera.main;
                // Without a main camera there is no screen to scatter over, so nothing happens.
                if (cam == null) return;
                Color col = color ?? Shapes.Fire;
                for (int i = 0; i < n; i++)
                {
                    // Spots fall in the middle 80% of the view horizontally and 70% vertically.
                    // Depth 10 is passed to ViewportToWorldPoint, as in the other screen-spanning
                    // effects.
                    Vector2 at = (Vector2)cam.ViewportToWorldPoint(new Vector3(0.1f + 0.8f * (float)c.R.NextDouble(), 0.15f + 0.7f * (float)c.R.NextDouble(), 10f));
                    // Delays step 0.18 s apart from 0.8 s, so n 5 lands between 0.8 and 1.52 s.
                    Warn(c, at, 2.4f, 0.8f + i * 0.18f, col, () => Blast(c.P, c.Mine, at, (float)dmg, 2.4f, col));
                }
            };
        }

        // Fireworks: bursts at random spots around you.
        public static Act Fireworks(int n, double dmg)
        {
            return delegate (Ctx c)
            {
                for (int i = 0; i < n; i++)
                {
                    // Offsets span -6 to 6 horizontally and -2 to 6 vertically around c.Pos. Each
                    // burst gets a random hue at 0.8 saturation and full brightness.
                    Vector2 at = c.Pos + new Vector2((float)(c.R.NextDouble() * 12 - 6), (float)(c.R.NextDouble() * 8 - 2));
                    Color col = Color.HSVToRGB((float)c.R.NextDouble(), 0.8f, 1f);
                    // Warning delays step 0.12 s from 0.3 s, and each blast pushes lightly at 0.3.
                    Warn(c, at, 1.8f, 0.3f + i * 0.12f, col, () => Blast(c.P, c.Mine, at, (float)dmg, 1.8f, col, 0.3f));
                }
            };
        }

        // Laser: a beam along aim that clips anyone on it, stopping at the first wall.
        public static Act Laser(double dmg)
        {
            return delegate (Ctx c)
            {
                Vector2 dir = Aim(c);
                Vector2 a = c.Pos + dir * 1.2f;
                // The beam starts 1.2 ahead of the caster and stops at the first wall, at most 45
                // units out.
                Vector2 b = a + dir * RayLength(a, dir, 45f);
                Bolt.Spawn(a, b, Color.red, 0.9f, 0f, 0.3f);
                Bolt.Spawn(a, b, Color.white, 0.3f, 0f, 0.3f);
                Fx.Flash(a, 2f, Color.red, 0.25f);
                for (int i = 0; i < 30; i++)
                    Fx.Spark(Vector2.Lerp(a, b, UnityEngine.Random.value), UnityEngine.Random.insideUnitCircle * 6f, 0.35f, 0.25f, Color.Lerp(Color.red, Color.yellow, UnityEngine.Random.value));
                if (!c.Mine) return;
                foreach (Player p in FoesNear(c.P.teamID, c.Pos, 50f))
                    if (SegmentDistance(p.transform.position, a, b) < 1.6f) Hurt(p, (float)dmg, c.P, c.Pos);
            };
        }

        // --- Areas, traps, persistent helpers ---

        // A pull-zone that stays in place, tugging nearby foes in until it blinks out.
        public static Act BlackHole(double force, double radius, double s)
        {
            return delegate (Ctx c)
            {
                float r = (float)radius, f = (float)force;
                // Placed at c.At and stepping every 0.2 s with a pull of force * 0.25. Like
                // Detonate's Void, it ignores line of sight.
                Zone.Spawn(c.P, c.At, r, (float)s, 0.2f, Shapes.Void, false).Tick = delegate (Zone z)
                {
                    Ring.Spawn(z.Pos, r * 0.35f, Shapes.Void);
                    if (!z.Mine) return;
                    foreach (Player p in FoesNear(z.Team, z.Pos, r))
                        Kick(p.data.healthHandler, (z.Pos - (Vector2)p.transform.position).normalized * f * 0.25f);
                };
            };
        }

        // A trap you drop: stays where you put it, arms after a moment, blows when someone gets near.
        public static Act Mine(double dmg, double radius)
        {
            return delegate (Ctx c)
            {
                float d = (float)dmg, r = (float)radius;
                // Dropped at c.Pos and lasts 15 s, checking every 0.1 s. It arms at 0.7 s, and a
                // foe within 2.4 sets it off with a blast of radius r.
                Zone.Spawn(c.P, c.Pos, 0.7f, 15f, 0.1f, Color.red, false).Tick = delegate (Zone z)
                {
                    if (z.Age < 0.7f || FoesNear(z.Team, z.Pos, 2.4f).Count == 0) return;
                    z.Finish();
                    z.OnEnd = null;
                    Blast(z.Owner, z.Mine, z.Pos, d, r, Shapes.Fire);
                };
            };
        }

        // A turret you build: stays, fires a zap at the nearest foe in range every 0.7s for a while.
        public static Act Turret(double dmg, double s)
        {
            return delegate (Ctx c)
            {
                float d = (float)dmg;
                // Spawned 1 unit above the caster. Range is 18 with no line-of-sight test, and the
                // nearest foe takes d per zap for s seconds.
                Zone t = Zone.Spawn(c.P, c.Pos + Vector2.up, 0.9f, (float)s, 0.7f, Color.cyan, false);
                t.Sides = 4; t.Spin = 1.5f;
                t.Tick = delegate (Zone z)
                {
                    Player p = FoesNear(z.Team, z.Pos, 18f).OrderBy(pp => Vector2.Distance(pp.transform.position, z.Pos)).FirstOrDefault();
                    if (p == null) return;
                    Bolt.Spawn(z.Pos, p.transform.position, Color.cyan, 0.15f, 0.3f, 0.25f);
                    if (z.Mine) Hurt(p, d, z.Owner, z.Pos);
                };
            };
        }

        // A persistent burn around you: damages foes in it while it lasts.
        public static Act Aura(double dps, double radius, double s, Color? color = null)
        {
            return delegate (Ctx c)
            {
                // dps is halved to match the 0.5 s step, so dps 10 deals 5 per step, 10 per second
                // before Power.
                float d = (float)dps * 0.5f, r = (float)radius;
                Zone.Spawn(c.P, c.Pos, r, (float)s, 0.5f, color ?? Shapes.Fire, true).Tick = delegate (Zone z)
                {
                    if (!z.Mine) return;
                    // Walls shelter foes. Damage comes only from the owner's client.
                    foreach (Player p in FoesInBlast(z.Team, z.Pos, r))
                        Hurt(p, d, z.Owner, z.Pos);
                };
            };
        }

        // A poison puddle at the target spot: lingers, damages and slows anyone who steps in.
        public static Act Puddle(double slow, double dps, double radius, double s, Color? color = null)
        {
            return delegate (Ctx c)
            {
                float d = (float)dps * 0.5f, r = (float)radius, sl = (float)slow;
                // Placed at c.At with the toxic colour unless one is given. The slow comes from
                // each victim's own client and the damage from the owner's.
                Zone.Spawn(c.P, c.At, r, (float)s, 0.5f, color ?? Shapes.Toxic, false).Tick = delegate (Zone z)
                {
                    foreach (Player p in FoesInBlast(z.Team, z.Pos, r))
                    {
                        if (sl > 0f && p.data.view.IsMine) p.data.stats.RPCA_AddSlow(sl, false);
                        if (z.Mine) Hurt(p, d, z.Owner, z.Pos);
                    }
                };
            };
        }

        // A healing aura around you: heals the caster while it lasts.
        public static Act Mend(double hps, double s)
        {
            return delegate (Ctx c)
            {
                float h = (float)hps * 0.5f;
                // Heals hps * 0.5 each 0.5 s step while the owner is Alive. It runs on every
                // client that executes the zone.
                Zone.Spawn(c.P, c.Pos, 1.5f, (float)s, 0.5f, Shapes.Heal, true).Tick = delegate (Zone z) { if (Alive(z.Owner)) z.Owner.data.healthHandler.Heal(h); };
            };
        }

        // Sawblades: a spinning cloud that orbits you, dealing contact damage to foes - kept
        // readable (a light grey disc, not a character colour).
        public static Act SawBlades(int n, double dmg, double s)
        {
            return delegate (Ctx c)
            {
                // A 3-radius zone with a 0 step and no Tick, following the caster through the true
                // flag. Its own ring is hidden and its glow nearly off.
                Zone saw = Zone.Spawn(c.P, c.Pos, 3f, (float)s, 0f, new Color(0.8f, 0.8f, 0.85f), true);
                saw.ShowRing = false;
                if (saw.Glow != null)
                {
                    saw.Glow.GlowAlpha = 0.06f;
                    saw.Glow.Rate = 0f;
                }
                // The Saws component added here gets the zone, count, damage, an orbit of 3 and a
                // speed of 4, and Build creates the blades in a light grey.
                Saws spin = saw.gameObject.AddComponent<Saws>();
                spin.Zone = saw;
                spin.Count = n;
                spin.Damage = (float)dmg;
                spin.Orbit = 3f;
                spin.Speed = 4f;
                spin.Build(new Color(0.85f, 0.85f, 0.9f));
            };
        }

        // --- Time, recall, size madness, flips, and chaos reshuffles ---

        // Rewind: go back to where you were a few seconds ago. No-op if there's no history yet.
        public static Act Rewind(double seconds)
        {
            return delegate (Ctx c)
            {
                // The departure poof shows everywhere. Only the caster's client looks up History
                // and moves.
                Fx.Poof(c.Pos, Color.cyan);
                if (!c.Mine) return;
                // Ago yields null when no recorded position exists yet, and then nothing moves.
                Vector2? past = History.Ago(c.P, (float)seconds);
                if (past.HasValue) { Fx.Poof(past.Value, Color.cyan); Move(c.P, past.Value); }
            };
        }

        // Time Recall: rewind a little AND heal.
        public static Act Recall(double seconds, double heal)
        {
            // Rewind(seconds) builds a fresh action and runs it at once with the same Ctx, then
            // the heal follows.
            return delegate (Ctx c) { Rewind(seconds)(c); c.H.Heal((float)heal); };
        }

        // Say one of the given lines at random.
        public static Act SayAny(params string[] lines)
        {
            // The line is drawn with c.R and said through Say.
            return delegate (Ctx c) { Say(lines[c.R.Next(lines.Length)])(c); };
        }

        // Bigger or smaller for a bit (size clamped so it can't explode or vanish).
        public static Act Inflate(double m, double s)
        {
            return delegate (Ctx c)
            {
                CharacterStatModifiers cs = c.S;
                float f = (float)m;
                // Out-of-range sizes are refused before any visuals, as in ShrinkT.
                if (f > 1f && cs.sizeMultiplier * f > Safety.MaxSize) return;
                if (f < 1f && cs.sizeMultiplier * f < Safety.MinSize) return;
                Fx.Poof(c.Pos, f > 1f ? new Color(1f, 0.5f, 0.8f) : new Color(0.6f, 0.9f, 1f));
                // The halo radius scales with f, so a 2x inflate wears a 3-wide halo.
                Halo.Attach(c.P, f > 1f ? new Color(1f, 0.5f, 0.8f) : new Color(0.6f, 0.9f, 1f), (float)s, 1.5f * f, 8, true, 2f);
                Buffs.Add((float)s, delegate { cs.sizeMultiplier *= f; Body.Refresh(cs); }, delegate { cs.sizeMultiplier /= f; Body.Refresh(cs); });
            };
        }

        // Upside-down: flip your gravity for a while.
        public static Act Upsidedown(double s)
        {
            return delegate (Ctx c)
            {
                // Passes through BuffGrav with -0.7, so a gravity of 10 becomes -7. The flip is
                // refused while gravity is already negative.
                BuffGrav(-0.7, s)(c); // flip how hard you're pulled down (capped in BuffGrav's gate)
                for (int i = 0; i < 16; i++) Fx.Spark(c.Pos + new Vector2(UnityEngine.Random.Range(-1.5f, 1.5f), -1f), new Vector2(0f, UnityEngine.Random.Range(6f, 14f)), 0.5f, 0.3f, new Color(0.7f, 0.3f, 1f));
            };
        }

        // Confetti: a pure-cosmetic burst of sparks and rings, for fluff picks.
        public static Act Confetti(int rings = 6)
        {
            return delegate (Ctx c)
            {
                // Makes rings * 6 sparks, 36 for the default 6, thrown upward at random speeds
                // with random hues.
                for (int i = 0; i < rings * 6; i++) Fx.Spark(c.Pos + Vector2.up, new Vector2((float)(c.R.NextDouble() * 16 - 8), (float)(c.R.NextDouble() * 12 + 4)), 1.2f, 0.28f, Color.HSVToRGB((float)c.R.NextDouble(), 0.85f, 1f));
                for (int i = 0; i < rings; i++)
                {
                    // Ring centres fall within 5 units each way of c.Pos, with radii from 1 to 3.5
                    // and random colours.
                    Vector2 at = new Vector2((float)(c.R.NextDouble() * 10 - 5), (float)(c.R.NextDouble() * 10 - 5));
                    Ring.Spawn(c.Pos + at, 1f + (float)c.R.NextDouble() * 2.5f, new Color((float)c.R.NextDouble(), (float)c.R.NextDouble(), (float)c.R.NextDouble()), true);
                }
            };
        }

        // Shuffle: everyone swaps spots (a chaos staple).
        public static Act Shuffle { get { return delegate (Ctx c)
        {
            // Sorted by playerID so every client builds the list in the same order.
            List<Player> everyone = PlayerManager.instance.players
                .Where(p => p != null && p.data.isPlaying && !p.data.dead).OrderBy(p => p.playerID).ToList();
            List<Vector2> spots = everyone.Select(p => (Vector2)p.transform.position).ToList();
            // A Fisher–Yates shuffle with c.R. For 3 players, index 2 swaps with a draw in 0 to 2,
            // then index 1 with 0 to 1, so a player may keep its own spot.
            for (int i = spots.Count - 1; i > 0; i--)
            {
                int j = c.R.Next(i + 1);
                Vector2 tmp = spots[i]; spots[i] = spots[j]; spots[j] = tmp;
            }
            // Each client moves only its own character to the spot at that character's index.
            for (int i = 0; i < everyone.Count; i++) if (everyone[i].data.view.IsMine) Move(everyone[i], spots[i]);
        };}}

        // --- Positioning & hazards ---

        // Scatter: knock everyone near you in random directions.
        public static Act Scatter(double force, double radius)
        {
            return delegate (Ctx c)
            {
                foreach (Player p in Foes(c, (float)radius))
                {
                    // A separate random angle for each foe, so the knocks spread in all
                    // directions.
                    double ang = c.R.NextDouble() * Math.PI * 2;
                    Vector2 d = new Vector2((float)Math.Cos(ang), (float)Math.Sin(ang));
                    Fx.Radial(p.transform.position, 2f, Accent(Color.white));
                    if (c.Mine) Kick(p.data.healthHandler, d * (float)force);
                }
            };
        }

        // Heal every foe nearby.
        public static Act HealFoes(double amount, double radius)
        {
            return delegate (Ctx c)
            {
                // Heals, effects and numbers apply on every client that runs the action, with no
                // line-of-sight test.
                foreach (Player p in Foes(c, (float)radius)) { p.data.healthHandler.Heal((float)amount); Fx.Healing(p.transform.position, Shapes.Heal); HealNumber(p, (float)amount); }
            };
        }

        // Smite: lightning on everyone near you, for a fraction of their max health.
        public static Act Smite(double fraction, double radius)
        {
            return delegate (Ctx c)
            {
                Ring.Spawn(c.Pos, (float)radius, new Color(1f, 0.9f, 0.4f), true);
                // The ring shows on every client. Only the owner strikes.
                if (!c.Mine) return;
                foreach (Player p in Foes(c, (float)radius))
                {
                    Bolt.Spawn((Vector2)p.transform.position + Vector2.up * 30f, p.transform.position, Shapes.Holy, 0.5f, 1.5f, 0.3f);
                    // A fraction of each foe's max health, then Power and the cap in Hurt: 0.2 of
                    // 100 asks for 20, which becomes 40 before MaxHitShare applies. With no
                    // `from`, the push is straight up.
                    Hurt(p, (float)fraction * p.data.maxHealth, c.P);
                }
            };
        }

        // --- In-game popup ads: a client that controls a foe of the caster pops `count` ads on its
        // own screen; every client shows a burst on each foe. ---
        public static Act PopupAds(int count, double seconds, params string[] lines)
        {
            return delegate (Ctx c)
            {
                if (PlayerManager.instance == null) return;
                // local is true when this client controls any character on a team other than the
                // caster's.
                bool local = PlayerManager.instance.players.Any(p => p != null && p.data.view.IsMine && p.teamID != c.P.teamID);
                // Every client bursts on every foe within 999, clamped by Safety.Radius inside
                // FoesNear.
                foreach (Player p in FoesNear(c.P.teamID, c.Pos, 999f)) Fx.Burst(p.transform.position, 10, 6f, Color.white, 0.3f, 0.25f);
                // Only a client that controls such a foe shows the ads, with the cast's c.R,
                // count, duration and lines.
                if (local) PopupAd.Show(c.R, count, (float)seconds, lines);
            };
        }

        // =====================================================================
        // Animation-focused spells, built mostly from the base library
        // =====================================================================

        // ---- small local helpers ----
        private static float Rf(float a, float b) { return UnityEngine.Random.Range(a, b); }

        // A beam line parented to a host, additive and drawn on top.
        private static LineRenderer BeamLine(GameObject host, Color c, float width)
        {
            GameObject go = new GameObject("ARSNL_Beam");
            // Parented to the host, so the line is removed together with the host GameObject.
            go.transform.SetParent(host.transform, false);
            LineRenderer lr = go.AddComponent<LineRenderer>();
            lr.sharedMaterial = Fx.Additive;
            // World-space points, so callers set endpoints in world coordinates wherever the host
            // sits.
            lr.useWorldSpace = true;
            lr.positionCount = 2;
            lr.widthMultiplier = width;
            lr.startColor = lr.endColor = c;
            // A high sorting order keeps the beam drawn over most sprites.
            lr.sortingOrder = 103;
            return lr;
        }

        private static Vector2 Rot(Vector2 v, float degrees)
        {
            // Positive degrees turn counterclockwise about Z.
            return (Vector2)(Quaternion.Euler(0f, 0f, degrees) * (Vector3)v);
        }

        // Lighthouse: beams rotate around the caster for a while, damaging anyone they sweep across.
        public static Act Lighthouse(double dps, double seconds, int beams)
        {
            return delegate (Ctx c)
            {
                float dmg = (float)dps;
                // At least one beam.
                int n = Mathf.Max(1, beams);
                float phase = (float)(c.R.NextDouble() * 360.0);
                // Rotation speed in degrees per second: 3 beams give 110 + 45 = 155.
                float speed = 110f + n * 15f;

                // The zone follows the caster through the true flag and steps every 0.15 s. Its
                // ring is hidden, so only the beams show.
                Zone beacon = Zone.Spawn(c.P, c.Pos, 1f, (float)seconds, 0.15f, Color.red, true);
                beacon.ShowRing = false;

                LineRenderer[] outer = new LineRenderer[n];
                LineRenderer[] core = new LineRenderer[n];
                for (int i = 0; i < n; i++)
                {
                    // Hues run over the first half of the colour wheel: with 3 beams, 0, 1/6 and
                    // 1/3. The outer line is semi-transparent.
                    Color col = Fx.T(Color.HSVToRGB(Mathf.Repeat((float)i / n * 0.5f, 1f), 1f, 1f));
                    col.a = 0.55f;
                    outer[i] = BeamLine(beacon.gameObject, col, 1f);
                    core[i] = BeamLine(beacon.gameObject, Color.white, 0.25f);
                }

                // Shared by Frame and Tick, so the drawn beams and the hit test use the same angle
                // for the same Age. Beams are evenly spaced, 120 degrees apart for 3.
                Func<Zone, int, Vector2> dirOf = delegate (Zone z, int i)
                {
                    float a = (phase + z.Age * speed + i * 360f / n) * Mathf.Deg2Rad;
                    return new Vector2(Mathf.Cos(a), Mathf.Sin(a));
                };
                beacon.Frame = delegate (Zone z)
                {
                    // Beams grow from nothing to full length over the first 0.25 s, but the hit
                    // test below always uses full length.
                    float grow = Mathf.Clamp01(z.Age * 4f);
                    for (int i = 0; i < n; i++)
                    {
                        Vector2 d = dirOf(z, i);
                        Vector2 a = z.Pos + d * 1.2f;
                        // Each beam stops at its first wall, at most 40 units out, recomputed
                        // every frame.
                        Vector2 b = a + d * RayLength(a, d, 40f) * grow;
                        outer[i].SetPosition(0, a); outer[i].SetPosition(1, b);
                        core[i].SetPosition(0, a); core[i].SetPosition(1, b);
                        outer[i].widthMultiplier = 0.9f + 0.25f * Mathf.Sin(Time.time * 35f + i);
                        if (UnityEngine.Random.value < 0.6f)
                            Fx.Spark(Vector2.Lerp(a, b, UnityEngine.Random.value), UnityEngine.Random.insideUnitCircle * 4f,
                                0.25f, 0.22f, outer[i].startColor);
                    }
                };
                beacon.Tick = delegate (Zone z)
                {
                    if (!z.Mine) return;
                    // Only foes within 41 are tested. A foe is hurt at most once per step, by the
                    // first beam passing within 1.3, for dmg * 0.15 per 0.15 s step, which is
                    // about dmg per second before Power.
                    foreach (Player p in FoesNear(z.Team, z.Pos, 41f))
                        for (int i = 0; i < n; i++)
                        {
                            Vector2 d = dirOf(z, i);
                            Vector2 a = z.Pos + d * 1.2f;
                            if (SegmentDistance(p.transform.position, a, a + d * RayLength(a, d, 40f)) < 1.3f)
                            {
                                Hurt(p, dmg * 0.15f, z.Owner, z.Pos);
                                break;
                            }
                        }
                };
            };
        }

        // Ion Cannon: a cyan beam sweeps horizontally across the whole stage, hitting everyone it crosses.
        public static Act IonCannon(double dmg)
        {
            return delegate (Ctx c)
            {
                Camera cam = Camera.main;
                if (cam == null) return;
                // Screen edges are read at depth 10. Top and bottom reach 10% past the view so the
                // beam spans the full height.
                float left = cam.ViewportToWorldPoint(new Vector3(0f, 0.5f, 10f)).x;
                float right = cam.ViewportToWorldPoint(new Vector3(1f, 0.5f, 10f)).x;
                float top = cam.ViewportToWorldPoint(new Vector3(0.5f, 1.1f, 10f)).y;
                float bottom = cam.ViewportToWorldPoint(new Vector3(0.5f, -0.1f, 10f)).y;
                // c.R picks the sweep direction.
                bool ltr = c.R.NextDouble() < 0.5;
                float d = (float)dmg;
                HashSet<Player> hit = new HashSet<Player>();

                // The zone life of 2.4 s is the 0.6 s warm-up plus the 1.8 s sweep. It starts at
                // the chosen edge at mid-height.
                Zone beam = Zone.Spawn(c.P, new Vector2(ltr ? left : right, (top + bottom) / 2f), 0.5f, 2.4f, 0f, Color.cyan, false);
                beam.ShowRing = false;
                if (beam.Glow != null) beam.Glow.Rate = 0f;
                Color glowCol = Fx.T(Color.cyan);
                glowCol.a = 0.6f;
                LineRenderer outer = BeamLine(beam.gameObject, glowCol, 2.4f);
                LineRenderer core = BeamLine(beam.gameObject, Color.white, 0.7f);

                Say("ION CANNON ONLINE").Invoke(c);
                beam.Frame = delegate (Zone z)
                {
                    // prog stays at 0 until 0.6 s, then rises linearly to 1 at 2.4 s. At 1.5 s the
                    // beam is halfway across.
                    float prog = Mathf.Clamp01((z.Age - 0.6f) / 1.8f);
                    float x = Mathf.Lerp(ltr ? left : right, ltr ? right : left, prog);
                    z.transform.position = new Vector2(x, (top + bottom) / 2f);
                    outer.SetPosition(0, new Vector3(x, top)); outer.SetPosition(1, new Vector3(x, bottom));
                    core.SetPosition(0, new Vector3(x, top)); core.SetPosition(1, new Vector3(x, bottom));
                    bool firing = z.Age >= 0.6f;
                    // During the warm-up both lines are hairline thin. Once firing, the outer line
                    // pulses between 2.0 and 2.8 wide.
                    outer.widthMultiplier = firing ? 2.4f + Mathf.Sin(Time.time * 50f) * 0.4f : 0.15f;
                    core.widthMultiplier = firing ? 0.7f : 0.05f;
                    if (!firing) return;
                    for (int k = 0; k < 5; k++)
                        Fx.Spark(new Vector2(x, Rf(bottom, top)), new Vector2(Rf(-8f, 8f), Rf(-2f, 2f)), 0.35f, 0.3f, glowCol);
                    // Each foe within 1.5 horizontally of the beam is hit once per cast, tracked
                    // in `hit`, with no line-of-sight test.
                    foreach (Player p in AllFoes(z.Team))
                        if (Mathf.Abs(p.transform.position.x - x) <= 1.5f && hit.Add(p))
                        {
                            Fx.Explosion(p.transform.position, 3.5f, Color.cyan);
                            // The origin is 1 unit above the victim, so the damage push points
                            // straight down.
                            if (z.Mine) Hurt(p, d, z.Owner, (Vector2)(p.transform.position + Vector3.up));
                        }
                };
            };
        }

        // Spirit Bomb: an orb charged over your head that hunts down the nearest foe when released.
        public static Act SpiritBomb(double dmg)
        {
            return delegate (Ctx c)
            {
                // src and mine are copied out so the release and the final blast, which come
                // later, do not depend on the Ctx.
                Player src = c.P;
                bool mine = c.Mine;
                float d = (float)dmg;
                Zone charge = Zone.Spawn(src, c.Pos + Vector2.up * 4.5f, 0.3f, 1.6f, 0f, Shapes.Holy, false);
                charge.Frame = delegate (Zone z)
                {
                    // The orb is pinned 4.5 above the owner every frame, so it charges over their
                    // head as they move.
                    z.transform.position = (Vector2)z.Owner.transform.position + Vector2.up * 4.5f;
                    // The radius grows from 0.3 to 2.6 across the 1.6 s charge.
                    z.Radius = Mathf.Lerp(0.3f, 2.6f, z.Age / 1.6f);
                    for (int i = 0; i < 3; i++)
                    {
                        // Sparks start 5 to 8 units out and travel inward for 0.35 s, arriving at
                        // the orb as they fade.
                        Vector2 from = z.Pos + UnityEngine.Random.insideUnitCircle.normalized * Rf(5f, 8f);
                        Fx.Spark(from, (z.Pos - from) / 0.35f, 0.35f, 0.25f, Color.Lerp(Shapes.Holy, Color.white, 0.4f));
                    }
                };
                charge.OnEnd = delegate (Zone z)
                {
                    // The target is chosen at release, within 20. With no target the orb flies
                    // straight down.
                    Player target = NearestFoe(z.Team, z.Pos, 20f);
                    Vector2 first = target != null ? (Vector2)target.transform.position - z.Pos : Vector2.down;
                    // The orb travels at speed 16 with radius 2.3, a 4 s life and 90 degrees per
                    // second of homing. It ends in an 8-wide holy blast, a big flash and a strong
                    // shake.
                    Orb(src, z.Pos, first, 16f, 2.3f, 4f, Shapes.Holy, 90f, delegate (Vector2 at)
                    {
                        Blast(src, mine, at, d, 8f, Shapes.Holy, 1.6f);
                        Fx.Explosion(at, 9f, Color.white);
                        Fx.Flash(at, 18f, Shapes.Holy, 0.5f);
                        Safety.Shake(4f);
                    });
                };
            };
        }

        // Tornado: a swirling vortex that drifts toward a foe, lifting and ticking everyone near its eye.
        public static Act Tornado(double force, double seconds)
        {
            return delegate (Ctx c)
            {
                float f = (float)force;
                Color wind = new Color(0.85f, 0.92f, 1f);
                // Starts 4 units along aim and steps every 0.2 s.
                Zone funnel = Zone.Spawn(c.P, c.Pos + Aim(c) * 4f, 2.6f, (float)seconds, 0.2f, wind, false);
                funnel.Sides = 6;
                funnel.Star = true;
                funnel.Spin = 14f;
                funnel.Frame = delegate (Zone z)
                {
                    // Chases the nearest foe within 60 every frame, with a sway of up to 2 each
                    // side, moving at most 6.5 units per second. With no foe it only sways in
                    // place.
                    Player target = NearestFoe(z.Team, z.Pos, 60f);
                    Vector2 at = (target != null ? (Vector2)target.transform.position : z.Pos)
                        + new Vector2(Mathf.Sin(z.Age * 3f) * 2f, 0f);
                    z.transform.position = Vector2.MoveTowards(z.Pos, at, 6.5f * Time.deltaTime);
                    for (int i = 0; i < 4; i++)
                    {
                        float th = Rf(0f, Mathf.PI * 2f);
                        // Spawn points lie in an ellipse 1.7 times taller than wide, and
                        // tangential velocity makes the sparks swirl.
                        Vector2 o = new Vector2(Mathf.Cos(th), Mathf.Sin(th) * 1.7f) * 2.6f * Rf(0.3f, 1f);
                        Vector2 tangent = new Vector2(-o.y, o.x).normalized;
                        Fx.Spark(z.Pos + o, tangent * 9f + Vector2.up * 3f, 0.35f, 0.22f, wind);
                    }
                };
                funnel.Tick = delegate (Zone z)
                {
                    if (!z.Mine) return;
                    // No line-of-sight test. Each 0.2 s step, every foe within 3 of the eye gets
                    // an upward-biased kick of f * 0.4 and damage of f * 0.08.
                    foreach (Player p in FoesNear(z.Team, z.Pos, 3f))
                    {
                        Kick(p.data.healthHandler, new Vector2(Rf(-1f, 1f), 1.4f).normalized * f * 0.4f);
                        Hurt(p, f * 0.08f, z.Owner, z.Pos);
                    }
                };
            };
        }

        // Volcano: telegraphed fireballs raining around a stationary vent.
        public static Act Volcano(int n, double dmg, double seconds)
        {
            return delegate (Ctx c)
            {
                Player src = c.P;
                bool mine = c.Mine;
                float d = (float)dmg;
                // A private System.Random seeded from one c.R draw, so the vent's spots come from
                // that seed alone.
                System.Random rng = new System.Random(c.R.Next());
                // The step is seconds / n, so n eruptions spread over the life: 6 s with n 4 gives
                // one every 1.5 s. An n below 1 counts as 1.
                Zone vent = Zone.Spawn(src, c.Pos, 1.6f, (float)seconds, (float)seconds / Mathf.Max(1, n), Shapes.Fire, false);
                vent.Sides = 3;
                vent.Star = true;
                vent.Spin = 2f;
                vent.Tick = delegate (Zone z)
                {
                    Fx.Geyser(z.Pos, 1.5f, Shapes.Fire);
                    // Spots span 13 units either side of the vent and from 1 below to 5 above it.
                    // Each is telegraphed for 0.7 s before its 3-wide blast.
                    Vector2 at = z.Pos + new Vector2((float)(rng.NextDouble() * 26 - 13), (float)(rng.NextDouble() * 6 - 1));
                    WarnAt(src, at, 3f, 0.7f, Color.red, () => Blast(src, mine, at, d, 3f, Shapes.Fire));
                };
            };
        }

        // Tsunami: a wall of water sweeps along your aim side, hitting and knocking each foe once.
        public static Act Tsunami(double force, double dmg)
        {
            return delegate (Ctx c)
            {
                // Only left or right, from the sign of the aim's x. A zero x counts as right.
                float sign = Aim(c).x >= 0f ? 1f : -1f;
                float f = (float)force;
                float d = (float)dmg;
                HashSet<Player> hit = new HashSet<Player>();
                // The wave starts 2 units to that side and lasts 1.1 s, stepping every 0.1 s.
                Zone wave = Zone.Spawn(c.P, c.Pos + new Vector2(sign * 2f, 0f), 3.4f, 1.1f, 0.1f, Shapes.Ice, false);
                wave.Frame = delegate (Zone z)
                {
                    // It moves 18 units per second over the 1.1 s life, about 19.8 units in all.
                    z.transform.position = z.Pos + new Vector2(sign * 18f * Time.deltaTime, 0f);
                    for (int i = 0; i < 5; i++)
                        Fx.Spark(z.Pos + new Vector2(Rf(-1f, 1f), Rf(-3f, 3f)),
                            new Vector2(sign * Rf(4f, 11f), Rf(2f, 9f)), 0.5f, 0.3f, Color.Lerp(Shapes.Ice, Color.white, Rf(0f, 0.6f)));
                };
                wave.Tick = delegate (Zone z)
                {
                    // Each foe within 3.8 is hit once, tracked in `hit`. The shards show on every
                    // client, while damage and the sideways-up knock come from the owner.
                    foreach (Player p in FoesNear(z.Team, z.Pos, 3.8f))
                        if (hit.Add(p))
                        {
                            Fx.Shards(p.transform.position, 2.5f, Shapes.Ice);
                            if (z.Mine)
                            {
                                Hurt(p, d, z.Owner, z.Pos);
                                Kick(p.data.healthHandler, new Vector2(sign, 0.6f).normalized * f);
                            }
                        }
                };
            };
        }

        // Time Stop: a blue-tinted flash, and every foe is stunned and frozen-looking for a few seconds
        // while an aura marks the caster.
        public static Act TimeStop(double seconds)
        {
            return delegate (Ctx c)
            {
                float s = (float)seconds;
                // The flash colour carries its own alpha of 0.45 for the tint.
                Fx.Flash(c.Pos, 50f, new Color(0.55f, 0.6f, 0.9f, 0.45f), 0.9f);
                Ring.Spawn(c.Pos, 30f, Color.white);
                Zone aura = Zone.Spawn(c.P, c.Pos, 4f, s, 0f, Color.white, true);
                aura.Sides = 12;
                aura.Spin = -1.5f;
                // Every foe within 999, clamped by Safety.Radius, is stunned for s through
                // Safety.Stun, with no line-of-sight test. This runs on every client that executes
                // the action.
                foreach (Player p in FoesNear(c.P.teamID, c.Pos, 999f))
                {
                    Safety.Stun(p, s);
                    Fx.Shards(p.transform.position, 2.5f, Color.white);
                    Halo.Attach(p, Color.white, s, 1.8f, 12, false, 0f);
                }
                Say("TIME STOP").Invoke(c);
            };
        }

        // Scramble: every foe within reach teleports to a random open spot on screen (mischief, not damage).
        public static Act ScrambleFoes { get { return delegate (Ctx c)
        {
            Camera cam = Camera.main;
            if (cam == null || PlayerManager.instance == null) return;
            // The filter matches FoesNear but uses Safety.MaxRadius directly. Ordering by playerID
            // keeps the sequence of c.R draws the same on every client.
            foreach (Player foe in PlayerManager.instance.players.Where(p => p != null && p.teamID != c.P.teamID && Alive(p) && Vector2.Distance(p.transform.position, c.Pos) <= Safety.MaxRadius).OrderBy(p => p.playerID).ToList())
            {
                // Up to 12 random screen spots are tried per foe, and a foe with no clear spot
                // stays put.
                for (int i = 0; i < 12; i++)
                {
                    Vector2 spot = (Vector2)cam.ViewportToWorldPoint(new Vector3(0.1f + 0.8f * (float)c.R.NextDouble(), 0.15f + 0.7f * (float)c.R.NextDouble(), 10f));
                    if (!IsClear(spot)) continue;
                    Fx.Poof(foe.transform.position, Color.magenta); Fx.Poof(spot, Color.magenta);
                    // Poofs show everywhere, but only the foe's own client moves them.
                    if (foe.data.view.IsMine) Move(foe, spot);
                    break;
                }
            }
        };}}

        // Upside Down: flip one foe's gravity for a while.
        public static Act FlipT(double seconds)
        {
            return delegate (Ctx c)
            {
                if (!Alive(c.T)) return;
                Gravity g = c.T.GetComponent<Gravity>();
                // Nothing happens without a Gravity component or when gravity is already inverted.
                if (g == null || g.gravityForce < 0f) return;
                Fx.Geyser(c.T.transform.position, 1.5f, Shapes.Void);
                StatusRing(c.T, new Color(0.7f, 0.3f, 1f), (float)seconds, 3);
                // Multiplying by -0.8 flips and weakens the pull, and dividing by -0.8 restores
                // it: 10 becomes -8, then 10 again.
                Buffs.Add((float)seconds, delegate { g.gravityForce *= -0.8f; }, delegate { g.gravityForce /= -0.8f; });
            };
        }

        // Tether: a blood link burns a foe, tugs them in and drains health from them to you.
        public static Act Tether(double dps, double seconds)
        {
            return delegate (Ctx c)
            {
                Player t = c.T;
                if (!Alive(t)) return;
                float d = (float)dps;
                // The link follows the caster through the true flag and steps every 0.25 s. Its
                // ring is hidden and a beam is drawn instead.
                Zone link = Zone.Spawn(c.P, c.Pos, 0.6f, (float)seconds, 0.25f, Shapes.Blood, true);
                link.ShowRing = false;
                Color col = Fx.T(Shapes.Blood);
                col.a = 0.85f;
                LineRenderer beam = BeamLine(link.gameObject, col, 0.35f);
                link.Frame = delegate (Zone z)
                {
                    // If the target dies, the zone finishes early.
                    if (!Alive(t)) { z.Finish(); return; }
                    beam.SetPosition(0, z.Pos);
                    beam.SetPosition(1, t.transform.position);
                    beam.widthMultiplier = 0.25f + 0.12f * Mathf.Sin(Time.time * 30f);
                    Fx.Spark(Vector2.Lerp(t.transform.position, z.Pos, UnityEngine.Random.value),
                        UnityEngine.Random.insideUnitCircle * 2f, 0.25f, 0.18f, col);
                };
                link.Tick = delegate (Zone z)
                {
                    if (!Alive(t)) return;
                    if (z.Mine)
                    {
                        // Per step, the target takes d * 0.25 damage, about d per second before
                        // Power, and a pull of 6 (600 after Kick). Both come only from the owner's
                        // client.
                        Hurt(t, d * 0.25f, z.Owner, z.Pos);
                        Kick(t.data.healthHandler, (z.Pos - (Vector2)t.transform.position).normalized * 6f);
                    }
                    // Heals d * 0.12 per step, 0.48 * d per second, on any client that runs the
                    // zone.
                    if (Alive(z.Owner)) z.Owner.data.healthHandler.Heal(d * 0.12f);
                };
            };
        }

        // Prism: six lasers fanning out along your aim, each with its own colour and angle.
        public static Act Prism(double dmg)
        {
            return delegate (Ctx c)
            {
                Vector2 dir = Aim(c);
                for (int i = 0; i < 6; i++)
                {
                    // Six angles around the aim: -25, -15, -5, 5, 15 and 25 degrees.
                    Vector2 d = Rot(dir, -25f + 10f * i);
                    Vector2 a = c.Pos + d * 1.2f;
                    Vector2 b = a + d * RayLength(a, d, 40f);
                    Bolt.Spawn(a, b, Color.HSVToRGB(i / 6f, 1f, 1f), 0.4f, 0f, 0.3f);
                    // A foe within 42 and within 1.2 of several beams is hurt once per beam, so a
                    // foe close to the caster can take more than one hit.
                    if (c.Mine)
                        foreach (Player p in FoesNear(c.P.teamID, c.Pos, 42f))
                            if (SegmentDistance(p.transform.position, a, b) < 1.2f)
                                Hurt(p, (float)dmg, c.P, c.Pos);
                }
                Fx.Flash(c.Pos + dir * 1.5f, 2.5f, Color.white, 0.2f);
            };
        }

        // Comet: a fiery orb flies in from a screen edge toward your target and detonates where it lands.
        public static Act Comet(double dmg)
        {
            return delegate (Ctx c)
            {
                Camera cam = Camera.main;
                if (cam == null || c.T == null) return;
                Player src = c.P;
                bool mine = c.Mine;
                float d = (float)dmg;
                Vector2 at = c.At;
                bool fromLeft = c.R.NextDouble() < 0.5;
                // Starts just off-screen at the chosen edge, 7 units above the target spot.
                float x = cam.ViewportToWorldPoint(new Vector3(fromLeft ? -0.05f : 1.05f, 0.5f, 10f)).x;
                Vector2 start = new Vector2(x, at.y + 7f);
                // Speed 34, radius 1.1, 3 s life and 40 degrees per second of homing. The trail
                // delegate releases rising fire each frame.
                Orb(src, start, at - start, 34f, 1.1f, 3f, Shapes.Fire, 40f,
                    delegate (Vector2 p)
                    {
                        Blast(src, mine, p, d, 6f, Shapes.Fire, 1.2f);
                        // The landing leaves a 3 s fire patch of radius 4 ticking at a quarter of
                        // the blast damage.
                        FieldAt(src, p, 4f, 3f, d * 0.25f, 0f, Shapes.Fire);
                    },
                    delegate (Zone z) { Fx.Rise(z.Pos, UnityEngine.Random.insideUnitCircle * 2f, 0.6f, 0.6f, Shapes.Fire); });
            };
        }

        // Black Sun: an orb hovering over you that pulls nearby foes in and burns them.
        public static Act BlackSun(double seconds, double dps)
        {
            return delegate (Ctx c)
            {
                float d = (float)dps;
                Zone sun = Zone.Spawn(c.P, c.Pos + Vector2.up * 6f, 6f, (float)seconds, 0.25f, Shapes.Void, false);
                sun.Sides = 8;
                sun.Star = true;
                sun.Spin = -2f;
                sun.Frame = delegate (Zone z)
                {
                    // The sun eases toward 6 above the owner. 1 - exp(-4 dt) is about 0.064 of the
                    // gap per frame at 60 fps, and the result is the same at any frame rate.
                    Vector2 at = (Vector2)z.Owner.transform.position + Vector2.up * 6f;
                    z.transform.position = Vector2.Lerp(z.Pos, at, 1f - Mathf.Exp(-4f * Time.deltaTime));
                };
                sun.Tick = delegate (Zone z)
                {
                    if (!z.Mine) return;
                    // No line-of-sight test. Each 0.25 s step, every foe within 9 is pulled 8
                    // toward the sun and takes d * 0.25.
                    foreach (Player p in FoesNear(z.Team, z.Pos, 9f))
                    {
                        Kick(p.data.healthHandler, (z.Pos - (Vector2)p.transform.position).normalized * 8f);
                        Hurt(p, d * 0.25f, z.Owner, z.Pos);
                    }
                };
            };
        }

        // Familiar: a little dragon that hovers over you and spits fans of fireballs at nearby foes.
        public static Act SummonDragon(double dmg)
        {
            return delegate (Ctx c)
            {
                float d = (float)dmg;
                float phase = (float)(c.R.NextDouble() * 6.28);
                // 999 s life, attacking every 1.6 s.
                Zone dragon = Zone.Spawn(c.P, c.Pos + Vector2.up * 3f, 1.1f, 999f, 1.6f, Shapes.Fire, false);
                dragon.Sides = 3;
                dragon.Star = true;
                dragon.Spin = 2f;
                if (dragon.Glow != null) { dragon.Glow.GlowAlpha = 0.6f; dragon.Glow.Rate = 25f; }
                dragon.Frame = delegate (Zone z)
                {
                    // It sways up to 3 each side of a point 4 above the owner, with a random phase
                    // so several dragons do not overlap.
                    Vector2 at = (Vector2)z.Owner.transform.position + new Vector2(Mathf.Sin(Time.time * 0.9f + phase) * 3f, 4f);
                    z.transform.position = Vector2.Lerp(z.Pos, at, 1f - Mathf.Exp(-4f * Time.deltaTime));
                };
                dragon.Tick = delegate (Zone z)
                {
                    // Does nothing when no foe is within 16.
                    Player target = NearestFoe(z.Team, z.Pos, 16f);
                    if (target == null) return;
                    Vector2 dir = (Vector2)target.transform.position - z.Pos;
                    Player src = z.Owner;
                    bool mine = z.Mine;
                    Fx.Burst(z.Pos, 12, 7f, Shapes.Fire, 0.3f, 0.3f);
                    // Fires five orbs at -16, -8, 0, 8 and 16 degrees with no homing and a 1.3 s
                    // life, each blasting at 40% of d.
                    for (int i = 0; i < 5; i++)
                        Orb(src, z.Pos, Rot(dir, -16f + 8f * i), 24f, 0.35f, 1.3f, Shapes.Fire, 0f,
                            delegate (Vector2 p) { Blast(src, mine, p, d * 0.4f, 2f, Shapes.Fire, 0.2f); });
                };
                Fx.Poof(dragon.Pos, Shapes.Fire);
            };
        }

        // Clone: a white double that hovers beside you and fires homing shots at the nearest foe.
        public static Act SummonClone(double dmg, double seconds = 999d)
        {
            return delegate (Ctx c)
            {
                float d = (float)dmg;
                Zone clone = Zone.Spawn(c.P, c.Pos + Vector2.right * 2f, 0.8f, (float)seconds, 0.6f, Color.white, false);
                if (clone.Glow != null) { clone.Glow.GlowAlpha = 0.5f; clone.Glow.Rate = 10f; }
                // Eases toward a point 2.2 right and 1.2 above the owner.
                clone.Frame = delegate (Zone z) { Hover(z, new Vector2(2.2f, 1.2f)); };
                clone.Tick = delegate (Zone z)
                {
                    Player target = NearestFoe(z.Team, z.Pos, 16f);
                    if (target == null) return;
                    Player src = z.Owner;
                    bool mine = z.Mine;
                    // Shots travel at speed 30 with 80 degrees per second of homing and a 1.5 s
                    // life.
                    Orb(src, z.Pos, (Vector2)target.transform.position - z.Pos, 30f, 0.3f, 1.5f, Color.white, 80f,
                        delegate (Vector2 at) { Blast(src, mine, at, d, 1.8f, Color.white, 0.3f); });
                };
                Fx.Poof(clone.Pos, Color.white);
            };
        }

        // Supernova: an expanding shockwave that hits and hurls each foe in sight once.
        public static Act Supernova(double dmg)
        {
            return delegate (Ctx c)
            {
                Player src = c.P;
                bool mine = c.Mine;
                float d = (float)dmg;
                HashSet<Player> hit = new HashSet<Player>();
                // The glow rate is zeroed so only the expanding ring and sparks show.
                Zone wave = Zone.Spawn(src, c.Pos, 0.5f, 1.4f, 0f, Shapes.Holy, false);
                if (wave.Glow != null) wave.Glow.Rate = 0f;
                Fx.Flash(c.Pos, 8f, Color.white, 0.3f);
                wave.Frame = delegate (Zone z)
                {
                    // The radius grows linearly from 0.5 to 14 over 1.4 s, 7.25 at 0.7 s.
                    z.Radius = Mathf.Lerp(0.5f, 14f, z.Age / 1.4f);
                    for (int i = 0; i < 10; i++)
                    {
                        Vector2 e = UnityEngine.Random.insideUnitCircle.normalized;
                        Fx.Spark(z.Pos + e * z.Radius, e * 6f, 0.3f, 0.3f, Color.Lerp(Shapes.Holy, Color.white, Rf(0f, 0.5f)));
                    }
                    // Checked every frame against the current radius with line of sight. `hit`
                    // limits each foe to one strike as the front passes.
                    foreach (Player p in FoesInBlast(z.Team, z.Pos, z.Radius))
                        if (hit.Add(p))
                        {
                            Fx.Explosion(p.transform.position, 2.5f, Shapes.Holy);
                            if (mine)
                            {
                                Hurt(p, d, src, z.Pos);
                                // A fixed outward knock of 40 (4000 after Kick), whatever the
                                // damage.
                                Kick(p.data.healthHandler, ((Vector2)p.transform.position - z.Pos).normalized * 40f);
                            }
                        }
                };
                Safety.Shake(3f);
            };
        }

        // A fan (or full ring) of shards; each bursts on impact and, with generations left, splits
        // again backward into three.
        internal static void Shards(Player src, Vector2 from, Vector2 dir, int n, float spread, float speed, ShardHit hit, float dmg, bool homing, int generations)
        {
            bool mine = src.data.view.IsMine;
            Color col = BulletSplit.ColorOf(hit);
            for (int i = 0; i < n; i++)
            {
                // With spread of 360 or more, shards are spaced evenly round a circle. A single
                // shard flies straight. Otherwise they fan from -spread/2 to +spread/2: n 3 with
                // spread 120 gives -60, 0 and 60.
                float a = spread >= 360f ? i * 360f / n : (n == 1 ? 0f : -spread / 2f + spread * i / (n - 1));
                Vector2 d = Quaternion.Euler(0f, 0f, a) * dir;
                // Shards with generations left are drawn slightly larger.
                float r = generations > 0 ? 0.32f : 0.24f;
                // gen is copied so each closure sees this call's generation count.
                int gen = generations;
                Orb(src, from + d * 0.6f, d, speed, r, 1.6f, col, homing ? 520f : 0f, delegate (Vector2 at)
                {
                    ShardImpact(src, mine, at, hit, dmg);
                    // With generations left, each impact sends three shards back along -d in a
                    // 120-degree fan at 80% speed and 70% damage: 10, then 7, then 4.9. Four
                    // shards with 2 generations can grow to 4 + 12 + 36.
                    if (gen > 0) Shards(src, at, -d, 3, 120f, speed * 0.8f, hit, dmg * 0.7f, homing, gen - 1);
                });
            }
        }

        private static void ShardImpact(Player src, bool mine, Vector2 at, ShardHit hit, float dmg)
        {
            switch (hit)
            {
                case ShardHit.Explode: Blast(src, mine, at, dmg, 3f, Shapes.Fire, 0.6f); break;
                // Reuses Detonate's chain with 2 hops from the impact point.
                case ShardHit.Shock: Detonate(Bomb.Shock, src, at, dmg, 2f); break;
                case ShardHit.Frost:
                    Blast(src, mine, at, dmg * 0.6f, 2f, Shapes.Ice, 0.2f);
                    // Each foe in sight within 2.2 is stunned for 0.3 s through Safety.Stun.
                    foreach (Player p in FoesInBlast(src.teamID, at, 2.2f)) Safety.Stun(p, 0.3f);
                    break;
                case ShardHit.Fire:
                    Blast(src, mine, at, dmg * 0.6f, 1.8f, Shapes.Fire, 0.2f);
                    FieldAt(src, at, 1.6f, 2f, dmg * 0.6f, 0f, Shapes.Fire);
                    break;
                case ShardHit.Void:
                    Blast(src, mine, at, dmg * 0.5f, 2f, Shapes.Void, 0f);
                    // Void does no push from its blast, but every foe within 5 is pulled toward
                    // the impact with a force of 20.
                    if (mine) foreach (Player p in FoesNear(src.teamID, at, 5f))
                        Shove(p, (at - (Vector2)p.transform.position).normalized * 20f);
                    break;
                // Any other kind gets a small magenta burst.
                default: Blast(src, mine, at, dmg, 1.7f, Color.magenta, 0.3f); break;
            }
        }

        private static Player NearestFoe(int team, Vector2 pos, float range)
        {
            // Nearest by straight distance, with no line-of-sight test; null when nobody is in
            // range.
            return FoesNear(team, pos, range).OrderBy(p => Vector2.Distance(p.transform.position, pos)).FirstOrDefault();
        }

        // Move a familiar toward its nearest foe (or back beside its owner), with a hard speed cap.
        private static void Chase(Zone z, float speed, float keepAway = 0f)
        {
            Player t = NearestFoe(z.Team, z.Pos, 30f);
            // With no foe within 30, the goal becomes a spot 1.5 left of and 2 above the owner.
            Vector2 goal = t != null ? (Vector2)t.transform.position : (Vector2)z.Owner.transform.position + new Vector2(-1.5f, 2f);
            // When keepAway is set and a foe is within it, the familiar holds its position for
            // this frame.
            if (t != null && keepAway > 0f && Vector2.Distance(goal, z.Pos) < keepAway) return;
            // MoveTowards caps the step at speed * dt, so speed is in units per second.
            z.transform.position = Vector2.MoveTowards(z.Pos, goal, speed * Time.deltaTime);
        }

        private static void Circle(Zone z, float radius, float speed, float phase)
        {
            // The angle is in radians from Time.time, so phase keeps pets cast together apart. A
            // speed of 3 is about 0.48 turns per second.
            float a = Time.time * speed + phase;
            z.transform.position = (Vector2)z.Owner.transform.position + new Vector2(Mathf.Cos(a), Mathf.Sin(a)) * radius;
        }

        private static void Hover(Zone z, Vector2 offset)
        {
            // Eases toward owner + offset, with 1 - exp(-6 dt) of the gap closed each frame.
            Vector2 at = (Vector2)z.Owner.transform.position + offset;
            z.transform.position = Vector2.Lerp(z.Pos, at, 1f - Mathf.Exp(-6f * Time.deltaTime));
        }

        // A little ally that follows you and contributes for `seconds` (999 by default).
        // Each kind has a distinct movement + attack so it reads as itself.
        public static Act Summon(Pet kind, double power, double seconds = 999d)
        {
            return delegate (Ctx c)
            {
                // `power` is damage for most kinds, a heal per step for Fairy, and stun seconds
                // for Wisp.
                float dmg = (float)power;
                float life = (float)seconds;
                float phase = (float)(c.R.NextDouble() * Math.PI * 2);
                Vector2 start = c.Pos + Vector2.up * 2f;
                Zone p;

                switch (kind)
                {
                    case Pet.Sprite: // quick lightning bruiser - circles close, shocks what's near
                        // Steps every 0.8 s, zapping the nearest foe within 15.
                        p = Zone.Spawn(c.P, start, 0.45f, life, 0.8f, Shapes.Volt, false);
                        p.Frame = delegate (Zone z) { Circle(z, 2.6f, 3f, phase); };
                        p.Tick = delegate (Zone z)
                        {
                            Player t = NearestFoe(z.Team, z.Pos, 15f);
                            if (t == null) return;
                            Bolt.Spawn(z.Pos, t.transform.position, Shapes.Volt, 0.14f, 0.6f, 0.25f);
                            if (z.Mine) Hurt(t, dmg, z.Owner, z.Pos);
                        };
                        break;
                    case Pet.Hound: // berserker - runs foes down, slashes in reach
                        // Steps every 0.4 s, slashing only a foe within 1.6 while it chases at 15.
                        p = Zone.Spawn(c.P, start, 0.7f, life, 0.4f, Shapes.Blood, false);
                        p.Frame = delegate (Zone z) { Chase(z, 15f); };
                        p.Tick = delegate (Zone z)
                        {
                            Player t = NearestFoe(z.Team, z.Pos, 1.6f);
                            if (t == null) return;
                            Ring.Spawn(t.transform.position, 1.2f, Shapes.Blood, true);
                            if (z.Mine) Hurt(t, dmg, z.Owner, z.Pos);
                        };
                        break;
                    case Pet.Imp: // runs at a foe and blows up on contact (or when its life runs out)
                        // No step; it chases at 12 and ends itself on contact after 0.4 s. OnEnd
                        // blasts at radius 4.5 whether it hit or timed out.
                        p = Zone.Spawn(c.P, start, 0.55f, life, 0f, Color.red, false);
                        p.Frame = delegate (Zone z)
                        {
                            Chase(z, 12f);
                            if (z.Age > 0.4f && NearestFoe(z.Team, z.Pos, 1.6f) != null) z.Finish();
                        };
                        p.OnEnd = delegate (Zone z) { Blast(z.Owner, z.Mine, z.Pos, dmg, 4.5f, Shapes.Fire); };
                        break;
                    case Pet.Fairy: // friendly version - hovers, heals you on a rhythm
                        // Every 1 s it heals the owner by dmg on any client running it.
                        p = Zone.Spawn(c.P, start, 0.4f, life, 1f, Shapes.Heal, false);
                        p.Frame = delegate (Zone z) { Hover(z, new Vector2(Mathf.Sin(Time.time * 2f) * 1.5f, 2.2f)); };
                        p.Tick = delegate (Zone z)
                        {
                            if (Alive(z.Owner))
                            {
                                z.Owner.data.healthHandler.Heal(dmg);
                                Ring.Spawn(z.Owner.transform.position, 1.4f, Shapes.Heal, true);
                            }
                        };
                        break;
                    case Pet.Elemental: // fat slow wanderer - a ground hazard to fight near
                        // Steps every 0.5 s, and half of dmg hits each foe in sight within 2.6, so
                        // dmg works as a per-second rate.
                        p = Zone.Spawn(c.P, start, 2.4f, life, 0.5f, Shapes.Fire, false);
                        p.Frame = delegate (Zone z) { Chase(z, 6f); };
                        p.Tick = delegate (Zone z)
                        {
                            if (!z.Mine) return;
                            foreach (Player t in FoesInBlast(z.Team, z.Pos, 2.6f)) Hurt(t, dmg * 0.5f, z.Owner, z.Pos);
                        };
                        break;
                    case Pet.Wisp: // circles you and freezes the nearest foe now and then
                        // Every 3 s it stuns the nearest foe within 13 for dmg seconds.
                        p = Zone.Spawn(c.P, start, 0.45f, life, 3f, Shapes.Ice, false);
                        p.Frame = delegate (Zone z) { Circle(z, 3f, -2.2f, phase); };
                        p.Tick = delegate (Zone z)
                        {
                            Player t = NearestFoe(z.Team, z.Pos, 13f);
                            if (t == null) return;
                            Bolt.Spawn(z.Pos, t.transform.position, Shapes.Ice, 0.2f, 0.2f, 0.25f);
                            Ring.Spawn(t.transform.position, 2.2f, Shapes.Ice, true);
                            Safety.Stun(t, dmg);
                            IceShell(t, dmg);
                        };
                        break;
                    case Pet.Drone: // sentry - hovers and fires homing shots
                        // Every 0.9 s it fires a homing orb (120 degrees per second) at the
                        // nearest foe within 16.
                        p = Zone.Spawn(c.P, start, 0.5f, life, 0.9f, Color.cyan, false);
                        p.Frame = delegate (Zone z) { Hover(z, new Vector2(Mathf.Cos(Time.time * 1.5f + phase) * 1.8f, 2.8f)); };
                        p.Tick = delegate (Zone z)
                        {
                            Player t = NearestFoe(z.Team, z.Pos, 16f);
                            if (t == null) return;
                            Vector2 spot = z.Pos;
                            Player src = z.Owner;
                            bool mine = z.Mine;
                            Orb(src, spot, (Vector2)t.transform.position - spot, 28f, 0.35f, 1.5f, Color.cyan, 120f,
                                delegate (Vector2 at) { Blast(src, mine, at, dmg, 2.5f, Color.cyan, 0.4f); });
                        };
                        break;
                    case Pet.Bat: // swoops close, nips, feeds you
                        // Every 0.6 s it bites a foe within 1.4 and heals the owner by the same
                        // dmg.
                        p = Zone.Spawn(c.P, start, 0.35f, life, 0.6f, Shapes.Void, false);
                        p.Frame = delegate (Zone z) { Chase(z, 18f); };
                        p.Tick = delegate (Zone z)
                        {
                            Player t = NearestFoe(z.Team, z.Pos, 1.4f);
                            if (t == null) return;
                            Bolt.Spawn(z.Pos, z.Owner.transform.position, Shapes.Blood, 0.08f, 0.3f, 0.25f);
                            if (z.Mine) Hurt(t, dmg, z.Owner, z.Pos);
                            if (Alive(z.Owner)) z.Owner.data.healthHandler.Heal(dmg);
                        };
                        break;
                    case Pet.Ghost: // slow drifter - silences what's near
                        // Every 1 s a foe within 1.8 is silenced for 1 s and hurt.
                        p = Zone.Spawn(c.P, start, 0.8f, life, 1f, Color.white, false);
                        p.Frame = delegate (Zone z) { Chase(z, 8f); };
                        p.Tick = delegate (Zone z)
                        {
                            Player t = NearestFoe(z.Team, z.Pos, 1.8f);
                            if (t == null) return;
                            Ring.Spawn(t.transform.position, 2f, Shapes.Void, true);
                            Safety.Silence(t, 1f);
                            if (z.Mine) Hurt(t, dmg, z.Owner, z.Pos);
                        };
                        break;
                    case Pet.Orbiter: // tight little spinner - useless at range, lethal in your face
                        // Every 0.3 s each foe within 1.4 is hurt and thrown 25 outward, with no
                        // line-of-sight test.
                        p = Zone.Spawn(c.P, start, 0.8f, life, 0.3f, new Color(0.6f, 0.5f, 0.4f), false);
                        p.Frame = delegate (Zone z) { Circle(z, 2.8f, 4f, phase); };
                        p.Tick = delegate (Zone z)
                        {
                            if (!z.Mine) return;
                            foreach (Player t in FoesNear(z.Team, z.Pos, 1.4f))
                            {
                                Hurt(t, dmg, z.Owner, z.Pos);
                                Kick(t.data.healthHandler, ((Vector2)t.transform.position - z.Pos).normalized * 25f);
                            }
                        };
                        break;
                    default: // small holy angel - hovers, mends you, and smites the nearest foe
                        // Every 2.5 s it heals the owner by half of dmg, then drops a sky bolt and
                        // blast on the nearest foe within 16.
                        p = Zone.Spawn(c.P, start, 0.6f, life, 2.5f, Shapes.Holy, false);
                        p.Frame = delegate (Zone z) { Hover(z, new Vector2(0f, 3.2f)); };
                        p.Tick = delegate (Zone z)
                        {
                            if (Alive(z.Owner)) z.Owner.data.healthHandler.Heal(dmg * 0.5f);
                            Player t = NearestFoe(z.Team, z.Pos, 16f);
                            if (t == null) return;
                            Vector2 at = t.transform.position;
                            Bolt.Spawn(at + Vector2.up * 35f, at, Shapes.Holy, 0.4f, 2f, 0.3f);
                            Blast(z.Owner, z.Mine, at, dmg, 2.5f, Shapes.Holy, 0.4f);
                        };
                        break;
                }

                // A glyph per kind, so each reads as a different shape.
                switch (kind)
                {
                    // The glyph is set after spawning, because each case above only decided
                    // behaviour.
                    case Pet.Sprite: p.Sides = 5; p.Star = true; p.Spin = 4f; break;        // spark star
                    case Pet.Hound: p.Sides = 3; p.Spin = 6f; break;                  // dashing tri
                    case Pet.Imp: p.Sides = 8; p.Star = true; p.Spin = 9f; break;           // spiky star
                    case Pet.Fairy: p.Sides = 4; p.Star = true; p.Spin = 2f; break;         // mending cross
                    case Pet.Elemental: p.Sides = 7; p.Star = true; p.Spin = 1.5f; break;   // heavy burst
                    case Pet.Wisp: p.Sides = 6; p.Spin = -2f; break;                  // slow spinning ring
                    case Pet.Drone: p.Sides = 4; p.Spin = 8f; break;                  // tech square
                    case Pet.Bat: p.Sides = 3; p.Star = true; p.Spin = 5f; break;           // fast star
                    case Pet.Orbiter: p.Sides = 8; p.Spin = 3f; break;                 // slow gear
                    case Pet.Angel: p.Sides = 4; p.Star = true; p.Spin = 1f; break;         // angel / holy cross
                }
                // The glow is brightened on every pet when a Glow exists.
                if (p.Glow != null) { p.Glow.GlowAlpha = 0.55f; p.Glow.Rate = 14f; }
                // The spawn poof takes the glow's colour, or white when there is none.
                Fx.Poof(p.Pos, p.Glow != null ? p.Glow.Color : Color.white);
            };
        }

        // --- Projectile cards: visible pellets with a real travel time ---

        // Whether a point touches a wall or the floor (a collider that isn't a player or a projectile).
        private static bool HitsWall(Vector2 p, float r)
        {
            // Any non-trigger collider in the circle that belongs to no player or projectile
            // counts as a wall.
            foreach (Collider2D c in Physics2D.OverlapCircleAll(p, r))
            {
                if (c == null || c.isTrigger) continue;
                if (c.GetComponentInParent<Player>() != null) continue;
                if (c.GetComponentInParent<ProjectileHit>() != null) continue;
                return true;
            }
            return false;
        }

        // A glowing pellet flying at a fixed speed; optional homing; detonates (`boom`) on the first foe it
        // touches, a wall, or once its life runs out. `trail` (optional) fires each frame.
        internal static void Orb(Player src, Vector2 from, Vector2 dir, float speed, float radius, float life, Color color, float homing, Action<Vector2> boom, Action<Zone> trail = null)
        {
            // Spawned with a 0 step. Motion and collision run in Frame, and the detonation runs in
            // OnEnd.
            Zone w = Zone.Spawn(src, from, radius, life, 0f, color, false);
            // A zero direction falls back to right. The velocity's length is always `speed`.
            Vector2 v = (dir == Vector2.zero ? Vector2.right : dir.normalized) * speed;
            w.Frame = delegate (Zone z)
            {
                float dt = Time.deltaTime;
                if (homing > 0f)
                {
                    Player t = NearestFoe(z.Team, z.Pos, 35f);
                    // RotateTowards turns at most homing degrees per second and keeps the length,
                    // so speed is unchanged: homing 90 at 60 fps turns 1.5 degrees per frame.
                    if (t != null) v = Vector3.RotateTowards(v, ((Vector2)t.transform.position - z.Pos).normalized * speed, homing * Mathf.Deg2Rad * dt, 0f);
                }
                // Moves after steering, then runs the trail, then tests for contact at the new
                // position.
                z.transform.position = z.Pos + v * dt;
                if (trail != null) trail(z);
                // Hit people AND walls/floor - walls only after the first moment, so it never
                // detonates on itself right at launch.
                if (FoesNear(z.Team, z.Pos, radius + 0.7f).Count > 0 || (z.Age > 0.12f && HitsWall(z.Pos, radius * 0.6f))) z.Finish();
            };
            // Explodes wherever the orb is when it finishes, whether by contact, wall or age.
            w.OnEnd = delegate (Zone z) { boom(z.Pos); };
        }

        // Fireball: a projectile along aim that blows up and leaves a burning patch.
        public static Act Fireball(double dmg)
        {
            return delegate (Ctx c)
            {
                Player src = c.P;
                bool mine = c.Mine;
                float d = (float)dmg;
                // Speed 26 over 2 s reaches at most 52 units. There is no homing.
                Orb(src, c.Pos + Aim(c) * 1.5f, Aim(c), 26f, 0.8f, 2f, Shapes.Fire, 0f,
                    delegate (Vector2 at)
                    {
                        Blast(src, mine, at, d, 4.5f, Shapes.Fire);
                        // The fire patch uses a 3.5 radius for 3 s at 30% of the blast damage.
                        FieldAt(src, at, 3.5f, 3f, d * 0.3f, 0f, Shapes.Fire);
                    });
            };
        }

        // Freezing bolt: a pellet that, on first contact, explodes into a freeze - every foe in a
        // wide radius is stunned and slowed.
        public static Act IceLance(double stun)
        {
            return delegate (Ctx c)
            {
                Player src = c.P;
                float s = (float)stun;
                Orb(src, c.Pos + Aim(c) * 1.5f, Aim(c), 45f, 0.45f, 1.5f, Shapes.Ice, 0f,
                    delegate (Vector2 at) { Detonate(Bomb.Cryo, src, at, s, 4f); });
            };
        }

        // Arcane missiles: several homing pellets in a fan along aim.
        public static Act ArcaneMissiles(int n, double dmg)
        {
            return delegate (Ctx c)
            {
                Player src = c.P;
                bool mine = c.Mine;
                float d = (float)dmg;
                Vector2 aim = Aim(c);
                for (int i = 0; i < n; i++)
                {
                    // Missiles fan 25 degrees apart around the aim: n 3 gives -25, 0 and 25.
                    Vector2 dir = Rot(aim, (i - (n - 1) / 2f) * 25f);
                    Orb(src, c.Pos + dir * 1.2f, dir, 22f, 0.35f, 3f, Color.magenta, 360f,
                        delegate (Vector2 at) { Blast(src, mine, at, d, 1.8f, Color.magenta, 0.3f); });
                }
            };
        }

        // Void orb: a slow orb that keeps tugging foes in as it flies, then collapses into a vortex.
        public static Act VoidOrb(double force)
        {
            return delegate (Ctx c)
            {
                Player src = c.P;
                float f = (float)force;
                // nextPull is captured per cast, so each orb paces its own pulls, at most one
                // every 0.25 s.
                float nextPull = 0f;
                Orb(src, c.Pos + Aim(c) * 1.5f, Aim(c), 9f, 1.1f, 3f, Shapes.Void, 0f,
                    delegate (Vector2 at) { Detonate(Bomb.Void, src, at, f * 1.5f, 7f); },
                    delegate (Zone z)
                    {
                        if (Time.time < nextPull) return;
                        nextPull = Time.time + 0.25f;
                        Ring.Spawn(z.Pos, 6f, Shapes.Void);
                        if (!z.Mine) return;
                        foreach (Player p in FoesNear(z.Team, z.Pos, 6f))
                            Kick(p.data.healthHandler, (z.Pos - (Vector2)p.transform.position).normalized * f * 0.25f);
                    });
            };
        }

        // Ball lightning: a slow orb that zaps the nearest foe as it flies, then bursts into a chain.
        public static Act BallLightning(double dmg)
        {
            return delegate (Ctx c)
            {
                Player src = c.P;
                float d = (float)dmg;
                float nextZap = 0f;
                Orb(src, c.Pos + Aim(c) * 1.5f, Aim(c), 11f, 0.9f, 3f, Shapes.Volt, 0f,
                    delegate (Vector2 at) { Detonate(Bomb.Shock, src, at, d * 1.5f, 4f); },
                    delegate (Zone z)
                    {
                        if (Time.time < nextZap) return;
                        // At most one zap every 0.3 s, at the nearest foe within 7, for d * 0.3.
                        nextZap = Time.time + 0.3f;
                        Player t = NearestFoe(z.Team, z.Pos, 7f);
                        if (t == null) return;
                        Bolt.Spawn(z.Pos, t.transform.position, Shapes.Volt, 0.15f, 0.8f, 0.25f);
                        if (z.Mine) Hurt(t, d * 0.3f, z.Owner, z.Pos);
                    });
            };
        }

        internal static void Shove(Player p, Vector2 v)
        {
            // Goes through Kick, so ForceScale applies: a vector of length 20 becomes 2000.
            Kick(p.data.healthHandler, v);
        }

        // A short-lived imp that runs at the nearest foe and blows up on contact.
        internal static void SpawnImp(Player src, Vector2 at, float dmg)
        {
            // 7 s life with no step. Like Orb, it relies on OnEnd to explode.
            Zone imp = Zone.Spawn(src, at, 0.55f, 7f, 0f, Color.red, false);
            imp.Sides = 8;
            imp.Star = true;
            imp.Spin = 9f;
            imp.Frame = delegate (Zone z)
            {
                Player t = NearestFoe(z.Team, z.Pos, 45f);
                Vector2 goal = t != null ? (Vector2)t.transform.position : z.Pos;
                // Runs at 13 units per second toward the nearest foe within 45, or stays still.
                z.transform.position = Vector2.MoveTowards(z.Pos, goal, 13f * Time.deltaTime);
                // Contact counts only after 0.4 s, so an imp released beside a foe does not burst
                // instantly.
                if (z.Age > 0.4f && NearestFoe(z.Team, z.Pos, 1.6f) != null) z.Finish();
            };
            imp.OnEnd = delegate (Zone z) { Blast(z.Owner, z.Mine, z.Pos, dmg, 4f, Shapes.Fire); };
            Fx.Poof(at, Color.red);
        }

        // Ambush: blink beside the target and blast the spot you land on.
        public static Act Ambush(double dmg)
        {
            return delegate (Ctx c)
            {
                if (!Alive(c.T)) return;
                // Lands 3 units left or right of the target, chosen by c.R, and 1.5 above.
                Vector2 spot = (Vector2)c.T.transform.position + new Vector2(c.R.NextDouble() < 0.5 ? -3f : 3f, 1.5f);
                Fx.Poof(c.Pos, Shapes.Void); Fx.Poof(spot, Shapes.Void);
                // Only the caster's client moves. The blast below marks the landing spot on every
                // client and deals damage only from the owner.
                if (c.Mine) Move(c.P, spot);
                Blast(c.P, c.Mine, spot, (float)dmg, 4f, Shapes.Void);
            };
        }

        // Release n imps in a row above you.
        public static Act Imps(int n, double dmg)
        {
            return delegate (Ctx c)
            {
                // Imps are offset by i - n/2 horizontally, 1.5 above: n 3 gives -1.5, -0.5 and
                // 0.5.
                for (int i = 0; i < n; i++) SpawnImp(c.P, c.Pos + new Vector2(i - n / 2f, 1.5f), (float)dmg);
            };
        }

        // A ring of n homing bomblets from the target spot.
        public static Act Splinters(int n, double dmg)
        {
            // n is passed as Detonate's b, which Splinter reads as the bomblet count. dmg is each
            // bomblet's blast damage.
            return delegate (Ctx c) { Detonate(Bomb.Splinter, c.P, c.At, (float)dmg, n); };
        }

        /// <summary>
        /// Six unit directions at 60-degree steps, where 0.87 is close to sin 60. Cluster places
        /// one satellite along each.
        /// </summary>
        private static readonly Vector2[] Spokes =
        {
            new Vector2(1f, 0f), new Vector2(-1f, 0f),
            new Vector2(0.5f, 0.87f), new Vector2(-0.5f, 0.87f),
            new Vector2(0.5f, -0.87f), new Vector2(-0.5f, -0.87f)
        };
    }
}
