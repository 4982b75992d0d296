/*
 * Keeps damage-over-time statuses and bonus-damage marks on players. Afflict.Apply puts a
 * component on the victim that ticks every half second, drawing a Ring and, where mine is set,
 * hurting the victim through Do.Hurt charged to the source until it expires or the victim dies or
 * stops playing. A static list lets ClearAll remove every live status at once. Marks keeps one
 * timed mark per victim id; Bonus adds damage only while the attacker is that mark's source.
 */
using UnityEngine;

namespace AbsurdArsenal
{
    // Who is hurting whom, recorded so a modded status can tick on its own: it lives
    // on the victim, expires, and damages through Do so kills are credited properly.
    internal sealed class Afflict : MonoBehaviour
    {
        private Player victim;
        private Player source;
        private float dps, end, next;
        private UnityEngine.Color color;
        private bool mine;

        private static readonly System.Collections.Generic.List<Afflict> Live
            = new System.Collections.Generic.List<Afflict>();

        public static void Apply(Player victim, Player source, float dps, float seconds, Color color, bool mine)
        {
            var a = victim.gameObject.AddComponent<Afflict>();
            a.victim = victim; a.source = source; a.dps = dps;
            // The first tick comes half a second after Apply, and next then steps by a fixed 0.5,
            // so the ticks keep to that schedule.
            a.end = Time.time + seconds; a.next = Time.time + 0.5f;
            a.color = color; a.mine = mine;
            Live.Add(a);
            Ring.Spawn(victim.transform.position, 2f, color);
        }

        private void Update()
        {
            if (victim == null || victim.data.dead || !victim.data.isPlaying || Time.time >= end)
            {
                Destroy(this);
                return;
            }
            if (Time.time < next) return;
            next += 0.5f;
            Ring.Spawn(victim.transform.position + (Vector3)Random.insideUnitCircle * 0.6f, 1.1f, color);
            // Each tick deals half the per-second rate because ticks come twice a second: dps 10
            // gives 5 per tick, 10 per second.
            if (mine) Do.Hurt(victim, dps * 0.5f, source);
        }

        private void OnDestroy() => Live.Remove(this);

        public static void ClearAll()
        {
            // Destroy runs later in the frame, so Clear empties the list now and each later Remove
            // in OnDestroy finds nothing.
            foreach (var a in Live.ToArray()) if (a != null) Destroy(a);
            Live.Clear();
        }
    }

    internal static class Marks
    {
        private struct Mark { public int Source; public float Until, Extra; }
        private static readonly System.Collections.Generic.Dictionary<int, Mark> Map
            = new System.Collections.Generic.Dictionary<int, Mark>();

        public static void Add(Player victim, Player source, float seconds, float extra)
        {
            // A new mark overwrites the victim's old one, so only the latest source can earn the
            // bonus.
            Map[victim.playerID] = new Mark { Source = source.playerID, Until = Time.time + seconds, Extra = extra };
        }

        /// <summary>Bonus damage to be dealt, charged to the source as though it were theirs.</summary>
        public static void Bonus(Player attacker, Player victim, float damage)
        {
            if (!Map.TryGetValue(victim.playerID, out var m)) return;
            // Expired marks stay in the map and are just ignored here. Damage 20 with Extra 0.5
            // adds 10.
            if (m.Source != attacker.playerID || Time.time > m.Until) return;
            Ring.Spawn(victim.transform.position, 1.5f, Color.red);
            Do.Hurt(victim, damage * m.Extra, attacker);
        }

        public static void Clear() => Map.Clear();
    }
}
