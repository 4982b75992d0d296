using System;
using System.Collections.Generic;
using UnityEngine;

namespace AbsurdArsenal
{
    /// <summary>
    /// Timed stat buffs that safely revert.
    ///
    /// Every buff carries its own undo closure, so reverting is always arithmetically exact no
    /// matter what else did to the value in between.
    /// </summary>
    internal static class Buffs
    {
        private sealed class Entry
        {
            public float End;
            public Action Undo;
        }

        private static readonly List<Entry> Active = new List<Entry>();

        /// <summary>Apply now; the undo runs once <paramref name="seconds"/> have elapsed.</summary>
        public static void Add(float seconds, Action apply, Action undo)
        {
            // Apply runs before registration; if it throws, no entry is added and the undo never
            // runs.
            apply();
            Active.Add(new Entry { End = Time.time + seconds, Undo = undo });
        }

        /// <summary>Advance every buff; expired ones revert.</summary>
        public static void Tick()
        {
            // Iterates backwards so RemoveAt does not skip the following entry.
            for (var i = Active.Count - 1; i >= 0; i--)
            {
                if (Time.time < Active[i].End) continue;
                var e = Active[i];
                // Removed before its undo runs, so each entry reverts only once.
                Active.RemoveAt(i);
                Run(e);
            }
        }

        /// <summary>Undo everything immediately — round-scoped stats shouldn't outlive the round.</summary>
        public static void UndoAll()
        {
            // Emptied before the undos run, so one that adds a buff leaves that buff pending.
            var all = Active.ToArray();
            Active.Clear();
            foreach (var e in all) Run(e);
        }

        private static void Run(Entry e)
        {
            // A failing undo is logged so the remaining entries still revert.
            try { e.Undo(); } catch (Exception ex) { UnityEngine.Debug.LogException(ex); }
        }
    }
}
