/*
 * Steers projectiles in flight by rewriting their velocity each frame. Template builds and caches
 * a persistent, parentless object carrying one configured BulletFx. A BulletFx does nothing until
 * its object has a parent; on its first frame there it finds the parent's MoveTransform and
 * SpawnedAttack and adds a glow. From then on it applies the behaviour selected by Kind, with A
 * and B as that behaviour's two tuning values. Per-bullet timers and phase flags live on the
 * instance, and foe lookups use the spawner's team through Do.FoesNear.
 */
using System.Collections.Generic;
using System.Linq;
using HarmonyLib;
using UnityEngine;

namespace AbsurdArsenal
{
    // MoveTransform has no script hook, so flight behaviours steer the bullet's velocity from this
    // component's own Update once it sits under a bullet.
    public sealed class BulletFx : MonoBehaviour
    {
        /// <summary>
        /// Kind holds a Flight value as an int; A and B change meaning per kind (degrees per
        /// second, seconds, ratios, counts), as the cases below use them.
        /// </summary>
        public int Kind;
        public float A;
        public float B;
        // When set, no templates are built.
        public static bool Offline;
        private MoveTransform move;
        private SpawnedAttack attack;
        /// <summary>
        /// Seconds since this component found its MoveTransform; every timing in Update is measured
        /// against it, not against Time.time.
        /// </summary>
        private float age;
        private float nextFlip;
        private float stopUntil;
        /// <summary>
        /// Speed captured on the first steered frame; it is the reference for Accel's cap and for
        /// Seek and Satellite speeds.
        /// </summary>
        private float baseSpeed;
        private int flips;
        private Vector3 held;
        private bool turned;   // boomerang / satellite second phase
        private int redirects; // seek: course corrections made so far
        private Vector2 lastDir;

        private static readonly System.Collections.Generic.Dictionary<string, GameObject> Templates
            = new System.Collections.Generic.Dictionary<string, GameObject>();

        // Builds a DontDestroyOnLoad template object carrying one BulletFx, cached per kind and tuned
        // values. Returns null offline or when building fails.
        internal static GameObject Template(Flight kind, float a, float b)
        {
            if (Offline)
            {
                return null;
            }
            // Kind and both values are part of the key, so identical requests share one object;
            // Homing with 90 and 0 gives "ARSNL_Homing_90_0".
            string key = "ARSNL_" + kind + "_" + a + "_" + b;
            try
            {
                // A cached template that Unity has destroyed compares equal to null, so it is
                // rebuilt and its entry overwritten.
                if (Templates.TryGetValue(key, out GameObject t) && t != null)
                {
                    return t;
                }
                t = new GameObject(key);
                UnityEngine.Object.DontDestroyOnLoad(t);
                // Parked far below the arena; having no parent, the template's own Update returns
                // at once.
                t.transform.position = new UnityEngine.Vector3(0f, -10000f, 0f);
                BulletFx f = t.AddComponent<BulletFx>();
                f.Kind = (int)kind;
                f.A = a;
                f.B = b;
                Templates[key] = t;
                return t;
            }
            catch
            {
                return null; // no template
            }
        }

        private static Vector3 Turn(Vector3 v, float degrees) => Quaternion.Euler(0f, 0f, degrees) * v;

