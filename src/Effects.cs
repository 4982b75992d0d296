/*
 * Draws short-lived visuals around players. Halo builds a free-standing object that copies its
 * target's position every frame and draws either one pulsing ring or polygon, or several small
 * stars on a flattened orbit, with alpha faded in and out; ClearAll destroys every live halo.
 * DeathWatch is polled each frame, remembers each player's dead flag by ID and fires a flash, an
 * explosion and 40 coloured sparks when that flag turns true for a playing player.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace AbsurdArsenal
{
    /// <summary>
    /// Aura that follows its owner for a while. Visual only.
    /// </summary>
    internal sealed class Halo : MonoBehaviour
    {
        private static readonly List<Halo> Live = new List<Halo>();
        private Transform target;
        private LineRenderer line;
        private LineRenderer[] orbiters;
        private float end, radius, spin, height, born;
        private int sides;
        private bool star;
        private Color color;

        public static void ClearAll()
        {
            foreach (Halo h in Live.ToArray())
            {
                if (h != null) Destroy(h.gameObject);
            }
            Live.Clear();
        }

        private void OnDestroy() => Live.Remove(this);


        public static void Attach(Player p, Color color, float seconds, float radius, int sides,
            bool star, float spin, int orbiterCount = 0, float height = 0f)
        {
            // Any exception is logged rather than thrown, so a failed halo does not disturb the
            // caller.
            try
            {
            if (p == null || seconds <= 0f) return;
            GameObject go = new GameObject("ARSNL_Halo");
            Halo h = go.AddComponent<Halo>();
            Live.Add(h);
            h.target = p.transform;
            h.color = color;
            h.born = Time.time;
            h.end = Time.time + seconds;
            h.radius = radius;
            h.sides = sides;
            h.star = star;
            h.spin = spin;
            h.height = height;

            // Zero orbiters draws one ring with a faint glow; otherwise each orbiter is a child
            // object holding a five-point star outline.
            if (orbiterCount <= 0)
            {
                h.line = Shapes.Line(go, color, 0.12f, 48, true, false);
                // Faint glow rather than a solid blob hiding the player.
                Glowing.Add(go, color, radius, 6f, false).GlowAlpha = 0.18f;
            }
            else
            {
                h.orbiters = new LineRenderer[orbiterCount];
                for (int i = 0; i < orbiterCount; i++)
                {
                    GameObject o = new GameObject("o");
                    o.transform.SetParent(go.transform, false);
                    h.orbiters[i] = Shapes.Line(o, color, 0.08f, 10, true, false);
                    if (h.orbiters[i] != null)
                    {
                        Shapes.Polygon(h.orbiters[i], 0.30f, 5, 0f, true);
                    }
                }
            }
            // Runs one update at once so the halo is placed and shaped before it is first drawn.
            h.Update();
            }
            catch (Exception e) { Debug.LogException(e); }
        }

        private void Update()
        {
            if (target == null || Time.time >= end)
            {
                Destroy(gameObject);
                return;
            }
            // The halo is not parented to the player, so its position is copied each frame; its
            // lines use local space, so the shapes move with it.
            transform.position = target.position + Vector3.up * height;

            // Fade out in the last 0.25s.
            float fade = Mathf.Clamp01((end - Time.time) / 0.25f);
            // Both ramps multiply, so 0.05 s after birth the alpha is halved.
            fade *= Mathf.Clamp01((Time.time - born) / 0.1f);

            if (line != null)
            {
                float r = radius * (1f + 0.05f * Mathf.Sin(Time.time * 10f));
                // Three or more sides draws a polygon or star; fewer draws a 48-point circle.
                if (sides >= 3) Shapes.Polygon(line, r, sides, Time.time * spin, star);
                else Shapes.Circle(line, r, Time.time * spin);
                Color c = color;
                c.a *= fade;
                line.startColor = line.endColor = c;
            }
            if (orbiters != null)
            {
                for (int i = 0; i < orbiters.Length; i++)
                {
                    if (orbiters[i] == null) continue;
                    // Orbiters are spaced evenly, e.g. three at 120° apart, on an ellipse whose
                    // height is 0.35 of its width.
                    float a = Time.time * spin + i * Mathf.PI * 2f / orbiters.Length;
                    orbiters[i].transform.localPosition = new Vector3(
                        Mathf.Cos(a) * radius, Mathf.Sin(a) * radius * 0.35f, 0f);
                    orbiters[i].transform.localRotation = Quaternion.Euler(0, 0, Time.time * 400f);
                    Color c = color;
                    c.a *= fade;
                    orbiters[i].startColor = orbiters[i].endColor = c;
                }
            }
        }
    }

    /// <summary>
    /// Fires a white flash and burst the moment any player dies.
    /// </summary>
    internal static class DeathWatch
    {
        private static readonly System.Collections.Generic.Dictionary<int, bool> WasDead
            = new System.Collections.Generic.Dictionary<int, bool>();

        public static void Tick()
        {
            if (PlayerManager.instance == null) return;
            foreach (Player p in PlayerManager.instance.players)
            {
                if (p == null) continue;
                bool dead = p.data.dead;
                bool was;
                // An unseen player reads as not dead, so one first seen already dead counts as a
                // new death. The record is updated before the skip so it stays current even when
                // no effect plays.
                WasDead.TryGetValue(p.playerID, out was);
                WasDead[p.playerID] = dead;

                if (!dead || was || !p.data.isPlaying) continue;
                try
                {
                    Vector2 at = p.transform.position;
                    Fx.Flash(at, 5f, Color.white, 0.25f);
                    Fx.Explosion(at, 3.5f, new Color(1f, 0.3f, 0.3f));
                    for (int i = 0; i < 40; i++)
                    {
                        Fx.Spark(at, new Vector2(UnityEngine.Random.Range(-12f, 12f),
                            UnityEngine.Random.Range(-2f, 16f)),
                            1.1f, 0.3f, Color.HSVToRGB(UnityEngine.Random.value, 0.85f, 1f));
                    }
                }
                catch (Exception e) { Debug.LogException(e); }
            }
        }
    }
}
