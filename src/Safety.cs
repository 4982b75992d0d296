using System.Collections.Generic;
using Photon.Pun;
using UnityEngine;

namespace AbsurdArsenal
{
    // Caps on stuns, silences, radii, screen shake, size, movement and attack speed, with a
    // per-player immunity window after each stun or silence.
    internal static class Safety
    {
        public const float MaxStun = 1.2f;
        public const float StunImmunity = 1.5f;
        public const float MaxSilence = 2f;
        // Immunity that follows a silence.
        public const float SilenceImmunity = 1.5f;
        public const float MaxRadius = 14f;
        public const float MaxHitShare = 0.6f;
        public const float MaxShake = 2.5f;
        public const float MaxSize = 3.5f;
        public const float MinSize = 0.35f;
        public const float MaxMove = 3.5f;
        // Lowest attack speed multiplier allowed.
        public const float MinAttackSpeed = 0.025f;

        private static readonly Dictionary<int, float> StunFree = new Dictionary<int, float>();

        /// <summary>
        /// Only an upper cap is applied; small or negative radii pass through unchanged.
        /// </summary>
        public static float Radius(float r) => Mathf.Min(r, MaxRadius);

        /// <summary>
        /// Returns false when the stun is rejected. For example, a 3 s stun at t = 10 becomes 1.2
        /// s, and the player is immune until 12.7.
        /// </summary>
        public static bool Stun(Player p, float seconds)
        {
            if (p == null || seconds <= 0f)
            {
                return false;
            }
            float now = Time.time;
            // Immunity is tracked per playerID and shared by every source of stuns.
            if (StunFree.TryGetValue(p.playerID, out float until) && now < until)
            {
                return false;
            }
            float actual = Mathf.Min(seconds, MaxStun);
            StunFree[p.playerID] = now + actual + StunImmunity;
            p.data.stunHandler.AddStun(actual);
            return true;
        }

        // The game's own silence, capped at MaxSilence and followed by an immunity window.
        private static readonly Dictionary<int, float> SilenceFree = new Dictionary<int, float>();

        public static bool Silence(Player p, float seconds)
        {
            if (p == null || seconds <= 0f)
            {
                return false;
            }
            float now = Time.time;
            if (SilenceFree.TryGetValue(p.playerID, out float until) && now < until)
            {
                return false;
            }
            float actual = Mathf.Min(seconds, MaxSilence);
            // For example, a 5 s silence at t = 0 becomes 2 s, and the next silence can land from
            // 3.5 s.
            SilenceFree[p.playerID] = now + actual + SilenceImmunity;
            p.data.silenceHandler.RPCA_AddSilence(actual);
            return true;
        }

        private static float nextShake;

        public static void Shake(float amount)
        {
            // The cooldown is global, not per player.
            if (Time.time < nextShake)
            {
                return; // at most five shakes per second
            }
            nextShake = Time.time + 0.2f;
            // Large amounts are scaled down by 25, then everything is capped at MaxShake.
            float m = Mathf.Min(MaxShake, amount > 5f ? amount / 25f : amount);
            GamefeelManager.GameFeel(Vector2.up * m);
        }

        public static void Clear()
        {
            // Immunity windows reset at every phase boundary. The shake cooldown is not reset.
            StunFree.Clear();
            SilenceFree.Clear();
        }
    }
}
