using System;
using System.Collections.Generic;
using UnityEngine;

namespace AbsurdArsenal
{
    // Timed stat buffs: apply an increase now, undo it automatically after N seconds,
    // whether or not the card behind it is still present.
    internal static class Buffs
    {
        private sealed class Entry
        {
            public float End;
            public Action Undo;
        }

        private static readonly List<Entry> Active = new List<Entry>();

        public static void Add(float seconds, Action apply, Action undo)
        {
            // The increase is applied at once; only the undo waits for the timer.
            apply();
            Active.Add(new Entry { End = Time.time + seconds, Undo = undo });
        }

        public static void Tick()
        {
            // The loop walks backwards so that RemoveAt does not shift entries that have not been
            // checked yet.
            for (var i = Active.Count - 1; i >= 0; i--)
                if (Time.time >= Active[i].End)
                {
                    var e = Active[i];
                    // The entry is taken off the list before its undo runs, so an undo that adds a
                    // new buff or throws cannot leave it behind to run twice.
                    Active.RemoveAt(i);
                    Run(e);
                }
        }

        public static void UndoAll()
        {
            // Every pending undo runs here whether or not its time is up, so all increases are
            // reverted together. The list is emptied first, so an undo that adds a new buff
            // leaves that one pending.
            var all = Active.ToArray();
            Active.Clear();
            foreach (var e in all) Run(e);
        }

        private static void Run(Entry e)
        {
            // A failing undo is logged and swallowed so that the other entries still get reverted.
            try { e.Undo(); }
            catch (Exception ex) { Debug.LogException(ex); }
        }
    }

    // An expanding ring drawn with a LineRenderer on a throwaway object, so bursts
    // are visible without authoring any assets.
    internal sealed class Ring : MonoBehaviour
    {
        private const int Points = 40;
        private const float Life = 0.3f;

        private static Material material;
        private LineRenderer line;
        private float age;
        private float radius;

        public static void Spawn(Vector2 pos, float radius, Color color)
        {
            // The material is created once and shared by all rings. If the shader cannot be found,
            // no ring is spawned at all.
            if (material == null)
            {
                var shader = Shader.Find("Sprites/Default");
                if (shader == null) return;
                material = new Material(shader);
            }
            var go = new GameObject("AbsurdArsenalRing");
            go.transform.position = pos;
            var r = go.AddComponent<Ring>();
            r.radius = radius;
            r.line = go.AddComponent<LineRenderer>();
            r.line.sharedMaterial = material;
            r.line.useWorldSpace = false;
            r.line.loop = true;
            r.line.positionCount = Points;
            r.line.widthMultiplier = 0.25f;
            r.line.startColor = r.line.endColor = color;
            r.line.sortingOrder = 100;
            r.Draw(0f);
        }

        private void Draw(float t)
        {
            // The radius grows from 30% to 100% over the ring's life. With radius 2 it goes from
            // 0.6 to 2.
            var r = Mathf.Lerp(radius * 0.3f, radius, t);
            for (var i = 0; i < Points; i++)
            {
                var a = i * Mathf.PI * 2f / Points;
                line.SetPosition(i, new Vector3(Mathf.Cos(a) * r, Mathf.Sin(a) * r, 0f));
            }
            line.widthMultiplier = Mathf.Lerp(0.3f, 0.02f, t);
        }

        private void Update()
        {
            age += Time.deltaTime;
            // After Life (0.3 s) the object destroys itself, so nothing else has to clean rings
            // up.
            if (age >= Life)
            {
                Destroy(gameObject);
                return;
            }
            Draw(age / Life);
        }
    }
}
