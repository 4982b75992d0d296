/*
 * Drives summoned pets and flying projectiles, both built as Zones whose Frame callback moves them
 * and whose Tick or OnEnd callback applies effects. For each Pet kind, Summon chooses a movement
 * rule and a per-tick attack, heal or status effect. The movement rule either chases the nearest
 * foe, circles the owner or hovers above them. Orb turns a Zone into a moving ball that can steer
 * toward foes, ends itself on contact with a foe or wall, and hands its final position to a
 * callback. The projectile acts pass Blast, FieldAt or Detonate as that callback, and some add a
 * trail run every frame.
 */
using System;
using System.Linq;
using UnityEngine;

namespace AbsurdArsenal
{
    public static partial class Do
    {
        // ---- things that follow you -------------------------------------------

        private static Player NearestFoe(int team, Vector2 pos, float range) =>
            FoesNear(team, pos, range).OrderBy(p => Vector2.Distance(p.transform.position, pos)).FirstOrDefault();

        /// <summary>
        /// Moves the zone toward the nearest foe within 45, or, with none, to a spot 1.5 left of
        /// and 2 above its owner. MoveTowards covers at most speed×deltaTime per frame without
        /// overshooting. With keepAway set, it stops when already that close to a foe; every caller
        /// here leaves it at 0.
        /// </summary>
        private static void Chase(Zone z, float speed, float keepAway = 0f)
        {
            var t = NearestFoe(z.Team, z.Pos, 45f);
            var goal = t != null ? (Vector2)t.transform.position : (Vector2)z.Owner.transform.position + new Vector2(-1.5f, 2f);
            if (t != null && keepAway > 0f && Vector2.Distance(goal, z.Pos) < keepAway) return;
            z.transform.position = Vector2.MoveTowards(z.Pos, goal, speed * Time.deltaTime);
        }

        private static void Circle(Zone z, float radius, float speed, float phase)
        {
            // The angle comes from Time.time rather than being accumulated, so the position always
            // lies on the circle. phase separates pets summoned together, and a negative speed
            // circles the other way.
            float a = Time.time * speed + phase;
            z.transform.position = (Vector2)z.Owner.transform.position + new Vector2(Mathf.Cos(a), Mathf.Sin(a)) * radius;
        }

        private static void Hover(Zone z, Vector2 offset)
        {
            var goal = (Vector2)z.Owner.transform.position + offset;
            // Exponential smoothing that holds across frame rates: at 60 fps it closes about 9.5%
            // of the gap each frame.
            z.transform.position = Vector2.Lerp(z.Pos, goal, 1f - Mathf.Exp(-6f * Time.deltaTime));
        }

