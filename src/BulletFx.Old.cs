/*
 * Gives bullets scripted flight paths by rewriting the velocity of the MoveTransform found in a
 * parent object each frame. Template builds one hidden, persistent GameObject per flight kind and
 * parameter pair and caches it by a string key. Each copy of that object acts only once it is
 * parented under a bullet. Kind selects the path, and A and B are its two tuning values.
 */
using System.Collections.Generic;
using System.Linq;
using HarmonyLib;
using UnityEngine;

namespace AbsurdArsenal
{
    /// <summary>
    /// Per-bullet motion, steering the velocity of the parent's MoveTransform.
    /// </summary>
    public sealed class BulletFx : MonoBehaviour
    {
        public int Kind;
        public float A;
        public float B;

        public static bool Offline;
        static readonly Dictionary<string, GameObject> Templates = new Dictionary<string, GameObject>();

        /// <summary>
        /// Returns null when Offline is set or when creation throws. A cached entry that Unity has
        /// since destroyed compares equal to null and is rebuilt.
        /// </summary>
        internal static GameObject Template(Flight kind, float a, float b)
        {
            if (Offline)
            {
                return null;
            }
            // Float formatting makes the key, so parameters that print the same share one
            // template.
            string key = "ARSNL_" + kind + "_" + a + "_" + b;
            try
            {
                GameObject t;
                if (Templates.TryGetValue(key, out t) && t != null)
                {
                    return t;
                }
                t = new GameObject(key);
                Object.DontDestroyOnLoad(t);
                // Parks the template far below the play area so the unparented original stays out
                // of sight.
                t.transform.position = new Vector3(0, -10000f, 0);
                BulletFx f = t.AddComponent<BulletFx>();
                f.Kind = (int)kind;
                f.A = a;
                f.B = b;
                Templates[key] = t;
                return t;
            }
            catch
            {
                return null;
            }
        }

        MoveTransform move;
        SpawnedAttack attack;
        float age, nextFlip, stopUntil, baseSpeed;
        int flips;
        Vector3 held;
        bool turned;

        static Vector3 Turn(Vector3 v, float degrees) => Quaternion.Euler(0, 0, degrees) * v;

        void Update()
        {
            // An object with no parent is a template, not a live bullet, so it does nothing.
            if (transform.parent == null)
            {
                return;
            }
            if (move == null)
            {
                // The lookup runs again on every frame until a MoveTransform is found.
                move = GetComponentInParent<MoveTransform>();
                attack = GetComponentInParent<SpawnedAttack>();
                if (move == null)
                {
                    return;
                }
            }
            float dt = Time.deltaTime;
            age += dt;
            Vector3 v = move.velocity;
            // The first positive speed becomes the reference speed for Accel. A stationary start
            // keeps it at zero and tries again on the next frame.
            if (baseSpeed <= 0)
            {
                baseSpeed = v.magnitude;
            }

            switch ((Flight)Kind)
            {
                case Flight.Homing:
                    // Homing waits 0.1 s, then targets the nearest foe within 30 units. It turns
                    // at most A degrees per second and keeps the speed, because the magnitude
                    // delta is zero. With A=180 at dt=0.02, that is 3.6° per frame.
                    if (age < 0.1f || attack == null || attack.spawner == null)
                    {
                        break;
                    }
                    Player target = Do.FoesNear(attack.spawner.teamID, transform.position, 30f)
                        .OrderBy(p => Vector2.Distance(p.transform.position, transform.position)).FirstOrDefault();
                    if (target != null)
                    {
                        Vector3 want = ((Vector2)target.transform.position - (Vector2)transform.position).normalized * v.magnitude;
                        move.velocity = Vector3.RotateTowards(v, want, A * Mathf.Deg2Rad * dt, 0f);
                    }
                    break;
                case Flight.Wave:
                    // A turn rate of A·B·cos(B·age) deg/s adds up to a heading offset of
                    // A·sin(B·age). With A=30 and B=2, the path swings ±30° with a period of about
                    // 3.14 s.
                    move.velocity = Turn(v, A * B * Mathf.Cos(age * B) * dt);
                    break;
                case Flight.Boomerang:
                    // The turned flag keeps the reversal to one event, after A seconds.
                    if (!turned && age >= A)
                    {
                        turned = true;
                        move.velocity = -v;
                    }
                    break;
                case Flight.Accel:
                    // Speed grows by a factor of (1+A·dt) each frame until it reaches B times the
                    // reference speed. The check comes before the multiply, so it can overshoot by
                    // one step.
                    if (v.magnitude < baseSpeed * B)
                    {
                        move.velocity = v * (1f + A * dt);
                    }
                    break;
                case Flight.Spiral:
                    // The turn rate decays as exp(-B·age), so the total turn approaches A/B
                    // degrees. With A=360 and B=2, it comes to about 180°.
                    move.velocity = Turn(v, A * Mathf.Exp(-age * B) * dt);
                    break;
                case Flight.Orbit:
                    // Turns at a constant A deg/s from 0.15 s until age B, then flies straight.
                    if (age > 0.15f && age < B)
                    {
                        move.velocity = Turn(v, A * dt);
                    }
                    break;
                case Flight.Zigzag:
                    if (age >= nextFlip)
                    {
                        nextFlip = age + A;
                        // nextFlip starts at zero, so the first turn of +35° happens at once.
                        // Later turns alternate -70° and +70° every A seconds, swinging the
                        // heading between +35° and -35° of the original.
                        move.velocity = Turn(v, flips == 0 ? 35f : (flips % 2 == 1 ? -70f : 70f));
                        flips++;
                    }
                    break;
                case Flight.Stutter:
                    // A positive stopUntil marks a pause. Because nextFlip starts at zero, the
                    // first pause begins on the first frame and lasts B seconds. The held velocity
                    // then comes back, and the next pause starts A seconds later.
                    if (stopUntil <= 0 && age >= nextFlip)
                    {
                        held = v;
                        stopUntil = age + B;
                    }
                    if (stopUntil > 0)
                    {
                        if (age < stopUntil)
                        {
                            move.velocity = Vector3.zero;
                        }
                        else
                        {
                            move.velocity = held;
                            stopUntil = 0;
                            nextFlip = age + A;
                        }
                    }
                    break;
            }
        }
    }
}