        private void Update()
        {
            // Nothing to steer until attached to a bullet.
            if (transform.parent == null)
            {
                return;
            }
            // move stays null while the parent has no MoveTransform, so the lookup repeats every
            // frame until one appears.
            if (move == null)
            {
                // First frame on the bullet: find its movement and attack, and add a glow in the
                // projectile's own color.
                move = GetComponentInParent<MoveTransform>();
                attack = GetComponentInParent<SpawnedAttack>();
                if (move == null)
                {
                    return;
                }
                try
                {
                    ProjectileHit ph = GetComponentInParent<ProjectileHit>();
                    Color c = ph != null ? ph.projectileColor : Color.white;
                    // A near-black projectile color would give an invisible glow, so a pale
                    // blue-white replaces it.
                    if (c.r + c.g + c.b < 0.2f)
                    {
                        c = new Color(0.9f, 0.95f, 1f);
                    }
                    Glowing.Add(gameObject, c, 0.18f, 6f, true).GlowAlpha = 0.45f;
                }
                catch
                {
                    // glowless bullet still fine
                }
            }
            float dt = Time.deltaTime;
            age += dt;
            Vector3 v = move.velocity;
            if (baseSpeed <= 0f)
            {
                baseSpeed = v.magnitude;
            }
            switch ((Flight)Kind)
            {
                // Homing waits 0.1 s, then targets the nearest foe within 30 units. RotateTowards
                // with a zero magnitude delta keeps the speed and turns at most A*dt degrees, so A
                // = 180 at 60 fps allows 3 degrees per frame.
                case Flight.Homing:
                {
                    // Turns toward the nearest foe at up to A degrees per second.
                    if (age < 0.1f || attack == null || attack.spawner == null)
                    {
                        break;
                    }
                    Player target = Do.FoesNear(attack.spawner.teamID, transform.position, 30f)
                        .OrderBy(p => Vector2.Distance(p.transform.position, transform.position)).FirstOrDefault();
                    if (target == null)
                    {
                        break;
                    }
                    Vector3 want = ((Vector2)target.transform.position - (Vector2)transform.position).normalized * v.magnitude;
                    move.velocity = Vector3.RotateTowards(v, want, A * Mathf.Deg2Rad * dt, 0f);
                    break;
                }
                // The per-frame turn is the derivative of A·sin(B·age); A = 20, B = 6 swings ±20
                // degrees with a period of about 1.05 s.
                case Flight.Wave:
                    // The heading swings sinusoidally: amplitude A degrees, angular frequency B.
                    move.velocity = Turn(v, A * B * Mathf.Cos(age * B) * dt);
                    break;
                case Flight.Boomerang:
                    // A is the delay in seconds; turned makes the reversal happen once.
                    if (!turned && age >= A)
                    {
                        turned = true;
                        move.velocity = -v; // instant U-turn, speed kept
                    }
                    break;
                case Flight.Accel:
                    // Speed grows by the factor (1 + A·dt) each frame until it reaches B times the
                    // starting speed. With B = 2, growth stops once the bullet is twice as fast,
                    // possibly overshooting by one step.
                    if (v.magnitude < baseSpeed * B)
                    {
                        move.velocity = v * (1f + A * dt);
                    }
                    break;
                case Flight.Spiral:
                    // Turns at A degrees per second, decaying at rate B.
                    move.velocity = Turn(v, A * Mathf.Exp(-age * B) * dt);
                    break;
                case Flight.Orbit:
                    // Between 0.15 s and B seconds of age, the heading turns A degrees per second;
                    // after that the bullet flies straight.
                    if (age > 0.15f && age < B)
                    {
                        move.velocity = Turn(v, A * dt); // speed kept
                    }
                    break;
                case Flight.Zigzag:
                    // nextFlip starts at 0, so the first turn happens on the first frame. Turns of
                    // +35, then −70, +70… keep the path swinging 35 degrees either side of the
                    // original line, one swing every A seconds.
                    if (age >= nextFlip)
                    {
                        nextFlip = age + A;
                        move.velocity = Turn(v, flips == 0 ? 35f : (flips % 2 == 1 ? -70f : 70f));
                        flips++;
                    }
                    break;
                case Flight.Seek:
                {
                    // After a sharp change of direction, aim at the nearest foe; at most A times.
                    Vector2 now = ((Vector2)v).normalized;
                    // A dot product below 0.2 means the heading moved more than about 78 degrees
                    // since the last frame, as after a bounce. lastDir is zero only before the
                    // first frame.
                    if (lastDir != Vector2.zero && Vector2.Dot(now, lastDir) < 0.2f && redirects < A)
                    {
                        Player target = NearestFoe(60f);
                        if (target != null)
                        {
                            redirects++;
                            move.velocity = ((Vector2)target.transform.position - (Vector2)transform.position).normalized
                                * Mathf.Max(v.magnitude, baseSpeed) * 1.15f;
                            Fx.Burst(transform.position, 6, 5f, Color.cyan, 0.25f, 0.2f);
                        }
                    }
                    // Recorded after any redirect, so the redirect itself does not count as a
                    // sharp turn on the next frame.
                    lastDir = ((Vector2)move.velocity).normalized;
                    break;
                }
                case Flight.Satellite:
                    if (attack != null && attack.spawner != null)
                    {
                        Vector2 center = attack.spawner.transform.position;
                        Vector2 off = (Vector2)transform.position - center;
                        // The radial term pushes outward when inside radius B and inward when
                        // outside, at 5 speed per unit of error; at distance 3 with B = 5, that
                        // adds 10 outward.
                        if (age < A)
                        {
                            float spd = Mathf.Clamp(baseSpeed, 8f, 28f);
                            Vector2 tangent = new Vector2(-off.y, off.x).normalized;
                            // Tangent plus a gentle radial pull to the ring radius B.
                            move.velocity = tangent * spd + off.normalized * (B - off.magnitude) * 5f;
                        }
                        else if (!turned)
                        {
                            turned = true;
                            Player target = NearestFoe(80f);
                            Vector2 dir = target != null
                                ? ((Vector2)target.transform.position - (Vector2)transform.position).normalized
                                : off.normalized;
                            move.velocity = dir * Mathf.Max(baseSpeed, 20f) * 1.5f;
                            Fx.Burst(transform.position, 8, 7f, Color.cyan, 0.3f, 0.22f);
                        }
                    }
                    break;
                case Flight.Stutter:
                    // Cycle = B frozen, then A flying.
                    if (stopUntil <= 0f && age >= nextFlip)
                    {
                        held = v; // remember the velocity at the start of each cycle
                        stopUntil = age + B;
                    }
                    if (stopUntil > 0f)
                    {
                        if (age < stopUntil)
                        {
                            move.velocity = Vector3.zero;
                        }
                        else
                        {
                            move.velocity = held;
                            stopUntil = 0f;
                            nextFlip = age + A;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Returns null when the attack or its spawner is missing, or when no foe is within range.
        /// </summary>
        private Player NearestFoe(float range)
        {
            if (attack == null || attack.spawner == null)
            {
                return null;
            }
            return Do.FoesNear(attack.spawner.teamID, transform.position, range)
                .OrderBy(p => Vector2.Distance(p.transform.position, transform.position)).FirstOrDefault();
        }
    }
}