        public static Act Summon(Pet kind, double power, double seconds = 999)
        {
            return c =>
            {
                // The phase is drawn for every kind, even those that ignore it, so each cast takes
                // exactly one draw from c.R. seconds defaults to 999.
                float p = (float)power, s = (float)seconds;
                float phase = (float)(c.R.NextDouble() * Math.PI * 2);
                var start = c.Pos + Vector2.up * 2f;
                Zone pet;

                switch (kind)
                {
                    // Circles 2.6 from the owner and zaps the nearest foe within 15 each tick.
                    case Pet.Sprite:
                        pet = Zone.Spawn(c.P, start, 0.45f, s, 0.8f, Shapes.Volt);
                        pet.Frame = z => Circle(z, 2.6f, 3f, phase);
                        pet.Tick = z =>
                        {
                            var t = NearestFoe(z.Team, z.Pos, 15f); if (t == null) return;
                            Bolt.Spawn(z.Pos, t.transform.position, Shapes.Volt, 0.14f, 0.6f, 0.25f);
                            if (z.Mine) Hurt(t, p, z.Owner, z.Pos);
                        };
                        return;

                    // Chases at speed 15 and bites foes within 1.6.
                    case Pet.Hound:
                        pet = Zone.Spawn(c.P, start, 0.7f, s, 0.4f, Shapes.Blood);
                        pet.Frame = z => Chase(z, 15f);
                        pet.Tick = z =>
                        {
                            var t = NearestFoe(z.Team, z.Pos, 1.6f); if (t == null) return;
                            Ring.Spawn(t.transform.position, 1.2f, Shapes.Blood);
                            if (z.Mine) Hurt(t, p, z.Owner, z.Pos);
                        };
                        return;

                    // Chases at speed 12. Once 0.4 seconds old, it finishes itself when a foe is
                    // within 1.6, and OnEnd then blasts radius 4.5 for p at its position.
                    case Pet.Imp:
                        pet = Zone.Spawn(c.P, start, 0.55f, s, 0f, Color.red);
                        pet.Frame = z =>
                        {
                            Chase(z, 12f);
                            if (z.Age > 0.4f && NearestFoe(z.Team, z.Pos, 1.6f) != null) z.Finish();
                        };
                        pet.OnEnd = z => Blast(z.Owner, z.Mine, z.Pos, p, 4.5f, Shapes.Fire);
                        return;

                    // Hovers 2.2 above the owner, swaying ±1.5 sideways, and heals the owner by p
                    // each tick.
                    case Pet.Fairy:
                        pet = Zone.Spawn(c.P, start, 0.4f, s, 1f, Shapes.Heal);
                        pet.Frame = z => Hover(z, new Vector2(Mathf.Sin(Time.time * 2f) * 1.5f, 2.2f));
                        pet.Tick = z =>
                        {
                            if (!Alive(z.Owner)) return;
                            z.Owner.data.healthHandler.Heal(p);
                            Ring.Spawn(z.Owner.transform.position, 1.4f, Shapes.Heal);
                        };
                        return;

                    // Large and slow, it chases at speed 6 and deals half of p to foes within 2.6
                    // each tick on the caster's client.
                    case Pet.Elemental:
                        pet = Zone.Spawn(c.P, start, 2.4f, s, 0.5f, Shapes.Fire);
                        pet.Frame = z => Chase(z, 6f);
                        pet.Tick = z =>
                        {
                            if (!z.Mine) return;
                            foreach (var t in FoesNear(z.Team, z.Pos, 2.6f)) Hurt(t, p * 0.5f, z.Owner, z.Pos);
                        };
                        return;

                    // Here p is the stun length in seconds, applied on every client running the
                    // act.
                    case Pet.Wisp:
                        pet = Zone.Spawn(c.P, start, 0.45f, s, 3f, Shapes.Ice);
                        pet.Frame = z => Circle(z, 3f, -2.2f, phase);
                        pet.Tick = z =>
                        {
                            var t = NearestFoe(z.Team, z.Pos, 13f); if (t == null) return;
                            Bolt.Spawn(z.Pos, t.transform.position, Shapes.Ice, 0.2f, 0.2f, 0.25f);
                            Ring.Spawn(t.transform.position, 2.2f, Shapes.Ice);
                            t.data.stunHandler.AddStun(p);
                        };
                        return;

                    case Pet.Drone:
                        pet = Zone.Spawn(c.P, start, 0.5f, s, 0.9f, Color.cyan);
                        pet.Frame = z => Hover(z, new Vector2(Mathf.Cos(Time.time * 1.5f + phase) * 1.8f, 2.8f));
                        pet.Tick = z =>
                        {
                            var t = NearestFoe(z.Team, z.Pos, 25f); if (t == null) return;
                            // Fires an Orb at the nearest foe within 25 that homes at 120 degrees
                            // per second and blasts radius 2.5. Owner, position and flag are
                            // copied, so the landing callback does not read the zone later.
                            var from = z.Pos; var src = z.Owner; var mine = z.Mine;
                            Do.Orb(src, from, (Vector2)t.transform.position - from, 28f, 0.35f, 1.5f, Color.cyan, 120f,
                                hit => Blast(src, mine, hit, p, 2.5f, Color.cyan, 0.4f));
                        };
                        return;

                    // Chases at speed 18. On contact, it hurts the foe and heals the owner by the
                    // same p, and the heal has no z.Mine check.
                    case Pet.Bat:
                        pet = Zone.Spawn(c.P, start, 0.35f, s, 0.6f, Shapes.Void);
                        pet.Frame = z => Chase(z, 18f);
                        pet.Tick = z =>
                        {
                            var t = NearestFoe(z.Team, z.Pos, 1.4f); if (t == null) return;
                            Bolt.Spawn(z.Pos, z.Owner.transform.position, Shapes.Blood, 0.08f, 0.3f, 0.25f);
                            if (z.Mine) Hurt(t, p, z.Owner, z.Pos);
                            if (Alive(z.Owner)) z.Owner.data.healthHandler.Heal(p);
                        };
                        return;

                    // Bites within 1.8, silencing for one second on every client and dealing
                    // damage on the caster's client.
                    case Pet.Ghost:
                        pet = Zone.Spawn(c.P, start, 0.8f, s, 1f, Color.white);
                        pet.Frame = z => Chase(z, 8f);
                        pet.Tick = z =>
                        {
                            var t = NearestFoe(z.Team, z.Pos, 1.8f); if (t == null) return;
                            Ring.Spawn(t.transform.position, 2f, Shapes.Void);
                            t.data.silenceHandler.RPCA_AddSilence(1f);
                            if (z.Mine) Hurt(t, p, z.Owner, z.Pos);
                        };
                        return;

                    // Circles 2.8 out at speed 4, hurting and knocking back foes within 1.4; the
                    // 25 becomes 2500 through Kick.
                    case Pet.Orbiter:
                        pet = Zone.Spawn(c.P, start, 0.8f, s, 0.3f, new Color(0.6f, 0.5f, 0.4f));
                        pet.Frame = z => Circle(z, 2.8f, 4f, phase);
                        pet.Tick = z =>
                        {
                            if (!z.Mine) return;
                            foreach (var t in FoesNear(z.Team, z.Pos, 1.4f))
                            {
                                Hurt(t, p, z.Owner, z.Pos);
                                Kick(t.data.healthHandler, ((Vector2)t.transform.position - z.Pos).normalized * 25f);
                            }
                        };
                        return;

                    // Any Pet value not matched above becomes this hovering healer that also calls
                    // down strikes within 25.
                    default: // Angel
                        pet = Zone.Spawn(c.P, start, 0.6f, s, 2.5f, Shapes.Holy);
                        pet.Frame = z => Hover(z, new Vector2(0f, 3.2f));
                        pet.Tick = z =>
                        {
                            if (Alive(z.Owner)) z.Owner.data.healthHandler.Heal(p * 0.5f);
                            var t = NearestFoe(z.Team, z.Pos, 25f); if (t == null) return;
                            var at = (Vector2)t.transform.position;
                            Bolt.Spawn(at + Vector2.up * 35f, at, Shapes.Holy, 0.4f, 2f, 0.3f);
                            Blast(z.Owner, z.Mine, at, p, 2.5f, Shapes.Holy, 0.4f);
                        };
                        return;
                }
            };
        }

