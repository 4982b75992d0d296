/*
 * Builds and reshapes LineRenderer outlines that share one material and a sorting order of 100.
 * Line attaches a configured renderer; Polygon and Circle rewrite its points around the origin of
 * its space, resizing the point count only when it differs.
 */
using UnityEngine;

namespace AbsurdArsenal
{
    /// <summary>
    /// Thin wire shapes drawn with a LineRenderer.
    /// </summary>
    internal static class Shapes
    {
        // Shared palette.
        public static readonly Color Fire = new Color(1.0f, 0.45f, 0.05f);
        public static readonly Color Toxic = new Color(0.4f, 1f, 0.2f);
        public static readonly Color Blood = new Color(0.85f, 0.05f, 0.1f);
        public static readonly Color Ice = new Color(0.55f, 0.9f, 1f);
        public static readonly Color Volt = new Color(0.55f, 0.75f, 1f);
        public static readonly Color Void = new Color(0.55f, 0.15f, 1f);
        public static readonly Color Holy = new Color(1f, 0.92f, 0.45f);
        public static readonly Color Heal = new Color(0.3f, 1f, 0.55f);

        private static Material material;

        public static LineRenderer Line(GameObject go, Color color, float width, int points, bool loop, bool world)
        {
            // The material is made once from the Sprites/Default shader; if that shader is
            // missing, null is returned and callers must check for it.
            if (material == null)
            {
                Shader s = Shader.Find("Sprites/Default");
                if (s == null) return null;
                material = new Material(s);
            }
            LineRenderer lr = go.AddComponent<LineRenderer>();
            lr.sharedMaterial = material;
            lr.useWorldSpace = world;
            lr.loop = loop;
            lr.positionCount = points;
            lr.widthMultiplier = width;
            lr.startColor = lr.endColor = color;
            lr.sortingOrder = 100;
            return lr;
        }

        public static void Polygon(LineRenderer l, float r, int sides, float phase, bool star)
        {
            // A star doubles the vertices and pulls every odd one in to 0.45 r: five sides give
            // ten points alternating between r and 0.45 r.
            int n = star ? sides * 2 : sides;
            if (l.positionCount != n) l.positionCount = n;
            for (int i = 0; i < n; i++)
            {
                // phase rotates the whole shape; callers pass time × spin to turn it.
                float a = phase + i * Mathf.PI * 2f / n;
                float vertexRadius = star && i % 2 == 1 ? r * 0.45f : r;
                l.SetPosition(i, new Vector3(Mathf.Cos(a) * vertexRadius, Mathf.Sin(a) * vertexRadius, 0f));
            }
        }

        public static void Circle(LineRenderer l, float r, float phase = 0f)
        {
            // Always 48 points, whatever the renderer held before, e.g. after a polygon.
            if (l.positionCount != 48) l.positionCount = 48;
            int n = l.positionCount;
            for (int i = 0; i < n; i++)
            {
                float a = phase + i * Mathf.PI * 2f / n;
                l.SetPosition(i, new Vector3(Mathf.Cos(a) * r, Mathf.Sin(a) * r, 0f));
            }
        }
    }
}
