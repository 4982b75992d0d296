/*
 * Keeps per-player combat state on game time. Afflict, added to the victim, pulses particles every
 * half second and, where its mine flag is set, deals half its per-second damage at each pulse
 * until it expires or the victim dies or stops playing. Marks holds one timed mark per victim that
 * adds damage only to hits from the marker. History samples locally owned players every 0.1 s into
 * an eight-second trail and reports where one was some seconds ago.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace AbsurdArsenal
{
    /// <summary>
    /// Damage over time with a visible aura.
    /// </summary>
    internal sealed class Afflict : MonoBehaviour
    {
        private Player victim;
        private Player source;
        private float dps, end, next;
        private Color color;
        private bool mine;
        private static readonly List<Afflict> Live = new List<Afflict>();

        /// <summary>
        /// Each call adds a separate component, so afflictions stack. With seconds = 3, pulses fall
        /// at 0.5 … 2.5 s, because the frame that reaches end destroys the component before it can
        /// tick, so at most five pulses deal 2.5 × dps.
        /// </summary>
        public static void Apply(Player victim, Player source, float dps, float seconds, Color color, bool mine)
        {
            Afflict a = victim.gameObject.AddComponent<Afflict>();
            a.victim = victim;
            a.source = source;
            a.dps = dps;
            a.end = Time.time + seconds;
            a.next = Time.time + 0.5f;
            a.color = color;
            a.mine = mine;
            Live.Add(a);
            Ring.Spawn(victim.transform.position, 2f, color);
        }

        private void Update()
        {
            // Destroying only this component leaves the player intact; OnDestroy then drops it
            // from Live.
            if (victim == null || victim.data.dead || !victim.data.isPlaying || Time.time >= end)
            {
                Destroy(this);
                return;
            }
            if (UnityEngine.Random.value < 0.6f) Fx.Ambient(Fx.FamilyOf(color), victim.transform.position, 0.9f, color);
            if (Time.time < next) return;
            // Stepping from the previous due time keeps the cadence; missed pulses run one per
            // frame.
            next += 0.5f;

            // A visible pulse every half second so the status reads.
            Fx.Family fam = Fx.FamilyOf(color);
            for (int i = 0; i < 8; i++) Fx.Ambient(fam, victim.transform.position, 1.1f, color);
            Fx.Flash(victim.transform.position, 1.3f, color * 0.6f, 0.2f);

            // When mine is false the pulse is visual only.
            if (mine)
            {
                Do.Hurt(victim, dps * 0.5f, source);
            }
        }

        private void OnDestroy() => Live.Remove(this);

        public static void ClearAll()
        {
            // A copy, so removals made by OnDestroy cannot disturb the loop.
            foreach (Afflict a in Live.ToArray())
            {
                if (a != null) Destroy(a);
            }
            Live.Clear();
        }
    }

    /// <summary>
    /// One mark per target, keyed by player id; only the marking player
    /// gets the bonus damage while it lasts.
    /// </summary>
    internal static class Marks
    {
        private struct Mark
        {
            public int Source;
            public float Until;
            public float Extra;
        }

        /// <summary>
        /// A new mark on a victim replaces any earlier one, even one from another source.
        /// </summary>
        private static readonly Dictionary<int, Mark> Map = new Dictionary<int, Mark>();

        public static void Add(Player victim, Player source, float seconds, float extra)
        {
            Map[victim.playerID] = new Mark { Source = source.playerID, Until = Time.time + seconds, Extra = extra };
        }

        /// <summary>
        /// A 20-damage hit with Extra 0.5 adds 10. Expired marks stay in Map until Clear, and at
        /// exactly Until the mark still applies.
        /// </summary>
        public static void Bonus(Player attacker, Player victim, float damage)
        {
            Mark m;
            if (!Map.TryGetValue(victim.playerID, out m)) return;
            if (m.Source != attacker.playerID || Time.time > m.Until) return;
            Ring.Spawn(victim.transform.position, 1.5f, Color.red);
            Do.Hurt(victim, damage * m.Extra, attacker);
        }

        public static void Clear() => Map.Clear();
    }

    /// <summary>
    /// Short position history of local players, sampled every 0.1s.
    /// </summary>
    internal static class History
    {
        private static readonly Dictionary<int, List<KeyValuePair<float, Vector2>>> Trail
            = new Dictionary<int, List<KeyValuePair<float, Vector2>>>();
        private static float next;

        public static void Tick()
        {
            if (Time.time < next || PlayerManager.instance == null) return;
            next = Time.time + 0.1f;
            foreach (Player p in PlayerManager.instance.players)
            {
                // A player who is no longer sampled keeps its old trail, since trimming only runs
                // when a sample is added.
                if (p == null || !p.data.view.IsMine || !p.data.isPlaying || p.data.dead) continue;
                List<KeyValuePair<float, Vector2>> list;
                if (!Trail.TryGetValue(p.playerID, out list))
                {
                    Trail[p.playerID] = list = new List<KeyValuePair<float, Vector2>>();
                }
                list.Add(new KeyValuePair<float, Vector2>(Time.time, p.transform.position));
                while (list.Count > 0 && Time.time - list[0].Key > 8f) list.RemoveAt(0);
            }
        }

        /// <summary>Position about `seconds` ago, or null if nothing is recorded.</summary>
        public static Vector2? Ago(Player p, float seconds)
        {
            List<KeyValuePair<float, Vector2>> list;
            if (!Trail.TryGetValue(p.playerID, out list) || list.Count == 0) return null;
            // Returns the first sample at or after want: at time 10 with seconds = 2, the first
            // from 8.0 on; if every sample is older, the newest.
            float want = Time.time - seconds;
            foreach (KeyValuePair<float, Vector2> k in list)
            {
                if (k.Key >= want) return k.Value;
            }
            return list[list.Count - 1].Value;
        }

        public static void Clear() => Trail.Clear();
    }
}