        // ---- things that are themselves moving through space ------------------

        private static bool HitsWall(Vector2 p, float r)
        {
            // Any non-trigger collider that is not part of a Player or a ProjectileHit counts as a
            // wall.
            foreach (var c in Physics2D.OverlapCircleAll(p, r))
                if (c != null && !c.isTrigger && c.GetComponentInParent<Player>() == null && c.GetComponentInParent<ProjectileHit>() == null) return true;
            return false;
        }

        internal static void Orb(Player src, Vector2 from, Vector2 dir, float speed, float radius, float life,
            Color color, float homing, Action<Vector2> boom, Action<Zone> trail = null)
        {
            var z = Zone.Spawn(src, from, radius, life, 0f, color);
            // v is captured by the Frame closure and updated every frame; a zero dir falls back to
            // the right.
            var v = (dir == Vector2.zero ? Vector2.right : dir.normalized) * speed;
            z.Frame = z2 =>
            {
                float dt = Time.deltaTime;
                if (homing > 0f)
                {
                    var t = NearestFoe(z2.Team, z2.Pos, 35f);
                    // homing is in degrees per second, and RotateTowards with 0 magnitude change
                    // keeps the speed. Homing 360 at 60 fps turns up to 6 degrees per frame toward
                    // the nearest foe within 35.
                    if (t != null) v = Vector3.RotateTowards(v, ((Vector2)t.transform.position - z2.Pos).normalized * speed, homing * Mathf.Deg2Rad * dt, 0f);
                }
                z2.transform.position = z2.Pos + v * dt;
                trail?.Invoke(z2);
                // Finishes on a foe within radius + 0.7, or on a wall at 60% of radius, but walls
                // are ignored for the first 0.12 seconds.
                if (FoesNear(z2.Team, z2.Pos, radius + 0.7f).Count > 0 || (z2.Age > 0.12f && HitsWall(z2.Pos, radius * 0.6f)))
                    z2.Finish();
            };
            // boom receives the orb's last position whenever OnEnd fires.
            z.OnEnd = z2 => boom(z2.Pos);
        }

