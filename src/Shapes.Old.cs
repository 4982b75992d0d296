using System;
using UnityEngine;

namespace AbsurdArsenal
{
    // The one way any of these cards draws, so their shapes stay visibly alike.
    internal static class Shapes
    {
        private static Material material;

        public static LineRenderer Line(GameObject go, Color color, float width, int points, bool loop, bool world)
        {
            // This returns null when the shader is missing, so callers have to check the result.
            if (material == null)
            {
                var shader = Shader.Find("Sprites/Default");
                if (shader == null) return null;
                material = new Material(shader);
            }
            var l = go.AddComponent<LineRenderer>();
            l.sharedMaterial = material;
            l.useWorldSpace = world;
            l.loop = loop;
            l.positionCount = points;
            l.widthMultiplier = width;
            l.startColor = l.endColor = color;
            l.sortingOrder = 100;
            return l;
        }

        /// <summary>Points a line evenly around a circle, starting at the given phase.</summary>
        public static void Circle(LineRenderer l, float r, float phase = 0f)
        {
            var n = l.positionCount;
            for (var i = 0; i < n; i++)
            {
                // The phase rotates the starting point, so an animated phase makes the ring appear
                // to spin.
                var a = phase + i * Mathf.PI * 2f / n;
                l.SetPosition(i, new Vector3(Mathf.Cos(a) * r, Mathf.Sin(a) * r, 0f));
            }
        }

        public static readonly Color Fire = new Color(1f, 0.45f, 0.05f);
        public static readonly Color Toxic = new Color(0.4f, 1f, 0.2f);
        public static readonly Color Blood = new Color(0.85f, 0.05f, 0.1f);
        public static readonly Color Ice = new Color(0.55f, 0.9f, 1f);
        public static readonly Color Volt = new Color(0.55f, 0.75f, 1f);
        public static readonly Color Void = new Color(0.55f, 0.15f, 1f);
        public static readonly Color Holy = new Color(1f, 0.92f, 0.45f);
        public static readonly Color Heal = new Color(0.3f, 1f, 0.55f);
    }

    // A line from one point to another: jagged or straight, bright, and gone.
    internal sealed class Bolt : MonoBehaviour
    {
        private LineRenderer line;
        private float age, life;
        private float width;

        public static void Spawn(Vector2 a, Vector2 b, Color color,
            float width = 0.22f, float jitter = 1.1f, float life = 0.25f)
        {
            var go = new GameObject("ARSNL_Bolt");
            // Only shocks go jagged. Everything else is straight, and should read as
            // straight: a kinked laser is not a laser, it is a worse-looking lightning.
            var points = jitter <= 0f ? 2 : Mathf.Clamp((int)(Vector2.Distance(a, b) / 1.2f) + 2, 2, 48);
            var l = Shapes.Line(go, color, width, points, false, true);
            if (l == null) { Destroy(go); return; }
            var perp = Vector2.Perpendicular((b - a).normalized);
            for (var i = 0; i < points; i++)
            {
                // points is at least 2, so the divisor is never zero. The endpoints skip the
                // jitter and land exactly on a and b.
                var t = (float)i / (points - 1);
                var p = Vector2.Lerp(a, b, t);
                if (i > 0 && i < points - 1) p += perp * UnityEngine.Random.Range(-0.5f, 0.5f) * jitter;
                l.SetPosition(i, p);
            }
            var bolt = go.AddComponent<Bolt>();
            bolt.line = l; bolt.life = life; bolt.width = width;
        }

        private void Update()
        {
            age += Time.deltaTime;
            if (age >= life) { Destroy(gameObject); return; }
            line.widthMultiplier = Mathf.Lerp(width, 0.01f, age / life);
        }
    }

    // A ground effect: it ticks on its own schedule and knows who put it there, so
    // everything it does is credited properly.
    internal sealed class Zone : MonoBehaviour
    {
        public Player Owner;
        public bool Mine;
        public int Team;
        public float Radius;
        public float Born, End;
        public float Period, NextTick;

        /// <summary>Called once every period.</summary>
        public Action<Zone> Tick;
        /// <summary>Called every visual frame, for pullers and spinners that must run smoothly.</summary>
        public Action<Zone> Frame;
        public Action<Zone> OnEnd;

        private LineRenderer line;
        private bool cleared;

        private static readonly System.Collections.Generic.List<Zone> Live
            = new System.Collections.Generic.List<Zone>();

        public Vector2 Pos => transform.position;
        public float Age => Time.time - Born;

