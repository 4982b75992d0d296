using UnityEngine;

namespace AbsurdArsenal
{
    /// <summary>
    /// A circle/polygon outline flung out, scales up and fades. Expanding-wavefront overlay
    /// with linear scale growth.
    /// </summary>
    internal sealed class Ring : MonoBehaviour
    {
        private const int Points = 40;
        /// <summary>
        /// Life is also the starting scale fraction used in Draw.
        /// </summary>
        private const float Life = 0.3f;

        /// <summary>
        /// One material shared by all rings, created on the first call that finds the shader.
        /// </summary>
        private static Material material;
        private LineRenderer line;
        private float age;
        private float radius;

        // shape modifiers (set from Fx.Current at spawn)
        private float spin;
        private int sides;
        private bool star;

        public static void Spawn(Vector2 pos, float radius, Color color, bool fx = true)
        {
            if (fx) Fx.Pulse(pos, radius, color);
            if (material == null)
            {
                var shader = Shader.Find("Sprites/Default");
                if (shader == null) return;  // nothing to draw with yet, try again next call
                material = new Material(shader);
            }

            var go = new GameObject("AbsurdArsenalRing");
            go.transform.position = pos;
            var ring = go.AddComponent<Ring>();
            ring.radius = radius;
            ring.line = go.AddComponent<LineRenderer>();
            ring.line.sharedMaterial = material;
            // Local-space points follow the ring's transform position.
            ring.line.useWorldSpace = false;
            ring.line.loop = true;
            ring.line.positionCount = Points;
            ring.line.widthMultiplier = 0.25f;
            ring.line.startColor = ring.line.endColor = Fx.T(color);
            if (Fx.Current.On)  // shape follows the active Fx style
            {
                ring.sides = Fx.Current.Sides;
                ring.star = Fx.Current.Star;
                ring.spin = (Fx.Current.Accent.r - Fx.Current.Accent.b) * 6f;  // spin follows the accent's red/blue balance
                // A star alternates outer and inner points, so 5 sides need 10 points.
                if (ring.sides >= 3) ring.line.positionCount = ring.star ? ring.sides * 2 : ring.sides;
            }
            ring.line.sortingOrder = 100;
            // Drawn once at t = 0 so the line has positions before its first Update.
            ring.Draw(0f);
        }

        private void Draw(float t)
        {
            var r = Mathf.Lerp(radius * Life, radius, t);  // grows from 30% of the radius to the full radius
            if (sides >= 3) Shapes.Polygon(line, r, sides, spin * t, star);
            else Shapes.Circle(line, r, 0f);
            // The square root thins the line quickly at first: at t = 0.25 the width is already
            // about 0.235.
            line.widthMultiplier = Mathf.Lerp(0.45f, 0.02f, Mathf.Sqrt(t));
        }

        private void Update()
        {
            age += Time.deltaTime;
            // Each ring lives 0.3 s.
            if (age >= Life) { Destroy(gameObject); return; }
            Draw(age / Life);
        }

    }
}