        public static Act Fireball(double dmg) => c =>
        {
            // The landing blasts radius 4.5 and leaves a three-second fire field of radius 3.5
            // with 30% of dmg as its dps.
            var src = c.P; var mine = c.Mine; float d = (float)dmg;
            // The orb spawns 1.5 units ahead of the caster, so it does not touch them on launch.
            Orb(src, c.Pos + Aim(c) * 1.5f, Aim(c), 26f, 0.8f, 2f, Shapes.Fire, 0f,
                at => { Blast(src, mine, at, d, 4.5f, Shapes.Fire); FieldAt(src, at, 3.5f, 3f, d * 0.3f, 0f, Shapes.Fire); });
        };

        public static Act IceLance(double stun) => c =>
        {
            var src = c.P; float s = (float)stun;
            // A fast, thin orb that lands as a Cryo detonation of radius 4, with the stun seconds
            // as a.
            Orb(src, c.Pos + Aim(c) * 1.5f, Aim(c), 45f, 0.45f, 1.5f, Shapes.Ice, 0f,
                at => Detonate(Bomb.Cryo, src, at, s, 4f));
        };

        public static Act ArcaneMissiles(int n, double dmg) => c =>
        {
            var src = c.P; var mine = c.Mine; float d = (float)dmg;
            var dir = Aim(c);
            for (int i = 0; i < n; i++)
            {
                // Fanned out and homing, so they find people instead of spraying the floor.
                float off = (i - (n - 1) / 2f) * 25f;
                // Offsets are 25 degrees apart, centred on the aim: n 3 gives −25, 0 and 25.
                var fanDir = (Vector2)(Quaternion.Euler(0f, 0f, off) * (Vector3)dir);
                Orb(src, c.Pos + fanDir * 1.2f, fanDir, 22f, 0.35f, 3f, Color.magenta, 360f,
                    at => Blast(src, mine, at, d, 1.8f, Color.magenta, 0.3f));
            }
        };

        public static Act VoidOrb(double force) => c =>
        {
            var src = c.P; float f = (float)force;
            // nextPull lives per cast and is shared by the trail closure, limiting pulls to one
            // every 0.25 seconds.
            float nextPull = 0f;
            // The Void detonation reads a as pull force and Kick does not scale by Power, so Power
            // is applied here: force 40 ends as 60 × 0.25 × 100 = 1500 per tick.
            Orb(src, c.Pos + Aim(c) * 1.5f, Aim(c), 9f, 1.1f, 3f, Shapes.Void, 0f,
                at => Detonate(Bomb.Void, src, at, f * Power, 7f),
                trail: z =>
                {
                    if (Time.time < nextPull) return;
                    nextPull = Time.time + 0.25f;
                    Ring.Spawn(z.Pos, 6f, Shapes.Void);
                    if (!z.Mine) return;
                    foreach (var t in FoesNear(z.Team, z.Pos, 6f))
                        Kick(t.data.healthHandler, (z.Pos - (Vector2)t.transform.position).normalized * f * 0.25f);
                });
        };

        public static Act BallLightning(double dmg) => c =>
        {
            var src = c.P; float d = (float)dmg;
            // nextZap limits trail zaps to one every 0.3 seconds, each dealing 30% of dmg.
            float nextZap = 0f;
            // The ending Shock chain receives d × Power as damage with four hops, and Hurt applies
            // Power again: dmg 10 sends 15 to Hurt, which deals 22.5 on the first hop.
            Orb(src, c.Pos + Aim(c) * 1.5f, Aim(c), 11f, 0.9f, 3f, Shapes.Volt, 0f,
                at => Detonate(Bomb.Shock, src, at, d * Power, 4f),
                trail: z =>
                {
                    if (Time.time < nextZap) return;
                    nextZap = Time.time + 0.3f;
                    var t = NearestFoe(z.Team, z.Pos, 7f); if (t == null) return;
                    Bolt.Spawn(z.Pos, t.transform.position, Shapes.Volt, 0.15f, 0.8f, 0.25f);
                    if (z.Mine) Hurt(t, d * 0.3f, z.Owner, z.Pos);
                });
        };
    }
}