        public static Zone Spawn(Player owner, Vector2 pos, float radius, float seconds, float period, Color color, bool follow = false)
        {
            var go = new GameObject("ARSNL_Zone");
            go.transform.position = pos;
            var z = go.AddComponent<Zone>();
            // Mine is captured at spawn time and decides which client applies the zone's effects.
            z.Owner = owner; z.Mine = owner.data.view.IsMine; z.Team = owner.teamID;
            z.Radius = radius; z.Born = Time.time; z.End = Time.time + seconds;
            z.Period = period; z.NextTick = Time.time + period;
            z.Follow = follow;
            z.line = Shapes.Line(go, color, 0.14f, 48, true, false);
            Live.Add(z);
            return z;
        }

        /// <summary>Ends the zone now; its OnEnd still runs, so the thing it was doing stops properly.</summary>
        public void Finish() => End = 0f;

        public bool ShowRing = true;

        public bool Follow;

        private void Update()
        {
            // If the owner is gone, the zone is removed without calling OnEnd.
            if (Owner == null) { Destroy(gameObject); return; }
            if (Time.time >= End)
            {
                if (!cleared) Safe(OnEnd);
                Destroy(gameObject);
                return;
            }
            // Some zones belong to their owner rather than the ground they were put
            // on, so they move with them: a Saw Ring circling under someone is a ring
            // circling them, not a point the ring happens to have started at.
            if (Follow) transform.position = Owner.transform.position;

            if (line != null)
            {
                line.enabled = ShowRing;
                Shapes.Circle(line, Radius * (1f + 0.06f * Mathf.Sin(Time.time * 9f)), Time.time * 0.8f);
            }
            Safe(Frame);

            if (Period > 0f && Time.time >= NextTick)
            {
                // Adding Period keeps the ticks on their original schedule. After a stall, at most
                // one tick runs per frame until the schedule catches up.
                NextTick += Period;
                Safe(Tick);
            }
        }

        private void Safe(Action<Zone> a)
        {
            if (a == null) return;
            try { a(this); } catch (Exception e) { Debug.LogException(e); }
        }

        private void OnDestroy() => Live.Remove(this);

        public static void ClearAll()
        {
            foreach (var z in Live.ToArray())
            {
                if (z == null) continue;
                // Clearing is not the ground going away: whatever these were doing has
                // not happened, so they must not be handed their OnEnd as if it had.
                z.cleared = true;
                Destroy(z.gameObject);
            }
            Live.Clear();
        }
    }

    // A control private to one spinning item: every frame it sets where that item's
    // effect is, so a saw circles around somebody at the true rate instead of hopping
    // on whatever schedule the zone happens to tick.
    internal sealed class Saws : MonoBehaviour
    {
        public Zone Zone;
        public int Count;
        public float Damage;
        public float Orbit;
        public float Speed;

        public void Build(Color color)
        {
            blades = new LineRenderer[Count];
            for (var i = 0; i < Count; i++)
            {
                var go = new GameObject("ARSNL_Saw");
                go.transform.SetParent(transform, false);
                blades[i] = Shapes.Line(go, color, 0.12f, 10, true, false);
                if (blades[i] != null) Shapes.Circle(blades[i], 0.55f);
            }
        }

        private readonly System.Collections.Generic.Dictionary<Player, float> nextCut
            = new System.Collections.Generic.Dictionary<Player, float>();

        private LineRenderer[] blades;

        private void Update()
        {
            if (blades == null || Zone == null) return;
            for (var i = 0; i < Count; i++)
            {
                // The blades are evenly spaced; with Count 3 they sit 120 degrees apart.
                var a = Time.time * Speed + i * Mathf.PI * 2f / Count;
                var p = Zone.Pos + new Vector2(Mathf.Cos(a), Mathf.Sin(a)) * Orbit;
                if (blades[i] != null)
                {
                    blades[i].transform.position = p;
                    // Each blade spins 720 degrees per second, independent of its orbit.
                    blades[i].transform.rotation = Quaternion.Euler(0f, 0f, Time.time * 720f);
                }
                // Only the owner's client deals the damage, so each cut is counted once.
                if (!Zone.Mine) continue;
                foreach (var v in Do.FoesNear(Zone.Team, p, 1.2f))
                {
                    // A victim can be cut at most once every 0.4 s, and that limit is shared
                    // across all the blades.
                    if (nextCut.TryGetValue(v, out var t) && Time.time < t) continue;
                    nextCut[v] = Time.time + 0.4f;
                    Do.Hurt(v, Damage, Zone.Owner, p);
                }
            }
        }
    }
}
