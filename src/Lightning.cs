/*
 * Runs timed visuals and area effects in world space. Bolt draws a jagged line with a wider glow
 * beneath and thins both to nothing over its life. Zone is a circle, fixed or following its owner,
 * that each frame redraws its ring and calls Frame, calls Tick once per Period, and calls OnEnd at
 * expiry unless it was removed by ClearAll or by the 220-zone cap. Zone callbacks run with the
 * shared Fx style swapped to the one captured at spawn. Saws orbits blades around a zone and, on
 * the owner's client, hurts foes near each blade with a per-foe cooldown.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace AbsurdArsenal
{
    /// <summary>
    /// One jagged polyline with a fast fade.
    /// </summary>
    internal sealed class Bolt : MonoBehaviour
    {
        private LineRenderer line;
        private float age, life, width;

        public static void Spawn(Vector2 a, Vector2 b, Color color, float width = 0.22f, float jitter = 1.1f, float life = 0.25f)
        {
            color = Fx.T(color);
            GameObject go = new GameObject("ARSNL_Bolt");
            // One point per 1.2 units plus the two ends, clamped to 2–48: a 6-unit bolt gets 7
            // points, and zero jitter gives a straight two-point line.
            int points = jitter <= 0f ? 2 : Mathf.Clamp((int)(Vector2.Distance(a, b) / 1.2f) + 2, 2, 48);
            LineRenderer l = Shapes.Line(go, color, width, points, false, true);
            // Shapes.Line returns null when its shader is missing, so nothing is drawn.
            if (l == null) { Destroy(go); return; }

            Vector2 across = Vector2.Perpendicular((b - a).normalized);
            for (int i = 0; i < points; i++)
            {
                // Interior points are pushed sideways by up to half the jitter either way; the
                // ends stay fixed on a and b.
                float t = (float)i / (points - 1);
                Vector2 p = Vector2.Lerp(a, b, t);
                if (i > 0 && i < points - 1)
                {
                    p += across * UnityEngine.Random.Range(-0.5f, 0.5f) * jitter;
                }
                l.SetPosition(i, p);
            }
            Bolt bolt = go.AddComponent<Bolt>();
            bolt.line = l;
            bolt.life = life;
            bolt.width = width;

            // A second, wider pass underneath makes it read as a discharge.
            try
            {
                GameObject glow = new GameObject("ARSNL_BoltGlow");
                glow.transform.SetParent(go.transform, false);
                LineRenderer g = glow.AddComponent<LineRenderer>();
                g.sharedMaterial = Fx.Additive;
                g.useWorldSpace = true;
                g.positionCount = points;
                // The glow copies the core's points and is four times wider, drawn at order 99
                // just under the core's 100.
                for (int i = 0; i < points; i++) g.SetPosition(i, l.GetPosition(i));
                g.widthMultiplier = width * 4f;
                g.startColor = g.endColor = new Color(color.r, color.g, color.b, 0.45f);
                g.sortingOrder = 99;
                bolt.glow = g;
                l.startColor = l.endColor = Color.Lerp(color, Color.white, 0.5f);

                Fx.Burst(b, 6, 6f, color, 0.3f, 0.2f);
            }
            catch { /* cosmetic */ }
        }

        private LineRenderer glow;

        private void Update()
        {
            age += Time.deltaTime;
            if (age >= life)
            {
                Destroy(gameObject);
                return;
            }
            float f = age / life;
            // Widths shrink linearly: halfway through a 0.25 s life, a 0.22 core is about 0.115
            // wide.
            line.widthMultiplier = Mathf.Lerp(width, 0.01f, f);
            if (glow != null) glow.widthMultiplier = Mathf.Lerp(width * 4f, 0.05f, f);
        }
    }

    /// <summary>A persistent circle that ticks on an interval until it expires.</summary>
    internal sealed class Zone : MonoBehaviour
    {
        public Player Owner;
        public bool Mine;
        public int Team;
        public float Radius, Born, End, Period, NextTick;
        public bool Follow;
        public Action<Zone> Tick, Frame, OnEnd;
        public int Sides;
        public bool Star;
        public Glowing Glow;
        public Fx.Style Style;
        /// <summary>
        /// Set before an early removal so that OnEnd never runs for that zone.
        /// </summary>
        private bool cleared;

        public Vector2 Pos => transform.position;
        public float Age => Time.time - Born;

        private static readonly List<Zone> Live = new List<Zone>();
        private const int MaxLive = 220;

        public static Zone Spawn(Player owner, Vector2 pos, float radius, float seconds, float period,
            Color color, bool follow = false)
        {
            // Bound how many zones exist at once.
            while (Live.Count >= MaxLive)
            {
                // Live is in spawn order, so index 0 is the oldest; it is dropped without its
                // OnEnd.
                Zone oldest = Live[0];
                Live.RemoveAt(0);
                if (oldest != null)
                {
                    oldest.cleared = true;
                    Destroy(oldest.gameObject);
                }
            }

            GameObject go = new GameObject("ARSNL_Zone");
            go.transform.position = pos;
            Zone z = go.AddComponent<Zone>();
            z.Owner = owner;
            z.Mine = owner.data.view.IsMine;
            z.Team = owner.teamID;
            z.Radius = radius;
            z.Born = Time.time;
            z.End = Time.time + seconds;
            z.Period = period;
            // The first tick comes one Period after spawn: period 0.5 at time 10 ticks at 10.5,
            // 11.0 and so on, while a Period of 0 never ticks.
            z.NextTick = Time.time + period;
            z.Follow = follow;
            // Capture the caster's style so delayed ticks stay on theme.
            z.Style = Fx.Current;
            // A new component has Sides 0, so this takes the style's shape whenever the style is
            // on; callers can still set Sides on the returned zone.
            if (Fx.Current.On && z.Sides == 0)
            {
                z.Sides = Fx.Current.Sides;
                z.Star = Fx.Current.Star;
            }
            z.line = Shapes.Line(go, Fx.T(color), 0.14f, 48, true, false);
            // Tiny zones (blades) would only be a bright dot.
            z.Glow = Glowing.Add(go, color, radius, Mathf.Clamp(radius * 5f, 4f, 30f), radius < 1.3f);
            Live.Add(z);
            return z;
        }

        // Fx.Current is shared, so callbacks run under the style captured at spawn.
        private void Safe(Action<Zone> a)
        {
            if (a == null) return;
            Fx.Style prev = Fx.Current;
            Fx.Current = Style;
            // Exceptions are logged and not rethrown, so one failing callback does not stop the
            // zone, and finally restores the previous style.
            try { a(this); }
            catch (Exception e) { Debug.LogException(e); }
            finally { Fx.Current = prev; }
        }

        /// <summary>Cut the zone short without losing its expiry callback.</summary>
        public void Finish()
        {
            // The next Update sees the time past End, runs OnEnd and destroys the zone; nothing
            // else happens in this call.
            End = 0f;
        }

        private LineRenderer line;
        public bool ShowRing = true;
        public float Spin = 0.8f;

        private void Update()
        {
            // A lost owner destroys the zone without OnEnd.
            if (Owner == null) { Destroy(gameObject); return; }
            if (Time.time >= End)
            {
                if (!cleared) Safe(OnEnd);
                Destroy(gameObject);
                return;
            }
            if (Follow) transform.position = Owner.transform.position;

            if (line != null)
            {
                line.enabled = ShowRing;
                float r = Radius * (1f + 0.06f * Mathf.Sin(Time.time * 9f));
                if (Sides >= 3) Shapes.Polygon(line, r, Sides, Time.time * Spin, Star);
                else Shapes.Circle(line, r, Time.time * Spin);
            }
            if (Glow != null) Glow.Radius = Radius;

            Safe(Frame);

            if (Period > 0f && Time.time >= NextTick)
            {
                // Stepping from the last due time keeps the cadence; at most one tick runs per
                // frame.
                NextTick += Period;
                Safe(Tick);
            }
        }

        private void OnDestroy() => Live.Remove(this);

        public static void ClearAll()
        {
            foreach (Zone z in Live.ToArray())
            {
                if (z != null) { z.cleared = true; Destroy(z.gameObject); }
            }
            Live.Clear();
        }
    }

    /// <summary>
    /// Small wire blades that circle a zone, wounding whoever drifts into them.
    /// </summary>
    internal sealed class Saws : MonoBehaviour
    {
        public Zone Zone;
        public int Count;
        public float Damage, Orbit, Speed;
        private LineRenderer[] blades;
        private readonly Dictionary<Player, float> nextCut = new Dictionary<Player, float>();

        public void Build(Color color)
        {
            // Count must be set before Build; blades are children, but they get world positions
            // each frame.
            blades = new LineRenderer[Count];
            for (int i = 0; i < Count; i++)
            {
                GameObject go = new GameObject("ARSNL_Saw");
                go.transform.SetParent(transform, false);
                blades[i] = Shapes.Line(go, color, 0.12f, 16, true, false);
                if (blades[i] != null) Shapes.Polygon(blades[i], 0.6f, 8, 0f, true);
                Glowing.Add(go, color, 0.5f, 6f, true).GlowAlpha = 0.35f;
            }
        }

        private void Update()
        {
            // Zone compares as null once its object is destroyed, which stops the blades.
            if (blades == null || Zone == null) return;
            for (int i = 0; i < Count; i++)
            {
                // Blades are spaced evenly, e.g. three at 120° apart, and turn at Speed radians
                // per second.
                float a = Time.time * Speed + i * Mathf.PI * 2f / Count;
                Vector2 pos = Zone.Pos + new Vector2(Mathf.Cos(a), Mathf.Sin(a)) * Orbit;
                if (blades[i] != null)
                {
                    blades[i].transform.position = pos;
                    blades[i].transform.rotation = Quaternion.Euler(0, 0, Time.time * 720f);
                }
                // Only the owner's client deals the damage.
                if (Zone.Mine)
                {
                    foreach (Player f in Do.FoesNear(Zone.Team, pos, 1.2f))
                    {
                        const float cooldown = 0.4f;
                        float readyAt;
                        // The cooldown is per foe and shared by all blades, so a foe touching two
                        // blades within 0.4 s is hurt once.
                        if (!nextCut.TryGetValue(f, out readyAt) || Time.time >= readyAt)
                        {
                            nextCut[f] = Time.time + cooldown;
                            Do.Hurt(f, Damage, Zone.Owner, pos);
                        }
                    }
                }
            }
        }
    }
}
