/*
 * Records where each locally owned, living, playing player has been, sampling every 0.1 s and
 * keeping 8 s per playerID. Ago looks up a past position for effects that need one. The plugin
 * clears all trails at battle start.
 */
using System.Collections.Generic;
using ExitGames.Client.Photon;
using HarmonyLib;
using Photon.Pun;
using UnityEngine;

namespace AbsurdArsenal
{
    internal static class History
    {
        static readonly Dictionary<int, List<KeyValuePair<float, Vector2>>> Trail =
            new Dictionary<int, List<KeyValuePair<float, Vector2>>>();
        static float next;

        public static void Tick()
        {
            if (Time.time < next || PlayerManager.instance == null)
            {
                return;
            }
            // This sets the clock for all players together, not one per player, so every list gets
            // at most one sample per 0.1 s.
            next = Time.time + 0.1f;
            foreach (Player p in PlayerManager.instance.players)
            {
                if (p == null || !p.data.view.IsMine || !p.data.isPlaying || p.data.dead)
                {
                    continue;
                }
                List<KeyValuePair<float, Vector2>> l;
                if (!Trail.TryGetValue(p.playerID, out l))
                {
                    Trail[p.playerID] = l = new List<KeyValuePair<float, Vector2>>();
                }
                l.Add(new KeyValuePair<float, Vector2>(Time.time, p.transform.position));
                // Samples are added in time order, so dropping from the front removes everything
                // older than 8 s.
                while (l.Count > 0 && Time.time - l[0].Key > 8f)
                {
                    l.RemoveAt(0);
                }
            }
        }

        public static Vector2? Ago(Player p, float seconds)
        {
            List<KeyValuePair<float, Vector2>> l;
            if (!Trail.TryGetValue(p.playerID, out l) || l.Count == 0)
            {
                return null;
            }
            float want = Time.time - seconds;
            // Returns the first sample at or after the requested time. At t=5.0 with samples at
            // 4.7 and 4.8, asking for 0.25 s ago gives want=4.75 and returns the 4.8 sample. A
            // request further back than the trail returns the oldest sample.
            foreach (KeyValuePair<float, Vector2> s in l)
            {
                if (s.Key >= want)
                {
                    return s.Value;
                }
            }
            // This is reached only when every sample is older than want, as with a negative
            // seconds value. The newest sample is then returned.
            return l[l.Count - 1].Value;
        }

        public static void Clear()
        {
            Trail.Clear();
        }
    }

}
