/*
 * Builds and caches template objects that hold bomb settings, and detonates a bomb where a
 * bullet-carried copy was last seen. Template returns a cached or new persistent object holding
 * the kind and two parameters. While a copy sits under a parent, Update records its position and
 * the parent's SpawnedAttack, and OnDestroy uses both to call Do.Detonate for the attack's
 * spawner.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace AbsurdArsenal
{
    /// <summary>
    /// Component on a dormant gameobject carried by a bullet. Update remembers
    /// the bullet's last position; when the carrier is destroyed during play,
    /// the detonation is spawned there for the bullet's owner.
    /// </summary>
    public sealed class BulletBomb : MonoBehaviour
    {
        /// <summary>
        /// Keyed by the name built in Template, so calls with equal kind and parameters share one
        /// object.
        /// </summary>
        private static readonly Dictionary<string, GameObject> Templates = new Dictionary<string, GameObject>();
        private static bool quitting;

        public int Kind;
        public float A;
        public float B;

        private SpawnedAttack attack;
        private Vector2 last;
        private bool live;

        internal static GameObject Template(Bomb kind, float a, float b)
        {
            if (BulletFx.Offline) return null;
            string name = "ARSNL_Bomb_" + kind + "_" + a + "_" + b;
            try
            {
                // A destroyed template compares equal to null in Unity, so it is rebuilt under the
                // same key.
                if (Templates.TryGetValue(name, out var template) && template != null)
                    return template;
                template = new GameObject(name);
                UnityEngine.Object.DontDestroyOnLoad(template);
                template.transform.position = new Vector3(0f, -10000f, 0f);
                var carrier = template.AddComponent<BulletBomb>();
                carrier.Kind = (int)kind;
                carrier.A = a;
                carrier.B = b;
                Templates[name] = template;
                // Never detonate while the application is shutting down.
                Application.quitting += () => quitting = true;
                return template;
            }
            catch
            {
                // Any failure while building yields null rather than throwing.
                return null;
            }
        }

        private void Update()
        {
            // Unparented copies, the template itself among them, never record a position or become
            // live.
            if (transform.parent == null) return;
            if (attack == null) attack = GetComponentInParent<SpawnedAttack>();
            last = transform.position;
            live = true;
        }

        private void OnDestroy()
        {
            // Detonation needs at least one parented Update, otherwise last would still hold its
            // default value.
            if (!live || quitting || attack == null) return;
            Player owner = attack.spawner;
            if (owner == null || !owner.data.isPlaying) return;
            try
            {
                Do.Detonate((Bomb)Kind, owner, last, A, B);
            }
            catch (Exception e)
            {
                // The exception is logged and not rethrown, so destruction still completes.
                Debug.LogException(e);
            }
        }
    }
}
